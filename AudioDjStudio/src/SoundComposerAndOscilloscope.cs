using System;
using System.Drawing;
using System.Windows.Forms;

namespace AudioDjStudio
{
    /// <summary>
    /// Class to access Oscilloscope Feedback Engine
    /// </summary>
    public class Oscilloscope
    {
        /// <summary>
        /// Stays null until Init runs, so calling any member before Init throws a
        /// NullReferenceException.
        /// </summary>
        AudioDjStudio m_djStudio = null;

        /// <summary>
        /// Class To access Oscilloscope Feedback Engine
        /// </summary>
        public Oscilloscope()
        {
        }

        /// <summary>
        /// Must be called once by the owning AudioDjStudio before any other member is used. Every
        /// call is forwarded through the instance stored here.
        /// </summary>
        internal void Init(AudioDjStudio sender)
        {
            m_djStudio = sender;
        }

        /// <summary>
        /// gets/sets background color
        /// </summary>
        public Color get_ColorBackground(short nPlayerIndex)
        {
            Color color;
            short nPlayer = m_djStudio.GetInternalPlayerIndex(nPlayerIndex);
            JalteBex.OSCILL_PARAMS_DESC oscillParamsDesc = new JalteBex.OSCILL_PARAMS_DESC();
            int nRed = 0;
            int nGreen = 0;
            int nBlue = 0;

            // The engine fills the whole parameter block for this player, and only the background
            // colour is read from it.
            m_djStudio.GetConfigFeedback(nPlayer, ref oscillParamsDesc);
            // If the stored value cannot be split into red, green and blue, Color.Empty is
            // returned, so callers can tell "no colour" from black.
            if (false == m_djStudio.GetRGB(oscillParamsDesc.colorBackground, out nRed, out nGreen, out nBlue) )
                color = Color.Empty;
            else
                color = Color.FromArgb(255, nRed, nGreen, nBlue);

            return color;
        }

        public void set_ColorBackground(short nPlayerIndex, Color color)
        {
            // Each call converts the caller's player index to the engine's index before touching
            // the engine.
            short nPlayer = m_djStudio.GetInternalPlayerIndex(nPlayerIndex);
            JalteBex.OSCILL_PARAMS_DESC oscillParamsDesc = new JalteBex.OSCILL_PARAMS_DESC();

            // The current block is read first so the write-back keeps the other settings. Writing
            // a fresh block would reset line colour, width, type and zoom to the struct defaults.
            m_djStudio.GetConfigFeedback(nPlayer, ref oscillParamsDesc);
            // Only the RGB part matters on the way back. A translucent colour set here is read
            // back later as opaque.
            oscillParamsDesc.colorBackground = m_djStudio.ColorToInt(color);
            // Writes the whole block back. Because this is read-modify-write, two threads setting
            // different fields at once can lose one of the changes.
            m_djStudio.SetConfigFeedback(nPlayer, ref oscillParamsDesc);
        }

        /// <summary>
        /// gets/sets line color
        /// </summary>
        public Color get_ColorLine(short nPlayerIndex)
        {
            Color color;
            short nPlayer = m_djStudio.GetInternalPlayerIndex(nPlayerIndex);
            JalteBex.OSCILL_PARAMS_DESC oscillParamsDesc = new JalteBex.OSCILL_PARAMS_DESC();
            int nRed = 0;
            int nGreen = 0;
            int nBlue = 0;

            // Same per-player read as for the background colour, but here the line colour field is
            // inspected.
            m_djStudio.GetConfigFeedback(nPlayer, ref oscillParamsDesc);
            // A failed split returns Color.Empty rather than a default line colour.
            if (false == m_djStudio.GetRGB(oscillParamsDesc.colorLine, out nRed, out nGreen, out nBlue))
                color = Color.Empty;
            else
                color = Color.FromArgb(255, nRed, nGreen, nBlue);

            return color;
        }

        public void set_ColorLine(short nPlayerIndex, Color color)
        {
            short nPlayer = m_djStudio.GetInternalPlayerIndex(nPlayerIndex);
            JalteBex.OSCILL_PARAMS_DESC oscillParamsDesc = new JalteBex.OSCILL_PARAMS_DESC();

            // Read first so that only colorLine changes. The other fields go back exactly as the
            // engine reported them.
            m_djStudio.GetConfigFeedback(nPlayer, ref oscillParamsDesc);
            oscillParamsDesc.colorLine = m_djStudio.ColorToInt(color);
            m_djStudio.SetConfigFeedback(nPlayer, ref oscillParamsDesc);
        }

