/*
 * Wraps one media file decoder whose id is kept in the owner's m_idMediaFileDecoder, so it is
 * shared by everything that uses the same AudioDjStudio. Initialize creates the id once. Every
 * other method passes that id along, casts the numeric result to enumErrorCodes, stores it in
 * m_errorLast and returns it. Init must be called before Initialize, and Initialize before any
 * file method.
 */
namespace AudioDjStudio
{
    public class MediaFileDecoderMan
    {
        private AudioDjStudio m_djStudio;

        // Constructors

        public MediaFileDecoderMan()
        {
        }
		internal void Init(AudioDjStudio sender)
		{
			m_djStudio = sender;
		}

        // Public Methods

        public enumErrorCodes Initialize()
        {
            // -1 marks a decoder not yet created. A second call returns ERR_ALREADY_INITIALIZED
            // and leaves both the existing id and m_errorLast untouched.
            if (m_djStudio.m_idMediaFileDecoder != -1)
                return enumErrorCodes.ERR_ALREADY_INITIALIZED;
            // The id is stored as returned and ERR_NOERROR is reported without examining it;
            // m_errorLast keeps its previous value.
            m_djStudio.m_idMediaFileDecoder = m_djStudio.DJ.MediaFileDecoderAdd((int)m_djStudio.Handle);
            return enumErrorCodes.ERR_NOERROR;
        }

        public enumErrorCodes FileOpen(string strPathname)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MediaFileDecoderFileOpen(m_djStudio.m_idMediaFileDecoder, strPathname);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// For raw data the caller supplies the encoding, byte order, frequency and channel count;
        /// the encode mode is passed as a short.
        /// </summary>
        public enumErrorCodes FileOpenRaw(string strPathname, enumRAWEncodeModes nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MediaFileDecoderFileOpenRaw(m_djStudio.m_idMediaFileDecoder, strPathname, (short)nEncodeMode, bIsBigEndian, nFrequency, nChannels);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes FileOpenCancel()
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MediaFileDecoderFileOpenCancel(m_djStudio.m_idMediaFileDecoder);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes FileClose()
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MediaFileDecoderFileClose(m_djStudio.m_idMediaFileDecoder);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes FileLengthGet(ref long nLength)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MediaFileDecoderFileLengthGet(m_djStudio.m_idMediaFileDecoder, ref nLength);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes FileDataGet(byte[] pBuffer, int nBufferLength, enumDataTypes nDataType, ref int nBytesRead)
        {
            // nBufferLength travels separately from pBuffer, so it should not exceed
            // pBuffer.Length. The byte count comes back through nBytesRead.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MediaFileDecoderFileDataGet(m_djStudio.m_idMediaFileDecoder, pBuffer, nBufferLength, (short)nDataType, ref nBytesRead);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes FileDurationGet(ref long nDuration)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MediaFileDecoderFileDurationGet(m_djStudio.m_idMediaFileDecoder, ref nDuration);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes FilePositionGet(ref long nPosition, enumDecodePositionUnit nPositionUnit)
        {
            // The position unit is passed as a short, and FilePositionSet takes the same unit
            // choice.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MediaFileDecoderFilePositionGet(m_djStudio.m_idMediaFileDecoder, ref nPosition, (short)nPositionUnit);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes FilePositionSet(long nPosition, enumDecodePositionUnit nPositionUnit)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MediaFileDecoderFilePositionSet(m_djStudio.m_idMediaFileDecoder, nPosition, (short)nPositionUnit);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes FileChunkLengthGet(long nStartPosition, long nEndPosition, ref long nLength)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MediaFileDecoderFileChunkLengthGet(m_djStudio.m_idMediaFileDecoder, nStartPosition, nEndPosition, ref nLength);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes FileInfoGet(ref int nFrequency, ref int nChannels, ref enumRAWEncodeModes nEncodeMode)
        {
            // A ref enum cannot be passed where a ref int is expected, so the mode goes through
            // nTemp. Because nTemp starts at 0, the mode becomes enum value 0 if the call leaves
            // it unchanged.
            int nTemp = 0;
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MediaFileDecoderFileInfoGet(m_djStudio.m_idMediaFileDecoder, ref nFrequency, ref nChannels, ref nTemp);
            nEncodeMode = (enumRAWEncodeModes)nTemp;
            return m_djStudio.m_errorLast;
        }
    }
}
