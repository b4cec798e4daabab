/*
 * Wraps native DJ engine calls for one control: cue points, triggers, offline and real-time beat
 * detection, LRC lyric files, raw sound loading, stream mixers, casting, and per-player volume,
 * balance and output routing. Most methods turn the caller's zero-based player index into an
 * engine ID by adding m_nFirstPlayerID, make a single DJ call, and store its status in
 * m_errorLast. Callers can then read the outcome even after a method that returns data. Text
 * results are copied out of the shared szBuffer, cut at the first NUL and trimmed. Count and
 * position getters return the value when it is non-negative and the negative engine code
 * otherwise.
 */
using System;

using System.IO;


using System.ComponentModel;


using System.Windows.Forms;

using System.Windows.Forms.Design;

using System.Security.Permissions;



namespace AudioDjStudio

{
	public partial class AudioDjStudio : System.Windows.Forms.UserControl

	{

		/// <summary>
		/// Returns the duration text for a file without using a player, or an empty string with the
		/// engine code left in m_errorLast. The native call is told the buffer holds 1024 * 20 =
		/// 20480 chars.
		/// </summary>
		public string GetFormattedSoundFileDuration(string strPathname)

		{

			// The path handed to the engine is whatever CheckUnicodePathname returns. Loads pass
			// false here, while CuePointsSaveToFile passes true.
			strPathname = CheckUnicodePathname(strPathname, false);



			uint uReturn = DJ.GetFormattedSoundFileDuration(strPathname, szBuffer, 1024 * 20);

			// Zero means success. Any other value is an error code and is stored unchanged.
			if(uReturn == 0)

			{

				m_errorLast = enumErrorCodes.ERR_NOERROR;

				string strDuration;

				// Only the first 100 chars of the buffer, up to the first NUL, become the string,
				// and Trim then strips the spaces around the duration text.
				strDuration = new string(szBuffer, 0, 100).Split('\0')[0];

				return strDuration.Trim();

			}

			else

			{

				m_errorLast = (enumErrorCodes)uReturn;

				return "";

			}

		}



		public enumErrorCodes LoadSoundFromEditingSession(short nPlayerIndex, IntPtr hWndEditorCtrl)

		{

			// The sound goes into the player whose engine ID is nPlayerIndex + m_nFirstPlayerID;
			// for example, index 2 with a first ID of 10 targets engine player 12. The window
			// handle is narrowed with ToInt32, which throws OverflowException in a 64-bit process
			// if the value does not fit.
			m_errorLast = (enumErrorCodes)DJ.LoadSoundFromEditingSession((short)(nPlayerIndex + m_nFirstPlayerID), hWndEditorCtrl.ToInt32());

			return m_errorLast;

		}



		/// <summary>
		/// The engine writes the current filter settings into the three ref arguments. The return
		/// value and m_errorLast hold the same status.
		/// </summary>
		public enumErrorCodes BeatsDetectGetParams(short nPlayerIndex, ref float fBandwidth, ref float fCenterFreq, ref float fBeatReleaseTime)

		{

			m_errorLast = (enumErrorCodes)DJ.BeatsDetectionGetParams((short)(nPlayerIndex + m_nFirstPlayerID), ref fBandwidth, ref fCenterFreq, ref fBeatReleaseTime);

			return m_errorLast;

		}



		/// <summary>
		/// Counterpart of BeatsDetectGetParams, taking the three values by value.
		/// </summary>
		public enumErrorCodes BeatsDetectSetParams(short nPlayerIndex, float fBandwidth, float fCenterFreq, float fBeatReleaseTime)

		{

			m_errorLast = (enumErrorCodes)DJ.BeatsDetectionSetParams((short)(nPlayerIndex + m_nFirstPlayerID), fBandwidth, fCenterFreq, fBeatReleaseTime);

			return m_errorLast;

		}



		public enumErrorCodes BeatsDetectEnableRT(short nPlayerIndex, bool bEnable)

		{

			m_errorLast = (enumErrorCodes)DJ.BeatsDetectionRealTimeEnable((short)(nPlayerIndex + m_nFirstPlayerID), bEnable);

			return m_errorLast;

		}



		/// <summary>
		/// Only a status is returned here, not beat data.
		/// </summary>
		public enumErrorCodes BeatsDetectRequest(short nPlayerIndex)

		{

			m_errorLast = (enumErrorCodes)DJ.BeatsDetectionOfflineRequest((short)(nPlayerIndex + m_nFirstPlayerID));

			return m_errorLast;

		}



		public enumErrorCodes BeatsDetectSetRange(short nPlayerIndex, Int32 nStartPosition, Int32 nEndPosition)

		{

			m_errorLast = (enumErrorCodes)DJ.BeatsDetectionOfflineSetRange((short)(nPlayerIndex + m_nFirstPlayerID), nStartPosition, nEndPosition);

			return m_errorLast;

		}



		public Int32 BeatsDetectGetBeatsCount(short nPlayerIndex)

		{

			Int32 lReturn = DJ.BeatsDetectionOfflineGetBeatsCount((short)(nPlayerIndex + m_nFirstPlayerID));


			// A non-negative result is the count and clears m_errorLast. A negative result is an
			// error code that is stored and returned through Int16, so -5 comes back as -5.
			// Callers must therefore treat any value below zero as failure.
			if(lReturn >= 0)

			{

				m_errorLast = enumErrorCodes.ERR_NOERROR;

				return lReturn;

			}

			else

			{

				m_errorLast = (enumErrorCodes)lReturn;

                return (Int16)m_errorLast;

			}

		}



