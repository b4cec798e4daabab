/*
 * Names ID3 version choices numbered 0 to 5, where TAGVER_NONE is 0.
 */
namespace AudioDjStudio;

public enum enumTagId3Versions
{
    TAGVER_NONE,
    TAGVER_1,
    TAGVER_11,
    TAGVER_2,
    TAGVER_1_2,
    TAGVER_11_2
}
