using System.Runtime.InteropServices;


namespace JalteBex
{
    #region Descriptors filled by the engine

    // The descriptors in this region are classes, not structs: the engine's Get* calls take them
    // by value and fill them, which only a reference type can receive. Their fields are all
    // blittable, so the marshaller pins the object and the engine writes straight into it.

    /// <summary>
    /// VU meter settings of one player; colors are packed RGB integers, -1 for no color.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal class VU_PARAMS_DESC
    {
        public int colorBackground;
        public int colorPeaks;
        public int colorBands;
        public short nBandType;
        public short bHasPeaks;
        public short nZoomPerc;
    }

    /// <summary>
    /// Spectrum settings of one player; colors are packed RGB integers, -1 for no color.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal class SPECTR_PARAMS_DESC
    {
        public int colorBackground;
        public int colorPeaks;
        public int colorBands;
        public short nBandsWidth;
        public short bHasPeaks;
        public short nZoomPerc;
    }

    /// <summary>
    /// Oscilloscope settings of one player; colors are packed RGB integers, -1 for no color.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal class OSCILL_PARAMS_DESC
    {
        public int colorBackground;
        public int colorLine;
        public short nLineWidth;
        public short nType;
        public short nZoomPerc;
    }

    /// <summary>
    /// Waveform settings of one player; bUseHalfColor is 1 or 0.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal class WAVEFORM_DISPLAY_DESC
    {
        public int colorBackground;
        public int colorLine;
        public short nResolution;
        public short nUpdateResolution;
        public short nZoomPerc;
        public int bUseHalfColor;
    }

    /// <summary>
    /// Fader display settings, addressed by fader index.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal class FADER_DISPLAY_DESC
    {
        public int colorBackground;
        public int colorSongFadingOut;
        public int colorSongFadingIn;
        public int colorLineMixPoint;
        public int colorLineSongEnd;
        public short nWidthSongLines;
        public short nWidthReferenceLines;
    }

    /// <summary>
    /// Fader settings; times are in milliseconds and the two flags are 1 or 0. The FaderSettings
    /// property stores the marshalled bytes of this class in Base64, so a change to its fields
    /// makes settings saved before unreadable.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal class FADER_DESC
    {
        public byte bFadeInEnabled;
        public byte bFadeOutEnabled;
        public int nFadeStartFromEnd;
        public int nFadeOutLength;
        public int nFadeInLength;
        public int nFadeInSeekPos;
        public int nFadeInDelayFromMixStart;
        public int nFadeOutDelayFromMixStart;
        public short nFadeOutMode;
    }

    /// <summary>
    /// EAX effect of one output device; nOutputIndex is set by the caller before each call.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal class EAX_PARAMS_DESC
    {
        public short nOutputIndex;
        public int nEffect;
        public float fReverbVolume;
        public float fReverbDecayTime;
        public float fReverbDecayHFRatio;
    }

    /// <summary>
    /// Mouse action on a waveform scroller or a tracks board.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal class MOUSE_ACTION_DESC_2
    {
        public int nAction;
        public uint nFlags;
        public int xPos;
        public int yPos;
        public int nPressPosInPix;
        public int nPressPosInMs;
    }

    /// <summary>
    /// Click on a graphic item of a tracks board; nAction holds the mouse button.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal class MOUSE_ACTION_DESC_3
    {
        public int nAction;
        public short nUniqueIdGraphItem;
        public int nPressPosInMs;
    }

    #endregion

    #region Structures passed by reference

    // The native twins of the public parameter structs: each one is copied field by field from
    // or to its public counterpart and passed by ref, so the engine can read and write it. Flags
    // are 1 or 0 and colors are packed RGB integers.

