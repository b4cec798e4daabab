using System;
using System.Drawing;
using System.ComponentModel;

namespace AudioDjStudio
{
	/// <summary>
	/// Manages native curve designer windows. Each window is identified by the id that Create
	/// returns, and that id is passed to every other method. The windows belong to the caller, who
	/// must call Destroy.
	/// </summary>
	public class CurveDesignerMan
	{
		AudioDjStudio m_djStudio;

		/// <summary>
		/// Constructor
		/// </summary>
		public CurveDesignerMan()
		{}

		/// <summary>
		/// Initializes the CurveDesignerMan class object.
		/// </summary>
		/// <param name="sender">AudioDjStudio this pointer</param>
		internal void Init(AudioDjStudio sender)
		{
			// Must run before any other member, because every method dereferences m_djStudio.
			m_djStudio = sender;
		}
				
		/// <summary>
		/// Creates a new curve designer.
		/// </summary>
		/// <param name="nLeft">x-coordinate of upper-left corner of the CurveDesigner, relative to the upper-left corner of the parent form or object.</param>
		/// <param name="nTop">y-coordinate of upper-left corner of the CurveDesigner, relative to the upper-left corner of the parent form or object.</param>
		/// <param name="nWidth">New width of the CurveDesigner.</param>
		/// <param name="nHeight">New height of the CurveDesigner.</param>
		/// <param name="hWndParent">Handle to parent handle of the child window you are creating.</param>
		/// <returns>Unique designer Id of the curve.</returns>
		/// <remarks>
		/// The function returns an integer, if it fails, the return value is to 0.<br></br>
		/// </remarks>
		public int Create(IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight)
		{
			int nUniqueId;
			int nColor;

			// The error is cleared first because success is reported through the id, not a code.
			// m_errorLast is only set again when creation fails.
			m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;

			// This overload takes its color from the owner's Parent, so it throws if the control
			// has no parent.
			nColor = m_djStudio.ColorToInt(m_djStudio.Parent.BackColor);
			// Handles are truncated to 32 bits by ToInt32, which throws OverflowException in a
			// 64-bit process when the handle value does not fit. This overload also passes the
			// owner control's handle.
			nUniqueId = m_djStudio.DJ.VolumeCurveDesignerCreateDotNet(hWndParent.ToInt32(), m_djStudio.Handle.ToInt32(), nLeft, nTop, nWidth, nHeight, nColor);
			// An id of 0 means failure, and the real reason is read from the engine's last error.
			if (nUniqueId == 0) m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.GetLastError();

			return nUniqueId;
		}

		/// <summary>
		/// Creates a new curve designer.
		/// </summary>
		/// <param name="nLeft">x-coordinate of upper-left corner of the CurveDesigner, relative to the upper-left corner of the parent form or object.</param>
		/// <param name="nTop">y-coordinate of upper-left corner of the CurveDesigner, relative to the upper-left corner of the parent form or object.</param>
		/// <param name="nWidth">New width of the CurveDesigner.</param>
		/// <param name="nHeight">New height of the CurveDesigner.</param>
		/// <param name="hWndParent">Handle to parent handle of the child window you are creating.</param>
		/// <param name="colorParentBackColor">Parent background color.</param>
		/// <returns>Unique designer Id of the curve.</returns>
		/// <remarks>
		/// The function returns an integer, if it fails, the return value is to 0.<br></br>
		/// </remarks>
		public int Create(IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight, System.Drawing.Color colorParentBackColor)
		{
			int nUniqueId;
			int nColor;

			m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;

			nColor = m_djStudio.ColorToInt(colorParentBackColor);
			// Unlike the other overload, this one passes 0 in place of the owner's handle and
			// works without a Parent, because the color is supplied by the caller.
			nUniqueId = m_djStudio.DJ.VolumeCurveDesignerCreateDotNet(hWndParent.ToInt32(), 0, nLeft, nTop, nWidth, nHeight, nColor);
			if (nUniqueId == 0) m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.GetLastError();

			return nUniqueId;
		}

