/*
 * Names waveform resolutions: low 0, medium 1, high 2.
 */
namespace AudioDjStudio;

public enum enumWaveformRes
{
    WAVE_RES_LOW,
    WAVE_RES_MEDIUM,
    WAVE_RES_HIGH
}
