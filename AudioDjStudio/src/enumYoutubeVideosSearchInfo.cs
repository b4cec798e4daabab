/*
 * Names ten video search result fields, numbered 0 for the id to 9 for the publish date, in a
 * different order than the channel item fields.
 */
namespace AudioDjStudio;

public enum enumYoutubeVideosSearchInfo
{
    YOUTUBE_SEARCH_INFO_ID,
    YOUTUBE_SEARCH_INFO_URL,
    YOUTUBE_SEARCH_INFO_TITLE,
    YOUTUBE_SEARCH_INFO_AUTHOR,
    YOUTUBE_SEARCH_INFO_CHANNEL_ID,
    YOUTUBE_SEARCH_INFO_THUMBNAIL_URL,
    YOUTUBE_SEARCH_INFO_DESCRIPTION,
    YOUTUBE_SEARCH_INFO_DURATION,
    YOUTUBE_SEARCH_INFO_VIEW_COUNT,
    YOUTUBE_SEARCH_INFO_PUBLISH_DATE
}
