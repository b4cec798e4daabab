/*
 * Exposes per-player spectrum display settings and window operations by delegating to the parent
 * AudioDjStudio object. Most property accessors read the player's whole SPECTR_PARAMS_DESC through
 * GetConfigFeedback, and setters change one field and write the struct back with
 * SetConfigFeedback, so the other fields keep their current values. The logarithmic flag and the
 * band count go straight to DJ calls instead. The window methods pass FBK_SPECTRUM to the parent's
 * generic feedback helpers. Init must be called first to set the parent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AudioDjStudio
{
    public class Spectrum
    {

        #region - - - - - - Variables & Api definitions - - - - - -

        /// <summary>
        /// Parent reference set by Init; every accessor and method dereferences it, so it must be
        /// set before any of them runs.
        /// </summary>
        AudioDjStudio m_djStudio;

        #endregion

        #region - - - - - - Spectrum member functions - - - - - -

        public Spectrum()
        {
        }

        // Exported to child objects
        internal void Init(AudioDjStudio sender)
        {
            m_djStudio = sender;
        }


        // Properties
        public System.Drawing.Color get_ColorBackground(Int16 nPlayerIndex)
        {
            JalteBex.SPECTR_PARAMS_DESC specParams = new JalteBex.SPECTR_PARAMS_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref specParams);
            int nRed, nGreen, nBlue;
            System.Drawing.Color color;
            // Colors are kept as integers in the struct; GetRGB splits one into components, and a
            // false return yields Color.Empty rather than black. Alpha is always set to 255, so
            // any transparency is not restored on read.
            if (!m_djStudio.GetRGB(specParams.colorBackground, out nRed, out nGreen, out nBlue))
                color = Color.Empty;
            else
                color = Color.FromArgb(255, nRed, nGreen, nBlue);
            return color;
        }

        public void set_ColorBackground(Int16 nPlayerIndex, System.Drawing.Color color)
        {
            JalteBex.SPECTR_PARAMS_DESC specParams = new JalteBex.SPECTR_PARAMS_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref specParams);
            // Read-modify-write: fetching the struct first keeps the other fields, such as the
            // peak color and zoom, from being overwritten by the zeroed fields of a new struct.
            specParams.colorBackground = m_djStudio.ColorToInt(color);
            m_djStudio.SetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref specParams);
        }

        public System.Drawing.Color get_ColorPeaks(Int16 nPlayerIndex)
        {
            JalteBex.SPECTR_PARAMS_DESC specParams = new JalteBex.SPECTR_PARAMS_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref specParams);
            int nRed, nGreen, nBlue;
            System.Drawing.Color color;
            // Same conversion as get_ColorBackground, applied to the peak color field.
            if (!m_djStudio.GetRGB(specParams.colorPeaks, out nRed, out nGreen, out nBlue))
                color = Color.Empty;
            else
                color = Color.FromArgb(255, nRed, nGreen, nBlue);
            return color;
        }

        public void set_ColorPeaks(Int16 nPlayerIndex, System.Drawing.Color color)
        {
            JalteBex.SPECTR_PARAMS_DESC specParams = new JalteBex.SPECTR_PARAMS_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref specParams);
            specParams.colorPeaks = m_djStudio.ColorToInt(color);
            m_djStudio.SetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref specParams);
        }

        public System.Drawing.Color get_ColorBands(Int16 nPlayerIndex)
        {
            JalteBex.SPECTR_PARAMS_DESC specParams = new JalteBex.SPECTR_PARAMS_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref specParams);
            int nRed, nGreen, nBlue;
            System.Drawing.Color color;
            // Same conversion again, for the band color field.
            if (!m_djStudio.GetRGB(specParams.colorBands, out nRed, out nGreen, out nBlue))
                color = Color.Empty;
            else
                color = Color.FromArgb(255, nRed, nGreen, nBlue);
            return color;
        }

        public void set_ColorBands(Int16 nPlayerIndex, System.Drawing.Color color)
        {
            JalteBex.SPECTR_PARAMS_DESC specParams = new JalteBex.SPECTR_PARAMS_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref specParams);
            specParams.colorBands = m_djStudio.ColorToInt(color);
            m_djStudio.SetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref specParams);
        }

        public Int16 get_BandsWidth(Int16 nPlayerIndex)
        {
            JalteBex.SPECTR_PARAMS_DESC specParams = new JalteBex.SPECTR_PARAMS_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref specParams);
            // Returns the field straight from the struct; no error code is available to the
            // caller.
            return specParams.nBandsWidth;
        }

        public void set_BandsWidth(Int16 nPlayerIndex, Int16 nBandsWidth)
        {
            JalteBex.SPECTR_PARAMS_DESC specParams = new JalteBex.SPECTR_PARAMS_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref specParams);
            specParams.nBandsWidth = nBandsWidth;
            m_djStudio.SetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref specParams);
        }

        public bool get_HasPeaks(Int16 nPlayerIndex)
        {
            JalteBex.SPECTR_PARAMS_DESC specParams = new JalteBex.SPECTR_PARAMS_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref specParams);
            // The flag is stored as Int16, and any nonzero value reads as true.
            if (specParams.bHasPeaks != 0)
                return true;

            return false;
        }

        public void set_HasPeaks(Int16 nPlayerIndex, bool bHasPeaks)
        {
            JalteBex.SPECTR_PARAMS_DESC specParams = new JalteBex.SPECTR_PARAMS_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref specParams);
            // The bool is stored as 1 or 0 in the Int16 field.
            specParams.bHasPeaks = (Int16)((bHasPeaks == true) ? 1 : 0);
            m_djStudio.SetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref specParams);
        }

        public Int16 get_ZoomPerc(Int16 nPlayerIndex)
        {
            JalteBex.SPECTR_PARAMS_DESC specParams = new JalteBex.SPECTR_PARAMS_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref specParams);
            // Returns the zoom percentage straight from the struct, with no scaling applied here.
            return specParams.nZoomPerc;
        }

        public void set_ZoomPerc(Int16 nPlayerIndex, Int16 nZoomPerc)
        {
            JalteBex.SPECTR_PARAMS_DESC specParams = new JalteBex.SPECTR_PARAMS_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref specParams);
            specParams.nZoomPerc = nZoomPerc;
            m_djStudio.SetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref specParams);
        }

        public bool get_UseLogarithmic(Int16 nPlayerIndex)
        {
            bool bUseUseLogarithmic = false;
            // This flag is not read from SPECTR_PARAMS_DESC but directly from the engine. The
            // return code is not stored in m_errorLast, and if the engine does not write the
            // value, false, the initial value, is returned.
            m_djStudio.DJ.SpectrumUseLogarithmicGet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref bUseUseLogarithmic);
            return bUseUseLogarithmic;
        }
        public void set_UseLogarithmic(Int16 nPlayerIndex, bool bUseUseLogarithmic)
        {
            // The engine's return code is discarded, so nothing is recorded in m_errorLast.
            m_djStudio.DJ.SpectrumUseLogarithmicSet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), bUseUseLogarithmic);
        }

        // Methods

        public enumErrorCodes Create(Int16 nPlayerIndex, IntPtr hWndTarget)
        {
            // Attaches the spectrum to an existing window handle, while CreateNew passes a parent
            // handle and a rectangle to CreateFeedbackEx instead.
            return m_djStudio.CreateFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), enumFeedbacks.FBK_SPECTRUM, hWndTarget);
        }

        public enumErrorCodes CreateNew(Int16 nPlayerIndex, IntPtr hWndParent, Int32 nLeft, Int32 nTop, Int32 nWidth, Int32 nHeight)
        {
            return m_djStudio.CreateFeedbackEx(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), enumFeedbacks.FBK_SPECTRUM, hWndParent, nLeft, nTop, nWidth, nHeight);
        }

        public enumErrorCodes Resize(Int16 nPlayerIndex, Int32 nWidth, Int32 nHeight)
        {
            // The internal index is formed here as m_nFirstPlayerID plus nPlayerIndex and narrowed
            // to Int16, e.g. 1 and 2 give 3, rather than through GetInternalPlayerIndex.
            return m_djStudio.ResizeFeedback((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), enumFeedbacks.FBK_SPECTRUM, nWidth, nHeight);
        }

        public enumErrorCodes Show(Int16 nPlayerIndex, bool bShow)
        {
            return m_djStudio.ShowFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), enumFeedbacks.FBK_SPECTRUM, bShow);
        }

        public enumErrorCodes SetHwnd(Int16 nPlayerIndex, IntPtr hWndTarget)
        {
            // Passes a new target window handle for the player's existing spectrum display to
            // SetFeedbackHwnd.
            return m_djStudio.SetFeedbackHwnd(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), enumFeedbacks.FBK_SPECTRUM, hWndTarget);
        }

        public enumErrorCodes GetTable(Int16 nPlayerIndex, Int16[] tableValues, Int32 nTableLength)
        {
            // The array and nTableLength are forwarded together to GetSpectrumTable, so the length
            // given should not exceed the array's size.
            return m_djStudio.GetSpectrumTable(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), tableValues, nTableLength);
        }

        public enumErrorCodes SetBackPictureFromFile(Int16 nPlayerIndex, String strPathname)
        {
            // The pathname is replaced by what CheckUnicodePathname returns before it is passed
            // on, and the player index is formed by the same addition as in Resize.
            strPathname = m_djStudio.CheckUnicodePathname(strPathname, false);
            return m_djStudio.SetFeedbackBackPictureFromFile((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), enumFeedbacks.FBK_SPECTRUM, strPathname);
        }

        public enumErrorCodes SetBackPictureFromHandle(Int16 nPlayerIndex, IntPtr hBitmap)
        {
            return m_djStudio.SetFeedbackBackPictureFromHandle(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), enumFeedbacks.FBK_SPECTRUM, hBitmap);
        }

        public enumErrorCodes SetNumberOfBands(Int16 nPlayerIndex, Int16 nBands)
        {
            // Unlike the other window methods, this calls the engine directly and records the
            // result in m_errorLast itself.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SetSpectrumNumberOfBands((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nBands);
            return m_djStudio.m_errorLast;
        }

        #endregion
    }
}
