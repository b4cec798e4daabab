/*
 * Declares the native entry points of the engine library named by DJ.DllName as private static
 * extern methods of the partial DJx64 class, so only code inside DJx64 can reach them. Every
 * import marshals strings as UTF-16, and most return a short status code while real results come
 * back through ref parameters or caller-supplied char arrays. Several groups are linked by ids: a
 * recognition call writes an int id that the result getters and the delete call take, and a track
 * board line index yields an int id that the other line calls take. Callback setters hand managed
 * delegates to native code, which keeps only a function pointer.
 */
using System;
using System.Runtime.InteropServices;
using AudioDjStudio;

namespace JalteBex
{
	/// <summary>
	/// The engine entry points that the overrides of DJx64 call, each bound to the entry point
	/// named like its override.
	/// </summary>
	internal partial class DJx64
	{
		/// <summary>
		/// For each callback setter the marshaler passes a native function pointer built from the
		/// delegate, and the engine can invoke it after this call returns. The delegate object must
		/// therefore stay referenced from managed code for as long as it is registered, otherwise
		/// the garbage collector may free it and a later native call would go through a dangling
		/// pointer.
		/// </summary>
		[DllImport(DJ.DllName, EntryPoint = "CallbackCurveDesignerPointsChangeSet", CharSet = CharSet.Unicode)]
		private static extern short djCallbackCurveDesignerPointsChangeSet(short nRecorder, CallbackCurveDesignerPointsChange function);

		/// <summary>
		/// Takes only the delegate, with no player, recorder or handle argument, unlike most of the
		/// setters around it.
		/// </summary>
		[DllImport(DJ.DllName, EntryPoint = "CallbackDeviceChangeSet", CharSet = CharSet.Unicode)]
		private static extern short djCallbackDeviceChangeSet(CallbackDeviceChange function);

		[DllImport(DJ.DllName, EntryPoint = "CallbackDisplayConfigChangedSet", CharSet = CharSet.Unicode)]
		private static extern short djCallbackDisplayConfigChangedSet(CallbackDisplayConfigChanged function);

		[DllImport(DJ.DllName, EntryPoint = "CallbackForCastingEventsSet", CharSet = CharSet.Unicode)]
		private static extern short djCallbackForCastingEventsSet(CallbackForCastingEvents function);

		[DllImport(DJ.DllName, EntryPoint = "CallbackForCdDrivesEventsSet", CharSet = CharSet.Unicode)]
		private static extern short djCallbackForCdDrivesEventsSet(CallbackForCdDrivesEvents function);

		[DllImport(DJ.DllName, EntryPoint = "CallbackForCoreAudioEventsSet", CharSet = CharSet.Unicode)]
		private static extern short djCallbackForCoreAudioEventsSet(CallbackForCoreAudioEvents function);

		/// <summary>
		/// Uses the same delegate type as djCallbackForDownloaderEventsSet below but also passes a
		/// window handle, so the two are separate exports and not overloads of one native function.
		/// </summary>
		[DllImport(DJ.DllName, EntryPoint = "CallbackForDownloaderEventsParamSet", CharSet = CharSet.Unicode)]
		private static extern short djCallbackForDownloaderEventsParamSet(IntPtr hHWndCtrl, CallbackForDownloaderEvents function);

		[DllImport(DJ.DllName, EntryPoint = "CallbackForDownloaderEventsSet", CharSet = CharSet.Unicode)]
		private static extern short djCallbackForDownloaderEventsSet(CallbackForDownloaderEvents function);

		[DllImport(DJ.DllName, EntryPoint = "CallbackForMidiKeyboardEventsSet", CharSet = CharSet.Unicode)]
		private static extern short djCallbackForMidiKeyboardEventsSet(CallbackForMidiKeyboardEvents function);

		/// <summary>
		/// The MIDI marker, MIDI stream and player event setters share the two-short
		/// nPlayerFirstId/nPlayersTotal pair before the delegate, so callers must pass both values
		/// in that order.
		/// </summary>
		[DllImport(DJ.DllName, EntryPoint = "CallbackForMidiMarkerEventsSet", CharSet = CharSet.Unicode)]
		private static extern short djCallbackForMidiMarkerEventsSet(short nPlayerFirstId, short nPlayersTotal, CallbackForMidiMarkerEvents function);

		[DllImport(DJ.DllName, EntryPoint = "CallbackForMidiStreamEventsSet", CharSet = CharSet.Unicode)]
		private static extern short djCallbackForMidiStreamEventsSet(short nPlayerFirstId, short nPlayersTotal, CallbackForMidiStreamEvents function);

