/*
 * Names waveform line dash styles, numbered 0 for solid to 4.
 */
namespace AudioDjStudio;

public enum enumWaveformLineDashStyles
{
    LINE_DASH_STYLE_SOLID,
    LINE_DASH_STYLE_DASH,
    LINE_DASH_STYLE_DOT,
    LINE_DASH_STYLE_DASH_DOT,
    LINE_DASH_STYLE_DASH_DOT_DOT
}
