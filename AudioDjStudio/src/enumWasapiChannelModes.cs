namespace AudioDjStudio;

/// <summary>
/// WASAPI channel handling. MULTI is 0, MONO is 1 and STEREO is 2, so a shared-mode start, which
/// accepts MONO to STEREO, sends MONO as 1 channel and STEREO as 2. WASAPI_CHANNEL_MODE_STEREO is
/// another name for CHANNELS_MODE_STEREO.
/// </summary>
public enum enumWasapiChannelModes
{
    WASAPI_CHANNEL_MODE_MULTI,
    CHANNELS_MODE_MONO,
    CHANNELS_MODE_STEREO,
    WASAPI_CHANNEL_MODE_STEREO = CHANNELS_MODE_STEREO
}
