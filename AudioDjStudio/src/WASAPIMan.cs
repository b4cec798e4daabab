/*
 * Wraps WASAPI device operations for an AudioDjStudio owner. Each method casts its index and enum
 * arguments to short and forwards them to a matching Wasapi call on m_djStudio.DJ. It stores the
 * outcome in the owner's m_errorLast and returns it; the one exception is the early range
 * rejection in DeviceStartShared, which returns without storing. Counts and flags arrive as plain
 * integers: zero or more is a value, and a negative number is cast to an error code. On failure
 * callers get a zero count, an empty string or false, and can read m_errorLast for the reason.
 * Init must run first, and player methods shift the caller's player index by the owner's
 * m_nFirstPlayerID.
 */
using System;

namespace AudioDjStudio
{
	public class WASAPIMan
	{
		/// <summary>
		/// Owner set by Init and null until then, so every other method depends on Init having run.
		/// Its m_errorLast is overwritten by these calls, so it reflects only the most recent
		/// operation.
		/// </summary>
		internal AudioDjStudio m_djStudio;

		public WASAPIMan()
		{
		}

		/// <summary>
		/// Stores the owner used by all forwarding methods; calling it again replaces the owner.
		/// </summary>
		internal void Init(AudioDjStudio sender)
		{
			m_djStudio = sender;
		}

		/// <summary>
		/// Writes nDevicesCount on both paths and returns the error code. For example, a call
		/// result of 3 gives count 3 and ERR_NOERROR, while a result of -5 gives count 0 and -5
		/// cast to enumErrorCodes.
		/// </summary>
		public enumErrorCodes DeviceGetCount(enumWasapiDeviceTypes nDeviceType, ref int nDevicesCount)
		{
            int nRetDevCount = m_djStudio.DJ.WasapiGetDevicesCount((short)nDeviceType);
            // Zero is a valid count meaning no devices, so only negative results are treated as
            // errors.
            if (nRetDevCount >= 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                nDevicesCount = nRetDevCount;
            }
            else
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nRetDevCount;
                nDevicesCount = 0;
            }
            return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Fills a 1024-character buffer with the device description. On failure it returns an
		/// empty string and leaves the reason in m_errorLast, so an empty return alone can't tell a
		/// failed call from a blank description.
		/// </summary>
		public string DeviceGetDesc(int nDeviceIndex, enumWasapiDeviceTypes nDeviceType)
		{
            char[] ptrStringDesc = new char[1024];
            // The length argument is the same 1024 as the array size above, so the two must be
            // changed together.
            int nError = m_djStudio.DJ.WasapiGetDeviceDescDotNet((short)nDeviceIndex,
                                                                 (short)nDeviceType,
                                                                 ptrStringDesc,
                                                                 1024);

            // Unlike the count methods, success here is exactly zero, and any other value is taken
            // as the error code.
            if (nError == 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                // The whole buffer becomes the string, including unused trailing characters;
                // TrimEnd('\0') drops trailing NUL ('\0') characters, then Trim() removes whitespace.
                string strDevDesc = new string(ptrStringDesc);
                return strDevDesc.TrimEnd('\0').Trim();
            }
            else
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nError;
                return "";
            }
		}

