using System;
using System.Text;

namespace AudioDjStudio
{
    /// <summary>
    /// Wave Encoding options container.
    /// </summary>
    public class EncodeWAV
    {
        /// <summary>
        /// Set only by Init; every query method dereferences it, so calling one before Init throws
        /// a NullReferenceException.
        /// </summary>
        private AudioDjStudio m_djStudio;       //Parent object

        /// <summary>
        /// Encode mode.
        /// </summary>
        internal enumWavEncodeModes m_nEncodeMode;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public EncodeWAV()
        {
            // Default output is signed 16-bit PCM samples.
            m_nEncodeMode = enumWavEncodeModes.WAV_ENCODE_PCM_S16;
        }

        /// <summary>
        /// Init the object.
        /// </summary>
        /// <param name="sender">Parent object, instance of AudioDjStudio.</param>
        internal void Init(AudioDjStudio sender)
        {
            m_djStudio = sender;
        }

        // Public part of getters and setters.
        /// <summary>
        /// Output format.
        /// </summary>
        public enumWavEncodeModes EncodeMode { get { return m_nEncodeMode; } set { m_nEncodeMode = value; } }
        // end of public part of getters and setters.

        /// <summary>
        /// Get the number of encode modes.
        /// </summary>
        /// <returns>Number of encode modes or enumErrorCodes with a negative value.</returns>
        public short GetEncodeModesCount()
        {
            // Wave modes are queried under the DJ wave format id, the same one used as the Tracks
            // Board default.
            short nResult = m_djStudio.DJ.GetEncodeModesCount((short)enumEncodingFormatsTracksBoard.ENCODING_FORMAT_DJ_WAV);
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
            int nResult = m_djStudio.DJ.GetEncodeModeDescDotNet((short)enumEncodingFormatsTracksBoard.ENCODING_FORMAT_DJ_WAV, nEncodeModeIndex, strTemp, 1024);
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
