/*
 * Names three text alignments: left 0, center 1, right 2.
 */
namespace AudioDjStudio;

public enum enumTextAlignment
{
    TEXT_ALIGN_LEFT,
    TEXT_ALIGN_CENTER,
    TEXT_ALIGN_RIGHT
}
