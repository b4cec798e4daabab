using System;
using System.Linq;
using System.Text;
using System.ComponentModel;

namespace AudioDjStudio
{
    /// <summary>
    /// OPUS Encoding options container.
    /// </summary>
    public class EncodeOPUS
    {
        /// <summary>
        /// Set only by Init; every query method dereferences it, so calling one before Init throws
        /// a NullReferenceException.
        /// </summary>
        private AudioDjStudio m_djStudio;       //Parent object

        /// <summary>
        /// Encode mode.
        /// </summary>
        internal enumOpusEncodeModes m_nEncodeMode;
        /// <summary>
        /// Downmix mode.
        /// </summary>
        internal enumOpusDownmixModes m_nDownmixMode;
        /// <summary>
        /// Bitrate (used in some modes).
        /// </summary>
        internal int m_nBitrate;
        /// <summary>
        /// Custom string (used in custom mode).
        /// </summary>
        internal string m_strCustomString;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public EncodeOPUS()
        {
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
        public enumOpusEncodeModes EncodeMode { get { return m_nEncodeMode; } set { m_nEncodeMode = value; } }
        /// <summary>
        /// Bitrate (used in some modes).
        /// </summary>
        public int Bitrate { get { return m_nBitrate; } set { m_nBitrate = value; } }
        /// <summary>
        /// Downmix from stereo to mono mode.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]      //As of v4.4.8 hidden from IntelliSense (still working).
        public enumOpusDownmixModes DownmixMode { get { return m_nDownmixMode; } set { m_nDownmixMode = value; } }
        /// <summary>
        /// Custom string (used in custom mode).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]      //As of v4.4.8 hidden from IntelliSense (still working).
        public string CustomString { get { return m_strCustomString; } set { m_strCustomString = value; } }
        // end of public part of getters and setters.

        /// <summary>
        /// Get the number of encode modes.
        /// </summary>
        /// <returns>Number of encode modes or enumErrorCodes with a negative value.</returns>
        public short GetEncodeModesCount()
        {
            // A positive result is the count; zero or below is stored as the last error and
            // returned as is.
            short nResult = m_djStudio.DJ.GetEncodeModesCount((short)enumEncodingFormatsTracksBoard.ENCODING_FORMAT_OPUS);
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
            int nResult = m_djStudio.DJ.GetEncodeModeDescDotNet((short)enumEncodingFormatsTracksBoard.ENCODING_FORMAT_OPUS, nEncodeModeIndex, strTemp, 1024);
            if (nResult == (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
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
