/*
 * Named integer constants used across the program: event, result and error codes, driver and
 * encoding choices, effect and equalizer presets, file types, filter, graphic and fade settings,
 * and ID3v2 tag fields. Each member has a fixed number. The number is either given explicitly or
 * is one more than the member before it, and other code stores and compares these numbers. Several
 * enums start at a value other than zero or leave gaps. That decides what a default or cast value
 * turns into, as noted on each enum below.
 */
using System.Windows.Forms;

namespace AudioDjStudio
{
    /// <summary>
    /// Numbered 0 to 5 in the order written. default(enumDownloaderEvents) is therefore
    /// EV_DOWNLOADER_SESSION_COMPLETED, not a neutral value, so a variable that was never set reads
    /// as a completed session.
    /// </summary>
    public enum enumDownloaderEvents

    {
        EV_DOWNLOADER_SESSION_COMPLETED = 0,
        EV_DOWNLOADER_SESSION_FAILED,
        EV_DOWNLOADER_SESSION_PROGRESS,
        EV_DOWNLOADER_INVALID_FILE,
        EV_DOWNLOADER_SESSION_STARTED,
        EV_DOWNLOADER_SESSION_STOPPED,

    }

    ;
    /// <summary>
    /// Values run 0 to 4 in the order written, so DRIVER_TYPE_WASAPI is 4 and comes after the two
    /// combined entries. Reordering or inserting members would shift WASAPI's number and change the
    /// meaning of any stored value.
    /// </summary>
    public enum enumDriverTypes

    {
        DRIVER_TYPE_DIRECT_SOUND = 0,
        DRIVER_TYPE_ASIO,
        DRIVER_TYPE_BOTH_DS_FIRST,
        DRIVER_TYPE_BOTH_ASIO_FIRST,
        DRIVER_TYPE_WASAPI


    }

    ;
    /// <summary>
    /// Numbered 0 to 5 from DSP_FUNC_CALLBACK. Values outside that range cast to this type have no
    /// name.
    /// </summary>
    public enum enumDspExternalFunctions

    {
        DSP_FUNC_CALLBACK = 0,
        DSP_FUNC_PARAMS_GET,
        DSP_FUNC_PARAMS_SET,
        DSP_FUNC_COMMAND_SEND,
        DSP_FUNC_EDITOR_DISPLAY,
        DSP_FUNC_EDITOR_GET_INFO
    }

    ;

    /// <summary>
    /// EAX_NONE is -1 and the presets count up from EAX_GENERIC at 0 to EAX_PSYCHOTIC at 25.
    /// default(enumEaxEffects) is therefore EAX_GENERIC, not EAX_NONE, so "no effect" has to be set
    /// explicitly.
    /// </summary>
    public enum enumEaxEffects

    {
        EAX_NONE = -1,
        EAX_GENERIC = 0,
        EAX_PADDEDCELL,
        EAX_ROOM,
        EAX_BATHROOM,
        EAX_LIVINGROOM,
        EAX_STONEROOM,
        EAX_AUDITORIUM,
        EAX_CONCERTHALL,
        EAX_CAVE,
        EAX_ARENA,
        EAX_HANGAR,
        EAX_CARPETEDHALLWAY,
        EAX_HALLWAY,
        EAX_STONECORRIDOR,
        EAX_ALLEY,
        EAX_FOREST,
        EAX_CITY,
        EAX_MOUNTAINS,
        EAX_QUARRY,
        EAX_PLAIN,
        EAX_PARKINGLOT,
        EAX_SEWERPIPE,
        EAX_UNDERWATER,
        EAX_DRUGGED,
        EAX_DIZZY,
        EAX_PSYCHOTIC
    }

    ;
    /// <summary>
    /// Counted from ENCODING_FORMAT_NOFILE at 0, so for example MP3 is 2, FLAC is 19 and AAC_PLUS
    /// is 22. These numbers do not match enumFileTypes: MP3 is 0 there and FLAC is 14. A direct
    /// cast between the two enums changes the format, and the mapping has to go member by member.
    /// </summary>
    public enum enumEncodingFormats

    {
        ENCODING_FORMAT_NOFILE = 0,
        ENCODING_FORMAT_WAV,
        ENCODING_FORMAT_MP3,
        ENCODING_FORMAT_WMA,
        ENCODING_FORMAT_OGG,
        ENCODING_FORMAT_WAV_IEEE_FLOAT,
        ENCODING_FORMAT_AAC,
        ENCODING_FORMAT_ACM,
        ENCODING_FORMAT_AIFF,
        ENCODING_FORMAT_AU,
        ENCODING_FORMAT_PAF,
        ENCODING_FORMAT_SVX,
        ENCODING_FORMAT_NIST,
        ENCODING_FORMAT_IRCAM,
        ENCODING_FORMAT_VOC,
        ENCODING_FORMAT_W64,
        ENCODING_FORMAT_PVF,
        ENCODING_FORMAT_CAF,
        ENCODING_FORMAT_RAW,
        ENCODING_FORMAT_FLAC,
        ENCODING_FORMAT_MP2,
        ENCODING_FORMAT_OPUS,
        ENCODING_FORMAT_AAC_PLUS
    }

