/*
 * Tests the control's lifecycle, settings, message decoding and conversions through DjHost, which
 * hosts it on a shown form and hands WndProc the messages by hand. LifecycleTests start
 * uninitialised so that InitSoundSystem can be checked from scratch, while LifecycleAndPlayerTests
 * inherit two initialised players from DjTest. Several tests set LastError beforehand so that a
 * call clearing it can be seen. Message tests pack values into wParam and lParam and read them
 * back from the event arguments.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using AudioDjStudio;
using Xunit;
using Msg = AudioDjStudio.AudioDjStudio.DjMessages;

namespace Tests
{
	/// <summary>
	/// The control hosted but not yet initialised.
	/// </summary>
	public class LifecycleTests : IDisposable
	{
		/// <summary>
		/// Passing false skips InitSoundSystem, so each test here starts with no players.
		/// </summary>
		internal readonly DjHost m_dj = new DjHost(false);

		public void Dispose()
		{
			m_dj.FindForm().Dispose();
		}

		[Fact]
		public void InitSoundSystemCreatesThePlayersOnce()
		{
			Assert.Equal(3, m_dj.InitSoundSystem(3, 0, 0, -1, -1));
			// A second init returns ERR_ALREADY_INITIALIZED, cast to short, in place of a player
			// count, and records it in LastError.
			Assert.Equal((short)enumErrorCodes.ERR_ALREADY_INITIALIZED, m_dj.InitSoundSystem(2, 0, 0, -1, -1));
			Assert.Equal(enumErrorCodes.ERR_ALREADY_INITIALIZED, m_dj.LastError);
		}

		[Fact]
		public void InitSoundSystemRejectsZeroPlayersAndStaysUninitialised()
		{
			Assert.Equal(0, m_dj.InitSoundSystem(0, 0, 0, -1, -1));
			Assert.Equal(enumErrorCodes.ERR_VALUE_OUT_OF_RANGE, m_dj.LastError);
			// The rejected call leaves the control uninitialised, so a later init with 2 players
			// still succeeds.
			Assert.Equal(2, m_dj.InitSoundSystem(2, 0, 0, -1, -1));
		}
	}

	public class LifecycleAndPlayerTests : DjTest
	{
		/// <summary>
		/// The window message 0x2 is not a DjMessages member, so the cast is what lets Send deliver
		/// it.
		/// </summary>
		private const Msg WM_DESTROY = (Msg)0x2;

		[Fact]
		public void DestroyMessageTearsDownOnce()
		{
			m_dj.LastError = enumErrorCodes.ERR_INVALID_PLAYER;
			// The first destroy tears down and clears the error.
			m_dj.Send(WM_DESTROY, 0, 0);
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.LastError);
			m_dj.LastError = enumErrorCodes.ERR_INVALID_PLAYER;
			// The second destroy leaves ERR_INVALID_PLAYER in place, so teardown runs once, and
			// init works again afterwards.
			m_dj.Send(WM_DESTROY, 0, 0);
			Assert.Equal(enumErrorCodes.ERR_INVALID_PLAYER, m_dj.LastError);
			Assert.Equal(2, m_dj.InitSoundSystem(2, 0, 0, -1, -1));
		}

		[Fact]
		public void ResetControlAndResetEngineAllowANewInit()
		{
			m_dj.LastError = enumErrorCodes.ERR_INVALID_PLAYER;
			// ResetControl reinitialises with 3 players and clears the error, and after
			// ResetEngine a new InitSoundSystem succeeds.
			Assert.Equal(3, m_dj.ResetControl(3, 0, 0, -1, -1));
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.LastError);
			m_dj.ResetEngine();
			Assert.Equal(2, m_dj.InitSoundSystem(2, 0, 0, -1, -1));
		}

		[Fact]
		public void ControlPaintsItsIconAndHidesAtRunTime()
		{
			Assert.True(m_dj.Visible);
			// Drawing to a bitmap runs the paint path, after which the control is no longer
			// visible.
			using (Bitmap bitmap = new Bitmap(48, 48))
				m_dj.DrawToBitmap(bitmap, new Rectangle(0, 0, 48, 48));
			Assert.False(m_dj.Visible);
		}

		[Fact]
		public void BufferAndGranularitySettingsAreClamped()
		{
			// Each setter clamps: BufferLength to 100..5000, BufferUpdateTime to 5..100 and
			// ForwRewGranularity to 1..20, so 50 becomes 100 and 6000 becomes 5000.
			m_dj.BufferLength = 50;
			Assert.Equal(100, m_dj.BufferLength);
			m_dj.BufferLength = 6000;
			Assert.Equal(5000, m_dj.BufferLength);
			m_dj.BufferUpdateTime = 1;
			Assert.Equal(5, m_dj.BufferUpdateTime);
			m_dj.BufferUpdateTime = 200;
			Assert.Equal(100, m_dj.BufferUpdateTime);
			m_dj.ForwRewGranularity = 0;
			Assert.Equal(1, m_dj.ForwRewGranularity);
			m_dj.ForwRewGranularity = 50;
			Assert.Equal(20, m_dj.ForwRewGranularity);
		}

		[Fact]
		public void PlayerHandleMarksTheEnginePlayerId()
		{
			// First engine id 4 plus player 2 gives 6, and the 0x10000 bit is added, so the handle
			// is 0x10006.
			m_dj.m_nFirstPlayerID = 4;
			Assert.Equal(0x10006, m_dj.GetPlayerHandle(2));
		}

		[Fact]
		public void EngineVersionUsesDots()
		{
			Assert.Equal("0.1.0.0", m_dj.GetEngineVersion());
		}

		[Fact]
		public void AboutBoxShowsProductAndVersions()
		{
			// The expected texts come from the control assembly's version resource, so they follow
			// whichever build is under test.
			FileVersionInfo info = FileVersionInfo.GetVersionInfo(typeof(AudioDjStudio.AudioDjStudio).Assembly.Location);
			using (AboutBoxForm about = new AboutBoxForm())
			{
				about.Show();
				Assert.Equal("About " + info.ProductName, about.Text);
				Assert.Equal(info.FileDescription, about.Controls["labelProductName"].Text);
				Assert.Equal("Component version: " + info.FileVersion, about.Controls["labelComponentVersion"].Text);
				Assert.Equal("Audio Engine version: 0.1.0.0", about.Controls["labelEngineVersion"].Text);
				Assert.NotNull(((PictureBox)about.Controls["pictureBox1"]).Image);
				about.Close();
			}
		}

		[Fact]
		public void CheckUnicodePathnameShortensOnlyNonAsciiPaths()
		{
			// A unique non-ASCII name in the temp folder, so a file left from an earlier run
			// cannot collide.
			string strSave = Path.Combine(Path.GetTempPath(), "chanson-été-" + Guid.NewGuid() + ".wav");
			// ASCII paths come back unchanged.
			Assert.Equal("/tmp/song.mp3", m_dj.CheckUnicodePathname("/tmp/song.mp3", true));
			// A non-ASCII name holding characters a file name cannot take comes back as given, and
			// no file appears.
			Assert.Equal("<été>", m_dj.CheckUnicodePathname("<été>", true));
			Assert.False(File.Exists("<été>"));
			// With false the path is returned and no file is created; with true the file is
			// created and the same path returned.
			Assert.Equal(strSave, m_dj.CheckUnicodePathname(strSave, false));
			Assert.False(File.Exists(strSave));
			Assert.Equal(strSave, m_dj.CheckUnicodePathname(strSave, true));
			Assert.True(File.Exists(strSave));
			File.Delete(strSave);
		}

		[Fact]
		public void PlaylistSoundLoadedRaisesSoundLoadedFirst()
		{
			string strOrder = "";
			m_dj.SoundLoaded += (sender, e) => strOrder += "sound " + e.nPlayerIndex + "/" + e.nItemIndex + ";";
			m_dj.PlaylistSoundLoaded += (sender, e) => strOrder += "playlist " + e.nPlayerIndex + "/" + e.nItemIndex;
			// wParam 1 is the player and the low word 5 of lParam the item, and SoundLoaded fires
			// before PlaylistSoundLoaded.
			m_dj.Send(Msg.UM_PLAYLIST_SOUND_LOADED, 1, 0x4E230005);
			Assert.Equal("sound 1/5;playlist 1/5", strOrder);
		}

		[Fact]
		public void PlaylistLoadDoneSucceedsOnNonZero()
		{
			bool? bSuccess = null;
			m_dj.PlayListLoadDone += (sender, e) => bSuccess = e.bSuccess;
			// lParam 0 reports failure, and any non-zero value, here 7, reports success.
			m_dj.Send(Msg.UM_PLAYLIST_LOAD_DONE, 0, 0);
			Assert.False(bSuccess);
			m_dj.Send(Msg.UM_PLAYLIST_LOAD_DONE, 0, 7);
			Assert.True(bSuccess);
		}

		[Fact]
		public void TriggerReachedNamesTheTrigger()
		{
			TriggerReachedEventArgs args = null;
			m_dj.TriggerReached += (sender, e) => args = e;
			// The low word 9 of lParam is the trigger id; the high word is not checked.
			m_dj.Send(Msg.UM_TRIGGER_REACHED, 1, 0x00030009);
			Assert.Equal(1, args.nPlayerIndex);
			Assert.Equal(9, args.nTriggerID);
		}

		[Fact]
		public void CuePointsExportSizesTheStreamToTheEngineLength()
		{
			// A resizable stream already holding 5 bytes ends with Length 0, showing it is sized
			// to the engine's length, which is 0 here.
			MemoryStream ms = new MemoryStream(new byte[] { 1, 2, 3, 4, 5 }, 0, 5, true, true);
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.CuePointsSaveToMemoryStream(0, ms));
			Assert.Equal(0, ms.Length);
		}

		[Fact]
		public void IsEnabledReadsZeroAsDisabled()
		{
			// Setting an error first shows that both calls clear LastError, and a zero result
			// reads as false.
			m_dj.LastError = enumErrorCodes.ERR_INVALID_PLAYER;
			Assert.False(m_dj.TriggersIsEnabled(0, 1));
			Assert.False(m_dj.CuePointsIsEnabled(0, "intro"));
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.LastError);
		}

		[Fact]
		public void IdleVolumeIsNotSlidingAndClearsTheError()
		{
			m_dj.LastError = enumErrorCodes.ERR_INVALID_PLAYER;
			// The earlier error shows that the call clears LastError even when the volume is not
			// sliding.
			Assert.False(m_dj.StreamVolumeIsSliding(1));
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.LastError);
		}

		[Fact]
		public void OutputDeviceChangedNamesPlayerAndOutput()
		{
			OutputDeviceChangedEventArgs args = null;
			m_dj.OutputDeviceChanged += (sender, e) => args = e;
			// wParam carries the player and lParam the output index.
			m_dj.Send(Msg.UM_OUTPUT_DEVICE_CHANGED, 1, 2);
			Assert.Equal(1, args.nPlayerIndex);
			Assert.Equal(2, args.nOutput);
		}

		[Fact]
		public void FaderSettingsRestoreTheFadeProperties()
		{
			// Values differ from the defaults, which a new FaderObject shows as FadeInEnabled true
			// and FadeOutLength 5000, so restoring them can be seen.
			m_dj.Fader.FadeInEnabled = false;
			m_dj.Fader.FadeOutEnabled = true;
			m_dj.Fader.FadeOutLength = 7000;
			m_dj.Fader.FadeInSeekPos = 1234;
			m_dj.Fader.FadeOutMode = enumFadeOutModes.FADEOUT_BREAKDOWN;
			// The settings string captures the fade properties, and assigning it back restores
			// them onto the new fader.
			string strSettings = m_dj.FaderSettings;
			m_dj.Fader = new FaderObject();
			Assert.True(m_dj.Fader.FadeInEnabled);
			Assert.Equal(5000, m_dj.Fader.FadeOutLength);
			m_dj.FaderSettings = strSettings;
			Assert.False(m_dj.Fader.FadeInEnabled);
			Assert.Equal(7000, m_dj.Fader.FadeOutLength);
			Assert.Equal(1234, m_dj.Fader.FadeInSeekPos);
			Assert.Equal(enumFadeOutModes.FADEOUT_BREAKDOWN, m_dj.Fader.FadeOutMode);
		}

		[Fact]
		public void FadingVolumeChangedSkipsARepeatedVolume()
		{
			int nEvents = 0;
			m_dj.FadingVolumeChanged += (sender, e) => nEvents++;
			// The same volume twice raises the event once, because a repeat of the last reported
			// volume is skipped.
			m_dj.Send(Msg.UM_FADING_VOLUME_CHANGED, 0, 0);
			m_dj.Send(Msg.UM_FADING_VOLUME_CHANGED, 0, 0);
			Assert.Equal(1, nEvents);
		}

		[Fact]
		public void ColoursPackAs00BBGGRRWithEmptyAsMinusOne()
		{
			Color color = Color.Red;
			// ARGB 0x80,0x12,0x34,0x56 packs as 0x563412, with blue high, red low and alpha
			// dropped, and Color.Empty packs as -1.
			Assert.Equal(0x563412, m_dj.ColorToInt(Color.FromArgb(0x80, 0x12, 0x34, 0x56)));
			Assert.Equal(-1, m_dj.ColorToInt(Color.Empty));
			// -1 unpacks to Color.Empty, and other values unpack with alpha 255.
			m_dj.IntToColor(-1, ref color);
			Assert.True(color.IsEmpty);
			m_dj.IntToColor(0x563412, ref color);
			Assert.Equal(Color.FromArgb(255, 0x12, 0x34, 0x56), color);
			// The display colour goes through the same packing, so alpha 0x80 comes back as 255
			// and Empty stays Empty.
			m_dj.Fader.Display.ColorBackground = Color.FromArgb(0x80, 0x12, 0x34, 0x56);
			Assert.Equal(Color.FromArgb(255, 0x12, 0x34, 0x56), m_dj.Fader.Display.ColorBackground);
			m_dj.Fader.Display.ColorBackground = Color.Empty;
			Assert.True(m_dj.Fader.Display.ColorBackground.IsEmpty);
		}
	}
}