		/// <summary>
		/// Moves a curve designer.
		/// </summary>
		/// <param name="nLeft">x-coordinate of upper-left corner of the CurveDesigner, relative to the upper-left corner of the parent form or object.</param>
		/// <param name="nTop">y-coordinate of upper-left corner of the CurveDesigner, relative to the upper-left corner of the parent form or object.</param>
		/// <param name="nWidth">New width of the CurveDesigner.</param>
		/// <param name="nHeight">New height of the CurveDesigner.</param>
		/// <param name="nDesignerUniqueId">Unique id returned by the Dll (between the call to InitEngine() and ExitEngine()) when creating a CurveDesigner (from the Create() Dll method) </param>
		public enumErrorCodes Move(int nDesignerUniqueId, int nLeft, int nTop, int nWidth, int nHeight)
		{
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VolumeCurveDesignerMove(nDesignerUniqueId, nLeft, nTop, nWidth, nHeight);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Shows or hides a curve designer.
		/// </summary>
		/// <param name="bShow">To show or hide a curve designer.</param>
		/// <param name="nDesignerUniqueId">Unique id returned by the Dll (between the call to InitEngine() and ExitEngine()) when creating a CurveDesigner (from the Create() Dll method) </param>
		public enumErrorCodes Show(int nDesignerUniqueId, bool bShow)
		{
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VolumeCurveDesignerShow(nDesignerUniqueId, bShow);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Destroys a curve designer.
		/// </summary>
		/// <param name="nDesignerUniqueId">Unique id returned by the Dll (between the call to InitEngine() and ExitEngine()) when creating a CurveDesigner (from the Create() Dll method) </param>
		/// <remarks>
		/// A call to this function is required when the CurveDesigner is no longer needed.
		/// </remarks>
		public enumErrorCodes Destroy(int nDesignerUniqueId)
		{
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VolumeCurveDesignerDestroy(nDesignerUniqueId);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Refreshs the contents of the CurveDesigner.
		/// </summary>
		/// <param name="nDesignerUniqueId">Unique id returned by the Dll (between the call to InitEngine() and ExitEngine()) when creating a CurveDesigner (from the Create() Dll method) </param>
		public enumErrorCodes Refresh(int nDesignerUniqueId)
		{
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VolumeCurveDesignerRefresh(nDesignerUniqueId);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Gets the graphical settings of the volume automation envelope.
		/// </summary>
		/// <param name="settings">Structure to receive the info.</param>
		/// <param name="nDesignerUniqueId">Unique id returned by the Dll (between the call to InitEngine() and ExitEngine()) when creating a CurveDesigner (from the Create() Dll method) </param>
		/// <returns>Error code</returns>
		public enumErrorCodes GetGraphicalSettings(int nDesignerUniqueId, ref CURVE_DESIGNER_SETTINGS settings)
		{
			int nR;
			int nG;
			int nB;
			// A fresh native structure is used each time. If the call fails, the settings are
			// still filled from this structure's default values.
			JalteBex.CURVE_DESIGNER_SETTINGS_DLL cDll = new JalteBex.CURVE_DESIGNER_SETTINGS_DLL();

			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VolumeCurveDesignerGetSettings(nDesignerUniqueId, ref cDll);

			// The native flags are ints, and only exactly 1 maps to true.
			if (cDll.bAppearance3d == 1) settings.bAppearance3d = true; else settings.bAppearance3d = false;
			if (cDll.bFadeIn == 1) settings.bFadeIn = true; else settings.bFadeIn = false;
			int nColor = cDll.colorCurveLine;
			m_djStudio.GetRGB(nColor,out nR,out nG,out nB);
			// The alpha is forced to 255 because the native color carries only RGB.
			settings.colorCurveLine = Color.FromArgb(255,nR,nG,nB);
			// A value of -1 means no background color, and it maps to Color.Empty.
			// SetGraphicalSettings does the reverse mapping.
			if (cDll.colorBackground != -1)
			{
				nColor = cDll.colorBackground;
				m_djStudio.GetRGB(nColor,out nR,out nG,out nB);
				settings.colorBackground = Color.FromArgb(255,nR,nG,nB);
			}
			else
				settings.colorBackground = Color.Empty;

			nColor = cDll.colorHandles;
			m_djStudio.GetRGB(nColor,out nR,out nG,out nB);
			settings.colorHandles = Color.FromArgb(255,nR,nG,nB);
			nColor = cDll.colorHandlesBorder;
			m_djStudio.GetRGB(nColor,out nR,out nG,out nB);
			settings.colorHandlesBorder = Color.FromArgb(255,nR,nG,nB);
			nColor = cDll.colorHandleLines;
			m_djStudio.GetRGB(nColor,out nR,out nG,out nB);
			settings.colorHandleLines = Color.FromArgb(255,nR,nG,nB);
			// The border uses the same -1 and Color.Empty convention as the background.
			if (cDll.colorBorder != -1)
			{
				nColor = cDll.colorBorder;
				m_djStudio.GetRGB(nColor,out nR,out nG,out nB);
				settings.colorBorder = Color.FromArgb(255,nR,nG,nB);
			}
			else
				settings.colorBorder = Color.Empty;

			settings.nCurveLineWidth = cDll.nCurveLineWidth;
			if (cDll.bHandleLinesVisible == 1) settings.bHandleLinesVisible = true;
			else settings.bHandleLinesVisible = false;

			return m_djStudio.m_errorLast;
		}
		
		/// <summary>
		/// Sets the graphical settings of the curve designer.
		/// </summary>
		/// <param name="settings">Structure with the new settings.</param>
		/// <param name="nDesignerUniqueId">Unique id returned by the Dll (between the call to InitEngine() and ExitEngine()) when creating a CurveDesigner (from the Create() Dll method) </param>
		/// <returns>Error code</returns>
		public enumErrorCodes SetGraphicalSettings(int nDesignerUniqueId, CURVE_DESIGNER_SETTINGS settings)
		{
			JalteBex.CURVE_DESIGNER_SETTINGS_DLL cDll = new JalteBex.CURVE_DESIGNER_SETTINGS_DLL();

			if (settings.bAppearance3d == true) cDll.bAppearance3d = 1; else cDll.bAppearance3d = 0;
			if (settings.bFadeIn == true) cDll.bFadeIn = 1; else cDll.bFadeIn = 0;
			cDll.colorCurveLine = m_djStudio.ColorToInt(settings.colorCurveLine);
			// Color.Empty is sent as -1, which means no color. Any other color, including
			// transparent, goes through ColorToInt.
			if (settings.colorBackground != Color.Empty)
				cDll.colorBackground = m_djStudio.ColorToInt(settings.colorBackground);
			else
				cDll.colorBackground = -1;

			cDll.colorHandles = m_djStudio.ColorToInt(settings.colorHandles);
			cDll.colorHandlesBorder = m_djStudio.ColorToInt(settings.colorHandlesBorder);
			cDll.colorHandleLines = m_djStudio.ColorToInt(settings.colorHandleLines);
			if (settings.colorBorder != Color.Empty)
				cDll.colorBorder = m_djStudio.ColorToInt(settings.colorBorder);
			else
				cDll.colorBorder = -1;
			cDll.nCurveLineWidth = settings.nCurveLineWidth;
			if (settings.bHandleLinesVisible == true) cDll.bHandleLinesVisible = 1;
			else cDll.bHandleLinesVisible = 0;

			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VolumeCurveDesignerSetSettings(nDesignerUniqueId, ref cDll);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// To load a background bitmap from a file and updates the curve designer.
		/// </summary>
		/// <param name="strPathname">Bitmap file pathname.</param>
		/// <param name="nMode">Tells how the bitmap is displayed into the CurveDesigner.</param>
		/// <param name="nDesignerUniqueId">Unique id returned by the Dll (between the call to InitEngine() and ExitEngine()) when creating a CurveDesigner (from the Create() Dll method) </param>
		public enumErrorCodes SetBackPictureFromFile(int nDesignerUniqueId,String strPathname, enumBitmapModes nMode)
		{
			strPathname = m_djStudio.CheckUnicodePathname(strPathname, false);
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VolumeCurveDesignerSetBackPictureFromFile(nDesignerUniqueId, strPathname, (short) nMode);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// To load a background bitmap from a handle and updates the curve designer
		/// </summary>
		/// <param name="hBitmap">Bitmap handle</param>
		/// <param name="nMode">Tells how the bitmap is displayed into the CurveDesigner.</param>
		/// <param name="nDesignerUniqueId">Unique id returned by the Dll (between the call to InitEngine() and ExitEngine()) when creating a CurveDesigner (from the Create() Dll method) </param>
		public enumErrorCodes SetBackPictureFromHandle(int nDesignerUniqueId,IntPtr hBitmap, enumBitmapModes nMode)
		{
			// The bitmap handle is cut to 32 bits the same way as the window handles in Create.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VolumeCurveDesignerSetBackPictureFromHandle(nDesignerUniqueId, hBitmap.ToInt32(), (short) nMode);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Displays the curve type into the CurveDesigner control. Careful : it decreases the number of points of the curve to 2.
		/// Warning : Use the new method SetDisplayCurveType().
		/// </summary>
		/// <param name="nDesignerUniqueId">Unique id returned by the Dll (between the call to InitEngine() and ExitEngine()) when creating a CurveDesigner (from the Create() Dll method) </param>
		/// <param name="nCurveType">Volume curve type</param>
		/// <seealso cref="CurveDesignerMan.SetDisplayCurveType"/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes DisplayCurveType(int nDesignerUniqueId, enumVolumeCurves nCurveType)
		{
			// This is the same native call as SetDisplayCurveType; the method is kept only so
			// older callers still work.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VolumeCurveDesignerDisplayCurveType(nDesignerUniqueId, (short) nCurveType);
			return m_djStudio.m_errorLast;
		}
	
		/// <summary>
		/// Sets what curve type is displayed into the CurveDesigner control. Careful : it decreases the number of points of the curve to 2.
		/// </summary>
		/// <param name="nDesignerUniqueId">Unique id returned by the Dll (between the call to InitEngine() and ExitEngine()) when creating a CurveDesigner (from the Create() Dll method) </param>
		/// <param name="nCurveType">Volume curve type</param>
		public enumErrorCodes SetDisplayCurveType(int nDesignerUniqueId, enumVolumeCurves nCurveType)
		{
			// This reduces the curve to two points.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VolumeCurveDesignerDisplayCurveType(nDesignerUniqueId, (short) nCurveType);
			return m_djStudio.m_errorLast;
		}
		
		/// <summary>
		/// Gets what type of Bezier curve is currently displayed in the CurveDesigner.
		/// </summary>
		/// <param name="nDesignerUniqueId">Unique id returned by the Dll (between the call to InitEngine() and ExitEngine()) when creating a CurveDesigner (from the Create() Dll method) </param>
		/// <param name="nCurveType">Volume curve type</param>
		/// <param name="bPointsModified">True if any of our points have been modified, otherwise false.</param>
		public enumErrorCodes GetDisplayCurveType(int nDesignerUniqueId, ref enumVolumeCurves nCurveType, ref bool bPointsModified)
		{
			short nTempCurveType=0;

			// bPointsModified is filled directly by the engine.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VolumeCurveDesignerDisplayCurveTypeGet(nDesignerUniqueId, ref nTempCurveType, ref bPointsModified);
			nCurveType = (enumVolumeCurves) nTempCurveType;
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Gets the Bezier curve points.
		/// </summary>
		/// <param name="nDesignerUniqueId">Unique id returned by the Dll (between the call to InitEngine() and ExitEngine()) when creating a CurveDesigner (from the Create() Dll method) </param>
		/// <param name="nLeftX">To receive X left handle coordinate</param>
		/// <param name="nLeftY">To receive Y left handle coordinate</param>
		/// <param name="nRightX">To receive X right handle coordinate</param>
		/// <param name="nRightY">To receive Y right handle coordinate</param>
		public enumErrorCodes GetPoints(int nDesignerUniqueId, ref short nLeftX, ref short nLeftY, ref short nRightX, ref short nRightY)
		{
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VolumeCurveDesignerGetBezierPoints(nDesignerUniqueId, ref nLeftX, ref nLeftY, ref nRightX, ref nRightY);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Sets the Bezier curve points.
		/// </summary>
		/// <param name="nDesignerUniqueId">Unique id returned by the Dll (between the call to InitEngine() and ExitEngine()) when creating a CurveDesigner (from the Create() Dll method) </param>
		/// <param name="nLeftX">X left handle coordinate</param>
		/// <param name="nLeftY">Y left handle coordinate</param>
		/// <param name="nRightX">X right handle coordinate</param>
		/// <param name="nRightY">Y right handle coordinate</param>
		public enumErrorCodes SetPoints(int nDesignerUniqueId, short nLeftX, short nLeftY, short nRightX, short nRightY)
		{
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VolumeCurveDesignerSetBezierPoints(nDesignerUniqueId, nLeftX, nLeftY, nRightX, nRightY);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Resets the Bezier curve points to the default values.
		/// </summary>
		/// <param name="nDesignerUniqueId">Unique id returned by the Dll (between the call to InitEngine() and ExitEngine()) when creating a CurveDesigner (from the Create() Dll method) </param>
		public enumErrorCodes ResetPoints(int nDesignerUniqueId)
		{
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VolumeCurveDesignerResetBezierPoints(nDesignerUniqueId);
			return m_djStudio.m_errorLast;
		}
		
	}
}
