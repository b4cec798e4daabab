/*
 * Drives the enhanced spectrum display of a player through the owning AudioDjStudio object,
 * passing the caller's player index through GetInternalPlayerIndex and tagging window calls with
 * FBK_SPECTR_ENH. Window calls (create, show, retarget, back picture) return the owner's result as
 * it comes. The settings methods copy between the public structures and the JalteBex DLL-layout
 * structures, turning bool into Int16 1 or 0 and Color into int and back. Each of them keeps the
 * native result in the owner's shared m_errorLast and returns it. Init must be called with the
 * owner before any other method.
 */
using System;
using System.Drawing;

namespace AudioDjStudio
{
    /// <summary>
    /// Holds no state of its own besides the owner reference; every public method returns an
    /// enumErrorCodes value and takes the caller-facing player index.
    /// </summary>
    public class SpectrumEnh
    {
        /// <summary>
        /// Null until Init runs, so any method called earlier throws a NullReferenceException when
        /// it dereferences this field.
        /// </summary>
        AudioDjStudio m_djStudio;

        //==================================================== 
        public SpectrumEnh()
        {
        }

        //==================================================== 
        internal void Init(AudioDjStudio sender)
        {
            // Only stores the reference; calling Init again makes later calls go to the new owner.
            m_djStudio = sender;
        }

        //==================================================== 
        public enumErrorCodes Create(Int16 nPlayerIndex, IntPtr hWndTarget)
        {
            // Attaches the display to an existing window given by hWndTarget; the result comes
            // straight from CreateFeedback.
            return m_djStudio.CreateFeedback(
                        m_djStudio.GetInternalPlayerIndex(nPlayerIndex),
                        enumFeedbacks.FBK_SPECTR_ENH,
                        hWndTarget);
        }

        //==================================================== 
        public enumErrorCodes CreateNew(Int16 nPlayerIndex, IntPtr hWndParent,
                                Int32 nLeft, Int32 nTop, Int32 nWidth, Int32 nHeight)
        {
            // Unlike Create, hands CreateFeedbackEx a parent window plus left, top, width and
            // height, so position and size are chosen here.
            return m_djStudio.CreateFeedbackEx(
                            m_djStudio.GetInternalPlayerIndex(nPlayerIndex),
                            enumFeedbacks.FBK_SPECTR_ENH,
                            hWndParent, nLeft, nTop, nWidth, nHeight);
        }

        //==================================================== 
        public enumErrorCodes Show(Int16 nPlayerIndex, bool bShow)
        {
            // bShow is passed on unchanged for the same player and feedback kind.
            return m_djStudio.ShowFeedback(
                        m_djStudio.GetInternalPlayerIndex(nPlayerIndex),
                        enumFeedbacks.FBK_SPECTR_ENH, bShow);
        }

        //==================================================== 
        public enumErrorCodes SetHwnd(Int16 nPlayerIndex, IntPtr hWndTarget)
        {
            // Points the existing display of this player at another window handle.
            return m_djStudio.SetFeedbackHwnd(
                        m_djStudio.GetInternalPlayerIndex(nPlayerIndex),
                        enumFeedbacks.FBK_SPECTR_ENH,
                        hWndTarget);
        }

