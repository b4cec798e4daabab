/*
 * Declares the integer codes of the internal DjMessages table, the event-handler delegate types
 * nested in the AudioDjStudio control, and the EventArgs classes whose public fields carry each
 * notification's data. This part of the partial class adds only nested types and holds no state or
 * behaviour. Every delegate follows the (object sender, args) shape. Of the args classes declared
 * here, most derive from PlayerEventArgs and so carry a player index, while the CD-, CDDB- and
 * Casting-named ones derive straight from System.EventArgs with their own identifiers. Each
 * derived class here only adds fields, so by parameter contravariance a method written for a base
 * args type can be bound to a delegate whose args type derives from it.
 */
namespace AudioDjStudio
{
    using System;
    using System.Windows.Forms;
    
    
    public partial class AudioDjStudio : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Each member has an explicit value, so the number defines the code and declaration order
        /// does not. Values run from 1125 to 1361, and no member is assigned 1129. Because the enum
        /// is internal, code outside this assembly cannot name it. Any comparison against a raw
        /// integer depends on these exact values, so renumbering a member would change which member
        /// that integer maps to.
        /// </summary>
        internal enum DjMessages
        {
            /// <summary>
            /// This is the lowest value. Casting an integer below 1125 or above 1361 to DjMessages
            /// still compiles and yields an unnamed value, which matches no case label in a switch
            /// over these members and falls to its default branch.
            /// </summary>
            UM_SOUNDDONE = 1125,
            UM_SOUNDFAILED = 1126,
            UM_PLAY_FROMTOEND = 1127,
            UM_SOUNDSTOP = 1128,
            /// <summary>
            /// UM_SOUNDSTOP is 1128 and this member is 1130, so Enum.IsDefined(typeof(DjMessages),
            /// 1129) returns false.
            /// </summary>
            UM_SOUNDPLAYING = 1130,
            UM_SOUNDPAUSED = 1131,
            UM_SOUNDLOADED = 1132,
            UM_DEVICECHANGE = 1133,
            UM_METATAGCHANGED = 1134,
            UM_DLLCOMPLETE = 1135,
            UM_DLLBUFFERING = 1136,
            UM_STREAMLOADED = 1137,
            UM_PLAYLIST_DONE = 1138,
            UM_PLAYLIST_SOUND_LOADED = 1139,
            UM_PLAYLIST_STREAM_LOADED = 1140,
            UM_SET_LAST_ERROR = 1141,
            UM_SOUNDCLOSED = 1142,
            UM_OUTPUT_DEVICE_CHANGED = 1143,
            UM_SERVER_CLOSED = 1144,
            UM_DURATION_CHANGED = 1145,
            UM_VUMETER = 1146,
            UM_BMP_AVAILABLE = 1147,
            UM_FADING_VOLUME_CHANGED = 1148,
            UM_FADING_POINT_REACHED = 1149,
            UM_FADEIN_STARTED = 1150,
            UM_FADEIN_COMPLETED = 1151,
            UM_FADEOUT_STARTED = 1152,
            UM_FADEOUT_COMPLETED = 1153,
            UM_TRIGGER_REACHED = 1154,
            UM_CD_PLAYER_STATUS_CHANGED = 1155,
            UM_CD_READ_TRACK_START = 1156,
            UM_CD_READ_TRACK_PERC = 1157,
            UM_CD_READ_TRACK_STOP = 1158,
            UM_CD_RIPPING_START = 1159,
            UM_CD_RIPPING_PERC = 1160,
            UM_CD_RIPPING_STOP = 1161,
            UM_SILENCE_AVAIL = 1162,
            UM_WAVE_ANALYSIS_START = 1163,
            UM_WAVE_ANALYSIS_PERC = 1164,
            UM_WAVE_ANALYSIS_STOP = 1165,
            UM_LOOP_DONE = 1166,
            UM_CDDB_SERVERS_AVAIL = 1167,
            UM_CDDB_ALBUM_INFO_AVAIL = 1168,
            UM_RECORDING_START = 1169,
            UM_RECORDING_STOP = 1170,
            UM_RECORDING_AUDIBLE_DATA = 1171,
            UM_RECORDING_SILENT_DATA = 1172,
            UM_RECORDING_SIZE = 1173,
            UM_CD_COVER_URLS_AVAIL = 1174,
            UM_CD_COVER_SMALL_FILE_AVAIL = 1175,
            UM_CD_COVER_MEDIUM_FILE_AVAIL = 1176,
            UM_CD_COVER_LARGE_FILE_AVAIL = 1177,
            UM_CD_RIPPING_SIZE = 1178,
            UM_SOUNDSYNCLOADED = 1179,
            UM_PCM_BUFFER_READ_SIZE = 1180,
            UM_WAV_EXPORT_START = 1181,
            UM_WAV_EXPORT_PERC = 1182,
            UM_WAV_EXPORT_COMPLETE = 1183,
            UM_RECORDING_PAUSED = 1184,
            UM_RECORDING_RESUMED = 1185,
            UM_SPECTRUM_CHANGE = 1186,
            UM_SOUND_EDIT_STARTED = 1187,
            UM_SOUND_EDIT_DONE = 1188,
            UM_REC_FINALIZATION_STARTED = 1189,
            UM_REC_FINALIZATION_DONE = 1190,
            UM_WAVEANALYZER_SELECTION = 1191,
            UM_WAVEANALYZER_RANGE = 1192,
            UM_WAVEANALYZER_WIDTH = 1193,
            UM_RECORDING_DURATION = 1194,
            UM_SOUND_EXPORT_STARTED = 1195,
            UM_SOUND_EXPORT_DONE = 1196,
            UM_CONNECTION_STARTED = 1197,
            UM_CONNECTION_DONE = 1198,
            UM_SOUND_UPLOAD_STARTED = 1199,
            UM_SOUND_UPLOAD_PERC = 1200,
            UM_SOUND_UPLOAD_DONE = 1201,
            UM_RECORDING_POSITION = 1202,
            UM_EQUALIZER_LOADED = 1203,
            UM_VST_PARAM_CHANGED = 1204,
            UM_VST_EDITOR_RESIZED = 1205,
            UM_EDITOR_LOADING_STARTED = 1206,
            UM_EDITOR_LOADING_DONE = 1207,
            UM_SOUND_EDIT_PERC = 1208,
            UM_SOUND_LOADING_PERC = 1209,
            UM_RECORDING_PERC = 1210,
            UM_SOUND_EXPORT_PERC = 1211,
            UM_INPUT_FORMATS_AVAILABLE = 1212,
            UM_NO_OUTPUT_DEVICE_AVAIL = 1213,
            UM_NO_INPUT_DEVICE_AVAIL = 1214,
            UM_WAVEANALYZER_MOUSE_ACTION = 1215,
            UM_BEATS_AVAILABLE = 1216,
            UM_BEAT_DETECTED = 1217,
            UM_PLAYLIST_LOAD_STARTED = 1218,
            UM_PLAYLIST_LOAD_PERC = 1219,
            UM_PLAYLIST_LOAD_DONE = 1220,
            UM_CUE_POINT_REACHED = 1221,
            UM_LRC_FILE_AVAILABLE = 1222,
            UM_LRC_ADVANCETIME_FULL_LINE = 1223,
            UM_LRC_REALTIME_FULL_LINE = 1224,
            UM_LRC_REALTIME_PORTION_LINE = 1225,
            /// <summary>
            /// This member shares a name stem with UM_DURATION_CHANGED (1145) but is a separate
            /// code, 81 higher, so a switch label for one never matches the other.
            /// </summary>
            UM_DURATION_CHANGED_FLOAT = 1226,
            UM_CODEC_DOWNLOAD_START = 1227,
            UM_CODEC_DOWNLOAD_DONE = 1228,
            UM_WAV_CHUNK_SAVED = 1229,
            UM_RECORDING_NEEDS_STOP = 1230,
            UM_CUE_POINTS_LOADED = 1231,
            UM_EDITOR_SILENCE_DETECTION_STARTED = 1232,
            UM_EDITOR_SILENCE_DETECTION_PERC = 1233,
            UM_EDITOR_SILENCE_DETECTION_DONE = 1234,
            UM_CASTING_PLAYER_START = 1235,
            UM_CASTING_PLAYER_PERC = 1236,
            UM_CASTING_PLAYER_DONE = 1237,
            UM_CASTING_STREAM_MIXER_START = 1238,
            UM_CASTING_STREAM_MIXER_STOP = 1239,
            UM_VOLUME_POINT_REACHED = 1240,
            UM_VOLUME_AUTOMATION_LOADED = 1241,
            UM_CURVE_DESIGNER_CHANGE = 1242,
            UM_LYRICS_AVAIL = 1243,
            UM_SOUND_STALLED = 1244,
            UM_WAVEANALYZER_LINE_MOVED = 1245,
            UM_EDITOR_APPEND_AUTOM_STARTED = 1246,
            UM_EDITOR_APPEND_AUTOM_FILE_PERC = 1247,
            UM_EDITOR_APPEND_AUTOM_TOTAL_PERC = 1248,
            UM_EDITOR_APPEND_AUTOM_DONE = 1249,
            UM_EDITOR_MIX_AUTOM_STARTED = 1250,
            UM_EDITOR_MIX_AUTOM_PERC = 1251,
            UM_EDITOR_MIX_AUTOM_DONE = 1252,
            UM_WAVEANALYZER_PAINT_DONE = 1253,
            UM_CD_RIPPING_AUTOMATION_START = 1254,
            UM_CD_RIPPING_AUTOMATION_TOTAL_PERC = 1255,
            UM_CD_RIPPING_AUTOMATION_STOP = 1256,
            UM_REC_OUTPUT_FILE_SWITCH = 1257,
            UM_CASTING_WMA_CLIENT_CONNECT = 1258,
            UM_AUDIO_EXTRACT_START = 1259,
            UM_AUDIO_EXTRACT_PERC = 1260,
            UM_AUDIO_EXTRACT_DONE = 1261,
            UM_CD_RIPPING_EXTRACTION_PERC = 1262,
            UM_CD_RIPPING_NORMALIZE_PERC = 1263,
            UM_CD_RIPPING_ENCODE_PERC = 1264,
            UM_DLLPERCENTAGE = 1265,
            UM_STREAM_CONNECTING = 1266,
            UM_STREAM_LOADED_FROM_INET_PLS = 1267,
            UM_SOUND_CONVERT_STARTED = 1268,
            UM_SOUND_CONVERT_PERC = 1269,
            UM_SOUND_CONVERT_DONE = 1270,
            UM_COREAUDIO_DEVICE_STATE_CHANGED = 1271,
            UM_COREAUDIO_DEVICE_ADDED = 1272,
            UM_COREAUDIO_DEVICE_REMOVED = 1273,
            UM_COREAUDIO_DEVICE_DEFAULT_CHANGE = 1274,
            UM_COREAUDIO_DEVICE_VOLUME_CHANGE = 1275,
            UM_COREAUDIO_DEVICE_VUMETER_CHANGE = 1276,
            UM_RECORDING_SIZE_SPLIT = 1277,
            UM_WAVEANALYZER_LINE_MOVE_BEGIN = 1278,
            UM_WAVEANALYZER_LINE_MOVE_END = 1279,
            UM_WAVEANALYZER_LINE_REACHED = 1280,
            UM_JOIN_SOUNDS_STARTED = 1281,
            UM_JOIN_SOUNDS_PERC = 1282,
            UM_JOIN_SOUNDS_DONE = 1283,
            UM_MIDI_EVENT = 1284,
            UM_MIDI_CUE = 1285,
            UM_MIDI_LYRIC = 1286,
            UM_MIDI_TEXT = 1287,
            UM_MIDI_MARKER = 1288,
            UM_MIDI_TIMESIGN = 1289,
            UM_MIDI_KEY = 1290,
            UM_MIDI_TICK_POS = 1291,
            UM_MIDI_KEYBOARD_NOTIF = 1292,
            UM_VIDEO_TRANSFORM_FILTER = 1293,
            UM_VOLUME_SLIDE_COMPLETED = 1294,
            UM_MONITOR_CONFIG_CHANGE = 1295,
            UM_OUTPUT_DISCONNECTED = 1296,
            UM_CASTING_LOOPBACK_START = 1297,
            UM_CASTING_LOOPBACK_STOP = 1298,
            UM_WAVESCROLLER_MOUSE_ACTION = 1299,
            UM_WAVESCROLLER_MANUAL_SCROLL = 1300,
            UM_WAVEANALYZER_HORZLINE_REACHED = 1301,
            UM_WAVEANALYZER_HORZLINE_LEAVED = 1302,
            UM_WAVEANALYZER_WAVERANGE_REACHED = 1303,
            UM_WAVEANALYZER_WAVERANGE_LEAVED = 1304,
            UM_WAVEANALYZER_HORZLINE_MOVE_BEGIN = 1305,
            UM_WAVEANALYZER_HORZLINE_MOVED = 1306,
            UM_WAVEANALYZER_HORZLINE_MOVE_END = 1307,
            UM_WAVEANALYZER_GRAPHITEM_CLICK = 1308,
            UM_WAVEANALYZER_GRAPHITEM_DBLCLICK = 1309,
            UM_SILENCE_DETECTION = 1310,
            UM_RECORDER_SOUNDCLOSED = 1311,
            UM_MIDI_STREAM_EVENT = 1312,
            UM_MIDI_COPYRIGHT = 1313,
            UM_MIDI_TRACK = 1314,
            UM_MIDI_INSTRUMENT = 1315,
            UM_DOWNLOADER_SESSION_COMPLETED = 1316,
            UM_DOWNLOADER_SESSION_FAILED = 1317,
            UM_DOWNLOADER_SESSION_PROGRESS = 1318,
            UM_DOWNLOADER_INVALID_FILE = 1319,
            UM_DOWNLOADER_SESSION_STARTED = 1320,
            UM_CD_ERROR = 1321,
            UM_CD_SPEED_CHANGE = 1322,
            UM_SOUND_COMPOSER_STARTED = 1323,
            UM_SOUND_COMPOSER_PERC = 1324,
            UM_SOUND_COMPOSER_DONE = 1325,
            UM_WAVEANALYZER_SPECTRAL_START = 1326,
            UM_WAVEANALYZER_SPECTRAL_PERC = 1327,
            UM_WAVEANALYZER_SPECTRAL_STOP = 1328,
            UM_ZIP_OPERATION_START = 1329,
            UM_ZIP_OPERATION_PERC = 1330,
            UM_ZIP_OPERATION_STOP = 1331,
            UM_RECORDER_NOTIF = 1332,
            UM_EVENTCALLBACK = 1333,
            UM_WAVEFORM_CHANGE = 1334,
            UM_EDITOR_TRACKS_DETECTION_STARTED = 1335,
            UM_EDITOR_TRACKS_DETECTION_PERC = 1336,
            UM_EDITOR_TRACKS_DETECTION_DONE = 1337,
            UM_SOUNDCOMPOSER_SOUNDSTART = 1338,
            UM_SOUNDCOMPOSER_SOUNDDONE = 1339,
            UM_PEAK_AVAILABLE = 1340,
            UM_TRACKSBOARD_PLAYHEAD_POSITION = 1341,
            UM_TRACKSBOARD_RANGE = 1342,
            UM_TRACKSBOARD_WIDTH = 1343,
            UM_TRACKSBOARD_ITEM_MOVE_BEGIN = 1344,
            UM_TRACKSBOARD_ITEM_MOVED = 1345,
            UM_TRACKSBOARD_ITEM_MOVE_END = 1346,
            UM_TRACKSBOARD_ITEM_SELECTED = 1347,
            UM_TRACKSBOARD_ITEM_VOLUME_CHANGE = 1348,
            UM_TRACKSBOARD_MOUSE_ACTION = 1349,
            UM_TRACKSBOARD_PAINT_DONE = 1350,
            UM_TRACKSBOARD_ITEM_CLICK = 1351,
            UM_TRACKSBOARD_ITEM_DBLCLICK = 1352,
            UM_YOUTUBE_SEARCH_DONE = 1353,
            UM_SOUND_RECOGNIZE_STARTED = 1354,
            UM_SOUND_RECOGNIZE_DONE = 1355,
            UM_TRACKSBOARD_DROP_FILE = 1356,
            UM_TRACKSBOARD_CONTROL = 1357,
            UM_TRACKSBOARD_LINE_REACHED = 1358,
            UM_TRACKSBOARD_LINE_MOVED = 1359,
            UM_COREAUDIO_SESSION_VOLUME_CHANGE = 1360,
            /// <summary>
            /// This is the highest value, 1361. Appending a code after it leaves every existing
            /// number unchanged. The compiler accepts two members with the same explicit value, and
            /// such a pair could not be told apart by number.
            /// </summary>
            UM_COREAUDIO_DEVICE_PART_CHANGE = 1361,
        }
        
