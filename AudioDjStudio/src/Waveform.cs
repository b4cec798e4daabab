using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.ComponentModel;


namespace AudioDjStudio
{
    /// <summary>
    /// This class provides access to the waveform feedback.
    /// </summary>
    /// <remarks>Do not use this class to create instances. Use <see cref="AudioDjStudio.PlayerCollection">PlayerCollection</see> class.</remarks>
    public class Waveform
    {
        /// <summary>
        /// This stays null until Init runs. Every member dereferences it, so any call on an
        /// instance made with the public constructor alone throws NullReferenceException.
        /// </summary>
        private AudioDjStudio m_djStudio;

        /// <summary>
        /// This is the default constructor.
        /// </summary>
        public Waveform()
        {

        }

        internal void Init(AudioDjStudio sender)
        {
            // All per-player calls of this class are routed through this owner reference.
            m_djStudio = sender;
        }

        /// <summary>
        /// Gets or sets the background color for the feedback's bitmap.
        /// </summary>
        public Color get_ColorBackground(short nPlayerIndex)
        {
            // Each getter fills a fresh descriptor from the engine and reads one field. Nothing is
            // cached here, so every call queries the engine.
            JalteBex.WAVEFORM_DISPLAY_DESC desc = new JalteBex.WAVEFORM_DISPLAY_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref desc);
            int nRed, nGreen, nBlue;
            Color colRet;
            // When GetRGB reports failure the caller gets Color.Empty, not black, so test IsEmpty
            // before using the result.
            if (!m_djStudio.GetRGB(desc.colorBackground, out nRed, out nGreen, out nBlue))
            {
                colRet = Color.Empty;
            }
            else
            {
                // Alpha is fixed at 255. The getter always returns an opaque color, whatever alpha
                // was passed to the setter.
                colRet = Color.FromArgb(255, nRed, nGreen, nBlue);
            }
            return colRet;
        }

