/*
 * Binds the native engine's exports as static extern methods, one declaration per signature, so
 * every call goes straight into native code with no managed state kept here. Each method binds by
 * its own name, because no EntryPoint is set, so renaming a method breaks its binding. Data comes
 * back through ref arguments, through caller-allocated char, byte, short or int arrays that the
 * engine fills, and through objects marked [In, Out]. Callback setters hand the engine delegates
 * that it later calls. Because all entry points share DllName and CharSet.Unicode, every string
 * argument is passed as a null-terminated UTF-16 copy.
 */
using System;
using System.Runtime.InteropServices;
using AudioDjStudio;

namespace JalteBex
{
	/// <summary>
	/// The native engine's entry points, one for each name that the control calls. The engine
	/// exchanges text as UTF-16, so every entry point is declared with CharSet.Unicode.
	/// </summary>
	internal static class DJ
	{
		/// <summary>
		/// The engine library's name, declared once for every entry point. Mono loads it as
		/// libAudioDjEngine.so.
		/// </summary>
		internal const string DllName = "AudioDjEngine";

		/// <summary>
		/// Takes no arguments and returns the engine's answer as a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short DotNetGetMaxPlayers();

		/// <summary>
		/// Reads a field chosen by nField into raw memory; nBufferLength is passed by pointer, so
		/// the engine can both read it and write it back.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int APEGetTextField(short nField, IntPtr pBuffer, ref int nBufferLength);

		/// <summary>
		/// Binds the same export as the IntPtr form; [In, Out] copies the engine's characters back
		/// into the managed array.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int APEGetTextField(short nField, [In, Out] char[] pBuffer, ref int nBufferLength);

		/// <summary>
		/// Names the field with a UTF-16 string and writes into unmanaged memory the caller owns.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int APEGetUserField(string strFrameId, IntPtr pBuffer, ref int nBufferLength);

		/// <summary>
		/// Char-array form of the same export; nBufferLength round-trips by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int APEGetUserField(string strFrameId, [In, Out] char[] pBuffer, ref int nBufferLength);

		/// <summary>
		/// Passes two shorts by value and returns a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short AddFader(short nFaderIndex, short nFirstPlayerID);

		/// <summary>
		/// The window handle travels as a 32-bit int, not an IntPtr.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short AddPlayerEx(int hWnd, short nOutputToUse, short nFirstPlayerID);

		/// <summary>
		/// The trigger position is an int, the player and trigger IDs shorts.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short AddTrigger(short nPlayerIndex, short nTriggerID, int nTriggerPos);

		/// <summary>
		/// Buffer length is passed by value, so the engine cannot report a needed size through it.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short AmazonStoreCdCoverGet(short nPlayerIndex, short nCoverSize, [In, Out] char[] szBuffer, int nBufferLength);

		/// <summary>
		/// The developer code is sent as a UTF-16 string.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short AmazonStoreCdInfoCreate(short nPlayerIndex, string strAmazonDeveloperCode);

		/// <summary>
		/// The info selector is a short; text comes back in the [In, Out] buffer.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short AmazonStoreCdInfoGet(short nPlayerIndex, short nInfo, [In, Out] char[] szBuffer, int nBufferLength);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short AmazonStoreCdNavigateToUrl(short nPlayerIndex);

		/// <summary>
		/// Track index and buffer are given together; the length is fixed by the caller.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short AmazonStoreCdTrackTitleGet(short nPlayerIndex, short nTrackIndex, [In, Out] char[] szBuffer, int nBufferLength);

		/// <summary>
		/// The method name must match the export exactly, spelling included.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short AnalizeId3v1Tag(short nPlayerIndex);

		/// <summary>
		/// Three ref ints return the initial and final positions and the sound duration.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short AnalyseFileSoundSilenceSync(string strPathname, int nThresholdInitial, int nThresholdFinal, ref int nInitialPosition, ref int nFinalPosition, ref int nSoundDuration);

		/// <summary>
		/// Takes only the player index and returns a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short AnalyseSoundBPM(short nPlayerIndex);

		/// <summary>
		/// The path goes as UTF-16 and fPeak is written back by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short AnalyseSoundFilePeakForNormalizationSyncW(string strPathname, ref float fPeak);

		/// <summary>
		/// Player-only form; no value comes back except the short result.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short AnalyseSoundPeakForNormalization(short nPlayerIndex);

		/// <summary>
		/// Same analysis with the peak written back into fPeak.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short AnalyseSoundPeakForNormalizationSync(short nPlayerIndex, ref float fPeak);

		/// <summary>
		/// Two int thresholds are passed by value.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short AnalyseSoundSilence(short nPlayerIndex, int nThresholdInitial, int nThresholdFinal);

		/// <summary>
		/// Thresholds go in by value; both positions come back through ref ints.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short AnalyseSoundSilenceSync(short nPlayerIndex, int nThresholdInitial, int nThresholdFinal, ref int nInitialPosition, ref int nFinalPosition);

		/// <summary>
		/// Resolution is passed as a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short AnalyseSoundWaveform(short nPlayerIndex, short nResolution);

		/// <summary>
		/// Returns a uint rather than the usual short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern uint AnalyzeFile(short nPlayerIndex);

		/// <summary>
		/// Device index, first channel and channel count are all shorts.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short AsioAttachInputOnPlayer(short nPlayerIndex, short nDeviceIndex, short nFirstChannel, short nTotalChannels);

		/// <summary>
		/// Channel index is a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short AsioChangePlayerOutputChannel(short nPlayerIndex, short nChannelIndex);

		/// <summary>
		/// Maps an output index to a short result.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short AsioDeviceGetIndexFromOutput(short nOutputIndex);

		/// <summary>
		/// Returns a short for the given device.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short AsioDeviceIsStarted(short nDeviceIndex);

		/// <summary>
		/// Takes only the device index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short AsioDeviceListenInputPause(short nDeviceIndex);

		/// <summary>
		/// The player value is written back through a ref short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short AsioDeviceListenInputPlayerGet(short nDeviceIndex, ref short nPlayer);

		/// <summary>
		/// Takes only the device index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short AsioDeviceListenInputResume(short nDeviceIndex);

		/// <summary>
		/// First input channel, first output channel and total channels are passed by value.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short AsioDeviceListenInputStart(short nDeviceIndex, short nInputChannelFirst, short nOutputChannelFirst, short nTotalChannels);

		/// <summary>
		/// Current rate comes back through a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short AsioDeviceRateCurrGet(short nDeviceIndex, ref int nRate);

		/// <summary>
		/// The rate index is an int; the rate is written into nRate.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short AsioDeviceRateGet(short nDeviceIndex, int nSampleRateIndex, ref int nRate);

		/// <summary>
		/// Writes the count into nCount by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short AsioDeviceRatesCountGet(short nDeviceIndex, ref int nCount);

		/// <summary>
		/// Sample rate is an int; channel mode and first output channel are shorts.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short AsioDeviceStart(short nDeviceIndex, int nSampleRate, short nChannelMode, short nOutputChannelFirst);

		/// <summary>
		/// Takes only the device index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short AsioDeviceStop(short nDeviceIndex);

		/// <summary>
		/// The bool is marshalled as a 4-byte Win32 BOOL by default; text fills the [In, Out]
		/// buffer.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int AsioGetDeviceChannelDescDotNet(short nDeviceIndex, short nChannelIndex, bool bInputChannel, [In, Out] char[] szBuffer, int nBufferLength);

		/// <summary>
		/// Returns the volume directly as a float in the scale named by nScaleType.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern float AsioGetDeviceChannelVolume(short nDeviceIndex, short nChannelIndex, bool bInputChannel, short nScaleType);

		/// <summary>
		/// bInputChannel picks input or output channels, marshalled as a 4-byte BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short AsioGetDeviceChannelsCount(short nDeviceIndex, bool bInputChannel);

		/// <summary>
		/// Description text is written into the caller's array; returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int AsioGetDeviceDescDotNet(short nDeviceIndex, [In, Out] char[] szBuffer, int nBufferLength);

		/// <summary>
		/// Driver name fills the [In, Out] char array.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int AsioGetDeviceDriverNameDotNet(short nDeviceIndex, [In, Out] char[] szBuffer, int nBufferLength);

		/// <summary>
		/// Returns the latency as an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int AsioGetDeviceLatency(short nDeviceIndex, bool bInputChannel);

		/// <summary>
		/// Returns a float; the scale is chosen by nScaleType.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern float AsioGetDeviceMasterVolume(short nDeviceIndex, bool bInputChannel, short nScaleType);

		/// <summary>
		/// Returns a short output index for the device.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short AsioGetDeviceOutputIndex(short nDeviceIndex);

		/// <summary>
		/// Takes no arguments.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short AsioGetDevicesCount();

		/// <summary>
		/// Returns a short channel value for the player.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short AsioGetPlayerOutputChannel(short nPlayerIndex);

		/// <summary>
		/// bMonoToStereo is passed as a 4-byte BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short AsioMonoToStereoSet(short nDeviceIndex, bool bMonoToStereo);

		/// <summary>
		/// Volume goes as a float together with its scale type.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short AsioSetDeviceChannelVolume(short nDeviceIndex, short nChannelIndex, bool bInputChannel, float fVolume, short nScaleType);

		/// <summary>
		/// Same as the per-channel setter but without a channel index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short AsioSetDeviceMasterVolume(short nDeviceIndex, bool bInputChannel, float fVolume, short nScaleType);

		/// <summary>
		/// Takes only the device index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short AsioShowControlPanel(short nDeviceIndex);

		/// <summary>
		/// The extension text goes as UTF-16.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short AudioExtensionAdd(string strExtension);

		/// <summary>
		/// Takes no arguments and returns a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short BPMGetDetectionType();

		/// <summary>
		/// The type is passed as a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short BPMSetDetectionType(short nType);

		/// <summary>
		/// Frequency is an int in Hz, boost level a float in dB, priority a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short BassBoostApply(short nPlayerIndex, int nFrequencyInHz, float fBoostLevelIndB, short nPriority);

		/// <summary>
		/// bApplied is written back through a pointer to a 4-byte BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short BassBoostIsApplied(short nPlayerIndex, ref bool bApplied);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short BassBoostReset(short nPlayerIndex);

		/// <summary>
		/// Both the plugin path and the function name are sent as UTF-16 strings.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short BassPluginStreamCreateFunc(string strPluginPathname, string strFuncName, short nType);

		/// <summary>
		/// The stream handle is a 32-bit int; the path is a UTF-16 string.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short BassStreamAttachToPlayer(short nPlayerIndex, int hStream, string strPathname);

		/// <summary>
		/// All three float parameters come back by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short BeatsDetectionGetParams(short nPlayerIndex, ref float fBandwidth, ref float fCenterFreq, ref float fBeatReleaseTime);

		/// <summary>
		/// Beat index is an int; the position is the int return value.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int BeatsDetectionOfflineGetBeatPosition(short nPlayerIndex, int nBeatIndex);

		/// <summary>
		/// Returns the count as an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int BeatsDetectionOfflineGetBeatsCount(short nPlayerIndex);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short BeatsDetectionOfflineRequest(short nPlayerIndex);

		/// <summary>
		/// Start and end positions are ints passed by value.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short BeatsDetectionOfflineSetRange(short nPlayerIndex, int nStartPosition, int nEndPosition);

		/// <summary>
		/// bEnable is a 4-byte BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short BeatsDetectionRealTimeEnable(short nPlayerIndex, bool bEnable);

		/// <summary>
		/// The three floats are passed by value, mirroring the getter's order.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short BeatsDetectionSetParams(short nPlayerIndex, float fBandwidth, float fCenterFreq, float fBeatReleaseTime);

		/// <summary>
		/// uiSize is a ref uint, so the engine can report a size back.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern uint CDDBGetCdAlbumInfoUtf8DotNet(short nCdDriveIndex, short nInfo, [In, Out] char[] szBuf, ref uint uiSize);

		/// <summary>
		/// Same buffer pattern as the album getter, keyed by track index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern uint CDDBGetCdTrackTitleUtf8DotNet(short nCdDriveIndex, short nTrackIndex, [In, Out] char[] szBuf, ref uint uiSize);

		/// <summary>
		/// Buffer length is an int passed by value; returns a uint.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern uint CDDBGetServerNameDotNet(short nServerIndex, [In, Out] char[] szBuffer, int nBufferLength);

		/// <summary>
		/// The window handle travels as a 32-bit int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CDDBRequestAlbumInfo(short nCdDriveIndex, int hWnd, short nServerIndex);

		/// <summary>
		/// Takes only a window handle as an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CDDBRequestServersList(int hWnd);

		/// <summary>
		/// Host, user name and password go as UTF-16 strings; port is an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CDDBSetProxyDetails(string strHost, int nPort, string strUsername, string strPassword);

		/// <summary>
		/// The delegate becomes a native function pointer that does not keep it alive, so the
		/// caller must hold a reference for as long as the engine may call it.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CallbackCurveDesignerPointsChangeSet(short nRecorder, CallbackCurveDesignerPointsChange function);

		/// <summary>
		/// Same lifetime rule: the registered delegate must stay referenced.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CallbackDeviceChangeSet(CallbackDeviceChange function);

		/// <summary>
		/// The engine keeps only the function pointer, not the delegate.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CallbackDisplayConfigChangedSet(CallbackDisplayConfigChanged function);

		/// <summary>
		/// Keep the delegate instance alive after this call returns.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CallbackForCastingEventsSet(CallbackForCastingEvents function);

		/// <summary>
		/// The delegate must outlive every notification the engine sends.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CallbackForCdDrivesEventsSet(CallbackForCdDrivesEvents function);

		/// <summary>
		/// Registers a delegate; hold a reference to it.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CallbackForCoreAudioEventsSet(CallbackForCoreAudioEvents function);

		/// <summary>
		/// Takes an IntPtr control handle besides the delegate.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CallbackForDownloaderEventsParamSet(IntPtr hHWndCtrl, CallbackForDownloaderEvents function);

		/// <summary>
		/// Delegate-only form of the downloader registration.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CallbackForDownloaderEventsSet(CallbackForDownloaderEvents function);

		/// <summary>
		/// The delegate must remain referenced while registered.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CallbackForMidiKeyboardEventsSet(CallbackForMidiKeyboardEvents function);

		/// <summary>
		/// First player ID and player count scope the registration.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CallbackForMidiMarkerEventsSet(short nPlayerFirstId, short nPlayersTotal, CallbackForMidiMarkerEvents function);

		/// <summary>
		/// Same scoping arguments as the marker registration.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CallbackForMidiStreamEventsSet(short nPlayerFirstId, short nPlayersTotal, CallbackForMidiStreamEvents function);

		/// <summary>
		/// Scoped by first player ID and total players; keep the delegate alive.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CallbackForPlayersEventsSet(short nPlayerFirstId, short nPlayersTotal, CallbackForPlayersEvents function);

		/// <summary>
		/// The control handle is an IntPtr here, unlike the int handles elsewhere.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CallbackForSoundRecognizerEventsSet(IntPtr hCtrlHandle, CallbackForSoundRecognizerEvents function);

		/// <summary>
		/// IntPtr control handle plus a delegate that must stay referenced.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CallbackForYoutubeEventsSet(IntPtr hCtrlHandle, CallbackForYoutubeEvents function);

		/// <summary>
		/// Keyed by a short nRecorder value.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CallbackForZipOperationPercSet(short nRecorder, CallbackZipOperationPerc function);

		/// <summary>
		/// Takes an IntPtr handle and returns nothing.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern void CallbackManagerCreate(IntPtr hCtrlHandle);

		/// <summary>
		/// Counterpart of CallbackManagerCreate; takes the same handle and returns nothing.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern void CallbackManagerDestroy(IntPtr hCtrlHandle);

		/// <summary>
		/// Registers per player; the delegate must stay referenced.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CallbackTracksBoardControlSet(short nPlayer, CallbackTracksboardControl function);

		/// <summary>
		/// Per-player registration; keep the delegate alive.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CallbackTracksBoardDropFileSet(short nPlayer, CallbackTracksboardDropFile function);

		/// <summary>
		/// Same per-player pattern as the other tracks board setters.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CallbackTracksBoardItemClickedSet(short nPlayer, CallbackTracksboardItemClicked function);

		/// <summary>
		/// Delegate lifetime must cover every double-click notification.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CallbackTracksBoardItemDblClickedSet(short nPlayer, CallbackTracksboardItemDblClicked function);

		/// <summary>
		/// Per-player delegate registration.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CallbackTracksBoardItemMovedSet(short nPlayer, CallbackTracksboardItemMoved function);

		/// <summary>
		/// Keep this delegate referenced while registered.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CallbackTracksBoardItemSelectedSet(short nPlayer, CallbackTracksboardItemSelected function);

		/// <summary>
		/// Per-player delegate registration.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CallbackTracksBoardItemVolumeChangedSet(short nPlayer, CallbackTracksboardItemVolumeChanged function);

		/// <summary>
		/// Per-player delegate registration.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CallbackTracksBoardLineMovedSet(short nPlayer, CallbackTracksboardLineMoved function);

		/// <summary>
		/// The function pointer is valid only while the delegate lives.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CallbackTracksBoardLineReachedSet(short nPlayer, CallbackTracksboardLineReached function);

		/// <summary>
		/// Per-player delegate registration.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CallbackTracksBoardMouseNotifSet(short nPlayer, CallbackTracksboardMouseNotif function);

		/// <summary>
		/// Per-player delegate registration.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CallbackTracksBoardPaintDoneSet(short nPlayer, CallbackTracksboardPaintDone function);

		/// <summary>
		/// Per-player delegate registration.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CallbackTracksBoardPlayHeadPositionSet(short nPlayer, CallbackTracksboardPlayHeadPos function);

		/// <summary>
		/// Per-player delegate registration.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CallbackTracksBoardRangeSet(short nPlayer, CallbackTracksboardRange function);

		/// <summary>
		/// Per-player delegate registration.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CallbackTracksBoardWidthSet(short nPlayer, CallbackTracksboardWidth function);

		/// <summary>
		/// Registers a delegate for the given player.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CallbackWaveformScrollerManualScrollSet(short nPlayer, CallbackWaveformScrollerManualScroll function);

		/// <summary>
		/// Registers a delegate for the given player.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CallbackWaveformScrollerMouseNotifSet(short nPlayer, CallbackWaveformScrollerMouseNotif function);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CancelAnalyseSoundWaveform(short nPlayerIndex);

		/// <summary>
		/// Returns an int ID; every text argument is marshalled as UTF-16 and fEncodeValue is a
		/// float.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int CastingCreateFromLoopback(short nFirstPlayerID, short nDeviceIndex, string strServer, string strPassword, string strIcecastMountName, short nEncodeFormat, string strName, string strURL, string strGenre, string strHeaders, string strIcecastDescription, short nEncodeMode, float fEncodeValue, int nResampleFrequency, short nChannels);

		/// <summary>
		/// Same parameter list as the loopback form, with a player index first.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int CastingCreateFromPlayer(short nPlayerIndex, string strServer, string strPassword, string strIcecastMountName, short nEncodeFormat, string strName, string strURL, string strGenre, string strHeaders, string strIcecastDescription, short nEncodeMode, float fEncodeValue, int nResampleFrequency, short nChannels);

		/// <summary>
		/// Takes a stream mixer ID after the first player ID.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int CastingCreateFromStreamMixer(short nFirstPlayerID, short nStreamMixerID, string strServer, string strPassword, string strIcecastMountName, short nEncodeFormat, string strName, string strURL, string strGenre, string strHeaders, string strIcecastDescription, short nEncodeMode, float fEncodeValue, int nResampleFrequency, short nChannels);

		/// <summary>
		/// nBufferLength is a uint here.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CastingGetXmlStatistics(int nCastingUniqueId, [In, Out] char[] szStatistics, uint nBufferLength);

		/// <summary>
		/// Returns the length as an int for the given casting ID.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int CastingGetXmlStatisticsLength(int nCastingUniqueId);

		/// <summary>
		/// The bool return is read from a 4-byte BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern bool CastingIsActive(int nCastingUniqueId);

		/// <summary>
		/// Title and URL are both UTF-16 strings.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CastingSetTitle(int nCastingUniqueId, string strTitle, string strURL);

		/// <summary>
		/// The metadata buffer is a char array with a uint length.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CastingShoutcast2SendMeta(int nCastingUniqueId, int nType, [In, Out] char[] pBuffer, uint nBufferLength);

		/// <summary>
		/// String form of the metadata send.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CastingShoutcast2SendMetaString(int nCastingUniqueId, int nType, string strMetadata);

		/// <summary>
		/// Takes the int ID returned by a create call.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CastingStart(int nCastingUniqueId);

		/// <summary>
		/// Takes the same int casting ID.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CastingStop(int nCastingUniqueId);

		/// <summary>
		/// Returns an int count.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int CastingWmaConnectedIPGetCount(int nCastingUniqueId);

		/// <summary>
		/// The IP index is an int; text fills the [In, Out] array.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int CastingWmaConnectedIPGetDesc(int nCastingUniqueId, int nIndexIP, [In, Out] char[] szBuffer, uint nBufferLength);

		/// <summary>
		/// Both counts come back through ref ints.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CastingWmaGetInfo(int nCastingUniqueId, ref int nConnectedClients, ref int nOutputPort);

		/// <summary>
		/// bConnected is a 4-byte BOOL; the text length is a uint.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CastingWmaLastIP(int nCastingUniqueId, bool bConnected, [In, Out] char[] szBuffer, uint nBufferLength);

		/// <summary>
		/// The output port is passed as a string, not a number.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int CastingWmaNetOpenForPlayer(short nPlayerIndex, string strOutputPort, int nMaxClients, int nBitrate);

		/// <summary>
		/// Stream mixer variant; the port is again a string.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int CastingWmaNetOpenForStreamMixer(short nFirstPlayerID, short nStreamMixerID, string strOutputPort, int nMaxClients, int nBitrate);

		/// <summary>
		/// Loopback variant taking a device index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int CastingWmaNetOpenFromLoopback(short nFirstPlayerID, short nDeviceIndex, string strOutputPort, int nMaxClients, int nBitrate);

		/// <summary>
		/// URL, user name and password go as UTF-16.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int CastingWmaPubOpenForPlayer(short nPlayerIndex, string strUrlPublishingPoint, string strUsername, string strPassword, int nBitrate);

		/// <summary>
		/// Stream mixer variant of the publishing open.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int CastingWmaPubOpenForStreamMixer(short nFirstPlayerID, short nStreamMixerID, string strUrlPublishingPoint, string strUsername, string strPassword, int nBitrate);

		/// <summary>
		/// Loopback variant of the publishing open.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int CastingWmaPubOpenFromLoopback(short nFirstPlayerID, short nDeviceIndex, string strUrlPublishingPoint, string strUsername, string strPassword, int nBitrate);

		/// <summary>
		/// Tag name and text are both strings.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CastingWmaSetTag(int nCastingUniqueId, string strTagName, string strTagText);

		/// <summary>
		/// Takes no arguments.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CdNavigateToPurchasePage();

		/// <summary>
		/// Returns an int; the reserved string is passed like the others.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int CdRequestAlbumCoverSync(string strArtist, string strAlbum, string strReserved, short nCoverSize, [In, Out] char[] szBuffer, int nBufferLength);

		/// <summary>
		/// The window handle is a 32-bit int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CdRequestAlbumInfo(int hWnd, string strArtist, string strAlbum, string strReserved);

		/// <summary>
		/// Output index is a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short ChangeOutputDevice(short nPlayerIndex, short nOutputIndex);

		/// <summary>
		/// Speaker is a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short ChangeOutputSpeaker(short nPlayerIndex, short nSpeaker);

		/// <summary>
		/// The int[] is blittable and pinned during the call; nChannelsToMap gives the count to
		/// read.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short ChannelsRemapApply(short nPlayerIndex, int[] remapChannels, short nChannelsToMap);

		/// <summary>
		/// bApplied is written back as a 4-byte BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short ChannelsRemapIsApplied(short nPlayerIndex, ref bool bApplied);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short ChannelsRemapReset(short nPlayerIndex);

		/// <summary>
		/// Returns a bool read from a 4-byte BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern bool CheckOutput(short nOutput0);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CloseSound(short nPlayerIndex);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CloseVideo(short nPlayerIndex);

		/// <summary>
		/// The byte array is pinned, so the engine's writes land directly in it.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CopyMemoryExportedWav(short nPlayerIndex, byte[] pBuffer, int nBufferLength);

		/// <summary>
		/// Target window handle as a 32-bit int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CreateFeedback(short nFaderID, short nType, int hWndTarget);

		/// <summary>
		/// Parent handle and rectangle are ints.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CreateFeedbackEx(short nFaderID, short nType, int hWndParent, int nLeft, int nTop, int nWidth, int nHeight);

		/// <summary>
		/// The format argument is passed without ref; the byte buffer is pinned for the call.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CreateSoundFromPCMBuffer(short nPlayerIndex, WAVEFORMATEX_DLL dllWavFormat, byte[] pBuffer, int nBufferLength, bool bRoundBuffer);