        /// <summary>
        /// These delegates are nested in the control class, so code outside the class reaches them
        /// by qualifying with the class name.
        /// </summary>
        public delegate void DownloadBufferingEventHandler(object sender, DownloadBufferingEventArgs e);
        
        public delegate void DownloadPercentageEventHandler(object sender, DownloadPercentageEventArgs e);
        
        public delegate void DownloaderEventHandler(object sender, DownloaderEventArgs e);
        
        public delegate void DownloaderSessionFailedEventHandler(object sender, DownloaderSessionFailedEventArgs e);
        
        public delegate void DownloaderSessionPathnameEventHandler(object sender, DownloaderSessionPathnameEventArgs e);
        
        public delegate void DownloaderSessionProgressEventHandler(object sender, DownloaderSessionProgressEventArgs e);
        
        public delegate void DurationChangedEventHandler(object sender, DurationChangedEventArgs e);
        
        /// <summary>
        /// Inside this class and its other partial parts, the simple name EventHandler binds to
        /// this nested delegate rather than to System.EventHandler, because nested types are found
        /// before types imported by a using directive. The two have identical parameters but are
        /// distinct types, so an existing System.EventHandler instance cannot be assigned to this
        /// type without wrapping it. A method group converts to either one.
        /// </summary>
        public delegate void EventHandler(object sender, System.EventArgs e);
        