		[DllImport(DJ.DllName, EntryPoint = "CallbackForPlayersEventsSet", CharSet = CharSet.Unicode)]
		private static extern short djCallbackForPlayersEventsSet(short nPlayerFirstId, short nPlayersTotal, CallbackForPlayersEvents function);

		/// <summary>
		/// Sound recognizer and YouTube setters are keyed by a native window handle passed as
		/// IntPtr, which keeps its pointer width on both 32-bit and 64-bit processes.
		/// </summary>
		[DllImport(DJ.DllName, EntryPoint = "CallbackForSoundRecognizerEventsSet", CharSet = CharSet.Unicode)]
		private static extern short djCallbackForSoundRecognizerEventsSet(IntPtr hCtrlHandle, CallbackForSoundRecognizerEvents function);

		[DllImport(DJ.DllName, EntryPoint = "CallbackForYoutubeEventsSet", CharSet = CharSet.Unicode)]
		private static extern short djCallbackForYoutubeEventsSet(IntPtr hCtrlHandle, CallbackForYoutubeEvents function);

		[DllImport(DJ.DllName, EntryPoint = "CallbackForZipOperationPercSet", CharSet = CharSet.Unicode)]
		private static extern short djCallbackForZipOperationPercSet(short nRecorder, CallbackZipOperationPerc function);

		/// <summary>
		/// Create and Destroy return void, so unlike the setters they report no status and a
		/// failure can't be detected from the return value.
		/// </summary>
		[DllImport(DJ.DllName, EntryPoint = "CallbackManagerCreate", CharSet = CharSet.Unicode)]
		private static extern void djCallbackManagerCreate(IntPtr hCtrlHandle);

		[DllImport(DJ.DllName, EntryPoint = "CallbackManagerDestroy", CharSet = CharSet.Unicode)]
		private static extern void djCallbackManagerDestroy(IntPtr hCtrlHandle);

		/// <summary>
		/// Every track board setter from here to CallbackTracksBoardWidthSet is keyed by a short
		/// player number; the managed delegate types spell the word as Tracksboard while the entry
		/// points use TracksBoard.
		/// </summary>
		[DllImport(DJ.DllName, EntryPoint = "CallbackTracksBoardControlSet", CharSet = CharSet.Unicode)]
		private static extern short djCallbackTracksBoardControlSet(short nPlayer, CallbackTracksboardControl function);

		[DllImport(DJ.DllName, EntryPoint = "CallbackTracksBoardDropFileSet", CharSet = CharSet.Unicode)]
		private static extern short djCallbackTracksBoardDropFileSet(short nPlayer, CallbackTracksboardDropFile function);

		[DllImport(DJ.DllName, EntryPoint = "CallbackTracksBoardItemClickedSet", CharSet = CharSet.Unicode)]
		private static extern short djCallbackTracksBoardItemClickedSet(short nPlayer, CallbackTracksboardItemClicked function);

		[DllImport(DJ.DllName, EntryPoint = "CallbackTracksBoardItemDblClickedSet", CharSet = CharSet.Unicode)]
		private static extern short djCallbackTracksBoardItemDblClickedSet(short nPlayer, CallbackTracksboardItemDblClicked function);

		[DllImport(DJ.DllName, EntryPoint = "CallbackTracksBoardItemMovedSet", CharSet = CharSet.Unicode)]
		private static extern short djCallbackTracksBoardItemMovedSet(short nPlayer, CallbackTracksboardItemMoved function);

		[DllImport(DJ.DllName, EntryPoint = "CallbackTracksBoardItemSelectedSet", CharSet = CharSet.Unicode)]
		private static extern short djCallbackTracksBoardItemSelectedSet(short nPlayer, CallbackTracksboardItemSelected function);

		[DllImport(DJ.DllName, EntryPoint = "CallbackTracksBoardItemVolumeChangedSet", CharSet = CharSet.Unicode)]
		private static extern short djCallbackTracksBoardItemVolumeChangedSet(short nPlayer, CallbackTracksboardItemVolumeChanged function);

		[DllImport(DJ.DllName, EntryPoint = "CallbackTracksBoardLineMovedSet", CharSet = CharSet.Unicode)]
		private static extern short djCallbackTracksBoardLineMovedSet(short nPlayer, CallbackTracksboardLineMoved function);

		[DllImport(DJ.DllName, EntryPoint = "CallbackTracksBoardLineReachedSet", CharSet = CharSet.Unicode)]
		private static extern short djCallbackTracksBoardLineReachedSet(short nPlayer, CallbackTracksboardLineReached function);