    ;

    /// <summary>
    /// Each member takes its value from enumEncodingFormats, so casting between the two types keeps
    /// the meaning. Only a subset of the formats is listed. Casting a base format that is not
    /// listed, such as AIFF (8), gives a value with no name here. The names without DJ_ are other
    /// names for the same values.
    /// </summary>
    public enum enumEncodingFormatsTracksBoard

    {
        ENCODING_FORMAT_DJ_WAV = enumEncodingFormats.ENCODING_FORMAT_WAV,
        ENCODING_FORMAT_DJ_MP3 = enumEncodingFormats.ENCODING_FORMAT_MP3,
        ENCODING_FORMAT_DJ_WMA = enumEncodingFormats.ENCODING_FORMAT_WMA,
        ENCODING_FORMAT_DJ_OGG = enumEncodingFormats.ENCODING_FORMAT_OGG,
        ENCODING_FORMAT_DJ_AAC = enumEncodingFormats.ENCODING_FORMAT_AAC,
        ENCODING_FORMAT_DJ_W64 = enumEncodingFormats.ENCODING_FORMAT_W64,
        ENCODING_FORMAT_DJ_FLAC = enumEncodingFormats.ENCODING_FORMAT_FLAC,
        ENCODING_FORMAT_DJ_OPUS = enumEncodingFormats.ENCODING_FORMAT_OPUS,
        ENCODING_FORMAT_DJ_AAC_PLUS = enumEncodingFormats.ENCODING_FORMAT_AAC_PLUS,
        /// <summary>
        /// Each alias has the same number as its DJ_ partner, for example both MP3 names are 2.
        /// Enum.GetName and ToString on such a value may return either name, so compare by value
        /// and not by name. ENCODING_FORMAT_DJ_WAV (1) has no alias.
        /// </summary>
        ENCODING_FORMAT_MP3 = ENCODING_FORMAT_DJ_MP3,
        ENCODING_FORMAT_WMA = ENCODING_FORMAT_DJ_WMA,
        ENCODING_FORMAT_OGG = ENCODING_FORMAT_DJ_OGG,
        ENCODING_FORMAT_AAC = ENCODING_FORMAT_DJ_AAC,
        ENCODING_FORMAT_W64 = ENCODING_FORMAT_DJ_W64,
        ENCODING_FORMAT_FLAC = ENCODING_FORMAT_DJ_FLAC,
        ENCODING_FORMAT_OPUS = ENCODING_FORMAT_DJ_OPUS,
        ENCODING_FORMAT_AACPLUS = ENCODING_FORMAT_DJ_AAC_PLUS
    }

    ;
    /// <summary>
    /// Seventeen presets numbered 0 to 16 in the order written. A cast value of 17 or more, or
    /// below 0, has no name.
    /// </summary>
    public enum enumEqualizerPresets

    {
        EQU_PRESET_WINAMP_CLASSICAL = 0,
        EQU_PRESET_WINAMP_CLUB,
        EQU_PRESET_WINAMP_DANCE,
        EQU_PRESET_WINAMP_FULL_BASS,
        EQU_PRESET_WINAMP_FULL_BASS_TREBLE,
        EQU_PRESET_WINAMP_FULL_TREBLE,
        EQU_PRESET_WINAMP_LAPTOP_SPEAKERS,
        EQU_PRESET_WINAMP_LARGE_HALL,
        EQU_PRESET_WINAMP_LIVE,
        EQU_PRESET_WINAMP_PARTY,
        EQU_PRESET_WINAMP_POP,
        EQU_PRESET_WINAMP_REGGAE,
        EQU_PRESET_WINAMP_ROCK,
        EQU_PRESET_WINAMP_SKA,
        EQU_PRESET_WINAMP_SOFT,
        EQU_PRESET_WINAMP_SOFT_ROCK,
        EQU_PRESET_WINAMP_TECHNO
    }

    ;
    /// <summary>
    /// Warnings take 1 to 4, success is 0, and most errors count down one by one from -1. Every
    /// member has an explicit value, so reordering lines does not change any code. Callers compare
    /// against these numbers, so a value must never be renumbered.
    /// </summary>
    public enum enumErrorCodes