        public delegate void ExportToWavPercEventHandler(object sender, ExportToWavPercEventArgs e);
        
        public delegate void ExportToWavStopEventHandler(object sender, ExportToWavStopEventArgs e);
        
        /// <summary>
        /// Although it is named for volume changes, this delegate is typed on FadingEventArgs,
        /// whose only field beyond the player index is fCurrVolume.
        /// </summary>
        public delegate void FadingVolumeChangedEventHandler(object sender, FadingEventArgs e);
        
        /// <summary>
        /// This delegate shares LrcLineFullEventArgs with LrcRealTimeLineFullEventHandler. One
        /// method can be attached to both events, but a delegate instance of one type cannot be
        /// stored as the other.
        /// </summary>
        public delegate void LrcAdvanceTimeLineFullEventHandler(object sender, LrcLineFullEventArgs e);
        
        public delegate void LrcFileAvailableEventHandler(object sender, LrcFileAvailableEventArgs e);
        
        public delegate void LrcRealTimeLineFullEventHandler(object sender, LrcLineFullEventArgs e);
        
        /// <summary>
        /// Its args type derives from LrcLineFullEventArgs, so a method taking LrcLineFullEventArgs
        /// can be bound here. That method sees the line index, text and position, but not
        /// nDuration.
        /// </summary>
        public delegate void LrcRealTimeLinePortionEventHandler(object sender, LrcLinePortionEventArgs e);
        