        /// <summary>
        /// gets/sets line width
        /// </summary>
        public short get_LineWidth(short nPlayerIndex)
        {
            short nPlayer = m_djStudio.GetInternalPlayerIndex(nPlayerIndex);
            JalteBex.OSCILL_PARAMS_DESC oscillParamsDesc = new JalteBex.OSCILL_PARAMS_DESC();

            // Returns the stored width as is. No range is enforced on this side.
            m_djStudio.GetConfigFeedback(nPlayer, ref oscillParamsDesc);
            return oscillParamsDesc.nLineWidth;
        }

        public void set_LineWidth(short nPlayerIndex, short nLineWidth)
        {
            short nPlayer = m_djStudio.GetInternalPlayerIndex(nPlayerIndex);
            JalteBex.OSCILL_PARAMS_DESC oscillParamsDesc = new JalteBex.OSCILL_PARAMS_DESC();

            // Read first so the width change keeps the colours, type and zoom.
            m_djStudio.GetConfigFeedback(nPlayer, ref oscillParamsDesc);
            // Any short is accepted, including zero or negative values. Validation, if any, is
            // left to the engine.
            oscillParamsDesc.nLineWidth = nLineWidth;
            m_djStudio.SetConfigFeedback(nPlayer, ref oscillParamsDesc);
        }

        /// <summary>
        /// gets/sets type of representation
        /// </summary>
        public enumOscillType get_Type(short nPlayerIndex)
        {
            short nPlayer = m_djStudio.GetInternalPlayerIndex(nPlayerIndex);
            JalteBex.OSCILL_PARAMS_DESC oscillParamsDesc = new JalteBex.OSCILL_PARAMS_DESC();

            m_djStudio.GetConfigFeedback(nPlayer, ref oscillParamsDesc);
            // The raw short is cast straight to the enum. A value with no matching member still
            // comes back as a number rather than an error.
            return (enumOscillType)oscillParamsDesc.nType;
        }

        public void set_Type(short nPlayerIndex, enumOscillType nType)
        {
            short nPlayer = m_djStudio.GetInternalPlayerIndex(nPlayerIndex);
            JalteBex.OSCILL_PARAMS_DESC oscillParamsDesc = new JalteBex.OSCILL_PARAMS_DESC();

            m_djStudio.GetConfigFeedback(nPlayer, ref oscillParamsDesc);
            // The enum is narrowed to short to fit the struct field, so enum values must stay
            // within the short range.
            oscillParamsDesc.nType = (short)nType;
            m_djStudio.SetConfigFeedback(nPlayer, ref oscillParamsDesc);
        }

        /// <summary>
        /// gets/sets the zoom percent
        /// </summary>
        public short get_ZoomPerc(short nPlayerIndex)
        {
            short nPlayer = m_djStudio.GetInternalPlayerIndex(nPlayerIndex);
            JalteBex.OSCILL_PARAMS_DESC oscillParamsDesc = new JalteBex.OSCILL_PARAMS_DESC();

            m_djStudio.GetConfigFeedback(nPlayer, ref oscillParamsDesc);
            // The percentage comes back unchanged from the engine block. For example, 100 is
            // returned as 100.
            return oscillParamsDesc.nZoomPerc;
        }

        public void set_ZoomPerc(short nPlayerIndex, short nZoomPerc)
        {
            short nPlayer = m_djStudio.GetInternalPlayerIndex(nPlayerIndex);
            JalteBex.OSCILL_PARAMS_DESC oscillParamsDesc = new JalteBex.OSCILL_PARAMS_DESC();

            // Read first so that only nZoomPerc changes and the rest of the configuration is kept.
            m_djStudio.GetConfigFeedback(nPlayer, ref oscillParamsDesc);
            oscillParamsDesc.nZoomPerc = nZoomPerc;
            m_djStudio.SetConfigFeedback(nPlayer, ref oscillParamsDesc);
        }