        public void set_ColorBackground(short nPlayerIndex, Color color)
        {
            JalteBex.WAVEFORM_DISPLAY_DESC desc = new JalteBex.WAVEFORM_DISPLAY_DESC();
            // This is a read-modify-write. The whole descriptor is fetched first so that writing
            // it back changes only the background color and keeps every other setting as the
            // engine had it. Sending the freshly constructed struct unread would pass zeroed
            // values for all other fields.
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref desc);
            desc.colorBackground = m_djStudio.ColorToInt(color);
            m_djStudio.SetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref desc);
        }

        /// <summary>
        /// Gets or sets the line color for the feedback's bitmap.
        /// </summary>
        public Color get_ColorLine(short nPlayerIndex)
        {
            JalteBex.WAVEFORM_DISPLAY_DESC desc = new JalteBex.WAVEFORM_DISPLAY_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref desc);
            int nRed, nGreen, nBlue;
            Color colRet;
            if (!m_djStudio.GetRGB(desc.colorLine, out nRed, out nGreen, out nBlue))
            {
                colRet = Color.Empty;
            }
            else
            {
                colRet = Color.FromArgb(255, nRed, nGreen, nBlue);
            }
            return colRet;
        }

        public void set_ColorLine(short nPlayerIndex, Color color)
        {
            // This uses the same read-modify-write as the background setter, so only colorLine
            // changes.
            JalteBex.WAVEFORM_DISPLAY_DESC desc = new JalteBex.WAVEFORM_DISPLAY_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref desc);
            desc.colorLine = m_djStudio.ColorToInt(color);
            m_djStudio.SetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref desc);
        }

        /// <summary>
        /// Gets or sets the sample resolution for waveform's peak computed in absolute wave resolution.
        /// value = resolution rate if nResolution > 0
        /// In this case the resolution represents the number of ms fitted in one peak
        /// value = -1 if Max resolution
        /// value = -2 if Medium resolution
        /// value = -3 if Min Resolution
        /// value = -4 means Full detail resolution
        /// </summary>
        public enumWaveformRes get_Resolution(short nPlayerIndex)
        {
            JalteBex.WAVEFORM_DISPLAY_DESC desc = new JalteBex.WAVEFORM_DISPLAY_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref desc);
            // The stored short is cast straight to the enum. A positive millisecond value that
            // matches no named member comes back as that raw number.
            return (enumWaveformRes)desc.nResolution;
        }

        public void set_Resolution(short nPlayerIndex, enumWaveformRes nResolution)
        {
            JalteBex.WAVEFORM_DISPLAY_DESC desc = new JalteBex.WAVEFORM_DISPLAY_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref desc);
            // The enum is narrowed to short for the descriptor field, and a value outside short
            // range would wrap.
            desc.nResolution = (short)nResolution;
            m_djStudio.SetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref desc);
        }

        /// <summary>
        /// Gets or sets the update resolution rate computed in number of sound samples.
        /// When the feedback is created, it needs to make a certain number of computation per second to create the bitmap. This is the computing rate.
        /// value = -3 if Min Resolution
        /// value = -2 if Medium Resolution
        /// value = -7 if Maximum Resolution
        /// If value > 0 it represents the update delay in ms.
        /// Another delay special value is:
        /// -5 = 1 second update rate
        /// </summary>
        public enumWaveformUpdateRes get_UpdateResolution(short nPlayerIndex)
        {
            JalteBex.WAVEFORM_DISPLAY_DESC desc = new JalteBex.WAVEFORM_DISPLAY_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref desc);
            return (enumWaveformUpdateRes)desc.nUpdateResolution;
        }

        public void set_UpdateResolution(short nPlayerIndex, enumWaveformUpdateRes nResolution)
        {
            JalteBex.WAVEFORM_DISPLAY_DESC desc = new JalteBex.WAVEFORM_DISPLAY_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref desc);
            desc.nUpdateResolution = (short)nResolution;
            m_djStudio.SetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref desc);
        }

        /// <summary>
        /// Gets or sets the zoom percentage of the sample resolution.
        /// </summary>
        public short get_ZoomPerc(short nPlayerIndex)
        {
            JalteBex.WAVEFORM_DISPLAY_DESC desc = new JalteBex.WAVEFORM_DISPLAY_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref desc);
            return desc.nZoomPerc;
        }

        public void set_ZoomPerc(short nPlayerIndex, short nZoomPerc)
        {
            JalteBex.WAVEFORM_DISPLAY_DESC desc = new JalteBex.WAVEFORM_DISPLAY_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref desc);
            // The zoom value is stored as given, with no range check at this level.
            desc.nZoomPerc = nZoomPerc;
            m_djStudio.SetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref desc);
        }

        /// <summary>
        /// Gets or sets if the waveform draws Peaks with a little of color darker but without alpha blending.
        /// </summary>
        public bool get_UseHalfColorForPeaks(short nPlayerIndex)
        {
            JalteBex.WAVEFORM_DISPLAY_DESC desc = new JalteBex.WAVEFORM_DISPLAY_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref desc);
            // Only the exact stored value 1 reads as true. Any other value, including other
            // nonzero ones, reads as false.
            if (desc.bUseHalfColor == 1)
            {
                return true;
            }
            return false;
        }

        public void set_UseHalfColorForPeaks(short nPlayerIndex, bool bUseHalfColor)
        {
            JalteBex.WAVEFORM_DISPLAY_DESC desc = new JalteBex.WAVEFORM_DISPLAY_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref desc);
            // The setter only ever stores 0 or 1, so a value written here reads back unchanged.
            if (bUseHalfColor)
            {
                desc.bUseHalfColor = 1;
            }
            else
            {
                desc.bUseHalfColor = 0;
            }
            m_djStudio.SetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref desc);
        }

        /// <summary>
        /// This method creates the waveform feedback. Once created, the feedback will be immediately displayed until it is destroyed.(overloaded)
        /// You might need to recreate the waveform to update the display if the size of the window has changed.(for instance)
        /// </summary>
        /// <param name="hWndTarget">Window handle that will be used as parent for the feedback.</param>
        /// <returns>If the method succeeds, the return value is ERR_NOERROR, else it is one of the error codes set at the module level.</returns>
        public enumErrorCodes Create(short nPlayerIndex, IntPtr hWndTarget)
        {
            // GetInternalPlayerIndex maps the caller's player number to the engine's, and the
            // result code comes straight back from CreateFeedback.
            return m_djStudio.CreateFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), enumFeedbacks.FBK_WAVEFORM, hWndTarget);
        }

        /// <summary>
        /// This method creates the waveform feedback specifying its position or size. Once created, the feedback will be immediately displayed until it is destroyed.(overloaded)
        /// You might need to recreate the waveform to update the display if the size of the window has changed.(for instance)
        /// </summary>
        /// <param name="hWndTarget">Window handle that will be used as parent for the feedback.</param>
        /// <param name="nLeft">The left border of the waveform.</param>
        /// <param name="nTop">The top border of the waveform.</param>
        /// <param name="nWidth">The width of the waveform.</param>
        /// <param name="nHeight">The height of the waveform.</param>
        /// <returns>If the method succeeds, the return value is ERR_NOERROR, else it is one of the error codes set at the module level.</returns>
        public enumErrorCodes CreateNew(short nPlayerIndex, IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight)
        {
            return m_djStudio.CreateFeedbackEx(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), enumFeedbacks.FBK_WAVEFORM, hWndParent, nLeft, nTop, nWidth, nHeight);
        }

        /// <summary>
        /// Resizes the waveform feedback window.
        /// </summary>
        /// <param name="nWidth">New requested width</param>
        /// <param name="nHeight">New requested height</param>
        /// <returns>If the method succeeds, the return value is ERR_NOERROR, else it is one of the error codes set at the module level.</returns>
        public enumErrorCodes Resize(short nPlayerIndex, int nWidth, int nHeight)
        {
            // The engine player index is m_nFirstPlayerID plus nPlayerIndex, summed as int and
            // then narrowed to short. For example, a first ID of 2 and player 1 give engine player
            // 3. A sum above short.MaxValue wraps without an exception under the default unchecked
            // context.
            return m_djStudio.ResizeFeedback(((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex)), enumFeedbacks.FBK_WAVEFORM, nWidth, nHeight);
        }

        /// <summary>
        /// Shows/Hides the feedback window.
        /// </summary>
        /// <param name="bShow">Flag set to true to show the feedback window, flag set to false to hide the feedback window.</param>
        /// <returns>If the method succeeds, the return value is ERR_NOERROR, else it is one of the error codes set at the module level.</returns>
        public enumErrorCodes Show(short nPlayerIndex, bool bShow)
        {
            return m_djStudio.ShowFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), enumFeedbacks.FBK_WAVEFORM, bShow);
        }

        /// <summary>
        /// Sets the new parent handle for the bitmap feedback window.
        /// </summary>
        /// <param name="hWndTarget">New window handle that will be used as parent for the Waveform's feedback window.</param>
        /// <returns>If the method succeeds, the return value is the ERR_NOERROR, flag set to any of the error codes value, else it is one of the error codes set at the module level.</returns>
        public enumErrorCodes SetHwnd(short nPlayerIndex, IntPtr hWndTarget)
        {
            return m_djStudio.SetFeedbackHwnd(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), enumFeedbacks.FBK_WAVEFORM, hWndTarget);
        }

        /// <summary>
        /// Analyzes the sound from the beginning (position 0) to the end of the file in memory. The function will read the whole sound and peaks will be calculated on at the provided resolution by PeaksResolution setting.
        /// The average peak level is computed on the specified peak resolution speed.
        /// Wave is analyzed to build a Peak （Peak is sample with an average on near samples) Table to build precise bitmap.
        /// </summary>
        /// <param name="nResolution">Resolution of the computing. Rougher values will result in a quicker result.</param>
        /// <returns>If the method succeeds, the return value is ERR_NOERROR, else it is one of the error codes set at the module level.</returns>
        public enumErrorCodes AnalyzeFullSound(short nPlayerIndex, enumWaveformResolutions nResolution)
        {
            // The enum passes through int to short to fit the native parameter. The result is
            // stored in m_errorLast as well as returned, so the control's last error reflects this
            // call.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.AnalyseSoundWaveform(((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex)), ((short)(int)nResolution));
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Aborts Waveform initialization.
        /// </summary>
        /// <returns>If the method succeeds, the return value is ERR_NOERROR, else it is one of the error codes set at the module level.</returns>
        public enumErrorCodes AnalyzeAbort(short nPlayerIndex)
        {
            // This cancels an analysis started by AnalyzeFullSound for the same player, and the
            // outcome is recorded in m_errorLast.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.CancelAnalyseSoundWaveform(((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex)));
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Create a sound's waveform BMP to a file
        /// </summary>
        /// <param name="nStartPos">Start position (in ms)</param>
        /// <param name="nEndPos">End position (in ms)</param>
        /// <param name="nBitmapWidth">Width of the new bitmap</param>
        /// <param name="nBitmapHeight">Height of the new bitmap</param>
        /// <param name="nWaveformType">A flag from enumWaveformTypes that sets weither the left or right channel, or the mixed stereo channels.</param>
        /// <param name="strPathname">A valid path, pointing to the new bitmap to create</param>
        /// <returns>If the method succeeds, the return value is ERR_NOERROR, else it is one of the error codes set at the module level.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes CreateFileBitmapView(short nPlayerIndex, int nStartPos, int nEndPos, int nBitmapWidth, int nBitmapHeight, enumWaveformTypes nWaveformType, string strPathname)
        {
            // The path goes through CheckUnicodePathname before reaching the engine. The second
            // argument is false here and in the other bitmap and load paths; PeaksSave is the only
            // caller here that passes true.
            strPathname = m_djStudio.CheckUnicodePathname(strPathname, false);
            enumErrorCodes nError = (enumErrorCodes)m_djStudio.DJ.CreateSoundWaveformOnSizedBitmap((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nStartPos, nEndPos, nBitmapWidth, nBitmapHeight, (short)nWaveformType, strPathname);
            if (nError == enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
            }
            else
            {
                m_djStudio.m_errorLast = nError;
            }
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Create a sound's waveform On memory
        /// </summary>
        /// <param name="nStartPos">Start position (in ms)</param>
        /// <param name="nEndPos">End position (in ms)</param>
        /// <param name="nBitmapWidth">Width of the new bitmap</param>
        /// <param name="nBitmapHeight">Height of the new bitmap</param>
        /// <param name="nWaveformType">A flag from enumWaveformTypes that sets weither the left or right channel, or the mixed stereo channels.</param>
        /// <returns>If the method succeeds, the return value is the bitmap's handle, else the return value is 0.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public IntPtr CreateMemoryBitmapView(short nPlayerIndex, int nStartPos, int nEndPos, int nBitmapWidth, int nBitmapHeight, enumWaveformTypes nWaveformType)
        {
            // The bitmap is rendered first. Its handle is fetched from the engine only after this
            // call reports ERR_NOERROR.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.CreateSoundWaveformOnSizedBitmap((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nStartPos, nEndPos, nBitmapWidth, nBitmapHeight, (short)nWaveformType, "");
            if (m_djStudio.m_errorLast != enumErrorCodes.ERR_NOERROR)
            {
                // On failure the returned handle is zero and m_errorLast holds the engine's code,
                // so callers must check for IntPtr.Zero.
                return (IntPtr)0;
            }
            // m_errorLast stays ERR_NOERROR here whatever handle value the engine returns.
            return (System.IntPtr)m_djStudio.DJ.GetSoundWaveformBitmap((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));
        }

        /// <summary>
        /// Get Width of the bitmap view for a given start and end position
        /// </summary>
        /// <param name="nStartPos">Start position (in ms)</param>
        /// <param name="nEndPos">End position (in ms)</param>
        /// <returns>If the method succeeds, the return value is the width of the bitmap, else the return value is a negative error code.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int GetBitmapViewWidth(short nPlayerIndex, int nStartPos, int nEndPos)
        {
            // The width is the number of peaks the range spans, so a bitmap of this width has one
            // column per peak. A negative result is an error code, not a width.
            int nWidth = m_djStudio.DJ.GetSoundWaveformPeaksNumForRange((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nStartPos, nEndPos);
            if (nWidth < 0)
            {
                // The negative value is kept as the last error and also returned, so callers can
                // tell failure by sign alone.
                m_djStudio.m_errorLast = (enumErrorCodes)nWidth;
                return (int)m_djStudio.m_errorLast;
            }
            // Any result of zero or more clears an earlier error.
            m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
            return nWidth;
        }

        /// <summary>
        /// Sets the feedback window's background picture by loading a bitmap from a file.
        /// </summary>
        /// <param name="strPathname">Path and filename to bitmap.</param>
        /// <returns>If the method succeeds, the return value is one of the error code values, else it is one of the error code values.</returns>
        public enumErrorCodes SetBackPictureFromFile(short nPlayerIndex, string strPathname)
        {
            strPathname = m_djStudio.CheckUnicodePathname(strPathname, false);            
            return m_djStudio.SetFeedbackBackPictureFromFile((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), enumFeedbacks.FBK_WAVEFORM, strPathname);
        }

        /// <summary>
        /// Sets the windows'background picture by using a handle to a bitmap.
        /// </summary>
        /// <param name="hBitmap">Handle to the bitmap to be displayed. Must be 24-bit per pixel.</param>
        /// <returns>If the method succeeds, the return value is the ERR_NOERROR, else it is one of the error code values.</returns>
        public enumErrorCodes SetBackPictureFromHandle(short nPlayerIndex, IntPtr hBitmap)
        {
            return m_djStudio.SetFeedbackBackPictureFromHandle(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), enumFeedbacks.FBK_WAVEFORM, hBitmap);
        }

        /// <summary>
        /// Saves the waveform debug file (.dbg) .
        /// </summary>
        /// <param name="strPathname">File pathname to be written.</param>
        /// <returns>If the method succeeds, the return value is the ERR_NOERROR, else it is one of the error code values.</returns>
        public enumErrorCodes PeaksSave(short nPlayerIndex, string strPathname)
        {
            strPathname = m_djStudio.CheckUnicodePathname(strPathname, true);
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SoundWaveformPeaksSave((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), strPathname);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Loads a waveform debughfile (.dbg).
        /// </summary>
        /// <param name="strPathname">File pathname to be loaded.</param>
        /// <returns>If the method succeeds, the return value is the ERR_NOERROR, else it is one of the error code values.</returns>
        public enumErrorCodes PeaksLoad(short nPlayerIndex, string strPathname)
        {
            strPathname = m_djStudio.CheckUnicodePathname(strPathname, false);
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SoundWaveformPeaksLoad((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), strPathname);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Create a sound's waveform BMP to a file
        /// </summary>
        /// <param name="nStartPos">Start position (in ms)</param>
        /// <param name="nEndPos">End position (in ms)</param>
        /// <param name="nBitmapWidth">Width of the new bitmap</param>
        /// <param name="nBitmapHeight">Height of the new bitmap</param>
        /// <param name="nWaveformType">Type of the waveform</param>
        /// <param name="strPathname">Path of the new bitmap to create</param>
        /// <param name="nFormat">Format of the new bitmap to create</param>
        /// <param name="nFormatParameter">Defines for JPG for instance the Quality factor. From 0(useless) to 100 (best quality) </param>
        /// <returns>If the method succeeds, the return value is the ERR_NOERROR, else it is one of the error code values.</returns>
        public enumErrorCodes BitmapViewSaveToFile(short nPlayerIndex, int nStartPos, int nEndPos, int nBitmapWidth, int nBitmapHeight, enumWaveformTypes nWaveformType, string strPathname, enumGraphicFormats nFormat, int nFormatParameter)
        {
            strPathname = m_djStudio.CheckUnicodePathname(strPathname, false);
            // The format is narrowed to short and the parameter is passed unchanged. For JPG the
            // parameter is the quality factor, from 0 to 100.
            enumErrorCodes nError = (enumErrorCodes)m_djStudio.DJ.CreateSoundWaveformOnSizedBitmap2((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nStartPos, nEndPos, nBitmapWidth, nBitmapHeight, (short)nWaveformType, strPathname, (short)nFormat, nFormatParameter);
            if (nError == enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
            }
            else
            {
                m_djStudio.m_errorLast = nError;
            }
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Create a sound's waveform bitmap in memory
        /// </summary>
        /// <param name="nStartPos">Start position (in ms)</param>
        /// <param name="nEndPos">End position (in ms)</param>
        /// <param name="nBitmapWidth">Width of the new bitmap</param>
        /// <param name="nBitmapHeight">Height of the new bitmap</param>
        /// <param name="nWaveformType">Type of the waveform</param>
        /// <returns>If the method succeeds, the return value is the bitmap's handle, else the return value is 0.</returns>
        public IntPtr BitmapViewSaveToMemory(short nPlayerIndex, int nStartPos, int nEndPos, int nBitmapWidth, int nBitmapHeight, enumWaveformTypes nWaveformType)
        {
            // This is the same render-then-fetch sequence as CreateMemoryBitmapView. A zero handle
            // means the render step failed and m_errorLast says why.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.CreateSoundWaveformOnSizedBitmap((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nStartPos, nEndPos, nBitmapWidth, nBitmapHeight, (short)nWaveformType, "");
            if (m_djStudio.m_errorLast != enumErrorCodes.ERR_NOERROR)
            {
                return (IntPtr)0;
            }
            return (System.IntPtr)m_djStudio.DJ.GetSoundWaveformBitmap((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));
        }

        /// <summary>
        /// Draws waveform in DC (Device context) for printing purpose
        /// </summary>
        /// <param name="hDC">Handle to a Device Context (DC) where the bitmap will be drawn. This would be used to print in a given DC like printer.</param>
        /// <param name="nPosLeft">Left position where the bitmap will be draw in DC.</param>
        /// <param name="nPosTop">Top position where the bitmap will be draw in DC.</param>
        /// <param name="nWidth">Width of the drawn bitmap in the DC.</param>
        /// <param name="nHeight">Height of the drawn bitmap in the DC.</param>
        /// <param name="nWaveformStereoMode">Stereo mode.</param>
        /// <param name="bUseHalfColorsForPeaks">False will force the use of first used colors in peaks area, True enables a default transparency providing a better rendering when printing in DC</param>
        /// <param name="bShowGraphicItems">Enables drawing of graphic items.</param>
        /// <param name="nStartPos">Start position of the bitmap in ms.</param>
        /// <param name="nEndPos">End position of the bitmap in ms.</param>
        /// <returns>If the method succeeds, the return value is the ERR_NOERROR, else it is one of the error code values.</returns>
        public enumErrorCodes BitmapViewDrawToHdc(short nPlayerIndex, IntPtr hDC, int nPosLeft, int nPosTop, int nWidth, int nHeight, enumWaveformStereoModes nWaveformStereoMode, bool bUseHalfColorsForPeaks, bool bShowGraphicItems, int nStartPos, int nEndPos)
        {
            // In a 64-bit process IntPtr.ToInt32 throws OverflowException when the handle value
            // does not fit in 32 bits, so only handles that fit reach the engine. The engine
            // result is cast to the error enum and kept in m_errorLast.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.DrawWaveformOnHDC((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), hDC.ToInt32(), nPosLeft, nPosTop, nWidth, nHeight, (short)nWaveformStereoMode, bUseHalfColorsForPeaks, bShowGraphicItems, nStartPos, nEndPos);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Adds a vertical line in sound waveform data.
        /// </summary>
        /// <param name="nUniqueId">Unique id to use to remove the line</param>
        /// <param name="nPosition">A mark position (in ms).</param>
        /// <param name="color">Line's Color.</param>
        /// <param name="nMode">Graphic mode.</param>
        /// <param name="nWidth">Width of the line.</param>
        /// <returns>If the method succeeds, the return value is the ERR_NOERROR, else it is one of the error code values.</returns>
        public enumErrorCodes BitmapViewVerticalLineAdd(short nPlayerIndex, int nUniqueId, int nPosition, Color color, enumWaveformLineModes nMode, int nWidth)
        {
            // The color is encoded with the control's ColorToInt, the same conversion the color
            // setters use, so line colors are stored the same way as display colors.
            int nColor = m_djStudio.ColorToInt(color);
            // The id, mode and width are narrowed to short, and values outside short range wrap
            // silently. BitmapViewVerticalLineRemove takes a short id, so a line can only be
            // removed by an id within that range.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.WaveformAnalyzerVerticalLineAdd((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), (short)nUniqueId, nPosition, nColor, (short)nMode, (short)nWidth);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Removes a vertical line in sound waveform data.
        /// </summary>
        /// <param name="nUniqueId">Unique id to remove the line.</param>
        /// <returns>If the method succeeds, the return value is the ERR_NOERROR, else it is one of the error code values.</returns>
        public enumErrorCodes BitmapViewVerticalLineRemove(short nPlayerIndex, short nUniqueId)
        {
            // nUniqueId must equal the id given to BitmapViewVerticalLineAdd for the same player.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.WaveformAnalyzerVerticalLineRemove((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nUniqueId);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Return the requested bitmap width for a given start and end position
        /// </summary>
        /// <param name="nStartPos">Start position (in ms)</param>
        /// <param name="nEndPos">End position (in ms)</param>
        /// <returns>If the method succeeds, the return value is the width of the bitmap, else the return value is a negative error code.</returns>
        public int BitmapViewGetWidth(short nPlayerIndex, int nStartPos, int nEndPos)
        {
            // This is the same computation as GetBitmapViewWidth: negative results are error
            // codes, and zero or more is a peak count.
            int nWidth = m_djStudio.DJ.GetSoundWaveformPeaksNumForRange((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nStartPos, nEndPos);
            if (nWidth < 0)
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nWidth;
                return (int)m_djStudio.m_errorLast;
            }
            m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
            return nWidth;
        }

        /// <summary>
        /// Loads a peaks buffer from memory buffer. It also setup the sound waveform by using user specific peaks buffer and also keeps these buffers copy.
        /// </summary>
        /// <param name="pBuffer">Buffer Peaks.</param>
        /// <param name="nBufferLength">Buffer like created by PeaksBufferGet.</param>
        ///  <remarks>
        /// Buffer Peaks.
        /// Buffer constains Buffer length + [channel, PeakMin, PeakMax ...]
        /// - nPeakBufferLength
        /// * Peak 1
        ///   - nChannel
        ///   - nPeakMin
        ///   - nPeakMax
        /// * Peak 2
        ///   - nChannel
        ///   - nPeakMin
        ///   - nPeakMax
        /// etc
        /// </remarks>
        /// <returns>ERR_NOERROR (or 0) if successful. Else, any on the the Error Codes</returns>
        public enumErrorCodes PeaksLoadFromMemory(short nPlayerIndex, byte[] pBuffer, int nBufferLength)
        {
            // pBuffer is expected in the layout described above, and nBufferLength goes to the
            // engine as given.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SoundWaveformPeaksLoadFromMemory((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), pBuffer, nBufferLength);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Returns requested Buffer Length for Peak values (Min&amp;Max) of the sound for the Specified Range
        /// </summary>
        /// <param name="nStartPos">Start position in track, in milliseconds.</param>
        /// <param name="nEndPos">End position in track, in milliseconds.</param>
        /// <param name="nBufferLength">Amount of space to allocate for buffers. The actual length of peaks returned can be smaller.</param>
        /// <returns>ERR_NOERROR (or 0) if successful. Else, any on the the Error Codes</returns>
        public enumErrorCodes PeaksBufferLengthGet(short nPlayerIndex, int nStartPos, int nEndPos, ref int nBufferLength)
        {
            // The engine writes the required length into nBufferLength. Call this first and size
            // both arrays for PeaksBufferGet from the value it returns.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GetSoundWaveformPeakLevelsForRangeSize((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nStartPos, nEndPos, ref nBufferLength);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Returns Peak values (Min&amp;Max) of the sound for the Specified Range
        /// </summary>
        /// <param name="nChannel">Audio Channel of the Track.</param>
        /// <param name="nStartPos">Start position in track, in milliseconds.</param>
        /// <param name="nEndPos">End position in track, in milliseconds.</param>
        /// <param name="bValueInPerc">Values is from -1000 to 0 to +1000 in absolute, else it is from 0 to 100 in percentage.</param>
        /// <param name="pBufferMin">Min Value in Peaks Array.</param>
        /// <param name="pBufferMax">Max Value in Peaks Array.</param>
        /// <param name="nBufferLength">Amount of space to allocate for buffers. The actual length of peaks returned can be smaller.</param>
        /// <returns>ERR_NOERROR (or 0) if successful. Else, any on the the Error Codes</returns>
        public enumErrorCodes PeaksBufferGet(short nPlayerIndex, short nChannel, int nStartPos, int nEndPos, bool bValueInPerc, short[] pBufferMin, short[] pBufferMax, int nBufferLength)
        {
            // pBufferMin and pBufferMax are allocated by the caller and each should hold at least
            // nBufferLength elements. The engine may fill fewer peaks than that.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GetSoundWaveformPeakLevelsForRange((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nChannel, nStartPos, nEndPos, bValueInPerc, pBufferMin, pBufferMax, nBufferLength);
            return m_djStudio.m_errorLast;
        }
    }

}
