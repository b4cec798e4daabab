using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using AudioDjStudio;
using JalteBex;
using Xunit;
using Msg = AudioDjStudio.AudioDjStudio.DjMessages;

namespace Tests
{
	/// <summary>
	/// Waveform scroller and tracks board events (J23), video player and OSD (J24, J25), video
	/// mixer (J26), DirectX effect ranges (J27) and sound processing (J28).
	/// </summary>
	public class VideoEffectsTests : DjTest
	{
		[Fact]
		public void J23_ScrollerCallbacksGoToEachPlayerPlus2000UntilOneFails()
		{
			EngineSpy spy = EngineSpy.On(m_dj);
			m_dj.m_nFirstPlayerID = 4;
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.CallbackForWaveformScrollerMouseNotifSet(null));
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.CallbackWaveformScrollerManualScrollSet(null));
			spy.nFailingId = 2004;
			Assert.Equal(enumErrorCodes.ERR_INVALID_PLAYER, m_dj.CallbackForWaveformScrollerMouseNotifSet(null));
			Assert.Equal(enumErrorCodes.ERR_INVALID_PLAYER, m_dj.CallbackWaveformScrollerManualScrollSet(null));
			Assert.Equal(new[] { "mouse 2004", "mouse 2005", "scroll 2004", "scroll 2005", "mouse 2004", "scroll 2004" }, spy.calls);
		}

		[Fact]
		public void J23_ManualScrollNamesThePlayerAndReadsItsPosition()
		{
			EngineSpy.On(m_dj);
			m_dj.m_nFirstPlayerID = 4;
			WaveScrollerMabualScrollEventArgs args = null;
			m_dj.WaveScrollerManualScroll += (sender, e) => args = e;
			m_dj.Send(Msg.UM_WAVESCROLLER_MANUAL_SCROLL, 5, 0x1234);
			Assert.Equal(1, args.nPlayerIndex);
			Assert.Equal(new IntPtr(0x1234), args.hWndWaveformScroller);
			Assert.Equal(5000, args.nNewPosInMs);
		}

		[Fact]
		public void J23_TracksBoardItemMessagesUnpackTheirLParamWords()
		{
			var moved = new List<TracksBoardItemMovingEventArgs>();
			TracksBoardItemSelectedEventArgs volume = null;
			TracksBoardControlEventArgs control = null;
			m_dj.TracksBoardItemMoving += (sender, e) => moved.Add(e);
			m_dj.TracksBoardItemVolumeChanged += (sender, e) => volume = e;
			m_dj.TracksBoardControlPressed += (sender, e) => control = e;
			m_dj.Send(Msg.UM_TRACKSBOARD_ITEM_MOVED, 0, 0x00010007);
			m_dj.Send(Msg.UM_TRACKSBOARD_ITEM_MOVED, 0, 0x00000008);
			m_dj.Send(Msg.UM_TRACKSBOARD_ITEM_VOLUME_CHANGE, 0, 0xFFFF0009);
			m_dj.Send(Msg.UM_TRACKSBOARD_CONTROL, 0, 0x0003000A);
			Assert.Equal(new short[] { 7, 8 }, moved.Select(e => e.nUniqueID));
			Assert.Equal(new[] { true, false }, moved.Select(e => e.bMovedByCode));
			Assert.Equal(9, volume.nUniqueID);
			Assert.Equal(-1, volume.nVolumePoint);
			Assert.Equal(10, control.nUniqueID);
			Assert.Equal(3, control.nTrack);
		}

		[Fact]
		public void J24_VideoLoadsSetTempoFirstAndPickTheLoaderFromTheMixingFlag()
		{
			EngineSpy spy = EngineSpy.On(m_dj);
			m_dj.DisplayVideoPlayer.Load(1, "clip.avi");
			m_dj.EnableMixingFeatures = false;
			m_dj.DisplayVideoPlayer.Load(1, "clip.avi");
			m_dj.DisplayVideoPlayer.LoadForEax(1, "clip.avi");
			m_dj.DisplayVideoPlayer.LoadForTempoChange(0, "clip.avi");
			Assert.Equal(new[] {
				"tempo 1 False", "mixing 1 clip.avi False",
				"tempo 1 False", "plain 1 clip.avi False",
				"tempo 1 False", "plain 1 clip.avi True",
				"tempo 0 True", "mixing 0 clip.avi False" }, spy.calls);
		}

		[Fact]
		public void J24_MemoryVideoLoadsForEaxKeepTheirSyncFlavour()
		{
			EngineSpy spy = EngineSpy.On(m_dj);
			byte[] clip = new byte[16];
			m_dj.DisplayVideoPlayer.LoadFromMemoryForEAX(0, clip, 16, enumMemoryMediaFormats.MEMORY_MEDIA_FORMAT_UNKNOWN);
			m_dj.DisplayVideoPlayer.LoadFromMemorySyncForEAX(0, clip, 16, enumMemoryMediaFormats.MEMORY_MEDIA_FORMAT_UNKNOWN);
			Assert.Equal(new[] { "tempo 0 False", "memory 0 16 True", "tempo 0 False", "memory sync 0 16 True" }, spy.calls);
		}

		[Fact]
		public void J24_AudioExtractDoneTellsASwitchToFileApartFromAnError()
		{
			var done = new List<AudioExtractFromVideoDoneEventArgs>();
			m_dj.AudioExtractFromVideoDone += (sender, e) => done.Add(e);
			m_dj.Send(Msg.UM_AUDIO_EXTRACT_DONE, 1, 0x80800003);
			m_dj.Send(Msg.UM_AUDIO_EXTRACT_DONE, 1, (long)enumErrorCodes.ERR_CANNOT_CREATE_FILE);
			Assert.True(done[0].bOutputSwitchedToFile);
			Assert.Equal(enumErrorCodes.ERR_NOERROR, done[0].nResult);
			Assert.False(done[1].bOutputSwitchedToFile);
			Assert.Equal(enumErrorCodes.ERR_CANNOT_CREATE_FILE, done[1].nResult);
			Assert.Equal(1, done[1].nPlayerIndex);
		}

		[Fact]
		public void J24_GrabbedPixelIsOpaqueOrEmptyOnError()
		{
			EngineSpy spy = EngineSpy.On(m_dj);
			spy.nPixel = 0x563412;
			Assert.Equal(Color.FromArgb(255, 0x12, 0x34, 0x56), m_dj.DisplayVideoPlayer.FrameGrabberResultsGetPixelColor(0, 0, 10, 20));
			spy.nAnswer = (short)enumErrorCodes.ERR_INVALID_PLAYER;
			Assert.Equal(Color.Empty, m_dj.DisplayVideoPlayer.FrameGrabberResultsGetPixelColor(0, 0, 10, 20));
		}

		[Fact]
		public void J25_OsdZOrderAndAlphaSettersKeepTheOtherValue()
		{
			EngineSpy spy = EngineSpy.On(m_dj);
			m_dj.DisplayVideoPlayer.OSDItemZOrderSet(0, 9, 3);
			m_dj.DisplayVideoPlayer.OSDItemAlphaSet(0, 9, 128);
			Assert.Equal(new[] { "osd 9 alpha 77 z 3", "osd 9 alpha 128 z 5" }, spy.calls);
		}

		[Fact]
		public void J26_MixerCreateFailureTakesTheReasonFromTheEngine()
		{
			EngineSpy spy = EngineSpy.On(m_dj);
			spy.nLastError = (short)enumErrorCodes.ERR_INVALID_WINDOW;
			Assert.Equal(0, m_dj.DisplayVideoMixer.Create(m_dj.Handle, 0, 0, 320, 240, Color.Black));
			Assert.Equal(enumErrorCodes.ERR_INVALID_WINDOW, m_dj.LastError);
		}

		[Fact]
		public void J26_MixerOsdAreaIsPlayerMinusOneAndPlayersAreMapped()
		{
			EngineSpy spy = EngineSpy.On(m_dj);
			m_dj.m_nFirstPlayerID = 4;
			m_dj.DisplayVideoMixer.OSDNormalizedRectSet(7, 0, 0, 1, 1);
			m_dj.DisplayVideoMixer.PlayerNormalizedRectSet(7, 1, 0, 0, 1, 1);
			Assert.Equal(new[] { "mixer 7 rect -1", "mixer 7 rect 5" }, spy.calls);
		}

		[Fact]
		public void J26_MixerItemZOrderAndAlphaSettersKeepTheOtherValue()
		{
			EngineSpy spy = EngineSpy.On(m_dj);
			m_dj.DisplayVideoMixer.OSDItemZOrderSet(7, 9, 3);
			m_dj.DisplayVideoMixer.OSDItemAlphaSet(7, 9, 128);
			Assert.Equal(new[] { "mixer 7 item 9 alpha 77 z 3", "mixer 7 item 9 alpha 128 z 5" }, spy.calls);
		}

		[Fact]
		public void J27_ControlEffectSettersRejectEachFieldOutOfItsInclusiveRange()
		{
			foreach (EffectRanges fx in EffectRanges.All)
			{
				AssertRanges(fx, m_dj.GetType().GetMethod("SetDirectXEffectParams", new[] { typeof(short), fx.type }));
				AssertRanges(fx, m_dj.GetType().GetMethod("SetDirectXEffectParams" + fx.strName));
			}
		}

		[Fact]
		public void J27_EffectsManagerSettersRejectEachFieldOutOfItsInclusiveRange()
		{
			foreach (EffectRanges fx in EffectRanges.All.Where(fx => fx.type != typeof(EffectsParamEq)))
			{
				AssertRanges(fx, typeof(EffectsMan).GetMethod("DirectXEffectParamsSet", new[] { typeof(short), fx.type }));
				AssertRanges(fx, typeof(EffectsMan).GetMethod("DirectXEffectParamsSet" + fx.strName));
			}
		}

		[Fact]
		public void J27_AppliedStateFollowsTheSignOfTheEngineAnswer()
		{
			EngineSpy spy = EngineSpy.On(m_dj);
			bool bApplied = false;
			spy.nAnswer = 2;
			Assert.True(m_dj.GetDirectXEffect(0, enumDirectXEffects.DX_ECHO));
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.Effects.DirectXEffectIsApplied(0, enumDirectXEffects.DX_ECHO, ref bApplied));
			Assert.True(bApplied);
			spy.nAnswer = 0;
			Assert.False(m_dj.GetDirectXEffect(0, enumDirectXEffects.DX_ECHO));
			m_dj.Effects.DirectXEffectIsApplied(0, enumDirectXEffects.DX_ECHO, ref bApplied);
			Assert.False(bApplied);
			spy.nAnswer = (short)enumErrorCodes.ERR_DMOFX_UNAVAILABLE;
			Assert.False(m_dj.GetDirectXEffect(0, enumDirectXEffects.DX_ECHO));
			Assert.Equal(enumErrorCodes.ERR_DMOFX_UNAVAILABLE, m_dj.LastError);
			Assert.Equal(enumErrorCodes.ERR_DMOFX_UNAVAILABLE, m_dj.Effects.DirectXEffectIsApplied(0, enumDirectXEffects.DX_ECHO, ref bApplied));
		}

		[Fact]
		public void J28_FilterGainIsGivenInHundredths()
		{
			EngineSpy spy = EngineSpy.On(m_dj);
			m_dj.FilterApply(0, enumFilterNames.FILTER_NAME_BESSEL, enumFilterTypes.FILTER_TYPE_LOW_PASS, 1000, 0, 50, 0);
			m_dj.Effects.FilterApply(0, enumFilterNames.FILTER_NAME_BESSEL, enumFilterTypes.FILTER_TYPE_LOW_PASS, 1000, 0, 250, 0);
			Assert.Equal(new[] { "filter gain 0.5", "filter gain 2.5" }, spy.calls);
		}

		[Fact]
		public void J28_EqualizerStreamsCarryExactlyTheirLength()
		{
			EngineSpy spy = EngineSpy.On(m_dj);
			spy.eqSaved = new byte[] { 1, 2, 3 };
			MemoryStream ms = new MemoryStream(new byte[] { 9, 9, 9, 9, 9 }, 0, 5, true, true);
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.EqualizerSaveToMemoryStream(0, ms));
			Assert.Equal(spy.eqSaved, ms.ToArray());
			ms = new MemoryStream(new byte[] { 9, 9, 9, 9, 9 }, 0, 5, true, true);
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.Effects.EqualizerSaveToMemoryStream(0, ms));
			Assert.Equal(spy.eqSaved, ms.ToArray());
			ms = new MemoryStream(64);
			ms.Write(new byte[] { 4, 5, 6, 7 }, 0, 4);
			m_dj.EqualizerLoadFromMemoryStream(0, ms);
			m_dj.Effects.EqualizerLoadFromMemoryStream(1, ms);
			Assert.Equal(new[] { "eq load 0 4", "eq load 1 4" }, spy.calls);
		}

		[Fact]
		public void J28_ChannelRemapNeedsAnEntryForEveryMappedChannel()
		{
			EngineSpy spy = EngineSpy.On(m_dj);
			enumRemapChannels[] map = { enumRemapChannels.REMAP_CHANNEL_1, enumRemapChannels.REMAP_CHANNEL_0 };
			Assert.Equal(enumErrorCodes.ERR_INVALID_FORMAT, m_dj.Effects.ChannelsRemapApply(0, map, 3));
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.Effects.ChannelsRemapApply(0, map, 2));
			Assert.Equal(new[] { "remap 2 1" }, spy.calls);
		}

		/// <summary>
		/// Every field at its lower bound passes, and every field at its upper bound; one field a
		/// step past either bound fails the whole set with ERR_VALUE_OUT_OF_RANGE instead of the
		/// engine's answer.
		/// </summary>
		void AssertRanges(EffectRanges fx, MethodInfo setter)
		{
			object target = setter.DeclaringType == typeof(EffectsMan) ? (object)m_dj.Effects : m_dj;
			Func<float[], int, float, enumErrorCodes> set = (values, nField, fValue) =>
				(enumErrorCodes)setter.Invoke(target, new object[] { (short)0, fx.Build(values, nField, fValue) });
			Assert.Equal(enumErrorCodes.ERR_NOERROR, set(fx.min, -1, 0));
			Assert.Equal(enumErrorCodes.ERR_NOERROR, set(fx.max, -1, 0));
			for (int i = 0; i < fx.fields.Length; i++)
			{
				float fBelow = fx.min[i] - Math.Max(Math.Abs(fx.min[i]) / 1000, 0.0001f);
				float fAbove = fx.max[i] + Math.Max(Math.Abs(fx.max[i]) / 1000, 0.0001f);
				Assert.True(enumErrorCodes.ERR_VALUE_OUT_OF_RANGE == set(fx.min, i, fBelow), setter.Name + " " + fx.fields[i] + " below");
				Assert.True(enumErrorCodes.ERR_VALUE_OUT_OF_RANGE == set(fx.max, i, fAbove), setter.Name + " " + fx.fields[i] + " above");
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
			internal string[] fields;
			internal float[] min;
			internal float[] max;

			EffectRanges(Type type, string strName, string strFields, float[] min, float[] max)
			{
				this.type = type;
				this.strName = strName;
				fields = strFields.Split(' ');
				this.min = min;
				this.max = max;
			}

			/// <summary>
			/// The effect with every field from values, except nField (if not -1) set to fValue.
			/// </summary>
			internal object Build(float[] values, int nField, float fValue)
			{
				object fx = Activator.CreateInstance(type);
				for (int i = 0; i < fields.Length; i++)
					type.GetField(fields[i]).SetValue(fx, i == nField ? fValue : values[i]);
				return fx;
			}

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

		/// <summary>
		/// The engine stand-in as the control reaches it, except for a few calls whose answers a test
		/// sets and whose arguments it writes down, for rules that the stand-in's plain 0 answers hide.
		/// </summary>
		internal class EngineSpy : DJx64
		{
			internal readonly List<string> calls = new List<string>();
			internal short nLastError;				// GetLastError
			internal short nAnswer;					// GetDirectXEffect, pixel colour, MidiSoundFontInit
			internal short nFailingId = -1;			// scroller callback registration fails on this id
			internal int nPixel;					// packed pixel colour
			internal byte[] eqSaved = new byte[0];	// equalizer settings the engine saves
			internal string strText = "";			// DTMF/speech element text, MIDI marker text
			internal short nMidiType;				// MIDI event type and packed data
			internal int nMidiData;

			/// <summary>
			/// Puts a new spy in place of the control's engine.
			/// </summary>
			internal static EngineSpy On(AudioDjStudio.AudioDjStudio dj)
			{
				EngineSpy spy = new EngineSpy();
				dj.DJ = spy;
				return spy;
			}

			void Log(params object[] values)
			{
				calls.Add(string.Join(" ", values.Select(v => Convert.ToString(v, CultureInfo.InvariantCulture))));
			}

			public override short GetLastError() => nLastError;

			public override short CallbackWaveformScrollerMouseNotifSet(short nPlayer, CallbackWaveformScrollerMouseNotif function)
			{
				Log("mouse", nPlayer);
				return nPlayer == nFailingId ? (short)enumErrorCodes.ERR_INVALID_PLAYER : (short)0;
			}

			public override short CallbackWaveformScrollerManualScrollSet(short nPlayer, CallbackWaveformScrollerManualScroll function)
			{
				Log("scroll", nPlayer);
				return nPlayer == nFailingId ? (short)enumErrorCodes.ERR_INVALID_PLAYER : (short)0;
			}

			// Positions, VST ids and settings that tell which argument the control passed.
			public override int GetCurrentPos(short nPlayerIndex) => nPlayerIndex * 1000;

			public override short VideoTempoEnable(short nPlayerIndex, bool bValue)
			{
				Log("tempo", nPlayerIndex, bValue);
				return 0;
			}

			public override short LoadVideo(short nPlayerIndex, string strFilename, bool bValue)
			{
				Log("plain", nPlayerIndex, strFilename, bValue);
				return 0;
			}

			public override short LoadVideoForMixing(short nPlayerIndex, string strFilename, bool bValue)
			{
				Log("mixing", nPlayerIndex, strFilename, bValue);
				return 0;
			}

			public override short LoadVideoFromMemory(short nPlayerIndex, byte[] pBuffer, int nBufferLength, bool bValue, short nMediaFormat)
			{
				Log("memory", nPlayerIndex, nBufferLength, bValue);
				return 0;
			}

			public override short LoadVideoFromMemorySync(short nPlayerIndex, byte[] pBuffer, int nBufferLength, bool bValue, short nMediaFormat)
			{
				Log("memory sync", nPlayerIndex, nBufferLength, bValue);
				return 0;
			}

			public override short VideoFrameGrabberResultsGetPixelColor(short nPlayerIndex, int nFrameIndex, int nValue1, int nValue2, ref int nColor)
			{
				nColor = nPixel;
				return nAnswer;
			}

			public override short VideoOverlayItemGetSettings(short nPlayerIndex, int nItemUniqueId, ref short nAlpha, ref int nZOrder)
			{
				nAlpha = 77;
				nZOrder = 5;
				return 0;
			}

			public override short VideoOverlayItemSetSettings(short nPlayerIndex, int nItemUniqueId, short nAlpha, int nZOrder)
			{
				Log("osd", nItemUniqueId, "alpha", nAlpha, "z", nZOrder);
				return 0;
			}

			public override short VideoMixerPlayerNormalizedRectSet(int nMixerUniqueId, short nPlayerIndex, float fLeft, float fTop, float fRight, float fBottom)
			{
				Log("mixer", nMixerUniqueId, "rect", nPlayerIndex);
				return 0;
			}

			public override short VideoMixerGraphicItemGetSettings(int nMixerUniqueId, int nItemUniqueId, ref short nAlpha, ref int nZOrder)
			{
				nAlpha = 77;
				nZOrder = 5;
				return 0;
			}

			public override short VideoMixerGraphicItemSetSettings(int nMixerUniqueId, int nItemUniqueId, short nAlpha, int nZOrder)
			{
				Log("mixer", nMixerUniqueId, "item", nItemUniqueId, "alpha", nAlpha, "z", nZOrder);
				return 0;
			}

			public override short GetDirectXEffect(short nPlayerIndex, short nEffect) => nAnswer;

			public override short FilterApply(short nPlayerIndex, short nFilterName, short nFilterType, float fFrequency1, float fFrequency2, float fGain, float fTransitionTime)
			{
				Log("filter gain", fGain);
				return 0;
			}

			public override short PlayerEqualizerSaveToBufferGetLength(short nPlayerIndex, ref int nBufferSize)
			{
				nBufferSize = eqSaved.Length;
				return 0;
			}

			public override short PlayerEqualizerSaveToBuffer(short nPlayerIndex, byte[] pBuffer, int nBufferSize)
			{
				Array.Copy(eqSaved, pBuffer, nBufferSize);
				return 0;
			}

			public override short PlayerEqualizerLoadFromBuffer(short nPlayerIndex, byte[] pBuffer, int nBufferSize)
			{
				Log("eq load", nPlayerIndex, nBufferSize);
				return 0;
			}

			public override short ChannelsRemapApply(short nPlayerIndex, int[] remapChannels, short nChannelsToMap)
			{
				Log("remap", string.Join(" ", remapChannels));
				return 0;
			}

			public override int VstIdGetAt(short nVstItem) => 100 + nVstItem;

			public override short VSTProgramGetCurrent(short nPlayer, int nIdVst) => 3;

			public override short VSTProgramParamGetValue(short nPlayer, int nIdVst, short nCurrPrg, short nParamIndex, ref float fValue)
			{
				Log("vst value", nPlayer, nIdVst, nCurrPrg, nParamIndex);
				fValue = 0.25f;
				return 0;
			}

			public override short SoundGeneratorStreamElementDtmfStringGetLength(short nPlayerIndex, int nUniqueId, ref int nCharacters)
			{
				nCharacters = strText.Length;
				return 0;
			}

			public override short SoundGeneratorStreamElementDtmfStringGet(short nPlayerIndex, int nUniqueId, char[] newBuffer, int nCharacters, ref int nToneDurationMs, ref int nSilenceMs, ref int nFadeInMs, ref int nFadeOutMs)
			{
				Log("dtmf", nCharacters);
				strText.CopyTo(0, newBuffer, 0, nCharacters);
				return 0;
			}

			public override short SoundGeneratorStreamElementSpeechTextGetLength(short nPlayerIndex, int nUniqueId, ref int nCharacters)
			{
				nCharacters = strText.Length;
				return 0;
			}

			public override short SoundGeneratorStreamElementSpeechTextGet(short nPlayerIndex, int nUniqueId, ref int nIsFile, char[] newBuffer, ref int nCharacters)
			{
				Log("speech", nCharacters);
				nIsFile = 1;
				strText.CopyTo(0, newBuffer, 0, nCharacters);
				return 0;
			}

			public override short PlayerSoundComposerItemInfoGet(short nPlayerIndex, int nUniqueId, ref short nChannel, ref int nOffsetMs, ref bool bDownMixToMono, ref int nDurationMs, ref float fVolumeAmplitude, ref short nChannelSource)
			{
				nChannel = 1;
				nOffsetMs = 500;
				bDownMixToMono = true;
				nDurationMs = 9000;
				fVolumeAmplitude = 0.75f;
				nChannelSource = 2;
				return 0;
			}

			/// <summary>
			/// Writes "name" or "content" (selector 0 or 1), reports its length, and leaves the text
			/// of an earlier, longer answer behind it in the buffer.
			/// </summary>
			public override int PlayerSoundComposerItemContentGet(short nPlayerIndex, int nValue, int nUniqueId, char[] strBuffer, ref int nBufferLength)
			{
				string strAnswer = nValue == 0 ? "Intro" : "intro.wav";
				"stale text from before".CopyTo(0, strBuffer, 0, 22);
				strAnswer.CopyTo(0, strBuffer, 0, strAnswer.Length);
				nBufferLength = strAnswer.Length;
				return 0;
			}

			public override int MidiSoundFontInit(string strPathname) => nAnswer;

			public override short MidiEventDataGet(short nValue, int nMidiEvent, ref short nMidiType, ref int nMidiData1Data2, ref short nMidiChannel, ref double fPositionInMs)
			{
				Log("midi event", nValue, nMidiEvent);
				nMidiType = this.nMidiType;
				nMidiData1Data2 = nMidiData;
				nMidiChannel = 9;
				fPositionInMs = 1500;
				return 0;
			}

			public override int MidiMarkerGet(short nPlayerIndex, short nMarkerType, int nMarkerIndex, ref double fPositionInMs, short nValue, ref int nTrack, char[] strText, short nBufferLength)
			{
				Log("marker", nMarkerType, nMarkerIndex);
				fPositionInMs = 2500;
				nTrack = 2;
				this.strText.CopyTo(0, strText, 0, this.strText.Length);
				return 0;
			}

			public override short MidiPositionInMsConvert(short nPlayerIndex, double fPositionInMs, ref double fPositionInTicks, ref double fPositionInPercentage)
			{
				fPositionInTicks = fPositionInMs * 2;
				fPositionInPercentage = fPositionInMs / 100;
				return 0;
			}

			public override short WasapiDeviceStart(short nDeviceIndex, short nDeviceType, int nSampleRate, short nWasapiChannelMode, bool bValue, int nBufferLengthMs, int nBufferUpdateTimeMs)
			{
				Log("wasapi", nSampleRate, nWasapiChannelMode, bValue);
				return 0;
			}
		}
	}
}