    {
        WARNING_TRIGGER_REMOVED = 1,
        WARNING_INVALID_DEVICE = 2,
        WARN_SWITCHED_TO_OUTPUT_FILE = 3,
        WARN_SESSION_NOT_FULLY_LOADED = 4,
        /// <summary>
        /// ERR_NOERROR, NOERROR, SUCCESS and TAG_OP_SUCCESS share the value 0. Enum.ToString and
        /// Enum.GetName on 0 may return any of these names, so compare by value and not by name.
        /// </summary>
        ERR_NOERROR = 0,
        NOERROR = 0,
        SUCCESS = ERR_NOERROR,
        TAG_OP_SUCCESS = ERR_NOERROR,
        ERR_INVALID_PLAYER = -1,
        ERR_NOT_ENOUGH_MEMORY = -2,
        ERR_VALUE_OUT_OF_RANGE = -3,
        ERR_INVALID_WINDOW = -4,
        ERR_INVALID_DS_CARD = -5,
        ERR_INVALID_FILE = -6,
        ERR_INVALID_PLAYLIST_FILE = -7,
        ERR_CANNOT_CREATE_FILE = -8,
        ERR_INVALID_SOURCE_POS = -9,
        ERR_INVALID_DEST_POS = -10,
        ERR_INVALID_MIXER = -11,
        ERR_FX_EFFECT_UNAVAILABLE = -12,
        ERR_BUFFERING = -13,
        ERR_ALREADY_INITIALIZED = -14,
        ERR_INTERNET_UNAVAILABLE = -15,
        ERR_TIMEOUT = -16,
        ERR_EAX_UNAVAILABLE = -17,
        ERR_DMOFX_UNAVAILABLE = -18,
        ERR_DIRECTX_OLDER = -19,
        ERR_SOUND_NOT_LOADED = -20,
        ERR_INVALID_FORMAT = -21,
        ERR_INVALID_DRIVER = -22,
        ERR_CANNOT_LOAD_FOR_MIXING = -23,
        ERR_NOT_LOADED_FOR_MIXING = -24,
        ERR_CHANGING_TEMPO = -25,
        ERR_CHANGING_RATE = -26,
        ERR_CHANGING_PITCH = -27,
        ERR_EQUALIZER_BAND_UNAVAILABLE = -28,
        ERR_FEEDBACK_ALREADY_AVAILABLE = -29,
        ERR_FEEDBACK_NOT_CREATED = -30,
        ERR_CANNOT_FADE_ON_SAME_PLAYER = -31,
        ERR_FADER_NOT_READY = -32,
        ERR_TRIGGER_ALREADY_EXISTS = -33,
        ERR_TRIGGER_NOT_FOUND = -34,
        ERR_INVALID_CD_DRIVE = -35,
        ERR_CD_DRIVE_NOT_READY = -36,
        ERR_CD_INVALID_TRACK = -37,
        ERR_CD_INVALID_ACTION = -38,
        ERR_CD_INVALID_IDENTIF_CODE = -39,
        ERR_CD_IDENTIF_UNAVAIL = -40,
        ERR_CD_TRACK_NOAUDIO = -41,
        ERR_CD_DRIVE_BUSY = -42,
        ERR_CANNOT_FADE_PLAYER_A = -43,
        ERR_CANNOT_FADE_PLAYER_B = -44,
        ERR_CANNOT_FADE_SMALL_SONGS = -45,
        ERR_FADER_BOTH_PLAYING = -46,
        ERR_CANNOT_LOAD_FOR_FADING = -47,
        ERR_INFO_UNAVAILABLE = -48,
        ERR_NOT_INITIALIZED = -49,
        ERR_INVALID_INPUT_DEVICE = -50,
        ERR_INVALID_INPUT_CHANNEL = -51,
        ERR_INVALID_RECORDER = -52,
        ERR_INVALID_INPUT_FORMAT = -53,
        ERR_OPENING_REC_SILENCE_LOGFILE = -54,
        ERR_CD_COVER_URL_NOT_AVAILABLE = -55,
        ERR_CD_COVER_FILE_NOT_AVAILABLE = -56,
        ERR_CDDB_QUERY_FAILED = -57,
        ERR_CDDB_INFO_NOT_AVAIL = -58,
        ERR_CDDB_DATA_NOT_AVAIL = -59,
        ERR_CDDB_SERVERS_NOT_AVAIL = -60,
        ERR_CDDB_CONNECTION_FAILURE = -61,
        ERR_CD_MCI_ERROR = -62,
        ERR_INTERNET_NOT_CONNECTED = -63,
        ERR_RECORDER_BUSY = -64,
        ERR_SOUND_WAVEFORM_NOT_ANALYSED = -65,
        ERR_SPEAKERS_DISABLED = -66,
        ERR_SPEAKER_REAR_UNSUPPORTED = -67,
        ERR_SPEAKER_CENTER_LFE_UNSUPPORTED = -68,
        ERR_SPEAKER_REAR_CENTER_UNSUPPORTED = -69,
        ERR_SPEAKER_NEEDS_MONO = -70,
        ERR_INVALID_SPEAKERS_CONFIG = -71,
        ERR_SOUND_WAV_NOT_IN_MEMORY = -72,
        ERR_RECORDER_EMPTY = -73,
        ERR_REVERSED_SOUND_NOT_AVAIL = -74,
        ERR_INVALID_EQUALIZER_FILE = -75,
        ERR_EQUALIZER_BAND_NOT_AVAIL = -76,
        ERR_ACM_CODEC_FORMAT_UNSUPPORTED = -77,
        ERR_ACM_CODEC_CANCEL = -78,
        ERR_WAV_DATA_NOT_ENOUGH_ROOM = -79,
        ERR_INVALID_POSITION = -80,
        ERR_NO_SELECTION_AVAIL = -81,
        ERR_INVALID_EXPORT_SETTINGS = -82,
        ERR_ENCODER_NOT_AVAILABLE = -83,
        ERR_ENCODER_ERROR = -84,
        ERR_CANNOT_MIX_REMOTE_URL = -85,
        ERR_FTP_CONNECTION_FAILED = -86,
        ERR_FTP_DIRECTORY_NOT_FOUND = -87,
        ERR_FTP_UPLOAD_FAILURE = -88,
        ERR_FTP_UPLOAD_CANCELED = -89,
        ERR_SOCKET_NOT_AVAILABLE = -90,
        ERR_DSP_INVALID_DLL = -91,
        ERR_DSP_FUNCTION_NOT_AVAIL = -92,
        ERR_DSP_INVALID_ID = -93,
        ERR_DSP_FAILURE = -94,
        ERR_DSP_IS_NOT_EXTERNAL = -95,
        ERR_REVERSE_NOT_AVAILABLE = -96,
        ERR_MEMORY_REC_SESSION = -97,
        ERR_UNAVAIL_EDITION = -98,
        /// <summary>
        /// This member uses the ERROR_ prefix instead of ERR_, so a search or filter on names that
        /// start with ERR_ misses it even though its value, -99, sits in the error sequence.
        /// </summary>
        ERROR_TOO_MANY_PLAYERS = -99,
        /// <summary>
        /// At -100 this generic code sits in the middle of the sequence, and more specific codes
        /// continue below it.
        /// </summary>
        ERR_GENERIC = -100,
        ERR_VST_FILE_NOT_FOUND = -101,
        ERR_VST_INVALID_ID = -102,
        ERR_VST_FAILURE = -103,
        ERR_VST_NOT_LOADED = -104,
        ERR_VST_NOT_COMPATIBLE = -105,
        ERR_VST_NO_EDITOR_AVAIL = -106,
        ERR_VST_EDITOR_IS_VISIBLE = -107,
        ERR_VST_INVALID_PROGRAM = -108,