        //==================================================== 
        public enumErrorCodes SetBackPictureFromFile(Int16 nPlayerIndex, String strPathname)
        {
            // The pathname first goes through CheckUnicodePathname with false as second argument,
            // and the returned string replaces the caller's value for the rest of the method.
            strPathname = m_djStudio.CheckUnicodePathname(strPathname, false);

            // The internal index is formed here by adding m_nFirstPlayerID to nPlayerIndex and
            // casting to Int16; for example with m_nFirstPlayerID 100 and nPlayerIndex 2 the call
            // receives 102.
            return m_djStudio.SetFeedbackBackPictureFromFile(
                        (Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                        enumFeedbacks.FBK_SPECTR_ENH,
                        strPathname);
        }

        //==================================================== 
        public enumErrorCodes SetBackPictureFromHandle(Int16 nPlayerIndex, IntPtr hBitmap)
        {
            // The bitmap handle is handed on as is.
            return m_djStudio.SetFeedbackBackPictureFromHandle(
                        m_djStudio.GetInternalPlayerIndex(nPlayerIndex),
                        enumFeedbacks.FBK_SPECTR_ENH,
                        hBitmap);
        }

        //==================================================== 
        public enumErrorCodes SettingsGeneralGet(Int16 nPlayerIndex, ref SPECTR_ENH_GENERAL_SETTINGS settings)
        {
            // A fresh DLL-layout structure that the native call fills in; its fields are read only
            // after a success code.
            JalteBex.SPECTR_ENH_GENERAL_SETTINGS_DLL dllSettings =
                new JalteBex.SPECTR_ENH_GENERAL_SETTINGS_DLL();

            // The native int result is cast to enumErrorCodes and kept in the owner's m_errorLast,
            // which every settings method here overwrites, so it reflects the latest of these
            // calls.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SpectrumEnhGetGeneralSettings(
                m_djStudio.GetInternalPlayerIndex(nPlayerIndex),
                ref dllSettings);

            // Returns early on failure without touching settings, so the caller's structure keeps
            // the values it held before.
            if (m_djStudio.m_errorLast != enumErrorCodes.TAG_OP_SUCCESS)
                return m_djStudio.m_errorLast;

            // Only the value 1 maps to true; 0, or any other value such as 2 or -1, yields false.
            settings.bAppearance3d = dllSettings.bAppearance3d == 1 ? true : false;
            settings.nResolution = dllSettings.nResolution;
            // Casting an int to an enum does not validate it, so a number outside the enum's
            // members is kept as an unnamed enum value.
            settings.nGraphType = (enumSpectrumEnhTypes)dllSettings.nGraphType;
            settings.nFFTWindowType = (enumSpectrumEnhWindowTypes)dllSettings.nFFTWindowType;
            settings.bFreqGridVisible = dllSettings.bFreqGridVisible == 1 ? true : false;
            settings.bDbGridVisible = dllSettings.bDbGridVisible == 1 ? true : false;
            settings.bSubGridVisible = dllSettings.bSubGridVisible == 1 ? true : false;
            settings.bBackBitmapVisible = dllSettings.bBackBitmapVisible == 1 ? true : false;
            settings.bBackBitmapStretch = dllSettings.bBackBitmapStretch == 1 ? true : false;
            // IntToColor writes into the field through ref; the same conversion serves all four
            // colors.
            m_djStudio.IntToColor(dllSettings.colorBackground, ref settings.colorBackground);
            m_djStudio.IntToColor(dllSettings.colorFreqGrid, ref settings.colorFreqGrid);
            m_djStudio.IntToColor(dllSettings.colorDbGrid, ref settings.colorDbGrid);
            m_djStudio.IntToColor(dllSettings.colorSubGrid, ref settings.colorSubGrid);

            // m_errorLast can only be TAG_OP_SUCCESS here, since any other value returned above.
            return m_djStudio.m_errorLast;
        }

