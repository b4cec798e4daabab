/*
 * Names six channel item search fields, 0 to 5, without the channel id, description, view count or
 * publish date of the video search fields.
 */
namespace AudioDjStudio;

public enum enumYoutubeChannelItemsSearchInfo
{
    YOUTUBE_SEARCH_CHAN_ITEM_INFO_ID,
    YOUTUBE_SEARCH_CHAN_ITEM_INFO_URL,
    YOUTUBE_SEARCH_CHAN_ITEM_INFO_TITLE,
    YOUTUBE_SEARCH_CHAN_ITEM_INFO_AUTHOR,
    YOUTUBE_SEARCH_CHAN_ITEM_INFO_THUMBNAIL_URL,
    YOUTUBE_SEARCH_CHAN_ITEM_INFO_DURATION
}
