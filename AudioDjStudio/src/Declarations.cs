/*
 * Declares enumerations, one internal and the rest public, that give names to player events,
 * status values, encoder settings, tag frames, MIDI events and drawing options. Each member's
 * integer value counts up from 0 in declaration order unless it is assigned explicitly, so
 * inserting or reordering members renumbers every later member of that enum. A few enums set
 * explicit values to leave gaps or to fix numbers, and two pairs of enums number closely related
 * items differently. The file declares no methods or state, only names and their values.
 */
using System.Security;
using System.ComponentModel;

namespace AudioDjStudio
{
    /// <summary>
    /// Internal, so only this assembly can use it; its 22 members run from INFO_Channels = 0 to
    /// INFO_WMA_Codec = 21. They are grouped by prefix into general, MP3, WAV and WMA items.
    /// </summary>
    internal enum enumInfoTypes
    {
        INFO_Channels,
        INFO_Frequency,
        INFO_MP3_StreamTypeLevel,
        INFO_MP3_StreamTypeLayer,
        INFO_MP3_StreamTypeBitRate,
        INFO_MP3_StreamTypeMode,
        INFO_MP3_Frames,
        INFO_MP3_TagVersion,
        /// <summary>
        /// The Tag1 members take the consecutive values 8 through 15, right after
        /// INFO_MP3_TagVersion at 7.
        /// </summary>
        INFO_MP3_Tag1Title,
        INFO_MP3_Tag1Artist,
        INFO_MP3_Tag1Album,
        INFO_MP3_Tag1Year,
        INFO_MP3_Tag1Comment,
        INFO_MP3_Tag1Track,
        INFO_MP3_Tag1GenreCode,
        INFO_MP3_Tag1GenreString,
        INFO_WAV_FormatTag,
        INFO_WAV_FormatTagString,
        INFO_WAV_BytesPerSec,
        INFO_WAV_BlockAlign,
        INFO_WAV_BitsPerSample,
        INFO_WMA_Codec
    }

    /// <summary>
    /// Both this enum and enumMidiSoundFontNumInfo start at 0, so MIDI_SOUNDFONT_INFO_NAME and
    /// MIDI_SOUNDFONT_INFO_PRESETS share the value 0. A bare int cannot show which of the two enums
    /// it came from.
    /// </summary>
    public enum enumMidiSoundFontStringInfo
    {
        MIDI_SOUNDFONT_INFO_NAME,
        MIDI_SOUNDFONT_INFO_COPYRIGHT,
        MIDI_SOUNDFONT_INFO_COMMENT
    }

    public enum enumMidiSoundFontNumInfo
    {
        MIDI_SOUNDFONT_INFO_PRESETS,
        MIDI_SOUNDFONT_INFO_SAMPLES_SIZE,
        MIDI_SOUNDFONT_INFO_SAMPLES_LOADED
    }

    /// <summary>
    /// Nine members, valued 0 (MIDI_NOTIFICATION_LYRIC) through 8 (MIDI_NOTIFICATION_INSTRUMENT).
    /// </summary>
    public enum enumMidiMarkerNotifications
    {
        MIDI_NOTIFICATION_LYRIC,
        MIDI_NOTIFICATION_TEXT,
        MIDI_NOTIFICATION_MARKER,
        MIDI_NOTIFICATION_CUE,
        MIDI_NOTIFICATION_TIME_SIGNATURE,
        MIDI_NOTIFICATION_KEY_SIGNATURE,
        MIDI_NOTIFICATION_COPYRIGHT,
        MIDI_NOTIFICATION_TRACK,
        MIDI_NOTIFICATION_INSTRUMENT
    }

    public enum enumMidiKeyboardOrientations
    {
        MIDI_KEYB_ORIENT_HORIZONTAL,
        MIDI_KEYB_ORIENT_VERTICAL_LEFT,
        MIDI_KEYB_ORIENT_VERTICAL_RIGHT
    }

    /// <summary>
    /// MP3_ENCODE_PRESETS is 0, so default(enumMp3EncodeModes) and any unassigned field of this
    /// type read as the presets mode.
    /// </summary>
    public enum enumMp3EncodeModes
    {
        MP3_ENCODE_PRESETS,
        MP3_ENCODE_CBR,
        MP3_ENCODE_ABR,
        MP3_ENCODE_CUSTOM
    }

    public enum enumMp3EncodePresets
    {
        MP3_PRESET_MEDIUM,
        MP3_PRESET_STANDARD,
        MP3_PRESET_EXTREME,
        MP3_PRESET_INSANE
    }

