using System;
using System.Drawing;

namespace AudioDjStudio
{
    /// <summary>
    /// Per-player wrapper over the engine's VU meter feedback; every getter and setter works on one
    /// VU_PARAMS_DESC block read from the engine.
    /// </summary>
    public class VUMeter
    {
        AudioDjStudio m_djStudio;

        public VUMeter()
        {
        }

        #region INITIALIZING

        /// <summary>
        /// <para>
        /// This internal function is called by the constructor of its parent class. The goal is to alocate
        /// an internal access to its father, allowing sharing the member functions and properties.
        /// </para>
        /// <para>
        /// See the source code of the constructor of the class AudioDjStudio for further details.
        /// </para>
        ///</summary>
        /// <param name="sender">AudioDjStudio instance that is the parent of this one.</param>
        internal void Init(AudioDjStudio sender)
        {
            m_djStudio = sender;
        }

        #endregion INITIALIZING


        #region PROPERTIES

        /// <summary>
        /// A failed RGB split yields Color.Empty instead of throwing, so callers can tell an unset
        /// colour from black.
        /// </summary>
        public System.Drawing.Color get_ColorBackground(Int16 nPlayerIndex)
        {
            JalteBex.VU_PARAMS_DESC paramObj = new JalteBex.VU_PARAMS_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref paramObj);

            Color clrResult;
            Int32 nR, nG, nB;

            if (! m_djStudio.GetRGB(paramObj.colorBackground, out nR, out nG, out nB))
                clrResult = Color.Empty;
            else
                clrResult = Color.FromArgb(255, nR, nG, nB);

            return clrResult;
        }

        /// <summary>
        /// Read-modify-write: the whole parameter block is fetched first so the other fields are
        /// written back unchanged; setting only one field on a fresh block would reset the rest.
        /// </summary>
        public void set_ColorBackground(Int16 nPlayerIndex, Color color)
        {
            JalteBex.VU_PARAMS_DESC paramObj = new JalteBex.VU_PARAMS_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref paramObj);

            //Set the color
            paramObj.colorBackground = m_djStudio.ColorToInt(color);

