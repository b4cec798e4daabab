/*
 * Forwards calls from this component to the native DJ functions, covering internet settings,
 * real-time silence detection, mixer volume and mute, encrypted and zip-based loading, peak
 * analysis, stream clones and callback registration. Most methods turn a zero-based player index
 * into a native player ID by adding m_nFirstPlayerID, call DJ, cast the integer result to
 * enumErrorCodes, store it in the shared m_errorLast field and return it. Code that reads
 * m_errorLast later sees the result of whichever of these calls ran last. Callback registration
 * needs m_nFirstPlayerID and m_nPlayersCreated, or DisplayTracksBoard.m_nPlayer, to be set first.
 * The file closes with the event-handler delegate types.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AudioDjStudio
{
    public partial class AudioDjStudio
    {
        /// <summary>
        /// Global setting with no player ID involved; the native result is cast straight to an
        /// error code and kept in m_errorLast.
        /// </summary>
        public enumErrorCodes InternetSettingsSet(enumInternetSetting nSetting, Int32 nSettingValue)
        {
            m_errorLast = (enumErrorCodes)(DJ.InternetSettingsSet((short)nSetting, nSettingValue));

            return m_errorLast;
        }

        /// <summary>
        /// Hidden from IntelliSense by EditorBrowsableState.Never, but still public and callable.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes MPXInvertChannels(short nPlayerIndex, bool bInvertChannels)
        {
            // The native call can return any non-negative value on success, so the result is not
            // cast directly as in most other methods.
            int nResult = DJ.MPXInvertChannels((short)(m_nFirstPlayerID + nPlayerIndex), bInvertChannels);
            // Any value of zero or more counts as success. For example, a return of 1 becomes
            // ERR_NOERROR, while -5 is stored as error code -5.
            if (nResult >= 0)
            {
                m_errorLast = enumErrorCodes.ERR_NOERROR;
            }
            else
            {
                m_errorLast = (enumErrorCodes)nResult;
            }


            return m_errorLast;
        }

        public enumErrorCodes StreamQueueBufferedDataGet(short nPlayerIndex, ref int nDataLength)
        {
            // The queued byte count comes back through the ref parameter. If the call fails,
            // nDataLength keeps whatever the native side left in it, so check the returned code
            // before using it.
            m_errorLast = (enumErrorCodes)(DJ.StreamQueueBufferedDataGet((short)(m_nFirstPlayerID + nPlayerIndex), ref nDataLength));

            return m_errorLast;
        }

        public enumErrorCodes SilenceDetectionRealTimeEnable(short nPlayerIndex, bool bEnable)
        {
            // The public name says RealTime but the native function is SilenceDetectionEnable;
            // pair this with SilenceDetectionRealTimeParamsSet to set threshold and minimum
            // length.
            m_errorLast = (enumErrorCodes)(DJ.SilenceDetectionEnable((short)(m_nFirstPlayerID + nPlayerIndex), bEnable));

            return m_errorLast;
        }

        public enumErrorCodes SilenceDetectionRealTimeParamsSet(short nPlayerIndex, int nSilenceThreshold, int nSilenceMinLength)
        {
            // Threshold and minimum length go through unchanged; their units and valid ranges are
            // set by the native side.
            m_errorLast = (enumErrorCodes)(DJ.SilenceDetectionParamsSet((short)(m_nFirstPlayerID + nPlayerIndex), nSilenceThreshold, nSilenceMinLength));

            return m_errorLast;
        }

        public enumErrorCodes MixerVolumeSet(short nIndex, enumComponentTypes nComponentType, Int32 nValue)
        {
            // Unlike the player methods, nIndex is passed to DJ unchanged, without adding
            // m_nFirstPlayerID.
            m_errorLast = (enumErrorCodes)(DJ.MixerVolumeSet(nIndex, (short)nComponentType, nValue));

            return m_errorLast;
        }

        public enumErrorCodes MixerVolumeGet(short nIndex, enumComponentTypes nComponentType, ref Int32 nValue)
        {
            // The level is written into nValue through the ref parameter; the enum component type
            // is narrowed to short for the native signature.
            m_errorLast = (enumErrorCodes)(DJ.MixerVolumeGet(nIndex, (short)nComponentType, ref nValue));

            return m_errorLast;
        }

        public enumErrorCodes MixerMuteSet(short nIndex, enumComponentTypes nComponentType, bool bMute)
        {
            // Uses the same raw index as the other mixer calls, so it targets a mixer component,
            // not a player.
            m_errorLast = (enumErrorCodes)(DJ.MixerMuteSet(nIndex, (short)nComponentType, bMute));

            return m_errorLast;
        }

        public enumErrorCodes MixerMuteGet(short nIndex, enumComponentTypes nComponentType, ref bool bMute)
        {
            // The mute state is returned through bMute; on failure its value should not be
            // trusted.
            m_errorLast = (enumErrorCodes)(DJ.MixerMuteGet(nIndex, (short)nComponentType, ref bMute));

            return m_errorLast;
        }

        public enumErrorCodes LoadEncryptedSoundFromMemory(short nPlayerIndex, byte[] pBuffer, Int32 nBufferLength, string strDecriptionKey)
        {
            // m_bEnableMixingFeatures decides which native loader is used: the ForMixing variant
            // when mixing features are enabled, otherwise the plain one. Both receive the same
            // player ID, buffer, length and key.
            if (m_bEnableMixingFeatures)
            {
                // nBufferLength is passed separately from the array, so it can differ from
                // pBuffer.Length; the native side uses the value given.
                m_errorLast = (enumErrorCodes)(DJ.LoadEncryptedSoundFromMemoryForMixing(
                    (short)(m_nFirstPlayerID + nPlayerIndex), pBuffer, nBufferLength, strDecriptionKey));
            }
            else
            {
                m_errorLast = (enumErrorCodes)(DJ.LoadEncryptedSoundFromMemory(
                    (short)(m_nFirstPlayerID + nPlayerIndex), pBuffer, nBufferLength, strDecriptionKey));
            }

            return m_errorLast;
        }

        /// <summary>
        /// Sync counterpart of LoadEncryptedSoundFromMemory, with the same choice between the
        /// mixing and non-mixing loader driven by m_bEnableMixingFeatures.
        /// </summary>
        public enumErrorCodes LoadEncryptedSoundFromMemorySync(short nPlayerIndex, byte[] pBuffer, Int32 nBufferLength, string strDecriptionKey)
        {
            if (m_bEnableMixingFeatures)
            {
                m_errorLast = (enumErrorCodes)(DJ.LoadEncryptedSoundFromMemorySyncForMixing(
                    (short)(m_nFirstPlayerID + nPlayerIndex), pBuffer, nBufferLength, strDecriptionKey));
            }
            else
            {
                m_errorLast = (enumErrorCodes)(DJ.LoadEncryptedSoundFromMemorySync(
                    (short)(m_nFirstPlayerID + nPlayerIndex), pBuffer, nBufferLength, strDecriptionKey));
            }

            return m_errorLast;
        }

        /// <summary>
        /// Registers one callback for the whole block of players this instance created, given as
        /// the first ID plus the count. Players created after this call are outside the registered
        /// range unless it is called again.
        /// </summary>
        public enumErrorCodes CallbackForPlayersEventsSet(CallbackForPlayersEvents function)
        {
            // With m_nPlayersCreated at zero the native side gets an empty range; what it does
            // with that is up to DJ.
            m_errorLast = (enumErrorCodes)(DJ.CallbackForPlayersEventsSet(
                m_nFirstPlayerID, m_nPlayersCreated, function));

            return m_errorLast;
        }

        public enumErrorCodes CallbackForCdDrivesEventsSet(CallbackForCdDrivesEvents function)
        {
            
            // CD drive events are not tied to a player, so only the delegate is passed.
            m_errorLast = (enumErrorCodes)(DJ.CallbackForCdDrivesEventsSet(function));

            return m_errorLast;
        }

        public enumErrorCodes CallbackForCoreAudioEventsSet(CallbackForCoreAudioEvents function)
        {
            
            // Core Audio events are registered globally, with no player range.
            m_errorLast = (enumErrorCodes)(DJ.CallbackForCoreAudioEventsSet(function));

            return m_errorLast;
        }

        public enumErrorCodes CallbackForMidiMarkerEventsSet(CallbackForMidiMarkerEvents function)
        {
            // Same first-ID-plus-count range as the player events callback, so the same ordering
            // rule applies: create the players before registering.
            m_errorLast = (enumErrorCodes)(DJ.CallbackForMidiMarkerEventsSet(
                m_nFirstPlayerID, m_nPlayersCreated, function));

            return m_errorLast;
        }

        public enumErrorCodes CallbackForMidiStreamEventsSet(CallbackForMidiStreamEvents function)
        {
            // MIDI stream events also cover the range from m_nFirstPlayerID through
            // m_nPlayersCreated players.
            m_errorLast = (enumErrorCodes)(DJ.CallbackForMidiStreamEventsSet(
                m_nFirstPlayerID, m_nPlayersCreated, function));

            return m_errorLast;
        }

       public enumErrorCodes CallbackForMidiKeyboardEventsSet(CallbackForMidiKeyboardEvents function)
        {
            // Keyboard events are global, like the CD and Core Audio callbacks.
            m_errorLast = (enumErrorCodes)(DJ.CallbackForMidiKeyboardEventsSet(function));

            return m_errorLast;
        }

        public enumErrorCodes CallbackForDownloaderEventsSet(CallbackForDownloaderEvents function)
        {
            // Passes this.Handle along with the delegate through the ...ParamSet entry point;
            // reading Handle requires the component's window handle.
            m_errorLast = (enumErrorCodes)(DJ.CallbackForDownloaderEventsParamSet(
                this.Handle,
                function));

            return m_errorLast;
        }

        /// <summary>
        /// Registers the same delegate on the waveform scroller of each created player. Scroller
        /// IDs are the player ID plus 2000; for example, a first player ID of 3 gives IDs 2003,
        /// 2004, and so on.
        /// </summary>
        public enumErrorCodes CallbackForWaveformScrollerMouseNotifSet(CallbackWaveformScrollerMouseNotif function)
        {
            // If m_nPlayersCreated is zero the loop body never runs and the method returns
            // m_errorLast unchanged from the previous call.
            for (int i = 0; i < m_nPlayersCreated; i++)
            {
                m_errorLast = (enumErrorCodes)(DJ.CallbackWaveformScrollerMouseNotifSet(
                    (short)(m_nFirstPlayerID + i + 2000),
                    function));
                // Stops at the first failure, so scrollers after the failing one keep their old
                // callback and the returned code is that failure's.
                if (m_errorLast != enumErrorCodes.ERR_NOERROR)
                {
                    break;
                }
            }

            return m_errorLast;
        }

        /// <summary>
        /// Same per-player loop, 2000 offset and stop-on-first-error rule as the mouse notification
        /// setter, applied to manual scroll events.
        /// </summary>
        public enumErrorCodes CallbackWaveformScrollerManualScrollSet(CallbackWaveformScrollerManualScroll function)
        {
            for (int i = 0; i < m_nPlayersCreated; i++)
            {
                m_errorLast = (enumErrorCodes)(DJ.CallbackWaveformScrollerManualScrollSet(
                    (short)(m_nFirstPlayerID + i + 2000),
                    function));
                if (m_errorLast != enumErrorCodes.ERR_NOERROR)
                {
                    break;
                }
            }

            return m_errorLast;
        }

        public enumErrorCodes CallbackCurveDesignerPointsChangeSet(CallbackCurveDesignerPointsChange function)
        {
            // Passes -1 as the target instead of a player-derived ID; what -1 selects is decided
            // by the native side.
            m_errorLast = (enumErrorCodes)(DJ.CallbackCurveDesignerPointsChangeSet(-1, function));

            return m_errorLast;
        }

        public enumErrorCodes CallbackForCastingEventsSet(CallbackForCastingEvents function)
        {
            // Casting events are registered globally with only the delegate.
            m_errorLast = (enumErrorCodes)(DJ.CallbackForCastingEventsSet(function));

            return m_errorLast;
        }
        
        public enumErrorCodes CallbackDeviceChangeSet(CallbackDeviceChange function)
        {
            // Device change notification has no player or window parameter.
            m_errorLast = (enumErrorCodes)(DJ.CallbackDeviceChangeSet(function));

            return m_errorLast;
        }

        public enumErrorCodes CallbackDisplayConfigChangedSet(CallbackDisplayConfigChanged function)
        {
            // Display configuration changes are also registered globally.
            m_errorLast = (enumErrorCodes)(DJ.CallbackDisplayConfigChangedSet(function));

            return m_errorLast;
        }
        
        public enumErrorCodes CallbackZipOperationPercSet(CallbackZipOperationPerc function)
        {
            // Passes only m_nFirstPlayerID, not the player count, so zip progress is tied to this
            // instance's first player ID.
            m_errorLast = (enumErrorCodes)(DJ.CallbackForZipOperationPercSet(m_nFirstPlayerID, function));

            return m_errorLast;
        }

        public enumErrorCodes CallbackTracksboardPlayHeadPosSet(CallbackTracksboardPlayHeadPos function)
        {
            // Every tracks-board setter below targets DisplayTracksBoard.m_nPlayer plus 2000, the
            // same offset the waveform scroller uses. That field must hold the right player before
            // any of these run.
            m_errorLast = (enumErrorCodes)(DJ.CallbackTracksBoardPlayHeadPositionSet(
                    (short)(DisplayTracksBoard.m_nPlayer + 2000),
                    function));

            return m_errorLast;
        }

        public enumErrorCodes CallbackTracksboardRangeSet(CallbackTracksboardRange function)
        {
            // Same tracks-board target as the play-head setter; only the registered event differs.
            m_errorLast = (enumErrorCodes)(DJ.CallbackTracksBoardRangeSet(
                    (short)(DisplayTracksBoard.m_nPlayer + 2000),
                    function));

            return m_errorLast;
        }

        public enumErrorCodes CallbackTracksboardWidthSet(CallbackTracksboardWidth function)
        {
            // Width notifications are registered on the same offset tracks-board ID.
            m_errorLast = (enumErrorCodes)(DJ.CallbackTracksBoardWidthSet(
                    (short)(DisplayTracksBoard.m_nPlayer + 2000),
                    function));

            return m_errorLast;
        }
        
        public enumErrorCodes CallbackTracksboardMouseNotifSet(CallbackTracksboardMouseNotif function)
        {
            // Mouse notifications for the tracks board, same target ID rule.
            m_errorLast = (enumErrorCodes)(DJ.CallbackTracksBoardMouseNotifSet(
                    (short)(DisplayTracksBoard.m_nPlayer + 2000),
                    function));

            return m_errorLast;
        }

        public enumErrorCodes CallbackTracksboardItemMovedSet(CallbackTracksboardItemMoved function)
        {
            // Item-moved events use the same DisplayTracksBoard.m_nPlayer + 2000 target.
            m_errorLast = (enumErrorCodes)(DJ.CallbackTracksBoardItemMovedSet(
                    (short)(DisplayTracksBoard.m_nPlayer + 2000),
                    function));

            return m_errorLast;
        }
        
        public enumErrorCodes CallbackTracksboardItemSelectedSet(CallbackTracksboardItemSelected function)
        {
            // Item selection callback, same target ID rule.
            m_errorLast = (enumErrorCodes)(DJ.CallbackTracksBoardItemSelectedSet(
                    (short)(DisplayTracksBoard.m_nPlayer + 2000),
                    function));

            return m_errorLast;
        }

        public enumErrorCodes CallbackTracksboardItemVolumeChangedSet(CallbackTracksboardItemVolumeChanged function)
        {
            // Item volume changes are registered on the same tracks-board ID.
            m_errorLast = (enumErrorCodes)(DJ.CallbackTracksBoardItemVolumeChangedSet(
                    (short)(DisplayTracksBoard.m_nPlayer + 2000),
                    function));

            return m_errorLast;
        }

        public enumErrorCodes CallbackTracksboardItemClickedSet(CallbackTracksboardItemClicked function)
        {
            // Single-click callback; the double-click one below is registered separately.
            m_errorLast = (enumErrorCodes)(DJ.CallbackTracksBoardItemClickedSet(
                    (short)(DisplayTracksBoard.m_nPlayer + 2000),
                    function));

            return m_errorLast;
        }

        public enumErrorCodes CallbackTracksboardItemDblClickedSet(CallbackTracksboardItemDblClicked function)
        {
            // Double-click callback on the same tracks-board ID.
            m_errorLast = (enumErrorCodes)(DJ.CallbackTracksBoardItemDblClickedSet(
                    (short)(DisplayTracksBoard.m_nPlayer + 2000),
                    function));

            return m_errorLast;
        }

        public enumErrorCodes CallbackTracksboardPaintDoneSet(CallbackTracksboardPaintDone function)
        {
            // Paint-done notification for the same tracks board.
            m_errorLast = (enumErrorCodes)(DJ.CallbackTracksBoardPaintDoneSet(
                    (short)(DisplayTracksBoard.m_nPlayer + 2000),
                    function));

            return m_errorLast;
        }
        
        public enumErrorCodes CallbackTracksboardDropFileSet(CallbackTracksboardDropFile function)
        {
            // File drop callback, same offset target.
            m_errorLast = (enumErrorCodes)(DJ.CallbackTracksBoardDropFileSet(
                    (short)(DisplayTracksBoard.m_nPlayer + 2000),
                    function));

            return m_errorLast;
        }
        
        public enumErrorCodes CallbackTracksboardControlSet(CallbackTracksboardControl function)
        { 
            // Control callback, registered on the same tracks-board ID.
            m_errorLast = (enumErrorCodes)(DJ.CallbackTracksBoardControlSet(
                    (short)(DisplayTracksBoard.m_nPlayer + 2000),
                    function));

            return m_errorLast;
        }

        public enumErrorCodes CallbackTracksboardLineMovedSet(CallbackTracksboardLineMoved function)
        {
            // Line-moved callback; the line-reached callback below is a separate registration.
            m_errorLast = (enumErrorCodes)(DJ.CallbackTracksBoardLineMovedSet(
                    (short)(DisplayTracksBoard.m_nPlayer + 2000),
                    function));

            return m_errorLast;
        }

        public enumErrorCodes CallbackTracksboardLineReachedSet(CallbackTracksboardLineReached function)
        {
            // Line-reached callback on the same offset tracks-board ID.
            m_errorLast = (enumErrorCodes)(DJ.CallbackTracksBoardLineReachedSet(
                    (short)(DisplayTracksBoard.m_nPlayer + 2000),
                    function));

            return m_errorLast;
        }

        public enumErrorCodes CallbackForYoutubeEventsSet(CallbackForYoutubeEvents function)
        {
            // Like the downloader registration, this passes this.Handle along with the delegate.
            m_errorLast = (enumErrorCodes)(DJ.CallbackForYoutubeEventsSet(
                this.Handle,
                function));

            return m_errorLast;
        }

        public enumErrorCodes CallbackForSoundRecognizerEventsSet(CallbackForSoundRecognizerEvents function)
        {
            // Also passes this.Handle with the delegate.
            m_errorLast = (enumErrorCodes)(DJ.CallbackForSoundRecognizerEventsSet(
                this.Handle,
                function));
            return m_errorLast;
        }

        public enumErrorCodes DirectShowAutoLoadEnable(short nPlayerIndex, bool bEnable)
        {

            // The public name says DirectShow but the native function is VideoAutoLoadEnable.
            m_errorLast = (enumErrorCodes)(DJ.VideoAutoLoadEnable((short)(m_nFirstPlayerID + nPlayerIndex), bEnable));

            return m_errorLast;
        }

        public bool IsDirectShowLoadedFile(short nPlayerIndex)
        {
            // Does not update m_errorLast; a native error code is folded into the boolean.
            int nResult = DJ.IsDirectShowLoadedFile((short)(m_nFirstPlayerID + nPlayerIndex));


            // Any non-zero native result, negative error codes included, comes back as true.
            return (nResult != 0 ? true : false);
        }
        
        public enumErrorCodes LoadSoundFromZip(short nPlayerIndex, string strZipPathname,  string szPassword, string szEntryName, bool bFailOnLowMemory)
        {
            // The pathname goes through CheckUnicodePathname before reaching the wide-character
            // native loader; the password and entry name go through unchanged.
            strZipPathname = CheckUnicodePathname(strZipPathname, false);
            
            // Unlike the encrypted-memory loaders, this passes m_bEnableMixingFeatures to a single
            // native function instead of branching between two.
            m_errorLast = (enumErrorCodes)(DJ.LoadSoundFromZipW((short)(m_nFirstPlayerID + nPlayerIndex), strZipPathname, szPassword, szEntryName, m_bEnableMixingFeatures, bFailOnLowMemory));

            return m_errorLast;
        }

        public enumErrorCodes LoadSoundFastFromZip(short nPlayerIndex, string strZipPathname, string szPassword, string szEntryName, bool bFailOnLowMemory)
        {
            // Same pathname handling as LoadSoundFromZip, but calls the LoadSoundFast native
            // variant.
            strZipPathname = CheckUnicodePathname(strZipPathname, false);

            m_errorLast = (enumErrorCodes)(DJ.LoadSoundFastFromZipW((short)(m_nFirstPlayerID + nPlayerIndex), strZipPathname, szPassword, szEntryName, m_bEnableMixingFeatures, bFailOnLowMemory));

            return m_errorLast;
        }
        
        public enumErrorCodes LoadSoundSyncFromZip(short nPlayerIndex, string strZipPathname, string szPassword, string szEntryName, bool bFailOnLowMemory)
        {
            // The pathname gets the same CheckUnicodePathname step before the sync native variant
            // is called.
            strZipPathname = CheckUnicodePathname(strZipPathname, false);
            
            m_errorLast = (enumErrorCodes)(DJ.LoadSoundFromZipSyncW((short)(m_nFirstPlayerID + nPlayerIndex), strZipPathname, szPassword, szEntryName, m_bEnableMixingFeatures, bFailOnLowMemory));

            return m_errorLast;
        }

        public enumErrorCodes StreamPeakLevelsGet(short nPlayerIndex, Single[] tPeakLevels, int nLengthInMs, bool bRms, bool bStereo, enumVolumeScales nScaleType)
        {
            // Pins the array so the GC cannot move it while native code writes peak levels to the
            // raw address. The caller must size the array for what the native call writes for
            // nLengthInMs and bStereo.
            GCHandle pinnedBufferIn = GCHandle.Alloc(tPeakLevels, GCHandleType.Pinned);
            try
            {
                IntPtr pArrayIn = pinnedBufferIn.AddrOfPinnedObject();

                m_errorLast = (enumErrorCodes)(DJ.StreamPeakLevelsGet((short)(m_nFirstPlayerID + nPlayerIndex), pArrayIn, nLengthInMs, bRms, bStereo, (short)nScaleType));
            }
            finally
            {
                // The finally block frees the pin even if the native call throws; the IsAllocated
                // check prevents freeing a handle that was never set up.
                if (pinnedBufferIn.IsAllocated)
                {
                    pinnedBufferIn.Free();
                }
            }

            return m_errorLast;
        }

        public int GetPlayerHandle(short nPlayerIndex)
        {
            // Sets bit 16 on the player ID. For example, with m_nFirstPlayerID 3 and index 2: 5 |
            // 0x10000 = 65541. It makes no native call and does not touch m_errorLast.
            return (m_nFirstPlayerID + nPlayerIndex) | 0x00010000;
        }

        public void SetProxyConfiguration(bool bUseProxy, string strHost, int nPort, string strUsername, string strPassword)
        {
            // Any native return value is ignored and m_errorLast is left as it was.
            DJ.SetProxyConfiguration(bUseProxy, strHost, nPort, strUsername, strPassword);
        }



        public enumErrorCodes PeakDetectionOnPlayerRequest(short nPlayerIndex)
        {
            // Starts the peak analysis without waiting, so no peak value comes back here;
            // PeakDetectionOnPlayer is the sync form that fills fPeak.
            m_errorLast = (enumErrorCodes)(DJ.AnalyseSoundPeakForNormalization((short)(m_nFirstPlayerID + nPlayerIndex)));

            return m_errorLast;
        }
        
        public enumErrorCodes PeakDetectionOnPlayer(short nPlayerIndex, ref Single fPeak)
        {
            // Fills fPeak through the ref parameter; leave it unused if the returned code is an
            // error.
            m_errorLast = (enumErrorCodes)(DJ.AnalyseSoundPeakForNormalizationSync((short)(m_nFirstPlayerID + nPlayerIndex), ref fPeak));

            return m_errorLast;
        }

        public enumErrorCodes PeakDetectionOnFile(string strPathname, ref Single fPeak)
        {
            // Cleans the pathname the same way the zip loaders do before calling the
            // wide-character native analyser.
            strPathname = CheckUnicodePathname(strPathname, false);
            
            m_errorLast = (enumErrorCodes)(DJ.AnalyseSoundFilePeakForNormalizationSyncW(strPathname, ref fPeak));

            return m_errorLast;
        }

        public int StreamCloneAdd(short nPlayerIndex, short nOutputIndex)
        {
            // Stream clone calls map the index through GetInternalPlayerIndex, not through
            // m_nFirstPlayerID + index like the other player methods.
            int nOutputID = DJ.StreamCloneAdd((short)GetInternalPlayerIndex(nPlayerIndex), nOutputIndex);

            // A negative native result is an error code: it is stored in m_errorLast and the
            // method returns 0, so 0 means failure. For example, -3 stores error -3 and returns 0.
            if (nOutputID < 0)
            {
                m_errorLast = (enumErrorCodes)nOutputID;

                return 0;
            }
            else
            {
                // A non-negative result is the new clone's ID and is returned as is.
                m_errorLast = enumErrorCodes.ERR_NOERROR;

                return nOutputID;
            }
        }

        public enumErrorCodes StreamCloneOutputDeviceSet(short nPlayerIndex, short nOutputIndex, Int32 nUniqueId)
        {
            // The native call takes the unique ID before the output index, the reverse of this
            // method's parameter order.
            m_errorLast = (enumErrorCodes)(DJ.StreamCloneOutputDeviceSet((short)GetInternalPlayerIndex(nPlayerIndex), nUniqueId, nOutputIndex));

            return m_errorLast;
        }

        public enumErrorCodes StreamCloneOutputSpeakerSet(short nPlayerIndex, enumSpeakers nSpeaker, Int32 nUniqueId)
        {
            // Speaker enum narrowed to short; the unique ID picks which clone of the player is
            // changed.
            m_errorLast = (enumErrorCodes)(DJ.StreamCloneOutputSpeakerSet((short)GetInternalPlayerIndex(nPlayerIndex), nUniqueId, (short)nSpeaker));

            return m_errorLast;
        }

        public enumErrorCodes StreamCloneRemove(short nPlayerIndex, Int32 nUniqueId)
        {
            // Removes the clone identified by the unique ID from StreamCloneAdd.
            m_errorLast = (enumErrorCodes)(DJ.StreamCloneRemove((short)GetInternalPlayerIndex(nPlayerIndex), nUniqueId));

            return m_errorLast;
        }

        public enumErrorCodes SetFolderForTempFiles(string strPath)
        {
            // Unlike the pathname methods, strPath reaches the native call without
            // CheckUnicodePathname.
            m_errorLast = (enumErrorCodes)(DJ.SetFolderForTempFiles(strPath));

            return m_errorLast;
        }


        public enumErrorCodes LoadInternetStreamWithFallback(short nPlayerIndex, string strUrlMain, string strUrlFallback1, string strUrlFallback2, short nRetries, short nRetryDelay)
        {
            // Retry count and delay go through unchanged; their units are set by the native side.
            m_errorLast = (enumErrorCodes)(DJ.LoadInternetStreamWithFallback((short)(m_nFirstPlayerID + nPlayerIndex), strUrlMain, strUrlFallback1, strUrlFallback2, nRetries, nRetryDelay));

            return m_errorLast;
        }


        public enumErrorCodes PlaySoundRangeWithRate(short nPlayerIndex, float fFromPosition, float fToPosition, bool bUseFinalPosAsOffset, float fSampleRateMultiplier)
        {
            // Positions, the offset flag and the rate multiplier go through unchanged; the
            // multiplier scales the playback sample rate.
            m_errorLast = (enumErrorCodes)(DJ.PlaySoundRangeWithRate((short)(m_nFirstPlayerID + nPlayerIndex),
                fFromPosition, fToPosition, bUseFinalPosAsOffset, fSampleRateMultiplier));

            return m_errorLast;
        }

        /// <summary>
        /// Each delegate below follows the usual sender-plus-args event shape.
        /// </summary>
        public delegate void CuePointReachedEventHandler(object sender, CuePointReachedEventArgs e);
        public delegate void BeatDetectedRealTimeEventHandler(object sender, BeatDetectedRealTimeEventArgs e);
        public delegate void BeatsAvailableOfflineEventHandler(object sender, BeatsAvailableOfflineEventArgs e);
        public delegate void BPMAvailableEventHandler(object sender, BPMAvailableEventArgs e);
        public delegate void CdPlayerEventHandler(object sender, CdPlayerEventArgs e);
        public delegate void CdPlayerStatusChangedEventHandler(object sender, CdPlayerStatusChangedEventArgs e);
        public delegate void CdTrackEventHandler(object sender, CdTrackEventArgs e);
        public delegate void CdPlayerExEventHandler(object sender, CdPlayerExEventArgs e);
        public delegate void AudioExtractFromVideoPercEventHandler(object sender, AudioExtractFromVideoPercEventArgs e);
        public delegate void AudioExtractFromVideoDoneEventHandler(object sender, AudioExtractFromVideoDoneEventArgs e);
        public delegate void CoreAudioSessionVolumeChangeEventHandler(object sender, CoreAudioSessionVolumeChangeEventArgs e);
        public delegate void CoreAudioDeviceDefaultChangeEventHandler(object sender, CoreAudioDeviceDefaultChangeEventArgs e);
        public delegate void CoreAudioDeviceStateChangeEventHandler(object sender, CoreAudioDeviceStateChangeEventArgs e);
        /// <summary>
        /// The device volume and VU meter handlers share CoreAudioDeviceEventArgs, so the args type
        /// alone does not tell which event fired.
        /// </summary>
        public delegate void CoreAudioDeviceVolumeChangeEventHandler(object sender, CoreAudioDeviceEventArgs e);
        public delegate void CoreAudioDeviceVuMeterChangeEventHandler(object sender, CoreAudioDeviceEventArgs e);
        public delegate void CoreAudioDevicePartVolumeChangeEventHandler(object sender, CoreAudioDevicePartVolumeChangeEventArgs e);
        public delegate void CdTrackPercEventHandler(object sender, CdTrackPercEventArgs e);
        public delegate void CddbInfoEventHandler(object sender, CddbInfoEventArgs e);
        public delegate void CddbServersListAvailableEventHandler(object sender, CddbServersListAvailableEventArgs e);
        public delegate void CdCoverPictureFileAvailableEventHandler(object sender, CdCoverPictureFileAvailableEventArgs e);
        public delegate void CdCoverPictureFileAvailableExEventHandler(object sender, CdCoverPictureFileAvailableExEventArgs e);
        /// <summary>
        /// Casting start events take CastingEventArgs, progress takes CastingPercEventArgs, and
        /// done or stop events take CastingResultEventArgs.
        /// </summary>
        public delegate void CastingPlayerStartEventHandler(object sender, CastingEventArgs e);
        public delegate void CastingPlayerPercEventHandler(object sender, CastingPercEventArgs e);
        public delegate void CastingPlayerDoneEventHandler(object sender, CastingResultEventArgs e);
        public delegate void CastingStreamMixerStartEventHandler(object sender, CastingEventArgs e);
        public delegate void CastingStreamMixerStopEventHandler(object sender, CastingResultEventArgs e);
        public delegate void CastingWasapiLoopbackStartEventHandler(object sender, CastingEventArgs e);
        public delegate void CastingWasapiLoopbackStopEventHandler(object sender, CastingResultEventArgs e);
    }
    
}