    /// <summary>
    /// BITRATE_TYPE_UNKNOWN is 0, so a default or unassigned value reads as unknown rather than
    /// CBR.
    /// </summary>
    public enum enumMp3BitrateTypes
    {
        BITRATE_TYPE_UNKNOWN,
        BITRATE_TYPE_CBR,
        BITRATE_TYPE_VBR
    }

    /// <summary>
    /// The first two members are PCM_U8 = 0 and PCM_S8 = 1, the reverse of the order in
    /// enumRawSubFormats.
    /// </summary>
    public enum enumRAWEncodeModes
    {
        RAW_ENCODE_PCM_U8,
        RAW_ENCODE_PCM_S8,
        RAW_ENCODE_PCM_S16,
        RAW_ENCODE_PCM_S24,
        RAW_ENCODE_PCM_S32,
        RAW_ENCODE_FLOAT32,
        RAW_ENCODE_G711_ULAW,
        RAW_ENCODE_G711_ALAW,
        RAW_ENCODE_GSM_610,
        RAW_ENCODE_DIALOGIC_VOX
    }

    /// <summary>
    /// EditorBrowsableState.Never hides the type from IntelliSense completion in editors that
    /// honour the attribute, but code that names it still compiles.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public enum enumRawSubFormats
    {
        /// <summary>
        /// This enum starts with PCM_S8 = 0 and PCM_U8 = 1, while enumRAWEncodeModes uses 0 for U8
        /// and 1 for S8. From PCM_S16 = 2 up to the last member at 9, the two enums agree, so a
        /// plain int cast between them swaps only the two 8-bit formats.
        /// </summary>
        RAW_SUBFORMAT_PCM_S8,
        RAW_SUBFORMAT_PCM_U8,
        RAW_SUBFORMAT_PCM_S16,
        RAW_SUBFORMAT_PCM_S24,
        RAW_SUBFORMAT_PCM_S32,
        RAW_SUBFORMAT_FLOAT32,
        RAW_SUBFORMAT_G711_ULAW,
        RAW_SUBFORMAT_G711_ALAW,
        RAW_SUBFORMAT_GSM_610,
        RAW_SUBFORMAT_DIALOGIC_VOX_ADPCM
    };

    /// <summary>
    /// Values run from OPUS_ENCODE_VBR = 0 to OPUS_ENCODE_CUSTOM = 3, so the default is VBR.
    /// </summary>
    public enum enumOpusEncodeModes
    {
        OPUS_ENCODE_VBR,
        OPUS_ENCODE_CONSTR_VBR,
        OPUS_ENCODE_HARD_CBR,
        OPUS_ENCODE_CUSTOM
    }

    /// <summary>
    /// OPUS_DOWNMIX_NONE is 0, so a default value means no downmix.
    /// </summary>
    public enum enumOpusDownmixModes
    {
        OPUS_DOWNMIX_NONE,
        OPUS_DOWNMIX_MONO,
        OPUS_DOWNMIX_STEREO
    }

    /// <summary>
    /// OGG_ENCODE_QUALITY is 0 and is the default; BITRATE is 1 and CUSTOM is 2.
    /// </summary>
    public enum enumOggEncodeModes
    {
        OGG_ENCODE_QUALITY,
        OGG_ENCODE_BITRATE,
        OGG_ENCODE_CUSTOM
    }

    public enum enumMouseButtons
    {
        MOUSE_BTN_LEFT,
        MOUSE_BTN_RIGHT,
        MOUSE_BTN_MIDDLE
    }

    /// <summary>
    /// The nine values form a 3 by 3 grid in which value = 3 × row + column, with rows top, middle
    /// and bottom and columns left, center and right. For example, RECT_ALIGN_CENTER_BOTTOM is 3 ×
    /// 2 + 1 = 7, and value / 3 and value % 3 recover the row and the column.
    /// </summary>
    public enum enumRectAlignment
    {
        RECT_ALIGN_LEFT_TOP,
        RECT_ALIGN_CENTER_TOP,
        RECT_ALIGN_RIGHT_TOP,
        RECT_ALIGN_LEFT_MIDDLE,
        RECT_ALIGN_CENTER_MIDDLE,
        RECT_ALIGN_RIGHT_MIDDLE,
        RECT_ALIGN_LEFT_BOTTOM,
        RECT_ALIGN_CENTER_BOTTOM,
        RECT_ALIGN_RIGHT_BOTTOM
    }

