/*
 * Holds the timing and mode settings of a fader and mirrors them into the configuration struct
 * exchanged with the owning AudioDjStudio. Each setting lives twice: once as a cached field that
 * the getter returns directly, and once as a field in m_config. The setter refreshes m_config with
 * GetFaderConfig, updates both copies and sends the struct back with SetFaderConfig. The remaining
 * members forward a call with m_nFaderID, cast the numeric result to enumErrorCodes, keep it in
 * the owner's m_errorLast and return it. The internal Init(AudioDjStudio) must run first, since it
 * sets the owner and builds the Display that shares it.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace AudioDjStudio
{
    /// <summary>
    /// Serializable so the cached settings can be saved. The NonSerialized fields below are left
    /// out and are not restored with them.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class FaderObject
    {
        /// <summary>
        /// Cached values returned by the getters. Times are in milliseconds, so 15 * 1000 is 15
        /// seconds.
        /// </summary>
        internal bool m_bFadeInEnabled = true;
        internal bool m_bFadeOutEnabled = true;
        internal int m_nFadeStartFromEnd = 15 * 1000; // 15 sec
        internal int m_nFadeOutLength = 5 * 1000; // 5 sec
        internal int m_nFadeInLength = 3 * 1000; // 3 sec
        internal int m_nFadeInSeekPos = 5 * 1000; // 5 sec
        internal int m_nFadeInDelayFromMixStart = 0; // no delay
        internal int m_nFadeOutDelayFromMixStart = 1 * 1000; // 1 sec
        /// <summary>
        /// Starts in linear mode; the setter sends the mode to the struct as a short.
        /// </summary>
        internal enumFadeOutModes m_nFadeOutMode = enumFadeOutModes.FADEOUT_LINEAR;

        [NonSerialized]
        internal AudioDjStudio m_djStudio;
        [NonSerialized]
        internal short m_nFaderID = -1;

        /// <summary>
        /// Struct exchanged with the owner. Setters reload it before changing one field so that
        /// values set elsewhere survive.
        /// </summary>
        [NonSerialized]
		internal JalteBex.FADER_DESC m_config = new JalteBex.FADER_DESC();
        /// <summary>
        /// Display settings for this fader. Init creates it, so it is null before Init runs and
        /// after deserialization.
        /// </summary>
        [NonSerialized]
        public FaderDisplay Display;

        // Constructors

        public FaderObject()
        {
        }

        /// <summary>
        /// Links this object and a new FaderDisplay to the same owner; calling it again replaces
        /// Display with a fresh instance.
        /// </summary>
        internal void Init(AudioDjStudio sender)
        {
            m_djStudio = sender;
            Display = new FaderDisplay();
            Display.Init(sender);
        }
        /// <summary>
        /// Sends m_config as it stands, without reloading it, so it pushes whatever the last setter
        /// or caller left in the struct.
        /// </summary>
        internal void SendConfigToEngine()
        {
            m_djStudio.SetFaderConfig(m_nFaderID, ref m_config);
        }

        /// <summary>
        /// Each DefaultValue matches its field initializer. Designers compare against it to decide
        /// whether a value needs saving, so change both together.
        /// </summary>
        [Category("Behaviour")]
        [Description("Fade-in enabled flag")]
        [DefaultValue(true)]
        public bool FadeInEnabled
        {
            get
            {
                // Returns the cached field, so a change made to the fader config elsewhere through
                // SetFaderConfig is not seen here.
                return m_bFadeInEnabled;
            }
            set
            {
				// Reload before writing so that only this field differs in the struct sent back.
				m_djStudio.GetFaderConfig(m_nFaderID, ref m_config);
                m_bFadeInEnabled = value;
				// The struct holds the flag as a byte: 1 for true, 0 for false.
				m_config.bFadeInEnabled = (byte)(m_bFadeInEnabled ? 1 : 0);
				m_djStudio.SetFaderConfig(m_nFaderID, ref m_config);
            }
        }

        [Category("Behaviour")]
        [Description("Fade-out enabled flag")]
        [DefaultValue(true)]
        public bool FadeOutEnabled
        {
            get
            {
                return m_bFadeOutEnabled;
            }
            set
            {
				m_djStudio.GetFaderConfig(m_nFaderID, ref m_config);
                m_bFadeOutEnabled = value;
				m_config.bFadeOutEnabled = (byte)(m_bFadeOutEnabled ? 1 : 0);
				m_djStudio.SetFaderConfig(m_nFaderID, ref m_config);
            }
        }

        [Category("Behaviour")]
        [Description("Trigger for automatic fading start")]
        [DefaultValue(15 * 1000)]
        public int FadeStartFromEnd
        {
            get
            {
                return m_nFadeStartFromEnd;
            }
            set
            {
				m_djStudio.GetFaderConfig(m_nFaderID, ref m_config);
                m_nFadeStartFromEnd = value;
				// The int is copied unchanged; no range check is made.
				m_config.nFadeStartFromEnd = m_nFadeStartFromEnd;
				m_djStudio.SetFaderConfig(m_nFaderID, ref m_config);
            }
        }

        [Category("Behaviour")]
        [Description("Fade-out length")]
        [DefaultValue(5 * 1000)]
        public int FadeOutLength
        {
            get
            {
                return m_nFadeOutLength;
            }
            set
            {
				m_djStudio.GetFaderConfig(m_nFaderID, ref m_config);
                m_nFadeOutLength = value;
				m_config.nFadeOutLength = m_nFadeOutLength;
				m_djStudio.SetFaderConfig(m_nFaderID, ref m_config);
            }
        }

        [Category("Behaviour")]
        [Description("Fade-in length")]
        [DefaultValue(3 * 1000)]
        public int FadeInLength
        {
            get
            {
                return m_nFadeInLength;
            }
            set
            {
				m_djStudio.GetFaderConfig(m_nFaderID, ref m_config);
                m_nFadeInLength = value;
				m_config.nFadeInLength = m_nFadeInLength;
				m_djStudio.SetFaderConfig(m_nFaderID, ref m_config);
            }
        }

        [Category("Behaviour")]
        [Description("Fade-in seek position from song beginning")]
        [DefaultValue(5 * 1000)]
        public int FadeInSeekPos
        {
            get
            {
                return m_nFadeInSeekPos;
            }
            set
            {
				m_djStudio.GetFaderConfig(m_nFaderID, ref m_config);
                m_nFadeInSeekPos = value;
				m_config.nFadeInSeekPos = m_nFadeInSeekPos;
				m_djStudio.SetFaderConfig(m_nFaderID, ref m_config);
            }
        }

        [Category("Behaviour")]
        [Description("Delay applied to Fade-in")]
        [DefaultValue(0)]
        public int FadeInDelayFromMixStart
        {
            get
            {
                return m_nFadeInDelayFromMixStart;
            }
            set
            {
				m_djStudio.GetFaderConfig(m_nFaderID, ref m_config);
                m_nFadeInDelayFromMixStart = value;
				m_config.nFadeInDelayFromMixStart = m_nFadeInDelayFromMixStart;
				m_djStudio.SetFaderConfig(m_nFaderID, ref m_config);
            }
        }

        [Category("Behaviour")]
        [Description("Delay applied to Fade-out")]
        [DefaultValue(1 * 1000)]
        public int FadeOutDelayFromMixStart
        {
            get
            {
                return m_nFadeOutDelayFromMixStart;
            }
            set
            {
				m_djStudio.GetFaderConfig(m_nFaderID, ref m_config);
                m_nFadeOutDelayFromMixStart = value;
				m_config.nFadeOutDelayFromMixStart = m_nFadeOutDelayFromMixStart;
				m_djStudio.SetFaderConfig(m_nFaderID, ref m_config);
            }
        }

        [Category("Behaviour")]
        [Description("Fade-out mode")]
        [DefaultValue(enumFadeOutModes.FADEOUT_LINEAR)]
        public enumFadeOutModes FadeOutMode
        {
            get
            {
                return m_nFadeOutMode;
            }
            set
            {
				m_djStudio.GetFaderConfig(m_nFaderID, ref m_config);
                m_nFadeOutMode = value;
				// The enum is narrowed to short for the struct.
				m_config.nFadeOutMode = (short)m_nFadeOutMode;
				m_djStudio.SetFaderConfig(m_nFaderID, ref m_config);
            }
        }

        [Category("Behaviour")]
        [Description("Total mixing time")]
        [Browsable(false)]
        public int TotalMixingTime
        {
            get
            {
                // Not cached: each read queries with m_nFaderID, and Browsable(false) hides it
                // from property grids.
                return m_djStudio.DJ.GetTotalMixingTime(m_nFaderID);
            }
        }

        [Category("Behaviour")]
        [Description("Checks compatibility between duration of songs to fade and total mixing time")]
        [Browsable(false)]
        public bool CheckItemsDurationOnStart
        {
            get
            {
                // Starts false, so false is returned if the call leaves it unchanged.
                bool bCheck = false;
                m_djStudio.DJ.FaderCheckItemsDurationOnStartGet(m_nFaderID, ref bCheck);
                return bCheck;
            }
            set
            {
                m_djStudio.DJ.FaderCheckItemsDurationOnStartSet(m_nFaderID, value);
            }
        }

        // Public Methods

        public enumErrorCodes Init(enumFadeTypes nFadeType, short nIndexPlayerA, short nIndexPlayerB)
        {
            // The fade type is passed as a short, and the two player indexes are passed as given.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.FaderInit(m_nFaderID, (short)nFadeType, nIndexPlayerA, nIndexPlayerB);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes Stop()
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.FaderStop(m_nFaderID);
            return m_djStudio.m_errorLast;
        }

        public void Exit()
        {
            // The result is not stored in m_errorLast, so that field still holds the previous
            // call's code.
            m_djStudio.DJ.FaderExit(m_nFaderID);
        }

        public enumErrorCodes StartManualFading()
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.StartManualFading(m_nFaderID);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes PlayListUseSingle(short nPlayer)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.FaderPlayListUseSingle(m_nFaderID, nPlayer);
            return m_djStudio.m_errorLast;
        }

        public float FadeInTargetVolumeGet(enumVolumeScales nScaleType)
        {
            // One number carries either a volume or an error: a non-negative value is a volume and
            // a negative one is an error code.
            float fVolume = (float)m_djStudio.DJ.GetFaderTargetVolume(m_nFaderID, (short)nScaleType);
            if (fVolume >= 0.0) {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return fVolume;
            }
            else {
                // For example, a result of -3.0 is stored as error code -3 and returned as -3.0,
                // so callers must test the sign before using the value.
                m_djStudio.m_errorLast = (enumErrorCodes)(int)fVolume;
                return (int)m_djStudio.m_errorLast;
            }
        }
        public enumErrorCodes FadeInTargetVolumeSet(float fTargetVolume, enumVolumeScales nScaleType)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SetFaderTargetVolume(m_nFaderID, fTargetVolume, (short)nScaleType);
            return m_djStudio.m_errorLast;
        }

        // Volume Curves
        public enumErrorCodes FadeInVolumeCurveSet(enumVolumeCurves nCurveType, int nDesignerUniqueId)
        {
            // The boolean picks the fade: false in this fade-in pair and true in the fade-out pair
            // below.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SetFaderVolumeCurveDes(m_nFaderID, false, (short)nCurveType, nDesignerUniqueId);
            return m_djStudio.m_errorLast;
        }
        public enumErrorCodes FadeInVolumeCurveSetEx(enumVolumeCurves nCurveType, int nLeftX, int nLeftY, int nRightX, int nRightY)
        {
            // Coordinates are narrowed to short. In the default unchecked context a value outside
            // -32768..32767 wraps, so 40000 arrives as -25536.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SetFaderVolumeCurve(m_nFaderID, false, (short)nCurveType, (short)nLeftX, (short)nLeftY, (short)nRightX, (short)nRightY);
            return m_djStudio.m_errorLast;
        }
        public enumErrorCodes FadeOutVolumeCurveSet(enumVolumeCurves nCurveType, int nDesignerUniqueId)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SetFaderVolumeCurveDes(m_nFaderID, true, (short)nCurveType, nDesignerUniqueId);
            return m_djStudio.m_errorLast;
        }
        public enumErrorCodes FadeOutVolumeCurveSetEx(enumVolumeCurves nCurveType, int nLeftX, int nLeftY, int nRightX, int nRightY)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SetFaderVolumeCurve(m_nFaderID, true, (short)nCurveType, (short)nLeftX, (short)nLeftY, (short)nRightX, (short)nRightY);
            return m_djStudio.m_errorLast;
        }
    }
}
