/*
 * Marshalling shapes for the audio library: settings records for its drawn controls (curve
 * designer, graphic bar, MIDI keyboard, enhanced spectrum, tracks board, waveform scrollers and
 * analyzer lines), sound-format and tag records, jack and VST descriptions, and the delegate
 * signatures for its event, DSP and MIDI callbacks. Every struct uses LayoutKind.Sequential, so
 * the marshaller places fields in declaration order and each field's position and type is part of
 * the binary layout. The event delegates take one of the event enums as their first argument,
 * followed by generic integer data and, for some, a raw buffer pointer with a length.
 */
using System;
using System.Runtime.InteropServices;

namespace AudioDjStudio
{
    /// <summary>
    /// Five 4-byte ints occupy offsets 0–19 and the eight Byte fields 20–27, a 28-byte block with
    /// no padding. Keeping the italic, underline and strike-out flags as Byte holds them to one
    /// byte each; as bool they would marshal to four bytes each and shift every later field.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct ADJ_LOGFONT
    {
         public int lfHeight;
		 public int lfWidth;
		 public int lfEscapement;
		 public int lfOrientation;
		 public int lfWeight;    
		 public Byte lfItalic;
		 public Byte lfUnderline;
		 public Byte lfStrikeOut;
		 public Byte lfCharSet;
		 public Byte lfOutPrecision;
		 public Byte lfClipPrecision; 
		 public Byte lfQuality;
		 public Byte lfPitchAndFamily;
    }

    /// <summary>
    /// The bool fields have no MarshalAs, so default struct marshalling turns each into a 4-byte
    /// Win32 BOOL, while nCurveLineWidth, a short, takes 2 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
	public struct CURVE_DESIGNER_SETTINGS
	{
		public bool bAppearance3d;                                       
		public bool bFadeIn;                                             
		public System.Drawing.Color colorCurveLine;                      
		public System.Drawing.Color colorBackground;                     
		public System.Drawing.Color colorHandles;                        
		public System.Drawing.Color colorHandlesBorder;                  
		public System.Drawing.Color colorHandleLines;                    
		public System.Drawing.Color colorBorder;                         
		public short nCurveLineWidth;                                    					
		public bool bHandleLinesVisible;                                 
	};												 

