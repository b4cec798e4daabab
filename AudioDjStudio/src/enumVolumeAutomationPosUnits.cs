/*
 * Names volume automation position units: seconds 0, percentage 1, milliseconds 2.
 */
namespace AudioDjStudio;

public enum enumVolumeAutomationPosUnits
{
    VA_POS_UNIT_SECONDS,
    VA_POS_UNIT_PERCENTAGE,
    VA_POS_UNIT_MILLISECONDS
}
