/*
 * Names WMA encode modes 0 to 5, where some members share a value: WMA_ENCODE_CBR and CBR_STD_16
 * are both 1, and WMA_ENCODE_PROFILE and PROFILE_STD are both 2.
 */
using System.ComponentModel;

namespace AudioDjStudio;

public enum enumWmaEncodeModes
{
    WMA_ENCODE_VBR_QUALITY,
    /// <summary>
    /// EditorBrowsable Never hides this alias from code completion while keeping it usable.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    WMA_ENCODE_CBR,
    WMA_ENCODE_CBR_STD_16 = 1,
    [EditorBrowsable(EditorBrowsableState.Never)]
    WMA_ENCODE_PROFILE,
    WMA_ENCODE_PROFILE_STD = 2,
    WMA_ENCODE_CBR_PRO_16 = 3,
    WMA_ENCODE_CBR_PRO_24,
    WMA_ENCODE_PROFILE_PRO
}
