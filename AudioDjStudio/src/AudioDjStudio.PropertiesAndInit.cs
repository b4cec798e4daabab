/*
 * Hosts the designer-facing properties and the setup and teardown of a UserControl that drives the
 * native audio engine through the static DJ API. OnHandleCreated starts the engine and the helper
 * objects, and InitSoundSystemEx then reserves a block of consecutive engine player ids starting
 * at m_nFirstPlayerID. Later calls map caller-relative player indexes onto that block. Most
 * wrappers cast the engine's return code to enumErrorCodes and keep it in m_errorLast before
 * returning it. Setters for player options store the value and, at runtime, push it to every
 * created player. OnHandleDestroyed undoes the initialization once m_bInitialized is set.
 */
using JalteBex;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;

namespace AudioDjStudio
{
    public partial class AudioDjStudio : UserControl
    {
        /// <summary>
        /// Read-only; returns the LegalCopyright field of the executing assembly's file version
        /// resource. The editor attribute lets the designer open an about box from the property
        /// grid.
        /// </summary>
        [Category("Behaviour"), Description("Information about the component"), Editor(typeof(AboutBoxEditor), typeof(System.Drawing.Design.UITypeEditor)), EditorBrowsable(EditorBrowsableState.Never)]
        public string About
        {
            get
            {
                return FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).LegalCopyright;
            }
        }

        /// <summary>
        /// Holds the code stored by the last wrapper call that records one. Some calls, such as the
        /// GetConfigFeedback overloads, leave it unchanged.
        /// </summary>
        [Browsable(false)]
        public enumErrorCodes LastError
        {
            get
            {
                return m_errorLast;
            }
            set
            {
                m_errorLast = value;
            }
        }

