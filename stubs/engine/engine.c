/*
 * Stand-in for the native audio engine that AudioDjStudio drives through JalteBex.DJ, and for
 * the two Windows functions that the control imports (IsWindow, GetShortPathName).
 * The engine itself can't be had here. This stand-in answers as an engine with no audio
 * device would: success (0), outputs and buffers left as given, 0 for numbers and handles.
 * Only the core playback path keeps per-player state: the loaded file's name, the status and
 * tempo, rate and pitch, so that what is set is what is read back. It plays no sound, posts
 * no window message and calls no callback.
 * Built with gcc into libAudioDjEngine.so (see engine.targets).
 */
#include <stdlib.h>
#include <string.h>
#include <stdint.h>

#define E(name) int name() { return 0; }
#define F(name) float name() { return 0; }

#define MAX_PLAYERS 256
#define ERR_INVALID_PLAYER -1
#define PATH_CHARS 1024

/* enumPlayerStatus: SOUND_NONE, SOUND_PLAYING, SOUND_PAUSED, SOUND_STOPPED */
enum { SOUND_NONE, SOUND_PLAYING, SOUND_PAUSED, SOUND_STOPPED };

typedef struct
{
	uint16_t szPathname[PATH_CHARS];
	int nStatus;
	float fTempo;
	float fRate;
	float fPitch;
} PLAYER;

static PLAYER m_players[MAX_PLAYERS];

static PLAYER *Player(short nPlayer)
{
	return (nPlayer >= 0 && nPlayer < MAX_PLAYERS) ? &m_players[nPlayer] : NULL;
}

/* Text crosses as UTF-16, the control's CharSet.Unicode. */
static int Load(short nPlayer, const uint16_t *strPathname)
{
	PLAYER *p = Player(nPlayer);
	int i = 0;
	if (!p)
		return ERR_INVALID_PLAYER;
	for (; strPathname && strPathname[i] && i < PATH_CHARS - 1; i++)
		p->szPathname[i] = strPathname[i];
	p->szPathname[i] = 0;
	p->nStatus = SOUND_STOPPED;
	return 0;
}

#define LOAD(name) int name(short nPlayer, const uint16_t *strPathname) { return Load(nPlayer, strPathname); }
LOAD(LoadSound) LOAD(LoadSoundForMixing) LOAD(LoadSoundFast) LOAD(LoadSoundFastForMixing)
LOAD(LoadSoundInMono) LOAD(LoadSoundInMonoForMixing) LOAD(LoadSoundInMonoFast)
LOAD(LoadSoundInMonoFastForMixing)

/* Moves the player from one of the two given states to the new one. */
static int Change(short nPlayer, int nFrom1, int nFrom2, int nTo)
{
	PLAYER *p = Player(nPlayer);
	if (!p)
		return ERR_INVALID_PLAYER;
	if (p->nStatus == nFrom1 || p->nStatus == nFrom2)
		p->nStatus = nTo;
	return 0;
}

int PlaySound(short nPlayer, int bLoop) { return Change(nPlayer, SOUND_STOPPED, SOUND_PAUSED, SOUND_PLAYING); }
int PauseSound(short nPlayer) { return Change(nPlayer, SOUND_PLAYING, SOUND_PLAYING, SOUND_PAUSED); }
int ResumeSound(short nPlayer) { return Change(nPlayer, SOUND_PAUSED, SOUND_PAUSED, SOUND_PLAYING); }
int StopSound(short nPlayer) { return Change(nPlayer, SOUND_PLAYING, SOUND_PAUSED, SOUND_STOPPED); }

int CloseSound(short nPlayer)
{
	PLAYER *p = Player(nPlayer);
	if (!p)
		return ERR_INVALID_PLAYER;
	memset(p, 0, sizeof(PLAYER));
	return 0;
}

int GetStatus(short nPlayer)
{
	PLAYER *p = Player(nPlayer);
	return p ? p->nStatus : ERR_INVALID_PLAYER;
}

int GetLoadedSoundFileDotNet(short nPlayer, uint16_t *szBuffer, int nBufferLength)
{
	PLAYER *p = Player(nPlayer);
	int i = 0;
	if (!p)
		return ERR_INVALID_PLAYER;
	for (; p->szPathname[i] && i < nBufferLength - 1; i++)
		szBuffer[i] = p->szPathname[i];
	if (nBufferLength > 0)
		szBuffer[i] = 0;
	return 0;
}

/* Tempo and rate are read back with 100 added, pitch with 50 added: the scales the control's
   getters undo. */
int SetTempoPerc(short nPlayer, float fTempo) { PLAYER *p = Player(nPlayer); if (!p) return ERR_INVALID_PLAYER; p->fTempo = fTempo; return 0; }
float GetTempoPerc(short nPlayer) { PLAYER *p = Player(nPlayer); return p ? p->fTempo + 100 : ERR_INVALID_PLAYER; }
int SetRatePerc(short nPlayer, float fRate) { PLAYER *p = Player(nPlayer); if (!p) return ERR_INVALID_PLAYER; p->fRate = fRate; return 0; }
float GetRatePerc(short nPlayer) { PLAYER *p = Player(nPlayer); return p ? p->fRate + 100 : ERR_INVALID_PLAYER; }
int SetPitchFloat(short nPlayer, float fPitch) { PLAYER *p = Player(nPlayer); if (!p) return ERR_INVALID_PLAYER; p->fPitch = fPitch; return 0; }
float GetPitchFloat(short nPlayer) { PLAYER *p = Player(nPlayer); return p ? p->fPitch + 50 : ERR_INVALID_PLAYER; }
int SetPitch(short nPlayer, short nPitch) { return SetPitchFloat(nPlayer, nPitch); }
int GetPitch(short nPlayer) { PLAYER *p = Player(nPlayer); return p ? (short)p->fPitch + 50 : ERR_INVALID_PLAYER; }

/* The marshaller frees the returned text, so it is newly allocated each time. */
uint16_t *GetVersion(void)
{
	static const char szVersion[] = "0, 1, 0, 0";
	uint16_t *pResult = malloc(sizeof(szVersion) * sizeof(uint16_t));
	size_t i;
	for (i = 0; i < sizeof(szVersion); i++)
		pResult[i] = (uint16_t)szVersion[i];
	return pResult;
}

/* user32: answers non-zero for a non-zero handle. */
int IsWindow(void *hWnd) { return hWnd != NULL; }

/* kernel32: these file systems have no short names, so the path comes back unchanged. */
int GetShortPathName(const char *strPath, char *strShortPath, int nShortPathLength)
{
	int nLength = (int)strlen(strPath);
	if (nLength >= nShortPathLength)
		return nLength + 1;
	memcpy(strShortPath, strPath, nLength + 1);
	return nLength;
}

