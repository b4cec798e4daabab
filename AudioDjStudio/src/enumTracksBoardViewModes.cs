/*
 * Names two tracks board view modes: waveform 0, waveform ABS 1.
 */
namespace AudioDjStudio;

public enum enumTracksBoardViewModes
{
    TRACKSBOARD_VIEW_MODE_WAVEFORM,
    TRACKSBOARD_VIEW_MODE_WAVEFORM_ABS
}
