using System;

namespace AudioDjStudio
{
	/// <summary>
	/// Thin wrapper over the native engine's volume automation calls. Every public method stores
	/// its result in the owner's m_errorLast before returning, so callers can read the last error
	/// even from methods that return a count, a name or a bool.
	/// </summary>
	public class VolumeAutomationMan
	{
		/// <summary>
		/// Set only by Init; every method dereferences it, so calling any member before Init throws
		/// a NullReferenceException.
		/// </summary>
		internal AudioDjStudio m_djStudio;

		/// <summary>
		/// VolumeAutomation CurveDesigner.
		/// </summary>
		public CurveDesignerMan CurveDesigner;

		/// <summary>
		/// Passed to the engine on every point add, get and set, so changing it between calls
		/// changes how later positions are read and written, not the points already stored.
		/// </summary>
		internal enumVolumeAutomationPosUnits m_nPosUnit;
		/// <summary>
		/// Sent as a short alongside each volume level, so the same float means different things
		/// under different scale types.
		/// </summary>
		internal enumVolumeScales m_nScaleType;

		/// <summary>
		/// Constructor
		/// </summary>
		public VolumeAutomationMan()
		{}

		/// <summary>
		/// Initializes the VolumeAutomationMan class object.
		/// </summary>
		/// <param name="sender">AudioDjStudio this pointer</param>
		internal void Init(AudioDjStudio sender)
		{
			// Init must run before CurveDesigner is used, because CurveDesigner is only created
			// here.
			m_djStudio = sender;
			CurveDesigner = new CurveDesignerMan();
			// The designer shares the same owner, so its errors also land in the owner's
			// m_errorLast.
			CurveDesigner.Init(sender);
		}

		/// <summary>
		/// Unit the volume point position is expressed in (MS or Position). Applies to the NowPlaying player only and to the next played queue item.
		/// Default (set by the registry) to Milliseconds.
		/// </summary>
		public enumVolumeAutomationPosUnits PositionUnit
		{
			get { return m_nPosUnit; }
			set{ m_nPosUnit = value; }
		}

		/// <summary>
		/// Volume input value scale type.
		/// </summary>
		public enumVolumeScales ScaleType
		{
			get { return m_nScaleType; }
			set { m_nScaleType = value;}
		}

