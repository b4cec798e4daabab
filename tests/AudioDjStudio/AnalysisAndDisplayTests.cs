/*
 * Each test drives the control held in m_dj by `DjTest` and checks what its wrappers return and
 * what they leave in `LastError`. The control methods `SetError` and `EngineWrites` stage state
 * before a call, and `Send` posts one engine message with its two parameters. Test 1 (getters and
 * setters): a getter that the engine answers with zero returns that zero as an ordinary value.
 * Test 2 (messages): messages are unpacked into event args before the handler runs. Test 3
 * (replacement engine): one test swaps in its own engine through `DJ`, so configuration written
 * through the control can be read back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using AudioDjStudio;
using Xunit;
using Msg = AudioDjStudio.AudioDjStudio.DjMessages;

namespace Tests
{
	/// <summary>
	/// Every fact starts from the fixture `DjTest` builds, so no test depends on another's staged
	/// error or buffer text.
	/// </summary>
	public class AnalysisAndDisplayTests : DjTest
	{
		[Fact]
		public void AddItemWithIdZeroTakesLastErrorFromTheEngine()
		{
			// `ERR_INVALID_FILE` is staged first so that reading `ERR_NOERROR` afterwards proves
			// the call itself reset `LastError`.
			m_dj.SetError(enumErrorCodes.ERR_INVALID_FILE);
			// An item id of 0 from the engine comes back as the result, not as a failure, both for
			// an empty path and for a real name.
			Assert.Equal(0, m_dj.DelayedPlayback.ListAddItem(0, "", 1000));
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.LastError);
			m_dj.SetError(enumErrorCodes.ERR_INVALID_FILE);
			Assert.Equal(0, m_dj.DelayedPlayback.ListAddItem(1, "song.mp3", 1000));
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.LastError);
		}

		[Fact]
		public void CountDurationAndRemoveAllClearAnEarlierError()
		{
			// Count, duration and remove-all each clear a staged error even though count and
			// duration return 0.
			m_dj.SetError(enumErrorCodes.ERR_INVALID_FILE);
			Assert.Equal(0, m_dj.DelayedPlayback.ListGetCount());
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.LastError);
			m_dj.SetError(enumErrorCodes.ERR_INVALID_FILE);
			Assert.Equal(0, m_dj.DelayedPlayback.ItemGetDuration(5));
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.LastError);
			m_dj.SetError(enumErrorCodes.ERR_INVALID_FILE);
			m_dj.DelayedPlayback.ListRemoveAll();
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.LastError);
		}

		[Fact]
		public void SaveToMemoryStreamSizesTheStreamFromTheEngine()
		{
			// The stream wraps a four-byte buffer and is writable and publicly visible; after
			// saving, its length of 0 shows the wrapper resized it to the size the engine
			// reported, not kept the old four bytes.
			MemoryStream ms = new MemoryStream(new byte[] { 1, 2, 3, 4 }, 0, 4, true, true);
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.VolumeAutomation.SaveToMemoryStream(0, ms));
			Assert.Equal(0, ms.Length);
		}

		[Fact]
		public void PointCountAndEnabledReadEngineZeroAsValues()
		{
			// A point count of 0 and a disabled point are read as values, so `LastError` ends
			// clear.
			m_dj.SetError(enumErrorCodes.ERR_INVALID_FILE);
			Assert.Equal(0, m_dj.VolumeAutomation.PointGetCount(0));
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.LastError);
			m_dj.SetError(enumErrorCodes.ERR_INVALID_FILE);
			Assert.False(m_dj.VolumeAutomation.PointIsEnabled(0, "P1"));
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.LastError);
		}

		[Fact]
		public void PointReachedMessageNamesThePointFromTheEngine()
		{
			VolumeAutomationPointReachedEventArgs args = null;
			m_dj.VolumeAutomationPointReached += (sender, e) => args = e;
			// The buffer holds " Fade in" with a leading space; the name read back must start with
			// "Fade in", and `StartsWith` tolerates anything after it.
			m_dj.EngineWrites(" Fade in");
			// Only the player index travels in the first parameter; the 2500 in the second does
			// not become `fPosition`, which stays 0.
			m_dj.Send(Msg.UM_VOLUME_POINT_REACHED, 1, 2500);
			Assert.Equal(1, args.nPlayerIndex);
			Assert.StartsWith("Fade in", args.strVolumePointName);
			Assert.Equal(0f, args.fPosition);
		}

		[Fact]
		public void BpmMessageGivesIntegerPartAndHundredths()
		{
			BPMAvailableEventArgs args = null;
			m_dj.BPMAvailable += (sender, e) => args = e;
			// The low word 0x0078 is 120 and the high word 0x0032 is 50 hundredths, so `fBPM` is
			// 120 + 50/100 = 120.5.
			m_dj.Send(Msg.UM_BMP_AVAILABLE, 1, 0x00320078);
			Assert.Equal(1, args.nPlayerIndex);
			Assert.Equal(120.5f, args.fBPM);
		}

		[Fact]
		public void BeatCountAndPositionReadEngineZeroAsValues()
		{
			m_dj.SetError(enumErrorCodes.ERR_INVALID_FILE);
			Assert.Equal(0, m_dj.BeatsDetectGetBeatsCount(0));
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.LastError);
			m_dj.SetError(enumErrorCodes.ERR_INVALID_FILE);
			Assert.Equal(0, m_dj.BeatsDetectGetBeatPos(0, 3));
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.LastError);
		}

		[Fact]
		public void PeakMessageIsScaledAgainst32768()
		{
			NormalizationPeakAvailableEventArgs args = null;
			m_dj.NormalizationPeakAvailable += (sender, e) => args = e;
			// The peak is divided by 32768: 16384 / 32768 = 0.5.
			m_dj.Send(Msg.UM_PEAK_AVAILABLE, 1, 16384);
			Assert.Equal(1, args.nPlayerIndex);
			Assert.Equal(0.5f, args.fPeak);
		}

		[Fact]
		public void SilenceStateMessageReadsTheEngineEvent()
		{
			SilenceDetectionStateChangeEventArgs args = null;
			m_dj.SilenceDetectionStateChange += (sender, e) => args = e;
			// The 7 in the second parameter is not used; `bIsSilent` and `nPositionInMs` come from
			// the engine's event data, here false and 0.
			m_dj.Send(Msg.UM_SILENCE_DETECTION, 1, 7);
			Assert.Equal(1, args.nPlayerIndex);
			Assert.False(args.bIsSilent);
			Assert.Equal(0, args.nPositionInMs);
		}

		[Fact]
		public void AutoDetectionSetterReportsNoError()
		{
			m_dj.SetError(enumErrorCodes.ERR_INVALID_FILE);
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.SilenceDetectionOnPlayerLoadAutoSet(true, -40, -40));
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.LastError);
		}

		[Fact]
		public void WaveAnalysisStopRaisesStopThenDone()
		{
			List<WaveAnalysisStopEventArgs> args = new List<WaveAnalysisStopEventArgs>();
			// Both handlers add to one list of `WaveAnalysisStopEventArgs`, which compiles only
			// because the done args derive from the stop args.
			m_dj.WaveAnalysisStop += (sender, e) => args.Add(e);
			m_dj.WaveAnalysisDone += (sender, e) => args.Add(e);
			// One stop message raises two events, stop first, then done, and both carry player 1
			// and 3600 peaks.
			m_dj.Send(Msg.UM_WAVE_ANALYSIS_STOP, 1, 3600);
			Assert.Equal(2, args.Count);
			Assert.IsNotType<WaveAnalysisDoneEventArgs>(args[0]);
			Assert.IsType<WaveAnalysisDoneEventArgs>(args[1]);
			Assert.All(args, e => Assert.Equal(1, e.nPlayerIndex));
			Assert.All(args, e => Assert.Equal(3600, e.nTotalPeaksDetected));
			Assert.All(args, e => Assert.Equal(0f, e.fPeakDurationInMs));
		}

		[Fact]
		public void WaveformMessageUnpacksSignedMinAndMax()
		{
			WaveformValueChangeEventArgs args = null;
			m_dj.WaveformValueChange += (sender, e) => args = e;
			// The low word 0x0064 is 100 and goes to `nPeakMin`; the high word 0xFF9C read as a
			// signed short is -100 and goes to `nPeakMax`.
			m_dj.Send(Msg.UM_WAVEFORM_CHANGE, 1, 0xFF9C0064);
			Assert.Equal(1, args.nPlayerIndex);
			Assert.Equal(100, args.nPeakMin);
			Assert.Equal(-100, args.nPeakMax);
		}

		[Fact]
		public void BitmapViewWidthReadsEngineZeroAsAWidth()
		{
			// A view width of 0 is returned as a width and clears the staged error.
			m_dj.SetError(enumErrorCodes.ERR_INVALID_FILE);
			Assert.Equal(0, m_dj.DisplayWaveform.BitmapViewGetWidth(0, 0, 1000));
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.LastError);
		}

		[Fact]
		public void WaveformResolutionAndUpdateResolutionAreKeptApart()
		{
			// The replacement engine makes the settings persist between calls, so the two
			// resolutions can be read back separately.
			m_dj.DJ = new WaveformConfigEngine();
			m_dj.DisplayWaveform.set_Resolution(0, enumWaveformRes.WAVE_RES_HIGH);
			m_dj.DisplayWaveform.set_UpdateResolution(0, enumWaveformUpdateRes.UPDATE_RES_MEDIUM);
			Assert.Equal(enumWaveformRes.WAVE_RES_HIGH, m_dj.DisplayWaveform.get_Resolution(0));
			Assert.Equal(enumWaveformUpdateRes.UPDATE_RES_MEDIUM, m_dj.DisplayWaveform.get_UpdateResolution(0));
		}

		/// <summary>
		/// An engine that keeps the waveform settings it is given.
		/// </summary>
		private class WaveformConfigEngine : JalteBex.DJx64
		{
			/// <summary>
			/// Holds the only copy of the player's waveform settings; the player index is ignored,
			/// so all players share it.
			/// </summary>
			private readonly JalteBex.WAVEFORM_DISPLAY_DESC m_config = new JalteBex.WAVEFORM_DISPLAY_DESC();

			public override short GetConfigWaveform(short nPlayerIndex, JalteBex.WAVEFORM_DISPLAY_DESC config)
			{
				return Copy(m_config, config);
			}

			public override short SetConfigWaveform(short nPlayerIndex, JalteBex.WAVEFORM_DISPLAY_DESC config)
			{
				return Copy(config, m_config);
			}

			/// <summary>
			/// Copies every public field by reflection from one descriptor to the other and reports
			/// success as 0.
			/// </summary>
			private static short Copy(JalteBex.WAVEFORM_DISPLAY_DESC from, JalteBex.WAVEFORM_DISPLAY_DESC to)
			{
				foreach (System.Reflection.FieldInfo field in typeof(JalteBex.WAVEFORM_DISPLAY_DESC).GetFields())
					field.SetValue(to, field.GetValue(from));
				return 0;
			}
		}

		[Fact]
		public void SoundInfoGetFillsTheStringsFromTheSharedBuffer()
		{
			SoundInfo2 info = new SoundInfo2();
			// The title and the WMA codec string are both filled from this one buffer, so both
			// must start with "Blue".
			m_dj.EngineWrites(" Blue");
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.SoundInfoGet(0, ref info));
			Assert.StartsWith("Blue", info.strMP3Tag1Title);
			Assert.StartsWith("Blue", info.strWMACodecString);
		}

		[Fact]
		public void DurationAndTagAvailabilityReadEngineZeroAsValues()
		{
			m_dj.SetError(enumErrorCodes.ERR_INVALID_FILE);
			Assert.Equal(0, m_dj.GetSoundFileDuration("song.mp3"));
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.LastError);
			m_dj.SetError(enumErrorCodes.ERR_INVALID_FILE);
			Assert.Equal(0, m_dj.IsTagAvailable(0, enumTagTypes.TAGTYPE_ID3V2));
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.LastError);
			// With nothing loaded, both the internet check and the Shoutcast check report false.
			Assert.False(m_dj.IsFromInternet(0));
			Assert.False(m_dj.IsShoutcast(0));
		}

		[Fact]
		public void AnalyzeSoundFileReadsEngineZeroAsNoTags()
		{
			m_dj.SetError(enumErrorCodes.ERR_INVALID_FILE);
			// A zero tag mask maps to `TAG_FLAG_NONE` and is not treated as an error.
			Assert.Equal(enumTagAvailable.TAG_FLAG_NONE, m_dj.TagsReader.ALL_AnalyzeSoundFile("song.mp3"));
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.LastError);
		}

		[Fact]
		public void PictureBitmapHandleIsTheEnginesValue()
		{
			IntPtr hBitmap = new IntPtr(77);
			int nWidth = 640, nHeight = 480;
			// The handle starts at 77 and must end as the engine's `IntPtr.Zero`, while the width
			// passed in is expected back unchanged at 640.
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.TagsReader.FLAC_PictureFrameBitmapGet(0, ref hBitmap, ref nWidth, ref nHeight, 0, 0));
			Assert.Equal(IntPtr.Zero, hBitmap);
			Assert.Equal(640, nWidth);
		}

		[Fact]
		public void LyricsMessageSetsLastErrorAndTheGetterClearsIt()
		{
			SoundLyricsAvailableEventArgs args = null;
			m_dj.SoundLyricsAvailable += (sender, e) => args = e;
			// The second parameter becomes `nResult` and is also stored as `LastError`; calling
			// `SoundLyricsGet` afterwards clears it.
			m_dj.Send(Msg.UM_LYRICS_AVAIL, 1, (long)enumErrorCodes.ERR_INVALID_FILE);
			Assert.Equal(1, args.nPlayerIndex);
			Assert.Equal(enumErrorCodes.ERR_INVALID_FILE, args.nResult);
			Assert.Equal(enumErrorCodes.ERR_INVALID_FILE, m_dj.LastError);
			m_dj.SoundLyricsGet(1);
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.LastError);
		}

		[Fact]
		public void EnhancedLinesTurnPoundSignsIntoSpaces()
		{
			int nPosition = 0, nDuration = 0;
			// A pound sign in engine text becomes a space, both in the getter's result and in the
			// real-time line event.
			m_dj.EngineWrites("one£two");
			Assert.StartsWith("one two", m_dj.LrcTimeTagsEnhGetAt(0, 0, ref nPosition, ref nDuration));
			LrcLinePortionEventArgs args = null;
			m_dj.LrcRealTimeLinePortion += (sender, e) => args = e;
			m_dj.EngineWrites("six£ten");
			m_dj.Send(Msg.UM_LRC_REALTIME_PORTION_LINE, 1, 4);
			Assert.Equal(4, args.nLineIndex);
			Assert.StartsWith("six ten", args.strLine);
		}

		[Fact]
		public void LrcFileMessageOneMeansEnhanced()
		{
			LrcFileAvailableEventArgs args = null;
			m_dj.LrcFileAvailable += (sender, e) => args = e;
			// A second parameter of 1 sets `bIsEnhanced`.
			m_dj.Send(Msg.UM_LRC_FILE_AVAILABLE, 1, 1);
			Assert.Equal(1, args.nPlayerIndex);
			Assert.True(args.bIsEnhanced);
		}

		[Fact]
		public void RecognizerDoneMessageCarriesSessionAndResult()
		{
			SoundRecognizerDoneEventArgs args = null;
			m_dj.SoundRecognizerDone += (sender, e) => args = e;
			// The first parameter is the session id; the second parameter, 1, gives both `bResult`
			// true and `nResult` 1.
			m_dj.Send(Msg.UM_SOUND_RECOGNIZE_DONE, 7, 1);
			Assert.Equal(7, args.nSessionUniqueId);
			Assert.True(args.bResult);
			Assert.Equal((enumErrorCodes)1, args.nResult);
		}

		[Fact]
		public void ResultCountIsWidenedFromTheEnginesShort()
		{
			// The 5 passed in is overwritten with the engine's short count, here 0.
			int nCount = 5;
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.SoundRecognizer.ResultsCountGet(7, ref nCount));
			Assert.Equal(0, nCount);
		}

		[Fact]
		public void VuMeterWithoutAWindowIsRefusedAndLastErrorKept()
		{
			m_dj.SetError(enumErrorCodes.ERR_INVALID_FILE);
			// A zero window handle is refused with `ERR_INVALID_WINDOW` before the engine is
			// reached, and unlike the getters above this leaves the staged `LastError` in place.
			Assert.Equal(enumErrorCodes.ERR_INVALID_WINDOW, m_dj.DisplayVUMeter.Create(0, IntPtr.Zero));
			Assert.Equal(enumErrorCodes.ERR_INVALID_FILE, m_dj.LastError);
		}

		[Fact]
		public void SpectrumIsCreatedWithoutATargetWindow()
		{
			// Unlike the VU meter, the spectrum accepts a zero window handle.
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.DisplaySpectrum.Create(0, IntPtr.Zero));
		}

		[Fact]
		public void SpectrumEnhSettingsAreConvertedFromTheEngineBlock()
		{
			SPECTR_ENH_GENERAL_SETTINGS settings = new SPECTR_ENH_GENERAL_SETTINGS();
			// `bAppearance3d` is set to true beforehand, so reading false afterwards shows the
			// whole structure was rewritten from the engine's block, whose zero background becomes
			// opaque black.
			settings.bAppearance3d = true;
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.DisplaySpectrumEnh.SettingsGeneralGet(0, ref settings));
			Assert.False(settings.bAppearance3d);
			Assert.Equal(Color.FromArgb(255, 0, 0, 0), settings.colorBackground);
		}

		[Fact]
		public void GraphicBarCreateHandsBackTheEnginesZeroHandle()
		{
			m_dj.SetError(enumErrorCodes.ERR_INVALID_FILE);
			// `FindForm` needs the control to sit on a form; the zero handle from the engine is
			// returned as-is and clears the staged error.
			Assert.Equal(IntPtr.Zero, m_dj.GraphicBarsManager.Create(m_dj.FindForm().Handle, 0, 0, 20, 100));
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.LastError);
		}
	}
}