		[DllImport(DJ.DllName, EntryPoint = "CallbackTracksBoardMouseNotifSet", CharSet = CharSet.Unicode)]
		private static extern short djCallbackTracksBoardMouseNotifSet(short nPlayer, CallbackTracksboardMouseNotif function);

		[DllImport(DJ.DllName, EntryPoint = "CallbackTracksBoardPaintDoneSet", CharSet = CharSet.Unicode)]
		private static extern short djCallbackTracksBoardPaintDoneSet(short nPlayer, CallbackTracksboardPaintDone function);

		[DllImport(DJ.DllName, EntryPoint = "CallbackTracksBoardPlayHeadPositionSet", CharSet = CharSet.Unicode)]
		private static extern short djCallbackTracksBoardPlayHeadPositionSet(short nPlayer, CallbackTracksboardPlayHeadPos function);

		[DllImport(DJ.DllName, EntryPoint = "CallbackTracksBoardRangeSet", CharSet = CharSet.Unicode)]
		private static extern short djCallbackTracksBoardRangeSet(short nPlayer, CallbackTracksboardRange function);

		[DllImport(DJ.DllName, EntryPoint = "CallbackTracksBoardWidthSet", CharSet = CharSet.Unicode)]
		private static extern short djCallbackTracksBoardWidthSet(short nPlayer, CallbackTracksboardWidth function);

		/// <summary>
		/// The two waveform scroller callbacks are also keyed by a short player number, whereas the
		/// scroller sensitivity calls further down take the scroller's window handle.
		/// </summary>
		[DllImport(DJ.DllName, EntryPoint = "CallbackWaveformScrollerManualScrollSet", CharSet = CharSet.Unicode)]
		private static extern short djCallbackWaveformScrollerManualScrollSet(short nPlayer, CallbackWaveformScrollerManualScroll function);

		[DllImport(DJ.DllName, EntryPoint = "CallbackWaveformScrollerMouseNotifSet", CharSet = CharSet.Unicode)]
		private static extern short djCallbackWaveformScrollerMouseNotifSet(short nPlayer, CallbackWaveformScrollerMouseNotif function);

		/// <summary>
		/// A C# bool parameter is marshaled by default as a 4-byte Win32 BOOL, so the native side
		/// receives zero or nonzero in an int-sized slot.
		/// </summary>
		[DllImport(DJ.DllName, EntryPoint = "EditorDirectionEnable", CharSet = CharSet.Unicode)]
		private static extern short djEditorDirectionEnable(short nEditor, bool bEnable);

		/// <summary>
		/// The direction is read into an int but djEditorDirectionSet takes a short, so a value
		/// read here only round-trips into the setter when it fits in a short.
		/// </summary>
		[DllImport(DJ.DllName, EntryPoint = "EditorDirectionGet", CharSet = CharSet.Unicode)]
		private static extern short djEditorDirectionGet(short nEditor, ref int nDirection);

		/// <summary>
		/// ref bool is also marshaled as a 4-byte BOOL that the native side writes back into the
		/// managed variable.
		/// </summary>
		[DllImport(DJ.DllName, EntryPoint = "EditorDirectionIsEnabled", CharSet = CharSet.Unicode)]
		private static extern short djEditorDirectionIsEnabled(short nEditor, ref bool bEnabled);

		[DllImport(DJ.DllName, EntryPoint = "EditorDirectionSet", CharSet = CharSet.Unicode)]
		private static extern short djEditorDirectionSet(short nEditor, short nDirection);

		/// <summary>
		/// The multiplier is a float despite its n prefix; positions are floats as well, unlike the
		/// millisecond ints used by the track board calls.
		/// </summary>
		[DllImport(DJ.DllName, EntryPoint = "EditorPlaySoundRangeWithRate", CharSet = CharSet.Unicode)]
		private static extern short djEditorPlaySoundRangeWithRate(short nEditor, float fInitialPos, float fFinalPos, bool bUseFinalPosAsOffset, float nSampleRateMultiplier);

		/// <summary>
		/// Rate can be read either as the same percentage value that djEditorPlaybackRateSet takes
		/// or as a ratio through djEditorPlaybackRateRatioGet; there is no setter that takes the
		/// ratio.
		/// </summary>
		[DllImport(DJ.DllName, EntryPoint = "EditorPlaybackRateGet", CharSet = CharSet.Unicode)]
		private static extern short djEditorPlaybackRateGet(short nEditor, ref float fRatePerc);

		[DllImport(DJ.DllName, EntryPoint = "EditorPlaybackRateRatioGet", CharSet = CharSet.Unicode)]
		private static extern short djEditorPlaybackRateRatioGet(short nEditor, ref float fRatio);

