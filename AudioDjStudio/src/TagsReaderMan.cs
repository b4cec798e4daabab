/*
 * Reads tag data through the DJ member of an owning AudioDjStudio instance, with one public getter
 * per tag field or frame kind across several tag formats, and copies each call's numeric status
 * into that instance's shared m_errorLast field. Init must run before any getter, because each
 * getter dereferences m_djStudio and a null reference throws NullReferenceException. Text getters
 * take one of two shapes: a single call into a fixed 1024-character buffer, or a first call with
 * IntPtr.Zero whose updated length sizes the buffer for a second call. Count getters and the two
 * analyze methods return a negative number on failure, equal to the stored code, while string
 * getters return an empty string and leave the code in m_errorLast. Bitmap, picture, binary and
 * size getters return the error code directly and hand other results back through ref parameters.
 */
namespace AudioDjStudio
{
    using System;

    /// <summary>
    /// Holds no state of its own besides the back-reference, so status codes land on the owning
    /// instance: callers that share one AudioDjStudio also share one m_errorLast, and each getter
    /// overwrites what the previous one stored.
    /// </summary>
    public class TagsReaderMan
    {
        /// <summary>
        /// Set only by Init. Its DJ member receives every tag call made here, and its m_errorLast
        /// receives the status of most of them.
        /// </summary>
        internal AudioDjStudio m_djStudio;

        /// <summary>
        /// Leaves m_djStudio null; the object cannot be used until Init supplies the owner.
        /// </summary>
        public TagsReaderMan()
        {
        }

        /// <summary>
        /// Stores the owner reference. A second call replaces the reference, and nothing here
        /// checks sender for null.
        /// </summary>
        internal void Init(AudioDjStudio sender)
        {
            this.m_djStudio = sender;
        }

        /// <summary>
        /// Returns either the availability value from TagsAnalyzeFile or, when the status is
        /// negative, that same negative number reinterpreted as enumTagAvailable, so a caller
        /// detects failure by testing for a value below zero. Example: a status of -4 is stored as
        /// (enumErrorCodes)(-4) and returned as (enumTagAvailable)(-4). A status of 0 or more
        /// clears m_errorLast to ERR_NOERROR. This method and ALL_AnalyzeSoundOnPlayer are the only
        /// ones here that name a source file or player.
        /// </summary>
        public enumTagAvailable ALL_AnalyzeSoundFile(string strPathname)
        {
            short nResult = this.m_djStudio.DJ.TagsAnalyzeFile(strPathname);
            if (nResult < 0)
            {
                // Enum casts in C# never validate, so a status with no named enumErrorCodes member
                // is still stored unchanged.
                this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
                return (enumTagAvailable) this.m_djStudio.m_errorLast;
            }
            this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
            // The non-negative result is returned as an enumTagAvailable, the same enum whose
            // TAG_FLAG_ members the unique-frame methods below pass as selectors.
            return (enumTagAvailable) nResult;
        }

        /// <summary>
        /// Follows the same result convention as ALL_AnalyzeSoundFile, but the source is a player
        /// instead of a pathname.
        /// </summary>
        public enumTagAvailable ALL_AnalyzeSoundOnPlayer(short nPlayerIndex)
        {
            // The caller's index is relative to this instance, and adding m_nFirstPlayerID turns
            // it into the id passed to DJ. Example: m_nFirstPlayerID 10 and nPlayerIndex 2 give
            // 12. The sum is computed as int and cast back to short, so a sum above 32767 wraps to
            // a negative value.
            short nResult = this.m_djStudio.DJ.TagsAnalyzeFromPlayer((short) (this.m_djStudio.m_nFirstPlayerID + nPlayerIndex));
            if (nResult < 0)
            {
                this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
                return (enumTagAvailable) this.m_djStudio.m_errorLast;
            }
            this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
            return (enumTagAvailable) nResult;
        }

        /// <summary>
        /// Single-pass reader. It makes one call into a 1024-character buffer, passing
        /// nBufferLength by reference so the call can change the count that later bounds the
        /// string.
        /// </summary>
        public string ALL_CommonFrameGet(enumTagFields nField)
        {
            char[] buffer = new char[0x400];
            int nBufferLength = 0x400;
            // Success here means a status of exactly 0. Any other value, positive or negative, is
            // stored as the error.
            int nResult = this.m_djStudio.DJ.TagsGetCommonField((short) nField, buffer, ref nBufferLength);
            if (nResult == 0)
            {
                this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                // The count left in nBufferLength, not the array length, sets the string length. A
                // count of 0 gives an empty string, and a count above 1024 would make the string
                // constructor throw ArgumentOutOfRangeException.
                string strValue = new string(buffer, 0, nBufferLength);
                return strValue.Trim();
            }
            this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
            // An empty result here looks the same as an empty field read successfully, and only
            // m_errorLast tells the two apart.
            return "";
        }

        /// <summary>
        /// Two-pass reader. The first pass only obtains a length, and the second fills a buffer of
        /// that length. Any nonzero status from either pass ends the method with an empty string.
        /// </summary>
        public string APE_TextFieldGet(enumTagFields nField)
        {
            int nBufferLength = 0x400;
            // Passing IntPtr.Zero instead of a buffer means no characters are received in this
            // pass. nBufferLength is seeded with 1024, and whatever value the call leaves in it
            // decides the buffer size below.
            int nResult = this.m_djStudio.DJ.APEGetTextField((short) nField, IntPtr.Zero, ref nBufferLength);
            if (nResult != 0)
            {
                this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
                return "";
            }
            // The buffer is sized from the first pass, so a value longer than 1024 characters fits
            // whole if that pass reported its length. Example: if the first pass sets
            // nBufferLength to 2000, a 2000-character buffer is allocated and handed to the second
            // pass.
            char[] buffer = new char[nBufferLength];
            // Sends the same field id again with the real buffer. nBufferLength goes by reference
            // once more, so the value it holds afterwards sets the string length.
            nResult = this.m_djStudio.DJ.APEGetTextField((short) nField, buffer, ref nBufferLength);
            if (nResult == 0)
            {
                this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strValue = new string(buffer, 0, nBufferLength);
                return strValue.Trim();
            }
            this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
            return "";
        }

        /// <summary>
        /// Returns the id of the APE frame at nFrameIndex. It uses the same TAG_FLAG_APE selector
        /// as APE_UniqueFramesCountGet, so the two address one list.
        /// </summary>
        public string APE_UniqueFramesIdGet(int nFrameIndex)
        {
            char[] buffer = new char[0x400];
            // The capacity 0x400 is passed by value, so unlike the ref-length getters this call
            // cannot hand a character count back.
            int nResult = this.m_djStudio.DJ.TagsGetUniqueFrame((int)enumTagAvailable.TAG_FLAG_APE, (short) nFrameIndex, buffer, 0x400);
            if (nResult == 0)
            {
                this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                // The string ends at the first NUL in the 0x400-character buffer, because this
                // engine call reports no length back. Trim is then applied to it.
                string strValue = new string(buffer).Split('\0')[0];
                return strValue.Trim();
            }
            this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
            return "";
        }

        /// <summary>
        /// Returns the frame count that TagsGetAllFramesCount reports for TAG_FLAG_APE. A negative
        /// result makes a round trip: -2 is stored as (enumErrorCodes)(-2), and casting that back
        /// to short returns -2. A count of 0 is a valid result and clears the error.
        /// </summary>
        public short APE_UniqueFramesCountGet()
        {
            short nCount = this.m_djStudio.DJ.TagsGetAllFramesCount((int)enumTagAvailable.TAG_FLAG_APE);
            if (nCount < 0)
            {
                this.m_djStudio.m_errorLast = (enumErrorCodes) nCount;
                return (short) this.m_djStudio.m_errorLast;
            }
            this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
            return nCount;
        }

        /// <summary>
        /// Uses the same two-pass shape as APE_TextFieldGet, keyed by a caller-supplied frame id
        /// string instead of an enumTagFields value. The identical string is sent in both passes.
        /// </summary>
        public string APE_UserFieldGet(string strFrameId)
        {
            int nBufferLength = 0x400;
            int nResult = this.m_djStudio.DJ.APEGetUserField(strFrameId, IntPtr.Zero, ref nBufferLength);
            if (nResult != 0)
            {
                this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
                return "";
            }
            char[] buffer = new char[nBufferLength];
            nResult = this.m_djStudio.DJ.APEGetUserField(strFrameId, buffer, ref nBufferLength);
            if (nResult == 0)
            {
                this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strValue = new string(buffer, 0, nBufferLength);
                return strValue.Trim();
            }
            this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
            return "";
        }

