using System;
using System.IO;

namespace AudioDjStudio
{
    public partial class AudioDjStudio : System.Windows.Forms.UserControl
    {
        // Get output device driver type (this function wont fill szBuffer)
        public enumDriverTypes GetOutputDeviceDriverType(short nOutputIndex)
        {
            // Get driver type
            short nDriver = DJ.GetOutputDeviceDriverType(nOutputIndex);

            // Check then return
            if (nDriver >= 0)
            {
                m_errorLast = enumErrorCodes.ERR_NOERROR;
                return (enumDriverTypes)nDriver;
            }
            else
            {
                m_errorLast = (enumErrorCodes)nDriver;
                // A negative native value is an error code. It is stored in m_errorLast and also
                // returned cast to enumDriverTypes, so a negative driver type means failure and
                // never names a real driver.
                return (enumDriverTypes)m_errorLast;
            }
        } // End of GetOutputDeviceDriverType

        // Testing wether wav file chunk is available
        public short IsWavChunkAvailable(short nPlayerIndex, string strChunkId)
        {
            // Check test result
            short nRet = (short)DJ.IsWavChunkAvailable((short)(m_nFirstPlayerID + nPlayerIndex), strChunkId);
            // Non-negative values are the answer. Negative values are error codes, stored in
            // m_errorLast and also returned, so callers can test the sign.
            if (nRet >= 0)
            {
                m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nRet;
            }
            else
            {
                m_errorLast = (enumErrorCodes)nRet;
                return (short)m_errorLast;
            }
        } // End of IsWavChunkAvailable

        // Get requested wav file chunk information
        public string GetWavChunkStringInfo(short nPlayerIndex, enumWavChunkStringInfo nInfoField)
        {
            // Check if returned information is valid
            int nRet = DJ.GetWavChunkStringInfoDotNet((short)(m_nFirstPlayerID + nPlayerIndex), (short)nInfoField, szBuffer, 20480u);
            // String getters treat only ERR_NOERROR as success. Any other value, positive or
            // negative, is stored as the error and an empty string is returned, so an empty result
            // is only meaningful together with m_errorLast.
            if (nRet == (int)enumErrorCodes.ERR_NOERROR)
            {
                m_errorLast = enumErrorCodes.ERR_NOERROR;
                // szBuffer is shared by every string getter in this class and may still hold text
                // from an earlier, longer result, so only the part before the first NUL is kept.
                // The new string is a copy, so a later call that overwrites szBuffer does not
                // change the value already returned.
                string strInfo = new string(szBuffer).Split('\0')[0];
                return strInfo.Trim();
            }
            else
            {
                m_errorLast = (enumErrorCodes)nRet;
                return "";
            }
        } // End of GetWavChunkStringInfo

