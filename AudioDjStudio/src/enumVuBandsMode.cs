/*
 * Names VU band modes: separate left/right is 0, mixed is 1.
 */
namespace AudioDjStudio;

public enum enumVuBandsMode
{
    VU_BAND_LEFTRIGHT,
    VU_BAND_MIXED
}