        /// <summary>
        /// The numbering continues from ERR_VST_INVALID_PROGRAM (-108) without a gap, even though
        /// the blank line separates a new group.
        /// </summary>
        ERR_INVALID_EDITOR = -109,
        ERR_EDITOR_BUSY = -110,
        ERR_EDITOR_EMPTY = -111,
        ERR_ALREADY_EXISTS = -112,
        ERR_NOT_FOUND = -113,
        ERR_PLAYER_BUSY = -114,
        ERR_DELAYED_PLAYBACK_OVERLAP = -115,
        ERR_NO_UNDO_AVAILABLE = -116,
        ERR_RAW_PCM_WITHOUT_HEADER = -117,
        ERR_INCOHERENT_REC_SESSION = -118,
        ERR_INVALID_FILTER_NAME = -119,
        ERR_INVALID_FILTER_TYPE = -120,
        ERR_INVALID_WINDOW_TYPE = -121,
        ERR_CANNOT_ADD_PLAYER_TO_MIXER = -122,
        ERR_OUTPUT_NOT_FOR_MIXING = -123,
        ERR_INVALID_CASTING_ID = 124,
        ERR_INVALID_ENCODE_MODE = 125,
        ERR_INVALID_SERVER_ADDRESS = -126,

        ERR_CONNECTION_FAILED = -127,
        ERR_INVALID_PASSWORD = -128,
        ERR_CASTING_ALREADY_STARTED = -129,
        ERR_CONNECTION_DIED = 130,
        ERR_INVALID_STREAM_MIXER = -131,
        ERR_ASIO_INVALID_DEVICE = -132,
        ERR_ASIO_INVALID_CHANNEL = -133,
        ERR_ASIO_CPANEL_NOT_AVAILABLE = -134,
        ERR_ASIO_SYSTEM_NOT_INITIALIZED = -135,
        ERR_ASIO_DEVICE_NOT_INITIALIZED = -136,
        ERR_ASIO_CANNOT_START_DEVICE = -137,
        ERR_ASIO_INPUT_CHAN_BUSY = -138,
        ERR_INVALID_DEVICE = -139,
        ERR_CANNOT_CREATE_DS_BUFFER = -140,
        ERR_INVALID_DRIVER_TYPE = -141,
        ERR_ASIO_DEVICE_ALREADY_STARTED = -142,
        ERR_NOT_IMPLEMENTED = -143,
        ERR_CANNOT_INIT_GDIPLUS = -144,
        ERR_INVALID_ENCR_KEY = -145,
        ERR_NOT_QUEUED_SOUND = -146,
        ERR_MISSING_NOISE_PROFILE = -147,
        ERR_INVALID_BITRATE = -148,
        ERR_AUDIO_RENDERERS_ENUM_FAILED = -149,
        ERR_NO_AUDIO_RENDERERS = -150,
        ERR_INVALID_VIDEO_MIXER_ID = -151,
        ERR_PLAYER_NOT_ON_MIXER = -152,
        ERR_FONT_NOT_GDIPLUS_COMPATIBLE = -153,
        ERR_PL_NOT_AUTOMATION_MODE = -154,
        ERR_INVALID_PLATFORM = -155,
        ERR_NOT_MULTISTREAM = -156,
        ERR_INVALID_FRAME_ID = -157,
        ERR_CANNOT_CREATE_BITMAP = -158,
        ERR_STRING_TOO_SHORT = -159,
        ERR_STRING_TOO_LONG = -160,
        ERR_INVALID_RECORDING_MODE = -161,
        ERR_INVALID_OUTPUT_FORMAT = -162,
        ERR_SOUND_NOT_STEREO = -163,
        ERR_INVALID_STATE = -164,
        ERR_FFDSHOW_NOT_AVAILABLE = -165,
        ERR_SOUND_NOT_MONO = -166,
        ERR_OUTPUT_FORMAT_NOT_STEREO = -167,
        ERR_INVALID_CURVE_DESIGNER_ID = -168,
        ERR_FULLSCREEN_NOT_PREDISPOSED = -169,
        ERR_NOT_MIDI = -170,
        ERR_INVALID_MIDI_SOUNDFONT_ID = -171,
        ERR_INVALID_MIDI_PARAM = -172,
        ERR_LIST_EMPTY = -173,
        ERR_INVALID_MIDI_EVENT_ID = -174,
        ERR_NO_DEFAULT_SOUNDFONT = -175,
        ERR_INVALID_KEYBOARD = -176,
        ERR_MIDI_DEVICE_ALREADY_STARTED = -177,
        ERR_MIDI_DEVICE_NOT_STARTED = -178,
        ERR_INVALID_RANGE = -179,
        ERR_WASAPI_SYSTEM_NOT_INITIALIZED = -180,
        ERR_WASAPI_DEVICE_NOT_STARTED = -181,
        ERR_WASAPI_CANNOT_START_DEVICE = -182,
        ERR_WASAPI_DEVICE_ALREADY_STARTED = -183,
        ERR_WASAPI_DEVICE_BUSY = -184,
        ERR_WASAPI_VOLUME_UNAVAIL = -185,
        ERR_UNSUPPORTED_AUDIO_FORMAT = -186,
        ERR_ASIO_DEVICE_NOT_STARTED = -187,
        ERR_CODEC_NOT_AVAILABLE = -188,
        ERR_INVALID_FUNC = -189,
        ERR_INVALID_PLUGIN = -190,
        ERR_DOWNLOADER_REMOTE_FILE_FAILURE = -191,
        ERR_DOWNLOADER_LOCAL_FILE_FAILURE = -192,
        ERR_DOWNLOADER_INVALID_SERVICE = -193,
        ERR_DOWNLOADER_INVALID_PARAM = -194,
        ERR_DOWNLOADER_INVALID_MEMORY = -195,
        ERR_DOWNLOADER_CONNECTION_TIMEOUT = -196,
        ERR_DOWNLOADER_DATA_TIMEOUT = -197,
        ERR_DOWNLOADER_URL_NOT_FOUND = -198,
        ERR_DOWNLOADER_FILE_NOT_FOUND = -199,
        ERR_SOUNDGEN_CHANNEL_EMPTY = -200,
        ERR_SOUNDGEN_INVALID_TYPE = -201,
        ERR_SOUNDCOMPOSER_EMPTY = -202,
        ERR_SAPI_VOICE_CANNOT_CREATE = -203,
        ERR_SAPI_STREAM_CANNOT_CREATE = -204,
        ERR_SAPI_VOICE_INVALID_OUTPUT = -205,
        ERR_SAPI_VOICE_CANNOT_SPEAK = -206,
        ERR_SAPI_VOICE_CANNOT_ENUM = -207,
        ERR_SAPI_VOICE_CANNOT_SET = -208,
        ERR_SOUNDCOMPOSER_INVALID_CHANNEL = -209,
        ERR_INVALID_CHANNEL_PAIR = -210,
        ERR_LICENSE_PROTECTED = -211,
        ERR_ZIP_CLOSED = -212,
        ERR_INVALID_ZIP_ENCR_TYPE = -213,
        ERR_SOUNDCOMPOSER_NOT_READY = -214,
        ERR_SOUNDCOMPOSER_INVALID_ITEM = -215,
        ERR_TRACK_NOT_EMPTY = -216,
        ERR_NOT_SUPPORTED = -217,
        /// <summary>
        /// This is the lowest value, -218. A new member added after it without an explicit value
        /// would get -217 and so duplicate ERR_NOT_SUPPORTED. Give any new code an explicit number.
        /// </summary>
        ERR_INVALID_KEY = -218


    }

