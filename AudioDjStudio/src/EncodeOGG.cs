using System;
using System.Linq;
using System.Text;
using System.ComponentModel;

namespace AudioDjStudio
{
    /// <summary>
    /// OGG Encoding options container.
    /// </summary>
    public class EncodeOGG
    {
        /// <summary>
        /// Set only by Init; every query method dereferences it, so calling one before Init throws
        /// a NullReferenceException.
        /// </summary>
        private AudioDjStudio m_djStudio;       //Parent object

        /// <summary>
        /// Encode mode.
        /// </summary>
        internal enumOggEncodeModes m_nEncodeMode;
        /// <summary>
        /// VBR Quality (used in some modes).
        /// </summary>
        internal float m_fQuality;
        /// <summary>
        /// Bitrate (used in some modes).
        /// </summary>
        internal int m_nBitrate;
        /// <summary>
        /// Custom string (used in custom mode).
        /// </summary>
        internal string m_strCustomString;
        /// <summary>
        /// Downmix from stereo to mono.
        /// </summary>
        internal bool m_bDownmix;
        /// <summary>
        /// Re-sample to the specified frequency before encoding (elso can be used to down-sample only).
        /// </summary>
        internal int m_nResampleFrequency;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public EncodeOGG()
        {
            // Default is bitrate mode, but the bitrate starts at -1, so a caller picks it; the 3.0
            // quality applies only in quality modes.
            m_nEncodeMode = enumOggEncodeModes.OGG_ENCODE_BITRATE;
            m_fQuality = 3.0F;
            m_nBitrate = -1;
            m_strCustomString = "";
            m_bDownmix = false;
            // -1 means no resample frequency has been chosen.
            m_nResampleFrequency = -1;
        }

        /// <summary>
        /// Init the object.
        /// </summary>
        /// <param name="sender">Parenf object, instance of AudioDjStudio.</param>
        internal void Init(AudioDjStudio sender)
        {
            m_djStudio = sender;
        }

        // Public part of getters and setters.
        /// <summary>
        /// Output format.
        /// </summary>
        public enumOggEncodeModes EncodeMode { get { return m_nEncodeMode; } set { m_nEncodeMode = value; } }
        /// <summary>
        /// VBR Quality (used in some modes).
        /// </summary>
        public float Quality { get { return m_fQuality; } set { m_fQuality = value; } }
        /// <summary>
        /// Bitrate (used in some modes).
        /// </summary>
        public int Bitrate { get { return m_nBitrate; } set { m_nBitrate = value; } }
        /// <summary>
        /// Custom string (used in custom mode).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]      //As of v4.2.0 hidden from IntelliSense (still working).
        public string CustomString { get { return m_strCustomString; } set { m_strCustomString = value; } }
        /// <summary>
        /// Downmix from stereo to mono.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]      //As of v4.2.0 hidden from IntelliSense (still working).
        public bool Downmix { get { return m_bDownmix; } set { m_bDownmix = value; } }
        /// <summary>
        /// Re-sample to the specified frequency before encoding (elso can be used to down-sample only).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]      //As of v4.2.0 hidden from IntelliSense (still working).
        public int ResampleFrequency { get { return m_nResampleFrequency; } set { m_nResampleFrequency = value; } }
        // end of public part of getters and setters.

        /// <summary>
        /// Get the number of encode modes.
        /// </summary>
        /// <returns>Number of encode modes or enumErrorCodes with a negative value.</returns>
        public short GetEncodeModesCount()
        {
            // A positive result is the count; zero or below is stored as the last error and
            // returned as is.
            short nResult = m_djStudio.DJ.GetEncodeModesCount((short)enumEncodingFormatsTracksBoard.ENCODING_FORMAT_OGG);
            if (nResult > 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nResult;
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nResult;
            return (short)m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Get the encode mode description.
        /// </summary>
        /// <param name="nEncodeModeIndex">Encode mode index.</param>
        /// <returns>Encode mode description of empty string for errors.</returns>
        public string GetEncodeModeDesc(short nEncodeModeIndex)
        {
            // The engine fills a 1024-char buffer; the text ends at the first null character.
            char[] strTemp = new char[1024];
            int nResult = m_djStudio.DJ.GetEncodeModeDescDotNet((short)enumEncodingFormatsTracksBoard.ENCODING_FORMAT_OGG, nEncodeModeIndex, strTemp, 1024);
            if (nResult == (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strFinalResult = new string(strTemp).Split('\0')[0];
                return strFinalResult.Trim();
            }
            // On failure the error is stored and an empty string is returned, so "" means the call
            // failed.
            m_djStudio.m_errorLast = (enumErrorCodes)nResult;
            return "";
        }
    }
}
