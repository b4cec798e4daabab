/*
 * Names volume curve shapes numbered 0 to 5, with none as 0.
 */
namespace AudioDjStudio;

public enum enumVolumeCurves
{
    VOLUME_CURVE_NONE,
    VOLUME_CURVE_LINEAR,
    VOLUME_CURVE_EXPONENTIAL,
    VOLUME_CURVE_COSINE,
    VOLUME_CURVE_SMOOTH,
    VOLUME_CURVE_CUSTOM
}