    ;
    /// <summary>
    /// STREAM_LOAD_FAIL is 0, so default(enumEventLoadStreamResults) reads as a failed load until a
    /// result is assigned.
    /// </summary>
    public enum enumEventLoadStreamResults

    {
        STREAM_LOAD_FAIL = 0,
        STREAM_LOAD_OK
    }

    ;
    /// <summary>
    /// STREAMING_BUFFERING is 0 and STREAMING_PLAYING is 1. No other state is named.
    /// </summary>
    public enum enumEventStreaming

    {
        STREAMING_BUFFERING = 0,
        STREAMING_PLAYING
    }

    ;
    /// <summary>
    /// Numbered 0 to 2 for 8, 16 and 24 bit signed samples, in that order.
    /// </summary>
    public enum enumFLACEncodeModes

    {
        FLAC_ENCODE_PCM_S8 = 0,
        FLAC_ENCODE_PCM_S16,
        FLAC_ENCODE_PCM_S24
    }

    ;

    /// <summary>
    /// FADEOUT_LINEAR is 0, so it is the default mode when nothing is set.
    /// </summary>
    public enum enumFadeOutModes

    {
        FADEOUT_LINEAR = 0,
        FADEOUT_BREAKDOWN
    }

    ;
    /// <summary>
    /// Numbered 0 to 2. The default is FADE_SINGLE.
    /// </summary>
    public enum enumFadeTypes

