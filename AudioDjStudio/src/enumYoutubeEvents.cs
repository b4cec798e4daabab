/*
 * Names YouTube events, with search done as its only member, 0.
 */
namespace AudioDjStudio;

public enum enumYoutubeEvents
{
    EV_YOUTUBE_SEARCH_DONE
}
