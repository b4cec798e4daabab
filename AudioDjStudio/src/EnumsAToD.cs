/*
 * Fixed numeric codes for the audio library's options and notifications: encoder modes, analyzer
 * resolutions, ASIO and renderer modes, loadable modules, WAV chunk fields, CD and CDDB data,
 * casting and Core Audio events, mixer component types, channel masks and DirectX effects. Each
 * member has an explicit value, so its number stays the same however members are reordered, and
 * integers can be cast to and from these types without a lookup. The event enums are the first
 * argument of the matching callback delegates declared with the interop structs.
 */
using System.Runtime.CompilerServices;


namespace AudioDjStudio
{
	/// <summary>
	/// A variable or field of this type that is never assigned holds 0, which here means
	/// AAC_ENCODE_VBR_QUALITY.
	/// </summary>
	public enum enumAacEncodeModes 
    { 
        AAC_ENCODE_VBR_QUALITY      = 0,                                
		AAC_ENCODE_CUSTOM           = 1                                 
	};								
		
	/// <summary>
	/// Values run 0 to 3 with no gaps, so 0 &lt;= n &lt;= 3 tells whether an integer names a
	/// member.
	/// </summary>
	public enum enumAacPlusEncodeModes 
    { 
        AACPLUS_ENCODE_MPEG4_LC     = 0,                                
		AACPLUS_ENCODE_MPEG4_HE     = 1,                                
		AACPLUS_ENCODE_MPEG4_HE_V2  = 2,                                
		AACPLUS_ENCODE_CUSTOM       = 3                                 
	};								
		
	/// <summary>
	/// Numbered exactly like enumCdInfo: small, medium and large cover URLs at 0–2, track count 3,
	/// year 4, purchase URL 5. The two types are distinct, so moving a value between them needs an
	/// explicit cast, which keeps the number.
	/// </summary>
	public enum enumAmazonStoreInfo 
    { 
        AMAZON_STORE_CD_URL_COVER_SMALL     = 0,                        
		AMAZON_STORE_CD_URL_COVER_MEDIUM    = 1,                        
		AMAZON_STORE_CD_URL_COVER_LARGE     = 2,                        
		AMAZON_STORE_CD_TRACKS_NUM          = 3,                        
		AMAZON_STORE_CD_YEAR                = 4,                        
		AMAZON_STORE_CD_URL_PURCHASE        = 5                         
	};								
		
	/// <summary>
	/// The seven resolutions are 100 through 106 rather than 0 through 6, so
	/// default(enumAnalyzerResolutions) is 0, a value with no name, and a field left unassigned
	/// names no resolution. Subtracting 100 gives a 0–6 step; for example, WAVEANALYZER_RES_MIDDLE
	/// (103) becomes 3.
	/// </summary>
	public enum enumAnalyzerResolutions 
    { 
		WAVEANALYZER_RES_MINIMUM            = 100,                      
		WAVEANALYZER_RES_VERY_LOW           = 101,                      
		WAVEANALYZER_RES_LOW                = 102,                      
		WAVEANALYZER_RES_MIDDLE             = 103,                      
		WAVEANALYZER_RES_HIGH               = 104,                      
		WAVEANALYZER_RES_VERY_HIGH          = 105,                      
		WAVEANALYZER_RES_MAXIMUM            = 106                       
	};								
		
	/// <summary>
	/// ASIO_CHANNEL_MODE_MULTI is 0 and therefore the value an unassigned field holds.
	/// </summary>
	public enum enumAsioChannelModes 
    { 
		ASIO_CHANNEL_MODE_MULTI             = 0,                        
		ASIO_CHANNEL_MODE_STEREO            = 1,                        
		ASIO_CHANNEL_MODE_MIRROR_STEREO     = 2,                        
		ASIO_CHANNEL_MODE_MIRROR_MONO       = 3                         
	};								
		
