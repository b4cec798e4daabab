/*
 * Names volume scales: linear is 0 and logarithmic is 1.
 */
namespace AudioDjStudio;

public enum enumVolumeScales
{
    SCALE_LINEAR,
    SCALE_LOG
}
