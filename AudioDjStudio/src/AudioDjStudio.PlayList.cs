/*
 * Wraps DJ calls for per-player pitch, sample rate, playlist, volume automation, cue point and
 * DirectX effect settings. Each method turns the caller's player index into the id those calls
 * take, and records every outcome in m_errorLast so callers can read the last error after any
 * method. Playlist, pitch and sample-rate methods add m_nFirstPlayerID to the index, while effect
 * methods go through GetInternalPlayerIndex instead. Getters treat a negative raw result as an
 * error code and hand back a neutral value such as 0, false or an empty string, so only
 * m_errorLast tells a real zero from a failure. String getters all fill the shared szBuffer, and
 * effect parameters are copied field by field between the public structs and their JalteBex
 * counterparts.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace AudioDjStudio
{
	public partial class AudioDjStudio : System.Windows.Forms.UserControl
	{
		#region Semi-private members and methods

		/// <summary>
		/// EditorBrowsableState.Never hides this method from editor member lists, though it stays
		/// public and callable. A raw result of 0 or more is a pitch and a result below 0 is an
		/// error code. Raw 50 gives 0 and raw 35 gives -15, so a reported pitch never falls below
		/// -50.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public short GetPitch(short nPlayerIndex)
		{
			// The id is the sum of two shorts cast back to short: with a first id of 2 and an
			// index of 1 the call gets 3, and a sum above 32767 wraps negative.
			short nPitch = DJ.GetPitch((short)(m_nFirstPlayerID + nPlayerIndex));
			if (nPitch>=0)
			{
				nPitch -= 50; // Received pitch is shifted +50
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				return nPitch;
			}
			// On error the raw negative value becomes the enum code and 0 is returned. A raw pitch
			// of exactly 50 also returns 0, so only m_errorLast separates the two cases.
			m_errorLast = (enumErrorCodes)nPitch;
			return 0;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes SetPitch(short nPlayerIndex, short nPitch)
		{
			// The pitch goes to DJ as given; no +50 shift is added here to match the subtraction
			// in GetPitch.
			m_errorLast = (enumErrorCodes)DJ.SetPitch((short)(m_nFirstPlayerID + nPlayerIndex), nPitch);
			return m_errorLast;
		}

		/// <summary>
		/// Uses the same offset-and-sign scheme as GetPitch, but keeps fractions: raw 62.5 gives
		/// 12.5.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public float GetPitchFloat(short nPlayerIndex)
		{
			float fPitch = DJ.GetPitchFloat((short)(m_nFirstPlayerID + nPlayerIndex));
			if (fPitch >= 0)
			{
				fPitch -= 50; // Received pitch is shifted +50
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				return fPitch;
			}
			// The float code is truncated to int before the enum cast, so raw -3.0 yields code -3.
			m_errorLast = (enumErrorCodes)(int)fPitch;
			return 0;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes SetPitchFloat(short nPlayerIndex, float fPitch)
		{
			m_errorLast = (enumErrorCodes)DJ.SetPitchFloat((short)(m_nFirstPlayerID + nPlayerIndex), fPitch);
			return m_errorLast;
		}

		/// <summary>
		/// Any non-negative rate, including 0, counts as success; a negative result is an error
		/// code and makes the method return 0.
		/// </summary>
		public int GetSampleRate(short nPlayerIndex)
		{
			int nSampleRate = DJ.GetSampleRate((short)(m_nFirstPlayerID + nPlayerIndex));
			if (nSampleRate >= 0)
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				return nSampleRate;
			}
			m_errorLast = (enumErrorCodes)nSampleRate;
			return 0;
		}

		public enumErrorCodes SetSampleRate(short nPlayerIndex, int nSampleRate)
		{
			m_errorLast = (enumErrorCodes)DJ.SetSampleRate((short)(m_nFirstPlayerID + nPlayerIndex), nSampleRate);
			return m_errorLast;
		}

		/// <summary>
		/// Marks the player's playlist for mixing before setting its mode. It reports ERR_NOERROR
		/// whatever either DJ call returns, because both results are discarded.
		/// </summary>
		public enumErrorCodes PlayListCreate(short nPlayerIndex)
		{
			DJ.PlayListSetForMixing((short)(m_nFirstPlayerID + nPlayerIndex), true);
			// This overload always uses the full mode.
			DJ.PlayListSetMode((short)(m_nFirstPlayerID + nPlayerIndex), (short)enumPlayListModes.PLAYLIST_FULL_MODE);
			m_errorLast = enumErrorCodes.ERR_NOERROR;
			return m_errorLast;
		}

		/// <summary>
		/// Performs the same steps as PlayListCreateEx, with the mode chosen by the caller and the
		/// same unconditional ERR_NOERROR.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes PlayListCreate(short nPlayerIndex, enumPlayListModes nMode)
		{
			DJ.PlayListSetForMixing((short)(m_nFirstPlayerID + nPlayerIndex), true);
			DJ.PlayListSetMode((short)(m_nFirstPlayerID + nPlayerIndex), (short)nMode);
			m_errorLast = enumErrorCodes.ERR_NOERROR;
			return m_errorLast;
		}

		/// <summary>
		/// The mode enum is narrowed to short for DJ. The mixing flag is set first, as in every
		/// create and load method here.
		/// </summary>
		public enumErrorCodes PlayListCreateEx(short nPlayerIndex, enumPlayListModes nMode)
		{
			DJ.PlayListSetForMixing((short)(m_nFirstPlayerID + nPlayerIndex), true);
			DJ.PlayListSetMode((short)(m_nFirstPlayerID + nPlayerIndex), (short)nMode);
			m_errorLast = enumErrorCodes.ERR_NOERROR;
			return m_errorLast;
		}

		/// <summary>
		/// The path goes through CheckUnicodePathname with false, as in every add and load method,
		/// while the save methods pass true. nIndex is passed unchanged to DJ.
		/// </summary>
		public enumErrorCodes PlayListAddItem(short nPlayerIndex, string strPathname, short nIndex)
		{
			strPathname = CheckUnicodePathname(strPathname, false);
			m_errorLast = (enumErrorCodes)DJ.PlayListAddItem((short)(m_nFirstPlayerID + nPlayerIndex), strPathname, nIndex);
			return m_errorLast;
		}

		/// <summary>
		/// This hidden overload calls DJ.PlayListAddItemEx rather than DJ.PlayListAddItem, so it
		/// behaves exactly as PlayListAddItemEx below.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes PlayListAddItem(short nPlayerIndex, string strPathname, short nIndex, enumPlayListItemType nItemType)
		{
			strPathname = CheckUnicodePathname(strPathname, false);
			m_errorLast = (enumErrorCodes)DJ.PlayListAddItemEx((short)(m_nFirstPlayerID + nPlayerIndex), strPathname, nIndex, (short)nItemType);
			return m_errorLast;
		}

		public enumErrorCodes PlayListAddItemEx(short nPlayerIndex, string strPathname, short nIndex, enumPlayListItemType nItemType)
		{
			strPathname = CheckUnicodePathname(strPathname, false);
			m_errorLast = (enumErrorCodes)DJ.PlayListAddItemEx((short)(m_nFirstPlayerID + nPlayerIndex), strPathname, nIndex, (short)nItemType);
			return m_errorLast;
		}

		/// <summary>
		/// Only the path is run through CheckUnicodePathname; strTag is passed as given.
		/// </summary>
		public enumErrorCodes PlayListAddItemWithTag(short nPlayerIndex, string strPathname, short nIndex, string strTag)
		{
			strPathname = CheckUnicodePathname(strPathname, false);
			m_errorLast = (enumErrorCodes)DJ.PlayListAddItemWithTag((short)(m_nFirstPlayerID + nPlayerIndex), strPathname, nIndex, strTag);
			return m_errorLast;
		}

		/// <summary>
		/// The item index is passed straight through; no range check is made here, so a bad index
		/// shows up only in the returned code.
		/// </summary>
		public enumErrorCodes PlayListExecAt(short nPlayerIndex, short nIndex)
		{
			m_errorLast = (enumErrorCodes)DJ.PlayListExecAt((short)(m_nFirstPlayerID + nPlayerIndex), nIndex);
			return m_errorLast;
		}

		public enumErrorCodes PlayListExecNext(short nPlayerIndex)
		{
			m_errorLast = (enumErrorCodes)DJ.PlayListExecNext((short)(m_nFirstPlayerID + nPlayerIndex));
			return m_errorLast;
		}

		public enumErrorCodes PlayListExecPrev(short nPlayerIndex)
		{
			m_errorLast = (enumErrorCodes)DJ.PlayListExecPrev((short)(m_nFirstPlayerID + nPlayerIndex));
			return m_errorLast;
		}

		/// <summary>
		/// The bool becomes 1 or 0 because DJ takes a short flag here; PlayListStop below does the
		/// same with bStopCurrSound.
		/// </summary>
		public enumErrorCodes PlayListExecute(short nPlayerIndex, bool bFromBegin)
		{
			m_errorLast = (enumErrorCodes)DJ.PlayListExecute((short)(m_nFirstPlayerID + nPlayerIndex), (short)(bFromBegin ? 1 : 0));
			return m_errorLast;
		}

		public enumErrorCodes PlayListStop(short nPlayerIndex, bool bStopCurrSound)
		{
			m_errorLast = (enumErrorCodes)DJ.PlayListStop((short)(m_nFirstPlayerID + nPlayerIndex), (short)(bStopCurrSound ? 1 : 0));
			return m_errorLast;
		}

		/// <summary>
		/// Unlike the other getters, an error is returned as the negative code itself rather than
		/// 0. A result below 0 means failure, and 0 means an empty list.
		/// </summary>
		public short PlayListGetCount(short nPlayerIndex)
		{
			short nReturn = DJ.PlayListGetCount((short)(m_nFirstPlayerID + nPlayerIndex));
			if (nReturn >= 0)
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				return nReturn;
			}
			else
			{
				m_errorLast = (enumErrorCodes)nReturn;
				return (short)m_errorLast;
			}
		}

		public string PlayListGetItemString(short nPlayerIndex, short nItemIndex, enumPlayListStrings nString)
		{
			// Fills the shared szBuffer, telling DJ it holds 20480 chars. Every string getter here
			// reuses that buffer, so each result must be turned into a string before the next
			// call.
			uint nError = DJ.PlayListGetItemStringDotNet((short)(m_nFirstPlayerID + nPlayerIndex), nItemIndex, (short)nString, szBuffer, (uint)20480);
			if (nError == 0) // no error
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				// The string ends at the first NUL in the buffer, not at a length returned by the
				// engine.
				string str = new string(szBuffer).Split('\0')[0];
				// Trim also strips leading and trailing whitespace, so an item string with
				// surrounding spaces comes back without them.
				return str.Trim();
			}
			else
			{
				// The unsigned code is cast through int, so 0xFFFFFFFF becomes -1 before it
				// becomes the enum.
				m_errorLast = (enumErrorCodes)(int)nError;
				return "";
			}
		}

		/// <summary>
		/// Follows the same steps as PlayListGetItemString but calls the W entry point. That call
		/// returns a short, so it needs no cast through int.
		/// </summary>
		public string PlayListGetItemStringUnicode(short nPlayerIndex, short nItemIndex, enumPlayListStrings nString)
		{
			short nError = DJ.PlayListGetItemStringDotNetW((short)(m_nFirstPlayerID + nPlayerIndex), nItemIndex, (short)nString, szBuffer, (uint)20480);
			if (nError == 0) // no error
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				string str = new string(szBuffer).Split('\0')[0];
				return str.Trim();
			}
			else
			{
				m_errorLast = (enumErrorCodes)nError;
				return "";
			}
		}

		/// <summary>
		/// The order is to check the path, mark the playlist for mixing, and then load it. Unlike
		/// PlayListCreate, this method reports the result of the load call.
		/// </summary>
		public enumErrorCodes PlayListLoad(short nPlayerIndex, string strPathname, enumPlayListModes nMode)
		{
			strPathname = CheckUnicodePathname(strPathname, false);
			DJ.PlayListSetForMixing((short)(m_nFirstPlayerID + nPlayerIndex), true);
			m_errorLast = (enumErrorCodes)DJ.PlayListLoad((short)(m_nFirstPlayerID + nPlayerIndex), strPathname, (short)nMode);
			return m_errorLast;
		}

		/// <summary>
		/// Uses the same three steps as PlayListLoad, but loads through DJ.PlayListLoadSync.
		/// </summary>
		public enumErrorCodes PlayListLoadSync(short nPlayerIndex, string strPathname, enumPlayListModes nMode)
		{
			strPathname = CheckUnicodePathname(strPathname, false);
			DJ.PlayListSetForMixing((short)(m_nFirstPlayerID + nPlayerIndex), true);
			m_errorLast = (enumErrorCodes)DJ.PlayListLoadSync((short)(m_nFirstPlayerID + nPlayerIndex), strPathname, (short)nMode);
			return m_errorLast;
		}

		/// <summary>
		/// No path check happens here; the drive number goes straight to DJ once the mixing flag is
		/// set.
		/// </summary>
		public enumErrorCodes PlayListLoadFromCd(short nPlayerIndex, short nDrive)
		{
			DJ.PlayListSetForMixing((short)(m_nFirstPlayerID + nPlayerIndex), true);
			m_errorLast = (enumErrorCodes)DJ.PlayListLoadFromCd((short)(m_nFirstPlayerID + nPlayerIndex), nDrive);
			return m_errorLast;
		}

		/// <summary>
		/// Save paths pass true to CheckUnicodePathname, and the format enum is narrowed to short.
		/// </summary>
		public enumErrorCodes PlayListSave(short nPlayerIndex, string strPathname, enumPlayListFormats nFormat)
		{
			strPathname = CheckUnicodePathname(strPathname, true);
			m_errorLast = (enumErrorCodes)DJ.PlayListSave((short)(m_nFirstPlayerID + nPlayerIndex), strPathname, (short)nFormat);
			return m_errorLast;
		}

		/// <summary>
		/// Both the position unit and the scale enum are narrowed to short before the call.
		/// </summary>
		public enumErrorCodes PlayListSaveAutomation(short nPlayerIndex, string strPathname, enumVolumeAutomationPosUnits nPosUnit, enumVolumeScales nScaleType)
		{
			strPathname = CheckUnicodePathname(strPathname, true);
			m_errorLast = (enumErrorCodes)DJ.PlayListSaveAutomation((short)(m_nFirstPlayerID + nPlayerIndex), strPathname, (short)nPosUnit, (short)nScaleType);
			return m_errorLast;
		}

		/// <summary>
		/// Both indexes pass through unchanged, and no range checking happens in this method.
		/// </summary>
		public enumErrorCodes PlayListMoveItem(short nPlayerIndex, short nOldIndex, short nNewIndex)
		{
			m_errorLast = (enumErrorCodes)DJ.PlayListMoveItem((short)(m_nFirstPlayerID + nPlayerIndex), nOldIndex, nNewIndex);
			return m_errorLast;
		}

		public enumErrorCodes PlayListRemoveItem(short nPlayerIndex, short nIndex)
		{
			m_errorLast = (enumErrorCodes)DJ.PlayListRemoveItem((short)(m_nFirstPlayerID + nPlayerIndex), nIndex);
			return m_errorLast;
		}

		public enumErrorCodes PlayListSetLoop(short nPlayerIndex, bool bLoop)
		{
			// bLoop is passed as a bool, unlike the short flags built in PlayListExecute and
			// PlayListStop; PlayListSetShuffle does the same.
			m_errorLast = (enumErrorCodes)DJ.PlayListSetLoop((short)(m_nFirstPlayerID + nPlayerIndex), bLoop);
			return m_errorLast;
		}

		public enumErrorCodes PlayListSetShuffle(short nPlayerIndex, bool bShuffle)
		{
			m_errorLast = (enumErrorCodes)DJ.PlayListSetShuffle((short)(m_nFirstPlayerID + nPlayerIndex), bShuffle);
			return m_errorLast;
		}

		/// <summary>
		/// Only DJ fills the three ref positions, in the requested unit; this method does not reset
		/// them when the call fails.
		/// </summary>
		public enumErrorCodes PlayListItemVolAutomGetMixPos(short nPlayerIndex, short nItemIndex, enumVolumeAutomationPosUnits nPositionUnit, ref float fStartPos, ref float fMixPos, ref float fEndPos)
		{
			m_errorLast = (enumErrorCodes)DJ.PlayListItemVolAutomGetMixPos((short)(m_nFirstPlayerID + nPlayerIndex), nItemIndex, (short)nPositionUnit, ref fStartPos, ref fMixPos, ref fEndPos);
			return m_errorLast;
		}

		public enumErrorCodes PlayListItemVolAutomSetMixPos(short nPlayerIndex, short nItemIndex, enumVolumeAutomationPosUnits nPositionUnit, float fStartPos, float fMixPos, float fEndPos)
		{
			m_errorLast = (enumErrorCodes)DJ.PlayListItemVolAutomSetMixPos((short)(m_nFirstPlayerID + nPlayerIndex), nItemIndex, (short)nPositionUnit, fStartPos, fMixPos, fEndPos);
			return m_errorLast;
		}

		public enumErrorCodes PlayListItemVolAutomPointCountGet(short nPlayerIndex, short nItemIndex, ref short nCount)
		{
			// DJ fills nCount through the ref argument. PlayListItemVolAutomPointNameGet then
			// takes a point index to read each name.
			m_errorLast = (enumErrorCodes)DJ.PlayListItemVolAutomPointCountGet((short)(m_nFirstPlayerID + nPlayerIndex), nItemIndex, ref nCount);
			return m_errorLast;
		}

		public string PlayListItemVolAutomPointNameGet(short nPlayerIndex, short nItemIndex, short nPointIndex)
		{
			// The capacity is passed by ref as 20480, but any value DJ writes back is not read,
			// because the string is cut at the first NUL instead.
			int nBufferCharCount = 20480;
			short nError = DJ.PlayListItemVolAutomPointNameGet((short)(m_nFirstPlayerID + nPlayerIndex), nItemIndex, nPointIndex, szBuffer, ref nBufferCharCount);
			if (nError == 0) // no error
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				string str = new string(szBuffer).Split('\0')[0];
				return str.Trim();
			}
			else
			{
				m_errorLast = (enumErrorCodes)nError;
				return "";
			}
		}

		/// <summary>
		/// The curve type goes through the short nCurveTypeValue because a ref enum cannot bind to
		/// a ref short argument.
		/// </summary>
		public enumErrorCodes PlayListItemVolAutomPointParamsGet(short nPlayerIndex, short nItemIndex, string strVolumePointName, enumVolumeAutomationPosUnits nPositionUnit, ref float fPosition, enumVolumeScales nVolumeScaleType, ref float fVolumeLevel, ref enumVolumeCurves nCurveType, ref short nLeftX, ref short nLeftY, ref short nRightX, ref short nRightY)
		{
			short nCurveTypeValue = 0;
			m_errorLast = (enumErrorCodes)DJ.PlayListItemVolAutomPointParamsGet((short)(m_nFirstPlayerID + nPlayerIndex), nItemIndex, strVolumePointName, (short)nPositionUnit, ref fPosition, (short)nVolumeScaleType, ref fVolumeLevel, ref nCurveTypeValue, ref nLeftX, ref nLeftY, ref nRightX, ref nRightY);
			// This copy runs even when the call fails, so on failure nCurveType may simply be the
			// cast of the starting 0.
			nCurveType = (enumVolumeCurves)nCurveTypeValue;
			return m_errorLast;
		}

		/// <summary>
		/// The point is identified by strVolumePointName, the same name that the modify and remove
		/// methods take, while nDesignerUniqueId is passed through untouched.
		/// </summary>
		public enumErrorCodes PlayListItemVolAutomPointAdd(short nPlayerIndex, short nItemIndex, string strVolumePointName, enumVolumeAutomationPosUnits nPositionUnit, float fPosition, enumVolumeScales nVolumeScaleType, float fVolumeLevel, enumVolumeCurves nCurveType, int nDesignerUniqueId)
		{
			m_errorLast = (enumErrorCodes)DJ.PlayListItemVolAutomPointAdd((short)(m_nFirstPlayerID + nPlayerIndex), nItemIndex, strVolumePointName, (short)nPositionUnit, fPosition, (short)nVolumeScaleType, fVolumeLevel, (short)nCurveType, nDesignerUniqueId);
			return m_errorLast;
		}

		public enumErrorCodes PlayListItemVolAutomPointModify(short nPlayerIndex, short nItemIndex, string strVolumePointName, enumVolumeAutomationPosUnits nPositionUnit, float fPosition, enumVolumeScales nVolumeScaleType, float fVolumeLevel, enumVolumeCurves nCurveType, int nDesignerUniqueId)
		{
			m_errorLast = (enumErrorCodes)DJ.PlayListItemVolAutomPointModify((short)(m_nFirstPlayerID + nPlayerIndex), nItemIndex, strVolumePointName, (short)nPositionUnit, fPosition, (short)nVolumeScaleType, fVolumeLevel, (short)nCurveType, nDesignerUniqueId);
			return m_errorLast;
		}

		public enumErrorCodes PlayListItemVolAutomPointRemove(short nPlayerIndex, short nItemIndex, string strVolumePointName)
		{
			m_errorLast = (enumErrorCodes)DJ.PlayListItemVolAutomPointRemove((short)(m_nFirstPlayerID + nPlayerIndex), nItemIndex, strVolumePointName);
			return m_errorLast;
		}

		public enumErrorCodes PlayListItemCuePointCountGet(short nPlayerIndex, short nItemIndex, ref short nCount)
		{
			m_errorLast = (enumErrorCodes)DJ.PlayListItemCuePointCountGet((short)(m_nFirstPlayerID + nPlayerIndex), nItemIndex, ref nCount);
			return m_errorLast;
		}

		/// <summary>
		/// Returns the cue point's name and fills fPosition in the requested unit. On error it
		/// returns an empty string, and this method does not reset fPosition.
		/// </summary>
		public string PlayListItemCuePointGet(short nPlayerIndex, short nItemIndex, short nCuePointIndex, enumVolumeAutomationPosUnits nPositionUnit, ref float fPosition)
		{
			int nBufferCharCount = 20480;
			short nError = DJ.PlayListItemCuePointGet((short)(m_nFirstPlayerID + nPlayerIndex), nItemIndex, nCuePointIndex, szBuffer, ref nBufferCharCount, (short)(nPositionUnit), ref fPosition);
			if (nError == 0) // no error
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				string str = new string(szBuffer).Split('\0')[0];
				return str.Trim();
			}
			else
			{
				m_errorLast = (enumErrorCodes)nError;
				return "";
			}
		}

		/// <summary>
		/// Cue points are added and removed by name, while PlayListItemCuePointGet reads them by
		/// index.
		/// </summary>
		public enumErrorCodes PlayListItemCuePointAdd(short nPlayerIndex, short nItemIndex, string strCuePointName, enumVolumeAutomationPosUnits nPositionUnit, float fPosition)
		{
			m_errorLast = (enumErrorCodes)DJ.PlayListItemCuePointAdd((short)(m_nFirstPlayerID + nPlayerIndex), nItemIndex, strCuePointName, (short)(nPositionUnit), fPosition);
			return m_errorLast;
		}

		public enumErrorCodes PlayListItemCuePointRemove(short nPlayerIndex, short nItemIndex, string strCuePointName)
		{
			m_errorLast = (enumErrorCodes)DJ.PlayListItemCuePointRemove((short)(m_nFirstPlayerID + nPlayerIndex), nItemIndex, strCuePointName);
			return m_errorLast;
		}

		/// <summary>
		/// A raw result above 0 means the effect is on, 0 means off, and below 0 is an error. False
		/// is returned for both off and error, so check m_errorLast.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool GetDirectXEffect(short nPlayerIndex, enumDirectXEffects nEffect)
		{
			// Effect methods map the index through GetInternalPlayerIndex rather than adding
			// m_nFirstPlayerID themselves.
			short nReturn = DJ.GetDirectXEffect(GetInternalPlayerIndex(nPlayerIndex), (short)nEffect);
			if (nReturn >= 0)
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				if (nReturn > 0)
					return true;
				else
					return false;
			}
			m_errorLast = (enumErrorCodes)nReturn;
			return false;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes SetDirectXEffect(short nPlayerIndex, enumDirectXEffects nEffect, bool bSet)
		{
			m_errorLast = (enumErrorCodes)DJ.SetDirectXEffect(GetInternalPlayerIndex(nPlayerIndex), (short)nEffect, bSet);
			return m_errorLast;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes SetDirectXEffectEx(short nPlayerIndex, enumDirectXEffects nEffect, bool bSet, int nPriority)
		{
			// nPriority is narrowed to short, so values outside -32768 to 32767 wrap; 70000
			// becomes 4464.
			m_errorLast = (enumErrorCodes)DJ.SetDirectXEffectEx(GetInternalPlayerIndex(nPlayerIndex), (short)nEffect, bSet, (short)nPriority);
			return m_errorLast;
		}

		/// <summary>
		/// On failure this returns at once and leaves fx untouched. On success it copies the seven
		/// chorus fields out of the JalteBex struct.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes GetDirectXEffectParams(short nPlayerIndex, ref EffectsChorus fx)
		{
			JalteBex.EffectsChorus_DLL efx = new JalteBex.EffectsChorus_DLL();

			m_errorLast = (enumErrorCodes)DJ.GetDMOChorusParameters(GetInternalPlayerIndex(nPlayerIndex), ref efx);
			if (m_errorLast != enumErrorCodes.ERR_NOERROR)
				return m_errorLast;

			fx.WetDryMix = efx.WetDryMix;
			fx.Depth = efx.Depth;
			fx.Feedback = efx.Feedback;
			fx.Frequency = efx.Frequency;
			fx.Waveform = efx.Waveform;
			fx.Delay = efx.Delay;
			fx.Phase = efx.Phase;

			return m_errorLast;
		}

		/// <summary>
		/// Does the same as the chorus overload of GetDirectXEffectParams, step for step.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes GetDirectXEffectParamsChorus(short nPlayerIndex, ref EffectsChorus fx)
		{
			JalteBex.EffectsChorus_DLL efx = new JalteBex.EffectsChorus_DLL();

			m_errorLast = (enumErrorCodes)DJ.GetDMOChorusParameters(GetInternalPlayerIndex(nPlayerIndex), ref efx);
			if (m_errorLast != enumErrorCodes.ERR_NOERROR)
				return m_errorLast;

			fx.WetDryMix = efx.WetDryMix;
			fx.Depth = efx.Depth;
			fx.Feedback = efx.Feedback;
			fx.Frequency = efx.Frequency;
			fx.Waveform = efx.Waveform;
			fx.Delay = efx.Delay;
			fx.Phase = efx.Phase;

			return m_errorLast;
		}

		/// <summary>
		/// Each field is checked in turn against the bounds passed to CheckParam. An
		/// ArgumentException from these checks ends the method with ERR_VALUE_OUT_OF_RANGE before
		/// DJ is called, so no field is applied.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes SetDirectXEffectParams(short nPlayerIndex, EffectsChorus fx)
		{
			try
			{
				CheckParam("EffectsChorus.Delay", fx.Delay, 0, 20);
				CheckParam("EffectsChorus.Depth", fx.Depth, 0, 100);
				CheckParam("EffectsChorus.Feedback", fx.Feedback, -99, 99);
				CheckParam("EffectsChorus.Frequency", fx.Frequency, 0, 10);
				CheckParam("EffectsChorus.Phase", fx.Phase, 0, 4);
				CheckParam("EffectsChorus.Waveform", fx.Waveform, 0, 1);
				CheckParam("EffectsChorus.WetDryMix", fx.WetDryMix, 0, 100);
			}
			catch (ArgumentException)
			{
				m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
				return m_errorLast;
			}

			// A fresh JalteBex struct is filled field by field from fx and then passed to DJ by
			// ref.
			JalteBex.EffectsChorus_DLL efx = new JalteBex.EffectsChorus_DLL();

			efx.WetDryMix = fx.WetDryMix;
			efx.Depth = fx.Depth;
			efx.Feedback = fx.Feedback;
			efx.Frequency = fx.Frequency;
			efx.Waveform = fx.Waveform;
			efx.Delay = fx.Delay;
			efx.Phase = fx.Phase;

			m_errorLast = (enumErrorCodes)DJ.SetDMOChorusParameters(GetInternalPlayerIndex(nPlayerIndex), ref efx);

			return m_errorLast;
		}

		/// <summary>
		/// Runs the same checks, in the same order, and makes the same DJ call as the chorus
		/// SetDirectXEffectParams overload.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes SetDirectXEffectParamsChorus(short nPlayerIndex, EffectsChorus fx)
		{
			try
			{
				CheckParam("EffectsChorus.Delay", fx.Delay, 0, 20);
				CheckParam("EffectsChorus.Depth", fx.Depth, 0, 100);
				CheckParam("EffectsChorus.Feedback", fx.Feedback, -99, 99);
				CheckParam("EffectsChorus.Frequency", fx.Frequency, 0, 10);
				CheckParam("EffectsChorus.Phase", fx.Phase, 0, 4);
				CheckParam("EffectsChorus.Waveform", fx.Waveform, 0, 1);
				CheckParam("EffectsChorus.WetDryMix", fx.WetDryMix, 0, 100);
			}
			catch (ArgumentException)
			{
				m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
				return m_errorLast;
			}

			JalteBex.EffectsChorus_DLL efx = new JalteBex.EffectsChorus_DLL();

			efx.WetDryMix = fx.WetDryMix;
			efx.Depth = fx.Depth;
			efx.Feedback = fx.Feedback;
			efx.Frequency = fx.Frequency;
			efx.Waveform = fx.Waveform;
			efx.Delay = fx.Delay;
			efx.Phase = fx.Phase;

			m_errorLast = (enumErrorCodes)DJ.SetDMOChorusParameters(GetInternalPlayerIndex(nPlayerIndex), ref efx);

			return m_errorLast;
		}

		/// <summary>
		/// The compressor version copies six fields, and keeps fx as it was if DJ reports an error.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes GetDirectXEffectParams(short nPlayerIndex, ref EffectsCompressor fx)
		{
			JalteBex.EffectsCompressor_DLL efx = new JalteBex.EffectsCompressor_DLL();

			m_errorLast = (enumErrorCodes)DJ.GetDMOCompressorParameters(GetInternalPlayerIndex(nPlayerIndex), ref efx);
			if (m_errorLast != enumErrorCodes.ERR_NOERROR)
				return m_errorLast;

			fx.Gain = efx.Gain;
			fx.Attack = efx.Attack;
			fx.Release = efx.Release;
			fx.Threshold = efx.Threshold;
			fx.Ratio = efx.Ratio;
			fx.Predelay = efx.Predelay;

			return m_errorLast;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes GetDirectXEffectParamsCompressor(short nPlayerIndex, ref EffectsCompressor fx)
		{
			JalteBex.EffectsCompressor_DLL efx = new JalteBex.EffectsCompressor_DLL();

			m_errorLast = (enumErrorCodes)DJ.GetDMOCompressorParameters(GetInternalPlayerIndex(nPlayerIndex), ref efx);
			if (m_errorLast != enumErrorCodes.ERR_NOERROR)
				return m_errorLast;

			fx.Gain = efx.Gain;
			fx.Attack = efx.Attack;
			fx.Release = efx.Release;
			fx.Threshold = efx.Threshold;
			fx.Ratio = efx.Ratio;
			fx.Predelay = efx.Predelay;

			return m_errorLast;
		}

		/// <summary>
		/// Attack's lower bound is 0.01 cast to float, while all other compressor bounds are whole
		/// numbers. A failed check again skips the DJ call.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes SetDirectXEffectParams(short nPlayerIndex, EffectsCompressor fx)
		{
			try
			{
				CheckParam("EffectsCompressor.Attack", fx.Attack, (float)0.01, 500);
				CheckParam("EffectsCompressor.Gain", fx.Gain, -60, 60);
				CheckParam("EffectsCompressor.Predelay", fx.Predelay, 0, 4);
				CheckParam("EffectsCompressor.Ratio", fx.Ratio, 1, 100);
				CheckParam("EffectsCompressor.Release", fx.Release, 50, 3000);
				CheckParam("EffectsCompressor.Threshold", fx.Threshold, -60, 0);
			}
			catch (ArgumentException)
			{
				m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
				return m_errorLast;
			}

			JalteBex.EffectsCompressor_DLL efx = new JalteBex.EffectsCompressor_DLL();

			efx.Gain = fx.Gain;
			efx.Attack = fx.Attack;
			efx.Release = fx.Release;
			efx.Threshold = fx.Threshold;
			efx.Ratio = fx.Ratio;
			efx.Predelay = fx.Predelay;

			m_errorLast = (enumErrorCodes)DJ.SetDMOCompressorParameters(GetInternalPlayerIndex(nPlayerIndex), ref efx);

			return m_errorLast;
		}

		/// <summary>
		/// Repeats the compressor SetDirectXEffectParams checks and copy, and makes the same DJ
		/// call.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes SetDirectXEffectParamsCompressor(short nPlayerIndex, EffectsCompressor fx)
		{
			try
			{
				CheckParam("EffectsCompressor.Attack", fx.Attack, (float)0.01, 500);
				CheckParam("EffectsCompressor.Gain", fx.Gain, -60, 60);
				CheckParam("EffectsCompressor.Predelay", fx.Predelay, 0, 4);
				CheckParam("EffectsCompressor.Ratio", fx.Ratio, 1, 100);
				CheckParam("EffectsCompressor.Release", fx.Release, 50, 3000);
				CheckParam("EffectsCompressor.Threshold", fx.Threshold, -60, 0);
			}
			catch (ArgumentException)
			{
				m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
				return m_errorLast;
			}

			JalteBex.EffectsCompressor_DLL efx = new JalteBex.EffectsCompressor_DLL();

			efx.Gain = fx.Gain;
			efx.Attack = fx.Attack;
			efx.Release = fx.Release;
			efx.Threshold = fx.Threshold;
			efx.Ratio = fx.Ratio;
			efx.Predelay = fx.Predelay;

			m_errorLast = (enumErrorCodes)DJ.SetDMOCompressorParameters(GetInternalPlayerIndex(nPlayerIndex), ref efx);

			return m_errorLast;
		}

		/// <summary>
		/// The distortion getter copies five fields, and leaves fx untouched when the error code is
		/// not ERR_NOERROR.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes GetDirectXEffectParams(short nPlayerIndex, ref EffectsDistortion fx)
		{
			JalteBex.EffectsDistortion_DLL efx = new JalteBex.EffectsDistortion_DLL();

			m_errorLast = (enumErrorCodes)DJ.GetDMODistortionParameters(GetInternalPlayerIndex(nPlayerIndex), ref efx);
			if (m_errorLast != enumErrorCodes.ERR_NOERROR)
				return m_errorLast;

			fx.Gain = efx.Gain;
			fx.Edge = efx.Edge;
			fx.PostEqCenterFrequency = efx.PostEqCenterFrequency;
			fx.PostEqBandwidth = efx.PostEqBandwidth;
			fx.PreLowpassCutoff = efx.PreLowpassCutoff;

			return m_errorLast;
		}

		/// <summary>
		/// Follows the same steps as the distortion overload of GetDirectXEffectParams.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes GetDirectXEffectParamsDistortion(short nPlayerIndex, ref EffectsDistortion fx)
		{
			JalteBex.EffectsDistortion_DLL efx = new JalteBex.EffectsDistortion_DLL();

			m_errorLast = (enumErrorCodes)DJ.GetDMODistortionParameters(GetInternalPlayerIndex(nPlayerIndex), ref efx);
			if (m_errorLast != enumErrorCodes.ERR_NOERROR)
				return m_errorLast;

			fx.Gain = efx.Gain;
			fx.Edge = efx.Edge;
			fx.PostEqCenterFrequency = efx.PostEqCenterFrequency;
			fx.PostEqBandwidth = efx.PostEqBandwidth;
			fx.PreLowpassCutoff = efx.PreLowpassCutoff;

			return m_errorLast;
		}

		#endregion
	}
}