    /// <summary>
    /// There are 33 members, valued 0 (MP4_FRAME_ALBUM) through 32 (MP4_FRAME_TRACK).
    /// </summary>
    public enum enumMp4Frames
    {
        MP4_FRAME_ALBUM,
        MP4_FRAME_ARTIST,
        MP4_FRAME_AUTHOR,
        MP4_FRAME_ALBUMARTIST,
        MP4_FRAME_BEATSPERMINUTE,
        MP4_FRAME_CATEGORY,
        MP4_FRAME_CDSETNUMBER,
        MP4_FRAME_DISCNUMBER,
        MP4_FRAME_COMMENT,
        MP4_FRAME_COMPOSER,
        MP4_FRAME_COMPILATION,
        MP4_FRAME_DAY,
        MP4_FRAME_COPYRIGHT,
        MP4_FRAME_CREATEDATE,
        MP4_FRAME_DESCRIPTION,
        MP4_FRAME_INFORMATION,
        MP4_FRAME_DIRECTOR,
        MP4_FRAME_DISCLAIMER,
        MP4_FRAME_ENCODER,
        MP4_FRAME_GROUPING,
        MP4_FRAME_KEYWORD,
        MP4_FRAME_LYRICS,
        MP4_FRAME_TITLE,
        MP4_FRAME_NETURL,
        MP4_FRAME_ORIGINALARTIST,
        MP4_FRAME_ORIGINALFORMAT,
        MP4_FRAME_ORIGINALSOURCE,
        MP4_FRAME_PERFORMER,
        MP4_FRAME_RATING,
        MP4_FRAME_PRODUCER,
        MP4_FRAME_WARNING,
        MP4_FRAME_GENRE,
        MP4_FRAME_TRACK
    }

    /// <summary>
    /// There are 17 members, valued 0 (OGG_FRAME_Album) through 16 (OGG_FRAME_Version).
    /// </summary>
    public enum enumOggFrames
    {
        OGG_FRAME_Album,
        OGG_FRAME_Artist,
        OGG_FRAME_Comment,
        OGG_FRAME_Contact,
        OGG_FRAME_Copyright,
        OGG_FRAME_Date,
        OGG_FRAME_Description,
        OGG_FRAME_Genre,
        OGG_FRAME_ISRC,
        OGG_FRAME_License,
        OGG_FRAME_Location,
        OGG_FRAME_Organization,
        OGG_FRAME_Performer,
        OGG_FRAME_Title,
        OGG_FRAME_Track,
        OGG_FRAME_Vendor,
        OGG_FRAME_Version
    }

    public enum enumMediaTypes
    {
        MEDIA_TYPE_AUDIO,
        MEDIA_TYPE_VIDEO
    }

    /// <summary>
    /// Left-button actions take 0 to 3 and right-button actions 4 to 7. MOUSE_ACTION_MOVE sits
    /// between them at 8, which pushes the middle-button group to 9 to 12 and the wheel actions to
    /// 13 and 14.
    /// </summary>
    public enum enumMouseActions
    {
        MOUSE_ACTION_LEFT_DOWN,
        MOUSE_ACTION_LEFT_UP,
        MOUSE_ACTION_LEFT_CLICK,
        MOUSE_ACTION_LEFT_DBLCLICK,
        MOUSE_ACTION_RIGHT_DOWN,
        MOUSE_ACTION_RIGHT_UP,
        MOUSE_ACTION_RIGHT_CLICK,
        MOUSE_ACTION_RIGHT_DBLCLICK,
        /// <summary>
        /// Because this member sits here, the middle-button values do not follow the left and right
        /// pattern of steps of four. Adding a member before it shifts every later value.
        /// </summary>
        MOUSE_ACTION_MOVE,
        MOUSE_ACTION_MIDDLE_DOWN,
        MOUSE_ACTION_MIDDLE_UP,
        MOUSE_ACTION_MIDDLE_CLICK,
        MOUSE_ACTION_MIDDLE_DBLCLICK,
        MOUSE_ACTION_WHEEL_SCROLL_BACK,
        MOUSE_ACTION_WHEEL_SCROLL_FORWARD
    }

    public enum enumOscillType
    {
        OSCILL_TYPE_LINES,
        OSCILL_TYPE_DOTS
    }