        /// <summary>
        /// Creates a new oscilloscope from the Feedback Engine - window associated
        /// </summary>
        public enumErrorCodes Create(short nPlayerIndex, IntPtr hWndTarget)
        {
            // Attaches the oscilloscope to an existing window, while CreateNew builds a child
            // window of the given size and position.
            return m_djStudio.CreateFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), enumFeedbacks.FBK_OSCILLOSCOPE, hWndTarget);
        }

        /// <summary>
        /// Allows creation of a new oscilloscope feedback...
        /// Call when the feedback do not exist
        /// </summary>
        public enumErrorCodes CreateNew(short nPlayerIndex, IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight)
        {
            // Left, top, width and height are in the parent window's coordinates and are passed
            // through unchanged.
            return m_djStudio.CreateFeedbackEx(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), enumFeedbacks.FBK_OSCILLOSCOPE, hWndParent, nLeft, nTop, nWidth, nHeight);
        }

        /// <summary>
        /// resize an oscilloscope
        /// </summary>
        public enumErrorCodes Resize(short nPlayerIndex, int nWidth, int nHeight)
        {
            // The engine index here is formed by adding m_nFirstPlayerID directly, not through
            // GetInternalPlayerIndex. For example, a first ID of 2 and player 1 give index 3.
            return m_djStudio.ResizeFeedback((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), enumFeedbacks.FBK_OSCILLOSCOPE, nWidth, nHeight);
        }

        /// <summary>
        /// Public function allows to show or hide an oscilloscope
        /// </summary>
        public enumErrorCodes Show(short nPlayerIndex, bool bShow)
        {
            // A hidden feedback keeps its configuration, and showing it again uses the same
            // parameter block.
            return m_djStudio.ShowFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), enumFeedbacks.FBK_OSCILLOSCOPE, bShow);
        }

        /// <summary>
        /// update the hWND of an oscilloscope feedback
        /// </summary>
        public enumErrorCodes SetHwnd(short nPlayerIndex, IntPtr hWndTarget)
        {
            // Points an existing feedback at another window handle without creating it again.
            return m_djStudio.SetFeedbackHwnd(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), enumFeedbacks.FBK_OSCILLOSCOPE, hWndTarget);
        }

        public enumErrorCodes SetBackPictureFromFile(short nPlayerIndex, string strPathname)
        {
            // The path is run through CheckUnicodePathname before it reaches the engine.
            strPathname = m_djStudio.CheckUnicodePathname(strPathname, false);
            // Like Resize, this adds m_nFirstPlayerID to the caller's index directly instead of
            // calling GetInternalPlayerIndex.
            return m_djStudio.SetFeedbackBackPictureFromFile((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), enumFeedbacks.FBK_OSCILLOSCOPE, strPathname);
        }

        public enumErrorCodes SetBackPictureFromHandle(short nPlayerIndex, IntPtr hBitmap)
        {
            // The bitmap handle is passed as is. This wrapper neither copies it nor releases it.
            return m_djStudio.SetFeedbackBackPictureFromHandle(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), enumFeedbacks.FBK_OSCILLOSCOPE, hBitmap);
        }
    }

    /// <summary>
    /// Class to handle  to access AudioDjStudios Sound Composer
    /// </summary>
    /// <remarks>
    /// Sound Composer Refers to an Audio File Tape of content
    /// which can be pieced together.  The content of a Composer
    /// is referred to as a session. These can be saved to a
    /// file to resume at a later time.
    /// </remarks>
    public class SoundComposerMan
    {
        /// <summary>
        /// Stays null until Init runs. Every member dereferences it, so Init must come first.
        /// </summary>
        AudioDjStudio m_djStudio = null;

        /// <summary>
        /// Class to access DJStudio Sound Composer.
        /// </summary>
        public SoundComposerMan()
        {
        }

        /// <summary>
        /// Called by the owning AudioDjStudio to wire this manager to the engine.
        /// </summary>
        internal void Init(AudioDjStudio sender)
        {
            m_djStudio = sender;
        }

        /// <summary>
        /// "SoundComposerCreate" Creates a new session. The session contains every initialization params the DJ engine needs.
        /// Only one session at a time can be created. If you need to destroy a session, all its content
        /// is destroyed. This function only initializes variables. To compose the sound use the other
        /// public functions. Refer to the "PlayerSoundComposerPlay" function for more details
        /// about the parameters required by the session. 
        /// </summary>
        public enumErrorCodes SessionCreate(short nPlayerIndex, int nSampleRate, int nChannels)
        {
            // nChannels is narrowed to short. Like every method in this class, the result is also
            // kept in m_errorLast, so it can be read again later.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.PlayerSoundComposerCreate(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nSampleRate, (short)nChannels);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Check if the composer stops when done - TRUE if the player is stopped playing the session, false in the other case
        /// </summary>
        public enumErrorCodes SessionAutomaticStopWhenDoneGet(short nPlayerIndex, ref bool bAutomaticStop)
        {
            // bAutomaticStop is only meaningful when the returned code reports no error.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.PlayerSoundComposerAutomaticStopGet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref bAutomaticStop);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Inits the automatic Stop When Done property of the session - If it is set to true, when the end of the session is reached the player
        /// which plays it stops by itself. If set to false, the player continues playing and 0 valued samples are feeded to the buffers. This
        /// is useful if the sound is played through an output composition line to avoid the refresh of the destination buffers. To play or stop
        /// a session use the direct Sound Composer replacement methods of the "PlayerPlay" and "PlayerStop"
        /// </summary>
        public enumErrorCodes SessionAutomaticStopWhenDoneSet(short nPlayerIndex, bool bAutomaticStop)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.PlayerSoundComposerAutomaticStopSet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), bAutomaticStop);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Saves the current composition to a session file
        /// </summary>
        public enumErrorCodes SessionSave(short nPlayerIndex, string strPathname)
        {
            // The path is passed unchanged here, unlike the oscilloscope picture path, which goes
            // through CheckUnicodePathname first.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.PlayerSoundComposerSessionSave(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), strPathname);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Loads a composition from a file
        /// </summary>
        public enumErrorCodes SessionLoad(short nPlayerIndex, string strPathname)
        {
            // The result is stored in m_errorLast before it is returned, like every other call in
            // this class.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.PlayerSoundComposerSessionLoad(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), strPathname);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// "SoundComposerAddFile" - Adds a new item to the session from a file.
        /// </summary>
        /// <remarks>
        /// Note on StartPos/EndPos: Setting this to zero - signifies no load range is applied
        /// a load range retrieves a segment from a file vice loading the entire file into memory </remarks>
        public enumErrorCodes ItemSoundFileAdd(short nPlayerIndex, string strFriendlyName, int nChannel, string strPathname, bool bDownMixToMono, int nOffsetMs, int nStartPositionMs, int nEndPositionMs, ref int nUniqueId)
        {
            // nChannel is cast to short without a check. An out-of-range int wraps, so 70000
            // becomes 4464. nUniqueId receives the new item's identifier.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.PlayerSoundComposerAddFile(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), strFriendlyName, (short)nChannel, strPathname, bDownMixToMono, nOffsetMs, nStartPositionMs, nEndPositionMs, ref nUniqueId);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// "ItemSoundFileMemoryAdd" - Adds a new sample to the session. The method is same as the function above, the only difference, instead of passing a filename as a parameter, the file is read from a memory a buffer.
        /// </summary>
        public enumErrorCodes ItemSoundFileMemoryAdd(short nPlayerIndex, string strFriendlyName, int nChannel, Byte[] pBuffer, int nBufferLength, bool bDownMixToMono, int nOffsetMs, int nStartPositionMs, int nEndPositionMs, ref int nUniqueId)
        {
            // nBufferLength is passed separately from the array, so it can describe fewer bytes
            // than pBuffer holds.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.PlayerSoundComposerAddFileFromMemory(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), strFriendlyName, (short)nChannel, pBuffer, nBufferLength, bDownMixToMono, nOffsetMs, nStartPositionMs, nEndPositionMs, ref nUniqueId);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// "SoundComposerAddRawFile" - Adds a new item to the session from a RAW file and specified encoding type.
        /// RAW file encoding modes must always be described using the 'nEncodeMode' and 'bIsBigEndian' parameters.
        /// </summary>
        public enumErrorCodes ItemSoundFileRawAdd(short nPlayerIndex, string strFriendlyName, int nChannel, string strPathname, enumRAWEncodeModes nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels, bool bDownMixToMono, int nOffsetMs, int nStartPositionMs, int nEndPositionMs, ref int nUniqueId)
        {
            // The encode mode is narrowed to short. Frequency and channel count describe the
            // headerless data, so they must match how the file was written.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.PlayerSoundComposerAddFileRaw(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), strFriendlyName, (short)nChannel, strPathname, (short)nEncodeMode, bIsBigEndian, nFrequency, nChannels, bDownMixToMono, nOffsetMs, nStartPositionMs, nEndPositionMs, ref nUniqueId);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// This is the in-memory version of ItemSoundFileRawAdd. The same rule applies: encoding,
        /// byte order, frequency and channels must describe the buffer.
        /// </summary>
        public enumErrorCodes ItemSoundFileMemoryRawAdd(short nPlayerIndex, string strFriendlyName, int nChannel, byte[] pBuffer, int nBufferLength, enumRAWEncodeModes nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels, bool bDownMixToMono, int nOffsetMs, int nStartPositionMs, int nEndPositionMs, ref int nUniqueId)
        {
            // nChannel is the destination channel and nChannels is the source channel count. These
            // two are easy to swap.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.PlayerSoundComposerAddMemoryRaw(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), strFriendlyName, (short)nChannel, pBuffer, nBufferLength, (short)nEncodeMode, bIsBigEndian, nFrequency, nChannels, bDownMixToMono, nOffsetMs, nStartPositionMs, nEndPositionMs, ref nUniqueId);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// "SoundComposerAddTextToSpeechFromFile" - Adds a new item to the session.
        /// This type of item is based on the text to speech (TTS) technology. The file
        /// passed as parameter is loaded into memory. Each item in the session has
        /// a unique ID which can be used to determine its position or to delete an item
        /// </summary>
        /// <remarks>
        /// Note: removeFinalSilence - used by many TTS Engines
        /// to signify extraneous silence (the appearance of a timer gap) in the playlist
        /// </remarks>
        public enumErrorCodes ItemSpeechFromFileAdd(short nPlayerIndex, string strFriendlyName, int nChannel, string strPathname, int nVoice, bool bRemoveFinalSilence, bool bDownMixToMono, int nOffsetMs, ref int nUniqueId)
        {
            // The engine takes bRemoveFinalSilence after nOffsetMs, which is a different order
            // from this method's parameters.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.PlayerSoundComposerAddSpeechFromFile(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), strFriendlyName, (short)nChannel, strPathname, nVoice, bDownMixToMono, nOffsetMs, bRemoveFinalSilence, ref nUniqueId);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// "SoundComposerSetSpeechFile" - Sets the text file for a speech item
        /// </summary>
        /// <remarks>
        /// Variables: nPlayerIndex - Index of the player.
        /// nUniqueId==The unique identfier of the item.
        /// strPathname - Content of the new speech file.
        /// Return Value: 0 if no error
        /// </remarks>
        public enumErrorCodes ItemSpeechFileSet(short nPlayerIndex, int nUniqueId, string strPathname)
        {
            // The final true marks strPathname as a file to read. ItemSpeechStringSet passes false
            // for literal text.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.PlayerSoundComposerItemSpeechTextSet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, strPathname, true);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// "SoundComposerAddTextToSpeechFromString" - Adds a new item to the session - this
        /// type of item is based on the text to speech (TTS) technology. The string
        /// passed as parameter is spoken.
        /// </summary>
        /// <remarks>
        /// Note: On removeFinalSilence - used by many TTS Engines
        /// to signify extraneous silence (the appearance of a timer gap) in the playlist
        /// </remarks>
        public enumErrorCodes ItemSpeechFromStringAdd(short nPlayerIndex, string strFriendlyName, int nChannel, string strTextToSpeech, int nVoice, bool bRemoveFinalSilence, bool bDownMixToMono, int nOffsetMs, ref int nUniqueId)
        {
            // Parameters are reordered as in ItemSpeechFromFileAdd: the silence flag comes last
            // before the id.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.PlayerSoundComposerAddSpeechFromString(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), strFriendlyName, (short)nChannel, strTextToSpeech, nVoice, bDownMixToMono, nOffsetMs, bRemoveFinalSilence, ref nUniqueId);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// "SoundComposerSetSpeechString" - Sets the text string for a speech item
        /// </summary>
        public enumErrorCodes ItemSpeechStringSet(short nPlayerIndex, int nUniqueId, string strTextToSpeech)
        {
            // The final false makes the engine speak strTextToSpeech as literal text instead of
            // opening it as a file.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.PlayerSoundComposerItemSpeechTextSet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, strTextToSpeech, false);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// "ItemSoundFileLoadRangeGet" Determines the extraction region of a
        /// SoundFile relative to the Composer Item in integer ms
        /// </summary>
        /// <remarks>
        /// Note: On Start Position - Defaults to 0 - no extraction
        /// Note: On End Position - Defaults to 0 - no extraction
        /// </remarks>
        public enumErrorCodes ItemSoundFileLoadRangeGet(short nPlayerIndex, int nUniqueId, ref int nStartPositionMs, ref int nEndPositionMs)
        {
            // Both positions are zero when no load range was given at add time.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.PlayerSoundComposerLoadRangeGet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, ref nStartPositionMs, ref nEndPositionMs);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// "ItemAppended" Appends the item at the end of another item, integer ms.
        /// </summary>
        /// <remarks>
        /// Gets an integer ms value for offsetFromAppendPosInMs / offset from the
        /// end of one sample file to the start of another in integer ms
        ///
        /// NOTE: Positive Values Will Create a Gap Between Two Soundfiles in
        /// the Tape; Negative Values Will Create an Overlap between two Soundfiles
        /// in the Tape
        /// </remarks>
        public enumErrorCodes ItemAppendNext(short nPlayerIndex, int nUniqueIdAppendTo, int nOffsetFromAppendPosInMs)
        {
            // The offset is relative to the end of the item being appended to. For example, +500
            // leaves a half-second gap and -500 overlaps by half a second.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.PlayerSoundComposerAppendNext(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueIdAppendTo, nOffsetFromAppendPosInMs);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// "ItemOffsetGet" - Determines the time shift positioning of an item relative to the composer tape.
        /// </summary>
        /// <remarks>
        /// Note: Return in nOffsetMs - The Offset in milliseconds
        /// Note: Return Value - An error code is returned if the request failed.
        /// </remarks>
        public enumErrorCodes ItemOffsetGet(short nPlayerIndex, int nUniqueId, ref int nOffsetMs)
        {
            // The engine returns every item property in one call. These locals only receive the
            // fields this method discards.
            short nChannel = 0;
            short nChannelSource = 0;
            bool bDownMixToMono = new bool();
            int nDurationMs = 0;
            float fVolumeAmplitude = 0.0f;

            // Only nOffsetMs reaches the caller, and on failure it holds whatever the engine left
            // in it.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.PlayerSoundComposerItemInfoGet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, ref nChannel, ref nOffsetMs, ref bDownMixToMono, ref nDurationMs, ref fVolumeAmplitude, ref nChannelSource);

            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// "ItemOffsetSet" - Sets the time shifted position of an Item in the Composer Tape
        /// </summary>
        /// <remarks>
        /// Note: On nOffsetMs - The offset in milliseconds for the tape.
        /// Note: Return Value - An error code is returned if the request failed.
        /// </remarks>
        public enumErrorCodes ItemOffsetSet(short nPlayerIndex, int nUniqueId, int nOffsetMs)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.PlayerSoundComposerItemOffsetSet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, nOffsetMs);

            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// "ItemChannelGet" - Determines the channel mapping of an Item and DownMix to mono status
        /// </summary>
        public enumErrorCodes ItemChannelGet(short nPlayerIndex, int nUniqueId, ref int nChannel, ref bool bDownMixToMono)
        {
            // The engine reports the channel as a short, so it goes through a temporary before
            // widening into the caller's int.
            short nTempChannel = 0;
            short m_nChannelSource = 0;
            int nOffsetMs = 0;
            int nDurationMs = 0;
            float fVolumeAmplitude = 0.0f;

            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.PlayerSoundComposerItemInfoGet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, ref nTempChannel, ref nOffsetMs, ref bDownMixToMono, ref nDurationMs, ref fVolumeAmplitude, ref m_nChannelSource);

            // Copied even when the call fails, so nChannel is 0 after an error unless the engine
            // wrote to it.
            nChannel = nTempChannel;

            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// "ItemChannelSet" - Sets the channel of the Composer Item and its DownMix to mono status
        /// </summary>
        public enumErrorCodes ItemChannelSet(short nPlayerIndex, int nUniqueId, int nChannel, bool bDownMixToMono)
        {
            // nChannel is narrowed to short, so values outside the short range wrap.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.PlayerSoundComposerItemChannelSet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, (short)nChannel, bDownMixToMono);

            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// "ItemAmplitudeGet" - Determines the Scalar Volume Level
        /// of an item which is relative to the master volume control -- 0.0 - 1.0
        /// </summary>
        public enumErrorCodes ItemAmplitudeGet(short nPlayerIndex, int nUniqueId, ref float fVolumeAmplitude)
        {
            // Same one-call property query. Only the amplitude is passed back.
            short nChannel = 0;
            short nChannelSource = 0;
            int nOffsetMs = 0;
            bool bDownMixToMono = new bool();
            int nDurationMs = 0;

            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.PlayerSoundComposerItemInfoGet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, ref nChannel, ref nOffsetMs, ref bDownMixToMono, ref nDurationMs, ref fVolumeAmplitude, ref nChannelSource);

            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// "ItemAmplitudeSet" - Sets the Scalar Volume Level for an Item relative to the master volume control -- 0.0 - 1.0
        /// </summary>
        public enumErrorCodes ItemAmplitudeSet(short nPlayerIndex, int nUniqueId, float fVolumeAmplitude)
        {
            // The value goes to the engine unchanged. This side does not clamp it to 0.0 through
            // 1.0.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.PlayerSoundComposerItemVolumeSet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, fVolumeAmplitude);

            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// "ItemInfoGet" - Determines the Duration and the source channels of an item
        /// </summary>
        public enumErrorCodes ItemInfoGet(short nPlayerIndex, int nUniqueId, ref int nDurationMs, ref int nChannelsSource)
        {
            // Only the duration and source channel count are kept from the combined property
            // query.
            short nChannel = 0;
            short nChannelSource = 0;
            int nOffsetMs = 0;
            bool bDownMixToMono = new bool();
            float fVolumeAmplitude = 0.0f;

            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.PlayerSoundComposerItemInfoGet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, ref nChannel, ref nOffsetMs, ref bDownMixToMono, ref nDurationMs, ref fVolumeAmplitude, ref nChannelSource);
            // Widened from short and copied even on failure, when it stays 0 unless the engine
            // wrote to it.
            nChannelsSource = nChannelSource;
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// "ItemFriendlyNameGet" - Determines the friendly caption of an item
        /// </summary>
        /// <remarks>
        /// Note: Return Value - Friendly Name or an Empty String if an error has occurred.
        /// </remarks>
        public String ItemFriendlyNameGet(short nPlayerIndex, int nUniqueId)
        {
            // The buffer holds 1024 chars. nBufferLength goes in as that capacity and comes back
            // as the number of chars filled.
            char[] strBuffer = new char[1024]; int nBufferLength = 1024; int nError = 0; 

            // Content selector 0 asks for the friendly name. ItemContentGet uses 1 for the path or
            // text.
            nError = m_djStudio.DJ.PlayerSoundComposerItemContentGet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), 0, nUniqueId, strBuffer, ref nBufferLength);

            if (nError == 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                // Only the first nBufferLength chars are used, so stale buffer content past them
                // is ignored.
                string strTemp = new string(strBuffer, 0, nBufferLength);

                // Trim removes surrounding whitespace, so names with leading or trailing spaces
                // come back shortened.
                return  strTemp.Trim();
            }

            // On failure the code is kept in m_errorLast. The empty string alone cannot be told
            // apart from an empty name.
            m_djStudio.m_errorLast = (enumErrorCodes)nError;

            return(""); 
        }

        public enumErrorCodes ItemFriendlyNameSet(short nPlayerIndex, int nUniqueId, string strFriendlyName)
        {
            // Renames only the caption. The item's content and unique id stay the same.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.PlayerSoundComposerItemFriendlyNameSet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, strFriendlyName);

            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Returns the content of an item - Not the friendly name but whatever is inside
        /// The content of a sound file is its path - for a text to speech item, the content
        /// is its text
        /// </summary>
        public String ItemContentGet(short nPlayerIndex, int nUniqueId)
        {
            // Same 1024-char buffer and in/out length contract as ItemFriendlyNameGet.
            char[] strBuffer = new char[1024]; int nBufferLength = 1024; int nError = 0;

            // Selector 1 returns the file path for sound items and the spoken text for speech
            // items.
            nError = m_djStudio.DJ.PlayerSoundComposerItemContentGet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), 1, nUniqueId, strBuffer, ref nBufferLength);

            if (nError == 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strTemp = new string(strBuffer, 0, nBufferLength);

                // Trimming also strips whitespace at the ends of text-to-speech content.
                return strTemp.Trim();
            }
            else
            {
                // An empty result means an error only when m_errorLast is not ERR_NOERROR.
                m_djStudio.m_errorLast = (enumErrorCodes)nError;
                return "";
            }
        }

        // '''<summary>
        // ''' "ItemRemove" - Removes an Item from the Sound Composer by integer id
        // '''</summary>
        public enumErrorCodes ItemRemove(short nPlayerIndex, int nUniqueId)
        {
            // After removal the unique id is no longer valid for any other item call.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.PlayerSoundComposerItemRemove(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// "SoundComposerItemCountGet" - Determines the number of items into the composer tape.
        /// </summary>
        public enumErrorCodes SessionItemsCountGet(short nPlayerIndex, ref int nCount)
        {
            // nCount bounds the nIndex accepted by ItemUniqueIdGet.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.PlayerSoundComposerItemCountGet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref nCount);

            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// "SoundComposerItemUniqueIdGet" - Determines the unique identifier of an item located in the sound composer tape.
        /// </summary>
        public enumErrorCodes ItemUniqueIdGet(short nPlayerIndex, int nIndex, ref int nUniqueId)
        {
            // nIndex is a position in the tape, not an id. The returned id is what the other item
            // calls take.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.PlayerSoundComposerItemUniqueIdGet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nIndex, ref nUniqueId);

            return m_djStudio.m_errorLast;
        }

        ///<summary>
        /// "SoundComposerItemAudioSmoothingGet" - Determines the volume slide transition for a source soundfile.
        /// The unique identifer (uniqueId) is used to locate the item - This parameter
        /// is an in parameter.
        /// </summary>
        public enumErrorCodes ItemSoundFileVolumeSmoothingGet(short nPlayerIndex, int nUniqueId, ref int nSlideDurationStartMs, ref int nSlideDurationEndMs)
        {
            // The start and end slide durations are the fade-in and fade-out lengths, in
            // milliseconds.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.PlayerSoundComposerItemSmoothingGet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, ref nSlideDurationStartMs, ref nSlideDurationEndMs);

            return m_djStudio.m_errorLast;
        }

        ///<summary>
        /// "SoundComposerItemAudioSmoothingSet" - Sets the volume slide transition for a source soundfile.
        ///During the slide, the volume level gradiates from 0% to 100% or 100% to 0%
        ///depending on the slide direction (in or out).
        /// </summary>
        public enumErrorCodes ItemSoundFileVolumeSmoothingSet(short nPlayerIndex, int nUniqueId, int nSlideDurationStartMs, int nSlideDurationEndMs)
        {
            // A duration of 0 ms gives no fade at that end of the item.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.PlayerSoundComposerItemSmoothingSet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, nSlideDurationStartMs, nSlideDurationEndMs);

            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Determines if an item is currently playing
        /// </summary>
        public enumErrorCodes ItemIsPlaying(short nPlayerIndex, int nUniqueId, ref bool bIsPlaying)
        {
            // bIsPlaying is only meaningful when the returned code reports no error.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.PlayerSoundComposerItemIsPlaying(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, ref bIsPlaying);

            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// "ItemPlaybackPosGet" - Gets a non-zero value if an item is
        /// currently playing in the milliseconds which have elapsed
        /// from the start of the file
        /// </summary>
        public enumErrorCodes ItemPlaybackPositionGet(short nPlayerIndex, int nUniqueId, ref int nPositionInMs)
        {
            // The position is measured from the start of the item's file.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.PlayerSoundComposerItemPlaybackPosGet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, ref nPositionInMs);

            return m_djStudio.m_errorLast;
        }

        ///<summary>
        /// "ItemSpeechVoiceGet" - Determines the voice of a textToSpeech item. Default is 0.
        /// </summary>
        public enumErrorCodes ItemSpeechVoiceGet(short nPlayerIndex, int nUniqueId, ref int nVoice)
        {
            // Voice 0 is the default voice for speech items.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.PlayerSoundComposerItemSpeechVoiceGet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, ref nVoice);

            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// "SoundComposerSetSpeechVoice" - Sets the voice of a textToSpeech item - Default is 0.
        /// </summary>
        public enumErrorCodes ItemSpeechVoiceSet(short nPlayerIndex, int nUniqueId, int nVoice)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.PlayerSoundComposerItemSpeechVoiceSet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, nVoice);

            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// "ItemTypeGet" - Determines the type of an item: speech or soundfile
        /// </summary>
        public enumErrorCodes ItemTypeGet(short nPlayerIndex, int nUniqueId, ref enumPlayerSoundComposerTypes nType)
        {
            // The engine returns the type as an int, so it goes through a temporary before the
            // cast.
            int nTemp = 0;

            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.PlayerSoundComposerItemTypeGet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, ref nTemp);

            // Assigned even on failure, so nType becomes the enum value for 0 unless the engine
            // wrote something.
            nType = (enumPlayerSoundComposerTypes)nTemp;

            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// "ItemSoundFileRawInfoGet" - Determines the associated binary encoding information for a soundfile completed as a soundComposerAddRawFile or soundComposerAddMemoryRaw
        /// </summary>
        /// <remarks>
        /// Note: Return encodeMode - The method used to encode to data.
        /// Note: Return isBigEndian - True if it is big endian
        /// Note: Return frequency - The sampling rate in Hertz.
        /// Note: Return channels -  The number of channels.
        /// </remarks>
        public enumErrorCodes ItemSoundFileRawInfoGet(short nPlayerIndex, int nUniqueId, ref enumRAWEncodeModes nEncodeMode, ref bool bIsBigEndian, ref int nFrequency, ref int nChannels)
        {
            // Temporary for the encoding, which the engine returns as an int.
            int nTemp = 0;

            // The engine's parameter order differs from this method's: frequency and channels come
            // before the endian flag.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.PlayerSoundComposerItemRawInfoGet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, ref nTemp, ref nFrequency, ref nChannels, ref bIsBigEndian);

            // Assigned even when the call fails, so check the returned code before trusting
            // nEncodeMode.
            nEncodeMode = (enumRAWEncodeModes)nTemp;
            return m_djStudio.m_errorLast;
        }
    }
}
