/*
 * Creates and drives graphic bar windows through the owning AudioDjStudio, each bar identified by
 * the handle that Create returns. Create returns IntPtr.Zero on failure and then takes the error
 * code from GetLastError. Every other method passes the bar handle as an int and records the
 * result in the owner's m_errorLast before returning it. The settings methods translate between
 * GRAPHIC_BAR_SETTINGS, which uses bool and Color, and JalteBex.GRAPHIC_BAR_SETTINGS_DLL, which
 * uses short flags and integer colours. Init must run first so that m_djStudio is set.
 */
using System;
using System.Drawing;

namespace AudioDjStudio
{
    public class GraphicBarsMan
    {
        private AudioDjStudio m_djStudio;

        // Constructors

        public GraphicBarsMan()
        {
        }
		internal void Init(AudioDjStudio sender)
		{
			m_djStudio = sender;
		}

        // Public Methods
        public IntPtr Create(IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight)
        {
            // The back colour of the owner's parent becomes the transparency colour. Use the other
            // overload when the bar sits on a window of a different colour.
            int nColorTransparent = m_djStudio.ColorToInt(m_djStudio.Parent.BackColor);
            m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
            // The parent handle and the owner's own handle are both passed as int, together with
            // the bar rectangle.
            IntPtr ptrResult = (IntPtr)m_djStudio.DJ.GraphicBarCreateDotNet((int)hWndParent, (int)m_djStudio.Handle, nLeft, nTop, nWidth, nHeight, nColorTransparent);
            // A zero handle signals failure, and the reason is fetched straight after the call,
            // before any other call can replace it.
            if (ptrResult == IntPtr.Zero)
            {
                m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GetLastError();
                return ptrResult;
            }
            // On success the returned handle is the one that Move, Show, Refresh, Destroy and the
            // range, value and settings methods take.
            m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
            return ptrResult;
        }
        public IntPtr Create(IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight, Color colorParentBackColor)
        {
            // Same as the first overload, except that the transparency colour comes from the
            // caller instead of the owner's parent.
            int nColorTransparent = m_djStudio.ColorToInt(colorParentBackColor);
            m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
            IntPtr ptrResult = (IntPtr)m_djStudio.DJ.GraphicBarCreateDotNet((int)hWndParent, (int)m_djStudio.Handle, nLeft, nTop, nWidth, nHeight, nColorTransparent);
            if (ptrResult == IntPtr.Zero)
            {
                m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GetLastError();
                return ptrResult;
            }
            m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
            return ptrResult;
        }