		/// <summary>
		/// The output path is a UTF-16 string; positions and size are ints.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CreateSoundWaveformOnSizedBitmap(short nPlayerIndex, int nStartPos, int nEndPos, int nBitmapWidth, int nBitmapHeight, short nWaveformType, string strPathname);

		/// <summary>
		/// Adds a format short and an int format parameter to the first variant.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CreateSoundWaveformOnSizedBitmap2(short nPlayerIndex, int nStartPos, int nEndPos, int nBitmapWidth, int nBitmapHeight, short nWaveformType, string strPathname, short nFormat, int nFormatParameter);

		/// <summary>
		/// Name goes as UTF-16; position as int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CuePointsAdd(short nPlayerIndex, string strCuePointName, int nCuePointPos);

		/// <summary>
		/// The cue point is named by string; bEnable is a 4-byte BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CuePointsEnable(short nPlayerIndex, string strCuePointName, bool bEnable);

		/// <summary>
		/// Returns the count as an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int CuePointsGetCount(short nPlayerIndex);

		/// <summary>
		/// Name is copied into the [In, Out] buffer; length is a uint.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int CuePointsGetNameByPos(short nPlayer, int nIndex, [In, Out] char[] szBuffer, uint nBufferLength);

		/// <summary>
		/// Position is the int return value.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int CuePointsGetPos(short nPlayer, string strCuePointName);

		/// <summary>
		/// Returns a short for the named cue point.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CuePointsIsEnabled(short nPlayerIndex, string strCuePointName);

		/// <summary>
		/// The pinned byte array and its length go by value.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CuePointsLoadFromBuffer(short nPlayerIndex, byte[] byMemoryBuffer, int length);

		/// <summary>
		/// Path goes as UTF-16.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CuePointsLoadFromFile(short nPlayerIndex, string strPathname);

		/// <summary>
		/// Cue point named by string.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CuePointsRemove(short nPlayerIndex, string strCuePointName);

		/// <summary>
		/// The engine writes into the pinned byte array.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CuePointsSaveToBuffer(short nPlayerIndex, byte[] byMemoryBuffer, int length);

		/// <summary>
		/// length comes back by reference for sizing the save buffer.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CuePointsSaveToBufferGetLength(short nPlayerIndex, ref int length);

		/// <summary>
		/// Path goes as UTF-16.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CuePointsSaveToFile(short nPlayerIndex, string strPathname);

		/// <summary>
		/// Name and new int position.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short CuePointsSetPos(short nPlayerIndex, string strCuePointName, int nCuePointPos);

		/// <summary>
		/// bEnabled returns as a 4-byte BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short DcOffsetRemovalIsEnabledOnPlayer(short nPlayerIndex, ref bool bEnabled);

		/// <summary>
		/// Returns an int; the parameter names carry no meaning here.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int DelayedPlaybackAddToList(short nValue1, int nValue2);

		/// <summary>
		/// Seven numeric arguments, all by value.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int DelayedPlaybackAddToListByDate(short nValue1, int nValue2, int nValue3, int nValue4, int nValue5, int nValue6, int nValue7);

		/// <summary>
		/// One 4-byte BOOL argument.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short DelayedPlaybackAllowOverlapping(bool bValue);

		/// <summary>
		/// One string, two numbers and a BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int DelayedPlaybackFileAddToList(short nValue1, string strValue, int nValue2, bool bValue);

		/// <summary>
		/// String plus seven ints and a BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int DelayedPlaybackFileAddToListByDate(short nValue1, string strValue, int nValue2, int nValue3, int nValue4, int nValue5, int nValue6, int nValue7, bool bValue);

		/// <summary>
		/// Returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int DelayedPlaybackFileGetCount();

		/// <summary>
		/// One int in, an int out.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int DelayedPlaybackFileGetDuration(int nValue);

		/// <summary>
		/// Takes no arguments.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short DelayedPlaybackFileRemoveAllFromList();

		/// <summary>
		/// One int argument.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short DelayedPlaybackFileRemoveFromList(int nValue);

		/// <summary>
		/// Two ref ints are written back.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short DelayedPlaybackGetFadeTime(int nValue1, ref int nValue2, ref int nValue3);

		/// <summary>
		/// One ref int is written back.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short DelayedPlaybackGetLoopCount(int nValue1, ref int nValue2);

		/// <summary>
		/// Two ref ints are written back.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short DelayedPlaybackGetRange(int nValue1, ref int nValue2, ref int nValue3);

		/// <summary>
		/// An int and a BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short DelayedPlaybackPlayNow(int nValue, bool bValue);

		/// <summary>
		/// Two ints by value.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short DelayedPlaybackResetDelay(int nValue1, int nValue2);

		/// <summary>
		/// Three ints by value.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short DelayedPlaybackSetFadeTime(int nValue1, int nValue2, int nValue3);

		/// <summary>
		/// Two ints by value.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short DelayedPlaybackSetLoopCount(int nValue1, int nValue2);

		/// <summary>
		/// Three ints by value.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short DelayedPlaybackSetRange(int nValue1, int nValue2, int nValue3);

		/// <summary>
		/// Takes no arguments and returns a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short DotNetExit();

		/// <summary>
		/// Takes one UTF-16 string.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short DotNetInit(string streams);

		/// <summary>
		/// Takes no arguments.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short DownloaderExit();

		/// <summary>
		/// Two ints by value.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short DownloaderInit(int nValue1, int nValue2);

		/// <summary>
		/// Three ref ints return values; the byte array is pinned.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short DownloaderSessionGetDataSize(int nValue1, string strValue1, string strValue2, string strValue3, ref int nValue2, ref int nValue3, byte[] pBuffer, ref int nValue4);

		/// <summary>
		/// The buffer length is passed by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int DownloaderSessionPathnameGet(int nUniqueId, [In, Out] char[] szBuffer, ref int nBufferLength);

		/// <summary>
		/// Two ref values come back, an int and a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short DownloaderSessionStartToFile(int nValue1, string strValue1, string strValue2, string strValue3, int nValue2, string strValue4, bool bValue, ref int nValue3, ref short nValue4);

		/// <summary>
		/// The char buffer is [In, Out]; two ref values come back.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short DownloaderSessionStartToMemory(int nValue1, string strValue1, string strValue2, string strValue3, int nValue2, [In, Out] char[] pBuffer, int nBufferLength, bool bValue, ref int nValue3, ref short nValue4);

		/// <summary>
		/// First argument is a short, unlike the other start calls.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short DownloaderSessionStartToPlayer(short nValue1, string strValue1, string strValue2, string strValue3, short nValue2, string strValue4, bool bValue, ref int nValue3, ref short nValue4);

		/// <summary>
		/// Takes an int ID.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short DownloaderSessionStop(int nUniqueId);

		/// <summary>
		/// One 4-byte BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short DownloaderSetMode(bool bValue);

		/// <summary>
		/// Two ints by value.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short DownloaderSetTimeouts(int nValue1, int nValue2);

		/// <summary>
		/// The device context handle is a 32-bit int; two BOOL flags follow.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short DrawWaveformOnHDC(short nPlayerIndex, int hDC, int nPosLeft, int nPosTop, int nWidth, int nHeight, short nWaveformStereoMode, bool bUseHalfColorsForPeaks, bool bShowGraphicItems, int nStartPos, int nEndPos);

		/// <summary>
		/// Editor index and a BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short EditorDirectionEnable(short nEditor, bool bEnable);

		/// <summary>
		/// Direction comes back through a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short EditorDirectionGet(short nEditor, ref int nDirection);

		/// <summary>
		/// bEnabled is written back as a 4-byte BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short EditorDirectionIsEnabled(short nEditor, ref bool bEnabled);

		/// <summary>
		/// Direction is a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short EditorDirectionSet(short nEditor, short nDirection);

		/// <summary>
		/// Positions and the multiplier are floats; the BOOL selects offset use.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short EditorPlaySoundRangeWithRate(short nEditor, float fInitialPos, float fFinalPos, bool bUseFinalPosAsOffset, float nSampleRateMultiplier);

		/// <summary>
		/// Writes the rate into the ref float.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short EditorPlaybackRateGet(short nEditor, ref float fRatePerc);

		/// <summary>
		/// Writes the ratio into the ref float.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short EditorPlaybackRateRatioGet(short nEditor, ref float fRatio);

		/// <summary>
		/// Rate is passed as a float.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short EditorPlaybackRateSet(short nEditor, float fRatePerc);

		/// <summary>
		/// Writes the tempo into the ref float.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short EditorPlaybackTempoGet(short nEditor, ref float fTempoPerc);

		/// <summary>
		/// Tempo is passed as a float.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short EditorPlaybackTempoSet(short nEditor, float fTempoPerc);

		/// <summary>
		/// Path goes as UTF-16.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short EditorStoreMemoryOnTempFile(string strPathname);

		/// <summary>
		/// One 4-byte BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short EnableAutoEqualiz(bool bEnableAutoEqualiz);

		/// <summary>
		/// One 4-byte BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short EnableCdMonitor(bool bEnable);

		/// <summary>
		/// One 4-byte BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short EnableCdTracksPrebuff(bool bEnable);

		/// <summary>
		/// Player index and a BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short EnableDcOffsetRemovalOnPlayer(short nPlayerIndex, bool bEnable);

		/// <summary>
		/// One 4-byte BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short EnableDirectShowErrors(bool bEnable);

		/// <summary>
		/// Returns a bool, not a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern bool EnableFloatingPointQuality(bool bEnable);

		/// <summary>
		/// Player index and a BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short EnableHwMixing(short nPlayerIndex, bool bEnable);

		/// <summary>
		/// One 4-byte BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short EnableInternalEncoders(bool bValue);

		/// <summary>
		/// Positions and loop count are ints.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short EnableLoop(short nPlayerIndex, int nFromPosition, int nToPosition, int nLoopCount);

		/// <summary>
		/// Three float levels follow the enable flag.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short EnableNormalizationOnPlayer(short nPlayerIndex, bool bEnable, float fTargetLevelPerc, float fBelowLevelPerc, float fAboveLevelPerc);

		/// <summary>
		/// Player index and a BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short EnablePreAmplifier(short nPlayerIndex, bool bEnable);

		/// <summary>
		/// One 4-byte BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short EnableSpeakers(bool bEnableSpeakers);

		/// <summary>
		/// Path as UTF-16, start and end as ints.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short ExportSoundToWav(short nPlayerIndex, string strPathname, int nStartPosInMs, int nFinalPosInMs);

		/// <summary>
		/// Unmanaged-pointer form of the FLAC user field read.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int FLACGetUserField(string strFrameId, IntPtr pBuffer, ref int nBufferLength);

		/// <summary>
		/// Managed-array form; the length round-trips by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int FLACGetUserField(string strFrameId, [In, Out] char[] pBuffer, ref int nBufferLength);

		/// <summary>
		/// Three ref ints return the value and original size; resize values go in.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short FLACPictureFrameBitmapGet(short nIndex, ref int nValue, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight);

		/// <summary>
		/// Takes no arguments.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short FLACPictureFrameCount();

		/// <summary>
		/// Path, format short and int parameter.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short FLACPictureFrameFileGet(short nIndex, string strPathname, short nFormat, int nFormatParameter);

		/// <summary>
		/// Info selector plus a ref length.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int FLACPictureFrameInfoGet(short nIndex, short nInfo, [In, Out] char[] pBuffer, ref int nBufferLength);

		/// <summary>
		/// The engine writes into the pinned byte array.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short FLACPictureFrameMemoryFileGet(short nIndex, byte[] pBuffer, int nBufferLength);

		/// <summary>
		/// Size is written into a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short FLACPictureFrameSizeGet(short nIndex, ref int nSize);

		/// <summary>
		/// Value is written into a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short FLACPictureFrameTypeGet(short nIndex, ref int nValue);

		/// <summary>
		/// bCheck is written back as a 4-byte BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short FaderCheckItemsDurationOnStartGet(short nFaderID, ref bool bCheck);

		/// <summary>
		/// Setter counterpart; the flag goes by value.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short FaderCheckItemsDurationOnStartSet(short nFaderID, bool value);

		/// <summary>
		/// Takes the fader ID.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short FaderExit(short nFaderID);

		/// <summary>
		/// Fade type and two player indices are shorts.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short FaderInit(short nFaderID, short nFadeType, short nIndexPlayerA, short nIndexPlayerB);

		/// <summary>
		/// Fader ID and a player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short FaderPlayListUseSingle(short nFaderID, short nPlayer);

		/// <summary>
		/// Takes the fader ID.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short FaderStop(short nFaderID);

		/// <summary>
		/// nDecoder is written back through a ref short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short FfdShowDecoderGet(string strVideoFormat, ref short nDecoder);

		/// <summary>
		/// Format string and decoder short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short FfdShowDecoderSet(string strVideoFormat, short nDecoder);

		/// <summary>
		/// Returns a bool.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern bool FfdShowIsAvailable();

		/// <summary>
		/// Two frequencies, gain and transition time are floats.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short FilterApply(short nPlayerIndex, short nFilterName, short nFilterType, float fFrequency1, float fFrequency2, float fGain, float fTransitionTime);

		/// <summary>
		/// bApplied is written back.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short FilterIsApplied(short nPlayerIndex, ref bool bApplied);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short FilterReset(short nPlayerIndex);

		/// <summary>
		/// Attenuation and gain are shorts; cutoff is an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short FilterVocalRemoverApply(short nPlayerIndex, short nVoiceAttenuation, short nSoundGain, int nCutoffFrequency);

		/// <summary>
		/// bApplied is written back.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short FilterVocalRemoverIsApplied(short nPlayerIndex, ref bool bApplied);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short FilterVocalRemoverReset(short nPlayerIndex);

		/// <summary>
		/// Takes an output index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short ForceSpeakersAssignment(short nOutputIndex);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short ForwardSound(short nPlayerIndex);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short ForwardSoundWithFader(short nPlayerIndex);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short ForwardVideo(short nPlayerIndex);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short FreeMemoryExportedWav(short nPlayerIndex);

		/// <summary>
		/// Handle is an IntPtr; the effect value an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short FxEffectApply(short nPlayerIndex, short nAffectedChannel, int nValue, IntPtr hHandle, short nPriority);

		/// <summary>
		/// bApplied is written back for the given value.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short FxEffectIsApplied(short nPlayerIndex, int nValue, ref bool bApplied);

		/// <summary>
		/// Player index and int value.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short FxEffectReset(short nPlayerIndex, int nValue);

		/// <summary>
		/// The module handle comes back as a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetBassModule(short nModule, ref int hModule);

		/// <summary>
		/// The stream handle comes back as a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetBassStream(short nPlayerIndex, ref int hStream);

		/// <summary>
		/// Returns a uint; length is an int by value.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern uint GetCdCoverPictureFileDotNet(short nCdDriveIndex, short nCoverSize, [In, Out] char[] szBuffer, int nBufferLength);

		/// <summary>
		/// Same shape as the picture-file getter.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern uint GetCdCoverPictureURLDotNet(short nCdDriveIndex, short nCoverSize, [In, Out] char[] szBuffer, int nBufferLength);

		/// <summary>
		/// Length is a uint here.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern uint GetCdDriveDescDotNet(short nDriveIndex, [In, Out] char[] szBuffer, uint nBufferLength);

		/// <summary>
		/// Same shape as the description getter.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern uint GetCdDriveLetterDotNet(short nDriveIndex, [In, Out] char[] szBuffer, uint nBufferLength);

		/// <summary>
		/// Takes no arguments.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetCdDrivesCount();

		/// <summary>
		/// Identification type is a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern uint GetCdIdentificationDotNet(short nDriveIndex, short nIdentType, [In, Out] char[] szBuffer, uint nBufferLength);

		/// <summary>
		/// Takes a drive index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetCdNumTracks(short nDriveIndex);

		/// <summary>
		/// Takes a drive index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetCdStatus(short nDriveIndex);

		/// <summary>
		/// Returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int GetCdTrackDuration(short nDriveIndex, short nTrackIndex);

		/// <summary>
		/// Track index plus the [In, Out] buffer.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern uint GetCdTrackPathnameDotNet(short nDriveIndex, short nTrackIndex, [In, Out] char[] szBuffer, int nBufferLength);

		/// <summary>
		/// [In, Out] copies the engine's writes back into the managed object.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetConfigFaderDisplay(short nFaderIndex, [In, Out] FADER_DISPLAY_DESC config);

		/// <summary>
		/// The config object is copied in and back out.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetConfigOscilloscope(short nPlayerIndex, [In, Out] OSCILL_PARAMS_DESC config);

		/// <summary>
		/// The config object is copied in and back out.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetConfigSpectrum(short nPlayerIndex, [In, Out] SPECTR_PARAMS_DESC config);

		/// <summary>
		/// The config object is copied in and back out.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetConfigVuMeter(short nPlayerIndex, [In, Out] VU_PARAMS_DESC config);

		/// <summary>
		/// The config object is copied in and back out.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetConfigWaveform(short nPlayerIndex, [In, Out] WAVEFORM_DISPLAY_DESC config);

		/// <summary>
		/// Returns a float.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern float GetCurrentPercentage(short nPlayerIndex);

		/// <summary>
		/// Returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int GetCurrentPos(short nPlayerIndex);

		/// <summary>
		/// Returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int GetCurrentPosRatio(short nPlayerIndex);

		/// <summary>
		/// Two BOOL flags shape the text written to the buffer.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern uint GetCurrentPosRatioString(short nPlayerIndex, bool bShowHour, bool bShowMs, [In, Out] char[] szBuffer, int nBufferLength);

		/// <summary>
		/// Same flags and buffer as the ratio string getter.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern uint GetCurrentPosString(short nPlayerIndex, bool bShowHour, bool bShowMs, [In, Out] char[] szBuffer, int nBufferLength);

		/// <summary>
		/// The parameter block is passed by reference so the engine fills it.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetDMOChorusParameters(short nPlayerIndex, ref EffectsChorus_DLL fxIn);

		/// <summary>
		/// Filled by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetDMOCompressorParameters(short nPlayerIndex, ref EffectsCompressor_DLL fxIn);

		/// <summary>
		/// Filled by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetDMODistortionParameters(short nPlayerIndex, ref EffectsDistortion_DLL fxIn);

		/// <summary>
		/// Filled by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetDMOEchoParameters(short nPlayerIndex, ref EffectsEcho_DLL fxIn);

		/// <summary>
		/// Filled by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetDMOFlangerParameters(short nPlayerIndex, ref EffectsFlanger_DLL fxIn);

		/// <summary>
		/// Filled by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetDMOGargleParameters(short nPlayerIndex, ref EffectsGargle_DLL fxIn);

		/// <summary>
		/// Filled by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetDMOI3DL2Parameters(short nPlayerIndex, ref EffectsInteractive3DLevel2Reverb_DLL fxIn);

		/// <summary>
		/// Filled by reference through pDesc.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetDMOParamEqParameters(short nPlayerIndex, ref EffectsParamEq_DLL pDesc);

		/// <summary>
		/// Filled by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetDMOWavesReverbParameters(short nPlayerIndex, ref EffectsWavesReverb_DLL fxIn);

		/// <summary>
		/// Effect selector is a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetDirectXEffect(short nPlayerIndex, short nEffect);

		/// <summary>
		/// The descriptor is copied both ways.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetEAXEffectParameters([In, Out] EAX_PARAMS_DESC eDesc);

		/// <summary>
		/// Writes the ratio into the ref float.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetEAXEffectWetDryMix(short nPlayerIndex, ref float fWetDryMixRatio);

		/// <summary>
		/// Returns an int; buffer length by value.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int GetEncodeModeDescDotNet(short nValue, short nEncodeModeIndex, [In, Out] char[] strTemp, int nBufferLength);

		/// <summary>
		/// One short argument.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetEncodeModesCount(short nValue);

		/// <summary>
		/// Three shorts in, an int out.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int GetEncodingMp3Bitrate(short nInputDevice, short nFormatIndex, short nBitrateIndex);

		/// <summary>
		/// Frequency is an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int GetEncodingMp3BitrateEx(int nFrequency, short nBitrateIndex);

		/// <summary>
		/// Two shorts in.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetEncodingMp3BitratesCount(short nInputDevice, short nFormatIndex);

		/// <summary>
		/// Frequency is an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetEncodingMp3BitratesCountEx(int nFrequency);

		/// <summary>
		/// Three shorts in, an int out.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int GetEncodingWmaBitrate(short nInputDevice, short nFormatIndex, short nBitrateIndex);

		/// <summary>
		/// Frequency int, channels short, index short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int GetEncodingWmaBitrateEx(int nFrequency, short nChannels, short nIndexBitrate);

		/// <summary>
		/// Two shorts in.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetEncodingWmaBitratesCount(short nInputDevice, short nFormatIndex);

		/// <summary>
		/// Frequency and channels.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetEncodingWmaBitratesCountEx(int nFrequency, short nChannels);

		/// <summary>
		/// Four arguments, an int out.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int GetEncodingWmaCBR(int nFrequency, short nChannels, short nEncodeMode, short nBitrateIndex);

		/// <summary>
		/// Frequency, channels and encode mode.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetEncodingWmaCBRCount(int nFrequency, short nChannels, short nEncodeMode);

		/// <summary>
		/// Takes no arguments.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetEncodingWmaProfileCount();

		/// <summary>
		/// Four ref values come back along with text.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int GetEncodingWmaProfileInfo(short nIndexProfile, ref int nFrequency, ref short nChannels, ref int nInfo, ref int nTempEncodeMode, [In, Out] char[] strTemp, int nBufferLength);

		/// <summary>
		/// Takes no arguments.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetEncodingWmaProfileProCount();

		/// <summary>
		/// Adds a ref bits-per-sample to the non-Pro form.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int GetEncodingWmaProfileProInfo(short nIndexProfile, ref int nFrequency, ref short nChannels, ref short nBitsPerSample, ref int nInfo, ref int nTempEncodeMode, [In, Out] char[] strTemp, int nBufferLength);

		/// <summary>
		/// Two shorts in.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetEncodingWmaVBRQualitiesCount(short nInputDevice, short nFormatIndex);

		/// <summary>
		/// Frequency and channels.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetEncodingWmaVBRQualitiesCountEx(int nFrequency, short nChannels);

		/// <summary>
		/// Returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int GetEncodingWmaVBRQuality(short nInputDevice, short nFormatIndex, short nBitrateIndex);

		/// <summary>
		/// Returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int GetEncodingWmaVBRQualityEx(int nFrequency, short nChannels, short nBitrateIndex);

		/// <summary>
		/// The config object is copied in and back out.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetFaderConfigDotNet(short nFaderIndex, [In, Out] FADER_DESC config);

		/// <summary>
		/// Returns a float in the chosen scale.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern float GetFaderTargetVolume(short nFaderID, short nScaleType);

		/// <summary>
		/// Takes no arguments.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetFadersCount();

		/// <summary>
		/// Returns a uint.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern uint GetFileNumericInfo(short nPlayerIndex, short pfiChannels);

		/// <summary>
		/// Buffer length is a uint.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetFileStringInfoDotNet(short nPlayerIndex, short nInfoField, [In, Out] char[] szBuffer, uint nBufferLength);

		/// <summary>
		/// Returns an int; buffer length is a uint.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int GetFileTagField(short nPlayerIndex, short nField, [In, Out] char[] szBuffer, uint nBufferLength);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetFileType(short nPlayerIndex);

		/// <summary>
		/// Takes a total-players count.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetFirstFreePlayerPos(short nTotalPlayers);

		/// <summary>
		/// Returns a uint.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern uint GetFormattedSoundDurationForMix(short nPlayerIndex, [In, Out] char[] szBuffer, int nBufferLength);

		/// <summary>
		/// Path as UTF-16; returns a uint.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern uint GetFormattedSoundFileDuration(string strPathname, [In, Out] char[] szBuffer, int nBufferLength);

		/// <summary>
		/// Returns a uint.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern uint GetFormattedSoundOriginalDuration(short nPlayerIndex, [In, Out] char[] szBuffer, int nBufferLength);

		/// <summary>
		/// Time is a uint; two BOOL flags follow the buffer.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern uint GetFormattedTime(int nValue, uint nTimeInMs, [In, Out] char[] szBuffer, int nBufferLength, bool bShowHour, bool bShowMs);

		/// <summary>
		/// Time is a double; both separators are strings.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int GetFormattedTimeFloat(double fTimeInMs, [In, Out] char[] szBuffer, int nBufferLength, bool bShowHour, bool bShowMs, string strHourSeparator, string strMsSeparator, short nNumberOfMsDigits);

		/// <summary>
		/// Writes the granularity into the ref float.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetForwRewGranularity(short nPlayerIndex, ref float fGranularity);

		/// <summary>
		/// An int and a string.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetInitInfo(int nValue, string strValue);

		/// <summary>
		/// An int and a 4-byte BOOL come back by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetInputDeviceType(short nInputDevice, ref int nDeviceType, ref bool bLoopbackDevice);

		/// <summary>
		/// Returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int GetInternalBuild();

		/// <summary>
		/// Writes the length into a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetInternetBufferLength(ref int nBufferlengthInMs);

