/*
 * Names zip encryption types, numbered 0 for none to 4 for AES 256.
 */
namespace AudioDjStudio;

public enum enumZipEncryptionTypes
{
    ZIP_ENCRYPT_NONE,
    ZIP_ENCRYPT_PWD_20,
    ZIP_ENCRYPT_AES_128,
    ZIP_ENCRYPT_AES_192,
    ZIP_ENCRYPT_AES_256
}