        /// <summary>
        /// Stores and returns the status. The bitmap handle and the original width and height come
        /// back through ref parameters, while the resize width and height are only passed in.
        /// </summary>
        public enumErrorCodes FLAC_PictureFrameBitmapGet(int nIndex, ref IntPtr hBitmap, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight)
        {
            int nBitmapHandle = 0;
            // The handle is received into a local int and converted to IntPtr afterwards.
            // nOriginalWidth and nOriginalHeight go straight through by reference, so they keep
            // the caller's values unless the call writes them.
            this.m_djStudio.m_errorLast = (enumErrorCodes) this.m_djStudio.DJ.FLACPictureFrameBitmapGet((short) nIndex, ref nBitmapHandle, ref nOriginalWidth, ref nOriginalHeight, nResizeWidth, nResizeHeight);
            // hBitmap is assigned even when the call fails, in which case it holds whatever the
            // engine left in nBitmapHandle, starting from 0.
            hBitmap = (IntPtr) nBitmapHandle;
            return this.m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Writes the picture at nIndex to a file. nFormat is narrowed to short, and
        /// nFormatParameter is forwarded as given.
        /// </summary>
        public enumErrorCodes FLAC_PictureFrameFileGet(int nIndex, string strPathname, enumGraphicFormats nFormat, int nFormatParameter)
        {
            // The parameter is replaced by the string CheckUnicodePathname returns, and that
            // string, not the caller's original, is what reaches the call.
            strPathname = this.m_djStudio.CheckUnicodePathname(strPathname, true);
            this.m_djStudio.m_errorLast = (enumErrorCodes) this.m_djStudio.DJ.FLACPictureFrameFileGet((short) nIndex, strPathname, (short) nFormat, nFormatParameter);
            return this.m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Fills a byte array owned by the caller. buffer and nBufferLength both come from the
        /// caller and are forwarded unchanged, and the status is stored and returned.
        /// </summary>
        public enumErrorCodes FLAC_PictureFrameMemoryFileGet(int nIndex, byte[] buffer, int nBufferLength)
        {
            this.m_djStudio.m_errorLast = (enumErrorCodes) this.m_djStudio.DJ.FLACPictureFrameMemoryFileGet((short) nIndex, buffer, nBufferLength);
            return this.m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Uses the same negative-passthrough convention as APE_UniqueFramesCountGet, but the count
        /// comes from FLACPictureFrameCount, which returns a short directly.
        /// </summary>
        public short FLAC_PictureFrameCountGet()
        {
            short nCount = this.m_djStudio.DJ.FLACPictureFrameCount();
            if (nCount < 0)
            {
                this.m_djStudio.m_errorLast = (enumErrorCodes) nCount;
                return (short) this.m_djStudio.m_errorLast;
            }
            this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
            return nCount;
        }

        /// <summary>
        /// Single-pass reader like ALL_CommonFrameGet. nIndex picks the picture and nInfo picks
        /// which text property is returned; the same enumId3v2FrameInfo type also drives the ID3v2
        /// and WMA picture info getters.
        /// </summary>
        public string FLAC_PictureFrameInfoGet(int nIndex, enumId3v2FrameInfo nInfo)
        {
            char[] buffer = new char[0x400];
            int nBufferLength = 0x400;
            int nResult = this.m_djStudio.DJ.FLACPictureFrameInfoGet((short) nIndex, (short) nInfo, buffer, ref nBufferLength);
            if (nResult == 0)
            {
                this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strValue = new string(buffer, 0, nBufferLength);
                return strValue.Trim();
            }
            this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
            return "";
        }

        /// <summary>
        /// nType starts at 0 and is cast after the call whatever the status was. If a failed call
        /// leaves it untouched, the caller receives enumId3v2PictureType value 0, so the returned
        /// code should be checked before nPictureType is used.
        /// </summary>
        public enumErrorCodes FLAC_PictureFrameTypeGet(int nIndex, ref enumId3v2PictureType nPictureType)
        {
            int nType = 0;
            this.m_djStudio.m_errorLast = (enumErrorCodes) this.m_djStudio.DJ.FLACPictureFrameTypeGet((short) nIndex, ref nType);
            nPictureType = (enumId3v2PictureType) nType;
            return this.m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Both passes go to FLACGetUserField with the caller's frame id, in the same two-pass
        /// shape as APE_UserFieldGet.
        /// </summary>
        public string FLAC_TextFrameGet(string strFrameId)
        {
            int nBufferLength = 0x400;
            int nResult = this.m_djStudio.DJ.FLACGetUserField(strFrameId, IntPtr.Zero, ref nBufferLength);
            if (nResult != 0)
            {
                this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
                return "";
            }
            char[] buffer = new char[nBufferLength];
            nResult = this.m_djStudio.DJ.FLACGetUserField(strFrameId, buffer, ref nBufferLength);
            if (nResult == 0)
            {
                this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strValue = new string(buffer, 0, nBufferLength);
                return strValue.Trim();
            }
            this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
            return "";
        }

        /// <summary>
        /// nSize is passed straight through by reference, so on failure it holds either the
        /// caller's old value or whatever the call wrote.
        /// </summary>
        public enumErrorCodes FLAC_PictureFrameSizeGet(int nIndex, ref int nSize)
        {
            this.m_djStudio.m_errorLast = (enumErrorCodes) this.m_djStudio.DJ.FLACPictureFrameSizeGet((short) nIndex, ref nSize);
            return this.m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Counts FLAC frames through the TAG_FLAG_FLAC selector, the same selector
        /// FLAC_UniqueFramesIdGet uses. A negative result comes back unchanged and is also stored
        /// in m_errorLast.
        /// </summary>
        public short FLAC_UniqueFramesCountGet()
        {
            short nCount = this.m_djStudio.DJ.TagsGetAllFramesCount((int)enumTagAvailable.TAG_FLAG_FLAC);
            if (nCount < 0)
            {
                this.m_djStudio.m_errorLast = (enumErrorCodes) nCount;
                return (short) this.m_djStudio.m_errorLast;
            }
            this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
            return nCount;
        }

        /// <summary>
        /// Returns the frame id at nFrameIndex, or an empty string with the status left in
        /// m_errorLast.
        /// </summary>
        public string FLAC_UniqueFramesIdGet(int nFrameIndex)
        {
            char[] buffer = new char[0x400];
            // The same selector as FLAC_UniqueFramesCountGet. The string ends at the first NUL in the
            // buffer because no length is returned.
            int nResult = this.m_djStudio.DJ.TagsGetUniqueFrame((int)enumTagAvailable.TAG_FLAG_FLAC, (short) nFrameIndex, buffer, 0x400);
            if (nResult == 0)
            {
                this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strValue = new string(buffer).Split('\0')[0];
                return strValue.Trim();
            }
            this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
            return "";
        }

        /// <summary>
        /// Single-pass read keyed by an enumTagFields value, the same enum type that
        /// ALL_CommonFrameGet, APE_TextFieldGet and LYRICS3_TextFieldGet take.
        /// </summary>
        public string ID3V1_FieldGet(enumTagFields nField)
        {
            char[] buffer = new char[0x400];
            int nBufferLength = 0x400;
            int nResult = this.m_djStudio.DJ.ID3V1GetTextFrame((short) nField, buffer, ref nBufferLength);
            if (nResult == 0)
            {
                this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strValue = new string(buffer, 0, nBufferLength);
                return strValue.Trim();
            }
            this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
            return "";
        }

        /// <summary>
        /// Single-pass reader for one text property of the ID3v2 picture at nIndex, structured like
        /// FLAC_PictureFrameInfoGet.
        /// </summary>
        public string ID3V2_PictureFrameInfoGet(int nIndex, enumId3v2FrameInfo nInfo)
        {
            char[] buffer = new char[0x400];
            int nBufferLength = 0x400;
            int nResult = this.m_djStudio.DJ.ID3V2PictureFrameInfoGet((short) nIndex, (short) nInfo, buffer, ref nBufferLength);
            if (nResult == 0)
            {
                this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strValue = new string(buffer, 0, nBufferLength);
                return strValue.Trim();
            }
            this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
            return "";
        }

        /// <summary>
        /// Two-pass read of the comment frame at nIndex. The index is narrowed to short in both
        /// passes, and a failure in either pass returns an empty string.
        /// </summary>
        public string ID3V2_CommentFrameGet(int nIndex)
        {
            int nBufferLength = 0x400;
            // The length pass sends IntPtr.Zero. Its status must be 0 before a buffer is allocated
            // from nBufferLength.
            int nResult = this.m_djStudio.DJ.ID3V2CommentFrameGet((short) nIndex, IntPtr.Zero, ref nBufferLength);
            if (nResult != 0)
            {
                this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
                return "";
            }
            char[] buffer = new char[nBufferLength];
            nResult = this.m_djStudio.DJ.ID3V2CommentFrameGet((short) nIndex, buffer, ref nBufferLength);
            if (nResult == 0)
            {
                this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strValue = new string(buffer, 0, nBufferLength);
                return strValue.Trim();
            }
            this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
            return "";
        }

        /// <summary>
        /// Single-pass reader, capped at 1024 characters, for a property of the comment frame at
        /// nIndex, while ID3V2_CommentFrameGet sizes its buffer first.
        /// </summary>
        public string ID3V2_CommentFrameInfoGet(int nIndex, enumId3v2FrameInfo nInfo)
        {
            char[] buffer = new char[0x400];
            int nBufferLength = 0x400;
            int nResult = this.m_djStudio.DJ.ID3V2CommentFrameInfoGet((short) nIndex, (short) nInfo, buffer, ref nBufferLength);
            if (nResult == 0)
            {
                this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strValue = new string(buffer, 0, nBufferLength);
                return strValue.Trim();
            }
            this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
            return "";
        }

        /// <summary>
        /// Single-pass reader whose selector is an enumId3v2CommercialInfo value narrowed to short,
        /// instead of the enumId3v2FrameInfo used by the other info getters.
        /// </summary>
        public string ID3V2_CommercialFrameInfoGet(int nIndex, enumId3v2CommercialInfo nInfo)
        {
            char[] buffer = new char[0x400];
            int nBufferLength = 0x400;
            int nResult = this.m_djStudio.DJ.ID3V2CommercialFrameInfoGet((short) nIndex, (short) nInfo, buffer, ref nBufferLength);
            if (nResult == 0)
            {
                this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strValue = new string(buffer, 0, nBufferLength);
                return strValue.Trim();
            }
            this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
            return "";
        }

        /// <summary>
        /// Follows the same shape as FLAC_PictureFrameBitmapGet for the commercial frame's picture.
        /// </summary>
        public enumErrorCodes ID3V2_CommercialFramePictureBitmapGet(int nIndex, ref IntPtr hBitmap, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight)
        {
            int nBitmapHandle = 0;
            this.m_djStudio.m_errorLast = (enumErrorCodes) this.m_djStudio.DJ.ID3V2CommercialFramePictureBitmapGet((short) nIndex, ref nBitmapHandle, ref nOriginalWidth, ref nOriginalHeight, nResizeWidth, nResizeHeight);
            // As in FLAC_PictureFrameBitmapGet, the handle is copied out whether or not the status
            // is 0.
            hBitmap = (IntPtr) nBitmapHandle;
            return this.m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Writes the commercial frame's picture to a file, using the pathname returned by
        /// CheckUnicodePathname.
        /// </summary>
        public enumErrorCodes ID3V2_CommercialFramePictureFileGet(int nIndex, string strPathname, enumGraphicFormats nFormat, int nFormatParameter)
        {
            strPathname = this.m_djStudio.CheckUnicodePathname(strPathname, true);
            this.m_djStudio.m_errorLast = (enumErrorCodes) this.m_djStudio.DJ.ID3V2CommercialFramePictureFileGet((short) nIndex, strPathname, (short) nFormat, nFormatParameter);
            return this.m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Forwards the caller's byte array and length unchanged, then stores and returns the
        /// status.
        /// </summary>
        public enumErrorCodes ID3V2_CommercialFramePictureMemoryFileGet(int nIndex, byte[] buffer, int nBufferLength)
        {
            this.m_djStudio.m_errorLast = (enumErrorCodes) this.m_djStudio.DJ.ID3V2CommercialFramePictureMemoryFileGet((short) nIndex, buffer, nBufferLength);
            return this.m_djStudio.m_errorLast;
        }

        /// <summary>
        /// nSize is written through directly by the call and is not changed here.
        /// </summary>
        public enumErrorCodes ID3V2_CommercialFramePictureSizeGet(int nIndex, ref int nSize)
        {
            this.m_djStudio.m_errorLast = (enumErrorCodes) this.m_djStudio.DJ.ID3V2CommercialFramePictureSizeGet((short) nIndex, ref nSize);
            return this.m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Reads the commercial frame's received-as value through an int local that starts at 0 and
        /// is cast to enumId3v2ReceivedAsType even when the call fails.
        /// </summary>
        public enumErrorCodes ID3V2_CommercialFrameReceivedAsGet(int nIndex, ref enumId3v2ReceivedAsType nReceivedAs)
        {
            int nType = 0;
            this.m_djStudio.m_errorLast = (enumErrorCodes) this.m_djStudio.DJ.ID3V2CommercialFrameReceivedAsGet((short) nIndex, ref nType);
            nReceivedAs = (enumId3v2ReceivedAsType) nType;
            return this.m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Both outputs pass through locals. The count arrives as a short and widens into the
        /// caller's int, and the format arrives as an int cast to enumId3v2TimeStampFormats. Both
        /// are assigned even on failure, so a call that writes nothing yields count 0 and format
        /// value 0.
        /// </summary>
        public enumErrorCodes ID3V2_EventTimingsFrameEventCountGet(ref int nCount, ref enumId3v2TimeStampFormats nTimeStampFormat)
        {
            short nEventCount = 0;
            int nFormat = 0;
            this.m_djStudio.m_errorLast = (enumErrorCodes) this.m_djStudio.DJ.ID3V2EventTimingsFrameEventCountGet(ref nEventCount, ref nFormat);
            nCount = nEventCount;
            nTimeStampFormat = (enumId3v2TimeStampFormats) nFormat;
            return this.m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Reads one event's type and position by index, and stores and returns the status.
        /// </summary>
        public enumErrorCodes ID3V2_EventTimingsFrameEventInfoGet(int nIndex, ref enumId3v2EventTimingTypes nEventTimingType, ref int nPositionInMs)
        {
            int nType = 0;
            // The position is written straight into the caller's variable. The event type goes
            // through nType and a cast.
            this.m_djStudio.m_errorLast = (enumErrorCodes) this.m_djStudio.DJ.ID3V2EventTimingsFrameEventInfoGet((short) nIndex, ref nType, ref nPositionInMs);
            nEventTimingType = (enumId3v2EventTimingTypes) nType;
            return this.m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Counts the frames that carry the given id, unlike ID3V2_UniqueFramesCountGet, which
        /// takes no id. A negative result comes back unchanged and is also stored, as in the other
        /// count getters.
        /// </summary>
        public short ID3V2_FrameCountGet(string strFrameId)
        {
            short nCount = this.m_djStudio.DJ.ID3V2GetSpecificFrameCount(strFrameId);
            if (nCount < 0)
            {
                this.m_djStudio.m_errorLast = (enumErrorCodes) nCount;
                return (short) this.m_djStudio.m_errorLast;
            }
            this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
            return nCount;
        }

        /// <summary>
        /// Writes the general object frame at nIndex to a file. Unlike the picture file getters, it
        /// passes no format arguments, only the pathname returned by CheckUnicodePathname.
        /// </summary>
        public enumErrorCodes ID3V2_GeneralObjectFrameFileGet(int nIndex, string strPathname)
        {
            strPathname = this.m_djStudio.CheckUnicodePathname(strPathname, true);
            this.m_djStudio.m_errorLast = (enumErrorCodes) this.m_djStudio.DJ.ID3V2GeneralObjectFrameFileGet((short) nIndex, strPathname);
            return this.m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Single-pass reader, capped at 1024 characters, for an enumId3v2FrameInfo property of the
        /// general object frame at nIndex.
        /// </summary>
        public string ID3V2_GeneralObjectFrameInfoGet(int nIndex, enumId3v2FrameInfo nInfo)
        {
            char[] buffer = new char[0x400];
            int nBufferLength = 0x400;
            int nResult = this.m_djStudio.DJ.ID3V2GeneralObjectFrameInfoGet((short) nIndex, (short) nInfo, buffer, ref nBufferLength);
            if (nResult == 0)
            {
                this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strValue = new string(buffer, 0, nBufferLength);
                return strValue.Trim();
            }
            this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
            return "";
        }

        /// <summary>
        /// Forwards the caller's buffer and its length unchanged, and returns the stored status.
        /// </summary>
        public enumErrorCodes ID3V2_GeneralObjectFrameMemoryFileGet(int nIndex, byte[] buffer, int nBufferLength)
        {
            this.m_djStudio.m_errorLast = (enumErrorCodes) this.m_djStudio.DJ.ID3V2GeneralObjectFrameMemoryFileGet((short) nIndex, buffer, nBufferLength);
            return this.m_djStudio.m_errorLast;
        }

        /// <summary>
        /// nSize is passed through by reference; the status is stored and returned.
        /// </summary>
        public enumErrorCodes ID3V2_GeneralObjectFrameSizeGet(int nIndex, ref int nSize)
        {
            this.m_djStudio.m_errorLast = (enumErrorCodes) this.m_djStudio.DJ.ID3V2GeneralObjectFrameSizeGet((short) nIndex, ref nSize);
            return this.m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Takes no index, so the read always targets one music CD identifier frame. The caller's
        /// buffer and length are forwarded unchanged.
        /// </summary>
        public enumErrorCodes ID3V2_MusicCdIdentifierFrameGet(byte[] buffer, int nBufferLength)
        {
            this.m_djStudio.m_errorLast = (enumErrorCodes) this.m_djStudio.DJ.ID3V2MusicCdIdentifierFrameGet(buffer, nBufferLength);
            return this.m_djStudio.m_errorLast;
        }

        /// <summary>
        /// The size is written directly into the caller's nSize, and the status is stored and
        /// returned.
        /// </summary>
        public enumErrorCodes ID3V2_MusicCdIdentifierFrameSizeGet(ref int nSize)
        {
            this.m_djStudio.m_errorLast = (enumErrorCodes) this.m_djStudio.DJ.ID3V2MusicCdIdentifierFrameSizeGet(ref nSize);
            return this.m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Takes no index, so only the nInfo selector varies. The read is single-pass into a
        /// 1024-character buffer.
        /// </summary>
        public string ID3V2_OwnershipFrameInfoGet(enumId3v2OwnershipInfo nInfo)
        {
            char[] buffer = new char[0x400];
            int nBufferLength = 0x400;
            int nResult = this.m_djStudio.DJ.ID3V2OwnershipFrameInfoGet((short) nInfo, buffer, ref nBufferLength);
            if (nResult == 0)
            {
                this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strValue = new string(buffer, 0, nBufferLength);
                return strValue.Trim();
            }
            this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
            return "";
        }

        /// <summary>
        /// Follows the same handle conversion as FLAC_PictureFrameBitmapGet for an ID3v2 picture
        /// frame. hBitmap is assigned on both success and failure.
        /// </summary>
        public enumErrorCodes ID3V2_PictureFrameBitmapGet(int nIndex, ref IntPtr hBitmap, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight)
        {
            int nBitmapHandle = 0;
            this.m_djStudio.m_errorLast = (enumErrorCodes) this.m_djStudio.DJ.ID3V2PictureFrameBitmapGet((short) nIndex, ref nBitmapHandle, ref nOriginalWidth, ref nOriginalHeight, nResizeWidth, nResizeHeight);
            hBitmap = (IntPtr) nBitmapHandle;
            return this.m_djStudio.m_errorLast;
        }

        /// <summary>
        /// The pathname goes through CheckUnicodePathname first. nFormat is narrowed to short, and
        /// nFormatParameter is forwarded unchanged.
        /// </summary>
        public enumErrorCodes ID3V2_PictureFrameFileGet(int nIndex, string strPathname, enumGraphicFormats nFormat, int nFormatParameter)
        {
            strPathname = this.m_djStudio.CheckUnicodePathname(strPathname, true);
            this.m_djStudio.m_errorLast = (enumErrorCodes) this.m_djStudio.DJ.ID3V2PictureFrameFileGet((short) nIndex, strPathname, (short) nFormat, nFormatParameter);
            return this.m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Forwards the caller's byte array and its stated length unchanged, and returns the stored
        /// status.
        /// </summary>
        public enumErrorCodes ID3V2_PictureFrameMemoryFileGet(int nIndex, byte[] buffer, int nBufferLength)
        {
            this.m_djStudio.m_errorLast = (enumErrorCodes) this.m_djStudio.DJ.ID3V2PictureFrameMemoryFileGet((short) nIndex, buffer, nBufferLength);
            return this.m_djStudio.m_errorLast;
        }

        /// <summary>
        /// nSize is written by the call through the ref parameter.
        /// </summary>
        public enumErrorCodes ID3V2_PictureFrameSizeGet(int nIndex, ref int nSize)
        {
            this.m_djStudio.m_errorLast = (enumErrorCodes) this.m_djStudio.DJ.ID3V2PictureFrameSizeGet((short) nIndex, ref nSize);
            return this.m_djStudio.m_errorLast;
        }

        /// <summary>
        /// The picture type is read through an int local that starts at 0 and is cast even on
        /// failure, as in FLAC_PictureFrameTypeGet.
        /// </summary>
        public enumErrorCodes ID3V2_PictureFrameTypeGet(int nIndex, ref enumId3v2PictureType nPictureType)
        {
            int nType = 0;
            this.m_djStudio.m_errorLast = (enumErrorCodes) this.m_djStudio.DJ.ID3V2PictureFrameTypeGet((short) nIndex, ref nType);
            nPictureType = (enumId3v2PictureType) nType;
            return this.m_djStudio.m_errorLast;
        }

        /// <summary>
        /// nCount goes straight to the call by reference, so no local or cast sits between the call
        /// and the caller.
        /// </summary>
        public enumErrorCodes ID3V2_PlayCounterFrameCountGet(ref int nCount)
        {
            this.m_djStudio.m_errorLast = (enumErrorCodes) this.m_djStudio.DJ.ID3V2PlayCounterFrameCountGet(ref nCount);
            return this.m_djStudio.m_errorLast;
        }

        /// <summary>
        /// nCounter is passed through by reference for the popularimeter frame at nIndex.
        /// </summary>
        public enumErrorCodes ID3V2_PopularimeterFrameCounterGet(int nIndex, ref int nCounter)
        {
            this.m_djStudio.m_errorLast = (enumErrorCodes) this.m_djStudio.DJ.ID3V2PopularimeterFrameCounterGet((short) nIndex, ref nCounter);
            return this.m_djStudio.m_errorLast;
        }

        /// <summary>
        /// The rating is a short written directly by the call. The index is narrowed to short.
        /// </summary>
        public enumErrorCodes ID3V2_PopularimeterFrameRatingGet(int nIndex, ref short nRating)
        {
            this.m_djStudio.m_errorLast = (enumErrorCodes) this.m_djStudio.DJ.ID3V2PopularimeterFrameRatingGet((short) nIndex, ref nRating);
            return this.m_djStudio.m_errorLast;
        }

        /// <summary>
        /// The call made is ID3V2PrivateFrameDataGet, which receives the pathname returned by
        /// CheckUnicodePathname.
        /// </summary>
        public enumErrorCodes ID3V2_PrivateFrameFileGet(int nIndex, string strPathname)
        {
            strPathname = this.m_djStudio.CheckUnicodePathname(strPathname, true);
            this.m_djStudio.m_errorLast = (enumErrorCodes) this.m_djStudio.DJ.ID3V2PrivateFrameDataGet((short) nIndex, strPathname);
            return this.m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Forwards the caller's buffer and length unchanged for the private frame at nIndex.
        /// </summary>
        public enumErrorCodes ID3V2_PrivateFrameMemoryFileGet(int nIndex, byte[] buffer, int nBufferLength)
        {
            this.m_djStudio.m_errorLast = (enumErrorCodes) this.m_djStudio.DJ.ID3V2PrivateFrameMemoryFileGet((short) nIndex, buffer, nBufferLength);
            return this.m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Takes a short index, so no narrowing cast is needed. The text is read in a single pass
        /// through ID3V2PrivateFrameUrlGet.
        /// </summary>
        public string ID3V2_PrivateFrameOwnerGet(short nIndex)
        {
            char[] buffer = new char[0x400];
            int nBufferLength = 0x400;
            int nResult = this.m_djStudio.DJ.ID3V2PrivateFrameUrlGet(nIndex, buffer, ref nBufferLength);
            if (nResult == 0)
            {
                this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strValue = new string(buffer, 0, nBufferLength);
                return strValue.Trim();
            }
            this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
            return "";
        }

        /// <summary>
        /// Also takes a short index directly and passes nSize through by reference.
        /// </summary>
        public enumErrorCodes ID3V2_PrivateFrameSizeGet(short nIndex, ref int nSize)
        {
            this.m_djStudio.m_errorLast = (enumErrorCodes) this.m_djStudio.DJ.ID3V2PrivateFrameSizeGet(nIndex, ref nSize);
            return this.m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Both outputs go through int locals that start at 0 and are cast after the call, so a
        /// failed call that writes nothing leaves both enums at value 0.
        /// </summary>
        public enumErrorCodes ID3V2_SynchLyricsFrameInfoNumGet(int nIndex, ref enumId3v2SyncLyricsType nLyricsType, ref enumId3v2TimeStampFormats nTimeStampFormat)
        {
            int nType = 0;
            int nFormat = 0;
            this.m_djStudio.m_errorLast = (enumErrorCodes) this.m_djStudio.DJ.ID3V2SynchLyricsFrameInfoNumGet((short) nIndex, ref nType, ref nFormat);
            nLyricsType = (enumId3v2SyncLyricsType) nType;
            nTimeStampFormat = (enumId3v2TimeStampFormats) nFormat;
            return this.m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Single-pass read of the popularimeter frame text at nIndex into a fixed 1024-character
        /// buffer.
        /// </summary>
        public string ID3V2_PopularimeterFrameEmailGet(int nIndex)
        {
            char[] buffer = new char[0x400];
            int nBufferLength = 0x400;
            int nResult = this.m_djStudio.DJ.ID3V2PopularimeterFrameEmailGet((short) nIndex, buffer, ref nBufferLength);
            if (nResult == 0)
            {
                this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strValue = new string(buffer, 0, nBufferLength);
                return strValue.Trim();
            }
            this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
            return "";
        }

        /// <summary>
        /// Two-pass read of the synchronised lyrics frame at nIndex. The second pass runs only if
        /// the length pass returns 0.
        /// </summary>
        public string ID3V2_SynchLyricsFrameGet(int nIndex)
        {
            int nBufferLength = 0x400;
            int nResult = this.m_djStudio.DJ.ID3V2SynchLyricsFrameGet((short) nIndex, IntPtr.Zero, ref nBufferLength);
            if (nResult != 0)
            {
                this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
                return "";
            }
            char[] buffer = new char[nBufferLength];
            nResult = this.m_djStudio.DJ.ID3V2SynchLyricsFrameGet((short) nIndex, buffer, ref nBufferLength);
            if (nResult == 0)
            {
                this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strValue = new string(buffer, 0, nBufferLength);
                return strValue.Trim();
            }
            this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
            return "";
        }

        /// <summary>
        /// Single-pass reader for one enumId3v2FrameInfo property of the synchronised lyrics frame
        /// at nIndex.
        /// </summary>
        public string ID3V2_SynchLyricsFrameInfoGet(int nIndex, enumId3v2FrameInfo nInfo)
        {
            char[] buffer = new char[0x400];
            int nBufferLength = 0x400;
            int nResult = this.m_djStudio.DJ.ID3V2SynchLyricsFrameInfoGet((short) nIndex, (short) nInfo, buffer, ref nBufferLength);
            if (nResult == 0)
            {
                this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strValue = new string(buffer, 0, nBufferLength);
                return strValue.Trim();
            }
            this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
            return "";
        }

        /// <summary>
        /// Two-pass read of the unsynchronised lyrics frame at nIndex. The buffer length comes from
        /// the first pass, not from a fixed 1024.
        /// </summary>
        public string ID3V2_UnsynchLyricsFrameGet(int nIndex)
        {
            int nBufferLength = 0x400;
            int nResult = this.m_djStudio.DJ.ID3V2UnsynchLyricsFrameGet((short) nIndex, IntPtr.Zero, ref nBufferLength);
            if (nResult != 0)
            {
                this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
                return "";
            }
            char[] buffer = new char[nBufferLength];
            nResult = this.m_djStudio.DJ.ID3V2UnsynchLyricsFrameGet((short) nIndex, buffer, ref nBufferLength);
            if (nResult == 0)
            {
                this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strValue = new string(buffer, 0, nBufferLength);
                return strValue.Trim();
            }
            this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
            return "";
        }

        /// <summary>
        /// Single-pass reader of one property of the unsynchronised lyrics frame, capped at a
        /// 1024-character buffer.
        /// </summary>
        public string ID3V2_UnsynchLyricsFrameInfoGet(int nIndex, enumId3v2FrameInfo nInfo)
        {
            char[] buffer = new char[0x400];
            int nBufferLength = 0x400;
            int nResult = this.m_djStudio.DJ.ID3V2UnsynchLyricsFrameInfoGet((short) nIndex, (short) nInfo, buffer, ref nBufferLength);
            if (nResult == 0)
            {
                this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strValue = new string(buffer, 0, nBufferLength);
                return strValue.Trim();
            }
            this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
            return "";
        }

        /// <summary>
        /// Two-pass read of the terms-of-use frame at nIndex. A nonzero status from either pass
        /// returns an empty string.
        /// </summary>
        public string ID3V2_TermsOfUseFrameGet(int nIndex)
        {
            int nBufferLength = 0x400;
            int nResult = this.m_djStudio.DJ.ID3V2TermsOfUseFrameGet((short) nIndex, IntPtr.Zero, ref nBufferLength);
            if (nResult != 0)
            {
                this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
                return "";
            }
            char[] buffer = new char[nBufferLength];
            nResult = this.m_djStudio.DJ.ID3V2TermsOfUseFrameGet((short) nIndex, buffer, ref nBufferLength);
            if (nResult == 0)
            {
                this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strValue = new string(buffer, 0, nBufferLength);
                return strValue.Trim();
            }
            this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
            return "";
        }

        /// <summary>
        /// Single-pass read of the terms-of-use frame's language field into a 1024-character
        /// buffer.
        /// </summary>
        public string ID3V2_TermsOfUseFrameLanguageGet(int nIndex)
        {
            char[] buffer = new char[0x400];
            int nBufferLength = 0x400;
            int nResult = this.m_djStudio.DJ.ID3V2TermsOfUseFrameLanguageGet((short) nIndex, buffer, ref nBufferLength);
            if (nResult == 0)
            {
                this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strValue = new string(buffer, 0, nBufferLength);
                return strValue.Trim();
            }
            this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
            return "";
        }

        /// <summary>
        /// Two-pass read of an ID3v2 text frame chosen by id string. The same id is sent in both
        /// passes.
        /// </summary>
        public string ID3V2_TextFrameGet(string strFrameId)
        {
            int nBufferLength = 0x400;
            int nResult = this.m_djStudio.DJ.ID3V2GetTextFrame(strFrameId, IntPtr.Zero, ref nBufferLength);
            if (nResult != 0)
            {
                this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
                return "";
            }
            char[] buffer = new char[nBufferLength];
            nResult = this.m_djStudio.DJ.ID3V2GetTextFrame(strFrameId, buffer, ref nBufferLength);
            if (nResult == 0)
            {
                this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strValue = new string(buffer, 0, nBufferLength);
                return strValue.Trim();
            }
            this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
            return "";
        }

        /// <summary>
        /// Counts ID3v2 frames through the TAG_FLAG_ID3V2 selector. A negative result is stored and
        /// returned as the same number.
        /// </summary>
        public short ID3V2_UniqueFramesCountGet()
        {
            short nCount = this.m_djStudio.DJ.TagsGetAllFramesCount((int)enumTagAvailable.TAG_FLAG_ID3V2);
            if (nCount < 0)
            {
                this.m_djStudio.m_errorLast = (enumErrorCodes) nCount;
                return (short) this.m_djStudio.m_errorLast;
            }
            this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
            return nCount;
        }

        public string ID3V2_UniqueFramesIdGet(int nFrameIndex)
        {
            char[] buffer = new char[0x400];
            // The same selector as ID3V2_UniqueFramesCountGet. The buffer up to the first NUL becomes
            // the string before trimming.
            int nResult = this.m_djStudio.DJ.TagsGetUniqueFrame((int)enumTagAvailable.TAG_FLAG_ID3V2, (short) nFrameIndex, buffer, 0x400);
            if (nResult == 0)
            {
                this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strValue = new string(buffer).Split('\0')[0];
                return strValue.Trim();
            }
            this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
            return "";
        }

        /// <summary>
        /// Reads a URL frame by id in a single pass with a fixed 1024-character capacity, rather
        /// than the sizing pass ID3V2_TextFrameGet uses.
        /// </summary>
        public string ID3V2_URLFrameGet(string strFrameId)
        {
            char[] buffer = new char[0x400];
            int nBufferLength = 0x400;
            int nResult = this.m_djStudio.DJ.ID3V2GetUrlFrame(strFrameId, buffer, ref nBufferLength);
            if (nResult == 0)
            {
                this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strValue = new string(buffer, 0, nBufferLength);
                return strValue.Trim();
            }
            this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
            return "";
        }

        /// <summary>
        /// Single-pass read of the description of the user text frame at nIndex.
        /// </summary>
        public string ID3V2_UserTextFrameDescriptionGet(int nIndex)
        {
            char[] buffer = new char[0x400];
            int nBufferLength = 0x400;
            int nResult = this.m_djStudio.DJ.ID3V2UserTextFrameDescriptionGet((short) nIndex, buffer, ref nBufferLength);
            if (nResult == 0)
            {
                this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strValue = new string(buffer, 0, nBufferLength);
                return strValue.Trim();
            }
            this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
            return "";
        }

        /// <summary>
        /// Two-pass read of the value of the user text frame at nIndex. The buffer is sized from
        /// the first pass.
        /// </summary>
        public string ID3V2_UserTextFrameGet(int nIndex)
        {
            int nBufferLength = 0x400;
            int nResult = this.m_djStudio.DJ.ID3V2UserTextFrameGet((short) nIndex, IntPtr.Zero, ref nBufferLength);
            if (nResult != 0)
            {
                this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
                return "";
            }
            char[] buffer = new char[nBufferLength];
            nResult = this.m_djStudio.DJ.ID3V2UserTextFrameGet((short) nIndex, buffer, ref nBufferLength);
            if (nResult == 0)
            {
                this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strValue = new string(buffer, 0, nBufferLength);
                return strValue.Trim();
            }
            this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
            return "";
        }

        /// <summary>
        /// Single-pass read of the description of the user URL frame at nIndex.
        /// </summary>
        public string ID3V2_UserURLFrameDescriptionGet(int nIndex)
        {
            char[] buffer = new char[0x400];
            int nBufferLength = 0x400;
            int nResult = this.m_djStudio.DJ.ID3V2UserURLFrameDescriptionGet((short) nIndex, buffer, ref nBufferLength);
            if (nResult == 0)
            {
                this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strValue = new string(buffer, 0, nBufferLength);
                return strValue.Trim();
            }
            this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
            return "";
        }

        /// <summary>
        /// Single-pass read of the user URL frame at nIndex, with the same 1024-character buffer
        /// and trim as the other single-pass getters.
        /// </summary>
        public string ID3V2_UserURLFrameGet(int nIndex)
        {
            char[] buffer = new char[0x400];
            int nBufferLength = 0x400;
            int nResult = this.m_djStudio.DJ.ID3V2UserURLFrameGet((short) nIndex, buffer, ref nBufferLength);
            if (nResult == 0)
            {
                this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strValue = new string(buffer, 0, nBufferLength);
                return strValue.Trim();
            }
            this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
            return "";
        }

        /// <summary>
        /// Unlike the other two-pass getters, the length comes from a separate LYRICS3GetLyricsSize
        /// call, and nBufferLength starts at 0 rather than 1024.
        /// </summary>
        public string LYRICS3_LyricsGet()
        {
            int nBufferLength = 0;
            short nResult = this.m_djStudio.DJ.LYRICS3GetLyricsSize(ref nBufferLength);
            // A length of 0 or less returns an empty string at once. m_errorLast is not touched on
            // this path, so it still holds the code from whichever call last set it.
            if (nBufferLength <= 0)
            {
                return "";
            }
            char[] buffer = new char[nBufferLength];
            // Only the length gated this point. nResult is now replaced by this call's status,
            // which alone decides between the trimmed text and an empty string.
            nResult = this.m_djStudio.DJ.LYRICS3GetLyrics(buffer, ref nBufferLength);
            if (nResult == 0)
            {
                this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strValue = new string(buffer, 0, nBufferLength);
                return strValue.Trim();
            }
            this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
            return "";
        }

        /// <summary>
        /// Two-pass read of a Lyrics3 text field chosen by an enumTagFields value, seeded with a
        /// length of 1024.
        /// </summary>
        public string LYRICS3_TextFieldGet(enumTagFields nField)
        {
            int nBufferLength = 0x400;
            int nResult = this.m_djStudio.DJ.LYRICS3GetTextField((short) nField, IntPtr.Zero, ref nBufferLength);
            if (nResult != 0)
            {
                this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
                return "";
            }
            char[] buffer = new char[nBufferLength];
            nResult = this.m_djStudio.DJ.LYRICS3GetTextField((short) nField, buffer, ref nBufferLength);
            if (nResult == 0)
            {
                this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strValue = new string(buffer, 0, nBufferLength);
                return strValue.Trim();
            }
            this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
            return "";
        }

        /// <summary>
        /// Both passes send the same frame id and the same empty string as the second argument;
        /// only the buffer argument differs between them.
        /// </summary>
        public string MP4_TextFrameGet(enumMp4Frames nFrameId)
        {
            int nBufferLength = 0x400;
            int nResult = this.m_djStudio.DJ.MP4GetTextField((short) nFrameId, "", IntPtr.Zero, ref nBufferLength);
            if (nResult != 0)
            {
                this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
                return "";
            }
            char[] buffer = new char[nBufferLength];
            nResult = this.m_djStudio.DJ.MP4GetTextField((short) nFrameId, "", buffer, ref nBufferLength);
            if (nResult == 0)
            {
                this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strValue = new string(buffer, 0, nBufferLength);
                return strValue.Trim();
            }
            this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
            return "";
        }

        /// <summary>
        /// Counts MP4 frames through the TAG_FLAG_MP4 selector, with the same negative passthrough
        /// as the other count getters.
        /// </summary>
        public short MP4_UniqueFramesCountGet()
        {
            short nCount = this.m_djStudio.DJ.TagsGetAllFramesCount((int)enumTagAvailable.TAG_FLAG_MP4);
            if (nCount < 0)
            {
                this.m_djStudio.m_errorLast = (enumErrorCodes) nCount;
                return (short) this.m_djStudio.m_errorLast;
            }
            this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
            return nCount;
        }

        public string MP4_UniqueFramesIdGet(int nFrameIndex)
        {
            char[] buffer = new char[0x400];
            // The same selector as MP4_UniqueFramesCountGet, and the buffer up to the first NUL is
            // used as the string.
            int nResult = this.m_djStudio.DJ.TagsGetUniqueFrame((int)enumTagAvailable.TAG_FLAG_MP4, (short) nFrameIndex, buffer, 0x400);
            if (nResult == 0)
            {
                this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strValue = new string(buffer).Split('\0')[0];
                return strValue.Trim();
            }
            this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
            return "";
        }

        /// <summary>
        /// Follows the same handle conversion as FLAC_PictureFrameBitmapGet for an MP4 picture.
        /// hBitmap is assigned whatever the status.
        /// </summary>
        public enumErrorCodes MP4_PictureFrameBitmapGet(int nIndex, ref IntPtr hBitmap, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight)
        {
            int nBitmapHandle = 0;
            this.m_djStudio.m_errorLast = (enumErrorCodes) this.m_djStudio.DJ.MP4PictureFrameBitmapGet((short) nIndex, ref nBitmapHandle, ref nOriginalWidth, ref nOriginalHeight, nResizeWidth, nResizeHeight);
            hBitmap = (IntPtr) nBitmapHandle;
            return this.m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Writes the MP4 picture at nIndex to the pathname returned by CheckUnicodePathname, in
        /// the given format.
        /// </summary>
        public enumErrorCodes MP4_PictureFrameFileGet(int nIndex, string strPathname, enumGraphicFormats nFormat, int nFormatParameter)
        {
            strPathname = this.m_djStudio.CheckUnicodePathname(strPathname, true);
            this.m_djStudio.m_errorLast = (enumErrorCodes) this.m_djStudio.DJ.MP4PictureFrameFileGet((short) nIndex, strPathname, (short) nFormat, nFormatParameter);
            return this.m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Forwards the caller's buffer and length unchanged, and returns the stored status.
        /// </summary>
        public enumErrorCodes MP4_PictureFrameMemoryFileGet(int nIndex, byte[] buffer, int nBufferLength)
        {
            this.m_djStudio.m_errorLast = (enumErrorCodes) this.m_djStudio.DJ.MP4PictureFrameMemoryFileGet((short) nIndex, buffer, nBufferLength);
            return this.m_djStudio.m_errorLast;
        }

        /// <summary>
        /// The picture size is written through the caller's nSize by reference.
        /// </summary>
        public enumErrorCodes MP4_PictureFrameSizeGet(int nIndex, ref int nSize)
        {
            this.m_djStudio.m_errorLast = (enumErrorCodes) this.m_djStudio.DJ.MP4PictureFrameSizeGet((short) nIndex, ref nSize);
            return this.m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Returns the MP4 picture count from MP4PictureFrameCount. A negative value is stored and
        /// returned as the same number.
        /// </summary>
        public short MP4_PictureFrameCountGet()
        {
            short nCount = this.m_djStudio.DJ.MP4PictureFrameCount();
            if (nCount < 0)
            {
                this.m_djStudio.m_errorLast = (enumErrorCodes) nCount;
                return (short) this.m_djStudio.m_errorLast;
            }
            this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
            return nCount;
        }

        /// <summary>
        /// Single-pass read of the MIME text of the MP4 picture at nIndex into a 1024-character
        /// buffer.
        /// </summary>
        public string MP4_PictureFrameMimeGet(int nIndex)
        {
            char[] buffer = new char[0x400];
            int nBufferLength = 0x400;
            int nResult = this.m_djStudio.DJ.MP4PictureFrameMimeGet((short) nIndex, buffer, ref nBufferLength);
            if (nResult == 0)
            {
                this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strValue = new string(buffer, 0, nBufferLength);
                return strValue.Trim();
            }
            this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
            return "";
        }

        /// <summary>
        /// Two-pass read of an Ogg text field chosen by an enumOggFrames value narrowed to short.
        /// </summary>
        public string OGG_TextFrameGet(enumOggFrames nFrameId)
        {
            int nBufferLength = 0x400;
            int nResult = this.m_djStudio.DJ.OGGGetTextField((short) nFrameId, IntPtr.Zero, ref nBufferLength);
            if (nResult != 0)
            {
                this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
                return "";
            }
            char[] buffer = new char[nBufferLength];
            nResult = this.m_djStudio.DJ.OGGGetTextField((short) nFrameId, buffer, ref nBufferLength);
            if (nResult == 0)
            {
                this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strValue = new string(buffer, 0, nBufferLength);
                return strValue.Trim();
            }
            this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
            return "";
        }

        /// <summary>
        /// Two-pass read of an Ogg user field chosen by id string, the string counterpart of
        /// OGG_TextFrameGet.
        /// </summary>
        public string OGG_UserFrameGet(string strFrameId)
        {
            int nBufferLength = 0x400;
            int nResult = this.m_djStudio.DJ.OGGGetUserField(strFrameId, IntPtr.Zero, ref nBufferLength);
            if (nResult != 0)
            {
                this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
                return "";
            }
            char[] buffer = new char[nBufferLength];
            nResult = this.m_djStudio.DJ.OGGGetUserField(strFrameId, buffer, ref nBufferLength);
            if (nResult == 0)
            {
                this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strValue = new string(buffer, 0, nBufferLength);
                return strValue.Trim();
            }
            this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
            return "";
        }

        /// <summary>
        /// Counts Ogg frames through the TAG_FLAG_OGG selector, the same selector
        /// OGG_UniqueFramesIdGet uses.
        /// </summary>
        public short OGG_UniqueFramesCountGet()
        {
            short nCount = this.m_djStudio.DJ.TagsGetAllFramesCount((int)enumTagAvailable.TAG_FLAG_OGG);
            if (nCount < 0)
            {
                this.m_djStudio.m_errorLast = (enumErrorCodes) nCount;
                return (short) this.m_djStudio.m_errorLast;
            }
            this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
            return nCount;
        }

        /// <summary>
        /// Looks up the Ogg frame id at nFrameIndex from the list counted by
        /// OGG_UniqueFramesCountGet.
        /// </summary>
        public string OGG_UniqueFramesIdGet(int nFrameIndex)
        {
            char[] buffer = new char[0x400];
            // A new char array starts filled with NUL in .NET, so if the call writes a shorter id,
            // the untouched tail supplies the NUL that the Split below stops at.
            int nResult = this.m_djStudio.DJ.TagsGetUniqueFrame((int)enumTagAvailable.TAG_FLAG_OGG, (short) nFrameIndex, buffer, 0x400);
            if (nResult == 0)
            {
                this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                // Example: a buffer holding "abc", then a NUL, then anything else gives "abc". A
                // buffer whose first character is NUL gives an empty string even on success, and
                // one with no NUL at all gives all 1024 characters before Trim.
                string strValue = new string(buffer).Split('\0')[0];
                return strValue.Trim();
            }
            this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
            return "";
        }

        /// <summary>
        /// nBufferLength comes from the caller by reference and is passed by reference to the call,
        /// so the call can change the caller's value. The status is stored and returned.
        /// </summary>
        public enumErrorCodes WAV_BextChunkBinaryFieldGet(enumBextChunkBinaryField nField, byte[] buffer, ref int nBufferLength)
        {
            this.m_djStudio.m_errorLast = (enumErrorCodes) this.m_djStudio.DJ.WAVBextChunkGetBinaryField((short) nField, buffer, ref nBufferLength);
            return this.m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Two-pass read of a bext chunk text field chosen by an enumBextChunkField value.
        /// </summary>
        public string WAV_BextChunkTextFieldGet(enumBextChunkField nFieldId)
        {
            int nBufferLength = 0x400;
            int nResult = this.m_djStudio.DJ.WAVBextChunkGetTextField((short) nFieldId, IntPtr.Zero, ref nBufferLength);
            if (nResult != 0)
            {
                this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
                return "";
            }
            char[] buffer = new char[nBufferLength];
            nResult = this.m_djStudio.DJ.WAVBextChunkGetTextField((short) nFieldId, buffer, ref nBufferLength);
            if (nResult == 0)
            {
                this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strValue = new string(buffer, 0, nBufferLength);
                return strValue.Trim();
            }
            this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
            return "";
        }

        /// <summary>
        /// Two-pass read of a cart chunk text field. The buffer is sized from the length left by
        /// the first pass.
        /// </summary>
        public string WAV_CartChunkTextFieldGet(enumCartChunkTextField nFieldId)
        {
            int nBufferLength = 0x400;
            int nResult = this.m_djStudio.DJ.WAVCartChunkGetTextField((short) nFieldId, IntPtr.Zero, ref nBufferLength);
            if (nResult != 0)
            {
                this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
                return "";
            }
            char[] buffer = new char[nBufferLength];
            nResult = this.m_djStudio.DJ.WAVCartChunkGetTextField((short) nFieldId, buffer, ref nBufferLength);
            if (nResult == 0)
            {
                this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strValue = new string(buffer, 0, nBufferLength);
                return strValue.Trim();
            }
            this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
            return "";
        }

        /// <summary>
        /// Returns the marker's text and passes nPositionInSamples straight through by reference,
        /// so the position is written whether or not the text read succeeds.
        /// </summary>
        public string WAV_CartChunkTimeMarkerFieldGet(enumCartChunkTimeMarkerField nField, ref int nPositionInSamples)
        {
            char[] buffer = new char[0x400];
            int nBufferLength = 0x400;
            int nResult = this.m_djStudio.DJ.WAVCartChunkGetTimerField((short) nField, ref nPositionInSamples, buffer, ref nBufferLength);
            if (nResult == 0)
            {
                this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strValue = new string(buffer, 0, nBufferLength);
                return strValue.Trim();
            }
            this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
            return "";
        }

        /// <summary>
        /// Takes no key, so it reads the display chunk's single text in the usual two passes.
        /// </summary>
        public string WAV_DisplayChunkTextGet()
        {
            int nBufferLength = 0x400;
            int nResult = this.m_djStudio.DJ.WAVDisplayChunkGetText(IntPtr.Zero, ref nBufferLength);
            if (nResult != 0)
            {
                this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
                return "";
            }
            char[] buffer = new char[nBufferLength];
            nResult = this.m_djStudio.DJ.WAVDisplayChunkGetText(buffer, ref nBufferLength);
            if (nResult == 0)
            {
                this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strValue = new string(buffer, 0, nBufferLength);
                return strValue.Trim();
            }
            this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
            return "";
        }

        /// <summary>
        /// Two-pass read of a LIST INFO field chosen by frame id string, sent unchanged in both
        /// passes.
        /// </summary>
        public string WAV_ListInfoChunkFrameGet(string strFrameId)
        {
            int nBufferLength = 0x400;
            int nResult = this.m_djStudio.DJ.WAVListInfoChunkGetTextField(strFrameId, IntPtr.Zero, ref nBufferLength);
            if (nResult != 0)
            {
                this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
                return "";
            }
            char[] buffer = new char[nBufferLength];
            nResult = this.m_djStudio.DJ.WAVListInfoChunkGetTextField(strFrameId, buffer, ref nBufferLength);
            if (nResult == 0)
            {
                this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strValue = new string(buffer, 0, nBufferLength);
                return strValue.Trim();
            }
            this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
            return "";
        }

        /// <summary>
        /// Returns the LIST INFO frame id at nFrameIndex, using the same TAG_FLAG_WAV_LIST_INFO
        /// selector as WAV_ListInfoChunkUniqueFramesCountGet.
        /// </summary>
        public string WAV_ListInfoChunkUniqueFramesIdGet(int nFrameIndex)
        {
            char[] buffer = new char[0x400];
            int nResult = this.m_djStudio.DJ.TagsGetUniqueFrame((int)enumTagAvailable.TAG_FLAG_WAV_LIST_INFO, (short) nFrameIndex, buffer, 0x400);
            if (nResult == 0)
            {
                this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                // Cuts the buffer at its first NUL, since the call reports no length. The
                // zero-filled array supplies that NUL if the call writes none.
                string strValue = new string(buffer).Split('\0')[0];
                return strValue.Trim();
            }
            this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
            return "";
        }

        /// <summary>
        /// Counts LIST INFO frames. A negative result comes back as the same number and is also
        /// stored in m_errorLast.
        /// </summary>
        public short WAV_ListInfoChunkUniqueFramesCountGet()
        {
            short nCount = this.m_djStudio.DJ.TagsGetAllFramesCount((int)enumTagAvailable.TAG_FLAG_WAV_LIST_INFO);
            if (nCount < 0)
            {
                this.m_djStudio.m_errorLast = (enumErrorCodes) nCount;
                return (short) this.m_djStudio.m_errorLast;
            }
            this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
            return nCount;
        }

        /// <summary>
        /// Single-pass reader for one enumId3v2FrameInfo property of the WMA picture at nIndex.
        /// </summary>
        public string WMA_PictureFrameInfoGet(int nIndex, enumId3v2FrameInfo nInfo)
        {
            char[] buffer = new char[0x400];
            int nBufferLength = 0x400;
            int nResult = this.m_djStudio.DJ.WMAPictureFrameInfoGet((short) nIndex, (short) nInfo, buffer, ref nBufferLength);
            if (nResult == 0)
            {
                this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strValue = new string(buffer, 0, nBufferLength);
                return strValue.Trim();
            }
            this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
            return "";
        }

        /// <summary>
        /// Follows the same handle conversion as FLAC_PictureFrameBitmapGet for a WMA picture.
        /// hBitmap is set whatever the status.
        /// </summary>
        public enumErrorCodes WMA_PictureFrameBitmapGet(int nIndex, ref IntPtr hBitmap, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight)
        {
            int nBitmapHandle = 0;
            this.m_djStudio.m_errorLast = (enumErrorCodes) this.m_djStudio.DJ.WMAPictureFrameBitmapGet((short) nIndex, ref nBitmapHandle, ref nOriginalWidth, ref nOriginalHeight, nResizeWidth, nResizeHeight);
            hBitmap = (IntPtr) nBitmapHandle;
            return this.m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Writes the WMA picture at nIndex to the pathname returned by CheckUnicodePathname.
        /// </summary>
        public enumErrorCodes WMA_PictureFrameFileGet(int nIndex, string strPathname, enumGraphicFormats nFormat, int nFormatParameter)
        {
            strPathname = this.m_djStudio.CheckUnicodePathname(strPathname, true);
            this.m_djStudio.m_errorLast = (enumErrorCodes) this.m_djStudio.DJ.WMAPictureFrameFileGet((short) nIndex, strPathname, (short) nFormat, nFormatParameter);
            return this.m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Returns the WMA picture count from WMAPictureFrameCount. A negative value is stored and
        /// returned unchanged.
        /// </summary>
        public short WMA_PictureFrameCountGet()
        {
            short nCount = this.m_djStudio.DJ.WMAPictureFrameCount();
            if (nCount < 0)
            {
                this.m_djStudio.m_errorLast = (enumErrorCodes) nCount;
                return (short) this.m_djStudio.m_errorLast;
            }
            this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
            return nCount;
        }

        /// <summary>
        /// Forwards the caller's byte array and length unchanged, and returns the stored status.
        /// </summary>
        public enumErrorCodes WMA_PictureFrameMemoryFileGet(int nIndex, byte[] buffer, int nBufferLength)
        {
            this.m_djStudio.m_errorLast = (enumErrorCodes) this.m_djStudio.DJ.WMAPictureFrameMemoryFileGet((short) nIndex, buffer, nBufferLength);
            return this.m_djStudio.m_errorLast;
        }

        /// <summary>
        /// The size is written through the caller's nSize by reference.
        /// </summary>
        public enumErrorCodes WMA_PictureFrameSizeGet(int nIndex, ref int nSize)
        {
            this.m_djStudio.m_errorLast = (enumErrorCodes) this.m_djStudio.DJ.WMAPictureFrameSizeGet((short) nIndex, ref nSize);
            return this.m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Reads the picture type through an int local that starts at 0 and is cast whether or not
        /// the call succeeds.
        /// </summary>
        public enumErrorCodes WMA_PictureFrameTypeGet(int nIndex, ref enumId3v2PictureType nPictureType)
        {
            int nType = 0;
            this.m_djStudio.m_errorLast = (enumErrorCodes) this.m_djStudio.DJ.WMAPictureFrameTypeGet((short) nIndex, ref nType);
            nPictureType = (enumId3v2PictureType) nType;
            return this.m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Two-pass read of a WMA text field chosen by id string, with the buffer sized from the
        /// first pass.
        /// </summary>
        public string WMA_TextFrameGet(string strFrameId)
        {
            int nBufferLength = 0x400;
            int nResult = this.m_djStudio.DJ.WMAGetTextField(strFrameId, IntPtr.Zero, ref nBufferLength);
            if (nResult != 0)
            {
                this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
                return "";
            }
            char[] buffer = new char[nBufferLength];
            nResult = this.m_djStudio.DJ.WMAGetTextField(strFrameId, buffer, ref nBufferLength);
            if (nResult == 0)
            {
                this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strValue = new string(buffer, 0, nBufferLength);
                return strValue.Trim();
            }
            this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
            return "";
        }

        /// <summary>
        /// Counts WMA frames through the TAG_FLAG_WMA selector, the same selector
        /// WMA_UniqueFramesIdGet uses.
        /// </summary>
        public short WMA_UniqueFramesCountGet()
        {
            short nCount = this.m_djStudio.DJ.TagsGetAllFramesCount((int)enumTagAvailable.TAG_FLAG_WMA);
            if (nCount < 0)
            {
                this.m_djStudio.m_errorLast = (enumErrorCodes) nCount;
                return (short) this.m_djStudio.m_errorLast;
            }
            this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
            return nCount;
        }

        /// <summary>
        /// Returns the WMA frame id at nFrameIndex, cut at the first NUL of the zero-filled
        /// 1024-character buffer and then trimmed.
        /// </summary>
        public string WMA_UniqueFramesIdGet(int nFrameIndex)
        {
            char[] buffer = new char[0x400];
            int nResult = this.m_djStudio.DJ.TagsGetUniqueFrame((int)enumTagAvailable.TAG_FLAG_WMA, (short) nFrameIndex, buffer, 0x400);
            if (nResult == 0)
            {
                this.m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strValue = new string(buffer).Split('\0')[0];
                return strValue.Trim();
            }
            this.m_djStudio.m_errorLast = (enumErrorCodes) nResult;
            return "";
        }
    }
}