    {
        FADE_SINGLE = 0,
        FADE_PLAYLIST,
        FADE_SINGLE_PLAYLIST
    }

    ;
    /// <summary>
    /// Unlike the other enums here it has no public modifier, so it is internal and usable only
    /// inside this assembly. FBK_NONE is -1, so default(enumFeedbacks) is FBK_VUMETER, not
    /// FBK_NONE.
    /// </summary>
    enum enumFeedbacks
    {
        FBK_NONE = -1,
        FBK_VUMETER = 0,
        FBK_SPECTRUM,
        FBK_OSCILLOSCOPE,
        FBK_WAVEFORM,
        FBK_FADERDISPLAY,
        FBK_SPECTR_ENH,
    }

    ;

    /// <summary>
    /// The built-in types count from SOUNDTYPE_MP3 at 0 up to SOUNDTYPE_HLS at 37. For example
    /// SOUNDTYPE_FLAC is 14 and SOUNDTYPE_OPUS is 36. The WAV = 1 initializer matches the value
    /// counting would give anyway.
    /// </summary>
    public enum enumFileTypes

    {
        SOUNDTYPE_MP3 = 0,
        SOUNDTYPE_WAV = 1,
        SOUNDTYPE_MP2,
        SOUNDTYPE_MP1,
        SOUNDTYPE_OGG,
        SOUNDTYPE_WMA,
        SOUNDTYPE_MOD,
        SOUNDTYPE_MTM,
        SOUNDTYPE_S3M,
        SOUNDTYPE_XM,
        SOUNDTYPE_IT,
        SOUNDTYPE_MO3,
        SOUNDTYPE_CD,
        SOUNDTYPE_AIFF,
        SOUNDTYPE_FLAC,
        SOUNDTYPE_AAC,
        SOUNDTYPE_MP4,
        SOUNDTYPE_AC3,
        SOUNDTYPE_ALAC,
        SOUNDTYPE_WV,
        SOUNDTYPE_WAV_ENCODED,
        SOUNDTYPE_AU,
        SOUNDTYPE_PAF,
        SOUNDTYPE_SVX,
        SOUNDTYPE_NIST,
        SOUNDTYPE_VOC,
        SOUNDTYPE_IRCAM,
        SOUNDTYPE_W64,
        SOUNDTYPE_PVF,
        SOUNDTYPE_CAF,
        SOUNDTYPE_RAW,
        SOUNDTYPE_APE,
        SOUNDTYPE_MPC,
        SOUNDTYPE_SPX,
        SOUNDTYPE_MIDI,
        SOUNDTYPE_MIDI_INSTRUMENT,
        SOUNDTYPE_OPUS,
        SOUNDTYPE_HLS,

        /// <summary>
        /// The external plugin types restart at 1000, leaving 38 to 999 unnamed, so new built-in
        /// types can be added before this block without clashing.
        /// </summary>
        SOUNDTYPE_EXT_PLUGIN_ADX = 1000,

        SOUNDTYPE_EXT_PLUGIN_AIX,

        SOUNDTYPE_EXT_PLUGIN_OFR,

        SOUNDTYPE_EXT_PLUGIN_TTA,
        /// <summary>
        /// This is 1004 and SOUNDTYPE_OPUS is 36. The two Opus entries are different values, and
        /// code that checks for Opus by number has to handle each one.
        /// </summary>
        SOUNDTYPE_EXT_PLUGIN_OPUS

    }

    ;
    /// <summary>
    /// Numbered 0 to 6 from FILTER_NAME_BESSEL to FILTER_NAME_KAISER in the order written.
    /// </summary>
    public enum enumFilterNames

    {
        FILTER_NAME_BESSEL = 0,

        FILTER_NAME_BUTTERWORTH,
        FILTER_NAME_HAMMING,
        FILTER_NAME_HANNING,
        FILTER_NAME_BLACKMAN,
        FILTER_NAME_RECTANGULAR,
        FILTER_NAME_KAISER
    }

    ;
    /// <summary>
    /// Numbered 0 to 3. A low pass filter is the default value.
    /// </summary>
    public enum enumFilterTypes

    {
        FILTER_TYPE_LOW_PASS = 0,
        FILTER_TYPE_HIGH_PASS,
        FILTER_TYPE_BAND_PASS,
        FILTER_TYPE_BAND_STOP
    }

    ;
    /// <summary>
    /// TYPE_OF_GRABBED_FRAME_NONE is 0, so the default value means no frames were grabbed. Files
    /// are 1 and bitmaps are 2.
    /// </summary>
    public enum enumFramesSet

    {
        TYPE_OF_GRABBED_FRAME_NONE = 0,

        TYPE_OF_GRABBED_FRAME_FILES,
        TYPE_OF_GRABBED_FRAME_BITMAPS
    }

