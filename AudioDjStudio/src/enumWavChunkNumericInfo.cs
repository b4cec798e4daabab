/*
 * Names numeric items of WAV cart and bext chunks, numbered 0 to 11; cart items take 0 to 8, with
 * the eight PostTimer values at 1 to 8.
 */
namespace AudioDjStudio;

public enum enumWavChunkNumericInfo
{
    WAV_CHUNK_CART_NUM_LevelReference,
    WAV_CHUNK_CART_NUM_PostTimer_Value_0,
    WAV_CHUNK_CART_NUM_PostTimer_Value_1,
    WAV_CHUNK_CART_NUM_PostTimer_Value_2,
    WAV_CHUNK_CART_NUM_PostTimer_Value_3,
    WAV_CHUNK_CART_NUM_PostTimer_Value_4,
    WAV_CHUNK_CART_NUM_PostTimer_Value_5,
    WAV_CHUNK_CART_NUM_PostTimer_Value_6,
    WAV_CHUNK_CART_NUM_PostTimer_Value_7,
    /// <summary>
    /// Bext numeric items start here at 9, with the time reference split into low and high parts.
    /// </summary>
    WAV_CHUNK_BEXT_NUM_TimeReferenceLow,
    WAV_CHUNK_BEXT_NUM_TimeReferenceHigh,
    WAV_CHUNK_BEXT_NUM_Version
}
