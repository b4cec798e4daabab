/*
 * Names YouTube stream types: muxed 0, video only 1, audio only 2.
 */
namespace AudioDjStudio;

public enum enumYoutubeStreamType
{
    YOUTUBE_STREAM_TYPE_MUXED,
    YOUTUBE_STREAM_TYPE_VIDEO_ONLY,
    YOUTUBE_STREAM_TYPE_AUDIO_ONLY
}
