/*
 * Checks how the control's message handler turns raw wParam and lParam values into event arguments
 * and LastError. Each test subscribes to an event on m_dj, pushes one message through m_dj.Send,
 * and asserts on what the handler captured.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using AudioDjStudio;
using Xunit;
using Msg = AudioDjStudio.AudioDjStudio.DjMessages;

namespace Tests
{
	/// <summary>
	/// How WndProc decodes the engine's messages before raising the events.
	/// </summary>
	public class MessageDecodingTests : DjTest
	{
		[Fact]
		public void PlayerNumbersBelow1000AreMadeRelativeToTheFirstPlayer()
		{
			List<short> indexes = new List<short>();
			m_dj.SoundDone += (sender, e) => indexes.Add(e.nPlayerIndex);
			// With the first player id set to 4, the value 6 gives 2 and 999 gives 995 by
			// subtracting 4. The value 1000 passes through unchanged, so the cutoff is exactly
			// 1000.
			m_dj.m_nFirstPlayerID = 4;
			m_dj.Send(Msg.UM_SOUNDDONE, 6, 0);
			m_dj.Send(Msg.UM_SOUNDDONE, 999, 0);
			m_dj.Send(Msg.UM_SOUNDDONE, 1000, 0);
			Assert.Equal(new short[] { 2, 995, 1000 }, indexes);
		}

		[Fact]
		public void WideMessageParametersAreCutToTheirLow32Bits()
		{
			List<string> values = new List<string>();
			m_dj.CastingPlayerDone += (sender, e) => values.Add(e.nCastingUniqueId + "/" + (int)e.nResult);
			// 0x0000000100000005 keeps only 5, and 0x00000000FFFFFFFF reads as -1 once it is
			// signed 32-bit. Swapping the two parameters swaps the results, so wParam and lParam
			// are cut the same way.
			m_dj.Send(Msg.UM_CASTING_PLAYER_DONE, 0x0000000100000005, 0x00000000FFFFFFFF);
			m_dj.Send(Msg.UM_CASTING_PLAYER_DONE, 0x00000000FFFFFFFF, 0x0000000100000005);
			Assert.Equal(new[] { "5/-1", "-1/5" }, values);
		}

		[Fact]
		public void DurationsArriveInMsAndTheFloatEventGivesSeconds()
		{
			SoundDurationChangedEventArgs seconds = null;
			DurationChangedEventArgs ms = null;
			m_dj.SoundDurationChanged += (sender, e) => seconds = e;
			m_dj.DurationChanged += (sender, e) => ms = e;
			// Both messages carry 215500 ms. The float event divides by 1000 to give 215.5 s, and
			// the other event keeps the integer.
			m_dj.Send(Msg.UM_DURATION_CHANGED_FLOAT, 1, 215500);
			m_dj.Send(Msg.UM_DURATION_CHANGED, 1, 215500);
			Assert.Equal(215.5f, seconds.fNewDuration);
			Assert.Equal(215500, ms.nNewDuration);
		}

		[Fact]
		public void SetLastErrorMessageWritesLastError()
		{
			// The error travels in lParam, and -14 reads back as ERR_ALREADY_INITIALIZED.
			m_dj.Send(Msg.UM_SET_LAST_ERROR, 0, -14);
			Assert.Equal(enumErrorCodes.ERR_ALREADY_INITIALIZED, m_dj.LastError);
		}

		[Fact]
		public void UnknownMessageGetsTheDefaultHandling()
		{
			MouseButtons button = MouseButtons.None;
			m_dj.MouseDown += (sender, e) => button = e.Button;
			// This id is not one of the engine messages handled here, so it falls through to the
			// default handling, which raises MouseDown with the left button.
			m_dj.Send((Msg)0x0201, 0x0001, 0);
			Assert.Equal(MouseButtons.Left, button);
		}
	}
}