		/// <summary>
		/// Starts the device in shared mode, so the caller chooses only the channel layout plus
		/// buffer timings. Modes outside MONO..STEREO return ERR_VALUE_OUT_OF_RANGE without
		/// reaching the device call or updating m_errorLast.
		/// </summary>
		public enumErrorCodes DeviceStartShared(int nDeviceIndex,
												enumWasapiDeviceTypes nDeviceType,
												enumWasapiChannelModes nChannelMode,
												int nBufferLengthMs,
												int nBufferUpdateTimeMs)
		{
            if ((nChannelMode < enumWasapiChannelModes.CHANNELS_MODE_MONO) || 
                (nChannelMode > enumWasapiChannelModes.CHANNELS_MODE_STEREO))
            {
                return enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
            }

            // Any accepted mode other than MONO sends 2, while MONO sends its own enum value.
            short nWasapiChannelMode = 2;
            if (nChannelMode == enumWasapiChannelModes.CHANNELS_MODE_MONO)
            {
                nWasapiChannelMode = (short)enumWasapiChannelModes.CHANNELS_MODE_MONO;
            }

            // Passes 0 in the sample-rate position and false in the exclusive position, then the
            // buffer length and update time in milliseconds.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.WasapiDeviceStart((short)nDeviceIndex, 
                                                                                     (short)nDeviceType,
                                                                                     0,
                                                                                     nWasapiChannelMode,
                                                                                     false,
                                                                                     nBufferLengthMs,
                                                                                     nBufferUpdateTimeMs);
            return m_djStudio.m_errorLast;
		}

        /// <summary>
        /// Exclusive counterpart of DeviceStartShared: it passes true for the exclusive flag and
        /// forwards the caller's sample rate and channel count with no range check here.
        /// DeviceIsFormatSupported can test a rate and channel pair beforehand.
        /// </summary>
        public enumErrorCodes DeviceStartExclusive(	int nDeviceIndex, 
											        enumWasapiDeviceTypes nDeviceType,
											        int nSampleRate,
											        short nChannels,
											        int nBufferLengthMs,
											        int nBufferUpdateTimeMs)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.WasapiDeviceStart((short)nDeviceIndex,
                                                                                     (short)nDeviceType,
                                                                                     nSampleRate,
                                                                                     nChannels,
                                                                                     true,
                                                                                     nBufferLengthMs,
                                                                                     nBufferUpdateTimeMs);
            return m_djStudio.m_errorLast;
        }

		/// <summary>
		/// bReset is forwarded unchanged; its effect is decided by WasapiDeviceStop.
		/// </summary>
		public enumErrorCodes DeviceStop(int nDeviceIndex, enumWasapiDeviceTypes nDeviceType, bool bReset)
		{
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.WasapiDeviceStop((short)nDeviceIndex, 
                                                                                    (short)nDeviceType, 
                                                                                    bReset);
            return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Follows the same pattern as DeviceGetCount: a non-negative result is the channel count,
		/// and a negative result is an error that leaves the count at 0.
		/// </summary>
		public enumErrorCodes DeviceChannelsGet(int nDeviceIndex, enumWasapiDeviceTypes nDeviceType, ref int nChannelsCount)
		{
            int nRetChCount = m_djStudio.DJ.WasapiGetDeviceChannelsCount((short)nDeviceIndex,
                                                                         (short)nDeviceType); 
            if (nRetChCount >= 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                nChannelsCount = nRetChCount;
            }
            else
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nRetChCount;
                nChannelsCount = 0;
            }
            return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Folds three outcomes into a bool: nonzero positive means started, zero means stopped,
		/// and negative means an error that also returns false. Callers must check m_errorLast to
		/// tell a stopped device from a failed query.
		/// </summary>
		public bool DeviceIsStarted(int nDeviceIndex, enumWasapiDeviceTypes nDeviceType)
		{
            short nIsStarted = (short)m_djStudio.DJ.WasapiDeviceIsStarted((short)nDeviceIndex, (short)nDeviceType);
            if (nIsStarted >= 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                if (nIsStarted == 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nIsStarted;
                return false;
            }
		}

		/// <summary>
		/// The level is read in the scale selected by nScaleType, so passing the same scale to
		/// DeviceVolumeSet round-trips a value.
		/// </summary>
		public enumErrorCodes DeviceVolumeGet(	int nDeviceIndex, 
										        enumWasapiDeviceTypes nDeviceType, 
										        enumVolumeScales nScaleType,
										        ref float fVolumeLevel)
		{
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.WasapiDeviceVolumeGet((short)nDeviceIndex,
                                                                                         (short)nDeviceType,
                                                                                         (short)nScaleType,
                                                                                         ref fVolumeLevel);
            return m_djStudio.m_errorLast;

		}

		public enumErrorCodes DeviceVolumeSet(	int nDeviceIndex, 
										        enumWasapiDeviceTypes nDeviceType, 
										        enumVolumeScales nScaleType,
										        float fVolumeLevel)
		{
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.WasapiDeviceVolumeSet((short)nDeviceIndex,
                                                                                         (short)nDeviceType,
                                                                                         (short)nScaleType,
                                                                                         fVolumeLevel);
            return m_djStudio.m_errorLast;
		}

		public enumErrorCodes DeviceMuteGet(int nDeviceIndex, enumWasapiDeviceTypes nDeviceType, ref bool bMute)
		{
            // Starts at 0 so that, if the call writes nothing, the caller sees not muted.
            int nMuteLev = 0;
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.WasapiDeviceMuteGet((short)nDeviceIndex, 
                                                                                       (short)nDeviceType,
                                                                                       ref nMuteLev);
            // bMute is set even when the call returns an error, so check the returned code before
            // trusting it. Any nonzero level counts as muted.
            if (nMuteLev == 0)
            {
                bMute = false;
            }
            else
            {
                bMute = true;
            }
            return m_djStudio.m_errorLast;
		}

		public enumErrorCodes DeviceMuteSet(int nDeviceIndex, enumWasapiDeviceTypes nDeviceType, bool bMute)
		{
            // Mute is sent as 1 for true and 0 for false.
            short nMuteVal = 0;
            if (bMute)
            {
                nMuteVal = 1;
            }

            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.WasapiDeviceMuteSet((short)nDeviceIndex, 
                                                                                       (short)nDeviceType,
                                                                                       nMuteVal);
            return m_djStudio.m_errorLast;
		}

        /// <summary>
        /// Returns false both when the format is unsupported and when the query fails, following
        /// the same three-way handling as DeviceIsStarted. The trailing 1 is passed unchanged.
        /// </summary>
        public bool DeviceIsFormatSupported(int nDeviceIndex,
                                            enumWasapiDeviceTypes nDeviceType,
                                            int nFrequency,
                                            short nChannels)
        {

            short nIsSupported = (short)m_djStudio.DJ.WasapiDeviceIsFormatSupported((short)nDeviceIndex,
                                                                               (short)nDeviceType,
                                                                               nFrequency,
                                                                               nChannels,
                                                                               1);
            if (nIsSupported >= 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                if (nIsSupported == 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nIsSupported;
                return false;
            }
        }

        /// <summary>
        /// Returns the shared-mode frequency and channel count through the refs. The format ID that
        /// the call also fills is kept in a local and discarded.
        /// </summary>
        public enumErrorCodes DeviceSharedFormatGet(	int nDeviceIndex, 
										                enumWasapiDeviceTypes nDeviceType, 
										                ref int nFrequency,
										                ref short nChannels)
		{
            int nFormatID = 0;
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.WasapiDeviceSharedFormatGet((short)nDeviceIndex,
                                                                                               (short)nDeviceType,
                                                                                               ref nFrequency,
                                                                                               ref nChannels,
                                                                                               ref nFormatID);
            return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Writes the index reported by WasapiDeviceCoreAudioIndexGet through nIndexCoreAudio, and
		/// leaves the caller's value as is if the call writes nothing.
		/// </summary>
		public enumErrorCodes DeviceCoreAudioIndexGet(	int nDeviceIndex, 
										                enumWasapiDeviceTypes nDeviceType, 
										                ref int nIndexCoreAudio)
		{
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.WasapiDeviceCoreAudioIndexGet((short)nDeviceIndex,
                                                                                                 (short)nDeviceType,
                                                                                                 ref nIndexCoreAudio);
            return m_djStudio.m_errorLast;
		}

		public enumErrorCodes AttachInputDeviceToPlayer(short nPlayerIndex, int nDeviceIndex, enumWasapiDeviceTypes nDeviceType)
		{
            // The player ID is the offset plus the relative index. For example, with
            // m_nFirstPlayerID 10, nPlayerIndex 2 becomes 12; the sum is cast to short, so it must
            // fit in that range.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.WasapiAttachInputOnPlayer((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), 
                                                                                     (short)nDeviceIndex,
                                                                                     (short)nDeviceType);
            return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// The latency, in milliseconds, is written through nLatencyMs.
		/// </summary>
		public enumErrorCodes DeviceLatencyGet(int nDeviceIndex, enumWasapiDeviceTypes nDeviceType, ref int nLatencyMs)
		{
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.WasapiDeviceLatencyGet((short)nDeviceIndex,
                                                                                          (short)nDeviceType,
                                                                                          ref nLatencyMs);
            return m_djStudio.m_errorLast;

		}

		/// <summary>
		/// Makes the same call with the same arguments as AttachInputDeviceToPlayer, so either
		/// method gives the same result.
		/// </summary>
		public enumErrorCodes InputDeviceAttachToPlayer(short nPlayerIndex, int nDeviceIndex, enumWasapiDeviceTypes nDeviceType)
		{
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.WasapiAttachInputOnPlayer((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), 
                                                                                     (short)nDeviceIndex,
                                                                                     (short)nDeviceType);
            return m_djStudio.m_errorLast;
		}

		public enumErrorCodes InputDeviceIsAttachedToPlayer(short nPlayerIndex, ref bool bIsAttached)
		{
            // bIsAttached is written directly by the call, with the same player offset applied as
            // in the attach methods.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.WasapiIsInputAttachedOnPlayer((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), 
                                                                                                ref bIsAttached);
            return m_djStudio.m_errorLast;
		}

		public enumErrorCodes InputDeviceAttachedToPlayerTypeGet(short nPlayerIndex, ref enumWasapiDeviceTypes nDeviceType)
		{
            // Reads into a short local first because the ref parameter has a different type. The
            // local starts at 0, which is what the caller receives if nothing is written.
            short nLocalDeviceType = 0;
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.WasapiInputAttachedOnPlayerIndexGet((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), 
                                                                                                        ref nLocalDeviceType);
            // The short is cast to enumWasapiDeviceTypes with no check that it names a defined
            // member, and the write happens even when the call fails.
            nDeviceType = (enumWasapiDeviceTypes)nLocalDeviceType;
            return m_djStudio.m_errorLast;
		}

		public enumErrorCodes InputDeviceAttachedToPlayerIndexGet(short nPlayerIndex, ref int nDeviceIndex)
		{
            // Same short-local pattern as above; the value is widened to int after the call, and 0
            // reaches the caller if the call writes nothing.
            short nLocalDeviceIndex = 0;
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.WasapiInputAttachedOnPlayerIndexGet((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), 
                                                                                                        ref nLocalDeviceIndex);
            nDeviceIndex = nLocalDeviceIndex;
            return m_djStudio.m_errorLast;
		}
	}

}
