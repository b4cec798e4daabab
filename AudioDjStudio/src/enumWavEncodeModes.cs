/*
 * Names WAV encode modes 0 to 10, where IMA ADPCM is 7 and GSM 6.10 is 9, unlike the W64 enum.
 */
namespace AudioDjStudio;

public enum enumWavEncodeModes
{
    WAV_ENCODE_PCM_U8,
    WAV_ENCODE_PCM_S16,
    WAV_ENCODE_PCM_S24,
    WAV_ENCODE_PCM_S32,
    WAV_ENCODE_FLOAT32,
    WAV_ENCODE_G711_ULAW,
    WAV_ENCODE_G711_ALAW,
    WAV_ENCODE_IMA_ADPCM,
    WAV_ENCODE_MS_ADPCM,
    WAV_ENCODE_GSM_610,
    WAV_ENCODE_G721_ADPCM_32
}