        public enumErrorCodes Move(IntPtr hWndGraphicBar, int nLeft, int nTop, int nWidth, int nHeight)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GraphicBarMove((int)hWndGraphicBar, nLeft, nTop, nWidth, nHeight);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes Show(IntPtr hWndGraphicBar, bool bShow)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GraphicBarShow((int)hWndGraphicBar, bShow);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes Destroy(IntPtr hWndGraphicBar)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GraphicBarDestroy((int)hWndGraphicBar);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes Refresh(IntPtr hWndGraphicBar)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GraphicBarRefresh((int)hWndGraphicBar);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes GetRange(IntPtr hWndGraphicBar, ref int nMinValue, ref int nMaxValue)
        {
            // Both bounds are handed over by ref; check the returned code before using them.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GraphicBarGetRange((int)hWndGraphicBar, ref nMinValue, ref nMaxValue);
            return m_djStudio.m_errorLast;
        }
        public enumErrorCodes SetRange(IntPtr hWndGraphicBar, int nMinValue, int nMaxValue)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GraphicBarSetRange((int)hWndGraphicBar, nMinValue, nMaxValue);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes GetValue(IntPtr hWndGraphicBar, ref int nValue)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GraphicBarGetValue((int)hWndGraphicBar, ref nValue);
            return m_djStudio.m_errorLast;
        }
        public enumErrorCodes SetValue(IntPtr hWndGraphicBar, int nValue)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GraphicBarSetValue((int)hWndGraphicBar, nValue);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes GetGraphicalSettings(IntPtr hWndGraphicBar, ref GRAPHIC_BAR_SETTINGS settings)
        {
            // A new struct is read back below whatever the call returns, so settings is
            // overwritten even when the call fails.
            JalteBex.GRAPHIC_BAR_SETTINGS_DLL dllSettings = new JalteBex.GRAPHIC_BAR_SETTINGS_DLL();
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GraphicBarGetSettings((int)hWndGraphicBar, ref dllSettings);
            settings.nOrientation = (enumGraphicBarOrientations)dllSettings.nOrientation;
            // Only an exact 1 counts as true; any other value, such as 2, gives false.
            if (dllSettings.bAppearance3d == 1)
                settings.bAppearance3d = true;
            else
                settings.bAppearance3d = false;
            if (dllSettings.bSmoothing == 1)
                settings.bSmoothing = true;
            else
                settings.bSmoothing = false;
            if (dllSettings.bAutomaticDrop == 1)
                settings.bAutomaticDrop = true;
            else
                settings.bAutomaticDrop = false;

            int nColorAsInt = dllSettings.colorStart;
            int nRed;
            int nGreen;
            int nBlue;
            // The result of GetRGB is ignored here, and the colour is built fully opaque from
            // whatever components came back.
            m_djStudio.GetRGB(nColorAsInt, out nRed, out nGreen, out nBlue);
            settings.colorStart = Color.FromArgb(255, nRed, nGreen, nBlue);

            nColorAsInt = dllSettings.colorEnd;
            m_djStudio.GetRGB(nColorAsInt, out nRed, out nGreen, out nBlue);
            settings.colorEnd = Color.FromArgb(255, nRed, nGreen, nBlue);

            nColorAsInt = dllSettings.colorBackground;
            m_djStudio.GetRGB(nColorAsInt, out nRed, out nGreen, out nBlue);
            settings.colorBackground = Color.FromArgb(255, nRed, nGreen, nBlue);

            // Orientation and shape are cast straight to their enums, so an unknown number becomes
            // an unnamed enum value rather than an error.
            settings.nShape = (enumGraphicBarShapes)dllSettings.nShape;
            return m_djStudio.m_errorLast;
        }
        public enumErrorCodes SetGraphicalSettings(IntPtr hWndGraphicBar, GRAPHIC_BAR_SETTINGS settings)
        {
            JalteBex.GRAPHIC_BAR_SETTINGS_DLL dllSettings = new JalteBex.GRAPHIC_BAR_SETTINGS_DLL();

            // Mirrors the reading above: each bool becomes 1 or 0 as a short, each colour goes
            // through ColorToInt, and each enum becomes an int.
            dllSettings.nOrientation = (int)settings.nOrientation;
            dllSettings.bAppearance3d = (short)(settings.bAppearance3d ? 1 : 0);
            dllSettings.bSmoothing = (short)(settings.bSmoothing ? 1 : 0);
            dllSettings.bAutomaticDrop = (short)(settings.bAutomaticDrop ? 1 : 0);
            dllSettings.colorStart = m_djStudio.ColorToInt(settings.colorStart);
            dllSettings.colorEnd = m_djStudio.ColorToInt(settings.colorEnd);
            dllSettings.colorBackground = m_djStudio.ColorToInt(settings.colorBackground);
            dllSettings.nShape = (int)settings.nShape;

            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GraphicBarSetSettings((int)hWndGraphicBar, ref dllSettings);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes SetFlatBorder(IntPtr hWndGraphicBar, int nWidth, Color color)
        {
            int nColorAsInt = m_djStudio.ColorToInt(color);
            // The width is narrowed to short, and the colour is passed as the integer from
            // ColorToInt.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GraphicBarSetFlatBorder((int)hWndGraphicBar, (short)nWidth, nColorAsInt);
            return m_djStudio.m_errorLast;
        }
    }
}
