/*
 * Drives the player calls on m_dj. It loads a file per player, moves a player through the playing,
 * paused and stopped states, reads tempo, rate and pitch back, and creates a VU meter on a child
 * window handle.
 */
using System.IO;
using AudioDjStudio;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
	public class PlaybackTests : DjTest
	{
		[Fact]
		public void LoadSoundKeepsTheFileOnThePlayer()
		{
			string strPathname = Path.Combine(Path.GetTempPath(), "song.mp3");
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.LoadSound(0, strPathname));
			Assert.Equal(strPathname, m_dj.GetLoadedSoundFile(0));
			// Player 1 keeps its own pathname, so the stored file is per player, and a relative
			// name comes back exactly as given.
			m_dj.LoadSound(1, "b.mp3");
			Assert.Equal("b.mp3", m_dj.GetLoadedSoundFile(1));
		}

		[Fact]
		public void PlayPauseResumeStopFollowTheStatus()
		{
			m_dj.LoadSound(0, "song.mp3");
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.PlaySound(0));
			Assert.Equal(enumPlayerStatus.SOUND_PLAYING, m_dj.GetPlayerStatus(0));
			m_dj.PauseSound(0);
			Assert.Equal(enumPlayerStatus.SOUND_PAUSED, m_dj.GetPlayerStatus(0));
			m_dj.ResumeSound(0);
			m_dj.StopSound(0);
			Assert.Equal(enumPlayerStatus.SOUND_STOPPED, m_dj.GetPlayerStatus(0));
		}

		[Fact]
		public void TempoRateAndPitchComeBackOnTheCallersScale()
		{
			m_dj.SetTempoPerc(0, 10);
			m_dj.SetRatePerc(1, -20);
			m_dj.SetPitch(0, 7);
			// Each getter returns the value passed to its setter, including the negative rate, and
			// LastError is still ERR_NOERROR afterward.
			Assert.Equal(10f, m_dj.GetTempoPerc(0));
			Assert.Equal(-20f, m_dj.GetRatePerc(1));
			Assert.Equal(7, m_dj.GetPitch(0));
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.LastError);
		}

		[Fact]
		public void VuMeterIsCreatedOnAWindow()
		{
			Panel panel = new Panel();
			// The panel is added to the form holding the control before its Handle is read, so the
			// handle created is a child window of that form.
			m_dj.FindForm().Controls.Add(panel);
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.DisplayVUMeter.Create(0, panel.Handle));
		}
	}
}