        public delegate void MidiEventNotificationEventHandler(object sender, MidiEventNotificationEventArgs e);
        
        public delegate void MidiKeyboardNotificationEventHandler(object sender, MidiKeyboardNotificationEventArgs e);
        
        public delegate void MidiMarkerNotificationEventHandler(object sender, MidiMarkerNotificationEventArgs e);
        
        public delegate void MidiStreamEventNotificationEventHandler(object sender, MidiStreamEventNotificationEventArgs e);
        
        public delegate void NormalizationPeakAvailableEventHandler(object sender, NormalizationPeakAvailableEventArgs e);
        
        public delegate void OutputDeviceChangedEventHandler(object sender, OutputDeviceChangedEventArgs e);
        
        public delegate void PCMTotalSizeReadEventHandler(object sender, PCMTotalSizeReadEventArgs e);
        
        public delegate void PlayListLoadDoneEventHandler(object sender, PlayListLoadDoneEventArgs e);
        
        public delegate void PlayListLoadPercEventHandler(object sender, PlayListLoadPercEventArgs e);
        
        /// <summary>
        /// A method whose parameter is PlayerEventArgs converts to this delegate and also to any
        /// delegate here whose args type derives from PlayerEventArgs. Through any of them it reads
        /// only nPlayerIndex.
        /// </summary>
        public delegate void PlayerEventHandler(object sender, PlayerEventArgs e);
        
