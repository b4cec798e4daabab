/*
 * Names VST parameter information items: name, label and display, numbered 0 to 2.
 */
namespace AudioDjStudio;

public enum enumVstParamInfo
{
    VST_PARAM_INFO_NAME,
    VST_PARAM_INFO_LABEL,
    VST_PARAM_INFO_DISPLAY
}
