using System;
using System.Text;

namespace AudioDjStudio
{
    /// <summary>
    /// AAC Encoding options container.
    /// </summary>
    public class EncodeAAC
    {
        /// <summary>
        /// Set only by Init; every query method dereferences it, so calling one before Init throws
        /// a NullReferenceException.
        /// </summary>
        private AudioDjStudio m_djStudio;       //Parent object

        /// <summary>
        /// Encode mode.
        /// </summary>
        internal enumAacEncodeModes m_nEncodeMode;
        /// <summary>
        /// Custom string (used in custom mode).
        /// </summary>
        internal string m_strCustomString;
        /// <summary>
        /// VBR quality.
        /// </summary>
        internal float m_fQuality;
        /// <summary>
        /// MP4 wrap.
        /// </summary>
        internal bool m_bWrapInMP4;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public EncodeAAC()
        {
            // Default is VBR quality mode at quality 100, with no custom string and no MP4
            // wrapping.
            m_nEncodeMode=enumAacEncodeModes.AAC_ENCODE_VBR_QUALITY;
            m_fQuality = 100.00F;
            m_strCustomString = "";
            m_bWrapInMP4 = false;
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
        public enumAacEncodeModes EncodeMode { get { return m_nEncodeMode; } set { m_nEncodeMode = value; } }
        /// <summary>
        /// VBR quality.
        /// </summary>
        public float Quality { get { return m_fQuality; } set { m_fQuality = value; } }
        /// <summary>
        /// Custom
        /// </summary>
        public string CustomString { get { return m_strCustomString; } set { m_strCustomString = value; } }
        /// <summary>
        /// MP4 wrap.
        /// </summary>
        public bool WrapInMP4 { get { return m_bWrapInMP4; } set { m_bWrapInMP4 = value; } }
        // end of public part of getters and setters.

        /// <summary>
        /// Get the number of encode modes.
        /// </summary>
        /// <returns>Number of encode modes or enumErrorCodes with a negative value.</returns>
        public short GetEncodeModesCount()
        {
            // A positive result is the count; zero or below is treated as an error code and stored
            // as the last error.
            short nResult = m_djStudio.DJ.GetEncodeModesCount((short)enumEncodingFormatsTracksBoard.ENCODING_FORMAT_AAC);
            if (nResult>0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nResult;
            }
            // A zero result also lands here and is stored as an error code, so a caller sees 0
            // rather than a count.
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
            // The engine fills a 1024-char buffer; the unused tail stays as '\0' characters.
            char[] strTemp = new char[1024];
            int nResult = m_djStudio.DJ.GetEncodeModeDescDotNet((short)enumEncodingFormatsTracksBoard.ENCODING_FORMAT_AAC, nEncodeModeIndex, strTemp, 1024);
            if (nResult == (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                // The string keeps all 1024 characters; the trailing '\0' padding is removed first,
                // then Trim strips the surrounding white space.
                string strFinalResult = new string(strTemp);
                return strFinalResult.TrimEnd('\0').Trim();
            }
            // On failure the error is stored and an empty string is returned, so "" means the call
            // failed.
            m_djStudio.m_errorLast = (enumErrorCodes)nResult;
            return "";
        }
    }
}
