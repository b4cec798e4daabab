/*
 * Names WASAPI device types: render 0, capture 1, loopback 2.
 */
namespace AudioDjStudio;

public enum enumWasapiDeviceTypes
{
    WASAPI_DEVICE_TYPE_RENDER,
    WASAPI_DEVICE_TYPE_CAPTURE,
    WASAPI_DEVICE_TYPE_LOOPBACK
}