		[DllImport(DJ.DllName, EntryPoint = "EditorPlaybackRateSet", CharSet = CharSet.Unicode)]
		private static extern short djEditorPlaybackRateSet(short nEditor, float fRatePerc);

		[DllImport(DJ.DllName, EntryPoint = "EditorPlaybackTempoGet", CharSet = CharSet.Unicode)]
		private static extern short djEditorPlaybackTempoGet(short nEditor, ref float fTempoPerc);

		[DllImport(DJ.DllName, EntryPoint = "EditorPlaybackTempoSet", CharSet = CharSet.Unicode)]
		private static extern short djEditorPlaybackTempoSet(short nEditor, float fTempoPerc);

		/// <summary>
		/// Takes only a path and no editor number, so it is not tied to a single editor.
		/// </summary>
		[DllImport(DJ.DllName, EntryPoint = "EditorStoreMemoryOnTempFile", CharSet = CharSet.Unicode)]
		private static extern short djEditorStoreMemoryOnTempFile(string strPathname);

		/// <summary>
		/// Both outputs are written through refs; the short return is the only status.
		/// </summary>
		[DllImport(DJ.DllName, EntryPoint = "GetInputDeviceType", CharSet = CharSet.Unicode)]
		private static extern short djGetInputDeviceType(short nInputDevice, ref int nDeviceType, ref bool bLoopbackDevice);

		/// <summary>
		/// The managed name carries a djv prefix while the entry point has none; only the
		/// EntryPoint string decides which export is bound, so the C# name can be renamed freely
		/// but the string cannot.
		/// </summary>
		[DllImport(DJ.DllName, EntryPoint = "GetSessionMute", CharSet = CharSet.Unicode)]
		private static extern short djvGetSessionMute(short nDeviceIndex, ref bool bMute);

		[DllImport(DJ.DllName, EntryPoint = "GetSessionVolume", CharSet = CharSet.Unicode)]
		private static extern short djvGetSessionVolume(short nDeviceIndex, ref float pfLevel);

		/// <summary>
		/// Returns void and takes no device index, so the refs are its only output and no status is
		/// reported.
		/// </summary>
		[DllImport(DJ.DllName, EntryPoint = "GetSessionVolumeAndMuteLast", CharSet = CharSet.Unicode)]
		private static extern void djvGetSessionVolumeAndMuteLast(ref float fLevel, ref bool bMute);

		/// <summary>
		/// Takes one main URL and two fallback URLs, plus retry count and retry delay as shorts,
		/// which caps each at 32767.
		/// </summary>
		[DllImport(DJ.DllName, EntryPoint = "LoadInternetStreamWithFallback", CharSet = CharSet.Unicode)]
		private static extern short djLoadInternetStreamWithFallback(short nPlayer, string szURLMain, string szURLFallback1, string szURLFallback2, short nRetries, short nRetryDelay);

		[DllImport(DJ.DllName, EntryPoint = "PlaySoundRangeWithRate", CharSet = CharSet.Unicode)]
		private static extern short djPlaySoundRangeWithRate(short nPlayer, float fInitialPos, float fFinalPos, bool bUseFinalPosAsOffset, float nSampleRateMultiplier);

		/// <summary>
		/// Unlike its neighbours this returns an int rather than a short, and the start and end
		/// positions are ints.
		/// </summary>
		[DllImport(DJ.DllName, EntryPoint = "PlayerRequestExportToFile", CharSet = CharSet.Unicode)]
		private static extern int djPlayerRequestExportToFile(short nEditor, int nFrequency, int nChannels, int nBitsPerSample, int nStartPosition, int nEndPosition, string strPathname);

		/// <summary>
		/// The char array is marked In and Out, so its contents go to the native side and any
		/// changes are copied back into the same managed array; nBufferLength is passed by value
		/// and not updated.
		/// </summary>
		[DllImport(DJ.DllName, EntryPoint = "RecognizeByFileInMemory", CharSet = CharSet.Unicode)]
		private static extern short djRecognizeByFileInMemory(IntPtr hWndTarget, [In, Out] char[] pBuffer, int nBufferLength, bool bWaitCompletion, ref int nUniqueId);

		/// <summary>
		/// The entry point name already ends in W; with CharSet.Unicode the strings reach it as
		/// UTF-16.
		/// </summary>
		[DllImport(DJ.DllName, EntryPoint = "RecognizeByFileW", CharSet = CharSet.Unicode)]
		private static extern short djRecognizeByFileW(IntPtr hWndTarget, string strPathname, bool bWaitCompletion, ref int nUniqueId);

