using System;
using System.Linq;
using System.Text;
using System.ComponentModel;

namespace AudioDjStudio
{
    /// <summary>
    /// WMA Encoding options container.
    /// </summary>
    public class EncodeWMA
    {
        /// <summary>
        /// Set only by Init; every query method dereferences it, so calling one before Init throws
        /// a NullReferenceException.
        /// </summary>
        private AudioDjStudio m_djStudio;       //Parent object

        /// <summary>
        /// Encode mode.
        /// </summary>
        internal enumWmaEncodeModes m_nEncodeMode;
        /// <summary>
        /// CBR bitrate (used in CBR mode).
        /// </summary>
        internal int m_nCBR;
        /// <summary>
        /// VBR Quality (used in VBR mode).
        /// </summary>
        internal int m_nQuality;
        /// <summary>
        /// Encoding profile for professional mode (used in Professional mode).
        /// </summary>
        internal int m_nProfile;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public EncodeWMA()
        {
            // Default is VBR quality mode at quality 100; the CBR of -1 marks no bitrate chosen,
            // and profile 0 is the first entry.
            m_nEncodeMode = enumWmaEncodeModes.WMA_ENCODE_VBR_QUALITY;
            m_nCBR = -1;
            m_nQuality = 100;
            m_nProfile=0;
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
        public enumWmaEncodeModes EncodeMode { get { return m_nEncodeMode; } set { m_nEncodeMode = value; } }
        /// <summary>
        /// CBR bitrate (used in CBR mode).
        /// </summary>
        public int CBR { get { return m_nCBR; } set { m_nCBR = value; } }
        /// <summary>
        /// VBR Quality (used in VBR mode).
        /// </summary>
        public int Quality { get { return m_nQuality; } set { m_nQuality = value; } }
        /// <summary>
        /// Encoding profile for professional mode (used in Professional mode).
        /// </summary>
        public int Profile { get { return m_nProfile; } set { m_nProfile = value; } }
        // end of public part of getters and setters.

        /// <summary>
        /// Get the number of encode modes.
        /// </summary>
        /// <returns>Number of encode modes or enumErrorCodes with a negative value.</returns>
        public short GetEncodeModesCount()
        {
            // A positive result is the count; zero or below is stored as the last error and
            // returned as is.
            short nResult = m_djStudio.DJ.GetEncodeModesCount((short)enumEncodingFormatsTracksBoard.ENCODING_FORMAT_WMA);
            if (nResult>0)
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
            int nResult = m_djStudio.DJ.GetEncodeModeDescDotNet((short)enumEncodingFormatsTracksBoard.ENCODING_FORMAT_WMA, nEncodeModeIndex, strTemp, 1024);
            if (nResult==(int)enumErrorCodes.ERR_NOERROR)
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

        /// <summary>
        /// Get the number of encoding bitrates.
        /// </summary>
        /// <returns>Number of encoding bitrates or enumErrorCodes with a negative value.</returns>
        public short GetEncodingBitratesCount(short nInputDevice, short nFormatIndex)
        {
            // The count depends on the input device and format index; zero or below is stored as
            // the last error.
            short nResult = m_djStudio.DJ.GetEncodingWmaBitratesCount(nInputDevice, nFormatIndex);
            if (nResult > 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nResult;
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nResult;
            return (short)m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Get the encoding bitrate.
        /// </summary>
        /// <returns>The bitrate of enumErrorCodes with a negative value.</returns>
        public int GetEncodingBitrate(short nInputDevice, short nFormatIndex, short nBitrateIndex)
        {
            // Only a positive bitrate counts as success; zero or below is stored and returned as
            // an error code.
            int nResult = m_djStudio.DJ.GetEncodingWmaBitrate(nInputDevice, nFormatIndex, nBitrateIndex);
            if (nResult > 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nResult;
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nResult;
            return (int)m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Gets how many VBR quality values the device and format offer, or a negative error code;
        /// zero is also returned as an error.
        /// </summary>
        public short GetEncodingVBRQualitiesCount(short nInputDevice, short nFormatIndex)
        {
            short nResult = m_djStudio.DJ.GetEncodingWmaVBRQualitiesCount(nInputDevice, nFormatIndex);
            if (nResult > 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nResult;
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nResult;
            return (short)m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Gets the VBR quality at an index for the device and format; the index parameter picks a
        /// quality despite its name. Only a positive value counts as success.
        /// </summary>
        public int GetEncodingVBRQuality(short nInputDevice, short nFormatIndex, short nBitrateIndex)
        {
            int nResult = m_djStudio.DJ.GetEncodingWmaVBRQuality(nInputDevice, nFormatIndex, nBitrateIndex);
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
        /// Gets the WMA encoding bitrates count, new in version 4.4.0.
        /// </summary>
        /// <returns>The number of bitrates or smaller than zero for errors.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]      //As of v4.4.0 hidden from IntelliSense (still working).
        public short GetEncodingBitratesCountEx(int nFrequency, short nChannels)
        {
            // This variant selects the bitrate list by sample frequency and channel count instead
            // of by device and format.
            short nResult = m_djStudio.DJ.GetEncodingWmaBitratesCountEx(nFrequency, nChannels);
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
        /// Gets the WMA encoding bitrate, new in version 4.4.0.
        /// </summary>
        /// <returns>The WMA encoding bitrate or smaller than zero for errors.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]      //As of v4.4.0 hidden from IntelliSense (still working).
        public int GetEncodingBitrateEx(int nFrequency, short nChannels, short nBitrateIndex)
        {
            // Only a positive bitrate counts as success; zero or below is stored and returned as
            // an error code.
            int nResult = m_djStudio.DJ.GetEncodingWmaBitrateEx(nFrequency, nChannels, nBitrateIndex);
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
        /// Gets the WMA encoding VBR qualities count, new in version 4.4.0.
        /// </summary>
        /// <returns>The number of VBR quality values or smaller than zero for errors.</returns>
        public short GetEncodingVBRQualitiesCountEx(int nFrequency, short nChannels)
        {
            // The count depends on the sample frequency and channel count; zero or below is stored
            // as the last error.
            short nResult = m_djStudio.DJ.GetEncodingWmaVBRQualitiesCountEx(nFrequency, nChannels);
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
        /// Gets the WMA encoding VBR quality, new in version 4.4.0.
        /// </summary>
        /// <returns>The WMA encoding VBR quality or smaller than zero for errors.</returns>
        public int GetEncodingVBRQualityEx(int nFrequency, short nChannels, short nBitrateIndex)
        {
            // The index parameter picks a quality value despite its name; only a positive value
            // counts as success.
            int nResult = m_djStudio.DJ.GetEncodingWmaVBRQualityEx(nFrequency, nChannels, nBitrateIndex);
            if (nResult > 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nResult;
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nResult;
            return (int)m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Gets the WMA encoding profile count.
        /// </summary>
        /// <returns>Return the count or smaller than zero for errors.</returns>
        public short GetEncodingProfileCount() { return m_djStudio.DJ.GetEncodingWmaProfileCount(); }
        /// <summary>
        /// Gets the WMA encoding profile info.
        /// </summary>
        /// <returns>The profile description or empty string for errors.</returns>
        public string GetEncodingProfileInfo(short nIndexProfile, ref int nFrequency, ref short nChannels, ref int nInfo, ref enumWmaEncodeModes nEncodeMode)
        {
            // The engine writes the mode as a plain int, so a local receives it and is cast to the
            // enum after success.
            char[] strTemp = new char[1024];
            int nTempEncodeMode=0;
            int nResult = m_djStudio.DJ.GetEncodingWmaProfileInfo(nIndexProfile, ref nFrequency, ref nChannels, ref nInfo, ref nTempEncodeMode, strTemp, 1024);
            if (nResult == (int)enumErrorCodes.ERR_NOERROR)
            {
                // The ref outputs are only written back on success for the mode; the other ref
                // values are passed straight to the engine.
                nEncodeMode = (enumWmaEncodeModes)nTempEncodeMode;
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strFinalResult = new string(strTemp).Split('\0')[0];
                return strFinalResult.Trim();
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nResult;
            // On failure the error is stored and an empty string is returned, so "" means the call
            // failed.
            return "";
        }

        /// <summary>
        /// Returns the engine's professional profile count straight through; unlike the other
        /// queries it does not update the last error.
        /// </summary>
        public short GetEncodingProfileProCount() { return m_djStudio.DJ.GetEncodingWmaProfileProCount(); }
        /// <summary>
        /// Gets the WMA encoding professional profile info.
        /// </summary>
        /// <returns>The profile description or empty string for errors.</returns>
        public string GetEncodingProfileProInfo(short nIndexProfile, ref int nFrequency, ref short nChannels, ref short nBitsPerSample, ref int nInfo, ref enumWmaEncodeModes nEncodeMode)
        {
            // The engine writes the mode as a plain int, so a local receives it and is cast to the
            // enum after success.
            char[] strTemp = new char[1024];
            int nTempEncodeMode = 0;
            int nResult = m_djStudio.DJ.GetEncodingWmaProfileProInfo(nIndexProfile, ref nFrequency, ref nChannels, ref nBitsPerSample, ref nInfo, ref nTempEncodeMode, strTemp, 1024);
            if (nResult == (int)enumErrorCodes.ERR_NOERROR)
            {
                nEncodeMode = (enumWmaEncodeModes)nTempEncodeMode;
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strFinalResult = new string(strTemp).Split('\0')[0];
                return strFinalResult.Trim();
            }
            // On failure the error is stored and an empty string is returned, so "" means the call
            // failed.
            m_djStudio.m_errorLast = (enumErrorCodes)nResult;
            return "";
        }

        /// <summary>
        /// Gets how many CBR bitrates exist for a frequency, channel count and mode; the mode is
        /// passed to the engine as a short.
        /// </summary>
        public short GetEncodingCBRCount(int nFrequency, short nChannels, enumWmaEncodeModes nEncodeMode)
        {
            short nResult = m_djStudio.DJ.GetEncodingWmaCBRCount(nFrequency, nChannels, (short)nEncodeMode);
            if (nResult > 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nResult;
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nResult;
            return (short)m_djStudio.m_errorLast;
        }
        /// <summary>
        /// Gets the CBR bitrate at an index for a frequency, channel count and mode; only a
        /// positive value counts as success, anything else is stored and returned as an error code.
        /// </summary>
        public int GetEncodingCBR(int nFrequency, short nChannels, enumWmaEncodeModes nEncodeMode, short nBitrateIndex)
        {
            int nResult = m_djStudio.DJ.GetEncodingWmaCBR(nFrequency, nChannels, (short)nEncodeMode, nBitrateIndex);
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