		/// <summary>
		/// Same sign rule as BeatsDetectGetBeatsCount: a position of zero or more is valid, and a
		/// negative value is the error code.
		/// </summary>
		public Int32 BeatsDetectGetBeatPos(short nPlayerIndex, Int32 nBeatIndex)

		{

			Int32 lReturn = DJ.BeatsDetectionOfflineGetBeatPosition((short)(nPlayerIndex + m_nFirstPlayerID), nBeatIndex);

			if(lReturn >= 0)

			{

				m_errorLast = enumErrorCodes.ERR_NOERROR;

				return lReturn;

			}

			else

			{

				m_errorLast = (enumErrorCodes)lReturn;

                return (Int16)m_errorLast;

			}

		}



		/// <summary>
		/// Returns the engine's text for the sound loaded in a player, or an empty string with the
		/// error stored.
		/// </summary>
		public string GetLoadedSoundFile(short nPlayerIndex)

		{

			uint uReturn = DJ.GetLoadedSoundFileDotNet((short)(nPlayerIndex + m_nFirstPlayerID), szBuffer, 20 * 1024);

			if(uReturn == 0)

			{

				m_errorLast = enumErrorCodes.ERR_NOERROR;

				string strDuration;

				// Here the shared buffer up to the first NUL becomes the string, not just a 100-char
				// prefix, so text left in the buffer by an earlier, longer call is dropped, and
				// Trim removes surrounding whitespace.
				strDuration = new string(szBuffer).Split('\0')[0];

				return strDuration.Trim();

			}

			else

			{

				m_errorLast = (enumErrorCodes)uReturn;

				return "";

			}

		}



		/// <summary>
		/// The position is an absolute Int32 here and a float percentage in TriggersAddPerc. Both
		/// register the trigger under nTriggerID, which the remove, get, set and enable trigger
		/// methods also take.
		/// </summary>
		public enumErrorCodes TriggersAdd(short nPlayerIndex, Int32 nTriggerID, Int32 nTriggerPos)

		{

			m_errorLast = (enumErrorCodes)DJ.TriggersAdd((short)(nPlayerIndex + m_nFirstPlayerID), nTriggerID, nTriggerPos);

			return m_errorLast;

		}



		public enumErrorCodes TriggersAddPerc(short nPlayerIndex, Int32 nTriggerID, float fTriggerPosPerc)

		{

			m_errorLast = (enumErrorCodes)DJ.TriggersAddPerc((short)(nPlayerIndex + m_nFirstPlayerID), nTriggerID, fTriggerPosPerc);

			return m_errorLast;

		}



		public enumErrorCodes TriggersRemove(short nPlayerIndex, Int32 nTriggerID)

		{

			m_errorLast = (enumErrorCodes)DJ.TriggersRemove((short)(nPlayerIndex + m_nFirstPlayerID), nTriggerID);

			return m_errorLast;

		}



		/// <summary>
		/// Returns the trigger count, or the negative error code on failure.
		/// </summary>
		public Int32 TriggersGetCount(short nPlayerIndex)

		{

			Int32 lReturn = DJ.TriggersGetCount((short)(nPlayerIndex + m_nFirstPlayerID));


			if(lReturn >= 0)

			{

				m_errorLast = enumErrorCodes.ERR_NOERROR;

				return lReturn;

			}

			else

			{

				m_errorLast = (enumErrorCodes)lReturn;

                return (Int16)m_errorLast;

			}

		}



		public Int32 TriggersGetPos(short nPlayerIndex, Int32 nTriggerID)

		{

			Int32 lReturn = DJ.TriggersGetPos((short)(nPlayerIndex + m_nFirstPlayerID), nTriggerID);

			if(lReturn >= 0)

			{

				m_errorLast = enumErrorCodes.ERR_NOERROR;

				return lReturn;

			}

			else

			{

				m_errorLast = (enumErrorCodes)lReturn;

                return (Int16)m_errorLast;

			}

		}



		public float TriggersGetPosPerc(short nPlayerIndex, Int32 nTriggerID)

		{

			float fReturn = DJ.TriggersGetPosPerc((short)(nPlayerIndex + m_nFirstPlayerID), nTriggerID);

			// A negative float is treated as an error code. The cast to enumErrorCodes drops any
			// fraction, so -2.0 becomes code -2, and that code is returned as a float.
			if(fReturn >= 0)

			{

				m_errorLast = enumErrorCodes.ERR_NOERROR;

				return fReturn;

			}

			else

			{

				m_errorLast = (enumErrorCodes)fReturn;

                return (Int16)m_errorLast;

			}

		}



		public enumErrorCodes TriggersSetPos(short nPlayerIndex, Int32 nTriggerID, Int32 nTriggerPos)

		{

			m_errorLast = (enumErrorCodes)DJ.TriggersSetPos((short)(nPlayerIndex + m_nFirstPlayerID), nTriggerID, nTriggerPos);

			return m_errorLast;

		}



		public enumErrorCodes TriggersSetPosPerc(short nPlayerIndex, Int32 nTriggerID, float fTriggerPosPerc)

		{

			m_errorLast = (enumErrorCodes)DJ.TriggersSetPosPerc((short)(nPlayerIndex + m_nFirstPlayerID), nTriggerID, fTriggerPosPerc);

			return m_errorLast;

		}



		public enumErrorCodes TriggersEnable(short nPlayerIndex, Int32 nTriggerID, bool bEnable)

		{

			m_errorLast = (enumErrorCodes)DJ.TriggersEnable((short)(nPlayerIndex + m_nFirstPlayerID), nTriggerID, bEnable);

			return m_errorLast;

		}



		/// <summary>
		/// Returns true only for a positive engine value. Zero and errors both give false, so
		/// callers tell them apart by m_errorLast, which is ERR_NOERROR only in the zero case.
		/// </summary>
		public bool TriggersIsEnabled(short nPlayerIndex, Int32 nTriggerID)

