namespace AudioDjStudio;

/// <summary>
/// Marks which tag kinds are present, each member being one distinct bit, so values combine with
/// OR, for example ID3V1 plus ID3V2 gives 0x3, while TAG_FLAG_NONE is 0.
/// </summary>
public enum enumTagAvailable
{
    TAG_FLAG_NONE = 0x0,
    TAG_FLAG_ID3V1 = 0x1,
    TAG_FLAG_ID3V2 = 0x2,
    TAG_FLAG_LYRICS3 = 0x4,
    TAG_FLAG_OGG = 0x8,
    TAG_FLAG_WMA = 0x10,
    TAG_FLAG_MP4 = 0x20,
    TAG_FLAG_APE = 0x40,
    TAG_FLAG_WAV_CART = 0x80,
    TAG_FLAG_FLAC = 0x100,
    TAG_FLAG_WAV_BEXT = 0x200,
    TAG_FLAG_WAV_LIST_INFO = 0x400
}