	/// <summary>
	/// Values are not grouped by kind: AUDIO_RENDERER_MODE_CUSTOM_2 comes at 5, after NULL at 4, so
	/// testing for the custom modes needs named comparisons rather than a numeric range.
	/// </summary>
	public enum enumAudioRendererModes 
    { 
		AUDIO_RENDERER_MODE_CUSTOM                  = 0,                
		AUDIO_RENDERER_MODE_CUSTOM_RESAMPLE_STEREO  = 1,                
		AUDIO_RENDERER_MODE_CUSTOM_NO_SURROUND      = 2,                
		AUDIO_RENDERER_MODE_DS_STANDARD             = 3,                
		AUDIO_RENDERER_MODE_NULL                    = 4,                
		AUDIO_RENDERER_MODE_CUSTOM_2                = 5                 
	};								
		
	/// <summary>
	/// No access modifier is given, so this enum is internal to its assembly and cannot appear in
	/// the signature of any public member.
	/// </summary>
	enum enumBPMSources 
    { 
		BPM_SOURCE_NONE             = 0,                                
		BPM_SOURCE_IN               = 1,                                
		BPM_SOURCE_OUT              = 2                                 
	};								
		
	/// <summary>
	/// Values skip 16: MODULE_BASS_SPX is 15 and MODULE_BASS_WASAPI is 17. Casting 16 to this type
	/// still compiles but yields an unnamed value for which Enum.IsDefined is false, and an array
	/// indexed by module needs 19 slots, one of which no member names.
	/// </summary>
	public enum enumBassModules 
    { 
        MODULE_BASS                 = 0,                                
		MODULE_BASS_FX              = 1,                                
		MODULE_BASS_CD              = 2,                                
		MODULE_BASS_ENC             = 3,                                
		MODULE_BASS_MIX             = 4,                                
		MODULE_BASS_WMA             = 5,                                
		MODULE_BASS_MIDI            = 6,                                
		MODULE_BASS_VST             = 7,                                
		MODULE_BASS_FLAC            = 8,                                
        MODULE_BASS_AAC             = 9,                                
		MODULE_BASS_AC3             = 10,                               
		MODULE_BASS_WAVPACK         = 11,                               
		MODULE_BASS_ALAC            = 12,                               
		MODULE_BASS_APE             = 13,                               
        MODULE_BASS_MPC             = 14,                               
		MODULE_BASS_SPX             = 15,                               
		MODULE_BASS_WASAPI          = 17,                               
		MODULE_BASS_OPUS            = 18                                
	};
		
	/// <summary>
	/// FILE at 0 is what an unassigned field of this type selects.
	/// </summary>
	public enum enumBassPluginStreamCreateFuncs 
    { 
		BASS_PLUGIN_STREAM_CREATE_FILE  = 0,                            
		BASS_PLUGIN_STREAM_CREATE_URL   = 1                             
	};								
		
	public enum enumBextChunkBinaryField 
    { 
		WAV_BEXT_CHUNK_BIN_UMID_0       = 0,                            
		WAV_BEXT_CHUNK_BIN_Reserved     = 1                             
	};								
		
	/// <summary>
	/// Eleven fields are numbered 0–10. The time reference has four separate members (low part 5,
	/// high part 6, full 7 and formatted 8), so a switch over this type must list each of them.
	/// </summary>
	public enum enumBextChunkField 
    { 
		WAV_BEXT_CHUNK_Description              = 0,                    
		WAV_BEXT_CHUNK_Originator               = 1,                    
		WAV_BEXT_CHUNK_OriginatorReference      = 2,                    
		WAV_BEXT_CHUNK_OriginationDate          = 3,                    
		WAV_BEXT_CHUNK_OriginationTime          = 4,                    
		WAV_BEXT_CHUNK_TimeReference_Low        = 5,                    
		WAV_BEXT_CHUNK_TimeReference_High       = 6,                    
		WAV_BEXT_CHUNK_TimeReference_Full       = 7,                    
		WAV_BEXT_CHUNK_TimeReference_Formatted  = 8,                    
		WAV_BEXT_CHUNK_Version                  = 9,                    
		WAV_BEXT_CHUNK_CodHistory               = 10                    
	};								

