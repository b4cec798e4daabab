/*
 * Names tracker cursor modes: arrows 0, hands 1, custom 2.
 */
namespace AudioDjStudio;

public enum enumTrackerCursorModes
{
    TRACKER_CURSOR_MODE_ARROWS,
    TRACKER_CURSOR_MODE_HANDS,
    TRACKER_CURSOR_MODE_CUSTOM
}