    ;

    /// <summary>
    /// GRANUL_SECONDS is 0 and GRANUL_PERCENTAGE is 1. These two names are the only values.
    /// </summary>
    public enum enumGranularityTypes

    {
        GRANUL_SECONDS = 0,

        GRANUL_PERCENTAGE
    }

    ;
    /// <summary>
    /// Vertical is 0 and so the default, horizontal is 1.
    /// </summary>
    public enum enumGraphicBarOrientations

    {
        GRAPHIC_BAR_ORIENT_VERTICAL = 0,

        GRAPHIC_BAR_ORIENT_HORIZONTAL
    }

    ;
    /// <summary>
    /// Numbered 0 to 2. The default shape is the plain rectangle.
    /// </summary>
    public enum enumGraphicBarShapes

    {
        GRAPHIC_BAR_SHAPE_RECT = 0,

        GRAPHIC_BAR_SHAPE_ROUND_RECT,
        GRAPHIC_BAR_SHAPE_ELLIPSE
    }

    ;
    /// <summary>
    /// Numbered 0 to 5. BMP is the default. TIFF_MP (5) is a separate value from TIFF (4).
    /// </summary>
    public enum enumGraphicFormats

    {
        GRAPHIC_FORMAT_BMP = 0,

        GRAPHIC_FORMAT_JPEG,
        GRAPHIC_FORMAT_PNG,
        GRAPHIC_FORMAT_GIF,
        GRAPHIC_FORMAT_TIFF,
        GRAPHIC_FORMAT_TIFF_MP
    }

    ;
    /// <summary>
    /// The values are powers of two, so they can be combined with bitwise OR. For example vertical
    /// line with wave range is 1 | 4 = 5, and a bitwise AND with 4 tests for the wave range. The
    /// enum has no Flags attribute, so ToString on a combined value such as 5 prints the number,
    /// not the names. Zero has no name and means no item.
    /// </summary>
    public enum enumGraphicItemMaskValues

    {
        MASK_GRAPHIC_ITEM_VERTICAL_LINE = 1,

        MASK_GRAPHIC_ITEM_HORIZONTAL_LINE = 2,
        MASK_GRAPHIC_ITEM_WAVE_RANGE = 4
    }

    ;

    /// <summary>
    /// Numbered 0 to 6 in the order written, one index per commercial field.
    /// </summary>
    public enum enumId3v2CommercialInfo

    {
        ID3V2_COMMERCIAL_INFO_PRICE = 0,
        ID3V2_COMMERCIAL_INFO_VALID_UNTIL,
        ID3V2_COMMERCIAL_INFO_CONTACT_URL,
        ID3V2_COMMERCIAL_INFO_SELLER,
        ID3V2_COMMERCIAL_INFO_DESCRIPTION,
        ID3V2_COMMERCIAL_INFO_PICTURE_MIME_TYPE,
        ID3V2_COMMERCIAL_INFO_RECEIVED_AS_TEXT
    }

    ;
    /// <summary>
    /// The values are written in hex. The named codes run 0x00 to 0x16, then jump to 0xFD and 0xFE.
    /// A cast from any byte between 0x17 and 0xFC, or 0xFF, gives a value with no name.
    /// </summary>
    public enum enumId3v2EventTimingTypes

    {
        ID3V2_ETCO_Padding = 0x00,
        ID3V2_ETCO_End_of_initial_silence = 0x01,
        ID3V2_ETCO_Intro_start = 0x02,
        ID3V2_ETCO_Main_part_start = 0x03,
        ID3V2_ETCO_Outro_start = 0x04,
        ID3V2_ETCO_Outro_end = 0x05,
        ID3V2_ETCO_Verse_start = 0x06,
        ID3V2_ETCO_Refrain_start = 0x07,
        ID3V2_ETCO_Interlude_start = 0x08,
        ID3V2_ETCO_Theme_start = 0x09,
        ID3V2_ETCO_Variation_start = 0x0A,
        ID3V2_ETCO_Key_change = 0x0B,
        ID3V2_ETCO_Time_change = 0x0C,
        ID3V2_ETCO_Momentary_unwanted_noise = 0x0D,
        ID3V2_ETCO_Sustained_noise = 0x0E,
        ID3V2_ETCO_Sustained_noise_end = 0x0F,
        ID3V2_ETCO_Intro_end = 0x10,
        ID3V2_ETCO_Main_part_end = 0x11,
        ID3V2_ETCO_Verse_end = 0x12,
        ID3V2_ETCO_Refrain_end = 0x13,
        ID3V2_ETCO_Theme_end = 0x14,
        ID3V2_ETCO_Profanity = 0x15,
        ID3V2_ETCO_Profanity_end = 0x16,

        /// <summary>
        /// This member and the next one sit at the top of the byte range, separate from the
        /// sequence above, so adding members after them by counting would run past 0xFE.
        /// </summary>
        ID3V2_ETCO_Audio_end_start_of_silence = 0xFD,
        ID3V2_ETCO_Audio_file_end = 0xFE
    }

    ;

    /// <summary>
    /// Numbered 0 to 5, one index per frame field. Language is the default.
    /// </summary>
    public enum enumId3v2FrameInfo

