/*
 * Names five video image adjustments numbered 0 to 4, from brightness to gamma correction.
 */
namespace AudioDjStudio;

public enum enumVideoImageAdjustProps
{
    VIDEO_IMAGE_ADJUST_BRIGHTNESS,
    VIDEO_IMAGE_ADJUST_CONTRAST,
    VIDEO_IMAGE_ADJUST_SATURATION,
    VIDEO_IMAGE_ADJUST_HUE,
    VIDEO_IMAGE_ADJUST_GAMMA_CORRECTION
}
