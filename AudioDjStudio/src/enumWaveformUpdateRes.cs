/*
 * Names waveform update resolutions: low 0, medium 1, high 2.
 */
namespace AudioDjStudio;

public enum enumWaveformUpdateRes
{
    UPDATE_RES_LOW,
    UPDATE_RES_MEDIUM,
    UPDATE_RES_HIGH
}
