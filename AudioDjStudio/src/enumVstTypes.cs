/*
 * Names VST kinds: instrument is 0 and effect is 1.
 */
namespace AudioDjStudio;

public enum enumVstTypes
{
    VST_TYPE_INSTRUMENT,
    VST_TYPE_EFFECT
}