    /// <summary>
    /// BITMAP_MODE_TOP_LEFT is 0 and so is the default mode.
    /// </summary>
    public enum enumBitmapModes 
    { 
        BITMAP_MODE_TOP_LEFT        = 0,                                
        BITMAP_MODE_CENTER          = 1,                                
        BITMAP_MODE_STRETCH         = 2,                                
        BITMAP_MODE_TILE            = 3                                 
    };								
		
	/// <summary>
	/// Eighteen text fields are numbered 0–17 without gaps, so an 18-entry array can be indexed by
	/// the value directly.
	/// </summary>
	public enum enumCartChunkTextField 
    { 
		WAV_CART_CHUNK_VERSION               = 0,                       
		WAV_CART_CHUNK_TITLE                 = 1,                       
		WAV_CART_CHUNK_ARTIST                = 2,                       
		WAV_CART_CHUNK_CUTID                 = 3,                       
		WAV_CART_CHUNK_CLIENTID              = 4,                       
		WAV_CART_CHUNK_CATEGORY              = 5,                       
		WAV_CART_CHUNK_CLASSIFICATION        = 6,                       
		WAV_CART_CHUNK_OUTCUE                = 7,                       
		WAV_CART_CHUNK_STARTDATE             = 8,                       
		WAV_CART_CHUNK_STARTTIME             = 9,                       
		WAV_CART_CHUNK_ENDDATE               = 10,                      
		WAV_CART_CHUNK_ENDTIME               = 11,                      
		WAV_CART_CHUNK_PRODUCERAPPID         = 12,                      
		WAV_CART_CHUNK_PRODUCERAPPVERSION    = 13,                      
		WAV_CART_CHUNK_USERDEF               = 14,                      
		WAV_CART_CHUNK_LEVELREFERENCE        = 15,                      
		WAV_CART_CHUNK_URL                   = 16,                      
		WAV_CART_CHUNK_TAGTEXT               = 17                       
	};								
		
	/// <summary>
	/// The values count from 0 while the names count from 1: WAV_CART_CHUNK_TIME_MARKER1 is 0 and
	/// MARKER8 is 7, so value + 1 gives the number in the name.
	/// </summary>
	public enum enumCartChunkTimeMarkerField 
    { 
		WAV_CART_CHUNK_TIME_MARKER1        = 0,                         
		WAV_CART_CHUNK_TIME_MARKER2        = 1,                         
		WAV_CART_CHUNK_TIME_MARKER3        = 2,                         
		WAV_CART_CHUNK_TIME_MARKER4        = 3,                         
		WAV_CART_CHUNK_TIME_MARKER5        = 4,                         
		WAV_CART_CHUNK_TIME_MARKER6        = 5,                         
		WAV_CART_CHUNK_TIME_MARKER7        = 6,                         
		WAV_CART_CHUNK_TIME_MARKER8        = 7                          
	};								
		
	public enum enumCastEncodeModes 
    { 
		CAST_ENCODE_QUALITY         = 0,                                
		CAST_ENCODE_BITRATE         = 1                                 
	};								
		
		/// <summary> Events delivered by CallbackForCastingEvents. </summary>
		public enum enumCastingEvents 
		{ 
			/// <summary>
			/// Event codes run 0–7 without gaps. A handler switching on nEvent sees exactly these
			/// numbers, so renumbering a member changes which branch an incoming event reaches.
			/// </summary>
			EV_CASTING_PLAYER_START         = 0,                        
			EV_CASTING_PLAYER_PERC          = 1,                        
			EV_CASTING_PLAYER_DONE          = 2,                        
			EV_CASTING_STREAM_MIXER_START   = 3,                        
			EV_CASTING_STREAM_MIXER_STOP	= 4,                        
			EV_CASTING_WMA_CLIENT_CONNECT	= 5,                        
			EV_CASTING_LOOPBACK_START		= 6,                        
			EV_CASTING_LOOPBACK_STOP        = 7                         
		}								;
		