    /// <summary>
    /// There are 69 members with implicit values 0 through 68. Inserting a member anywhere but at
    /// the end renumbers every event after it, which changes any event value that was stored or
    /// compared as an integer.
    /// </summary>
    public enum enumPlayerEvents
    {
        /// <summary>
        /// This member is 0, so default(enumPlayerEvents) reads as EV_SOUND_DONE.
        /// </summary>
        EV_SOUND_DONE,
        EV_SOUND_PLAYING,
        EV_SOUND_PAUSED,
        EV_SOUND_STOPPED,
        EV_SOUND_LOADED,
        EV_SOUND_SYNC_LOADED,
        EV_META_CHANGED,
        EV_DOWNLOAD_COMPLETE,
        EV_DOWNLOAD_BUFFERING,
        EV_DOWNLOAD_PERC,
        EV_STREAM_CONNECTING,
        EV_STREAM_LOADED,
        EV_STREAM_LOADED_FROM_INET_PLS,
        EV_PLAYLIST_DONE,
        EV_PLAYLIST_SOUND_LOADED,
        EV_PLAYLIST_SOUND_LOAD_FAILED,
        EV_PLAYLIST_STREAM_LOADED,
        EV_SOUND_CLOSED,
        EV_SERVER_CLOSED,
        EV_DURATION_CHANGED,
        EV_VUMETER,
        EV_SPECTRUM_CHANGE,
        EV_BPM_AVAILABLE,
        EV_FADING_VOLUME_CHANGED,
        EV_FADING_POINT_REACHED,
        EV_FADEIN_STARTED,
        EV_FADEIN_COMPLETED,
        EV_FADEOUT_STARTED,
        EV_FADEOUT_COMPLETED,
        EV_TRIGGER_REACHED,
        EV_SILENCE_AVAIL,
        EV_WAVE_ANALYSIS_START,
        EV_WAVE_ANALYSIS_PERC,
        EV_WAVE_ANALYSIS_DONE,
        EV_RANGE_LOOP_DONE,
        EV_WAV_EXPORT_START,
        EV_WAV_EXPORT_PERC,
        EV_WAV_EXPORT_COMPLETE,
        EV_EQUALIZER_LOADED,
        EV_CUE_POINTS_LOADED,
        EV_BEATS_AVAILABLE,
        EV_BEAT_DETECTED,
        EV_PLAYLIST_LOAD_STARTED,
        EV_PLAYLIST_LOAD_PERC,
        EV_PLAYLIST_LOAD_DONE,
        EV_CUE_POINT_REACHED,
        EV_VOLUME_POINT_REACHED,
        EV_VOLUME_AUTOMATION_LOADED,
        EV_LYRICS_AVAIL,
        EV_SOUND_STALLED,
        EV_AUDIO_EXTRACT_START,
        EV_AUDIO_EXTRACT_PERC,
        EV_AUDIO_EXTRACT_DONE,
        EV_VOLUME_SLIDE_COMPLETED,
        EV_PLAYER_DISCONNECTED,
        EV_OUTPUT_DEVICE_CHANGED,
        EV_SILENCE_DETECTION,
        EV_VST_PARAM_CHANGED,
        EV_VST_EDITOR_RESIZED,
        EV_LRC_FILE_AVAILABLE,
        EV_LRC_ADVANCETIME_FULL_LINE,
        EV_LRC_REALTIME_FULL_LINE,
        EV_LRC_REALTIME_PORTION_LINE,
        EV_WAVEFORM_CHANGE,
        EV_SOUNDCOMPOSER_SOUNDSTART,
        EV_SOUNDCOMPOSER_SOUNDDONE,
        EV_PEAK_AVAILABLE,
        EV_TRACKSBOARD_LOADING_PERC,
        /// <summary>
        /// This is the last member, with value 68.
        /// </summary>
        EV_TRACKSBOARD_EXPORT_PERC
    }

    /// <summary>
    /// Only two members, 0 for started and 1 for done.
    /// </summary>
    public enum enumSoundRecognizerEvents
    {
        EV_SOUND_RECOGNITION_STARTED,
        EV_SOUND_RECOGNITION_DONE
    }

    /// <summary>
    /// Both this enum and enumRecognizeSoundArtistInfo start at 0, so RECON_SOUND_INFO_TITLE and
    /// RECON_SOUND_INFO_ARTIST_NAME share the value 0.
    /// </summary>
    public enum enumRecognizeSoundInfo
    {
        RECON_SOUND_INFO_TITLE,
        RECON_SOUND_INFO_LABEL,
        RECON_SOUND_INFO_DATE,
        RECON_SOUND_INFO_ISRC,
        RECON_SOUND_INFO_UPC,
        RECON_SOUND_INFO_DURATION,
        RECON_SOUND_INFO_ALBUM_NAME,
        RECON_SOUND_INFO_YOUTUBE_ID
    }

    public enum enumRecognizeSoundArtistInfo
    {
        RECON_SOUND_INFO_ARTIST_NAME
    }

    public enum enumSapiVoiceAttributes
    {
        SAPI_VOICE_ATTRIBUTE_NAME,
        SAPI_VOICE_ATTRIBUTE_AGE,
        SAPI_VOICE_ATTRIBUTE_GENDER,
        SAPI_VOICE_ATTRIBUTE_LANGUAGE,
        SAPI_VOICE_ATTRIBUTE_VENDOR,
        SAPI_VOICE_ATTRIBUTE_VERSION
    }

