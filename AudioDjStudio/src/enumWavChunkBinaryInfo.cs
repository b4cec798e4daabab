/*
 * Names binary items of WAV cart and bext chunks, numbered 0 to 2.
 */
namespace AudioDjStudio;

public enum enumWavChunkBinaryInfo
{
    WAV_CHUNK_CART_BIN_Reserved,
    WAV_CHUNK_BEXT_BIN_UMID_0,
    WAV_CHUNK_BEXT_BIN_Reserved
}