		{

			Int16 nReturn = DJ.TriggersIsEnabled((short)(nPlayerIndex + m_nFirstPlayerID), nTriggerID);

			if(nReturn >= 0)

			{

				m_errorLast = enumErrorCodes.ERR_NOERROR;

				if(nReturn > 0)


					return true;

				else


					return false;

			}

			else

			{

				m_errorLast = (enumErrorCodes)nReturn;

				return false;

			}

		}



		/// <summary>
		/// Cue points are keyed by name, unlike triggers, which use an Int32 ID.
		/// </summary>
		public enumErrorCodes CuePointsAdd(short nPlayerIndex, string strCuePointName, Int32 nCuePointPos)

		{

			m_errorLast = (enumErrorCodes)DJ.CuePointsAdd((short)(nPlayerIndex + m_nFirstPlayerID), strCuePointName, nCuePointPos);

			return m_errorLast;

		}



		public enumErrorCodes CuePointsRemove(short nPlayerIndex, string strCuePointName)

		{

			m_errorLast = (enumErrorCodes)DJ.CuePointsRemove((short)(nPlayerIndex + m_nFirstPlayerID), strCuePointName);

			return m_errorLast;

		}



		public Int32 CuePointsGetCount(short nPlayerIndex)

		{

            Int32 lReturn = DJ.CuePointsGetCount((short)(nPlayerIndex + m_nFirstPlayerID));


			if(lReturn >= 0)

			{

				m_errorLast = enumErrorCodes.ERR_NOERROR;

				return lReturn;

			}

			else

			{

				m_errorLast = (enumErrorCodes)lReturn;

                return (Int16)m_errorLast;

			}

		}



		/// <summary>
		/// A position of zero or more is returned as is. A negative value is the error code, also
		/// kept in m_errorLast.
		/// </summary>
		public Int32 CuePointsGetPos(short nPlayerIndex, string strCuePointName)

		{

            Int32 lReturn = DJ.CuePointsGetPos((short)(nPlayerIndex + m_nFirstPlayerID), strCuePointName);

			if(lReturn >= 0)

			{

				m_errorLast = enumErrorCodes.ERR_NOERROR;

				return lReturn;

			}

			else

			{

				m_errorLast = (enumErrorCodes)lReturn;

                return (Int16)m_errorLast;

			}

		}



		public enumErrorCodes CuePointsSetPos(short nPlayerIndex, string strCuePointName, Int32 nCuePointPos)

		{

			m_errorLast = (enumErrorCodes)DJ.CuePointsSetPos((short)(nPlayerIndex + m_nFirstPlayerID), strCuePointName, nCuePointPos);

			return m_errorLast;

		}



		public enumErrorCodes CuePointsEnable(short nPlayerIndex, string strCuePointName, bool bEnable)

		{

			m_errorLast = (enumErrorCodes)DJ.CuePointsEnable((short)(nPlayerIndex + m_nFirstPlayerID), strCuePointName, bEnable);

			return m_errorLast;

		}



		/// <summary>
		/// Same true, false and error mapping as TriggersIsEnabled.
		/// </summary>
		public bool CuePointsIsEnabled(short nPlayerIndex, string strCuePointName)

		{

			Int16 nReturn = DJ.CuePointsIsEnabled((short)(nPlayerIndex + m_nFirstPlayerID), strCuePointName);

			if(nReturn >= 0)

			{

				m_errorLast = enumErrorCodes.ERR_NOERROR;

				if(nReturn > 0)


					return true;

				else


					return false;

			}

			else

			{

				m_errorLast = (enumErrorCodes)nReturn;

				return false;

			}

		}



		/// <summary>
		/// The file path passes through CheckUnicodePathname with false before reaching the engine.
		/// </summary>
		public enumErrorCodes CuePointsLoadFromFile(short nPlayerIndex,string strPathname)

		{

			strPathname = CheckUnicodePathname(strPathname, false);


			m_errorLast = (enumErrorCodes)DJ.CuePointsLoadFromFile((short)(nPlayerIndex + m_nFirstPlayerID), strPathname);

			return m_errorLast;

		}



		/// <summary>
		/// GetBuffer returns the stream's underlying array, which can be longer than its content.
		/// Passing ms.Length bounds what the engine reads, and reading starts at offset zero
		/// whatever the stream position is. GetBuffer throws UnauthorizedAccessException for a
		/// MemoryStream built over an array without publiclyVisible set to true.
		/// </summary>
		public enumErrorCodes CuePointsLoadFromMemoryStream(short nPlayerIndex,MemoryStream ms)

		{

			byte[] byMemoryBuffer;

			byMemoryBuffer = ms.GetBuffer();



			Int32 length = (Int32) ms.Length;


			m_errorLast = (enumErrorCodes)DJ.CuePointsLoadFromBuffer((short)(nPlayerIndex + m_nFirstPlayerID), byMemoryBuffer, length);

			return m_errorLast;

		}



		/// <summary>
		/// Passes true to CheckUnicodePathname, where the load methods pass false.
		/// </summary>
		public enumErrorCodes CuePointsSaveToFile(short nPlayerIndex,string strPathname)

		{

			strPathname = CheckUnicodePathname(strPathname, true);


			m_errorLast = (enumErrorCodes)DJ.CuePointsSaveToFile((short)(nPlayerIndex + m_nFirstPlayerID), strPathname);

			return m_errorLast;

		}



		/// <summary>
		/// Saving takes two phases. The engine first reports how many bytes the cue points need,
		/// then SetLength sizes the stream to exactly that and GetBuffer exposes its array so the
		/// engine writes straight into it.
		/// </summary>
		public enumErrorCodes CuePointsSaveToMemoryStream(short nPlayerIndex,MemoryStream ms)