		/// <summary>
		/// Item index plus a uint-length buffer.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetInternetStreamFromPlaylist(short nValue, short nItemIndex, [In, Out] char[] szBuffer, uint nBufferLength);

		/// <summary>
		/// Takes no arguments and returns a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetLastError();

		/// <summary>
		/// Returns a uint.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern uint GetLoadedSoundFileDotNet(short nPlayerIndex, [In, Out] char[] szBuffer, int nBufferLength);

		/// <summary>
		/// Length is a uint.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern uint GetMixerDescDotNet(short nMixerIndex, [In, Out] char[] szBuffer, uint nBufferLength);

		/// <summary>
		/// A short and an int in.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetMixerMute(short nIndex, int nValue);

		/// <summary>
		/// Returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int GetMixerVolume(short nIndex, int nValue);

		/// <summary>
		/// Returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int GetMixersCount();

		/// <summary>
		/// Returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int GetMp3BitrateType(short nPlayerIndex);

		/// <summary>
		/// The engine writes into the pinned byte array.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetMp3Tag2DataDotNet(short nPlayerIndex, byte[] pBuffer, int nBufferLength);

		/// <summary>
		/// Returns an int; pairs with the data getter.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int GetMp3Tag2Size(short nPlayerIndex);

		/// <summary>
		/// Length is a uint.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern uint GetOutputDescDotNet(short nOutputIndex, [In, Out] char[] szBuffer, uint nBufferLength);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetOutputDevice(short nPlayerIndex);

		/// <summary>
		/// Takes an output index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetOutputDeviceDriverType(short nOutputIndex);

		/// <summary>
		/// Takes an output index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetOutputDeviceLatency(short nOutputIndex);

		/// <summary>
		/// Takes an output index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetOutputDeviceMinBufferLength(short nOutputIndex);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetOutputSpeaker(short nPlayerIndex);

		/// <summary>
		/// Takes an output index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetOutputSpeakersConfig(short nOutputIndex);

		/// <summary>
		/// Takes an output index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetOutputSpeakersCount(short nOutputIndex);

		/// <summary>
		/// Length is a uint.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern uint GetOutputUniqueIDDotNet(short nOutputIndex, [In, Out] char[] szBuffer, uint nBufferLength);

		/// <summary>
		/// Returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int GetOutputsCount();

		/// <summary>
		/// Returns a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetPitch(short nPlayerIndex);

		/// <summary>
		/// Returns a float.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern float GetPitchFloat(short nPlayerIndex);

		/// <summary>
		/// Writes into the ref float; returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int GetPlayerBalanceFloat(short nPlayerIndex, ref float fValue);

		/// <summary>
		/// Writes into the ref float in the chosen scale.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetPlayerPreAmplifierValue(short nPlayerIndex, ref float fValue, short nScaleType);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetPlayerSpeakersCount(short nPlayerIndex);

		/// <summary>
		/// Returns a float directly.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern float GetPlayerVolume(short nPlayerIndex, short nScaleType);

		/// <summary>
		/// Returns a float directly.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern float GetPlayerVolumeDS(short nPlayerIndex, short nScaleType);

		/// <summary>
		/// Writes into the ref float and returns a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetPlayerVolumeEx(short nPlayerIndex, ref float fValue, short nScaleType);

		/// <summary>
		/// Returns a float.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern float GetRatePerc(short nPlayerIndex);

		/// <summary>
		/// Returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int GetSampleRate(short nPlayerIndex);

		/// <summary>
		/// bMute comes back as a 4-byte BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetSessionMute(short nDeviceIndex, ref bool bMute);

		/// <summary>
		/// Writes the level into the ref float.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetSessionVolume(short nDeviceIndex, ref float pfLevel);

		/// <summary>
		/// Returns nothing; both values come back by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern void GetSessionVolumeAndMuteLast(ref float fLevel, ref bool bMute);

		/// <summary>
		/// Returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int GetSoundDurationForMix(short nPlayerIndex);

		/// <summary>
		/// Path as UTF-16; returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int GetSoundFileDuration(string strPathname);

		/// <summary>
		/// Lyrics fill the char array; length is a uint.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int GetSoundLyrics(short nPlayerIndex, [In, Out] char[] szLyrics, uint nBufferLength);

		/// <summary>
		/// Returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int GetSoundOriginalDuration(short nPlayer);

		/// <summary>
		/// The BOOL picks which position is returned.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int GetSoundSilencePos(short nPlayer, bool bValue);

		/// <summary>
		/// Returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int GetSoundWaveformBitmap(short nPlayerIndex);

		/// <summary>
		/// Both peaks come back through ref ints.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetSoundWaveformMaxPeaks(short nValue, ref int nMaxPeakLeft, ref int nMaxPeakRight);

		/// <summary>
		/// The two short arrays are pinned and filled; nBufferLength gives their size.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetSoundWaveformPeakLevelsForRange(short nPlayerIndex, short nChannel, int nStartPos, int nEndPos, bool bValueInPerc, short[] pBufferMin, short[] pBufferMax, int nBufferLength);

		/// <summary>
		/// Writes the needed length into a ref int for sizing the range read.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetSoundWaveformPeakLevelsForRangeSize(short nPlayerIndex, int nStartPos, int nEndPos, ref int nBufferLength);

		/// <summary>
		/// Returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int GetSoundWaveformPeaksNumForRange(short nPlayerIndex, int nStartPos, int nEndPos);

		/// <summary>
		/// Speaker index comes before the ref float.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetSpeakerPreAmplifierValue(short nPlayerIndex, short nSpeaker, ref float fValue, short nScaleType);

		/// <summary>
		/// The short array is pinned; the length is a uint.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetSpectrumTable(short nPlayerIndex, short[] tableValues, uint nTableLength);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GetStatus(short nPlayerIndex);

		/// <summary>
		/// Tag type and string index are shorts.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern uint GetTagStringDotNet(short nPlayerIndex, short nTagType, short nStringIndex, [In, Out] char[] szBuffer, uint nBufferLength);

		/// <summary>
		/// Returns a float.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern float GetTempoPerc(short nPlayerIndex);

		/// <summary>
		/// Takes a fader ID; returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int GetTotalMixingTime(short nFaderID);

		/// <summary>
		/// The marshaller copies the returned UTF-16 pointer into a string and then frees that
		/// pointer with CoTaskMemFree.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern string GetVersion();

		/// <summary>
		/// The engine writes into the pinned byte array.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int GetWavChunkBinaryInfoDotNet(short nPlayerIndex, short nInfoField, byte[] pBuffer, uint nBufferLength);

		/// <summary>
		/// Returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int GetWavChunkNumericInfo(short nPlayerIndex, short nInfoField);

		/// <summary>
		/// Length is a uint.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int GetWavChunkStringInfoDotNet(short nPlayerIndex, short nInfoField, [In, Out] char[] szBuffer, uint nBufferLength);

		/// <summary>
		/// Two handles and the geometry are ints; returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int GraphicBarCreateDotNet(int hWndParent, int hWnd, int nLeft, int nTop, int nWidth, int nHeight, int nColorTransparent);

		/// <summary>
		/// Takes the int handle.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GraphicBarDestroy(int hWndGraphicBar);

		/// <summary>
		/// Two ref ints return the range.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GraphicBarGetRange(int hWndGraphicBar, ref int nMinValue, ref int nMaxValue);

		/// <summary>
		/// Settings are filled by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GraphicBarGetSettings(int hWndGraphicBar, ref GRAPHIC_BAR_SETTINGS_DLL dllSettings);

		/// <summary>
		/// Writes the value into a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GraphicBarGetValue(int hWndGraphicBar, ref int nValue);

		/// <summary>
		/// Rectangle as four ints.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GraphicBarMove(int hWndGraphicBar, int nLeft, int nTop, int nWidth, int nHeight);

		/// <summary>
		/// Takes the int handle.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GraphicBarRefresh(int hWndGraphicBar);

		/// <summary>
		/// Width is a short, colour an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GraphicBarSetFlatBorder(int hWndGraphicBar, short nWidth, int nColorAsInt);

		/// <summary>
		/// Minimum and maximum as ints.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GraphicBarSetRange(int hWndGraphicBar, int nMinValue, int nMaxValue);

		/// <summary>
		/// Settings are passed by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GraphicBarSetSettings(int hWndGraphicBar, ref GRAPHIC_BAR_SETTINGS_DLL dllSettings);

		/// <summary>
		/// Value as an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GraphicBarSetValue(int hWndGraphicBar, int nValue);

		/// <summary>
		/// bShow is a 4-byte BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GraphicBarShow(int hWndGraphicBar, bool bShow);

		/// <summary>
		/// Takes one int handle.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short GraphicBarsDestroyFromCtrl(int hWnd);

		/// <summary>
		/// Length round-trips by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int ID3V1GetTextFrame(short nField, [In, Out] char[] pBuffer, ref int nBufferLength);

		/// <summary>
		/// Raw-pointer form of the comment frame read.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int ID3V2CommentFrameGet(short nIndex, IntPtr pBuffer, ref int nBufferLength);

		/// <summary>
		/// Managed-array form of the same export.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int ID3V2CommentFrameGet(short nIndex, [In, Out] char[] pBuffer, ref int nBufferLength);

		/// <summary>
		/// Index and info selector, then the buffer.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int ID3V2CommentFrameInfoGet(short nIndex, short nInfo, [In, Out] char[] pBuffer, ref int nBufferLength);

		/// <summary>
		/// Same shape as the comment info getter.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int ID3V2CommercialFrameInfoGet(short nIndex, short nInfo, [In, Out] char[] pBuffer, ref int nBufferLength);

		/// <summary>
		/// Three ref ints come back; resize values go in.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short ID3V2CommercialFramePictureBitmapGet(short nIndex, ref int nValue, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight);

		/// <summary>
		/// Path, format and format parameter.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short ID3V2CommercialFramePictureFileGet(short nIndex, string strPathname, short nFormat, int nFormatParameter);

		/// <summary>
		/// The engine writes into the pinned byte array.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short ID3V2CommercialFramePictureMemoryFileGet(short nIndex, byte[] pBuffer, int nBufferLength);

		/// <summary>
		/// Size is written into a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short ID3V2CommercialFramePictureSizeGet(short nIndex, ref int nSize);

		/// <summary>
		/// Value is written into a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short ID3V2CommercialFrameReceivedAsGet(short nIndex, ref int nValue);

		/// <summary>
		/// A ref short and a ref int come back.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short ID3V2EventTimingsFrameEventCountGet(ref short nCount, ref int nTimeStampFormat);

		/// <summary>
		/// Value and position come back through ref ints.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short ID3V2EventTimingsFrameEventInfoGet(short nIndex, ref int nValue, ref int nPositionInMs);

		/// <summary>
		/// Path as UTF-16.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short ID3V2GeneralObjectFrameFileGet(short nIndex, string strPathname);

		/// <summary>
		/// Length round-trips by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int ID3V2GeneralObjectFrameInfoGet(short nIndex, short nInfo, [In, Out] char[] pBuffer, ref int nBufferLength);

		/// <summary>
		/// The engine writes into the pinned byte array.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short ID3V2GeneralObjectFrameMemoryFileGet(short nIndex, byte[] pBuffer, int nBufferLength);

		/// <summary>
		/// Size is written into a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short ID3V2GeneralObjectFrameSizeGet(short nIndex, ref int nSize);

		/// <summary>
		/// The frame ID is a UTF-16 string.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short ID3V2GetSpecificFrameCount(string strFrameId);

		/// <summary>
		/// Raw-pointer form of the text frame read.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int ID3V2GetTextFrame(string strFrameId, IntPtr pBuffer, ref int nBufferLength);

		/// <summary>
		/// Managed-array form; the frame ID is a string.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int ID3V2GetTextFrame(string strFrameId, [In, Out] char[] pBuffer, ref int nBufferLength);

		/// <summary>
		/// Frame ID string plus the ref length.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int ID3V2GetUrlFrame(string strFrameId, [In, Out] char[] pBuffer, ref int nBufferLength);

		/// <summary>
		/// Buffer length goes by value.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short ID3V2MusicCdIdentifierFrameGet(byte[] pBuffer, int nBufferLength);

		/// <summary>
		/// Size is written into a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short ID3V2MusicCdIdentifierFrameSizeGet(ref int nSize);

		/// <summary>
		/// Info selector and ref length.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int ID3V2OwnershipFrameInfoGet(short nInfo, [In, Out] char[] pBuffer, ref int nBufferLength);

		/// <summary>
		/// Three ref ints come back.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short ID3V2PictureFrameBitmapGet(short nIndex, ref int nValue, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight);

		/// <summary>
		/// Path, format and format parameter.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short ID3V2PictureFrameFileGet(short nIndex, string strPathname, short nFormat, int nFormatParameter);

		/// <summary>
		/// Length round-trips by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int ID3V2PictureFrameInfoGet(short nIndex, short nInfo, [In, Out] char[] pBuffer, ref int nBufferLength);

		/// <summary>
		/// The engine writes into the pinned byte array.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short ID3V2PictureFrameMemoryFileGet(short nIndex, byte[] pBuffer, int nBufferLength);

		/// <summary>
		/// Size is written into a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short ID3V2PictureFrameSizeGet(short nIndex, ref int nSize);

		/// <summary>
		/// Value is written into a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short ID3V2PictureFrameTypeGet(short nIndex, ref int nValue);

		/// <summary>
		/// Count is written into a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short ID3V2PlayCounterFrameCountGet(ref int nCount);

		/// <summary>
		/// Counter is written into a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short ID3V2PopularimeterFrameCounterGet(short nIndex, ref int nCounter);

		/// <summary>
		/// Length round-trips by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int ID3V2PopularimeterFrameEmailGet(short nIndex, [In, Out] char[] pBuffer, ref int nBufferLength);

		/// <summary>
		/// Rating comes back as a ref short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short ID3V2PopularimeterFrameRatingGet(short nIndex, ref short nRating);

		/// <summary>
		/// Path as UTF-16.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short ID3V2PrivateFrameDataGet(short nIndex, string strPathname);

		/// <summary>
		/// The engine writes into the pinned byte array.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short ID3V2PrivateFrameMemoryFileGet(short nIndex, byte[] pBuffer, int nBufferLength);

		/// <summary>
		/// Size is written into a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short ID3V2PrivateFrameSizeGet(short nIndex, ref int nSize);

		/// <summary>
		/// Length round-trips by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int ID3V2PrivateFrameUrlGet(short nIndex, [In, Out] char[] pBuffer, ref int nBufferLength);

		/// <summary>
		/// Raw-pointer form of the synchronised lyrics read.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int ID3V2SynchLyricsFrameGet(short nIndex, IntPtr pBuffer, ref int nBufferLength);

		/// <summary>
		/// Managed-array form of the same export.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int ID3V2SynchLyricsFrameGet(short nIndex, [In, Out] char[] pBuffer, ref int nBufferLength);

		/// <summary>
		/// Info selector plus the ref length.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int ID3V2SynchLyricsFrameInfoGet(short nIndex, short nInfo, [In, Out] char[] pBuffer, ref int nBufferLength);

		/// <summary>
		/// Two ref ints return the numeric info.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short ID3V2SynchLyricsFrameInfoNumGet(short nIndex, ref int nLyricsType, ref int nTimeStampFormat);

		/// <summary>
		/// Raw-pointer form.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int ID3V2TermsOfUseFrameGet(short nIndex, IntPtr pBuffer, ref int nBufferLength);

		/// <summary>
		/// Managed-array form.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int ID3V2TermsOfUseFrameGet(short nIndex, [In, Out] char[] pBuffer, ref int nBufferLength);

		/// <summary>
		/// Length round-trips by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int ID3V2TermsOfUseFrameLanguageGet(short nIndex, [In, Out] char[] pBuffer, ref int nBufferLength);

		/// <summary>
		/// Raw-pointer form.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int ID3V2UnsynchLyricsFrameGet(short nIndex, IntPtr pBuffer, ref int nBufferLength);

		/// <summary>
		/// Managed-array form.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int ID3V2UnsynchLyricsFrameGet(short nIndex, [In, Out] char[] pBuffer, ref int nBufferLength);

		/// <summary>
		/// Info selector plus the ref length.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int ID3V2UnsynchLyricsFrameInfoGet(short nIndex, short nInfo, [In, Out] char[] pBuffer, ref int nBufferLength);

		/// <summary>
		/// Length round-trips by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int ID3V2UserTextFrameDescriptionGet(short nIndex, [In, Out] char[] pBuffer, ref int nBufferLength);

		/// <summary>
		/// Raw-pointer form.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int ID3V2UserTextFrameGet(short nIndex, IntPtr pBuffer, ref int nBufferLength);

		/// <summary>
		/// Managed-array form.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int ID3V2UserTextFrameGet(short nIndex, [In, Out] char[] pBuffer, ref int nBufferLength);

		/// <summary>
		/// Length round-trips by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int ID3V2UserURLFrameDescriptionGet(short nIndex, [In, Out] char[] pBuffer, ref int nBufferLength);

		/// <summary>
		/// Length round-trips by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int ID3V2UserURLFrameGet(short nIndex, [In, Out] char[] pBuffer, ref int nBufferLength);

		/// <summary>
		/// Driver type is a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short InitDriverType(short nDriverType);

		/// <summary>
		/// Two window handles as ints and a short buffer length.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short InitOutputsEx(int hWnd1, int hWnd2, short nBufferLength);

		/// <summary>
		/// Setting value is written into a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short InternetSettingsGet(short nSetting, ref int nSettingValue);

		/// <summary>
		/// Setting value goes by value.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short InternetSettingsSet(short nSetting, int nSettingValue);

		/// <summary>
		/// Returns a bool.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern bool IsAudioStreamAvailable(short nPlayerIndex);

		/// <summary>
		/// Returns a bool for an int argument.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern bool IsDX8Available(int nValue);

		/// <summary>
		/// Returns a bool.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern bool IsDirectShowAvailable();

		/// <summary>
		/// Returns an int, not a bool.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int IsDirectShowLoadedFile(short nPlayerIndex);

		/// <summary>
		/// Returns a bool.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern bool IsEaxAvailable(short nPlayerIndex);

		/// <summary>
		/// Takes an output index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern bool IsEaxAvailableOnOutput(short nOutputIndex);

		/// <summary>
		/// Returns a uint.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern uint IsFromInternet(short nPlayerIndex);

		/// <summary>
		/// Returns a bool.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern bool IsHwMixingSupported(short nPlayerIndex);

		/// <summary>
		/// bEnabled is written back.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short IsNormalizationEnabledOnPlayer(short nPlayerIndex, ref bool bEnabled);

		/// <summary>
		/// Returns a uint.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern uint IsShoutcast(short nPlayerIndex);

		/// <summary>
		/// Tag type is a short; returns a uint.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern uint IsTagAvailable(short nPlayerIndex, short nTagType);

		/// <summary>
		/// Returns a bool.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern bool IsVideoStreamAvailable(short nPlayerIndex);

		/// <summary>
		/// The chunk ID is a UTF-16 string.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short IsWavChunkAvailable(short nPlayerIndex, string strChunkId);

		/// <summary>
		/// Returns a bool.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern bool IsWmaAvailable();

		/// <summary>
		/// Length round-trips by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short LYRICS3GetLyrics([In, Out] char[] pBuffer, ref int nBufferLength);

		/// <summary>
		/// Writes the needed length into a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short LYRICS3GetLyricsSize(ref int nBufferLength);

		/// <summary>
		/// Raw-pointer form.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int LYRICS3GetTextField(short nField, IntPtr pBuffer, ref int nBufferLength);

		/// <summary>
		/// Managed-array form.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int LYRICS3GetTextField(short nField, [In, Out] char[] pBuffer, ref int nBufferLength);

		/// <summary>
		/// Path and key are UTF-16 strings.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short LoadEncryptedSound(short nPlayerIndex, string strPathname, string strDecriptionKey);

		/// <summary>
		/// Same arguments as the plain form.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short LoadEncryptedSoundForMixing(short nPlayerIndex, string strPathname, string strDecriptionKey);

		/// <summary>
		/// The byte array is pinned during the call.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short LoadEncryptedSoundFromMemory(short nPlayerIndex, byte[] pBuffer, int nBufferLength, string strDecriptionKey);

		/// <summary>
		/// Same arguments as the memory form.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short LoadEncryptedSoundFromMemoryForMixing(short nPlayerIndex, byte[] pBuffer, int nBufferLength, string strDecriptionKey);

		/// <summary>
		/// Same arguments as the memory form.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short LoadEncryptedSoundFromMemorySync(short nPlayerIndex, byte[] pBuffer, int nBufferLength, string strDecriptionKey);

		/// <summary>
		/// Same arguments as the memory form.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short LoadEncryptedSoundFromMemorySyncForMixing(short nPlayerIndex, byte[] pBuffer, int nBufferLength, string strDecriptionKey);

		/// <summary>
		/// Path and key are strings.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short LoadEncryptedSoundSync(short nPlayerIndex, string strPathname, string strDecriptionKey);

		/// <summary>
		/// Path and key are strings.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short LoadEncryptedSoundSyncForMixing(short nPlayerIndex, string strPathname, string strDecriptionKey);

		/// <summary>
		/// URL as UTF-16.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short LoadInternetStream(short nPlayerIndex, string strURL);

		/// <summary>
		/// Three URLs, then retry count and delay as shorts.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short LoadInternetStreamWithFallback(short nPlayer, string szURLMain, string szURLFallback1, string szURLFallback2, short nRetries, short nRetryDelay);

		/// <summary>
		/// URL plus a format short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short LoadInternetStreamWithFormat(short nPlayerIndex, string strURL, short nFormat);

		/// <summary>
		/// Path as UTF-16.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short LoadSound(short nPlayerIndex, string strPathname);

		/// <summary>
		/// Path as UTF-16.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short LoadSoundFast(short nPlayerIndex, string strPathname);

		/// <summary>
		/// Path as UTF-16.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short LoadSoundFastForMixing(short nPlayerIndex, string strPathname);

		/// <summary>
		/// The byte array is pinned during the call.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short LoadSoundFastFromMemory(short nPlayerIndex, byte[] pBuffer, int nBufferLength);

		/// <summary>
		/// The byte array is pinned during the call.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short LoadSoundFastFromMemoryForMixing(short nPlayerIndex, byte[] pBuffer, int nBufferLength);

		/// <summary>
		/// Zip path, password and entry name are strings; two BOOL flags follow.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short LoadSoundFastFromZipW(short nPlayerIndex, string strZipPathname, string szPassword, string szEntryName, bool bEnableMixingFeatures, bool bFailOnLowMemory);

		/// <summary>
		/// Path as UTF-16.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short LoadSoundForMixing(short nPlayerIndex, string strPathname);

		/// <summary>
		/// The editor handle is a 32-bit int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short LoadSoundFromEditingSession(short nPlayerIndex, int hWndEditorCtrl);

		/// <summary>
		/// The byte array is pinned during the call.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short LoadSoundFromMemory(short nPlayerIndex, byte[] pBuffer, int nBufferLength);

		/// <summary>
		/// The byte array is pinned during the call.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short LoadSoundFromMemoryForMixing(short nPlayerIndex, byte[] pBuffer, int nBufferLength);

		/// <summary>
		/// Adds a mixing BOOL to the memory form.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short LoadSoundFromMemorySync(short nPlayerIndex, byte[] pBuffer, int nBufferLength, bool bEnableMixingFeatures);

		/// <summary>
		/// Sub-format short, endianness BOOL, frequency and channels ints.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short LoadSoundFromRawFile(short nPlayerIndex, string strPathname, short nSubFormat, bool bIsBigEndian, int nFrequency, int nChannels);

		/// <summary>
		/// Same raw parameters as the plain raw file form.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short LoadSoundFromRawFileForMixing(short nPlayerIndex, string strPathname, short nSubFormat, bool bIsBigEndian, int nFrequency, int nChannels);

		/// <summary>
		/// Buffer plus the raw format description.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short LoadSoundFromRawMemory(short nPlayerIndex, byte[] pBuffer, int nBufferLength, short nSubFormat, bool bIsBigEndian, int nFrequency, int nChannels);

		/// <summary>
		/// Same raw parameters as the memory form.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short LoadSoundFromRawMemoryForMixing(short nPlayerIndex, byte[] pBuffer, int nBufferLength, short nSubFormat, bool bIsBigEndian, int nFrequency, int nChannels);

		/// <summary>
		/// The recorder handle is a 32-bit int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short LoadSoundFromRecordingSession(short nPlayerIndex, int hWndRecorderCtrl);

		/// <summary>
		/// URL, format short and an int offset.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short LoadSoundFromUrl(short nPlayerIndex, string strURL, short nFormat, int nOffsetInSizePerc);

		/// <summary>
		/// Same arguments as LoadSoundFastFromZipW.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short LoadSoundFromZipSyncW(short nPlayerIndex, string strZipPathname, string szPassword, string szEntryName, bool bEnableMixingFeatures, bool bFailOnLowMemory);