        // Get requested wav file chunk information
        public int GetWavChunkNumericInfo(short nPlayerIndex, enumWavChunkNumericInfo nInfoField)
        {
            // Check if returned information is valid
            int nRet = DJ.GetWavChunkNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)nInfoField);
            if (nRet >= 0)
            {
                m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nRet;
            }
            else
            {
                m_errorLast = (enumErrorCodes)nRet;
                return (int)m_errorLast;
            }
        } // End of GetWavChunkNumericInfo

        // Get requested wav file chunk information
        public enumErrorCodes GetWavChunkBinaryInfo(short nPlayerIndex, enumWavChunkBinaryInfo nInfoField, byte[] pBuffer, uint nBufferLength)
        {
            // Check if returned information is valid
            int nRet = DJ.GetWavChunkBinaryInfoDotNet((short)(m_nFirstPlayerID + nPlayerIndex), (short)nInfoField, pBuffer, nBufferLength);

            // The native result is taken as the error code as it stands, with no sign check.
            // nBufferLength is what the native call is given as the size of pBuffer.
            m_errorLast = (enumErrorCodes)nRet;
            return m_errorLast;
        } // End of GetWavChunkBinaryInfo

        // Retrieve Tag field from file currently loaded in player
        public string GetFileTagField(short nPlayerIndex, enumTagFields nField)
        {
            int nRet = DJ.GetFileTagField((short)(m_nFirstPlayerID + nPlayerIndex), (short)nField, szBuffer, 20480u);
            if (nRet == (int)enumErrorCodes.ERR_NOERROR)
            {
                m_errorLast = enumErrorCodes.ERR_NOERROR;
                // Same shared szBuffer and first-NUL cut as the other string getters.
                string strTagValue = new string(szBuffer).Split('\0')[0];
                return strTagValue.Trim();
            }
            else
            {
                m_errorLast = (enumErrorCodes)nRet;
                return "";
            }
        } // End of GetFileTagField

        // Request to move to the AMAZON mp3 purchase page
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes CdNavigateToPurchasePage()
        {
            m_errorLast = (enumErrorCodes)DJ.CdNavigateToPurchasePage();
            return m_errorLast;
        } // End of CdNavigateToPurchasePage

        // Request sound lyrics for a specific artist/title song pair (asynchrone method)
        // the result will have to be retrieved with SoundLyricsGet function
        public enumErrorCodes SoundLyricsRequest(short nPlayerIndex, string strArtist, string strTitle)
        {
            // This only starts the request. The lyrics are fetched afterwards with SoundLyricsGet
            // using the same nPlayerIndex.
            m_errorLast = (enumErrorCodes)DJ.RequestSoundLyrics((short)(m_nFirstPlayerID + nPlayerIndex), strArtist, strTitle);
            return m_errorLast;
        } // End of SoundLyricsRequest

        // Request sound lyrics for a specific artist/title song pair (synchrone method)
        public string SoundLyricsGetSync(string strArtist, string strTitle)
        {
            // Allocate lyrics buffer
            char[] szLyrics = new char[20000];

            // Get sound lyrics now
            int nRet = DJ.RequestSoundLyricsSync(strArtist, strTitle, szLyrics, 20000);

            // Check if returned information is valid
            if (nRet == (int)enumErrorCodes.ERR_NOERROR)
            {
                m_errorLast = enumErrorCodes.ERR_NOERROR;
                // This method uses its own local buffer instead of szBuffer, and its 20000 size
                // matches the length given to the native call. Text after the first NUL is
                // dropped.
                string strOutLyrics = new string(szLyrics).Split('\0')[0];
                return strOutLyrics.Trim();
            }
            else
            {
                m_errorLast = (enumErrorCodes)nRet;
                return "";
            }
        } // End of SoundLyricsGetSync

        // Get sound lyrics (to be called after a asynchrone request)
        public string SoundLyricsGet(short nPlayerIndex)
        {
            // Allocate lyrics buffer
            char[] szLyrics = new char[20000];

            // Get sound lyrics now
            int nRet = DJ.GetSoundLyrics((short)(m_nFirstPlayerID + nPlayerIndex), szLyrics, 20000u);
            if (nRet == (int)enumErrorCodes.ERR_NOERROR)
            {
                m_errorLast = enumErrorCodes.ERR_NOERROR;
                // Same local 20000-char buffer and first-NUL cut as SoundLyricsGetSync; an empty
                // string is returned on any code other than ERR_NOERROR.
                string strOutLyrics = new string(szLyrics).Split('\0')[0];
                return strOutLyrics.Trim();
            }
            else
            {
                m_errorLast = (enumErrorCodes)nRet;
                return "";
            }
        } // End of SoundLyricsGet

        // Create load stream queue in player
        public enumErrorCodes StreamQueueCreate(short nPlayerIndex, int nFrequency, short nChannels, short nBitsPerSample)
        {
            m_errorLast = (enumErrorCodes)DJ.StreamQueueCreate((short)GetInternalPlayerIndex(nPlayerIndex), nFrequency, nChannels, nBitsPerSample);
            return m_errorLast;
        } // End of StreamQueueCreate 

        // Set load stream queue in player (byte array version)
        public enumErrorCodes StreamQueuePushData(short nPlayerIndex, byte[] pBuffer, int nBufferLength)
        {
            m_errorLast = (enumErrorCodes)DJ.StreamQueuePushData((short)(m_nFirstPlayerID + nPlayerIndex), pBuffer, nBufferLength);
            return m_errorLast;
        } // End of StreamQueuePushData (byte array version)

        // Set load stream queue in player
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes StreamQueuePushData(short nPlayerIndex, System.IO.MemoryStream ms)
        {
            // GetBuffer returns the whole backing array, which is usually longer than the data
            // written. That is why the length sent is ms.Length and not pBuffer.Length. Position
            // is ignored, and everything from index 0 up to Length is pushed. GetBuffer throws
            // UnauthorizedAccessException for a stream built over an array without publiclyVisible
            // set to true.
            byte[] pBuffer = ms.GetBuffer();
            int nBufferLength = (int)ms.Length;

            m_errorLast = (enumErrorCodes)DJ.StreamQueuePushData((short)(m_nFirstPlayerID + nPlayerIndex), pBuffer, nBufferLength);
            return m_errorLast;
        } // End of StreamQueuePushData (memory stream version)

        // Same as previous function (basically more natural for .net users)
        // Return Result code (see enumErrorCodes constants)
        public enumErrorCodes StreamQueuePushDataMs(short nPlayerIndex, System.IO.MemoryStream ms)
        {
            // Same rules as the memory stream overload of StreamQueuePushData: the length comes
            // from ms.Length, the data starts at index 0, and Position is ignored.
            byte[] pBuffer = ms.GetBuffer();
            int nBufferLength = (int)ms.Length;

            m_errorLast = (enumErrorCodes)DJ.StreamQueuePushData((short)(m_nFirstPlayerID + nPlayerIndex), pBuffer, nBufferLength);
            return m_errorLast;
        } // End of StreamQueuePushDataMs

        // Apply filter to a player (A "FilterClear" function is not required as a filter is
        // automatically removed when a higher or lower filter is applied)
        // fFrequency1: Used for every filters but (Hi and Low pass filter) (for which this frequency is ignored)
        // fFrequency2: Used for parametric filters (0.0 for all other filters)
        // fGain: For bass,treble and parametric filters. Equalization value between -100.0 to 100.0 (0.0 for all other filters)
        // fTransitionTime: Time transition between no frequency filtering and with frequencies filtering
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes FilterApply(short nPlayerIndex, enumFilterNames nFilterName, enumFilterTypes nFilterType, float fFrequency1, float fFrequency2, float fGain, float fTransitionTime)
        {
            // The public gain range of -100.0 to 100.0 is scaled to -1.0 to 1.0 before the native
            // call. For example, fGain 50 is sent as 0.5 and -25 as -0.25. Both frequencies and
            // the transition time go through unchanged.
            m_errorLast = (enumErrorCodes)DJ.FilterApply((short)(m_nFirstPlayerID + nPlayerIndex), (short)nFilterName, (short)nFilterType, fFrequency1, fFrequency2, fGain / 100, fTransitionTime);
            return m_errorLast;
        } // End of FilterApply

        // Reset any filters now appllied on player
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes FilterReset(short nPlayerIndex)
        {
            m_errorLast = (enumErrorCodes)DJ.FilterReset((short)(m_nFirstPlayerID + nPlayerIndex));
            return m_errorLast;
        } // End of FilterReset

        // Get quantity of different encoding bitrates on wmv for requested setup
        public short WmaBitrateCount(int nFrequency, short nChannels)
        {
            short nRet = DJ.GetEncodingWmaBitratesCountEx(nFrequency, nChannels);
            if (nRet >= 0)
            {
                m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nRet;
            }
            else
            {
                m_errorLast = (enumErrorCodes)nRet;
                return (short)m_errorLast;
            }
        } // End of function WmaBitrateCount

        // Get requested encoding bitrate of the wmv encoding function for requested setup
        public int WmaBitrateGet(int nFrequency, short nChannels, short nIndexBitrate)
        {
            int nRet = DJ.GetEncodingWmaBitrateEx(nFrequency, nChannels, nIndexBitrate);
            if (nRet >= 0)
            {
                m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nRet;
            }
            else
            {
                m_errorLast = (enumErrorCodes)nRet;
                return (int)m_errorLast;
            }
        } // End of WmaBitrateGet

        // Open casting port for a stream mixer
        public int CastingWmaPubPointOpenForStreamMixer(short nStreamMixerID, string strUrlPublishingPoint, string strUsername, string strPassword, int nBitrate)
        {
            // Open casting port for requested output
            int nRet = DJ.CastingWmaPubOpenForStreamMixer(m_nFirstPlayerID, nStreamMixerID, strUrlPublishingPoint, strUsername, strPassword, nBitrate);
            // The native open returns the new casting unique id, or 0 on failure. Only on 0 is the
            // reason fetched with DJ.GetLastError. On success m_errorLast keeps whatever the
            // previous call left there, so test the returned id rather than m_errorLast.
            if (nRet == 0)
                m_errorLast = (enumErrorCodes)DJ.GetLastError();
            return nRet;
        } // End of CastingWmaPubPointOpenForStreamMixer

        // Open casting port for a player/input
        public int CastingWmaPubPointOpenForPlayer(short nPlayerIndex, string strUrlPublishingPoint, string strUsername, string strPassword, int nBitrate)
        {
            // Open casting port for requested output
            int nRet = DJ.CastingWmaPubOpenForPlayer((short)(m_nFirstPlayerID + nPlayerIndex), strUrlPublishingPoint, strUsername, strPassword, nBitrate);
            // Same contract as the stream mixer version: 0 means failure and the error comes from
            // DJ.GetLastError; otherwise the id is returned and m_errorLast is not updated.
            if (nRet == 0)
                m_errorLast = (enumErrorCodes)DJ.GetLastError();
            return nRet;
        } // End of CastingWmaPubPointOpenForPlayer

        // Open casting port for a stream mixer
        public int CastingWmaNetworkOpenForStreamMixer(short nStreamMixerID, string strOutputPort, int nMaxClients, int nBitrate)
        {
            // Open casting port for requested output
            int nRet = DJ.CastingWmaNetOpenForStreamMixer(m_nFirstPlayerID, nStreamMixerID, strOutputPort, nMaxClients, nBitrate);
            // 0 means failure and only then is m_errorLast refreshed from DJ.GetLastError; a
            // non-zero result is the casting unique id.
            if (nRet == 0)
                m_errorLast = (enumErrorCodes)DJ.GetLastError();
            return nRet;
        } // End of CastingWmaNetworkOpenForStreamMixer

        // Open casting port for a player/input
        public int CastingWmaNetworkOpenForPlayer(short nPlayerIndex, string strOutputPort, int nMaxClients, int nBitrate)
        {
            // Open casting port for requested output
            int nRet = DJ.CastingWmaNetOpenForPlayer((short)(m_nFirstPlayerID + nPlayerIndex), strOutputPort, nMaxClients, nBitrate);
            // Same contract: a non-zero casting unique id on success, or 0 with the reason taken
            // from DJ.GetLastError.
            if (nRet == 0)
                m_errorLast = (enumErrorCodes)DJ.GetLastError();
            return nRet;
        } // End of CastingWmaNetworkOpenForPlayer

        // Change casting tag field
        public enumErrorCodes CastingWmaSetTag(int nCastingUniqueId, string strTagName, string strTagText)
        {
            m_errorLast = (enumErrorCodes)DJ.CastingWmaSetTag(nCastingUniqueId, strTagName, strTagText);
            return m_errorLast;
        } // End of CastingWmaSetTag

        // Returns information regarding a casting session
        public enumErrorCodes CastingWmaGetInfo(int nCastingUniqueId, ref int nConnectedClients, ref int nOutputPort)
        {
            // Call stream mixer function now
            m_errorLast = (enumErrorCodes)DJ.CastingWmaGetInfo(nCastingUniqueId, ref nConnectedClients, ref nOutputPort);
            return m_errorLast;
        } // End of CastingWmaGetInfo

        // Returns true or false (1 or 0) wether requested casting session (cast created with CastingWmaPubOpenForPlayer or CastingWmaNetOpenForXmixer functions) is currently opened/active
        public bool CastingIsActive(int nCastingUniqueId)
        {
            // Is casting active?
            return DJ.CastingIsActive(nCastingUniqueId);
        } // End of CastingIsActive

        // Get connected IPs count
        public int CastingWmaConnectedIPGetCount(int nCastingUniqueId)
        {
            int nRet = DJ.CastingWmaConnectedIPGetCount(nCastingUniqueId);
            // A count is never negative, so a negative return is the error code, also kept in
            // m_errorLast.
            if (nRet >= 0)
            {
                m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nRet;
            }
            else
            {
                m_errorLast = (enumErrorCodes)nRet;
                return (int)m_errorLast;
            }
        } // End of CastingWmaConnectedIPGetCount

        // Get connected IPs description
        public string CastingWmaConnectedIPGetDesc(int nCastingUniqueId, int nIndexIP)
        {
            // Get client IP address description
            int nRet = DJ.CastingWmaConnectedIPGetDesc(nCastingUniqueId, nIndexIP, szBuffer, 20480u);
            if (nRet == (int)enumErrorCodes.ERR_NOERROR)
            {
                m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strInfo = new string(szBuffer).Split('\0')[0];
                return strInfo.Trim();
            }
            else
            {
                m_errorLast = (enumErrorCodes)nRet;
                return "";
            }
        } // End of CastingWmaConnectedIPGetDesc
        /// <summary>
        /// EditorBrowsableState.Never hides this member from IntelliSense in other assemblies; it
        /// stays public and callable.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes NormalizationEnable(short nPlayerIndex, bool bEnable, float fTargetLevelPerc, float fBelowLevelPerc, float fAboveLevelPerc)
        {
            // Unlike FilterApply, the three percentage values are forwarded with no scaling.
            m_errorLast = (enumErrorCodes)DJ.EnableNormalizationOnPlayer((short)(m_nFirstPlayerID + nPlayerIndex), bEnable, fTargetLevelPerc, fBelowLevelPerc, fAboveLevelPerc);
            return m_errorLast;
        }

        // Add a file extension to the list of supported audio formats
        public void AudioExtensionAdd(string strExtension)
        {
            // The native result is discarded and m_errorLast is left as it was.
            DJ.AudioExtensionAdd(strExtension);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool EnableFloatingPointQuality(bool bEnable)
        {
            // The native bool is returned directly, without touching m_errorLast.
            return DJ.EnableFloatingPointQuality(bEnable);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes SetSlideVolumeTimeOnSeekOps(short nPlayerIndex, int nSlideTime)
        {
            m_errorLast = (enumErrorCodes)DJ.SetSlideVolumeTimeOnSeekOps((short)(m_nFirstPlayerID + nPlayerIndex), nSlideTime);
            return m_errorLast;
        }

        public enumErrorCodes SetSmoothingTimeOnSeekOps(short nPlayerIndex, int nSmoothTime)
        {
            // This calls the same native SetSlideVolumeTimeOnSeekOps as
            // SetSlideVolumeTimeOnSeekOps above. Both public names set one and the same per-player
            // value, and whichever is called last wins.
            m_errorLast = (enumErrorCodes)DJ.SetSlideVolumeTimeOnSeekOps((short)(m_nFirstPlayerID + nPlayerIndex), nSmoothTime);
            return m_errorLast;
        }

        // Get internet buffer length (in milliseconds)
        public void GetInternetBufferLength(ref int nBufferlengthInMs)
        {
            // m_errorLast is not updated here; the value arrives only through the ref parameter.
            DJ.GetInternetBufferLength(ref nBufferlengthInMs);
        }

        // Set internet buffer length (in milliseconds)
        public void SetInternetBufferLength(int nBufferlengthInMs)
        {
            // The result is stored in m_errorLast but not returned, so it is read from there after
            // the call.
            m_errorLast = (enumErrorCodes)DJ.SetInternetBufferLength(nBufferlengthInMs);
        }

        // Get bitrate type of the MP3 file loaded in player
        public enumMp3BitrateTypes GetMp3BitrateType(short nPlayerIndex)
        {
            int nRet = DJ.GetMp3BitrateType((short)(m_nFirstPlayerID + nPlayerIndex));
            if (nRet >= 0)
            {
                m_errorLast = enumErrorCodes.ERR_NOERROR;
                return (enumMp3BitrateTypes)nRet;
            }
            else
            {
                m_errorLast = (enumErrorCodes)nRet;
                // Same pattern: a negative value is an error code, returned cast to
                // enumMp3BitrateTypes.
                return (enumMp3BitrateTypes)m_errorLast;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes DcOffsetRemovalEnable(short nPlayerIndex, bool bEnable)
        {
            m_errorLast = (enumErrorCodes)DJ.EnableDcOffsetRemovalOnPlayer((short)(m_nFirstPlayerID + nPlayerIndex), bEnable);
            return m_errorLast;
        }

        /// <summary>
        /// No result is recorded, and m_errorLast is unchanged.
        /// </summary>
        public void VideoFiltersBlacklistDisable(bool bDisable)
        {
            DJ.VideoFiltersBlacklistDisable(bDisable);
        }

        public bool VideoFiltersFfdShowIsAvailable()
        {
            // The native bool is returned directly, and m_errorLast is unchanged.
            return DJ.FfdShowIsAvailable();
        }

        public enumErrorCodes VideoFiltersFfdShowDecoderGet(string strVideoFormat, ref short nDecoder)
        {
            m_errorLast = (enumErrorCodes)DJ.FfdShowDecoderGet(strVideoFormat, ref nDecoder);
            return m_errorLast;
        }

        public enumErrorCodes VideoFiltersFfdShowDecoderSet(string strVideoFormat, short nDecoder)
        {
            m_errorLast = (enumErrorCodes)DJ.FfdShowDecoderSet(strVideoFormat, nDecoder);
            return m_errorLast;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes FilterVocalRemoverApply(short nPlayerIndex, int nVoiceAttenuation, int nSoundGain, int nCutoffFrequency)
        {
            // The two int values are narrowed to short, so anything outside -32768..32767 wraps;
            // for example, 40000 becomes -25536. nCutoffFrequency is passed as int.
            m_errorLast = (enumErrorCodes)DJ.FilterVocalRemoverApply((short)(m_nFirstPlayerID + nPlayerIndex), (short)nVoiceAttenuation, (short)nSoundGain, nCutoffFrequency);
            return m_errorLast;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes FilterVocalRemoverReset(short nPlayerIndex)
        {
            m_errorLast = (enumErrorCodes)DJ.FilterVocalRemoverReset((short)(m_nFirstPlayerID + nPlayerIndex));
            return m_errorLast;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes AmazonStoreCdInfoCreate(short nPlayerIndex, string strAmazonDeveloperCode)
        {
            m_errorLast = (enumErrorCodes)DJ.AmazonStoreCdInfoCreate((short)(m_nFirstPlayerID + nPlayerIndex), strAmazonDeveloperCode);
            return m_errorLast;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public string AmazonStoreCdInfoGet(short nPlayerIndex, enumAmazonStoreInfo nInfo)
        {
            short nRet = DJ.AmazonStoreCdInfoGet((short)(m_nFirstPlayerID + nPlayerIndex), (short)nInfo, szBuffer, 20480);
            if (nRet == (short)enumErrorCodes.ERR_NOERROR)
            {
                m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strInfo = new string(szBuffer).Split('\0')[0];
                return strInfo.Trim();
            }
            else
            {
                m_errorLast = (enumErrorCodes)nRet;
                return "";
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public string AmazonStoreCdTrackTitleGet(short nPlayerIndex, int nTrackIndex)
        {
            short nRet = DJ.AmazonStoreCdTrackTitleGet((short)(m_nFirstPlayerID + nPlayerIndex), (short)nTrackIndex, szBuffer, 20480);
            if (nRet == (short)enumErrorCodes.ERR_NOERROR)
            {
                m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strInfo = new string(szBuffer).Split('\0')[0];
                return strInfo.Trim();
            }
            else
            {
                m_errorLast = (enumErrorCodes)nRet;
                return "";
            }
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public string AmazonStoreCdCoverPictureFileGet(short nPlayerIndex, enumCdCoverSizes nCoverSize)
        {
            short nRet = DJ.AmazonStoreCdCoverGet((short)(m_nFirstPlayerID + nPlayerIndex), (short)nCoverSize, szBuffer, 20480);
            if (nRet == (short)enumErrorCodes.ERR_NOERROR)
            {
                m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strInfo = new string(szBuffer).Split('\0')[0];
                return strInfo.Trim();
            }
            else
            {
                m_errorLast = (enumErrorCodes)nRet;
                return "";
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes AmazonStoreCdNavigateToUrl(short nPlayerIndex)
        {
            m_errorLast = (enumErrorCodes)DJ.AmazonStoreCdNavigateToUrl((short)(m_nFirstPlayerID + nPlayerIndex));
            return m_errorLast;
        }
        public enumErrorCodes CdInfoCreate(short nPlayerIndex, string strReserved)
        {
            // Routes to the same native AmazonStoreCdInfoCreate as AmazonStoreCdInfoCreate, with
            // strReserved in the place of the developer code.
            m_errorLast = (enumErrorCodes)DJ.AmazonStoreCdInfoCreate((short)(m_nFirstPlayerID + nPlayerIndex), strReserved);
            return m_errorLast;
        }
        public string CdInfoGet(short nPlayerIndex, enumCdInfo nInfo)
        {
            // Uses the same native call as AmazonStoreCdInfoGet, so an enumCdInfo value and an
            // enumAmazonStoreInfo value with the same number select the same field.
            short nRet = DJ.AmazonStoreCdInfoGet((short)(m_nFirstPlayerID + nPlayerIndex), (short)nInfo, szBuffer, 20480);
            if (nRet == (short)enumErrorCodes.ERR_NOERROR)
            {
                m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strInfo = new string(szBuffer).Split('\0')[0];
                return strInfo.Trim();
            }
            else
            {
                m_errorLast = (enumErrorCodes)nRet;
                return "";
            }
        }

        public string CdTrackTitleGet(short nPlayerIndex, int nTrackIndex)
        {
            // Same native call as AmazonStoreCdTrackTitleGet; nTrackIndex is narrowed to short.
            short nRet = DJ.AmazonStoreCdTrackTitleGet((short)(m_nFirstPlayerID + nPlayerIndex), (short)nTrackIndex, szBuffer, 20480);
            if (nRet == (short)enumErrorCodes.ERR_NOERROR)
            {
                m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strInfo = new string(szBuffer).Split('\0')[0];
                return strInfo.Trim();
            }
            else
            {
                m_errorLast = (enumErrorCodes)nRet;
                return "";
            }
        }
        public string CdCoverPictureFileGet(short nPlayerIndex, enumCdCoverSizes nCoverSize)
        {
            // Same native call as AmazonStoreCdCoverPictureFileGet.
            short nRet = DJ.AmazonStoreCdCoverGet((short)(m_nFirstPlayerID + nPlayerIndex), (short)nCoverSize, szBuffer, 20480);
            if (nRet == (short)enumErrorCodes.ERR_NOERROR)
            {
                m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strInfo = new string(szBuffer).Split('\0')[0];
                return strInfo.Trim();
            }
            else
            {
                m_errorLast = (enumErrorCodes)nRet;
                return "";
            }
        }

        public enumErrorCodes CdNavigateToUrl(short nPlayerIndex)
        {
            // Same native call as AmazonStoreCdNavigateToUrl.
            m_errorLast = (enumErrorCodes)DJ.AmazonStoreCdNavigateToUrl((short)(m_nFirstPlayerID + nPlayerIndex));
            return m_errorLast;
        }
        public enumErrorCodes VideoFiltersBlacklistItemAdd(string strCLSID)
        {
            m_errorLast = (enumErrorCodes)DJ.VideoFiltersBlacklistItemAdd(strCLSID);
            return m_errorLast;
        }
        public enumErrorCodes VideoFiltersBlacklistItemRemove(string strCLSID)
        {
            m_errorLast = (enumErrorCodes)DJ.VideoFiltersBlacklistItemRemove(strCLSID);
            return m_errorLast;
        }

        public enumErrorCodes VideoFiltersBlacklistReset()
        {
            m_errorLast = (enumErrorCodes)DJ.VideoFiltersBlacklistReset();
            return m_errorLast;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes PlaybackRateRatioGet(short nPlayerIndex, ref float fRatio)
        {
            m_errorLast = (enumErrorCodes)DJ.PlaybackRateRatioGet((short)(m_nFirstPlayerID + nPlayerIndex), ref fRatio);
            return m_errorLast;
        }

        public enumErrorCodes SoundPositionGet(short nPlayerIndex, ref double fPosition, bool bKeepCountOfRateChange)
        {
            m_errorLast = (enumErrorCodes)DJ.SoundPositionGet((short)(m_nFirstPlayerID + nPlayerIndex), ref fPosition, bKeepCountOfRateChange);
            return m_errorLast;
        }

        public enumErrorCodes SoundDurationGet(short nPlayerIndex, ref double fDuration, bool bKeepCountOfRateChange)
        {
            m_errorLast = (enumErrorCodes)DJ.SoundDurationGet((short)(m_nFirstPlayerID + nPlayerIndex), ref fDuration, bKeepCountOfRateChange);
            return m_errorLast;
        }
        public string SoundPositionStringGet(short nPlayerIndex, bool bShowHour, bool bShowMs, string strHourSeparator, string strMsSeparator, int nNumberOfMsDigits, bool bKeepCountOfRateChange)
        {
            short nRet = DJ.SoundPositionStringGet((short)(m_nFirstPlayerID + nPlayerIndex), bShowHour, bShowMs, strHourSeparator, strMsSeparator, (short)nNumberOfMsDigits, bKeepCountOfRateChange, szBuffer, 20480);
            if (nRet == (short)enumErrorCodes.ERR_NOERROR)
            {
                m_errorLast = enumErrorCodes.ERR_NOERROR;
                // Only the first 100 characters of szBuffer become the string, even though the
                // native call is given 20480 as the buffer length. Position text longer than 100
                // characters is cut before the NUL split. szBuffer must hold at least 100 chars or
                // this string constructor throws ArgumentOutOfRangeException.
                string strInfo = new string(szBuffer, 0, 100).Split('\0')[0];
                return strInfo.Trim();
            }
            else
            {
                m_errorLast = (enumErrorCodes)nRet;
                return "";
            }
        }
        public string SoundDurationStringGet(short nPlayerIndex, bool bShowHour, bool bShowMs, string strHourSeparator, string strMsSeparator, int nNumberOfMsDigits, bool bKeepCountOfRateChange)
        {
            short nRet = DJ.SoundDurationStringGet((short)(m_nFirstPlayerID + nPlayerIndex), bShowHour, bShowMs, strHourSeparator, strMsSeparator, (short)nNumberOfMsDigits, bKeepCountOfRateChange, szBuffer, 20480);
            if (nRet == (short)enumErrorCodes.ERR_NOERROR)
            {
                m_errorLast = enumErrorCodes.ERR_NOERROR;
                // Same 100-character cap as SoundPositionStringGet, so a longer duration string is
                // truncated before the split at the first NUL.
                string strInfo = new string(szBuffer, 0, 100).Split('\0')[0];
                return strInfo.Trim();
            }
            else
            {
                m_errorLast = (enumErrorCodes)nRet;
                return "";
            }
        }
        public enumErrorCodes StreamVolumeSlide(short nPlayerIndex, int nSlideDuration, float fVolumeTarget, enumVolumeScales nScaleType, enumVolumeCurves nCurveType, int nDesignerUniqueId)
        {
            m_errorLast = (enumErrorCodes)DJ.SlidePlayerVolumeDes((short)(m_nFirstPlayerID + nPlayerIndex), nSlideDuration, fVolumeTarget, (short)nScaleType, (short)nCurveType, nDesignerUniqueId);
            return m_errorLast;
        }
        public enumErrorCodes StreamVolumeSlideEx(short nPlayerIndex, int nSlideDuration, float fVolumeTarget, enumVolumeScales nScaleType, enumVolumeCurves nCurveType, int nLeftX, int nLeftY, int nRightX, int nRightY)
        {
            // The four control point coordinates are narrowed to short and wrap outside
            // -32768..32767.
            m_errorLast = (enumErrorCodes)DJ.SlidePlayerVolume((short)(m_nFirstPlayerID + nPlayerIndex), nSlideDuration, fVolumeTarget, (short)nScaleType, (short)nCurveType, (short)nLeftX, (short)nLeftY, (short)nRightX, (short)nRightY);
            return m_errorLast;
        }

        public bool StreamVolumeIsSliding(short nPlayerIndex)
        {
            short nRet = DJ.PlayerVolumeIsSliding((short)(m_nFirstPlayerID + nPlayerIndex));
            if (nRet >= 0)
            {
                m_errorLast = enumErrorCodes.ERR_NOERROR;
                // Positive means sliding and zero means not sliding. A negative error code also
                // yields false, so false alone does not separate "not sliding" from "failed";
                // m_errorLast tells them apart.
                return nRet > 0 ? true : false;
            }
            else
            {
                m_errorLast = (enumErrorCodes)nRet;
                return false;
            }
        }

        public enumErrorCodes StreamVolumeSmoothingSet(short nPlayerIndex, bool bFadeIn, int nSlideDuration, enumVolumeCurves nCurveType, int nDesignerUniqueId)
        {
            // The native call takes a fade-out flag, the inverse of bFadeIn: a fade in sends 0 and
            // a fade out sends 1.
            short nFadeOut = 1;
            if (bFadeIn == true)
                nFadeOut = 0;

            m_errorLast = (enumErrorCodes)DJ.SetSmoothingVolumeCurveDes((short)(m_nFirstPlayerID + nPlayerIndex), nFadeOut, nSlideDuration, (short)nCurveType, nDesignerUniqueId);
            return m_errorLast;
        }

        public enumErrorCodes StreamVolumeSmoothingSetEx(short nPlayerIndex, bool bFadeIn, int nSlideDuration, enumVolumeCurves nCurveType, int nLeftX, int nLeftY, int nRightX, int nRightY)
        {
            // Same inversion of bFadeIn as StreamVolumeSmoothingSet.
            short nFadeOut = 1;
            if (bFadeIn == true)
                nFadeOut = 0;

            m_errorLast = (enumErrorCodes)DJ.SetSmoothingVolumeCurve((short)(m_nFirstPlayerID + nPlayerIndex), nFadeOut, nSlideDuration, (short)nCurveType, (short)nLeftX, (short)nLeftY, (short)nRightX, (short)nRightY);
            return m_errorLast;
        }
        public enumErrorCodes PlayListNextIndexGet(short nPlayerIndex, ref int nIndex)
        {
            // Variable used to retrieve data
            short nTemp = 0;

            // Ask info to player assistant
            m_errorLast = (enumErrorCodes)DJ.PlayListGetNextIndex((short)(m_nFirstPlayerID + nPlayerIndex), ref nTemp);
            // The native index is a short, widened here into the int ref parameter. nIndex is
            // written after the call whatever its result, so on failure it receives nTemp's value
            // of 0 unless the native call changed it.
            nIndex = nTemp;

            return m_errorLast;
        }

        public enumErrorCodes PlayListNextIndexSet(short nPlayerIndex, int nIndex)
        {
            // nIndex is narrowed to short, so an index above 32767 wraps to a negative value.
            m_errorLast = (enumErrorCodes)DJ.PlayListSetNextIndex((short)(m_nFirstPlayerID + nPlayerIndex), (short)nIndex);
            return m_errorLast;
        }

        public enumErrorCodes PlayListCurrIndexGet(short nPlayerIndex, ref int nIndex)
        {
            // Variable used to retrieve data
            short nTemp = 0;

            // Ask info to player assistant
            m_errorLast = (enumErrorCodes)DJ.PlayListCurrIndexGet((short)(m_nFirstPlayerID + nPlayerIndex), ref nTemp);
            // Same short-to-int widening as PlayListNextIndexGet, done whatever the call returned.
            nIndex = nTemp;

            return m_errorLast;
        }
        public enumErrorCodes PlayListExecOrderTableGet(short nPlayerIndex, short[] tableValues, int nTableLength)
        {
            // nTableLength is narrowed to short and is the element count the native call is given
            // for tableValues.
            m_errorLast = (enumErrorCodes)DJ.PlayListExecOrderTableGet((short)(m_nFirstPlayerID + nPlayerIndex), tableValues, (short)nTableLength);
            return m_errorLast;
        }

        public int CastingCreateFromWasapiLoopback(int nDeviceIndex, string strServer, string strPassword, string strIcecastMountName, enumEncodingFormats nEncodeFormat, string strName, string strURL, string strGenre, string strHeaders, string strIcecastDescription, enumCastEncodeModes nEncodeMode, float fEncodeValue, int nResampleFrequency, short nChannels)
        {
            // Loopback casts are bound to m_nFirstPlayerID with no player offset, because the
            // source is the device nDeviceIndex. As with the other casting opens, 0 means failure,
            // and only then is m_errorLast refreshed from DJ.GetLastError.
            int nRet = DJ.CastingCreateFromLoopback(m_nFirstPlayerID, (short)nDeviceIndex, strServer, strPassword, strIcecastMountName, (short)nEncodeFormat, strName, strURL, strGenre, strHeaders, strIcecastDescription, (short)nEncodeMode, fEncodeValue, nResampleFrequency, nChannels);
            if (nRet == 0)
                m_errorLast = (enumErrorCodes)DJ.GetLastError();
            return nRet;
        }

        // Open casting port for a player/input
        public int CastingWmaPubPointOpenFromWasapiLoopback(int nDeviceIndex, string strUrlPublishingPoint, string strUsername, string strPassword, int nBitrate)
        {
            // Open casting port for requested output
            int nRet = DJ.CastingWmaPubOpenFromLoopback(m_nFirstPlayerID, (short)nDeviceIndex, strUrlPublishingPoint, strUsername, strPassword, nBitrate);
            // 0 means failure with the error taken from DJ.GetLastError; a non-zero value is the
            // casting unique id and leaves m_errorLast unchanged.
            if (nRet == 0)
                m_errorLast = (enumErrorCodes)DJ.GetLastError();
            return nRet;
        } // End of CastingWmaPubPointOpenFromWasapiLoopback

        // Open casting port for a player/input
        public int CastingWmaNetworkOpenFromWasapiLoopback(int nDeviceIndex, string strOutputPort, int nMaxClients, int nBitrate)
        {
            // Open casting port for requested output
            int nRet = DJ.CastingWmaNetOpenFromLoopback(m_nFirstPlayerID, (short)nDeviceIndex, strOutputPort, nMaxClients, nBitrate);
            // Same 0-on-failure contract as the other loopback casts.
            if (nRet == 0)
                m_errorLast = (enumErrorCodes)DJ.GetLastError();
            return nRet;
        } // End of CastingWmaNetworkOpenFromWasapiLoopback
        public float StreamVolumeDirectSoundBufferGet(short nPlayerIndex, enumVolumeScales nScaleType)
        {
            // Get player current volume
            float fValue = DJ.GetPlayerVolumeDS(GetInternalPlayerIndex(nPlayerIndex), (short)nScaleType);
            // The native getter returns either the volume or a negative error code in the same
            // float. A negative value is truncated to int and used as the error code, so -2.0
            // becomes code -2. That code is then returned again as a float, so callers treat any
            // negative result as an error.
            if (fValue >= 0)
            {
                m_errorLast = enumErrorCodes.ERR_NOERROR;
                return fValue;
            }
            else
            {
                m_errorLast = (enumErrorCodes)((int)fValue);
                return (int)m_errorLast;
            }
        } // End of StreamVolumeDirectSoundBufferGet

        // Set player volume
        public enumErrorCodes StreamVolumeDirectSoundBufferSet(short nPlayerIndex, float fValue, enumVolumeScales nScaleType)
        {
            int nRet = DJ.SetPlayerVolumeDS(GetInternalPlayerIndex(nPlayerIndex), fValue, (short)nScaleType);
            // Any non-negative native result, not only zero, is reported as ERR_NOERROR.
            if (nRet >= 0)
                m_errorLast = enumErrorCodes.ERR_NOERROR;
            else
                m_errorLast = (enumErrorCodes)nRet;
            return m_errorLast;
        } // End of StreamVolumeDirectSoundBufferSet
        public enumErrorCodes OutputDisconnetionMonitorEnable(short nOutputIndex, bool bEnable)
        {
            m_errorLast = (enumErrorCodes)DJ.OutputDisconnectSyncEnable(nOutputIndex, bEnable);
            return m_errorLast;
        }
        public enumErrorCodes BassModuleGet(enumBassModules nModule, ref int hModule)
        {
            m_errorLast = (enumErrorCodes)DJ.GetBassModule((short)nModule, ref hModule);
            return m_errorLast;
        }
        public enumErrorCodes BassStreamGet(short nPlayerIndex, ref int hStream)
        {
            m_errorLast = (enumErrorCodes)DJ.GetBassStream((short)(m_nFirstPlayerID + nPlayerIndex), ref hStream);
            return m_errorLast;
        } // End of BassStreamGet
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes BassStreamAttachToPlayer(short nPlayerIndex, int hStream, string strPathname)
        {
            m_errorLast = (enumErrorCodes)DJ.BassStreamAttachToPlayer((short)(m_nFirstPlayerID + nPlayerIndex), hStream, strPathname);
            return m_errorLast;
        } // End of BassStreamAttachToPlayer
        public enumErrorCodes BassPluginStreamCreateFunc(string strPluginPathname, string strFuncName, enumBassPluginStreamCreateFuncs nType)
        {
            m_errorLast = (enumErrorCodes)DJ.BassPluginStreamCreateFunc(strPluginPathname, strFuncName, (short)nType);
            return m_errorLast;
        } // End of BassPluginStreamCreateFunc
        public enumErrorCodes InternetSettingsGet(enumInternetSetting nSetting, ref int nSettingValue)
        {
            m_errorLast = (enumErrorCodes)DJ.InternetSettingsGet((short)nSetting, ref nSettingValue);
            return m_errorLast;
        } // End of InternetSettingsGet
    } // End of audiodjstudio class
} // End of namespace AudioDjStudio