		{

			int length = 0;

			m_errorLast = (enumErrorCodes)DJ.CuePointsSaveToBufferGetLength((short)(nPlayerIndex + m_nFirstPlayerID), ref length);

			// If the size query fails, the stream is returned untouched.
			if(m_errorLast != enumErrorCodes.ERR_NOERROR) return m_errorLast;


			// Sizing the stream first guarantees that the array from GetBuffer holds at least
			// length bytes. Any earlier content beyond that length is cut off.
			ms.SetLength(length);

			byte[] byMemoryBuffer;

			byMemoryBuffer = ms.GetBuffer();


			// Reads the size back from the stream, which equals the reported length after
			// SetLength.
			length = (Int32) ms.Length;


			m_errorLast = (enumErrorCodes)DJ.CuePointsSaveToBuffer((short)(nPlayerIndex + m_nFirstPlayerID), byMemoryBuffer, length);

			return m_errorLast;

		}





		/// <summary>
		/// Looks up a cue point's name by numeric index rather than by name, so the list can be
		/// walked from 0 up to CuePointsGetCount.
		/// </summary>
		public string CuePointsGetName(short nPlayerIndex, Int32 nIndex)

		{

			int nReturn = DJ.CuePointsGetNameByPos((short)(nPlayerIndex + m_nFirstPlayerID), nIndex, szBuffer, 20 * 1024);

			if(nReturn == 0)

			{

				m_errorLast = enumErrorCodes.ERR_NOERROR;

				string strName;

				strName = new string(szBuffer).Split('\0')[0];

				return strName.Trim();

			}

			else

			{

				m_errorLast = (enumErrorCodes)nReturn;

				return "";

			}

		}





		public enumErrorCodes LrcLoad(short nPlayerIndex, string strPathname)

		{

			strPathname = CheckUnicodePathname(strPathname, false);

            m_errorLast = (enumErrorCodes)DJ.LrcLoadFile((short)(nPlayerIndex + m_nFirstPlayerID), strPathname);

			return m_errorLast;

		}



		/// <summary>
		/// The enum value is sent as a short to select which ID tag is read.
		/// </summary>
		public string LrcIdTagGet(short nPlayerIndex, enumLrcFileIdTags nTagType)

		{

            int nReturn = DJ.LrcFileIdTagGet((short)(nPlayerIndex + m_nFirstPlayerID), (short)nTagType, szBuffer, 20 * 1024);

			if(nReturn == 0)

			{

				m_errorLast = enumErrorCodes.ERR_NOERROR;

				string strName;

				strName = new string(szBuffer).Split('\0')[0];

				return strName.Trim();

			}

			else

			{

				m_errorLast = (enumErrorCodes)nReturn;

				return "";

			}

		}



		/// <summary>
		/// Counts the simple LRC time tags, with the usual non-negative count or negative error
		/// return.
		/// </summary>
		public Int32 LrcTimeTagsSimpleGetCount(short nPlayerIndex)

		{

			Int32 lReturn = DJ.LrcFileTimeTagsGetCount((short)(nPlayerIndex + m_nFirstPlayerID));

			if(lReturn >= 0)

			{

				m_errorLast = enumErrorCodes.ERR_NOERROR;

				return lReturn;

			}

			else

			{

				m_errorLast = (enumErrorCodes)lReturn;

                return (Int16)m_errorLast;

			}

		}



        /// <summary>
        /// The engine fills nPosition alongside the line's text, which comes back trimmed.
        /// </summary>
        public string LrcTimeTagsSimpleGetAt(short nPlayerIndex, Int32 nIndex, ref Int32 nPosition)

		{

			int nReturn = DJ.LrcFileTimeTagsGetAt((short)(nPlayerIndex + m_nFirstPlayerID), nIndex, szBuffer, 20 * 1024, ref nPosition);

			if(nReturn == 0)

			{

				m_errorLast = enumErrorCodes.ERR_NOERROR;

				string strName;

				strName = new string(szBuffer).Split('\0')[0];

				return strName.Trim();

			}

			else

			{

				m_errorLast = (enumErrorCodes)nReturn;

				return "";

			}

		}



		public Int32 LrcTimeTagsEnhGetCount(short nPlayerIndex)

		{

			Int32 lReturn = DJ.LrcFileTimeEnhancedTagsGetCount((short)(nPlayerIndex + m_nFirstPlayerID));

			if(lReturn >= 0)

			{

				m_errorLast = enumErrorCodes.ERR_NOERROR;

				return lReturn;

			}

			else

			{

				m_errorLast = (enumErrorCodes)lReturn;

                return (Int16)m_errorLast;

			}

		}



        /// <summary>
        /// Like LrcTimeTagsSimpleGetAt, but the engine also fills nDuration.
        /// </summary>
        public string LrcTimeTagsEnhGetAt(short nPlayerIndex, Int32 nIndex, ref Int32 nPosition, ref Int32 nDuration)

		{

			int nReturn = DJ.LrcFileTimeEnhancedTagsGetAt((short)(nPlayerIndex + m_nFirstPlayerID), nIndex, szBuffer, 20 * 1024, ref nPosition, ref nDuration);

			if(nReturn == 0)

			{

				m_errorLast = enumErrorCodes.ERR_NOERROR;

				string strName;

				strName = new string(szBuffer).Split('\0')[0];

				// Every £ character is replaced by a space. Because Replace runs after Trim,
				// spaces it creates at either end remain in the result.
				return strName.Trim().Replace("£", " ");

			}

			else

			{

				m_errorLast = (enumErrorCodes)nReturn;

				return "";

			}

		}



