/*
 * Implements djWrapper's abstract operations by forwarding each override to a dj- or djv-prefixed
 * method with the same arguments, in the same order. Each override returns the forwarded method's
 * result unchanged, or returns nothing when that method is void. The class holds no fields, so no
 * state is shared between calls, and no method here checks ranges, nulls or buffer sizes. Any rule
 * on call order, such as creating the callback manager before registering callbacks or getting a
 * count before reading items by index, is not enforced in this code. Those rules belong to the
 * caller and the forwarded methods.
 */
using System;
using System.Text;
using AudioDjStudio;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.EnterpriseServices.Internal;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using Microsoft.Win32;
using Microsoft.Win32.SafeHandles;


namespace JalteBex
{
    //! 64bit manager. Overrides specific 64 bit methods 
    internal partial class DJx64 : djWrapper
    {
        #region Overrides
        #region Tracks Board Vertical Line
        /// <summary>
        /// pSettings is passed by ref, so the forwarded method works on the caller's own struct
        /// variable rather than a copy. Any field it writes is visible to the caller after the
        /// call.
        /// </summary>
        public override short TrackBoardVerticalLineSetParams(short nPlayer, int nUniqueId, ref WANALYZER_VERTICAL_LINE_DLL pSettings)
        {
            return djTrackBoardVerticalLineSetParams(nPlayer, nUniqueId, ref pSettings);
        }

        /// <summary>
        /// This reads into the caller's struct through ref. C# requires a ref argument to be
        /// definitely assigned before the call, so callers must initialise the variable, for
        /// example with new WANALYZER_VERTICAL_LINE_DLL(), before passing it.
        /// </summary>
        public override short TrackBoardVerticalLineGetParams(short nPlayer, int nUniqueId, ref WANALYZER_VERTICAL_LINE_DLL pSettings)
        {
            return djTrackBoardVerticalLineGetParams(nPlayer, nUniqueId, ref pSettings);
        }

        /// <summary>
        /// The position comes back through the ref int, so the caller's variable keeps its old
        /// value unless the forwarded method writes it.
        /// </summary>
        public override short TrackBoardVerticalLinePositionGet(short nPlayer, int nUniqueId, ref int nPositionMs)
        {
            return djTrackBoardVerticalLinePositionGet(nPlayer, nUniqueId, ref nPositionMs);
        }

        /// <summary>
        /// The position is an int of milliseconds, so the largest value it can carry is
        /// int.MaxValue, 2,147,483,647 ms, which is about 596.5 hours.
        /// </summary>
        public override short TrackBoardVerticalLinePositionSet(short nPlayer, int nUniqueId, int nPositionMs)
        {
            return djTrackBoardVerticalLinePositionSet(nPlayer, nUniqueId, nPositionMs);
        }

        /// <summary>
        /// The line is addressed only by nUniqueId. The wrapper caches no line data, so removal
        /// needs no cleanup on this side.
        /// </summary>
        public override short TrackBoardVerticalLineRemove(short nPlayer, int nUniqueId)
        {
            return djTrackBoardVerticalLineRemove(nPlayer, nUniqueId);
        }

        /// <summary>
        /// Only the flag and the player index are passed; no line ID is involved, so the setting
        /// applies per player, not per line.
        /// </summary>
        public override short TrackBoardVerticalLineEnableMouseMove(short nPlayer, bool bEnable)
        {
            return djTrackBoardVerticalLineEnableMouseMove(nPlayer, bEnable);
        }

        /// <summary>
        /// Together with TrackBoardVerticalLineUniqueIdGet, this lets a caller walk the lines by
        /// index and collect the int IDs that the other vertical-line methods take.
        /// </summary>
        public override short TrackBoardVerticalLineCountGet(short nPlayer, ref short nCount)
        {
            return djTrackBoardVerticalLineCountGet(nPlayer, ref nCount);
        }

        /// <summary>
        /// The index is a short while the returned ID is an int. The index addresses a position in
        /// the player's list, and the ID is what the other line methods expect.
        /// </summary>
        public override short TrackBoardVerticalLineUniqueIdGet(short nPlayer, short nIndex, ref int nUniqueId)
        {
            return djTrackBoardVerticalLineUniqueIdGet(nPlayer, nIndex, ref nUniqueId);
        }

        /// <summary>
        /// The show flag is per player, like the mouse-move flag; no line ID is passed.
        /// </summary>
        public override short TrackBoardVerticalLinesShow(short nPlayer, bool bShow)
        {
            return djTrackBoardVerticalLinesShow(nPlayer, bShow);
        }

