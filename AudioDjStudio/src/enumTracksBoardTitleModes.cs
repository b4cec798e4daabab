/*
 * Names where a tracks board title goes: hidden, top or bottom.
 */
namespace AudioDjStudio;

public enum enumTracksBoardTitleModes
{
    TRACKSBOARD_TITLE_HIDDEN,
    TRACKSBOARD_TITLE_TOP,
    TRACKSBOARD_TITLE_BOTTOM
}