    /// <summary>
    /// The four coordinates arrive as shorts, limited to -32768..32767, while the designer
    /// identifier is a full int.
    /// </summary>
    public delegate void CallbackCurveDesignerPointsChange(int nDesignerUniqueId, short nLeftX, short nLeftY, short nRightX, short nRightY);
    /// <summary>
    /// It carries no arguments, so a handler has to query whatever changed on its own.
    /// </summary>
    public delegate void CallbackDeviceChange();
    public delegate void CallbackDisplayConfigChanged();
    /// <summary>
    /// One signature serves every enumCastingEvents member, so the two int data values and the
    /// buffer mean whatever the event in nEvent gives them. The buffer comes as an IntPtr plus a
    /// length rather than a string, and turning it into text takes a Marshal call such as
    /// Marshal.PtrToStringUni inside the handler.
    /// </summary>
    public delegate void CallbackForCastingEvents(enumCastingEvents nEvent, int nCastingUniqueId, int nData1, int nData2, IntPtr pBufferUnicode, int nBufferLength);
    /// <summary>
    /// nCdDriveIndex selects the drive and three int data values follow. enumCdDrivesEvents runs
    /// 0–9, so a switch over those ten values covers every case.
    /// </summary>
    public delegate void CallbackForCdDrivesEvents(enumCdDrivesEvents nEvent, int nCdDriveIndex, int nData1, int nData2, int nData3);
    /// <summary>
    /// Unlike the casting and player callbacks, this one has no buffer pointer, only three int
    /// values read according to nEvent.
    /// </summary>
    public delegate void CallbackForCoreAudioEvents(enumCoreAudioEvents nEvent, int nData1, int nData2, int nData3);
    public delegate void CallbackForDownloaderEvents(enumDownloaderEvents nEvent, int nDllSessionUniqueId, int nParam1, int nParam2, int nParam3);
    /// <summary>
    /// Press and release share this one signature and are distinguished only by the bool arguments.
    /// The note is a short and the keyboard is identified by an IntPtr handle.
    /// </summary>
    public delegate void CallbackForMidiKeyboardEvents(IntPtr hWndKeyboard, short nNote, bool bPressed, bool bSimulated);
    /// <summary>
    /// The position is reported three ways at once, as milliseconds, ticks and percentage doubles,
    /// so a handler picks the unit it needs without converting. The player index is a short and the
    /// track an int.
    /// </summary>
    public delegate void CallbackForMidiMarkerEvents(enumMidiMarkerNotifications nMarkerType, short nPlayerIndex, int nTrack, double fPositionInMs, double fPositionInTicks, double fPositionInPercentage, IntPtr pBufferUnicode, int nBufferLength);
    /// <summary>
    /// The MIDI channel is a short kept apart from the two int parameters, and the position again
    /// comes in milliseconds, ticks and percentage.
    /// </summary>
    public delegate void CallbackForMidiStreamEvents(enumMidiStreamEvents nMidiEvent, short nPlayerIndex, int nMidiParam1, int nMidiParam2, short nMidiChannel, double fPositionInMs, double fPositionInTicks, double fPositionInPercentage);
    /// <summary>
    /// Alongside two ints it carries a float, fData3, and the same IntPtr-plus-length buffer pair
    /// as the casting callback, which has to be marshalled to text inside the handler.
    /// </summary>
    public delegate void CallbackForPlayersEvents(enumPlayerEvents nEvent, short nPlayerIndex, int nData1, int nData2, float fData3, IntPtr pBufferUnicode, int nBufferLength);
    public delegate void CallbackForSoundRecognizerEvents(enumSoundRecognizerEvents nEvent, int nUniqueId, int nParam1, int nParam2);
    /// <summary>
    /// The second argument is an enumErrorCodes value rather than an int, so each event carries its
    /// outcome in typed form next to two int data values and a buffer.
    /// </summary>
    public delegate void CallbackForYoutubeEvents(enumYoutubeEvents nEvent, enumErrorCodes nResult, int nData1, int nData2, IntPtr pBufferUnicode, int nBufferLength);
    public delegate void CallbackTracksboardControl(int nUniqueID, short nTrack);
    public delegate void CallbackTracksboardDropFile(int nUniqueID);
    /// <summary>
    /// Click and double-click share this shape and take the item identifier as a short, while the
    /// other tracks board callbacks use int, so a handler shared between them has to widen it. The
    /// press point is given as a time in milliseconds.
    /// </summary>
    public delegate void CallbackTracksboardItemClicked(enumMouseButtons nButton, short nUniqueID, int nPressPosInMs);
    public delegate void CallbackTracksboardItemDblClicked(enumMouseButtons nButton, short nUniqueID, int nPressPosInMs);
    public delegate void CallbackTracksboardItemMoved(int nUniqueId, int nPosInMs);
    public delegate void CallbackTracksboardItemSelected(int nUniqueId, int nVolumePoint);
    public delegate void CallbackTracksboardItemVolumeChanged(int nUniqueId, int nVolumePoint);
    public delegate void CallbackTracksboardLineMoved(int nUniqueID, int nPositionMs);
    public delegate void CallbackTracksboardLineReached(int nUniqueID, int nPositionMs);
    /// <summary>
    /// nFlags is a signed int here but a UInt32 in CallbackWaveformScrollerMouseNotif. The press
    /// point arrives both in pixels and in milliseconds, so neither needs converting.
    /// </summary>
    public delegate void CallbackTracksboardMouseNotif(enumMouseActions nAction, int nFlags, int xPos, int yPos, int nPressPosInPix, int nPressPosInMs);
    public delegate void CallbackTracksboardPaintDone(IntPtr hWnd);
    public delegate void CallbackTracksboardPlayHeadPos(bool bPlayHeadAvailable, int nPosInMs);
    public delegate void CallbackTracksboardRange(int nBeginPosInMs, int nEndPosInMs);
    /// <summary>
    /// Giving the visible width in both units lets a handler derive the scale: 60000 ms across 1200
    /// pixels is 50 ms per pixel.
    /// </summary>
    public delegate void CallbackTracksboardWidth(int nWidthInMs, int nWidthInPixels);
    /// <summary>
    /// The scroller's IntPtr handle comes first, so one handler can serve several scrollers and
    /// tell them apart.
    /// </summary>
    public delegate void CallbackWaveformScrollerManualScroll(IntPtr hWndWaveformScroller, int nNewPosInMs);
    public delegate void CallbackWaveformScrollerMouseNotif(IntPtr hWndWaveformScroller, enumMouseActions nAction, UInt32 nFlags, int xPos, int yPos, int nPressPosInPix, int nPressPosInMs);
    public delegate void CallbackZipOperationPerc();
    /// <summary>
    /// Samples arrive as an unmanaged pointer and a length, so reading or changing them in place
    /// takes Marshal.Copy or unsafe code. The signature does not fix whether the length counts
    /// bytes or samples.
    /// </summary>
    public delegate void DSPCallbackFunction(IntPtr bufferSamples, int bufferLength, int userData);
    /// <summary>
    /// It has the same pointer, length and int user-data shape as DSPCallbackFunction, used for
    /// MIDI data.
    /// </summary>
    public delegate void MidiCallbackFunction(IntPtr buffer, int nBufferLength, int userData);

