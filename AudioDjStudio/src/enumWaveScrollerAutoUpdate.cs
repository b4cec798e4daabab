/*
 * Names seven waveform scroller update speeds, from ultra fast at 0 to ultra slow at 6.
 */
namespace AudioDjStudio;

public enum enumWaveScrollerAutoUpdate
{
    WAVEFORMSCROLLER_UPDATE_ULTRA_FAST,
    WAVEFORMSCROLLER_UPDATE_VERY_FAST,
    WAVEFORMSCROLLER_UPDATE_FAST,
    WAVEFORMSCROLLER_UPDATE_MIDDLE,
    WAVEFORMSCROLLER_UPDATE_SLOW,
    WAVEFORMSCROLLER_UPDATE_VERY_SLOW,
    WAVEFORMSCROLLER_UPDATE_ULTRA_SLOW
}