    /// <summary>
    /// OSD_ITEM_AUTO_MOVE_NONE is 0, so a default value means no automatic movement; the four
    /// directions take 1 to 4.
    /// </summary>
    public enum enumOSDAutoMoveDirection
    {
        OSD_ITEM_AUTO_MOVE_NONE,
        OSD_ITEM_AUTO_MOVE_LEFT,
        OSD_ITEM_AUTO_MOVE_RIGHT,
        OSD_ITEM_AUTO_MOVE_TOP,
        OSD_ITEM_AUTO_MOVE_BOTTOM
    }

    public enum enumInternetSetting
    {
        INET_SETTING_BUFFER_LENGTH,
        INET_SETTING_CONNECT_TIMEOUT,
        INET_SETTING_READ_TIMEOUT,
        INET_SETTING_PREBUFF_PERC,
        INET_SETTING_PREBUFF_PLAYBACK_PERC,
        INET_SETTING_FTP_PASSIVE_MODE
    }

    /// <summary>
    /// MEMORY_MEDIA_FORMAT_UNKNOWN is 0 and is therefore the default.
    /// </summary>
    public enum enumMemoryMediaFormats
    {
        MEMORY_MEDIA_FORMAT_UNKNOWN,
        MEMORY_MEDIA_FORMAT_AVI,
        MEMORY_MEDIA_FORMAT_MPEG1,
        MEMORY_MEDIA_FORMAT_MPEG2
    }

    public enum enumLrcFileIdTags
    {
        LRC_FILE_ID_TAG_TITLE,
        LRC_FILE_ID_TAG_ARTIST,
        LRC_FILE_ID_TAG_AUTHORS,
        LRC_FILE_ID_TAG_ALBUM,
        LRC_FILE_ID_TAG_CREATOR,
        LRC_FILE_ID_TAG_PROGRAM,
        LRC_FILE_ID_TAG_VERSION
    }

    public enum enumPlayListModes
    {
        PLAYLIST_SPEED_MODE,
        PLAYLIST_FULL_MODE,
        PLAYLIST_AUTOMATION_MODE
    }

    public enum enumPlayListFormats
    {
        PLAYLIST_FORMAT_M3U,
        PLAYLIST_FORMAT_PLS,
        PLAYLIST_FORMAT_WPL,
        PLAYLIST_FORMAT_PDJ
    }

    public enum enumPlayListItemType
    {
        PLAYLIST_ITEM_SOUND_FILE,
        PLAYLIST_ITEM_PLAYLIST_FILE,
        PLAYLIST_ITEM_DIRECTORY
    }

    /// <summary>
    /// There are 22 members, valued 0 (PL_STRING_URL) through 21 (PL_STRING_INFO_LENGTH_PLS).
    /// </summary>
    public enum enumPlayListStrings
    {
        PL_STRING_URL,
        PL_STRING_FILENAME,
        PL_STRING_INFO_FRAMES,
        PL_STRING_INFO_DURATION,
        PL_STRING_INFO_LEVEL,
        PL_STRING_INFO_LAYER,
        PL_STRING_INFO_BITRATE,
        PL_STRING_INFO_FREQ,
        PL_STRING_INFO_MODE,
        PL_STRING_INFO_CHANNELS,
        PL_STRING_INFO_TITLE,
        PL_STRING_INFO_ARTIST,
        PL_STRING_INFO_ALBUM,
        PL_STRING_INFO_YEAR,
        PL_STRING_INFO_COMMENT,
        PL_STRING_INFO_TRACK,
        PL_STRING_INFO_GENRECODE,
        PL_STRING_INFO_GENRE_STR,
        PL_STRING_INFO_FORMATTED_DURAT,
        PL_STRING_INFO_FORMATTED_DURAT_NO_MS,
        PL_STRING_INFO_TITLE_PLS,
        PL_STRING_INFO_LENGTH_PLS
    }

    public enum enumPlayerSoundComposerTypes
    {
        PLAYER_SOUND_COMPOSER_TYPE_SOUNDFILE,
        PLAYER_SOUND_COMPOSER_TYPE_SOUNDFILE_RAW,
        PLAYER_SOUND_COMPOSER_TYPE_SPEECHFILE,
        PLAYER_SOUND_COMPOSER_TYPE_SPEECHSTRING
    }

    /// <summary>
    /// SOUND_NONE is 0, so a default or unassigned status reads as none rather than stopped.
    /// </summary>
    public enum enumPlayerStatus
    {
        SOUND_NONE,
        SOUND_PLAYING,
        SOUND_PAUSED,
        SOUND_STOPPED,
        SOUND_BUFFERING,
        SOUND_STREAM_QUEUE_STALLED
    }