		/// <summary>
		/// Same arguments as LoadSoundFastFromZipW.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short LoadSoundFromZipW(short nPlayerIndex, string strZipPathname, string szPassword, string szEntryName, bool bEnableMixingFeatures, bool bFailOnLowMemory);

		/// <summary>
		/// Path as UTF-16.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short LoadSoundInMono(short nPlayerIndex, string strPathname);

		/// <summary>
		/// Path as UTF-16.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short LoadSoundInMonoFast(short nPlayerIndex, string strPathname);

		/// <summary>
		/// Path as UTF-16.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short LoadSoundInMonoFastForMixing(short nPlayerIndex, string strPathname);

		/// <summary>
		/// Path as UTF-16.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short LoadSoundInMonoForMixing(short nPlayerIndex, string strPathname);

		/// <summary>
		/// Path as UTF-16.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short LoadSoundSync(short nPlayerIndex, string strPathname);

		/// <summary>
		/// Path as UTF-16.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short LoadSoundSyncForMixing(short nPlayerIndex, string strPathname);

		/// <summary>
		/// Drive and track indices are shorts.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short LoadTrackFromCdForMixing(short nPlayerIndex, short nDriveIndex, short nTrackIndex);

		/// <summary>
		/// File name as UTF-16 plus a BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short LoadVideo(short nPlayerIndex, string strFilename, bool bValue);

		/// <summary>
		/// Same arguments as LoadVideo.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short LoadVideoForMixing(short nPlayerIndex, string strFilename, bool bValue);

		/// <summary>
		/// Same arguments as LoadVideo.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short LoadVideoForMixingSync(short nPlayerIndex, string strFilename, bool bValue);

		/// <summary>
		/// Pinned buffer, BOOL and media format short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short LoadVideoFromMemory(short nPlayerIndex, byte[] pBuffer, int nBufferLength, bool bValue, short nMediaFormat);

		/// <summary>
		/// Same arguments as the memory form.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short LoadVideoFromMemoryForMixing(short nPlayerIndex, byte[] pBuffer, int nBufferLength, bool bValue, short nMediaFormat);

		/// <summary>
		/// Same arguments as the memory form.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short LoadVideoFromMemoryForMixingSync(short nPlayerIndex, byte[] pBuffer, int nBufferLength, bool bValue, short nMediaFormat);

		/// <summary>
		/// Same arguments as the memory form.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short LoadVideoFromMemorySync(short nPlayerIndex, byte[] pBuffer, int nBufferLength, bool bValue, short nMediaFormat);

		/// <summary>
		/// Same arguments as LoadVideo.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short LoadVideoSync(short nPlayerIndex, string strFilename, bool bValue);

		/// <summary>
		/// Tag type is a short; returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int LrcFileIdTagGet(short nPlayerIndex, short nTagType, [In, Out] char[] szBuffer, int nBufferLength);

		/// <summary>
		/// Position and duration come back through ref ints.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int LrcFileTimeEnhancedTagsGetAt(short nSound, int nLineIndex, [In, Out] char[] szBuffer, uint nBufferLength, ref int nPosition, ref int nDuration);

		/// <summary>
		/// Returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int LrcFileTimeEnhancedTagsGetCount(short nPlayerIndex);

		/// <summary>
		/// Position comes back through a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int LrcFileTimeTagsGetAt(short nSound, int nLineIndex, [In, Out] char[] szBuffer, uint nBufferLength, ref int nPosition);

		/// <summary>
		/// Returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int LrcFileTimeTagsGetCount(short nPlayerIndex);

		/// <summary>
		/// Path as UTF-16.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short LrcLoadFile(short nPlayerIndex, string strPathname);

		/// <summary>
		/// Returns a bool.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern bool LrcNotificationsEnableGet();

		/// <summary>
		/// One 4-byte BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short LrcNotificationsEnableSet(bool bEnable);

		/// <summary>
		/// Two ref ints come back.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short LrcNotificationsTimingsGet(ref int nAdvanceTimeFullLine, ref int nRealTimeCompensation);

		/// <summary>
		/// Two ints go by value.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short LrcNotificationsTimingsSet(int nAdvanceTimeFullLine, int nRealTimeCompensation);

		/// <summary>
		/// Raw-pointer form; takes a short and a string before the buffer.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int MP4GetTextField(short nFrameId, string strValue, IntPtr pBuffer, ref int nBufferLength);

		/// <summary>
		/// Managed-array form of the same export.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int MP4GetTextField(short nFrameId, string strValue, [In, Out] char[] pBuffer, ref int nBufferLength);

		/// <summary>
		/// Three ref ints come back.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MP4PictureFrameBitmapGet(short nIndex, ref int nValue, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight);

		/// <summary>
		/// Takes no arguments.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MP4PictureFrameCount();

		/// <summary>
		/// Path, format and format parameter.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MP4PictureFrameFileGet(short nIndex, string strPathname, short nFormat, int nFormatParameter);

		/// <summary>
		/// The engine writes into the pinned byte array.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MP4PictureFrameMemoryFileGet(short nIndex, byte[] pBuffer, int nBufferLength);

		/// <summary>
		/// Length round-trips by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int MP4PictureFrameMimeGet(short nIndex, [In, Out] char[] pBuffer, ref int nBufferLength);

		/// <summary>
		/// Size is written into a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MP4PictureFrameSizeGet(short nIndex, ref int nSize);

		/// <summary>
		/// Player index and a BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MPXEnable(short nPlayerIndex, bool bEnable);

		/// <summary>
		/// Returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int MPXInvertChannels(short nPlayerIndex, bool bInvertChannels);

		/// <summary>
		/// bEnabled is written back; returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int MPXIsEnabled(short nPlayerIndex, ref bool bEnabled);

		/// <summary>
		/// Attenuation is a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MPXSetVocalAttenuation(short nPlayerIndex, short nAttenuation);

		/// <summary>
		/// Window handle as an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MediaFileDecoderAdd(int hWnd);

		/// <summary>
		/// Start, end and the ref length are 64-bit longs.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MediaFileDecoderFileChunkLengthGet(short idMediaFileDecoder, long nStartPosition, long nEndPosition, ref long nLength);

		/// <summary>
		/// Takes the decoder ID.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MediaFileDecoderFileClose(short idMediaFileDecoder);

		/// <summary>
		/// Pinned byte buffer; bytes read come back through a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MediaFileDecoderFileDataGet(short idMediaFileDecoder, byte[] pBuffer, int nBufferLength, short nDataType, ref int nBytesRead);

		/// <summary>
		/// Duration is a ref long.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MediaFileDecoderFileDurationGet(short idMediaFileDecoder, ref long nDuration);

		/// <summary>
		/// Three ref ints come back.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MediaFileDecoderFileInfoGet(short idMediaFileDecoder, ref int nFrequency, ref int nChannels, ref int nValue);

		/// <summary>
		/// Length is a ref long.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MediaFileDecoderFileLengthGet(short idMediaFileDecoder, ref long nLength);

		/// <summary>
		/// Path as UTF-16.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MediaFileDecoderFileOpen(short idMediaFileDecoder, string strPathname);

		/// <summary>
		/// Takes the decoder ID.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MediaFileDecoderFileOpenCancel(short idMediaFileDecoder);

		/// <summary>
		/// Raw format arguments follow the path.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MediaFileDecoderFileOpenRaw(short idMediaFileDecoder, string strPathname, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels);

		/// <summary>
		/// Position is a ref long in the chosen unit.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MediaFileDecoderFilePositionGet(short idMediaFileDecoder, ref long nPosition, short nPositionUnit);

		/// <summary>
		/// Position is a long in the chosen unit.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MediaFileDecoderFilePositionSet(short idMediaFileDecoder, long nPosition, short nPositionUnit);

		/// <summary>
		/// Takes the decoder ID.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MediaFileDecoderRemove(short idMediaFileDecoder);

		/// <summary>
		/// Writes into the ref float.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiBpmGet(short nPlayerIndex, ref float fBpm);

		/// <summary>
		/// Takes a float.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiBpmSet(short nPlayerIndex, float fBpm);

		/// <summary>
		/// Writes into a ref short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiChannelsGet(short nPlayerIndex, ref short nChannels);

		/// <summary>
		/// Takes a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiChannelsSet(short nPlayerIndex, short nChannels);

		/// <summary>
		/// Two BOOL flags.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiDecayModeSet(short nPlayerIndex, bool bLetDecayOnEnd, bool bLetDecayOnSeek);

		/// <summary>
		/// Marker type short and a BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiEnableNotification(short nPlayerIndex, short nMarkerType, bool bEnable);

		/// <summary>
		/// Event, two int parameters, channel and a BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiEventApply(short nPlayerIndex, short nMidiEvent, int nMidiParam1, int nMidiParam2, short nMidiChannel, bool bSendEventNotif);

		/// <summary>
		/// Four values come back by reference, one of them a double.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiEventDataGet(short nValue, int nMidiEvent, ref short nMidiType, ref int nMidiData1Data2, ref short nMidiChannel, ref double fPositionInMs);

		/// <summary>
		/// Current value comes back through a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiEventValueGet(short nPlayerIndex, short nMidiEvent, short nOptionalKeyNoteValue, short nMidiChannel, ref int nCurrValue);

		/// <summary>
		/// Event short and a BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiEventsEnableNotification(short nPlayerIndex, short nMidiEvent, bool bEnable);

		/// <summary>
		/// Count comes back through a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiEventsEnum(short nPlayerIndex, short nTrack, short nMidiEvent, ref int nCount);

		/// <summary>
		/// Position comes back as a ref double.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiEventsEnumItemGet(short nPlayerIndex, int nEventIndex, ref int nMidiChannel, ref int nMidiEventTmp, ref int nMidiParamFull, ref double fPosition, short nPositionUnit);

		/// <summary>
		/// Start and end are doubles in the given unit.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiEventsInRangeEnum(short nPlayerIndex, short nTrack, short nMidiEvent, double fStartPosition, double fEndPosition, short nPositionUnit, ref int nCount);

		/// <summary>
		/// One BOOL after the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiEventsListApply(short nPlayerIndex, bool bSendEventNotif);

		/// <summary>
		/// Returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int MidiEventsListItemAdd(short nPlayerIndex, short nMidiEvent, int nMidiParam1, int nMidiParam2, short nMidiChannel);

		/// <summary>
		/// Count comes back through a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiEventsListItemCountGet(short nPlayerIndex, ref int nCount);

		/// <summary>
		/// Four values come back by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiEventsListItemGet(short nPlayerIndex, int nUniqueId, ref short nMidiEventTmp, ref int nMidiParam1, ref int nMidiParam2, ref short nMidiChannel);

		/// <summary>
		/// All values go by value.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiEventsListItemModify(short nPlayerIndex, int nUniqueId, short nMidiEvent, int nMidiParam1, int nMidiParam2, short nMidiChannel);

		/// <summary>
		/// Takes the int unique ID.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiEventsListItemRemove(short nPlayerIndex, int nUniqueId);

		/// <summary>
		/// Unique ID comes back through a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiEventsListItemUniqueIdGet(short nPlayerIndex, short nIndex, ref int nUniqueId);

		/// <summary>
		/// The raw data is passed as a char array with an int length.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiEventsRawApply(short nPlayerIndex, [In, Out] char[] pBuffer, int nBufferLength, bool bSendEventNotif);

		/// <summary>
		/// Writes into a ref short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiInputDevicesCountGet(ref short nValue);

		/// <summary>
		/// Writes into a ref short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiInputDevicesEnum(ref short nValue);

		/// <summary>
		/// Four ref ints come back with the text.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiInputDevicesInfoGet(short nIndex, ref int nManufacturerId, ref int nProductId, ref int nTemp1, ref int nValue, [In, Out] char[] strValue, int nBufferLength);

		/// <summary>
		/// The delegate must stay referenced while input runs.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiInputDevicesStart(short nIndex, MidiCallbackFunction function, int nUserData);

		/// <summary>
		/// Device index and player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiInputDevicesStartOnPlayer(short nIndex, short nPlayerIndex);

		/// <summary>
		/// Takes a device index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiInputDevicesStop(short nIndex);

		/// <summary>
		/// Handles and geometry are ints; returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int MidiKeyboardCreate(short nPlayerIndex, int hWndParent, int hWnd, int nLeft, int nTop, int nWidth, int nHeight, short nLowNote, short nHighNote, bool bSendEventNotif, short nOrientation);

		/// <summary>
		/// Settings are filled by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiKeyboardGetSettings(int hWndKeyboard, ref MIDI_KEYBOARD_SETTINGS_DLL settingsDLL);

		/// <summary>
		/// Rectangle as four ints.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiKeyboardMove(int hWndKeyboard, int nLeft, int nTop, int nWidth, int nHeight);

		/// <summary>
		/// Note and velocity are shorts; the BOOL is last.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiKeyboardNote(int hWndKeyboard, short nNote, short nVelocity, bool bSimulated);

		/// <summary>
		/// Low and high notes as shorts.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiKeyboardRangeSet(int hWndKeyboard, short nLowNote, short nHighNote);

		/// <summary>
		/// Takes the int handle.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiKeyboardRefresh(int hWndKeyboard);

		/// <summary>
		/// Settings are passed by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiKeyboardSetSettings(int hWndKeyboard, ref MIDI_KEYBOARD_SETTINGS_DLL settingsDLL);

		/// <summary>
		/// One 4-byte BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiKeyboardShow(int hWndKeyboard, bool bShow);

		/// <summary>
		/// Position is a ref double; buffer length here is a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int MidiMarkerGet(short nPlayerIndex, short nMarkerType, int nMarkerIndex, ref double fPositionInMs, short nValue, ref int nTrack, [In, Out] char[] strText, short nBufferLength);

		/// <summary>
		/// Count comes back through a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiNotificationsEnum(short nPlayerIndex, short nMarkerType, ref int nCount);

		/// <summary>
		/// Position is a ref double and track a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiNotificationsEnumItemGet(short nPlayerIndex, short nMarkerType, int nMarkerIndex, ref double fPosition, short nPositionUnit, ref int nTrack, [In, Out] char[] strValue, int nBufferLength);

		/// <summary>
		/// Two ref doubles come back.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiPositionInMsConvert(short nPlayerIndex, double fPositionInMs, ref double fPositionInTicks, ref double fPositionInPercentage);

		/// <summary>
		/// Writes into the ref float.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiPulsesPerQuarterNoteGet(short nPlayerIndex, ref float fPPQN);

		/// <summary>
		/// Position is a double in the given unit.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiSeekToPosition(short nPlayerIndex, double fPosition, short nPositionUnit, bool bPerformDecay);

		/// <summary>
		/// Duration is a ref double.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiSoundDurationGet(short nPlayerIndex, ref double fDuration, short nPositionUnit);

		/// <summary>
		/// Takes an int unique ID.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiSoundFontApply(short nPlayerIndex, int nUniqueId);

		/// <summary>
		/// Three ref ints come back.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiSoundFontDefaultConfigGet(ref int nUniqueId, ref int nPreset, ref int nBank);

		/// <summary>
		/// Buffer length goes by value.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiSoundFontDefaultGet([In, Out] char[] strValue, int nBufferLength);

		/// <summary>
		/// Path as UTF-16.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiSoundFontDefaultSet(string strPathname);

		/// <summary>
		/// Takes an int unique ID.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiSoundFontFree(int nUniqueId);

		/// <summary>
		/// Value comes back through a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiSoundFontInfoNumGet(int nUniqueId, short nInfo, ref int nValue);

		/// <summary>
		/// Text fills the [In, Out] array.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiSoundFontInfoStringGet(int nUniqueId, short nInfo, [In, Out] char[] strValue, int nBufferLength);

		/// <summary>
		/// Path as UTF-16; returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int MidiSoundFontInit(string strPathname);

		/// <summary>
		/// Pinned byte buffer; returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int MidiSoundFontInitFromMemory(byte[] pBuffer, int nBufferLength);

		/// <summary>
		/// Zip path, password and entry name as strings; returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int MidiSoundFontInitFromZip(short nFirstPlayerID, string strZipPathname, string szPassword, string szEntryName, bool bReserved);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiSoundFontListApply(short nPlayerIndex);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiSoundFontListApplyAsDefault(short nPlayerIndex);

		/// <summary>
		/// Preset and bank are shorts.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiSoundFontListItemAdd(short nPlayerIndex, int nUniqueId, short nPreset, short nBank);

		/// <summary>
		/// Count comes back through a ref short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiSoundFontListItemCountGet(short nPlayerIndex, ref short nCount);

		/// <summary>
		/// Takes an int unique ID.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiSoundFontListItemRemove(short nPlayerIndex, int nUniqueId);

		/// <summary>
		/// Unique ID comes back through a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiSoundFontListItemUniqueIdGet(short nPlayerIndex, short nIndex, ref int nUniqueId);

		/// <summary>
		/// Three ints by value.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiSoundFontLoad(int nUniqueId, int nPreset, int nBank);

		/// <summary>
		/// Text fills the [In, Out] array.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiSoundFontPresetDescGet(int nUniqueId, int nPreset, int nBank, [In, Out] char[] strValue, int nBufferLength);

		/// <summary>
		/// Three ints by value.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiSoundFontUnload(int nUniqueId, int nPreset, int nBank);

		/// <summary>
		/// Writes into the ref float.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiSoundFontVolumeGet(int nUniqueId, ref float fValue);

		/// <summary>
		/// Takes a float.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiSoundFontVolumeSet(int nUniqueId, float fValue);

		/// <summary>
		/// Count comes back through a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiSoundFontsInStreamEnum(short nPlayerIndex, ref int nCount);

		/// <summary>
		/// Three values come back by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiSoundFontsInStreamItemGet(short nPlayerIndex, int nFontIndex, ref int nUniqueId, ref short nPreset, ref short nBank);

		/// <summary>
		/// Position is a ref double.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiSoundPositionGet(short nPlayerIndex, ref double fPosition, short nPositionUnit);

		/// <summary>
		/// Same parameters as MidiEventApply.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiStreamEventApply(short nPlayerIndex, short nMidiEvent, int nMidiParam1, int nMidiParam2, short nMidiChannel, bool bSendEventNotif);

		/// <summary>
		/// Six values come back by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiStreamEventDataGet(short nValue, int nMidiDeliveredEvent, ref int nMidiEvent, ref int nMidiParam1, ref int nMidiParam2, ref short nMidiChannel, ref double fPositionInMs);

		/// <summary>
		/// Same shape as MidiEventValueGet.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiStreamEventValueGet(short nPlayerIndex, short nMidiEvent, short nOptionalKeyNoteValue, short nMidiChannel, ref int nCurrValue);

		/// <summary>
		/// Event short and a BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiStreamEventsEnableNotification(short nPlayerIndex, short nMidiEvent, bool bEnable);

		/// <summary>
		/// Count comes back through a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiStreamEventsEnum(short nPlayerIndex, short nTrack, short nMidiEvent, ref int nCount);

		/// <summary>
		/// Five values come back by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiStreamEventsEnumItemGet(short nPlayerIndex, int nEventIndex, ref int nMidiChannel, ref int nEventTemp, ref int nMidiParam1, ref int nMidiParam2, ref double fPosition, short nPositionUnit);

		/// <summary>
		/// Start and end are doubles.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiStreamEventsInRangeEnum(short nPlayerIndex, short nTrack, short nMidiEvent, double fStartPosition, double fEndPosition, short nPositionUnit, ref int nCount);

		/// <summary>
		/// One BOOL after the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiStreamEventsListApply(short nPlayerIndex, bool bSendEventNotif);

		/// <summary>
		/// Returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int MidiStreamEventsListItemAdd(short nPlayerIndex, short nMidiEvent, int nMidiParam1, int nMidiParam2, short nMidiChannel);

		/// <summary>
		/// Count comes back through a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiStreamEventsListItemCountGet(short nPlayerIndex, ref int nCount);

		/// <summary>
		/// Four values come back by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiStreamEventsListItemGet(short nPlayerIndex, int nUniqueId, ref int nEventTemp, ref int nMidiParam1, ref int nMidiParam2, ref short nMidiChannel);

		/// <summary>
		/// All values go by value.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiStreamEventsListItemModify(short nPlayerIndex, int nUniqueId, short nMidiEvent, int nMidiParam1, int nMidiParam2, short nMidiChannel);

		/// <summary>
		/// Takes the int unique ID.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiStreamEventsListItemRemove(short nPlayerIndex, int nUniqueId);

		/// <summary>
		/// Unique ID comes back through a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiStreamEventsListItemUniqueIdGet(short nPlayerIndex, short nIndex, ref int nUniqueId);

		/// <summary>
		/// Raw data as a char array.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiStreamEventsRawApply(short nPlayerIndex, [In, Out] char[] pBuffer, int nBufferLength, bool bSendEventNotif);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiStreamPreloadSamples(short nPlayerIndex);

		/// <summary>
		/// Frequency int, channels short, BOOL and bits short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiStreamQueueCreate(short nPlayerIndex, int nFrequency, short nMidiChannels, bool bMono, short nBitsPerSample);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiStreamQueueDestroy(short nPlayerIndex);

		/// <summary>
		/// Writes into the ref float.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiTempoPercGet(short nPlayerIndex, ref float fPercentage);

		/// <summary>
		/// Takes a float.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiTempoPercSet(short nPlayerIndex, float fPercentage);

		/// <summary>
		/// Writes into a ref short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiTrackCountGet(short nPlayerIndex, ref short nTracks);

		/// <summary>
		/// Count comes back through a ref short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiTrackTagsEnum(short nPlayerIndex, short nTrack, ref short nCount);

		/// <summary>
		/// Text fills the [In, Out] array.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiTrackTagsItemGet(short nPlayerIndex, short nItemIndex, [In, Out] char[] strValue, int nBufferLength);

		/// <summary>
		/// Writes into the ref float.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiTrackVolumeGet(short nPlayerIndex, short nTrack, ref float fTrackVolume);

		/// <summary>
		/// Takes a float.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiTrackVolumeSet(short nPlayerIndex, short nTrack, float fTrackVolume);

		/// <summary>
		/// Position is a double in the given unit.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiTriggerAdd(short nPlayerIndex, short nTriggerID, double fPosition, short nPositionUnit);

		/// <summary>
		/// Position is a double in the given unit.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiTriggerSetPos(short nPlayerIndex, short nTriggerID, double fPosition, short nPositionUnit);

		/// <summary>
		/// Writes into a ref short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiVoicesDefaultGet(ref short nVoices);

		/// <summary>
		/// Takes a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiVoicesDefaultSet(short nVoices);

		/// <summary>
		/// Writes into a ref short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiVoicesGet(short nPlayerIndex, ref short nVoices);

		/// <summary>
		/// Takes a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MidiVoicesSet(short nPlayerIndex, short nVoices);

		/// <summary>
		/// bMute comes back as a 4-byte BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MixerMuteGet(short nIndex, short nComponentType, ref bool bMute);

		/// <summary>
		/// Takes a BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MixerMuteSet(short nIndex, short nComponentType, bool bMute);

		/// <summary>
		/// Value comes back through a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MixerVolumeGet(short nIndex, short nComponentType, ref int nValue);

		/// <summary>
		/// Value is an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short MixerVolumeSet(short nIndex, short nComponentType, int nValue);

		/// <summary>
		/// Raw-pointer form.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int OGGGetTextField(short nFrameId, IntPtr pBuffer, ref int nBufferLength);

		/// <summary>
		/// Managed-array form.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int OGGGetTextField(short nFrameId, [In, Out] char[] pBuffer, ref int nBufferLength);

		/// <summary>
		/// Raw-pointer form; the field is named by string.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int OGGGetUserField(string strFrameId, IntPtr pBuffer, ref int nBufferLength);

		/// <summary>
		/// Managed-array form.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int OGGGetUserField(string strFrameId, [In, Out] char[] pBuffer, ref int nBufferLength);

		/// <summary>
		/// Output index and a BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short OutputDisconnectSyncEnable(short nOutputIndex, bool bEnable);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PauseSound(short nPlayerIndex);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PauseVideo(short nPlayerIndex);

		/// <summary>
		/// Drive index and action short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PerformActionOnCd(short nDriveIndex, short nAction);

		/// <summary>
		/// Path and insert index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayListAddItem(short nPlayerIndex, string strPathname, short nIndex);

		/// <summary>
		/// Adds an item-type short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayListAddItemEx(short nPlayerIndex, string strPathname, short nIndex, short nItemType);

		/// <summary>
		/// Path and tag are strings.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayListAddItemWithTag(short nPlayerIndex, string strPathname, short nIndex, string strTag);

		/// <summary>
		/// Index comes back through a ref short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayListCurrIndexGet(short nPlayerIndex, ref short nValue);

		/// <summary>
		/// Index is a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayListExecAt(short nPlayerIndex, short nIndex);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayListExecNext(short nPlayerIndex);

		/// <summary>
		/// The short array is pinned and filled; its length is a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayListExecOrderTableGet(short nPlayerIndex, short[] tableValues, short nTableLength);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayListExecPrev(short nPlayerIndex);

		/// <summary>
		/// The second argument is a short, not a bool.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayListExecute(short nPlayerIndex, short bFromBegin);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayListGetCount(short nPlayerIndex);

