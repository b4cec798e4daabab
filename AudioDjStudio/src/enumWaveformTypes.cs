/*
 * Names waveform types: left 0, right 1, mixed 2.
 */
namespace AudioDjStudio;

public enum enumWaveformTypes
{
    WAVEFORM_TYPE_LEFT,
    WAVEFORM_TYPE_RIGHT,
    WAVEFORM_TYPE_MIXED
}