        public delegate void PlaylistSoundLoadedEventHandler(object sender, PlaylistSoundLoadedEventArgs e);
        
        public delegate void RangeLoopDoneEventHandler(object sender, RangeLoopDoneEventArgs e);
        
        public delegate void SilenceDetectionStateChangeEventHandler(object sender, SilenceDetectionStateChangeEventArgs e);
        
        public delegate void SilencePositionEventHandler(object sender, SilencePositionEventArgs e);
        
        /// <summary>
        /// Start and done both pass SoundComposerItemEventArgs, which holds only a player index and
        /// a unique id. A single method attached to both events therefore cannot tell from e alone
        /// which event fired.
        /// </summary>
        public delegate void SoundComposerItemDoneEventHandler(object sender, SoundComposerItemEventArgs e);
        
        public delegate void SoundComposerItemStartEventHandler(object sender, SoundComposerItemEventArgs e);
        
        public delegate void SoundDurationChangedEventHandler(object sender, SoundDurationChangedEventArgs e);
        
        public delegate void SoundLoadedEventHandler(object sender, SoundLoadedEventArgs e);
        
        public delegate void SoundLyricsAvailableEventHandler(object sender, SoundLyricsAvailableEventArgs e);
        
        public delegate void SoundRecognizerDoneEventHandler(object sender, SoundRecognizerDoneEventArgs e);
        
        public delegate void SoundRecognizerStartedEventHandler(object sender, SoundRecognizerEventArgs e);
        
        public delegate void SoundSyncLoadedEventHandler(object sender, SoundSyncLoadedEventArgs e);
        
        public delegate void StreamLoadedEventHandler(object sender, StreamLoadedEventArgs e);
        
        public delegate void StreamLoadedFromInetPlsEventHandler(object sender, StreamLoadedFromInetPlsEventArgs e);
        
        public delegate void TracksBoardControlPressedEventHandler(object sender, TracksBoardControlEventArgs e);
        
        public delegate void TracksBoardDisplayRangeChangeEventHandler(object sender, TracksBoardDisplayRangeChangeEventArgs e);
        
        public delegate void TracksBoardDisplayWidthChangeEventHandler(object sender, TracksBoardDisplayWidthChangeEventArgs e);
        
        /// <summary>
        /// Drop-file, move-begin and move-end all pass TracksBoardItemEventArgs, so one method with
        /// that parameter can serve all three events.
        /// </summary>
        public delegate void TracksBoardDropFileEventHandler(object sender, TracksBoardItemEventArgs e);
        
        /// <summary>
        /// Export completion and loading completion share DoneEventArgs. Their progress
        /// counterparts share PercEventArgs.
        /// </summary>
        public delegate void TracksBoardExportDoneEventHandler(object sender, DoneEventArgs e);
        
        public delegate void TracksBoardExportPercEventHandler(object sender, PercEventArgs e);
        
        public delegate void TracksBoardItemClickEventHandler(object sender, TracksBoardItemClickEventArgs e);
        
        public delegate void TracksBoardItemMoveBeginEventHandler(object sender, TracksBoardItemEventArgs e);
        
        public delegate void TracksBoardItemMoveEndEventHandler(object sender, TracksBoardItemEventArgs e);
        
        public delegate void TracksBoardItemMovingEventHandler(object sender, TracksBoardItemMovingEventArgs e);
        
        public delegate void TracksBoardItemSelectedEventHandler(object sender, TracksBoardItemSelectedEventArgs e);
        
        /// <summary>
        /// Volume change reuses TracksBoardItemSelectedEventArgs, the same args type as item
        /// selection.
        /// </summary>
        public delegate void TracksBoardItemVolumeChangedEventHandler(object sender, TracksBoardItemSelectedEventArgs e);
        
        public delegate void TracksBoardLineMovedEventHandler(object sender, TracksBoardLineEventArgs e);
        
        public delegate void TracksBoardLineReachedEventHandler(object sender, TracksBoardLineEventArgs e);
        
        public delegate void TracksBoardLoadingDoneEventHandler(object sender, DoneEventArgs e);
        
        public delegate void TracksBoardLoadingPercEventHandler(object sender, PercEventArgs e);
        
        public delegate void TracksBoardMouseNotificationEventHandler(object sender, TracksBoardMouseNotificationEventArgs e);
        
        public delegate void TracksBoardPaintDoneEventHandler(object sender, TracksBoardPaintDoneEventArgs e);
        
