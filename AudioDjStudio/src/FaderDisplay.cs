/*
 * Exposes the look of a fader display (five colours and two line widths) and the calls that create
 * it, show it, re-target it and set its background picture. Each property goes through the owning
 * AudioDjStudio. The getter refreshes the cached m_config with GetConfigFeedback and then reads
 * one field. The setter refreshes it, changes one field and writes the whole struct back with
 * SetConfigFeedback. Each method passes FBK_FADERDISPLAY and keeps its result in the owner's
 * m_errorLast before returning it, so callers can read the code either way.
 */
using System;
using System.Drawing;

namespace AudioDjStudio
{
	public class FaderDisplay
	{
		/// <summary>
		/// Owner, set by Init and null until then; any property or method used before Init throws
		/// NullReferenceException.
		/// </summary>
		private AudioDjStudio m_djStudio;
		/// <summary>
		/// Id passed to GetConfigFeedback and SetConfigFeedback. It starts at -1 and nothing in
		/// this class assigns it.
		/// </summary>
		[NonSerialized] internal short m_nFaderID = -1;

		/// <summary>
		/// Scratch copy of the display settings shared by all properties. It is reloaded before
		/// each use, so no property relies on what another one left in it.
		/// </summary>
		private JalteBex.FADER_DISPLAY_DESC m_config = new JalteBex.FADER_DISPLAY_DESC();

		// Constructors

		public FaderDisplay()
		{
		}

		internal void Init(AudioDjStudio sender)
		{
			m_djStudio = sender;
		}

		// Public Properties

		[System.ComponentModel.Category("Behaviour"),
		 System.ComponentModel.Description("Fader current background color")]
		public Color ColorBackground
		{
			get {
				Color colorResult;
				int nRed;
				int nGreen;
				int nBlue;
				// Reload first so the colour reflects the current settings rather than what this
				// object last wrote.
				m_djStudio.GetConfigFeedback(m_nFaderID, ref m_config);
				// If the stored integer cannot be split into components the result is Color.Empty.
				// Otherwise the colour is fully opaque (alpha 255).
				if (! m_djStudio.GetRGB(m_config.colorBackground, out nRed, out nGreen, out nBlue))
					colorResult = Color.Empty;
				else
					colorResult = Color.FromArgb(255, nRed, nGreen, nBlue);
				return colorResult;
			}
			set {
				// Read-modify-write: fetching the current struct first keeps the other colours and
				// widths from being overwritten with stale values when the whole struct is sent
				// back.
				m_djStudio.GetConfigFeedback(m_nFaderID, ref m_config);
				m_config.colorBackground = m_djStudio.ColorToInt(value);
				m_djStudio.SetConfigFeedback(m_nFaderID, ref m_config);
			}
		}
		/// <summary>
		/// This colour and the three after it follow the same pattern as ColorBackground, each on
		/// its own field of the struct.
		/// </summary>
		[System.ComponentModel.Category("Behaviour"),
		 System.ComponentModel.Description("Color used to render the line of the fading-out song")]
		public Color ColorSongFadingOut
		{
			get {
				Color colorResult;
				int nRed;
				int nGreen;
				int nBlue;
				m_djStudio.GetConfigFeedback(m_nFaderID, ref m_config);
				if (! m_djStudio.GetRGB(m_config.colorSongFadingOut, out nRed, out nGreen, out nBlue))
					colorResult = Color.Empty;
				else
					colorResult = Color.FromArgb(255, nRed, nGreen, nBlue);
				return colorResult;
			}
			set {
				m_djStudio.GetConfigFeedback(m_nFaderID, ref m_config);
				m_config.colorSongFadingOut = m_djStudio.ColorToInt(value);
				m_djStudio.SetConfigFeedback(m_nFaderID, ref m_config);
			}
		}
		[System.ComponentModel.Category("Behaviour"),
		 System.ComponentModel.Description("Color used to render the line of the fading-in song")]
		public Color ColorSongFadingIn
		{
			get {
				Color colorResult;
				int nRed;
				int nGreen;
				int nBlue;
				m_djStudio.GetConfigFeedback(m_nFaderID, ref m_config);
				if (! m_djStudio.GetRGB(m_config.colorSongFadingIn, out nRed, out nGreen, out nBlue))
					colorResult = Color.Empty;
				else
					colorResult = Color.FromArgb(255, nRed, nGreen, nBlue);
				return colorResult;
			}
			set {
				m_djStudio.GetConfigFeedback(m_nFaderID, ref m_config);
				m_config.colorSongFadingIn = m_djStudio.ColorToInt(value);
				m_djStudio.SetConfigFeedback(m_nFaderID, ref m_config);
			}
		}
		[System.ComponentModel.Category("Behaviour"),
		 System.ComponentModel.Description("Color used to render the mix point line")]
		public Color ColorLineMixPoint
		{
			get {
				Color colorResult;
				int nRed;
				int nGreen;
				int nBlue;
				m_djStudio.GetConfigFeedback(m_nFaderID, ref m_config);
				if (! m_djStudio.GetRGB(m_config.colorLineMixPoint, out nRed, out nGreen, out nBlue))
					colorResult = Color.Empty;
				else
					colorResult = Color.FromArgb(255, nRed, nGreen, nBlue);
				return colorResult;
			}
			set {
				m_djStudio.GetConfigFeedback(m_nFaderID, ref m_config);
				m_config.colorLineMixPoint = m_djStudio.ColorToInt(value);
				m_djStudio.SetConfigFeedback(m_nFaderID, ref m_config);
			}
		}
		[System.ComponentModel.Category("Behaviour"),
		 System.ComponentModel.Description("Color used to render the line representing the end of the song fading-out")]
		public Color ColorLineSongEnd
		{
			get {
				Color colorResult;
				int nRed;
				int nGreen;
				int nBlue;
				m_djStudio.GetConfigFeedback(m_nFaderID, ref m_config);
				if (! m_djStudio.GetRGB(m_config.colorLineSongEnd, out nRed, out nGreen, out nBlue))
					colorResult = Color.Empty;
				else
					colorResult = Color.FromArgb(255, nRed, nGreen, nBlue);
				return colorResult;
			}
			set {
				m_djStudio.GetConfigFeedback(m_nFaderID, ref m_config);
				m_config.colorLineSongEnd = m_djStudio.ColorToInt(value);
				m_djStudio.SetConfigFeedback(m_nFaderID, ref m_config);
			}
		}
		[System.ComponentModel.Category("Behaviour"),
		 System.ComponentModel.Description("width of the lines representing songs")]
		public short WidthSongLines
		{
			get {
				m_djStudio.GetConfigFeedback(m_nFaderID, ref m_config);
				return m_config.nWidthSongLines;
			}
			// No range check is made here; the short goes into the struct unchanged.
			set {
				m_djStudio.GetConfigFeedback(m_nFaderID, ref m_config);
				m_config.nWidthSongLines = value;
				m_djStudio.SetConfigFeedback(m_nFaderID, ref m_config);
			}
		}
		[System.ComponentModel.Category("Behaviour"),
		 System.ComponentModel.Description("width of the reference lines")]
		public short WidthReferenceLines
		{
			get {
				m_djStudio.GetConfigFeedback(m_nFaderID, ref m_config);
				return m_config.nWidthReferenceLines;
			}
			set {
				m_djStudio.GetConfigFeedback(m_nFaderID, ref m_config);
				m_config.nWidthReferenceLines = value;
				m_djStudio.SetConfigFeedback(m_nFaderID, ref m_config);
			}
		}

