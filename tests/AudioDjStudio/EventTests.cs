/*
 * Checks that a VU meter message raises VUMeterValueChange with the right player and peaks.
 */
using AudioDjStudio;
using Xunit;

namespace Tests
{
	public class EventTests : DjTest
	{
		[Fact]
		public void VuMeterMessageRaisesTheEventWithBothPeaks()
		{
			VUMeterValueChangeEventArgs args = null;
			m_dj.VUMeterValueChange += (sender, e) => args = e;
			// Low word 0x0056 gives left peak 86, high word 0x1234 gives right peak 4660, and
			// wParam 1 names the player.
			m_dj.Send(AudioDjStudio.AudioDjStudio.DjMessages.UM_VUMETER, 0x1, 0x12340056);
			Assert.Equal(1, args.nPlayerIndex);
			Assert.Equal(86, args.nPeakLeft);
			Assert.Equal(4660, args.nPeakRight);
		}
	}
}