        public delegate void TracksBoardPlayHeadPositionChangeEventHandler(object sender, TracksBoardPlayHeadPositionChangeEventArgs e);
        
        public delegate void TriggerReachedEventHandler(object sender, TriggerReachedEventArgs e);
        
        public delegate void VUMeterValueChangeEventHandler(object sender, VUMeterValueChangeEventArgs e);
        
        public delegate void VolumeAutomationPointReachedEventHandler(object sender, VolumeAutomationPointReachedEventArgs e);
        
        public delegate void VolumeCurveDesignerChangedEventHandler(object sender, VolumeCurveDesignerChangedEventArgs e);
        
        public delegate void VstEditorResizedEventHandler(object sender, VstEditorResizedEventArgs e);
        
        public delegate void VstParamChangedEventHandler(object sender, VstParamChangedEventArgs e);
        
        public delegate void VstParamChangedValueEventHandler(object sender, VstParamChangedValueEventArgs e);
        
        public delegate void WaveAnalysisDoneEventHandler(object sender, WaveAnalysisDoneEventArgs e);
        
        public delegate void WaveAnalysisPercEventHandler(object sender, WaveAnalysisPercEventArgs e);
        
        public delegate void WaveAnalysisStopEventHandler(object sender, WaveAnalysisStopEventArgs e);
        
        public delegate void WaveAnalyzerDisplayRangeChangeEventHandler(object sender, WaveAnalyzerDisplayRangeChangeEventArgs e);
        
        public delegate void WaveAnalyzerDisplayWidthChangeEventHandler(object sender, WaveAnalyzerDisplayWidthChangeEventArgs e);
        
        public delegate void WaveAnalyzerSelectionChangeEventHandler(object sender, WaveAnalyzerSelectionChangeEventArgs e);
        
        public delegate void WaveScrollerManualScrollEventHandler(object sender, WaveScrollerMabualScrollEventArgs e);
        
        public delegate void WaveScrollerMouseNotificationEventHandler(object sender, WaveScrollerMouseNotificationEventArgs e);
        
        public delegate void WaveformValueChangeEventHandler(object sender, WaveformValueChangeEventArgs e);
        
        public delegate void WmaNetworkClientConnectEventHandler(object sender, WmaNetworkClientConnectEventArgs e);
        
        public delegate void YoutubeSearchDoneEventHandler(object sender, YoutubeSearchDoneEventArgs e);
        
        public delegate void ZipOperationDoneEventHandler(object sender, ZipOperationDoneEventArgs e);
        
        public delegate void ZipOperationPercEventHandler(object sender, ZipOperationPercEventArgs e);
        
