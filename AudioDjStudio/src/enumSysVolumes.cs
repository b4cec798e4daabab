/*
 * Names the system volumes: master, wave and microphone, numbered 0 to 2.
 */
namespace AudioDjStudio;

internal enum enumSysVolumes
{
    SYS_MASTER_VOLUME,
    SYS_WAVE_VOLUME,
    SYS_MICROPHONE_VOLUME
}
