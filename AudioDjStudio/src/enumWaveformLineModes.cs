namespace AudioDjStudio;

/// <summary>
/// Names waveform line modes: dotted 0, dashed 1, solid 2.
/// </summary>
public enum enumWaveformLineModes
{
    LINE_MODE_DOTTED,
    LINE_MODE_DASHED,
    LINE_MODE_SOLID
}