    {
        ID3V2_FRAME_INFO_LANGUAGE = 0,
        ID3V2_FRAME_INFO_DESCRIPTION,
        ID3V2_FRAME_INFO_TIME_FORMAT,
        ID3V2_FRAME_INFO_CONTENT_TYPE_TEXT,
        ID3V2_FRAME_INFO_MIME_TYPE,
        ID3V2_FRAME_INFO_FILENAME
    }

    ;
    /// <summary>
    /// Numbered 0 to 2 for price, purchase date and seller.
    /// </summary>
    public enum enumId3v2OwnershipInfo

    {
        ID3V2_OWNERSHIP_INFO_PRICE = 0,
        ID3V2_OWNERSHIP_INFO_PURCH_DATE,
        ID3V2_OWNERSHIP_INFO_SELLER
    }

    ;
    /// <summary>
    /// Explicit hex values 0x00 to 0x14 with no gaps, 21 picture types in all. 0x03 is the front
    /// cover.
    /// </summary>
    public enum enumId3v2PictureType

    {
        ID3V2_PICTURE_OTHER = 0x00,
        ID3V2_PICTURE_ICON_32x32 = 0x01,
        ID3V2_PICTURE_ICON_OTHER = 0x02,
        ID3V2_PICTURE_COVER_FRONT = 0x03,
        ID3V2_PICTURE_COVER_BACK = 0x04,
        ID3V2_PICTURE_LEAFLET_PAGE = 0x05,
        ID3V2_PICTURE_MEDIA = 0x06,
        ID3V2_PICTURE_LEAD_ARTIST_PERFORMER_SOLOIST = 0x07,
        ID3V2_PICTURE_ARTIST_PERFORMER = 0x08,
        ID3V2_PICTURE_CONDUCTOR = 0x09,
        ID3V2_PICTURE_BAND_ORCHESTRA = 0x0A,
        ID3V2_PICTURE_COMPOSER = 0x0B,
        ID3V2_PICTURE_LYRICIST_TEXT_WRITER = 0x0C,
        ID3V2_PICTURE_RECORDING_LOCATION = 0x0D,
        ID3V2_PICTURE_DURING_RECORDING = 0x0E,
        ID3V2_PICTURE_DURING_PERFORMANCE = 0x0F,
        ID3V2_PICTURE_MOVIE_VIDEO_SCREEN_CAPTURE = 0x10,
        ID3V2_PICTURE_BRIGHT_FISH = 0x11,
        ID3V2_PICTURE_ILLUSTRATION = 0x12,
        ID3V2_PICTURE_BAND_ARTIST_LOGO = 0x13,
        ID3V2_PICTURE_PUBLISHER_STUDIO_LOGO = 0x14
    }

    ;

    /// <summary>
    /// Explicit values 0x00 to 0x08 with no gaps. Other is 0 and is the default.
    /// </summary>
    public enum enumId3v2ReceivedAsType

    {
        ID3V2_COMMERCIAL_RECAS_Other = 0x00,
        ID3V2_COMMERCIAL_RECAS_Standard_CD = 0x01,
        ID3V2_COMMERCIAL_RECAS_Compressed = 0x02,
        ID3V2_COMMERCIAL_RECAS_File_Internet = 0x03,
        ID3V2_COMMERCIAL_RECAS_Stream_Internet = 0x04,
        ID3V2_COMMERCIAL_RECAS_Note_sheets = 0x05,
        ID3V2_COMMERCIAL_RECAS_Note_sheets_book = 0x06,
        ID3V2_COMMERCIAL_RECAS_Music = 0x07,
        ID3V2_COMMERCIAL_RECAS_Merchandise = 0x08
    }

    ;
    /// <summary>
    /// OTHER and LYRICS are explicit at 0 and 1. The rest count up from there, so URL_TO_IMAGES is
    /// 8.
    /// </summary>
    public enum enumId3v2SyncLyricsType

    {
        ID3V2_SYNC_LYRICS_TYPE_OTHER = 0x00,
        ID3V2_SYNC_LYRICS_TYPE_LYRICS = 0x01,
        ID3V2_SYNC_LYRICS_TYPE_TEXT_TRANSCRIPTION,
        ID3V2_SYNC_LYRICS_TYPE_MOVEMENT_PARTNAME,
        ID3V2_SYNC_LYRICS_TYPE_EVENTS,
        ID3V2_SYNC_LYRICS_TYPE_CHORD,
        ID3V2_SYNC_LYRICS_TYPE_TRIVIA_POPUP,
        ID3V2_SYNC_LYRICS_TYPE_URL_TO_WEBPAGE,
        ID3V2_SYNC_LYRICS_TYPE_URL_TO_IMAGES
    }

    ;
    /// <summary>
    /// Starts at 1 with no member for 0, so default(enumId3v2TimeStampFormats) has no name. A value
    /// must be set to FRAMES (1) or MS (2) before use.
    /// </summary>
    public enum enumId3v2TimeStampFormats

    {
        ID3V2_TIMESTAMP_FORMAT_FRAMES = 0x01,
        ID3V2_TIMESTAMP_FORMAT_MS = 0x02
    }

    ;
}
