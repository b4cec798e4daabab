/*
 * Names seven waveform resolution levels, from minimum at 0 to maximum at 6.
 */
namespace AudioDjStudio;

public enum enumWaveformResolutions
{
    WAVEFORM_RES_MINIMUM,
    WAVEFORM_RES_VERY_LOW,
    WAVEFORM_RES_LOW,
    WAVEFORM_RES_MIDDLE,
    WAVEFORM_RES_HIGH,
    WAVEFORM_RES_VERY_HIGH,
    WAVEFORM_RES_MAXIMUM
}