		[DllImport(DJ.DllName, EntryPoint = "RecognizeByPlayer", CharSet = CharSet.Unicode)]
		private static extern short djRecognizeByPlayer(IntPtr hWndTarget, short nPlayer, bool bWaitCompletion, ref int nUniqueId);

		/// <summary>
		/// The stream handle is an int, not an IntPtr, so it stays 32 bits wide in a 64-bit
		/// process.
		/// </summary>
		[DllImport(DJ.DllName, EntryPoint = "RecognizeByStream", CharSet = CharSet.Unicode)]
		private static extern short djRecognizeByStream(IntPtr hWndTarget, int hStream, int nStreamLengthInBytes, bool bWaitCompletion, ref int nUniqueId);

		/// <summary>
		/// Unlike the other Recognize calls this one has no bWaitCompletion flag; all of them write
		/// the id through ref int nUniqueId.
		/// </summary>
		[DllImport(DJ.DllName, EntryPoint = "RecognizeByWasapiDevice", CharSet = CharSet.Unicode)]
		private static extern short djRecognizeByWasapiDevice(IntPtr hWndTarget, short nDevice, short nDeviceType, ref int nUniqueId);

		/// <summary>
		/// Both init calls return void; the WithHost variant adds a host string ahead of the same
		/// four arguments.
		/// </summary>
		[DllImport(DJ.DllName, EntryPoint = "RecognizeInitInfo", CharSet = CharSet.Unicode)]
		private static extern void djRecognizeInitInfo(string strAccessKey, string strSecretKey, short nSecondsStart, short nSecondsStop);

		[DllImport(DJ.DllName, EntryPoint = "RecognizeInitInfoWithHost", CharSet = CharSet.Unicode)]
		private static extern void djRecognizeInitInfoWithHost(string strHost, string strAccessKey, string strSecretKey, short nSecondsStart, short nSecondsStop);

		/// <summary>
		/// Result strings use a caller-supplied char array together with a ref int length, so the
		/// native side can report a length back through lenBuffer.
		/// </summary>
		[DllImport(DJ.DllName, EntryPoint = "RecognizeResultArtistInfoGet", CharSet = CharSet.Unicode)]
		private static extern short djRecognizeResultArtistInfoGet(int nUniqueId, short nResultIndex, short nArtistIndex, short nInfo, [In, Out] char[] pBuffer, ref int lenBuffer);

		[DllImport(DJ.DllName, EntryPoint = "RecognizeResultArtistRoleInfoGet", CharSet = CharSet.Unicode)]
		private static extern short djRecognizeResultArtistRoleInfoGet(int nUniqueId, short nResultIndex, short nArtistIndex, short nRoleIndex, [In, Out] char[] pBuffer, ref int lenBuffer);

		/// <summary>
		/// Results are addressed as id, then result index, then artist index, then role index, each
		/// index a short; the counts come back as shorts through ref.
		/// </summary>
		[DllImport(DJ.DllName, EntryPoint = "RecognizeResultArtistRolesCountGet", CharSet = CharSet.Unicode)]
		private static extern short djRecognizeResultArtistRolesCountGet(int nUniqueId, short nResultIndex, short nArtistIndex, ref short nCount);

		[DllImport(DJ.DllName, EntryPoint = "RecognizeResultArtistsCountGet", CharSet = CharSet.Unicode)]
		private static extern short djRecognizeResultArtistsCountGet(int nUniqueId, short nResultIndex, ref short nCount);

		[DllImport(DJ.DllName, EntryPoint = "RecognizeResultGenreGet", CharSet = CharSet.Unicode)]
		private static extern short djRecognizeResultGenreGet(int nUniqueId, short nResultIndex, short nGenreIndex, [In, Out] char[] pBuffer, ref int lenBuffer);

		[DllImport(DJ.DllName, EntryPoint = "RecognizeResultGenresCountGet", CharSet = CharSet.Unicode)]
		private static extern short djRecognizeResultGenresCountGet(int nUniqueId, short nResultIndex, ref short nCount);

		[DllImport(DJ.DllName, EntryPoint = "RecognizeResultInfoGet", CharSet = CharSet.Unicode)]
		private static extern short djRecognizeResultInfoGet(int nUniqueId, short nResultIndex, short nInfo, [In, Out] char[] pBuffer, ref int lenBuffer);

		/// <summary>
		/// The results count bounds the nResultIndex accepted by the result getters above, all
		/// keyed by the same int id.
		/// </summary>
		[DllImport(DJ.DllName, EntryPoint = "RecognizeResultsCountGet", CharSet = CharSet.Unicode)]
		private static extern short djRecognizeResultsCountGet(int nUniqueId, ref short nCount);