		/// <summary>
		/// The native call returns a bool with no error code, so m_errorLast is always cleared
		/// here.
		/// </summary>
		public bool LrcNotifEnableGet()

		{

			m_errorLast = enumErrorCodes.ERR_NOERROR;

            return DJ.LrcNotificationsEnableGet();

		}



		public enumErrorCodes LrcNotifEnableSet(bool bEnable)

		{

			m_errorLast = (enumErrorCodes)DJ.LrcNotificationsEnableSet(bEnable);

			return m_errorLast;

		}



		/// <summary>
		/// Neither timing method touches m_errorLast, so afterwards it still holds the status of an
		/// earlier call.
		/// </summary>
		public void LrcNotifTimingsGet(ref Int32 nAdvanceTimeFullLine, ref Int32 nRealTimeCompensation)

		{

            DJ.LrcNotificationsTimingsGet(ref nAdvanceTimeFullLine, ref nRealTimeCompensation);

		}



		public void LrcNotifTimingsSet(Int32 nAdvanceTimeFullLine, Int32 nRealTimeCompensation)

		{

            DJ.LrcNotificationsTimingsSet(nAdvanceTimeFullLine, nRealTimeCompensation);

		}




		/// <summary>
		/// Both raw-file overloads send their format enum as a short, so enumRawSubFormats and
		/// enumRAWEncodeModes values reach the same native parameter. This overload is hidden from
		/// editor completion lists.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]

		public enumErrorCodes LoadSoundFromRawFile(short nPlayerIndex,string strPathname,enumRawSubFormats nSubFormat, bool bIsBigEndian,Int32 nFrequency, Int32 nChannels)

		{

			strPathname = CheckUnicodePathname(strPathname, false);


			// m_bEnableMixingFeatures picks the native loader: the ForMixing variant when it is
			// set, the plain one otherwise. The arguments are identical either way.
			if(m_bEnableMixingFeatures)


				m_errorLast = (enumErrorCodes)DJ.LoadSoundFromRawFileForMixing((short)(nPlayerIndex + m_nFirstPlayerID), strPathname, (short)nSubFormat, bIsBigEndian, nFrequency, nChannels);

			else


				m_errorLast = (enumErrorCodes)DJ.LoadSoundFromRawFile((short)(nPlayerIndex + m_nFirstPlayerID), strPathname, (short)nSubFormat, bIsBigEndian, nFrequency, nChannels);



			return m_errorLast;

		}


		public enumErrorCodes LoadSoundFromRawFile(short nPlayerIndex,string strPathname,enumRAWEncodeModes nEncodeMode,  bool bIsBigEndian,Int32 nFrequency, Int32 nChannels)

		{

			strPathname = CheckUnicodePathname(strPathname, false);

			if(m_bEnableMixingFeatures)

				m_errorLast = (enumErrorCodes)DJ.LoadSoundFromRawFileForMixing((short)(nPlayerIndex + m_nFirstPlayerID), strPathname, (short)nEncodeMode, bIsBigEndian, nFrequency, nChannels);

			else

				m_errorLast = (enumErrorCodes)DJ.LoadSoundFromRawFile((short)(nPlayerIndex + m_nFirstPlayerID), strPathname, (short)nEncodeMode, bIsBigEndian, nFrequency, nChannels);



			return m_errorLast;

		}





		/// <summary>
		/// nBufferLength is forwarded as given and is not compared with pBuffer.Length, so callers
		/// must keep it within the array.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]

		public enumErrorCodes LoadSoundFromRawMemory(short nPlayerIndex,byte[] pBuffer, Int32 nBufferLength,enumRawSubFormats nSubFormat,  bool bIsBigEndian,Int32 nFrequency, Int32 nChannels)

		{


			if(m_bEnableMixingFeatures)

				m_errorLast = (enumErrorCodes)DJ.LoadSoundFromRawMemoryForMixing((short)(nPlayerIndex + m_nFirstPlayerID), pBuffer, nBufferLength, (short)nSubFormat, bIsBigEndian, nFrequency, nChannels);

			else

				m_errorLast = (enumErrorCodes)DJ.LoadSoundFromRawMemory((short)(nPlayerIndex + m_nFirstPlayerID), pBuffer, nBufferLength, (short)nSubFormat, bIsBigEndian, nFrequency, nChannels);



			return m_errorLast;

		}


		public enumErrorCodes LoadSoundFromRawMemory(short nPlayerIndex,byte[] pBuffer, Int32 nBufferLength,enumRAWEncodeModes nEncodeMode,  bool bIsBigEndian,Int32 nFrequency, Int32 nChannels)

		{


			// The same mixing switch as the file loaders selects the native call.
			if(m_bEnableMixingFeatures)

				m_errorLast = (enumErrorCodes)DJ.LoadSoundFromRawMemoryForMixing((short)(nPlayerIndex + m_nFirstPlayerID), pBuffer, nBufferLength, (short)nEncodeMode, bIsBigEndian, nFrequency, nChannels);

			else

				m_errorLast = (enumErrorCodes)DJ.LoadSoundFromRawMemory((short)(nPlayerIndex + m_nFirstPlayerID), pBuffer, nBufferLength, (short)nEncodeMode, bIsBigEndian, nFrequency, nChannels);



			return m_errorLast;

		}





		/// <summary>
		/// Returns the engine value directly and leaves m_errorLast unchanged.
		/// </summary>
		public short BpmDetectionTypeGet()

		{

			return DJ.BPMGetDetectionType();

		}



		public enumErrorCodes BpmDetectionTypeSet(short nType)

		{

			m_errorLast = (enumErrorCodes)DJ.BPMSetDetectionType(nType);

			return m_errorLast;

		}