        //==================================================== 
        public enumErrorCodes SettingsGeneralSet(Int16 nPlayerIndex, SPECTR_ENH_GENERAL_SETTINGS settings)
        {
            // Built from scratch on each call, so every field below must be set; a field left
            // unset would go to the native side with its default value.
            JalteBex.SPECTR_ENH_GENERAL_SETTINGS_DLL dllSettings =
                new JalteBex.SPECTR_ENH_GENERAL_SETTINGS_DLL();

            // true becomes Int16 1 and false Int16 0, the inverse of the mapping in
            // SettingsGeneralGet.
            dllSettings.bAppearance3d = settings.bAppearance3d == true ? (Int16)1 : (Int16)0;
            dllSettings.nResolution = settings.nResolution;
            // Both enums go across as their underlying int without range checks.
            dllSettings.nGraphType = (int)settings.nGraphType;
            dllSettings.nFFTWindowType = (int)settings.nFFTWindowType;
            dllSettings.bFreqGridVisible = settings.bFreqGridVisible == true ? (Int16)1 : (Int16)0;
            dllSettings.bDbGridVisible = settings.bDbGridVisible == true ? (Int16)1 : (Int16)0;
            dllSettings.bSubGridVisible = settings.bSubGridVisible == true ? (Int16)1 : (Int16)0;
            dllSettings.bBackBitmapVisible = settings.bBackBitmapVisible == true ? (Int16)1 : (Int16)0;
            dllSettings.bBackBitmapStretch = settings.bBackBitmapStretch == true ? (Int16)1 : (Int16)0;
            // ColorToInt is the counterpart of the IntToColor calls in the getter.
            dllSettings.colorBackground = m_djStudio.ColorToInt(settings.colorBackground);
            dllSettings.colorFreqGrid = m_djStudio.ColorToInt(settings.colorFreqGrid);
            dllSettings.colorDbGrid = m_djStudio.ColorToInt(settings.colorDbGrid);
            dllSettings.colorSubGrid = m_djStudio.ColorToInt(settings.colorSubGrid);

            // The structure is passed by ref; the result is recorded in m_errorLast and returned
            // as is.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SpectrumEnhSetGeneralSettings(
                m_djStudio.GetInternalPlayerIndex(nPlayerIndex),
                ref dllSettings);

            return m_djStudio.m_errorLast;
        }

        //==================================================== 
        public enumErrorCodes SettingsRulersGet(Int16 nPlayerIndex, ref SPECTR_ENH_RULERS_SETTINGS settings,
                ref Font fontText)
        {
            // nBuffSize travels by ref next to the buffer, telling the native call that achBuffer
            // holds 256 chars; its value after the call is not read.
            int nBuffSize = 256;
            char[] achBuffer = new char[nBuffSize];

            JalteBex.SPECTR_ENH_RULERS_SETTINGS_DLL dllSettings =
                new JalteBex.SPECTR_ENH_RULERS_SETTINGS_DLL();

            // Receives every font field except the face name, which arrives in achBuffer.
            JalteBex.ADJ_LOGFONT_DLL dllFont = new JalteBex.ADJ_LOGFONT_DLL();

            // One native call fills the rulers structure, the font structure and the name buffer
            // together.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SpectrumEnhGetRulersSettings(
                m_djStudio.GetInternalPlayerIndex(nPlayerIndex),
                ref dllSettings, ref dllFont, achBuffer, ref nBuffSize);

            // On failure neither settings nor fontText is assigned.
            if (m_djStudio.m_errorLast != enumErrorCodes.TAG_OP_SUCCESS)
                return m_djStudio.m_errorLast;

            // As in the general settings, only 1 reads as true.
            settings.bLinearScale = dllSettings.bLinearScale == 1 ? true : false;
            settings.bScaleTopVisible = dllSettings.bScaleTopVisible == 1 ? true : false;
            settings.bScaleBottomVisible = dllSettings.bScaleBottomVisible == 1 ? true : false;
            settings.bScaleLeftVisible = dllSettings.bScaleLeftVisible == 1 ? true : false;
            settings.bScaleRightVisible = dllSettings.bScaleRightVisible == 1 ? true : false;
            m_djStudio.IntToColor(dllSettings.colorBackground, ref settings.colorBackground);
            m_djStudio.IntToColor(dllSettings.colorTicks, ref settings.colorTicks);
            m_djStudio.IntToColor(dllSettings.colorText, ref settings.colorText);

