/*
 * Names W64 encode modes 0 to 8, where GSM 6.10 is 7 and IMA ADPCM is 8, not the WAV enum's order.
 */
namespace AudioDjStudio;

public enum enumW64EncodeModes
{
    W64_ENCODE_PCM_U8,
    W64_ENCODE_PCM_S16,
    W64_ENCODE_PCM_S24,
    W64_ENCODE_PCM_S32,
    W64_ENCODE_FLOAT32,
    W64_ENCODE_G711_ULAW,
    W64_ENCODE_G711_ALAW,
    W64_ENCODE_GSM_610,
    W64_ENCODE_IMA_ADPCM
}
