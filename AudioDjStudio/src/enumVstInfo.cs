/*
 * Names VST information items: effect, vendor and product names, numbered 0 to 2.
 */
namespace AudioDjStudio;

public enum enumVstInfo
{
    VST_INFO_EFFECT_NAME,
    VST_INFO_VENDOR_NAME,
    VST_INFO_PRODUCT_NAME
}
