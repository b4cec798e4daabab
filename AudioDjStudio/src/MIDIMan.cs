/*
 * Exposes the MIDI features of an AudioDjStudio owner as a flat set of wrapper methods. Init
 * stores the owner, and every later call forwards its arguments to the matching DJ member of that
 * owner, then records the outcome in the owner's shared m_errorLast field. Player-scoped methods
 * turn the caller's player index into a player number by adding the owner's m_nFirstPlayerID.
 * Results come back as an error code, as a unique id or window handle whose error is fetched from
 * GetLastError when the value is zero, or as a string read from a fixed 1024-char buffer. Keyboard
 * colours are converted between packed integers and System.Drawing.Color.
 */
using System;
using System.Drawing;
namespace AudioDjStudio
{
	
	// *********** MIDIMan class implementation  **********
	
	public class MIDIMan
    {
		/// <summary>
		/// Owner set by Init. Every wrapper reads DJ, m_nFirstPlayerID and the helper methods
		/// through it and writes its m_errorLast, so each result is visible on the owner as well as
		/// in the return value.
		/// </summary>
		internal AudioDjStudio m_djStudio;
		
        /// <summary>
        /// Leaves m_djStudio null. Until Init runs, any wrapper call dereferences null and throws
        /// NullReferenceException.
        /// </summary>
        public MIDIMan()
        {
        }
        
        /// <summary>
        /// Must run before every other call. Calling it again rebinds this object to another owner,
        /// so later calls use that owner's player offset and error field.
        /// </summary>
        internal void Init(AudioDjStudio sender)
        {
            // keep track of the AudioDjStudio object
            m_djStudio = sender;	
        }

