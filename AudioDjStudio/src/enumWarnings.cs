/*
 * Names warning codes numbered from 1 to 3, so no member is 0.
 */
namespace AudioDjStudio;

internal enum enumWarnings
{
    WARNING_TRIGGER_REMOVED = 1,
    WARNING_INVALID_DEVICE,
    WARN_SWITCHED_TO_OUTPUT_FILE
}