/* Entry points that keep nothing: numbers and handles are 0, outputs are left as given. */
E(APEGetTextField) E(APEGetUserField) E(AddFader) E(AddPlayerEx) E(AddTrigger)
E(AmazonStoreCdCoverGet) E(AmazonStoreCdInfoCreate) E(AmazonStoreCdInfoGet)
E(AmazonStoreCdNavigateToUrl) E(AmazonStoreCdTrackTitleGet) E(AnalizeId3v1Tag)
E(AnalyseFileSoundSilenceSync) E(AnalyseSoundBPM) E(AnalyseSoundFilePeakForNormalizationSyncW)
E(AnalyseSoundPeakForNormalization) E(AnalyseSoundPeakForNormalizationSync) E(AnalyseSoundSilence)
E(AnalyseSoundSilenceSync) E(AnalyseSoundWaveform) E(AnalyzeFile) E(AsioAttachInputOnPlayer)
E(AsioChangePlayerOutputChannel) E(AsioDeviceGetIndexFromOutput) E(AsioDeviceIsStarted)
E(AsioDeviceListenInputPause) E(AsioDeviceListenInputPlayerGet) E(AsioDeviceListenInputResume)
E(AsioDeviceListenInputStart) E(AsioDeviceRateCurrGet) E(AsioDeviceRateGet)
E(AsioDeviceRatesCountGet) E(AsioDeviceStart) E(AsioDeviceStop) E(AsioGetDeviceChannelDescDotNet)
E(AsioGetDeviceChannelsCount) E(AsioGetDeviceDescDotNet) E(AsioGetDeviceDriverNameDotNet)
E(AsioGetDeviceLatency) E(AsioGetDeviceOutputIndex) E(AsioGetDevicesCount)
E(AsioGetPlayerOutputChannel) E(AsioMonoToStereoSet) E(AsioSetDeviceChannelVolume)
E(AsioSetDeviceMasterVolume) E(AsioShowControlPanel) E(AudioExtensionAdd) E(BPMGetDetectionType)
E(BPMSetDetectionType) E(BassBoostApply) E(BassBoostIsApplied) E(BassBoostReset)
E(BassPluginStreamCreateFunc) E(BassStreamAttachToPlayer) E(BeatsDetectionGetParams)
E(BeatsDetectionOfflineGetBeatPosition) E(BeatsDetectionOfflineGetBeatsCount)
E(BeatsDetectionOfflineRequest) E(BeatsDetectionOfflineSetRange) E(BeatsDetectionRealTimeEnable)
E(BeatsDetectionSetParams) E(CDDBGetCdAlbumInfoUtf8DotNet) E(CDDBGetCdTrackTitleUtf8DotNet)
E(CDDBGetServerNameDotNet) E(CDDBRequestAlbumInfo) E(CDDBRequestServersList) E(CDDBSetProxyDetails)
E(CallbackCurveDesignerPointsChangeSet) E(CallbackDeviceChangeSet)
E(CallbackDisplayConfigChangedSet) E(CallbackForCastingEventsSet) E(CallbackForCdDrivesEventsSet)
E(CallbackForCoreAudioEventsSet) E(CallbackForDownloaderEventsParamSet)
E(CallbackForDownloaderEventsSet) E(CallbackForMidiKeyboardEventsSet)
E(CallbackForMidiMarkerEventsSet) E(CallbackForMidiStreamEventsSet) E(CallbackForPlayersEventsSet)
E(CallbackForSoundRecognizerEventsSet) E(CallbackForYoutubeEventsSet)
E(CallbackForZipOperationPercSet) E(CallbackManagerCreate) E(CallbackManagerDestroy)
E(CallbackTracksBoardControlSet) E(CallbackTracksBoardDropFileSet)
E(CallbackTracksBoardItemClickedSet) E(CallbackTracksBoardItemDblClickedSet)
E(CallbackTracksBoardItemMovedSet) E(CallbackTracksBoardItemSelectedSet)
E(CallbackTracksBoardItemVolumeChangedSet) E(CallbackTracksBoardLineMovedSet)
E(CallbackTracksBoardLineReachedSet) E(CallbackTracksBoardMouseNotifSet)
E(CallbackTracksBoardPaintDoneSet) E(CallbackTracksBoardPlayHeadPositionSet)
E(CallbackTracksBoardRangeSet) E(CallbackTracksBoardWidthSet)
E(CallbackWaveformScrollerManualScrollSet) E(CallbackWaveformScrollerMouseNotifSet)
E(CancelAnalyseSoundWaveform) E(CastingCreateFromLoopback) E(CastingCreateFromPlayer)
E(CastingCreateFromStreamMixer) E(CastingGetXmlStatistics) E(CastingGetXmlStatisticsLength)
E(CastingIsActive) E(CastingSetTitle) E(CastingShoutcast2SendMeta)
E(CastingShoutcast2SendMetaString) E(CastingStart) E(CastingStop) E(CastingWmaConnectedIPGetCount)
E(CastingWmaConnectedIPGetDesc) E(CastingWmaGetInfo) E(CastingWmaLastIP)
E(CastingWmaNetOpenForPlayer) E(CastingWmaNetOpenForStreamMixer) E(CastingWmaNetOpenFromLoopback)
E(CastingWmaPubOpenForPlayer) E(CastingWmaPubOpenForStreamMixer) E(CastingWmaPubOpenFromLoopback)
E(CastingWmaSetTag) E(CdNavigateToPurchasePage) E(CdRequestAlbumCoverSync) E(CdRequestAlbumInfo)
E(ChangeOutputDevice) E(ChangeOutputSpeaker) E(ChannelsRemapApply) E(ChannelsRemapIsApplied)
E(ChannelsRemapReset) E(CheckOutput) E(CloseVideo) E(CopyMemoryExportedWav) E(CreateFeedback)
E(CreateFeedbackEx) E(CreateSoundFromPCMBuffer) E(CreateSoundWaveformOnSizedBitmap)
E(CreateSoundWaveformOnSizedBitmap2) E(CuePointsAdd) E(CuePointsEnable) E(CuePointsGetCount)
E(CuePointsGetNameByPos) E(CuePointsGetPos) E(CuePointsIsEnabled) E(CuePointsLoadFromBuffer)
E(CuePointsLoadFromFile) E(CuePointsRemove) E(CuePointsSaveToBuffer)
E(CuePointsSaveToBufferGetLength) E(CuePointsSaveToFile) E(CuePointsSetPos)
E(DcOffsetRemovalIsEnabledOnPlayer) E(DelayedPlaybackAddToList) E(DelayedPlaybackAddToListByDate)
E(DelayedPlaybackAllowOverlapping) E(DelayedPlaybackFileAddToList)
E(DelayedPlaybackFileAddToListByDate) E(DelayedPlaybackFileGetCount)
E(DelayedPlaybackFileGetDuration) E(DelayedPlaybackFileRemoveAllFromList)
E(DelayedPlaybackFileRemoveFromList) E(DelayedPlaybackGetFadeTime) E(DelayedPlaybackGetLoopCount)
E(DelayedPlaybackGetRange) E(DelayedPlaybackPlayNow) E(DelayedPlaybackResetDelay)
E(DelayedPlaybackSetFadeTime) E(DelayedPlaybackSetLoopCount) E(DelayedPlaybackSetRange)
E(DotNetExit) E(DotNetGetMaxPlayers) E(DotNetInit) E(DownloaderExit) E(DownloaderInit)
E(DownloaderSessionGetDataSize) E(DownloaderSessionPathnameGet) E(DownloaderSessionStartToFile)
E(DownloaderSessionStartToMemory) E(DownloaderSessionStartToPlayer) E(DownloaderSessionStop)
E(DownloaderSetMode) E(DownloaderSetTimeouts) E(DrawWaveformOnHDC) E(EditorDirectionEnable)
E(EditorDirectionGet) E(EditorDirectionIsEnabled) E(EditorDirectionSet)
E(EditorPlaySoundRangeWithRate) E(EditorPlaybackRateGet) E(EditorPlaybackRateRatioGet)
E(EditorPlaybackRateSet) E(EditorPlaybackTempoGet) E(EditorPlaybackTempoSet)
E(EditorStoreMemoryOnTempFile) E(EnableAutoEqualiz) E(EnableCdMonitor) E(EnableCdTracksPrebuff)
E(EnableDcOffsetRemovalOnPlayer) E(EnableDirectShowErrors) E(EnableFloatingPointQuality)
E(EnableHwMixing) E(EnableInternalEncoders) E(EnableLoop) E(EnableNormalizationOnPlayer)
E(EnablePreAmplifier) E(EnableSpeakers) E(ExportSoundToWav) E(FLACGetUserField)
E(FLACPictureFrameBitmapGet) E(FLACPictureFrameCount) E(FLACPictureFrameFileGet)
E(FLACPictureFrameInfoGet) E(FLACPictureFrameMemoryFileGet) E(FLACPictureFrameSizeGet)
E(FLACPictureFrameTypeGet) E(FaderCheckItemsDurationOnStartGet)
E(FaderCheckItemsDurationOnStartSet) E(FaderExit) E(FaderInit) E(FaderPlayListUseSingle)
E(FaderStop) E(FfdShowDecoderGet) E(FfdShowDecoderSet) E(FfdShowIsAvailable) E(FilterApply)
E(FilterIsApplied) E(FilterReset) E(FilterVocalRemoverApply) E(FilterVocalRemoverIsApplied)
E(FilterVocalRemoverReset) E(ForceSpeakersAssignment) E(ForwardSound) E(ForwardSoundWithFader)
E(ForwardVideo) E(FreeMemoryExportedWav) E(FxEffectApply) E(FxEffectIsApplied) E(FxEffectReset)
E(GetBassModule) E(GetBassStream) E(GetCdCoverPictureFileDotNet) E(GetCdCoverPictureURLDotNet)
E(GetCdDriveDescDotNet) E(GetCdDriveLetterDotNet) E(GetCdDrivesCount) E(GetCdIdentificationDotNet)
E(GetCdNumTracks) E(GetCdStatus) E(GetCdTrackDuration) E(GetCdTrackPathnameDotNet)
E(GetConfigFaderDisplay) E(GetConfigOscilloscope) E(GetConfigSpectrum) E(GetConfigVuMeter)
E(GetConfigWaveform) E(GetCurrentPos) E(GetCurrentPosRatio) E(GetCurrentPosRatioString)
E(GetCurrentPosString) E(GetDMOChorusParameters) E(GetDMOCompressorParameters)
E(GetDMODistortionParameters) E(GetDMOEchoParameters) E(GetDMOFlangerParameters)
E(GetDMOGargleParameters) E(GetDMOI3DL2Parameters) E(GetDMOParamEqParameters)
E(GetDMOWavesReverbParameters) E(GetDirectXEffect) E(GetEAXEffectParameters)
E(GetEAXEffectWetDryMix) E(GetEncodeModeDescDotNet) E(GetEncodeModesCount) E(GetEncodingMp3Bitrate)
E(GetEncodingMp3BitrateEx) E(GetEncodingMp3BitratesCount) E(GetEncodingMp3BitratesCountEx)
E(GetEncodingWmaBitrate) E(GetEncodingWmaBitrateEx) E(GetEncodingWmaBitratesCount)
E(GetEncodingWmaBitratesCountEx) E(GetEncodingWmaCBR) E(GetEncodingWmaCBRCount)
E(GetEncodingWmaProfileCount) E(GetEncodingWmaProfileInfo) E(GetEncodingWmaProfileProCount)
E(GetEncodingWmaProfileProInfo) E(GetEncodingWmaVBRQualitiesCount)
E(GetEncodingWmaVBRQualitiesCountEx) E(GetEncodingWmaVBRQuality) E(GetEncodingWmaVBRQualityEx)
E(GetFaderConfigDotNet) E(GetFadersCount) E(GetFileNumericInfo) E(GetFileStringInfoDotNet)
E(GetFileTagField) E(GetFileType) E(GetFirstFreePlayerPos) E(GetFormattedSoundDurationForMix)
E(GetFormattedSoundFileDuration) E(GetFormattedSoundOriginalDuration) E(GetFormattedTime)
E(GetFormattedTimeFloat) E(GetForwRewGranularity) E(GetInitInfo) E(GetInputDeviceType)
E(GetInternalBuild) E(GetInternetBufferLength) E(GetInternetStreamFromPlaylist) E(GetLastError)
E(GetMixerDescDotNet) E(GetMixerMute) E(GetMixerVolume) E(GetMixersCount) E(GetMp3BitrateType)
E(GetMp3Tag2DataDotNet) E(GetMp3Tag2Size) E(GetOutputDescDotNet) E(GetOutputDevice)
E(GetOutputDeviceDriverType) E(GetOutputDeviceLatency) E(GetOutputDeviceMinBufferLength)
E(GetOutputSpeaker) E(GetOutputSpeakersConfig) E(GetOutputSpeakersCount) E(GetOutputUniqueIDDotNet)
E(GetOutputsCount) E(GetPlayerBalanceFloat) E(GetPlayerPreAmplifierValue) E(GetPlayerSpeakersCount)
E(GetPlayerVolumeEx) E(GetSampleRate) E(GetSessionMute) E(GetSessionVolume)
E(GetSessionVolumeAndMuteLast) E(GetSoundDurationForMix) E(GetSoundFileDuration) E(GetSoundLyrics)
E(GetSoundOriginalDuration) E(GetSoundSilencePos) E(GetSoundWaveformBitmap)
E(GetSoundWaveformMaxPeaks) E(GetSoundWaveformPeakLevelsForRange)
E(GetSoundWaveformPeakLevelsForRangeSize) E(GetSoundWaveformPeaksNumForRange)
E(GetSpeakerPreAmplifierValue) E(GetSpectrumTable) E(GetTagStringDotNet) E(GetTotalMixingTime)
E(GetWavChunkBinaryInfoDotNet) E(GetWavChunkNumericInfo) E(GetWavChunkStringInfoDotNet)
E(GraphicBarCreateDotNet) E(GraphicBarDestroy) E(GraphicBarGetRange) E(GraphicBarGetSettings)
E(GraphicBarGetValue) E(GraphicBarMove) E(GraphicBarRefresh) E(GraphicBarSetFlatBorder)
E(GraphicBarSetRange) E(GraphicBarSetSettings) E(GraphicBarSetValue) E(GraphicBarShow)
E(GraphicBarsDestroyFromCtrl) E(ID3V1GetTextFrame) E(ID3V2CommentFrameGet)
E(ID3V2CommentFrameInfoGet) E(ID3V2CommercialFrameInfoGet) E(ID3V2CommercialFramePictureBitmapGet)
E(ID3V2CommercialFramePictureFileGet) E(ID3V2CommercialFramePictureMemoryFileGet)
E(ID3V2CommercialFramePictureSizeGet) E(ID3V2CommercialFrameReceivedAsGet)
E(ID3V2EventTimingsFrameEventCountGet) E(ID3V2EventTimingsFrameEventInfoGet)
E(ID3V2GeneralObjectFrameFileGet) E(ID3V2GeneralObjectFrameInfoGet)
E(ID3V2GeneralObjectFrameMemoryFileGet) E(ID3V2GeneralObjectFrameSizeGet)
E(ID3V2GetSpecificFrameCount) E(ID3V2GetTextFrame) E(ID3V2GetUrlFrame)
E(ID3V2MusicCdIdentifierFrameGet) E(ID3V2MusicCdIdentifierFrameSizeGet)
E(ID3V2OwnershipFrameInfoGet) E(ID3V2PictureFrameBitmapGet) E(ID3V2PictureFrameFileGet)
E(ID3V2PictureFrameInfoGet) E(ID3V2PictureFrameMemoryFileGet) E(ID3V2PictureFrameSizeGet)
E(ID3V2PictureFrameTypeGet) E(ID3V2PlayCounterFrameCountGet) E(ID3V2PopularimeterFrameCounterGet)
E(ID3V2PopularimeterFrameEmailGet) E(ID3V2PopularimeterFrameRatingGet) E(ID3V2PrivateFrameDataGet)
E(ID3V2PrivateFrameMemoryFileGet) E(ID3V2PrivateFrameSizeGet) E(ID3V2PrivateFrameUrlGet)
E(ID3V2SynchLyricsFrameGet) E(ID3V2SynchLyricsFrameInfoGet) E(ID3V2SynchLyricsFrameInfoNumGet)
E(ID3V2TermsOfUseFrameGet) E(ID3V2TermsOfUseFrameLanguageGet) E(ID3V2UnsynchLyricsFrameGet)
E(ID3V2UnsynchLyricsFrameInfoGet) E(ID3V2UserTextFrameDescriptionGet) E(ID3V2UserTextFrameGet)
E(ID3V2UserURLFrameDescriptionGet) E(ID3V2UserURLFrameGet) E(InitDriverType) E(InitOutputsEx)
E(InternetSettingsGet) E(InternetSettingsSet) E(IsAudioStreamAvailable) E(IsDX8Available)
E(IsDirectShowAvailable) E(IsDirectShowLoadedFile) E(IsEaxAvailable) E(IsEaxAvailableOnOutput)
E(IsFromInternet) E(IsHwMixingSupported) E(IsNormalizationEnabledOnPlayer) E(IsShoutcast)
E(IsTagAvailable) E(IsVideoStreamAvailable) E(IsWavChunkAvailable) E(IsWmaAvailable)
E(LYRICS3GetLyrics) E(LYRICS3GetLyricsSize) E(LYRICS3GetTextField) E(LoadEncryptedSound)
E(LoadEncryptedSoundForMixing) E(LoadEncryptedSoundFromMemory)
E(LoadEncryptedSoundFromMemoryForMixing) E(LoadEncryptedSoundFromMemorySync)
E(LoadEncryptedSoundFromMemorySyncForMixing) E(LoadEncryptedSoundSync)
E(LoadEncryptedSoundSyncForMixing) E(LoadInternetStream) E(LoadInternetStreamWithFallback)
E(LoadInternetStreamWithFormat) E(LoadSoundFastFromMemory) E(LoadSoundFastFromMemoryForMixing)
E(LoadSoundFastFromZipW) E(LoadSoundFromEditingSession) E(LoadSoundFromMemory)
E(LoadSoundFromMemoryForMixing) E(LoadSoundFromMemorySync) E(LoadSoundFromRawFile)
E(LoadSoundFromRawFileForMixing) E(LoadSoundFromRawMemory) E(LoadSoundFromRawMemoryForMixing)
E(LoadSoundFromRecordingSession) E(LoadSoundFromUrl) E(LoadSoundFromZipSyncW) E(LoadSoundFromZipW)
E(LoadSoundSync) E(LoadSoundSyncForMixing) E(LoadTrackFromCdForMixing) E(LoadVideo)
E(LoadVideoForMixing) E(LoadVideoForMixingSync) E(LoadVideoFromMemory)
E(LoadVideoFromMemoryForMixing) E(LoadVideoFromMemoryForMixingSync) E(LoadVideoFromMemorySync)
E(LoadVideoSync) E(LrcFileIdTagGet) E(LrcFileTimeEnhancedTagsGetAt)
E(LrcFileTimeEnhancedTagsGetCount) E(LrcFileTimeTagsGetAt) E(LrcFileTimeTagsGetCount)
E(LrcLoadFile) E(LrcNotificationsEnableGet) E(LrcNotificationsEnableSet)
E(LrcNotificationsTimingsGet) E(LrcNotificationsTimingsSet) E(MP4GetTextField)
E(MP4PictureFrameBitmapGet) E(MP4PictureFrameCount) E(MP4PictureFrameFileGet)
E(MP4PictureFrameMemoryFileGet) E(MP4PictureFrameMimeGet) E(MP4PictureFrameSizeGet) E(MPXEnable)
E(MPXInvertChannels) E(MPXIsEnabled) E(MPXSetVocalAttenuation) E(MediaFileDecoderAdd)
E(MediaFileDecoderFileChunkLengthGet) E(MediaFileDecoderFileClose) E(MediaFileDecoderFileDataGet)
E(MediaFileDecoderFileDurationGet) E(MediaFileDecoderFileInfoGet) E(MediaFileDecoderFileLengthGet)
E(MediaFileDecoderFileOpen) E(MediaFileDecoderFileOpenCancel) E(MediaFileDecoderFileOpenRaw)
E(MediaFileDecoderFilePositionGet) E(MediaFileDecoderFilePositionSet) E(MediaFileDecoderRemove)
E(MidiBpmGet) E(MidiBpmSet) E(MidiChannelsGet) E(MidiChannelsSet) E(MidiDecayModeSet)
E(MidiEnableNotification) E(MidiEventApply) E(MidiEventDataGet) E(MidiEventValueGet)
E(MidiEventsEnableNotification) E(MidiEventsEnum) E(MidiEventsEnumItemGet) E(MidiEventsInRangeEnum)
E(MidiEventsListApply) E(MidiEventsListItemAdd) E(MidiEventsListItemCountGet)
E(MidiEventsListItemGet) E(MidiEventsListItemModify) E(MidiEventsListItemRemove)
E(MidiEventsListItemUniqueIdGet) E(MidiEventsRawApply) E(MidiInputDevicesCountGet)
E(MidiInputDevicesEnum) E(MidiInputDevicesInfoGet) E(MidiInputDevicesStart)
E(MidiInputDevicesStartOnPlayer) E(MidiInputDevicesStop) E(MidiKeyboardCreate)
E(MidiKeyboardGetSettings) E(MidiKeyboardMove) E(MidiKeyboardNote) E(MidiKeyboardRangeSet)
E(MidiKeyboardRefresh) E(MidiKeyboardSetSettings) E(MidiKeyboardShow) E(MidiMarkerGet)
E(MidiNotificationsEnum) E(MidiNotificationsEnumItemGet) E(MidiPositionInMsConvert)
E(MidiPulsesPerQuarterNoteGet) E(MidiSeekToPosition) E(MidiSoundDurationGet) E(MidiSoundFontApply)
E(MidiSoundFontDefaultConfigGet) E(MidiSoundFontDefaultGet) E(MidiSoundFontDefaultSet)
E(MidiSoundFontFree) E(MidiSoundFontInfoNumGet) E(MidiSoundFontInfoStringGet) E(MidiSoundFontInit)
E(MidiSoundFontInitFromMemory) E(MidiSoundFontInitFromZip) E(MidiSoundFontListApply)
E(MidiSoundFontListApplyAsDefault) E(MidiSoundFontListItemAdd) E(MidiSoundFontListItemCountGet)
E(MidiSoundFontListItemRemove) E(MidiSoundFontListItemUniqueIdGet) E(MidiSoundFontLoad)
E(MidiSoundFontPresetDescGet) E(MidiSoundFontUnload) E(MidiSoundFontVolumeGet)
E(MidiSoundFontVolumeSet) E(MidiSoundFontsInStreamEnum) E(MidiSoundFontsInStreamItemGet)
E(MidiSoundPositionGet) E(MidiStreamEventApply) E(MidiStreamEventDataGet)
E(MidiStreamEventValueGet) E(MidiStreamEventsEnableNotification) E(MidiStreamEventsEnum)
E(MidiStreamEventsEnumItemGet) E(MidiStreamEventsInRangeEnum) E(MidiStreamEventsListApply)
E(MidiStreamEventsListItemAdd) E(MidiStreamEventsListItemCountGet) E(MidiStreamEventsListItemGet)
E(MidiStreamEventsListItemModify) E(MidiStreamEventsListItemRemove)
E(MidiStreamEventsListItemUniqueIdGet) E(MidiStreamEventsRawApply) E(MidiStreamPreloadSamples)
E(MidiStreamQueueCreate) E(MidiStreamQueueDestroy) E(MidiTempoPercGet) E(MidiTempoPercSet)
E(MidiTrackCountGet) E(MidiTrackTagsEnum) E(MidiTrackTagsItemGet) E(MidiTrackVolumeGet)
E(MidiTrackVolumeSet) E(MidiTriggerAdd) E(MidiTriggerSetPos) E(MidiVoicesDefaultGet)
E(MidiVoicesDefaultSet) E(MidiVoicesGet) E(MidiVoicesSet) E(MixerMuteGet) E(MixerMuteSet)
E(MixerVolumeGet) E(MixerVolumeSet) E(OGGGetTextField) E(OGGGetUserField)
E(OutputDisconnectSyncEnable) E(PauseVideo) E(PerformActionOnCd) E(PlayListAddItem)
E(PlayListAddItemEx) E(PlayListAddItemWithTag) E(PlayListCurrIndexGet) E(PlayListExecAt)
E(PlayListExecNext) E(PlayListExecOrderTableGet) E(PlayListExecPrev) E(PlayListExecute)
E(PlayListGetCount) E(PlayListGetItemStringDotNet) E(PlayListGetItemStringDotNetW)
E(PlayListGetNextIndex) E(PlayListItemCuePointAdd) E(PlayListItemCuePointCountGet)
E(PlayListItemCuePointGet) E(PlayListItemCuePointRemove) E(PlayListItemVolAutomGetMixPos)
E(PlayListItemVolAutomPointAdd) E(PlayListItemVolAutomPointCountGet)
E(PlayListItemVolAutomPointModify) E(PlayListItemVolAutomPointNameGet)
E(PlayListItemVolAutomPointParamsGet) E(PlayListItemVolAutomPointRemove)
E(PlayListItemVolAutomSetMixPos) E(PlayListLoad) E(PlayListLoadFromCd) E(PlayListLoadSync)
E(PlayListMoveItem) E(PlayListRemoveItem) E(PlayListSave) E(PlayListSaveAutomation)
E(PlayListSetForMixing) E(PlayListSetLoop) E(PlayListSetMode) E(PlayListSetNextIndex)
E(PlayListSetShuffle) E(PlayListStop) E(PlaySoundFromRecorder) E(PlaySoundFromRecorderEx)
E(PlaySoundFromTo) E(PlaySoundFromToMoveEnd) E(PlaySoundRangeWithRate) E(PlayVideo)
E(PlayVideoRange) E(PlayVideoRangeLoop) E(PlaybackRateRatioGet) E(PlayerEqualizerBandAdd)
E(PlayerEqualizerBandGetCount) E(PlayerEqualizerBandGetFrequency) E(PlayerEqualizerBandGetParams)
E(PlayerEqualizerBandRemove) E(PlayerEqualizerBandSetGain) E(PlayerEqualizerBandSetParams)
E(PlayerEqualizerEnable) E(PlayerEqualizerIsEnabled) E(PlayerEqualizerLoad)
E(PlayerEqualizerLoadFromBuffer) E(PlayerEqualizerLoadPresets) E(PlayerEqualizerReset)
E(PlayerEqualizerSave) E(PlayerEqualizerSaveToBuffer) E(PlayerEqualizerSaveToBufferGetLength)
E(PlayerRequestExportToFile) E(PlayerSoundComposerAddFile) E(PlayerSoundComposerAddFileFromMemory)
E(PlayerSoundComposerAddFileRaw) E(PlayerSoundComposerAddMemoryRaw)
E(PlayerSoundComposerAddSpeechFromFile) E(PlayerSoundComposerAddSpeechFromString)
E(PlayerSoundComposerAppendNext) E(PlayerSoundComposerAutomaticStopGet)
E(PlayerSoundComposerAutomaticStopSet) E(PlayerSoundComposerCreate)
E(PlayerSoundComposerItemChannelSet) E(PlayerSoundComposerItemContentGet)
E(PlayerSoundComposerItemCountGet) E(PlayerSoundComposerItemFriendlyNameSet)
E(PlayerSoundComposerItemInfoGet) E(PlayerSoundComposerItemIsPlaying)
E(PlayerSoundComposerItemOffsetSet) E(PlayerSoundComposerItemPlaybackPosGet)
E(PlayerSoundComposerItemRawInfoGet) E(PlayerSoundComposerItemRemove)
E(PlayerSoundComposerItemSmoothingGet) E(PlayerSoundComposerItemSmoothingSet)
E(PlayerSoundComposerItemSpeechTextSet) E(PlayerSoundComposerItemSpeechVoiceGet)
E(PlayerSoundComposerItemSpeechVoiceSet) E(PlayerSoundComposerItemTypeGet)
E(PlayerSoundComposerItemUniqueIdGet) E(PlayerSoundComposerItemVolumeSet)
E(PlayerSoundComposerLoadRangeGet) E(PlayerSoundComposerSessionLoad)
E(PlayerSoundComposerSessionSave) E(PlayerVolumeIsSliding) E(PlaylistItemGetTagDotNet)
E(PreAmplifierIsEnabled) E(RecognizeByFileInMemory) E(RecognizeByFileW) E(RecognizeByPlayer)
E(RecognizeByStream) E(RecognizeByWasapiDevice) E(RecognizeInitInfo) E(RecognizeInitInfoWithHost)
E(RecognizeResultArtistInfoGet) E(RecognizeResultArtistRoleInfoGet)
E(RecognizeResultArtistRolesCountGet) E(RecognizeResultArtistsCountGet) E(RecognizeResultGenreGet)
E(RecognizeResultGenresCountGet) E(RecognizeResultInfoGet) E(RecognizeResultsCountGet)
E(RecognizeResultsDelete) E(RecordedSoundPlaySoundRangeWithRate) E(RecorderStartFromPlayer)
E(RecorderStartFromPlayerW) E(RecorderStartParamFromPlayer) E(RecorderStartParamFromPlayerW)
E(RemoveAllocatedPlayers) E(RemoveLoop) E(RemoveTrigger) E(RequestSoundLyrics)
E(RequestSoundLyricsSync) E(ResetEngineDotNet) E(ResizeFeedback) E(ResumeVideo) E(RewindSound)
E(RewindSoundWithFader) E(RewindVideo) E(SapiVoiceGetAttribute) E(SapiVoicesGetNum) E(SeekSound)
E(SeekSoundDouble) E(SeekSoundWithFader) E(SeekVideo) E(SetAutomaticBPM)
E(SetAutomaticSilenceDetection) E(SetBufferLength) E(SetCheckOutputDevicesLatency)
E(SetConfigFaderDisplay) E(SetConfigOscilloscope) E(SetConfigSpectrum) E(SetConfigVuMeter)
E(SetConfigWaveform) E(SetDMOChorusParameters) E(SetDMOCompressorParameters)
E(SetDMODistortionParameters) E(SetDMOEchoParameters) E(SetDMOFlangerParameters)
E(SetDMOGargleParameters) E(SetDMOI3DL2Parameters) E(SetDMOParamEqParameters)
E(SetDMOWavesReverbParameters) E(SetDirectSoundBufferUpdateTiming) E(SetDirectXEffect)
E(SetDirectXEffectEx) E(SetEAXEffect) E(SetEAXEffectParameters) E(SetEAXEffectPresets)
E(SetEAXEffectWetDryMix) E(SetEqualizerBand) E(SetEqualizerBandGain) E(SetFaderConfig)
E(SetFaderTargetVolume) E(SetFaderVolumeCurve) E(SetFaderVolumeCurveDes)
E(SetFeedbackBackPictureFromFile) E(SetFeedbackBackPictureFromHandle) E(SetFeedbackHwnd)
E(SetFolderForTempFiles) E(SetForwRewGranularity) E(SetInternetBufferLength)
E(SetMiscEncodingModes) E(SetMixerMute) E(SetMixerVolume) E(SetNetAgent) E(SetOutputSpeakersConfig)
E(SetPeakForNormalizationOnPlayer) E(SetPlayerBalance) E(SetPlayerBalanceFloat)
E(SetPlayerEncodingParameters) E(SetPlayerEncodingParametersAacPlus)
E(SetPlayerEncodingParametersOpus) E(SetPlayerPreAmplifierValue) E(SetPlayerVolume)
E(SetPlayerVolumeDS) E(SetProxyConfiguration) E(SetRewindOnEOF) E(SetRewindOnStop)
E(SetRwForwGranularity) E(SetRwForwGranularityType) E(SetSampleRate) E(SetScaleUnits)
E(SetSessionMute) E(SetSessionVolume) E(SetSlideVolumeTimeOnSeekOps) E(SetSmoothingTimeLength)
E(SetSmoothingTimeLength2) E(SetSmoothingVolumeCurve) E(SetSmoothingVolumeCurveDes) E(SetSoundsDir)
E(SetSpeakerPreAmplifierValue) E(SetSpectrumNumberOfBands) E(SetTotalPCMSize) E(ShowFeedback)
E(SilenceDetectionEnable) E(SilenceDetectionParamsSet) E(SilentEventGet) E(SlidePlayerVolume)
E(SlidePlayerVolumeDes) E(SoundDirectionEnable) E(SoundDirectionGet) E(SoundDirectionIsEnabled)
E(SoundDirectionSet) E(SoundDurationGet) E(SoundDurationStringGet)
E(SoundGeneratorStreamChannelAddDtmfString) E(SoundGeneratorStreamChannelAddNoise)
E(SoundGeneratorStreamChannelAddSlidingTone) E(SoundGeneratorStreamChannelAddSpeechFromFileW)
E(SoundGeneratorStreamChannelAddSpeechFromString) E(SoundGeneratorStreamChannelAddTone)
E(SoundGeneratorStreamChannelAmplitudeGet) E(SoundGeneratorStreamChannelAmplitudeSet)
E(SoundGeneratorStreamChannelElementUniqueIdGet) E(SoundGeneratorStreamChannelElementsCountGet)
E(SoundGeneratorStreamChannelEmpty) E(SoundGeneratorStreamChannelFrequencyGet)
E(SoundGeneratorStreamChannelFrequencySet) E(SoundGeneratorStreamChannelIsEmpty)
E(SoundGeneratorStreamCreate) E(SoundGeneratorStreamCreateDtmfString)
E(SoundGeneratorStreamCreateNoise) E(SoundGeneratorStreamCreateSlidingTone)
E(SoundGeneratorStreamCreateSpeechFromFileW) E(SoundGeneratorStreamCreateSpeechFromString)
E(SoundGeneratorStreamCreateTone) E(SoundGeneratorStreamElementDtmfStringGet)
E(SoundGeneratorStreamElementDtmfStringGetLength) E(SoundGeneratorStreamElementDurationGet)
E(SoundGeneratorStreamElementNoiseTypeGet) E(SoundGeneratorStreamElementOffsetGet)
E(SoundGeneratorStreamElementSlidingToneLimitsGet) E(SoundGeneratorStreamElementSlidingToneTypeGet)
E(SoundGeneratorStreamElementSpeechTextGet) E(SoundGeneratorStreamElementSpeechTextGetLength)
E(SoundGeneratorStreamElementSpeechVoiceGet) E(SoundGeneratorStreamElementToneTypeGet)
E(SoundGeneratorStreamElementTypeGet) E(SoundGeneratorStreamRemoveElement) E(SoundPositionGet)
E(SoundPositionStringGet) E(SoundWaveformPeaksLoad) E(SoundWaveformPeaksLoadFromMemory)
E(SoundWaveformPeaksSave) E(SpectrumEnhGetGeneralSettings) E(SpectrumEnhGetRulersSettings)
E(SpectrumEnhGetWaveSettings) E(SpectrumEnhMove) E(SpectrumEnhSetGeneralSettings)
E(SpectrumEnhSetRulersSettings) E(SpectrumEnhSetWaveSettings) E(SpectrumUseLogarithmicGet)
E(SpectrumUseLogarithmicSet) E(StartManualFading) E(StopRealTimeClock) E(StopSoundFromRecorder)
E(StopVideo) E(StreamCloneAdd) E(StreamCloneOutputDeviceSet) E(StreamCloneOutputSpeakerSet)
E(StreamCloneRemove) E(StreamMixerCreate) E(StreamMixerCreateWithSurround)
E(StreamMixerGetIdFromOutput) E(StreamMixerPlayerAdd) E(StreamMixerPlayerAddToChannel)
E(StreamMixerPlayerRemove) E(StreamPeakLevelsGet) E(StreamQueueBufferedDataGet)
E(StreamQueueCreate) E(StreamQueuePushData) E(SwapOutputSpeakers) E(SwapSpeakersRearAndCenter)
E(TagsAnalyzeFile) E(TagsAnalyzeFromPlayer) E(TagsGetAllFramesCount) E(TagsGetCommonField)
E(TagsGetUniqueFrame) E(TrackBoardGetDisplayRange) E(TrackBoardGetDisplayWidth)
E(TrackBoardGetPlayHeadPosition) E(TrackBoardItemOffsetMove) E(TrackBoardItemSelectedGet)
E(TrackBoardMouseActionGet) E(TrackBoardMouseActionGet3) E(TrackBoardVerticalLineCountGet)
E(TrackBoardVerticalLineEnableMouseMove) E(TrackBoardVerticalLineGetDescription)
E(TrackBoardVerticalLineGetName) E(TrackBoardVerticalLineGetParams)
E(TrackBoardVerticalLinePositionGet) E(TrackBoardVerticalLinePositionSet)
E(TrackBoardVerticalLineRemove) E(TrackBoardVerticalLineSetDescription)
E(TrackBoardVerticalLineSetName) E(TrackBoardVerticalLineSetParams)
E(TrackBoardVerticalLineUniqueIdGet) E(TrackBoardVerticalLinesShow) E(TriggersAdd)
E(TriggersAddPerc) E(TriggersEnable) E(TriggersGetCount) E(TriggersGetPos) E(TriggersIsEnabled)
E(TriggersRemove) E(TriggersSetPos) E(TriggersSetPosPerc) E(UseDspVolumePlayer)
E(VSTCreateMidiInstrument) E(VSTEditorGetInfo) E(VSTEditorMove) E(VSTEditorShow) E(VSTEffectLoad)
E(VSTEnable) E(VSTFlush) E(VSTFree) E(VSTFreeMidiInstrument) E(VSTGetInfo)
E(VSTGetInfoStringDotNet) E(VSTGetType) E(VSTInstrumentEventApply) E(VSTInstrumentEventRawApply)
E(VSTInstrumentEventSysExRawApply) E(VSTInstrumentStreamEventApply) E(VSTLoad)
E(VSTProgramGetCurrent) E(VSTProgramNameGetDotNet) E(VSTProgramNameSet)
E(VSTProgramParamGetDefaultValue) E(VSTProgramParamGetInfoDotNet) E(VSTProgramParamGetValue)
E(VSTProgramParamSetValue) E(VSTProgramParamsGetCount) E(VSTProgramSetCurrent)
E(VSTProgramsGetCount) E(VideoAudioRendererCustomModeGet) E(VideoAudioRendererCustomModeSet)
E(VideoAudioRendererDsDeviceGet) E(VideoAudioRendererDsDeviceGetCount)
E(VideoAudioRendererDsDeviceGetDesc) E(VideoAudioRendererDsDeviceSet) E(VideoAudioRendererModeGet)
E(VideoAudioRendererModeSet) E(VideoAudioTrackExtract) E(VideoAudioTrackExtractAbort)
E(VideoAudioTrackFree) E(VideoAudioTrackGetMemoryPtr) E(VideoAudioTrackGetMemorySize)
E(VideoAudioTrackGetTempFilePathname) E(VideoAudioTrackGetTempFileSize) E(VideoAutoLoadEnable)
E(VideoDisableVMR7) E(VideoFilterHasPropPage) E(VideoFilterShowPropPage)
E(VideoFiltersBlacklistDisable) E(VideoFiltersBlacklistItemAdd) E(VideoFiltersBlacklistItemRemove)
E(VideoFiltersBlacklistReset) E(VideoFrameGrabberExecToFile) E(VideoFrameGrabberExecToMemory)
E(VideoFrameGrabberExit) E(VideoFrameGrabberInit) E(VideoFrameGrabberOutputResizeSet)
E(VideoFrameGrabberResultsGetAvailableType) E(VideoFrameGrabberResultsGetBitmap)
E(VideoFrameGrabberResultsGetBitmapsCount) E(VideoFrameGrabberResultsGetFilePathname)
E(VideoFrameGrabberResultsGetFilesCount) E(VideoFrameGrabberResultsGetPixelColor)
E(VideoFullscreenMonitorActivate) E(VideoFullscreenMonitorCountGet)
E(VideoFullscreenMonitorIsActivated) E(VideoFullscreenMonitorNameGet)
E(VideoFullscreenMonitorPositionGet) E(VideoFullscreenMonitorPredispose)
E(VideoFullscreenMonitorRemove) E(VideoGetAspectRatio) E(VideoGetAudioCodecDescr)
E(VideoGetAudioDelay) E(VideoGetAudioDelayEx) E(VideoGetAudioMultiStreamCount)
E(VideoGetAudioMultiStreamName) E(VideoGetDuration) E(VideoGetDurationEx) E(VideoGetFilterClsid)
E(VideoGetFilterName) E(VideoGetFiltersCount) E(VideoGetFramesInfo) E(VideoGetNativeSize)
E(VideoGetPosition) E(VideoGetPositionEx) E(VideoGetVideoCodecDescr) E(VideoGoWideScreen)
E(VideoImageAdjustEnable) E(VideoImageAdjustIsEnabled) E(VideoImageAdjustPropertyGet)
E(VideoImageAdjustPropertyRangeGet) E(VideoImageAdjustPropertySet) E(VideoIsAudioMultiStream)
E(VideoIsSeekable) E(VideoKeepAspectRatio) E(VideoLoopDisable) E(VideoMixerCreate)
E(VideoMixerDestroy) E(VideoMixerGetHWND) E(VideoMixerGraphicItemAddBitmap)
E(VideoMixerGraphicItemAddPicture) E(VideoMixerGraphicItemAddPictureMemory)
E(VideoMixerGraphicItemAddRect) E(VideoMixerGraphicItemAddText) E(VideoMixerGraphicItemAlignRect)
E(VideoMixerGraphicItemBitmapGet) E(VideoMixerGraphicItemChangeBitmap)
E(VideoMixerGraphicItemChangeOutlineText) E(VideoMixerGraphicItemChangePicture)
E(VideoMixerGraphicItemChangePictureMemory) E(VideoMixerGraphicItemChangeRect)
E(VideoMixerGraphicItemChangeText) E(VideoMixerGraphicItemGetNormRect)
E(VideoMixerGraphicItemGetSettings) E(VideoMixerGraphicItemIsOnVisibleArea)
E(VideoMixerGraphicItemMove) E(VideoMixerGraphicItemMovementSet)
E(VideoMixerGraphicItemOutlineTextAdd) E(VideoMixerGraphicItemRemove)
E(VideoMixerGraphicItemScrollByPixels) E(VideoMixerGraphicItemSetSettings)
E(VideoMixerGraphicItemShow) E(VideoMixerGraphicOverlayEnable)
E(VideoMixerGraphicOverlayGetKeyColor) E(VideoMixerGraphicOverlayIsEnabled)
E(VideoMixerGraphicOverlaySetBackBitmap) E(VideoMixerGraphicOverlaySetBackPictureFile)
E(VideoMixerGraphicOverlaySetKeyColor) E(VideoMixerMove) E(VideoMixerPlayerAlphaGet)
E(VideoMixerPlayerAlphaSet) E(VideoMixerPlayerAttach) E(VideoMixerPlayerDetach)
E(VideoMixerPlayerNormalizedRectGet) E(VideoMixerPlayerNormalizedRectSet)
E(VideoMixerPlayerNormalizedRectSetIdeal) E(VideoMixerPlayerZOrderGet) E(VideoMixerPlayerZOrderSet)
E(VideoMixerReset) E(VideoMixerScreenshotTake) E(VideoMixerSetBackColor) E(VideoMixerShow)
E(VideoOverlayEnable) E(VideoOverlayGetKeyColor) E(VideoOverlayIsEnabled)
E(VideoOverlayItemAddBitmap) E(VideoOverlayItemAddPicture) E(VideoOverlayItemAddPictureMemory)
E(VideoOverlayItemAddRect) E(VideoOverlayItemAlignRect) E(VideoOverlayItemBitmapGet)
E(VideoOverlayItemChangeBitmap) E(VideoOverlayItemChangeOutlineText)
E(VideoOverlayItemChangePicture) E(VideoOverlayItemChangePictureMemory)
E(VideoOverlayItemChangeRect) E(VideoOverlayItemChangeText) E(VideoOverlayItemGetNormRect)
E(VideoOverlayItemGetSettings) E(VideoOverlayItemIsOnVisibleArea) E(VideoOverlayItemMove)
E(VideoOverlayItemMovementSet) E(VideoOverlayItemOutlineTextAdd) E(VideoOverlayItemRemove)
E(VideoOverlayItemScrollByPixels) E(VideoOverlayItemSetSettings) E(VideoOverlayItemShow)
E(VideoOverlayItemTextAdd) E(VideoOverlaySetKeyColor) E(VideoRenderVideoOnActiveMovieWin)
E(VideoScreenshotTake) E(VideoSeekToFrame) E(VideoSeekToNextFrame) E(VideoSeekToPreviousFrame)
E(VideoSelectAudioMultiStream) E(VideoSetAudioDelay) E(VideoTempoEnable)
E(VideoTransformIsAvailable) E(VideoWindowChangeHost) E(VideoWindowCreate) E(VideoWindowCreateEx)
E(VideoWindowGetHWND) E(VideoWindowMove) E(VideoWindowMoveEx) E(VideoWindowShow)
E(VideoWindowShowEx) E(VistaPartsChannelsCountGet) E(VistaPartsCountGet) E(VistaPartsMuteGet)
E(VistaPartsMuteSet) E(VistaPartsNameGetDotNet) E(VistaPartsVolumeGet) E(VistaPartsVolumeRangeGet)
E(VistaPartsVolumeSet) E(VolumeAutomationAddPointEx) E(VolumeAutomationGetNextPoint)
E(VolumeAutomationGetPointParamsEx) E(VolumeAutomationGetPoints) E(VolumeAutomationIsSliding)
E(VolumeAutomationLoad) E(VolumeAutomationLoadFromBuffer) E(VolumeAutomationPointEnable)
E(VolumeAutomationPointIsEnabled) E(VolumeAutomationRemovePointEx) E(VolumeAutomationReset)
E(VolumeAutomationSave) E(VolumeAutomationSaveToBuffer) E(VolumeAutomationSaveToBufferGetLength)
E(VolumeAutomationSetPointParamsEx) E(VolumeCurveDesignerCreateDotNet)
E(VolumeCurveDesignerDestroy) E(VolumeCurveDesignerDisplayCurveType)
E(VolumeCurveDesignerDisplayCurveTypeGet) E(VolumeCurveDesignerGetBezierPoints)
E(VolumeCurveDesignerGetSettings) E(VolumeCurveDesignerMove) E(VolumeCurveDesignerRefresh)
E(VolumeCurveDesignerResetBezierPoints) E(VolumeCurveDesignerSetBackPictureFromFile)
E(VolumeCurveDesignerSetBackPictureFromHandle) E(VolumeCurveDesignerSetBezierPoints)
E(VolumeCurveDesignerSetSettings) E(VolumeCurveDesignerShow) E(VolumePointsGetNameByPos)
E(VolumePointsGetNameByPosNoSubPoints) E(VstIdGetAt) E(VuMeterKeepCountOfVolume)
E(WAVBextChunkGetBinaryField) E(WAVBextChunkGetTextField) E(WAVCartChunkGetTextField)
E(WAVCartChunkGetTimerField) E(WAVDisplayChunkGetText) E(WAVListInfoChunkGetTextField)
E(WMAGetTextField) E(WMAPictureFrameBitmapGet) E(WMAPictureFrameCount) E(WMAPictureFrameFileGet)
E(WMAPictureFrameInfoGet) E(WMAPictureFrameMemoryFileGet) E(WMAPictureFrameSizeGet)
E(WMAPictureFrameTypeGet) E(WasapiAttachInputOnPlayer) E(WasapiDeviceCoreAudioIndexGet)
E(WasapiDeviceIsFormatSupported) E(WasapiDeviceIsStarted) E(WasapiDeviceLatencyGet)
E(WasapiDeviceMuteGet) E(WasapiDeviceMuteSet) E(WasapiDeviceSharedFormatGet) E(WasapiDeviceStart)
E(WasapiDeviceStop) E(WasapiDeviceVolumeGet) E(WasapiDeviceVolumeSet)
E(WasapiGetDeviceChannelsCount) E(WasapiGetDeviceDescDotNet) E(WasapiGetDevicesCount)
E(WasapiInputAttachedOnPlayerIndexGet) E(WasapiIsInputAttachedOnPlayer)
E(WaveformAnalyzerGetDisplayRange) E(WaveformAnalyzerGetDisplayWidth)
E(WaveformAnalyzerGetSelection) E(WaveformAnalyzerVerticalLineAdd)
E(WaveformAnalyzerVerticalLineRemove) E(WaveformScrollerMouseActionGet)
E(WaveformScrollerMouseWheelSensitivityGet) E(WaveformScrollerMouseWheelSensitivitySet)
E(YoutubeChannelItemsListSearchItemInfoGet) E(YoutubeChannelItemsListSearchItemThumbnailGet)
E(YoutubeChannelItemsListSearchItemsCountGet) E(YoutubeChannelItemsListSearchSync)
E(YoutubeChannelsListSearchItemInfoGet) E(YoutubeChannelsListSearchItemThumbnailGet)
E(YoutubeChannelsListSearchItemsCountGet) E(YoutubeChannelsListSearchSync) E(YoutubeSearchSync)
E(YoutubeSearchThumbnailGet) E(YoutubeVideoListSearchCountGet) E(YoutubeVideoListSearchItemInfoGet)
E(YoutubeVideoSearchByIDDownloadStreamStop) E(YoutubeVideoSearchByIDDownloadStreamToFile)
E(YoutubeVideoSearchByIDDownloadStreamToMemory) E(YoutubeVideoSearchByIDDownloadStreamToPlayer)
E(YoutubeVideoSearchByIDInfoGet) E(YoutubeVideoSearchByIDLoadInternetStream)
E(YoutubeVideoSearchByIDStreamCountGet) E(YoutubeVideoSearchByIDStreamInfoGet)
E(YoutubeVideoSearchByIDSync) E(YoutubeVideoSearchByIDThumbnailGet) E(YoutubeWorksSync)
E(ZipCloseFile) E(ZipCreateFileW) E(ZipEntriesNumGet) E(ZipEntryAddFromMemory) E(ZipEntryAddW)
E(ZipEntryExtractToMemoryW) E(ZipEntryExtractW) E(ZipEntryGetName) E(ZipEntryGetUncompressedSizeW)
E(ZipEntryRemoveW) E(ZipIsProtected) E(ZipOpenFileW) E(ZipSaveFile)

F(AsioGetDeviceChannelVolume) F(AsioGetDeviceMasterVolume) F(GetCurrentPercentage)
F(GetFaderTargetVolume) F(GetPlayerVolume) F(GetPlayerVolumeDS) F(TriggersGetPosPerc)
