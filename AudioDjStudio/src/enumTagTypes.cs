/*
 * Names eight tag types, numbered 0 for ID3V1 to 7 for APE.
 */
namespace AudioDjStudio;

public enum enumTagTypes
{
    TAGTYPE_ID3V1,
    TAGTYPE_ID3V2,
    TAGTYPE_ICY,
    TAGTYPE_METADATA,
    TAGTYPE_OGG,
    TAGTYPE_WMA,
    TAGTYPE_MP4,
    TAGTYPE_APE
}