		/// <summary>
		/// Takes the same int id as the result getters, so the id written by a Recognize call is
		/// what identifies the results to remove.
		/// </summary>
		[DllImport(DJ.DllName, EntryPoint = "RecognizeResultsDelete", CharSet = CharSet.Unicode)]
		private static extern short djRecognizeResultsDelete(int nUniqueId);

		/// <summary>
		/// Same argument layout as djPlaySoundRangeWithRate and djEditorPlaySoundRangeWithRate, but
		/// keyed by a recorder number.
		/// </summary>
		[DllImport(DJ.DllName, EntryPoint = "RecordedSoundPlaySoundRangeWithRate", CharSet = CharSet.Unicode)]
		private static extern short djRecordedSoundPlaySoundRangeWithRate(short nRecorder, float fInitialPos, float fFinalPos, bool bUseFinalPosAsOffset, float nSampleRateMultiplier);

		/// <summary>
		/// With CharSet.Unicode and ExactSpelling left at its default of false, the runtime on
		/// Windows searches for the name with a W suffix before the exact name, so if the library
		/// exports RecorderStartFromPlayerW both this declaration and the next one bind to that
		/// export.
		/// </summary>
		[DllImport(DJ.DllName, EntryPoint = "RecorderStartFromPlayer", CharSet = CharSet.Unicode)]
		private static extern short djRecorderStartFromPlayer(short nRecorder, int nPlayerHandle, bool bApplyBeforeEffects, int nInputFormatIndex, string szOutputPathname);

		[DllImport(DJ.DllName, EntryPoint = "RecorderStartFromPlayerW", CharSet = CharSet.Unicode)]
		private static extern short djRecorderStartFromPlayerW(short nRecorder, int nPlayerHandle, bool bApplyBeforeEffects, int nInputFormatIndex, string szOutputPathname);

		/// <summary>
		/// The Param variants take frequency, channel count and bits as three separate ints instead
		/// of a format index.
		/// </summary>
		[DllImport(DJ.DllName, EntryPoint = "RecorderStartParamFromPlayer", CharSet = CharSet.Unicode)]
		private static extern short djRecorderStartParamFromPlayer(short nRecorder, int nPlayerHandle, bool bApplyBeforeEffects, int dwFrequency, int dwChannels, int dwBits, string szInputPathname);

		[DllImport(DJ.DllName, EntryPoint = "RecorderStartParamFromPlayerW", CharSet = CharSet.Unicode)]
		private static extern short djRecorderStartParamFromPlayerW(short nRecorder, int nPlayerHandle, bool bApplyBeforeEffects, int dwFrequency, int dwChannels, int dwBits, string szOutputPathname);

		[DllImport(DJ.DllName, EntryPoint = "SetFolderForTempFiles", CharSet = CharSet.Unicode)]
		private static extern short djSetFolderForTempFiles(string strPath);

		/// <summary>
		/// The three encoding setters differ only in the descriptor type passed after the editor
		/// number, and each descriptor is passed without ref.
		/// </summary>
		[DllImport(DJ.DllName, EntryPoint = "SetPlayerEncodingParameters", CharSet = CharSet.Unicode)]
		private static extern short djSetPlayerEncodingParameters(short nEditor, EDITOR_ENCODING_DESC EncodingDesc);

		[DllImport(DJ.DllName, EntryPoint = "SetPlayerEncodingParametersAacPlus", CharSet = CharSet.Unicode)]
		private static extern short djSetPlayerEncodingParametersAacPlus(short nEditor, EDITOR_ENCODING_AACP_DESC descEncoding);

		[DllImport(DJ.DllName, EntryPoint = "SetPlayerEncodingParametersOpus", CharSet = CharSet.Unicode)]
		private static extern short djSetPlayerEncodingParametersOpus(short nEditor, EDITOR_ENCODING_OPUS_DESC descEncoding);

		/// <summary>
		/// Session mute and volume setters mirror the getters above and are keyed by the same short
		/// device index.
		/// </summary>
		[DllImport(DJ.DllName, EntryPoint = "SetSessionMute", CharSet = CharSet.Unicode)]
		private static extern short djvSetSessionMute(short nDeviceIndex, bool bMute);

		[DllImport(DJ.DllName, EntryPoint = "SetSessionVolume", CharSet = CharSet.Unicode)]
		private static extern short djvSetSessionVolume(short nDeviceIndex, float fNewVolume);

		/// <summary>
		/// The offset is an int in milliseconds and the item is named by its int unique id, not by
		/// a position in a list.
		/// </summary>
		[DllImport(DJ.DllName, EntryPoint = "TrackBoardItemOffsetMove", CharSet = CharSet.Unicode)]
		private static extern short djTrackBoardItemOffsetMove(short nPlayer, int nUniqueId, int nOffsetMs);