		/// <summary>
		/// Returns a uint.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern uint PlayListGetItemStringDotNet(short nPlayerIndex, short nItemIndex, short nString, [In, Out] char[] szBuffer, uint nBufferLength);

		/// <summary>
		/// Returns a short, unlike the non-W form.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayListGetItemStringDotNetW(short nPlayerIndex, short nItemIndex, short nString, [In, Out] char[] szBuffer, uint nBufferLength);

		/// <summary>
		/// Index comes back through a ref short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayListGetNextIndex(short nPlayerIndex, ref short nValue);

		/// <summary>
		/// Position is a float in the given unit.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayListItemCuePointAdd(short nPlayerIndex, short nItemIndex, string strCuePointName, short nPositionUnit, float fPosition);

		/// <summary>
		/// Count comes back through a ref short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayListItemCuePointCountGet(short nPlayerIndex, short nItemIndex, ref short nCount);

		/// <summary>
		/// Both the character count and the position come back by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayListItemCuePointGet(short nPlayerIndex, short nItemIndex, short nCuePointIndex, [In, Out] char[] szBuffer, ref int nBufferCharCount, short nPositionUnit, ref float fPosition);

		/// <summary>
		/// Cue point named by string.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayListItemCuePointRemove(short nPlayerIndex, short nItemIndex, string strCuePointName);

		/// <summary>
		/// Three ref floats come back.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayListItemVolAutomGetMixPos(short nPlayerIndex, short nItemIndex, short nPositionUnit, ref float fStartPos, ref float fMixPos, ref float fEndPos);

		/// <summary>
		/// Nine arguments, including a designer int ID.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayListItemVolAutomPointAdd(short nPlayerIndex, short nItemIndex, string strVolumePointName, short nPositionUnit, float fPosition, short nVolumeScaleType, float fVolumeLevel, short nCurveType, int nDesignerUniqueId);

		/// <summary>
		/// Count comes back through a ref short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayListItemVolAutomPointCountGet(short nPlayerIndex, short nItemIndex, ref short nCount);

		/// <summary>
		/// Same arguments as the add call.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayListItemVolAutomPointModify(short nPlayerIndex, short nItemIndex, string strVolumePointName, short nPositionUnit, float fPosition, short nVolumeScaleType, float fVolumeLevel, short nCurveType, int nDesignerUniqueId);

		/// <summary>
		/// Character count round-trips by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayListItemVolAutomPointNameGet(short nPlayerIndex, short nItemIndex, short nPointIndex, [In, Out] char[] szBuffer, ref int nBufferCharCount);

		/// <summary>
		/// Six values come back by reference, including four Bezier shorts.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayListItemVolAutomPointParamsGet(short nPlayerIndex, short nItemIndex, string strVolumePointName, short nPositionUnit, ref float fPosition, short nVolumeScaleType, ref float fVolumeLevel, ref short nCurveTypeValue, ref short nLeftX, ref short nLeftY, ref short nRightX, ref short nRightY);

		/// <summary>
		/// Point named by string.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayListItemVolAutomPointRemove(short nPlayerIndex, short nItemIndex, string strVolumePointName);

		/// <summary>
		/// Three floats by value.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayListItemVolAutomSetMixPos(short nPlayerIndex, short nItemIndex, short nPositionUnit, float fStartPos, float fMixPos, float fEndPos);

		/// <summary>
		/// Path and mode.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayListLoad(short nPlayerIndex, string strPathname, short nMode);

		/// <summary>
		/// Drive index is a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayListLoadFromCd(short nPlayerIndex, short nDrive);

		/// <summary>
		/// Same arguments as PlayListLoad.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayListLoadSync(short nPlayerIndex, string strPathname, short nMode);

		/// <summary>
		/// Old and new indices.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayListMoveItem(short nPlayerIndex, short nOldIndex, short nNewIndex);

		/// <summary>
		/// Index is a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayListRemoveItem(short nPlayerIndex, short nIndex);

		/// <summary>
		/// Format is a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayListSave(short nPlayerIndex, string strPathname, short nFormat);

		/// <summary>
		/// Position unit and scale type are shorts.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayListSaveAutomation(short nPlayerIndex, string strPathname, short nPosUnit, short nScaleType);

		/// <summary>
		/// One BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayListSetForMixing(short nPlayerIndex, bool bValue);

		/// <summary>
		/// One BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayListSetLoop(short nPlayerIndex, bool bLoop);

		/// <summary>
		/// Mode is a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayListSetMode(short nPlayerIndex, short nMode);

		/// <summary>
		/// Index is a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayListSetNextIndex(short nPlayerIndex, short nIndex);

		/// <summary>
		/// One BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayListSetShuffle(short nPlayerIndex, bool bShuffle);

		/// <summary>
		/// The second argument is a short, not a bool.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayListStop(short nPlayerIndex, short bStopCurrSound);

		/// <summary>
		/// bLoop is a 4-byte BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlaySound(short nPlayerIndex, bool bLoop);

		/// <summary>
		/// Recorder handle int and a BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlaySoundFromRecorder(short nPlayerIndex, int hWndRecorderCtrl, bool bMono);

		/// <summary>
		/// Adds input device and channel shorts.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlaySoundFromRecorderEx(short nPlayerIndex, int hWndRecorderCtrl, bool bMono, short nInputDevice, short nInputChannel);

		/// <summary>
		/// Three ints by value.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlaySoundFromTo(short nPlayerIndex, int nFromPosition, int nToPosition, int nLoopCount);

		/// <summary>
		/// One int position.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlaySoundFromToMoveEnd(short nPlayerIndex, int nToPosition);

		/// <summary>
		/// Positions and multiplier are floats.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlaySoundRangeWithRate(short nPlayer, float fInitialPos, float fFinalPos, bool bUseFinalPosAsOffset, float nSampleRateMultiplier);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayVideo(short nPlayerIndex);

		/// <summary>
		/// Two int positions.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayVideoRange(short nPlayerIndex, int nFromPosition, int nToPosition);

		/// <summary>
		/// Adds a loop count.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayVideoRangeLoop(short nPlayerIndex, int nFromPosition, int nToPosition, int nLoopCount);

		/// <summary>
		/// Writes into the ref float.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlaybackRateRatioGet(short nPlayerIndex, ref float fRatio);

		/// <summary>
		/// Three floats by value.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayerEqualizerBandAdd(short nPlayerIndex, float fFrequency, float fBandwidth, float fGain);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayerEqualizerBandGetCount(short nPlayerIndex);

		/// <summary>
		/// Index is an int; returns a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayerEqualizerBandGetFrequency(short nPlayerIndex, int nIndex);

		/// <summary>
		/// The band is keyed by its frequency; two ref floats come back.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayerEqualizerBandGetParams(short nPlayerIndex, float fFrequency, ref float fBandWidth, ref float fGain);

		/// <summary>
		/// Band keyed by frequency.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayerEqualizerBandRemove(short nPlayerIndex, float fFrequency);

		/// <summary>
		/// Frequency and gain floats.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayerEqualizerBandSetGain(short nPlayerIndex, float fFrequency, float fGainDecibel);

		/// <summary>
		/// Three floats by value.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayerEqualizerBandSetParams(short nPlayerIndex, float fFrequency, float fBandwidth, float fGain);

		/// <summary>
		/// One BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayerEqualizerEnable(short nPlayerIndex, bool bEnable);

		/// <summary>
		/// bEnabled is written back; returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int PlayerEqualizerIsEnabled(short nPlayerIndex, ref bool bEnabled);

		/// <summary>
		/// Path as UTF-16.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayerEqualizerLoad(short nPlayerIndex, string strPathname);

		/// <summary>
		/// Pinned byte buffer and its size.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayerEqualizerLoadFromBuffer(short nPlayerIndex, byte[] pBuffer, int nBufferSize);

		/// <summary>
		/// Preset is a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayerEqualizerLoadPresets(short nPlayerIndex, short nPreset);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayerEqualizerReset(short nPlayerIndex);

		/// <summary>
		/// Path as UTF-16.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayerEqualizerSave(short nPlayerIndex, string strPathname);

		/// <summary>
		/// The engine writes into the pinned byte array.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayerEqualizerSaveToBuffer(short nPlayerIndex, byte[] pBuffer, int nBufferSize);

		/// <summary>
		/// Size comes back through a ref int for sizing the save buffer.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayerEqualizerSaveToBufferGetLength(short nPlayerIndex, ref int nBufferSize);

		/// <summary>
		/// Returns an int; the path is a string.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int PlayerRequestExportToFile(short nEditor, int nFrequency, int nChannels, int nBitsPerSample, int nStartPosition, int nEndPosition, string strPathname);

		/// <summary>
		/// The new item's ID comes back through nUniqueId.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayerSoundComposerAddFile(short nPlayerIndex, string strFriendlyName, short nChannel, string strPathname, bool bDownMixToMono, int nOffsetMs, int nStartPositionMs, int nEndPositionMs, ref int nUniqueId);

		/// <summary>
		/// Memory variant; the ID comes back by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayerSoundComposerAddFileFromMemory(short nPlayerIndex, string strFriendlyName, short nChannel, byte[] pBuffer, int nBufferLength, bool bDownMixToMono, int nOffsetMs, int nStartPositionMs, int nEndPositionMs, ref int nUniqueId);

		/// <summary>
		/// Adds raw format arguments to the file form.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayerSoundComposerAddFileRaw(short nPlayerIndex, string strFriendlyName, short nChannel, string strPathname, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels, bool bDownMixToMono, int nOffsetMs, int nStartPositionMs, int nEndPositionMs, ref int nUniqueId);

		/// <summary>
		/// Raw memory variant.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayerSoundComposerAddMemoryRaw(short nPlayerIndex, string strFriendlyName, short nChannel, byte[] pBuffer, int nBufferLength, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels, bool bDownMixToMono, int nOffsetMs, int nStartPositionMs, int nEndPositionMs, ref int nUniqueId);

		/// <summary>
		/// Voice is an int; the ID comes back by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayerSoundComposerAddSpeechFromFile(short nPlayerIndex, string strFriendlyName, short nChannel, string strPathname, int nVoice, bool bDownMixToMono, int nOffsetMs, bool bRemoveFinalSilence, ref int nUniqueId);

		/// <summary>
		/// Text goes as UTF-16.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayerSoundComposerAddSpeechFromString(short nPlayerIndex, string strFriendlyName, short nChannel, string strTextToSpeech, int nVoice, bool bDownMixToMono, int nOffsetMs, bool bRemoveFinalSilence, ref int nUniqueId);

		/// <summary>
		/// Two ints by value.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayerSoundComposerAppendNext(short nPlayerIndex, int nUniqueIdAppendTo, int nOffsetFromAppendPosInMs);

		/// <summary>
		/// Flag comes back as a 4-byte BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayerSoundComposerAutomaticStopGet(short nPlayerIndex, ref bool bAutomaticStop);

		/// <summary>
		/// One BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayerSoundComposerAutomaticStopSet(short nPlayerIndex, bool bAutomaticStop);

		/// <summary>
		/// Sample rate int and channels short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayerSoundComposerCreate(short nPlayerIndex, int nSampleRate, short nChannels);

		/// <summary>
		/// Channel short and a BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayerSoundComposerItemChannelSet(short nPlayerIndex, int nUniqueId, short nChannel, bool bDownMixToMono);

		/// <summary>
		/// Returns an int; the length round-trips by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int PlayerSoundComposerItemContentGet(short nPlayerIndex, int nValue, int nUniqueId, [In, Out] char[] strBuffer, ref int nBufferLength);

		/// <summary>
		/// Count comes back through a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayerSoundComposerItemCountGet(short nPlayerIndex, ref int nCount);

		/// <summary>
		/// Name as UTF-16.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayerSoundComposerItemFriendlyNameSet(short nPlayerIndex, int nUniqueId, string strFriendlyName);

		/// <summary>
		/// Six values come back by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayerSoundComposerItemInfoGet(short nPlayerIndex, int nUniqueId, ref short nChannel, ref int nOffsetMs, ref bool bDownMixToMono, ref int nDurationMs, ref float fVolumeAmplitude, ref short nChannelSource);

		/// <summary>
		/// bIsPlaying is written back.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayerSoundComposerItemIsPlaying(short nPlayerIndex, int nUniqueId, ref bool bIsPlaying);

		/// <summary>
		/// Offset is an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayerSoundComposerItemOffsetSet(short nPlayerIndex, int nUniqueId, int nOffsetMs);

		/// <summary>
		/// Position comes back through a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayerSoundComposerItemPlaybackPosGet(short nPlayerIndex, int nUniqueId, ref int nPositionInMs);

		/// <summary>
		/// Four values come back by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayerSoundComposerItemRawInfoGet(short nPlayerIndex, int nUniqueId, ref int nValue, ref int nFrequency, ref int nChannels, ref bool bIsBigEndian);

		/// <summary>
		/// Takes the int unique ID.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayerSoundComposerItemRemove(short nPlayerIndex, int nUniqueId);

		/// <summary>
		/// Two ref ints come back.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayerSoundComposerItemSmoothingGet(short nPlayerIndex, int nUniqueId, ref int nSlideDurationStartMs, ref int nSlideDurationEndMs);

		/// <summary>
		/// Two ints by value.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayerSoundComposerItemSmoothingSet(short nPlayerIndex, int nUniqueId, int nSlideDurationStartMs, int nSlideDurationEndMs);

		/// <summary>
		/// String plus a BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayerSoundComposerItemSpeechTextSet(short nPlayerIndex, int nUniqueId, string strPathname, bool bValue);

		/// <summary>
		/// Voice comes back through a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayerSoundComposerItemSpeechVoiceGet(short nPlayerIndex, int nUniqueId, ref int nVoice);

		/// <summary>
		/// Voice is an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayerSoundComposerItemSpeechVoiceSet(short nPlayerIndex, int nUniqueId, int nVoice);

		/// <summary>
		/// Value comes back through a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayerSoundComposerItemTypeGet(short nPlayerIndex, int nUniqueId, ref int nValue);

		/// <summary>
		/// Index is an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayerSoundComposerItemUniqueIdGet(short nPlayerIndex, int nIndex, ref int nUniqueId);

		/// <summary>
		/// Amplitude is a float.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayerSoundComposerItemVolumeSet(short nPlayerIndex, int nUniqueId, float fVolumeAmplitude);

		/// <summary>
		/// Two ref ints come back.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayerSoundComposerLoadRangeGet(short nPlayerIndex, int nUniqueId, ref int nStartPositionMs, ref int nEndPositionMs);

		/// <summary>
		/// Path as UTF-16.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayerSoundComposerSessionLoad(short nPlayerIndex, string strPathname);

		/// <summary>
		/// Path as UTF-16.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayerSoundComposerSessionSave(short nPlayerIndex, string strPathname);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlayerVolumeIsSliding(short nPlayerIndex);

		/// <summary>
		/// Length is a uint.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short PlaylistItemGetTagDotNet(short nPlayer, short nItemIndex, [In, Out] char[] szBuffer, uint nBufferLength);

		/// <summary>
		/// Returns an int; bEnabled is written back.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int PreAmplifierIsEnabled(short nPlayerIndex, ref bool bEnabled);

		/// <summary>
		/// Data goes as a char array; the ID comes back by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short RecognizeByFileInMemory(IntPtr hWndTarget, [In, Out] char[] pBuffer, int nBufferLength, bool bWaitCompletion, ref int nUniqueId);

		/// <summary>
		/// Path as UTF-16; the ID comes back by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short RecognizeByFileW(IntPtr hWndTarget, string strPathname, bool bWaitCompletion, ref int nUniqueId);

		/// <summary>
		/// Player index; the ID comes back by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short RecognizeByPlayer(IntPtr hWndTarget, short nPlayer, bool bWaitCompletion, ref int nUniqueId);

		/// <summary>
		/// Stream handle and length are ints.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short RecognizeByStream(IntPtr hWndTarget, int hStream, int nStreamLengthInBytes, bool bWaitCompletion, ref int nUniqueId);

		/// <summary>
		/// Device and type shorts; the ID comes back by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short RecognizeByWasapiDevice(IntPtr hWndTarget, short nDevice, short nDeviceType, ref int nUniqueId);

		/// <summary>
		/// Two key strings and two shorts; returns nothing.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern void RecognizeInitInfo(string strAccessKey, string strSecretKey, short nSecondsStart, short nSecondsStop);

		/// <summary>
		/// Adds a host string before the keys.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern void RecognizeInitInfoWithHost(string strHost, string strAccessKey, string strSecretKey, short nSecondsStart, short nSecondsStop);

		/// <summary>
		/// lenBuffer round-trips by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short RecognizeResultArtistInfoGet(int nUniqueId, short nResultIndex, short nArtistIndex, short nInfo, [In, Out] char[] pBuffer, ref int lenBuffer);

		/// <summary>
		/// lenBuffer round-trips by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short RecognizeResultArtistRoleInfoGet(int nUniqueId, short nResultIndex, short nArtistIndex, short nRoleIndex, [In, Out] char[] pBuffer, ref int lenBuffer);

		/// <summary>
		/// Count comes back through a ref short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short RecognizeResultArtistRolesCountGet(int nUniqueId, short nResultIndex, short nArtistIndex, ref short nCount);

		/// <summary>
		/// Count comes back through a ref short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short RecognizeResultArtistsCountGet(int nUniqueId, short nResultIndex, ref short nCount);

		/// <summary>
		/// lenBuffer round-trips by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short RecognizeResultGenreGet(int nUniqueId, short nResultIndex, short nGenreIndex, [In, Out] char[] pBuffer, ref int lenBuffer);

		/// <summary>
		/// Count comes back through a ref short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short RecognizeResultGenresCountGet(int nUniqueId, short nResultIndex, ref short nCount);

		/// <summary>
		/// lenBuffer round-trips by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short RecognizeResultInfoGet(int nUniqueId, short nResultIndex, short nInfo, [In, Out] char[] pBuffer, ref int lenBuffer);

		/// <summary>
		/// Count comes back through a ref short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short RecognizeResultsCountGet(int nUniqueId, ref short nCount);

		/// <summary>
		/// Takes the int unique ID.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short RecognizeResultsDelete(int nUniqueId);

		/// <summary>
		/// Recorder index; positions and multiplier are floats.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short RecordedSoundPlaySoundRangeWithRate(short nRecorder, float fInitialPos, float fFinalPos, bool bUseFinalPosAsOffset, float nSampleRateMultiplier);

		/// <summary>
		/// Player handle as an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short RecorderStartFromPlayer(short nRecorder, int nPlayerHandle, bool bApplyBeforeEffects, int nInputFormatIndex, string szOutputPathname);

		/// <summary>
		/// Same arguments as the non-W form.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short RecorderStartFromPlayerW(short nRecorder, int nPlayerHandle, bool bApplyBeforeEffects, int nInputFormatIndex, string szOutputPathname);

		/// <summary>
		/// Frequency, channels and bits as ints.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short RecorderStartParamFromPlayer(short nRecorder, int nPlayerHandle, bool bApplyBeforeEffects, int dwFrequency, int dwChannels, int dwBits, string szInputPathname);

		/// <summary>
		/// Same arguments as the non-W parameterised form.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short RecorderStartParamFromPlayerW(short nRecorder, int nPlayerHandle, bool bApplyBeforeEffects, int dwFrequency, int dwChannels, int dwBits, string szOutputPathname);

		/// <summary>
		/// First ID and count created.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short RemoveAllocatedPlayers(short nFirstPlayerID, short nPlayersCreated);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short RemoveLoop(short nPlayerIndex);

		/// <summary>
		/// Trigger ID is a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short RemoveTrigger(short nPlayerIndex, short nTriggerID);

		/// <summary>
		/// Artist and title as strings.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short RequestSoundLyrics(short nPlayerIndex, string strArtist, string strTitle);

		/// <summary>
		/// Returns an int; buffer length by value.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int RequestSoundLyricsSync(string strArtist, string strTitle, [In, Out] char[] szLyrics, int nBufferLength);

		/// <summary>
		/// Takes one string argument.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short ResetEngineDotNet(string nullString);

		/// <summary>
		/// Width and height are uints.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short ResizeFeedback(short nPlayerIndex, short nType, uint nWidth, uint nHeight);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short ResumeSound(short nPlayerIndex);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short ResumeVideo(short nPlayerIndex);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short RewindSound(short nPlayerIndex);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short RewindSoundWithFader(short nPlayerIndex);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short RewindVideo(short nPlayerIndex);

		/// <summary>
		/// nSize round-trips by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SapiVoiceGetAttribute(int nVoice, short nAttribute, [In, Out] char[] szBuffer, ref int nSize);

		/// <summary>
		/// Count comes back through a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SapiVoicesGetNum(ref int nVoices);

		/// <summary>
		/// Offset is a uint.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SeekSound(short nPlayerIndex, uint nOffset);

		/// <summary>
		/// Offset is a double.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SeekSoundDouble(short nPlayerIndex, double fOffset);

		/// <summary>
		/// Offset is a uint.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SeekSoundWithFader(short nPlayerIndex, uint nOffset);

		/// <summary>
		/// Position is an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SeekVideo(short nPlayerIndex, int nPosition);

		/// <summary>
		/// One BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetAutomaticBPM(bool bAutoBPM);

		/// <summary>
		/// One short and two int thresholds.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetAutomaticSilenceDetection(short nAuto, int nThresholdInitial, int nThresholdFinal);

		/// <summary>
		/// Length is a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetBufferLength(short nBufferLength);

		/// <summary>
		/// One BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetCheckOutputDevicesLatency(bool bCheckOutputDevicesLatency);

		/// <summary>
		/// The config object is copied in and back out.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetConfigFaderDisplay(short nPlayerIndex, [In, Out] FADER_DISPLAY_DESC config);

		/// <summary>
		/// The config object is copied in and back out.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetConfigOscilloscope(short nPlayerIndex, [In, Out] OSCILL_PARAMS_DESC config);

		/// <summary>
		/// The config object is copied in and back out.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetConfigSpectrum(short nPlayerIndex, [In, Out] SPECTR_PARAMS_DESC config);

		/// <summary>
		/// The config object is copied in and back out.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetConfigVuMeter(short nPlayerIndex, [In, Out] VU_PARAMS_DESC config);

		/// <summary>
		/// The config object is copied in and back out.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetConfigWaveform(short nPlayerIndex, [In, Out] WAVEFORM_DISPLAY_DESC config);

		/// <summary>
		/// Parameters go by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetDMOChorusParameters(short nPlayerIndex, ref EffectsChorus_DLL fxIn);

		/// <summary>
		/// Parameters go by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetDMOCompressorParameters(short nPlayerIndex, ref EffectsCompressor_DLL fxIn);

		/// <summary>
		/// Parameters go by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetDMODistortionParameters(short nPlayerIndex, ref EffectsDistortion_DLL fxIn);

		/// <summary>
		/// Parameters go by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetDMOEchoParameters(short nPlayerIndex, ref EffectsEcho_DLL fxIn);

		/// <summary>
		/// Parameters go by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetDMOFlangerParameters(short nPlayerIndex, ref EffectsFlanger_DLL fxIn);

		/// <summary>
		/// Parameters go by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetDMOGargleParameters(short nPlayerIndex, ref EffectsGargle_DLL fxIn);

		/// <summary>
		/// Parameters go by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetDMOI3DL2Parameters(short nPlayerIndex, ref EffectsInteractive3DLevel2Reverb_DLL fxIn);

		/// <summary>
		/// Parameters go by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetDMOParamEqParameters(short nPlayerIndex, ref EffectsParamEq_DLL pDesc);

		/// <summary>
		/// Parameters go by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetDMOWavesReverbParameters(short nPlayerIndex, ref EffectsWavesReverb_DLL fxDLL);

		/// <summary>
		/// One short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetDirectSoundBufferUpdateTiming(short nBufferUpdateTime);

		/// <summary>
		/// Effect short and a BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetDirectXEffect(short nPlayerIndex, short nEffect, bool bSet);

		/// <summary>
		/// Adds a priority short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetDirectXEffectEx(short nPlayerIndex, short nEffect, bool bSet, short nPriority);

		/// <summary>
		/// Effect is a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetEAXEffect(short nPlayerIndex, short nEffect);

		/// <summary>
		/// The descriptor is copied both ways.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetEAXEffectParameters([In, Out] EAX_PARAMS_DESC eDesc);

		/// <summary>
		/// Output index and effect short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetEAXEffectPresets(short nOutputIndex, short nEffect);

		/// <summary>
		/// Ratio is a float.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetEAXEffectWetDryMix(short nPlayerIndex, float fWetDryMixRatio);

		/// <summary>
		/// Frequency is a uint, bandwidth a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetEqualizerBand(short nPlayerIndex, short nBandIndex, uint dwFrequency, short nBandwidthHz, bool bSet);

		/// <summary>
		/// Gain is a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetEqualizerBandGain(short nPlayerIndex, short nBandIndex, short nGainDecibel);

