using System;
using System.Text;

namespace AudioDjStudio
{
    /// <summary>
    /// W64 Encoding options container.
    /// </summary>
    public class EncodeW64
    {
        /// <summary>
        /// Set only by Init; every query method dereferences it, so calling one before Init throws
        /// a NullReferenceException.
        /// </summary>
        private AudioDjStudio m_djStudio;       //Parent object

        /// <summary>
        /// Encode mode.
        /// </summary>
        internal enumW64EncodeModes m_nEncodeMode;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public EncodeW64()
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
        public enumW64EncodeModes EncodeMode { get { return m_nEncodeMode; } set { m_nEncodeMode = value; } }
        // end of public part of getters and setters.

        /// <summary>
        /// Get the number of encode modes.
        /// </summary>
        /// <returns>Number of encode modes or enumErrorCodes with a negative value.</returns>
        public short GetEncodeModesCount()
        {
            // A positive result is the count; zero or below is stored as the last error and
            // returned as is.
            short nResult = m_djStudio.DJ.GetEncodeModesCount((short)enumEncodingFormatsTracksBoard.ENCODING_FORMAT_W64);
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
            int nResult = m_djStudio.DJ.GetEncodeModeDescDotNet((short)enumEncodingFormatsTracksBoard.ENCODING_FORMAT_W64, nEncodeModeIndex, strTemp, 1024);
            if (nResult == (int)enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strFinalResult = new string(strTemp);
                return strFinalResult.Trim('\0').Trim();
            }
            // On failure the error is stored and an empty string is returned, so "" means the call
            // failed.
            m_djStudio.m_errorLast = (enumErrorCodes)nResult;
            return "";
        }
    }
}