    /// <summary>
    /// eConnTypeUnknown is 0, so a zero-filled KSJACK_DESCRIPTION reports an unknown connection
    /// type.
    /// </summary>
    public enum EPcxConnectionType
    {
        eConnTypeUnknown               = 0,
        eConnType3Point5mm             = 1,
        eConnTypeQuarter               = 2,
        eConnTypeAtapiInternal         = 3,
        eConnTypeRCA                   = 4,
        eConnTypeOptical               = 5,
        eConnTypeOtherDigital          = 6,
        eConnTypeOtherAnalog           = 7,
        eConnTypeMultichannelAnalogDIN = 8,
        eConnTypeXlrProfessional       = 9,
        eConnTypeRJ11Modem             = 10,
        eConnTypeCombination           = 11
    };

    /// <summary>
    /// eGenLocPrimaryBox at 0 is what a zero-filled description reports.
    /// </summary>
    public enum EPcxGenLocation
    {
        eGenLocPrimaryBox   = 0,
        eGenLocInternal     = 1,
        eGenLocSeparate     = 2,
        eGenLocOther        = 3
    };

    /// <summary>
    /// Values start at 1, so 0 has no name and a zero-filled KSJACK_DESCRIPTION holds a GeoLocation
    /// outside this list.
    /// </summary>
    public enum EPcxGeoLocation
    {
        eGeoLocRear             = 1,
        eGeoLocFront            = 2,
        eGeoLocLeft             = 3,
        eGeoLocRight            = 4,
        eGeoLocTop              = 5,
        eGeoLocBottom           = 6,
        eGeoLocRearPanel        = 7,
        eGeoLocRiser            = 8,
        eGeoLocInsideMobileLid  = 9,
        eGeoLocDrivebay         = 10,
        eGeoLocHDMI             = 11,
        eGeoLocOutsideMobileLid = 12,
        eGeoLocATAPI            = 13,
        eGeoLocReserved5        = 14,
        eGeoLocReserved6        = 15
    };

    /// <summary>
    /// The unknown case is 3, not 0, so a zero-filled field reads as ePortConnJack.
    /// </summary>
    public enum EPxcPortConnection
    {
        ePortConnJack                  = 0,
        ePortConnIntegratedDevice      = 1,
        ePortConnBothIntegratedAndJack = 2,
        ePortConnUnknown               = 3
    };