		/// <summary>
		/// The config object is copied in and back out.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetFaderConfig(short nFader, [In, Out] FADER_DESC config);

		/// <summary>
		/// Volume float and scale type.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetFaderTargetVolume(short nFaderID, float fTargetVolume, short nScaleType);

		/// <summary>
		/// Four Bezier shorts after the curve type.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetFaderVolumeCurve(short nFaderID, bool bValue, short nCurveType, short nLeftX, short nLeftY, short nRightX, short nRightY);

		/// <summary>
		/// Designer int ID replaces the Bezier points.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetFaderVolumeCurveDes(short nFaderID, bool bValue, short nCurveType, int nDesignerUniqueId);

		/// <summary>
		/// Path as UTF-16.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetFeedbackBackPictureFromFile(short nPlayerIndex, short nFeedbackType, string strPathname);

		/// <summary>
		/// Bitmap handle as an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetFeedbackBackPictureFromHandle(short nPlayerIndex, short nFeedbackType, int hBitmap);

		/// <summary>
		/// Target handle as an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetFeedbackHwnd(short nPlayerIndex, short nType, int hWndTarget);

		/// <summary>
		/// Path as UTF-16.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetFolderForTempFiles(string strPath);

		/// <summary>
		/// Granularity is a float.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetForwRewGranularity(short nPlayerIndex, float fGranularity);

		/// <summary>
		/// Length in an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetInternetBufferLength(int nBufferlengthInMs);

		/// <summary>
		/// The config argument goes without ref or [In, Out].
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetMiscEncodingModes(short nPlayerIndex, ENCODING_MODES_DESC miscConfig);

		/// <summary>
		/// Returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int SetMixerMute(short nIndex, int nValue, bool bMute);

		/// <summary>
		/// Returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int SetMixerVolume(short nIndex, int nValue1, short nValue2);

		/// <summary>
		/// Agent text as UTF-16.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetNetAgent(string strNetAgent);

		/// <summary>
		/// Output index and config short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetOutputSpeakersConfig(short nOutputIndex, short nNewConfig);

		/// <summary>
		/// Peak is a float.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetPeakForNormalizationOnPlayer(short nPlayerIndex, float fPeak);

		/// <summary>
		/// Pitch is a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetPitch(short nPlayerIndex, short nPitch);

		/// <summary>
		/// Pitch is a float.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetPitchFloat(short nPlayerIndex, float fPitch);

		/// <summary>
		/// Returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int SetPlayerBalance(short nPlayerIndex, short nValue);

		/// <summary>
		/// Returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int SetPlayerBalanceFloat(short nPlayerIndex, float fValue);

		/// <summary>
		/// The descriptor goes without ref or [In, Out].
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetPlayerEncodingParameters(short nEditor, EDITOR_ENCODING_DESC EncodingDesc);

		/// <summary>
		/// Descriptor goes without ref or [In, Out].
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetPlayerEncodingParametersAacPlus(short nEditor, EDITOR_ENCODING_AACP_DESC descEncoding);

		/// <summary>
		/// Descriptor goes without ref or [In, Out].
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetPlayerEncodingParametersOpus(short nEditor, EDITOR_ENCODING_OPUS_DESC descEncoding);

		/// <summary>
		/// Value float and scale type.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetPlayerPreAmplifierValue(short nPlayerIndex, float fValue, short nScaleType);

		/// <summary>
		/// Returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int SetPlayerVolume(short nPlayerIndex, float fValue, short nScaleType);

		/// <summary>
		/// Returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int SetPlayerVolumeDS(short nPlayerIndex, float fValue, short nScaleType);

		/// <summary>
		/// BOOL plus host, port and credentials.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetProxyConfiguration(bool bUseProxy, string strHost, int nPort, string strUsername, string strPassword);

		/// <summary>
		/// Rate is a float.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetRatePerc(short nPlayerIndex, float fRatePerc);

		/// <summary>
		/// One BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetRewindOnEOF(short nIndex, bool bRewind);

		/// <summary>
		/// One BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetRewindOnStop(short nPlayerID, bool bValue);

		/// <summary>
		/// Granularity is a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetRwForwGranularity(short nIndex, short nFwRewGranularity);

		/// <summary>
		/// Type is a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetRwForwGranularityType(short nIndex, short nFwRewGranularityType);

		/// <summary>
		/// Rate is an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetSampleRate(short nPlayerIndex, int nSampleRate);

		/// <summary>
		/// Units are a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetScaleUnits(short nIndex, short nPosUnits);

		/// <summary>
		/// One BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetSessionMute(short nDeviceIndex, bool bMute);

		/// <summary>
		/// Volume is a float.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetSessionVolume(short nDeviceIndex, float fNewVolume);

		/// <summary>
		/// Slide time is an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetSlideVolumeTimeOnSeekOps(short nPlayerIndex, int nSlideTime);

		/// <summary>
		/// Length is an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetSmoothingTimeLength(short nPlayerID, int nTimeLength);

		/// <summary>
		/// Separate ints for play and stop.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetSmoothingTimeLength2(short nPlayerIndex, int nTimeLengthOnPlay, int nTimeLengthOnStop);

		/// <summary>
		/// The fade flag is a short; four Bezier shorts follow.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetSmoothingVolumeCurve(short nPlayerIndex, short bFadeInTmp, int nSlideDuration, short nCurveType, short nLeftX, short nLeftY, short nRightX, short nRightY);

		/// <summary>
		/// Designer int ID replaces the Bezier points.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetSmoothingVolumeCurveDes(short nPlayerIndex, short bFadeInTmp, int nSlideDuration, short nCurveType, int nDesignerUniqueId);

		/// <summary>
		/// Directory as UTF-16.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetSoundsDir(short nIndex, string strSoundDir);

		/// <summary>
		/// Speaker short, value float, scale type.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetSpeakerPreAmplifierValue(short nPlayerIndex, short nSpeaker, float fValue, short nScaleType);

		/// <summary>
		/// Band count is a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetSpectrumNumberOfBands(short nPlayerIndex, short nBands);

		/// <summary>
		/// Tempo is a float.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetTempoPerc(short nPlayerIndex, float fTempoPerc);

		/// <summary>
		/// Size is an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SetTotalPCMSize(short nPlayerIndex, int nTotalSize);

		/// <summary>
		/// Fader ID, type and a BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short ShowFeedback(short nFaderID, short nType, bool bShow);

		/// <summary>
		/// One BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SilenceDetectionEnable(short nPlayerIndex, bool bEnable);

		/// <summary>
		/// Threshold and minimum length as ints.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SilenceDetectionParamsSet(short nPlayerIndex, int nSilenceThreshold, int nSilenceMinLength);

		/// <summary>
		/// The event descriptor is filled by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SilentEventGet(int nSilentEventId, ref SILENT_EVENT_DESC_DLL stSilent);

		/// <summary>
		/// Four Bezier shorts follow the curve type.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SlidePlayerVolume(short nPlayerIndex, int nSlideDuration, float fVolumeTarget, short nScaleType, short nCurveType, short nLeftX, short nLeftY, short nRightX, short nRightY);

		/// <summary>
		/// Designer int ID replaces the Bezier points.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SlidePlayerVolumeDes(short nPlayerIndex, int nSlideDuration, float fVolumeTarget, short nScaleType, short nCurveType, int nDesignerUniqueId);

		/// <summary>
		/// One BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SoundDirectionEnable(short nPlayerIndex, bool bEnable);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SoundDirectionGet(short nPlayerIndex);

		/// <summary>
		/// Returns an int; bEnabled is written back.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int SoundDirectionIsEnabled(short nPlayerIndex, ref bool bEnabled);

		/// <summary>
		/// Direction is a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SoundDirectionSet(short nPlayerIndex, short nDirection);

		/// <summary>
		/// Duration is a ref double.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SoundDurationGet(short nPlayerIndex, ref double fDuration, bool bKeepCountOfRateChange);

		/// <summary>
		/// Separators go as strings; text fills the buffer.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SoundDurationStringGet(short nPlayerIndex, bool bShowHour, bool bShowMs, string strHourSeparator, string strMsSeparator, short nNumberOfMsDigits, bool bKeepCountOfRateChange, [In, Out] char[] szBuffer, int nBufferLength);

		/// <summary>
		/// DTMF text as UTF-16; the ID comes back by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SoundGeneratorStreamChannelAddDtmfString(short nPlayerIndex, short nChannel, string strDtmf, int nToneDurationMs, int nSilenceMs, int nOffsetMs, int nFadeInMs, int nFadeOutMs, float fAmplitude, ref int nUniqueId);

		/// <summary>
		/// Amplitude float; the ID comes back by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SoundGeneratorStreamChannelAddNoise(short nPlayerIndex, short nChannel, short nNoiseType, float fReserved, float fAmplitude, int nDurationMs, int nOffsetMs, ref int nUniqueId);

		/// <summary>
		/// Start and end pairs are floats; the ID comes back by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SoundGeneratorStreamChannelAddSlidingTone(short nPlayerIndex, short nChannel, short nWaveType, float fFrequencyStart, float fFrequencyEnd, float fAmplitudeStart, float fAmplitudeEnd, bool bLogInterpolation, int nDurationMs, int nOffsetMs, int nFadeInMs, int nFadeOutMs, ref int nUniqueId);

		/// <summary>
		/// Path as UTF-16; the ID comes back by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SoundGeneratorStreamChannelAddSpeechFromFileW(short nPlayerIndex, short nChannel, string strPathname, int nVoice, float fAmplitude, int nOffsetMs, bool bRemoveFinalSilence, ref int nUniqueId);

		/// <summary>
		/// Text as UTF-16; the ID comes back by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SoundGeneratorStreamChannelAddSpeechFromString(short nPlayerIndex, short nChannel, string strTextToSpeech, int nVoice, float fAmplitude, int nOffsetMs, bool bRemoveFinalSilence, ref int nUniqueId);

		/// <summary>
		/// Frequency and amplitude floats; the ID comes back by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SoundGeneratorStreamChannelAddTone(short nPlayerIndex, short nChannel, short nWaveType, float fFrequency, float fAmplitude, int nDurationMs, int nOffsetMs, ref int nUniqueId);

		/// <summary>
		/// Writes into the ref float.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SoundGeneratorStreamChannelAmplitudeGet(short nPlayerIndex, int nUniqueId, ref float fAmplitude);

		/// <summary>
		/// Takes a float.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SoundGeneratorStreamChannelAmplitudeSet(short nPlayerIndex, int nUniqueId, float fAmplitude);

		/// <summary>
		/// Element index is an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SoundGeneratorStreamChannelElementUniqueIdGet(short nPlayerIndex, short nChannel, int nElement, ref int nUniqueId);

		/// <summary>
		/// Count comes back through a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SoundGeneratorStreamChannelElementsCountGet(short nPlayerIndex, short nChannel, ref int nElements);

		/// <summary>
		/// Channel is a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SoundGeneratorStreamChannelEmpty(short nPlayerIndex, short nChannel);

		/// <summary>
		/// Writes into the ref float.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SoundGeneratorStreamChannelFrequencyGet(short nPlayerIndex, int nUniqueId, ref float fFrequency);

		/// <summary>
		/// Takes a float.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SoundGeneratorStreamChannelFrequencySet(short nPlayerIndex, int nUniqueId, float fFrequency);

		/// <summary>
		/// bEmpty is written back.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SoundGeneratorStreamChannelIsEmpty(short nPlayerIndex, short nChannel, ref bool bEmpty);

		/// <summary>
		/// Sample rate int and channels short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SoundGeneratorStreamCreate(short nPlayerIndex, int nSampleRate, short nChannels);

		/// <summary>
		/// DTMF text plus timing ints.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SoundGeneratorStreamCreateDtmfString(short nPlayerIndex, int nSampleRate, bool bMono, string strDtmf, int nToneDurationMs, int nSilenceMs, int nFadeInMs, int nFadeOutMs, float fAmplitude);

		/// <summary>
		/// Noise type short and floats.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SoundGeneratorStreamCreateNoise(short nPlayerIndex, int nSampleRate, bool bMono, short nNoiseType, float fReserved, float fAmplitude, int nDurationMs, int nFadeInMs, int nFadeOutMs);

		/// <summary>
		/// Same tone limits as the channel form.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SoundGeneratorStreamCreateSlidingTone(short nPlayerIndex, int nSampleRate, bool bMono, short nWaveType, float fFrequencyStart, float fFrequencyEnd, float fAmplitudeStart, float fAmplitudeEnd, bool bLogInterpolation, int nDurationMs, int nFadeInMs, int nFadeOutMs);

		/// <summary>
		/// Path as UTF-16.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SoundGeneratorStreamCreateSpeechFromFileW(short nPlayerIndex, int nSampleRate, bool bMono, string strPathname, int nVoice, float fAmplitude, bool bRemoveFinalSilence);

		/// <summary>
		/// Text as UTF-16.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SoundGeneratorStreamCreateSpeechFromString(short nPlayerIndex, int nSampleRate, bool bMono, string strTextToSpeech, int nVoice, float fAmplitude, bool bRemoveFinalSilence);

		/// <summary>
		/// Wave type short and floats.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SoundGeneratorStreamCreateTone(short nPlayerIndex, int nSampleRate, bool bMono, short nWaveType, float fFrequency, float fAmplitude, int nDurationMs, int nFadeInMs, int nFadeOutMs);

		/// <summary>
		/// nCharacters goes by value; four timing values come back.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SoundGeneratorStreamElementDtmfStringGet(short nPlayerIndex, int nUniqueId, [In, Out] char[] newBuffer, int nCharacters, ref int nToneDurationMs, ref int nSilenceMs, ref int nFadeInMs, ref int nFadeOutMs);

		/// <summary>
		/// Character count comes back through a ref int for sizing the text read.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SoundGeneratorStreamElementDtmfStringGetLength(short nPlayerIndex, int nUniqueId, ref int nCharacters);

		/// <summary>
		/// Duration comes back through a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SoundGeneratorStreamElementDurationGet(short nPlayerIndex, int nUniqueId, ref int nDurationMs);

		/// <summary>
		/// Type comes back through a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SoundGeneratorStreamElementNoiseTypeGet(short nPlayerIndex, int nUniqueId, ref int nSourceType);

		/// <summary>
		/// Offset comes back through a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SoundGeneratorStreamElementOffsetGet(short nPlayerIndex, int nUniqueId, ref int nOffsetMs);

		/// <summary>
		/// Four ref floats come back.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SoundGeneratorStreamElementSlidingToneLimitsGet(short nPlayerIndex, int nUniqueId, ref float fFrequencyStart, ref float fFrequencyEnd, ref float fAmplitudeStart, ref float fAmplitudeEnd);

		/// <summary>
		/// Type comes back through a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SoundGeneratorStreamElementSlidingToneTypeGet(short nPlayerIndex, int nUniqueId, ref int nSourceType);

		/// <summary>
		/// Both nIsFile and nCharacters come back by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SoundGeneratorStreamElementSpeechTextGet(short nPlayerIndex, int nUniqueId, ref int nIsFile, [In, Out] char[] newBuffer, ref int nCharacters);

		/// <summary>
		/// Character count comes back through a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SoundGeneratorStreamElementSpeechTextGetLength(short nPlayerIndex, int nUniqueId, ref int nCharacters);

		/// <summary>
		/// Voice comes back through a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SoundGeneratorStreamElementSpeechVoiceGet(short nPlayerIndex, int nUniqueId, ref int nVoice);

		/// <summary>
		/// Type comes back through a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SoundGeneratorStreamElementToneTypeGet(short nPlayerIndex, int nUniqueId, ref int nSourceType);

		/// <summary>
		/// Type comes back through a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SoundGeneratorStreamElementTypeGet(short nPlayerIndex, int nUniqueId, ref int nSourceType);

		/// <summary>
		/// Takes the int unique ID.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SoundGeneratorStreamRemoveElement(short nPlayerIndex, int nUniqueId);

		/// <summary>
		/// Position is a ref double.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SoundPositionGet(short nPlayerIndex, ref double fPosition, bool bKeepCountOfRateChange);

		/// <summary>
		/// Separators go as strings; text fills the buffer.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SoundPositionStringGet(short nPlayerIndex, bool bShowHour, bool bShowMs, string strHourSeparator, string strMsSeparator, short nNumberOfMsDigits, bool bKeepCountOfRateChange, [In, Out] char[] szBuffer, int nBufferLength);

		/// <summary>
		/// Path as UTF-16.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SoundWaveformPeaksLoad(short nPlayerIndex, string strPathname);

		/// <summary>
		/// Pinned byte buffer.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SoundWaveformPeaksLoadFromMemory(short nPlayerIndex, byte[] pBuffer, int nBufferLength);

		/// <summary>
		/// Path as UTF-16.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SoundWaveformPeaksSave(short nPlayerIndex, string strPathname);

		/// <summary>
		/// Settings are filled by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SpectrumEnhGetGeneralSettings(short nPlayerIndex, ref SPECTR_ENH_GENERAL_SETTINGS_DLL dllSettings);

		/// <summary>
		/// Two structures and a text buffer come back; the size round-trips by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SpectrumEnhGetRulersSettings(short nPlayerIndex, ref SPECTR_ENH_RULERS_SETTINGS_DLL dllSettings, ref ADJ_LOGFONT_DLL dllFont, [In, Out] char[] achBuffer, ref int nBuffSize);

		/// <summary>
		/// Settings are filled by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SpectrumEnhGetWaveSettings(short nPlayerIndex, ref SPECTR_ENH_WAVE_SETTINGS_DLL dllSettings);

		/// <summary>
		/// Rectangle as four ints.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SpectrumEnhMove(short nPlayerIndex, int nLeft, int nTop, int nWidth, int nHeight);

		/// <summary>
		/// Settings go by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SpectrumEnhSetGeneralSettings(short nPlayerIndex, ref SPECTR_ENH_GENERAL_SETTINGS_DLL dllSettings);

		/// <summary>
		/// The font goes as an int, not the font structure.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SpectrumEnhSetRulersSettings(short nPlayerIndex, ref SPECTR_ENH_RULERS_SETTINGS_DLL dllSettings, int nFont);

		/// <summary>
		/// Settings go by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SpectrumEnhSetWaveSettings(short nPlayerIndex, ref SPECTR_ENH_WAVE_SETTINGS_DLL dllSettings);

		/// <summary>
		/// Flag comes back as a 4-byte BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SpectrumUseLogarithmicGet(short nPlayerIndex, ref bool bUseUseLogarithmic);

		/// <summary>
		/// One BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SpectrumUseLogarithmicSet(short nPlayerIndex, bool bUseUseLogarithmic);

		/// <summary>
		/// Takes the fader ID.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short StartManualFading(short nFaderID);

		/// <summary>
		/// Takes no arguments.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short StopRealTimeClock();

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short StopSound(short nPlayerIndex);

		/// <summary>
		/// Recorder handle as an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short StopSoundFromRecorder(short nPlayerIndex, int hWndRecorderCtrl);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short StopVideo(short nPlayerIndex);

		/// <summary>
		/// Returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int StreamCloneAdd(short nPlayerIndex, short nOutputIndex);

		/// <summary>
		/// Clone ID int and output short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short StreamCloneOutputDeviceSet(short nPlayerIndex, int nUniqueId, short nOutputIndex);

		/// <summary>
		/// Clone ID int and speaker short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short StreamCloneOutputSpeakerSet(short nPlayerIndex, int nUniqueId, short nSpeaker);

		/// <summary>
		/// Takes the clone int ID.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short StreamCloneRemove(short nPlayerIndex, int nUniqueId);

		/// <summary>
		/// Handle int, output and channels shorts, frequency int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short StreamMixerCreate(int hWnd, short nOutput, int nFrequency, short nChannels);

		/// <summary>
		/// Same arguments as StreamMixerCreate.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short StreamMixerCreateWithSurround(int hWnd, short nOutput, int nFrequency, short nChannels);

		/// <summary>
		/// Takes an output index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short StreamMixerGetIdFromOutput(short nOutputIndex);

		/// <summary>
		/// Mixer ID and player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short StreamMixerPlayerAdd(short nStreamMixerID, short nPlayerIndex);

		/// <summary>
		/// Adds a speaker short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short StreamMixerPlayerAddToChannel(short nStreamMixerID, short nPlayerIndex, short nSpeaker);

		/// <summary>
		/// Mixer ID and player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short StreamMixerPlayerRemove(short nStreamMixerID, short nPlayerIndex);

		/// <summary>
		/// The array is an IntPtr, so the caller supplies unmanaged memory that the engine writes
		/// into.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short StreamPeakLevelsGet(short nPlayerIndex, IntPtr pArrayIn, int nLengthInMs, bool bRms, bool bStereo, short nScaleType);

		/// <summary>
		/// Length comes back through a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short StreamQueueBufferedDataGet(short nPlayerIndex, ref int nDataLength);

		/// <summary>
		/// Frequency int, channels and bits shorts.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short StreamQueueCreate(short nPlayerIndex, int nFrequency, short nChannels, short nBitsPerSample);

		/// <summary>
		/// Pinned byte buffer and its length.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short StreamQueuePushData(short nPlayerIndex, byte[] pBuffer, int nBufferLength);

		/// <summary>
		/// Two player indices.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SwapOutputSpeakers(short nPlayerIndex1, short nPlayerIndex2);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short SwapSpeakersRearAndCenter(short nPlayerIndex);

		/// <summary>
		/// Path as UTF-16.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short TagsAnalyzeFile(string strPathname);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short TagsAnalyzeFromPlayer(short nPlayerIndex);

		/// <summary>
		/// Flags are an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short TagsGetAllFramesCount(int nTagFlags);

		/// <summary>
		/// Length round-trips by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int TagsGetCommonField(short nField, [In, Out] char[] pBuffer, ref int nBufferLength);

		/// <summary>
		/// Buffer length goes by value here.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int TagsGetUniqueFrame(int nTagFlags, short nFrameIndex, [In, Out] char[] pBuffer, int nBufferLength);

		/// <summary>
		/// Two ref ints come back.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int TrackBoardGetDisplayRange(short nTracksBoardID, ref int nBeginPosInMs, ref int nEndPosInMs);

		/// <summary>
		/// Two ref ints come back.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int TrackBoardGetDisplayWidth(short nTracksBoardID, ref int nWidthInMs, ref int nWidthInPixels);

		/// <summary>
		/// A 4-byte BOOL and an int come back.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short TrackBoardGetPlayHeadPosition(short nTracksBoardID, ref bool bPlayHeadAvailable, ref int nPosInMs);

		/// <summary>
		/// Offset is an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short TrackBoardItemOffsetMove(short nPlayer, int nUniqueId, int nOffsetMs);

		/// <summary>
		/// ID comes back through a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short TrackBoardItemSelectedGet(short nPlayer, ref int nUniqueId);

		/// <summary>
		/// The descriptor object is copied in and back out.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int TrackBoardMouseActionGet(short nValue1, int nValue2, [In, Out] MOUSE_ACTION_DESC_2 pDesc);

		/// <summary>
		/// Same call shape with the third descriptor type.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int TrackBoardMouseActionGet3(short nValue1, int nValue2, [In, Out] MOUSE_ACTION_DESC_3 pDesc);

		/// <summary>
		/// Count comes back through a ref short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short TrackBoardVerticalLineCountGet(short nPlayer, ref short nCount);

		/// <summary>
		/// One BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short TrackBoardVerticalLineEnableMouseMove(short nPlayer, bool bEnable);

		/// <summary>
		/// lenBuffer round-trips by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short TrackBoardVerticalLineGetDescription(short nPlayer, int nUniqueId, [In, Out] char[] pBuffer, ref int lenBuffer);

		/// <summary>
		/// lenBuffer round-trips by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short TrackBoardVerticalLineGetName(short nPlayer, int nUniqueId, [In, Out] char[] pBuffer, ref int lenBuffer);

		/// <summary>
		/// Settings are filled by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short TrackBoardVerticalLineGetParams(short nPlayer, int nUniqueId, ref WANALYZER_VERTICAL_LINE_DLL pSettings);

		/// <summary>
		/// Position comes back through a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short TrackBoardVerticalLinePositionGet(short nPlayer, int nUniqueId, ref int nPositionMs);

		/// <summary>
		/// Position is an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short TrackBoardVerticalLinePositionSet(short nPlayer, int nUniqueId, int nPositionMs);

		/// <summary>
		/// Takes the int unique ID.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short TrackBoardVerticalLineRemove(short nPlayer, int nUniqueId);

		/// <summary>
		/// Description as UTF-16.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short TrackBoardVerticalLineSetDescription(short nPlayer, int nUniqueId, string strDescription);

		/// <summary>
		/// Name as UTF-16.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short TrackBoardVerticalLineSetName(short nPlayer, int nUniqueId, string strFriedlyName);

		/// <summary>
		/// Settings go by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short TrackBoardVerticalLineSetParams(short nPlayer, int nUniqueId, ref WANALYZER_VERTICAL_LINE_DLL pSettings);

		/// <summary>
		/// ID comes back through a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short TrackBoardVerticalLineUniqueIdGet(short nPlayer, short nIndex, ref int nUniqueId);

		/// <summary>
		/// One BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short TrackBoardVerticalLinesShow(short nPlayer, bool bShow);