        /// <summary>
        /// The caller's char array is passed as the same object, so text written by the forwarded
        /// method lands in it. lenBuffer is by ref, so the forwarded method can change the caller's
        /// length value.
        /// </summary>
        public override short TrackBoardVerticalLineGetDescription(short nPlayer, int nUniqueId, char[] pBuffer, ref int lenBuffer)
        {
            return djTrackBoardVerticalLineGetDescription(nPlayer, nUniqueId, pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// The string goes through unchanged. A null or empty description is not filtered here.
        /// </summary>
        public override short TrackBoardVerticalLineSetDescription(short nPlayer, int nUniqueId, string strDescription)
        {
            return djTrackBoardVerticalLineSetDescription(nPlayer, nUniqueId, strDescription);
        }

        /// <summary>
        /// This reads the name the same way the description is read: the caller's array plus a
        /// by-ref length.
        /// </summary>
        public override short TrackBoardVerticalLineGetName(short nPlayer, int nUniqueId, char[] pBuffer, ref int lenBuffer)
        {
            return djTrackBoardVerticalLineGetName(nPlayer, nUniqueId, pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// strFriedlyName goes through exactly as given.
        /// </summary>
        public override short TrackBoardVerticalLineSetName(short nPlayer, int nUniqueId, string strFriedlyName)
        {
            return djTrackBoardVerticalLineSetName(nPlayer, nUniqueId, strFriedlyName);
        }
        #endregion
        #region Tracks Board Additional
        /// <summary>
        /// The offset is an int of milliseconds, passed as it stands, together with the item's
        /// unique ID.
        /// </summary>
        public override short TrackBoardItemOffsetMove(short nPlayer, int nUniqueId, int nOffsetMs)
        {
            return djTrackBoardItemOffsetMove(nPlayer, nUniqueId, nOffsetMs);
        }

        /// <summary>
        /// The selected item's ID is written into the caller's int through ref. The variable keeps
        /// its prior value if nothing is written.
        /// </summary>
        public override short TrackBoardItemSelectedGet(short nPlayer, ref int nUniqueId)
        {
            return djTrackBoardItemSelectedGet(nPlayer, ref nUniqueId);
        }
        #endregion

        #region Encoder Functions Overrides
        /// <summary>
        /// EncodingDesc is not passed by ref, so the forwarded method cannot replace the caller's
        /// variable.
        /// </summary>
        public override short SetPlayerEncodingParameters(short nEditor, EDITOR_ENCODING_DESC EncodingDesc)
        {
            return djSetPlayerEncodingParameters(nEditor, EncodingDesc);
        }

        /// <summary>
        /// The Opus descriptor goes to its own forwarded method rather than through
        /// SetPlayerEncodingParameters.
        /// </summary>
        public override short SetPlayerEncodingParametersOpus(short nEditor, EDITOR_ENCODING_OPUS_DESC descEncoding)
        {
            return djSetPlayerEncodingParametersOpus(nEditor, descEncoding);
        }

        /// <summary>
        /// The AacPlus descriptor likewise has its own forwarded method.
        /// </summary>
        public override short SetPlayerEncodingParametersAacPlus(short nEditor, EDITOR_ENCODING_AACP_DESC descEncoding)
        {
            return djSetPlayerEncodingParametersAacPlus(nEditor, descEncoding);
        }

        /// <summary>
        /// This returns an int, unlike most overrides here, which return short. Start and end
        /// positions are ints passed as given.
        /// </summary>
        public override int PlayerRequestExportToFile(short nEditor, int nFrequency, int nChannels, int nBitsPerSample, int nStartPosition, int nEndPosition, string strPathname)
        {
            return djPlayerRequestExportToFile(nEditor, nFrequency, nChannels, nBitsPerSample, nStartPosition, nEndPosition, strPathname);
        }
        #endregion

        #region Miscellaneous functions
        /// <summary>
        /// No status comes back, and nothing here records that the manager was created. Pairing
        /// this with CallbackManagerDestroy on the same handle is up to the caller.
        /// </summary>
        public override void CallbackManagerCreate(IntPtr hCtrlHandle)
        {
            djCallbackManagerCreate(hCtrlHandle);
        }

        /// <summary>
        /// Destroy takes the same kind of handle as Create. A handle that was never passed to
        /// Create is not caught here.
        /// </summary>
        public override void CallbackManagerDestroy(IntPtr hCtrlHandle)
        {
            djCallbackManagerDestroy(hCtrlHandle);
        }

        /// <summary>
        /// The path string is forwarded as is; no check that the folder exists happens here.
        /// </summary>
        public override short SetFolderForTempFiles(string strPath)
        {
            return djSetFolderForTempFiles(strPath);
        }

        /// <summary>
        /// The path is passed unchanged, and the short result is returned as the status.
        /// </summary>
        public override short EditorStoreMemoryOnTempFile(string strPathname)
        {
            return djEditorStoreMemoryOnTempFile(strPathname);
        }
        #endregion

        #region Recognizer
        /// <summary>
        /// The key strings and the two second counts are forwarded without being stored or checked
        /// here. The counts are shorts, so at most 32,767 seconds each.
        /// </summary>
        public override void RecognizeInitInfo(string strAccessKey, string strSecretKey, short nSecondsStart, short nSecondsStop)
        {
            djRecognizeInitInfo(strAccessKey, strSecretKey, nSecondsStart, nSecondsStop);
        }

        /// <summary>
        /// This takes the same arguments as RecognizeInitInfo, with strHost added as the first
        /// argument.
        /// </summary>
        public override void RecognizeInitInfoWithHost(string strHost, string strAccessKey, string strSecretKey, short nSecondsStart, short nSecondsStop)
        {
            djRecognizeInitInfoWithHost(strHost, strAccessKey, strSecretKey, nSecondsStart, nSecondsStop);
        }

        /// <summary>
        /// The ID written into nUniqueId through ref is the value the RecognizeResult methods and
        /// RecognizeResultsDelete take as their first argument.
        /// </summary>
        public override short RecognizeByFileW(IntPtr hWndTarget, string strPathname, Boolean bWaitCompletion, ref int nUniqueId)
        {
            return djRecognizeByFileW(hWndTarget, strPathname, bWaitCompletion, ref nUniqueId);
        }

        /// <summary>
        /// nBufferLength is not taken from pBuffer.Length. Whatever count the caller passes goes
        /// through with the array.
        /// </summary>
        public override short RecognizeByFileInMemory(IntPtr hWndTarget, char[] pBuffer, int nBufferLength, Boolean bWaitCompletion, ref int nUniqueId)
        {
            return djRecognizeByFileInMemory(hWndTarget, pBuffer, nBufferLength, bWaitCompletion, ref nUniqueId);
        }

        /// <summary>
        /// nPlayer selects the source, and the ID is returned through ref as with the file-based
        /// variants.
        /// </summary>
        public override short RecognizeByPlayer(IntPtr hWndTarget, Int16 nPlayer, Boolean bWaitCompletion, ref int nUniqueId)
        {
            return djRecognizeByPlayer(hWndTarget, nPlayer, bWaitCompletion, ref nUniqueId);
        }

        /// <summary>
        /// Unlike the other Recognize variants, this one has no bWaitCompletion argument, so the
        /// caller cannot choose to wait.
        /// </summary>
        public override short RecognizeByWasapiDevice(IntPtr hWndTarget, Int16 nDevice, Int16 nDeviceType, ref int nUniqueId)
        {
            return djRecognizeByWasapiDevice(hWndTarget, nDevice, nDeviceType, ref nUniqueId);
        }

        /// <summary>
        /// hStream is an int and its length in bytes is a separate int, both passed as given.
        /// </summary>
        public override short RecognizeByStream(IntPtr hWndTarget, int hStream, int nStreamLengthInBytes, Boolean bWaitCompletion, ref int nUniqueId)
        {
            return djRecognizeByStream(hWndTarget, hStream, nStreamLengthInBytes, bWaitCompletion, ref nUniqueId);
        }

        /// <summary>
        /// This takes only the ID obtained from a Recognize call.
        /// </summary>
        public override short RecognizeResultsDelete(int nUniqueId)
        {
            return djRecognizeResultsDelete(nUniqueId);
        }

        /// <summary>
        /// Results form a tree keyed by the unique ID. There is a result count per ID; genres and
        /// artists are counted per result, and roles are counted per artist. Each level's index
        /// selects an item below the level above it.
        /// </summary>
        public override short RecognizeResultsCountGet(int nUniqueId, ref short nCount)
        {
            return djRecognizeResultsCountGet(nUniqueId, ref nCount);
        }

        /// <summary>
        /// nResultIndex selects the result, nInfo selects which field, and the text goes into the
        /// caller's array with a by-ref length.
        /// </summary>
        public override short RecognizeResultInfoGet(int nUniqueId, short nResultIndex, short nInfo, char[] pBuffer, ref int lenBuffer)
        {
            return djRecognizeResultInfoGet(nUniqueId, nResultIndex, nInfo, pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// The genre count is per result, so it needs both the ID and the result index.
        /// </summary>
        public override short RecognizeResultGenresCountGet(int nUniqueId, short nResultIndex, ref short nCount)
        {
            return djRecognizeResultGenresCountGet(nUniqueId, nResultIndex, ref nCount);
        }

        /// <summary>
        /// This reads one genre's text into the caller's buffer.
        /// </summary>
        public override short RecognizeResultGenreGet(int nUniqueId, Int16 nResultIndex, Int16 nGenreIndex, char[] pBuffer, ref int lenBuffer)
        {
            return djRecognizeResultGenreGet(nUniqueId, nResultIndex, nGenreIndex, pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// The artist count is also per result.
        /// </summary>
        public override short RecognizeResultArtistsCountGet(int nUniqueId, Int16 nResultIndex, ref Int16 nCount)
        {
            return djRecognizeResultArtistsCountGet(nUniqueId, nResultIndex, ref nCount);
        }

        /// <summary>
        /// This needs the ID, result index and artist index, plus nInfo to pick which field is
        /// read.
        /// </summary>
        public override short RecognizeResultArtistInfoGet(int nUniqueId, Int16 nResultIndex, Int16 nArtistIndex, Int16 nInfo, char[] pBuffer, ref int lenBuffer)
        {
            return djRecognizeResultArtistInfoGet(nUniqueId, nResultIndex, nArtistIndex, nInfo, pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// Roles are counted per artist, so an artist index is needed as well.
        /// </summary>
        public override short RecognizeResultArtistRolesCountGet(int nUniqueId, Int16 nResultIndex, Int16 nArtistIndex, ref Int16 nCount)
        {
            return djRecognizeResultArtistRolesCountGet(nUniqueId, nResultIndex, nArtistIndex, ref nCount);
        }

        /// <summary>
        /// This is the deepest level: ID, result, artist and role index, with the text returned in
        /// the caller's buffer.
        /// </summary>
        public override short RecognizeResultArtistRoleInfoGet(int nUniqueId, Int16 nResultIndex, Int16 nArtistIndex, Int16 nRoleIndex, char[] pBuffer, ref int lenBuffer)
        {
            return djRecognizeResultArtistRoleInfoGet(nUniqueId, nResultIndex, nArtistIndex, nRoleIndex, pBuffer, ref lenBuffer);
        }
        #endregion

        #region Youtube
        /// <summary>
        /// This forwards only the flag; nothing comes back.
        /// </summary>
        public override void YoutubeWorksSync(Boolean bSync)
        {
            djYoutubeWorksSync(bSync);
        }
        #endregion

        #region Vista
        /// <summary>
        /// Two outputs come back through ref: the device type as an Int32 and the loopback flag.
        /// </summary>
        public override short GetInputDeviceType(Int16 nInputDevice, ref Int32 nDeviceType, ref Boolean bLoopbackDevice)
        {
            return djGetInputDeviceType(nInputDevice, ref nDeviceType, ref bLoopbackDevice);
        }

        /// <summary>
        /// This forwards to djvGetSessionVolumeAndMuteLast. It takes no device index, unlike
        /// GetSessionVolume and GetSessionMute, and writes both values into the caller's variables.
        /// </summary>
        public override void GetSessionVolumeAndMuteLast(ref float fLevel, ref Boolean bMute)
        {
            djvGetSessionVolumeAndMuteLast(ref fLevel, ref bMute);
        }

        /// <summary>
        /// The level is a float written through ref for the device index given.
        /// </summary>
        public override short GetSessionVolume(Int16 nDeviceIndex, ref float pfLevel)
        {
            return djvGetSessionVolume(nDeviceIndex, ref pfLevel);
        }

        /// <summary>
        /// fNewVolume is passed as it stands; no clamping is done here.
        /// </summary>
        public override short SetSessionVolume(Int16 nDeviceIndex, float fNewVolume)
        {
            return djvSetSessionVolume(nDeviceIndex, fNewVolume);
        }

        /// <summary>
        /// The mute state is read into the caller's bool through ref.
        /// </summary>
        public override short GetSessionMute(Int16 nDeviceIndex, ref bool bMute)
        {
            return djvGetSessionMute(nDeviceIndex, ref bMute);
        }

        /// <summary>
        /// This sets mute for one device index, as SetSessionVolume does for the volume.
        /// </summary>
        public override short SetSessionMute(Int16 nDeviceIndex, bool bMute)
        {
            return djvSetSessionMute(nDeviceIndex, bMute);
        }
        #endregion

        #region Miscellaneous
        /// <summary>
        /// The main URL and two fallback URLs are forwarded as given, with the retry count and
        /// delay as shorts. Null or empty fallbacks are not filtered here.
        /// </summary>
        public override Int16 LoadInternetStreamWithFallback(Int16 nPlayer, string szURLMain, string szURLFallback1, string szURLFallback2, Int16 nRetries, Int16 nRetryDelay)
        {
            return djLoadInternetStreamWithFallback(nPlayer, szURLMain, szURLFallback1, szURLFallback2, nRetries, nRetryDelay);
        }
        #endregion

        #region VolumeCurveDesigner
        /// <summary>
        /// The curve type and a modified flag both come back through ref.
        /// </summary>
        public override short VolumeCurveDesignerDisplayCurveTypeGet(int dwUniqueId, ref short nCurveType, ref Boolean bPointsModified)
        {
            return djVolumeCurveDesignerDisplayCurveTypeGet(dwUniqueId, ref nCurveType, ref bPointsModified);
        }

        /// <summary>
        /// This takes only the designer's unique ID.
        /// </summary>
        public override short VolumeCurveDesignerResetBezierPoints(int dwUniqueId)
        {
            return djVolumeCurveDesignerResetBezierPoints(dwUniqueId);
        }
        #endregion

        #region Vista API
        /// <summary>
        /// The extra parentheses around the call do not change the result. nDataFlow, the device
        /// index and the part index identify the target throughout the VistaParts methods.
        /// </summary>
        public override short VistaPartsCountGet(short nDataFlow, Int32 nDeviceIndex, ref Int32 nCount)
        {
            return (djvPartsCountGet(nDataFlow, nDeviceIndex, ref nCount));
        }

        /// <summary>
        /// The MarshalAs attribute on this override's parameter does not change how the array
        /// reaches the forwarded call, because the same array reference is passed. Here lenBuffer
        /// is a UInt32 passed by value, not a ref int, so no length can be reported back through
        /// it.
        /// </summary>
        public override short VistaPartsNameGetDotNet(short nDataFlow, Int32 nDeviceIndex, Int32 nPartIndex, 
            [In, Out, MarshalAs(UnmanagedType.LPArray)]char[] pBuffer, UInt32 lenBuffer)
        {
            return djvPartsNameGetDotNet(nDataFlow, nDeviceIndex, nPartIndex, pBuffer, lenBuffer);
        }

        /// <summary>
        /// The channel count is written into the caller's Int32 through ref.
        /// </summary>
        public override short VistaPartsChannelsCountGet(short nDataFlow, Int32 nDeviceIndex, Int32 nPartIndex, ref Int32 nCount)
        {
            return (djvPartsChannelsCountGet(nDataFlow, nDeviceIndex, nPartIndex, ref nCount));
        }

        /// <summary>
        /// The minimum, maximum and step in dB are all written back through ref in a single call.
        /// </summary>
        public override short VistaPartsVolumeRangeGet(short nDataFlow, Int32 nDeviceIndex, Int32 nPartIndex, ref float pMinDB, ref float pMaxDB, ref float pStepDB)
        {
            return (djvPartsVolumeRangeGet(nDataFlow, nDeviceIndex, nPartIndex, ref pMinDB, ref pMaxDB, ref pStepDB));
        }

        /// <summary>
        /// nScaleUnit picks the unit and nChannel picks the channel; the volume is written through
        /// ref.
        /// </summary>
        public override short VistaPartsVolumeGet(short nDataFlow, Int32 nDeviceIndex, Int32 nPartIndex, Int16 nScaleUnit, Int32 nChannel, ref float fVolume)
        {
            return (djvPartsVolumeGet(nDataFlow, nDeviceIndex, nPartIndex, nScaleUnit, nChannel, ref fVolume));
        }

        /// <summary>
        /// This takes the same addressing arguments as VistaPartsVolumeGet, with the new volume
        /// passed by value.
        /// </summary>
        public override short VistaPartsVolumeSet(short nDataFlow, Int32 nDeviceIndex, Int32 nPartIndex, Int16 nScaleUnit, Int32 nChannel, float fVolume)
        {
            return (djvPartsVolumeSet(nDataFlow, nDeviceIndex, nPartIndex, nScaleUnit, nChannel, fVolume));
        }

        /// <summary>
        /// There are two outputs: bHasbMute reports whether mute applies, and bMute holds its
        /// state.
        /// </summary>
        public override short VistaPartsMuteGet(short nDataFlow, Int32 nDeviceIndex, Int32 nPartIndex, ref bool bHasbMute, ref bool bMute)
        {
            return (djvPartsMuteGet(nDataFlow, nDeviceIndex, nPartIndex, ref bHasbMute, ref bMute));
        }

        /// <summary>
        /// Only the mute flag is written; no capability check is done here.
        /// </summary>
        public override short VistaPartsMuteSet(short nDataFlow, Int32 nDeviceIndex, Int32 nPartIndex, Boolean bMute)
        {
            return (djvPartsMuteSet(nDataFlow, nDeviceIndex, nPartIndex, bMute));
        }
        #endregion

        #region Waveform Scroller
        /// <summary>
        /// The wheel step is given both in milliseconds and in pixels, together with a sample-rate
        /// multiplier.
        /// </summary>
        public override short WaveformScrollerMouseWheelSensitivitySet(IntPtr hWndScroller, Int32 nMsPerWheelMove, Int32 nPixelsPerWheelMove, float fSampleRateMultiplier)
        {
            return djWaveformScrollerMouseWheelSensitivitySet(hWndScroller, nMsPerWheelMove, nPixelsPerWheelMove, fSampleRateMultiplier);
        }

        /// <summary>
        /// This reads back the three values set by WaveformScrollerMouseWheelSensitivitySet into
        /// the caller's variables.
        /// </summary>
        public override short WaveformScrollerMouseWheelSensitivityGet(IntPtr hWndScroller, ref Int32 nMsPerWheelMove, ref Int32 nPixelsPerWheelMove, ref float fSampleRateMultiplier)
        {
            return djWaveformScrollerMouseWheelSensitivityGet(hWndScroller, ref nMsPerWheelMove, ref nPixelsPerWheelMove, ref fSampleRateMultiplier);
        }
        #endregion

        /// <summary>
        /// Positions are floats. bUseFinalPosAsOffset is forwarded as is, and it decides how
        /// fFinalPos is read by the forwarded method. The rate multiplier is a float despite its n
        /// prefix.
        /// </summary>
        public override short PlaySoundRangeWithRate(short nPlayer, float fInitialPos, float fFinalPos, bool bUseFinalPosAsOffset, float nSampleRateMultiplier)
        {
            return djPlaySoundRangeWithRate(nPlayer, fInitialPos, fFinalPos, bUseFinalPosAsOffset, nSampleRateMultiplier);
        }

        /// <summary>
        /// This is the recorder counterpart of PlaySoundRangeWithRate, addressed by the recorder
        /// index.
        /// </summary>
        public override short RecordedSoundPlaySoundRangeWithRate(short nRecorder, float fInitialPos, float fFinalPos, bool bUseFinalPosAsOffset, float nSampleRateMultiplier)
        {
            return djRecordedSoundPlaySoundRangeWithRate(nRecorder, fInitialPos, fFinalPos, bUseFinalPosAsOffset, nSampleRateMultiplier);
        }

        /// <summary>
        /// This is the editor counterpart, with the same argument list.
        /// </summary>
        public override short EditorPlaySoundRangeWithRate(short nEditor, float fInitialPos, float fFinalPos, bool bUseFinalPosAsOffset, float nSampleRateMultiplier)
        {
            return djEditorPlaySoundRangeWithRate(nEditor, fInitialPos, fFinalPos, bUseFinalPosAsOffset, nSampleRateMultiplier);
        }

        /// <summary>
        /// The rate is a float percent written back through ref.
        /// </summary>
        public override short EditorPlaybackRateGet(short nEditor, ref float fRatePerc)
        {
            return djEditorPlaybackRateGet(nEditor, ref fRatePerc);
        }

        /// <summary>
        /// fRatePerc is passed unchanged; no range check is done here.
        /// </summary>
        public override short EditorPlaybackRateSet(short nEditor, float fRatePerc)
        {
            return djEditorPlaybackRateSet(nEditor, fRatePerc);
        }

        /// <summary>
        /// The tempo is read like the rate, as a float percent through ref.
        /// </summary>
        public override short EditorPlaybackTempoGet(short nEditor, ref float fTempoPerc)
        {
            return djEditorPlaybackTempoGet(nEditor, ref fTempoPerc);
        }

        /// <summary>
        /// The tempo value is forwarded without checks.
        /// </summary>
        public override short EditorPlaybackTempoSet(short nEditor, float fTempoPerc)
        {
            return djEditorPlaybackTempoSet(nEditor, fTempoPerc);
        }

        /// <summary>
        /// The ratio comes back through ref as a float.
        /// </summary>
        public override short EditorPlaybackRateRatioGet(short nEditor, ref float fRatio)
        {
            return djEditorPlaybackRateRatioGet(nEditor, ref fRatio);
        }

        /// <summary>
        /// This turns direction handling on or off for the editor.
        /// </summary>
        public override short EditorDirectionEnable(short nEditor, bool bEnable)
        {
            return djEditorDirectionEnable(nEditor, bEnable);
        }

        /// <summary>
        /// This reports through ref whether direction handling is on.
        /// </summary>
        public override short EditorDirectionIsEnabled(short nEditor, ref bool bEnabled)
        {
            return djEditorDirectionIsEnabled(nEditor, ref bEnabled);
        }

        /// <summary>
        /// The direction comes back as an int, but EditorDirectionSet takes a short. A value read
        /// here must fit in a short before it can be passed back.
        /// </summary>
        public override short EditorDirectionGet(short nEditor, ref int nDirection)
        {
            return djEditorDirectionGet(nEditor, ref nDirection);
        }

        /// <summary>
        /// This forwards the short direction value as given.
        /// </summary>
        public override short EditorDirectionSet(short nEditor, short nDirection)
        {
            return djEditorDirectionSet(nEditor, nDirection);
        }

        /// <summary>
        /// The player is addressed by an int handle here, not by a short player index.
        /// </summary>
        public override short RecorderStartFromPlayerW(short nRecorder, int nPlayerHandle, bool bApplyBeforeEffects, int nInputFormatIndex, string szOutputPathname)
        {
            return djRecorderStartFromPlayerW(nRecorder, nPlayerHandle, bApplyBeforeEffects, nInputFormatIndex, szOutputPathname);
        }

        /// <summary>
        /// This takes the same arguments as the W variant and forwards to
        /// djRecorderStartFromPlayer.
        /// </summary>
        public override short RecorderStartFromPlayer(short nRecorder, int nPlayerHandle, bool bApplyBeforeEffects, int nInputFormatIndex, string szOutputPathname)
        {
            return djRecorderStartFromPlayer(nRecorder, nPlayerHandle, bApplyBeforeEffects, nInputFormatIndex, szOutputPathname);
        }

        /// <summary>
        /// Frequency, channels and bits are given directly instead of a format index.
        /// </summary>
        public override short RecorderStartParamFromPlayerW(short nRecorder, int nPlayerHandle, bool bApplyBeforeEffects, int dwFrequency, int dwChannels, int dwBits, string szOutputPathname)
        {
            return djRecorderStartParamFromPlayerW(nRecorder, nPlayerHandle, bApplyBeforeEffects, dwFrequency, dwChannels, dwBits, szOutputPathname);
        }

        /// <summary>
        /// The last parameter is named szInputPathname. It is passed in the same position as
        /// szOutputPathname in the W variant.
        /// </summary>
        public override short RecorderStartParamFromPlayer(short nRecorder, int nPlayerHandle, bool bApplyBeforeEffects, int dwFrequency, int dwChannels, int dwBits, string szInputPathname)
        {
            return djRecorderStartParamFromPlayer(nRecorder, nPlayerHandle, bApplyBeforeEffects, dwFrequency, dwChannels, dwBits, szInputPathname);
        }

        #region Callbacks
        /// <summary>
        /// No reference to the delegate is kept in this class. Keeping it reachable for as long as
        /// it may be called is up to the caller, and the same holds for every callback setter
        /// below.
        /// </summary>
        public override short CallbackForPlayersEventsSet(Int16 nPlayerFirstId, Int16 nPlayersTotal, AudioDjStudio.CallbackForPlayersEvents function)
        {
            return djCallbackForPlayersEventsSet(nPlayerFirstId, nPlayersTotal, function);
        }

        /// <summary>
        /// This callback setter takes no index, only the delegate.
        /// </summary>
        public override short CallbackForCdDrivesEventsSet(AudioDjStudio.CallbackForCdDrivesEvents function)
        {
            return djCallbackForCdDrivesEventsSet(function);
        }

        /// <summary>
        /// This is the same pattern as the CD-drive setter, forwarding only the delegate.
        /// </summary>
        public override short CallbackForCoreAudioEventsSet(AudioDjStudio.CallbackForCoreAudioEvents function)
        {
            return djCallbackForCoreAudioEventsSet(function);
        }

        /// <summary>
        /// This is registered for a range of players given by the first ID and a total count.
        /// </summary>
        public override short CallbackForMidiStreamEventsSet(Int16 nPlayerFirstId, Int16 nPlayersTotal, AudioDjStudio.CallbackForMidiStreamEvents function)
        {
            return djCallbackForMidiStreamEventsSet(nPlayerFirstId, nPlayersTotal, function);
        }

        /// <summary>
        /// This takes the same player range as the MIDI stream setter.
        /// </summary>
        public override short CallbackForMidiMarkerEventsSet(Int16 nPlayerFirstId, Int16 nPlayersTotal, AudioDjStudio.CallbackForMidiMarkerEvents function)
        {
            return djCallbackForMidiMarkerEventsSet(nPlayerFirstId, nPlayersTotal, function);
        }

        /// <summary>
        /// Only the delegate is forwarded.
        /// </summary>
        public override short CallbackForMidiKeyboardEventsSet(AudioDjStudio.CallbackForMidiKeyboardEvents function)
        {
            return djCallbackForMidiKeyboardEventsSet(function);
        }

        /// <summary>
        /// This is the downloader callback without a window handle.
        /// </summary>
        public override short CallbackForDownloaderEventsSet(AudioDjStudio.CallbackForDownloaderEvents function)
        {
            return djCallbackForDownloaderEventsSet(function);
        }

        /// <summary>
        /// This is the same as CallbackForDownloaderEventsSet, with a window handle passed first.
        /// </summary>
        public override short CallbackForDownloaderEventsParamSet(IntPtr hHWndCtrl, AudioDjStudio.CallbackForDownloaderEvents function)
        {
            return djCallbackForDownloaderEventsParamSet(hHWndCtrl, function);
        }

        /// <summary>
        /// This is set per player index.
        /// </summary>
        public override short CallbackWaveformScrollerMouseNotifSet(Int16 nPlayer, AudioDjStudio.CallbackWaveformScrollerMouseNotif function)
        {
            return djCallbackWaveformScrollerMouseNotifSet(nPlayer, function);
        }

        /// <summary>
        /// This is also per player, for manual scrolling.
        /// </summary>
        public override short CallbackWaveformScrollerManualScrollSet(Int16 nPlayer, AudioDjStudio.CallbackWaveformScrollerManualScroll function)
        {
            return djCallbackWaveformScrollerManualScrollSet(nPlayer, function);
        }

        /// <summary>
        /// The index argument is named nRecorder.
        /// </summary>
        public override short CallbackCurveDesignerPointsChangeSet(Int16 nRecorder, AudioDjStudio.CallbackCurveDesignerPointsChange function)
        {
            return djCallbackCurveDesignerPointsChangeSet(nRecorder, function);
        }

        /// <summary>
        /// Only the delegate is passed.
        /// </summary>
        public override short CallbackForCastingEventsSet(AudioDjStudio.CallbackForCastingEvents function)
        {
            return djCallbackForCastingEventsSet(function);
        }

        /// <summary>
        /// This forwards the device-change delegate.
        /// </summary>
        public override short CallbackDeviceChangeSet(AudioDjStudio.CallbackDeviceChange function)
        {
            return djCallbackDeviceChangeSet(function);
        }

        /// <summary>
        /// This forwards the display-configuration delegate.
        /// </summary>
        public override short CallbackDisplayConfigChangedSet(AudioDjStudio.CallbackDisplayConfigChanged function)
        {
            return djCallbackDisplayConfigChangedSet(function);
        }

        /// <summary>
        /// This is also keyed by an index named nRecorder.
        /// </summary>
        public override short CallbackForZipOperationPercSet(Int16 nRecorder, AudioDjStudio.CallbackZipOperationPerc function)
        {
            return djCallbackForZipOperationPercSet(nRecorder, function);
        }

        /// <summary>
        /// This and the following TracksBoard setters are each registered per player index.
        /// </summary>
        public override short CallbackTracksBoardPlayHeadPositionSet(Int16 nPlayer, AudioDjStudio.CallbackTracksboardPlayHeadPos function)
        {
            return djCallbackTracksBoardPlayHeadPositionSet(nPlayer, function);
        }

        /// <summary>
        /// This sets the range-change delegate for the player.
        /// </summary>
        public override short CallbackTracksBoardRangeSet(Int16 nPlayer, AudioDjStudio.CallbackTracksboardRange function)
        {
            return djCallbackTracksBoardRangeSet(nPlayer, function);
        }

        /// <summary>
        /// This sets the width-change delegate.
        /// </summary>
        public override short CallbackTracksBoardWidthSet(Int16 nPlayer, AudioDjStudio.CallbackTracksboardWidth function)
        {
            return djCallbackTracksBoardWidthSet(nPlayer, function);
        }

        /// <summary>
        /// This sets the mouse notification delegate.
        /// </summary>
        public override short CallbackTracksBoardMouseNotifSet(Int16 nPlayer, AudioDjStudio.CallbackTracksboardMouseNotif function)
        {
            return djCallbackTracksBoardMouseNotifSet(nPlayer, function);
        }

        /// <summary>
        /// This sets the item-moved delegate.
        /// </summary>
        public override short CallbackTracksBoardItemMovedSet(Int16 nPlayer, AudioDjStudio.CallbackTracksboardItemMoved function)
        {
            return djCallbackTracksBoardItemMovedSet(nPlayer, function);
        }

        /// <summary>
        /// This sets the item-selected delegate.
        /// </summary>
        public override short CallbackTracksBoardItemSelectedSet(Int16 nPlayer, AudioDjStudio.CallbackTracksboardItemSelected function)
        {
            return djCallbackTracksBoardItemSelectedSet(nPlayer, function);
        }

        /// <summary>
        /// This sets the item volume-change delegate.
        /// </summary>
        public override short CallbackTracksBoardItemVolumeChangedSet(Int16 nPlayer, AudioDjStudio.CallbackTracksboardItemVolumeChanged function)
        {
            return djCallbackTracksBoardItemVolumeChangedSet(nPlayer, function);
        }

        /// <summary>
        /// This sets the single-click delegate.
        /// </summary>
        public override short CallbackTracksBoardItemClickedSet(Int16 nPlayer, AudioDjStudio.CallbackTracksboardItemClicked function)
        {
            return djCallbackTracksBoardItemClickedSet(nPlayer, function);
        }

        /// <summary>
        /// This sets the double-click delegate.
        /// </summary>
        public override short CallbackTracksBoardItemDblClickedSet(Int16 nPlayer, AudioDjStudio.CallbackTracksboardItemDblClicked function)
        {
            return djCallbackTracksBoardItemDblClickedSet(nPlayer, function);
        }

        /// <summary>
        /// This sets the paint-done delegate.
        /// </summary>
        public override short CallbackTracksBoardPaintDoneSet(Int16 nPlayer, AudioDjStudio.CallbackTracksboardPaintDone function)
        {
            return djCallbackTracksBoardPaintDoneSet(nPlayer, function);
        }

        /// <summary>
        /// This sets the file-drop delegate.
        /// </summary>
        public override short CallbackTracksBoardDropFileSet(Int16 nPlayer, AudioDjStudio.CallbackTracksboardDropFile function)
        {
            return djCallbackTracksBoardDropFileSet(nPlayer, function);
        }

        /// <summary>
        /// This sets the control delegate.
        /// </summary>
        public override short CallbackTracksBoardControlSet(Int16 nPlayer, AudioDjStudio.CallbackTracksboardControl function)
        {
            return djCallbackTracksBoardControlSet(nPlayer, function);
        }

        /// <summary>
        /// This sets the delegate for when a vertical line is reached.
        /// </summary>
        public override short CallbackTracksBoardLineReachedSet(Int16 nPlayer, AudioDjStudio.CallbackTracksboardLineReached function)
        {
            return djCallbackTracksBoardLineReachedSet(nPlayer, function);
        }

        /// <summary>
        /// This sets the delegate for when a vertical line is moved.
        /// </summary>
        public override short CallbackTracksBoardLineMovedSet(Int16 nPlayer, AudioDjStudio.CallbackTracksboardLineMoved function)
        {
            return djCallbackTracksBoardLineMovedSet(nPlayer, function);
        }

        /// <summary>
        /// This is keyed by a control handle rather than a player index.
        /// </summary>
        public override short CallbackForYoutubeEventsSet(IntPtr hCtrlHandle, AudioDjStudio.CallbackForYoutubeEvents function)
        {
            return djCallbackForYoutubeEventsSet(hCtrlHandle, function);
        }

        /// <summary>
        /// This is also keyed by a control handle, for recognizer events.
        /// </summary>
        public override short CallbackForSoundRecognizerEventsSet(IntPtr hCtrlHandle, AudioDjStudio.CallbackForSoundRecognizerEvents function)
        {
            return djCallbackForSoundRecognizerEventsSet(hCtrlHandle, function);
        }
        #endregion
        #endregion
    }
}