    /// <summary>
    /// nOrientation comes first and nShape last, with the three bools and three colors between
    /// them, so reading the struct by offset depends on that order.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
	public struct GRAPHIC_BAR_SETTINGS 
    {
		public enumGraphicBarOrientations nOrientation;                  
		public bool bAppearance3d;                                       
		public bool bSmoothing;                                          
		public bool bAutomaticDrop;                                      
		public System.Drawing.Color colorStart;                          
		public System.Drawing.Color colorEnd;                            
		public System.Drawing.Color colorBackground;                     
		public enumGraphicBarShapes nShape;                              
	};												 

    /// <summary>
    /// The four connection and location fields are int-backed enums declared above, 4 bytes each.
    /// IsConnected is a bool marshalled as a 4-byte BOOL, and ChannelMapping is a raw Int32.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
	public struct KSJACK_DESCRIPTION
	{
        public Int32 ChannelMapping;
        public System.Drawing.Color color;
        public EPcxConnectionType ConnectionType;            
        public EPcxGeoLocation GeoLocation;                  
        public EPcxGenLocation GenLocation;                  
        public EPxcPortConnection PortConnection;            
        public bool IsConnected;                             
    };

    /// <summary>
    /// It holds only colors, nine of them: a background, then white and black pairs for fills,
    /// borders, pressed fills and pressed borders.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
	public struct MIDI_KEYBOARD_SETTINGS
	{
		public System.Drawing.Color colorBackground;                     
		public System.Drawing.Color colorWhiteKeys;                      
		public System.Drawing.Color colorBlackKeys;                      
		public System.Drawing.Color colorWhiteKeysBorders;               
		public System.Drawing.Color colorBlackKeysBorders;               
		public System.Drawing.Color colorWhiteKeysPressed;               
		public System.Drawing.Color colorBlackKeysPressed;               
		public System.Drawing.Color colorWhiteKeysPressedBorders;        
		public System.Drawing.Color colorBlackKeysPressedBorders;        
	};												 

    /// <summary>
    /// nResolution is a plain int rather than enumAnalyzerResolutions, so any integer can be stored
    /// here without a cast.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
	public struct SPECTR_ENH_GENERAL_SETTINGS
	{
		public bool bAppearance3d;                                       
		public int nResolution;                                          
		public enumSpectrumEnhTypes nGraphType;                          
		public enumSpectrumEnhWindowTypes nFFTWindowType;                
		public bool bFreqGridVisible;                                    
		public bool bDbGridVisible;                                      
		public bool bSubGridVisible;                                     
		public bool bBackBitmapVisible;                                  
		public bool bBackBitmapStretch;                                  
		public System.Drawing.Color colorBackground;                     
		public System.Drawing.Color colorFreqGrid;                       
		public System.Drawing.Color colorDbGrid;                         
		public System.Drawing.Color colorSubGrid;                        
	};												 

    [StructLayout(LayoutKind.Sequential)]
	public struct SPECTR_ENH_RULERS_SETTINGS
	{
		public bool bLinearScale;                                        
		public bool bScaleTopVisible;                                    
		public bool bScaleBottomVisible;                                 
		public bool bScaleLeftVisible;                                   
		public bool bScaleRightVisible;                                  
		public System.Drawing.Color colorBackground;                     
		public System.Drawing.Color colorTicks;                          
		public System.Drawing.Color colorText;                           
	};												 

    /// <summary>
    /// nAreaTransparency is a short. The remaining fields are one bool and nine colors, split
    /// between left and right channels, their covered variants and the spectral view line.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
	public struct SPECTR_ENH_WAVE_SETTINGS
	{
		public short nAreaTransparency;                                  
		public bool bClearSpectralViewOnEnd;                             
		public System.Drawing.Color colorLineTopLeftChan;                
		public System.Drawing.Color colorLineTopRightChan;               
		public System.Drawing.Color colorLineCoveredLeftChan;            
		public System.Drawing.Color colorLineCoveredRightChan;           
		public System.Drawing.Color colorAreaLeftChan;                   
		public System.Drawing.Color colorAreaRightChan;                  
		public System.Drawing.Color colorAreaCoveredLeftChan;            
		public System.Drawing.Color colorAreaCoveredRightChan;           
		public System.Drawing.Color colorVertLineSpectralView;           
	};												 