		/// <summary>
		/// Trigger ID and position are ints here, unlike AddTrigger.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short TriggersAdd(short nPlayerIndex, int nTriggerID, int nTriggerPos);

		/// <summary>
		/// Position is a float.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short TriggersAddPerc(short nPlayerIndex, int nTriggerID, float fTriggerPosPerc);

		/// <summary>
		/// Trigger ID int and a BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short TriggersEnable(short nPlayerIndex, int nTriggerID, bool bEnable);

		/// <summary>
		/// Returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int TriggersGetCount(short nPlayerIndex);

		/// <summary>
		/// Returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int TriggersGetPos(short nPlayerIndex, int nTriggerID);

		/// <summary>
		/// Returns a float.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern float TriggersGetPosPerc(short nPlayerIndex, int nTriggerID);

		/// <summary>
		/// Returns a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short TriggersIsEnabled(short nPlayerIndex, int nTriggerID);

		/// <summary>
		/// Trigger ID is an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short TriggersRemove(short nPlayerIndex, int nTriggerID);

		/// <summary>
		/// Position is an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short TriggersSetPos(short nPlayerIndex, int nTriggerID, int nTriggerPos);

		/// <summary>
		/// Position is a float.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short TriggersSetPosPerc(short nPlayerIndex, int nTriggerID, float fTriggerPosPerc);

		/// <summary>
		/// One BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short UseDspVolumePlayer(short nIndex, bool bEnableMixingFeatures);

		/// <summary>
		/// Path as UTF-16; returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int VSTCreateMidiInstrument(short nPlayerIndex, string strPathname, int nFrequency, short nChannels);

		/// <summary>
		/// Info is filled by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VSTEditorGetInfo(short nPlayerIndex, int nIdVST, ref VstEditorInfo_DLL pDesc);

		/// <summary>
		/// Positions as ints.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VSTEditorMove(short nPlayerIndex, int nIdVST, int leftPos, int topPos);

		/// <summary>
		/// Parent handle as an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VSTEditorShow(short nPlayerIndex, int nIdVST, bool bShow, int hWndParent, int leftPos, int topPos);

		/// <summary>
		/// Returns an int ID.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int VSTEffectLoad(short nPlayerIndex, string strPathname, bool bEnable);

		/// <summary>
		/// Priority is an int here.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VSTEnable(short nPlayerIndex, int nIdVST, bool bEnable, int nPriority);

		/// <summary>
		/// Player index and VST ID.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VSTFlush(short nPlayerIndex, int nIdVST);

		/// <summary>
		/// Takes the VST ID.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VSTFree(int nIdVST);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VSTFreeMidiInstrument(short nPlayerIndex);

		/// <summary>
		/// Info is filled by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VSTGetInfo(short nPlayerIndex, int nIdVST, ref VstEffectInfo_DLL pDesc);

		/// <summary>
		/// Length is a uint.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int VSTGetInfoStringDotNet(short nPlayerIndex, int nIdVST, short nInfo, [In, Out] char[] charArray, uint nBufferLength);

		/// <summary>
		/// Type comes back through a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VSTGetType(int nIdVST, ref int nVstType);

		/// <summary>
		/// Same event shape as the MIDI apply calls.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VSTInstrumentEventApply(short nPlayerIndex, short nMidiEvent, int nMidiParam1, int nMidiParam2, short nMidiChannel);

		/// <summary>
		/// Three raw bytes go by value.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VSTInstrumentEventRawApply(short nPlayerIndex, byte nByte0, byte nByte1, byte nByte2);

		/// <summary>
		/// Data goes as a char array.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VSTInstrumentEventSysExRawApply(short nPlayerIndex, [In, Out] char[] pBuffer, int nBufferLength);

		/// <summary>
		/// Same event shape as the MIDI apply calls.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VSTInstrumentStreamEventApply(short nPlayerIndex, short nMidiEvent, int nMidiParam1, int nMidiParam2, short nMidiChannel);

		/// <summary>
		/// Returns an int ID.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int VSTLoad(short nPlayerIndex, string strPathname);

		/// <summary>
		/// Returns a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VSTProgramGetCurrent(short nPlayer, int nIdVst);

		/// <summary>
		/// Length is a uint.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int VSTProgramNameGetDotNet(short nPlayerIndex, int nIdVST, short nProgramIndex, [In, Out] char[] charArray, uint nBufferLength);

		/// <summary>
		/// Name as UTF-16.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VSTProgramNameSet(short nPlayerIndex, int nIdVST, short nProgramIndex, string strName);

		/// <summary>
		/// Writes into the ref float.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VSTProgramParamGetDefaultValue(short nPlayerIndex, int nIdVST, short nProgramIndex, short nParamIndex, ref float fValue);

		/// <summary>
		/// Length is a uint.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int VSTProgramParamGetInfoDotNet(short nPlayerIndex, int nIdVST, short nProgramIndex, short nParamIndex, short nInfo, [In, Out] char[] charArray, uint nBufferLength);

		/// <summary>
		/// Writes into the ref float.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VSTProgramParamGetValue(short nPlayer, int nIdVst, short nCurrPrg, short nParamIndex, ref float fValue);

		/// <summary>
		/// Takes a float.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VSTProgramParamSetValue(short nPlayerIndex, int nIdVST, short nProgramIndex, short nParamIndex, float fValue);

		/// <summary>
		/// Returns a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VSTProgramParamsGetCount(short nPlayerIndex, int nIdVST, short nProgramIndex);

		/// <summary>
		/// Program index is a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VSTProgramSetCurrent(short nPlayerIndex, int nIdVST, short nProgramIndex);

		/// <summary>
		/// Returns a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VSTProgramsGetCount(short nPlayerIndex, int nIdVST);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoAudioRendererCustomModeGet(short nPlayerIndex);

		/// <summary>
		/// Mode is a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoAudioRendererCustomModeSet(short nPlayerIndex, short nMode);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoAudioRendererDsDeviceGet(short nPlayerIndex);

		/// <summary>
		/// Takes no arguments.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoAudioRendererDsDeviceGetCount();

		/// <summary>
		/// Length goes by value.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoAudioRendererDsDeviceGetDesc(short nIndex, [In, Out] char[] chDevice, int nBufferLength);

		/// <summary>
		/// Index is a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoAudioRendererDsDeviceSet(short nPlayerIndex, short nIndex);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoAudioRendererModeGet(short nPlayerIndex);

		/// <summary>
		/// Mode is a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoAudioRendererModeSet(short nPlayerIndex, short nMode);

		/// <summary>
		/// One BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoAudioTrackExtract(short nPlayerIndex, bool bStoreInMemory);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoAudioTrackExtractAbort(short nPlayerIndex);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoAudioTrackFree(short nPlayerIndex);

		/// <summary>
		/// The address returns as a 32-bit int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int VideoAudioTrackGetMemoryPtr(short nPlayerIndex);

		/// <summary>
		/// Returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int VideoAudioTrackGetMemorySize(short nPlayerIndex);

		/// <summary>
		/// Returns a uint.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern uint VideoAudioTrackGetTempFilePathname(short nPlayerIndex, [In, Out] char[] chPathname, int nBufferLength);

		/// <summary>
		/// Returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int VideoAudioTrackGetTempFileSize(short nPlayerIndex);

		/// <summary>
		/// One BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoAutoLoadEnable(short nPlayerIndex, bool bEnable);

		/// <summary>
		/// One BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoDisableVMR7(bool bDisable);

		/// <summary>
		/// bResult is written back.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoFilterHasPropPage(short nPlayerIndex, short nFilterIndex, ref bool bResult);

		/// <summary>
		/// Filter index is a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoFilterShowPropPage(short nPlayerIndex, short nFilterIndex);

		/// <summary>
		/// One BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoFiltersBlacklistDisable(bool bDisable);

		/// <summary>
		/// CLSID passed as a UTF-16 string.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoFiltersBlacklistItemAdd(string strCLSID);

		/// <summary>
		/// CLSID passed as a UTF-16 string.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoFiltersBlacklistItemRemove(string strCLSID);

		/// <summary>
		/// Takes no arguments.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoFiltersBlacklistReset();

		/// <summary>
		/// Path and prefix are strings.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoFrameGrabberExecToFile(short nPlayerIndex, short nStopType, int nStartPosition, int nStopPosition, int nNumberOfFrames, string strOutputPath, string strOutputFilenamePrefix, short nFormat, int nFormatParameter);

		/// <summary>
		/// Stop type, positions and frame count.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoFrameGrabberExecToMemory(short nPlayerIndex, short nStopType, int nStartPosition, int nStopPosition, int nNumberOfFrames);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoFrameGrabberExit(short nPlayerIndex);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoFrameGrabberInit(short nPlayerIndex);

		/// <summary>
		/// Width and height as ints.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoFrameGrabberOutputResizeSet(short nPlayerIndex, int nOutputWidth, int nOutputHeight);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoFrameGrabberResultsGetAvailableType(short nPlayerIndex);

		/// <summary>
		/// Result comes back through a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoFrameGrabberResultsGetBitmap(short nPlayerIndex, int nFrameIndex, ref int nResult);

		/// <summary>
		/// Returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int VideoFrameGrabberResultsGetBitmapsCount(short nPlayerIndex);

		/// <summary>
		/// Returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int VideoFrameGrabberResultsGetFilePathname(short nPlayerIndex, int nFrameIndex, [In, Out] char[] chResult, int nBufferLength);

		/// <summary>
		/// Returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int VideoFrameGrabberResultsGetFilesCount(short nPlayerIndex);

		/// <summary>
		/// Colour comes back through a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoFrameGrabberResultsGetPixelColor(short nPlayerIndex, int nFrameIndex, int nValue1, int nValue2, ref int nColor);

		/// <summary>
		/// Monitor index and a BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoFullscreenMonitorActivate(short nPlayerIndex, short nMonitorIndex, bool bActivate);

		/// <summary>
		/// Writes into a ref short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoFullscreenMonitorCountGet(ref short nResult);

		/// <summary>
		/// bResult is written back.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoFullscreenMonitorIsActivated(short nPlayerIndex, short nMonitorIndex, ref bool bResult);

		/// <summary>
		/// Length goes by value.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoFullscreenMonitorNameGet(short nMonitorIndex, [In, Out] char[] chResult, int nBufferLength);

		/// <summary>
		/// Four ref ints come back.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoFullscreenMonitorPositionGet(short nMonitorIndex, ref int nLeft, ref int nTop, ref int nWidth, ref int nHeight);

		/// <summary>
		/// Target handle as an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoFullscreenMonitorPredispose(short nPlayerIndex, short nMonitorIndex, int hWndTarget);

		/// <summary>
		/// Monitor index is a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoFullscreenMonitorRemove(short nPlayerIndex, short nMonitorIndex);

		/// <summary>
		/// Two ref ints come back.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoGetAspectRatio(short nPlayerIndex, ref int nAspectX, ref int nAspectY);

		/// <summary>
		/// Returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int VideoGetAudioCodecDescr(short nPlayerIndex, [In, Out] char[] chResult, int nBufferLength);

		/// <summary>
		/// Returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int VideoGetAudioDelay(short nPlayerIndex);

		/// <summary>
		/// Delay comes back through a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoGetAudioDelayEx(short nPlayerIndex, ref int nDelay);

		/// <summary>
		/// Returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int VideoGetAudioMultiStreamCount(short nPlayerIndex);

		/// <summary>
		/// Stream index is an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int VideoGetAudioMultiStreamName(short nPlayerIndex, int nStreamIndex, [In, Out] char[] chResult, int nBufferLength);

		/// <summary>
		/// Returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int VideoGetDuration(short nPlayerIndex);

		/// <summary>
		/// Duration is a ref double.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoGetDurationEx(short nPlayerIndex, bool bKeepCountOfRateChange, ref double fDuration);

		/// <summary>
		/// Returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int VideoGetFilterClsid(short nPlayerIndex, short nFilterIndex, [In, Out] char[] chResult, int nBufferLength);

		/// <summary>
		/// Returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int VideoGetFilterName(short nPlayerIndex, short nFilterIndex, [In, Out] char[] chResult, int nBufferLength);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoGetFiltersCount(short nPlayerIndex);

		/// <summary>
		/// Frame count int and average rate float come back.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoGetFramesInfo(short nPlayerIndex, ref int nFrames, ref float fFrameAverageRate);

		/// <summary>
		/// Two ref ints come back.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoGetNativeSize(short nPlayerIndex, ref int nWidth, ref int nHeight);

		/// <summary>
		/// Returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int VideoGetPosition(short nPlayerIndex);

		/// <summary>
		/// Position is a ref double.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoGetPositionEx(short nPlayerIndex, bool bKeepCountOfRateChange, ref double fPosition);

		/// <summary>
		/// Returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int VideoGetVideoCodecDescr(short nPlayerIndex, [In, Out] char[] chResult, int nBufferLength);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoGoWideScreen(short nPlayerIndex);

		/// <summary>
		/// One BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoImageAdjustEnable(short nPlayerIndex, bool bEnable);

		/// <summary>
		/// bResult is written back.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoImageAdjustIsEnabled(short nPlayerIndex, ref bool bResult);

		/// <summary>
		/// Value comes back through a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoImageAdjustPropertyGet(short nPlayerIndex, short nProperty, ref int nValue);

		/// <summary>
		/// Four ref ints come back.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoImageAdjustPropertyRangeGet(short nPlayerIndex, short nProperty, ref int nValueMin, ref int nValueMax, ref int nValueDefault, ref int nValueStepping);

		/// <summary>
		/// Value is an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoImageAdjustPropertySet(short nPlayerIndex, short nProperty, int nValue);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoIsAudioMultiStream(short nPlayerIndex);

		/// <summary>
		/// Returns a bool.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern bool VideoIsSeekable(short nPlayerIndex);

		/// <summary>
		/// One BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoKeepAspectRatio(short nPlayerIndex, bool bKeepAspectRatio);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoLoopDisable(short nPlayerIndex);

		/// <summary>
		/// Instance is an IntPtr, the other handles ints; returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int VideoMixerCreate(IntPtr hInstance, int hWnd, int hWndParent, int nLeft, int nTop, int nWidth, int nHeight, int colorBackground);

		/// <summary>
		/// Takes the mixer int ID.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoMixerDestroy(int nMixerUniqueId);

		/// <summary>
		/// The handle comes back through a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoMixerGetHWND(int nMixerUniqueId, ref int intWnd);

		/// <summary>
		/// Returns an int item ID.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int VideoMixerGraphicItemAddBitmap(int nMixerUniqueId, int hBitmap, float fLeftPos, float fTopPos, short nAlpha, int nZOrder, bool bShow);

		/// <summary>
		/// Path as UTF-16; returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int VideoMixerGraphicItemAddPicture(int nMixerUniqueId, string strPathname, float fLeftPos, float fTopPos, short nAlpha, int nZOrder, bool bShow);

		/// <summary>
		/// Pinned byte buffer; returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int VideoMixerGraphicItemAddPictureMemory(int nMixerUniqueId, byte[] pBuffer, int nBufferLength, float fLeftPos, float fTopPos, short nAlpha, int nZOrder, bool bShow);

		/// <summary>
		/// Geometry floats and a colour int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int VideoMixerGraphicItemAddRect(int nMixerUniqueId, float fLeftPos, float fTopPos, float fWidth, float fHeight, short nAlpha, int nZOrder, bool bShow, int clrFill);

		/// <summary>
		/// The font structure goes by reference; face name as a string.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int VideoMixerGraphicItemAddText(int nMixerUniqueId, string strText, int clrFont, float fLeftPos, float fTopPos, short nAlpha, int nZOrder, bool bShow, ref ADJ_LOGFONT_DLL lf, string strFacename, short nAlignment);

		/// <summary>
		/// Alignment is a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoMixerGraphicItemAlignRect(int nMixerUniqueId, int nItemUniqueId, short nAlignment);

		/// <summary>
		/// Handle and size come back by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoMixerGraphicItemBitmapGet(int nMixerUniqueId, int nItemUniqueId, ref int handle, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight);

		/// <summary>
		/// Bitmap handle as an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoMixerGraphicItemChangeBitmap(int nMixerUniqueId, int nItemUniqueId, int hBitmap);

		/// <summary>
		/// Font by reference; outline width a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoMixerGraphicItemChangeOutlineText(int nMixerUniqueId, int nItemUniqueId, string strText, int clrFont, int clrOutline, ref ADJ_LOGFONT_DLL lf, string strFacename, short nAlignment, short nOutlineWidth);

		/// <summary>
		/// Path as UTF-16.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoMixerGraphicItemChangePicture(int nMixerUniqueId, int nItemUniqueId, string strPathname);

		/// <summary>
		/// Pinned byte buffer.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoMixerGraphicItemChangePictureMemory(int nMixerUniqueId, int nItemUniqueId, byte[] pBuffer, int nBufferLength);

		/// <summary>
		/// Geometry floats and colour int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoMixerGraphicItemChangeRect(int nMixerUniqueId, int nItemUniqueId, float fLeftPos, float fTopPos, float fWidth, float fHeight, int clrFill);

		/// <summary>
		/// Font by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoMixerGraphicItemChangeText(int nMixerUniqueId, int nItemUniqueId, string strText, int clrFont, ref ADJ_LOGFONT_DLL lf, string strFacename, short nAlignment);

		/// <summary>
		/// Four ref floats come back.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoMixerGraphicItemGetNormRect(int nMixerUniqueId, int nItemUniqueId, ref float fLeft, ref float fTop, ref float fRight, ref float fBottom);

		/// <summary>
		/// Alpha short and Z-order int come back.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoMixerGraphicItemGetSettings(int nMixerUniqueId, int nItemUniqueId, ref short nAlpha, ref int nZOrder);

		/// <summary>
		/// The visibility flag is a ref int, not a bool.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoMixerGraphicItemIsOnVisibleArea(int nMixerUniqueId, int nItemUniqueId, ref int bVisible);

		/// <summary>
		/// Two float positions.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoMixerGraphicItemMove(int nMixerUniqueId, int nItemUniqueId, float fLeftPos, float fTopPos);

		/// <summary>
		/// Direction and speed are shorts.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoMixerGraphicItemMovementSet(int nMixerUniqueId, int nItemUniqueId, short nDirection, short nSpeedInPixPerSec);

		/// <summary>
		/// Returns an int item ID.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int VideoMixerGraphicItemOutlineTextAdd(int nMixerUniqueId, string strText, int clrFont, int clrOutline, float fLeftPos, float fTopPos, short nAlpha, int nZOrder, bool bShow, ref ADJ_LOGFONT_DLL lf, string strFacename, short nAlignment, short nOutlineWidth);

		/// <summary>
		/// Mixer ID and item ID.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoMixerGraphicItemRemove(int nMixerUniqueId, int nItemUniqueId);

		/// <summary>
		/// Offsets as ints.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoMixerGraphicItemScrollByPixels(int nMixerUniqueId, int nItemUniqueId, int xOffset, int yOffset);

		/// <summary>
		/// Alpha short and Z-order int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoMixerGraphicItemSetSettings(int nMixerUniqueId, int nItemUniqueId, short nAlpha, int nZOrder);

		/// <summary>
		/// One BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoMixerGraphicItemShow(int nMixerUniqueId, int nItemUniqueId, bool bShow);

		/// <summary>
		/// Two BOOL flags.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoMixerGraphicOverlayEnable(int nMixerUniqueId, bool bEnable, bool bZoomContentsOnResize);

		/// <summary>
		/// Returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int VideoMixerGraphicOverlayGetKeyColor(int nMixerUniqueId);

		/// <summary>
		/// Returns a bool.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern bool VideoMixerGraphicOverlayIsEnabled(int nMixerUniqueId);

		/// <summary>
		/// Bitmap handle as an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoMixerGraphicOverlaySetBackBitmap(int nMixerUniqueId, int hBitmap, bool bKeepAspectRatio);

		/// <summary>
		/// Path as UTF-16.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoMixerGraphicOverlaySetBackPictureFile(int nMixerUniqueId, string strPathname, bool bKeepAspectRatio);

		/// <summary>
		/// Colour is an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoMixerGraphicOverlaySetKeyColor(int nMixerUniqueId, int colorKey);

		/// <summary>
		/// Rectangle as four ints.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoMixerMove(int nMixerUniqueId, int nLeft, int nTop, int nWidth, int nHeight);

		/// <summary>
		/// Alpha comes back through a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoMixerPlayerAlphaGet(int nMixerUniqueId, short nPlayerIndex, ref int nAlpha);

		/// <summary>
		/// Alpha is an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoMixerPlayerAlphaSet(int nMixerUniqueId, short nPlayerIndex, int nAlpha);

		/// <summary>
		/// Mixer ID and player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoMixerPlayerAttach(int nMixerUniqueId, short nPlayerIndex);

		/// <summary>
		/// Mixer ID and player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoMixerPlayerDetach(int nMixerUniqueId, short nPlayerIndex);

		/// <summary>
		/// Four ref floats come back.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoMixerPlayerNormalizedRectGet(int nMixerUniqueId, short nPlayerIndex, ref float fLeft, ref float fTop, ref float fRight, ref float fBottom);

		/// <summary>
		/// Four floats by value.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoMixerPlayerNormalizedRectSet(int nMixerUniqueId, short nPlayerIndex, float fLeft, float fTop, float fRight, float fBottom);

		/// <summary>
		/// Mixer ID and player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoMixerPlayerNormalizedRectSetIdeal(int nMixerUniqueId, short nPlayerIndex);

		/// <summary>
		/// Z-order comes back through a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoMixerPlayerZOrderGet(int nMixerUniqueId, short nPlayerIndex, ref int nZOrder);

		/// <summary>
		/// Z-order is an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoMixerPlayerZOrderSet(int nMixerUniqueId, short nPlayerIndex, int nZOrder);

		/// <summary>
		/// Takes the mixer int ID.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoMixerReset(int nMixerUniqueId);

		/// <summary>
		/// Path, format and format parameter.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoMixerScreenshotTake(int nMixerUniqueId, string strPathname, short nFormat, int nFormatParameter);

		/// <summary>
		/// Colour is an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoMixerSetBackColor(int nMixerUniqueId, int colorBackground);

		/// <summary>
		/// One BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoMixerShow(int nMixerUniqueId, bool bShow);

		/// <summary>
		/// One BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoOverlayEnable(short nPlayerIndex, bool bEnable);

		/// <summary>
		/// Returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int VideoOverlayGetKeyColor(short nPlayerIndex);

		/// <summary>
		/// Flag comes back as a 4-byte BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoOverlayIsEnabled(short nPlayerIndex, ref bool bEnable);

		/// <summary>
		/// Returns an int item ID.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int VideoOverlayItemAddBitmap(short nPlayerIndex, int hBitmap, float fLeftPos, float fTopPos, short nAlpha, int nZOrder, bool bShow);

		/// <summary>
		/// Returns an int item ID.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int VideoOverlayItemAddPicture(short nPlayerIndex, string strPathname, float fLeftPos, float fTopPos, short nAlpha, int nZOrder, bool bShow);

		/// <summary>
		/// Pinned byte buffer.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int VideoOverlayItemAddPictureMemory(short nPlayerIndex, byte[] pBuffer, int nBufferLength, float fLeftPos, float fTopPos, short nAlpha, int nZOrder, bool bShow);

		/// <summary>
		/// Geometry floats and colour int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int VideoOverlayItemAddRect(short nPlayerIndex, float fLeftPos, float fTopPos, float fWidth, float fHeight, short nAlpha, int nZOrder, bool bShow, int nColor);

		/// <summary>
		/// Alignment is a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoOverlayItemAlignRect(short nPlayerIndex, int nItemUniqueId, short nAlignment);

		/// <summary>
		/// Handle and size come back by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoOverlayItemBitmapGet(short nPlayerIndex, int nItemUniqueId, ref int nResult, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight);

		/// <summary>
		/// Bitmap handle as an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoOverlayItemChangeBitmap(short nPlayerIndex, int nItemUniqueId, int hBitmap);

		/// <summary>
		/// Font by reference; outline width short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoOverlayItemChangeOutlineText(short nPlayerIndex, int nItemUniqueId, string strText, int nColor, int nColorOutline, ref ADJ_LOGFONT_DLL pDesc, string strFacename, short nAlignment, short nOutlineWidth);

		/// <summary>
		/// Path as UTF-16.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoOverlayItemChangePicture(short nPlayerIndex, int nItemUniqueId, string strPathname);

		/// <summary>
		/// Pinned byte buffer.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoOverlayItemChangePictureMemory(short nPlayerIndex, int nItemUniqueId, byte[] pBuffer, int nBufferLength);

		/// <summary>
		/// Geometry floats and colour int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoOverlayItemChangeRect(short nPlayerIndex, int nItemUniqueId, float fLeftPos, float fTopPos, float fWidth, float fHeight, int nColor);

		/// <summary>
		/// Font by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoOverlayItemChangeText(short nPlayerIndex, int nItemUniqueId, string strText, int nColor, ref ADJ_LOGFONT_DLL pDesc, string strFacename, short nAlignment);

