using System;
using System.ComponentModel;


namespace AudioDjStudio
{
    /// <summary>
    /// Thin wrapper over the engine's ASIO calls. Every public method stores the outcome in
    /// m_djStudio.m_errorLast, so the last error always reflects the most recent call made through
    /// this class.
    /// </summary>
    public class ASIOMan
    {
        /// <summary>
        /// Set only by Init; every method dereferences it, so Init must run before any other call.
        /// </summary>
        internal AudioDjStudio m_djStudio; // our father..

        public ASIOMan()
        {
        }
        // initialise
        internal void Init(AudioDjStudio sender) // our father..
        {
            m_djStudio = sender;
        }


        #region ASIO Information Methods



        /// <summary>
        /// Gets the number of available ASIO devices.
        /// </summary>
        /// <returns>
        /// Returns the number of available ASIO devices. if return value is
        /// negative, get the last error using "m_djStudio.m_errorLast"
        /// </returns>
        public short DeviceGetCount()
        {
            short nResult;

            // A non-negative engine result is the count and clears the last error; a negative
            // result is itself the error code and is returned unchanged.
            nResult = m_djStudio.DJ.AsioGetDevicesCount();
            if (nResult >= 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nResult;
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nResult;
            return (short)m_djStudio.m_errorLast;
        }
        /// <summary>
        /// Gets the description of the requested ASIO device.
        /// </summary>
        /// <param name="nDeviceIndex">Index of a valid ASIO device returned by GetCount()</param>
        /// <returns>
        /// Returns the description of the requested ASIO device.
        /// Either the ASIO driver name or just the type of ASIO driver 'in use'.
        /// If an empty string is returned, get the last error using "m_djStudio.m_errorLast"
        /// </returns>
        public string DeviceGetDesc(int nDeviceIndex)
        {
            int nResult;
            string strDevice;

            // The shared szBuffer on m_djStudio is filled in place, so concurrent callers would
            // overwrite each other's text; 20480 is the length handed to the engine as the buffer
            // capacity.
            nResult = m_djStudio.DJ.AsioGetDeviceDescDotNet(
                (short)nDeviceIndex,
                m_djStudio.szBuffer, 20480);

            // Here 0 means success and any other value is an error code, unlike the count getters
            // where non-negative values are data.
            if (nResult == 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;

                // The text up to the first null becomes the string and Trim removes surrounding
                // whitespace; on failure an empty string is returned and only m_errorLast tells why.
                strDevice = new string(m_djStudio.szBuffer).Split('\0')[0];
                return strDevice.Trim();
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nResult; // error number  
            return "";
        }
        /// <summary>
        /// Opens an ASIO device for usage.
        /// </summary>
        /// <param name="nDeviceIndex">Index of a valid ASIO device returned by GetCount()</param>
        /// <param name="nSampleRate">Sample rate this device supports (GetSampleRateCurrent())</param>
        /// <param name="nChannelMode">Channel mode the device is using for mono and stereo files</param>
        /// <param name="nOutputChannelFirst">
        /// Only needed if using Stereo Pass Through Mode, this parameter represents
        /// the Left channel number on the device
        /// </param>
        /// <returns>
        /// Returns the operation status. Any value below 0 is an error code.
        /// </returns>
        public enumErrorCodes DeviceStart(int nDeviceIndex, int nSampleRate,
            enumAsioChannelModes nChannelMode, short nOutputChannelFirst)
        {
            // The engine status is stored as is, so success and every error code come back through
            // the same value.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.AsioDeviceStart(
                (short)nDeviceIndex, nSampleRate, (short)nChannelMode, nOutputChannelFirst);

            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Stops/closes an ASIO device.
        /// </summary>
        /// <param name="nDeviceIndex">Index of a valid ASIO device returned by GetCount()</param>
        /// <returns>
        /// Returns the operation result. Any value below 0 is an error code.
        /// </returns>
        public enumErrorCodes DeviceStop(int nDeviceIndex)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.AsioDeviceStop((short)nDeviceIndex);
            return m_djStudio.m_errorLast;
        }
        /// <summary>
        /// Gets starting channel number from the channel group which can be used as an
        /// output channel and is associated to 'this' device.
        /// </summary>
        /// <param name="nDeviceIndex">Index of a valid ASIO device returned by GetCount()</param>
        /// <returns>
        /// Returns the channel number which can be used as an output channel associated with 'this'
        /// device; if the returned value is negative get the last error using "m_djStudio.m_errorLast"
        /// </returns>
        public short DeviceGetOutputIndex(int nDeviceIndex)
        {
            short nResult;

            // A result of 0 or more is a channel number; a negative result is returned as the
            // error code, so callers must test the sign before using it.
            nResult = m_djStudio.DJ.AsioGetDeviceOutputIndex((short)nDeviceIndex);
            if (nResult >= 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nResult;
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nResult;
            return (short)m_djStudio.m_errorLast;
        }
        /// <summary>
        /// Gets the total available channels on this device.
        /// </summary>
        /// <param name="nDeviceIndex">Index of a valid ASIO device returned by GetCount()</param>
        /// <param name="bInputChannel">
        /// If this parameter is set to true, the channels are from an input buffer (used for recording)
        /// If this parameter is set to false, the channels are from an output buffer (used for playing)
        /// </param>
        /// <returns>
        /// Returns the total available channels on the requested buffer. If the value returned is a
        /// negative number, check m_djStudio.m_errorLast for the last error
        /// </returns>
        public short DeviceGetChannelsCount(int nDeviceIndex, bool bInputChannel)
        {
            short nResult;

            nResult = m_djStudio.DJ.AsioGetDeviceChannelsCount((short)nDeviceIndex, bInputChannel);
            if (nResult >= 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nResult;
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nResult;
            return (short)m_djStudio.m_errorLast;
        }
        /// <summary>
        /// Gets the channel description of the requested ASIO device channel.
        /// </summary>
        /// <param name="nDeviceIndex">Index of a valid ASIO device returned by GetCount()</param>
        /// <param name="nChannelIndex">
        /// Index of a valid ASIO channel from either an input or output buffer
        /// This number goes from 0 to the number of channels returned by GetChannelsCount()
        /// </param>
        /// <param name="bInputChannel">
        /// If this parameter is set to true, the channels are from an input buffer (used for recording)
        /// If this parameter is set to false, the channels are from an output buffer (used for playing)
        /// </param>
        /// <returns>
        /// Returns the description of the requested ASIO device channel.
        /// If an empty string is returned, get the last error using "m_djStudio.m_errorLast"
        /// </returns>
        public string DeviceGetChannelDesc(int nDeviceIndex, short nChannelIndex, bool bInputChannel)
        {
            int nResult;
            string strDevice;

            // Shares szBuffer and the 20480 capacity with the other description getters; each call
            // replaces the text of the previous one.
            nResult = m_djStudio.DJ.AsioGetDeviceChannelDescDotNet(
                (short)nDeviceIndex, nChannelIndex, bInputChannel,
                m_djStudio.szBuffer, 20480);

            if (nResult == 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;

                strDevice = new string(m_djStudio.szBuffer).Split('\0')[0];
                return strDevice.Trim();
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nResult; // error number  
            return "";
        }
        /// <summary>
        /// Shows the ASIO device control panel.
        /// </summary>
        /// <param name="nDeviceIndex">Index of a valid ASIO device returned by GetCount()</param>
        public enumErrorCodes ControlPanelDisplay(int nDeviceIndex)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.AsioShowControlPanel((short)nDeviceIndex);
            return m_djStudio.m_errorLast;
        }



        #endregion
        #region ASIO Control Methods
        /// <summary>
        /// Attaches an input device/channel to the audio engine routing.
        /// </summary>
        /// <param name="nPlayerIndex">
        /// Valid engine player index (Must be 0, 1 .. 6)
        /// </param>
        /// <param name="nDeviceIndex">Index of a valid ASIO device returned by AsioGetDevicesCount()</param>
        /// <param name="nFirstChannel">
        /// Channel number of the first channel to attach to.
        /// On this engine version, if the player is in mono mode,
        /// this parameter must be 0
        /// </param>
        /// <param name="nTotalChannels">
        /// Number of channels to use starting at nFirstChannel;
        /// use "1" for mono or "2" for stereo if the player is in stereo mode
        /// </param>
        /// <returns>
        /// Returns the operation status. Any value below 0 is an error code.
        /// </returns>
        public enumErrorCodes AttachInputChannelToPlayer(short nPlayerIndex, int nDeviceIndex,
            short nFirstChannel, short nTotalChannels)
        {
            // Player indexes here are relative; m_nFirstPlayerID is added so they map to engine
            // player IDs, for example 10 + 2 gives ID 12.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.AsioAttachInputOnPlayer(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), (short)nDeviceIndex, nFirstChannel, nTotalChannels);

            return m_djStudio.m_errorLast;
        }
        #endregion
        #region ASIO Manipulation Methods
        /// <summary>
        /// Gets the master volume of the ASIO device
        /// </summary>
        /// <param name="nDeviceIndex">Index of a valid ASIO device returned by GetCount()</param>
        /// <param name="bInputChannel">
        /// If this parameter is set to true, the channels are from an input buffer (used for recording)
        /// If this parameter is set to false, the channels are from an output buffer (used for playing)
        /// </param>
        /// <param name="nScaleType">Decides which scale is used for the value you will get</param>
        /// <returns>
        /// Returns the master volume, in the scale given by nScaleType, or a negative
        /// number if there was an error. Use GetLastError to get the error number for the error
        /// </returns>
        public float DeviceMasterVolumeGet(int nDeviceIndex, bool bInputChannel, enumVolumeScales nScaleType)
        {
            float fMasterVol;
            // The engine returns the volume and errors through one float: values of 0 or more are
            // volumes, negative values are error codes.
            fMasterVol = m_djStudio.DJ.AsioGetDeviceMasterVolume((short)nDeviceIndex, bInputChannel, (short)nScaleType);
            if (fMasterVol >= 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return fMasterVol;
            }
            // A negative float is truncated to int to get the error code, then returned as a
            // float, so a failed call yields the code, for example -5.0.
            m_djStudio.m_errorLast = (enumErrorCodes)((int)fMasterVol);
            return (int)m_djStudio.m_errorLast;
        }
        /// <summary>
        /// Sets the master volume of the ASIO device
        /// </summary>
        /// <param name="nDeviceIndex">Index of a valid ASIO device returned by GetCount()</param>
        /// <param name="bInputChannel">
        /// If this parameter is set to true, the channels are from an input buffer (used for recording)
        /// If this parameter is set to false, the channels are from an output buffer (used for playing)
        /// </param>
        /// <param name="fVolume">New setting for the volume. Must be in the range given by nScaleType (0-1)</param>
        /// <param name="nScaleType">Decides which scale is used for fVolume</param>
        /// <returns>
        /// Returns the operation status. Any value below 0 is an error code.
        /// </returns>
        public enumErrorCodes DeviceMasterVolumeSet(int nDeviceIndex, bool bInputChannel, float fVolume, enumVolumeScales nScaleType)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.AsioSetDeviceMasterVolume(
                (short)nDeviceIndex, bInputChannel, fVolume, (short)nScaleType);

            return m_djStudio.m_errorLast;
        }
        /// <summary>
        /// Gets the channel volume of the ASIO device
        /// </summary>
        /// <param name="nDeviceIndex">Index of a valid ASIO device returned by GetCount()</param>
        /// <param name="nChannelIndex">
        /// Index of a valid ASIO channel. This number goes from 0 to the number of channels
        /// returned by GetChannelsCount()
        /// </param>
        /// <param name="bInputChannel">
        /// If this parameter is set to true, the channels are from an input buffer (used for recording)
        /// If this parameter is set to false, the channels are from an output buffer (used for playing)
        /// </param>
        /// <param name="nScaleType">Decides which scale is used for the value you will get</param>
        /// <returns>
        /// Returns the requested channel volume, in the scale given by nScaleType, or a negative
        /// number if there was an error. Use GetLastError to get the error number for the error
        /// </returns>
        public float DeviceChannelVolumeGet(int nDeviceIndex, short nChannelIndex, bool bInputChannel, enumVolumeScales nScaleType)
        {
            float fMasterVol;
            // Same float convention as the master volume getter: 0 or more is the volume, negative
            // is an error code.
            fMasterVol = m_djStudio.DJ.AsioGetDeviceChannelVolume((short)nDeviceIndex, nChannelIndex, bInputChannel, (short)nScaleType);
            if (fMasterVol >= 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return fMasterVol;
            }
            m_djStudio.m_errorLast = (enumErrorCodes)((int)fMasterVol);
            return (int)m_djStudio.m_errorLast;
        }
        /// <summary>
        /// Sets the channel volume of the ASIO device
        /// </summary>
        /// <param name="nDeviceIndex">Index of a valid ASIO device returned by GetCount()</param>
        /// <param name="nChannelIndex">
        /// Index of a valid ASIO channel. This number goes from 0 to the number of channels
        /// returned by GetChannelsCount()
        /// </param>
        /// <param name="bInputChannel">
        /// If this parameter is set to true, the channels are from an input buffer (used for recording)
        /// If this parameter is set to false, the channels are from an output buffer (used for playing)
        /// </param>
        /// <param name="fVolume">Volume to set. Must be in the scale given by nScaleType (0-1)</param>
        /// <param name="nScaleType">Decides which scale is used for fVolume</param>
        /// <returns>
        /// Returns the operation status. Any value below 0 is an error code.
        /// </returns>
        public enumErrorCodes DeviceChannelVolumeSet(int nDeviceIndex, short nChannelIndex,
            bool bInputChannel, float fVolume, enumVolumeScales nScaleType)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.AsioSetDeviceChannelVolume(
                (short)nDeviceIndex, nChannelIndex, bInputChannel, fVolume, (short)nScaleType);

            return m_djStudio.m_errorLast;
        }
        /// <summary>
        /// Gets the associated device from an output channel index.
        /// </summary>
        /// <param name="nOutputIndex">
        /// A valid device output index number; this is the index number
        /// returned by AsioGetDeviceOutputIndex()
        /// </param>
        /// <returns>
        /// Returns the requested device index; if the returned number is negative
        /// use GetLastError to get the error number for the error.
        /// </returns>
        public short DeviceGetIndexFromOutput(short nOutputIndex)
        {
            short nResult;

            nResult = m_djStudio.DJ.AsioDeviceGetIndexFromOutput(nOutputIndex);
            if (nResult >= 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nResult;
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nResult;
            return (short)m_djStudio.m_errorLast;
        }
        /// <summary>
        /// Gets the latency from the device
        /// </summary>
        /// <param name="nDeviceIndex">Index of a valid ASIO device returned by AsioGetDevicesCount()</param>
        /// <param name="bInputChannel">
        /// If input channel is true, latency of buffer used for recording;
        /// if false, latency of buffer used for playing
        /// </param>
        /// <returns>
        /// Returns the latency, in milliseconds. if value is negative,
        /// use m_djStudio.m_errorLast to get the last error occured
        /// </returns>
        public int DeviceLatencyGet(int nDeviceIndex, bool bInputChannel)
        {
            int nResult;

            // The latency is an int but the error branch returns it through a short cast; error
            // codes are negative and fit in that range.
            nResult = m_djStudio.DJ.AsioGetDeviceLatency((short)nDeviceIndex, bInputChannel);
            if (nResult >= 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nResult;
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nResult;
            return (short)m_djStudio.m_errorLast;
        }
        /// <summary>
        /// Changes the output channel of the player
        /// </summary>
        /// <param name="nPlayerIndex">
        /// Valid audio player index (Must be 0 for player#0; 1 for player#1; 2 for player#2;
        /// 3 for player#2... 6 for player#6)
        /// </param>
        /// <param name="nChannelIndex">
        /// Index of a valid ASIO channel from either an input or output buffer
        /// This number goes from 0 to the number of channels returned by GetChannelsCount()
        /// </param>
        /// <returns>
        /// Returns the operation status. Any value below 0 is an error code.
        /// </returns>
        public enumErrorCodes PlayerOutputChannelSet(short nPlayerIndex, short nChannelIndex)
        {
            // The relative player index is offset by m_nFirstPlayerID, matching the mapping used
            // when attaching input channels.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.AsioChangePlayerOutputChannel(
                (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nChannelIndex);

            return m_djStudio.m_errorLast;
        }
        /// <summary>
        /// Gets the current output channel of a player
        /// </summary>
        /// <param name="nPlayerIndex">
        /// Valid player index ID (Must be 0 for player#0; 1 for player#1; 2 for player#2; 3 for player#2...
        /// 6 for player#6)
        /// </param>
        /// <returns>
        /// Returns the current output channel or -1 if the player has no ASIO output channel
        /// </returns>
        public short PlayerOutputChannelGet(short nPlayerIndex)
        {
            short nResult;

            // Negative results are stored and returned as the error code, so a player without an
            // ASIO output comes back as a negative value.
            nResult = m_djStudio.DJ.AsioGetPlayerOutputChannel((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));
            if (nResult >= 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nResult;
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nResult;
            return (short)m_djStudio.m_errorLast;
        }
        /// <summary>
        /// Indicates if the requested device is currently played.
        /// </summary>
        /// <param name="nDeviceIndex">
        /// Index of a valid ASIO device returned by AsioGetDevicesCount()
        /// </param>
        /// <returns>Returns true if device is started, false if not started</returns>
        public bool DeviceIsStarted(int nDeviceIndex)
        {
            short nResult;

            // A positive result means started and zero means stopped; a negative result also
            // returns false, so only m_errorLast tells an error from a stopped device.
            nResult = m_djStudio.DJ.AsioDeviceIsStarted((short)nDeviceIndex);
            if (nResult >= 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                if (nResult > 0)
                    return true;
                return false;
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nResult;
            return false;
        }
        /// <summary>
        /// Gets the Driver for the requested device.
        /// </summary>
        /// <param name="nDeviceIndex">
        /// Index of a valid ASIO device returned by AsioGetDevicesCount()
        /// </param>
        /// <returns>Returns a string representing the driver name.</returns>
        public string DeviceGetDriverPathname(int nDeviceIndex)
        {
            int nResult;
            string strDevice;

            // Uses the shared szBuffer like the description getters; an empty string on return
            // means failure, with the code in m_errorLast.
            nResult = m_djStudio.DJ.AsioGetDeviceDriverNameDotNet(
                (short)nDeviceIndex,
                m_djStudio.szBuffer, 20480);

            if (nResult == 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;

                strDevice = new string(m_djStudio.szBuffer).Split('\0')[0];
                return strDevice.Trim();
            }
            m_djStudio.m_errorLast = (enumErrorCodes)nResult; // error number  
            return "";
        }
        /// <summary>
        /// Part of the ASIO Mono To Stereo upmix system. This is a legacy mehotd
        /// DeviceMonoToStereoSet should be used in place.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes MonoToStereoSet(int nDeviceIndex, bool bMonoToStereo)
        {
            // Makes the same engine call as DeviceMonoToStereoSet; it is hidden from IntelliSense
            // by the EditorBrowsable attribute.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.AsioMonoToStereoSet((Int16)nDeviceIndex, bMonoToStereo);
            return m_djStudio.m_errorLast;
        }
        /// <summary>
        /// Allows a Mono file to be played on the left and right channel of an ASIO 
        /// output device as though it were a Stereo file.
        /// </summary>
        /// <param name="nDeviceIndex">
        /// The ASIO device's index number as returned by DeviceGetCount().
        /// </param>
        /// <param name="bMonoToStereo">
        /// If set to True Mono Files will be rendered as stereo.
        /// </param>
        /// <returns>
        /// Returns an enumErrorCodes type indicating success or failure.
        /// </returns>
        public enumErrorCodes DeviceMonoToStereoSet(int nDeviceIndex, bool bMonoToStereo)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.AsioMonoToStereoSet((Int16)nDeviceIndex, bMonoToStereo);
            return m_djStudio.m_errorLast;
        }
        /// <summary>
        /// Gets the Number of supported sample rate that are supported by the currently
        /// initialized ASIO device.
        /// </summary>
        /// <param name="nDeviceIndex">
        /// The ASIO device's index number as returned by DeviceGetCount().
        /// </param>
        /// <param name="nCount">
        /// Holds the returned count of number of samples supported...
        /// </param>
        public enumErrorCodes DeviceSampleRateSupportedCountGet(int nDeviceIndex, ref int nCount)
        {
            // The count is written through the ref argument; the returned code says whether it can
            // be trusted.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.AsioDeviceRatesCountGet((short)nDeviceIndex, ref nCount);
            return m_djStudio.m_errorLast;
        }
        /// <summary>
        /// Gets the Sample Rate supported by the currently
        /// initialized ASIO device.
        /// </summary>
        /// <param name="nDeviceIndex">
        /// The ASIO device's index number as returned by DeviceGetCount().
        /// </param>
        /// <param name="nSampleRateIndex">
        /// Index number of supported sample rate to get.
        /// </param>
        /// <param name="nRate">
        /// Holds the returned sample rate.
        /// </param>
        public enumErrorCodes DeviceSampleRateSupportedGet(int nDeviceIndex,
            int nSampleRateIndex, ref int nRate)
        {
            // Valid sample rate indexes run from 0 up to the count returned by
            // DeviceSampleRateSupportedCountGet; the rate is written through nRate.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.AsioDeviceRateGet(
                (short)nDeviceIndex, nSampleRateIndex, ref nRate);
            return m_djStudio.m_errorLast;
        }
        /// <summary>
        /// Gets the Sample Rate currently used the currently
        /// initialized ASIO device.
        /// </summary>
        /// <param name="nDeviceIndex">
        /// The ASIO device's index number as returned by DeviceGetCount().
        /// </param>
        /// <param name="nRate">
        /// Holds the returned sample rate.
        /// </param>
        public enumErrorCodes DeviceSampleRateCurrentGet(int nDeviceIndex, ref int nRate)
        {
            // The rate comes back through nRate and the status is the return value, so callers
            // should check the status before reading it.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.AsioDeviceRateCurrGet((short)nDeviceIndex, ref nRate);
            return m_djStudio.m_errorLast;
        }
        /// <summary>
        /// Starts rendering anything connected to the asio input audio pins to the default
        /// output device.
        /// </summary>
        /// <param name="nDeviceIndex">
        /// The ASIO device's index number as returned by DeviceGetCount().
        /// </param>
        /// <param name="nInputChannelFirst">
        /// The channel number of left audio channel to play.
        /// </param>
        /// <param name="nOutputChannelFirst">
        /// The Out Device channel number 
        /// </param>
        /// <param name="nTotalChannels">
        /// The number of channels to use (Mono uses 1, Stereo uses 2)
        /// </param>
        /// <returns>
        /// Returns an enumErrorCodes type indicating success or failure.
        /// </returns>
        public enumErrorCodes DeviceListenInputStart(int nDeviceIndex, int nInputChannelFirst, int nOutputChannelFirst, int nTotalChannels)
        {
            // All indexes and channel numbers are narrowed to short for the engine call, so values
            // outside the short range wrap instead of failing.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.AsioDeviceListenInputStart((short)nDeviceIndex, (short)nInputChannelFirst, (short)nOutputChannelFirst, (short)nTotalChannels);
            return m_djStudio.m_errorLast;
        }
        /// <summary>
        /// Pauses any rendering of audio coming from the input device and being directed to the
        /// devices desired output. 
        /// </summary>
        /// <param name="nDeviceIndex">
        /// The ASIO device's index number as returned by DeviceGetCount().
        /// </param>
        /// <returns>
        /// Returns an enumErrorCodes type indicating success or failure.
        /// </returns>
        public enumErrorCodes DeviceListenInputPause(int nDeviceIndex)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.AsioDeviceListenInputPause((short)nDeviceIndex);
            return m_djStudio.m_errorLast;
        }
        /// <summary>
        /// Resumes any rendering of audio coming from the input device and being directed to the
        /// devices desired output. 
        /// </summary>
        /// <param name="nDeviceIndex">
        /// The ASIO device's index number as returned by DeviceGetCount().
        /// </param>
        /// <returns>
        /// Returns an enumErrorCodes type indicating success or failure.
        /// </returns>
        public enumErrorCodes DeviceListenInputResume(int nDeviceIndex)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.AsioDeviceListenInputResume((short)nDeviceIndex);
            return m_djStudio.m_errorLast;
        }
        /// <summary>
        /// Gets which player is processed to output to the asio device.
        /// </summary>
        public enumErrorCodes DeviceListenInputPlayerGet(int nDeviceIndex, ref short nPlayer)
        {
            // The player comes back through nPlayer as the engine reports it; no m_nFirstPlayerID
            // offset is removed here, unlike the calls that take a player index.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.AsioDeviceListenInputPlayerGet((short)nDeviceIndex, ref nPlayer);
            return m_djStudio.m_errorLast;
        }

        #endregion
    }
}