        /// <summary>
        /// The player-scoped wrappers share one pattern. The player number is m_nFirstPlayerID +
        /// nPlayerIndex narrowed to short, so a first ID of 4 and an index of 1 give player 5. The
        /// DJ result is cast to enumErrorCodes, stored in m_errorLast and returned, so the return
        /// value and m_errorLast match after the call. Both decay flags are forwarded unchanged.
        /// </summary>
        public enumErrorCodes DecayModeSet(short nPlayerIndex, bool bLetDecayOnEnd, bool bLetDecayOnSeek )
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiDecayModeSet((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), bLetDecayOnEnd,  bLetDecayOnSeek); 
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// DJ fills fPPQN through the ref. This wrapper does not reset it, so read it only when the
        /// returned code is ERR_NOERROR.
        /// </summary>
        public enumErrorCodes PulsesPerQuarterNoteGet(short nPlayerIndex, ref float fPPQN)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiPulsesPerQuarterNoteGet((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), ref fPPQN);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// StreamStart maps onto MidiStreamQueueCreate. The frequency, MIDI channel count, mono
        /// flag and bits per sample are forwarded as given for the computed player.
        /// </summary>
        public enumErrorCodes StreamStart(short nPlayerIndex, int nFrequency, short nMidiChannels, bool bMono, short nBitsPerSample)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiStreamQueueCreate((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nFrequency, nMidiChannels, bMono, nBitsPerSample);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Calls MidiStreamQueueDestroy for a player number computed the same way as in
        /// StreamStart. Both calls must receive the same nPlayerIndex while m_nFirstPlayerID stays
        /// unchanged if they are to reach the same player.
        /// </summary>
        public enumErrorCodes StreamStop(short nPlayerIndex)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiStreamQueueDestroy((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// The default voice count takes no player index, so no m_nFirstPlayerID offset is
        /// involved. VoicesDefaultGet reads the same setting back through a ref short.
        /// </summary>
        public enumErrorCodes VoicesDefaultSet(short nVoices)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiVoicesDefaultSet(nVoices); 
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes VoicesDefaultGet(ref short nVoices)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiVoicesDefaultGet(ref nVoices); 
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Per-player counterpart of VoicesDefaultSet. VoicesGet reads the value back through a ref
        /// short filled by DJ.
        /// </summary>
        public enumErrorCodes VoicesSet(short nPlayerIndex, short nVoices)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiVoicesSet((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nVoices); 
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes VoicesGet(short nPlayerIndex, ref short nVoices)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiVoicesGet((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), ref nVoices); 
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Sets the channel count for one player. ChannelsGet returns it through a ref short filled
        /// by DJ.
        /// </summary>
        public enumErrorCodes ChannelsSet(short nPlayerIndex, short nChannels)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiChannelsSet((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nChannels); 
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes ChannelsGet(short nPlayerIndex, ref short nChannels)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiChannelsGet((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), ref nChannels); 
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// nTracks receives the count for the computed player. The track number nTrack taken by
        /// TrackVolumeSet and TrackVolumeGet is forwarded without any offset, unlike the player
        /// index.
        /// </summary>
        public enumErrorCodes TrackCountGet(short nPlayerIndex, ref short nTracks)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiTrackCountGet((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), ref nTracks ); 
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// fTrackVolume is passed through unchanged. Any range check is left to the DJ call,
        /// because none happens here.
        /// </summary>
        public enumErrorCodes TrackVolumeSet(short nPlayerIndex, short nTrack, float fTrackVolume)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiTrackVolumeSet((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nTrack, fTrackVolume); 
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes TrackVolumeGet(short nPlayerIndex, short nTrack, ref float fTrackVolume)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiTrackVolumeGet((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nTrack, ref fTrackVolume); 
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// The path first goes through the owner's CheckUnicodePathname with false, and only the
        /// string returned from it reaches MidiSoundFontDefaultSet. SoundFontInit treats its path
        /// the same way before loading.
        /// </summary>
        public enumErrorCodes SoundFontDefaultSet(string strPathname)
        {
            strPathname = m_djStudio.CheckUnicodePathname(strPathname, false); 
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiSoundFontDefaultSet(strPathname); 
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Reads the default sound font path. On any non-zero result, m_errorLast gets that code
        /// and the empty string is returned. An empty return alone therefore does not tell a
        /// failure from an empty value, so check m_errorLast.
        /// </summary>
        public string SoundFontDefaultGet()
        {
            // The same capacity, 1024, is passed to DJ next to the array. Changing one without the
            // other would let the stated size and the real buffer disagree.
            char[] szValue = new char[1024];
            short nRes = m_djStudio.DJ.MidiSoundFontDefaultGet(szValue, 1024); 
            if (nRes == 0)  // 0 means no error
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR; 
                // The string is built from the whole 1024-char array, cut at the first NUL and
                // then trimmed.
                string strValue = new string(szValue);
                // Split always yields at least one element, so index 0 exists even when no NUL is
                // present; in that case all 1024 chars are kept before Trim.
                return strValue.Split('\0')[0].Trim();
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nRes;
            return "";		
        }
                 
        /// <summary>
        /// Returns a unique id that the nUniqueId-taking methods accept. A returned 0 is ambiguous,
        /// so the error code is then taken from DJ.GetLastError instead of the return value, and
        /// any nonzero id sets ERR_NOERROR. To detect failure, test m_errorLast rather than the id.
        /// </summary>
        public int SoundFontInit(string strPathname)
        {
            strPathname = m_djStudio.CheckUnicodePathname(strPathname, false); 
            int nRes = m_djStudio.DJ.MidiSoundFontInit(strPathname);     // in case of success the return value is the unique id
            if (nRes == 0)                                      // zero is a valid uniqueid as well so it's not necessary the error case
            {
                m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GetLastError(); 
                return nRes;
            }
            m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR; 
            return nRes;
        }

        /// <summary>
        /// Uses the same zero handling as SoundFontInit, for a font held in memory. pBuffer and
        /// nBufferLength are forwarded to DJ as a pair, exactly as given.
        /// </summary>
        public int SoundFontInitFromMemory(byte[] pBuffer, int nBufferLength)
        {
            int nRes = m_djStudio.DJ.MidiSoundFontInitFromMemory(pBuffer, nBufferLength);   
            if (nRes == 0)                                      // zero is a valid uniqueid as well so it's not necessary the error case
            {
                m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GetLastError(); 
                return nRes;
            }
            m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR; 
            return nRes;
        }

        /// <summary>
        /// Zip variant of SoundFontInit. The archive path, password, entry name and reserved flag
        /// are forwarded together with m_nFirstPlayerID itself, with no player index added. A 0
        /// result again takes its error from GetLastError.
        /// </summary>
        public int SoundFontInitFromZip(string strZipPathname, string szPassword, string szEntryName, bool bReserved)
        {
            int nRes = m_djStudio.DJ.MidiSoundFontInitFromZip(m_djStudio.m_nFirstPlayerID, strZipPathname, szPassword, szEntryName, bReserved);   
            if (nRes == 0)                                      // zero is a valid uniqueid as well so it's not necessary the error case
            {
                m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GetLastError(); 
                return nRes;
            }
            m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR; 
            return nRes;
        }

        /// <summary>
        /// Releases the font behind an id returned by one of the SoundFontInit methods. The id is
        /// forwarded without any offset.
        /// </summary>
        public enumErrorCodes SoundFontFree(int nUniqueId)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiSoundFontFree(nUniqueId); 
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Applies one loaded font, chosen by id, to the computed player.
        /// </summary>
        public enumErrorCodes SoundFontApply(short nPlayerIndex, int nUniqueId)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiSoundFontApply((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nUniqueId); 
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// All three values come back through refs filled by DJ. Preset and bank are int here,
        /// while the list and stream methods use short.
        /// </summary>
        public enumErrorCodes SoundFontDefaultConfigGet(ref int nUniqueId, ref int nPreset, ref int nBank)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiSoundFontDefaultConfigGet(ref nUniqueId, ref nPreset, ref nBank); 
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Buffer handling matches SoundFontDefaultGet: the description is returned up to the first
        /// NUL and trimmed. Otherwise the result is the empty string, with m_errorLast set to the
        /// non-zero result.
        /// </summary>
        public string SoundFontPresetDescGet(int nUniqueId, int nPreset, int nBank)
        {
            char[] szValue = new char[1024];
            short nRes = m_djStudio.DJ.MidiSoundFontPresetDescGet(nUniqueId, nPreset, nBank, szValue, 1024); 
            if (nRes == 0)  // 0 means no error
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR; 
                string strValue = new string(szValue).Split('\0')[0];
                return strValue.Trim();
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nRes;
            return "";		
        }

        /// <summary>
        /// nInfo is narrowed to short for DJ. The text follows the same NUL cut and Trim, and an
        /// empty string is returned on error.
        /// </summary>
        public string SoundFontInfoStringGet(int nUniqueId, enumMidiSoundFontStringInfo nInfo)
        {
            char[] szValue = new char[1024];
            short nRes = m_djStudio.DJ.MidiSoundFontInfoStringGet(nUniqueId, (short)nInfo, szValue, 1024); 
            if (nRes == 0)  // 0 means no error
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR; 
                string strValue = new string(szValue).Split('\0')[0];
                return strValue.Trim();
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nRes;
            return "";		
        }

        /// <summary>
        /// Numeric counterpart of SoundFontInfoStringGet. The enum is narrowed to short, and the
        /// value arrives through nValue.
        /// </summary>
        public enumErrorCodes SoundFontInfoNumGet(int nUniqueId, enumMidiSoundFontNumInfo nInfo, ref int nValue)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiSoundFontInfoNumGet(nUniqueId, (short)nInfo, ref nValue);
            return m_djStudio.m_errorLast;
        }
        
        /// <summary>
        /// Volume is keyed by font id, not by player, so no m_nFirstPlayerID offset is applied.
        /// SoundFontVolumeGet reads it back through a ref float.
        /// </summary>
        public enumErrorCodes SoundFontVolumeSet(int nUniqueId, float fValue)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiSoundFontVolumeSet(nUniqueId, fValue); 
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes SoundFontVolumeGet(int nUniqueId, ref float fValue)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiSoundFontVolumeGet(nUniqueId, ref fValue); 
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// The SoundFontList* methods all pass the same computed player number. They therefore work
        /// on the same player as long as nPlayerIndex and m_nFirstPlayerID are unchanged between
        /// calls.
        /// </summary>
        public enumErrorCodes SoundFontListItemAdd(short nPlayerIndex, int nUniqueId, short nPreset, short nBank)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiSoundFontListItemAdd((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nUniqueId, nPreset, nBank); 
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes SoundFontListItemCountGet(short nPlayerIndex, ref short nCount)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiSoundFontListItemCountGet((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), ref nCount); 
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes SoundFontListItemRemove(short nPlayerIndex, int nUniqueId)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiSoundFontListItemRemove((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nUniqueId); 
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// nIndex is a position forwarded as given, with no offset, and the id at that position
        /// comes back through nUniqueId. SoundFontListItemRemove takes that id, not the index.
        /// </summary>
        public enumErrorCodes SoundFontListItemUniqueIdGet(short nPlayerIndex, short nIndex, ref int nUniqueId)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiSoundFontListItemUniqueIdGet((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nIndex, ref nUniqueId); 
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes SoundFontListApply(short nPlayerIndex)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiSoundFontListApply((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex)); 
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Differs from SoundFontListApply only in the DJ member it calls; the player number is
        /// computed the same way.
        /// </summary>
        public enumErrorCodes SoundFontListApplyAsDefault(short nPlayerIndex)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiSoundFontListApplyAsDefault((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex)); 
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// EditorBrowsableState.Never hides this method, and the others marked the same way, from
        /// IntelliSense member lists, yet they stay public and callable. The event enum is narrowed
        /// to short, while the two parameters, the channel and the notification flag go to
        /// MidiEventApply as given.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes EventApply(short nPlayerIndex, enumMidiEvents nMidiEvent, int nMidiParam1, int nMidiParam2, short nMidiChannel, bool bSendEventNotif)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiEventApply((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), (short)nMidiEvent, nMidiParam1, nMidiParam2, nMidiChannel, bSendEventNotif); 
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Returns an id rather than an error code. A nonzero result sets ERR_NOERROR; a 0 puts the
        /// code from GetLastError into m_errorLast. EventsListItemModify, EventsListItemGet and
        /// EventsListItemRemove take this id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public int MidiEventsListItemAdd(short nPlayerIndex, enumMidiEvents nMidiEvent, int nMidiParam1, int nMidiParam2, short nMidiChannel)
        {
            int nRes = m_djStudio.DJ.MidiEventsListItemAdd((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), (short)nMidiEvent, nMidiParam1, nMidiParam2, nMidiChannel);	// in case of success the return value is the unique id
            if (nRes == 0)                                      // zero is a valid uniqueid as well so it's not necessary the error case
            {
                m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GetLastError(); 
                return nRes;
            }
            m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR; 
            return nRes;
        }

        /// <summary>
        /// The count is written as an int here, while SoundFontListItemCountGet uses a short.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes EventsListItemCountGet(short nPlayerIndex, ref int nCount)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiEventsListItemCountGet((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), ref nCount); 
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// The index is forwarded without offset, and the matching id arrives through nUniqueId for
        /// use with the id-taking list methods.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes EventsListItemUniqueIdGet(short nPlayerIndex, short nIndex, ref int nUniqueId)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiEventsListItemUniqueIdGet((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nIndex, ref nUniqueId); 
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Replaces the event, parameters and channel of the list item with nUniqueId. The enum is
        /// narrowed to short, as in EventApply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes EventsListItemModify(short nPlayerIndex, int nUniqueId, enumMidiEvents nMidiEvent, int nMidiParam1, int nMidiParam2, short nMidiChannel)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiEventsListItemModify((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nUniqueId, (short)nMidiEvent, nMidiParam1, nMidiParam2, nMidiChannel); 
            return m_djStudio.m_errorLast;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes EventsListItemGet(short nPlayerIndex, int nUniqueId, ref enumMidiEvents nMidiEvent, ref int nMidiParam1, ref int nMidiParam2, ref short nMidiChannel)
        {
            // DJ writes the event code through a short ref, and C# will not pass a ref enum where
            // a ref short is expected. The code therefore lands in this temporary first and is
            // converted afterwards.
            short nMidiEventTmp = 0;
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiEventsListItemGet((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nUniqueId, ref nMidiEventTmp, ref nMidiParam1, ref nMidiParam2, ref nMidiChannel); 
            // The conversion runs on every outcome. If DJ did not write the temporary, nMidiEvent
            // becomes event 0.
            nMidiEvent = (enumMidiEvents)nMidiEventTmp;
            return m_djStudio.m_errorLast;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes EventsListItemRemove(short nPlayerIndex, int nUniqueId)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiEventsListItemRemove((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nUniqueId); 
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// bSendEventNotif is forwarded unchanged and applies to the whole list at once.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes EventsListApply(short nPlayerIndex, bool bSendEventNotif)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiEventsListApply((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), bSendEventNotif); 
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// pBuffer is a char[] handed to DJ together with nBufferLength as given. How its contents
        /// are interpreted is decided by the DJ call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes EventsRawApply(short nPlayerIndex, char[] pBuffer, int nBufferLength, bool bSendEventNotif)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiEventsRawApply((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), pBuffer, nBufferLength, bSendEventNotif); 
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Stays visible to IntelliSense, unlike the event methods around it. The marker type enum
        /// is narrowed to short for MidiEnableNotification.
        /// </summary>
        public enumErrorCodes MarkersEnableNotifications(short nPlayerIndex, enumMidiMarkerNotifications nMarkerType, bool bEnable)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiEnableNotification((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), (short)nMarkerType, bEnable); 
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Per-event notification switch, using the same enum-to-short narrowing as EventApply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes EventsEnableNotifications(short nPlayerIndex, enumMidiEvents nMidiEvent, bool bEnable)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiEventsEnableNotification((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), (short)nMidiEvent, bEnable); 
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// nTriggerID is forwarded without offset. fPosition is expressed in the unit named by
        /// nPositionUnit, which is narrowed to short; TriggerSetPos takes the same pair.
        /// </summary>
        public enumErrorCodes TriggerAdd(short nPlayerIndex, short nTriggerID, double fPosition, enumMidiPositionUnits nPositionUnit)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiTriggerAdd((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nTriggerID, fPosition,(short)nPositionUnit); 
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes TriggerSetPos(short nPlayerIndex, short nTriggerID, double fPosition, enumMidiPositionUnits nPositionUnit)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiTriggerSetPos((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nTriggerID, fPosition,(short)nPositionUnit); 
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// bPerformDecay is given per call, apart from the seek flag passed to DecayModeSet.
        /// </summary>
        public enumErrorCodes SeekToPosition(short nPlayerIndex, double fPosition, enumMidiPositionUnits nPositionUnit, bool bPerformDecay)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiSeekToPosition((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), fPosition, (short)nPositionUnit, bPerformDecay); 
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// The position comes back in the unit passed as nPositionUnit. Passing the same unit to
        /// SoundDurationGet keeps position and duration comparable.
        /// </summary>
        public enumErrorCodes SoundPositionGet(short nPlayerIndex, ref double fPosition, enumMidiPositionUnits nPositionUnit)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiSoundPositionGet((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), ref fPosition, (short)nPositionUnit); 
            return m_djStudio.m_errorLast;
        }
                
        public enumErrorCodes SoundDurationGet(short nPlayerIndex, ref double fDuration, enumMidiPositionUnits nPositionUnit)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiSoundDurationGet((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), ref fDuration, (short)nPositionUnit); 
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// nCount receives the number DJ reports for this marker type and player.
        /// MarkersEnumItemGet then reads single entries by nMarkerIndex.
        /// </summary>
        public enumErrorCodes MarkersEnum(short nPlayerIndex, enumMidiMarkerNotifications nMarkerType, ref int nCount)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiNotificationsEnum((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), (short)nMarkerType, ref nCount); 
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Mixes ref outputs with a string result. fPosition, in nPositionUnit, and nTrack are
        /// filled through refs, while the marker text comes from the 1024-char buffer, cut at the
        /// first NUL and trimmed. On a nonzero result the string is empty and m_errorLast holds the
        /// code.
        /// </summary>
        public string MarkersEnumItemGet(short nPlayerIndex, enumMidiMarkerNotifications nMarkerType, int nMarkerIndex, ref double fPosition, enumMidiPositionUnits nPositionUnit, ref int nTrack)
        {
            char[] szValue = new char[1024];
            short nRes = m_djStudio.DJ.MidiNotificationsEnumItemGet((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), (short)nMarkerType, nMarkerIndex, ref fPosition, (short)nPositionUnit, ref nTrack, szValue, 1024); 
            if (nRes == 0)  // 0 means no error
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR; 
                string strValue = new string(szValue).Split('\0')[0];
                return strValue.Trim();
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nRes;
            return "";		
        }
        
        /// <summary>
        /// Counts events of one kind on nTrack across the whole sound. The overload below limits
        /// the count to a start and end position through MidiEventsInRangeEnum.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes EventsEnum(short nPlayerIndex, short nTrack, enumMidiEvents nMidiEvent, ref int nCount)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiEventsEnum((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nTrack, (short)nMidiEvent, ref nCount); 
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Both bounds are read in nPositionUnit, which is narrowed to short like the other unit
        /// arguments.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes EventsEnum(short nPlayerIndex, short nTrack, enumMidiEvents nMidiEvent, double fStartPosition, double fEndPosition, enumMidiPositionUnits nPositionUnit, ref int nCount)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiEventsInRangeEnum((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nTrack, (short)nMidiEvent, fStartPosition, fEndPosition, (short)nPositionUnit, ref nCount); 
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Unlike the other item getters, DJ returns both parameters packed into one int,
        /// nMidiParamFull, and this method splits that value by event kind. nEventIndex is
        /// forwarded as given, with no player offset.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes EventsEnumItemGet(short nPlayerIndex, int nEventIndex, ref int nMidiChannel, ref enumMidiEvents nMidiEvent, ref int nMidiParam1, ref int nMidiParam2, ref double fPosition, enumMidiPositionUnits nPositionUnit)
        {
            // These temporaries exist because DJ fills int refs, while the caller receives an enum
            // and two split parameters.
            int nMidiEventTmp = 0; 
            int nMidiParamFull = 0; 
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiEventsEnumItemGet((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nEventIndex, ref nMidiChannel, ref nMidiEventTmp, ref nMidiParamFull, ref fPosition, (short)nPositionUnit); 
            nMidiEvent = (enumMidiEvents)nMidiEventTmp; 
            // Event 0 and the drum events carry two 8-bit values: bits 0-7 go to nMidiParam1 and
            // bits 8-15 to nMidiParam2. For example, 0x2A40 yields 0x40 (64) and 0x2A (42), and
            // anything above bit 15 is dropped.
            if (nMidiEvent == 0 ||
                nMidiEvent == enumMidiEvents.MIDI_EVENTS_DRUM_CUTOFF ||
                nMidiEvent == enumMidiEvents.MIDI_EVENTS_DRUM_RESONANCE ||
                nMidiEvent == enumMidiEvents.MIDI_EVENTS_DRUM_COARSE_TUNE ||
                nMidiEvent == enumMidiEvents.MIDI_EVENTS_DRUM_FINE_TUNE ||
                nMidiEvent == enumMidiEvents.MIDI_EVENTS_DRUM_LEVEL ||
                nMidiEvent == enumMidiEvents.MIDI_EVENTS_DRUM_PAN ||
                nMidiEvent == enumMidiEvents.MIDI_EVENTS_DRUM_REVERB ||
                nMidiEvent == enumMidiEvents.MIDI_EVENTS_DRUM_CHORUS)
            {
                nMidiParam1 = (short)(nMidiParamFull & 0x00ff);
                nMidiParam2 = (short)((nMidiParamFull & 0xff00) >> 8);
            }
            else if (nMidiEvent == enumMidiEvents.MIDI_EVENTS_SCALE_TUNING)
            {
                // Scale tuning uses two 16-bit halves, so 0x00050003 gives nMidiParam1 = 3 and
                // nMidiParam2 = 5. The short cast turns a half above 0x7FFF negative; a high half
                // of 0xFFFF comes back as -1.
                nMidiParam1 = (short)(nMidiParamFull & 0x0000ffff);
                nMidiParam2 = (short)((nMidiParamFull & 0xffff0000) >> 16);
            }
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// nOptionalKeyNoteValue and nMidiChannel pass through unchanged. The current value arrives
        /// in nCurrValue.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes EventValueGet(short nPlayerIndex, enumMidiEvents nMidiEvent, short nOptionalKeyNoteValue, short nMidiChannel, ref int nCurrValue)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiEventValueGet((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), (short)nMidiEvent, nOptionalKeyNoteValue, nMidiChannel, ref nCurrValue); 
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Tempo percentage getter; TempoPercSet below writes the same setting for the computed
        /// player. The float is forwarded without range checks here.
        /// </summary>
        public enumErrorCodes TempoPercGet(short nPlayerIndex, ref float fPercentage)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiTempoPercGet((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), ref fPercentage); 
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes TempoPercSet(short nPlayerIndex, float fPercentage)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiTempoPercSet((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), fPercentage); 
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// nCount receives the number of fonts DJ reports for the player's stream.
        /// SoundFontsInStreamItemGet then returns id, preset and bank for an nFontIndex, which is
        /// passed without offset.
        /// </summary>
        public enumErrorCodes SoundFontsInStreamEnum(short nPlayerIndex, ref int nCount)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiSoundFontsInStreamEnum((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), ref nCount); 
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes SoundFontsInStreamItemGet(short nPlayerIndex, int nFontIndex, ref int nUniqueId, ref short nPreset, ref short nBank)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiSoundFontsInStreamItemGet((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nFontIndex, ref nUniqueId, ref nPreset, ref nBank); 
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Returns the tag count for one track. TrackTagsItemGet takes only an item index, with no
        /// track argument.
        /// </summary>
        public enumErrorCodes TrackTagsEnum(short nPlayerIndex, short nTrack, ref short nCount)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiTrackTagsEnum((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nTrack, ref nCount); 
            return m_djStudio.m_errorLast;
        }
        
        /// <summary>
        /// Uses the same 1024-char buffer handling as the other string getters: text up to the
        /// first NUL, trimmed. On error it returns an empty string and keeps the code in
        /// m_errorLast.
        /// </summary>
        public string TrackTagsItemGet(short nPlayerIndex, short nItemIndex)
        {
            char[] szValue = new char[1024];
            short nRes = m_djStudio.DJ.MidiTrackTagsItemGet((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nItemIndex, szValue, 1024); 
            if (nRes == 0)  // 0 means no error
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR; 
                string strValue = new string(szValue).Split('\0')[0];
                return strValue.Trim();
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nRes;
            return "";		
        }

        /// <summary>
        /// BPM read for the computed player; BpmSet writes it. The value travels as a float in both
        /// directions.
        /// </summary>
        public enumErrorCodes BpmGet(short nPlayerIndex, ref float fBpm)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiBpmGet((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), ref fBpm); 
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes BpmSet(short nPlayerIndex, float fBpm)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiBpmSet((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), fBpm); 
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Creates the keyboard window and returns its handle. Both hWndParent and the owner's
        /// Handle are narrowed to int for DJ, and the int result is widened back to IntPtr. A zero
        /// handle means failure, with the reason taken from GetLastError. The Keyboard* methods
        /// below take this handle, not a player index.
        /// </summary>
        public IntPtr KeyboardCreate(short nPlayerIndex, IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight, short nLowNote, short nHighNote, bool bSendEventNotif, enumMidiKeyboardOrientations nOrientation)
        {
            // Reset before the DJ call; both return paths below assign it again.
            m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR; 
            IntPtr hWndKeyboard = (IntPtr)m_djStudio.DJ.MidiKeyboardCreate((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), (int)hWndParent, (int)m_djStudio.Handle, nLeft, nTop, nWidth, nHeight, nLowNote, nHighNote, bSendEventNotif, (short)nOrientation);  
            if (hWndKeyboard == IntPtr.Zero)
            {
                m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GetLastError(); 
                return hWndKeyboard;
            }
            m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR; 
            return hWndKeyboard;
        }

        /// <summary>
        /// The handle is narrowed to int as at creation, and the note range is forwarded unchanged.
        /// </summary>
        public enumErrorCodes KeyboardRangeSet(IntPtr  hWndKeyboard, short nLowNote, short nHighNote)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiKeyboardRangeSet((int)hWndKeyboard, nLowNote, nHighNote); 
            return m_djStudio.m_errorLast;
        }		

        /// <summary>
        /// nNote and nVelocity arrive as int but are narrowed to short. In an unchecked context,
        /// only their low 16 bits reach DJ.
        /// </summary>
        public enumErrorCodes KeyboardNote(IntPtr  hWndKeyboard, int nNote, int nVelocity, bool bSimulated)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiKeyboardNote((int)hWndKeyboard, (short)nNote, (short)nVelocity, bSimulated); 
            return m_djStudio.m_errorLast;
        }	
		
        /// <summary>
        /// Move, refresh and show address the keyboard only by handle, so none of them uses
        /// m_nFirstPlayerID.
        /// </summary>
        public enumErrorCodes KeyboardMove(IntPtr  hWndKeyboard, int nLeft, int nTop, int nWidth, int nHeight)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiKeyboardMove((int)hWndKeyboard, nLeft, nTop, nWidth, nHeight); 
            return m_djStudio.m_errorLast;
        }	
		
        public enumErrorCodes KeyboardRefresh(IntPtr  hWndKeyboard)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiKeyboardRefresh((int)hWndKeyboard); 
            return m_djStudio.m_errorLast;
        }			

        public enumErrorCodes KeyboardShow(IntPtr  hWndKeyboard, bool bShow)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiKeyboardShow((int)hWndKeyboard, bShow); 
            return m_djStudio.m_errorLast;
        }				

        /// <summary>
        /// Reads the nine colours as packed integers into a new settings struct. Each one is split
        /// with the owner's GetRGB and rebuilt with Color.FromArgb at alpha 255, so all nine
        /// returned colours are fully opaque. Only those nine fields of settings are written.
        /// </summary>
        public enumErrorCodes KeyboardGraphicalSettingsGet(IntPtr  hWndKeyboard, ref MIDI_KEYBOARD_SETTINGS settings)
        {
            int nTempR = 0; 
            int nTempG = 0; 
            int nTempB = 0;
            // This struct is the one passed by ref to DJ; the caller's settings are filled from it
            // afterwards.
            JalteBex.MIDI_KEYBOARD_SETTINGS_DLL settingsDLL = new JalteBex.MIDI_KEYBOARD_SETTINGS_DLL();
            // First get all the colors expressed using the proprietary coloring format 
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiKeyboardGetSettings((int)hWndKeyboard, ref settingsDLL);
            // Now convert each color from the format we're importing from to the Color.Color structure we uses as a member of this structure
            int nSettingTemp = settingsDLL.colorBackground;
            // Each colour repeats the same three steps: copy the packed field, split it with
            // GetRGB, rebuild a Color. A new colour field needs all three here and a matching
            // ColorToInt line in KeyboardGraphicalSettingsSet.
            m_djStudio.GetRGB(nSettingTemp, out nTempR, out nTempG, out nTempB);
            settings.colorBackground = Color.FromArgb(255, nTempR, nTempG, nTempB);
            nSettingTemp = settingsDLL.colorWhiteKeys;
            m_djStudio.GetRGB(nSettingTemp, out nTempR, out nTempG, out nTempB);
            settings.colorWhiteKeys = Color.FromArgb(255, nTempR, nTempG, nTempB);
            nSettingTemp = settingsDLL.colorBlackKeys;
            m_djStudio.GetRGB(nSettingTemp, out nTempR, out nTempG, out nTempB);
            settings.colorBlackKeys = Color.FromArgb(255, nTempR, nTempG, nTempB);
            nSettingTemp = settingsDLL.colorWhiteKeysBorders;
            m_djStudio.GetRGB(nSettingTemp, out nTempR, out nTempG, out nTempB);
            settings.colorWhiteKeysBorders = Color.FromArgb(255, nTempR, nTempG, nTempB);
            nSettingTemp = settingsDLL.colorBlackKeysBorders;
            m_djStudio.GetRGB(nSettingTemp, out nTempR, out nTempG, out nTempB);
            settings.colorBlackKeysBorders = Color.FromArgb(255, nTempR, nTempG, nTempB);
            nSettingTemp = settingsDLL.colorWhiteKeysPressed;
            m_djStudio.GetRGB(nSettingTemp, out nTempR, out nTempG, out nTempB);
            settings.colorWhiteKeysPressed = Color.FromArgb(255, nTempR, nTempG, nTempB);
            nSettingTemp = settingsDLL.colorBlackKeysPressed;
            m_djStudio.GetRGB(nSettingTemp, out nTempR, out nTempG, out nTempB);
            settings.colorBlackKeysPressed = Color.FromArgb(255, nTempR, nTempG, nTempB);
            nSettingTemp = settingsDLL.colorWhiteKeysPressedBorders;
            m_djStudio.GetRGB(nSettingTemp, out nTempR, out nTempG, out nTempB);
            settings.colorWhiteKeysPressedBorders = Color.FromArgb(255, nTempR, nTempG, nTempB);
            nSettingTemp = settingsDLL.colorBlackKeysPressedBorders;
            m_djStudio.GetRGB(nSettingTemp, out nTempR, out nTempG, out nTempB);
            settings.colorBlackKeysPressedBorders = Color.FromArgb(255, nTempR, nTempG, nTempB);
            return m_djStudio.m_errorLast;
        }	
		
        /// <summary>
        /// Inverse of KeyboardGraphicalSettingsGet. Each Color is packed with the owner's
        /// ColorToInt into a new struct, and the whole struct then goes to MidiKeyboardSetSettings
        /// by ref. Struct members not assigned here reach DJ with their default values.
        /// </summary>
        public enumErrorCodes KeyboardGraphicalSettingsSet(IntPtr  hWndKeyboard, MIDI_KEYBOARD_SETTINGS settings)
        {
            JalteBex.MIDI_KEYBOARD_SETTINGS_DLL settingsDLL = new JalteBex.MIDI_KEYBOARD_SETTINGS_DLL();
            // Convert all colors from our Color.Color structure we have in the MIDI_KEYBOARD_SETTINGS managed structure to the RGB packed format 
            settingsDLL.colorBackground = m_djStudio.ColorToInt(settings.colorBackground);
            settingsDLL.colorWhiteKeys = m_djStudio.ColorToInt(settings.colorWhiteKeys);
            settingsDLL.colorBlackKeys = m_djStudio.ColorToInt(settings.colorBlackKeys);
            settingsDLL.colorWhiteKeysBorders = m_djStudio.ColorToInt(settings.colorWhiteKeysBorders);
            settingsDLL.colorBlackKeysBorders = m_djStudio.ColorToInt(settings.colorBlackKeysBorders);
            settingsDLL.colorWhiteKeysPressed = m_djStudio.ColorToInt(settings.colorWhiteKeysPressed);
            settingsDLL.colorBlackKeysPressed = m_djStudio.ColorToInt(settings.colorBlackKeysPressed);
            settingsDLL.colorWhiteKeysPressedBorders = m_djStudio.ColorToInt(settings.colorWhiteKeysPressedBorders);
            settingsDLL.colorBlackKeysPressedBorders = m_djStudio.ColorToInt(settings.colorBlackKeysPressedBorders);
            // Then update DLL settings
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiKeyboardSetSettings((int)hWndKeyboard, ref settingsDLL);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// DJ counts into a short, which is widened into the caller's int. InputDevicesCountGet
        /// does the same with MidiInputDevicesCountGet.
        /// </summary>
        public enumErrorCodes InputDevicesEnum(ref int nCount)
        {
            short nTemp=0;
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiInputDevicesEnum(ref nTemp); 
            nCount = nTemp;
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes InputDevicesCountGet(ref int nCount)
        {
            short nTemp=0;
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiInputDevicesCountGet(ref nTemp); 
            nCount = nTemp;
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// The device index is narrowed to short. The manufacturer and product ids come back
        /// through int refs, and the two flags come through int temporaries that are turned into
        /// bools.
        /// </summary>
        public string InputDevicesInfoGet(int nIndex, ref int nManufacturerId, ref int nProductId, ref bool bIsEnabled, ref bool bIsStarted)
        {
            // Both start at 0, so a flag that DJ leaves unwritten reads as false.
            int nIsEnabled, nIsStarted; 
            nIsEnabled = nIsStarted = 0; 
            char[] szValue = new char[1024];
            short nRes = m_djStudio.DJ.MidiInputDevicesInfoGet((short)nIndex, ref nManufacturerId, ref nProductId, ref nIsEnabled, ref nIsStarted, szValue, 1024); 
            // Any nonzero value maps to true, not just 1. This conversion runs before nRes is
            // examined, so it happens on both outcomes.
            if (nIsEnabled == 0)
            {
                bIsEnabled = false; 
            }
            else
            {
                bIsEnabled = true; 
            }
            if (nIsStarted == 0)
            {
                bIsStarted = false; 
            }
            else
            {
                bIsStarted = true; 
            }
            // String handling matches the other getters: text up to the first NUL, trimmed. On
            // error it returns an empty string and keeps the code in m_errorLast.
            if (nRes == 0)  // 0 means no error
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR; 
                string strValue = new string(szValue).Split('\0')[0];
                return strValue.Trim();
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nRes;
            return "";		
        }

        /// <summary>
        /// Starts a device by index, forwarding a MidiCallbackFunction and nUserData as given.
        /// InputDevicesStartOnPlayer sends a device to the computed player instead, and
        /// InputDevicesStop takes the same index.
        /// </summary>
        public enumErrorCodes InputDevicesStart(int nIndex, MidiCallbackFunction function, int  nUserData)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiInputDevicesStart((short)nIndex, function, nUserData); 
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes InputDevicesStartOnPlayer(int nIndex, short nPlayerIndex)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiInputDevicesStartOnPlayer((short)nIndex,  (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex)); 
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes InputDevicesStop(int nIndex)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiInputDevicesStop((short)nIndex); 
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Preset and bank are int here. The load and unload pair address a font by id and take no
        /// player index.
        /// </summary>
        public enumErrorCodes SoundFontLoad(int nUniqueId, int nPreset, int nBank)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiSoundFontLoad(nUniqueId, nPreset, nBank); 
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes SoundFontUnload(int nUniqueId, int nPreset, int nBank)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiSoundFontUnload(nUniqueId, nPreset, nBank); 
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Acts on the computed player's stream and takes no other argument.
        /// </summary>
        public enumErrorCodes StreamPreloadSamples(short nPlayerIndex)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiStreamPreloadSamples((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex)); 
            return m_djStudio.m_errorLast;
        }
        
        /// <summary>
        /// Stream counterpart of EventApply: it narrows enumMidiStreamEvents to short and, unlike
        /// the hidden event methods, stays visible to IntelliSense.
        /// </summary>
        public enumErrorCodes StreamEventApply(short nPlayerIndex, enumMidiStreamEvents nMidiEvent, int nMidiParam1, int nMidiParam2, short nMidiChannel, bool bSendEventNotif)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiStreamEventApply((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), (short)nMidiEvent, nMidiParam1, nMidiParam2, nMidiChannel, bSendEventNotif); 
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Follows the same id convention as MidiEventsListItemAdd: a nonzero result is the id with
        /// ERR_NOERROR, while a zero takes its error from GetLastError.
        /// </summary>
        public int StreamEventsListItemAdd(short nPlayerIndex, enumMidiStreamEvents nMidiEvent, int nMidiParam1, int nMidiParam2, short nMidiChannel)
        {
            int nRes = m_djStudio.DJ.MidiStreamEventsListItemAdd((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), (short)nMidiEvent, nMidiParam1, nMidiParam2, nMidiChannel);	// in case of success the return value is the unique id
            if (nRes == 0)                                      // zero is a valid uniqueid as well so it's not necessary the error case
            {
                m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GetLastError(); 
                return nRes;
            }
            m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR; 
            return nRes;
        }

        /// <summary>
        /// The stream list methods that follow mirror the hidden EventsList* methods, with
        /// enumMidiStreamEvents. All of them pass the same computed player number.
        /// </summary>
        public enumErrorCodes StreamEventsListItemCountGet(short nPlayerIndex, ref int nCount)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiStreamEventsListItemCountGet((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), ref nCount); 
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes StreamEventsListItemUniqueIdGet(short nPlayerIndex, short nIndex, ref int nUniqueId)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiStreamEventsListItemUniqueIdGet((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nIndex, ref nUniqueId); 
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes StreamEventsListItemModify(short nPlayerIndex, int nUniqueId, enumMidiStreamEvents nMidiEvent, int nMidiParam1, int nMidiParam2, short nMidiChannel)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiStreamEventsListItemModify((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nUniqueId, (short)nMidiEvent, nMidiParam1, nMidiParam2, nMidiChannel); 
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes StreamEventsListItemGet(short nPlayerIndex, int nUniqueId, ref enumMidiStreamEvents nMidiEvent, ref int nMidiParam1, ref int nMidiParam2, ref short nMidiChannel)
        {
            // DJ fills an int ref here, whereas EventsListItemGet used a short, so the event
            // passes through this temporary. It is cast to enumMidiStreamEvents after the call,
            // whatever the result.
            int nEventTemp = 0;
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiStreamEventsListItemGet((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nUniqueId, ref nEventTemp, ref nMidiParam1, ref nMidiParam2, ref nMidiChannel); 
            nMidiEvent = (enumMidiStreamEvents)nEventTemp; 
            return m_djStudio.m_errorLast;
        }
        
        public enumErrorCodes StreamEventsListItemRemove(short nPlayerIndex, int nUniqueId)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiStreamEventsListItemRemove((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nUniqueId); 
            return m_djStudio.m_errorLast;
        }
        
        public enumErrorCodes StreamEventsListApply(short nPlayerIndex, bool bSendEventNotif)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiStreamEventsListApply((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), bSendEventNotif); 
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// The raw char buffer and its length go to DJ as a pair, as in EventsRawApply.
        /// </summary>
        public enumErrorCodes StreamEventsRawApply(short nPlayerIndex, char[] pBuffer, int nBufferLength, bool bSendEventNotif)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiStreamEventsRawApply((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), pBuffer, nBufferLength, bSendEventNotif); 
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes StreamEventsEnableNotifications(short nPlayerIndex, enumMidiStreamEvents nMidiEvent, bool bEnable)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiStreamEventsEnableNotification((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), (short)nMidiEvent, bEnable); 
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Counts across the whole sound; the overload below restricts the count to a start and end
        /// position expressed in nPositionUnit.
        /// </summary>
        public enumErrorCodes StreamEventsEnum(short nPlayerIndex, short nTrack, enumMidiStreamEvents nMidiEvent, ref int nCount)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiStreamEventsEnum((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nTrack, (short)nMidiEvent, ref nCount); 
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes StreamEventsEnum(short nPlayerIndex, short nTrack, enumMidiStreamEvents nMidiEvent, double fStartPosition, double fEndPosition, enumMidiPositionUnits nPositionUnit, ref int nCount)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiStreamEventsInRangeEnum((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nTrack, (short)nMidiEvent, fStartPosition, fEndPosition, (short)nPositionUnit, ref nCount); 
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Unlike EventsEnumItemGet, DJ returns the two parameters separately here, so no packed
        /// value needs splitting. Only the event code goes through an int temporary.
        /// </summary>
        public enumErrorCodes StreamEventsEnumItemGet(short nPlayerIndex, int nEventIndex, ref int nMidiChannel, ref enumMidiStreamEvents nMidiEvent, ref int nMidiParam1, ref int nMidiParam2, ref double fPosition, enumMidiPositionUnits nPositionUnit)
        {
            int nEventTemp = 0; 
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiStreamEventsEnumItemGet((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nEventIndex, ref nMidiChannel, ref nEventTemp, ref nMidiParam1, ref nMidiParam2, ref fPosition, (short)nPositionUnit); 
            nMidiEvent = (enumMidiStreamEvents)nEventTemp; 
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Mirrors EventValueGet for stream events. nOptionalKeyNoteValue and the channel pass
        /// through unchanged, and the value arrives in nCurrValue.
        /// </summary>
        public enumErrorCodes StreamEventValueGet(short nPlayerIndex, enumMidiStreamEvents nMidiEvent, short nOptionalKeyNoteValue, short nMidiChannel, ref int nCurrValue)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiStreamEventValueGet((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), (short)nMidiEvent, nOptionalKeyNoteValue, nMidiChannel, ref nCurrValue); 
            return m_djStudio.m_errorLast;
        }
    }

}