		/// <summary>
		/// The engine's position is cast to int, which drops any fraction toward zero, so 1234.9
		/// becomes 1234. A negative value is an error code returned unchanged.
		/// </summary>
		public int GetPlaybackTime(short nPlayerIndex)

		{

			int nTime = (int) DJ.GetCurrentPosRatio((short)(nPlayerIndex + m_nFirstPlayerID));


			if(nTime >= 0)

			{

				m_errorLast = enumErrorCodes.ERR_NOERROR;

				return nTime;

			}

			else

			{

				m_errorLast = (enumErrorCodes)nTime;

                return (int)m_errorLast;

			}

		}





		/// <summary>
		/// As in GetFormattedSoundFileDuration, only 100 chars are read. bShowHour and bShowMs are
		/// passed through to shape the text.
		/// </summary>
		public string GetPlaybackTimeString(short nPlayerIndex, bool bShowHour, bool bShowMs)

		{

			uint uRet = DJ.GetCurrentPosRatioString((short)(nPlayerIndex + m_nFirstPlayerID), bShowHour, bShowMs, szBuffer, 1024 * 20);

			if(uRet == 0)

			{

				m_errorLast = enumErrorCodes.ERR_NOERROR;

				string strPlaybackTime;

				strPlaybackTime = new string(szBuffer, 0, 100).Split('\0')[0];

				return strPlaybackTime.Trim();

			}

			else

			{

				m_errorLast = (enumErrorCodes)uRet;

				return "";

			}

		}



		/// <summary>
		/// Forwards the string and records no status.
		/// </summary>
		public void SetNetAgent(string strNetAgent)

		{

			DJ.SetNetAgent(strNetAgent);

		}







		public enumErrorCodes HwMixingEnable(short nPlayerIndex, bool bEnable)

		{

            m_errorLast = (enumErrorCodes)DJ.EnableHwMixing((short)(nPlayerIndex + m_nFirstPlayerID), bEnable);

			return m_errorLast;

		}



		/// <summary>
		/// Returns the engine's answer as is, without updating m_errorLast.
		/// </summary>
		public bool HwMixingIsSupported(short nPlayerIndex)

		{

            return DJ.IsHwMixingSupported((short)(nPlayerIndex + m_nFirstPlayerID));

		}





		/// <summary>
		/// Reading this.Handle forces the control's window handle to exist before the mixer is
		/// created. On failure the code is stored and 0 is returned. On success the mixer ID
		/// returned is what the StreamMixerPlayer methods and CastingCreateFromStreamMixer take.
		/// </summary>
		public short StreamMixerCreate(short nOutput, Int32 nFrequency, short nChannels)

		{


			short nRet = (short) DJ.StreamMixerCreate((Int32) this.Handle, nOutput, nFrequency, nChannels);

			if(nRet < 0)

			{

				m_errorLast = (enumErrorCodes)nRet;

				return 0;

			}


            m_errorLast = enumErrorCodes.ERR_NOERROR;

			return nRet;

		}



		/// <summary>
		/// Same contract as StreamMixerCreate, using the surround-capable native call.
		/// </summary>
		public short StreamMixerCreateWithSurround(short nOutput, Int32 nFrequency, short nChannels)

		{


			short nRet = (short) DJ.StreamMixerCreateWithSurround((Int32) this.Handle, nOutput, nFrequency, nChannels);

			if(nRet < 0)

			{

				m_errorLast = (enumErrorCodes)nRet;

				return 0;

			}


            m_errorLast = enumErrorCodes.ERR_NOERROR;

			return nRet;

		}



		/// <summary>
		/// The mixer ID passes through unchanged while the player index gets the offset. Any
		/// non-negative engine result counts as success.
		/// </summary>
		public enumErrorCodes StreamMixerPlayerAdd(short nStreamMixerID, short nPlayerIndex)

		{

            short nRes = DJ.StreamMixerPlayerAdd(nStreamMixerID, (short)(nPlayerIndex + m_nFirstPlayerID));

			if(nRes < 0)

				m_errorLast = (enumErrorCodes)nRes;

			else

				m_errorLast = enumErrorCodes.ERR_NOERROR;


			return (m_errorLast);

		}



		/// <summary>
		/// The speaker enum is sent as a short to choose the mixer channel.
		/// </summary>
		public enumErrorCodes StreamMixerPlayerAddToSpeaker(short nStreamMixerID, short nPlayerIndex, enumSpeakers nSpeaker)

		{

			short nRes = DJ.StreamMixerPlayerAddToChannel(nStreamMixerID, (short)(nPlayerIndex + m_nFirstPlayerID), (short) nSpeaker);

			if(nRes < 0)

				m_errorLast = (enumErrorCodes)nRes;

			else

				m_errorLast = enumErrorCodes.ERR_NOERROR;


			return (m_errorLast);

		}





		public enumErrorCodes StreamMixerPlayerRemove(short nStreamMixerID, short nPlayerIndex)

		{

            short nRes = DJ.StreamMixerPlayerRemove(nStreamMixerID, (short)(nPlayerIndex + m_nFirstPlayerID));

			if(nRes < 0)

				m_errorLast = (enumErrorCodes)nRes;

			else

				m_errorLast = enumErrorCodes.ERR_NOERROR;


			return (m_errorLast);

		}



		/// <summary>
		/// Unlike StreamMixerCreate, a failure here returns the negative code itself, so callers
		/// check for values below zero rather than for 0.
		/// </summary>
		public short StreamMixerGetIdFromOutput(short  nOutputIndex)