		public enum enumCdActions 
		{ 
			CD_ACTION_OPEN                  = 0,                        
			CD_ACTION_CLOSE                 = 1                         
		};								
		
		/// <summary>
		/// Sizes 0–2 equal the first three values of enumCdInfo (small, medium and large cover
		/// URLs), so a size cast to enumCdInfo names the matching URL.
		/// </summary>
		public enum enumCdCoverSizes 
		{ 
			CD_COVER_SIZE_SMALL         = 0,                            
			CD_COVER_SIZE_MEDIUM        = 1,                            
			CD_COVER_SIZE_LARGE         = 2                             
		};								
		
		/// <summary>
		/// The three cover-file events 7, 8 and 9 follow the small, medium, large order of
		/// enumCdCoverSizes offset by 7: CD_COVER_SIZE_MEDIUM (1) plus 7 gives 8,
		/// EV_CD_COVER_MEDIUM_FILE_AVAIL.
		/// </summary>
		public enum enumCdDrivesEvents 
		{ 
			EV_CD_READ_TRACK_START          = 0,                        
			EV_CD_READ_TRACK_PERC           = 1,                        
			EV_CD_READ_TRACK_STOP           = 2,                        
			EV_CD_STATUS_CHANGED            = 3,                        
			EV_CDDB_SERVERS_AVAIL           = 4,                        
			EV_CDDB_ALBUM_INFO_AVAIL        = 5,                        
			EV_CD_COVER_URLS_AVAIL          = 6,                        
			EV_CD_COVER_SMALL_FILE_AVAIL    = 7,                        
			EV_CD_COVER_MEDIUM_FILE_AVAIL   = 8,                        
			EV_CD_COVER_LARGE_FILE_AVAIL    = 9                         
		};								
		
		/// <summary>
		/// There are five identifier kinds, 0–4, and CD_IDENTIF_TEXT at 0 is the default.
		/// </summary>
		public enum enumCdIdCodes 
		{ 
			CD_IDENTIF_TEXT             = 0,                            
			CD_IDENTIF_CDDB             = 1,                            
			CD_IDENTIF_MS               = 2,                            
			CD_IDENTIF_UPC              = 3,                            
			CD_IDENTIF_MUSICBRAINZ      = 4                             
		};								
		
		public enum enumCdInfo 
		{ 
			CD_URL_COVER_SMALL      = 0,                                
			CD_URL_COVER_MEDIUM     = 1,                                
			CD_URL_COVER_LARGE      = 2,                                
			CD_TRACKS_NUM           = 3,                                
			CD_YEAR                 = 4,                                
			CD_URL                  = 5                                 
		};								
		
		/// <summary>
		/// CD_STATUS_OPEN at 0 is what an unassigned status reads as.
		/// </summary>
		public enum enumCdStatus 
		{ 
			CD_STATUS_OPEN      = 0,                                    
			CD_STATUS_CLOSED    = 1,                                    
			CD_STATUS_READY     = 2,                                    
			CD_STATUS_BUSY      = 3                                     
		};								
		
		public enum enumCddbAlbumInfo 
		{ 
			CDDB_ALBUM_TITLE        = 0,                                
			CDDB_ALBUM_ARTIST       = 1,                                
			CDDB_ALBUM_YEAR         = 2,                                
			CDDB_ALBUM_GENRE        = 3,                                
			CDDB_ALBUM_CLIENT_INFO  = 4                                 
		};								
		