		/// <summary>
		/// Four ref floats come back.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoOverlayItemGetNormRect(short nPlayerIndex, int nItemUniqueId, ref float fLeftPos, ref float fTopPos, ref float fRightPos, ref float fBottomPos);

		/// <summary>
		/// Alpha and Z-order come back.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoOverlayItemGetSettings(short nPlayerIndex, int nItemUniqueId, ref short nAlpha, ref int nZOrder);

		/// <summary>
		/// Flag is a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoOverlayItemIsOnVisibleArea(short nPlayerIndex, int nItemUniqueId, ref int bIsOnVisibleArea);

		/// <summary>
		/// Two float positions.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoOverlayItemMove(short nPlayerIndex, int nItemUniqueId, float fLeftPos, float fTopPos);

		/// <summary>
		/// Direction and speed shorts.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoOverlayItemMovementSet(short nPlayerIndex, int nItemUniqueId, short nDirection, short nSpeedInPixPerSec);

		/// <summary>
		/// Returns an int item ID.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int VideoOverlayItemOutlineTextAdd(short nPlayerIndex, string strText, int nColor, int nColorOutline, float fLeftPos, float fTopPos, short nAlpha, int nZOrder, bool bShow, ref ADJ_LOGFONT_DLL pDesc, string strFacename, short nAlignment, short nOutlineWidth);

		/// <summary>
		/// Player index and item ID.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoOverlayItemRemove(short nPlayerIndex, int nItemUniqueId);

		/// <summary>
		/// Offsets as ints.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoOverlayItemScrollByPixels(short nPlayerIndex, int nItemUniqueId, int xOffset, int yOffset);

		/// <summary>
		/// Alpha and Z-order.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoOverlayItemSetSettings(short nPlayerIndex, int nItemUniqueId, short nAlpha, int nZOrder);

		/// <summary>
		/// One BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoOverlayItemShow(short nPlayerIndex, int nItemUniqueId, bool bShow);

		/// <summary>
		/// Returns an int item ID.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int VideoOverlayItemTextAdd(short nPlayerIndex, string strText, int nColor, float fLeftPos, float fTopPos, short nAlpha, int nZOrder, bool bShow, ref ADJ_LOGFONT_DLL pDesc, string strFacename, short nAlignment);

		/// <summary>
		/// Colour is an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoOverlaySetKeyColor(short nPlayerIndex, int colorKey);

		/// <summary>
		/// One BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoRenderVideoOnActiveMovieWin(short nPlayerIndex, bool bSend);

		/// <summary>
		/// Path, format and format parameter.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoScreenshotTake(short nPlayerIndex, int nUniqueID, string strPathname, short nFormat, int nFormatParameter);

		/// <summary>
		/// Frame is an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoSeekToFrame(short nPlayerIndex, int nFrame);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoSeekToNextFrame(short nPlayerIndex);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoSeekToPreviousFrame(short nPlayerIndex);

		/// <summary>
		/// Stream index is an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoSelectAudioMultiStream(short nPlayerIndex, int nStreamIndex);

		/// <summary>
		/// Delay is an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoSetAudioDelay(short nPlayerIndex, int nDelay);

		/// <summary>
		/// One BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoTempoEnable(short nPlayerIndex, bool bValue);

		/// <summary>
		/// bResult is written back.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoTransformIsAvailable(short nPlayerIndex, ref bool bResult);

		/// <summary>
		/// Target handle as an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoWindowChangeHost(short nPlayerIndex, int nUniqueID, int hWndTarget);

		/// <summary>
		/// Target handle and rectangle as ints.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoWindowCreate(short nPlayerIndex, int hWndTarget, int nLeft, int nTop, int nWidth, int nHeight);

		/// <summary>
		/// Adds an int window ID.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoWindowCreateEx(short nPlayerIndex, int nUniqueID, int hWndTarget, int nLeft, int nTop, int nWidth, int nHeight);

		/// <summary>
		/// Handle comes back through a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoWindowGetHWND(short nPlayerIndex, int nUniqueID, ref int nResult);

		/// <summary>
		/// Rectangle as four ints.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoWindowMove(short nPlayerIndex, int nLeft, int nTop, int nWidth, int nHeight);

		/// <summary>
		/// Adds an int window ID.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoWindowMoveEx(short nPlayerIndex, int nUniqueID, int nLeft, int nTop, int nWidth, int nHeight);

		/// <summary>
		/// One BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoWindowShow(short nPlayerIndex, bool bShow);

		/// <summary>
		/// Window ID and a BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VideoWindowShowEx(short nPlayerIndex, int nUniqueID, bool bShow);

		/// <summary>
		/// Count comes back through a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VistaPartsChannelsCountGet(short nDataFlow, int nDeviceIndex, int nPartIndex, ref int nCount);

		/// <summary>
		/// Count comes back through a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VistaPartsCountGet(short nDataFlow, int nDeviceIndex, ref int nCount);

		/// <summary>
		/// Two 4-byte BOOLs come back.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VistaPartsMuteGet(short nDataFlow, int nDeviceIndex, int nPartIndex, ref bool bHasbMute, ref bool bMute);

		/// <summary>
		/// One BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VistaPartsMuteSet(short nDataFlow, int nDeviceIndex, int nPartIndex, bool bMute);

		/// <summary>
		/// Length is a uint.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VistaPartsNameGetDotNet(short nDataFlow, int nDeviceIndex, int nPartIndex, [In, Out] char[] pBuffer, uint lenBuffer);

		/// <summary>
		/// Volume comes back through a ref float.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VistaPartsVolumeGet(short nDataFlow, int nDeviceIndex, int nPartIndex, short nScaleUnit, int nChannel, ref float fVolume);

		/// <summary>
		/// Three ref floats come back.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VistaPartsVolumeRangeGet(short nDataFlow, int nDeviceIndex, int nPartIndex, ref float pMinDB, ref float pMaxDB, ref float pStepDB);

		/// <summary>
		/// Volume is a float.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VistaPartsVolumeSet(short nDataFlow, int nDeviceIndex, int nPartIndex, short nScaleUnit, int nChannel, float fVolume);

		/// <summary>
		/// Point named by string; curve designer ID as int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VolumeAutomationAddPointEx(short nPlayerIndex, string strVolumePointName, short nPosUnit, float fPosition, float fVolumeLevel, short nScaleType, short nCurveType, int nDesignerUniqueId);

		/// <summary>
		/// Index comes back through a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VolumeAutomationGetNextPoint(short nPlayerIndex, ref int nIndexVolumePoint);

		/// <summary>
		/// Two ref floats and a ref short come back.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VolumeAutomationGetPointParamsEx(short nPlayer, string strVolumePointName, short nPosUnit, ref float fOrPos, ref float fOrVal, short nScaleType, ref short bCurveSpline);

		/// <summary>
		/// Returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int VolumeAutomationGetPoints(short nPlayerIndex);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VolumeAutomationIsSliding(short nPlayerIndex);

		/// <summary>
		/// Path as UTF-16.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VolumeAutomationLoad(short nPlayerIndex, string strPathname);

		/// <summary>
		/// Pinned byte buffer and size.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VolumeAutomationLoadFromBuffer(short nPlayerIndex, byte[] pb, int nSize);

		/// <summary>
		/// Point name and a BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VolumeAutomationPointEnable(short nPlayerIndex, string strVolumePointName, bool bEnable);

		/// <summary>
		/// Point named by string.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VolumeAutomationPointIsEnabled(short nPlayerIndex, string strVolumePointName);

		/// <summary>
		/// Point named by string.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VolumeAutomationRemovePointEx(short nPlayerIndex, string strVolumePointName);

		/// <summary>
		/// Takes only the player index.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VolumeAutomationReset(short nPlayerIndex);

		/// <summary>
		/// Path as UTF-16.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VolumeAutomationSave(short nPlayerIndex, string strPathname);

		/// <summary>
		/// The engine writes into the pinned byte array.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VolumeAutomationSaveToBuffer(short nPlayerIndex, byte[] pb, int nSize);

		/// <summary>
		/// Size comes back through a ref int for sizing the save buffer.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VolumeAutomationSaveToBufferGetLength(short nPlayerIndex, ref int nSize);

		/// <summary>
		/// Same arguments as the add call.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VolumeAutomationSetPointParamsEx(short nPlayerIndex, string strVolumePointName, short nPosUnit, float fPosition, float fVolumeLevel, short nScaleType, short nCurveType, int nDesignerUniqueId);

		/// <summary>
		/// Handles, geometry and colour as ints; returns an int ID.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int VolumeCurveDesignerCreateDotNet(int hWndParent, int hWnd, int nLeft, int nTop, int nWidth, int nHeight, int nColor);

		/// <summary>
		/// Takes the designer int ID.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VolumeCurveDesignerDestroy(int nDesignerUniqueId);

		/// <summary>
		/// Curve type is a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VolumeCurveDesignerDisplayCurveType(int nDesignerUniqueId, short nCurveType);

		/// <summary>
		/// Curve type and a modified flag come back.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VolumeCurveDesignerDisplayCurveTypeGet(int dwUniqueId, ref short nCurveType, ref bool bPointsModified);

		/// <summary>
		/// Four ref shorts come back.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VolumeCurveDesignerGetBezierPoints(int nDesignerUniqueId, ref short nLeftX, ref short nLeftY, ref short nRightX, ref short nRightY);

		/// <summary>
		/// Settings are filled by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VolumeCurveDesignerGetSettings(int nDesignerUniqueId, ref CURVE_DESIGNER_SETTINGS_DLL cDll);

		/// <summary>
		/// Rectangle as four ints.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VolumeCurveDesignerMove(int nDesignerUniqueId, int nLeft, int nTop, int nWidth, int nHeight);

		/// <summary>
		/// Takes the designer ID.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VolumeCurveDesignerRefresh(int nDesignerUniqueId);

		/// <summary>
		/// Takes the designer ID.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VolumeCurveDesignerResetBezierPoints(int dwUniqueId);

		/// <summary>
		/// Path and mode.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VolumeCurveDesignerSetBackPictureFromFile(int nDesignerUniqueId, string strPathname, short nMode);

		/// <summary>
		/// Bitmap handle as an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VolumeCurveDesignerSetBackPictureFromHandle(int nDesignerUniqueId, int hBitmap, short nMode);

		/// <summary>
		/// Four shorts by value.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VolumeCurveDesignerSetBezierPoints(int nDesignerUniqueId, short nLeftX, short nLeftY, short nRightX, short nRightY);

		/// <summary>
		/// Settings go by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VolumeCurveDesignerSetSettings(int nDesignerUniqueId, ref CURVE_DESIGNER_SETTINGS_DLL cDll);

		/// <summary>
		/// One BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VolumeCurveDesignerShow(int nDesignerUniqueId, bool bShow);

		/// <summary>
		/// Length is a uint.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VolumePointsGetNameByPos(short nPlayer, int nValue, [In, Out] char[] szBuffer, uint nBufferLength);

		/// <summary>
		/// Same shape as VolumePointsGetNameByPos.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VolumePointsGetNameByPosNoSubPoints(short nPlayerIndex, int nIndex, [In, Out] char[] szBuffer, uint nBufferLength);

		/// <summary>
		/// Returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int VstIdGetAt(short nVstItem);

		/// <summary>
		/// One BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short VuMeterKeepCountOfVolume(short nPlayerIndex, bool bKeepCountOfVolume);

		/// <summary>
		/// The pinned byte array is filled; length round-trips.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short WAVBextChunkGetBinaryField(short nField, byte[] pBuffer, ref int nBufferLength);

		/// <summary>
		/// Raw-pointer form.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int WAVBextChunkGetTextField(short nFieldId, IntPtr pBuffer, ref int nBufferLength);

		/// <summary>
		/// Managed-array form.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int WAVBextChunkGetTextField(short nFieldId, [In, Out] char[] pBuffer, ref int nBufferLength);

		/// <summary>
		/// Raw-pointer form.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int WAVCartChunkGetTextField(short nFieldId, IntPtr pBuffer, ref int nBufferLength);

		/// <summary>
		/// Managed-array form.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int WAVCartChunkGetTextField(short nFieldId, [In, Out] char[] pBuffer, ref int nBufferLength);

		/// <summary>
		/// Position in samples comes back through a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int WAVCartChunkGetTimerField(short nField, ref int nPositionInSamples, [In, Out] char[] pBuffer, ref int nBufferLength);

		/// <summary>
		/// Raw-pointer form; only the buffer and length.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int WAVDisplayChunkGetText(IntPtr pBuffer, ref int nBufferLength);

		/// <summary>
		/// Managed-array form.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int WAVDisplayChunkGetText([In, Out] char[] pBuffer, ref int nBufferLength);

		/// <summary>
		/// Raw-pointer form; field named by string.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int WAVListInfoChunkGetTextField(string strFrameId, IntPtr pBuffer, ref int nBufferLength);

		/// <summary>
		/// Managed-array form.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int WAVListInfoChunkGetTextField(string strFrameId, [In, Out] char[] pBuffer, ref int nBufferLength);

		/// <summary>
		/// Raw-pointer form; field named by string.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int WMAGetTextField(string strFrameId, IntPtr pBuffer, ref int nBufferLength);

		/// <summary>
		/// Managed-array form.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int WMAGetTextField(string strFrameId, [In, Out] char[] pBuffer, ref int nBufferLength);

		/// <summary>
		/// Three ref ints come back.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short WMAPictureFrameBitmapGet(short nIndex, ref int nValue, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight);

		/// <summary>
		/// Takes no arguments.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short WMAPictureFrameCount();

		/// <summary>
		/// Path, format and format parameter.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short WMAPictureFrameFileGet(short nIndex, string strPathname, short nFormat, int nFormatParameter);

		/// <summary>
		/// Length round-trips by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int WMAPictureFrameInfoGet(short nIndex, short nInfo, [In, Out] char[] pBuffer, ref int nBufferLength);

		/// <summary>
		/// The engine writes into the pinned byte array.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short WMAPictureFrameMemoryFileGet(short nIndex, byte[] pBuffer, int nBufferLength);

		/// <summary>
		/// Size is written into a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short WMAPictureFrameSizeGet(short nIndex, ref int nSize);

		/// <summary>
		/// Value is written into a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short WMAPictureFrameTypeGet(short nIndex, ref int nValue);

		/// <summary>
		/// Device index and type.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short WasapiAttachInputOnPlayer(short nPlayerIndex, short nDeviceIndex, short nDeviceType);

		/// <summary>
		/// Index comes back through a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short WasapiDeviceCoreAudioIndexGet(short nDeviceIndex, short nDeviceType, ref int nIndexCoreAudio);

		/// <summary>
		/// Frequency int, channels short, last value short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short WasapiDeviceIsFormatSupported(short nDeviceIndex, short nDeviceType, int nFrequency, short nChannels, short nValue);

		/// <summary>
		/// Device index and type.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short WasapiDeviceIsStarted(short nDeviceIndex, short nDeviceType);

		/// <summary>
		/// Latency comes back through a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short WasapiDeviceLatencyGet(short nDeviceIndex, short nDeviceType, ref int nLatencyMs);

		/// <summary>
		/// Mute level comes back through a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short WasapiDeviceMuteGet(short nDeviceIndex, short nDeviceType, ref int nMuteLev);

		/// <summary>
		/// Mute value is a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short WasapiDeviceMuteSet(short nDeviceIndex, short nDeviceType, short nMuteVal);

		/// <summary>
		/// Three values come back by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short WasapiDeviceSharedFormatGet(short nDeviceIndex, short nDeviceType, ref int nFrequency, ref short nChannels, ref int nFormatID);

		/// <summary>
		/// Rate and buffer timings as ints.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short WasapiDeviceStart(short nDeviceIndex, short nDeviceType, int nSampleRate, short nWasapiChannelMode, bool bValue, int nBufferLengthMs, int nBufferUpdateTimeMs);

		/// <summary>
		/// bReset is a 4-byte BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short WasapiDeviceStop(short nDeviceIndex, short nDeviceType, bool bReset);

		/// <summary>
		/// Volume comes back through a ref float.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short WasapiDeviceVolumeGet(short nDeviceIndex, short nDeviceType, short nScaleType, ref float fVolumeLevel);

		/// <summary>
		/// Volume is a float.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short WasapiDeviceVolumeSet(short nDeviceIndex, short nDeviceType, short nScaleType, float fVolumeLevel);

		/// <summary>
		/// Returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int WasapiGetDeviceChannelsCount(short nDeviceIndex, short nDeviceType);

		/// <summary>
		/// Returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int WasapiGetDeviceDescDotNet(short nDeviceIndex, short nDeviceType, [In, Out] char[] ptrStringDesc, int nBufferLength);

		/// <summary>
		/// Returns an int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int WasapiGetDevicesCount(short nDeviceType);

		/// <summary>
		/// Device type comes back through a ref short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short WasapiInputAttachedOnPlayerIndexGet(short nPlayerIndex, ref short nLocalDeviceType);

		/// <summary>
		/// bIsAttached is written back.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short WasapiIsInputAttachedOnPlayer(short nPlayerIndex, ref bool bIsAttached);

		/// <summary>
		/// Two ref ints come back.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int WaveformAnalyzerGetDisplayRange(short nPlayerIndex, ref int nBeginPosInMs, ref int nEndPosInMs);

		/// <summary>
		/// Two ref ints come back.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int WaveformAnalyzerGetDisplayWidth(short nPlayerIndex, ref int nWidthInMs, ref int nWidthInPixels);

		/// <summary>
		/// A 4-byte BOOL and two ints come back.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int WaveformAnalyzerGetSelection(short nPlayerIndex, ref bool bSelectionAvailable, ref int nBeginPosInMs, ref int nEndPosInMs);

		/// <summary>
		/// Unique ID here is a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short WaveformAnalyzerVerticalLineAdd(short nPlayerIndex, short nUniqueId, int nPosition, int nColor, short nMode, short nWidth);

		/// <summary>
		/// Unique ID is a short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short WaveformAnalyzerVerticalLineRemove(short nPlayerIndex, short nUniqueId);

		/// <summary>
		/// Descriptor copied both ways; the window handle comes back as a ref IntPtr.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int WaveformScrollerMouseActionGet(int nUniqueID, [In, Out] MOUSE_ACTION_DESC_2 pDesc, ref IntPtr hWnd);

		/// <summary>
		/// Three values come back by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short WaveformScrollerMouseWheelSensitivityGet(IntPtr hWndScroller, ref int nMsPerWheelMove, ref int nPixelsPerWheelMove, ref float fSampleRateMultiplier);

		/// <summary>
		/// Same three values by value.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short WaveformScrollerMouseWheelSensitivitySet(IntPtr hWndScroller, int nMsPerWheelMove, int nPixelsPerWheelMove, float fSampleRateMultiplier);

		/// <summary>
		/// nBufferLength round-trips by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short YoutubeChannelItemsListSearchItemInfoGet(short nIndexItem, short nInfo, [In, Out] char[] szBuffer, ref int nBufferLength);

		/// <summary>
		/// nBufferLength round-trips by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short YoutubeChannelItemsListSearchItemThumbnailGet(short nIndexItem, [In, Out] char[] szBuffer, ref int nBufferLength);

		/// <summary>
		/// Count comes back through a ref short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short YoutubeChannelItemsListSearchItemsCountGet(ref short nValue);

		/// <summary>
		/// Window handle as IntPtr; channel ID as a string.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short YoutubeChannelItemsListSearchSync(IntPtr hWnd, string strChannelID, short nMaxItems);

		/// <summary>
		/// nBufferLength round-trips by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short YoutubeChannelsListSearchItemInfoGet(short nIndexItem, short nInfo, [In, Out] char[] szBuffer, ref int nBufferLength);

		/// <summary>
		/// nBufferLength round-trips by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short YoutubeChannelsListSearchItemThumbnailGet(short nIndexItem, [In, Out] char[] szBuffer, ref int nBufferLength);

		/// <summary>
		/// Count comes back through a ref short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short YoutubeChannelsListSearchItemsCountGet(ref short nValue);

		/// <summary>
		/// Search text as UTF-16.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short YoutubeChannelsListSearchSync(IntPtr hWnd, string strSearchString, short nMaxPages);

		/// <summary>
		/// Search text as UTF-16.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short YoutubeSearchSync(IntPtr hWnd, string strSearchString, short nMaxPages);

		/// <summary>
		/// nBufferLength round-trips by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short YoutubeSearchThumbnailGet(short nIndexItem, [In, Out] char[] szBuffer, ref int nBufferLength);

		/// <summary>
		/// Count comes back through a ref short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short YoutubeVideoListSearchCountGet(ref short nValue);

		/// <summary>
		/// nBufferLength round-trips by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short YoutubeVideoListSearchItemInfoGet(short nIndexItem, short nInfo, [In, Out] char[] szBuffer, ref int nBufferLength);

		/// <summary>
		/// Takes the download int ID.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short YoutubeVideoSearchByIDDownloadStreamStop(int nDownloadUniqueId);

		/// <summary>
		/// Path and file name as strings; the ID comes back by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short YoutubeVideoSearchByIDDownloadStreamToFile(IntPtr hWnd, short nType, short nIndex, string strDestinationPath, string strDestinationFilename, ref int nDownloadUniqueId);

		/// <summary>
		/// Pinned byte buffer; the ID comes back by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short YoutubeVideoSearchByIDDownloadStreamToMemory(IntPtr hWnd, short nType, short nIndex, byte[] pBuffer, int nBufferLength, ref int nDownloadUniqueId);

		/// <summary>
		/// Media type and stream selectors; the ID comes back by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short YoutubeVideoSearchByIDDownloadStreamToPlayer(IntPtr hWnd, short nPlayerIndex, short nMediaType, short nType, short nIndex, ref int nDownloadUniqueId);

		/// <summary>
		/// nBufferLength round-trips by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short YoutubeVideoSearchByIDInfoGet(short nInfo, [In, Out] char[] szBuffer, ref int nBufferLength);

		/// <summary>
		/// bLoadAsAudio is a 4-byte BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short YoutubeVideoSearchByIDLoadInternetStream(IntPtr hWnd, bool bLoadAsAudio, short nType, short nIndex, short nPlayerIndex);

		/// <summary>
		/// Count comes back through a ref short.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short YoutubeVideoSearchByIDStreamCountGet(short nType, ref short nValue);

		/// <summary>
		/// nBufferLength round-trips by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short YoutubeVideoSearchByIDStreamInfoGet(short nType, short nIndex, short nInfo, [In, Out] char[] szBuffer, ref int nBufferLength);

		/// <summary>
		/// Video ID as UTF-16.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short YoutubeVideoSearchByIDSync(IntPtr hWnd, string strVideoId);

		/// <summary>
		/// nBufferLength round-trips by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short YoutubeVideoSearchByIDThumbnailGet(short nThumbSize, [In, Out] char[] szBuffer, ref int nBufferLength);

		/// <summary>
		/// One BOOL; returns nothing.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern void YoutubeWorksSync(bool bSync);

		/// <summary>
		/// Keyed by first player ID.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short ZipCloseFile(short nFirstPlayerID);

		/// <summary>
		/// Path and password as strings; replace flag a BOOL.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short ZipCreateFileW(short nFirstPlayerID, string strZipFilePathname, short nEncryptionType, string strPassword, bool bReplaceExisting);

		/// <summary>
		/// Count comes back through a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short ZipEntriesNumGet(short nFirstPlayerID, ref int nCount);

		/// <summary>
		/// Pinned byte buffer and entry name.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short ZipEntryAddFromMemory(short nFirstPlayerID, string strEntryName, byte[] pBuffer, int nBufferLength);

		/// <summary>
		/// Source path and two BOOL flags.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short ZipEntryAddW(short nFirstPlayerID, string strSourcePath, bool bRecurseDirs, bool bAddExtraPath);

		/// <summary>
		/// The engine writes into the pinned byte array.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short ZipEntryExtractToMemoryW(short nFirstPlayerID, string strEntryName, string strPassword, byte[] pBuffer, int nBufferLength);

		/// <summary>
		/// Entry, password and destination as strings.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short ZipEntryExtractW(short nFirstPlayerID, string strEntryName, string strPassword, string strDestPath, bool bAddRelativePathToDest);

		/// <summary>
		/// Directory flag and length come back by reference.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern int ZipEntryGetName(short nFirstPlayerID, int nEntryIndex, ref bool bIsDirectory, [In, Out] char[] szBuffer, ref int nBufferLength);

		/// <summary>
		/// Size comes back through a ref int.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short ZipEntryGetUncompressedSizeW(short nFirstPlayerID, string strEntryName, ref int nSize);

		/// <summary>
		/// Entry named by string.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short ZipEntryRemoveW(short nFirstPlayerID, string strEntryName);

		/// <summary>
		/// Two 4-byte BOOLs come back.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short ZipIsProtected(short nFirstPlayerID, ref bool bHasPassword, ref bool bHasEncryption);

		/// <summary>
		/// Path and password as strings.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short ZipOpenFileW(short nFirstPlayerID, string strZipFilePathname, string strPassword);

		/// <summary>
		/// Keyed by first player ID.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern short ZipSaveFile(short nFirstPlayerID);
	}
}