		{

			short nRes = DJ.StreamMixerGetIdFromOutput(nOutputIndex);

			if(nRes >= 0)

			{

				m_errorLast = enumErrorCodes.ERR_NOERROR;


				return (nRes);

			}

			else

			{

				m_errorLast = (enumErrorCodes)nRes;


            	return ((short)m_errorLast);

			}

		}







		/// <summary>
		/// Returns the engine's caster ID, with 0 meaning failure. Only then is m_errorLast
		/// refreshed from DJ.GetLastError, so after a success it keeps the previous call's status.
		/// The first argument is m_nFirstPlayerID itself, not an offset player index.
		/// </summary>
		public Int32 CastingCreateFromStreamMixer(short nStreamMixerID, string strServer, string strPassword, string strIcecastMountName, enumEncodingFormats nEncodeFormat, string strName, string strURL, string strGenre, string strHeaders, string strIcecastDescription, enumCastEncodeModes nEncodeMode, float fEncodeValue, Int32 nResampleFrequency, short nChannels)

		{

			Int32 nCasterID = DJ.CastingCreateFromStreamMixer(m_nFirstPlayerID, nStreamMixerID, strServer, strPassword, strIcecastMountName, (short)nEncodeFormat, strName, strURL, strGenre, strHeaders,	strIcecastDescription, (short)nEncodeMode, fEncodeValue, nResampleFrequency, nChannels);

			if(nCasterID == 0)

				m_errorLast = (enumErrorCodes)DJ.GetLastError();


			return nCasterID;

		}



		/// <summary>
		/// Same contract as CastingCreateFromStreamMixer, with one player's engine ID as the
		/// source.
		/// </summary>
		public Int32 CastingCreateFromPlayer(short nPlayerIndex, string strServer, string strPassword,string strIcecastMountName, enumEncodingFormats nEncodeFormat, string strName, string strURL, string strGenre,string strHeaders,string strIcecastDescription, enumCastEncodeModes nEncodeMode, float fEncodeValue, Int32 nResampleFrequency, short nChannels)

		{

			Int32 nCasterID = DJ.CastingCreateFromPlayer((short)(nPlayerIndex + m_nFirstPlayerID), strServer, strPassword, strIcecastMountName, (short)nEncodeFormat, strName, strURL, strGenre, strHeaders, strIcecastDescription, (short)nEncodeMode, fEncodeValue, nResampleFrequency, nChannels);

			if(nCasterID == 0)

				m_errorLast = (enumErrorCodes)DJ.GetLastError();


			return nCasterID;

		}



		/// <summary>
		/// Takes a caster ID such as the value returned by either CastingCreate method.
		/// </summary>
		public enumErrorCodes CastingStart(Int32 nCastingUniqueId)

		{

			m_errorLast = (enumErrorCodes)DJ.CastingStart(nCastingUniqueId);

			return m_errorLast;

		}



		public enumErrorCodes CastingStop(Int32 nCastingUniqueId)

		{

			m_errorLast = (enumErrorCodes)DJ.CastingStop(nCastingUniqueId);

			return m_errorLast;

		}



		public enumErrorCodes CastingSetTitle(Int32 nCastingUniqueId, string strTitle, string strURL)

		{

			m_errorLast = (enumErrorCodes)DJ.CastingSetTitle(nCastingUniqueId, strTitle, strURL);

			return m_errorLast;

		}



		/// <summary>
		/// pBuffer and nBufferLength are forwarded unchecked. CastingSendMetaDataString sends a
		/// string without a separate length.
		/// </summary>
		public enumErrorCodes CastingSendMetaData(Int32 nCastingUniqueId, Int32 nType, char[] pBuffer, uint nBufferLength)

		{

			m_errorLast = (enumErrorCodes)DJ.CastingShoutcast2SendMeta(nCastingUniqueId, nType, pBuffer, nBufferLength);

			return m_errorLast;

		}



		public enumErrorCodes CastingSendMetaDataString(Int32 nCastingUniqueId, Int32 nType, string strMetadata)

		{

			m_errorLast = (enumErrorCodes)DJ.CastingShoutcast2SendMetaString(nCastingUniqueId, nType, strMetadata);

			return m_errorLast;

		}



		/// <summary>
		/// Reading takes two steps: the engine reports the size needed, a private array of exactly
		/// that many chars is allocated, then it is filled and cut at the first NUL. The size
		/// follows the engine's report instead of the fixed 20480 chars used with szBuffer.
		/// </summary>
		public string CastingGetXmlStatistics(Int32 nCastingUniqueId)

		{

			Int32 nBufferLength = DJ.CastingGetXmlStatisticsLength(nCastingUniqueId);

			if(nBufferLength < 0)

			{

				m_errorLast = (enumErrorCodes)nBufferLength;

				return "";

			}


			char[] szStatistics = new char[nBufferLength];

			short nRet = DJ.CastingGetXmlStatistics(nCastingUniqueId, szStatistics, (uint)nBufferLength);

			if(nRet == 0)

			{

				m_errorLast = enumErrorCodes.ERR_NOERROR;

				string strStatistics;

				strStatistics = new string(szStatistics).Split('\0')[0];

				return strStatistics.Trim();

			}

			else

			{

				m_errorLast = (enumErrorCodes)nRet;

				return "";

			}

		}



		/// <summary>
		/// Volume methods map the index through GetInternalPlayerIndex instead of adding
		/// m_nFirstPlayerID inline. A negative float is an error whose fraction is dropped by the
		/// enum cast, so -3.0 yields -3, returned as a float. Hidden from editor lists.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]

		public float StreamVolumeGet(short nPlayerIndex, enumVolumeScales nScaleType)

		{

            float fRet = DJ.GetPlayerVolume(GetInternalPlayerIndex(nPlayerIndex), (short)nScaleType);

			if(fRet >= 0)

			{

				m_errorLast = enumErrorCodes.ERR_NOERROR;

				return fRet;

			}

			else

			{

				m_errorLast = (enumErrorCodes)fRet;

                return (int)m_errorLast;

			}

		}