		/// <summary>
		/// Writes the selected item's id through ref; the short return is the status.
		/// </summary>
		[DllImport(DJ.DllName, EntryPoint = "TrackBoardItemSelectedGet", CharSet = CharSet.Unicode)]
		private static extern short djTrackBoardItemSelectedGet(short nPlayer, ref int nUniqueId);

		/// <summary>
		/// The count is a short; indexes in that range go to djTrackBoardVerticalLineUniqueIdGet to
		/// get the int id every other line call takes.
		/// </summary>
		[DllImport(DJ.DllName, EntryPoint = "TrackBoardVerticalLineCountGet", CharSet = CharSet.Unicode)]
		private static extern short djTrackBoardVerticalLineCountGet(short nPlayer, ref short nCount);

		[DllImport(DJ.DllName, EntryPoint = "TrackBoardVerticalLineEnableMouseMove", CharSet = CharSet.Unicode)]
		private static extern short djTrackBoardVerticalLineEnableMouseMove(short nPlayer, bool bEnable);

		/// <summary>
		/// Name and description reads use a char array plus ref int length, while the matching
		/// setters take a plain string.
		/// </summary>
		[DllImport(DJ.DllName, EntryPoint = "TrackBoardVerticalLineGetDescription", CharSet = CharSet.Unicode)]
		private static extern short djTrackBoardVerticalLineGetDescription(short nPlayer, int nUniqueId, [In, Out] char[] pBuffer, ref int lenBuffer);

		[DllImport(DJ.DllName, EntryPoint = "TrackBoardVerticalLineGetName", CharSet = CharSet.Unicode)]
		private static extern short djTrackBoardVerticalLineGetName(short nPlayer, int nUniqueId, [In, Out] char[] pBuffer, ref int lenBuffer);

		/// <summary>
		/// The settings struct is passed by ref, so the native side reads and writes the caller's
		/// own struct in both GetParams and SetParams.
		/// </summary>
		[DllImport(DJ.DllName, EntryPoint = "TrackBoardVerticalLineGetParams", CharSet = CharSet.Unicode)]
		private static extern short djTrackBoardVerticalLineGetParams(short nPlayer, int nUniqueId, ref WANALYZER_VERTICAL_LINE_DLL pSettings);

		[DllImport(DJ.DllName, EntryPoint = "TrackBoardVerticalLinePositionGet", CharSet = CharSet.Unicode)]
		private static extern short djTrackBoardVerticalLinePositionGet(short nPlayer, int nUniqueId, ref int nPositionMs);

		[DllImport(DJ.DllName, EntryPoint = "TrackBoardVerticalLinePositionSet", CharSet = CharSet.Unicode)]
		private static extern short djTrackBoardVerticalLinePositionSet(short nPlayer, int nUniqueId, int nPositionMs);

		[DllImport(DJ.DllName, EntryPoint = "TrackBoardVerticalLineRemove", CharSet = CharSet.Unicode)]
		private static extern short djTrackBoardVerticalLineRemove(short nPlayer, int nUniqueId);

		[DllImport(DJ.DllName, EntryPoint = "TrackBoardVerticalLineSetDescription", CharSet = CharSet.Unicode)]
		private static extern short djTrackBoardVerticalLineSetDescription(short nPlayer, int nUniqueId, string strDescription);

		[DllImport(DJ.DllName, EntryPoint = "TrackBoardVerticalLineSetName", CharSet = CharSet.Unicode)]
		private static extern short djTrackBoardVerticalLineSetName(short nPlayer, int nUniqueId, string strFriedlyName);

		[DllImport(DJ.DllName, EntryPoint = "TrackBoardVerticalLineSetParams", CharSet = CharSet.Unicode)]
		private static extern short djTrackBoardVerticalLineSetParams(short nPlayer, int nUniqueId, ref WANALYZER_VERTICAL_LINE_DLL pSettings);

		/// <summary>
		/// Turns a short index into the int unique id that the position, name, description, params
		/// and remove calls take.
		/// </summary>
		[DllImport(DJ.DllName, EntryPoint = "TrackBoardVerticalLineUniqueIdGet", CharSet = CharSet.Unicode)]
		private static extern short djTrackBoardVerticalLineUniqueIdGet(short nPlayer, short nIndex, ref int nUniqueId);

		[DllImport(DJ.DllName, EntryPoint = "TrackBoardVerticalLinesShow", CharSet = CharSet.Unicode)]
		private static extern short djTrackBoardVerticalLinesShow(short nPlayer, bool bShow);