		/// <summary>
		/// Each single-channel member sets one bit, CHANNEL_MASK_n = 1 &lt;&lt; n for n from 0 to
		/// 7. The group members are unions of those bits: LEFTS 85 = 1+4+16+64 covers channels 0,
		/// 2, 4 and 6, RIGHTS 170 = 2+8+32+128 covers 1, 3, 5 and 7, and LEFTS | RIGHTS = 255 =
		/// ALL. Without a [Flags] attribute bitwise combinations still work, but ToString on an
		/// unnamed combination such as 5 prints the number.
		/// </summary>
		public enum enumChannelMasks 
		{ 
			CHANNEL_MASK_0        =   1,                                
			CHANNEL_MASK_1        =   2,                                
			CHANNEL_MASK_2        =   4,                                
			CHANNEL_MASK_3        =   8,                                
			CHANNEL_MASK_4        =  16,                                
			CHANNEL_MASK_5        =  32,                                
			CHANNEL_MASK_6        =  64,                                
			CHANNEL_MASK_7        = 128,                                
			CHANNEL_MASK_LEFTS    =  85,                                
			CHANNEL_MASK_RIGHTS   = 170,                                
			CHANNEL_MASK_ALL      = 255                                 
		};								
		
		/// <summary>
		/// Destination types take 0–7 and source types 8–17, so n &lt; 8 picks the DST_ group and n
		/// &gt;= 8 the SRC_ group.
		/// </summary>
		public enum enumComponentTypes 
		{ 
			COMPONENTTYPE_DST_DIGITAL       = 0,                        
			COMPONENTTYPE_DST_LINE          = 1,                        
			COMPONENTTYPE_DST_MONITOR       = 2,                        
			COMPONENTTYPE_DST_SPEAKERS      = 3,                        
			COMPONENTTYPE_DST_HEADPHONES    = 4,                        
			COMPONENTTYPE_DST_TELEPHONE     = 5,                        
			COMPONENTTYPE_DST_WAVEIN        = 6,                        
			COMPONENTTYPE_DST_VOICEIN       = 7,                        
                                                                        
			COMPONENTTYPE_SRC_DIGITAL       = 8,                        
			COMPONENTTYPE_SRC_LINE          = 9,                        
			COMPONENTTYPE_SRC_MICROPHONE    = 10,                       
			COMPONENTTYPE_SRC_SYNTHESIZER   = 11,                       
			COMPONENTTYPE_SRC_COMPACTDISC   = 12,                       
			COMPONENTTYPE_SRC_TELEPHONE     = 13,                       
			COMPONENTTYPE_SRC_PCSPEAKER     = 14,                       
			COMPONENTTYPE_SRC_WAVEOUT       = 15,                       
			COMPONENTTYPE_SRC_AUXILIARY     = 16,                       
			COMPONENTTYPE_SRC_ANALOG        = 17                        
		};								
		
		/// <summary>
		/// There is a single member at 0, so it is also the default.
		/// </summary>
		public enum enumCoreAudioCaptureParts 
		{ 
			CAPTURE_PART_MIC_BOOST          = 0                         
		}								;
		
		/// <summary>
		/// Render at 0 is the default flow.
		/// </summary>
		public enum enumCoreAudioDataFlows 
		{ 
			DEVICE_DATA_FLOW_RENDER     = 0,                            
			DEVICE_DATA_FLOW_CAPTURE    = 1                             
		};								
		
		public enum enumCoreAudioDeviceNames 
		{ 
			DEVICE_NAME_COMPOSITE       = 0,                            
			DEVICE_NAME_DESCRIPTION     = 1,                            
			DEVICE_NAME_SOUND_CARD      = 2                             
		};								
		
		/// <summary>
		/// States are distinct powers of two, so they can be combined and tested bitwise, for
		/// example ACTIVE | UNPLUGGED = 9 and (state &amp; DISABLED) != 0. Zero is not a member, so
		/// an empty mask or an unassigned field has no name.
		/// </summary>
		public enum enumCoreAudioDeviceStates 
		{ 
			DEVICE_STATE_ACTIVE         = 1,                            
			DEVICE_STATE_DISABLED       = 2,                            
			DEVICE_STATE_NOTPRESENT     = 4,                            
			DEVICE_STATE_UNPLUGGED      = 8                             
		};								
		