            // Each LOGFONT field is copied one by one from the DLL structure so that
            // Font.FromLogFont can build the font.
            LOGFONT logFont = new LOGFONT();
            logFont.lfHeight = dllFont.lfHeight;
            logFont.lfWidth = dllFont.lfWidth;
            logFont.lfEscapement = dllFont.lfEscapement;
            logFont.lfOrientation = dllFont.lfOrientation;
            logFont.lfWeight = dllFont.lfWeight;
            logFont.lfItalic = dllFont.lfItalic;
            logFont.lfUnderline = dllFont.lfUnderline;
            logFont.lfStrikeOut = dllFont.lfStrikeOut;
            logFont.lfCharSet = dllFont.lfCharSet;
            logFont.lfOutPrecision = dllFont.lfOutPrecision;
            logFont.lfClipPrecision = dllFont.lfClipPrecision;
            logFont.lfQuality = dllFont.lfQuality;
            logFont.lfPitchAndFamily = dllFont.lfPitchAndFamily;
            // The face name is the 256-character buffer up to the first NUL, trimmed of
            // whitespace, before it is passed to FromLogFont.
            logFont.lfFaceName = new String(achBuffer).Split('\0')[0];
            logFont.lfFaceName = logFont.lfFaceName.Trim();

            // A new Font object replaces the caller's reference.
            fontText = System.Drawing.Font.FromLogFont(logFont);