        /// <summary>
        /// At runtime the control hides itself on its first paint, so it acts only as a non-visual
        /// component. In the designer the embedded bitmap is drawn and the bounds are forced to 48
        /// by 48 so it shows as a fixed-size icon.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (!this.DesignMode)
                this.Visible = false;
            // Loaded from a manifest resource scoped to the AudioDjStudio type's namespace. A new
            // Bitmap is created on every paint.
            Bitmap bitmap = new Bitmap(typeof(AudioDjStudio), "AudioDjStudio_big.bmp");
            e.Graphics.DrawImage(bitmap, 0, 0);
            if (this.DesignMode)
                this.SetBounds(this.Location.X, this.Location.Y, 48, 48);
        }

        /// <summary>
        /// Engine start-up needs a window handle, so it runs here rather than in the constructor,
        /// and it is skipped in the designer. InitSoundSystemEx depends on this having run, because
        /// it also uses this.Handle.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (!DesignMode)
            {
                DJ.GetInitInfo(0, "adjstudnet");
                string streams = "rum.st;Trum.st;";
                // EnableSpeakers and EnableAutoEqualiz are read at this point, so values set
                // through their properties before the handle exists take effect here.
                DJ.EnableSpeakers(m_bEnableSpeakers);
                // The conditional yields the same value as the flag itself.
                DJ.EnableAutoEqualiz(m_bEnableAutoEqualiz ? (true) : false);
                DJ.DotNetInit(streams);
                DJ.EnableInternalEncoders(true);
                // Each helper receives this control so it can reach the shared player id range,
                // the error field and the handle.
                ASIO.Init(this);
                CoreAudioDevices.Init(this);
                TagsReader.Init(this);
                MIDI.Init(this);
                WASAPI.Init(this);
                DisplayWaveformScroller.Init(this);
                Downloader.Init(this);
                MediaFileDecoder.Init(this);
                SoundGenerator.Init(this);
                DisplaySpectrumEnh.Init(this);
                ZIP.Init(this);
                Effects.Init(this);
                SoundComposer.Init(this);
                EncodeFormats.Init(this);
                DisplayTracksBoard.Init(this);
                Youtube.Init(this);
                SoundRecognizer.Init(this);
            }
        }

        /// <summary>
        /// The guard makes teardown run once, and only after InitSoundSystemEx succeeded. The flag
        /// is cleared first, so a later call does nothing.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            if (m_bInitialized)
            {
                m_bInitialized = false;
                DJ.StopRealTimeClock();
                // Frees the same consecutive block that InitSoundSystemEx reserved:
                // m_nPlayersCreated ids starting at m_nFirstPlayerID.
                DJ.RemoveAllocatedPlayers(m_nFirstPlayerID, m_nPlayersCreated);
                // A value of -1 marks that no media file decoder was allocated.
                if (m_idMediaFileDecoder != -1)
                    DJ.MediaFileDecoderRemove(m_idMediaFileDecoder);
                // Destroys the callback manager that InitSoundSystemEx created for this same
                // window handle.
                DJ.CallbackManagerDestroy(this.Handle);
                DJ.DotNetExit();
                m_errorLast = enumErrorCodes.ERR_NOERROR;
            }
        }

        /// <summary>
        /// Packs the colour as 0x00BBGGRR, with red in the low byte, and returns -1 for
        /// Color.Empty. For example, R=255, G=128, B=0 gives 255 | 128&lt;&lt;8 = 33023.
        /// </summary>
        internal int ColorToInt(Color color)
        {
            if (color.IsEmpty) return -1;
            return 0 | (int)color.R | (int)color.G << 8 | (int)color.B << 0x10;
        }

        /// <summary>
        /// Reverses ColorToInt. A value of -1 gives Color.Empty. Any other value is split into red
        /// (low byte), green (second byte) and blue (third byte) with full alpha, so 33023 becomes
        /// R=255, G=128, B=0.
        /// </summary>
        internal void IntToColor(int color32, ref Color color)
        {
            if (-1 == color32)
            {
                color = Color.Empty;
            }
            else
            {
                color = Color.FromArgb(255, color32 & 255, (color32 & 65280) >> 8, (color32 & 16711680) >> 16);
            }
        }

        /// <summary>
        /// Uses the same byte layout as IntToColor. It returns false with all three outputs set to
        /// zero when the value is the -1 empty marker.
        /// </summary>
        internal bool GetRGB(int colorRGB, out int red, out int green, out int blue)
        {
            red = 0;
            green = 0;
            blue = 0;
            if (colorRGB == -1) return false;
            red = (colorRGB & 255);
            green = (colorRGB & 65280) >> 8;
            blue = (colorRGB & 16711680) >> 16;
            return true;
        }

        /// <summary>
        /// Only FBK_NONE and FBK_SPECTRUM may be created without a window. Every other type needs a
        /// non-zero handle that IsWindow accepts, or it returns ERR_INVALID_WINDOW without storing
        /// that code in LastError.
        /// </summary>
        internal enumErrorCodes CreateFeedback(short nPlayerIndex, enumFeedbacks nType, IntPtr hWndTarget)
        {
            if ((nType != enumFeedbacks.FBK_NONE) && (nType != enumFeedbacks.FBK_SPECTRUM))
            {
                if ((hWndTarget.ToInt32() == 0) || (AudioDjStudio.IsWindow(hWndTarget) == 0))
                {
                    return enumErrorCodes.ERR_INVALID_WINDOW;
                }
            }
            // The fader display belongs to the fader, not to a player, so the fader id replaces
            // the player index.
            if (nType == enumFeedbacks.FBK_FADERDISPLAY)
                m_errorLast = (enumErrorCodes)DJ.CreateFeedback(m_Fader.m_nFaderID, (short)nType, hWndTarget.ToInt32());
            else
                m_errorLast = (enumErrorCodes)DJ.CreateFeedback(nPlayerIndex, (short)nType, hWndTarget.ToInt32());
            return m_errorLast;
        }

        /// <summary>
        /// Same checks and fader redirection as CreateFeedback, but the handle is a parent window
        /// and the engine places the display at the given rectangle inside it.
        /// </summary>
        internal enumErrorCodes CreateFeedbackEx(short nPlayerIndex, enumFeedbacks nType, IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight)
        {
            if ((nType != enumFeedbacks.FBK_NONE) && (nType != enumFeedbacks.FBK_SPECTRUM))
            {
                if ((hWndParent.ToInt32() == 0) || (AudioDjStudio.IsWindow(hWndParent) == 0))
                {
                    return enumErrorCodes.ERR_INVALID_WINDOW;
                }
            }
            if (nType == enumFeedbacks.FBK_FADERDISPLAY)
                m_errorLast = (enumErrorCodes)DJ.CreateFeedbackEx(m_Fader.m_nFaderID, (short)nType, hWndParent.ToInt32(), nLeft, nTop, nWidth, nHeight);
            else
                m_errorLast = (enumErrorCodes)DJ.CreateFeedbackEx(nPlayerIndex, (short)nType, hWndParent.ToInt32(), nLeft, nTop, nWidth, nHeight);
            return m_errorLast;
        }

        /// <summary>
        /// Validates nothing here. Width and height are passed to the engine as unsigned values.
        /// </summary>
        internal enumErrorCodes ResizeFeedback(short nPlayerIndex, enumFeedbacks nType, int nWidth, int nHeight)
        {
            m_errorLast = (enumErrorCodes)DJ.ResizeFeedback(nPlayerIndex, (short)nType, (uint)nWidth, (uint)nHeight);
            return m_errorLast;
        }

        /// <summary>
        /// As in the create calls, a fader display is addressed by m_Fader.m_nFaderID, and every
        /// other type by the player index.
        /// </summary>
        internal enumErrorCodes ShowFeedback(short nPlayerIndex, enumFeedbacks nType, bool bShow)
        {
            if (nType == enumFeedbacks.FBK_FADERDISPLAY)
                m_errorLast = (enumErrorCodes)DJ.ShowFeedback(m_Fader.m_nFaderID, (short)nType, bShow);
            else
                m_errorLast = (enumErrorCodes)DJ.ShowFeedback(nPlayerIndex, (short)nType, bShow);
            return m_errorLast;
        }

        /// <summary>
        /// Unlike the create calls, the new handle is not checked with IsWindow before it reaches
        /// the engine.
        /// </summary>
        internal enumErrorCodes SetFeedbackHwnd(short nPlayerIndex, enumFeedbacks nType, IntPtr hWndTarget)
        {
            m_errorLast = (enumErrorCodes)DJ.SetFeedbackHwnd(nPlayerIndex, (short)nType, hWndTarget.ToInt32());
            return m_errorLast;
        }

        /// <summary>
        /// Each overload is chosen by the descriptor type and fills it from the engine. No result
        /// is recorded in LastError.
        /// </summary>
        internal void GetConfigFeedback(short nPlayerIndex, ref JalteBex.VU_PARAMS_DESC config)
        {
            DJ.GetConfigVuMeter(nPlayerIndex, config);
        }

        internal void GetConfigFeedback(short nPlayerIndex, ref JalteBex.SPECTR_PARAMS_DESC config)
        {
            DJ.GetConfigSpectrum(nPlayerIndex, config);
        }

        internal void GetConfigFeedback(short nPlayerIndex, ref JalteBex.OSCILL_PARAMS_DESC config)
        {
            DJ.GetConfigOscilloscope(nPlayerIndex, config);
        }

        internal void GetConfigFeedback(short nPlayerIndex, ref JalteBex.WAVEFORM_DISPLAY_DESC config)
        {
            DJ.GetConfigWaveform(nPlayerIndex, config);
        }

        /// <summary>
        /// Takes a fader index, not a player index, matching the id used for FBK_FADERDISPLAY.
        /// </summary>
        internal void GetConfigFeedback(short nFaderIndex, ref JalteBex.FADER_DISPLAY_DESC config)
        {
            DJ.GetConfigFaderDisplay(nFaderIndex, config);
        }

        /// <summary>
        /// Reads the fader's timing and mode settings. FaderSettings uses this to serialize the
        /// current state.
        /// </summary>
        internal void GetFaderConfig(short nFaderIndex, ref JalteBex.FADER_DESC config)
        {
            DJ.GetFaderConfigDotNet(nFaderIndex, config);
        }

        /// <summary>
        /// These overloads mirror GetConfigFeedback and send the descriptor back to the engine,
        /// recording the engine's result.
        /// </summary>
        internal enumErrorCodes SetConfigFeedback(short nPlayerIndex, ref JalteBex.VU_PARAMS_DESC config)
        {
            m_errorLast = (enumErrorCodes)DJ.SetConfigVuMeter(nPlayerIndex, config);
            return m_errorLast;
        }

        internal enumErrorCodes SetConfigFeedback(short nPlayerIndex, ref JalteBex.SPECTR_PARAMS_DESC config)
        {
            m_errorLast = (enumErrorCodes)DJ.SetConfigSpectrum(nPlayerIndex, config);
            return m_errorLast;
        }

        internal enumErrorCodes SetConfigFeedback(short nPlayerIndex, ref JalteBex.OSCILL_PARAMS_DESC config)
        {
            m_errorLast = (enumErrorCodes)DJ.SetConfigOscilloscope(nPlayerIndex, config);
            return m_errorLast;
        }

        internal enumErrorCodes SetConfigFeedback(short nPlayerIndex, ref JalteBex.WAVEFORM_DISPLAY_DESC config)
        {
            m_errorLast = (enumErrorCodes)DJ.SetConfigWaveform(nPlayerIndex, config);
            return m_errorLast;
        }

        internal enumErrorCodes SetConfigFeedback(short nPlayerIndex, ref JalteBex.FADER_DISPLAY_DESC config)
        {
            m_errorLast = (enumErrorCodes)DJ.SetConfigFaderDisplay(nPlayerIndex, config);
            return m_errorLast;
        }

        /// <summary>
        /// Returns nothing and leaves LastError unchanged. FaderSettings calls it to apply a
        /// deserialized configuration.
        /// </summary>
        internal void SetFaderConfig(short nFader, ref JalteBex.FADER_DESC config)
        {
            DJ.SetFaderConfig(nFader, config);
        }

        /// <summary>
        /// The bounds are inclusive. For example, value 1.5 with range 0 to 1 throws an
        /// ArgumentException whose message names the parameter, the value and the range. Value 1.0
        /// passes.
        /// </summary>
        internal static void CheckParam(string ParamName, float value, float minValue, float maxValue)
        {
            if ((value < minValue) || (value > maxValue))
                throw new ArgumentException("The value of " + ParamName + " (" + value.ToString() + ") must be in the range " + minValue.ToString() + " - " + maxValue.ToString());
        }

        /// <summary>
        /// The caller's array is filled by the engine. nTableLength is passed as an unsigned count
        /// and should match the array's length.
        /// </summary>
        internal enumErrorCodes GetSpectrumTable(short nPlayerIndex, short[] tableValues, int nTableLength)
        {
            m_errorLast = (enumErrorCodes)DJ.GetSpectrumTable(nPlayerIndex, tableValues, (uint)nTableLength);
            return m_errorLast;
        }

        /// <summary>
        /// Non-ASCII paths are replaced by their short form before reaching the engine. See
        /// CheckUnicodePathname.
        /// </summary>
        internal enumErrorCodes SetFeedbackBackPictureFromFile(short nPlayerIndex, enumFeedbacks nFeedbackType, string strPathname)
        {
            strPathname = CheckUnicodePathname(strPathname, false);

            m_errorLast = (enumErrorCodes)DJ.SetFeedbackBackPictureFromFile(nPlayerIndex, (short)nFeedbackType, strPathname);
            return m_errorLast;
        }

        internal enumErrorCodes SetFeedbackBackPictureFromHandle(short nPlayerIndex, enumFeedbacks nFeedbackType, IntPtr hBitmap)
        {
            m_errorLast = (enumErrorCodes)DJ.SetFeedbackBackPictureFromHandle(nPlayerIndex, (short)nFeedbackType, hBitmap.ToInt32());
            return m_errorLast;
        }

        /// <summary>
        /// Ids from 3000 through 3999 are already engine ids and pass through unchanged. Other
        /// values are treated as relative to this control's block, so with m_nFirstPlayerID = 8,
        /// index 2 becomes 10.
        /// </summary>
        internal short GetInternalPlayerIndex(short nPlayerIndex)
        {
            if (nPlayerIndex >= 3000 && nPlayerIndex < 4000)
                return nPlayerIndex;
            else
                return (short)(m_nFirstPlayerID + nPlayerIndex);
        }

        /// <summary>
        /// Gives the engine an ASCII-only path. Paths that survive an ASCII round trip, including
        /// an empty string, are returned unchanged. Other paths are converted to their Win32 short
        /// (8.3) form, unless they start with "&lt;".
        /// </summary>
        internal string CheckUnicodePathname(string strPathname, bool bForSave)
        {
            // ASCII encoding replaces each non-ASCII character with '?', so the decoded string
            // differs from the input exactly when a non-ASCII character is present.
            if (System.Text.Encoding.ASCII.GetString(System.Text.Encoding.ASCII.GetBytes(strPathname)) == strPathname)
            {
                return strPathname;
            }
            // A path beginning with "<" is not converted and is passed through as given.
            if (strPathname.Substring(0, 1) != "<")
            {
                if (bForSave)
                {
                    // GetShortPathName only resolves existing files. For a save target, an empty
                    // file is created first so its short name can be obtained.
                    if (!File.Exists(strPathname)) File.Create(strPathname).Close();
                }
                StringBuilder sb = new StringBuilder(255);
                // Writes the short name into a 255-character buffer. The return value is not
                // checked, so the result depends on what the call left in the buffer.
                GetShortPathName(strPathname, sb, sb.Capacity);
                return sb.ToString();
            }
            else
            {
                return strPathname;
            }
        }

        /// <summary>
        /// Copies the current EncodeFormats settings into four engine descriptors for this player,
        /// then asks the engine to export the given range. The descriptors must be set before the
        /// export request, because the request is the last call.
        /// </summary>
        internal enumErrorCodes ExportToFileInternal(short nPlayerIndex, int nFrequency, int nChannels, int nReserved, int nStartPosition, int nEndPosition, string strPathname)
        {
            strPathname = CheckUnicodePathname(strPathname, true);
            EDITOR_ENCODING_DESC config = new EDITOR_ENCODING_DESC();

            config.nEncodeFormat = (short)EncodeFormats.m_nFormatToUse;
            config.nEncodeWmaMode = (short)EncodeFormats.WMA.m_nEncodeMode;
            config.nEncodeWmaVBRQuality = EncodeFormats.WMA.m_nQuality;
            config.nEncodeWmaCBR = EncodeFormats.WMA.m_nCBR;
            config.nEncodeOggMode = (short)EncodeFormats.OGG.m_nEncodeMode;
            config.fEncodeOggQuality = EncodeFormats.OGG.m_fQuality;
            config.nEncodeOggBitrate = EncodeFormats.OGG.m_nBitrate;
            config.nEncodeOggResampleFreq = EncodeFormats.OGG.m_nResampleFrequency;
            // The native descriptors use 1 and 0 for flags, so each bool is converted explicitly.
            // The same pattern is used for the MP3 downmix and AAC MP4 wrapping flags.
            if (EncodeFormats.OGG.m_bDownmix) config.bEncodeOggDownmix = 1; else config.bEncodeOggDownmix = 0;
            config.nEncodeMp3Mode = (short)EncodeFormats.MP3.m_nEncodeMode;
            config.nEncodeMp3Presets = (short)EncodeFormats.MP3.m_nPreset;
            config.nEncodeMp3ABR = EncodeFormats.MP3.m_nABR;
            config.nEncodeMp3CBR = EncodeFormats.MP3.m_nCBR;
            if (EncodeFormats.MP3.m_bDownmix) config.bEncodeMp3Downmix = 1; else config.bEncodeMp3Downmix = 0;
            config.strEncodeOggCustomString = EncodeFormats.OGG.m_strCustomString;
            config.strEncodeMp3CustomString = EncodeFormats.MP3.m_strCustomString;
            config.nEncodeAacMode = (short)EncodeFormats.AAC.m_nEncodeMode;
            config.fEncodeAacQuality = EncodeFormats.AAC.m_fQuality;
            if (EncodeFormats.AAC.m_bWrapInMP4) config.bEncodeAacWrapMp4 = 1; else config.bEncodeAacWrapMp4 = 0;
            config.strEncodeAacCustomString = EncodeFormats.AAC.m_strCustomString;
            config.nEncodeWmaProfile = EncodeFormats.WMA.m_nProfile;

            DJ.SetPlayerEncodingParameters(nPlayerIndex, config);

            // Opus settings go in a separate descriptor and a separate engine call from the main
            // encoding parameters.
            EDITOR_ENCODING_OPUS_DESC opusConfig = new EDITOR_ENCODING_OPUS_DESC();

            opusConfig.nEncodeOpusMode = (short)EncodeFormats.OPUS.m_nEncodeMode;
            opusConfig.nEncodeOpusBitrate = EncodeFormats.OPUS.m_nBitrate;
            opusConfig.nEncodeOpusDownmixMode = (short)EncodeFormats.OPUS.m_nDownmixMode;
            opusConfig.strEncodeOpusCustomString = EncodeFormats.OPUS.m_strCustomString;
            DJ.SetPlayerEncodingParametersOpus(nPlayerIndex, opusConfig);

            EDITOR_ENCODING_AACP_DESC aacPlusConfig = new EDITOR_ENCODING_AACP_DESC();

            aacPlusConfig.nEncodeMode = (short)EncodeFormats.AACPlus.m_nEncodeMode;
            aacPlusConfig.nEncodeBitrate = EncodeFormats.AACPlus.m_nEncodeCBR;
            aacPlusConfig.strEncodeCustomString = EncodeFormats.AACPlus.m_strCustomString;
            DJ.SetPlayerEncodingParametersAacPlus(nPlayerIndex, aacPlusConfig);

            // Holds only the container or sample-mode choice for the WAV, W64 and FLAC formats.
            ENCODING_MODES_DESC miscConfig = new ENCODING_MODES_DESC();

            miscConfig.nWavMode = (short)EncodeFormats.WAV.m_nEncodeMode;
            miscConfig.nW64Mode = (short)EncodeFormats.W64.m_nEncodeMode;
            miscConfig.nFLACMode = (short)EncodeFormats.FLAC.m_nEncodeMode;
            DJ.SetMiscEncodingModes(nPlayerIndex, miscConfig);

            // Only this final request's result is stored in LastError. Results of the preceding
            // Set calls are not checked.
            m_errorLast = (enumErrorCodes)DJ.PlayerRequestExportToFile(nPlayerIndex, nFrequency, nChannels, 16, nStartPosition, nEndPosition, strPathname);

            return m_errorLast;
        }

        /// <summary>
        /// The value is kept in m_strSoundDir and sent to each created player at runtime.
        /// InitSoundSystemEx also applies it to each player as it is created, so a value set
        /// earlier is not lost.
        /// </summary>
        [Category("Behaviour"), Description("Source directory for sound files"), DefaultValue("")]
        public string SoundsDirectory
        {
            get
            {
                return m_strSoundDir;
            }
            set
            {
                m_strSoundDir = value;
                if (!DesignMode)
                {
                    for (short i = 0; i < m_nPlayersCreated; i++)
                    {
                        DJ.SetSoundsDir((short)(m_nFirstPlayerID + i), m_strSoundDir);
                    }
                }
            }
        }

        /// <summary>
        /// Hidden from the designer and IntelliSense. It follows the same store-then-broadcast
        /// pattern as SoundsDirectory.
        /// </summary>
        [Category("Behaviour"), Description("Type of granulatity for rewind/forward operations"), DefaultValue(enumGranularityTypes.GRANUL_PERCENTAGE), EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public enumGranularityTypes ForwRewGranularityType
        {
            get
            {
                return m_nFwRewGranularityType;
            }
            set
            {
                m_nFwRewGranularityType = value;
                if (!DesignMode)
                {
                    for (short i = 0; i < m_nPlayersCreated; i++)
                    {
                        DJ.SetRwForwGranularityType((short)(m_nFirstPlayerID + i), (short)m_nFwRewGranularityType);
                    }
                }
            }
        }

        /// <summary>
        /// Sets the units used for positions in seek calls. It follows the same
        /// store-then-broadcast pattern, and each new player gets the stored value during
        /// InitSoundSystemEx.
        /// </summary>
        [Category("Behaviour"), Description("Scale units for seek operations"), DefaultValue(enumScaleUnits.SCALE_MILLISECONDS)]
        public enumScaleUnits ScaleUnits
        {
            get
            {
                return m_nPosUnits;
            }
            set
            {
                m_nPosUnits = value;
                if (!DesignMode)
                {
                    for (short i = 0; i < m_nPlayersCreated; i++)
                    {
                        DJ.SetScaleUnits((short)(m_nFirstPlayerID + i), (short)m_nPosUnits);
                    }
                }
            }
        }

        /// <summary>
        /// Out-of-range values are clamped rather than rejected: 0 becomes 1 and 25 becomes 20.
        /// </summary>
        [Category("Behaviour"), Description("Granulatity for rewind/forward operations"), DefaultValue((System.Int16)5), EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public System.Int16 ForwRewGranularity
        {
            get
            {
                return m_nFwRewGranularity;
            }
            set
            {
                if (value < 1)
                    value = 1;
                if (value > 20)
                    value = 20;
                m_nFwRewGranularity = value;
                if (!DesignMode)
                {
                    for (short i = 0; i < m_nPlayersCreated; i++)
                    {
                        DJ.SetRwForwGranularity((short)(m_nFirstPlayerID + i), m_nFwRewGranularity);
                    }
                }
            }
        }

        /// <summary>
        /// Clamped to 100 through 5000, so 50 becomes 100. This is an engine-wide setting, sent
        /// once rather than per player. InitSoundSystemEx resends it after the players are added.
        /// </summary>
        [Category("Behaviour"), Description("Length of the DirectX buffer in milliseconds"), DefaultValue((System.Int16)500)]
        public System.Int16 BufferLength
        {
            get
            {
                return m_nBufferLength;
            }
            set
            {
                if (value < 100) value = 100;
                if (value > 5000) value = 5000;
                m_nBufferLength = value;
                if (!DesignMode)
                {
                    DJ.SetBufferLength(m_nBufferLength);
                }
            }
        }

        /// <summary>
        /// Clamped to 5 through 100. The buffer length is resent before the timing, so the engine
        /// always receives both values together in this order.
        /// </summary>
        [Category("Behaviour"), Description("The update time, expressed in milliseconds, of the DirectSound buffer used for song playback"), DefaultValue((System.Int16)100)]
        public System.Int16 BufferUpdateTime
        {
            get
            {
                return m_nBufferUpdateTime;
            }
            set
            {
                if (value < 5) value = 5;
                if (value > 100) value = 100;
                m_nBufferUpdateTime = value;
                if (!DesignMode)
                {
                    DJ.SetBufferLength(m_nBufferLength);
                    DJ.SetDirectSoundBufferUpdateTiming(m_nBufferUpdateTime);
                }
            }
        }

        /// <summary>
        /// Only stored here. InitSoundSystemEx passes it to the engine before opening the outputs,
        /// so changing it later has no effect on an initialized control.
        /// </summary>
        [Category("Behaviour"), Description("Automatically calculates the sound card drivers latency time"), DefaultValue(false)]
        public bool CheckOutputDevicesLatency
        {
            get
            {
                return m_bCheckOutputDevicesLatency;
            }
            set
            {
                m_bCheckOutputDevicesLatency = value;
            }
        }

        /// <summary>
        /// The setter copies each field into the existing m_Fader instead of replacing the object,
        /// which keeps its m_nFaderID and display link intact.
        /// </summary>
        [Category("Behaviour"), Description("Fader")]
        public FaderObject Fader
        {
            get
            {
                return m_Fader;
            }
            set
            {
                m_Fader.FadeInEnabled = value.FadeInEnabled;
                m_Fader.FadeOutEnabled = value.FadeOutEnabled;
                m_Fader.FadeStartFromEnd = value.FadeStartFromEnd;
                m_Fader.FadeOutLength = value.FadeOutLength;
                m_Fader.FadeInLength = value.FadeInLength;
                m_Fader.FadeInSeekPos = value.FadeInSeekPos;
                m_Fader.FadeInDelayFromMixStart = value.FadeInDelayFromMixStart;
                m_Fader.FadeOutDelayFromMixStart = value.FadeOutDelayFromMixStart;
                m_Fader.FadeOutMode = value.FadeOutMode;
            }
        }

        /// <summary>
        /// The getter reads the live fader configuration from the engine and returns its raw bytes
        /// as Base64. The setter decodes those bytes into m_Fader.m_config, mirrors every field
        /// into the public fader properties, and then writes the configuration back to the engine.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public string FaderSettings
        {
            get
            {
                GetFaderConfig(m_Fader.m_nFaderID, ref m_Fader.m_config);
                byte[] bytes = StructureToByteArray(m_Fader.m_config);
                m_strFaderSettings = Convert.ToBase64String(bytes, 0, bytes.Length);
                return m_strFaderSettings;
            }
            set
            {
                m_strFaderSettings = value;
                byte[] bytes = new byte[m_strFaderSettings.Length];
                bytes = Convert.FromBase64String(m_strFaderSettings);
                // The decoded bytes must be at least the marshalled size of FADER_DESC, or
                // Marshal.Copy throws.
                ByteArrayToStructure(bytes, ref m_Fader.m_config);
                // The native flags are 1 for enabled, so any other value reads as false.
                m_Fader.FadeInEnabled = m_Fader.m_config.bFadeInEnabled == 1;
                m_Fader.FadeOutEnabled = m_Fader.m_config.bFadeOutEnabled == 1;
                m_Fader.FadeStartFromEnd = m_Fader.m_config.nFadeStartFromEnd;
                m_Fader.FadeOutLength = m_Fader.m_config.nFadeOutLength;
                m_Fader.FadeInLength = m_Fader.m_config.nFadeInLength;
                m_Fader.FadeInSeekPos = m_Fader.m_config.nFadeInSeekPos;
                m_Fader.FadeInDelayFromMixStart = m_Fader.m_config.nFadeInDelayFromMixStart;
                m_Fader.FadeOutDelayFromMixStart = m_Fader.m_config.nFadeOutDelayFromMixStart;
                m_Fader.FadeOutMode = (enumFadeOutModes)m_Fader.m_config.nFadeOutMode;
                SetFaderConfig(m_Fader.m_nFaderID, ref m_Fader.m_config);
            }
        }

        /// <summary>
        /// Copies a structure's marshalled form through a temporary unmanaged buffer of
        /// Marshal.SizeOf bytes. The buffer is freed before returning.
        /// </summary>
        internal byte[] StructureToByteArray(object obj)
        {
            int len = Marshal.SizeOf(obj);
            byte[] arr = new byte[len];
            IntPtr ptr = Marshal.AllocHGlobal(len);
            Marshal.StructureToPtr(obj, ptr, true);
            Marshal.Copy(ptr, arr, 0, len);
            Marshal.FreeHGlobal(ptr);
            return arr;
        }

        /// <summary>
        /// Reverse of StructureToByteArray for FADER_DESC. It reads exactly Marshal.SizeOf bytes
        /// from the start of the array and rebuilds the structure through an unmanaged buffer.
        /// </summary>
        internal void ByteArrayToStructure(byte[] bytearray, ref JalteBex.FADER_DESC faderDesc)
        {
            int len = Marshal.SizeOf(faderDesc);
            IntPtr ptr = Marshal.AllocHGlobal(len);
            Marshal.Copy(bytearray, 0, ptr, len);
            faderDesc = (JalteBex.FADER_DESC)Marshal.PtrToStructure(ptr, faderDesc.GetType());
            Marshal.FreeHGlobal(ptr);

        }

        /// <summary>
        /// Under the Windows Forms ShouldSerialize naming convention, returning false keeps the
        /// designer from writing the Fader property into generated code.
        /// </summary>
        internal bool ShouldSerializeFader()
        {
            return false;
        }

        /// <summary>
        /// Only stored here. The engine receives it in OnHandleCreated, so a change made after the
        /// handle exists is not sent.
        /// </summary>
        [Category("Behaviour"), Description("Enables speakers assignment"), DefaultValue(false)]
        public bool EnableSpeakers
        {
            get
            {
                return m_bEnableSpeakers;
            }
            set
            {
                m_bEnableSpeakers = value;
            }
        }

        /// <summary>
        /// Unlike EnableSpeakers, each assignment is sent to the engine immediately, and
        /// OnHandleCreated sends the stored value again.
        /// </summary>
        [Category("Behaviour"), Description("Enables automatic equalization"), DefaultValue(false)]
        public bool EnableAutoEqualiz
        {
            get
            {
                return m_bEnableAutoEqualiz;
            }
            set
            {
                m_bEnableAutoEqualiz = value;
                DJ.EnableAutoEqualiz((m_bEnableAutoEqualiz) ? (true) : (false));
            }
        }

        /// <summary>
        /// Applied to every player in the created block. LoadSound also reads it to choose between
        /// the mixing and plain load calls.
        /// </summary>
        [Category("Behaviour"), Description("Enables mixing features"), DefaultValue(true)]
        public bool EnableMixingFeatures
        {
            get
            {
                return m_bEnableMixingFeatures;
            }
            set
            {
                m_bEnableMixingFeatures = value;
                for (short i = m_nFirstPlayerID; i < (m_nFirstPlayerID + m_nPlayersCreated); i++)
                {
                    DJ.UseDspVolumePlayer(i, m_bEnableMixingFeatures);
                }
            }
        }

        /// <summary>
        /// Shows the about form modally and blocks until it is closed.
        /// </summary>
        public void AboutBox()
        {
            AboutBoxForm about = new AboutBoxForm();
            about.ShowDialog();
        }

        public string GetControlVersion()
        {
            return FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileVersion;
        }

        /// <summary>
        /// Normalizes the engine's version string by turning commas into dots and removing spaces,
        /// so "1, 2, 3" becomes "1.2.3".
        /// </summary>
        public string GetEngineVersion()
        {
            return JalteBex.DJ.GetVersion().Replace(",", ".").Replace(" ", "");
        }

        public Int16 GetMaxAvailablePlayers()
        {
            return JalteBex.DJ.DotNetGetMaxPlayers();
        }

        /// <summary>
        /// Forwards to InitSoundSystemEx with -1 as the buffer length.
        /// </summary>
        public Int16 InitSoundSystem(Int16 nTotalPlayers, Int16 nOutput0, Int16 nOutput1, Int16 nOutput2, Int16 nOutput3)
        {
            return InitSoundSystemEx(nTotalPlayers, nOutput0, nOutput1, nOutput2, nOutput3, -1);
        }

        /// <summary>
        /// Hidden from IntelliSense. Like the shorter overload, it forwards -1 as the buffer length
        /// to InitSoundSystemEx.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Int16 InitSoundSystem(Int16 nTotalPlayers, Int16 nOutput0, Int16 nOutput1, Int16 nOutput2, Int16 nOutput3, Int16 nBufferLength)
        {
            return InitSoundSystemEx(nTotalPlayers, nOutput0, nOutput1, nOutput2, nOutput3, -1);
        }

        /// <summary>
        /// Opens the outputs, reserves a block of consecutive player ids, configures each player,
        /// and adds a fader when two or more players exist. It then initializes the per-player
        /// helpers and returns the number of players created. On failure it returns 0 or an error
        /// code and leaves the control uninitialized.
        /// </summary>
        public Int16 InitSoundSystemEx(Int16 nTotalPlayers, Int16 nOutput0, Int16 nOutput1, Int16 nOutput2, Int16 nOutput3, Int16 nBufferLength)
        {
            // A second call is refused. It returns the error code cast to Int16 rather than a
            // player count.
            if (m_bInitialized)
            {
                m_errorLast = enumErrorCodes.ERR_ALREADY_INITIALIZED;
                return (Int16)m_errorLast;
            }

            DJ.SetCheckOutputDevicesLatency(m_bCheckOutputDevicesLatency);
            // Requires the control to have a parent, because the parent's handle is passed
            // together with the control's own.
            DJ.InitOutputsEx(this.Parent.Handle.ToInt32(), this.Handle.ToInt32(), nBufferLength);

        #region check if outputs are valid

            // An output the engine rejects is replaced by -1 instead of failing the call.
            if ((nOutput0 != -1) && (!DJ.CheckOutput(nOutput0)))
                nOutput0 = -1;
            if ((nOutput1 != -1) && (!DJ.CheckOutput(nOutput1)))
                nOutput1 = -1;
            if ((nOutput2 != -1) && (!DJ.CheckOutput(nOutput2)))
                nOutput2 = -1;
            if ((nOutput3 != -1) && (!DJ.CheckOutput(nOutput3)))
                nOutput3 = -1;

        #endregion check if outputs are valid

            // The outputs have already been opened by this point, so a non-positive count still
            // leaves them open.
            if (nTotalPlayers <= 0)
            {
                m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
                return 0;
            }

        #region add players and init fader

            // The engine returns the first id of a free run long enough for nTotalPlayers. Players
            // are then added at consecutive ids from that base.
            m_nFirstPlayerID = DJ.GetFirstFreePlayerPos(nTotalPlayers);
            Int16 nInitializedPlayers = 0;
            for (Int16 i = 0; i < nTotalPlayers; i++)
            {
                Int16 nOutputToUse = 0;
                switch (i)
                {
                    case 0:
                        {
                            nOutputToUse = nOutput0;
                            break;
                        }
                    case 1:
                        {
                            nOutputToUse = nOutput1;
                            break;
                        }
                    case 2:
                        {
                            nOutputToUse = nOutput2;
                            break;
                        }
                    case 3:
                        {
                            nOutputToUse = nOutput3;
                            break;
                        }
                    // Players after the fourth keep output 0, unless the engine reports no
                    // outputs, in which case -1 is used.
                    default:
                        {
                            if (DJ.GetOutputsCount() == 0)
                                nOutputToUse = -1;
                            break;
                        }
                }

                // A negative return is an engine error code and is stored in LastError.
                Int16 nAddPlayerReturn = DJ.AddPlayerEx(this.Handle.ToInt32(), nOutputToUse, m_nFirstPlayerID);
                if (nAddPlayerReturn < 0)
                {
                    m_errorLast = (enumErrorCodes)nAddPlayerReturn;
                    // If some players were already added, the loop stops and those players are
                    // kept. If the first player fails, the call returns 0 and m_bInitialized stays
                    // false.
                    if (nInitializedPlayers > 0) //if at least one player was initialized
                        break;
                    else
                        return 0;
                }

                // This id assumes each successful AddPlayerEx occupied the next slot after
                // m_nFirstPlayerID.
                Int16 nPlayerID = (Int16)(m_nFirstPlayerID + i);

                DJ.SetSoundsDir(nPlayerID, m_strSoundDir);
                DJ.SetRwForwGranularityType(nPlayerID, (Int16) m_nFwRewGranularityType);
                DJ.SetScaleUnits(nPlayerID, (Int16)m_nPosUnits);
                DJ.SetRewindOnStop(nPlayerID, true);
                DJ.SetRwForwGranularity(nPlayerID, m_nFwRewGranularity);
                DJ.SetSmoothingTimeLength(nPlayerID, 0);
                // Each player starts with no visual feedback attached, which needs no window.
                DJ.CreateFeedback(nPlayerID, (short)enumFeedbacks.FBK_NONE, 0);

                nInitializedPlayers++;
            }

            DJ.CallbackManagerCreate(this.Handle);
            DJ.SetBufferLength(m_nBufferLength);
            DJ.SetDirectSoundBufferUpdateTiming(m_nBufferUpdateTime);

            // The fader mixes between players, so it is created only when at least two players
            // exist. It is anchored at the first player of this control's block, and its id is
            // shared with the fader display.
            if (nInitializedPlayers > 1)
            {
                Int16 nFaderIndex = DJ.GetFadersCount();
                DJ.AddFader(nFaderIndex, m_nFirstPlayerID);
                
                m_Fader.m_nFaderID = nFaderIndex;
                m_Fader.Display.m_nFaderID = nFaderIndex;
                m_Fader.SendConfigToEngine();
            }

            // These helpers are initialized only here, because they rely on the player ids
            // assigned above.
            DisplayVUMeter.Init(this);
            DisplaySpectrum.Init(this);
            DisplayOscilloscope.Init(this);
            DisplayWaveform.Init(this);
            GraphicBarsManager.Init(this);
            DisplayVideoPlayer.Init(this);
            DisplayVideoMixer.Init(this);
            CustomDSP.Init(this);
            VST.Init(this);
            DelayedPlayback.Init(this);
            VolumeAutomation.Init(this);

            for (short i = m_nFirstPlayerID; i < (m_nFirstPlayerID + nTotalPlayers); i++)
            {
                DJ.UseDspVolumePlayer(i, m_bEnableMixingFeatures);
            }

            // The initialized flag and player count are set only after everything above has run,
            // so the property setters broadcast to players only after a successful initialization.
            m_bInitialized = true;
            m_nPlayersCreated = nInitializedPlayers;
            return m_nPlayersCreated;
        #endregion add players and init fader
        }

        /// <summary>
        /// Offsets nPlayerIndex by m_nFirstPlayerID without the 3000 to 3999 passthrough of
        /// GetInternalPlayerIndex. When mixing features are enabled, the mixing variant of the load
        /// call is used.
        /// </summary>
        public enumErrorCodes LoadSound(Int16 nPlayerIndex, string strPathname)
        {
            strPathname = CheckUnicodePathname(strPathname, false);
            if (m_bEnableMixingFeatures)
                m_errorLast = (enumErrorCodes)DJ.LoadSoundForMixing((Int16)(m_nFirstPlayerID + nPlayerIndex), strPathname);
            else
                m_errorLast = (enumErrorCodes)DJ.LoadSound((Int16)(m_nFirstPlayerID + nPlayerIndex), strPathname);
            return m_errorLast;
        }
    }
}
