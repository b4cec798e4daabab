/*
 * Names waveform stereo modes: both, left, right or mixed channels, 0 to 3.
 */
namespace AudioDjStudio;

public enum enumWaveformStereoModes
{
    STEREO_MODE_CHANNELS_BOTH,
    STEREO_MODE_CHANNELS_LEFT,
    STEREO_MODE_CHANNELS_RIGHT,
    STEREO_MODE_CHANNELS_MIXED
}