        /// <summary>
        /// This delegate declares plain System.EventArgs, so the zip start notification promises no
        /// data fields. The other zip delegates carry typed args.
        /// </summary>
        public delegate void ZipOperationStartEventHandler(object sender, System.EventArgs e);
    }
    
    #region EventArgs events
    /// <summary>
    /// This is the base of the player-scoped args. Its field is a plain public field rather than a
    /// property, and it holds 0 until whoever raises the event assigns it.
    /// </summary>
    public class PlayerEventArgs : System.EventArgs
    {
        /// <summary>
        /// Being a short, the index is limited to -32768..32767. Derived args inherit this field
        /// rather than declaring their own, so every one of them exposes the player index under the
        /// same name.
        /// </summary>
        public short nPlayerIndex;
    }
    
    public class BPMAvailableEventArgs : PlayerEventArgs
    {
        public float fBPM;
    }
    
    /// <summary>
    /// The count is a signed int, and nothing in this class restricts it to zero or above.
    /// </summary>
    public class RangeLoopDoneEventArgs : PlayerEventArgs
    {
        public int nRemainingLoops;
    }
    
    /// <summary>
    /// Left and right peaks are separate short fields, each limited to the Int16 range, so a
    /// handler reads both channels from one args object.
    /// </summary>
    public class VUMeterValueChangeEventArgs : PlayerEventArgs
    {
        public short nPeakLeft;
        public short nPeakRight;
    }
    
    /// <summary>
    /// This class has the same shape as VUMeterValueChangeEventArgs, two shorts plus the inherited
    /// index, but the two are unrelated siblings. An instance of one cannot be passed where the
    /// other is expected.
    /// </summary>
    public class WaveformValueChangeEventArgs : PlayerEventArgs
    {
        public short nPeakMin;
        public short nPeakMax;
    }
    #endregion
    
    #region EventArgs sound
    public class SoundComposerItemEventArgs : PlayerEventArgs
    {
        public int nUniqueId;
    }
    
    public class SoundLoadedEventArgs : PlayerEventArgs
    {
        public short nItemIndex;
    }
    
    /// <summary>
    /// An instance carries the player index, item index and tag. A method taking
    /// SoundLoadedEventArgs can be bound to PlaylistSoundLoadedEventHandler, and it will not see
    /// the tag.
    /// </summary>
    public class PlaylistSoundLoadedEventArgs : SoundLoadedEventArgs
    {
        /// <summary>
        /// As a reference field, the tag stays null unless it is assigned, so handlers reading it
        /// must allow for null.
        /// </summary>
        public string strTag;
    }
    
    public class DownloadBufferingEventArgs : PlayerEventArgs
    {
        public enumEventStreaming nState;
    }
    
    public class DownloadPercentageEventArgs : PlayerEventArgs
    {
        public short nPercentage;
    }
    
    public class StreamLoadedEventArgs : PlayerEventArgs
    {
        public enumEventLoadStreamResults nResult;
    }
    
    /// <summary>
    /// When these fields are not assigned, the flag defaults to false and the URL to null.
    /// </summary>
    public class StreamLoadedFromInetPlsEventArgs : PlayerEventArgs
    {
        public bool bSuccess;
        public string strItemURL;
    }
    
    public class OutputDeviceChangedEventArgs : PlayerEventArgs
    {
        public short nOutput;
    }
    
    /// <summary>
    /// This class holds the new duration as an int. SoundDurationChangedEventArgs holds a float
    /// instead, and since neither derives from the other, they are not interchangeable.
    /// </summary>
    public class DurationChangedEventArgs : PlayerEventArgs
    {
        public int nNewDuration;
    }
    
    public class SoundDurationChangedEventArgs : PlayerEventArgs
    {
        public float fNewDuration;
    }
    
    public class FadingEventArgs : PlayerEventArgs
    {
        public float fCurrVolume;
    }
    
    public class TriggerReachedEventArgs : PlayerEventArgs
    {
        public short nTriggerID;
    }
    
    public class CdPlayerStatusChangedEventArgs : PlayerEventArgs
    {
        public enumCdStatus nStatus;
    }
    
    /// <summary>
    /// The result here is an enumErrorCodes value, not a bool as in
    /// StreamLoadedFromInetPlsEventArgs or PlayListLoadDoneEventArgs.
    /// </summary>
    public class SoundSyncLoadedEventArgs : PlayerEventArgs
    {
        public enumErrorCodes nResult;
    }
    #endregion
    
    #region EventArgs CD
    /// <summary>
    /// These args are not player-scoped. They derive straight from System.EventArgs and identify a
    /// drive and a track instead of a player, so a PlayerEventArgs handler cannot receive them.
    /// </summary>
    public class CdTrackEventArgs : System.EventArgs
    {
        public short nCdDriveIndex;
        public short nCdTrackIndex;
    }
    
    /// <summary>
    /// This class adds a percentage to the drive and track indexes. A method typed on
    /// CdTrackEventArgs can accept either class.
    /// </summary>
    public class CdTrackPercEventArgs : CdTrackEventArgs
    {
        public short nPercentage;
    }
    
    public class SilencePositionEventArgs : PlayerEventArgs
    {
        public int nInitialSilencePos;
        public int nFinalSilencePos;
    }
    
    public class WaveAnalysisPercEventArgs : PlayerEventArgs
    {
        public short nPercentage;
    }
    
    /// <summary>
    /// This is the base for WaveAnalysisDoneEventArgs. A method taking this type can therefore be
    /// bound to both WaveAnalysisStopEventHandler and WaveAnalysisDoneEventHandler.
    /// </summary>
    public class WaveAnalysisStopEventArgs : PlayerEventArgs
    {
        public int nTotalPeaksDetected;
        public float fPeakDurationInMs;
    }
    
    /// <summary>
    /// Because it derives from the stop args, an instance carries the total peak count and the peak
    /// duration as well as the per-channel maxima, which are ints here rather than shorts.
    /// </summary>
    public class WaveAnalysisDoneEventArgs : WaveAnalysisStopEventArgs
    {
        public int nMaxPeakLeft;
        public int nMaxPeakRight;
    }
    
    public class ExportToWavPercEventArgs : PlayerEventArgs
    {
        public short nPercentage;
    }
    
    /// <summary>
    /// Being an int, the total size tops out at 2,147,483,647.
    /// </summary>
    public class ExportToWavStopEventArgs : PlayerEventArgs
    {
        public int nTotalSize;
    }
    
    /// <summary>
    /// This is the base of the drive-scoped args. It carries only nCdDriveIndex and no player
    /// index.
    /// </summary>
    public class CdPlayerEventArgs : System.EventArgs
    {
        public short nCdDriveIndex;
    }
    
    /// <summary>
    /// The Ex variant adds an enumErrorCodes result to the drive index.
    /// </summary>
    public class CdPlayerExEventArgs : CdPlayerEventArgs
    {
        public enumErrorCodes nResult;
    }
    
    /// <summary>
    /// This class derives straight from System.EventArgs and carries only a count, with no drive or
    /// player index.
    /// </summary>
    public class CddbServersListAvailableEventArgs : System.EventArgs
    {
        public short nServersCount;
    }
    
    /// <summary>
    /// The cover size sits on top of the drive index. The Ex class below adds a result, making a
    /// three-level chain from CdPlayerEventArgs.
    /// </summary>
    public class CdCoverPictureFileAvailableEventArgs : CdPlayerEventArgs
    {
        public enumCdCoverSizes nSize;
    }
    
    public class CdCoverPictureFileAvailableExEventArgs : CdCoverPictureFileAvailableEventArgs
    {
        public enumErrorCodes nResult;
    }
    
    /// <summary>
    /// Only the drive index and a success flag travel in these args.
    /// </summary>
    public class CddbInfoEventArgs : CdPlayerEventArgs
    {
        public bool bSuccess;
    }
    #endregion
    
    #region EventArgs waveanalyzer
    public class PCMTotalSizeReadEventArgs : PlayerEventArgs
    {
        public int nDataSize;
    }
    
    /// <summary>
    /// The begin and end positions exist even when bSelectionAvailable is false. If they are never
    /// assigned, both stay 0, so the flag is what distinguishes an empty selection from one at
    /// position 0.
    /// </summary>
    public class WaveAnalyzerSelectionChangeEventArgs : PlayerEventArgs
    {
        public bool bSelectionAvailable;
        public int nBeginPosInMs;
        public int nEndPosInMs;
    }
    
    /// <summary>
    /// This class has the same two position fields as the selection args but no availability flag,
    /// and the two classes are unrelated siblings.
    /// </summary>
    public class WaveAnalyzerDisplayRangeChangeEventArgs : PlayerEventArgs
    {
        public int nBeginPosInMs;
        public int nEndPosInMs;
    }
    
    /// <summary>
    /// This class pairs a length field with a pixel count. Neither value is derived from the other
    /// here, and both are assigned by whoever raises the event.
    /// </summary>
    public class WaveAnalyzerDisplayWidthChangeEventArgs : PlayerEventArgs
    {
        public int nWidthInMs;
        public int nWidthInPixels;
    }
    #endregion
    
    #region EventArgs VST
    /// <summary>
    /// This is the base for VstParamChangedValueEventArgs, so a method taking this type can also be
    /// bound to VstParamChangedValueEventHandler and will read only nIdVst.
    /// </summary>
    public class VstParamChangedEventArgs : PlayerEventArgs
    {
        public int nIdVst;
    }
    
    /// <summary>
    /// This class inherits nIdVst and adds the parameter index and its new float value.
    /// </summary>
    public class VstParamChangedValueEventArgs : VstParamChangedEventArgs
    {
        public int nParamIndex;
        public float fValue;
    }
    
    /// <summary>
    /// This class declares its own nIdVst rather than deriving from VstParamChangedEventArgs. A
    /// method typed on VstParamChangedEventArgs therefore cannot handle resize args, and the width
    /// and height are shorts.
    /// </summary>
    public class VstEditorResizedEventArgs : PlayerEventArgs
    {
        public int nIdVst;
        public short nWidth;
        public short nHeight;
    }
    #endregion
    
    #region EventArgs Beats
    public class BeatsAvailableOfflineEventArgs : PlayerEventArgs
    {
        public int nBeatsDetected;
    }
    
    public class BeatDetectedRealTimeEventArgs : PlayerEventArgs
    {
        public int nBeatPosition;
    }
    #endregion
    #region EventArgs PlayList
    /// <summary>
    /// This progress class has the same shape as the wave-analysis and WAV-export percentage args,
    /// a short plus the player index, but each one is a separate class.
    /// </summary>
    public class PlayListLoadPercEventArgs : PlayerEventArgs
    {
        public short nPercentage;
    }
    
    public class PlayListLoadDoneEventArgs : PlayerEventArgs
    {
        public bool bSuccess;
    }
    
    /// <summary>
    /// This class carries both a name and an int position. The name defaults to null when it is not
    /// set.
    /// </summary>
    public class CuePointReachedEventArgs : PlayerEventArgs
    {
        public string strCuePointName;
        public int nPosition;
    }
    
    public class LrcFileAvailableEventArgs : PlayerEventArgs
    {
        public bool bIsEnhanced;
    }
    
    /// <summary>
    /// This is the base of the LRC line args. The text is a reference field that stays null unless
    /// assigned, and the index and position are ints.
    /// </summary>
    public class LrcLineFullEventArgs : PlayerEventArgs
    {
        public int nLineIndex;
        public string strLine;
        public int nPosition;
    }
    
    /// <summary>
    /// This class adds an int duration to the full-line fields and is the args type of
    /// LrcRealTimeLinePortionEventHandler.
    /// </summary>
    public class LrcLinePortionEventArgs : LrcLineFullEventArgs
    {
        public int nDuration;
    }
    #endregion
    #region EventArgs Casting Server
    /// <summary>
    /// Casting args are keyed by nCastingUniqueId rather than a player index. The percentage and
    /// result variants derive from this class, so a method taking CastingEventArgs can handle all
    /// three.
    /// </summary>
    public class CastingEventArgs : System.EventArgs
    {
        public int nCastingUniqueId;
    }
    
    /// <summary>
    /// This class adds a short percentage to the casting id.
    /// </summary>
    public class CastingPercEventArgs : CastingEventArgs
    {
        public short nPercentage;
    }
    
    /// <summary>
    /// This class adds an enumErrorCodes result to the casting id, the same result type used by the
    /// CD Ex args and the sync-load args.
    /// </summary>
    public class CastingResultEventArgs : CastingEventArgs
    {
        public enumErrorCodes nResult;
    }
    #endregion
}