    /// <summary>
    /// SILENT is 0 and each other member is a distinct power of two: CHANNEL_0 = 1 and CHANNEL_1 =
    /// 2 by implicit numbering, then explicit values from 4 up to 128.
    /// </summary>
    public enum enumRemapChannels
    {
        REMAP_CHANNEL_SILENT,
        REMAP_CHANNEL_0,
        REMAP_CHANNEL_1,
        /// <summary>
        /// The explicit 4 continues the doubling after the implicit 2. Without it this member would
        /// become 3, which equals CHANNEL_0 | CHANNEL_1.
        /// </summary>
        REMAP_CHANNEL_2 = 4,
        REMAP_CHANNEL_3 = 8,
        REMAP_CHANNEL_4 = 16,
        REMAP_CHANNEL_5 = 32,
        REMAP_CHANNEL_6 = 64,
        REMAP_CHANNEL_7 = 128
    }

    /// <summary>
    /// Values run from SCALE_MILLISECONDS = 0 to SCALE_PERCENTAGE = 4.
    /// </summary>
    public enum enumScaleUnits
    {
        SCALE_MILLISECONDS,
        SCALE_SECONDS,
        SCALE_MINUTES,
        SCALE_HOURS,
        SCALE_PERCENTAGE
    }

    public enum enumSoundDirections
    {
        DIRECTION_FORWARD,
        DIRECTION_REVERSE
    }

    public enum enumSoundGeneratorTypes
    {
        SOUND_GEN_TYPE_WAVETONE,
        SOUND_GEN_TYPE_NOISE,
        SOUND_GEN_TYPE_SLIDING_WAVETONE,
        SOUND_GEN_TYPE_DTMF,
        SOUND_GEN_TYPE_TEXT_TO_SPEECH
    }

    public enum enumSoundGenWaveTypes
    {
        SOUNDGEN_WAVE_TYPE_SINE,
        SOUNDGEN_WAVE_TYPE_SQUARE,
        SOUNDGEN_WAVE_TYPE_SAWTOOTH,
        SOUNDGEN_WAVE_TYPE_SAWTOOTH_NEGATIVE,
        SOUNDGEN_WAVE_TYPE_TRIANGLE
    }

    public enum enumSoundGenSlidingWaveTypes
    {
        SOUNDGEN_SLIDING_WAVE_TYPE_SINE,
        SOUNDGEN_SLIDING_WAVE_TYPE_SQUARE,
        SOUNDGEN_SLIDING_WAVE_TYPE_SAWTOOTH,
        SOUNDGEN_SLIDING_WAVE_TYPE_SQUARE_NO_ALIAS
    }

    public enum enumSoundGenNoiseTypes
    {
        SOUNDGEN_NOISE_TYPE_WHITE,
        SOUNDGEN_NOISE_TYPE_PINK,
        SOUNDGEN_NOISE_TYPE_BROWN
    }

    /// <summary>
    /// There are twelve members, valued 0 through 11. The first four have group names and the rest
    /// name single speakers.
    /// </summary>
    public enum enumSpeakers
    {
        SPEAKER_FRONT,
        SPEAKER_REAR,
        SPEAKER_CENTER_LFE,
        SPEAKER_REAR_CENTER,
        SPEAKER_FRONT_LEFT,
        SPEAKER_FRONT_RIGHT,
        SPEAKER_REAR_LEFT,
        SPEAKER_REAR_RIGHT,
        SPEAKER_CENTER,
        SPEAKER_LFE,
        SPEAKER_REAR_CENTER_LEFT,
        SPEAKER_REAR_CENTER_RIGHT
    }

    /// <summary>
    /// SPEAKERS_STEREO is 0 and SPEAKERS_7_1 is 3.
    /// </summary>
    public enum enumSpeakersConfig
    {
        SPEAKERS_STEREO,
        SPEAKERS_QUADRAPHONIC,
        SPEAKERS_5_1,
        SPEAKERS_7_1
    }

    /// <summary>
    /// SPECTR_ENH_SPECTRAL_VIEW is 6, following the six line, area and bar members valued 0 to 5.
    /// </summary>
    public enum enumSpectrumEnhTypes
    {
        SPECTR_ENH_LINE_LEFT_TOP,
        SPECTR_ENH_LINE_RIGHT_TOP,
        SPECTR_ENH_AREA_LEFT_TOP,
        SPECTR_ENH_AREA_RIGHT_TOP,
        SPECTR_ENH_BARS_LEFT_TOP,
        SPECTR_ENH_BARS_RIGHT_TOP,
        SPECTR_ENH_SPECTRAL_VIEW
    }