            // The same player index must be used for the read and the write, or another player's
            // settings would be copied over.
            m_djStudio.SetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref paramObj);
        }

        public System.Drawing.Color get_ColorPeaks(Int16 nPlayerIndex)
        {
            JalteBex.VU_PARAMS_DESC paramObj = new JalteBex.VU_PARAMS_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref paramObj);

            Color clrResult;
            Int32 nR, nG, nB;

            if (! m_djStudio.GetRGB(paramObj.colorPeaks, out nR, out nG, out nB))
                clrResult = Color.Empty;
            else
                clrResult = Color.FromArgb(255, nR, nG, nB);

            return clrResult;
        }

        /// <summary>
        /// Same read-modify-write as set_ColorBackground; only colorPeaks changes.
        /// </summary>
        public void set_ColorPeaks(Int16 nPlayerIndex, Color color)
        {
            JalteBex.VU_PARAMS_DESC paramObj = new JalteBex.VU_PARAMS_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref paramObj);

            //Set the color
            paramObj.colorPeaks = m_djStudio.ColorToInt(color);

            m_djStudio.SetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref paramObj);
        }

        public Color get_ColorBands(Int16 nPlayerIndex)
        {
            JalteBex.VU_PARAMS_DESC paramObj = new JalteBex.VU_PARAMS_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref paramObj);

            Color clrResult;
            Int32 nR, nG, nB;

            if (! m_djStudio.GetRGB(paramObj.colorBands, out nR, out nG, out nB))
                clrResult = Color.Empty;
            else
                clrResult = Color.FromArgb(255, nR, nG, nB);

            return clrResult;
        }

        /// <summary>
        /// Same read-modify-write pattern; any alpha in the given colour is decided by ColorToInt,
        /// not here.
        /// </summary>
        public void set_ColorBands(Int16 nPlayerIndex, Color color)
        {
            JalteBex.VU_PARAMS_DESC paramObj = new JalteBex.VU_PARAMS_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref paramObj);

            //Set the color
            paramObj.colorBands = m_djStudio.ColorToInt(color);

            m_djStudio.SetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref paramObj);
        }

        public enumVuBandsMode get_BandType(Int16 nPlayerIndex)
        {
            JalteBex.VU_PARAMS_DESC paramObj = new JalteBex.VU_PARAMS_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref paramObj);

            // The stored Int16 is cast straight to the enum; a value outside its members is
            // returned as is.
            return (enumVuBandsMode) paramObj.nBandType;
        }

        public void set_BandType(Int16 nPlayerIndex, enumVuBandsMode nBandMode)
        {
            JalteBex.VU_PARAMS_DESC paramObj = new JalteBex.VU_PARAMS_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref paramObj);

            //Set the Band Mode
            paramObj.nBandType = (Int16)nBandMode;

            m_djStudio.SetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref paramObj);
        }

        public Boolean get_HasPeaks(Int16 nPlayerIndex)
        {
            JalteBex.VU_PARAMS_DESC paramObj = new JalteBex.VU_PARAMS_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref paramObj);

            // Any non-zero value counts as true, matching the 1 written by set_HasPeaks.
            if (paramObj.bHasPeaks != 0)
                return true;
            else
                return false;
        }

        public void set_HasPeaks(Int16 nPlayerIndex, Boolean bHasPeaks)
        {
            JalteBex.VU_PARAMS_DESC paramObj = new JalteBex.VU_PARAMS_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref paramObj);

            //Set the Has Peaks value
            paramObj.bHasPeaks = (short) ((bHasPeaks) ? 1 : 0);

            m_djStudio.SetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref paramObj);
        }

        public Int16 get_ZoomPerc(Int16 nPlayerIndex)
        {
            JalteBex.VU_PARAMS_DESC paramObj = new JalteBex.VU_PARAMS_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref paramObj);

            return paramObj.nZoomPerc;
        }

        /// <summary>
        /// The percentage is stored without range checking; limits, if any, are left to the engine.
        /// </summary>
        public void set_ZoomPerc(Int16 nPlayerIndex, Int16 nZoomPerc)
        {
            JalteBex.VU_PARAMS_DESC paramObj = new JalteBex.VU_PARAMS_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref paramObj);

            //Set the nZoomPerc value
            paramObj.nZoomPerc = nZoomPerc;

            m_djStudio.SetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref paramObj);
        }

        #endregion PROPERTIES


        #region METHODS

        /// <summary>
        /// Create a VU meter onto an existing control in Windows form.
        /// </summary>
        /// <param name="nPlayerIndex">
        /// <para>Player index to use (0 and 1) to show the VU meter</para>
        /// </param>
        /// <param name="hWndTarget">The HWND (Windows Window Handler) of target.</param>
        /// <returns>Operation enumErrorCodes</returns>
        /// <remarks>
        /// The target control can be any Windows Forms control, contained into the form on design mode.
        /// </remarks>
        public enumErrorCodes Create(Int16 nPlayerIndex, IntPtr hWndTarget)
        {
            // Draws into an existing control, whereas CreateNew makes a child window of the given
            // size.
            return m_djStudio.CreateFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), enumFeedbacks.FBK_VUMETER, hWndTarget);
        }

        /// <summary>
        /// Creates a new VU meter window, using the given parameters,
        /// as a child of the given parent window.
        /// </summary>
        /// <param name="nPlayerIndex">
        /// <para>Player index to use (0 and 1) to show the VU meter</para>
        /// </param>
        /// <param name="hWndParent">The HWND (Windows Window Handler) of parent of VU meter</param>
        /// <param name="nLeft">Left position</param>
        /// <param name="nTop">Top position</param>
        /// <param name="nWidth">Width</param>
        /// <param name="nHeight">Height</param>
        /// <returns>Operation enumErrorCodes</returns>
        public enumErrorCodes CreateNew(Int16 nPlayerIndex, IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight)
        {
            return m_djStudio.CreateFeedbackEx(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), enumFeedbacks.FBK_VUMETER, hWndParent, 
                nLeft, nTop, nWidth, nHeight);
        }

        /// <summary>Resize a previously created VU meter.</summary>
        /// <param name="nPlayerIndex">Player index to use (0 and 1) for resize the VU meter</param>
        /// <param name="nWidth">Width</param>
        /// <param name="nHeight">Height</param>
        /// <returns>Operation enumErrorCodes</returns>
        /// <remarks>
        /// Resize a previously created and showed VU meter
        /// </remarks>
        public enumErrorCodes Resize(Int16 nPlayerIndex, int nWidth, int nHeight)
        {
            // Uses m_nFirstPlayerID + nPlayerIndex rather than GetInternalPlayerIndex; both must
            // map to the same player as Create.
            return m_djStudio.ResizeFeedback((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), enumFeedbacks.FBK_VUMETER, nWidth, nHeight);
        }

        /// <summary>Show or hide a VU meter.</summary>
        /// <param name="nPlayerIndex">
        /// <para>Player index to use (0 and 1) to show the VU meter</para>
        /// </param>
        /// <param name="bShow">If true, the VU meter is shown. It it is false, the VU meter is hidden.</param>
        /// <returns>Operation enumErrorCodes</returns>
        /// <remarks>
        /// Show or hide a previously created VU meter,
        /// </remarks>
        public enumErrorCodes Show(Int16 nPlayerIndex, Boolean bShow)
        {
            return m_djStudio.ShowFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), enumFeedbacks.FBK_VUMETER, bShow);
        }

        /// <summary>
        /// Changes the control for draw the VU meter.
        /// </summary>
        /// <param name="nPlayerIndex">
        /// <para>Player index to use (0 and 1) to show the VU meter</para>
        /// </param>
        /// <param name="hWndTarget">The HWND (Windows Window Handler) of target.</param>
        /// <returns>Operation enumErrorCodes</returns>
        /// <remarks>
        /// Change the hWnd passed in Create(hWndTarget) form for the new hWndTarget (control/window).
        /// </remarks>
        public enumErrorCodes SetHwnd(Int16 nPlayerIndex, IntPtr hWndTarget)
        {
            return m_djStudio.SetFeedbackHwnd(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), enumFeedbacks.FBK_VUMETER, hWndTarget);
        }

        /// <summary>Sets a new background picture from pathfilename.</summary>
        /// <param name="nPlayerIndex">
        /// <para>Player index to use (0 and 1) to show the VU meter</para>
        /// </param>
        /// <param name="strPathname">
        /// <![CDATA[
        /// Pathfilename of background picture (".bmp" format): e.g. "C:\MyBack.bmp" or "unicode:C:\MyBack.bmp"
        /// "unicode:" prefix indicates that the path and file name is in unicode format.
        /// ]]>
        /// </param>
        /// <returns>Operation enumErrorCodes</returns>
        /// <remarks>"unicode:" prefix is only required if using strings with unicode characters.
        /// </remarks>
        public enumErrorCodes SetBackPictureFromFile(Int16 nPlayerIndex, String strPathname)
        {
            // The path is normalised so the "unicode:" prefix is only kept when the engine needs
            // it.
            strPathname = m_djStudio.CheckUnicodePathname(strPathname, false); //set the background pathname as passed without "unicode:" if not required

            return m_djStudio.SetFeedbackBackPictureFromFile((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), enumFeedbacks.FBK_VUMETER, strPathname);
        }

        /// <summary>Sets a new background picture from BITMAP bitmap (hBitmap).</summary>
        /// <param name="nPlayerIndex">
        /// Player index to use (0 and 1) to show the VU meter
        /// </param>
        /// <param name="hBitmap">
        /// Handle to BITMAP with new background picture
        /// </param>
        /// <returns>Operation enumErrorCodes</returns>
        public enumErrorCodes SetBackPictureFromHandle(Int16 nPlayerIndex, IntPtr hBitmap)
        {
            return m_djStudio.SetFeedbackBackPictureFromHandle(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), enumFeedbacks.FBK_VUMETER, hBitmap);
        }

        public enumErrorCodes KeepCountOfVolume(Int16 nPlayerIndex, bool bKeepCountOfVolume)
        {
            // Calls the engine directly rather than through a feedback helper, so the result is
            // recorded in m_errorLast here.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VuMeterKeepCountOfVolume((Int16) (m_djStudio.m_nFirstPlayerID + nPlayerIndex), bKeepCountOfVolume);

            return m_djStudio.m_errorLast;
        }
        #endregion METHODS
    }
}