    /// <summary>
    /// EditorBrowsableState.Never hides the struct from IntelliSense in referencing projects,
    /// though it is still public. Each ByValTStr field is an inline buffer of SizeConst characters
    /// including the terminator; with the default Ansi CharSet that is 35 bytes each, so at most 34
    /// characters survive marshalling and the nine strings take 315 bytes.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
	public struct SoundInfo
	{
        public UInt32 nChannels;
        public enumFileTypes nFileType;
        public UInt32 nFrequency;
        public UInt32 nMP3StreamTypeLevel;
        public UInt32 nMP3StreamTypeLayer;
        public UInt32 nMP3StreamTypeBitRate;
        public UInt32 nMP3StreamTypeMode;
        public UInt32 nMP3Frames;
        public enumTagId3Versions nMP3TagVersion;
        public UInt32 nWAVBytesPerSec;
        public UInt32 nWAVBlockAlign;
        public UInt32 nWAVBitsPerSample;
        public UInt32 nWAVFormatTag;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 35)] 
        public String strWAVTagString;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 35)] 
        public String strMP3Tag1Album;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 35)] 
        public String strMP3Tag1Title;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 35)] 
        public String strMP3Tag1Artist;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 35)] 
        public String strMP3Tag1Year;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 35)] 
        public String strMP3Tag1Comment;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 35)] 
        public String strMP3Tag1Track;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 35)] 
        public String strMP3Tag1GenreCode;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 35)] 
        public String strMP3Tag1GenreString;
    };

    /// <summary>
    /// It matches SoundInfo field for field up to strMP3Tag1GenreString, then strWMACodecString
    /// adds an inline buffer of 255 characters (254 plus terminator), so its leading fields line up
    /// with a SoundInfo. It carries no EditorBrowsable attribute, so it shows in IntelliSense.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct SoundInfo2
    {
        public UInt32 nChannels;
        public enumFileTypes nFileType;
        public UInt32 nFrequency;
        public UInt32 nMP3StreamTypeLevel;
        public UInt32 nMP3StreamTypeLayer;
        public UInt32 nMP3StreamTypeBitRate;
        public UInt32 nMP3StreamTypeMode;
        public UInt32 nMP3Frames;
        public enumTagId3Versions nMP3TagVersion;
        public UInt32 nWAVBytesPerSec;
        public UInt32 nWAVBlockAlign;
        public UInt32 nWAVBitsPerSample;
        public UInt32 nWAVFormatTag;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 35)]
        public String strWAVTagString;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 35)]
        public String strMP3Tag1Album;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 35)]
        public String strMP3Tag1Title;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 35)]
        public String strMP3Tag1Artist;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 35)]
        public String strMP3Tag1Year;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 35)]
        public String strMP3Tag1Comment;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 35)]
        public String strMP3Tag1Track;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 35)]
        public String strMP3Tag1GenreCode;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 35)]
        public String strMP3Tag1GenreString;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 255)]
        public String strWMACodecString;
    };

    /// <summary>
    /// The zoom factors are floats, line width and transparency factor are shorts, and the three
    /// bools marshal as 4-byte BOOLs.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
	public struct TRACKSBOARD_GENERAL_SETTINGS
	{
		public bool bAppearance3d;                                       
		public float fHorizontalZoomFactor;                              
		public float fVerticalZoomFactor;                                
		public short nPlayHeadLineWidth;                                 
		public enumWaveformLineDashStyles nPlayHeadLineDashStyle;        
		public System.Drawing.Color colorPlayHeadLine;                   
		public enumLineCaps nPlayHeadLineHighCap;                        
		public enumLineCaps nPlayHeadLineLowCap;                         
		public enumLineDashCaps nPlayHeadLineDashCap;                    
		public short nPlayHeadLineTranspFactor;                          
		public bool bItemAutoRefresh;                                    
		public bool bItemsMoveEnabled;                                   
	};												 

    [StructLayout(LayoutKind.Sequential)]
	public struct TRACKSBOARD_ITEM_SETTINGS
	{
		public System.Drawing.Color colorRect;                           
		public System.Drawing.Color colorRectBorder;                     
		public System.Drawing.Color colorRectSelected;                   
		public System.Drawing.Color colorRectSelectedBorder;             
		public bool bDisplayVolumePoints;                                
		public System.Drawing.Color colorVolumePointsLine;               
		public System.Drawing.Color colorVolumePoints;                   
		public System.Drawing.Color colorVolumePointsSelected;           
		public bool bAutoApplyVolumeAutomation;                          
		public bool bDisplayAmplitudeLine;                               
		public System.Drawing.Color colorAmplitudeLine;                  
		public System.Drawing.Color colorTrackerPosition;                
		public System.Drawing.Color colorTrackerVolumePointPos;          
		public enumTracksBoardTitleModes nShowTitleText;                 
		public System.Drawing.Color colorTitleText;                      
		public System.Drawing.Color colorTitleTextSel;                   
		public System.Drawing.Color colorTitleTextBackground;            
		public System.Drawing.Color colorTitleTextBackgroundSel;         
	};												 

    /// <summary>
    /// Ruler heights and width are shorts in pixels, while the tick spacing is a float, so
    /// fractional pixel spacing is kept.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
	public struct TRACKSBOARD_RULERS_SETTINGS
	{
		public enumVolumeScales nAmplitudeScale;                         
		public bool bVisibleLeft;                                        
		public bool bTicksLeft;                                          
		public bool bVisibleRight;                                       
		public bool bTicksRight;                                         
		public bool bVisibleTop;                                         
		public bool bTicksTop;                                           
		public bool bVisibleBottom;                                      
		public bool bTicksBottom;                                        
		public System.Drawing.Color colorBackground;                     
		public System.Drawing.Color colorTicks;                          
		public System.Drawing.Color colorText;                           
		public short nTopRulerHeightInPix;                               
		public short nBottomRulerHeightInPix;                            
		public short nVertRulerWidthInPix;                               
		public float fTimeTicksFrequencyInPix;                           
	};												 

    /// <summary>
    /// Visibility flags exist for the top, bottom and right bars only, and one nSizeInPixels
    /// applies to every bar.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
	public struct TRACKSBOARD_SCROLLBARS_SETTINGS
	{
		public short nSizeInPixels;                                      
		public bool bVisibleTop;                                         
		public bool bVisibleBottom;                                      
		public bool bVisibleRight;                                       
		public System.Drawing.Color colorBackground;                     
		public System.Drawing.Color colorThumb;                          
	};												 

    [StructLayout(LayoutKind.Sequential)]
	public struct TRACKSBOARD_WAVEFORM_SETTINGS
	{
		public System.Drawing.Color colorWaveBackground;                 
		public System.Drawing.Color colorWaveLinePeak;                   
		public System.Drawing.Color colorWaveLineCenter;                 
		public System.Drawing.Color colorWaveMuted;                      
		public System.Drawing.Color colorVolumeLine;                     
		public System.Drawing.Color colorTimeLine;                       
		public System.Drawing.Color colorLockedTrackForeground;          
		public System.Drawing.Color colorLockedTrackBackground;          
		public short nLockedColorTranspFactor;                           
		public short nWaveLineIntensityFactor;                           
		public bool bUseHalfColorsForPeaks;                              
		public bool bDrawLinesOverWave;                                  
		public enumTracksBoardViewModes nViewMode;                       
	};

    /// <summary>
    /// Two bools at 4 bytes each are followed by four Int16 values: offsets 0 and 4, then 8, 10, 12
    /// and 14, a 16-byte block.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
	public struct VstEditorInfo
	{
        public bool bIsEditorAvailable;
        public bool bIsEditorVisible;
        public Int16 nEditorLeft;
        public Int16 nEditorTop;
        public Int16 nEditorWidth;
        public Int16 nEditorHeight;
    };

    /// <summary>
    /// Eight Int32 fields sit in a row, 32 bytes with offsets 0 through 28 in steps of 4.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
	public struct VstEffectInfo
	{
        public Int32 nRegisteredUniqueID;
        public Int32 nVersion;
        public Int32 nVstVersion;
        public Int32 nVstMaxSupportedVersion;
        public Int32 nInputChannels;
        public Int32 nOutputChannels;
        public Int32 nInitialDelay;
        public Int32 ptrUnderlyingAEffect;
	};

    /// <summary>
    /// Width and transparency factor are shorts, and dash style and caps use the enum types shared
    /// with the play-head settings of TRACKSBOARD_GENERAL_SETTINGS.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
	public struct WANALYZER_VERTICAL_LINE
	{
		public System.Drawing.Color color;                               
		public enumWaveformLineDashStyles nDashStyle;                    
		public short nWidth;                                             
		public short nTranspFactor;                                      
		public enumLineCaps nHighCap;                                    
		public enumLineCaps nLowCap;                                     
		public enumLineDashCaps nDashCap;                                
	};												 

    /// <summary>
    /// Fields follow the Windows WAVEFORMATEX order. For PCM, nBlockAlign = nChannels ×
    /// wBitsPerSample / 8 and nAvgBytesPerSec = nSamplesPerSec × nBlockAlign, so 44100 Hz stereo at
    /// 16 bits gives 2 × 16 / 8 = 4 and 44100 × 4 = 176400. Every 16-bit field is a signed Int16,
    /// so a tag of 0x8000 or above reads back negative.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
	public struct WAVEFORMATEX                       
    {
        public Int16 wFormatTag;
        public Int16 nChannels;
        public Int32 nSamplesPerSec;
        public Int32 nAvgBytesPerSec;
        public Int16 nBlockAlign;
        public Int16 wBitsPerSample;
        public Int16 cbSize;
    };

    /// <summary>
    /// It overlaps WSCROLLER_SETTINGS in purpose but not in layout: it has fewer fields, a
    /// different order and an enumWaveformLineModes position line type, so the two structs cannot
    /// be used in each other's place.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
	public struct WAVEFORM_SCROLLER_SETTINGS
	{
		public bool bAppearance3d;                                       
		public System.Drawing.Color colorBackground;                     
		public System.Drawing.Color colorWaveform;                       
		public System.Drawing.Color colorPositionLine;                   
		public System.Drawing.Color colorBorder;                         
		public short nPositionLineWidth;                                 
		public enumWaveformLineModes nPositionLineType;                  
		public bool bUseHalfColorsForPeaks;                              
		public enumWaveformStereoModes nStereoVisualizationMode;         
		public bool bPositionLineShow;                                   
		public bool bVerticalLinesShow;                                  
		public enumWaveScrollerAutoUpdate nUpdateSpeed;                  
	};

    /// <summary>
    /// There are nineteen fields: the Int16 values take 2 bytes and the bools 4 each as BOOLs, and
    /// fVerticalZoomFactor, the only float, comes last.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
	public struct WSCROLLER_SETTINGS                 
    {
        public enumWaveformStereoModes nStereoVisualizationMode;
        public System.Drawing.Color colorWaveLinePeak;
        public System.Drawing.Color colorWaveLineCenter;
        public Int16 nWaveLineIntensityFactor;
        public System.Drawing.Color colorWaveBackground;
        public bool bUseHalfColorsForPeaks;
        public bool bAppearance3d;
        public System.Drawing.Color colorPositionLine;
        public System.Drawing.Color colorBorder;
        public bool bPositionLineShow;
        public enumWaveformLineDashStyles nPositionLineDashStyle;
        public Int16 nPositionLineWidth;
        public enumLineCaps nPositionLineHighCap;
        public enumLineCaps nPositionLineLowCap;
        public enumLineDashCaps nPositionLineDashCap;
        public Int16 nPositionLineTranspFactor;
        public enumGraphicItemMaskValues nGraphicItemsMask;
        public enumWaveScrollerAutoUpdate nUpdateSpeed;
        public float fVerticalZoomFactor;
    }

}
