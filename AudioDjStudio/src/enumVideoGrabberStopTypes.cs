/*
 * Names how a video grabber stops: by position or frame count.
 */
namespace AudioDjStudio;

public enum enumVideoGrabberStopTypes
{
    VIDEOGRABBER_STOP_POSITION,
    VIDEOGRABBER_STOP_FRAMES_NUM
}