		/// <summary>
		/// Resets the visual volume automation. Removes any previously configured volume automation point.
		/// </summary>
		/// <param name="nPlayerIndex">The index of the player in the list of players to process.
		/// The value of the first player is 0. The index of the player on the right of a player is the index of the player on the left plus one.</param>
		public enumErrorCodes Reset(short nPlayerIndex)
		{
			// This is the only method that maps the player index through GetInternalPlayerIndex;
			// the others add m_nFirstPlayerID directly. Keep that difference in mind when changing
			// how indexes are mapped.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VolumeAutomationReset(m_djStudio.GetInternalPlayerIndex(nPlayerIndex));
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Loads a visual volume automation from a file.
		/// </summary>
		/// <param name="nPlayerIndex">The index of the player in the list of players to process.
		/// The value of the first player is 0. The index of the player on the right of a player is the index of the player on the left plus one.</param>
		/// <param name="strPathname">File which contains information (path included).</param>
		/// <remarks>
		/// The file to load must be a volume automation file format (*.vol). This file can be created from the Dj Matisse Designer program.
		/// </remarks>
		public enumErrorCodes Load(short nPlayerIndex,String strPathname)
		{
			// The false flag is the same one used by the other read path, SetBackPictureFromFile,
			// while Save passes true.
			strPathname = m_djStudio.CheckUnicodePathname(strPathname, false);
			// The player index is offset by m_nFirstPlayerID and cast back to short, so a large
			// sum wraps without an exception.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VolumeAutomationLoad((short)(m_djStudio.m_nFirstPlayerID+nPlayerIndex),strPathname);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Loads a visual volume automation from a memory stream.
		/// </summary>
		/// <param name="nPlayerIndex">The index of the player in the list of players to process.
		/// The value of the first player is 0. The index of the player on the right of a player is the index of the player on the left plus one.</param>
		/// <param name="ms">Memory stream containing the volume automation.</param>
		public enumErrorCodes LoadFromMemoryStream(short nPlayerIndex,System.IO.MemoryStream ms)
		{
			// GetBuffer returns the whole backing array, which can be longer than the data, so the
			// length passed next is what limits the read to the stream's real content. GetBuffer
			// throws on a stream built over a non-exposable array.
			byte[] pb = ms.GetBuffer();
			// Length is a long; the cast assumes the stream holds less than 2 GB.
			int nSize = (int) ms.Length;
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VolumeAutomationLoadFromBuffer((short)(m_djStudio.m_nFirstPlayerID+nPlayerIndex), pb, nSize);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Saves a visual volume automation to a file.
		/// </summary>
		/// <param name="nPlayerIndex">The index of the player in the list of players to process.
		/// The value of the first player is 0. The index of the player on the right of a player is the index of the player on the left plus one.</param>
		/// <param name="strPathname">File which contains information (path included).</param>
		/// <remarks>
		/// The file to load must be a volume automation file format (*.vol).
		/// </remarks>
		public enumErrorCodes Save(short nPlayerIndex, String strPathname)
		{
			// The true flag separates the save path from the load paths, which pass false.
			strPathname = m_djStudio.CheckUnicodePathname(strPathname, true);
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VolumeAutomationSave((short)(m_djStudio.m_nFirstPlayerID+nPlayerIndex),strPathname);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Saves a visual volume automation to a memory stream.
		/// </summary>
		/// <param name="nPlayerIndex">The index of the player in the list of players to process.
		/// The value of the first player is 0. The index of the player on the right of a player is the index of the player on the left plus one.</param>
		/// <param name="ms">Memory stream containing the info.</param>
		public enumErrorCodes SaveToMemoryStream(short nPlayerIndex,System.IO.MemoryStream ms)
		{
			// The save runs in two steps: first ask the engine for the size, then grow the stream
			// and let the engine fill its buffer.
			int nSize=0;
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VolumeAutomationSaveToBufferGetLength((short)(m_djStudio.m_nFirstPlayerID+nPlayerIndex), ref nSize);
			// If the size query fails, the stream is left untouched.
			if (m_djStudio.m_errorLast != enumErrorCodes.ERR_NOERROR) return m_djStudio.m_errorLast;
			// SetLength has to come before GetBuffer so the backing array is at least nSize bytes.
			// The stream position does not change, and any earlier content past nSize is cut off.
			ms.SetLength(nSize);
			byte[] pb = ms.GetBuffer();
			// The size is read back from the stream so the length passed matches the length just
			// set.
			nSize = (int) ms.Length;
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VolumeAutomationSaveToBuffer((short)(m_djStudio.m_nFirstPlayerID+nPlayerIndex),pb,nSize);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Gets the number of points of the volume automation envelope.
		/// </summary>
		/// <param name="nPlayerIndex">The index of the player in the list of players to process.
		/// The value of the first player is 0. The index of the player on the right of a player is the index of the player on the left plus one.</param>
		public int PointGetCount(short nPlayerIndex)
		{
			// A non-negative result is the point count; a negative result is an error code.
			int nRet = m_djStudio.DJ.VolumeAutomationGetPoints((short)(m_djStudio.m_nFirstPlayerID+nPlayerIndex));
			if (nRet >= 0)
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
			else
				m_djStudio.m_errorLast = (enumErrorCodes) nRet;

			// On failure the negative error code is returned in place of a count, so callers must
			// check for values below 0 before using the result as a count.
			if (nRet >= 0) return nRet;
			return (int) m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Adds a point to the volume automation envelope.
		/// </summary>
		/// <param name="nPlayerIndex">The index of the player in the list of players to process.
		/// The value of the first player is 0. The index of the player on the right of a player is the index of the player on the left plus one.</param>
		/// <param name="strVolumePointName">Unique name string of the volume point that we want to modify. If we use some languages, we need to use the Unicode method.</param>
		/// <param name="fPosition">Position of the mouse relative to the left bound on a MS or Position amount. Position can be used only for the NowPlaying player and Queue items.</param>
		/// <param name="fVolumeLevel">Position of the mouse relative to the bottom of the control expressed in a Decibel amount.</param>
		/// <param name="nCurveType">Volume envelope type. A Bezier Curve is used by default.</param>
		/// <param name="nDesignerUniqueId">Unique id returned by the Dll (between the call to InitEngine() and ExitEngine()) when creating a CurveDesigner (from the Create() Dll method) </param>
		/// <remarks>
		/// Decibel = 20*Log10(Amplitude)<br></br>
		/// 0Db is the maximum value (100%).
		/// The volume automation point will be created relative to the current mouse 
		///  position inside the CurveDesigner using the Dll CurveDesigner methods.
		/// </remarks>
		public enumErrorCodes PointAdd(short nPlayerIndex, String strVolumePointName, float fPosition, float fVolumeLevel, enumVolumeCurves nCurveType, int nDesignerUniqueId)
		{
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VolumeAutomationAddPointEx((short)(m_djStudio.m_nFirstPlayerID+nPlayerIndex),strVolumePointName,(short) m_nPosUnit,fPosition,fVolumeLevel,(short) m_nScaleType, (short) nCurveType, nDesignerUniqueId);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Removes a previously added volume point from the volume automation envelope.
		/// </summary>
		/// <param name="nPlayerIndex">The index of the player in the list of players to process.
		/// The value of the first player is 0. The index of the player on the right of a player is the index of the player on the left plus one.</param>
		/// <param name="strVolumePointName">Unique name string of the volume point that we want to modify. If we use some languages, we need to use the Unicode method.</param>
		/// <remarks>Use <c>BindCallbackContainer()</c> to be notified when a volume point is removed.
		/// </remarks>
		public enumErrorCodes PointRemove(short nPlayerIndex,String strVolumePointName)
		{
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VolumeAutomationRemovePointEx((short)(m_djStudio.m_nFirstPlayerID+nPlayerIndex), strVolumePointName);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Gets the position, the volume level and the curve type of a volume automation point.
		/// </summary>
		/// <param name="nPlayerIndex">The index of the player in the list of players to process.
		/// The value of the first player is 0. The index of the player on the right of a player is the index of the player on the left plus one.</param>
		/// <param name="strVolumePointName">Unique name string of the volume point that we want to modify. If we use some languages, we need to use the Unicode method.</param>
		/// <param name="fPosition">To receive the position.</param>
		/// <param name="fVolumeLevel">To receive the volume level.</param>
		/// <param name="nCurveType">To receive the volume curve type.</param>
		public enumErrorCodes PointGetParams(short nPlayerIndex, String strVolumePointName, ref float fPosition, ref float fVolumeLevel, ref enumVolumeCurves nCurveType)
		{
			// The engine returns the curve type as a short, so it goes through a local and is then
			// converted to the enum. Its value is used even if the call fails.
			short nTempCurveType = 0;

			// Position and level come back in the current PositionUnit and ScaleType, so read them
			// with the same settings that were used to write them.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VolumeAutomationGetPointParamsEx((short)(m_djStudio.m_nFirstPlayerID+nPlayerIndex), strVolumePointName, (short) m_nPosUnit, ref fPosition, ref fVolumeLevel,(short) m_nScaleType, ref nTempCurveType);
			nCurveType = (enumVolumeCurves) nTempCurveType;
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Sets the position, the volume level and the curve type of a volume automation point.
		/// </summary>
		/// <param name="nPlayerIndex">The index of the player in the list of players to process.
		/// The value of the first player is 0. The index of the player on the right of a player is the index of the player on the left plus one.</param>
		/// <param name="strVolumePointName">Unique name string of the volume point that we want to modify. If we use some languages, we need to use the Unicode method.</param>
		/// <param name="fPosition">To set the position, use a positive value or <c>-DJCONST.AUTOMATIONPOINT_PARAMCURRENTVALUE</c> to keep the current position value.</param>
		/// <param name="fVolumeLevel">The volume level. Use a positive value or <c>-DJCONST.AUTOMATIONPOINT_PARAMCURRENTVALUE</c> to keep the current volume level.</param>
		/// <param name="nCurveType">The volume curve type. Use <see cref="AudioDjStudio.enumVolumeCurves"/><c>.VOLUME_CURVE_BEZIER_PARAMCURRENTVALUE</c> to keep the current curve type.</param>
		/// <param name="nDesignerUniqueId">Unique id returned by the Dll (between the call to InitEngine() and ExitEngine()) when creating a CurveDesigner (from the Create() Dll method) </param>
		/// <remarks>When we reset the position, the position is updated next time the point is processed.
		/// </remarks>
		public enumErrorCodes PointSetParams(short nPlayerIndex, String strVolumePointName, float fPosition, float fVolumeLevel, enumVolumeCurves nCurveType, int nDesignerUniqueId)
		{
			// Sentinel values in fPosition, fVolumeLevel or nCurveType pass through unchanged, so
			// the engine can keep the current values.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VolumeAutomationSetPointParamsEx((short)(m_djStudio.m_nFirstPlayerID+nPlayerIndex), strVolumePointName, (short) m_nPosUnit, fPosition, fVolumeLevel, (short) m_nScaleType, (short) nCurveType, nDesignerUniqueId);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Gets the name of the volume automation point at a certain position.
		/// </summary>
		/// <param name="nPlayerIndex">The index of the player in the list of players to process.
		/// The value of the first player is 0. The index of the player on the right of a player is the index of the player on the left plus one.</param>
		/// <param name="nIndex">
		/// A zero based index into the array of Volume point. For example,
		/// if index = 0, the name of the first Volume point will be returned. if index = 1, the name of the second Volume point will be returned,
		/// and so on...
		/// </param>
		public string PointGetName(short nPlayerIndex, int nIndex)
		{
			short nRet;
			
			// 20480 is the size given to the engine for the shared szBuffer. The buffer belongs to
			// the owner and is reused by other calls, so the name must be copied out before any
			// other engine call.
			nRet = m_djStudio.DJ.VolumePointsGetNameByPosNoSubPoints((short)(m_djStudio.m_nFirstPlayerID+nPlayerIndex), nIndex,m_djStudio.szBuffer,20480u);
			if (nRet == (short) enumErrorCodes.ERR_NOERROR)
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				// Every character of the buffer is copied, then cut at the first null character,
				// because Trim only removes whitespace and nulls are not whitespace.
				string strPointName = new string(m_djStudio.szBuffer).Split('\0')[0];
				return strPointName.Trim();
			}

			m_djStudio.m_errorLast = (enumErrorCodes) nRet;
			// On error the method returns an empty string, so an empty name cannot be told apart
			// from a failure without checking m_errorLast.
			return "";
		}
	
		/// <summary>
		/// Enables or disables a previously added volume point from the volume automation envelope.
		/// </summary>
		/// <param name="nPlayerIndex">The index of the player in the list of players to process.
		/// The value of the first player is 0. The index of the player on the right of a player is the index of the player on the left plus one.</param>
		/// <param name="strVolumePointName">Unique name string of the volume point that we want to modify. If we use some languages, we need to use the Unicode method.</param>
		/// <param name="bEnable">To enable or disable a volume automation point. Disable a point is the same as disable all its sub-points</param>
		public enumErrorCodes PointEnable(short nPlayerIndex,String strVolumePointName, bool bEnable)
		{
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VolumeAutomationPointEnable((short)(m_djStudio.m_nFirstPlayerID+nPlayerIndex),strVolumePointName,bEnable);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Gets whether a volume automation point is enabled.
		/// </summary>
		/// <param name="nPlayerIndex">The index of the player in the list of players to process.
		/// The value of the first player is 0. The index of the player on the right of a player is the index of the player on the left plus one.</param>
		/// <param name="strVolumePointName">Unique name string of the volume point that we want to modify. If we use some languages, we need to use the Unicode method.</param>
		public bool PointIsEnabled(short nPlayerIndex,String strVolumePointName)
		{
			short nRet = m_djStudio.DJ.VolumeAutomationPointIsEnabled((short)(m_djStudio.m_nFirstPlayerID+nPlayerIndex),strVolumePointName);
			// Any positive value means enabled, zero means disabled, and a negative value is an
			// error code. The false returned on error looks the same as disabled.
			if (nRet >= 0)
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				if (nRet > 0) return true;

				return false;
			}

			m_djStudio.m_errorLast = (enumErrorCodes) nRet;
			return false;
		}

		/// <summary>
		/// Gets the next volume automation point.
		/// </summary>
		/// <param name="nPlayerIndex">The index of the player in the list of players to process.
		/// The value of the first player is 0. The index of the player on the right of a player is the index of the player on the left plus one.</param>
		/// <param name="nIndexVolumePoint">0-based index of the volume point.</param>
		public enumErrorCodes PointGetNext(short nPlayerIndex, ref int nIndexVolumePoint)
		{
			// nIndexVolumePoint is both input and output; the engine updates it in place.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VolumeAutomationGetNextPoint((short)(m_djStudio.m_nFirstPlayerID+nPlayerIndex),ref nIndexVolumePoint);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Gets whether the player is currently sliding between automation points.
		/// </summary>
		/// <param name="nPlayerIndex">The index of the player in the list of players to process.
		/// The value of the first player is 0. The index of the player on the right of a player is the index of the player on the left plus one.</param>
		public bool IsSliding(short nPlayerIndex)
		{
			short nRet = m_djStudio.DJ.VolumeAutomationIsSliding((short)(m_djStudio.m_nFirstPlayerID+nPlayerIndex));
			// Same encoding as PointIsEnabled: a negative result is an error and also returns
			// false.
			if (nRet >= 0)
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				if (nRet > 0) return true;
				return false;
			}


			m_djStudio.m_errorLast = (enumErrorCodes) nRet;
			return false;
		}

	}
}
