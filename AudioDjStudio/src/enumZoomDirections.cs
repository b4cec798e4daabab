/*
 * Names zoom directions for internal use: in is 0 and out is 1.
 */
namespace AudioDjStudio;

internal enum enumZoomDirections
{
    ZOOM_DIR_IN,
    ZOOM_DIR_OUT
}