		/// <summary>
		/// The Vista parts calls take the data flow as a short and device and part indexes as ints,
		/// unlike the short device index of the session calls.
		/// </summary>
		[DllImport(DJ.DllName, EntryPoint = "VistaPartsChannelsCountGet", CharSet = CharSet.Unicode)]
		private static extern short djvPartsChannelsCountGet(short nDataFlow, int nDeviceIndex, int nPartIndex, ref int nCount);

		[DllImport(DJ.DllName, EntryPoint = "VistaPartsCountGet", CharSet = CharSet.Unicode)]
		private static extern short djvPartsCountGet(short nDataFlow, int nDeviceIndex, ref int nCount);

		[DllImport(DJ.DllName, EntryPoint = "VistaPartsMuteGet", CharSet = CharSet.Unicode)]
		private static extern short djvPartsMuteGet(short nDataFlow, int nDeviceIndex, int nPartIndex, ref bool bHasbMute, ref bool bMute);

		[DllImport(DJ.DllName, EntryPoint = "VistaPartsMuteSet", CharSet = CharSet.Unicode)]
		private static extern short djvPartsMuteSet(short nDataFlow, int nDeviceIndex, int nPartIndex, bool bMute);

		/// <summary>
		/// This buffer read passes its length as a uint by value, so unlike the ref int buffer
		/// calls the native side cannot report a length back.
		/// </summary>
		[DllImport(DJ.DllName, EntryPoint = "VistaPartsNameGetDotNet", CharSet = CharSet.Unicode)]
		private static extern short djvPartsNameGetDotNet(short nDataFlow, int nDeviceIndex, int nPartIndex, [In, Out] char[] pBuffer, uint lenBuffer);

		/// <summary>
		/// Volume get and set take a scale unit and a channel index; the range getter below writes
		/// min, max and step values whose names carry a DB suffix.
		/// </summary>
		[DllImport(DJ.DllName, EntryPoint = "VistaPartsVolumeGet", CharSet = CharSet.Unicode)]
		private static extern short djvPartsVolumeGet(short nDataFlow, int nDeviceIndex, int nPartIndex, short nScaleUnit, int nChannel, ref float fVolume);

		[DllImport(DJ.DllName, EntryPoint = "VistaPartsVolumeRangeGet", CharSet = CharSet.Unicode)]
		private static extern short djvPartsVolumeRangeGet(short nDataFlow, int nDeviceIndex, int nPartIndex, ref float pMinDB, ref float pMaxDB, ref float pStepDB);

		[DllImport(DJ.DllName, EntryPoint = "VistaPartsVolumeSet", CharSet = CharSet.Unicode)]
		private static extern short djvPartsVolumeSet(short nDataFlow, int nDeviceIndex, int nPartIndex, short nScaleUnit, int nChannel, float fVolume);

		/// <summary>
		/// Keyed by an int unique id rather than a player number; both outputs come back through
		/// ref.
		/// </summary>
		[DllImport(DJ.DllName, EntryPoint = "VolumeCurveDesignerDisplayCurveTypeGet", CharSet = CharSet.Unicode)]
		private static extern short djVolumeCurveDesignerDisplayCurveTypeGet(int dwUniqueId, ref short nCurveType, ref bool bPointsModified);

		[DllImport(DJ.DllName, EntryPoint = "VolumeCurveDesignerResetBezierPoints", CharSet = CharSet.Unicode)]
		private static extern short djVolumeCurveDesignerResetBezierPoints(int dwUniqueId);

		/// <summary>
		/// Get and Set take the same three values, two ints and a float, and the scroller is named
		/// by its window handle.
		/// </summary>
		[DllImport(DJ.DllName, EntryPoint = "WaveformScrollerMouseWheelSensitivityGet", CharSet = CharSet.Unicode)]
		private static extern short djWaveformScrollerMouseWheelSensitivityGet(IntPtr hWndScroller, ref int nMsPerWheelMove, ref int nPixelsPerWheelMove, ref float fSampleRateMultiplier);

		[DllImport(DJ.DllName, EntryPoint = "WaveformScrollerMouseWheelSensitivitySet", CharSet = CharSet.Unicode)]
		private static extern short djWaveformScrollerMouseWheelSensitivitySet(IntPtr hWndScroller, int nMsPerWheelMove, int nPixelsPerWheelMove, float fSampleRateMultiplier);

		/// <summary>
		/// Returns void and takes only a bool, so there is no status to check.
		/// </summary>
		[DllImport(DJ.DllName, EntryPoint = "YoutubeWorksSync", CharSet = CharSet.Unicode)]
		private static extern void djYoutubeWorksSync(bool bSync);
	}
}
