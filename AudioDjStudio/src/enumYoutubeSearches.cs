/*
 * Names YouTube search kinds numbered 0 to 3.
 */
namespace AudioDjStudio;

public enum enumYoutubeSearches
{
    YOUTUBE_SEARCH_VIDEOS,
    YOUTUBE_SEARCH_VIDEO_BY_ID,
    YOUTUBE_SEARCH_CHANNELS,
    YOUTUBE_SEARCH_CHANNEL_ITEMS
}
