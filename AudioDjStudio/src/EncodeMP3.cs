using System;
using System.Linq;
using System.Text;
using System.ComponentModel;

namespace AudioDjStudio
{
    /// <summary>
    /// MP3 Encoding options container.
    /// </summary>
    public class EncodeMP3
    {
        /// <summary>
        /// Set only by Init; every query method dereferences it, so calling one before Init throws
        /// a NullReferenceException.
        /// </summary>
        private AudioDjStudio m_djStudio;       //Parent object

        /// <summary>
        /// Encode mode.
        /// </summary>
        internal enumMp3EncodeModes m_nEncodeMode;
        /// <summary>
        /// Preset encodinf mode;
        /// </summary>
        internal enumMp3EncodePresets m_nPreset;
        /// <summary>
        /// CBR bitrate.
        /// </summary>
        internal int m_nCBR;
        /// <summary>
        /// ABR bitrate.
        /// </summary>
        internal int m_nABR;
        /// <summary>
        /// Custom string (used in custom mode).
        /// </summary>
        internal string m_strCustomString;
        /// <summary>
        /// Downmix from stereo to mono.
        /// </summary>
        internal bool m_bDownmix;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public EncodeMP3()
        {
            // Default is preset mode using the standard preset, so the CBR and ABR values below
            // are not set.
            m_nEncodeMode = enumMp3EncodeModes.MP3_ENCODE_PRESETS;
            m_nPreset = enumMp3EncodePresets.MP3_PRESET_STANDARD;

            // -1 marks the bitrate as not chosen.
            m_nABR = -1;
            m_nCBR = -1;

            m_bDownmix = false;
            m_strCustomString = "";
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
        public enumMp3EncodeModes EncodeMode { get { return m_nEncodeMode; } set { m_nEncodeMode = value; } }
        /// <summary>
        /// CBR bitrate.
        /// </summary>
        public int CBR { get { return m_nCBR; } set { m_nCBR = value; } }
        /// <summary>
        /// Preset encodinf mode;
        /// </summary>
        public enumMp3EncodePresets Preset { get { return m_nPreset; } set { m_nPreset = value; } }
        /// <summary>
        /// ABR bitrate.
        /// </summary>
        public int ABR { get { return m_nABR; } set { m_nABR = value; } }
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
        // end of public part of getters and setters.

        /// <summary>
        /// Get the number of encode modes.
        /// </summary>
        /// <returns>Number of encode modes or enumErrorCodes with a negative value.</returns>
        public short GetEncodeModesCount()
        {
            // A positive result is the count; zero or below is stored as the last error and
            // returned as is.
            short nResult = m_djStudio.DJ.GetEncodeModesCount((short)enumEncodingFormatsTracksBoard.ENCODING_FORMAT_MP3);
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
            int nResult = m_djStudio.DJ.GetEncodeModeDescDotNet((short)enumEncodingFormatsTracksBoard.ENCODING_FORMAT_MP3, nEncodeModeIndex, strTemp, 1024);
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

        //New in v4.3.4:
        /// <summary>
        /// Gets the number of MP3 encoding bitrates, new in version 4.3.4.
        /// </summary>
        /// <returns>The number of MP3 encoding bitrates or smaller than zero for errors.</returns>
        public short GetLameEncodingBitratesCount(short nInputDevice, short nFormatIndex)
        {
            // The count depends on the input device and format index; zero or below is stored as
            // the last error.
            short nResult = m_djStudio.DJ.GetEncodingMp3BitratesCount(nInputDevice, nFormatIndex);
            if (nResult > 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nResult;
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nResult;
            return (short)m_djStudio.m_errorLast;
        }

        //New in v4.3.4:
        /// <summary>
        /// Gets the MP3 encoding bitrate, new in version 4.3.4.
        /// </summary>
        /// <returns>The MP3 encoding bitrate or smaller than zero for errors.</returns>
        public int GetLameEncodingBitrate(short nInputDevice, short nFormatIndex, short nBitrateIndex)
        {
            // Only a positive bitrate counts as success; zero or below is stored and returned as
            // an error code.
            int nResult = m_djStudio.DJ.GetEncodingMp3Bitrate(nInputDevice, nFormatIndex, nBitrateIndex);
            if (nResult > 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nResult;
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nResult;
            return (int)m_djStudio.m_errorLast;
        }

        //New in v4.4.0:
        /// <summary>
        /// Get the number of MP3 encoding bitrates, new in version 4.4.0.
        /// </summary>
        /// <returns>The number of MP3 encoding bitrates or enumErrorCodes with a negative value.</returns>
        public short GetLameEncodingBitratesCountEx(int nFrequency)
        {
            // This variant selects the bitrate list by sample frequency instead of by device and
            // format.
            short nResult = m_djStudio.DJ.GetEncodingMp3BitratesCountEx(nFrequency);
            if (nResult > 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nResult;
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nResult;
            return (short)m_djStudio.m_errorLast;
        }

        //New in v4.4.0:
        /// <summary>
        /// Gets the MP3 encoding bitrate, new in version 4.4.0.
        /// </summary>
        /// <returns>The MP3 encoding bitrate or smaller than zero for errors.</returns>
        public int GetLameEncodingBitrateEx(int nFrequency, short nBitrateIndex)
        {
            // Only a positive bitrate counts as success; zero or below is stored and returned as
            // an error code.
            int nResult = m_djStudio.DJ.GetEncodingMp3BitrateEx(nFrequency, nBitrateIndex);
            if (nResult > 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nResult;
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nResult;
            return (int)m_djStudio.m_errorLast;
        }
    }
}