    public enum enumLineCaps
    {
        LINE_CAP_FLAT,
        LINE_CAP_SQUARE,
        LINE_CAP_ROUND,
        LINE_CAP_TRIANGLE,
        LINE_CAP_NO_ANCHOR,
        LINE_CAP_SQUARE_ANCHOR,
        LINE_CAP_ROUND_ANCHOR,
        LINE_CAP_DIAMOND_ANCHOR,
        LINE_CAP_ARROW_ANCHOR
    }

    public enum enumLineDashCaps
    {
        LINE_DASH_CAP_FLAT,
        LINE_DASH_CAP_ROUND,
        LINE_DASH_CAP_TRIANGLE
    }

    /// <summary>
    /// MIDI_EVENTS_ALL is set to -1, so MIDI_EVENTS_NOTE starts the count at 0. This numbering
    /// differs from enumMidiStreamEvents, where the all-events member is 0 and the note member is
    /// 1.
    /// </summary>
    public enum enumMidiEvents
    {
        MIDI_EVENTS_ALL = -1,
        MIDI_EVENTS_NOTE,
        MIDI_EVENTS_PRESET_PROGRAM,
        MIDI_EVENTS_CHANNEL_PRESSURE,
        MIDI_EVENTS_PITCH,
        MIDI_EVENTS_PITCH_RANGE,
        MIDI_EVENTS_DRUMS,
        MIDI_EVENTS_FINE_TUNING,
        MIDI_EVENTS_COARSE_TUNING,
        MIDI_EVENTS_MASTER_VOLUME,
        MIDI_EVENTS_BANK,
        MIDI_EVENTS_MODULATION,
        MIDI_EVENTS_VOLUME,
        MIDI_EVENTS_PAN,
        MIDI_EVENTS_EXPRESSION,
        MIDI_EVENTS_SUSTAIN,
        MIDI_EVENTS_SOUND_OFF,
        MIDI_EVENTS_RESET,
        MIDI_EVENTS_NOTES_OFF,
        MIDI_EVENTS_PORTAMENTO,
        MIDI_EVENTS_PORTAMENTO_TIME,
        MIDI_EVENTS_PORTAMENTO_NOTE,
        MIDI_EVENTS_MODE,
        MIDI_EVENTS_REVERB,
        MIDI_EVENTS_CUT_OFF,
        MIDI_EVENTS_RESONANCE,
        MIDI_EVENTS_RELEASE,
        MIDI_EVENTS_ATTACK,
        /// <summary>
        /// The explicit 27 is the value this member would get anyway after ATTACK = 26. It pins the
        /// value, so inserting a member above it would create a duplicate 27 rather than shift this
        /// one.
        /// </summary>
        MIDI_EVENTS_REVERB_TIME = 27,
        MIDI_EVENTS_REVERB_DELAY,
        MIDI_EVENTS_REVERB_LOW_CUTOFF,
        MIDI_EVENTS_REVERB_HIGH_CUTOFF,
        MIDI_EVENTS_REVERB_LEVEL,
        /// <summary>
        /// The explicit 32 also matches the implicit count that follows REVERB_LEVEL = 31.
        /// </summary>
        MIDI_EVENTS_CHORUS = 32,
        MIDI_EVENTS_CHORUS_DELAY,
        MIDI_EVENTS_CHORUS_DEPTH,
        MIDI_EVENTS_CHORUS_RATE,
        MIDI_EVENTS_CHORUS_FEEDBACK,
        MIDI_EVENTS_CHORUS_LEVEL,
        MIDI_EVENTS_CHORUS_REVERB,
        /// <summary>
        /// The explicit 39 follows CHORUS_REVERB = 38 with no gap.
        /// </summary>
        MIDI_EVENTS_DRUM_FINE_TUNE = 39,
        MIDI_EVENTS_DRUM_COARSE_TUNE,
        MIDI_EVENTS_DRUM_PAN,
        MIDI_EVENTS_DRUM_REVERB,
        MIDI_EVENTS_DRUM_CHORUS,
        MIDI_EVENTS_DRUM_CUTOFF,
        MIDI_EVENTS_DRUM_RESONANCE,
        MIDI_EVENTS_DRUM_LEVEL,
        /// <summary>
        /// The explicit 47 follows DRUM_LEVEL = 46 with no gap. From here the values run to
        /// MIX_VOLUME_LEVEL = 52.
        /// </summary>
        MIDI_EVENTS_SOFT = 47,
        MIDI_EVENTS_SYSTEM,
        MIDI_EVENTS_SYSTEM_ALL_CHANS,
        MIDI_EVENTS_TEMPO,
        MIDI_EVENTS_SCALE_TUNING,
        MIDI_EVENTS_MIX_VOLUME_LEVEL,

