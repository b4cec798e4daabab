/*
 * Checks the waveform, tracks board, video extraction and MIDI-free video paths. First, message
 * tests split lParam words into event arguments. Second, id-zero tests preset an error with
 * SetError and expect LastError to be replaced with the engine's answer. Third, range tests use
 * reflection and the EffectRanges table to call every DirectX effect setter on m_dj and
 * m_dj.Effects with values at and just past each field's bounds.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using AudioDjStudio;
using Xunit;
using Msg = AudioDjStudio.AudioDjStudio.DjMessages;

namespace Tests
{
	/// <summary>
	/// Waveform scroller and tracks board events, video player and OSD, video
	/// mixer, DirectX effects and sound processing.
	/// </summary>
	public class VideoEffectsTests : DjTest
	{
		[Fact]
		public void TracksBoardItemMessagesUnpackTheirLParamWords()
		{
			var moved = new List<TracksBoardItemMovingEventArgs>();
			TracksBoardItemSelectedEventArgs volume = null;
			m_dj.TracksBoardItemMoving += (sender, e) => moved.Add(e);
			m_dj.TracksBoardItemVolumeChanged += (sender, e) => volume = e;
			// In 0x00010007, the low word 7 is the item id and the high word 1 marks a move made
			// by code; 0x00000008 is item 8 moved some other way. In 0xFFFF0009, the high word
			// 0xFFFF reads as volume point -1.
			m_dj.Send(Msg.UM_TRACKSBOARD_ITEM_MOVED, 0, 0x00010007);
			m_dj.Send(Msg.UM_TRACKSBOARD_ITEM_MOVED, 0, 0x00000008);
			m_dj.Send(Msg.UM_TRACKSBOARD_ITEM_VOLUME_CHANGE, 0, 0xFFFF0009);
			Assert.Equal(new short[] { 7, 8 }, moved.Select(e => e.nUniqueID));
			Assert.Equal(new[] { true, false }, moved.Select(e => e.bMovedByCode));
			Assert.Equal(9, volume.nUniqueID);
			Assert.Equal(-1, volume.nVolumePoint);
		}

		[Fact]
		public void ManualScrollCarriesTheScrollerWindowFromLParam()
		{
			WaveScrollerMabualScrollEventArgs args = null;
			m_dj.WaveScrollerManualScroll += (sender, e) => args = e;
			// The scroller window handle travels in lParam, so 0x1234 comes back as IntPtr 0x1234.
			m_dj.Send(Msg.UM_WAVESCROLLER_MANUAL_SCROLL, 1, 0x1234);
			Assert.Equal(new IntPtr(0x1234), args.hWndWaveformScroller);
		}

		[Fact]
		public void AudioExtractDoneTellsASwitchToFileApartFromAnError()
		{
			var done = new List<AudioExtractFromVideoDoneEventArgs>();
			m_dj.AudioExtractFromVideoDone += (sender, e) => done.Add(e);
			// 0x80800003 yields switched-to-file with ERR_NOERROR. A plain error code yields no
			// switch and keeps that error as the result.
			m_dj.Send(Msg.UM_AUDIO_EXTRACT_DONE, 1, 0x80800003);
			m_dj.Send(Msg.UM_AUDIO_EXTRACT_DONE, 1, (long)enumErrorCodes.ERR_CANNOT_CREATE_FILE);
			Assert.True(done[0].bOutputSwitchedToFile);
			Assert.Equal(enumErrorCodes.ERR_NOERROR, done[0].nResult);
			Assert.False(done[1].bOutputSwitchedToFile);
			Assert.Equal(enumErrorCodes.ERR_CANNOT_CREATE_FILE, done[1].nResult);
		}

		[Fact]
		public void GrabbedPixelComesBackOpaque()
		{
			// The returned color has alpha 255 even though its red, green and blue are 0.
			Assert.Equal(Color.FromArgb(255, 0, 0, 0), m_dj.DisplayVideoPlayer.FrameGrabberResultsGetPixelColor(0, 0, 10, 20));
		}

		[Fact]
		public void OsdItemIdZeroTakesLastErrorFromTheEngine()
		{
			// SetError presets a failure. The item id 0 makes the wrapper read the engine's error,
			// ERR_NOERROR here, into LastError.
			m_dj.SetError(enumErrorCodes.ERR_INVALID_FILE);
			Assert.Equal(0, m_dj.DisplayVideoPlayer.OSDItemRectangleAdd(0, 0, 0, 0.5f, 0.5f, 255, 1, true, Color.Red));
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.LastError);
		}

		[Fact]
		public void MixerIdZeroTakesLastErrorFromTheEngine()
		{
			m_dj.SetError(enumErrorCodes.ERR_INVALID_WINDOW);
			// The mixer is created on the control's own window handle, and id 0 triggers the same
			// LastError read.
			Assert.Equal(0, m_dj.DisplayVideoMixer.Create(m_dj.Handle, 0, 0, 320, 240, Color.Black));
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.LastError);
		}

		[Fact]
		public void MixerItemVisibilityZeroReadsAsHidden()
		{
			// bVisible starts true, so the false result shows that an answer of 0 was written
			// back.
			bool bVisible = true;
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.DisplayVideoMixer.OSDItemIsOnVisibleArea(7, 9, ref bVisible));
			Assert.False(bVisible);
		}

		[Fact]
		public void AnswerZeroReadsAsNotAppliedAndClearsTheError()
		{
			bool bApplied = true;
			// The bool getter and the ref variant both read an answer of 0 as not applied, and the
			// getter also refreshes LastError.
			m_dj.SetError(enumErrorCodes.ERR_DMOFX_UNAVAILABLE);
			Assert.False(m_dj.GetDirectXEffect(0, enumDirectXEffects.DX_ECHO));
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.LastError);
			m_dj.SetError(enumErrorCodes.ERR_DMOFX_UNAVAILABLE);
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.Effects.DirectXEffectIsApplied(0, enumDirectXEffects.DX_ECHO, ref bApplied));
			Assert.False(bApplied);
		}

		[Fact]
		public void ControlEffectSettersRejectEachFieldOutOfItsInclusiveRange()
		{
			// Each effect is checked through two setters found by reflection: the overload taking
			// the effect type, and the method named after the effect.
			foreach (EffectRanges fx in EffectRanges.All)
			{
				AssertRanges(fx, m_dj.GetType().GetMethod("SetDirectXEffectParams", new[] { typeof(short), fx.type }));
				AssertRanges(fx, m_dj.GetType().GetMethod("SetDirectXEffectParams" + fx.strName));
			}
		}

		[Fact]
		public void EffectsManagerSettersRejectEachFieldOutOfItsInclusiveRange()
		{
			// ParamEq is left out of the EffectsMan checks, while every other effect is checked
			// through both setter forms there.
			foreach (EffectRanges fx in EffectRanges.All.Where(fx => fx.type != typeof(EffectsParamEq)))
			{
				AssertRanges(fx, typeof(EffectsMan).GetMethod("DirectXEffectParamsSet", new[] { typeof(short), fx.type }));
				AssertRanges(fx, typeof(EffectsMan).GetMethod("DirectXEffectParamsSet" + fx.strName));
			}
		}

		[Fact]
		public void ChannelRemapNeedsAnEntryForEveryMappedChannel()
		{
			enumRemapChannels[] map = { enumRemapChannels.REMAP_CHANNEL_1, enumRemapChannels.REMAP_CHANNEL_0 };
			// With a two-entry map, 3 channels is rejected with ERR_INVALID_FORMAT and 2 channels
			// is accepted.
			Assert.Equal(enumErrorCodes.ERR_INVALID_FORMAT, m_dj.Effects.ChannelsRemapApply(0, map, 3));
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.Effects.ChannelsRemapApply(0, map, 2));
		}

		[Fact]
		public void EqualizerStreamsAreSizedByTheEnginesLength()
		{
			// The stream is writable, starts at five bytes and exposes its buffer. A Length of 0
			// after saving shows the stream is resized to the engine's reported length.
			MemoryStream ms = new MemoryStream(new byte[] { 9, 9, 9, 9, 9 }, 0, 5, true, true);
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.EqualizerSaveToMemoryStream(0, ms));
			Assert.Equal(0, ms.Length);
			ms = new MemoryStream(new byte[] { 9, 9, 9, 9, 9 }, 0, 5, true, true);
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.Effects.EqualizerSaveToMemoryStream(0, ms));
			Assert.Equal(0, ms.Length);
		}

		/// <summary>
		/// Every field at its lower bound passes, and every field at its upper bound; one field a
		/// step past either bound fails the whole set with ERR_VALUE_OUT_OF_RANGE, also in LastError.
		/// </summary>
		void AssertRanges(EffectRanges fx, MethodInfo setter)
		{
			// Setters declared on EffectsMan are invoked on m_dj.Effects, and all others on m_dj
			// itself.
			object target = setter.DeclaringType == typeof(EffectsMan) ? (object)m_dj.Effects : m_dj;
			// set builds one effect value, calls the setter for player 0, and unboxes the result
			// as enumErrorCodes.
			Func<float[], int, float, enumErrorCodes> set = (values, nField, fValue) =>
				(enumErrorCodes)setter.Invoke(target, new object[] { (short)0, fx.Build(values, nField, fValue) });
			// nField -1 matches no field, so every field takes its bound.
			Assert.Equal(enumErrorCodes.ERR_NOERROR, set(fx.min, -1, 0));
			Assert.Equal(enumErrorCodes.ERR_NOERROR, set(fx.max, -1, 0));
			for (int i = 0; i < fx.fields.Length; i++)
			{
				// Each step past a bound is a thousandth of its magnitude, but never less than
				// 0.0001. A max of 60 is probed at 60.06, and a min of 0 at -0.0001.
				float fBelow = fx.min[i] - Math.Max(Math.Abs(fx.min[i]) / 1000, 0.0001f);
				float fAbove = fx.max[i] + Math.Max(Math.Abs(fx.max[i]) / 1000, 0.0001f);
				// The other fields stay at the same bound, so only field i can cause the failure.
				// The message names the setter and the field.
				Assert.True(enumErrorCodes.ERR_VALUE_OUT_OF_RANGE == set(fx.min, i, fBelow), setter.Name + " " + fx.fields[i] + " below");
				Assert.True(enumErrorCodes.ERR_VALUE_OUT_OF_RANGE == set(fx.max, i, fAbove), setter.Name + " " + fx.fields[i] + " above");
				// The failed call must also leave ERR_VALUE_OUT_OF_RANGE in LastError.
				Assert.Equal(enumErrorCodes.ERR_VALUE_OUT_OF_RANGE, m_dj.LastError);
			}
		}

		/// <summary>
		/// The fields of one DirectX effect and the inclusive range that the setters accept for each.
		/// </summary>
		internal class EffectRanges
		{
			internal Type type;
			internal string strName;
			/// <summary>
			/// Names of public fields of type, in the same order as min and max.
			/// </summary>
			internal string[] fields;
			/// <summary>
			/// Parallel to fields: entry i is the inclusive lower bound of field i, and max holds
			/// the upper bounds the same way.
			/// </summary>
			internal float[] min;
			internal float[] max;

			EffectRanges(Type type, string strName, string strFields, float[] min, float[] max)
			{
				this.type = type;
				this.strName = strName;
				// The names are split on single spaces, so the string must use exactly one space
				// between them.
				fields = strFields.Split(' ');
				this.min = min;
				this.max = max;
			}

			/// <summary>
			/// The effect with every field from values, except nField (if not -1) set to fValue.
			/// </summary>
			internal object Build(float[] values, int nField, float fValue)
			{
				// SetValue writes into this one object, so it is returned with every field filled.
				object fx = Activator.CreateInstance(type);
				for (int i = 0; i < fields.Length; i++)
					type.GetField(fields[i]).SetValue(fx, i == nField ? fValue : values[i]);
				return fx;
			}

			/// <summary>
			/// There is one entry per effect. Chorus and Flanger share field names but differ in
			/// their Delay upper bound, 20 against 4.
			/// </summary>
			internal static readonly EffectRanges[] All =
			{
				new EffectRanges(typeof(EffectsChorus), "Chorus", "WetDryMix Depth Feedback Frequency Waveform Delay Phase",
					new float[] { 0, 0, -99, 0, 0, 0, 0 }, new float[] { 100, 100, 99, 10, 1, 20, 4 }),
				new EffectRanges(typeof(EffectsCompressor), "Compressor", "Gain Attack Release Threshold Ratio Predelay",
					new float[] { -60, 0.01f, 50, -60, 1, 0 }, new float[] { 60, 500, 3000, 0, 100, 4 }),
				new EffectRanges(typeof(EffectsDistortion), "Distortion", "Gain Edge PostEqCenterFrequency PostEqBandwidth PreLowpassCutoff",
					new float[] { -60, 0, 100, 100, 100 }, new float[] { 0, 100, 8000, 8000, 8000 }),
				new EffectRanges(typeof(EffectsEcho), "Echo", "WetDryMix Feedback LeftDelay RightDelay PanDelay",
					new float[] { 0, 0, 1, 1, 0 }, new float[] { 100, 100, 2000, 2000, 1 }),
				new EffectRanges(typeof(EffectsFlanger), "Flanger", "WetDryMix Depth Feedback Frequency Waveform Delay Phase",
					new float[] { 0, 0, -99, 0, 0, 0, 0 }, new float[] { 100, 100, 99, 10, 1, 4, 4 }),
				new EffectRanges(typeof(EffectsGargle), "Gargle", "RateHz WaveShape",
					new float[] { 1, 0 }, new float[] { 1000, 1 }),
				new EffectRanges(typeof(EffectsParamEq), "ParamEq", "Center Bandwidth Gain",
					new float[] { 80, 1, -15 }, new float[] { 16000, 36, 15 }),
				new EffectRanges(typeof(EffectsInteractive3DLevel2Reverb), "L2Reverb",
					"Room RoomHf RoomRolloffFactor DecayTime DecayHfRatio Reflections ReflectionsDelay Reverb ReverbDelay Diffusion Density HfReference",
					new float[] { -10000, -10000, 0, 0.1f, 0.1f, -10000, 0, -10000, 0, 0, 0, 20 },
					new float[] { 0, 0, 10, 20, 2, 1000, 0.3f, 2000, 0.1f, 100, 100, 20000 }),
				new EffectRanges(typeof(EffectsWavesReverb), "WavesReverb", "InGain ReverbMix ReverbTime HighFrequencyRtRatio",
					new float[] { -96, -96, 0, 0 }, new float[] { 0, 0, 3000, 0.999f }),
			};
		}
	}
}
