/*
 * Names the 31 text items of WAV cart and bext chunks, numbered 0 to 30; cart items run from
 * Version at 0 to TagText at 24.
 */
namespace AudioDjStudio;

public enum enumWavChunkStringInfo
{
    WAV_CHUNK_CART_STR_Version,
    WAV_CHUNK_CART_STR_Title,
    WAV_CHUNK_CART_STR_Artist,
    WAV_CHUNK_CART_STR_CutID,
    WAV_CHUNK_CART_STR_ClientID,
    WAV_CHUNK_CART_STR_Category,
    WAV_CHUNK_CART_STR_Classification,
    WAV_CHUNK_CART_STR_OutCue,
    WAV_CHUNK_CART_STR_StartDate,
    WAV_CHUNK_CART_STR_StartTime,
    WAV_CHUNK_CART_STR_EndDate,
    WAV_CHUNK_CART_STR_EndTime,
    WAV_CHUNK_CART_STR_ProducerAppID,
    WAV_CHUNK_CART_STR_ProducerAppVersion,
    WAV_CHUNK_CART_STR_UserDef,
    /// <summary>
    /// The eight PostTimer fourcc strings take 15 to 22, with the same suffixes 0 to 7 as the
    /// numeric PostTimer value items in the numeric chunk enum.
    /// </summary>
    WAV_CHUNK_CART_STR_PostTimer_Fourcc_0,
    WAV_CHUNK_CART_STR_PostTimer_Fourcc_1,
    WAV_CHUNK_CART_STR_PostTimer_Fourcc_2,
    WAV_CHUNK_CART_STR_PostTimer_Fourcc_3,
    WAV_CHUNK_CART_STR_PostTimer_Fourcc_4,
    WAV_CHUNK_CART_STR_PostTimer_Fourcc_5,
    WAV_CHUNK_CART_STR_PostTimer_Fourcc_6,
    WAV_CHUNK_CART_STR_PostTimer_Fourcc_7,
    WAV_CHUNK_CART_STR_URL,
    WAV_CHUNK_CART_STR_TagText,
    /// <summary>
    /// Bext text items start here at 25 and run to CodHistory at 30.
    /// </summary>
    WAV_CHUNK_BEXT_STR_Description,
    WAV_CHUNK_BEXT_STR_Originator,
    WAV_CHUNK_BEXT_STR_OriginatorReference,
    WAV_CHUNK_BEXT_STR_OriginationDate,
    WAV_CHUNK_BEXT_STR_OriginationTime,
    WAV_CHUNK_BEXT_STR_CodHistory
}
