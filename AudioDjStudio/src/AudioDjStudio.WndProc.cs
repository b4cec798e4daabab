/*
 * Turns the native engine's window-message notifications into the control's .NET events. Each
 * message sent to the control's window passes through WndProc. Message 0x2 first releases the
 * engine resources tied to this control. Then the 32-bit wParam and lParam are extracted, and the
 * low 16 bits of wParam are mapped to a player index that most cases share. A switch on the
 * message code builds the matching event-args object, often unpacking two 16-bit values from one
 * parameter or calling back into DJ for strings, positions or structures, and raises the event
 * when a handler is attached. Codes that match no case go to the base UserControl handler.
 */
using System;
using System.ComponentModel.Design;

using System.Security;
using System.Windows.Forms;
using System.Drawing;

namespace AudioDjStudio {
    public partial class AudioDjStudio : UserControl
    {
        /// <summary>
        /// Handles one window message per call. The attribute makes code access security demand
        /// full trust from callers before the override runs. A case that matches ends at its break
        /// and never reaches base.WndProc, so base handling is skipped for every engine code listed
        /// below. m.Result is not written here, so it stays as the caller set it. Only the default
        /// branch forwards a message.
        /// </summary>
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
        protected override void WndProc(ref Message m)
        {
            // Message 0x2 starts the teardown of what this control set up in the engine. The block
            // does not return afterwards. The same message still goes through parameter decoding
            // and the switch, and it reaches base.WndProc through the default branch unless its
            // code equals one of the DjMessages cases.
            if (m.Msg == 0x2)
            {
                // In design mode no engine call is made at all: neither the player release
                // sequence nor the graphic-bars cleanup that follows it.
                if (!DesignMode)
                {
                    // m_bInitialized guards the native release sequence, so the sequence runs at
                    // most once for each time the flag was set. A later 0x2 message, or one that
                    // arrives while the flag is still false, skips straight to the graphic-bars
                    // cleanup.
                    if (m_bInitialized)
                    {
                        // The flag is cleared before any native call. If a later step throws, a
                        // repeated message does not rerun the steps that already completed.
                        m_bInitialized = false;
                        // stop the timer
                        DJ.StopRealTimeClock();

                        // remove allocted player
                        DJ.RemoveAllocatedPlayers(m_nFirstPlayerID, m_nPlayersCreated);
                        
                        // delete media file decoder
                        if(m_idMediaFileDecoder != -1)
                        {
                            // The removal call is skipped when the id holds -1. The id itself is
                            // not reset here, so it keeps the removed value afterwards. The
                            // cleared m_bInitialized flag is what stops a second removal.
                            DJ.MediaFileDecoderRemove(m_idMediaFileDecoder);
                        }

                        // destroy window manager callbacks
                        DJ.CallbackManagerDestroy(Handle);

                        // exit from to the environment
                        DJ.DotNetExit();

                        // The last error is reset after the release sequence, so a code stored by
                        // an earlier notification is no longer reported once the engine has been
                        // shut down for this control.
                        m_errorLast = enumErrorCodes.ERR_NOERROR;
                    }
                    // remove managed graphics bars object
                    DJ.GraphicBarsDestroyFromCtrl((int)Handle);
                }
            }

            // Both parameters are reduced to 32-bit ints once, before dispatch. Every case below
            // reads nWParam and nLParam rather than m.WParam and m.LParam, so this conversion
            // decides the bits that all handlers see.
            int nWParam = 0;
            int nLParam = 0;
            // Differentiate between x32 and x64 architectures
            if (IntPtr.Size == 8)
            {   // cast to int as per documentation
                // On a 64-bit process IntPtr.ToInt32 throws OverflowException when the value does
                // not fit an int, so the value goes through long instead. Shifting left 32 and
                // then arithmetically right 32 leaves the low 32 bits sign-extended, and the int
                // cast keeps exactly those bits. Example: 0x00000001_00000005 becomes 5, and
                // 0x00000000_FFFFFFFF becomes -1.
                nWParam = (int)(((long)m.WParam << 32) >> 32);
                nLParam = (int)(((long)m.LParam << 32) >> 32);
            }
            else
            {   // already int
                // In a 32-bit process IntPtr holds exactly 32 bits, so ToInt32 cannot overflow and
                // gives the same bit pattern as the 64-bit branch would.
                nWParam = m.WParam.ToInt32();
                nLParam = m.LParam.ToInt32();
            }

            // ed carries only the mapped player index. It is built for every message, even for
            // codes whose wParam is a CD drive, a casting id, a device index, a session id or a
            // window handle. Those cases ignore it and fill their own args from the raw
            // parameters.
            PlayerEventArgs ed = new PlayerEventArgs();
            // Only the low 16 bits of wParam are read, signed, as the engine's player number.
            // Numbers below 1000 become an index relative to m_nFirstPlayerID; for example, first
            // id 4 and wParam 6 give index 2. Numbers of 1000 and above pass unchanged. Negative
            // values also fall into the first branch and are offset. Several cases still pass the
            // raw nEnginePlayer, not the index, to DJ calls.
            short nEnginePlayer = (short)nWParam;
            // Player Object Support
            if (nEnginePlayer < 1000) // standard and previous version
                ed.nPlayerIndex = (short)(nEnginePlayer - m_nFirstPlayerID);
            else // player object
                ed.nPlayerIndex = nEnginePlayer;

            // The message code is cast to DjMessages, and each case expects the wParam/lParam
            // packing the engine uses for that one code. A change to the decoding of one case
            // therefore does not carry over to another. The native queries inside a case run
            // before the handler null check, so they are made even when no handler is attached.
            switch ((DjMessages)m.Msg)
            {

                #region case DjMessages.UM_SOUNDDONE

                // Plain player notifications like this one forward ed unchanged and never read
                // lParam, so handlers learn only which player the notification is about.
                case DjMessages.UM_SOUNDDONE:
                    {
                        if (SoundDone != null)                        
                            SoundDone(this, ed);                        
                        break;
                    }

                #endregion                

                #region case DjMessages.UM_SOUNDSTOP

                // Same shape as the sound-done case: only the mapped player index reaches the
                // handlers of SoundStopped.
                case DjMessages.UM_SOUNDSTOP:
                    {
                        if (SoundStopped != null)                        
                            SoundStopped(this, ed);                        
                        break;
                    }

                #endregion                
                
                #region case DjMessages.UM_VUMETER

                case DjMessages.UM_VUMETER:
                    {
                        // Both peaks arrive packed in lParam. The low 16 bits hold the left peak
                        // and the high 16 bits hold the right peak.
                        VUMeterValueChangeEventArgs ev = new VUMeterValueChangeEventArgs();
                        ev.nPlayerIndex = ed.nPlayerIndex;
                        ev.nPeakLeft = (short)(nLParam & 0x0000FFFF);
                        // The mask with 0xFFFF0000 is evaluated as long, so the shifted high word
                        // is 0 to 65535; the short cast then turns 0x8000 and above negative.
                        // Example: lParam 0x00200040 gives left 64 and right 32, and a high word
                        // of 0xFFFF gives -1.
                        ev.nPeakRight = (short)(((long)(nLParam & 0xFFFF0000) >> 16));
                        if (VUMeterValueChange != null)                        
                            VUMeterValueChange(this, ev);                       
                        break;

                    }

                #endregion                

                #region case DjMessages.UM_WAVEFORM_CHANGE

                case DjMessages.UM_WAVEFORM_CHANGE:
                    {
                        // Uses the same packing as the VU meter, with the minimum peak in the low
                        // word and the maximum in the high word. Example: lParam 0x7FFF8001 gives
                        // min -32767 and max 32767.
                        WaveformValueChangeEventArgs ev = new WaveformValueChangeEventArgs();
                        ev.nPlayerIndex = ed.nPlayerIndex;
                        ev.nPeakMin = (short)(nLParam & 0x0000FFFF);
                        ev.nPeakMax = (short)(((long)(nLParam & 0xFFFF0000) >> 16));
                        if (WaveformValueChange != null)                        
                            WaveformValueChange(this, ev);                        
                        break;
                    }

                #endregion                

                #region case DjMessages.UM_SOUNDCOMPOSER_SOUNDSTART

                case DjMessages.UM_SOUNDCOMPOSER_SOUNDSTART:
                    {
                        // The whole lParam is passed through as the composer item's unique id,
                        // with no truncation. The start and done cases share this args type and
                        // differ only in the event they raise.
                        SoundComposerItemEventArgs ev = new SoundComposerItemEventArgs();
                        ev.nPlayerIndex = ed.nPlayerIndex;
                        ev.nUniqueId = nLParam;
                        if (SoundComposerItemStart != null)                        
                            SoundComposerItemStart(this, ev);
                        break;
                    }

                #endregion
                               
                #region case DjMessages.UM_SOUNDCOMPOSER_SOUNDDONE

                case DjMessages.UM_SOUNDCOMPOSER_SOUNDDONE:
                    {
                        // Identical decoding to the composer start case; only
                        // SoundComposerItemDone is raised.
                        SoundComposerItemEventArgs ev = new SoundComposerItemEventArgs();
                        ev.nPlayerIndex = ed.nPlayerIndex;
                        ev.nUniqueId = nLParam;
                        if (SoundComposerItemDone != null)                        
                            SoundComposerItemDone(this, ev);
                        break;
                    }

                #endregion                

                #region case DjMessages.UM_SOUNDPLAYING

                // Playing and paused notifications carry nothing beyond the player, so ed is
                // forwarded as is.
                case DjMessages.UM_SOUNDPLAYING:
                    {
                        if (SoundPlaying != null)                        
                            SoundPlaying(this, ed);                        
                        break;
                    }

                #endregion                

                #region case DjMessages.UM_SOUNDPAUSED

                case DjMessages.UM_SOUNDPAUSED:
                    {
                        if (SoundPaused != null)                        
                            SoundPaused(this, ed);                        
                        break;
                    }

                #endregion                        

                #region case DjMessages.UM_SOUNDLOADED

                case DjMessages.UM_SOUNDLOADED:
                    {
                        // (short)nLParam keeps only the low 16 bits of lParam as the item index,
                        // read signed. Bits above 15 are dropped, so 0x00010002 gives item 2 and
                        // 0x0000FFFF gives -1.
                        SoundLoadedEventArgs ev = new SoundLoadedEventArgs();
                        ev.nPlayerIndex = ed.nPlayerIndex;
                        ev.nItemIndex = (short)nLParam;
                        if (SoundLoaded != null)                        
                            SoundLoaded(this, ev);                        
                        break;
                    }

                #endregion

                #region case DjMessages.UM_SOUNDFAILED

                case DjMessages.UM_SOUNDFAILED:
                    {
                        // A failed load reuses SoundLoadedEventArgs with the same low-16-bit item
                        // index, but it raises PlayListSoundLoadFailure instead of SoundLoaded.
                        SoundLoadedEventArgs ev = new SoundLoadedEventArgs();
                        ev.nPlayerIndex = ed.nPlayerIndex;
                        ev.nItemIndex = (short)nLParam;

                        if (PlayListSoundLoadFailure != null)                        
                            PlayListSoundLoadFailure(this, ev);                        
                        break;
                    }

                #endregion

                #region case DjMessages.UM_SOUNDSYNCLOADED

                case DjMessages.UM_SOUNDSYNCLOADED:
                    {
                        SoundSyncLoadedEventArgs ev = new SoundSyncLoadedEventArgs();
                        ev.nPlayerIndex = ed.nPlayerIndex;
                        // The whole 32-bit lParam is cast to enumErrorCodes with no range check. A
                        // value that has no named member still reaches handlers as its bare
                        // number.
                        ev.nResult = (enumErrorCodes)nLParam;                        

                        if (SoundSyncLoaded != null)                        
                            SoundSyncLoaded(this, ev);                        
                        break;
                    }

                #endregion

                #region case DjMessages.UM_DEVICECHANGE

                case DjMessages.UM_DEVICECHANGE:
                    {
                        // No parameter is decoded. Handlers receive an empty EventArgs and must
                        // query the device list themselves.
                        EventArgs ev = new EventArgs();                        

                        if (DeviceChange != null)                        
                            DeviceChange(this, ev);

                        break;
                    }

                #endregion

                #region case DjMessages.UM_METATAGCHANGED

                case DjMessages.UM_METATAGCHANGED:
                    {
                        // Meta-tag changes forward only the player. The new tag values are not
                        // part of the message.
                        if (MetaTagChanged != null)                        
                            MetaTagChanged(this, ed);

                        break;
                    }

                #endregion

                #region case DjMessages.UM_DLLCOMPLETE

                case DjMessages.UM_DLLCOMPLETE:
                    {
                        // The ID3v1 check and the analysis use the engine's raw player number, not
                        // the mapped index. Both run before DownloadComplete is raised, so they
                        // have finished before any handler executes. The analysis runs only when
                        // the availability query returns a value above zero.
                        if (DJ.IsTagAvailable(nEnginePlayer, (short)enumTagTypes.TAGTYPE_ID3V1) > 0U)
                        {
                            DJ.AnalizeId3v1Tag(nEnginePlayer);
                        }

                        // DownloadComplete is raised whether or not an ID3v1 tag was found.
                        if (DownloadComplete != null)                        
                            DownloadComplete(this, ed);                        

                        break;
                    }

                #endregion

                #region case DjMessages.UM_DLLBUFFERING

                case DjMessages.UM_DLLBUFFERING:
                    {
                        DownloadBufferingEventArgs ev = new DownloadBufferingEventArgs();
                        ev.nPlayerIndex = ed.nPlayerIndex;
                        // The buffering state is the whole lParam cast straight to
                        // enumEventStreaming.
                        ev.nState = (enumEventStreaming)nLParam;                        

                        if (DownloadBuffering != null)                        
                            DownloadBuffering(this, ev);                        

                        break;
                    }

                #endregion

                #region case DjMessages.UM_DLLPERCENTAGE

                case DjMessages.UM_DLLPERCENTAGE:
                    {
                        DownloadPercentageEventArgs ev = new DownloadPercentageEventArgs();
                        ev.nPlayerIndex = ed.nPlayerIndex;
                        // The percentage is the low 16 bits of lParam, read signed; nothing clamps
                        // it to 0..100.
                        ev.nPercentage = (short)nLParam;                        

                        if (DownloadPercentage != null)                        
                            DownloadPercentage(this, ev);                        

                        break;
                    }

                #endregion

                #region case DjMessages.UM_STREAM_CONNECTING

                case DjMessages.UM_STREAM_CONNECTING:
                    {
                        // The connecting notification forwards ed only; the stream's address is
                        // not included.
                        if (StreamConnecting != null)                        
                            StreamConnecting(this, ed);                        

                        break;
                    }

                #endregion

                #region case DjMessages.UM_STREAMLOADED

                case DjMessages.UM_STREAMLOADED:
                    {
                        StreamLoadedEventArgs ev = new StreamLoadedEventArgs();
                        ev.nPlayerIndex = ed.nPlayerIndex;
                        // The load result is the whole lParam cast to enumEventLoadStreamResults,
                        // so handlers inspect nResult to tell success from failure.
                        ev.nResult = (enumEventLoadStreamResults)nLParam;                        

                        if (StreamLoaded != null)                        
                            StreamLoaded(this, ev);                        
                        break;
                    }

                #endregion                

                #region case DjMessages.UM_STREAM_LOADED_FROM_INET_PLS

                case DjMessages.UM_STREAM_LOADED_FROM_INET_PLS:
                    {
                        StreamLoadedFromInetPlsEventArgs ev = new StreamLoadedFromInetPlsEventArgs();
                        ev.nPlayerIndex = ed.nPlayerIndex;

                        // lParam packs the outcome in the low word and the playlist item index in
                        // the high word, each read as a signed short. Example: 0x00030001 gives
                        // result 1 and item 3.
                        short nResult = (short)(nLParam & 0x0000FFFF);
                        short nItemIndex = (short)(((long)(nLParam & 0xFFFF0000) >> 16));


                        // Only a result of exactly 1 counts as success. A result of 0, 2 or any
                        // negative value reports failure.
                        if (nResult == 1)
                            ev.bSuccess = true;
                        else
                            ev.bSuccess = false;

                        // The URL query needs the raw engine number from wParam, not the index
                        // mapped through m_nFirstPlayerID.
                        short nP = (short)nWParam;
                        // Get Item URL
                        DJ.GetInternetStreamFromPlaylist(nP, nItemIndex, szBuffer, 20480);
                        // szBuffer is a character field shared by every case that reads a string
                        // back from DJ, and 20480 is the character count handed to the call.
                        // Everything from the first NUL onward is dropped and the rest is trimmed,
                        // so the string is copied out before any later case reuses the buffer.
                        ev.strItemURL = new string(szBuffer).Split('\0')[0];
                        ev.strItemURL = ev.strItemURL.Trim();

                        // The URL is fetched and delivered even when bSuccess is false, because
                        // the query runs regardless of the result.
                        if (StreamLoadedFromInetPlaylist != null)                        
                            StreamLoadedFromInetPlaylist(this, ev);                        
                        break;
                    }

                #endregion

                #region case DjMessages.UM_PLAYLIST_DONE

                case DjMessages.UM_PLAYLIST_DONE:
                    {
                        // The playlist-done notification forwards only the player.
                        if (PlayListDone != null)                        
                            PlayListDone(this, ed);                        
                        break;
                    }

                #endregion

                #region case DjMessages.UM_PLAYLIST_SOUND_LOADED

                case DjMessages.UM_PLAYLIST_SOUND_LOADED:
                    {
                        // This code raises two events in order. The generic SoundLoaded comes
                        // first with the low 16 bits of lParam as item index. PlaylistSoundLoaded
                        // follows with the same index and the item's tag.
                        SoundLoadedEventArgs ev = new SoundLoadedEventArgs();
                        ev.nPlayerIndex = ed.nPlayerIndex;
                        ev.nItemIndex = (short)nLParam;
                        if (SoundLoaded != null)                        
                            SoundLoaded(this, ev);

                        PlaylistSoundLoadedEventArgs evex = new PlaylistSoundLoadedEventArgs();
                        evex.nPlayerIndex = ed.nPlayerIndex;
                        evex.nItemIndex = (short)(nLParam & 0x0000FFFF);

                        // The high word, read signed, picks which engine player to query. Values
                        // of 20000 or more carry an explicit player number offset by 20000;
                        // anything lower falls back to the player from wParam. Example: high word
                        // 20003 queries player 3, while high word 0 queries nEnginePlayer.
                        short nParam = (short)(((long)(nLParam & 0xFFFF0000) >> 16));
                        if (nParam >= 20000)
                            nParam -= 20000;
                        else
                            nParam = nEnginePlayer;

                        // The tag is read into the shared buffer for the chosen player and item,
                        // then cut at the first NUL and trimmed like every other string in this
                        // method.
                        DJ.PlaylistItemGetTagDotNet(nParam, evex.nItemIndex, szBuffer, 20480);
                        evex.strTag = new string(szBuffer).Split('\0')[0];
                        evex.strTag = evex.strTag.Trim();

                        if (PlaylistSoundLoaded != null)                        
                            PlaylistSoundLoaded(this, evex);                        

                        break;
                    }

                #endregion                

                #region case DjMessages.UM_PLAYLIST_STREAM_LOADED 

                case DjMessages.UM_PLAYLIST_STREAM_LOADED:
                    {
                        SoundLoadedEventArgs ev = new SoundLoadedEventArgs();
                        ev.nPlayerIndex = ed.nPlayerIndex;
                        // A stream item from the playlist uses the same low-16-bit item index as a
                        // sound, but raises PlayListStreamLoaded.
                        ev.nItemIndex = (short)nLParam;

                        if (PlayListStreamLoaded != null)                        
                            PlayListStreamLoaded(this, ev);                        
                        break;
                    }

                #endregion                

                #region case DjMessages.UM_SET_LAST_ERROR 

                case DjMessages.UM_SET_LAST_ERROR:
                    {
                        // Only records the engine's error code in m_errorLast, keeping all 32 bits
                        // of lParam. No event is raised.
                        m_errorLast = (enumErrorCodes)nLParam;
                        break;
                    }

                #endregion                

                #region case DjMessages.UM_SOUNDCLOSED

                // The sound-closed notification forwards ed; nothing else is decoded.
                case DjMessages.UM_SOUNDCLOSED:
                    {
                        if (SoundClosed != null)                        
                            SoundClosed(this, ed);                        
                        break;
                    }

                #endregion                

                #region case DjMessages.UM_OUTPUT_DEVICE_CHANGED

                case DjMessages.UM_OUTPUT_DEVICE_CHANGED:
                    {
                        OutputDeviceChangedEventArgs ev = new OutputDeviceChangedEventArgs();
                        ev.nPlayerIndex = ed.nPlayerIndex;
                        // The new output index is the low 16 bits of lParam, read signed.
                        ev.nOutput = (short)nLParam;
                        if (OutputDeviceChanged != null)                        
                            OutputDeviceChanged(this, ev);                        
                        break;
                    }

                #endregion                

                #region case DjMessages.UM_SERVER_CLOSED

                case DjMessages.UM_SERVER_CLOSED:
                    {
                        // Server-closed forwards only the player; the reason is not part of the
                        // message.
                        if (ServerClosed != null)                        
                            ServerClosed(this, ed);                        
                        break;
                    }

                #endregion                

                #region case DjMessages.UM_DURATION_CHANGED

                case DjMessages.UM_DURATION_CHANGED:
                    {
                        DurationChangedEventArgs ev = new DurationChangedEventArgs();
                        ev.nPlayerIndex = ed.nPlayerIndex;
                        // The new duration is the whole 32-bit lParam with no scaling. The float
                        // variant below divides the same kind of value by 1000.
                        ev.nNewDuration = nLParam;                        

                        if (DurationChanged != null)                        
                            DurationChanged(this, ev);                        

                        break;
                    }

                #endregion

                #region case DjMessages.UM_DURATION_CHANGED_FLOAT

                case DjMessages.UM_DURATION_CHANGED_FLOAT:
                    {
                        SoundDurationChangedEventArgs ev = new SoundDurationChangedEventArgs();
                        ev.nPlayerIndex = ed.nPlayerIndex;
                        // The integer lParam is divided by 1000 in float arithmetic. For example,
                        // 2500 becomes 2.5 and 1 becomes 0.001. No rounding happens, and float
                        // precision applies to very large values.
                        ev.fNewDuration = nLParam / 1000.0F;

                        if (SoundDurationChanged != null)
                            SoundDurationChanged(this, ev);

                        break;
                    }

                #endregion

                #region case DjMessages.UM_BMP_AVAILABLE

                case DjMessages.UM_BMP_AVAILABLE:
                    {
                        BPMAvailableEventArgs ev = new BPMAvailableEventArgs();
                        ev.nPlayerIndex = ed.nPlayerIndex;


                        // The integer part of the tempo is the low word and the fraction is the
                        // high word. Example: lParam 0x00190078 gives 120 and 25, so fBPM is
                        // 120.25.
                        int nIntPart = nLParam & 0x0000FFFF;
                        // The mask is evaluated as long, so the shifted high word here is 0 to
                        // 65535 and never negative. The peak cases differ because they cast to
                        // short.
                        int nDecPart = (int)((nLParam & 0xFFFF0000) >> 16);
                        // The high word counts hundredths, so a value of 5 adds 0.05, not 0.5. A
                        // high word of 100 or more carries into the next whole beat.
                        ev.fBPM = nIntPart + nDecPart / 100.0F;

                        if (BPMAvailable != null)
                            BPMAvailable(this, ev);
                        break;
                    }

                #endregion

                #region case DjMessages.UM_PEAK_AVAILABLE

                case DjMessages.UM_PEAK_AVAILABLE:
                    {
                        NormalizationPeakAvailableEventArgs ev = new NormalizationPeakAvailableEventArgs();
                        ev.nPlayerIndex = ed.nPlayerIndex;
                        // lParam is divided by 32768, so 32768 gives 1.0 and 16384 gives 0.5.
                        // Values above 32768 yield more than 1.0 because nothing clamps them.
                        ev.fPeak = nLParam / 32768.0F;

                        if (NormalizationPeakAvailable != null)
                            NormalizationPeakAvailable(this, ev);
                        break;
                    }

                #endregion

                #region case DjMessages.UM_FADING_VOLUME_CHANGED

                case DjMessages.UM_FADING_VOLUME_CHANGED:
                    {
                        FadingEventArgs ev = new FadingEventArgs();
                        ev.nPlayerIndex = ed.nPlayerIndex;

                        // The volume is not in the message. It is read back at linear scale for
                        // the mapped player index at the moment the notification is handled.
                        ev.fCurrVolume = GetPlayerVolume(ev.nPlayerIndex, enumVolumeScales.SCALE_LINEAR);

                        // prevent multiple events with the same value to arrive
                        if (ev.fCurrVolume != m_fLastReportedVolume)
                        {
                            // m_fLastReportedVolume is a single field for all players, so a change
                            // on one player is compared against the last value reported for any
                            // player. The field is updated whether or not a handler is attached,
                            // so a value seen while nobody listens is not reported later.
                            if (FadingVolumeChanged != null)
                                FadingVolumeChanged(this, ev);
                            m_fLastReportedVolume = ev.fCurrVolume;
                        }
                        break;
                    }

                #endregion

                #region case DjMessages.UM_FADING_POINT_REACHED

                case DjMessages.UM_FADING_POINT_REACHED:
                    {
                        // Fading point, fade-in and fade-out notifications carry only the player,
                        // so each forwards ed as is to its own event.
                        if (FadingPointReached != null)                        
                            FadingPointReached(this, ed);                        
                        break;
                    }

                #endregion                

                #region case DjMessages.UM_FADEIN_STARTED

                case DjMessages.UM_FADEIN_STARTED:
                    {
                        if (FadeInStarted != null)                        
                            FadeInStarted(this, ed);                        
                        break;
                    }

                #endregion                

                #region case DjMessages.UM_FADEIN_COMPLETED

                case DjMessages.UM_FADEIN_COMPLETED:
                    {
                        if (FadeInCompleted != null)                        
                            FadeInCompleted(this, ed);                        
                        break;
                    }

                #endregion                

                #region case DjMessages.UM_FADEOUT_STARTED

                case DjMessages.UM_FADEOUT_STARTED:
                    {
                        if (FadeOutStarted != null)                        
                            FadeOutStarted(this, ed);                        
                        break;
                    }

                #endregion                

                #region case DjMessages.UM_FADEOUT_COMPLETED

                case DjMessages.UM_FADEOUT_COMPLETED:
                    {
                        if (FadeOutCompleted != null)                        
                            FadeOutCompleted(this, ed);                        
                        break;
                    }

                #endregion                

                #region case DjMessages.UM_TRIGGER_REACHED

                case DjMessages.UM_TRIGGER_REACHED:
                    {
                        TriggerReachedEventArgs ev = new TriggerReachedEventArgs();
                        ev.nPlayerIndex = ed.nPlayerIndex;
                        // The trigger id is the low 16 bits of lParam, read signed.
                        ev.nTriggerID = (short)nLParam;                        

                        if (TriggerReached != null)                        
                            TriggerReached(this, ev);                        

                        break;
                    }

                #endregion

                #region case DjMessages.UM_CD_PLAYER_STATUS_CHANGED

                case DjMessages.UM_CD_PLAYER_STATUS_CHANGED:
                    {
                        CdPlayerStatusChangedEventArgs ev = new CdPlayerStatusChangedEventArgs();
                        ev.nPlayerIndex = ed.nPlayerIndex;
                        // The CD status is the whole lParam cast to enumCdStatus. The player here
                        // is still mapped through ed.
                        ev.nStatus = (enumCdStatus)nLParam;                        

                        if (CdPlayerStatusChanged != null)                        
                            CdPlayerStatusChanged(this, ev);                        

                        break;
                    }

                #endregion

                #region case DjMessages.UM_LOOP_DONE

                case DjMessages.UM_LOOP_DONE:
                    {                        
                        RangeLoopDoneEventArgs ev = new RangeLoopDoneEventArgs();
                        ev.nPlayerIndex = ed.nPlayerIndex;
                        // The remaining loop count is the whole 32-bit lParam, passed through
                        // unchanged.
                        ev.nRemainingLoops = nLParam;

                        if (RangeLoopDone != null)                        
                            RangeLoopDone(this, ev);
                        
                        break;
                    }

                #endregion

                #region case DjMessages.UM_CD_READ_TRACK_START

                case DjMessages.UM_CD_READ_TRACK_START:                
                    {
                        CdTrackEventArgs ev = new CdTrackEventArgs();
                        // For CD ripping messages, wParam is the drive index and lParam the track,
                        // both cut to their low 16 bits. ed is not used, so no player mapping
                        // applies.
                        ev.nCdDriveIndex = (short)nWParam;
                        ev.nCdTrackIndex = (short)nLParam;

                        if (CdReadTrackStart != null)
                            CdReadTrackStart(this, ev);
                        break;
                    }

                #endregion

                #region case DjMessages.UM_CD_READ_TRACK_STOP:

                case DjMessages.UM_CD_READ_TRACK_STOP:
                    {
                        CdTrackEventArgs ev = new CdTrackEventArgs();
                        // The stop notification decodes drive and track exactly like the start
                        // notification.
                        ev.nCdDriveIndex = (short)nWParam;
                        ev.nCdTrackIndex = (short)nLParam;

                        if (CdReadTrackStop != null)
                            CdReadTrackStop(this, ev);
                        break;
                    }

                #endregion                

                #region case DjMessages.UM_CD_READ_TRACK_PERC:

                case DjMessages.UM_CD_READ_TRACK_PERC:
                    {
                        CdTrackPercEventArgs ev = new CdTrackPercEventArgs();
                        ev.nCdDriveIndex = (short)nWParam;
                        // The low word is the track and the high word is the percentage. Example:
                        // lParam 0x00320004 gives track 4 at 50 percent.
                        ev.nCdTrackIndex = (short)(nLParam & 0x0000FFFF);
                        ev.nPercentage = (short)(((long)(nLParam & 0xFFFF0000) >> 16));

                        if (CdReadTrackPercentage != null)
                            CdReadTrackPercentage(this, ev);

                        break;
                    }

                #endregion

                #region case DjMessages.UM_SILENCE_AVAIL

                case DjMessages.UM_SILENCE_AVAIL:
                    {
                        SilencePositionEventArgs ev = new SilencePositionEventArgs();
                        ev.nPlayerIndex = ed.nPlayerIndex;
                        // The message carries no position. Both silence positions are fetched from
                        // the engine with the raw player number: false fills nInitialSilencePos
                        // and true fills nFinalSilencePos.
                        ev.nInitialSilencePos = DJ.GetSoundSilencePos((short)nWParam, false);
                        ev.nFinalSilencePos = DJ.GetSoundSilencePos((short)nWParam, true);

                        if (SilencePositionAvailable != null)                        
                            SilencePositionAvailable(this, ev);                        
                        break;
                    }

                #endregion                

                #region case DjMessages.UM_WAVE_ANALYSIS_START

                case DjMessages.UM_WAVE_ANALYSIS_START:
                    {
                        // The analysis-start notification forwards only the player.
                        if (WaveAnalysisStart != null)                        
                            WaveAnalysisStart(this, ed);                        
                        break;
                    }

                #endregion                

                #region case DjMessages.UM_WAVE_ANALYSIS_PERC
                case DjMessages.UM_WAVE_ANALYSIS_PERC:
                    {
                        WaveAnalysisPercEventArgs ev = new WaveAnalysisPercEventArgs();
                        ev.nPlayerIndex = ed.nPlayerIndex;
                        // The analysis percentage is the low 16 bits of lParam, read signed.
                        ev.nPercentage = (short)nLParam;                        

                        if (WaveAnalysisPerc != null)                        
                            WaveAnalysisPerc(this, ev);                        
                        break;
                    }

                #endregion                

                #region case DjMessages.UM_WAVE_ANALYSIS_STOP

                case DjMessages.UM_WAVE_ANALYSIS_STOP:
                    {
                        WaveAnalysisStopEventArgs ev = new WaveAnalysisStopEventArgs();
                        int nTotalPeaks = nLParam;
                        // The duration of one peak is the sound's original duration divided by the
                        // peak count in float arithmetic. Example: 180000 with 900 peaks gives
                        // 200. With zero peaks, float division gives infinity, or NaN when the
                        // duration is also 0, instead of throwing.
                        float fPeakDuration = (float)DJ.GetSoundOriginalDuration((short)nWParam) / (float)nTotalPeaks;

                        ev.nPlayerIndex = ed.nPlayerIndex;
                        ev.nTotalPeaksDetected = nTotalPeaks;                        
                        ev.fPeakDurationInMs = fPeakDuration;

                        if (WaveAnalysisStop != null)                        
                            WaveAnalysisStop(this, ev);

                        // A second, richer event follows with the same count and peak duration
                        // plus the loudest left and right peaks. Both events are raised for every
                        // completion, WaveAnalysisStop first.
                        WaveAnalysisDoneEventArgs evex = new WaveAnalysisDoneEventArgs();
                        evex.nPlayerIndex = ed.nPlayerIndex;
                        evex.nTotalPeaksDetected = nTotalPeaks;
                        evex.fPeakDurationInMs = fPeakDuration;
                        // new features : get greater peak amplitude            
                        short nP = (short)nWParam;
                        // The max-peak query is skipped when no peaks were detected. Both peak
                        // fields then keep whatever the new args object starts with.
                        if (nTotalPeaks != 0)
                        {
                            DJ.GetSoundWaveformMaxPeaks(nP, ref evex.nMaxPeakLeft, ref evex.nMaxPeakRight);
                        }

                        if (WaveAnalysisDone != null)                        
                            WaveAnalysisDone(this, evex);
                        
                        break;
                    }

                #endregion

                #region case DjMessages.UM_WAV_EXPORT_START

                case DjMessages.UM_WAV_EXPORT_START:
                    {
                        // Export start forwards only the player.
                        if (ExportToWavStart != null)                        
                            ExportToWavStart(this, ed);                        
                        break;
                    }

                #endregion                

                #region case DjMessages.UM_WAV_EXPORT_PERC

                case DjMessages.UM_WAV_EXPORT_PERC:
                    {
                        ExportToWavPercEventArgs ev = new ExportToWavPercEventArgs();
                        ev.nPlayerIndex = ed.nPlayerIndex;
                        // The export percentage is the low 16 bits of lParam, read signed.
                        ev.nPercentage = (short)nLParam;                        

                        if (ExportToWavPerc != null)                        
                            ExportToWavPerc(this, ev);                        
                        break;
                    }

                #endregion                

                #region case DjMessages.UM_WAV_EXPORT_COMPLETE

                case DjMessages.UM_WAV_EXPORT_COMPLETE:
                    {
                        ExportToWavStopEventArgs ev = new ExportToWavStopEventArgs();
                        ev.nPlayerIndex = ed.nPlayerIndex;
                        // The total exported size is the whole 32-bit lParam, passed through with
                        // no unit conversion.
                        ev.nTotalSize = nLParam;                        

                        if (ExportToWavStop != null)                        
                            ExportToWavStop(this, ev);                        
                        break;
                    }

                #endregion                

                #region case DjMessages.UM_CDDB_SERVERS_AVAIL

                case DjMessages.UM_CDDB_SERVERS_AVAIL:
                    {
                        CddbServersListAvailableEventArgs ev = new CddbServersListAvailableEventArgs();
                        // The server count is the low 16 bits of lParam. Neither a player nor a
                        // drive is involved, so wParam is not read.
                        ev.nServersCount = (short)nLParam;                        

                        if (CddbServersListAvailable != null)                        
                            CddbServersListAvailable(this, ev);                        

                        break;
                    }

                #endregion

                #region case DjMessages.UM_CDDB_ALBUM_INFO_AVAIL

                case DjMessages.UM_CDDB_ALBUM_INFO_AVAIL:
                    {
                        CddbInfoEventArgs ev = new CddbInfoEventArgs();
                        ev.nCdDriveIndex = (short)nWParam;

                        // Any nonzero lParam counts as success, including negative values. Only 0
                        // reports failure.
                        if (nLParam == 0)
                        {
                            ev.bSuccess = false;
                        }
                        else
                        {
                            ev.bSuccess = true;
                        }

                        if (CddbAlbumInfoAvailable != null)                        
                            CddbAlbumInfoAvailable(this, ev);                        

                        break;
                    }

                #endregion

                #region case DjMessages.UM_CD_COVER_URLS_AVAIL

                case DjMessages.UM_CD_COVER_URLS_AVAIL:
                    {
                        // A zero lParam also raises the older CdCoverURLsAvailable event, first.
                        // The Ex event follows in every case, carrying lParam as its result and
                        // also storing it in m_errorLast. On success, handlers of both events
                        // therefore run, the older one first.
                        if (nLParam == 0)
                        {
                            CdPlayerEventArgs evOld = new CdPlayerEventArgs();
                            evOld.nCdDriveIndex = (short)nWParam;
                            if (CdCoverURLsAvailable != null)
                                CdCoverURLsAvailable(this, evOld);
                        }

                        CdPlayerExEventArgs ev = new CdPlayerExEventArgs();
                        ev.nCdDriveIndex = (short)nWParam;
                        m_errorLast = (enumErrorCodes)nLParam;
                        ev.nResult = m_errorLast;
                        if (CdCoverURLsAvailableEx != null)
                            CdCoverURLsAvailableEx(this, ev);

                        break;
                    }

                #endregion                

                #region case DjMessages.UM_CD_COVER_SMALL_FILE_AVAIL

                case DjMessages.UM_CD_COVER_SMALL_FILE_AVAIL:
                    {
                        // Follows the same two-event pattern as the URL case: the older picture
                        // event only for a zero lParam, then the Ex event always, with m_errorLast
                        // updated. Only nSize marks the small picture.
                        if (nLParam == 0)
                        {
                            CdCoverPictureFileAvailableEventArgs evOld = new CdCoverPictureFileAvailableEventArgs();
                            evOld.nCdDriveIndex = (short)nWParam;
                            evOld.nSize = enumCdCoverSizes.CD_COVER_SIZE_SMALL;

                            if (CdCoverPictureFileAvailable != null)
                                CdCoverPictureFileAvailable(this, evOld);
                        }

                        CdCoverPictureFileAvailableExEventArgs ev = new CdCoverPictureFileAvailableExEventArgs();
                        ev.nCdDriveIndex = (short)nWParam;
                        ev.nSize = enumCdCoverSizes.CD_COVER_SIZE_SMALL;
                        m_errorLast = (enumErrorCodes)nLParam;
                        ev.nResult = m_errorLast;

                        if (CdCoverPictureFileAvailableEx != null)
                            CdCoverPictureFileAvailableEx(this, ev);

                        break;
                    }

                #endregion                

                #region case DjMessages.UM_CD_COVER_MEDIUM_FILE_AVAIL                

                case DjMessages.UM_CD_COVER_MEDIUM_FILE_AVAIL:
                    {
                        // Same pattern as the small cover, with nSize set to medium in both args
                        // objects.
                        if (nLParam == 0)
                        {
                            CdCoverPictureFileAvailableEventArgs evOld = new CdCoverPictureFileAvailableEventArgs();
                            evOld.nCdDriveIndex = (short)nWParam;
                            evOld.nSize = enumCdCoverSizes.CD_COVER_SIZE_MEDIUM;

                            if (CdCoverPictureFileAvailable != null)
                                CdCoverPictureFileAvailable(this, evOld);
                        }

                        CdCoverPictureFileAvailableExEventArgs ev = new CdCoverPictureFileAvailableExEventArgs();
                        ev.nCdDriveIndex = (short)nWParam;
                        ev.nSize = enumCdCoverSizes.CD_COVER_SIZE_MEDIUM;
                        m_errorLast = (enumErrorCodes)nLParam;
                        ev.nResult = m_errorLast;

                        if (CdCoverPictureFileAvailableEx != null)
                            CdCoverPictureFileAvailableEx(this, ev);

                        break;
                    }

                #endregion                

                #region case DjMessages.UM_CD_COVER_LARGE_FILE_AVAIL                

                case DjMessages.UM_CD_COVER_LARGE_FILE_AVAIL:
                    {
                        // Same pattern as the small cover, with nSize set to large in both args
                        // objects.
                        if (nLParam == 0)
                        {
                            CdCoverPictureFileAvailableEventArgs evOld = new CdCoverPictureFileAvailableEventArgs();
                            evOld.nCdDriveIndex = (short)nWParam;
                            evOld.nSize = enumCdCoverSizes.CD_COVER_SIZE_LARGE;

                            if (CdCoverPictureFileAvailable != null)
                                CdCoverPictureFileAvailable(this, evOld);
                        }

                        CdCoverPictureFileAvailableExEventArgs ev = new CdCoverPictureFileAvailableExEventArgs();
                        ev.nCdDriveIndex = (short)nWParam;
                        ev.nSize = enumCdCoverSizes.CD_COVER_SIZE_LARGE;
                        m_errorLast = (enumErrorCodes)nLParam;
                        ev.nResult = m_errorLast;

                        if (CdCoverPictureFileAvailableEx != null)
                            CdCoverPictureFileAvailableEx(this, ev);

                        break;
                    }

                #endregion

                #region case DjMessages.UM_PCM_BUFFER_READ_SIZE

                case DjMessages.UM_PCM_BUFFER_READ_SIZE:
                    {
                        PCMTotalSizeReadEventArgs ev = new PCMTotalSizeReadEventArgs();
                        ev.nPlayerIndex = ed.nPlayerIndex;
                        // The data size read is the whole 32-bit lParam.
                        ev.nDataSize = nLParam;

                        if (PCMTotalSizeRead != null)
                            PCMTotalSizeRead(this, ev);

                        break;
                    }

                #endregion

                #region case DjMessages.UM_SPECTRUM_CHANGE

                case DjMessages.UM_SPECTRUM_CHANGE:
                    {                        
                        // The spectrum notification forwards only the player; the spectrum values
                        // are not in the message.
                        if (SpectrumValueChange != null)
                            SpectrumValueChange(this, ed);

                        break;
                    }

                #endregion

                #region case DjMessages.UM_WAVEANALYZER_SELECTION

                case DjMessages.UM_WAVEANALYZER_SELECTION:
                    {                        
                        WaveAnalyzerSelectionChangeEventArgs ev = new WaveAnalyzerSelectionChangeEventArgs();
                        // Here the player field holds the raw low 16 bits of wParam, not the index
                        // relative to m_nFirstPlayerID used by most cases. That same value is
                        // handed to the engine query.
                        ev.nPlayerIndex = (short)nWParam;

                        // A nonzero return from the query ends the case without raising the event,
                        // so handlers only see a selection that was read back successfully.
                        if (DJ.WaveformAnalyzerGetSelection(ev.nPlayerIndex, ref ev.bSelectionAvailable, ref ev.nBeginPosInMs, ref ev.nEndPosInMs) != 0)
                            break;

                        if (WaveAnalyzerSelectionChange != null)
                            WaveAnalyzerSelectionChange(this, ev);

                        break;
                    }

                #endregion

                #region case DjMessages.UM_WAVEANALYZER_RANGE

                case DjMessages.UM_WAVEANALYZER_RANGE:
                    {                        
                        WaveAnalyzerDisplayRangeChangeEventArgs ev = new WaveAnalyzerDisplayRangeChangeEventArgs();
                        ev.nPlayerIndex = (short)nWParam;

                        // Same rule as the selection case: the display range is read with the raw
                        // player number, and a nonzero return suppresses the event.
                        if (DJ.WaveformAnalyzerGetDisplayRange(ev.nPlayerIndex, ref ev.nBeginPosInMs, ref ev.nEndPosInMs) != 0)
                            break;

                        if (WaveAnalyzerDisplayRangeChange != null)
                            WaveAnalyzerDisplayRangeChange(this, ev);

                        break;
                    }

                #endregion

                #region case DjMessages.UM_WAVEANALYZER_WIDTH

                case DjMessages.UM_WAVEANALYZER_WIDTH:
                    {                        
                        WaveAnalyzerDisplayWidthChangeEventArgs ev = new WaveAnalyzerDisplayWidthChangeEventArgs();
                        ev.nPlayerIndex = (short)nWParam;

                        // The width in milliseconds and in pixels is read together, and a nonzero
                        // return suppresses the event.
                        if (DJ.WaveformAnalyzerGetDisplayWidth(ev.nPlayerIndex, ref ev.nWidthInMs, ref ev.nWidthInPixels) != 0)
                            break;

                        if (WaveAnalyzerDisplayWidthChange != null)
                            WaveAnalyzerDisplayWidthChange(this, ev);

                        break;
                    }

                #endregion

                #region case DjMessages.UM_EQUALIZER_LOADED

                case DjMessages.UM_EQUALIZER_LOADED:
                    {
                        // Equalizer and cue-point loading notifications forward only the player.
                        if (EqualizerLoaded != null)
                            EqualizerLoaded(this, ed);

                        break;
                    }

                #endregion

                #region case DjMessages.UM_CUE_POINTS_LOADED

                case DjMessages.UM_CUE_POINTS_LOADED:
                    {
                        if (CuePointsLoaded != null)
                            CuePointsLoaded(this, ed);
                        break;
                    }

                #endregion

                #region case DjMessages.UM_VST_PARAM_CHANGED

                case DjMessages.UM_VST_PARAM_CHANGED:
                    {
                        VstParamChangedEventArgs ev = new VstParamChangedEventArgs();

                        // For VST messages wParam packs two values. The low word is the engine
                        // player, mapped to an index with the same 1000 threshold as ed and kept
                        // raw in nParam for later engine calls.
                        short nParam = (short)(nWParam & 0x0000FFFF);

                        if (nParam < 1000)
                            ev.nPlayerIndex = (short)(nParam - m_nFirstPlayerID);
                        else
                            ev.nPlayerIndex = nParam;

                        // The high word is a position in the engine's VST list, which VstIdGetAt
                        // turns into the effect id. Example: wParam 0x00020005 with first id 4
                        // gives player index 1 and list position 2.
                        short nVstItem = (short)(((long)(nWParam & 0xFFFF0000) >> 16));
                        ev.nIdVst = DJ.VstIdGetAt(nVstItem);

                        if (VstParamChanged != null)
                            VstParamChanged(this, ev);

                        // The second event needs the parameter's current value, which the message
                        // does not carry. The effect's current program is looked up first, and
                        // then the value of parameter lParam inside that program is read into
                        // fValue. Both calls use the raw engine player nParam.
                        VstParamChangedValueEventArgs ev2 = new VstParamChangedValueEventArgs();
                        short nCurrPrg = (short)DJ.VSTProgramGetCurrent(nParam, ev.nIdVst);
                        ev2.nPlayerIndex = ev.nPlayerIndex;
                        ev2.nIdVst = ev.nIdVst;
                        ev2.nParamIndex = nLParam;
                        // The parameter index is cut to 16 bits for the call, but the args keep
                        // the whole lParam.
                        DJ.VSTProgramParamGetValue(nParam, ev.nIdVst, nCurrPrg, (short)ev2.nParamIndex, ref ev2.fValue);

                        if (VstParamChangedValue != null)
                            VstParamChangedValue(this, ev2);

                        break;
                    }

                #endregion

                #region case DjMessages.UM_VST_EDITOR_RESIZED

                case DjMessages.UM_VST_EDITOR_RESIZED:
                    {
                        VstEditorResizedEventArgs ev = new VstEditorResizedEventArgs();
                                                
                        // Player and VST id are decoded from wParam exactly as in the
                        // parameter-change case.
                        short nParam = (short)(nWParam & 0x0000FFFF);
                        if (nParam < 1000)
                            ev.nPlayerIndex = (short)(nParam - m_nFirstPlayerID);
                        else
                            ev.nPlayerIndex = nParam;

                        short nVstItem = (short)(((long)(nWParam & 0xFFFF0000) >> 16));
                        ev.nIdVst = DJ.VstIdGetAt(nVstItem);

                        // lParam packs the editor's new size, with width in the low word and
                        // height in the high word. Example: 0x01E00280 gives 640 by 480.
                        ev.nWidth = (short)(nLParam & 0x0000FFFF);
                        ev.nHeight = (short)(((long)(nLParam & 0xFFFF0000) >> 16));

                        if (VstEditorResized != null)
                            VstEditorResized(this, ev);

                        break;
                    }

                #endregion

                #region case DjMessages.UM_NO_OUTPUT_DEVICE_AVAIL

                case DjMessages.UM_NO_OUTPUT_DEVICE_AVAIL:
                    {
                        // The no-output-device warning carries no data, so handlers get an empty
                        // EventArgs.
                        EventArgs ev = new EventArgs();

                        if (WarnNoOutputDevice != null)
                            WarnNoOutputDevice(this, ev);
                        break;
                    }

                #endregion

                #region case DjMessages.UM_BEATS_AVAILABLE

                case DjMessages.UM_BEATS_AVAILABLE:
                    {
                        BeatsAvailableOfflineEventArgs ev = new BeatsAvailableOfflineEventArgs();
                        ev.nPlayerIndex = ed.nPlayerIndex;
                        // The number of beats found offline is the whole lParam.
                        ev.nBeatsDetected = nLParam;

                        if (BeatsAvailableOffline != null)
                            BeatsAvailableOffline(this, ev);
                        break;
                    }

                #endregion

                #region case DjMessages.UM_BEAT_DETECTED

                case DjMessages.UM_BEAT_DETECTED:
                    {
                        BeatDetectedRealTimeEventArgs ev = new BeatDetectedRealTimeEventArgs();
                        ev.nPlayerIndex = ed.nPlayerIndex;
                        // The beat position is the whole lParam, passed through unscaled.
                        ev.nBeatPosition = nLParam;

                        if (BeatDetectedRealTime != null)
                            BeatDetectedRealTime(this, ev);
                        break;
                    }

                #endregion

                #region case DjMessages.UM_PLAYLIST_LOAD_STARTED

                case DjMessages.UM_PLAYLIST_LOAD_STARTED:
                    {
                        // Playlist load start forwards only the player.
                        if (PlayListLoadStart != null)
                            PlayListLoadStart(this, ed);
                        break;
                    }

                #endregion

                #region case DjMessages.UM_PLAYLIST_LOAD_PERC

                case DjMessages.UM_PLAYLIST_LOAD_PERC:
                    {
                        PlayListLoadPercEventArgs ev = new PlayListLoadPercEventArgs();
                        ev.nPlayerIndex = ed.nPlayerIndex;
                        // The playlist load percentage is the low 16 bits of lParam, read signed.
                        ev.nPercentage = (short)nLParam;

                        if (PlayListLoadPerc != null)
                            PlayListLoadPerc(this, ev);
                        break;
                    }

                #endregion

                #region case DjMessages.UM_PLAYLIST_LOAD_DONE

                case DjMessages.UM_PLAYLIST_LOAD_DONE:
                    {
                        PlayListLoadDoneEventArgs ev = new PlayListLoadDoneEventArgs();
                        ev.nPlayerIndex = ed.nPlayerIndex;

                        // Any nonzero lParam reports success, and 0 reports failure.
                        if (nLParam == 0)
                            ev.bSuccess = false;
                        else
                            ev.bSuccess = true;

                        if (PlayListLoadDone != null)
                            PlayListLoadDone(this, ev);
                        break;
                    }

                #endregion                

                #region case DjMessages.UM_CUE_POINT_REACHED

                case DjMessages.UM_CUE_POINT_REACHED:
                    {
                        CuePointReachedEventArgs ev = new CuePointReachedEventArgs();
                        ev.nPlayerIndex = ed.nPlayerIndex;

                        // The message gives the raw player in wParam and a position in lParam. The
                        // cue point's name is looked up by that position.
                        short nParam = (short)nWParam;
                        int nP = nLParam;

                        DJ.CuePointsGetNameByPos(nParam, nP, szBuffer, 20480);
                        ev.strCuePointName = new string(szBuffer).Split('\0')[0];
                        ev.strCuePointName = ev.strCuePointName.Trim();
                        // ev.nPosition is read back by the resolved name rather than copied from
                        // lParam, so it reflects what the engine returns for that name.
                        ev.nPosition = DJ.CuePointsGetPos(nParam, ev.strCuePointName);

                        if (CuePointReached != null)
                            CuePointReached(this, ev);

                        break;
                    }

                #endregion                

                #region case DjMessages.UM_LRC_FILE_AVAILABLE

                case DjMessages.UM_LRC_FILE_AVAILABLE:
                    {
                        LrcFileAvailableEventArgs ev = new LrcFileAvailableEventArgs();
                        ev.nPlayerIndex = ed.nPlayerIndex;

                        // Exactly 1 marks an enhanced file. Any other value, including 2, reports
                        // false.
                        if (nLParam == 1)
                            ev.bIsEnhanced = true;
                        else
                            ev.bIsEnhanced = false;

                        if (LrcFileAvailable != null)
                            LrcFileAvailable(this, ev);
                        break;
                    }

                #endregion

                #region case DjMessages.UM_LRC_ADVANCETIME_FULL_LINE:

                case DjMessages.UM_LRC_ADVANCETIME_FULL_LINE:
                    {
                        LrcLineFullEventArgs ev = new LrcLineFullEventArgs();
                        ev.nPlayerIndex = ed.nPlayerIndex;

                        ev.nLineIndex = nLParam;

                        short nSound = (short)nWParam;

                        // The line's text and its position are read back by line index with the
                        // raw player number. The advance-time and real-time full-line cases decode
                        // identically and differ only in the event they raise.
                        DJ.LrcFileTimeTagsGetAt(nSound, ev.nLineIndex, szBuffer, 20480, ref ev.nPosition);
                        ev.strLine = new string(szBuffer).Split('\0')[0];
                        ev.strLine = ev.strLine.Trim();

                        if (LrcAdvanceTimeLineFull != null)
                            LrcAdvanceTimeLineFull(this, ev);
                        break;
                    }

                #endregion                

                #region case DjMessages.UM_LRC_REALTIME_FULL_LINE

                case DjMessages.UM_LRC_REALTIME_FULL_LINE:
                    {
                        LrcLineFullEventArgs ev = new LrcLineFullEventArgs();
                        ev.nPlayerIndex = ed.nPlayerIndex;

                        ev.nLineIndex = nLParam;

                        short nSound = (short)nWParam;

                        // Same query as the advance-time case; only LrcRealTimeLineFull is raised.
                        DJ.LrcFileTimeTagsGetAt(nSound, ev.nLineIndex, szBuffer, 20480, ref ev.nPosition);
                        ev.strLine = new string(szBuffer).Split('\0')[0];
                        ev.strLine = ev.strLine.Trim();

                        if (LrcRealTimeLineFull != null)
                            LrcRealTimeLineFull(this, ev);
                        break;
                    }

                #endregion                

                #region case DjMessages.UM_LRC_REALTIME_PORTION_LINE

                case DjMessages.UM_LRC_REALTIME_PORTION_LINE:
                    {
                        LrcLinePortionEventArgs ev = new LrcLinePortionEventArgs();
                        ev.nPlayerIndex = ed.nPlayerIndex;

                        ev.nLineIndex = nLParam;

                        short nSound = (short)nWParam;

                        // The enhanced-tags query also returns the portion's duration, which the
                        // full-line cases do not ask for.
                        DJ.LrcFileTimeEnhancedTagsGetAt(nSound, ev.nLineIndex, szBuffer, 20480, ref ev.nPosition,
                            ref ev.nDuration);
                        ev.strLine = new string(szBuffer).Split('\0')[0];
                        ev.strLine = ev.strLine.Trim();
                        // Every character with code 163 becomes a space. The replacement runs
                        // after Trim, so a leading or trailing one survives as a space rather than
                        // being trimmed away.
                        ev.strLine = ev.strLine.Replace((char)163, ' ');

                        if (LrcRealTimeLinePortion != null)
                            LrcRealTimeLinePortion(this, ev);
                        break;
                    }

                #endregion                

                #region case DjMessages.UM_CASTING_PLAYER_START

                case DjMessages.UM_CASTING_PLAYER_START:
                    {
                        CastingEventArgs ev = new CastingEventArgs();
                        // Casting messages carry the casting session's unique id as the whole
                        // wParam, so the player mapping in ed does not apply.
                        ev.nCastingUniqueId = nWParam;

                        if (CastingPlayerStart != null)
                            CastingPlayerStart(this, ev);

                        break;
                    }

                #endregion                

                #region case DjMessages.UM_CASTING_PLAYER_PERC

                case DjMessages.UM_CASTING_PLAYER_PERC:
                    {
                        CastingPercEventArgs ev = new CastingPercEventArgs();
                        ev.nCastingUniqueId = nWParam;
                        // The casting percentage is the low 16 bits of lParam, read signed.
                        ev.nPercentage = (short)nLParam;

                        if (CastingPlayerPerc != null)
                            CastingPlayerPerc(this, ev);

                        break;
                    }

                #endregion                

                #region case DjMessages.UM_CASTING_PLAYER_DONE

                case DjMessages.UM_CASTING_PLAYER_DONE:
                    {
                        CastingResultEventArgs ev = new CastingResultEventArgs();
                        ev.nCastingUniqueId = nWParam;
                        // The result is stored in m_errorLast as well as handed to the handlers,
                        // so it remains readable after the event.
                        m_errorLast = (enumErrorCodes)nLParam;
                        ev.nResult = m_errorLast;

                        if (CastingPlayerDone != null)
                            CastingPlayerDone(this, ev);

                        break;
                    }

                #endregion

                #region case DjMessages.UM_CASTING_STREAM_MIXER_START:

                case DjMessages.UM_CASTING_STREAM_MIXER_START:
                    {
                        CastingEventArgs ev = new CastingEventArgs();
                        // The stream-mixer start passes only the casting id, like the player
                        // start.
                        ev.nCastingUniqueId = nWParam;

                        if (CastingStreamMixerStart != null)
                            CastingStreamMixerStart(this, ev);

                        break;
                    }

                #endregion                

                #region case DjMessages.UM_CASTING_STREAM_MIXER_STOP

                case DjMessages.UM_CASTING_STREAM_MIXER_STOP:
                    {
                        CastingResultEventArgs ev = new CastingResultEventArgs();
                        ev.nCastingUniqueId = nWParam;
                        // Stream-mixer stop follows the player-done pattern: the whole lParam
                        // becomes both m_errorLast and the event result.
                        m_errorLast = (enumErrorCodes)nLParam;
                        ev.nResult = m_errorLast;

                        if (CastingStreamMixerStop != null)
                            CastingStreamMixerStop(this, ev);

                        break;
                    }

                #endregion                

                #region case DjMessages.UM_CASTING_LOOPBACK_START:

                case DjMessages.UM_CASTING_LOOPBACK_START:
                    {
                        CastingEventArgs ev = new CastingEventArgs();
                        // The loopback start carries only the casting id.
                        ev.nCastingUniqueId = nWParam;

                        if (CastingWasapiLoopbackStart != null)
                            CastingWasapiLoopbackStart(this, ev);

                        break;
                    }

                #endregion

                #region case DjMessages.UM_CASTING_LOOPBACK_STOP

                case DjMessages.UM_CASTING_LOOPBACK_STOP:
                    {
                        CastingResultEventArgs ev = new CastingResultEventArgs();
                        ev.nCastingUniqueId = nWParam;
                        // Loopback stop stores its result in m_errorLast before raising the event,
                        // like the other casting stop cases.
                        m_errorLast = (enumErrorCodes)nLParam;
                        ev.nResult = m_errorLast;

                        if (CastingWasapiLoopbackStop != null)
                            CastingWasapiLoopbackStop(this, ev);

                        break;
                    }

                #endregion                

                #region case DjMessages.UM_VOLUME_POINT_REACHED

                case DjMessages.UM_VOLUME_POINT_REACHED:
                    {
                        VolumeAutomationPointReachedEventArgs ev = new VolumeAutomationPointReachedEventArgs();
                        ev.nPlayerIndex = ed.nPlayerIndex;

                        // As with cue points, lParam is a position used to resolve the volume
                        // point's name for the raw player in wParam.
                        int nP = nLParam;

                        short nParam = (short)nWParam;

                        DJ.VolumePointsGetNameByPos(nParam, nP, szBuffer, 20480);
                        ev.strVolumePointName = new string(szBuffer).Split('\0')[0];
                        ev.strVolumePointName = ev.strVolumePointName.Trim();

                        float fOrPos = 0.0F;
                        float fOrVal = 100.0F;
                        short bCurveSpline = 0;

                        // The point's parameters are read by name, with the position expressed in
                        // the unit held by VolumeAutomation.m_nPosUnit and the value on the linear
                        // scale.
                        DJ.VolumeAutomationGetPointParamsEx(nParam, ev.strVolumePointName, (short)VolumeAutomation.m_nPosUnit, ref fOrPos, ref
                            fOrVal, (short)enumVolumeScales.SCALE_LINEAR, ref bCurveSpline);
                        // Only the position is copied into the args. The value and the curve flag
                        // the call fills are dropped.
                        ev.fPosition = fOrPos;

                        if (VolumeAutomationPointReached != null)
                            VolumeAutomationPointReached(this, ev);
                        break;
                    }

                #endregion                

                #region case DjMessages.UM_VOLUME_AUTOMATION_LOADED

                case DjMessages.UM_VOLUME_AUTOMATION_LOADED:
                    {
                        if (VolumeAutomationLoaded != null)
                            VolumeAutomationLoaded(this, ed);
                        break;
                    }

                #endregion                

                #region case DjMessages.UM_CURVE_DESIGNER_CHANGE

                case DjMessages.UM_CURVE_DESIGNER_CHANGE:
                    {
                        VolumeCurveDesignerChangedEventArgs ev = new VolumeCurveDesignerChangedEventArgs();
                        // The whole lParam is the curve designer's unique id. The message carries
                        // no player, so ed is not used.
                        ev.nDesignerUniqueId = nLParam;

                        short nLeftX = 0;
                        short nLeftY = 0;
                        short nRightX = 0;
                        short nRightY = 0;

                        // The four Bezier control coordinates are read into locals and then copied
                        // into the args, one field each.
                        DJ.VolumeCurveDesignerGetBezierPoints(ev.nDesignerUniqueId, ref nLeftX, ref
                            nLeftY, ref nRightX, ref nRightY);

                        ev.nLeftX = nLeftX;
                        ev.nLeftY = nLeftY;
                        ev.nRightX = nRightX;
                        ev.nRightY = nRightY;

                        if (VolumeCurveDesignerChanged != null)
                            VolumeCurveDesignerChanged(this, ev);

                        break;
                    }

                #endregion                

                #region case DjMessages.UM_LYRICS_AVAIL

                case DjMessages.UM_LYRICS_AVAIL:
                    {
                        SoundLyricsAvailableEventArgs ev = new SoundLyricsAvailableEventArgs();
                        ev.nPlayerIndex = ed.nPlayerIndex;
                        // The lyrics result is stored in m_errorLast and handed to handlers.
                        m_errorLast = (enumErrorCodes)nLParam;
                        ev.nResult = m_errorLast;

                        if (SoundLyricsAvailable != null)
                            SoundLyricsAvailable(this, ev);

                        break;
                    }

                #endregion

                #region case DjMessages.UM_SOUND_STALLED

                case DjMessages.UM_SOUND_STALLED:
                    {
                        // The stalled-queue notification forwards only the player.
                        if(StreamQueueStalled != null)
                            StreamQueueStalled(this, ed);
                        break;
                    }
                #endregion

                #region case DjMessages.UM_CASTING_WMA_CLIENT_CONNECT

                case DjMessages.UM_CASTING_WMA_CLIENT_CONNECT:
                    {
                        WmaNetworkClientConnectEventArgs ev = new WmaNetworkClientConnectEventArgs();

                        ev.nCastingUniqueId = nWParam;
                        // Any positive lParam means connected. Zero and negative values mean
                        // disconnected.
                        if (nLParam > 0)
                            ev.bConnected = true;
                        else
                            ev.bConnected = false;
                        // The client IP is read for the casting id and the connection state just
                        // decoded, so the same id can report different addresses for connect and
                        // disconnect.
                        DJ.CastingWmaLastIP(ev.nCastingUniqueId, ev.bConnected, szBuffer, 20480);
                        string strIp = new string(szBuffer).Split('\0')[0];
                        ev.strIp = strIp.Trim();

                        if (WmaNetworkClientConnect != null)
                            WmaNetworkClientConnect(this, ev);

                        break;
                    }

                #endregion

                #region case DjMessages.UM_AUDIO_EXTRACT_START

                case DjMessages.UM_AUDIO_EXTRACT_START:
                    {
                        if (AudioExtractFromVideoStart != null)
                            AudioExtractFromVideoStart(this, ed);

                        break;
                    }

                #endregion                

                #region case DjMessages.UM_AUDIO_EXTRACT_PERC

                case DjMessages.UM_AUDIO_EXTRACT_PERC:
                    {
                        AudioExtractFromVideoPercEventArgs ev = new AudioExtractFromVideoPercEventArgs();
                        ev.nPlayerIndex = ed.nPlayerIndex;
                        ev.nPercentage = (short)nLParam;

                        if (AudioExtractFromVideoPerc != null)
                            AudioExtractFromVideoPerc(this, ev);

                        break;
                    }

                #endregion                

                #region case DjMessages.UM_AUDIO_EXTRACT_DONE

                case DjMessages.UM_AUDIO_EXTRACT_DONE:
                    {
                        AudioExtractFromVideoDoneEventArgs ev = new AudioExtractFromVideoDoneEventArgs();
                        short nResult = (short)nLParam;
                        ev.nPlayerIndex = ed.nPlayerIndex;
                        ev.bOutputSwitchedToFile = false;

                        // The warning constant needs unchecked to fit in an int. Both sides of the
                        // comparison are cut to short, so only the low 16 bits decide: any lParam
                        // whose low word equals the constant's low word is treated as this
                        // warning.
                        const int WARN_EXTRACT_COMPLETE_CONVERTED_TO_AUDIO = unchecked((int)0x80800003);

                        if (nResult == unchecked((short)WARN_EXTRACT_COMPLETE_CONVERTED_TO_AUDIO))
                        {
                            // That warning reaches handlers as success, with bOutputSwitchedToFile
                            // set, rather than as an error code.
                            ev.bOutputSwitchedToFile = true;
                            ev.nResult = enumErrorCodes.ERR_NOERROR;
                        }
                        else
                        {
                            // Every other value becomes the result, sign-extended from its low 16
                            // bits, so the high word of lParam is ignored here.
                            ev.nResult = (enumErrorCodes)nResult;
                        }

                        if (AudioExtractFromVideoDone != null)
                            AudioExtractFromVideoDone(this, ev);

                        break;
                    }

                #endregion

                #region case DjMessages.UM_COREAUDIO_DEVICE_STATE_CHANGED:

                case DjMessages.UM_COREAUDIO_DEVICE_STATE_CHANGED:
                    {
                        CoreAudioDeviceStateChangeEventArgs ev = new CoreAudioDeviceStateChangeEventArgs();

                        ev.nDeviceIndex = (short)nWParam;

                        // The new device state is the low word of lParam and the data flow is the
                        // high word; the device index is the low 16 bits of wParam.
                        ev.nNewState = (enumCoreAudioDeviceStates

                            )(nLParam & 0x0000FFFF);
                        ev.nDataFlow = (enumCoreAudioDataFlows)(((long)(nLParam & 0xFFFF0000) >> 16));

                        if (CoreAudioDeviceStateChange != null)
                            CoreAudioDeviceStateChange(this, ev);

                        break;
                    }

                #endregion                

                #region case DjMessages.UM_COREAUDIO_DEVICE_ADDED:

                case DjMessages.UM_COREAUDIO_DEVICE_ADDED:
                    {
                        EventArgs ev = new EventArgs();


                        if (CoreAudioDeviceAdded != null)
                            CoreAudioDeviceAdded(this, ev);

                        break;
                    }

                #endregion

                #region case DjMessages.UM_COREAUDIO_DEVICE_REMOVED

                case DjMessages.UM_COREAUDIO_DEVICE_REMOVED:
                    {
                        EventArgs ev = new EventArgs();

                        if (CoreAudioDeviceRemoved!= null)
                            CoreAudioDeviceRemoved(this, ev);

                        break;
                    }

                #endregion                

                #region case DjMessages.UM_COREAUDIO_DEVICE_DEFAULT_CHANGE

                case DjMessages.UM_COREAUDIO_DEVICE_DEFAULT_CHANGE:
                    {
                        CoreAudioDeviceDefaultChangeEventArgs ev = new CoreAudioDeviceDefaultChangeEventArgs();

                        ev.nDeviceIndex = (short)nWParam;

                        // The role is the low word of lParam and the data flow the high word.
                        ev.nRole = (enumCoreAudioRoles)(nLParam & 0x0000FFFF);
                        ev.nDataFlow = (enumCoreAudioDataFlows)(((long)(nLParam & 0xFFFF0000) >> 16));

                        if (CoreAudioDeviceDefaultChange != null)
                            CoreAudioDeviceDefaultChange(this, ev);

                        break;
                    }

                #endregion                

                #region case DjMessages.UM_COREAUDIO_DEVICE_VOLUME_CHANGE

                case DjMessages.UM_COREAUDIO_DEVICE_VOLUME_CHANGE:
                    {
                        CoreAudioDeviceEventArgs ev = new CoreAudioDeviceEventArgs();

                        ev.nDeviceIndex = (short)nWParam;

                        // For the volume change, the whole lParam is the data flow, with no second
                        // value packed in.
                        ev.nDataFlow = (enumCoreAudioDataFlows)

                            nLParam;

                        if (CoreAudioDeviceVolumeChange != null)
                            CoreAudioDeviceVolumeChange(this, ev);

                        break;
                    }

                #endregion

                #region case DjMessages.UM_COREAUDIO_DEVICE_VUMETER_CHANGE

                case DjMessages.UM_COREAUDIO_DEVICE_VUMETER_CHANGE:
                    {
                        CoreAudioDeviceEventArgs ev = new CoreAudioDeviceEventArgs();

                        ev.nDeviceIndex = (short)nWParam;

                        // The VU-meter change decodes like the volume change: device from wParam,
                        // data flow from the whole lParam.
                        ev.nDataFlow = (enumCoreAudioDataFlows)nLParam;

                        if (CoreAudioDeviceVuMeterChange != null)
                            CoreAudioDeviceVuMeterChange(this, ev);

                        break;
                    }

                #endregion                

                #region case DjMessages.UM_MIDI_EVENT

                case DjMessages.UM_MIDI_EVENT:
                    {
                        MidiEventNotificationEventArgs ev = new MidiEventNotificationEventArgs();
                        ev.nPlayerIndex = ed.nPlayerIndex;

                        // lParam is only an identifier for the event. The event's type, packed
                        // data, channel and position are fetched from the engine with the raw
                        // player number.
                        int nMidiEvent = nLParam;// as unique identifier
                        short nMidiType = 0;
                        int nMidiData1Data2 = 0;

                        short nP = (short)nWParam;

                        // player object
                        DJ.MidiEventDataGet(nP, nMidiEvent, ref nMidiType, ref nMidiData1Data2, ref 
                            ev.nMidiChannel, ref ev.fPositionInMs);

                        // The millisecond position just fetched is converted to ticks and to a
                        // percentage, so this call must follow the data query.
                        DJ.MidiPositionInMsConvert(nP, ev.fPositionInMs, ref ev.fPositionInTicks, ref
                            ev.fPositionInPercentage);

                        ev.nMidiEvent = (enumMidiEvents)nMidiType;

                        // By default the packed data, cut to 16 bits, is parameter 1 and parameter
                        // 2 is 0. Note and drum events and scale tuning then replace both values
                        // below.
                        ev.nMidiParam1 = (short)nMidiData1Data2;
                        ev.nMidiParam2 = 0;

                        // Note and the drum controller events pack two byte values; every other
                        // type keeps the default split.
                        if (ev.nMidiEvent == enumMidiEvents.MIDI_EVENTS_NOTE || enumMidiEvents.MIDI_EVENTS_DRUM_CUTOFF ==
                            ev.nMidiEvent ||
                            enumMidiEvents.MIDI_EVENTS_DRUM_RESONANCE == ev.nMidiEvent ||
                            enumMidiEvents.MIDI_EVENTS_DRUM_COARSE_TUNE == ev.nMidiEvent ||
                            enumMidiEvents.MIDI_EVENTS_DRUM_FINE_TUNE == ev.nMidiEvent ||
                            enumMidiEvents.MIDI_EVENTS_DRUM_LEVEL == ev.nMidiEvent ||
                            enumMidiEvents.MIDI_EVENTS_DRUM_PAN == ev.nMidiEvent ||
                            enumMidiEvents.MIDI_EVENTS_DRUM_REVERB == ev.nMidiEvent ||
                            enumMidiEvents.MIDI_EVENTS_DRUM_CHORUS == ev.nMidiEvent)
                        {
                            // Byte split example: data 0x6440 gives parameter 1 as 0x40 = 64 and
                            // parameter 2 as 0x64 = 100. Bits above 15 are ignored.
                            ev.nMidiParam1 = (short)(nMidiData1Data2 & 0x000000FF);
                            ev.nMidiParam2 = (short)(((long)(nMidiData1Data2 & 0x0000FF00) >> 8));
                        }
                        else if (ev.nMidiEvent == enumMidiEvents.MIDI_EVENTS_SCALE_TUNING)
                        {
                            // Scale tuning splits by words instead. Data 0x00050003 gives
                            // parameter 1 as 3 and parameter 2 as 5.
                            ev.nMidiParam1 = (short)(nMidiData1Data2 & 0x0000FFFF);
                            ev.nMidiParam2 = (short)(((long)(nMidiData1Data2 & 0xFFFF0000) >> 16));
                        }

                        if (MidiEventNotification != null)
                            MidiEventNotification(this, ev);
                        break;
                    }

                #endregion                

                #region case DjMessages.UM_MIDI_KEYBOARD_NOTIF:

                case DjMessages.UM_MIDI_KEYBOARD_NOTIF:
                    {
                        MidiKeyboardNotificationEventArgs ev = new MidiKeyboardNotificationEventArgs();
                        // Here wParam is the keyboard's window handle, rebuilt from its 32-bit
                        // value. The low word of lParam is the note.
                        ev.hWndKeyboard = new IntPtr(nWParam);
                        ev.nNote = (short)(nLParam & 0x0000FFFF);

                        // The high word of lParam is a set of flags read signed.
                        short nStatus = (short)(((long)(nLParam & 0xFFFF0000) >> 16));

                        // Bit 0 marks a press and bit 1 a simulated action, tested independently.
                        // Flags 3 give pressed and simulated; flags 2 give a simulated release.
                        if ((nStatus & 1) > 0)
                            ev.bPressed = true;
                        else
                            ev.bPressed = false;

                        if ((nStatus & 2) > 0)
                            ev.bSimulated = true;
                        else
                            ev.bSimulated = false;

                        if (MidiKeyboardNotification != null)
                            MidiKeyboardNotification(this, ev);
                        break;
                    }

                #endregion

                #region case DjMessages.UM_MIDI_CUE:

                case DjMessages.UM_MIDI_CUE:
                    {
                        MidiMarkerNotificationEventArgs ev = new MidiMarkerNotificationEventArgs();
                        ev.nPlayerIndex = ed.nPlayerIndex;

                        ev.nMarkerType = enumMidiMarkerNotifications.MIDI_NOTIFICATION_CUE;

                        GetMidiMarkerParams(nLParam, ref ev);

                        if (MidiMarkerNotification != null)
                            MidiMarkerNotification(this, ev);
                        break;
                    }

                #endregion                

                #region case DjMessages.UM_MIDI_LYRIC:

                case DjMessages.UM_MIDI_LYRIC:
                    {
                        MidiMarkerNotificationEventArgs ev = new MidiMarkerNotificationEventArgs();
                        ev.nPlayerIndex = ed.nPlayerIndex;

                        ev.nMarkerType = enumMidiMarkerNotifications.MIDI_NOTIFICATION_LYRIC;

                        // Lyric, text, marker, time and key signature cases differ from the cue
                        // case only in nMarkerType.
                        GetMidiMarkerParams(nLParam, ref ev);

                        if (MidiMarkerNotification != null)
                            MidiMarkerNotification(this, ev);
                        break;
                    }

                #endregion                

                #region case DjMessages.UM_MIDI_TEXT:

                case DjMessages.UM_MIDI_TEXT:
                    {
                        MidiMarkerNotificationEventArgs ev = new MidiMarkerNotificationEventArgs();
                        ev.nPlayerIndex = ed.nPlayerIndex;

                        ev.nMarkerType = enumMidiMarkerNotifications.MIDI_NOTIFICATION_TEXT;

                        GetMidiMarkerParams(nLParam, ref ev);

                        if (MidiMarkerNotification != null)
                            MidiMarkerNotification(this, ev);
                        break;
                    }

                #endregion                

                #region case DjMessages.UM_MIDI_MARKER:

                case DjMessages.UM_MIDI_MARKER:
                    {
                        MidiMarkerNotificationEventArgs ev = new MidiMarkerNotificationEventArgs();
                        ev.nPlayerIndex = ed.nPlayerIndex;

                        ev.nMarkerType = enumMidiMarkerNotifications.MIDI_NOTIFICATION_MARKER;

                        GetMidiMarkerParams(nLParam, ref ev);

                        if (MidiMarkerNotification != null)
                            MidiMarkerNotification(this, ev);
                        break;
                    }

                #endregion

                #region case DjMessages.UM_MIDI_TIMESIGN:

                case DjMessages.UM_MIDI_TIMESIGN:
                    {
                        MidiMarkerNotificationEventArgs ev = new MidiMarkerNotificationEventArgs();
                        ev.nPlayerIndex = ed.nPlayerIndex;

                        ev.nMarkerType = enumMidiMarkerNotifications.MIDI_NOTIFICATION_TIME_SIGNATURE;

                        GetMidiMarkerParams(nLParam, ref ev);

                        if (MidiMarkerNotification != null)
                            MidiMarkerNotification(this, ev);
                        break;
                    }

                #endregion                

                #region case DjMessages.UM_MIDI_KEY:

                case DjMessages.UM_MIDI_KEY:
                    {
                        MidiMarkerNotificationEventArgs ev = new MidiMarkerNotificationEventArgs();
                        ev.nPlayerIndex = ed.nPlayerIndex;

                        ev.nMarkerType = enumMidiMarkerNotifications.MIDI_NOTIFICATION_KEY_SIGNATURE;

                        GetMidiMarkerParams(nLParam, ref ev);

                        if (MidiMarkerNotification != null)
                            MidiMarkerNotification(this, ev);
                        break;
                    }

                #endregion

                #region case DjMessages.UM_VOLUME_SLIDE_COMPLETED:

                case DjMessages.UM_VOLUME_SLIDE_COMPLETED:
                    {
                        // Volume slide completion forwards only the player.
                        if (VolumeSlideCompleted != null)
                            VolumeSlideCompleted(this, ed);
                        break;
                    }

                #endregion                

                #region case DjMessages.UM_MONITOR_CONFIG_CHANGE

                case DjMessages.UM_MONITOR_CONFIG_CHANGE:
                    {
                        // The display configuration change carries no data and is not tied to a
                        // player.
                        EventArgs ev = new EventArgs();
                        if (DisplayConfigurationChanged != null)
                            DisplayConfigurationChanged(this, ev);
                        break;
                    }

                #endregion

                #region case DjMessages.UM_OUTPUT_DISCONNECTED

                case DjMessages.UM_OUTPUT_DISCONNECTED:
                    {
                        // The output-disconnected notification forwards ed to PlayerDisconnected.
                        if (PlayerDisconnected != null)
                            PlayerDisconnected(this, ed);
                        break;
                    }

                #endregion                

                #region case DjMessages.UM_WAVESCROLLER_MOUSE_ACTION

                case DjMessages.UM_WAVESCROLLER_MOUSE_ACTION:
                    {
                        int nUniqueID = nLParam;
                        IntPtr hWnd = IntPtr.Zero;
                        JalteBex.MOUSE_ACTION_DESC_2 mouseAction = new JalteBex.MOUSE_ACTION_DESC_2();

                        // lParam names a stored mouse action. If the engine returns nonzero, the
                        // case ends without an event. The scroller's window handle comes back from
                        // the same call.
                        if (DJ.WaveformScrollerMouseActionGet(nUniqueID, mouseAction, ref hWnd) != 0)
                            break;

                        WaveScrollerMouseNotificationEventArgs ev = new WaveScrollerMouseNotificationEventArgs();

                        ev.nPlayerIndex = ed.nPlayerIndex;
                        ev.hWndWaveformScroller = hWnd;
                        ev.nAction = (enumMouseActions)mouseAction.nAction;
                        ev.nFlags = mouseAction.nFlags;
                        ev.xPos = mouseAction.xPos;
                        ev.yPos = mouseAction.yPos;
                        ev.nPressPosInPix = mouseAction.nPressPosInPix;
                        ev.nPressPosInMs = mouseAction.nPressPosInMs;

                        if (WaveScrollerMouseNotification != null)
                            WaveScrollerMouseNotification(this, ev);
                        break;
                    }

                #endregion

                #region case DjMessages.UM_WAVESCROLLER_MANUAL_SCROLL

                case DjMessages.UM_WAVESCROLLER_MANUAL_SCROLL:
                    {
                        short nPlayerIndex = (short)nWParam;
                        // lParam holds the scroller's window handle as 32 bits. The raw player
                        // number is taken from wParam for the position query.
                        IntPtr hWnd = (IntPtr)nLParam;
                        WaveScrollerMabualScrollEventArgs ev = new WaveScrollerMabualScrollEventArgs();
                        ev.nPlayerIndex = ed.nPlayerIndex;
                        ev.hWndWaveformScroller = hWnd;
                        // The new position is not in the message; it is the engine's current
                        // position for that player when the notification is handled.
                        ev.nNewPosInMs = DJ.GetCurrentPos(nPlayerIndex);

                        if (WaveScrollerManualScroll != null)
                            WaveScrollerManualScroll(this, ev);
                        break;
                    }


                #endregion                

                #region case DjMessages.UM_SILENCE_DETECTION

                case DjMessages.UM_SILENCE_DETECTION:
                    {
                        SilenceDetectionStateChangeEventArgs ev = new SilenceDetectionStateChangeEventArgs();
                        ev.nPlayerIndex = ed.nPlayerIndex;

                        int nSilentEventId = nLParam;
                        JalteBex.SILENT_EVENT_DESC_DLL stSilent = new JalteBex.SILENT_EVENT_DESC_DLL();
                        // The silent-event description is fetched by the id in lParam.
                        DJ.SilentEventGet(nSilentEventId, ref stSilent);
                        // A status of exactly 1 means silent, and every other value means not
                        // silent.
                        ev.bIsSilent = (stSilent.nStatus == 1);
                        ev.nPositionInMs = stSilent.nPositionInMs;

                        if (SilenceDetectionStateChange != null)
                            SilenceDetectionStateChange(this, ev);
                        break;
                    }

                #endregion

                #region case DjMessages.UM_MIDI_STREAM_EVENT

                case DjMessages.UM_MIDI_STREAM_EVENT:
                    {
                        MidiStreamEventNotificationEventArgs ev = new MidiStreamEventNotificationEventArgs();
                        ev.nPlayerIndex = ed.nPlayerIndex;

                        // Like UM_MIDI_EVENT, lParam is only an identifier. Here the engine
                        // returns the event type and both parameters separately, so no unpacking
                        // is needed.
                        int nMidiDeliveredEvent = nLParam;// as unique identifier
                        int nMidiEvent = 0;
                        int nMidiParam1 = 0;
                        int nMidiParam2 = 0;

                        short nP = (short)nWParam;

                        // player object
                        DJ.MidiStreamEventDataGet(nP, nMidiDeliveredEvent, ref nMidiEvent, ref nMidiParam1,
                            ref nMidiParam2, ref ev.nMidiChannel, ref ev.fPositionInMs);

                        // The type and parameters are copied unchanged; the stream event enum is
                        // distinct from the one used by UM_MIDI_EVENT.
                        ev.nMidiEvent = (enumMidiStreamEvents)nMidiEvent;

                        ev.nMidiParam1 = nMidiParam1;
                        ev.nMidiParam2 = nMidiParam2;

                        // Ticks and percentage are derived from the millisecond position the data
                        // query just filled, so the order of the two calls matters.
                        DJ.MidiPositionInMsConvert(nP, ev.fPositionInMs, ref ev.fPositionInTicks, ref
                            ev.fPositionInPercentage);

                        if (MidiStreamEventNotification != null)
                            MidiStreamEventNotification(this, ev);
                        break;
                    }

                #endregion                

                #region case DjMessages.UM_MIDI_COPYRIGHT:

                case DjMessages.UM_MIDI_COPYRIGHT:
                    {
                        MidiMarkerNotificationEventArgs ev = new MidiMarkerNotificationEventArgs();
                        ev.nPlayerIndex = ed.nPlayerIndex;

                        ev.nMarkerType = enumMidiMarkerNotifications.MIDI_NOTIFICATION_COPYRIGHT;

                        GetMidiMarkerParams(nLParam, ref ev);

                        if (MidiMarkerNotification != null)
                            MidiMarkerNotification(this, ev);
                        break;
                    }

                #endregion                

                #region case DjMessages.UM_MIDI_TRACK:

                case DjMessages.UM_MIDI_TRACK:
                    {
                        MidiMarkerNotificationEventArgs ev = new MidiMarkerNotificationEventArgs();
                        ev.nPlayerIndex = ed.nPlayerIndex;

                        ev.nMarkerType = enumMidiMarkerNotifications.MIDI_NOTIFICATION_TRACK;

                        GetMidiMarkerParams(nLParam, ref ev);

                        if (MidiMarkerNotification != null)
                            MidiMarkerNotification(this, ev);
                        break;
                    }

                #endregion                

                #region case DjMessages.UM_MIDI_INSTRUMENT:

                case DjMessages.UM_MIDI_INSTRUMENT:
                    {
                        MidiMarkerNotificationEventArgs ev = new MidiMarkerNotificationEventArgs();
                        ev.nPlayerIndex = ed.nPlayerIndex;

                        ev.nMarkerType = enumMidiMarkerNotifications.MIDI_NOTIFICATION_INSTRUMENT;

                        GetMidiMarkerParams(nLParam, ref ev);

                        if (MidiMarkerNotification != null)
                            MidiMarkerNotification(this, ev);
                        break;
                    }

                #endregion                

                #region case DjMessages.UM_DOWNLOADER_SESSION_COMPLETED

                case DjMessages.UM_DOWNLOADER_SESSION_COMPLETED:
                    {
                        DownloaderEventArgs ev = new DownloaderEventArgs();

                        // Downloader messages carry the session's unique id as the whole wParam;
                        // ed is ignored.
                        ev.nUniqueId = nWParam;

                        if (DownloaderSessionCompleted != null)
                            DownloaderSessionCompleted(this, ev);

                        break;
                    }

                #endregion

                #region case DjMessages.UM_DOWNLOADER_SESSION_FAILED

                case DjMessages.UM_DOWNLOADER_SESSION_FAILED:
                    {
                        DownloaderSessionFailedEventArgs ev = new DownloaderSessionFailedEventArgs();

                        ev.nUniqueId = nWParam;
                        // Only the low word of lParam is the DJ error code, sign-extended through
                        // short before the enum cast.
                        ev.nDjErrorCode = (enumErrorCodes)(short)(nLParam & 0x0000FFFF);
                        bool bGetWinErrorCode = false;
                        // Local and remote file failures carry a cause code in the high word, and
                        // the two timeout codes carry none. Any other DJ code marks lParam as a
                        // Windows error code to be examined below.
                        switch (ev.nDjErrorCode)
                        {
                            case enumErrorCodes.ERR_DOWNLOADER_LOCAL_FILE_FAILURE:
                                // The high word is taken through long and cut to short, so 0xFFFF
                                // gives -1.
                                ev.nExceptionCause = (short)((nLParam & 0xFFFF0000) >> 16);
                                break;

                            case enumErrorCodes.ERR_DOWNLOADER_REMOTE_FILE_FAILURE:
                                ev.nExceptionCause = (short)((nLParam & 0xFFFF0000) >> 16);
                                break;

                            case enumErrorCodes.ERR_DOWNLOADER_CONNECTION_TIMEOUT:
                                ev.nExceptionCause = 0;
                                break;

                            case enumErrorCodes.ERR_DOWNLOADER_DATA_TIMEOUT:
                                ev.nExceptionCause = 0;
                                break;

                            default:
                                ev.nExceptionCause = 0;
                                bGetWinErrorCode = true;
                                break;
                        }

                        if (bGetWinErrorCode)
                        {
                            // The full 32 bits are stored. The switch compares them as uint so
                            // that the hex constants, which exceed the int range, can match
                            // negative ints.
                            ev.nWinSdkErrorCode = nLParam;

                            switch ((uint)ev.nWinSdkErrorCode) // cast as unsigned
                            {
                                // This one code is reported as a stop rather than a failure.
                                // DownloaderSessionStopped is raised and the method returns at
                                // once, so neither DownloaderSessionFailed nor
                                // DJ.DownloaderSessionStop runs for it.
                                case 0x80004004:
                                    DownloaderEventArgs evEX = new DownloaderEventArgs();
                                    evEX.nUniqueId = nWParam;
                                    if (DownloaderSessionStopped != null)
                                        DownloaderSessionStopped(this, evEX);
                                    return;

                                case 0x800C0005:
                                    // Two codes are remapped to the matching DJ errors. Any other
                                    // Windows code leaves nDjErrorCode as decoded from the low
                                    // word.
                                    ev.nDjErrorCode = enumErrorCodes.ERR_DOWNLOADER_URL_NOT_FOUND;
                                    break;

                                case 0x800C0006:
                                    ev.nDjErrorCode = enumErrorCodes.ERR_DOWNLOADER_FILE_NOT_FOUND;
                                    break;
                            }
                        }

                        // For all remaining outcomes, including the two remapped ones, the failure
                        // event is raised. nWinSdkErrorCode is assigned only on the Windows-code
                        // path and otherwise keeps the value the new args object starts with.
                        if (DownloaderSessionFailed != null)
                            DownloaderSessionFailed(this, ev);

                        // The session is stopped only after the failure handlers have run.
                        DJ.DownloaderSessionStop(ev.nUniqueId);

                        break;
                    }

                #endregion                

                #region case DjMessages.UM_DOWNLOADER_SESSION_PROGRESS

                case DjMessages.UM_DOWNLOADER_SESSION_PROGRESS:
                    {
                        DownloaderSessionProgressEventArgs ev = new DownloaderSessionProgressEventArgs();

                        ev.nUniqueId = nWParam;
                        // Session progress is the low 16 bits of lParam, read signed.
                        ev.nProgressPerc = (short)nLParam;

                        if (DownloaderSessionProgress != null)
                            DownloaderSessionProgress(this, ev);

                        break;
                    }

                #endregion

                #region case DjMessages.UM_DOWNLOADER_INVALID_FILE

                case DjMessages.UM_DOWNLOADER_INVALID_FILE:
                    {
                        DownloaderEventArgs ev = new DownloaderEventArgs();

                        // The invalid-file notification passes only the session id; lParam is not
                        // read.
                        ev.nUniqueId = nWParam;

                        if (DownloaderSessionInvalidFile != null)
                            DownloaderSessionInvalidFile(this, ev);

                        break;
                    }

                #endregion

                #region case DjMessages.UM_DOWNLOADER_SESSION_STARTED

                case DjMessages.UM_DOWNLOADER_SESSION_STARTED:
                    {
                        DownloaderEventArgs ev = new DownloaderEventArgs();

                        // DownloaderSessionStarted is raised before the pathname is queried, so
                        // its handlers run before the second event.
                        ev.nUniqueId = nWParam;

                        if (DownloaderSessionStarted != null)
                            DownloaderSessionStarted(this, ev);

                        // A second event follows with the session's local pathname, read into the
                        // shared buffer.
                        DownloaderSessionPathnameEventArgs evx = new DownloaderSessionPathnameEventArgs();
                        evx.nUniqueId = nWParam;
                        // The length is passed by ref, but its value after the call is not read.
                        // The string ends at the first NUL in the buffer.
                        int nBufferLength = 20480;
                        DJ.DownloaderSessionPathnameGet(evx.nUniqueId, szBuffer, ref nBufferLength);
                        evx.strPathname = new string(szBuffer).Split('\0')[0];
                        evx.strPathname = evx.strPathname.Trim();

                        if (DownloaderSessionPathname != null)
                            DownloaderSessionPathname(this, evx);

                        break;
                    }

                #endregion                

                #region case DjMessages.UM_ZIP_OPERATION_START

                case DjMessages.UM_ZIP_OPERATION_START:
                    {
                        EventArgs ev = new EventArgs();

                        if (ZipOperationStart != null)
                            ZipOperationStart(this, ev);

                        break;
                    }

                #endregion

                #region case DjMessages.UM_ZIP_OPERATION_PERC

                case DjMessages.UM_ZIP_OPERATION_PERC:
                    {
                        ZipOperationPercEventArgs ev = new ZipOperationPercEventArgs();

                        // The zip percentage is the low 16 bits of lParam. No player or session is
                        // involved.
                        ev.nPercentage = (short)nLParam;

                        if (ZipOperationPerc != null)
                            ZipOperationPerc(this, ev);

                        break;
                    }

                #endregion

                #region case DjMessages.UM_ZIP_OPERATION_STOP

                case DjMessages.UM_ZIP_OPERATION_STOP:
                    {
                        ZipOperationDoneEventArgs ev = new ZipOperationDoneEventArgs();

                        // The zip result is the whole lParam cast to enumErrorCodes.
                        ev.nResult = (enumErrorCodes)nLParam;

                        if (ZipOperationDone != null)
                            ZipOperationDone(this, ev);

                        break;
                    }

                #endregion                

                #region case DjMessages.UM_TRACKSBOARD_PLAYHEAD_POSITION

                case DjMessages.UM_TRACKSBOARD_PLAYHEAD_POSITION:
                    {
                        TracksBoardPlayHeadPositionChangeEventArgs ev = new TracksBoardPlayHeadPositionChangeEventArgs();

                        short nTracksBoardID = (short)nWParam;

                        // The play-head availability and position are read from the engine by the
                        // tracks board id in wParam. The event is raised whatever the query
                        // returns.
                        DJ.TrackBoardGetPlayHeadPosition(nTracksBoardID, ref ev.bPlayHeadAvailable, ref ev.nPosInMs);

                        if (TracksBoardPlayHeadPositionChange != null)
                            TracksBoardPlayHeadPositionChange(this, ev);

                        break;
                    }

                #endregion

                #region case DjMessages.UM_TRACKSBOARD_RANGE

                case DjMessages.UM_TRACKSBOARD_RANGE:
                    {
                        TracksBoardDisplayRangeChangeEventArgs ev = new TracksBoardDisplayRangeChangeEventArgs();

                        short nTracksBoardID = (short)nWParam;

                        // A nonzero return from the range query suppresses the event, as in the
                        // waveform analyzer cases.
                        if (DJ.TrackBoardGetDisplayRange(nTracksBoardID, ref ev.nBeginPosInMs, ref ev.nEndPosInMs) != 0)
                            break;

                        if (TracksBoardDisplayRangeChange != null)
                            TracksBoardDisplayRangeChange(this, ev);

                        break;
                    }

                #endregion

                #region case DjMessages.UM_TRACKSBOARD_WIDTH

                case DjMessages.UM_TRACKSBOARD_WIDTH:
                    {
                        TracksBoardDisplayWidthChangeEventArgs ev = new TracksBoardDisplayWidthChangeEventArgs();

                        short nTracksBoardID = (short)nWParam;

                        // Width in milliseconds and pixels are read together; a nonzero return
                        // suppresses the event.
                        if (DJ.TrackBoardGetDisplayWidth(nTracksBoardID, ref ev.nWidthInMs, ref ev.nWidthInPixels) != 0)
                            break;

                        if (TracksBoardDisplayWidthChange != null)
                            TracksBoardDisplayWidthChange(this, ev);

                        break;
                    }

                #endregion

                #region case DjMessages.UM_TRACKSBOARD_ITEM_MOVE_BEGIN

                case DjMessages.UM_TRACKSBOARD_ITEM_MOVE_BEGIN:
                    {
                        TracksBoardItemEventArgs ev = new TracksBoardItemEventArgs();

                        // Only the low word of lParam is the item id. The high word is ignored for
                        // this code.
                        ev.nUniqueID = (short)(nLParam & 0x0000FFFF);

                        if (TracksBoardItemMoveBegin != null)
                            TracksBoardItemMoveBegin(this, ev);

                        break;
                    }

                #endregion

                #region case DjMessages.UM_TRACKSBOARD_ITEM_MOVED

                case DjMessages.UM_TRACKSBOARD_ITEM_MOVED:
                    {
                        TracksBoardItemMovingEventArgs ev = new TracksBoardItemMovingEventArgs();

                        ev.nUniqueID = (short)(nLParam & 0x0000FFFF);

                        // The high word flags a move made by code. Any positive value sets
                        // bMovedByCode, while 0 or a negative value such as 0xFFFF leaves it
                        // false.
                        short nMovedByCode = (short)(((long)(nLParam & 0xFFFF0000) >> 16));

                        ev.bMovedByCode = false;
                        if (nMovedByCode > 0)
                            ev.bMovedByCode = true;

                        if (TracksBoardItemMoving != null)
                            TracksBoardItemMoving(this, ev);

                        break;
                    }

                #endregion

                #region case DjMessages.UM_TRACKSBOARD_ITEM_MOVE_END

                case DjMessages.UM_TRACKSBOARD_ITEM_MOVE_END:
                    {
                        TracksBoardItemEventArgs ev = new TracksBoardItemEventArgs();

                        ev.nUniqueID = (short)(nLParam & 0x0000FFFF);

                        if (TracksBoardItemMoveEnd != null)
                            TracksBoardItemMoveEnd(this, ev);

                        break;
                    }

                #endregion                

                #region case DjMessages.UM_TRACKSBOARD_ITEM_SELECTED

                case DjMessages.UM_TRACKSBOARD_ITEM_SELECTED:
                    {
                        TracksBoardItemSelectedEventArgs ev = new TracksBoardItemSelectedEventArgs();

                        ev.nUniqueID = (short)(nLParam & 0x0000FFFF);
                        // Here the high word is taken as unsigned, from 0 to 65535, so 0xFFFF
                        // arrives as 65535. The volume-change case reads the same half as signed.
                        ev.nVolumePoint = (int)(((long)(nLParam & 0xFFFF0000) >> 16));

                        if (TracksBoardItemSelected != null)
                            TracksBoardItemSelected(this, ev);

                        break;
                    }

                #endregion                

                #region case DjMessages.UM_TRACKSBOARD_ITEM_VOLUME_CHANGE

                case DjMessages.UM_TRACKSBOARD_ITEM_VOLUME_CHANGE:
                    {
                        TracksBoardItemSelectedEventArgs ev = new TracksBoardItemSelectedEventArgs();

                        ev.nUniqueID = (short)(nLParam & 0x0000FFFF);

                        // Read as signed, so 0xFFFF yields -1, which is passed on unchanged like
                        // any other value.
                        short nVolumePoint = (short)(((long)(nLParam & 0xFFFF0000) >> 16));
                        if (nVolumePoint == -1)
                            ev.nVolumePoint = -1;
                        else
                            ev.nVolumePoint = nVolumePoint;

                        if (TracksBoardItemVolumeChanged != null)
                            TracksBoardItemVolumeChanged(this, ev);

                        break;
                    }

                #endregion                

                #region case DjMessages.UM_TRACKSBOARD_MOUSE_ACTION

                case DjMessages.UM_TRACKSBOARD_MOUSE_ACTION:
                    {
                        short nP = (short)nWParam;
                        int nMouseActionId = nLParam;

                        JalteBex.MOUSE_ACTION_DESC_2 mouseAction = new JalteBex.MOUSE_ACTION_DESC_2();

                        // The mouse action is fetched by the tracks board id in wParam and the
                        // action id in lParam. A nonzero return ends the case with no event.
                        if (DJ.TrackBoardMouseActionGet(nP, nMouseActionId, mouseAction) != 0)
                            break;

                        // Unlike the waveform scroller case, no player index or window handle is
                        // set on these args.
                        TracksBoardMouseNotificationEventArgs ev = new TracksBoardMouseNotificationEventArgs();

                        ev.nAction = (enumMouseActions)mouseAction.nAction;
                        ev.nFlags = mouseAction.nFlags;
                        ev.xPos = mouseAction.xPos;
                        ev.yPos = mouseAction.yPos;
                        ev.nPressPosInPix = mouseAction.nPressPosInPix;
                        ev.nPressPosInMs = mouseAction.nPressPosInMs;

                        if (TracksBoardMouseNotification != null)
                            TracksBoardMouseNotification(this, ev);

                        break;
                    }

                #endregion                

                #region case DjMessages.UM_TRACKSBOARD_PAINT_DONE

                case DjMessages.UM_TRACKSBOARD_PAINT_DONE:
                    {
                        TracksBoardPaintDoneEventArgs ev = new TracksBoardPaintDoneEventArgs();

                        // lParam is the painted window's handle, rebuilt from 32 bits.
                        ev.hWnd = (IntPtr)nLParam;

                        if (TracksBoardPaintDone != null)
                            TracksBoardPaintDone(this, ev);

                        break;
                    }

                #endregion

                #region case DjMessages.UM_TRACKSBOARD_ITEM_CLICK

                case DjMessages.UM_TRACKSBOARD_ITEM_CLICK:
                    {
                        short nP = (short)nWParam;
                        int nMouseActionId = nLParam;

                        JalteBex.MOUSE_ACTION_DESC_3 mouseAction = new JalteBex.MOUSE_ACTION_DESC_3();

                        // Clicks use the richer action description, which also names the clicked
                        // item. A nonzero return suppresses the event.
                        if (DJ.TrackBoardMouseActionGet3(nP, nMouseActionId, mouseAction) != 0)
                            break;

                        TracksBoardItemClickEventArgs ev = new TracksBoardItemClickEventArgs();

                        // The action code is reinterpreted as a mouse button value.
                        ev.nButton = (enumMouseButtons)mouseAction.nAction;
                        ev.nUniqueID = mouseAction.nUniqueIdGraphItem;
                        ev.nPressPosInMs = mouseAction.nPressPosInMs;

                        if (TracksBoardItemClick != null)
                            TracksBoardItemClick(this, ev);

                        break;
                    }

                #endregion

                #region case DjMessages.UM_TRACKSBOARD_ITEM_DBLCLICK

                case DjMessages.UM_TRACKSBOARD_ITEM_DBLCLICK:
                    {
                        short nP = (short)nWParam;
                        int nMouseActionId = nLParam;

                        JalteBex.MOUSE_ACTION_DESC_3 mouseAction = new JalteBex.MOUSE_ACTION_DESC_3();

                        // The double-click decodes exactly like the single click and raises
                        // TracksBoardItemDblClick.
                        if (DJ.TrackBoardMouseActionGet3(nP, nMouseActionId, mouseAction) != 0)
                            break;

                        TracksBoardItemClickEventArgs ev = new TracksBoardItemClickEventArgs();

                        ev.nButton = (enumMouseButtons)mouseAction.nAction;
                        ev.nUniqueID = mouseAction.nUniqueIdGraphItem;
                        ev.nPressPosInMs = mouseAction.nPressPosInMs;

                        if (TracksBoardItemDblClick != null)
                            TracksBoardItemDblClick(this, ev);

                        break;
                    }

                #endregion

                #region case DjMessages.UM_EDITOR_LOADING_STARTED

                case DjMessages.UM_EDITOR_LOADING_STARTED:
                    {
                        EventArgs ev = new EventArgs();

                        // Loading start carries no data.
                        if (TracksBoardLoadingStarted != null)
                            TracksBoardLoadingStarted(this, ev);

                        break;
                    }

                #endregion

                #region case DjMessages.UM_SOUND_LOADING_PERC

                case DjMessages.UM_SOUND_LOADING_PERC:
                    {
                        PercEventArgs ev = new PercEventArgs();

                        // The loading percentage is the low 16 bits of lParam.
                        ev.nPercentage = (short)nLParam;

                        if (TracksBoardLoadingPerc != null)
                            TracksBoardLoadingPerc(this, ev);

                        break;
                    }

                #endregion

                #region case DjMessages.UM_EDITOR_LOADING_DONE

                case DjMessages.UM_EDITOR_LOADING_DONE:
                    {
                        DoneEventArgs ev = new DoneEventArgs();

                        // Only the low 16 bits decide success, so lParam 0x00010000 reports false.
                        if ((short)nLParam == 0)
                            ev.bResult = false;
                        else
                            ev.bResult = true;

                        if (TracksBoardLoadingDone != null)
                            TracksBoardLoadingDone(this, ev);

                        break;
                    }

                #endregion

                #region case DjMessages.UM_SOUND_EXPORT_STARTED

                case DjMessages.UM_SOUND_EXPORT_STARTED:
                    {
                        EventArgs ev = new EventArgs();

                        if (TracksBoardExportStarted != null)
                            TracksBoardExportStarted(this, ev);

                        break;
                    }

                #endregion

                #region case DjMessages.UM_SOUND_EXPORT_PERC

                case DjMessages.UM_SOUND_EXPORT_PERC:
                    {
                        PercEventArgs ev = new PercEventArgs();

                        ev.nPercentage = (short)nLParam;

                        if (TracksBoardExportPerc != null)
                            TracksBoardExportPerc(this, ev);

                        break;
                    }

                #endregion

                #region case DjMessages.UM_SOUND_EXPORT_DONE

                case DjMessages.UM_SOUND_EXPORT_DONE:
                    {
                        DoneEventArgs ev = new DoneEventArgs();

                        if ((short)nLParam == 0)
                            ev.bResult = false;
                        else
                            ev.bResult = true;

                        // bResult looks at the low 16 bits and nResult at the whole lParam. lParam
                        // 0x00010000 therefore gives bResult false together with a nonzero
                        // nResult.
                        ev.nResult = (enumErrorCodes)nLParam;

                        if (TracksBoardExportDone != null)
                            TracksBoardExportDone(this, ev);

                        break;
                    }

                #endregion

                #region case DjMessages.UM_YOUTUBE_SEARCH_DONE

                case DjMessages.UM_YOUTUBE_SEARCH_DONE:
                    {
                        YoutubeSearchDoneEventArgs ev = new YoutubeSearchDoneEventArgs();

                        // wParam packs the search type in its low word and a search parameter in
                        // its high word, the latter read signed.
                        ev.nSearchType = (enumYoutubeSearches)(nWParam & 0x0000FFFF);
                        ev.nParam = (short)(((long)(nWParam & 0xFFFF0000) >> 16));

                        // As with export, bResult tests the low 16 bits while nResult keeps all 32
                        // bits.
                        if ((short)nLParam == 0)
                            ev.bResult = false;
                        else
                            ev.bResult = true;

                        ev.nResult = (enumErrorCodes)nLParam;

                        if (YoutubeSearchDone != null)
                            YoutubeSearchDone(this, ev);

                        break;
                    }

                #endregion                

                #region case DjMessages.UM_SOUND_RECOGNIZE_STARTED

                case DjMessages.UM_SOUND_RECOGNIZE_STARTED:
                    {
                        SoundRecognizerEventArgs ev = new SoundRecognizerEventArgs();

                        // Sound recognizer messages carry the session's unique id as the whole
                        // wParam.
                        ev.nSessionUniqueId = nWParam;

                        if (SoundRecognizerStarted != null)
                            SoundRecognizerStarted(this, ev);

                        break;
                    }

                #endregion

                #region case DjMessages.UM_SOUND_RECOGNIZE_DONE

                case DjMessages.UM_SOUND_RECOGNIZE_DONE:
                    {
                        SoundRecognizerDoneEventArgs ev = new SoundRecognizerDoneEventArgs();

                        ev.nSessionUniqueId = nWParam;

                        // Success is judged on the low 16 bits; nResult keeps the whole lParam.
                        if ((short)nLParam == 0)
                            ev.bResult = false;
                        else
                            ev.bResult = true;

                        ev.nResult = (enumErrorCodes)nLParam;

                        if (SoundRecognizerDone != null)
                            SoundRecognizerDone(this, ev);

                        break;
                    }

                #endregion                

                #region case DjMessages.UM_TRACKSBOARD_DROP_FILE

                case DjMessages.UM_TRACKSBOARD_DROP_FILE:
                    {
                        TracksBoardItemEventArgs ev = new TracksBoardItemEventArgs();

                        // The dropped file's item id is the low word of lParam.
                        ev.nUniqueID = (short)(nLParam & 0x0000FFFF);

                        if (TracksBoardDropFile != null)                        
                            TracksBoardDropFile(this, ev);
                        
                        break;
                    }

                #endregion

                #region case DjMessages.UM_TRACKSBOARD_CONTROL

                case DjMessages.UM_TRACKSBOARD_CONTROL:
                    {
                        TracksBoardControlEventArgs ev = new TracksBoardControlEventArgs();

                        ev.nUniqueID = (short)(nLParam & 0x0000FFFF);
                        // The item id is the low word and the track the high word, read through
                        // long and cut to short.
                        ev.nTrack = (short)((nLParam & 0xFFFF0000) >> 16);

                        if (TracksBoardControlPressed != null)                        
                            TracksBoardControlPressed(this, ev);
                        
                        break;
                    }

                #endregion                

                #region case DjMessages.UM_TRACKSBOARD_LINE_REACHED

                case DjMessages.UM_TRACKSBOARD_LINE_REACHED:
                    {
                        TracksBoardLineEventArgs ev = new TracksBoardLineEventArgs();

                        short nTracksBoardID = (short)nWParam;
                        ev.nUniqueID = (short)(nLParam & 0x0000FFFF);
                        // The line's position is not in the message. It is read by tracks board id
                        // and line id.
                        DJ.TrackBoardVerticalLinePositionGet(nTracksBoardID, ev.nUniqueID, ref ev.nPosInMs);

                        if (TracksBoardLineReached != null)
                            TracksBoardLineReached(this, ev);
                        break;
                    }

                #endregion

                #region case DjMessages.UM_TRACKSBOARD_LINE_MOVED

                case DjMessages.UM_TRACKSBOARD_LINE_MOVED:
                    {
                        TracksBoardLineEventArgs ev = new TracksBoardLineEventArgs();

                        short nTracksBoardID = (short)nWParam;
                        ev.nUniqueID = (short)(nLParam & 0x0000FFFF);
                        // Line moves decode like line-reached notifications and read the new
                        // position the same way.
                        DJ.TrackBoardVerticalLinePositionGet(nTracksBoardID, ev.nUniqueID, ref ev.nPosInMs);

                        if (TracksBoardLineMoved != null)
                            TracksBoardLineMoved(this, ev);
                        break;
                    }

                #endregion                

                #region case DjMessages.UM_COREAUDIO_SESSION_VOLUME_CHANGE:

                case DjMessages.UM_COREAUDIO_SESSION_VOLUME_CHANGE:
                    {
                        CoreAudioSessionVolumeChangeEventArgs ev = new CoreAudioSessionVolumeChangeEventArgs();

                        // No parameter is read. The session volume and mute state are fetched as
                        // the engine's last values.
                        DJ.GetSessionVolumeAndMuteLast(
                            ref ev.fVolumeLevel, 
                            ref ev.bMute);

                        if (CoreAudioSessionVolumeChange != null)
                            CoreAudioSessionVolumeChange(this, ev);

                        break;
                    }

                #endregion

                #region case DjMessages.UM_COREAUDIO_DEVICE_PART_CHANGE:

                case DjMessages.UM_COREAUDIO_DEVICE_PART_CHANGE:
                    {
                        CoreAudioDevicePartVolumeChangeEventArgs ev = new CoreAudioDevicePartVolumeChangeEventArgs();

                        // The device index is the whole wParam here, not its low 16 bits as in the
                        // other device cases.
                        ev.nDeviceIndex = nWParam;

                        ev.nDataFlow = (enumCoreAudioDataFlows)(nLParam & 0x0000FFFF);
                        // The data flow is the low word. The part index is the high word taken as
                        // unsigned, from 0 to 65535.
                        ev.nPartIndex = (int)((nLParam & 0xFFFF0000) >> 16);

                        if (CoreAudioDevicePartVolumeChange != null)
                            CoreAudioDevicePartVolumeChange(this , ev);

                        break;
                    }

                #endregion

                // Codes that match no case, including ordinary window messages, get the base
                // control's handling. The return makes this the only path that calls base.WndProc.
                default:
                    base.WndProc(ref m);
                    return;


            }
        }
    }
}
