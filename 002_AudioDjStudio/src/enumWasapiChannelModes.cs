namespace AudioDjStudio;

/// <summary>
/// WASAPI channel handling. MULTI is 0 and STEREO is 1.
/// </summary>
public enum enumWasapiChannelModes
{
    WASAPI_CHANNEL_MODE_MULTI,
    WASAPI_CHANNEL_MODE_STEREO
}