            return m_djStudio.m_errorLast;
        }

        //==================================================== 
        public enumErrorCodes SettingsRulersSet(Int16 nPlayerIndex, SPECTR_ENH_RULERS_SETTINGS settings,
                Font fontText)
        {
            JalteBex.SPECTR_ENH_RULERS_SETTINGS_DLL dllSettings =
                new JalteBex.SPECTR_ENH_RULERS_SETTINGS_DLL();

            // Same bool to Int16 1 or 0 mapping as SettingsGeneralSet.
            dllSettings.bLinearScale = settings.bLinearScale == true ? (Int16)1 : (Int16)0;
            dllSettings.bScaleTopVisible = settings.bScaleTopVisible == true ? (Int16)1 : (Int16)0;
            dllSettings.bScaleBottomVisible = settings.bScaleBottomVisible == true ? (Int16)1 : (Int16)0;
            dllSettings.bScaleLeftVisible = settings.bScaleLeftVisible == true ? (Int16)1 : (Int16)0;
            dllSettings.bScaleRightVisible = settings.bScaleRightVisible == true ? (Int16)1 : (Int16)0;
            dllSettings.colorBackground = m_djStudio.ColorToInt(settings.colorBackground);
            dllSettings.colorTicks = m_djStudio.ColorToInt(settings.colorTicks);
            dllSettings.colorText = m_djStudio.ColorToInt(settings.colorText);

            // The font crosses to the native side as a GDI font handle from ToHfont cast to int,
            // not as a LOGFONT, so setter and getter carry the font in different forms.
            int nFont = (int)fontText.ToHfont();

            // dllSettings goes by ref and the font handle by value.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SpectrumEnhSetRulersSettings(
                m_djStudio.GetInternalPlayerIndex(nPlayerIndex),
                ref dllSettings, nFont);

            return m_djStudio.m_errorLast;
        }

        //==================================================== 
        public enumErrorCodes SettingsWaveGet(Int16 nPlayerIndex, ref SPECTR_ENH_WAVE_SETTINGS settings)
        {
            // Filled by the native call and read only after a success code.
            JalteBex.SPECTR_ENH_WAVE_SETTINGS_DLL dllSettings =
                new JalteBex.SPECTR_ENH_WAVE_SETTINGS_DLL();

            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SpectrumEnhGetWaveSettings(
                            m_djStudio.GetInternalPlayerIndex(nPlayerIndex),
                            ref dllSettings);

            if (m_djStudio.m_errorLast != enumErrorCodes.TAG_OP_SUCCESS)
                return m_djStudio.m_errorLast;

            // Transparency is copied as is, with no range check here.
            settings.nAreaTransparency = dllSettings.nAreaTransparency;
            // Only 1 maps to true.
            settings.bClearSpectralViewOnEnd = dllSettings.bClearSpectralViewOnEnd == 1 ? true : false;
            // Nine colors, for lines, areas and the spectral view's vertical line, each converted
            // with IntToColor into the caller's structure.
            m_djStudio.IntToColor(dllSettings.colorLineTopLeftChan, ref settings.colorLineTopLeftChan);
            m_djStudio.IntToColor(dllSettings.colorLineTopRightChan, ref settings.colorLineTopRightChan);
            m_djStudio.IntToColor(dllSettings.colorLineCoveredLeftChan, ref settings.colorLineCoveredLeftChan);
            m_djStudio.IntToColor(dllSettings.colorLineCoveredRightChan, ref settings.colorLineCoveredRightChan);
            m_djStudio.IntToColor(dllSettings.colorAreaLeftChan, ref settings.colorAreaLeftChan);
            m_djStudio.IntToColor(dllSettings.colorAreaRightChan, ref settings.colorAreaRightChan);
            m_djStudio.IntToColor(dllSettings.colorAreaCoveredLeftChan, ref settings.colorAreaCoveredLeftChan);
            m_djStudio.IntToColor(dllSettings.colorAreaCoveredRightChan, ref settings.colorAreaCoveredRightChan);
            m_djStudio.IntToColor(dllSettings.colorVertLineSpectralView, ref settings.colorVertLineSpectralView);

            return m_djStudio.m_errorLast;
        }

        //==================================================== 
        public enumErrorCodes SettingsWaveSet(Int16 nPlayerIndex, SPECTR_ENH_WAVE_SETTINGS settings)
        {
            JalteBex.SPECTR_ENH_WAVE_SETTINGS_DLL dllSettings =
                new JalteBex.SPECTR_ENH_WAVE_SETTINGS_DLL();

            // Mirrors SettingsWaveGet field for field, so a structure read and written back
            // unchanged round-trips through the same conversions.
            dllSettings.nAreaTransparency = settings.nAreaTransparency;
            dllSettings.bClearSpectralViewOnEnd = settings.bClearSpectralViewOnEnd == true ? (Int16)1 : (Int16)0;
            dllSettings.colorLineTopLeftChan = m_djStudio.ColorToInt(settings.colorLineTopLeftChan);
            dllSettings.colorLineTopRightChan = m_djStudio.ColorToInt(settings.colorLineTopRightChan);
            dllSettings.colorLineCoveredLeftChan = m_djStudio.ColorToInt(settings.colorLineCoveredLeftChan);
            dllSettings.colorLineCoveredRightChan = m_djStudio.ColorToInt(settings.colorLineCoveredRightChan);
            dllSettings.colorAreaLeftChan = m_djStudio.ColorToInt(settings.colorAreaLeftChan);
            dllSettings.colorAreaRightChan = m_djStudio.ColorToInt(settings.colorAreaRightChan);
            dllSettings.colorAreaCoveredLeftChan = m_djStudio.ColorToInt(settings.colorAreaCoveredLeftChan);
            dllSettings.colorAreaCoveredRightChan = m_djStudio.ColorToInt(settings.colorAreaCoveredRightChan);
            dllSettings.colorVertLineSpectralView = m_djStudio.ColorToInt(settings.colorVertLineSpectralView);

            // The result is stored in m_errorLast and returned without further checks.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SpectrumEnhSetWaveSettings(
                m_djStudio.GetInternalPlayerIndex(nPlayerIndex),
                ref dllSettings);

            return m_djStudio.m_errorLast;
        }

        //==================================================== 
        public enumErrorCodes Move(Int16 nPlayerIndex, Int32 nLeft, Int32 nTop, Int32 nWidth, Int32 nHeight)
        {
            // Calls SpectrumEnhMove on the native layer directly rather than an owner helper, so
            // no feedback kind is passed; the rectangle is left, top, width, height as in
            // CreateNew.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SpectrumEnhMove(
                m_djStudio.GetInternalPlayerIndex(nPlayerIndex),
                nLeft, nTop, nWidth, nHeight);

            return m_djStudio.m_errorLast;
        }
    }
}