    [StructLayout(LayoutKind.Sequential)]
    internal struct EffectsChorus_DLL
    {
        public float WetDryMix;
        public float Depth;
        public float Feedback;
        public float Frequency;
        public float Waveform;
        public float Delay;
        public float Phase;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct EffectsCompressor_DLL
    {
        public float Gain;
        public float Attack;
        public float Release;
        public float Threshold;
        public float Ratio;
        public float Predelay;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct EffectsDistortion_DLL
    {
        public float Gain;
        public float Edge;
        public float PostEqCenterFrequency;
        public float PostEqBandwidth;
        public float PreLowpassCutoff;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct EffectsEcho_DLL
    {
        public float WetDryMix;
        public float Feedback;
        public float LeftDelay;
        public float RightDelay;
        public float PanDelay;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct EffectsFlanger_DLL
    {
        public float WetDryMix;
        public float Depth;
        public float Feedback;
        public float Frequency;
        public float Waveform;
        public float Delay;
        public float Phase;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct EffectsGargle_DLL
    {
        public float RateHz;
        public float WaveShape;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct EffectsParamEq_DLL
    {
        public float Center;
        public float Bandwidth;
        public float Gain;
    }

    /// <summary>
    /// RoomHF and HFReference are RoomHf and HfReference on the public type.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct EffectsInteractive3DLevel2Reverb_DLL
    {
        public float Room;
        public float RoomHF;
        public float RoomRolloffFactor;
        public float DecayTime;
        public float DecayHfRatio;
        public float Reflections;
        public float ReflectionsDelay;
        public float Reverb;
        public float ReverbDelay;
        public float Diffusion;
        public float Density;
        public float HFReference;
    }

    /// <summary>
    /// HighFreqRTRatio is HighFrequencyRtRatio on the public type.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct EffectsWavesReverb_DLL
    {
        public float InGain;
        public float ReverbMix;
        public float ReverbTime;
        public float HighFreqRTRatio;
    }

    /// <summary>
    /// LOGFONT without its face name, which the callers pass or receive separately.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct ADJ_LOGFONT_DLL
    {
        public int lfHeight;
        public int lfWidth;
        public int lfEscapement;
        public int lfOrientation;
        public int lfWeight;
        public byte lfItalic;
        public byte lfUnderline;
        public byte lfStrikeOut;
        public byte lfCharSet;
        public byte lfOutPrecision;
        public byte lfClipPrecision;
        public byte lfQuality;
        public byte lfPitchAndFamily;
    }

    /// <summary>
    /// colorBackground and colorBorder are -1 for no color.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct CURVE_DESIGNER_SETTINGS_DLL
    {
        public int bAppearance3d;
        public int bFadeIn;
        public int colorCurveLine;
        public int colorBackground;
        public int colorHandles;
        public int colorHandlesBorder;
        public int colorHandleLines;
        public int colorBorder;
        public short nCurveLineWidth;
        public int bHandleLinesVisible;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct GRAPHIC_BAR_SETTINGS_DLL
    {
        public int nOrientation;
        public short bAppearance3d;
        public short bSmoothing;
        public short bAutomaticDrop;
        public int colorStart;
        public int colorEnd;
        public int colorBackground;
        public int nShape;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct MIDI_KEYBOARD_SETTINGS_DLL
    {
        public int colorBackground;
        public int colorWhiteKeys;
        public int colorBlackKeys;
        public int colorWhiteKeysBorders;
        public int colorBlackKeysBorders;
        public int colorWhiteKeysPressed;
        public int colorBlackKeysPressed;
        public int colorWhiteKeysPressedBorders;
        public int colorBlackKeysPressedBorders;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct SPECTR_ENH_GENERAL_SETTINGS_DLL
    {
        public short bAppearance3d;
        public int nResolution;
        public int nGraphType;
        public int nFFTWindowType;
        public short bFreqGridVisible;
        public short bDbGridVisible;
        public short bSubGridVisible;
        public short bBackBitmapVisible;
        public short bBackBitmapStretch;
        public int colorBackground;
        public int colorFreqGrid;
        public int colorDbGrid;
        public int colorSubGrid;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct SPECTR_ENH_RULERS_SETTINGS_DLL
    {
        public short bLinearScale;
        public short bScaleTopVisible;
        public short bScaleBottomVisible;
        public short bScaleLeftVisible;
        public short bScaleRightVisible;
        public int colorBackground;
        public int colorTicks;
        public int colorText;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct SPECTR_ENH_WAVE_SETTINGS_DLL
    {
        public short nAreaTransparency;
        public short bClearSpectralViewOnEnd;
        public int colorLineTopLeftChan;
        public int colorLineTopRightChan;
        public int colorLineCoveredLeftChan;
        public int colorLineCoveredRightChan;
        public int colorAreaLeftChan;
        public int colorAreaRightChan;
        public int colorAreaCoveredLeftChan;
        public int colorAreaCoveredRightChan;
        public int colorVertLineSpectralView;
    }

    /// <summary>
    /// State of a silence detection event: nStatus is 1 while silent.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct SILENT_EVENT_DESC_DLL
    {
        public int nStatus;
        public int nPositionInMs;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct VstEffectInfo_DLL
    {
        public int nRegisteredUniqueID;
        public int nVersion;
        public int nVstVersion;
        public int nVstMaxSupportedVersion;
        public int nInputChannels;
        public int nOutputChannels;
        public int nInitialDelay;
        public int ptrUnderlyingAEffect;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct VstEditorInfo_DLL
    {
        public int bIsEditorAvailable;
        public int bIsEditorVisible;
        public short nEditorLeft;
        public short nEditorTop;
        public short nEditorWidth;
        public short nEditorHeight;
    }

    /// <summary>
    /// Vertical line of a tracks board; no field of it is read or written in these files.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct WANALYZER_VERTICAL_LINE_DLL
    {
    }

    #endregion

    #region Effect parameters passed as a block of unmanaged memory

    // Each of these is copied with Marshal.StructureToPtr into memory that FxEffectApply reads;
    // the effect id passed with it tells the engine which of them it is.

    [StructLayout(LayoutKind.Sequential)]
    internal struct BASS_BFX_CHORUS_DLL
    {
        public float fDryMix;
        public float fWetMix;
        public float fFeedback;
        public float fMinSweep;
        public float fMaxSweep;
        public float fRate;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct BASS_BFX_COMPRESSOR2_DLL
    {
        public float fGain;
        public float fThreshold;
        public float fRatio;
        public float fAttack;
        public float fRelease;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct BASS_BFX_DISTORTION_DLL
    {
        public float fDrive;
        public float fDryMix;
        public float fWetMix;
        public float fFeedback;
        public float fVolume;
    }

    /// <summary>
    /// bStereo is 1 or 0.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct BASS_BFX_ECHO4_DLL
    {
        public float fDryMix;
        public float fWetMix;
        public float fFeedback;
        public float fDelay;
        public int bStereo;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct BASS_BFX_FREEVERB_DLL
    {
        public float fDryMix;
        public float fWetMix;
        public float fRoomSize;
        public float fDamp;
        public float fWidth;
        public int lMode;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct BASS_BFX_AUTOWAH_DLL
    {
        public float fDryMix;
        public float fWetMix;
        public float fFeedback;
        public float fRate;
        public float fRange;
        public float fFreq;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct BASS_BFX_PHASER_DLL
    {
        public float fDryMix;
        public float fWetMix;
        public float fFeedback;
        public float fRate;
        public float fRange;
        public float fFreq;
    }

    #endregion

    #region Structures passed by value to Set* calls

    /// <summary>
    /// Encoder settings sent to a player before an export; the flags are 1 or 0. The custom
    /// strings are marshalled as UTF-16 like the rest of the engine's text.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    internal struct EDITOR_ENCODING_DESC
    {
        public short nEncodeFormat;
        public short nEncodeWmaMode;
        public int nEncodeWmaVBRQuality;
        public int nEncodeWmaCBR;
        public short nEncodeOggMode;
        public float fEncodeOggQuality;
        public int nEncodeOggBitrate;
        public int nEncodeOggResampleFreq;
        public int bEncodeOggDownmix;
        public short nEncodeMp3Mode;
        public short nEncodeMp3Presets;
        public int nEncodeMp3ABR;
        public int nEncodeMp3CBR;
        public int bEncodeMp3Downmix;
        public string strEncodeOggCustomString;
        public string strEncodeMp3CustomString;
        public short nEncodeAacMode;
        public float fEncodeAacQuality;
        public int bEncodeAacWrapMp4;
        public string strEncodeAacCustomString;
        public int nEncodeWmaProfile;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    internal struct EDITOR_ENCODING_OPUS_DESC
    {
        public short nEncodeOpusMode;
        public int nEncodeOpusBitrate;
        public short nEncodeOpusDownmixMode;
        public string strEncodeOpusCustomString;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    internal struct EDITOR_ENCODING_AACP_DESC
    {
        public short nEncodeMode;
        public int nEncodeBitrate;
        public string strEncodeCustomString;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ENCODING_MODES_DESC
    {
        public short nWavMode;
        public short nW64Mode;
        public short nFLACMode;
    }

    /// <summary>
    /// The WAVEFORMATEX header of a PCM buffer, copied field by field from the public
    /// WAVEFORMATEX.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct WAVEFORMATEX_DLL
    {
        public short wFormatTag;
        public short nChannels;
        public int nSamplesPerSec;
        public int nAvgBytesPerSec;
        public short nBlockAlign;
        public short wBitsPerSample;
        public short cbSize;
    }

    #endregion

    /// <summary>
    /// Numeric and text information items of an analysed file, passed as short to
    /// GetFileNumericInfo and GetFileStringInfoDotNet. Each item takes the number of its
    /// counterpart in AudioDjStudio.enumInfoTypes, which the engine identifies the items by.
    /// </summary>
    internal enum FileInfo
    {
        pfiChannels = (int)AudioDjStudio.enumInfoTypes.INFO_Channels,
        pfiSampleRate = (int)AudioDjStudio.enumInfoTypes.INFO_Frequency,
        pfiVersion = (int)AudioDjStudio.enumInfoTypes.INFO_MP3_StreamTypeLevel,
        pfiLayer = (int)AudioDjStudio.enumInfoTypes.INFO_MP3_StreamTypeLayer,
        pfiBitRateNominal = (int)AudioDjStudio.enumInfoTypes.INFO_MP3_StreamTypeBitRate,
        pfiMode = (int)AudioDjStudio.enumInfoTypes.INFO_MP3_StreamTypeMode,
        pfiMP3Frames = (int)AudioDjStudio.enumInfoTypes.INFO_MP3_Frames,
        pfiTagID3Version = (int)AudioDjStudio.enumInfoTypes.INFO_MP3_TagVersion,
        pfiMp3Tag1Title = (int)AudioDjStudio.enumInfoTypes.INFO_MP3_Tag1Title,
        pfiMp3Tag1Artist = (int)AudioDjStudio.enumInfoTypes.INFO_MP3_Tag1Artist,
        pfiMp3Tag1Album = (int)AudioDjStudio.enumInfoTypes.INFO_MP3_Tag1Album,
        pfiMp3Tag1Year = (int)AudioDjStudio.enumInfoTypes.INFO_MP3_Tag1Year,
        pfiMp3Tag1Comment = (int)AudioDjStudio.enumInfoTypes.INFO_MP3_Tag1Comment,
        pfiMp3Tag1Track = (int)AudioDjStudio.enumInfoTypes.INFO_MP3_Tag1Track,
        pfiMp3Tag1GenreId = (int)AudioDjStudio.enumInfoTypes.INFO_MP3_Tag1GenreCode,
        pfiMp3Tag1Genre = (int)AudioDjStudio.enumInfoTypes.INFO_MP3_Tag1GenreString,
        pfiWavTag = (int)AudioDjStudio.enumInfoTypes.INFO_WAV_FormatTag,
        pfiWavListInfo = (int)AudioDjStudio.enumInfoTypes.INFO_WAV_FormatTagString,
        pfiBytesPerSec = (int)AudioDjStudio.enumInfoTypes.INFO_WAV_BytesPerSec,
        pfiBlockAlign = (int)AudioDjStudio.enumInfoTypes.INFO_WAV_BlockAlign,
        pfiBitsPerSample = (int)AudioDjStudio.enumInfoTypes.INFO_WAV_BitsPerSample,
        pfiWMACodecString = (int)AudioDjStudio.enumInfoTypes.INFO_WMA_Codec
    }
}
