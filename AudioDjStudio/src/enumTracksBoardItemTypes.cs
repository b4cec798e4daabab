/*
 * Names tracks board item types, numbered 0 to 3, including vertical lines.
 */
namespace AudioDjStudio;

public enum enumTracksBoardItemTypes
{
    TRACKSBOARD_ITEM_TYPE_SOUNDFILE,
    TRACKSBOARD_ITEM_TYPE_SOUNDFILE_RAW,
    TRACKSBOARD_ITEM_TYPE_TEXT_TO_SPEECH,
    TRACKSBOARD_ITEM_VERTICAL_LINE
}