        /// <summary>
        /// The implicit value here is 53, one after MIX_VOLUME_LEVEL.
        /// </summary>
        MIDI_EVENTS_TRANSPOSE
    }

    public enum enumMidiPositionUnits
    {
        MIDI_POS_UNIT_TICKS,
        MIDI_POS_UNIT_MS,
        MIDI_POS_UNIT_PERCENTAGE
    }

    public enum enumMidiStreamEvents
    {
        /// <summary>
        /// Values are implicit from NOTE = 1 up to ATTACK = 28. So for the same event name, a
        /// member here is usually one more than its counterpart in enumMidiEvents, for example NOTE
        /// is 1 here and 0 there.
        /// </summary>
        MIDI_EVENT_ALL = 0,
        MIDI_EVENT_NOTE,
        MIDI_EVENT_PROGRAM,
        MIDI_EVENT_CHANPRES,
        MIDI_EVENT_PITCH,
        MIDI_EVENT_PITCHRANGE,
        MIDI_EVENT_DRUMS,
        MIDI_EVENT_FINETUNE,
        MIDI_EVENT_COARSETUNE,
        MIDI_EVENT_MASTERVOL,
        MIDI_EVENT_BANK,
        MIDI_EVENT_MODULATION,
        MIDI_EVENT_VOLUME,
        MIDI_EVENT_PAN,
        MIDI_EVENT_EXPRESSION,
        MIDI_EVENT_SUSTAIN,
        MIDI_EVENT_SOUNDOFF,
        MIDI_EVENT_RESET,
        MIDI_EVENT_NOTESOFF,
        MIDI_EVENT_PORTAMENTO,
        MIDI_EVENT_PORTATIME,
        MIDI_EVENT_PORTANOTE,
        MIDI_EVENT_MODE,
        MIDI_EVENT_REVERB,
        MIDI_EVENT_CHORUS,
        MIDI_EVENT_CUTOFF,
        MIDI_EVENT_RESONANCE,
        MIDI_EVENT_RELEASE,
        MIDI_EVENT_ATTACK,
        /// <summary>
        /// The explicit 32 leaves 29 to 31 unused after ATTACK = 28.
        /// </summary>
        MIDI_EVENT_REVERB_TIME = 32,
        MIDI_EVENT_REVERB_DELAY,
        MIDI_EVENT_REVERB_LOCUTOFF,
        MIDI_EVENT_REVERB_HICUTOFF,
        MIDI_EVENT_REVERB_LEVEL,
        MIDI_EVENT_CHORUS_DELAY = 37,
        MIDI_EVENT_CHORUS_DEPTH,
        MIDI_EVENT_CHORUS_RATE,
        MIDI_EVENT_CHORUS_FEEDBACK,
        MIDI_EVENT_CHORUS_LEVEL,
        /// <summary>
        /// The explicit 42 matches the implicit count after CHORUS_LEVEL = 41.
        /// </summary>
        MIDI_EVENT_CHORUS_REVERB = 42,
        /// <summary>
        /// The explicit 50 leaves 43 to 49 unused; the drum members then run from 50 to 57.
        /// </summary>
        MIDI_EVENT_DRUM_FINETUNE = 50,
        MIDI_EVENT_DRUM_COARSETUNE,
        MIDI_EVENT_DRUM_PAN,
        MIDI_EVENT_DRUM_REVERB,
        MIDI_EVENT_DRUM_CHORUS,
        MIDI_EVENT_DRUM_CUTOFF,
        MIDI_EVENT_DRUM_RESONANCE,
        MIDI_EVENT_DRUM_LEVEL,
        /// <summary>
        /// The explicit 60 leaves 58 and 59 unused. The following members run implicitly up to
        /// BANK_LSB = 70.
        /// </summary>
        MIDI_EVENT_SOFT = 60,
        MIDI_EVENT_SYSTEM,
        MIDI_EVENT_TEMPO,
        MIDI_EVENT_SCALETUNING,
        MIDI_EVENT_CONTROL,
        MIDI_EVENT_CHANPRES_VIBRATO,
        MIDI_EVENT_CHANPRES_PITCH,
        MIDI_EVENT_CHANPRES_FILTER,
        MIDI_EVENT_CHANPRES_VOLUME,
        MIDI_EVENT_MODRANGE,
        MIDI_EVENT_BANK_LSB,

        /// <summary>
        /// These three members sit at 65536, 65537 and 65538, far above the 0 to 70 range of the
        /// other members.
        /// </summary>
        MIDI_EVENT_MIXLEVEL = 65536,
        MIDI_EVENT_TRANSPOSE = 65537,
        MIDI_EVENT_SYSTEMEX = 65538
    }
}