		// Public Methods

		public enumErrorCodes Create(IntPtr hWndTarget)
		{
			// Passes 0 as the first argument, where CreateNew passes a player index mapped through
			// GetInternalPlayerIndex.
			m_djStudio.m_errorLast = m_djStudio.CreateFeedback(0, enumFeedbacks.FBK_FADERDISPLAY, hWndTarget);
			return m_djStudio.m_errorLast;
		}
		public enumErrorCodes CreateNew(short nPlayerIndex, IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight)
		{
			m_djStudio.m_errorLast = m_djStudio.CreateFeedbackEx(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), enumFeedbacks.FBK_FADERDISPLAY, hWndParent, nLeft, nTop, nWidth, nHeight);
			return m_djStudio.m_errorLast;
		}
        public enumErrorCodes Show(bool bShow)
        {
            // Show, SetHwnd and both picture setters also pass 0 as the first argument.
            m_djStudio.m_errorLast = m_djStudio.ShowFeedback(0, enumFeedbacks.FBK_FADERDISPLAY, bShow);
            return m_djStudio.m_errorLast;
        }
        public enumErrorCodes SetHwnd(IntPtr hWndTarget)
        {
            m_djStudio.m_errorLast = m_djStudio.SetFeedbackHwnd(0, enumFeedbacks.FBK_FADERDISPLAY, hWndTarget);
            return m_djStudio.m_errorLast;
        }
        public enumErrorCodes SetBackPictureFromFile(string strPathname)
        {
            // The pathname is passed through CheckUnicodePathname first, and the converted string
            // is what gets sent, not the caller's original.
            strPathname = m_djStudio.CheckUnicodePathname(strPathname, false);
            m_djStudio.m_errorLast = m_djStudio.SetFeedbackBackPictureFromFile(0, enumFeedbacks.FBK_FADERDISPLAY, strPathname);
            return m_djStudio.m_errorLast;
        }
        public enumErrorCodes SetBackPictureFromHandle(IntPtr hBitmap)
        {
            m_djStudio.m_errorLast = m_djStudio.SetFeedbackBackPictureFromHandle(0, enumFeedbacks.FBK_FADERDISPLAY, hBitmap);
            return m_djStudio.m_errorLast;
        }
    }
}