		/// <summary>
		/// Hidden from editor lists. Its body matches StreamVolumeLevelSet, where any non-negative
		/// engine result counts as success.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]

		public enumErrorCodes StreamVolumeSet(short nPlayerIndex, float fValue, enumVolumeScales nScaleType)

		{

            int nRet = DJ.SetPlayerVolume(GetInternalPlayerIndex(nPlayerIndex), fValue, (short)nScaleType);

			if(nRet >= 0)

			{

				m_errorLast = enumErrorCodes.ERR_NOERROR;

			}

			else

			{

				m_errorLast = (enumErrorCodes)nRet;

			}


			return m_errorLast;

		}



		/// <summary>
		/// The engine writes the level into fValue. The status is the engine value cast directly,
		/// with no sign check, unlike the Set methods.
		/// </summary>
		public enumErrorCodes StreamVolumeLevelGet(short nPlayerIndex, ref float fValue, enumVolumeScales nScaleType)

		{

            m_errorLast = (enumErrorCodes)DJ.GetPlayerVolumeEx(GetInternalPlayerIndex(nPlayerIndex), ref fValue, (Int16)nScaleType);

			return m_errorLast;

		}



		public enumErrorCodes StreamVolumeLevelSet(short nPlayerIndex, float fValue, enumVolumeScales nScaleType)

		{

            int nRet = DJ.SetPlayerVolume(GetInternalPlayerIndex(nPlayerIndex), fValue, (short)nScaleType);

			if(nRet >= 0)

			{

				m_errorLast = enumErrorCodes.ERR_NOERROR;

			}

			else

			{

				m_errorLast = (enumErrorCodes)nRet;

			}


			return m_errorLast;

		}



		/// <summary>
		/// Balance travels as a float in both directions, with any non-negative engine result
		/// mapped to ERR_NOERROR.
		/// </summary>
		public enumErrorCodes StreamBalanceGet(short nPlayerIndex, ref float fValue)

		{

            int nRet = DJ.GetPlayerBalanceFloat(GetInternalPlayerIndex(nPlayerIndex), ref fValue);

			if(nRet >= 0)

			{

				m_errorLast = enumErrorCodes.ERR_NOERROR;

			}

			else

			{

				m_errorLast = (enumErrorCodes)nRet;

			}


			return m_errorLast;

		}



		public enumErrorCodes StreamBalanceSet(short nPlayerIndex, float fValue)

		{

            int nRet = DJ.SetPlayerBalanceFloat(GetInternalPlayerIndex(nPlayerIndex), fValue);

			if(nRet >= 0)

			{

				m_errorLast = enumErrorCodes.ERR_NOERROR;

			}

			else

			{

				m_errorLast = (enumErrorCodes)nRet;

			}


			return m_errorLast;

		}





		/// <summary>
		/// Returns the output device index, or the negative error code as a short on failure.
		/// </summary>
		public short StreamOutputDeviceGet(short nPlayerIndex)

		{

            short nRet = DJ.GetOutputDevice(GetInternalPlayerIndex(nPlayerIndex));

			if(nRet >= 0)

			{

				m_errorLast = enumErrorCodes.ERR_NOERROR;

				return(nRet);

			}

			else

			{

				m_errorLast = (enumErrorCodes)nRet;

                return ((short)m_errorLast);

			}

		}



		public enumErrorCodes StreamOutputDeviceSet(short nPlayerIndex, short nOutputIndex)

		{

            m_errorLast = (enumErrorCodes)DJ.ChangeOutputDevice(GetInternalPlayerIndex(nPlayerIndex), nOutputIndex);

			return m_errorLast;

		}






		/// <summary>
		/// On failure the negative error code is cast to enumSpeakers, so the result may not be a
		/// named speaker and callers must check m_errorLast.
		/// </summary>
		public enumSpeakers StreamOutputSpeakerGet(short nPlayerIndex)

		{

            short nRet = DJ.GetOutputSpeaker(GetInternalPlayerIndex(nPlayerIndex));

			if(nRet >= 0)

			{

				m_errorLast = enumErrorCodes.ERR_NOERROR;

				return(((enumSpeakers)nRet));

			}

			else

			{

				m_errorLast = (enumErrorCodes)nRet;

                return ((enumSpeakers)m_errorLast);

			}

		}



		public enumErrorCodes StreamOutputSpeakerSet(short nPlayerIndex, enumSpeakers nSpeaker)

		{

            m_errorLast = (enumErrorCodes)DJ.ChangeOutputSpeaker(GetInternalPlayerIndex(nPlayerIndex), (short)nSpeaker);

			return m_errorLast;

		}



		/// <summary>
		/// Both indexes get the m_nFirstPlayerID offset inline rather than through
		/// GetInternalPlayerIndex.
		/// </summary>
		public enumErrorCodes StreamOutputSpeakerSwap(short nPlayerIndex1, short nPlayerIndex2)

		{

			m_errorLast = (enumErrorCodes)DJ.SwapOutputSpeakers((short)(nPlayerIndex1 + m_nFirstPlayerID),(short)(nPlayerIndex2 + m_nFirstPlayerID));

			return m_errorLast;

		}





		/// <summary>
		/// Takes no player index. The driver type goes to the engine as a short, and its status is
		/// stored and returned.
		/// </summary>
		public enumErrorCodes InitDriversType(enumDriverTypes nDriverType)

		{

			m_errorLast = (enumErrorCodes)DJ.InitDriverType((short)nDriverType);



			return m_errorLast;

		}



	}

}