		/// <summary>
		/// The default 0 is DEVICE_TYPE_NETWORK_DEVICE, not DEVICE_TYPE_UNKNOWN at 10, so an
		/// unassigned field reads as a network device.
		/// </summary>
		public enum enumCoreAudioDeviceTypes 
		{ 
			DEVICE_TYPE_NETWORK_DEVICE      = 0,                        
			DEVICE_TYPE_SPEAKERS            = 1,                        
			DEVICE_TYPE_LINE_LEVEL          = 2,                        
			DEVICE_TYPE_HEADPHONES          = 3,                        
			DEVICE_TYPE_MICROPHONE          = 4,                        
			DEVICE_TYPE_HEADSET             = 5,                        
			DEVICE_TYPE_HANDSET             = 6,                        
			DEVICE_TYPE_DIGITAL_PASSTHROUGH = 7,                        
			DEVICE_TYPE_SPDIF               = 8,                        
			DEVICE_TYPE_HDMI                = 9,                        
			DEVICE_TYPE_UNKNOWN             = 10                        
		};								
		
		/// <summary> Events delivered by CallbackForCoreAudioEvents. </summary>
		public enum enumCoreAudioEvents 
		{ 
			/// <summary>
			/// Codes run 0–7 without gaps, so an 8-entry table indexed by the event covers every
			/// member.
			/// </summary>
			EV_COREAUDIO_DEVICE_STATE_CHANGED   = 0,                    
			EV_COREAUDIO_DEVICE_ADDED           = 1,                    
			EV_COREAUDIO_DEVICE_REMOVED         = 2,                    
			EV_COREAUDIO_DEVICE_DEFAULT_CHANGE  = 3,                    
			EV_COREAUDIO_DEVICE_VOLUME_CHANGE   = 4,                    
			EV_COREAUDIO_DEVICE_VUMETER_CHANGE  = 5,                    
			EV_COREAUDIO_SESSION_VOLUME_CHANGE  = 6,                    
			EV_COREAUDIO_DEVICE_PART_CHANGE     = 7                     
		}								;
		
		public enum enumCoreAudioRenderParts 
		{ 
			RENDER_PART_CD_AUDIO    = 0,                                
			RENDER_PART_MIC         = 1,                                
			RENDER_PART_LINEIN      = 2                                 
		};								
		
		public enum enumCoreAudioRoles 
		{ 
			DEVICE_ROLE_CONSOLE         = 0,                            
			DEVICE_ROLE_MULTIMEDIA      = 1,                            
			DEVICE_ROLE_COMMUNICATIONS  = 2                             
		};								
		
		/// <summary>
		/// DATA_TYPE_NATIVE at 0 is the default.
		/// </summary>
		public enum enumDataTypes 
		{ 
			DATA_TYPE_NATIVE    = 0,                                    
			DATA_TYPE_FLOAT     = 1                                     
		};								
		
		/// <summary>
		/// One position can be given in three units, and milliseconds at 0 is what an unassigned
		/// field selects.
		/// </summary>
		public enum enumDecodePositionUnit 
		{ 
			DECODE_POS_UNIT_MS          = 0,                            
			DECODE_POS_UNIT_BYTES       = 1,                            
			DECODE_POS_UNIT_PERCENTAGE  = 2                             
		};								
		
		/// <summary>
		/// Nine effects are numbered 0–8 in one run, and DX_I3DL2REVERB (6) and DX_REVERB (8) are
		/// distinct members.
		/// </summary>
		public enum enumDirectXEffects 
		{
			DX_CHORUS       = 0,                                        
			DX_COMPRESSOR   = 1,                                        
			DX_DISTORTION   = 2,                                        
			DX_ECHO         = 3,                                        
			DX_FLANGER      = 4,                                        
			DX_GARGLE       = 5,                                        
			DX_I3DL2REVERB  = 6,                                        
			DX_PARAMEQ      = 7,                                        
			DX_REVERB       = 8                                         
		};								
		
}
