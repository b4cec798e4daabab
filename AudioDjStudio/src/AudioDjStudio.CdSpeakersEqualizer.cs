/*
 * Forwards calls to DJ for CD tracks, MP3 tag data, silence detection, speaker routing, WAV
 * export, recorder playback, CDDB and cover lookups, PCM input, pre-amplifier and equalizer
 * settings on this control's players. Most methods turn the caller's player index into an engine
 * ID and pass the call on, either by adding m_nFirstPlayerID or through GetInternalPlayerIndex.
 * They store the returned code in the shared m_errorLast field before returning it. Most methods
 * that return a count, length or enum treat a non-negative result as the value and a negative one
 * as an error code, which is both stored and returned. Some calls depend on an earlier one, such
 * as GetMp3Tag2Size before GetMp3Tag2Data, or a CD load before the cover lookups.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;
using Microsoft.Win32;
using AudioDjStudio;

namespace AudioDjStudio
{
	public partial class AudioDjStudio : System.Windows.Forms.UserControl
    {

        /// <summary>
        /// Integer division truncates, so a value of 185999 from DJ.GetCdTrackDuration gives 185. A
        /// negative result is not divided: it is stored in m_errorLast and returned as is, so
        /// callers tell success from failure by the sign.
        /// </summary>
        public int GetCdTrackDuration(short nDriveIndex, short nTrackIndex)
        {
            int nLength = DJ.GetCdTrackDuration(nDriveIndex, nTrackIndex);
            if (nLength >= 0)
            {
                m_errorLast = enumErrorCodes.ERR_NOERROR;
                return (nLength / 1000);
            }
            m_errorLast = (enumErrorCodes)nLength;
            return (int)m_errorLast;
        }

        /// <summary>
        /// Makes the same call as GetCdTrackDuration but returns the non-negative value undivided.
        /// Negative results are still stored in m_errorLast and returned.
        /// </summary>
        public int GetCdTrackDurationMs(short nDriveIndex, short nTrackIndex)
        {
            int nLength = DJ.GetCdTrackDuration(nDriveIndex, nTrackIndex);
            if (nLength >= 0)
            {
                m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nLength;
            }
            m_errorLast = (enumErrorCodes)nLength;
            return (int)m_errorLast;
        }

        public string GetCdTrackPathname(short nDriveIndex, short nTrackIndex)
        {
            // szBuffer is a field shared by every string-returning method here, with 20480 passed
            // as its length. The text is copied into a new string before returning, so a later
            // call that reuses the buffer cannot change a string already returned.
            uint err = DJ.GetCdTrackPathnameDotNet(nDriveIndex, nTrackIndex, szBuffer, 20480);
            if (err == (uint)enumErrorCodes.ERR_NOERROR)
            {
                m_errorLast = enumErrorCodes.ERR_NOERROR;
                // new string(szBuffer) keeps every char of the array, so the split keeps only the
                // text before the first null: "abc\0\0xyz" becomes "abc", which drops leftovers
                // from an earlier, longer result. Trim then strips surrounding white space.
                string buffer = new string(szBuffer).Split('\0')[0];
                return buffer.Trim();
            }

            m_errorLast = (enumErrorCodes)err;
            // On failure the empty string is returned, so callers must read m_errorLast to learn
            // why.
            return "";
        }

        /// <summary>
        /// Unlike the other methods, this one leaves m_errorLast unchanged. The short result is
        /// cast straight to enumCdStatus, with no sign check.
        /// </summary>
        public enumCdStatus GetCdStatus(short nDriveIndex)
        {
            return (enumCdStatus)DJ.GetCdStatus(nDriveIndex);
        }

        public enumErrorCodes LoadTrackFromCd(short nPlayerIndex, short nDriveIndex, short nTrackIndex)
        {
		    // nPlayerIndex is offset by m_nFirstPlayerID: with a first ID of 4, player 1 becomes
		    // ID 5. The ForMixing entry point is used whatever the value of
		    // m_bEnableMixingFeatures, unlike the load methods below.
		    m_errorLast = (enumErrorCodes)DJ.LoadTrackFromCdForMixing((short)(m_nFirstPlayerID + nPlayerIndex),
				nDriveIndex, nTrackIndex);
            return m_errorLast;
        }

        public enumErrorCodes PerformActionOnCd(short nDriveIndex, enumCdActions nAction)
        {
            m_errorLast = (enumErrorCodes)(DJ.PerformActionOnCd(nDriveIndex, (short)nAction));
            return m_errorLast;
        }

        public int GetMp3Tag2Size(short nPlayerIndex)
        {
            // A non-negative result is the byte count to allocate for the buffer passed to
            // GetMp3Tag2Data. A negative one is an error code, kept in m_errorLast.
            int nTag2Size = DJ.GetMp3Tag2Size((short)(m_nFirstPlayerID + nPlayerIndex));
            if (nTag2Size >= 0)
            {
                m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nTag2Size;
            }
            m_errorLast = (enumErrorCodes)nTag2Size;
            return (int)m_errorLast;
        }

        // You must call this function only after calling GetMp3Tag2Size.
        // pBuffer must be the address of a byte[] having at least the length returned by the GetMp3Tag2Size function.
        public enumErrorCodes GetMp3Tag2Data(short nPlayerIndex, byte[] pBuffer, int nBufferLength)
        {
            m_errorLast = (enumErrorCodes)DJ.GetMp3Tag2DataDotNet((short)(m_nFirstPlayerID + nPlayerIndex),
                pBuffer, nBufferLength);
            return m_errorLast;
        }

		/// <summary>
		/// EditorBrowsableState.Never hides this overload from code completion, but it stays
		/// callable. It passes one time length, while the overload below passes separate play and
		/// stop lengths to SetSmoothingTimeLength2.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes SetSmoothingTimeLength(short nPlayerIndex, int nTimeLength)
		{
			m_errorLast = (enumErrorCodes)(DJ.SetSmoothingTimeLength((short)(m_nFirstPlayerID + nPlayerIndex), 
				nTimeLength));
			return m_errorLast;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes SetSmoothingTimeLength(short nPlayerIndex, int nTimeLengthOnPlay, int nTimeLengthOnStop)
		{
			m_errorLast = (enumErrorCodes)(DJ.SetSmoothingTimeLength2((short)(m_nFirstPlayerID + nPlayerIndex), 
				nTimeLengthOnPlay, nTimeLengthOnStop));
			return m_errorLast;
		}
		
		/// <summary>
		/// The path goes through CheckUnicodePathname first. m_bEnableMixingFeatures then selects
		/// the ForMixing entry point or the plain one, and both get the same ID, path and key.
		/// </summary>
		public enumErrorCodes LoadEncryptedSound(short nPlayerIndex, string strPathname, string strDecriptionKey)
		{
			strPathname = CheckUnicodePathname(strPathname, false);
            if (m_bEnableMixingFeatures)
            {
                m_errorLast = (enumErrorCodes)(DJ.LoadEncryptedSoundForMixing((short)(m_nFirstPlayerID + nPlayerIndex), strPathname, strDecriptionKey));
            }
            else
            {
                m_errorLast = (enumErrorCodes)(DJ.LoadEncryptedSound((short)(m_nFirstPlayerID + nPlayerIndex), strPathname, strDecriptionKey));
            }

			return m_errorLast;
		}

		/// <summary>
		/// Chooses between the mixing and plain calls exactly as LoadEncryptedSound does, but uses
		/// the Sync entry points.
		/// </summary>
		public enumErrorCodes LoadEncryptedSoundSync(short nPlayerIndex, string strPathname, string strDecriptionKey)
		{
			strPathname = CheckUnicodePathname(strPathname, false);
            if (m_bEnableMixingFeatures)
            {
                m_errorLast = (enumErrorCodes)(DJ.LoadEncryptedSoundSyncForMixing((short)(m_nFirstPlayerID + nPlayerIndex), strPathname, strDecriptionKey));
            }
            else
            {
                m_errorLast = (enumErrorCodes)(DJ.LoadEncryptedSoundSync((short)(m_nFirstPlayerID + nPlayerIndex), strPathname, strDecriptionKey));
            }
			return m_errorLast;
		}

		/// <summary>
		/// Follows the same mixing-flag selection as the encrypted loaders, with no key argument.
		/// </summary>
		public enumErrorCodes LoadSoundSync(short nPlayerIndex, string strPathname)
		{
			strPathname = CheckUnicodePathname(strPathname, false);
            if (m_bEnableMixingFeatures)
            {
                m_errorLast = (enumErrorCodes)(DJ.LoadSoundSyncForMixing((short)(m_nFirstPlayerID + nPlayerIndex), strPathname));
            }
            else
            {
                m_errorLast = (enumErrorCodes)(DJ.LoadSoundSync((short)(m_nFirstPlayerID + nPlayerIndex), strPathname));
            }
			return m_errorLast;
		}
				
		/// <summary>
		/// The granularity comes back through ref fGranularity, and the status comes back
		/// separately as the return value.
		/// </summary>
		public enumErrorCodes GetForwardRewindGranularity(short nPlayerIndex, ref float fGranularity)
		{
			m_errorLast = (enumErrorCodes)(DJ.GetForwRewGranularity((short)(m_nFirstPlayerID + nPlayerIndex), 
                ref fGranularity));
			return m_errorLast;
		}
		
		public enumErrorCodes SetForwardRewindGranularity(short nPlayerIndex, float fGranularity)
		{
			m_errorLast = (enumErrorCodes)(DJ.SetForwRewGranularity((short)(m_nFirstPlayerID + nPlayerIndex), 
				fGranularity));
			return m_errorLast;
		}

		/// <summary>
		/// The bool becomes a short flag, 1 or 0. No result from the call is read, and m_errorLast
		/// is always set to ERR_NOERROR. This is the hidden twin of
		/// SilenceDetectionOnPlayerLoadAutoSet.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes SetAutomaticSilenceDetection(bool bAutomatic, int nThresholdInitial, int nThresholdFinal)
		{
			short nAuto = 1;
			if (false == bAutomatic)
			{
				nAuto = 0;
			}
			DJ.SetAutomaticSilenceDetection(nAuto, nThresholdInitial, nThresholdFinal);
			m_errorLast = enumErrorCodes.ERR_NOERROR;
			return m_errorLast;
		}

		/// <summary>
		/// Behaves the same as SetAutomaticSilenceDetection: true maps to 1, false maps to 0, and
		/// ERR_NOERROR is always returned.
		/// </summary>
		public enumErrorCodes SilenceDetectionOnPlayerLoadAutoSet(bool bAutomatic, int nThresholdInitial, int nThresholdFinal)
		{
			short nAuto = 1;
			if (false == bAutomatic)
			{
				nAuto = 0;
			}
			DJ.SetAutomaticSilenceDetection(nAuto, nThresholdInitial, nThresholdFinal);
			m_errorLast = enumErrorCodes.ERR_NOERROR;
			return m_errorLast;
		}

		/// <summary>
		/// Hidden twin of SilenceDetectionOnPlayerRequest; both make the same AnalyseSoundSilence
		/// call and return its code.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes RequestSoundSilenceDetection(short nPlayerIndex, int nThresholdInitial, 
			int nThresholdFinal)
		{
            m_errorLast = (enumErrorCodes)(DJ.AnalyseSoundSilence((short)(m_nFirstPlayerID + nPlayerIndex), 
                nThresholdInitial, nThresholdFinal));
			return m_errorLast;
		}

		/// <summary>
		/// Returns only a status, with no positions. SilenceDetectionOnPlayer uses the Sync call
		/// with ref outputs instead.
		/// </summary>
		public enumErrorCodes SilenceDetectionOnPlayerRequest(short nPlayerIndex, int nThresholdInitial, 
			int nThresholdFinal)
		{
			m_errorLast = (enumErrorCodes)(DJ.AnalyseSoundSilence((short)(m_nFirstPlayerID + nPlayerIndex), 
				nThresholdInitial, nThresholdFinal));
			return m_errorLast;
		}

		/// <summary>
		/// Hidden twin of SilenceDetectionOnPlayer, making the identical AnalyseSoundSilenceSync
		/// call.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes DetectSoundSilence(short nPlayerIndex, 
            int nThresholdInitial, 
			int nThresholdFinal,
			ref int nInitialPosition, 
			ref int nFinalPosition
			)
		{
			m_errorLast = (enumErrorCodes)(DJ.AnalyseSoundSilenceSync((short)(m_nFirstPlayerID + nPlayerIndex), 
				nThresholdInitial, 
				nThresholdFinal, 
				ref nInitialPosition, 
				ref nFinalPosition)					
				);
			return m_errorLast;
		}

		/// <summary>
		/// The ref positions are handed to AnalyseSoundSilenceSync unchanged, so whatever it writes
		/// reaches the caller directly.
		/// </summary>
		public enumErrorCodes SilenceDetectionOnPlayer(short nPlayerIndex, 
			int nThresholdInitial, 
			int nThresholdFinal,
			ref int nInitialPosition, 
			ref int nFinalPosition
			)
		{
			m_errorLast = (enumErrorCodes)(DJ.AnalyseSoundSilenceSync((short)(m_nFirstPlayerID + nPlayerIndex), 
				nThresholdInitial, 
				nThresholdFinal, 
				ref nInitialPosition, 
				ref nFinalPosition)					
				);
			return m_errorLast;
		}

		/// <summary>
		/// Works on a file path rather than a loaded player, so no player ID is computed. It also
		/// passes nSoundDuration by ref along with the two positions.
		/// </summary>
		public enumErrorCodes SilenceDetectionOnFile(string strPathname, 
			int nThresholdInitial, 
			int nThresholdFinal,
			ref int nInitialPosition, 
			ref int nFinalPosition, 
			ref int nSoundDuration
			)
		{
			strPathname = CheckUnicodePathname(strPathname, false);
			m_errorLast = (enumErrorCodes)(DJ.AnalyseFileSoundSilenceSync(strPathname, 
				nThresholdInitial, 
				nThresholdFinal, 
                ref nInitialPosition, 
				ref nFinalPosition, 
				ref nSoundDuration)					
				);
			return m_errorLast;
		}		

		/// <summary>
		/// On failure the code is cast back to short, which equals the original negative nSpeakers,
		/// so any negative return means an error.
		/// </summary>
		public short GetOutputSpeakersCount(short nOutputIndex)
		{
			short nSpeakers;

			nSpeakers = DJ.GetOutputSpeakersCount(nOutputIndex);
			if (nSpeakers >= 0)
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				return nSpeakers;
			}
			m_errorLast = (enumErrorCodes)nSpeakers;
			return (short)m_errorLast;
		}

		/// <summary>
		/// Follows the same sign rule as GetOutputSpeakersCount, but maps the player index through
		/// GetInternalPlayerIndex rather than adding m_nFirstPlayerID.
		/// </summary>
		public short GetPlayerSpeakersCount(short nPlayerIndex)
		{
			short nSpeakers;

			nSpeakers = DJ.GetPlayerSpeakersCount(GetInternalPlayerIndex(nPlayerIndex));
			if (nSpeakers >= 0)
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				return nSpeakers;
			}
			m_errorLast = (enumErrorCodes)nSpeakers;
			return (short)m_errorLast;
		}

		/// <summary>
		/// A negative result is cast to enumSpeakers before it is returned, so callers should check
		/// m_errorLast rather than rely on the returned value alone.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumSpeakers GetPlayerSpeaker(short nPlayerIndex)
		{
			short nSpeaker;

			nSpeaker = DJ.GetOutputSpeaker(GetInternalPlayerIndex(nPlayerIndex));
			if (nSpeaker >= 0)
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				return (enumSpeakers)nSpeaker;
			}
			m_errorLast = (enumErrorCodes)nSpeaker;
			return (enumSpeakers)m_errorLast;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes SetPlayerSpeaker(short nPlayerIndex, enumSpeakers nSpeaker)
		{
			m_errorLast = (enumErrorCodes)(DJ.ChangeOutputSpeaker(GetInternalPlayerIndex(nPlayerIndex), 
				(short)nSpeaker));
			return m_errorLast;
		}

		/// <summary>
		/// Unlike the other speaker methods, both indexes here are offset by m_nFirstPlayerID
		/// directly rather than passed through GetInternalPlayerIndex.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes SwapPlayersSpeakers(short nPlayerIndex1, short nPlayerIndex2)
		{
			m_errorLast = (enumErrorCodes)(DJ.SwapOutputSpeakers((short)(m_nFirstPlayerID + nPlayerIndex1), 
				(short)(m_nFirstPlayerID + nPlayerIndex2)));
			return m_errorLast;
		}

		/// <summary>
		/// Follows the same sign rule; error codes come back cast to enumSpeakersConfig.
		/// </summary>
		public enumSpeakersConfig GetOutputSpeakersConfig(short nOutputIndex)
		{
			short nSpkConf;

			nSpkConf = DJ.GetOutputSpeakersConfig(nOutputIndex);
			if (nSpkConf >= 0)
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				return (enumSpeakersConfig)nSpkConf;
			}
			m_errorLast = (enumErrorCodes)nSpkConf;
			return (enumSpeakersConfig)m_errorLast;
		}

		public enumErrorCodes SetOutputSpeakersConfig(short nOutputIndex, enumSpeakersConfig nNewConfig)
		{
			m_errorLast = (enumErrorCodes)(DJ.SetOutputSpeakersConfig(nOutputIndex, (short)nNewConfig));
			return m_errorLast;
		}

		public enumErrorCodes ForceSpeakersAssignment(short nOutputIndex)
		{
			m_errorLast = (enumErrorCodes)(DJ.ForceSpeakersAssignment(nOutputIndex));
			return m_errorLast;
		}

		/// <summary>
		/// Hidden twin of StreamOutputSpeakersRearAndCenterSwap; both call
		/// SwapSpeakersRearAndCenter with the mapped index.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes SwapSpeakersRearAndCenter(short nPlayerIndex)
		{
			m_errorLast = (enumErrorCodes)(DJ.SwapSpeakersRearAndCenter(GetInternalPlayerIndex(nPlayerIndex)));
			return m_errorLast;
		}

		public enumErrorCodes StreamOutputSpeakersRearAndCenterSwap(short nPlayerIndex)
		{
			m_errorLast = (enumErrorCodes)(DJ.SwapSpeakersRearAndCenter(GetInternalPlayerIndex(nPlayerIndex)));
			return m_errorLast;
		}

		//FOR EXAMPLE:
		//RequestSoundExportToWav(m_nPlayer1, Path.Combine(".", "TrackExportedToWav.wav" ), 20000,30000)
		//							    ^^^from 20 seconds to 30 seconds	
		public enumErrorCodes RequestSoundExportToWav(short nPlayerIndex, 
			string strPathname, 
			int nStartPosInMs, 
			int nFinalPosInMs)
		{
			// true is passed to CheckUnicodePathname here and in EqualizerSaveToFile, the two
			// methods whose path is a destination. The load and analysis methods pass false.
			strPathname = CheckUnicodePathname(strPathname, true);
			m_errorLast = (enumErrorCodes)(DJ.ExportSoundToWav((short)(m_nFirstPlayerID + nPlayerIndex),
				strPathname, nStartPosInMs, nFinalPosInMs));
			return m_errorLast;								
		}

		//FOR EXAMPLE:
		// CopyExportedWavToMemory((short)1, abyData, 1000);
		// abyData is array of Byte initialized to at least 1000 Bytes.
		public enumErrorCodes CopyExportedWavToMemory(short nPlayerIndex, 
												byte[] pBuffer, 
												int nBufferLength)
		{
			// The copy's result is stored first. FreeMemoryExportedWav is then called whether or
			// not the copy succeeded, and its own result is not read, so the returned code is
			// always the copy's.
			m_errorLast = (enumErrorCodes)(DJ.CopyMemoryExportedWav((short)(m_nFirstPlayerID + nPlayerIndex),
				pBuffer, nBufferLength));
			DJ.FreeMemoryExportedWav((short)(m_nFirstPlayerID + nPlayerIndex));
			return m_errorLast;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes PlaySoundFromRecorder(short nPlayerIndex, IntPtr hWndRecorderCtrl, bool bMono)
		{
			// The recorder window handle is narrowed to Int32 for the call, and bMono is passed
			// straight through.
			m_errorLast = (enumErrorCodes)(DJ.PlaySoundFromRecorder((short)(m_nFirstPlayerID + nPlayerIndex), 
				(Int32)hWndRecorderCtrl, bMono));
			return m_errorLast;
		}

		//FOR EXAMPLE:  
		//PlaySoundFromRecorderEx(0, this.adjaudioAxctrl1.Handle,true,(short)0,(short)0);
		public enumErrorCodes PlaySoundFromRecorderEx(short nPlayerIndex, IntPtr hWndRecorderCtrl, bool bMono, short nInputDevice, short nInputChannel)
		{
			// Also passes the input device and channel indexes, with the same player offset and
			// handle conversion as PlaySoundFromRecorder.
			m_errorLast = (enumErrorCodes)(DJ.PlaySoundFromRecorderEx((short)(m_nFirstPlayerID + nPlayerIndex), 
				(Int32)hWndRecorderCtrl, bMono, nInputDevice, nInputChannel));
			return m_errorLast;
		}

		public enumErrorCodes StopSoundFromRecorder(short nPlayerIndex, IntPtr hWndRecorderCtrl)
		{
			m_errorLast = (enumErrorCodes)(DJ.StopSoundFromRecorder((short)(m_nFirstPlayerID + nPlayerIndex), 
				(Int32)hWndRecorderCtrl));
			return m_errorLast;
		}

		public enumErrorCodes LoadSoundFromRecordingSession(short nPlayerIndex, IntPtr hWndRecorderCtrl)
		{
			m_errorLast = (enumErrorCodes)(DJ.LoadSoundFromRecordingSession((short)(m_nFirstPlayerID + nPlayerIndex),
				(Int32)hWndRecorderCtrl));
			return m_errorLast;
		}

		//TO BE USED ONLY AFTER A FIRST SUCCESSFUL CALL TO LoadTrackFromCd OR LoadTrackFromCdForMixing
		public string GetCdCoverPictureURL(short nCdDriveIndex, enumCdCoverSizes nCoverSize)
		{
			uint res;
			// Uses the same shared buffer, null cut and trim as GetCdTrackPathname, and returns an
			// empty string on failure.
			res = DJ.GetCdCoverPictureURLDotNet(nCdDriveIndex, (short)nCoverSize, szBuffer, 20480);
			if (res == (uint)enumErrorCodes.ERR_NOERROR)
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				string buffer = new string(szBuffer).Split('\0')[0];
				return buffer.Trim();
			}
			m_errorLast = (enumErrorCodes)res;
			return "";
		}

		//Call this function after a first successful call to LoadTrackFromCd or LoadTrackFromCdForMixing.
		public string GetCdCoverPictureFile(short nCdDriveIndex, enumCdCoverSizes nCoverSize)
		{
			uint res;
			// Handles the result the same way as GetCdCoverPictureURL, but through the file entry
			// point.
			res = DJ.GetCdCoverPictureFileDotNet(nCdDriveIndex, (short)nCoverSize, szBuffer, 20480);
			if (res == (uint)enumErrorCodes.ERR_NOERROR)
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				string buffer = new string(szBuffer).Split('\0')[0];
				return buffer.Trim();
			}
			m_errorLast = (enumErrorCodes)res;
			return "";
		}

		public enumErrorCodes CddbRequestServersList()
		{
			// this.Handle is the control's window handle, passed as Int32; in Windows Forms,
			// reading Handle creates the window if it does not yet exist. Only the request status
			// is returned, and CddbGetServerName reads names by index.
			m_errorLast = (enumErrorCodes)(DJ.CDDBRequestServersList((Int32)this.Handle));
			return m_errorLast;
		}

		public string CddbGetServerName(short nServerIndex)
		{
			uint res;
			res = DJ.CDDBGetServerNameDotNet(nServerIndex, szBuffer, 20480);

			if (res == (int)enumErrorCodes.ERR_NOERROR)
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				string buffer = new string(szBuffer).Split('\0')[0];
				return buffer.Trim();
			}
			m_errorLast = (enumErrorCodes)res;
			return "";
		}

		public enumErrorCodes CddbRequestAlbumInfo(short nCdDriveIndex, short nServerIndex)
		{
			// The window handle is passed the same way as in CddbRequestServersList, along with
			// the drive and server indexes.
			m_errorLast = (enumErrorCodes)(DJ.CDDBRequestAlbumInfo(nCdDriveIndex, (Int32)this.Handle, nServerIndex));
			return m_errorLast;
		}

		public string CddbGetAlbumInfo(short nCdDriveIndex, enumCddbAlbumInfo nInfo)
		{
			uint err;
			// uiSize is passed by ref, but its value after the call is not read; the whole
			// 1024-char array is turned into the result string.
			uint uiSize = 1024;
			char[] szBuf = new char[uiSize];
			err = DJ.CDDBGetCdAlbumInfoUtf8DotNet(nCdDriveIndex, (short)nInfo, szBuf, ref uiSize);
			if (err == (int)enumErrorCodes.ERR_NOERROR)
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				string buffer = new string(szBuf);
				// Trimming null chars drops only leading and trailing nulls, so "Title\0\0\0"
				// becomes "Title", while nulls in the middle stay. White space is kept, unlike in
				// the szBuffer methods.
				return buffer.Trim("\0\0".ToCharArray());
			}
			m_errorLast = (enumErrorCodes)err;
			return "";
		}

		// Example:
		//		CddbSetProxyDetails(this.textBoxProxyHost.Text,
		//						(int)System.Convert.ToInt32(textBoxProxyPort.Text),
		//						this.textBoxProxyUserName.Text,
		//						this.textBoxProxyPassword.Text);
		public void CddbSetProxyDetails(string strHost, int nPort,
			string strUsername, string strPassword)
		{
			// No result is read, and m_errorLast is left unchanged.
			DJ.CDDBSetProxyDetails(strHost, nPort, strUsername, strPassword);
		}

		public string CddbGetTrackTitle(short nCdDriveIndex, short nTrackIndex)
		{
			uint err;
			uint uiSize = 1024;
			char[] szBuf = new char[uiSize];
			// Uses the same local buffer and null trim as CddbGetAlbumInfo, for one track's title.
			err = DJ.CDDBGetCdTrackTitleUtf8DotNet(nCdDriveIndex, nTrackIndex, szBuf, ref uiSize);
			if (err == (int)enumErrorCodes.ERR_NOERROR)
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				string buffer = new string(szBuf);
				return buffer.Trim("\0\0".ToCharArray());
			}
			m_errorLast = (enumErrorCodes)err;
			return "";
		}

		public enumErrorCodes CreateSoundFromPCMBuffer(short nPlayerIndex, WAVEFORMATEX wavFormat, 
			byte[] pBuffer, int nBufferLength, bool bRoundBuffer)
		{
			// Copies each field of the caller's WAVEFORMATEX into a JalteBex.WAVEFORMATEX_DLL one
			// by one, so a field added to either struct must be copied here too. Values are copied
			// as given, not derived: for 44100 Hz stereo 16-bit, the caller supplies nBlockAlign 4
			// and nAvgBytesPerSec 176400.
			JalteBex.WAVEFORMATEX_DLL	dllWavFormat = 
				new JalteBex.WAVEFORMATEX_DLL();
			dllWavFormat.wFormatTag = wavFormat.wFormatTag;
			dllWavFormat.nChannels = wavFormat.nChannels;
			dllWavFormat.nSamplesPerSec = wavFormat.nSamplesPerSec;
			dllWavFormat.nAvgBytesPerSec = wavFormat.nAvgBytesPerSec;
			dllWavFormat.nBlockAlign = wavFormat.nBlockAlign;
			dllWavFormat.wBitsPerSample = wavFormat.wBitsPerSample;
			dllWavFormat.cbSize = wavFormat.cbSize;

			// The buffer, its length and bRoundBuffer are passed unchanged, together with the
			// converted format.
			m_errorLast = (enumErrorCodes)(DJ.CreateSoundFromPCMBuffer((short)(m_nFirstPlayerID + nPlayerIndex), dllWavFormat,
				pBuffer, nBufferLength, bRoundBuffer));
			return m_errorLast;
		}

		public enumErrorCodes SetTotalPCMSize(short nPlayerIndex, int nTotalSize)
		{
			m_errorLast = (enumErrorCodes)(DJ.SetTotalPCMSize((short)(m_nFirstPlayerID + nPlayerIndex),
				nTotalSize));
			return m_errorLast;

		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes MPXEnable(short nPlayerIndex, bool bEnable)
		{
			m_errorLast = (enumErrorCodes)(DJ.MPXEnable((short)(m_nFirstPlayerID + nPlayerIndex), bEnable));
			return m_errorLast;
		}

		//Cannot be executed while any player is not idle.  
		//WAIT until RENVATEC_PLAYER_STATE_IDLE.
		//After calling, DO NOT CONTINUE to use any AudioDjStudio#.
		//WAIT until this function returns.
		//DO NOT CLICK ON CLOSE.
		public void ResetEngine()
		{
			// Clears m_bInitialized before the calls, while m_nFirstPlayerID and m_nPlayersCreated
			// keep their values, unlike in ResetControl. Nothing is returned and m_errorLast is
			// not touched.
			m_bInitialized = false;
			DJ.GetInitInfo(0, "adjstudnet");
			string nullString = "rum.st;Trum.st;";
			DJ.ResetEngineDotNet(nullString);
		}

		public short ResetControl(short nTotalPlayers, short nOutput0, short nOutput1, short nOutput2, 
			short nOutput3)
		{
			// Zeroes the player counters, the error and the initialized flag, then rebuilds
			// through InitSoundSystem with the four output indexes and -1 as the last argument.
			// Its short result is returned as is.
			m_nFirstPlayerID = 0;
			m_nPlayersCreated = 0;
			m_errorLast = enumErrorCodes.ERR_NOERROR;
			m_bInitialized = false;
			return InitSoundSystem(nTotalPlayers, nOutput0, nOutput1, nOutput2, nOutput3, -1);
		}

		public void EnableCdTracksPrebuff(bool bEnable)
		{
			// Passed straight through; m_errorLast is not changed.
			DJ.EnableCdTracksPrebuff(bEnable);
		}

		//Set nAttenuation between 0 and 100 percent.
		//Use 100 for cancelling voice in a song.
		//Use 20 to 50 for reducing voice slightly.
		//call this function immediately after successful load
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes MPXSetVocalAttenuation(short nPlayerIndex, short nAttenuation)
		{
			// nAttenuation is not range-checked here, so values outside 0 to 100 reach
			// MPXSetVocalAttenuation as given.
			m_errorLast = (enumErrorCodes)(DJ.MPXSetVocalAttenuation((short)(m_nFirstPlayerID + nPlayerIndex),
				nAttenuation));
			return m_errorLast;
		}

		public enumErrorCodes CdRequestAlbumInfo(string strArtist, string strAlbum, 
			string strReserved)
		{
			// Passes the control's window Handle, like the CDDB requests, and returns only the
			// request status.
			m_errorLast = (enumErrorCodes)(DJ.CdRequestAlbumInfo((Int32)this.Handle, strArtist, strAlbum,
				strReserved));
			return m_errorLast;
		}

		public string CdAlbumCoverFileGetSync(string strArtist, string strAlbum, 
			string strReserved, enumCdCoverSizes nCoverSize)
		{
			int nRes;
			// The synchronous call fills szBuffer, and the result gets the same null cut and trim
			// as the other szBuffer methods. Note that nRes is an int here, not a uint.
			nRes = DJ.CdRequestAlbumCoverSync(strArtist, strAlbum, strReserved, (short)nCoverSize,
				szBuffer, 20480);
			if (nRes == (int)enumErrorCodes.ERR_NOERROR)
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				string buffer = new string(szBuffer).Split('\0')[0];
				return buffer.Trim();
			}
			m_errorLast = (enumErrorCodes)nRes;
			return "";
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes SoundDirectionEnable(short nPlayerIndex, bool bEnable)
		{
			m_errorLast = (enumErrorCodes)(DJ.SoundDirectionEnable((short)(m_nFirstPlayerID + nPlayerIndex),
				bEnable));
			return m_errorLast;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumSoundDirections SoundDirectionGet(short nPlayerIndex)
		{
			short nDirection;
			// The result is cast to short before the sign check; negative codes are returned cast
			// to enumSoundDirections.
			nDirection = (short)(DJ.SoundDirectionGet((short)(m_nFirstPlayerID + nPlayerIndex)));
			if (nDirection >= 0)
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				return (enumSoundDirections)nDirection;
			}
			m_errorLast = (enumErrorCodes)nDirection;
			return (enumSoundDirections)m_errorLast;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes SoundDirectionSet(short nPlayerIndex, enumSoundDirections nDirection)
		{
			m_errorLast = (enumErrorCodes)(DJ.SoundDirectionSet((short)(m_nFirstPlayerID + nPlayerIndex),
				(short)nDirection));

			return m_errorLast;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes PreAmplifierEnable(short nPlayerIndex, bool bEnable)
		{
			// The pre-amplifier methods map the player through GetInternalPlayerIndex and pass
			// nScaleType and nSpeaker as shorts.
			m_errorLast = (enumErrorCodes)(DJ.EnablePreAmplifier(GetInternalPlayerIndex(nPlayerIndex), bEnable));
			return m_errorLast;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes PreAmplifierGetValue(short nPlayerIndex, ref float fValue, enumVolumeScales nScaleType)
		{
			// The value is returned through ref fValue, and the status comes back separately.
			m_errorLast = (enumErrorCodes)(DJ.GetPlayerPreAmplifierValue(GetInternalPlayerIndex(nPlayerIndex), 
				ref fValue, (short)nScaleType));

			return m_errorLast;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes PreAmplifierSetValue(short nPlayerIndex, float fValue, enumVolumeScales nScaleType)
		{
			m_errorLast = (enumErrorCodes)(
				DJ.SetPlayerPreAmplifierValue(
															GetInternalPlayerIndex(nPlayerIndex),
															fValue,
															(short)nScaleType
															)
														);
			return m_errorLast;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes PreAmplifierGetSpeakerValue(short nPlayerIndex, enumSpeakers nSpeaker, 
			ref float fValue, enumVolumeScales nScaleType)
		{
			m_errorLast = (enumErrorCodes)(DJ.GetSpeakerPreAmplifierValue(GetInternalPlayerIndex(nPlayerIndex), 
				(short)nSpeaker, ref fValue, (short)nScaleType));

			return m_errorLast;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes PreAmplifierSetSpeakerValue(short nPlayerIndex, enumSpeakers nSpeaker, 
			float fValue, enumVolumeScales nScaleType)
		{
			m_errorLast = (enumErrorCodes)(DJ.SetSpeakerPreAmplifierValue(GetInternalPlayerIndex(nPlayerIndex), 
				(short)nSpeaker, fValue, (short)nScaleType));

			return m_errorLast;
		}

		public enumErrorCodes EqualizerBandAdd(short nPlayerIndex, float fFrequency, float fBandwidth, 
			float fGain)
		{
			// The band methods pass fFrequency rather than a position to name a band.
			// EqualizerBandGetFrequency turns a position nIndex into that frequency.
			m_errorLast = (enumErrorCodes)(DJ.PlayerEqualizerBandAdd(GetInternalPlayerIndex(nPlayerIndex),
				fFrequency, fBandwidth, fGain));
			return m_errorLast;
		}

		public enumErrorCodes EqualizerBandRemove(short nPlayerIndex, float fFrequency)
		{
			m_errorLast = (enumErrorCodes)(DJ.PlayerEqualizerBandRemove(GetInternalPlayerIndex(nPlayerIndex),
				fFrequency));
			return m_errorLast;
		}

		public enumErrorCodes EqualizerBandSetGain(short nPlayerIndex, float fFrequency, 
			float fGainDecibel)
		{
			m_errorLast = (enumErrorCodes)(DJ.PlayerEqualizerBandSetGain(GetInternalPlayerIndex(nPlayerIndex),
				fFrequency, fGainDecibel));
			return m_errorLast;
		}

		public enumErrorCodes EqualizerLoadPresets(short nPlayerIndex, enumEqualizerPresets nPreset)
		{
			m_errorLast = (enumErrorCodes)(DJ.PlayerEqualizerLoadPresets(GetInternalPlayerIndex(nPlayerIndex),
				(short)nPreset));
			return m_errorLast;
		}

		public int EqualizerBandGetCount(short nPlayerIndex)
		{
			short nNbBands;
			// The result is cast to short. A non-negative count is returned widened to int; a
			// negative code is stored in m_errorLast and returned.
			nNbBands = (short)(DJ.PlayerEqualizerBandGetCount(GetInternalPlayerIndex(nPlayerIndex)));
			if (nNbBands >= 0)
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				return nNbBands;
			}
			m_errorLast = (enumErrorCodes)nNbBands;
			return (short)m_errorLast;
		}

		public enumErrorCodes EqualizerBandGetParams(short nPlayerIndex, float fFrequency, 
			ref float fBandWidth, ref float fGain)
		{
			m_errorLast = (enumErrorCodes)(DJ.PlayerEqualizerBandGetParams(GetInternalPlayerIndex(nPlayerIndex),
				fFrequency, ref fBandWidth, ref fGain));
			return m_errorLast;
		}

		public enumErrorCodes EqualizerBandSetParams(short nPlayerIndex, float fFrequency, 
			ref float fBandwidth, ref float fGain)
		{
			// fBandwidth and fGain are declared ref but are passed to the call by value and are
			// not changed here.
			m_errorLast = (enumErrorCodes)(DJ.PlayerEqualizerBandSetParams(GetInternalPlayerIndex(nPlayerIndex),
				fFrequency, fBandwidth, fGain));
			return m_errorLast;
		}

		public enumErrorCodes EqualizerReset(short nPlayerIndex)
		{
			m_errorLast = (enumErrorCodes)(DJ.PlayerEqualizerReset(GetInternalPlayerIndex(nPlayerIndex)));
			return m_errorLast;
		}

		public enumErrorCodes EqualizerEnable(short nPlayerIndex, bool bEnable)
		{
			m_errorLast = (enumErrorCodes)(DJ.PlayerEqualizerEnable(GetInternalPlayerIndex(nPlayerIndex),
				bEnable));
			return m_errorLast;
		}

		public float EqualizerBandGetFrequency(short nPlayerIndex, int nIndex)
		{
			float fFreq;
			// A positive result is the frequency. Zero or a negative value is stored in
			// m_errorLast and 0 is returned, so 0 signals failure.
			fFreq = (short)(DJ.PlayerEqualizerBandGetFrequency(GetInternalPlayerIndex(nPlayerIndex),
				nIndex));
			if (fFreq > 0)
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				return fFreq;
			}
			m_errorLast = (enumErrorCodes)(int)fFreq;
			return 0f;
		}

		public enumErrorCodes EqualizerLoadFromFile(short nPlayerIndex, string strPathname)
		{
			strPathname = CheckUnicodePathname(strPathname, false);
			m_errorLast = (enumErrorCodes)(DJ.PlayerEqualizerLoad(GetInternalPlayerIndex(nPlayerIndex),
				strPathname));
			return m_errorLast;
		}

		public enumErrorCodes EqualizerLoadFromMemoryStream(short nPlayerIndex, 
			MemoryStream ms)
		{
			// GetBuffer returns the stream's whole underlying array, which can be longer than its
			// data, so ms.Length is passed as the size. A stream built over an array without
			// publiclyVisible set to true makes GetBuffer throw UnauthorizedAccessException. Here
			// the player ID is m_nFirstPlayerID plus the index, not GetInternalPlayerIndex.
			byte[] pBuffer = ms.GetBuffer();
			int nBufferSize = (int)ms.Length;

			m_errorLast = (enumErrorCodes)(DJ.PlayerEqualizerLoadFromBuffer((short)(m_nFirstPlayerID + nPlayerIndex), 
				pBuffer, nBufferSize));
			return m_errorLast;

		}

		public enumErrorCodes EqualizerSaveToFile(short nPlayerIndex, string strPathname)
		{
			strPathname = CheckUnicodePathname(strPathname, true);
			m_errorLast = (enumErrorCodes)(DJ.PlayerEqualizerSave(GetInternalPlayerIndex(nPlayerIndex),
				strPathname));
			return m_errorLast;
		}

		public enumErrorCodes EqualizerSaveToMemoryStream(short nPlayerIndex, MemoryStream ms)
		{
			int nBufferSize = 0;
			// The first call only reports the size needed. On failure the method returns early and
			// the stream is left untouched.
			m_errorLast = (enumErrorCodes)(DJ.PlayerEqualizerSaveToBufferGetLength(
				(short)(m_nFirstPlayerID + nPlayerIndex), 
				ref nBufferSize));
			if (m_errorLast != enumErrorCodes.ERR_NOERROR)
			{
				return m_errorLast;
			}			

			// SetLength makes the stream exactly nBufferSize bytes, growing it or cutting existing
			// content, so GetBuffer's array has room: a size of 512 makes ms.Length 512. Position
			// is not moved back to 0, so a caller reading the stream may need to seek first.
			ms.SetLength(nBufferSize);
			byte[] pBuffer = ms.GetBuffer();
			nBufferSize = (int)ms.Length;

			m_errorLast = (enumErrorCodes)(DJ.PlayerEqualizerSaveToBuffer((short)(m_nFirstPlayerID + nPlayerIndex), 
				pBuffer, nBufferSize));
			return m_errorLast;
		}

		public int GetSoundFileDuration(string strPathname)
		{
			strPathname = CheckUnicodePathname(strPathname, false);
			// Follows the same sign rule as GetCdTrackDurationMs but works from a file path,
			// returning the value undivided.
			int nLength = DJ.GetSoundFileDuration(strPathname);
			if (nLength >= 0)
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				return nLength;
			}
			m_errorLast = (enumErrorCodes)nLength;
			return (int)m_errorLast;
		}

	}

}
