/*
 * Every public member here is a virtual pass-through. It hands its arguments, in the same order
 * and with the same ref modifiers, to the static DJ member of the same name and gives back that
 * member's value untouched. The class declares no fields, so nothing is cached, counted or shared
 * between calls. Any state lives behind DJ or in the variables that callers pass by ref. This
 * layer adds no range checks, null checks or buffer-length checks, so engine rules about indexes,
 * sizes and call order reach DJ exactly as the caller applied them. Because every member is
 * virtual, a call made through a djWrapper reference runs whichever override the concrete subclass
 * supplies, and inherits this forward for the rest.
 */
using System;
using System.Runtime.InteropServices;
using AudioDjStudio;

namespace JalteBex
{
	/// <summary>
	/// The control reaches its engine only through this class. Each member forwards its
	/// arguments unchanged to the entry point of the same name in DJ and returns its result;
	/// DJx64 overrides some of them with entry points of its own.
	/// </summary>
	internal abstract class djWrapper
	{
		/// <summary>
		/// This overload is picked when the second argument is an IntPtr, including IntPtr.Zero.
		/// The address goes to DJ as is, and nothing here allocates or frees the memory behind it,
		/// so that memory remains the caller's to manage. Because nBufferLength is passed by ref,
		/// it must be definitely assigned before the call.
		/// </summary>
		public virtual int APEGetTextField(short nField, IntPtr pBuffer, ref int nBufferLength)
		{
			return DJ.APEGetTextField(nField, pBuffer, ref nBufferLength);
		}

		/// <summary>
		/// A char[] argument selects this overload, and so does a bare null literal, because IntPtr
		/// is a struct and cannot take null. The wrapper never compares nBufferLength with
		/// pBuffer.Length, so keeping the two consistent is the caller's job.
		/// </summary>
		public virtual int APEGetTextField(short nField, char[] pBuffer, ref int nBufferLength)
		{
			return DJ.APEGetTextField(nField, pBuffer, ref nBufferLength);
		}

		/// <summary>
		/// strFrameId is forwarded as the same string reference. There is no trimming, case folding
		/// or null test here, so the exact spelling the caller supplies is what DJ receives.
		/// </summary>
		public virtual int APEGetUserField(string strFrameId, IntPtr pBuffer, ref int nBufferLength)
		{
			return DJ.APEGetUserField(strFrameId, pBuffer, ref nBufferLength);
		}

		/// <summary>
		/// This is the managed-array twin of the IntPtr version above. Since nBufferLength is ref,
		/// whatever value DJ leaves in it after the call is what the caller's variable holds, and
		/// that can differ from the value passed in.
		/// </summary>
		public virtual int APEGetUserField(string strFrameId, char[] pBuffer, ref int nBufferLength)
		{
			return DJ.APEGetUserField(strFrameId, pBuffer, ref nBufferLength);
		}

		/// <summary>
		/// Both indexes are short, so an int such as a loop counter needs an explicit (short) cast.
		/// In an unchecked context, (short)40000 becomes -25536 and reaches DJ as that negative
		/// number.
		/// </summary>
		public virtual short AddFader(short nFaderIndex, short nFirstPlayerID)
		{
			return DJ.AddFader(nFaderIndex, nFirstPlayerID);
		}

		/// <summary>
		/// The window handle travels as a 32-bit int. A caller holding an IntPtr, such as
		/// Control.Handle, must narrow it first, and IntPtr.ToInt32 throws OverflowException when
		/// the value does not fit in 32 bits, which happens before this method is entered.
		/// </summary>
		public virtual short AddPlayerEx(int hWnd, short nOutputToUse, short nFirstPlayerID)
		{
			return DJ.AddPlayerEx(hWnd, nOutputToUse, nFirstPlayerID);
		}

		/// <summary>
		/// The trigger ID is short and the position is int. Because an int literal that fits in
		/// short converts implicitly, swapping two small literals would still compile, so named
		/// arguments such as nTriggerPos: are the surer way to keep them apart.
		/// </summary>
		public virtual short AddTrigger(short nPlayerIndex, short nTriggerID, int nTriggerPos)
		{
			return DJ.AddTrigger(nPlayerIndex, nTriggerID, nTriggerPos);
		}

		/// <summary>
		/// The buffer length here is an int, whereas several neighbouring text getters take a uint.
		/// Passing szBuffer.Length therefore works directly for this member, but not for the
		/// uint-length ones.
		/// </summary>
		public virtual short AmazonStoreCdCoverGet(short nPlayerIndex, short nCoverSize, char[] szBuffer, int nBufferLength)
		{
			return DJ.AmazonStoreCdCoverGet(nPlayerIndex, nCoverSize, szBuffer, nBufferLength);
		}

		/// <summary>
		/// The class has no fields, so it keeps no copy of the developer code string; each call
		/// forwards only what it is given at that moment.
		/// </summary>
		public virtual short AmazonStoreCdInfoCreate(short nPlayerIndex, string strAmazonDeveloperCode)
		{
			return DJ.AmazonStoreCdInfoCreate(nPlayerIndex, strAmazonDeveloperCode);
		}

		public virtual short AmazonStoreCdInfoGet(short nPlayerIndex, short nInfo, char[] szBuffer, int nBufferLength)
		{
			return DJ.AmazonStoreCdInfoGet(nPlayerIndex, nInfo, szBuffer, nBufferLength);
		}

		/// <summary>
		/// This member takes only a player index and returns a short. Any result beyond that status
		/// value has to be read through another member.
		/// </summary>
		public virtual short AmazonStoreCdNavigateToUrl(short nPlayerIndex)
		{
			return DJ.AmazonStoreCdNavigateToUrl(nPlayerIndex);
		}

		public virtual short AmazonStoreCdTrackTitleGet(short nPlayerIndex, short nTrackIndex, char[] szBuffer, int nBufferLength)
		{
			return DJ.AmazonStoreCdTrackTitleGet(nPlayerIndex, nTrackIndex, szBuffer, nBufferLength);
		}

		/// <summary>
		/// Keep the spelling as it stands: subclasses override members by exact name, so renaming
		/// this one would make any existing override of it fail to compile.
		/// </summary>
		public virtual short AnalizeId3v1Tag(short nPlayerIndex)
		{
			return DJ.AnalizeId3v1Tag(nPlayerIndex);
		}

		/// <summary>
		/// This works from a pathname rather than a player. Its three ref outputs must each be
		/// assigned before the call, because C# rejects passing an unassigned local by ref, so
		/// initialising them to 0 is enough.
		/// </summary>
		public virtual short AnalyseFileSoundSilenceSync(string strPathname, int nThresholdInitial, int nThresholdFinal, ref int nInitialPosition, ref int nFinalPosition, ref int nSoundDuration)
		{
			return DJ.AnalyseFileSoundSilenceSync(strPathname, nThresholdInitial, nThresholdFinal, ref nInitialPosition, ref nFinalPosition, ref nSoundDuration);
		}

		/// <summary>
		/// Unlike the Sync variants nearby, this member has no ref output. The short it returns is
		/// the only thing the call itself hands back.
		/// </summary>
		public virtual short AnalyseSoundBPM(short nPlayerIndex)
		{
			return DJ.AnalyseSoundBPM(nPlayerIndex);
		}

		/// <summary>
		/// The peak comes back through a ref float, separate from the short status. A float carries
		/// about seven significant decimal digits, so that is the precision of the value the caller
		/// sees.
		/// </summary>
		public virtual short AnalyseSoundFilePeakForNormalizationSyncW(string strPathname, ref float fPeak)
		{
			return DJ.AnalyseSoundFilePeakForNormalizationSyncW(strPathname, ref fPeak);
		}

		/// <summary>
		/// Takes only the player index. Any peak figure has to be fetched later through another
		/// member, for example SetPeakForNormalizationOnPlayer's counterpart getters, not from this
		/// call's short result.
		/// </summary>
		public virtual short AnalyseSoundPeakForNormalization(short nPlayerIndex)
		{
			return DJ.AnalyseSoundPeakForNormalization(nPlayerIndex);
		}

		/// <summary>
		/// This is the ref float counterpart of the player-based call just above. fPeak must be a
		/// float variable; a double local will not bind to ref float.
		/// </summary>
		public virtual short AnalyseSoundPeakForNormalizationSync(short nPlayerIndex, ref float fPeak)
		{
			return DJ.AnalyseSoundPeakForNormalizationSync(nPlayerIndex, ref fPeak);
		}

		/// <summary>
		/// Both thresholds are int and sit next to each other, so a swapped pair compiles silently;
		/// the order is initial then final.
		/// </summary>
		public virtual short AnalyseSoundSilence(short nPlayerIndex, int nThresholdInitial, int nThresholdFinal)
		{
			return DJ.AnalyseSoundSilence(nPlayerIndex, nThresholdInitial, nThresholdFinal);
		}

		/// <summary>
		/// There are two ref int outputs, and both must be definitely assigned before the call. The
		/// pathname version above adds a third output for the sound duration.
		/// </summary>
		public virtual short AnalyseSoundSilenceSync(short nPlayerIndex, int nThresholdInitial, int nThresholdFinal, ref int nInitialPosition, ref int nFinalPosition)
		{
			return DJ.AnalyseSoundSilenceSync(nPlayerIndex, nThresholdInitial, nThresholdFinal, ref nInitialPosition, ref nFinalPosition);
		}

		/// <summary>
		/// nResolution is a short, so values above 32,767 cannot be expressed without wrapping.
		/// </summary>
		public virtual short AnalyseSoundWaveform(short nPlayerIndex, short nResolution)
		{
			return DJ.AnalyseSoundWaveform(nPlayerIndex, nResolution);
		}

		/// <summary>
		/// The result is a uint, so a test such as result &lt; 0 is always false. A check for
		/// failure has to compare against specific values rather than look at the sign.
		/// </summary>
		public virtual uint AnalyzeFile(short nPlayerIndex)
		{
			return DJ.AnalyzeFile(nPlayerIndex);
		}

		/// <summary>
		/// There are four short parameters in a row. A transposed pair still compiles, so named
		/// arguments such as nFirstChannel: and nTotalChannels: help keep the channel start and the
		/// count in their places.
		/// </summary>
		public virtual short AsioAttachInputOnPlayer(short nPlayerIndex, short nDeviceIndex, short nFirstChannel, short nTotalChannels)
		{
			return DJ.AsioAttachInputOnPlayer(nPlayerIndex, nDeviceIndex, nFirstChannel, nTotalChannels);
		}

		/// <summary>
		/// Takes the player index first and the channel index second; both are short, and nothing
		/// here clamps either one.
		/// </summary>
		public virtual short AsioChangePlayerOutputChannel(short nPlayerIndex, short nChannelIndex)
		{
			return DJ.AsioChangePlayerOutputChannel(nPlayerIndex, nChannelIndex);
		}

		/// <summary>
		/// Maps an output index to a device index, both short. No lookup table is kept here, so
		/// every call asks DJ afresh.
		/// </summary>
		public virtual short AsioDeviceGetIndexFromOutput(short nOutputIndex)
		{
			return DJ.AsioDeviceGetIndexFromOutput(nOutputIndex);
		}

		/// <summary>
		/// The status arrives as a short rather than a bool. Using it in an if statement needs an
		/// explicit comparison, because C# has no implicit conversion from short to bool.
		/// </summary>
		public virtual short AsioDeviceIsStarted(short nDeviceIndex)
		{
			return DJ.AsioDeviceIsStarted(nDeviceIndex);
		}

		public virtual short AsioDeviceListenInputPause(short nDeviceIndex)
		{
			return DJ.AsioDeviceListenInputPause(nDeviceIndex);
		}

		/// <summary>
		/// nPlayer is a ref short, so the caller must supply a short variable. An int local will
		/// not bind to ref short, even when its value would fit.
		/// </summary>
		public virtual short AsioDeviceListenInputPlayerGet(short nDeviceIndex, ref short nPlayer)
		{
			return DJ.AsioDeviceListenInputPlayerGet(nDeviceIndex, ref nPlayer);
		}

		public virtual short AsioDeviceListenInputResume(short nDeviceIndex)
		{
			return DJ.AsioDeviceListenInputResume(nDeviceIndex);
		}

		/// <summary>
		/// Three of the four parameters are channel numbers or counts of the same short type.
		/// Getting the order wrong compiles, so follow the declared order: input first, output
		/// first, then total.
		/// </summary>
		public virtual short AsioDeviceListenInputStart(short nDeviceIndex, short nInputChannelFirst, short nOutputChannelFirst, short nTotalChannels)
		{
			return DJ.AsioDeviceListenInputStart(nDeviceIndex, nInputChannelFirst, nOutputChannelFirst, nTotalChannels);
		}

		/// <summary>
		/// ref int needs an int variable that has already been assigned. A long or a property
		/// cannot be passed here.
		/// </summary>
		public virtual short AsioDeviceRateCurrGet(short nDeviceIndex, ref int nRate)
		{
			return DJ.AsioDeviceRateCurrGet(nDeviceIndex, ref nRate);
		}

		/// <summary>
		/// nSampleRateIndex is an int, unlike the short device index. It is not checked against the
		/// count reported by AsioDeviceRatesCountGet, so an index outside that count reaches DJ
		/// unchanged.
		/// </summary>
		public virtual short AsioDeviceRateGet(short nDeviceIndex, int nSampleRateIndex, ref int nRate)
		{
			return DJ.AsioDeviceRateGet(nDeviceIndex, nSampleRateIndex, ref nRate);
		}

		/// <summary>
		/// The count comes back through a ref int, not through the return value. The short result
		/// and nCount are separate channels, and the caller reads each one independently.
		/// </summary>
		public virtual short AsioDeviceRatesCountGet(short nDeviceIndex, ref int nCount)
		{
			return DJ.AsioDeviceRatesCountGet(nDeviceIndex, ref nCount);
		}

		/// <summary>
		/// The sample rate is an int, so values such as 44100 or 48000 pass without any cast. The
		/// remaining three arguments are short.
		/// </summary>
		public virtual short AsioDeviceStart(short nDeviceIndex, int nSampleRate, short nChannelMode, short nOutputChannelFirst)
		{
			return DJ.AsioDeviceStart(nDeviceIndex, nSampleRate, nChannelMode, nOutputChannelFirst);
		}

		public virtual short AsioDeviceStop(short nDeviceIndex)
		{
			return DJ.AsioDeviceStop(nDeviceIndex);
		}

		/// <summary>
		/// bInputChannel selects the input or output side using the same flag as the volume
		/// getters. The int result is returned as is, and the wrapper does not compare
		/// nBufferLength with szBuffer.Length.
		/// </summary>
		public virtual int AsioGetDeviceChannelDescDotNet(short nDeviceIndex, short nChannelIndex, bool bInputChannel, char[] szBuffer, int nBufferLength)
		{
			return DJ.AsioGetDeviceChannelDescDotNet(nDeviceIndex, nChannelIndex, bInputChannel, szBuffer, nBufferLength);
		}

		/// <summary>
		/// The volume is returned as a float and reads in the scale named by nScaleType. The same
		/// scale value has to be passed to the setter for a read-then-write round trip to line up.
		/// </summary>
		public virtual float AsioGetDeviceChannelVolume(short nDeviceIndex, short nChannelIndex, bool bInputChannel, short nScaleType)
		{
			return DJ.AsioGetDeviceChannelVolume(nDeviceIndex, nChannelIndex, bInputChannel, nScaleType);
		}

		/// <summary>
		/// Returns the channel count as a short. The bool picks input or output, so two calls are
		/// needed to learn both sides.
		/// </summary>
		public virtual short AsioGetDeviceChannelsCount(short nDeviceIndex, bool bInputChannel)
		{
			return DJ.AsioGetDeviceChannelsCount(nDeviceIndex, bInputChannel);
		}

		/// <summary>
		/// Here the length is an int and the result is an int, both matching szBuffer.Length, so no
		/// cast is required.
		/// </summary>
		public virtual int AsioGetDeviceDescDotNet(short nDeviceIndex, char[] szBuffer, int nBufferLength)
		{
			return DJ.AsioGetDeviceDescDotNet(nDeviceIndex, szBuffer, nBufferLength);
		}

		public virtual int AsioGetDeviceDriverNameDotNet(short nDeviceIndex, char[] szBuffer, int nBufferLength)
		{
			return DJ.AsioGetDeviceDriverNameDotNet(nDeviceIndex, szBuffer, nBufferLength);
		}

		/// <summary>
		/// The latency is returned as an int; the bool chooses the input or the output side.
		/// </summary>
		public virtual int AsioGetDeviceLatency(short nDeviceIndex, bool bInputChannel)
		{
			return DJ.AsioGetDeviceLatency(nDeviceIndex, bInputChannel);
		}

		public virtual float AsioGetDeviceMasterVolume(short nDeviceIndex, bool bInputChannel, short nScaleType)
		{
			return DJ.AsioGetDeviceMasterVolume(nDeviceIndex, bInputChannel, nScaleType);
		}

		public virtual short AsioGetDeviceOutputIndex(short nDeviceIndex)
		{
			return DJ.AsioGetDeviceOutputIndex(nDeviceIndex);
		}

		/// <summary>
		/// Takes no arguments and returns a short count; that count bounds the short device indexes
		/// that the other device members take.
		/// </summary>
		public virtual short AsioGetDevicesCount()
		{
			return DJ.AsioGetDevicesCount();
		}

		public virtual short AsioGetPlayerOutputChannel(short nPlayerIndex)
		{
			return DJ.AsioGetPlayerOutputChannel(nPlayerIndex);
		}

		/// <summary>
		/// The flag is a real bool here, unlike the short parameters named with a b prefix
		/// elsewhere in this class.
		/// </summary>
		public virtual short AsioMonoToStereoSet(short nDeviceIndex, bool bMonoToStereo)
		{
			return DJ.AsioMonoToStereoSet(nDeviceIndex, bMonoToStereo);
		}

		/// <summary>
		/// The float volume and nScaleType travel together. Passing a value meant for one scale
		/// type with a different nScaleType is not detected here.
		/// </summary>
		public virtual short AsioSetDeviceChannelVolume(short nDeviceIndex, short nChannelIndex, bool bInputChannel, float fVolume, short nScaleType)
		{
			return DJ.AsioSetDeviceChannelVolume(nDeviceIndex, nChannelIndex, bInputChannel, fVolume, nScaleType);
		}

		public virtual short AsioSetDeviceMasterVolume(short nDeviceIndex, bool bInputChannel, float fVolume, short nScaleType)
		{
			return DJ.AsioSetDeviceMasterVolume(nDeviceIndex, bInputChannel, fVolume, nScaleType);
		}

		/// <summary>
		/// Only the device index is forwarded. Any window this opens is outside this layer's
		/// knowledge, and nothing here tracks it.
		/// </summary>
		public virtual short AsioShowControlPanel(short nDeviceIndex)
		{
			return DJ.AsioShowControlPanel(nDeviceIndex);
		}

		/// <summary>
		/// The extension string is forwarded exactly as given; whether a leading dot is expected is
		/// decided by DJ, not here.
		/// </summary>
		public virtual short AudioExtensionAdd(string strExtension)
		{
			return DJ.AudioExtensionAdd(strExtension);
		}

		public virtual short BPMGetDetectionType()
		{
			return DJ.BPMGetDetectionType();
		}

		/// <summary>
		/// This is the setter for BPMGetDetectionType. Both use a short for the type, so a value
		/// read from the getter can be passed back without a cast.
		/// </summary>
		public virtual short BPMSetDetectionType(short nType)
		{
			return DJ.BPMSetDetectionType(nType);
		}

		/// <summary>
		/// Frequency is an int in hertz, while the boost is a float in decibels. nPriority is a
		/// short that comes last and is easy to confuse with the player index, which comes first.
		/// </summary>
		public virtual short BassBoostApply(short nPlayerIndex, int nFrequencyInHz, float fBoostLevelIndB, short nPriority)
		{
			return DJ.BassBoostApply(nPlayerIndex, nFrequencyInHz, fBoostLevelIndB, nPriority);
		}

		/// <summary>
		/// bApplied must be assigned before the call even though it reads as an output; false is
		/// the natural starting value.
		/// </summary>
		public virtual short BassBoostIsApplied(short nPlayerIndex, ref bool bApplied)
		{
			return DJ.BassBoostIsApplied(nPlayerIndex, ref bApplied);
		}

		public virtual short BassBoostReset(short nPlayerIndex)
		{
			return DJ.BassBoostReset(nPlayerIndex);
		}

		/// <summary>
		/// Both strings, the plugin path and the function name, pass through untouched, and nType
		/// is a short.
		/// </summary>
		public virtual short BassPluginStreamCreateFunc(string strPluginPathname, string strFuncName, short nType)
		{
			return DJ.BassPluginStreamCreateFunc(strPluginPathname, strFuncName, nType);
		}

		/// <summary>
		/// The stream handle is a 32-bit int, matching the value GetBassStream returns through its
		/// ref int.
		/// </summary>
		public virtual short BassStreamAttachToPlayer(short nPlayerIndex, int hStream, string strPathname)
		{
			return DJ.BassStreamAttachToPlayer(nPlayerIndex, hStream, strPathname);
		}

		/// <summary>
		/// There are three ref float outputs, in the order bandwidth, centre frequency, release
		/// time. Each must be a float variable assigned beforehand.
		/// </summary>
		public virtual short BeatsDetectionGetParams(short nPlayerIndex, ref float fBandwidth, ref float fCenterFreq, ref float fBeatReleaseTime)
		{
			return DJ.BeatsDetectionGetParams(nPlayerIndex, ref fBandwidth, ref fCenterFreq, ref fBeatReleaseTime);
		}

		/// <summary>
		/// The beat index is an int and is not clamped against BeatsDetectionOfflineGetBeatsCount,
		/// so indexes beyond that count reach DJ unchanged.
		/// </summary>
		public virtual int BeatsDetectionOfflineGetBeatPosition(short nPlayerIndex, int nBeatIndex)
		{
			return DJ.BeatsDetectionOfflineGetBeatPosition(nPlayerIndex, nBeatIndex);
		}

		/// <summary>
		/// Returns an int count, which bounds the index accepted by
		/// BeatsDetectionOfflineGetBeatPosition.
		/// </summary>
		public virtual int BeatsDetectionOfflineGetBeatsCount(short nPlayerIndex)
		{
			return DJ.BeatsDetectionOfflineGetBeatsCount(nPlayerIndex);
		}

		public virtual short BeatsDetectionOfflineRequest(short nPlayerIndex)
		{
			return DJ.BeatsDetectionOfflineRequest(nPlayerIndex);
		}

		/// <summary>
		/// The start and end positions are both int and adjacent. A reversed pair compiles, and
		/// this layer does not reorder it.
		/// </summary>
		public virtual short BeatsDetectionOfflineSetRange(short nPlayerIndex, int nStartPosition, int nEndPosition)
		{
			return DJ.BeatsDetectionOfflineSetRange(nPlayerIndex, nStartPosition, nEndPosition);
		}

		public virtual short BeatsDetectionRealTimeEnable(short nPlayerIndex, bool bEnable)
		{
			return DJ.BeatsDetectionRealTimeEnable(nPlayerIndex, bEnable);
		}

		/// <summary>
		/// This is the setter matching BeatsDetectionGetParams. The three floats are passed by
		/// value in the same order the getter fills its ref floats.
		/// </summary>
		public virtual short BeatsDetectionSetParams(short nPlayerIndex, float fBandwidth, float fCenterFreq, float fBeatReleaseTime)
		{
			return DJ.BeatsDetectionSetParams(nPlayerIndex, fBandwidth, fCenterFreq, fBeatReleaseTime);
		}

		/// <summary>
		/// uiSize is a ref uint. A caller starting from szBuf.Length must first store
		/// (uint)szBuf.Length in a uint variable, because a cast expression cannot be passed by
		/// ref.
		/// </summary>
		public virtual uint CDDBGetCdAlbumInfoUtf8DotNet(short nCdDriveIndex, short nInfo, char[] szBuf, ref uint uiSize)
		{
			return DJ.CDDBGetCdAlbumInfoUtf8DotNet(nCdDriveIndex, nInfo, szBuf, ref uiSize);
		}

		/// <summary>
		/// This has the same ref uint sizing shape as the album-info getter; the track index is a
		/// short and is passed second.
		/// </summary>
		public virtual uint CDDBGetCdTrackTitleUtf8DotNet(short nCdDriveIndex, short nTrackIndex, char[] szBuf, ref uint uiSize)
		{
			return DJ.CDDBGetCdTrackTitleUtf8DotNet(nCdDriveIndex, nTrackIndex, szBuf, ref uiSize);
		}

		/// <summary>
		/// The length parameter is an int but the result is a uint. Code that compares the result
		/// with the length needs a cast on one side.
		/// </summary>
		public virtual uint CDDBGetServerNameDotNet(short nServerIndex, char[] szBuffer, int nBufferLength)
		{
			return DJ.CDDBGetServerNameDotNet(nServerIndex, szBuffer, nBufferLength);
		}

		/// <summary>
		/// The window handle is an int while the drive and server indexes are short. A server index
		/// would come from the server name getter.
		/// </summary>
		public virtual short CDDBRequestAlbumInfo(short nCdDriveIndex, int hWnd, short nServerIndex)
		{
			return DJ.CDDBRequestAlbumInfo(nCdDriveIndex, hWnd, nServerIndex);
		}

		/// <summary>
		/// Only a 32-bit window handle is passed. Anything returned later arrives by some route
		/// this wrapper does not handle.
		/// </summary>
		public virtual short CDDBRequestServersList(int hWnd)
		{
			return DJ.CDDBRequestServersList(hWnd);
		}

		/// <summary>
		/// The port travels as a full int, so a value above 65535 reaches DJ unchanged. The
		/// username and password strings are forwarded as given, and this class stores neither.
		/// </summary>
		public virtual short CDDBSetProxyDetails(string strHost, int nPort, string strUsername, string strPassword)
		{
			return DJ.CDDBSetProxyDetails(strHost, nPort, strUsername, strPassword);
		}

		/// <summary>
		/// The delegate goes straight through. This class has no fields, so it holds no reference
		/// to function after the call returns, and keeping the delegate reachable for as long as it
		/// is needed falls to the caller.
		/// </summary>
		public virtual short CallbackCurveDesignerPointsChangeSet(short nRecorder, CallbackCurveDesignerPointsChange function)
		{
			return DJ.CallbackCurveDesignerPointsChangeSet(nRecorder, function);
		}

		/// <summary>
		/// Takes only the delegate. There is no player or recorder index, so this registration is
		/// not tied to any one player.
		/// </summary>
		public virtual short CallbackDeviceChangeSet(CallbackDeviceChange function)
		{
			return DJ.CallbackDeviceChangeSet(function);
		}

		public virtual short CallbackDisplayConfigChangedSet(CallbackDisplayConfigChanged function)
		{
			return DJ.CallbackDisplayConfigChangedSet(function);
		}

		/// <summary>
		/// As with the other callback setters, the delegate object is not retained by this layer.
		/// Passing null is forwarded without a check.
		/// </summary>
		public virtual short CallbackForCastingEventsSet(CallbackForCastingEvents function)
		{
			return DJ.CallbackForCastingEventsSet(function);
		}

		public virtual short CallbackForCdDrivesEventsSet(CallbackForCdDrivesEvents function)
		{
			return DJ.CallbackForCdDrivesEventsSet(function);
		}

		public virtual short CallbackForCoreAudioEventsSet(CallbackForCoreAudioEvents function)
		{
			return DJ.CallbackForCoreAudioEventsSet(function);
		}

		/// <summary>
		/// This is the only downloader registration that also takes a control handle. The handle is
		/// an IntPtr, so no narrowing to int is needed.
		/// </summary>
		public virtual short CallbackForDownloaderEventsParamSet(IntPtr hHWndCtrl, CallbackForDownloaderEvents function)
		{
			return DJ.CallbackForDownloaderEventsParamSet(hHWndCtrl, function);
		}

		public virtual short CallbackForDownloaderEventsSet(CallbackForDownloaderEvents function)
		{
			return DJ.CallbackForDownloaderEventsSet(function);
		}

		public virtual short CallbackForMidiKeyboardEventsSet(CallbackForMidiKeyboardEvents function)
		{
			return DJ.CallbackForMidiKeyboardEventsSet(function);
		}

		/// <summary>
		/// The players are given as a first ID and a total, both short, rather than as a list, so a
		/// total above 32,767 cannot be expressed. The delegate is not retained here.
		/// </summary>
		public virtual short CallbackForMidiMarkerEventsSet(short nPlayerFirstId, short nPlayersTotal, CallbackForMidiMarkerEvents function)
		{
			return DJ.CallbackForMidiMarkerEventsSet(nPlayerFirstId, nPlayersTotal, function);
		}

		public virtual short CallbackForMidiStreamEventsSet(short nPlayerFirstId, short nPlayersTotal, CallbackForMidiStreamEvents function)
		{
			return DJ.CallbackForMidiStreamEventsSet(nPlayerFirstId, nPlayersTotal, function);
		}

		/// <summary>
		/// Uses the same first-ID-and-total shape as the marker registration. Calling it again with
		/// a different range is forwarded as another independent call; nothing here merges ranges.
		/// </summary>
		public virtual short CallbackForPlayersEventsSet(short nPlayerFirstId, short nPlayersTotal, CallbackForPlayersEvents function)
		{
			return DJ.CallbackForPlayersEventsSet(nPlayerFirstId, nPlayersTotal, function);
		}

		/// <summary>
		/// The control handle is an IntPtr and the delegate is passed by value. Nothing here links
		/// this registration to CallbackManagerCreate.
		/// </summary>
		public virtual short CallbackForSoundRecognizerEventsSet(IntPtr hCtrlHandle, CallbackForSoundRecognizerEvents function)
		{
			return DJ.CallbackForSoundRecognizerEventsSet(hCtrlHandle, function);
		}

		public virtual short CallbackForYoutubeEventsSet(IntPtr hCtrlHandle, CallbackForYoutubeEvents function)
		{
			return DJ.CallbackForYoutubeEventsSet(hCtrlHandle, function);
		}

		/// <summary>
		/// Despite the parameter name nRecorder, the value is simply the first short argument of
		/// DJ's member; no recorder lookup happens here.
		/// </summary>
		public virtual short CallbackForZipOperationPercSet(short nRecorder, CallbackZipOperationPerc function)
		{
			return DJ.CallbackForZipOperationPercSet(nRecorder, function);
		}

		/// <summary>
		/// Returns void, so no status reaches the caller from this layer. The handle travels as an
		/// IntPtr, without the narrowing the int hWnd parameters elsewhere require.
		/// </summary>
		public virtual void CallbackManagerCreate(IntPtr hCtrlHandle)
		{
			DJ.CallbackManagerCreate(hCtrlHandle);
		}

		/// <summary>
		/// This takes the same IntPtr shape as CallbackManagerCreate. Nothing here pairs the two
		/// calls or records which handles were created, so matching every create with a destroy is
		/// up to the caller.
		/// </summary>
		public virtual void CallbackManagerDestroy(IntPtr hCtrlHandle)
		{
			DJ.CallbackManagerDestroy(hCtrlHandle);
		}

		/// <summary>
		/// This is the first of the per-player tracks-board registrations. Each one takes a short
		/// player and its own delegate type, so the compiler keeps a handler for one event out of
		/// another's slot.
		/// </summary>
		public virtual short CallbackTracksBoardControlSet(short nPlayer, CallbackTracksboardControl function)
		{
			return DJ.CallbackTracksBoardControlSet(nPlayer, function);
		}

		public virtual short CallbackTracksBoardDropFileSet(short nPlayer, CallbackTracksboardDropFile function)
		{
			return DJ.CallbackTracksBoardDropFileSet(nPlayer, function);
		}

		public virtual short CallbackTracksBoardItemClickedSet(short nPlayer, CallbackTracksboardItemClicked function)
		{
			return DJ.CallbackTracksBoardItemClickedSet(nPlayer, function);
		}

		/// <summary>
		/// Double-click and single-click each have their own delegate type and setter, so
		/// registering one does not register the other.
		/// </summary>
		public virtual short CallbackTracksBoardItemDblClickedSet(short nPlayer, CallbackTracksboardItemDblClicked function)
		{
			return DJ.CallbackTracksBoardItemDblClickedSet(nPlayer, function);
		}

		public virtual short CallbackTracksBoardItemMovedSet(short nPlayer, CallbackTracksboardItemMoved function)
		{
			return DJ.CallbackTracksBoardItemMovedSet(nPlayer, function);
		}

		public virtual short CallbackTracksBoardItemSelectedSet(short nPlayer, CallbackTracksboardItemSelected function)
		{
			return DJ.CallbackTracksBoardItemSelectedSet(nPlayer, function);
		}

		public virtual short CallbackTracksBoardItemVolumeChangedSet(short nPlayer, CallbackTracksboardItemVolumeChanged function)
		{
			return DJ.CallbackTracksBoardItemVolumeChangedSet(nPlayer, function);
		}

		/// <summary>
		/// The line-moved and line-reached setters take distinct delegate types; setting one leaves
		/// the other as it was, as far as this layer is concerned.
		/// </summary>
		public virtual short CallbackTracksBoardLineMovedSet(short nPlayer, CallbackTracksboardLineMoved function)
		{
			return DJ.CallbackTracksBoardLineMovedSet(nPlayer, function);
		}

		public virtual short CallbackTracksBoardLineReachedSet(short nPlayer, CallbackTracksboardLineReached function)
		{
			return DJ.CallbackTracksBoardLineReachedSet(nPlayer, function);
		}

		public virtual short CallbackTracksBoardMouseNotifSet(short nPlayer, CallbackTracksboardMouseNotif function)
		{
			return DJ.CallbackTracksBoardMouseNotifSet(nPlayer, function);
		}

		public virtual short CallbackTracksBoardPaintDoneSet(short nPlayer, CallbackTracksboardPaintDone function)
		{
			return DJ.CallbackTracksBoardPaintDoneSet(nPlayer, function);
		}

		/// <summary>
		/// The delegate type carries its own signature for the play-head notification. This method
		/// only forwards it, together with the short player number.
		/// </summary>
		public virtual short CallbackTracksBoardPlayHeadPositionSet(short nPlayer, CallbackTracksboardPlayHeadPos function)
		{
			return DJ.CallbackTracksBoardPlayHeadPositionSet(nPlayer, function);
		}

		public virtual short CallbackTracksBoardRangeSet(short nPlayer, CallbackTracksboardRange function)
		{
			return DJ.CallbackTracksBoardRangeSet(nPlayer, function);
		}

		public virtual short CallbackTracksBoardWidthSet(short nPlayer, CallbackTracksboardWidth function)
		{
			return DJ.CallbackTracksBoardWidthSet(nPlayer, function);
		}

		/// <summary>
		/// The waveform scroller setters follow the same pattern as the tracks-board ones: a short
		/// player plus a typed delegate, with nothing retained here.
		/// </summary>
		public virtual short CallbackWaveformScrollerManualScrollSet(short nPlayer, CallbackWaveformScrollerManualScroll function)
		{
			return DJ.CallbackWaveformScrollerManualScrollSet(nPlayer, function);
		}

		public virtual short CallbackWaveformScrollerMouseNotifSet(short nPlayer, CallbackWaveformScrollerMouseNotif function)
		{
			return DJ.CallbackWaveformScrollerMouseNotifSet(nPlayer, function);
		}

		/// <summary>
		/// Takes only the player index; this is the cancel counterpart to AnalyseSoundWaveform.
		/// </summary>
		public virtual short CancelAnalyseSoundWaveform(short nPlayerIndex)
		{
			return DJ.CancelAnalyseSoundWaveform(nPlayerIndex);
		}

		/// <summary>
		/// There are fifteen positional parameters, including a run of adjacent strings: server,
		/// password, mount name, then name, URL, genre, headers and description. Swapping two of
		/// them compiles silently, so named arguments are the practical guard. The int result is
		/// returned unchanged.
		/// </summary>
		public virtual int CastingCreateFromLoopback(short nFirstPlayerID, short nDeviceIndex, string strServer, string strPassword, string strIcecastMountName, short nEncodeFormat, string strName, string strURL, string strGenre, string strHeaders, string strIcecastDescription, short nEncodeMode, float fEncodeValue, int nResampleFrequency, short nChannels)
		{
			return DJ.CastingCreateFromLoopback(nFirstPlayerID, nDeviceIndex, strServer, strPassword, strIcecastMountName, nEncodeFormat, strName, strURL, strGenre, strHeaders, strIcecastDescription, nEncodeMode, fEncodeValue, nResampleFrequency, nChannels);
		}

		/// <summary>
		/// The argument list matches the loopback variant, except that the two leading shorts are
		/// replaced by nPlayerIndex. The remaining thirteen arguments keep the same order, so a
		/// call site can switch between the two by changing only its leading arguments.
		/// </summary>
		public virtual int CastingCreateFromPlayer(short nPlayerIndex, string strServer, string strPassword, string strIcecastMountName, short nEncodeFormat, string strName, string strURL, string strGenre, string strHeaders, string strIcecastDescription, short nEncodeMode, float fEncodeValue, int nResampleFrequency, short nChannels)
		{
			return DJ.CastingCreateFromPlayer(nPlayerIndex, strServer, strPassword, strIcecastMountName, nEncodeFormat, strName, strURL, strGenre, strHeaders, strIcecastDescription, nEncodeMode, fEncodeValue, nResampleFrequency, nChannels);
		}

		/// <summary>
		/// Uses the loopback variant's layout with a stream-mixer ID in place of the device index.
		/// fEncodeValue is a float and nResampleFrequency is an int, and both sit near the end.
		/// </summary>
		public virtual int CastingCreateFromStreamMixer(short nFirstPlayerID, short nStreamMixerID, string strServer, string strPassword, string strIcecastMountName, short nEncodeFormat, string strName, string strURL, string strGenre, string strHeaders, string strIcecastDescription, short nEncodeMode, float fEncodeValue, int nResampleFrequency, short nChannels)
		{
			return DJ.CastingCreateFromStreamMixer(nFirstPlayerID, nStreamMixerID, strServer, strPassword, strIcecastMountName, nEncodeFormat, strName, strURL, strGenre, strHeaders, strIcecastDescription, nEncodeMode, fEncodeValue, nResampleFrequency, nChannels);
		}

		/// <summary>
		/// nBufferLength is a uint, while the length getter below returns an int. Sizing a buffer
		/// from that getter therefore needs an explicit cast, and a negative int cast unchecked
		/// becomes huge: -1 turns into 4,294,967,295.
		/// </summary>
		public virtual short CastingGetXmlStatistics(int nCastingUniqueId, char[] szStatistics, uint nBufferLength)
		{
			return DJ.CastingGetXmlStatistics(nCastingUniqueId, szStatistics, nBufferLength);
		}

		/// <summary>
		/// This is the int-returning companion of CastingGetXmlStatistics. Nothing here holds the
		/// length between the two calls, so the caller carries it from one to the next.
		/// </summary>
		public virtual int CastingGetXmlStatisticsLength(int nCastingUniqueId)
		{
			return DJ.CastingGetXmlStatisticsLength(nCastingUniqueId);
		}

		/// <summary>
		/// Returns a real bool, so it can be used directly in a condition, unlike the short status
		/// values most members here return.
		/// </summary>
		public virtual bool CastingIsActive(int nCastingUniqueId)
		{
			return DJ.CastingIsActive(nCastingUniqueId);
		}

		public virtual short CastingSetTitle(int nCastingUniqueId, string strTitle, string strURL)
		{
			return DJ.CastingSetTitle(nCastingUniqueId, strTitle, strURL);
		}

		/// <summary>
		/// The metadata goes in as a char[] with a uint length, so a string must be copied out
		/// first, for example with ToCharArray(). The string overload below avoids that step.
		/// </summary>
		public virtual short CastingShoutcast2SendMeta(int nCastingUniqueId, int nType, char[] pBuffer, uint nBufferLength)
		{
			return DJ.CastingShoutcast2SendMeta(nCastingUniqueId, nType, pBuffer, nBufferLength);
		}

		/// <summary>
		/// This is the string form of the metadata send. No conversion to char[] happens here; DJ
		/// receives the string itself.
		/// </summary>
		public virtual short CastingShoutcast2SendMetaString(int nCastingUniqueId, int nType, string strMetadata)
		{
			return DJ.CastingShoutcast2SendMetaString(nCastingUniqueId, nType, strMetadata);
		}

		/// <summary>
		/// Start and stop take only the casting ID that the create calls return as an int, so that
		/// ID must be kept by the caller.
		/// </summary>
		public virtual short CastingStart(int nCastingUniqueId)
		{
			return DJ.CastingStart(nCastingUniqueId);
		}

		public virtual short CastingStop(int nCastingUniqueId)
		{
			return DJ.CastingStop(nCastingUniqueId);
		}

		/// <summary>
		/// Returns an int count of connected addresses, which bounds nIndexIP in the description
		/// getter below.
		/// </summary>
		public virtual int CastingWmaConnectedIPGetCount(int nCastingUniqueId)
		{
			return DJ.CastingWmaConnectedIPGetCount(nCastingUniqueId);
		}

		/// <summary>
		/// nIndexIP is an int and is not checked against the count; the buffer length is a uint, so
		/// szBuffer.Length needs a cast.
		/// </summary>
		public virtual int CastingWmaConnectedIPGetDesc(int nCastingUniqueId, int nIndexIP, char[] szBuffer, uint nBufferLength)
		{
			return DJ.CastingWmaConnectedIPGetDesc(nCastingUniqueId, nIndexIP, szBuffer, nBufferLength);
		}

		/// <summary>
		/// There are two ref int outputs, client count and port, and both must be assigned before
		/// the call.
		/// </summary>
		public virtual short CastingWmaGetInfo(int nCastingUniqueId, ref int nConnectedClients, ref int nOutputPort)
		{
			return DJ.CastingWmaGetInfo(nCastingUniqueId, ref nConnectedClients, ref nOutputPort);
		}

		/// <summary>
		/// bConnected chooses between two lookups that share this one entry point. The uint length
		/// follows the same cast rule as the other uint-length getters.
		/// </summary>
		public virtual short CastingWmaLastIP(int nCastingUniqueId, bool bConnected, char[] szBuffer, uint nBufferLength)
		{
			return DJ.CastingWmaLastIP(nCastingUniqueId, bConnected, szBuffer, nBufferLength);
		}

		/// <summary>
		/// The port travels as a string here, unlike the int nPort in CDDBSetProxyDetails, so a
		/// number has to be formatted by the caller first, for example with 8080.ToString().
		/// </summary>
		public virtual int CastingWmaNetOpenForPlayer(short nPlayerIndex, string strOutputPort, int nMaxClients, int nBitrate)
		{
			return DJ.CastingWmaNetOpenForPlayer(nPlayerIndex, strOutputPort, nMaxClients, nBitrate);
		}

		public virtual int CastingWmaNetOpenForStreamMixer(short nFirstPlayerID, short nStreamMixerID, string strOutputPort, int nMaxClients, int nBitrate)
		{
			return DJ.CastingWmaNetOpenForStreamMixer(nFirstPlayerID, nStreamMixerID, strOutputPort, nMaxClients, nBitrate);
		}

		/// <summary>
		/// This has the same shape as the per-player version, with a first-player ID and a device
		/// index in front. Two adjacent short values, so their order matters.
		/// </summary>
		public virtual int CastingWmaNetOpenFromLoopback(short nFirstPlayerID, short nDeviceIndex, string strOutputPort, int nMaxClients, int nBitrate)
		{
			return DJ.CastingWmaNetOpenFromLoopback(nFirstPlayerID, nDeviceIndex, strOutputPort, nMaxClients, nBitrate);
		}

		/// <summary>
		/// Forwards the URL, username and password strings, plus an int bitrate. This layer keeps
		/// no copy of any of them.
		/// </summary>
		public virtual int CastingWmaPubOpenForPlayer(short nPlayerIndex, string strUrlPublishingPoint, string strUsername, string strPassword, int nBitrate)
		{
			return DJ.CastingWmaPubOpenForPlayer(nPlayerIndex, strUrlPublishingPoint, strUsername, strPassword, nBitrate);
		}

		public virtual int CastingWmaPubOpenForStreamMixer(short nFirstPlayerID, short nStreamMixerID, string strUrlPublishingPoint, string strUsername, string strPassword, int nBitrate)
		{
			return DJ.CastingWmaPubOpenForStreamMixer(nFirstPlayerID, nStreamMixerID, strUrlPublishingPoint, strUsername, strPassword, nBitrate);
		}

		public virtual int CastingWmaPubOpenFromLoopback(short nFirstPlayerID, short nDeviceIndex, string strUrlPublishingPoint, string strUsername, string strPassword, int nBitrate)
		{
			return DJ.CastingWmaPubOpenFromLoopback(nFirstPlayerID, nDeviceIndex, strUrlPublishingPoint, strUsername, strPassword, nBitrate);
		}

		/// <summary>
		/// Both the tag name and the tag text are strings, next to each other; a reversed pair
		/// compiles, so follow the declared order.
		/// </summary>
		public virtual short CastingWmaSetTag(int nCastingUniqueId, string strTagName, string strTagText)
		{
			return DJ.CastingWmaSetTag(nCastingUniqueId, strTagName, strTagText);
		}

		/// <summary>
		/// Takes no arguments at all, so whatever it acts on is chosen inside DJ.
		/// </summary>
		public virtual short CdNavigateToPurchasePage()
		{
			return DJ.CdNavigateToPurchasePage();
		}

		/// <summary>
		/// This returns an int, while the async counterpart below returns a short. The cover size
		/// is a short and the buffer length an int.
		/// </summary>
		public virtual int CdRequestAlbumCoverSync(string strArtist, string strAlbum, string strReserved, short nCoverSize, char[] szBuffer, int nBufferLength)
		{
			return DJ.CdRequestAlbumCoverSync(strArtist, strAlbum, strReserved, nCoverSize, szBuffer, nBufferLength);
		}

		/// <summary>
		/// Unlike the Sync call above, this passes a window handle and no buffer, so any result
		/// reaches the caller by some route other than this return value.
		/// </summary>
		public virtual short CdRequestAlbumInfo(int hWnd, string strArtist, string strAlbum, string strReserved)
		{
			return DJ.CdRequestAlbumInfo(hWnd, strArtist, strAlbum, strReserved);
		}

		/// <summary>
		/// Both indexes are short. This forward does not check that the output index is below
		/// GetOutputsCount.
		/// </summary>
		public virtual short ChangeOutputDevice(short nPlayerIndex, short nOutputIndex)
		{
			return DJ.ChangeOutputDevice(nPlayerIndex, nOutputIndex);
		}

		public virtual short ChangeOutputSpeaker(short nPlayerIndex, short nSpeaker)
		{
			return DJ.ChangeOutputSpeaker(nPlayerIndex, nSpeaker);
		}

		/// <summary>
		/// remapChannels and nChannelsToMap travel separately. The wrapper does not compare the
		/// count with remapChannels.Length, so a count of 6 with a two-element array reaches DJ as
		/// given.
		/// </summary>
		public virtual short ChannelsRemapApply(short nPlayerIndex, int[] remapChannels, short nChannelsToMap)
		{
			return DJ.ChannelsRemapApply(nPlayerIndex, remapChannels, nChannelsToMap);
		}

		/// <summary>
		/// bApplied must be assigned before the call; ref bool needs a bool variable, not a
		/// property.
		/// </summary>
		public virtual short ChannelsRemapIsApplied(short nPlayerIndex, ref bool bApplied)
		{
			return DJ.ChannelsRemapIsApplied(nPlayerIndex, ref bApplied);
		}

		public virtual short ChannelsRemapReset(short nPlayerIndex)
		{
			return DJ.ChannelsRemapReset(nPlayerIndex);
		}

		/// <summary>
		/// Returns a bool for the output index given in nOutput0, which can be used directly in a
		/// condition.
		/// </summary>
		public virtual bool CheckOutput(short nOutput0)
		{
			return DJ.CheckOutput(nOutput0);
		}

		/// <summary>
		/// Only the player index is forwarded. The sibling CloseVideo is a separate entry point, so
		/// closing one does not call the other here.
		/// </summary>
		public virtual short CloseSound(short nPlayerIndex)
		{
			return DJ.CloseSound(nPlayerIndex);
		}

		public virtual short CloseVideo(short nPlayerIndex)
		{
			return DJ.CloseVideo(nPlayerIndex);
		}

		/// <summary>
		/// The byte array and its length are separate arguments. Exported data sized by some other
		/// call has to fit within the length the caller states.
		/// </summary>
		public virtual short CopyMemoryExportedWav(short nPlayerIndex, byte[] pBuffer, int nBufferLength)
		{
			return DJ.CopyMemoryExportedWav(nPlayerIndex, pBuffer, nBufferLength);
		}

		/// <summary>
		/// nFaderID is the first argument even though similar feedback calls use a player index;
		/// the handle is a 32-bit int.
		/// </summary>
		public virtual short CreateFeedback(short nFaderID, short nType, int hWndTarget)
		{
			return DJ.CreateFeedback(nFaderID, nType, hWndTarget);
		}

		/// <summary>
		/// The Ex form adds a parent window and four int coordinates in left, top, width, height
		/// order.
		/// </summary>
		public virtual short CreateFeedbackEx(short nFaderID, short nType, int hWndParent, int nLeft, int nTop, int nWidth, int nHeight)
		{
			return DJ.CreateFeedbackEx(nFaderID, nType, hWndParent, nLeft, nTop, nWidth, nHeight);
		}

		/// <summary>
		/// The format descriptor, the PCM bytes and their length are forwarded as given.
		/// bRoundBuffer is the last argument and is easy to miss when copying from the shorter load
		/// calls.
		/// </summary>
		public virtual short CreateSoundFromPCMBuffer(short nPlayerIndex, WAVEFORMATEX_DLL dllWavFormat, byte[] pBuffer, int nBufferLength, bool bRoundBuffer)
		{
			return DJ.CreateSoundFromPCMBuffer(nPlayerIndex, dllWavFormat, pBuffer, nBufferLength, bRoundBuffer);
		}

		/// <summary>
		/// The start and end positions come before the bitmap width and height. All four are int,
		/// so a swapped pair compiles without warning.
		/// </summary>
		public virtual short CreateSoundWaveformOnSizedBitmap(short nPlayerIndex, int nStartPos, int nEndPos, int nBitmapWidth, int nBitmapHeight, short nWaveformType, string strPathname)
		{
			return DJ.CreateSoundWaveformOnSizedBitmap(nPlayerIndex, nStartPos, nEndPos, nBitmapWidth, nBitmapHeight, nWaveformType, strPathname);
		}

		/// <summary>
		/// This repeats the previous signature and appends a short format and an int format
		/// parameter, in that order.
		/// </summary>
		public virtual short CreateSoundWaveformOnSizedBitmap2(short nPlayerIndex, int nStartPos, int nEndPos, int nBitmapWidth, int nBitmapHeight, short nWaveformType, string strPathname, short nFormat, int nFormatParameter)
		{
			return DJ.CreateSoundWaveformOnSizedBitmap2(nPlayerIndex, nStartPos, nEndPos, nBitmapWidth, nBitmapHeight, nWaveformType, strPathname, nFormat, nFormatParameter);
		}

		/// <summary>
		/// Cue points here are addressed by name. The string is forwarded without case folding, so
		/// whether two spellings name the same point is decided by DJ alone.
		/// </summary>
		public virtual short CuePointsAdd(short nPlayerIndex, string strCuePointName, int nCuePointPos)
		{
			return DJ.CuePointsAdd(nPlayerIndex, strCuePointName, nCuePointPos);
		}

		public virtual short CuePointsEnable(short nPlayerIndex, string strCuePointName, bool bEnable)
		{
			return DJ.CuePointsEnable(nPlayerIndex, strCuePointName, bEnable);
		}

		/// <summary>
		/// Returns an int count, while CuePointsGetNameByPos takes an int index and a uint length.
		/// </summary>
		public virtual int CuePointsGetCount(short nPlayerIndex)
		{
			return DJ.CuePointsGetCount(nPlayerIndex);
		}

		/// <summary>
		/// The length is a uint, so szBuffer.Length needs a cast. The player parameter is named
		/// nPlayer, but it is the same short index that other members call nPlayerIndex.
		/// </summary>
		public virtual int CuePointsGetNameByPos(short nPlayer, int nIndex, char[] szBuffer, uint nBufferLength)
		{
			return DJ.CuePointsGetNameByPos(nPlayer, nIndex, szBuffer, nBufferLength);
		}

		/// <summary>
		/// Returns the position as an int, looked up by name. A missing name is not checked here.
		/// </summary>
		public virtual int CuePointsGetPos(short nPlayer, string strCuePointName)
		{
			return DJ.CuePointsGetPos(nPlayer, strCuePointName);
		}

		public virtual short CuePointsIsEnabled(short nPlayerIndex, string strCuePointName)
		{
			return DJ.CuePointsIsEnabled(nPlayerIndex, strCuePointName);
		}

		/// <summary>
		/// byMemoryBuffer and length are independent arguments, and nothing here checks that length
		/// does not exceed the array.
		/// </summary>
		public virtual short CuePointsLoadFromBuffer(short nPlayerIndex, byte[] byMemoryBuffer, int length)
		{
			return DJ.CuePointsLoadFromBuffer(nPlayerIndex, byMemoryBuffer, length);
		}

		public virtual short CuePointsLoadFromFile(short nPlayerIndex, string strPathname)
		{
			return DJ.CuePointsLoadFromFile(nPlayerIndex, strPathname);
		}

		public virtual short CuePointsRemove(short nPlayerIndex, string strCuePointName)
		{
			return DJ.CuePointsRemove(nPlayerIndex, strCuePointName);
		}

		/// <summary>
		/// This is the second half of a two-step save. CuePointsSaveToBufferGetLength reports a
		/// size through its ref int, and the array passed here should be at least that long; this
		/// layer carries nothing between the two calls.
		/// </summary>
		public virtual short CuePointsSaveToBuffer(short nPlayerIndex, byte[] byMemoryBuffer, int length)
		{
			return DJ.CuePointsSaveToBuffer(nPlayerIndex, byMemoryBuffer, length);
		}

		/// <summary>
		/// length is a ref int and must be assigned beforehand. Its value after the call is what
		/// the caller uses to size the array for CuePointsSaveToBuffer.
		/// </summary>
		public virtual short CuePointsSaveToBufferGetLength(short nPlayerIndex, ref int length)
		{
			return DJ.CuePointsSaveToBufferGetLength(nPlayerIndex, ref length);
		}

		public virtual short CuePointsSaveToFile(short nPlayerIndex, string strPathname)
		{
			return DJ.CuePointsSaveToFile(nPlayerIndex, strPathname);
		}

		/// <summary>
		/// Moves an existing point found by name; the new position is an int.
		/// </summary>
		public virtual short CuePointsSetPos(short nPlayerIndex, string strCuePointName, int nCuePointPos)
		{
			return DJ.CuePointsSetPos(nPlayerIndex, strCuePointName, nCuePointPos);
		}

		/// <summary>
		/// The status comes back as a short and the state through ref bool bEnabled, which must be
		/// assigned before the call.
		/// </summary>
		public virtual short DcOffsetRemovalIsEnabledOnPlayer(short nPlayerIndex, ref bool bEnabled)
		{
			return DJ.DcOffsetRemovalIsEnabledOnPlayer(nPlayerIndex, ref bEnabled);
		}

		/// <summary>
		/// The parameters are only nValue1 and nValue2, a short then an int. Their meaning is fixed
		/// by DJ, so the order is the only contract visible here.
		/// </summary>
		public virtual int DelayedPlaybackAddToList(short nValue1, int nValue2)
		{
			return DJ.DelayedPlaybackAddToList(nValue1, nValue2);
		}

		/// <summary>
		/// Six int parameters follow the short, named only by position. Transposing any two still
		/// compiles, so callers must follow DJ's order exactly, and named arguments such as
		/// nValue4: at least make that order visible.
		/// </summary>
		public virtual int DelayedPlaybackAddToListByDate(short nValue1, int nValue2, int nValue3, int nValue4, int nValue5, int nValue6, int nValue7)
		{
			return DJ.DelayedPlaybackAddToListByDate(nValue1, nValue2, nValue3, nValue4, nValue5, nValue6, nValue7);
		}

		/// <summary>
		/// The flag is passed as the bool it is; this call takes no player or item index.
		/// </summary>
		public virtual short DelayedPlaybackAllowOverlapping(bool bValue)
		{
			return DJ.DelayedPlaybackAllowOverlapping(bValue);
		}

		/// <summary>
		/// The pathname is the second argument, and a bool is appended after the int. The int
		/// result is returned unchanged.
		/// </summary>
		public virtual int DelayedPlaybackFileAddToList(short nValue1, string strValue, int nValue2, bool bValue)
		{
			return DJ.DelayedPlaybackFileAddToList(nValue1, strValue, nValue2, bValue);
		}

		/// <summary>
		/// This is the longest of the delayed-playback adders: a short, a string, six ints and a
		/// bool. Miscounting the ints is the easy mistake, and the compiler will not catch a
		/// shifted value.
		/// </summary>
		public virtual int DelayedPlaybackFileAddToListByDate(short nValue1, string strValue, int nValue2, int nValue3, int nValue4, int nValue5, int nValue6, int nValue7, bool bValue)
		{
			return DJ.DelayedPlaybackFileAddToListByDate(nValue1, strValue, nValue2, nValue3, nValue4, nValue5, nValue6, nValue7, bValue);
		}

		/// <summary>
		/// Takes no arguments and returns an int count.
		/// </summary>
		public virtual int DelayedPlaybackFileGetCount()
		{
			return DJ.DelayedPlaybackFileGetCount();
		}

		/// <summary>
		/// The single int argument is forwarded unchanged and the int result returned, without any
		/// index check.
		/// </summary>
		public virtual int DelayedPlaybackFileGetDuration(int nValue)
		{
			return DJ.DelayedPlaybackFileGetDuration(nValue);
		}

		/// <summary>
		/// Takes no arguments and clears through DJ; it does not loop over FileRemoveFromList here.
		/// </summary>
		public virtual short DelayedPlaybackFileRemoveAllFromList()
		{
			return DJ.DelayedPlaybackFileRemoveAllFromList();
		}

		public virtual short DelayedPlaybackFileRemoveFromList(int nValue)
		{
			return DJ.DelayedPlaybackFileRemoveFromList(nValue);
		}

		/// <summary>
		/// There are two ref int outputs following an int key, and both must be initialised before
		/// the call.
		/// </summary>
		public virtual short DelayedPlaybackGetFadeTime(int nValue1, ref int nValue2, ref int nValue3)
		{
			return DJ.DelayedPlaybackGetFadeTime(nValue1, ref nValue2, ref nValue3);
		}

		public virtual short DelayedPlaybackGetLoopCount(int nValue1, ref int nValue2)
		{
			return DJ.DelayedPlaybackGetLoopCount(nValue1, ref nValue2);
		}

		/// <summary>
		/// Same shape as the fade-time getter, with two ref ints after the key. Its setter below
		/// takes the same three ints by value.
		/// </summary>
		public virtual short DelayedPlaybackGetRange(int nValue1, ref int nValue2, ref int nValue3)
		{
			return DJ.DelayedPlaybackGetRange(nValue1, ref nValue2, ref nValue3);
		}

		/// <summary>
		/// An int key and a bool; the bool is the second argument.
		/// </summary>
		public virtual short DelayedPlaybackPlayNow(int nValue, bool bValue)
		{
			return DJ.DelayedPlaybackPlayNow(nValue, bValue);
		}

		public virtual short DelayedPlaybackResetDelay(int nValue1, int nValue2)
		{
			return DJ.DelayedPlaybackResetDelay(nValue1, nValue2);
		}

		public virtual short DelayedPlaybackSetFadeTime(int nValue1, int nValue2, int nValue3)
		{
			return DJ.DelayedPlaybackSetFadeTime(nValue1, nValue2, nValue3);
		}

		public virtual short DelayedPlaybackSetLoopCount(int nValue1, int nValue2)
		{
			return DJ.DelayedPlaybackSetLoopCount(nValue1, nValue2);
		}

		/// <summary>
		/// This is the setter matching DelayedPlaybackGetRange, taking three ints by value in the
		/// same order the getter uses for its refs.
		/// </summary>
		public virtual short DelayedPlaybackSetRange(int nValue1, int nValue2, int nValue3)
		{
			return DJ.DelayedPlaybackSetRange(nValue1, nValue2, nValue3);
		}

		/// <summary>
		/// Takes no arguments. It is named as the exit partner of DotNetInit, but nothing in this
		/// layer enforces that the two are called in pairs.
		/// </summary>
		public virtual short DotNetExit()
		{
			return DJ.DotNetExit();
		}

		/// <summary>
		/// The string parameter is named streams but is only forwarded; nothing here parses or
		/// splits it.
		/// </summary>
		public virtual short DotNetInit(string streams)
		{
			return DJ.DotNetInit(streams);
		}

		public virtual short DownloaderExit()
		{
			return DJ.DownloaderExit();
		}

		/// <summary>
		/// Two ints are passed by position. This layer records nothing from them for the downloader
		/// calls that follow.
		/// </summary>
		public virtual short DownloaderInit(int nValue1, int nValue2)
		{
			return DJ.DownloaderInit(nValue1, nValue2);
		}

		/// <summary>
		/// Mixes three strings, two ref ints, a byte array and a third ref int. Every ref int must
		/// be assigned first, and the byte array's size is not checked against anything here.
		/// </summary>
		public virtual short DownloaderSessionGetDataSize(int nValue1, string strValue1, string strValue2, string strValue3, ref int nValue2, ref int nValue3, byte[] pBuffer, ref int nValue4)
		{
			return DJ.DownloaderSessionGetDataSize(nValue1, strValue1, strValue2, strValue3, ref nValue2, ref nValue3, pBuffer, ref nValue4);
		}

		/// <summary>
		/// nBufferLength is ref, so after the call it holds whatever DJ left there. The int return
		/// is a separate value.
		/// </summary>
		public virtual int DownloaderSessionPathnameGet(int nUniqueId, char[] szBuffer, ref int nBufferLength)
		{
			return DJ.DownloaderSessionPathnameGet(nUniqueId, szBuffer, ref nBufferLength);
		}

		/// <summary>
		/// Ends with a ref int and a ref short of different widths, so each needs its own variable
		/// of the exact type.
		/// </summary>
		public virtual short DownloaderSessionStartToFile(int nValue1, string strValue1, string strValue2, string strValue3, int nValue2, string strValue4, bool bValue, ref int nValue3, ref short nValue4)
		{
			return DJ.DownloaderSessionStartToFile(nValue1, strValue1, strValue2, strValue3, nValue2, strValue4, bValue, ref nValue3, ref nValue4);
		}

		/// <summary>
		/// Like the file variant, but with a char[] plus an int length in place of the path string;
		/// the length is not compared with pBuffer.Length.
		/// </summary>
		public virtual short DownloaderSessionStartToMemory(int nValue1, string strValue1, string strValue2, string strValue3, int nValue2, char[] pBuffer, int nBufferLength, bool bValue, ref int nValue3, ref short nValue4)
		{
			return DJ.DownloaderSessionStartToMemory(nValue1, strValue1, strValue2, strValue3, nValue2, pBuffer, nBufferLength, bValue, ref nValue3, ref nValue4);
		}

		/// <summary>
		/// The first argument is a short player index rather than the int the other session
		/// starters take first, so an int variable needs a cast.
		/// </summary>
		public virtual short DownloaderSessionStartToPlayer(short nValue1, string strValue1, string strValue2, string strValue3, short nValue2, string strValue4, bool bValue, ref int nValue3, ref short nValue4)
		{
			return DJ.DownloaderSessionStartToPlayer(nValue1, strValue1, strValue2, strValue3, nValue2, strValue4, bValue, ref nValue3, ref nValue4);
		}

		public virtual short DownloaderSessionStop(int nUniqueId)
		{
			return DJ.DownloaderSessionStop(nUniqueId);
		}

		/// <summary>
		/// A single bool is forwarded; there is no session ID.
		/// </summary>
		public virtual short DownloaderSetMode(bool bValue)
		{
			return DJ.DownloaderSetMode(bValue);
		}

		/// <summary>
		/// Two int timeouts are passed by position. Their units are not stated in this code.
		/// </summary>
		public virtual short DownloaderSetTimeouts(int nValue1, int nValue2)
		{
			return DJ.DownloaderSetTimeouts(nValue1, nValue2);
		}

		/// <summary>
		/// The device context travels as an int, so an IntPtr from Graphics.GetHdc must be narrowed
		/// by the caller. That HDC is also the caller's to release with Graphics.ReleaseHdc, since
		/// nothing here releases it. The last two int positions bound the range drawn.
		/// </summary>
		public virtual short DrawWaveformOnHDC(short nPlayerIndex, int hDC, int nPosLeft, int nPosTop, int nWidth, int nHeight, short nWaveformStereoMode, bool bUseHalfColorsForPeaks, bool bShowGraphicItems, int nStartPos, int nEndPos)
		{
			return DJ.DrawWaveformOnHDC(nPlayerIndex, hDC, nPosLeft, nPosTop, nWidth, nHeight, nWaveformStereoMode, bUseHalfColorsForPeaks, bShowGraphicItems, nStartPos, nEndPos);
		}

		/// <summary>
		/// The editor parameters take a short nEditor rather than a player index, though the type
		/// is the same.
		/// </summary>
		public virtual short EditorDirectionEnable(short nEditor, bool bEnable)
		{
			return DJ.EditorDirectionEnable(nEditor, bEnable);
		}

		/// <summary>
		/// The direction comes back through ref int, but the setter below takes a short, so a round
		/// trip needs a cast.
		/// </summary>
		public virtual short EditorDirectionGet(short nEditor, ref int nDirection)
		{
			return DJ.EditorDirectionGet(nEditor, ref nDirection);
		}

		/// <summary>
		/// bEnabled must be assigned before the call, and the short status is returned separately.
		/// </summary>
		public virtual short EditorDirectionIsEnabled(short nEditor, ref bool bEnabled)
		{
			return DJ.EditorDirectionIsEnabled(nEditor, ref bEnabled);
		}

		public virtual short EditorDirectionSet(short nEditor, short nDirection)
		{
			return DJ.EditorDirectionSet(nEditor, nDirection);
		}

		/// <summary>
		/// Positions are float here, so large values lose precision: float holds integers exactly
		/// only up to 16,777,216, and 16,777,217 arrives as 16,777,216. The multiplier is a float
		/// despite its n prefix.
		/// </summary>
		public virtual short EditorPlaySoundRangeWithRate(short nEditor, float fInitialPos, float fFinalPos, bool bUseFinalPosAsOffset, float nSampleRateMultiplier)
		{
			return DJ.EditorPlaySoundRangeWithRate(nEditor, fInitialPos, fFinalPos, bUseFinalPosAsOffset, nSampleRateMultiplier);
		}

		/// <summary>
		/// There are two related getters, one for a percentage and one for a ratio, each with its
		/// own ref float; reading one does not fill the other.
		/// </summary>
		public virtual short EditorPlaybackRateGet(short nEditor, ref float fRatePerc)
		{
			return DJ.EditorPlaybackRateGet(nEditor, ref fRatePerc);
		}

		public virtual short EditorPlaybackRateRatioGet(short nEditor, ref float fRatio)
		{
			return DJ.EditorPlaybackRateRatioGet(nEditor, ref fRatio);
		}

		/// <summary>
		/// Takes the rate percentage as a float by value; there is no matching setter for the ratio
		/// in this class.
		/// </summary>
		public virtual short EditorPlaybackRateSet(short nEditor, float fRatePerc)
		{
			return DJ.EditorPlaybackRateSet(nEditor, fRatePerc);
		}

		public virtual short EditorPlaybackTempoGet(short nEditor, ref float fTempoPerc)
		{
			return DJ.EditorPlaybackTempoGet(nEditor, ref fTempoPerc);
		}

		/// <summary>
		/// The tempo setter is separate from the rate setter, with its own float percentage.
		/// </summary>
		public virtual short EditorPlaybackTempoSet(short nEditor, float fTempoPerc)
		{
			return DJ.EditorPlaybackTempoSet(nEditor, fTempoPerc);
		}

		/// <summary>
		/// Only a pathname is forwarded; this call takes no editor index.
		/// </summary>
		public virtual short EditorStoreMemoryOnTempFile(string strPathname)
		{
			return DJ.EditorStoreMemoryOnTempFile(strPathname);
		}

		/// <summary>
		/// These global switches take a single bool and no player index, so each affects whatever
		/// DJ scopes it to.
		/// </summary>
		public virtual short EnableAutoEqualiz(bool bEnableAutoEqualiz)
		{
			return DJ.EnableAutoEqualiz(bEnableAutoEqualiz);
		}

		public virtual short EnableCdMonitor(bool bEnable)
		{
			return DJ.EnableCdMonitor(bEnable);
		}

		public virtual short EnableCdTracksPrebuff(bool bEnable)
		{
			return DJ.EnableCdTracksPrebuff(bEnable);
		}

		public virtual short EnableDcOffsetRemovalOnPlayer(short nPlayerIndex, bool bEnable)
		{
			return DJ.EnableDcOffsetRemovalOnPlayer(nPlayerIndex, bEnable);
		}

		/// <summary>
		/// The flag is passed as is, and the short status is returned unchanged.
		/// </summary>
		public virtual short EnableDirectShowErrors(bool bEnable)
		{
			return DJ.EnableDirectShowErrors(bEnable);
		}

		/// <summary>
		/// This returns a bool rather than the usual short, so its meaning differs from the status
		/// codes around it.
		/// </summary>
		public virtual bool EnableFloatingPointQuality(bool bEnable)
		{
			return DJ.EnableFloatingPointQuality(bEnable);
		}

		/// <summary>
		/// Per-player, with a bool after the short index; the companion IsHwMixingSupported returns
		/// a bool.
		/// </summary>
		public virtual short EnableHwMixing(short nPlayerIndex, bool bEnable)
		{
			return DJ.EnableHwMixing(nPlayerIndex, bEnable);
		}

		public virtual short EnableInternalEncoders(bool bValue)
		{
			return DJ.EnableInternalEncoders(bValue);
		}

		/// <summary>
		/// The from and to positions and the loop count are all int and adjacent, so follow the
		/// declared order; nothing here checks that from precedes to.
		/// </summary>
		public virtual short EnableLoop(short nPlayerIndex, int nFromPosition, int nToPosition, int nLoopCount)
		{
			return DJ.EnableLoop(nPlayerIndex, nFromPosition, nToPosition, nLoopCount);
		}

		/// <summary>
		/// After the bool come three float percentages in the order target, below, above. They are
		/// easy to shuffle, and the compiler will not notice.
		/// </summary>
		public virtual short EnableNormalizationOnPlayer(short nPlayerIndex, bool bEnable, float fTargetLevelPerc, float fBelowLevelPerc, float fAboveLevelPerc)
		{
			return DJ.EnableNormalizationOnPlayer(nPlayerIndex, bEnable, fTargetLevelPerc, fBelowLevelPerc, fAboveLevelPerc);
		}

		/// <summary>
		/// Enabling is separate from the amplifier value, which is set through
		/// SetPlayerPreAmplifierValue.
		/// </summary>
		public virtual short EnablePreAmplifier(short nPlayerIndex, bool bEnable)
		{
			return DJ.EnablePreAmplifier(nPlayerIndex, bEnable);
		}

		public virtual short EnableSpeakers(bool bEnableSpeakers)
		{
			return DJ.EnableSpeakers(bEnableSpeakers);
		}

		/// <summary>
		/// Positions are int milliseconds, so the largest expressible position is 2,147,483,647 ms,
		/// just under 25 days.
		/// </summary>
		public virtual short ExportSoundToWav(short nPlayerIndex, string strPathname, int nStartPosInMs, int nFinalPosInMs)
		{
			return DJ.ExportSoundToWav(nPlayerIndex, strPathname, nStartPosInMs, nFinalPosInMs);
		}

		/// <summary>
		/// This has the same IntPtr and char[] overload pair as the other tag getters; IntPtr.Zero
		/// selects this one.
		/// </summary>
		public virtual int FLACGetUserField(string strFrameId, IntPtr pBuffer, ref int nBufferLength)
		{
			return DJ.FLACGetUserField(strFrameId, pBuffer, ref nBufferLength);
		}

		public virtual int FLACGetUserField(string strFrameId, char[] pBuffer, ref int nBufferLength)
		{
			return DJ.FLACGetUserField(strFrameId, pBuffer, ref nBufferLength);
		}

		/// <summary>
		/// There are three ref int outputs, then two int resize values by value. The ref ones must
		/// be assigned first.
		/// </summary>
		public virtual short FLACPictureFrameBitmapGet(short nIndex, ref int nValue, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight)
		{
			return DJ.FLACPictureFrameBitmapGet(nIndex, ref nValue, ref nOriginalWidth, ref nOriginalHeight, nResizeWidth, nResizeHeight);
		}

		/// <summary>
		/// Takes no arguments and returns a short count, so the picture index is bounded by that
		/// count.
		/// </summary>
		public virtual short FLACPictureFrameCount()
		{
			return DJ.FLACPictureFrameCount();
		}

		/// <summary>
		/// Writes by path with a short format and an int format parameter. The picture index is a
		/// short and comes first.
		/// </summary>
		public virtual short FLACPictureFrameFileGet(short nIndex, string strPathname, short nFormat, int nFormatParameter)
		{
			return DJ.FLACPictureFrameFileGet(nIndex, strPathname, nFormat, nFormatParameter);
		}

		/// <summary>
		/// nBufferLength is ref here, while the memory getter below takes a plain int, so the two
		/// shapes are not interchangeable.
		/// </summary>
		public virtual int FLACPictureFrameInfoGet(short nIndex, short nInfo, char[] pBuffer, ref int nBufferLength)
		{
			return DJ.FLACPictureFrameInfoGet(nIndex, nInfo, pBuffer, ref nBufferLength);
		}

		/// <summary>
		/// This pairs with FLACPictureFrameSizeGet: that call reports a size through ref int, and
		/// this one takes an array and length.
		/// </summary>
		public virtual short FLACPictureFrameMemoryFileGet(short nIndex, byte[] pBuffer, int nBufferLength)
		{
			return DJ.FLACPictureFrameMemoryFileGet(nIndex, pBuffer, nBufferLength);
		}

		public virtual short FLACPictureFrameSizeGet(short nIndex, ref int nSize)
		{
			return DJ.FLACPictureFrameSizeGet(nIndex, ref nSize);
		}

		/// <summary>
		/// The type comes back in a ref int; no enum type is applied here.
		/// </summary>
		public virtual short FLACPictureFrameTypeGet(short nIndex, ref int nValue)
		{
			return DJ.FLACPictureFrameTypeGet(nIndex, ref nValue);
		}

		/// <summary>
		/// bCheck is ref and must be assigned first; the setter below takes the bool by value.
		/// </summary>
		public virtual short FaderCheckItemsDurationOnStartGet(short nFaderID, ref bool bCheck)
		{
			return DJ.FaderCheckItemsDurationOnStartGet(nFaderID, ref bCheck);
		}

		public virtual short FaderCheckItemsDurationOnStartSet(short nFaderID, bool value)
		{
			return DJ.FaderCheckItemsDurationOnStartSet(nFaderID, value);
		}

		/// <summary>
		/// This is the exit partner of FaderInit. Both take a short fader ID, and nothing here
		/// tracks whether init was called.
		/// </summary>
		public virtual short FaderExit(short nFaderID)
		{
			return DJ.FaderExit(nFaderID);
		}

		/// <summary>
		/// Player A and player B are adjacent short values, so a swapped pair compiles and changes
		/// which player is which.
		/// </summary>
		public virtual short FaderInit(short nFaderID, short nFadeType, short nIndexPlayerA, short nIndexPlayerB)
		{
			return DJ.FaderInit(nFaderID, nFadeType, nIndexPlayerA, nIndexPlayerB);
		}

		public virtual short FaderPlayListUseSingle(short nFaderID, short nPlayer)
		{
			return DJ.FaderPlayListUseSingle(nFaderID, nPlayer);
		}

		/// <summary>
		/// Takes only the fader ID; a stop issued here is one forward with no side effect in this
		/// class.
		/// </summary>
		public virtual short FaderStop(short nFaderID)
		{
			return DJ.FaderStop(nFaderID);
		}

		/// <summary>
		/// nDecoder is a ref short; an int local will not bind.
		/// </summary>
		public virtual short FfdShowDecoderGet(string strVideoFormat, ref short nDecoder)
		{
			return DJ.FfdShowDecoderGet(strVideoFormat, ref nDecoder);
		}

		public virtual short FfdShowDecoderSet(string strVideoFormat, short nDecoder)
		{
			return DJ.FfdShowDecoderSet(strVideoFormat, nDecoder);
		}

		/// <summary>
		/// Returns a bool and takes no arguments.
		/// </summary>
		public virtual bool FfdShowIsAvailable()
		{
			return DJ.FfdShowIsAvailable();
		}

		/// <summary>
		/// After the player come two short selectors, then four floats: frequency one, frequency
		/// two, gain and transition time. Four floats in a row are easy to misorder.
		/// </summary>
		public virtual short FilterApply(short nPlayerIndex, short nFilterName, short nFilterType, float fFrequency1, float fFrequency2, float fGain, float fTransitionTime)
		{
			return DJ.FilterApply(nPlayerIndex, nFilterName, nFilterType, fFrequency1, fFrequency2, fGain, fTransitionTime);
		}

		public virtual short FilterIsApplied(short nPlayerIndex, ref bool bApplied)
		{
			return DJ.FilterIsApplied(nPlayerIndex, ref bApplied);
		}

		public virtual short FilterReset(short nPlayerIndex)
		{
			return DJ.FilterReset(nPlayerIndex);
		}

		/// <summary>
		/// Attenuation and gain are short while the cutoff is an int in its own position.
		/// </summary>
		public virtual short FilterVocalRemoverApply(short nPlayerIndex, short nVoiceAttenuation, short nSoundGain, int nCutoffFrequency)
		{
			return DJ.FilterVocalRemoverApply(nPlayerIndex, nVoiceAttenuation, nSoundGain, nCutoffFrequency);
		}

		public virtual short FilterVocalRemoverIsApplied(short nPlayerIndex, ref bool bApplied)
		{
			return DJ.FilterVocalRemoverIsApplied(nPlayerIndex, ref bApplied);
		}

		public virtual short FilterVocalRemoverReset(short nPlayerIndex)
		{
			return DJ.FilterVocalRemoverReset(nPlayerIndex);
		}

		/// <summary>
		/// Takes only an output index.
		/// </summary>
		public virtual short ForceSpeakersAssignment(short nOutputIndex)
		{
			return DJ.ForceSpeakersAssignment(nOutputIndex);
		}

		public virtual short ForwardSound(short nPlayerIndex)
		{
			return DJ.ForwardSound(nPlayerIndex);
		}

		public virtual short ForwardSoundWithFader(short nPlayerIndex)
		{
			return DJ.ForwardSoundWithFader(nPlayerIndex);
		}

		public virtual short ForwardVideo(short nPlayerIndex)
		{
			return DJ.ForwardVideo(nPlayerIndex);
		}

		public virtual short FreeMemoryExportedWav(short nPlayerIndex)
		{
			return DJ.FreeMemoryExportedWav(nPlayerIndex);
		}

		/// <summary>
		/// The handle is an IntPtr passed as is; nValue is an int whose meaning is fixed by DJ.
		/// </summary>
		public virtual short FxEffectApply(short nPlayerIndex, short nAffectedChannel, int nValue, IntPtr hHandle, short nPriority)
		{
			return DJ.FxEffectApply(nPlayerIndex, nAffectedChannel, nValue, hHandle, nPriority);
		}

		/// <summary>
		/// The effect is selected by the same int nValue that FxEffectApply takes; bApplied must be
		/// assigned first.
		/// </summary>
		public virtual short FxEffectIsApplied(short nPlayerIndex, int nValue, ref bool bApplied)
		{
			return DJ.FxEffectIsApplied(nPlayerIndex, nValue, ref bApplied);
		}

		public virtual short FxEffectReset(short nPlayerIndex, int nValue)
		{
			return DJ.FxEffectReset(nPlayerIndex, nValue);
		}

		/// <summary>
		/// The module handle comes back in a ref int, 32 bits wide, not in an IntPtr.
		/// </summary>
		public virtual short GetBassModule(short nModule, ref int hModule)
		{
			return DJ.GetBassModule(nModule, ref hModule);
		}

		/// <summary>
		/// The stream handle comes back in ref int, the same type BassStreamAttachToPlayer takes.
		/// </summary>
		public virtual short GetBassStream(short nPlayerIndex, ref int hStream)
		{
			return DJ.GetBassStream(nPlayerIndex, ref hStream);
		}

		/// <summary>
		/// The length is an int but the result a uint, so comparing the two needs a cast.
		/// </summary>
		public virtual uint GetCdCoverPictureFileDotNet(short nCdDriveIndex, short nCoverSize, char[] szBuffer, int nBufferLength)
		{
			return DJ.GetCdCoverPictureFileDotNet(nCdDriveIndex, nCoverSize, szBuffer, nBufferLength);
		}

		public virtual uint GetCdCoverPictureURLDotNet(short nCdDriveIndex, short nCoverSize, char[] szBuffer, int nBufferLength)
		{
			return DJ.GetCdCoverPictureURLDotNet(nCdDriveIndex, nCoverSize, szBuffer, nBufferLength);
		}

		/// <summary>
		/// Here the length itself is a uint, so szBuffer.Length has to be cast.
		/// </summary>
		public virtual uint GetCdDriveDescDotNet(short nDriveIndex, char[] szBuffer, uint nBufferLength)
		{
			return DJ.GetCdDriveDescDotNet(nDriveIndex, szBuffer, nBufferLength);
		}

		public virtual uint GetCdDriveLetterDotNet(short nDriveIndex, char[] szBuffer, uint nBufferLength)
		{
			return DJ.GetCdDriveLetterDotNet(nDriveIndex, szBuffer, nBufferLength);
		}

		/// <summary>
		/// Returns a short count of drives, which bounds the short drive index used by the CD
		/// members.
		/// </summary>
		public virtual short GetCdDrivesCount()
		{
			return DJ.GetCdDrivesCount();
		}

		public virtual uint GetCdIdentificationDotNet(short nDriveIndex, short nIdentType, char[] szBuffer, uint nBufferLength)
		{
			return DJ.GetCdIdentificationDotNet(nDriveIndex, nIdentType, szBuffer, nBufferLength);
		}

		/// <summary>
		/// Returns a short track count for the given drive.
		/// </summary>
		public virtual short GetCdNumTracks(short nDriveIndex)
		{
			return DJ.GetCdNumTracks(nDriveIndex);
		}

		public virtual short GetCdStatus(short nDriveIndex)
		{
			return DJ.GetCdStatus(nDriveIndex);
		}

		/// <summary>
		/// Returns the track duration as an int.
		/// </summary>
		public virtual int GetCdTrackDuration(short nDriveIndex, short nTrackIndex)
		{
			return DJ.GetCdTrackDuration(nDriveIndex, nTrackIndex);
		}

		/// <summary>
		/// The length is an int and the result a uint, the same mixed shape as the cover getters.
		/// </summary>
		public virtual uint GetCdTrackPathnameDotNet(short nDriveIndex, short nTrackIndex, char[] szBuffer, int nBufferLength)
		{
			return DJ.GetCdTrackPathnameDotNet(nDriveIndex, nTrackIndex, szBuffer, nBufferLength);
		}

		/// <summary>
		/// The descriptor goes through as the caller's argument without ref; whether DJ can write
		/// into it depends on its type, which is not declared here.
		/// </summary>
		public virtual short GetConfigFaderDisplay(short nFaderIndex, FADER_DISPLAY_DESC config)
		{
			return DJ.GetConfigFaderDisplay(nFaderIndex, config);
		}

		public virtual short GetConfigOscilloscope(short nPlayerIndex, OSCILL_PARAMS_DESC config)
		{
			return DJ.GetConfigOscilloscope(nPlayerIndex, config);
		}

		public virtual short GetConfigSpectrum(short nPlayerIndex, SPECTR_PARAMS_DESC config)
		{
			return DJ.GetConfigSpectrum(nPlayerIndex, config);
		}

		public virtual short GetConfigVuMeter(short nPlayerIndex, VU_PARAMS_DESC config)
		{
			return DJ.GetConfigVuMeter(nPlayerIndex, config);
		}

		public virtual short GetConfigWaveform(short nPlayerIndex, WAVEFORM_DISPLAY_DESC config)
		{
			return DJ.GetConfigWaveform(nPlayerIndex, config);
		}

		/// <summary>
		/// Returns a float percentage; GetCurrentPos returns an int for the same player.
		/// </summary>
		public virtual float GetCurrentPercentage(short nPlayerIndex)
		{
			return DJ.GetCurrentPercentage(nPlayerIndex);
		}

		public virtual int GetCurrentPos(short nPlayerIndex)
		{
			return DJ.GetCurrentPos(nPlayerIndex);
		}

		public virtual int GetCurrentPosRatio(short nPlayerIndex)
		{
			return DJ.GetCurrentPosRatio(nPlayerIndex);
		}

		/// <summary>
		/// The two bools come before the buffer, hour first and then milliseconds; swapping them
		/// compiles.
		/// </summary>
		public virtual uint GetCurrentPosRatioString(short nPlayerIndex, bool bShowHour, bool bShowMs, char[] szBuffer, int nBufferLength)
		{
			return DJ.GetCurrentPosRatioString(nPlayerIndex, bShowHour, bShowMs, szBuffer, nBufferLength);
		}

		public virtual uint GetCurrentPosString(short nPlayerIndex, bool bShowHour, bool bShowMs, char[] szBuffer, int nBufferLength)
		{
			return DJ.GetCurrentPosString(nPlayerIndex, bShowHour, bShowMs, szBuffer, nBufferLength);
		}

		/// <summary>
		/// fxIn is passed by ref, so the caller's own variable is what DJ sees, and it must be
		/// assigned beforehand, for example with new EffectsChorus_DLL().
		/// </summary>
		public virtual short GetDMOChorusParameters(short nPlayerIndex, ref EffectsChorus_DLL fxIn)
		{
			return DJ.GetDMOChorusParameters(nPlayerIndex, ref fxIn);
		}

		public virtual short GetDMOCompressorParameters(short nPlayerIndex, ref EffectsCompressor_DLL fxIn)
		{
			return DJ.GetDMOCompressorParameters(nPlayerIndex, ref fxIn);
		}

		public virtual short GetDMODistortionParameters(short nPlayerIndex, ref EffectsDistortion_DLL fxIn)
		{
			return DJ.GetDMODistortionParameters(nPlayerIndex, ref fxIn);
		}

		public virtual short GetDMOEchoParameters(short nPlayerIndex, ref EffectsEcho_DLL fxIn)
		{
			return DJ.GetDMOEchoParameters(nPlayerIndex, ref fxIn);
		}

		public virtual short GetDMOFlangerParameters(short nPlayerIndex, ref EffectsFlanger_DLL fxIn)
		{
			return DJ.GetDMOFlangerParameters(nPlayerIndex, ref fxIn);
		}

		public virtual short GetDMOGargleParameters(short nPlayerIndex, ref EffectsGargle_DLL fxIn)
		{
			return DJ.GetDMOGargleParameters(nPlayerIndex, ref fxIn);
		}

		/// <summary>
		/// The same ref rule applies to the reverb descriptor: it must be a variable, not a
		/// property, and assigned before the call.
		/// </summary>
		public virtual short GetDMOI3DL2Parameters(short nPlayerIndex, ref EffectsInteractive3DLevel2Reverb_DLL fxIn)
		{
			return DJ.GetDMOI3DL2Parameters(nPlayerIndex, ref fxIn);
		}

		/// <summary>
		/// This parameter is named pDesc rather than fxIn, but it is passed by ref in exactly the
		/// same way.
		/// </summary>
		public virtual short GetDMOParamEqParameters(short nPlayerIndex, ref EffectsParamEq_DLL pDesc)
		{
			return DJ.GetDMOParamEqParameters(nPlayerIndex, ref pDesc);
		}

		public virtual short GetDMOWavesReverbParameters(short nPlayerIndex, ref EffectsWavesReverb_DLL fxIn)
		{
			return DJ.GetDMOWavesReverbParameters(nPlayerIndex, ref fxIn);
		}

		/// <summary>
		/// Returns a short for the player and effect pair; the setter below adds a bool.
		/// </summary>
		public virtual short GetDirectXEffect(short nPlayerIndex, short nEffect)
		{
			return DJ.GetDirectXEffect(nPlayerIndex, nEffect);
		}

		/// <summary>
		/// Takes no player index, only the descriptor, passed without ref.
		/// </summary>
		public virtual short GetEAXEffectParameters(EAX_PARAMS_DESC eDesc)
		{
			return DJ.GetEAXEffectParameters(eDesc);
		}

		/// <summary>
		/// The wet/dry ratio comes back through a ref float.
		/// </summary>
		public virtual short GetEAXEffectWetDryMix(short nPlayerIndex, ref float fWetDryMixRatio)
		{
			return DJ.GetEAXEffectWetDryMix(nPlayerIndex, ref fWetDryMixRatio);
		}

		/// <summary>
		/// The buffer parameter is named strTemp but is a char[]; a string cannot be passed here.
		/// </summary>
		public virtual int GetEncodeModeDescDotNet(short nValue, short nEncodeModeIndex, char[] strTemp, int nBufferLength)
		{
			return DJ.GetEncodeModeDescDotNet(nValue, nEncodeModeIndex, strTemp, nBufferLength);
		}

		/// <summary>
		/// Returns a short count of encode modes for nValue, which bounds nEncodeModeIndex above.
		/// </summary>
		public virtual short GetEncodeModesCount(short nValue)
		{
			return DJ.GetEncodeModesCount(nValue);
		}

		/// <summary>
		/// Takes the same first two arguments as GetEncodingMp3BitratesCount plus an index; this
		/// layer does not check nBitrateIndex against that count.
		/// </summary>
		public virtual int GetEncodingMp3Bitrate(short nInputDevice, short nFormatIndex, short nBitrateIndex)
		{
			return DJ.GetEncodingMp3Bitrate(nInputDevice, nFormatIndex, nBitrateIndex);
		}

		/// <summary>
		/// The Ex form keys on an int frequency instead of a device and format pair.
		/// </summary>
		public virtual int GetEncodingMp3BitrateEx(int nFrequency, short nBitrateIndex)
		{
			return DJ.GetEncodingMp3BitrateEx(nFrequency, nBitrateIndex);
		}

		public virtual short GetEncodingMp3BitratesCount(short nInputDevice, short nFormatIndex)
		{
			return DJ.GetEncodingMp3BitratesCount(nInputDevice, nFormatIndex);
		}

		/// <summary>
		/// This is the count for the Ex getter above, taking the same int frequency.
		/// </summary>
		public virtual short GetEncodingMp3BitratesCountEx(int nFrequency)
		{
			return DJ.GetEncodingMp3BitratesCountEx(nFrequency);
		}

		public virtual int GetEncodingWmaBitrate(short nInputDevice, short nFormatIndex, short nBitrateIndex)
		{
			return DJ.GetEncodingWmaBitrate(nInputDevice, nFormatIndex, nBitrateIndex);
		}

		/// <summary>
		/// Frequency, channels and index are int, short and short, in that order.
		/// </summary>
		public virtual int GetEncodingWmaBitrateEx(int nFrequency, short nChannels, short nIndexBitrate)
		{
			return DJ.GetEncodingWmaBitrateEx(nFrequency, nChannels, nIndexBitrate);
		}

		public virtual short GetEncodingWmaBitratesCount(short nInputDevice, short nFormatIndex)
		{
			return DJ.GetEncodingWmaBitratesCount(nInputDevice, nFormatIndex);
		}

		public virtual short GetEncodingWmaBitratesCountEx(int nFrequency, short nChannels)
		{
			return DJ.GetEncodingWmaBitratesCountEx(nFrequency, nChannels);
		}

		/// <summary>
		/// Takes four values: int frequency, then three shorts. The CBR count below takes the first
		/// three of them.
		/// </summary>
		public virtual int GetEncodingWmaCBR(int nFrequency, short nChannels, short nEncodeMode, short nBitrateIndex)
		{
			return DJ.GetEncodingWmaCBR(nFrequency, nChannels, nEncodeMode, nBitrateIndex);
		}

		public virtual short GetEncodingWmaCBRCount(int nFrequency, short nChannels, short nEncodeMode)
		{
			return DJ.GetEncodingWmaCBRCount(nFrequency, nChannels, nEncodeMode);
		}

		/// <summary>
		/// Takes no arguments and returns the profile count as a short.
		/// </summary>
		public virtual short GetEncodingWmaProfileCount()
		{
			return DJ.GetEncodingWmaProfileCount();
		}

		/// <summary>
		/// There are four ref outputs of mixed width, int, short, int, int, and each needs a
		/// variable of exactly that type, assigned before the call.
		/// </summary>
		public virtual int GetEncodingWmaProfileInfo(short nIndexProfile, ref int nFrequency, ref short nChannels, ref int nInfo, ref int nTempEncodeMode, char[] strTemp, int nBufferLength)
		{
			return DJ.GetEncodingWmaProfileInfo(nIndexProfile, ref nFrequency, ref nChannels, ref nInfo, ref nTempEncodeMode, strTemp, nBufferLength);
		}

		public virtual short GetEncodingWmaProfileProCount()
		{
			return DJ.GetEncodingWmaProfileProCount();
		}

		/// <summary>
		/// This adds a ref short for bits per sample between channels and info, so it is not
		/// drop-in compatible with the non-Pro getter.
		/// </summary>
		public virtual int GetEncodingWmaProfileProInfo(short nIndexProfile, ref int nFrequency, ref short nChannels, ref short nBitsPerSample, ref int nInfo, ref int nTempEncodeMode, char[] strTemp, int nBufferLength)
		{
			return DJ.GetEncodingWmaProfileProInfo(nIndexProfile, ref nFrequency, ref nChannels, ref nBitsPerSample, ref nInfo, ref nTempEncodeMode, strTemp, nBufferLength);
		}

		public virtual short GetEncodingWmaVBRQualitiesCount(short nInputDevice, short nFormatIndex)
		{
			return DJ.GetEncodingWmaVBRQualitiesCount(nInputDevice, nFormatIndex);
		}

		/// <summary>
		/// The VBR quality count is keyed the same way as the Ex bitrate count, by int frequency
		/// and short channels.
		/// </summary>
		public virtual short GetEncodingWmaVBRQualitiesCountEx(int nFrequency, short nChannels)
		{
			return DJ.GetEncodingWmaVBRQualitiesCountEx(nFrequency, nChannels);
		}

		public virtual int GetEncodingWmaVBRQuality(short nInputDevice, short nFormatIndex, short nBitrateIndex)
		{
			return DJ.GetEncodingWmaVBRQuality(nInputDevice, nFormatIndex, nBitrateIndex);
		}

		/// <summary>
		/// Returns an int quality for the given index, with no range check here.
		/// </summary>
		public virtual int GetEncodingWmaVBRQualityEx(int nFrequency, short nChannels, short nBitrateIndex)
		{
			return DJ.GetEncodingWmaVBRQualityEx(nFrequency, nChannels, nBitrateIndex);
		}

		public virtual short GetFaderConfigDotNet(short nFaderIndex, FADER_DESC config)
		{
			return DJ.GetFaderConfigDotNet(nFaderIndex, config);
		}

		/// <summary>
		/// The volume is returned as a float in the scale named by nScaleType.
		/// </summary>
		public virtual float GetFaderTargetVolume(short nFaderID, short nScaleType)
		{
			return DJ.GetFaderTargetVolume(nFaderID, nScaleType);
		}

		/// <summary>
		/// Returns a short count; no fader ID is taken.
		/// </summary>
		public virtual short GetFadersCount()
		{
			return DJ.GetFadersCount();
		}

		/// <summary>
		/// Returns a uint; the second parameter is named pfiChannels but is a plain short value,
		/// not a pointer.
		/// </summary>
		public virtual uint GetFileNumericInfo(short nPlayerIndex, short pfiChannels)
		{
			return DJ.GetFileNumericInfo(nPlayerIndex, pfiChannels);
		}

		/// <summary>
		/// Returns a short while taking a uint length, so szBuffer.Length needs a cast on the way
		/// in.
		/// </summary>
		public virtual short GetFileStringInfoDotNet(short nPlayerIndex, short nInfoField, char[] szBuffer, uint nBufferLength)
		{
			return DJ.GetFileStringInfoDotNet(nPlayerIndex, nInfoField, szBuffer, nBufferLength);
		}

		/// <summary>
		/// Here the result is an int with a uint length, a different mix from the string-info
		/// getter just above.
		/// </summary>
		public virtual int GetFileTagField(short nPlayerIndex, short nField, char[] szBuffer, uint nBufferLength)
		{
			return DJ.GetFileTagField(nPlayerIndex, nField, szBuffer, nBufferLength);
		}

		public virtual short GetFileType(short nPlayerIndex)
		{
			return DJ.GetFileType(nPlayerIndex);
		}

		/// <summary>
		/// The argument is a total, not an index, and the short result is returned unchanged.
		/// </summary>
		public virtual short GetFirstFreePlayerPos(short nTotalPlayers)
		{
			return DJ.GetFirstFreePlayerPos(nTotalPlayers);
		}

		public virtual uint GetFormattedSoundDurationForMix(short nPlayerIndex, char[] szBuffer, int nBufferLength)
		{
			return DJ.GetFormattedSoundDurationForMix(nPlayerIndex, szBuffer, nBufferLength);
		}

		/// <summary>
		/// Takes a pathname rather than a player and returns a uint.
		/// </summary>
		public virtual uint GetFormattedSoundFileDuration(string strPathname, char[] szBuffer, int nBufferLength)
		{
			return DJ.GetFormattedSoundFileDuration(strPathname, szBuffer, nBufferLength);
		}

		public virtual uint GetFormattedSoundOriginalDuration(short nPlayerIndex, char[] szBuffer, int nBufferLength)
		{
			return DJ.GetFormattedSoundOriginalDuration(nPlayerIndex, szBuffer, nBufferLength);
		}

		/// <summary>
		/// nTimeInMs is a uint, so times up to 4,294,967,295 ms, about 49.7 days, fit. That is
		/// twice the int range most position parameters use, and an int time must be cast.
		/// </summary>
		public virtual uint GetFormattedTime(int nValue, uint nTimeInMs, char[] szBuffer, int nBufferLength, bool bShowHour, bool bShowMs)
		{
			return DJ.GetFormattedTime(nValue, nTimeInMs, szBuffer, nBufferLength, bShowHour, bShowMs);
		}

		/// <summary>
		/// The time is a double, and the separators are strings, each passed as given. The final
		/// short sets how many millisecond digits are asked for.
		/// </summary>
		public virtual int GetFormattedTimeFloat(double fTimeInMs, char[] szBuffer, int nBufferLength, bool bShowHour, bool bShowMs, string strHourSeparator, string strMsSeparator, short nNumberOfMsDigits)
		{
			return DJ.GetFormattedTimeFloat(fTimeInMs, szBuffer, nBufferLength, bShowHour, bShowMs, strHourSeparator, strMsSeparator, nNumberOfMsDigits);
		}

		/// <summary>
		/// The granularity comes back through a ref float; the setter below takes it by value.
		/// </summary>
		public virtual short GetForwRewGranularity(short nPlayerIndex, ref float fGranularity)
		{
			return DJ.GetForwRewGranularity(nPlayerIndex, ref fGranularity);
		}

		/// <summary>
		/// The int and the string are forwarded positionally; nothing here interprets either one.
		/// </summary>
		public virtual short GetInitInfo(int nValue, string strValue)
		{
			return DJ.GetInitInfo(nValue, strValue);
		}

		/// <summary>
		/// There are two ref outputs of different types, int and bool, and both must be assigned
		/// first.
		/// </summary>
		public virtual short GetInputDeviceType(short nInputDevice, ref int nDeviceType, ref bool bLoopbackDevice)
		{
			return DJ.GetInputDeviceType(nInputDevice, ref nDeviceType, ref bLoopbackDevice);
		}

		/// <summary>
		/// Takes no arguments and returns an int.
		/// </summary>
		public virtual int GetInternalBuild()
		{
			return DJ.GetInternalBuild();
		}

		/// <summary>
		/// The buffer length in milliseconds comes back through ref int, matching
		/// SetInternetBufferLength's int parameter.
		/// </summary>
		public virtual short GetInternetBufferLength(ref int nBufferlengthInMs)
		{
			return DJ.GetInternetBufferLength(ref nBufferlengthInMs);
		}

		/// <summary>
		/// The first short is nValue, with an item index after it; the buffer length is a uint.
		/// </summary>
		public virtual short GetInternetStreamFromPlaylist(short nValue, short nItemIndex, char[] szBuffer, uint nBufferLength)
		{
			return DJ.GetInternetStreamFromPlaylist(nValue, nItemIndex, szBuffer, nBufferLength);
		}

		/// <summary>
		/// This forwards to DJ.GetLastError, not to Marshal.GetLastWin32Error, so the two are
		/// unrelated sources.
		/// </summary>
		public virtual short GetLastError()
		{
			return DJ.GetLastError();
		}

		/// <summary>
		/// The length is an int and the result a uint, so szBuffer.Length passes without a cast.
		/// </summary>
		public virtual uint GetLoadedSoundFileDotNet(short nPlayerIndex, char[] szBuffer, int nBufferLength)
		{
			return DJ.GetLoadedSoundFileDotNet(nPlayerIndex, szBuffer, nBufferLength);
		}

		public virtual uint GetMixerDescDotNet(short nMixerIndex, char[] szBuffer, uint nBufferLength)
		{
			return DJ.GetMixerDescDotNet(nMixerIndex, szBuffer, nBufferLength);
		}

		/// <summary>
		/// Returns a short for a short index and an int nValue; the newer MixerMuteGet reports
		/// through a ref bool instead.
		/// </summary>
		public virtual short GetMixerMute(short nIndex, int nValue)
		{
			return DJ.GetMixerMute(nIndex, nValue);
		}

		/// <summary>
		/// Returns the level as an int, whereas MixerVolumeGet reports through a ref int.
		/// </summary>
		public virtual int GetMixerVolume(short nIndex, int nValue)
		{
			return DJ.GetMixerVolume(nIndex, nValue);
		}

		/// <summary>
		/// The mixer count is an int, while mixer indexes are short, so counts above 32,767 could
		/// not be indexed.
		/// </summary>
		public virtual int GetMixersCount()
		{
			return DJ.GetMixersCount();
		}

		public virtual int GetMp3BitrateType(short nPlayerIndex)
		{
			return DJ.GetMp3BitrateType(nPlayerIndex);
		}

		/// <summary>
		/// This pairs with GetMp3Tag2Size, which returns the int size to allocate before this copy;
		/// the length is not checked here.
		/// </summary>
		public virtual short GetMp3Tag2DataDotNet(short nPlayerIndex, byte[] pBuffer, int nBufferLength)
		{
			return DJ.GetMp3Tag2DataDotNet(nPlayerIndex, pBuffer, nBufferLength);
		}

		public virtual int GetMp3Tag2Size(short nPlayerIndex)
		{
			return DJ.GetMp3Tag2Size(nPlayerIndex);
		}

		/// <summary>
		/// The length is a uint; the output index is a short.
		/// </summary>
		public virtual uint GetOutputDescDotNet(short nOutputIndex, char[] szBuffer, uint nBufferLength)
		{
			return DJ.GetOutputDescDotNet(nOutputIndex, szBuffer, nBufferLength);
		}

		/// <summary>
		/// Returns the short output index currently set for the player; ChangeOutputDevice sets it.
		/// </summary>
		public virtual short GetOutputDevice(short nPlayerIndex)
		{
			return DJ.GetOutputDevice(nPlayerIndex);
		}

		public virtual short GetOutputDeviceDriverType(short nOutputIndex)
		{
			return DJ.GetOutputDeviceDriverType(nOutputIndex);
		}

		public virtual short GetOutputDeviceLatency(short nOutputIndex)
		{
			return DJ.GetOutputDeviceLatency(nOutputIndex);
		}

		/// <summary>
		/// Returns a short, so a minimum length above 32,767 cannot be represented.
		/// </summary>
		public virtual short GetOutputDeviceMinBufferLength(short nOutputIndex)
		{
			return DJ.GetOutputDeviceMinBufferLength(nOutputIndex);
		}

		public virtual short GetOutputSpeaker(short nPlayerIndex)
		{
			return DJ.GetOutputSpeaker(nPlayerIndex);
		}

		public virtual short GetOutputSpeakersConfig(short nOutputIndex)
		{
			return DJ.GetOutputSpeakersConfig(nOutputIndex);
		}

		public virtual short GetOutputSpeakersCount(short nOutputIndex)
		{
			return DJ.GetOutputSpeakersCount(nOutputIndex);
		}

		/// <summary>
		/// The unique ID text comes back with a uint length parameter and a uint result.
		/// </summary>
		public virtual uint GetOutputUniqueIDDotNet(short nOutputIndex, char[] szBuffer, uint nBufferLength)
		{
			return DJ.GetOutputUniqueIDDotNet(nOutputIndex, szBuffer, nBufferLength);
		}

		/// <summary>
		/// The output count is an int, while output indexes elsewhere are short.
		/// </summary>
		public virtual int GetOutputsCount()
		{
			return DJ.GetOutputsCount();
		}

		/// <summary>
		/// There is a short pitch here and a float pitch below. They are separate entry points, so
		/// a value read from one is not converted into the other here.
		/// </summary>
		public virtual short GetPitch(short nPlayerIndex)
		{
			return DJ.GetPitch(nPlayerIndex);
		}

		public virtual float GetPitchFloat(short nPlayerIndex)
		{
			return DJ.GetPitchFloat(nPlayerIndex);
		}

		/// <summary>
		/// Returns an int status, unlike the short most getters return; the balance itself comes
		/// through ref float.
		/// </summary>
		public virtual int GetPlayerBalanceFloat(short nPlayerIndex, ref float fValue)
		{
			return DJ.GetPlayerBalanceFloat(nPlayerIndex, ref fValue);
		}

		/// <summary>
		/// The ref float is the output; nScaleType follows it and is passed by value.
		/// </summary>
		public virtual short GetPlayerPreAmplifierValue(short nPlayerIndex, ref float fValue, short nScaleType)
		{
			return DJ.GetPlayerPreAmplifierValue(nPlayerIndex, ref fValue, nScaleType);
		}

		public virtual short GetPlayerSpeakersCount(short nPlayerIndex)
		{
			return DJ.GetPlayerSpeakersCount(nPlayerIndex);
		}

		/// <summary>
		/// Returns the volume directly as a float in the requested scale; the Ex variant reports it
		/// through ref float instead.
		/// </summary>
		public virtual float GetPlayerVolume(short nPlayerIndex, short nScaleType)
		{
			return DJ.GetPlayerVolume(nPlayerIndex, nScaleType);
		}

		public virtual float GetPlayerVolumeDS(short nPlayerIndex, short nScaleType)
		{
			return DJ.GetPlayerVolumeDS(nPlayerIndex, nScaleType);
		}

		/// <summary>
		/// The ref float is the second argument and the scale type the third; fValue must be
		/// assigned first.
		/// </summary>
		public virtual short GetPlayerVolumeEx(short nPlayerIndex, ref float fValue, short nScaleType)
		{
			return DJ.GetPlayerVolumeEx(nPlayerIndex, ref fValue, nScaleType);
		}

		/// <summary>
		/// Returns a float percentage; the setter SetRatePerc takes the same type.
		/// </summary>
		public virtual float GetRatePerc(short nPlayerIndex)
		{
			return DJ.GetRatePerc(nPlayerIndex);
		}

		public virtual int GetSampleRate(short nPlayerIndex)
		{
			return DJ.GetSampleRate(nPlayerIndex);
		}

		/// <summary>
		/// The mute state comes back through ref bool, and the short status separately.
		/// </summary>
		public virtual short GetSessionMute(short nDeviceIndex, ref bool bMute)
		{
			return DJ.GetSessionMute(nDeviceIndex, ref bMute);
		}

		/// <summary>
		/// The level comes back through a ref float named pfLevel.
		/// </summary>
		public virtual short GetSessionVolume(short nDeviceIndex, ref float pfLevel)
		{
			return DJ.GetSessionVolume(nDeviceIndex, ref pfLevel);
		}

		/// <summary>
		/// Returns void, so the two ref variables are the only results. Both must be assigned
		/// beforehand, and if DJ leaves them untouched the caller simply sees its initial values.
		/// </summary>
		public virtual void GetSessionVolumeAndMuteLast(ref float fLevel, ref bool bMute)
		{
			DJ.GetSessionVolumeAndMuteLast(ref fLevel, ref bMute);
		}

		/// <summary>
		/// Returns an int duration for the player; GetSoundOriginalDuration returns the same type.
		/// </summary>
		public virtual int GetSoundDurationForMix(short nPlayerIndex)
		{
			return DJ.GetSoundDurationForMix(nPlayerIndex);
		}

		/// <summary>
		/// Takes a pathname rather than a player index.
		/// </summary>
		public virtual int GetSoundFileDuration(string strPathname)
		{
			return DJ.GetSoundFileDuration(strPathname);
		}

		/// <summary>
		/// The lyrics buffer has a uint length, and the result is an int.
		/// </summary>
		public virtual int GetSoundLyrics(short nPlayerIndex, char[] szLyrics, uint nBufferLength)
		{
			return DJ.GetSoundLyrics(nPlayerIndex, szLyrics, nBufferLength);
		}

		public virtual int GetSoundOriginalDuration(short nPlayer)
		{
			return DJ.GetSoundOriginalDuration(nPlayer);
		}

		/// <summary>
		/// The single bool selects between two positions reported by one entry point.
		/// </summary>
		public virtual int GetSoundSilencePos(short nPlayer, bool bValue)
		{
			return DJ.GetSoundSilencePos(nPlayer, bValue);
		}

		/// <summary>
		/// Returns an int, not an IntPtr.
		/// </summary>
		public virtual int GetSoundWaveformBitmap(short nPlayerIndex)
		{
			return DJ.GetSoundWaveformBitmap(nPlayerIndex);
		}

		/// <summary>
		/// The first argument is a short named nValue; two ref int peaks follow.
		/// </summary>
		public virtual short GetSoundWaveformMaxPeaks(short nValue, ref int nMaxPeakLeft, ref int nMaxPeakRight)
		{
			return DJ.GetSoundWaveformMaxPeaks(nValue, ref nMaxPeakLeft, ref nMaxPeakRight);
		}

		/// <summary>
		/// There are two short arrays, minimum and maximum, with a single length for both. Nothing
		/// checks that either array is at least that long.
		/// </summary>
		public virtual short GetSoundWaveformPeakLevelsForRange(short nPlayerIndex, short nChannel, int nStartPos, int nEndPos, bool bValueInPerc, short[] pBufferMin, short[] pBufferMax, int nBufferLength)
		{
			return DJ.GetSoundWaveformPeakLevelsForRange(nPlayerIndex, nChannel, nStartPos, nEndPos, bValueInPerc, pBufferMin, pBufferMax, nBufferLength);
		}

		/// <summary>
		/// This reports through ref int the length to use for both arrays of
		/// GetSoundWaveformPeakLevelsForRange over the same range.
		/// </summary>
		public virtual short GetSoundWaveformPeakLevelsForRangeSize(short nPlayerIndex, int nStartPos, int nEndPos, ref int nBufferLength)
		{
			return DJ.GetSoundWaveformPeakLevelsForRangeSize(nPlayerIndex, nStartPos, nEndPos, ref nBufferLength);
		}

		/// <summary>
		/// Returns an int count over the range; the start and end are int positions.
		/// </summary>
		public virtual int GetSoundWaveformPeaksNumForRange(short nPlayerIndex, int nStartPos, int nEndPos)
		{
			return DJ.GetSoundWaveformPeaksNumForRange(nPlayerIndex, nStartPos, nEndPos);
		}

		/// <summary>
		/// The speaker is a short after the player, and the ref float follows it.
		/// </summary>
		public virtual short GetSpeakerPreAmplifierValue(short nPlayerIndex, short nSpeaker, ref float fValue, short nScaleType)
		{
			return DJ.GetSpeakerPreAmplifierValue(nPlayerIndex, nSpeaker, ref fValue, nScaleType);
		}

		/// <summary>
		/// The table is a short[] and its length a uint, so tableValues.Length needs a cast.
		/// </summary>
		public virtual short GetSpectrumTable(short nPlayerIndex, short[] tableValues, uint nTableLength)
		{
			return DJ.GetSpectrumTable(nPlayerIndex, tableValues, nTableLength);
		}

		/// <summary>
		/// Returns a short status value for the player.
		/// </summary>
		public virtual short GetStatus(short nPlayerIndex)
		{
			return DJ.GetStatus(nPlayerIndex);
		}

		/// <summary>
		/// Three shorts precede the buffer, in the order player, tag type, string index.
		/// </summary>
		public virtual uint GetTagStringDotNet(short nPlayerIndex, short nTagType, short nStringIndex, char[] szBuffer, uint nBufferLength)
		{
			return DJ.GetTagStringDotNet(nPlayerIndex, nTagType, nStringIndex, szBuffer, nBufferLength);
		}

		/// <summary>
		/// Returns the tempo as a float percentage.
		/// </summary>
		public virtual float GetTempoPerc(short nPlayerIndex)
		{
			return DJ.GetTempoPerc(nPlayerIndex);
		}

		/// <summary>
		/// Takes a fader ID, not a player index, and returns an int.
		/// </summary>
		public virtual int GetTotalMixingTime(short nFaderID)
		{
			return DJ.GetTotalMixingTime(nFaderID);
		}

		/// <summary>
		/// Returns a string directly, the only string-returning member here.
		/// </summary>
		public virtual string GetVersion()
		{
			return DJ.GetVersion();
		}

		/// <summary>
		/// Uses a byte[] with a uint length, so pBuffer.Length needs a cast.
		/// </summary>
		public virtual int GetWavChunkBinaryInfoDotNet(short nPlayerIndex, short nInfoField, byte[] pBuffer, uint nBufferLength)
		{
			return DJ.GetWavChunkBinaryInfoDotNet(nPlayerIndex, nInfoField, pBuffer, nBufferLength);
		}

		/// <summary>
		/// Returns an int for a short info field.
		/// </summary>
		public virtual int GetWavChunkNumericInfo(short nPlayerIndex, short nInfoField)
		{
			return DJ.GetWavChunkNumericInfo(nPlayerIndex, nInfoField);
		}

		public virtual int GetWavChunkStringInfoDotNet(short nPlayerIndex, short nInfoField, char[] szBuffer, uint nBufferLength)
		{
			return DJ.GetWavChunkStringInfoDotNet(nPlayerIndex, nInfoField, szBuffer, nBufferLength);
		}

		/// <summary>
		/// Takes two int handles, four int coordinates and an int colour, and returns an int that
		/// identifies the created bar.
		/// </summary>
		public virtual int GraphicBarCreateDotNet(int hWndParent, int hWnd, int nLeft, int nTop, int nWidth, int nHeight, int nColorTransparent)
		{
			return DJ.GraphicBarCreateDotNet(hWndParent, hWnd, nLeft, nTop, nWidth, nHeight, nColorTransparent);
		}

		/// <summary>
		/// The bar handle is the int returned by GraphicBarCreateDotNet.
		/// </summary>
		public virtual short GraphicBarDestroy(int hWndGraphicBar)
		{
			return DJ.GraphicBarDestroy(hWndGraphicBar);
		}

		/// <summary>
		/// There are two ref int outputs for the minimum and maximum, and both must be assigned
		/// before the call.
		/// </summary>
		public virtual short GraphicBarGetRange(int hWndGraphicBar, ref int nMinValue, ref int nMaxValue)
		{
			return DJ.GraphicBarGetRange(hWndGraphicBar, ref nMinValue, ref nMaxValue);
		}

		/// <summary>
		/// The settings struct is passed by ref and must be an assigned variable.
		/// </summary>
		public virtual short GraphicBarGetSettings(int hWndGraphicBar, ref GRAPHIC_BAR_SETTINGS_DLL dllSettings)
		{
			return DJ.GraphicBarGetSettings(hWndGraphicBar, ref dllSettings);
		}

		/// <summary>
		/// The current value comes back through ref int.
		/// </summary>
		public virtual short GraphicBarGetValue(int hWndGraphicBar, ref int nValue)
		{
			return DJ.GraphicBarGetValue(hWndGraphicBar, ref nValue);
		}

		/// <summary>
		/// Takes four int coordinates in left, top, width, height order after the bar handle.
		/// </summary>
		public virtual short GraphicBarMove(int hWndGraphicBar, int nLeft, int nTop, int nWidth, int nHeight)
		{
			return DJ.GraphicBarMove(hWndGraphicBar, nLeft, nTop, nWidth, nHeight);
		}

		public virtual short GraphicBarRefresh(int hWndGraphicBar)
		{
			return DJ.GraphicBarRefresh(hWndGraphicBar);
		}

		/// <summary>
		/// The border width is a short and the colour an int.
		/// </summary>
		public virtual short GraphicBarSetFlatBorder(int hWndGraphicBar, short nWidth, int nColorAsInt)
		{
			return DJ.GraphicBarSetFlatBorder(hWndGraphicBar, nWidth, nColorAsInt);
		}

		public virtual short GraphicBarSetRange(int hWndGraphicBar, int nMinValue, int nMaxValue)
		{
			return DJ.GraphicBarSetRange(hWndGraphicBar, nMinValue, nMaxValue);
		}

		/// <summary>
		/// The settings are passed by ref even though this sets them, so the argument must be an
		/// assignable variable; C# does not allow a property to be passed by ref.
		/// </summary>
		public virtual short GraphicBarSetSettings(int hWndGraphicBar, ref GRAPHIC_BAR_SETTINGS_DLL dllSettings)
		{
			return DJ.GraphicBarSetSettings(hWndGraphicBar, ref dllSettings);
		}

		public virtual short GraphicBarSetValue(int hWndGraphicBar, int nValue)
		{
			return DJ.GraphicBarSetValue(hWndGraphicBar, nValue);
		}

		public virtual short GraphicBarShow(int hWndGraphicBar, bool bShow)
		{
			return DJ.GraphicBarShow(hWndGraphicBar, bShow);
		}

		/// <summary>
		/// Takes the control's int handle rather than a bar handle.
		/// </summary>
		public virtual short GraphicBarsDestroyFromCtrl(int hWnd)
		{
			return DJ.GraphicBarsDestroyFromCtrl(hWnd);
		}

		/// <summary>
		/// Only a char[] form exists for this one, unlike the version-2 text getters, so an
		/// unmanaged buffer cannot be passed here.
		/// </summary>
		public virtual int ID3V1GetTextFrame(short nField, char[] pBuffer, ref int nBufferLength)
		{
			return DJ.ID3V1GetTextFrame(nField, pBuffer, ref nBufferLength);
		}

		/// <summary>
		/// The IntPtr overload of the comment getter; IntPtr.Zero binds here, and a null literal
		/// binds to the char[] overload below.
		/// </summary>
		public virtual int ID3V2CommentFrameGet(short nIndex, IntPtr pBuffer, ref int nBufferLength)
		{
			return DJ.ID3V2CommentFrameGet(nIndex, pBuffer, ref nBufferLength);
		}

		public virtual int ID3V2CommentFrameGet(short nIndex, char[] pBuffer, ref int nBufferLength)
		{
			return DJ.ID3V2CommentFrameGet(nIndex, pBuffer, ref nBufferLength);
		}

		/// <summary>
		/// A short index, then a short info selector, then the buffer, with the length passed by
		/// ref.
		/// </summary>
		public virtual int ID3V2CommentFrameInfoGet(short nIndex, short nInfo, char[] pBuffer, ref int nBufferLength)
		{
			return DJ.ID3V2CommentFrameInfoGet(nIndex, nInfo, pBuffer, ref nBufferLength);
		}

		public virtual int ID3V2CommercialFrameInfoGet(short nIndex, short nInfo, char[] pBuffer, ref int nBufferLength)
		{
			return DJ.ID3V2CommercialFrameInfoGet(nIndex, nInfo, pBuffer, ref nBufferLength);
		}

		/// <summary>
		/// There are three ref int outputs before two by-value resize ints, the same layout as the
		/// other picture bitmap getters.
		/// </summary>
		public virtual short ID3V2CommercialFramePictureBitmapGet(short nIndex, ref int nValue, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight)
		{
			return DJ.ID3V2CommercialFramePictureBitmapGet(nIndex, ref nValue, ref nOriginalWidth, ref nOriginalHeight, nResizeWidth, nResizeHeight);
		}

		public virtual short ID3V2CommercialFramePictureFileGet(short nIndex, string strPathname, short nFormat, int nFormatParameter)
		{
			return DJ.ID3V2CommercialFramePictureFileGet(nIndex, strPathname, nFormat, nFormatParameter);
		}

		/// <summary>
		/// This pairs with ID3V2CommercialFramePictureSizeGet for sizing the byte array.
		/// </summary>
		public virtual short ID3V2CommercialFramePictureMemoryFileGet(short nIndex, byte[] pBuffer, int nBufferLength)
		{
			return DJ.ID3V2CommercialFramePictureMemoryFileGet(nIndex, pBuffer, nBufferLength);
		}

		public virtual short ID3V2CommercialFramePictureSizeGet(short nIndex, ref int nSize)
		{
			return DJ.ID3V2CommercialFramePictureSizeGet(nIndex, ref nSize);
		}

		/// <summary>
		/// The value comes back through ref int; its codes are not defined here.
		/// </summary>
		public virtual short ID3V2CommercialFrameReceivedAsGet(short nIndex, ref int nValue)
		{
			return DJ.ID3V2CommercialFrameReceivedAsGet(nIndex, ref nValue);
		}

		/// <summary>
		/// The count is a ref short and the timestamp format a ref int, so each needs a variable of
		/// its exact type.
		/// </summary>
		public virtual short ID3V2EventTimingsFrameEventCountGet(ref short nCount, ref int nTimeStampFormat)
		{
			return DJ.ID3V2EventTimingsFrameEventCountGet(ref nCount, ref nTimeStampFormat);
		}

		/// <summary>
		/// The position in milliseconds comes back through ref int, next to another ref int.
		/// </summary>
		public virtual short ID3V2EventTimingsFrameEventInfoGet(short nIndex, ref int nValue, ref int nPositionInMs)
		{
			return DJ.ID3V2EventTimingsFrameEventInfoGet(nIndex, ref nValue, ref nPositionInMs);
		}

		/// <summary>
		/// Takes a pathname; the index is a short.
		/// </summary>
		public virtual short ID3V2GeneralObjectFrameFileGet(short nIndex, string strPathname)
		{
			return DJ.ID3V2GeneralObjectFrameFileGet(nIndex, strPathname);
		}

		public virtual int ID3V2GeneralObjectFrameInfoGet(short nIndex, short nInfo, char[] pBuffer, ref int nBufferLength)
		{
			return DJ.ID3V2GeneralObjectFrameInfoGet(nIndex, nInfo, pBuffer, ref nBufferLength);
		}

		/// <summary>
		/// This pairs with ID3V2GeneralObjectFrameSizeGet.
		/// </summary>
		public virtual short ID3V2GeneralObjectFrameMemoryFileGet(short nIndex, byte[] pBuffer, int nBufferLength)
		{
			return DJ.ID3V2GeneralObjectFrameMemoryFileGet(nIndex, pBuffer, nBufferLength);
		}

		public virtual short ID3V2GeneralObjectFrameSizeGet(short nIndex, ref int nSize)
		{
			return DJ.ID3V2GeneralObjectFrameSizeGet(nIndex, ref nSize);
		}

		/// <summary>
		/// Takes a frame identifier string and returns a short count.
		/// </summary>
		public virtual short ID3V2GetSpecificFrameCount(string strFrameId)
		{
			return DJ.ID3V2GetSpecificFrameCount(strFrameId);
		}

		/// <summary>
		/// The IntPtr text getter keyed by a string frame ID; strFrameId is forwarded as given.
		/// </summary>
		public virtual int ID3V2GetTextFrame(string strFrameId, IntPtr pBuffer, ref int nBufferLength)
		{
			return DJ.ID3V2GetTextFrame(strFrameId, pBuffer, ref nBufferLength);
		}

		public virtual int ID3V2GetTextFrame(string strFrameId, char[] pBuffer, ref int nBufferLength)
		{
			return DJ.ID3V2GetTextFrame(strFrameId, pBuffer, ref nBufferLength);
		}

		public virtual int ID3V2GetUrlFrame(string strFrameId, char[] pBuffer, ref int nBufferLength)
		{
			return DJ.ID3V2GetUrlFrame(strFrameId, pBuffer, ref nBufferLength);
		}

		/// <summary>
		/// Takes no index, only a byte[] and length; the size comes from the getter below.
		/// </summary>
		public virtual short ID3V2MusicCdIdentifierFrameGet(byte[] pBuffer, int nBufferLength)
		{
			return DJ.ID3V2MusicCdIdentifierFrameGet(pBuffer, nBufferLength);
		}

		/// <summary>
		/// The size comes back through ref int, which must be assigned first.
		/// </summary>
		public virtual short ID3V2MusicCdIdentifierFrameSizeGet(ref int nSize)
		{
			return DJ.ID3V2MusicCdIdentifierFrameSizeGet(ref nSize);
		}

		/// <summary>
		/// Takes an info selector and no frame index.
		/// </summary>
		public virtual int ID3V2OwnershipFrameInfoGet(short nInfo, char[] pBuffer, ref int nBufferLength)
		{
			return DJ.ID3V2OwnershipFrameInfoGet(nInfo, pBuffer, ref nBufferLength);
		}

		/// <summary>
		/// The picture bitmap getter follows the same three-ref, two-by-value layout as the
		/// commercial frame one.
		/// </summary>
		public virtual short ID3V2PictureFrameBitmapGet(short nIndex, ref int nValue, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight)
		{
			return DJ.ID3V2PictureFrameBitmapGet(nIndex, ref nValue, ref nOriginalWidth, ref nOriginalHeight, nResizeWidth, nResizeHeight);
		}

		public virtual short ID3V2PictureFrameFileGet(short nIndex, string strPathname, short nFormat, int nFormatParameter)
		{
			return DJ.ID3V2PictureFrameFileGet(nIndex, strPathname, nFormat, nFormatParameter);
		}

		/// <summary>
		/// nBufferLength is ref here, whereas the memory-file getter below takes a plain int
		/// length.
		/// </summary>
		public virtual int ID3V2PictureFrameInfoGet(short nIndex, short nInfo, char[] pBuffer, ref int nBufferLength)
		{
			return DJ.ID3V2PictureFrameInfoGet(nIndex, nInfo, pBuffer, ref nBufferLength);
		}

		public virtual short ID3V2PictureFrameMemoryFileGet(short nIndex, byte[] pBuffer, int nBufferLength)
		{
			return DJ.ID3V2PictureFrameMemoryFileGet(nIndex, pBuffer, nBufferLength);
		}

		/// <summary>
		/// The picture size comes back through ref int, for use in sizing the byte array above.
		/// </summary>
		public virtual short ID3V2PictureFrameSizeGet(short nIndex, ref int nSize)
		{
			return DJ.ID3V2PictureFrameSizeGet(nIndex, ref nSize);
		}

		public virtual short ID3V2PictureFrameTypeGet(short nIndex, ref int nValue)
		{
			return DJ.ID3V2PictureFrameTypeGet(nIndex, ref nValue);
		}

		/// <summary>
		/// The count comes back through ref int; no frame index is taken.
		/// </summary>
		public virtual short ID3V2PlayCounterFrameCountGet(ref int nCount)
		{
			return DJ.ID3V2PlayCounterFrameCountGet(ref nCount);
		}

		/// <summary>
		/// The counter comes back through ref int for a short index.
		/// </summary>
		public virtual short ID3V2PopularimeterFrameCounterGet(short nIndex, ref int nCounter)
		{
			return DJ.ID3V2PopularimeterFrameCounterGet(nIndex, ref nCounter);
		}

		/// <summary>
		/// The text comes back in a char[]; the length is passed by ref.
		/// </summary>
		public virtual int ID3V2PopularimeterFrameEmailGet(short nIndex, char[] pBuffer, ref int nBufferLength)
		{
			return DJ.ID3V2PopularimeterFrameEmailGet(nIndex, pBuffer, ref nBufferLength);
		}

		/// <summary>
		/// The rating comes back through a ref short, not a ref int.
		/// </summary>
		public virtual short ID3V2PopularimeterFrameRatingGet(short nIndex, ref short nRating)
		{
			return DJ.ID3V2PopularimeterFrameRatingGet(nIndex, ref nRating);
		}

		/// <summary>
		/// Takes a pathname destination, while the memory variant below takes a byte array.
		/// </summary>
		public virtual short ID3V2PrivateFrameDataGet(short nIndex, string strPathname)
		{
			return DJ.ID3V2PrivateFrameDataGet(nIndex, strPathname);
		}

		public virtual short ID3V2PrivateFrameMemoryFileGet(short nIndex, byte[] pBuffer, int nBufferLength)
		{
			return DJ.ID3V2PrivateFrameMemoryFileGet(nIndex, pBuffer, nBufferLength);
		}

		public virtual short ID3V2PrivateFrameSizeGet(short nIndex, ref int nSize)
		{
			return DJ.ID3V2PrivateFrameSizeGet(nIndex, ref nSize);
		}

		/// <summary>
		/// Returns an int, with a ref int length.
		/// </summary>
		public virtual int ID3V2PrivateFrameUrlGet(short nIndex, char[] pBuffer, ref int nBufferLength)
		{
			return DJ.ID3V2PrivateFrameUrlGet(nIndex, pBuffer, ref nBufferLength);
		}

		/// <summary>
		/// The IntPtr overload for synchronised lyrics; the caller keeps ownership of the memory.
		/// </summary>
		public virtual int ID3V2SynchLyricsFrameGet(short nIndex, IntPtr pBuffer, ref int nBufferLength)
		{
			return DJ.ID3V2SynchLyricsFrameGet(nIndex, pBuffer, ref nBufferLength);
		}

		public virtual int ID3V2SynchLyricsFrameGet(short nIndex, char[] pBuffer, ref int nBufferLength)
		{
			return DJ.ID3V2SynchLyricsFrameGet(nIndex, pBuffer, ref nBufferLength);
		}

		public virtual int ID3V2SynchLyricsFrameInfoGet(short nIndex, short nInfo, char[] pBuffer, ref int nBufferLength)
		{
			return DJ.ID3V2SynchLyricsFrameInfoGet(nIndex, nInfo, pBuffer, ref nBufferLength);
		}

		/// <summary>
		/// There are two ref int outputs, lyrics type and timestamp format.
		/// </summary>
		public virtual short ID3V2SynchLyricsFrameInfoNumGet(short nIndex, ref int nLyricsType, ref int nTimeStampFormat)
		{
			return DJ.ID3V2SynchLyricsFrameInfoNumGet(nIndex, ref nLyricsType, ref nTimeStampFormat);
		}

		/// <summary>
		/// The IntPtr overload for the terms-of-use getter.
		/// </summary>
		public virtual int ID3V2TermsOfUseFrameGet(short nIndex, IntPtr pBuffer, ref int nBufferLength)
		{
			return DJ.ID3V2TermsOfUseFrameGet(nIndex, pBuffer, ref nBufferLength);
		}

		public virtual int ID3V2TermsOfUseFrameGet(short nIndex, char[] pBuffer, ref int nBufferLength)
		{
			return DJ.ID3V2TermsOfUseFrameGet(nIndex, pBuffer, ref nBufferLength);
		}

		public virtual int ID3V2TermsOfUseFrameLanguageGet(short nIndex, char[] pBuffer, ref int nBufferLength)
		{
			return DJ.ID3V2TermsOfUseFrameLanguageGet(nIndex, pBuffer, ref nBufferLength);
		}

		/// <summary>
		/// The IntPtr overload for the unsynchronised lyrics getter.
		/// </summary>
		public virtual int ID3V2UnsynchLyricsFrameGet(short nIndex, IntPtr pBuffer, ref int nBufferLength)
		{
			return DJ.ID3V2UnsynchLyricsFrameGet(nIndex, pBuffer, ref nBufferLength);
		}

		public virtual int ID3V2UnsynchLyricsFrameGet(short nIndex, char[] pBuffer, ref int nBufferLength)
		{
			return DJ.ID3V2UnsynchLyricsFrameGet(nIndex, pBuffer, ref nBufferLength);
		}

		public virtual int ID3V2UnsynchLyricsFrameInfoGet(short nIndex, short nInfo, char[] pBuffer, ref int nBufferLength)
		{
			return DJ.ID3V2UnsynchLyricsFrameInfoGet(nIndex, nInfo, pBuffer, ref nBufferLength);
		}

		/// <summary>
		/// The description and the value are separate entry points for user text frames, with the
		/// same buffer shape.
		/// </summary>
		public virtual int ID3V2UserTextFrameDescriptionGet(short nIndex, char[] pBuffer, ref int nBufferLength)
		{
			return DJ.ID3V2UserTextFrameDescriptionGet(nIndex, pBuffer, ref nBufferLength);
		}

		public virtual int ID3V2UserTextFrameGet(short nIndex, IntPtr pBuffer, ref int nBufferLength)
		{
			return DJ.ID3V2UserTextFrameGet(nIndex, pBuffer, ref nBufferLength);
		}

		public virtual int ID3V2UserTextFrameGet(short nIndex, char[] pBuffer, ref int nBufferLength)
		{
			return DJ.ID3V2UserTextFrameGet(nIndex, pBuffer, ref nBufferLength);
		}

		public virtual int ID3V2UserURLFrameDescriptionGet(short nIndex, char[] pBuffer, ref int nBufferLength)
		{
			return DJ.ID3V2UserURLFrameDescriptionGet(nIndex, pBuffer, ref nBufferLength);
		}

		/// <summary>
		/// The user URL getter has only a char[] form.
		/// </summary>
		public virtual int ID3V2UserURLFrameGet(short nIndex, char[] pBuffer, ref int nBufferLength)
		{
			return DJ.ID3V2UserURLFrameGet(nIndex, pBuffer, ref nBufferLength);
		}

		/// <summary>
		/// Takes a single short driver type.
		/// </summary>
		public virtual short InitDriverType(short nDriverType)
		{
			return DJ.InitDriverType(nDriverType);
		}

		/// <summary>
		/// nBufferLength is a short here, so the largest length expressible is 32,767. A larger int
		/// must be clamped by the caller, since (short)40000 would arrive as -25536.
		/// </summary>
		public virtual short InitOutputsEx(int hWnd1, int hWnd2, short nBufferLength)
		{
			return DJ.InitOutputsEx(hWnd1, hWnd2, nBufferLength);
		}

		/// <summary>
		/// The setting value comes back through ref int, matching the int InternetSettingsSet
		/// takes.
		/// </summary>
		public virtual short InternetSettingsGet(short nSetting, ref int nSettingValue)
		{
			return DJ.InternetSettingsGet(nSetting, ref nSettingValue);
		}

		public virtual short InternetSettingsSet(short nSetting, int nSettingValue)
		{
			return DJ.InternetSettingsSet(nSetting, nSettingValue);
		}

		/// <summary>
		/// Returns a bool directly for the player.
		/// </summary>
		public virtual bool IsAudioStreamAvailable(short nPlayerIndex)
		{
			return DJ.IsAudioStreamAvailable(nPlayerIndex);
		}

		/// <summary>
		/// Takes an int nValue and returns a bool.
		/// </summary>
		public virtual bool IsDX8Available(int nValue)
		{
			return DJ.IsDX8Available(nValue);
		}

		public virtual bool IsDirectShowAvailable()
		{
			return DJ.IsDirectShowAvailable();
		}

		/// <summary>
		/// Returns an int rather than a bool, so a test needs an explicit comparison such as != 0.
		/// </summary>
		public virtual int IsDirectShowLoadedFile(short nPlayerIndex)
		{
			return DJ.IsDirectShowLoadedFile(nPlayerIndex);
		}

		/// <summary>
		/// Per player, returning a bool; the output-keyed variant below takes an output index
		/// instead.
		/// </summary>
		public virtual bool IsEaxAvailable(short nPlayerIndex)
		{
			return DJ.IsEaxAvailable(nPlayerIndex);
		}

		public virtual bool IsEaxAvailableOnOutput(short nOutputIndex)
		{
			return DJ.IsEaxAvailableOnOutput(nOutputIndex);
		}

		/// <summary>
		/// Despite the Is prefix, the result is a uint, so it cannot be used directly as an if
		/// condition; C# requires an explicit comparison such as result != 0.
		/// </summary>
		public virtual uint IsFromInternet(short nPlayerIndex)
		{
			return DJ.IsFromInternet(nPlayerIndex);
		}

		public virtual bool IsHwMixingSupported(short nPlayerIndex)
		{
			return DJ.IsHwMixingSupported(nPlayerIndex);
		}

		/// <summary>
		/// Returns a short status, with the flag through ref bool.
		/// </summary>
		public virtual short IsNormalizationEnabledOnPlayer(short nPlayerIndex, ref bool bEnabled)
		{
			return DJ.IsNormalizationEnabledOnPlayer(nPlayerIndex, ref bEnabled);
		}

		/// <summary>
		/// Also a uint, with the same explicit-comparison rule as IsFromInternet.
		/// </summary>
		public virtual uint IsShoutcast(short nPlayerIndex)
		{
			return DJ.IsShoutcast(nPlayerIndex);
		}

		/// <summary>
		/// Returns a uint for the player and tag type pair.
		/// </summary>
		public virtual uint IsTagAvailable(short nPlayerIndex, short nTagType)
		{
			return DJ.IsTagAvailable(nPlayerIndex, nTagType);
		}

		public virtual bool IsVideoStreamAvailable(short nPlayerIndex)
		{
			return DJ.IsVideoStreamAvailable(nPlayerIndex);
		}

		/// <summary>
		/// Returns a short; the chunk ID is a string forwarded unchanged.
		/// </summary>
		public virtual short IsWavChunkAvailable(short nPlayerIndex, string strChunkId)
		{
			return DJ.IsWavChunkAvailable(nPlayerIndex, strChunkId);
		}

		/// <summary>
		/// Takes no arguments and returns a bool.
		/// </summary>
		public virtual bool IsWmaAvailable()
		{
			return DJ.IsWmaAvailable();
		}

		/// <summary>
		/// Takes no index, and the length is passed by ref. The size getter below gives a length to
		/// allocate first.
		/// </summary>
		public virtual short LYRICS3GetLyrics(char[] pBuffer, ref int nBufferLength)
		{
			return DJ.LYRICS3GetLyrics(pBuffer, ref nBufferLength);
		}

		/// <summary>
		/// The lyrics size comes back through ref int.
		/// </summary>
		public virtual short LYRICS3GetLyricsSize(ref int nBufferLength)
		{
			return DJ.LYRICS3GetLyricsSize(ref nBufferLength);
		}

		/// <summary>
		/// This has the same overload pair as the other text-field getters, keyed by a short field.
		/// </summary>
		public virtual int LYRICS3GetTextField(short nField, IntPtr pBuffer, ref int nBufferLength)
		{
			return DJ.LYRICS3GetTextField(nField, pBuffer, ref nBufferLength);
		}

		public virtual int LYRICS3GetTextField(short nField, char[] pBuffer, ref int nBufferLength)
		{
			return DJ.LYRICS3GetTextField(nField, pBuffer, ref nBufferLength);
		}

		/// <summary>
		/// The decryption key is forwarded as a string, and this class keeps no copy of it.
		/// </summary>
		public virtual short LoadEncryptedSound(short nPlayerIndex, string strPathname, string strDecriptionKey)
		{
			return DJ.LoadEncryptedSound(nPlayerIndex, strPathname, strDecriptionKey);
		}

		/// <summary>
		/// The ForMixing twin of LoadEncryptedSound, taking the same three arguments.
		/// </summary>
		public virtual short LoadEncryptedSoundForMixing(short nPlayerIndex, string strPathname, string strDecriptionKey)
		{
			return DJ.LoadEncryptedSoundForMixing(nPlayerIndex, strPathname, strDecriptionKey);
		}

		/// <summary>
		/// The byte[] and its int length are passed separately, and the key comes last.
		/// </summary>
		public virtual short LoadEncryptedSoundFromMemory(short nPlayerIndex, byte[] pBuffer, int nBufferLength, string strDecriptionKey)
		{
			return DJ.LoadEncryptedSoundFromMemory(nPlayerIndex, pBuffer, nBufferLength, strDecriptionKey);
		}

		public virtual short LoadEncryptedSoundFromMemoryForMixing(short nPlayerIndex, byte[] pBuffer, int nBufferLength, string strDecriptionKey)
		{
			return DJ.LoadEncryptedSoundFromMemoryForMixing(nPlayerIndex, pBuffer, nBufferLength, strDecriptionKey);
		}

		/// <summary>
		/// The Sync variant has the same signature as the async memory load above; only the DJ
		/// entry point differs.
		/// </summary>
		public virtual short LoadEncryptedSoundFromMemorySync(short nPlayerIndex, byte[] pBuffer, int nBufferLength, string strDecriptionKey)
		{
			return DJ.LoadEncryptedSoundFromMemorySync(nPlayerIndex, pBuffer, nBufferLength, strDecriptionKey);
		}

		public virtual short LoadEncryptedSoundFromMemorySyncForMixing(short nPlayerIndex, byte[] pBuffer, int nBufferLength, string strDecriptionKey)
		{
			return DJ.LoadEncryptedSoundFromMemorySyncForMixing(nPlayerIndex, pBuffer, nBufferLength, strDecriptionKey);
		}

		/// <summary>
		/// This is the file Sync load with a key; the signature is the same as LoadEncryptedSound.
		/// </summary>
		public virtual short LoadEncryptedSoundSync(short nPlayerIndex, string strPathname, string strDecriptionKey)
		{
			return DJ.LoadEncryptedSoundSync(nPlayerIndex, strPathname, strDecriptionKey);
		}

		public virtual short LoadEncryptedSoundSyncForMixing(short nPlayerIndex, string strPathname, string strDecriptionKey)
		{
			return DJ.LoadEncryptedSoundSyncForMixing(nPlayerIndex, strPathname, strDecriptionKey);
		}

		/// <summary>
		/// Takes a URL string, forwarded as given.
		/// </summary>
		public virtual short LoadInternetStream(short nPlayerIndex, string strURL)
		{
			return DJ.LoadInternetStream(nPlayerIndex, strURL);
		}

		/// <summary>
		/// There are three URL strings in a row, main first and then two fallbacks, followed by a
		/// short retry count and a short delay; a swapped URL pair compiles.
		/// </summary>
		public virtual short LoadInternetStreamWithFallback(short nPlayer, string szURLMain, string szURLFallback1, string szURLFallback2, short nRetries, short nRetryDelay)
		{
			return DJ.LoadInternetStreamWithFallback(nPlayer, szURLMain, szURLFallback1, szURLFallback2, nRetries, nRetryDelay);
		}

		/// <summary>
		/// This adds a short format after the URL.
		/// </summary>
		public virtual short LoadInternetStreamWithFormat(short nPlayerIndex, string strURL, short nFormat)
		{
			return DJ.LoadInternetStreamWithFormat(nPlayerIndex, strURL, nFormat);
		}

		/// <summary>
		/// This is the basic file load. The Fast, ForMixing, Sync and InMono variants that follow
		/// all take the same two arguments but reach different DJ entry points.
		/// </summary>
		public virtual short LoadSound(short nPlayerIndex, string strPathname)
		{
			return DJ.LoadSound(nPlayerIndex, strPathname);
		}

		/// <summary>
		/// Same arguments as LoadSound; the Fast prefix selects a different DJ member and nothing
		/// else changes here.
		/// </summary>
		public virtual short LoadSoundFast(short nPlayerIndex, string strPathname)
		{
			return DJ.LoadSoundFast(nPlayerIndex, strPathname);
		}

		public virtual short LoadSoundFastForMixing(short nPlayerIndex, string strPathname)
		{
			return DJ.LoadSoundFastForMixing(nPlayerIndex, strPathname);
		}

		/// <summary>
		/// The memory form of the fast load, with a byte[] and a separate int length.
		/// </summary>
		public virtual short LoadSoundFastFromMemory(short nPlayerIndex, byte[] pBuffer, int nBufferLength)
		{
			return DJ.LoadSoundFastFromMemory(nPlayerIndex, pBuffer, nBufferLength);
		}

		public virtual short LoadSoundFastFromMemoryForMixing(short nPlayerIndex, byte[] pBuffer, int nBufferLength)
		{
			return DJ.LoadSoundFastFromMemoryForMixing(nPlayerIndex, pBuffer, nBufferLength);
		}

		/// <summary>
		/// Takes a zip path, a password string, an entry name and two bools; the two bools are
		/// adjacent and easy to swap.
		/// </summary>
		public virtual short LoadSoundFastFromZipW(short nPlayerIndex, string strZipPathname, string szPassword, string szEntryName, bool bEnableMixingFeatures, bool bFailOnLowMemory)
		{
			return DJ.LoadSoundFastFromZipW(nPlayerIndex, strZipPathname, szPassword, szEntryName, bEnableMixingFeatures, bFailOnLowMemory);
		}

		public virtual short LoadSoundForMixing(short nPlayerIndex, string strPathname)
		{
			return DJ.LoadSoundForMixing(nPlayerIndex, strPathname);
		}

		/// <summary>
		/// Takes an editor control's window handle as a 32-bit int.
		/// </summary>
		public virtual short LoadSoundFromEditingSession(short nPlayerIndex, int hWndEditorCtrl)
		{
			return DJ.LoadSoundFromEditingSession(nPlayerIndex, hWndEditorCtrl);
		}

		public virtual short LoadSoundFromMemory(short nPlayerIndex, byte[] pBuffer, int nBufferLength)
		{
			return DJ.LoadSoundFromMemory(nPlayerIndex, pBuffer, nBufferLength);
		}

		public virtual short LoadSoundFromMemoryForMixing(short nPlayerIndex, byte[] pBuffer, int nBufferLength)
		{
			return DJ.LoadSoundFromMemoryForMixing(nPlayerIndex, pBuffer, nBufferLength);
		}

		/// <summary>
		/// This is the only memory load here that takes a mixing bool directly instead of having a
		/// ForMixing twin.
		/// </summary>
		public virtual short LoadSoundFromMemorySync(short nPlayerIndex, byte[] pBuffer, int nBufferLength, bool bEnableMixingFeatures)
		{
			return DJ.LoadSoundFromMemorySync(nPlayerIndex, pBuffer, nBufferLength, bEnableMixingFeatures);
		}

		/// <summary>
		/// The raw format details travel as short subformat, bool endianness, int frequency and int
		/// channels, in that order.
		/// </summary>
		public virtual short LoadSoundFromRawFile(short nPlayerIndex, string strPathname, short nSubFormat, bool bIsBigEndian, int nFrequency, int nChannels)
		{
			return DJ.LoadSoundFromRawFile(nPlayerIndex, strPathname, nSubFormat, bIsBigEndian, nFrequency, nChannels);
		}

		public virtual short LoadSoundFromRawFileForMixing(short nPlayerIndex, string strPathname, short nSubFormat, bool bIsBigEndian, int nFrequency, int nChannels)
		{
			return DJ.LoadSoundFromRawFileForMixing(nPlayerIndex, strPathname, nSubFormat, bIsBigEndian, nFrequency, nChannels);
		}

		/// <summary>
		/// The memory form of the raw load, with the byte[] and its length inserted after the
		/// player.
		/// </summary>
		public virtual short LoadSoundFromRawMemory(short nPlayerIndex, byte[] pBuffer, int nBufferLength, short nSubFormat, bool bIsBigEndian, int nFrequency, int nChannels)
		{
			return DJ.LoadSoundFromRawMemory(nPlayerIndex, pBuffer, nBufferLength, nSubFormat, bIsBigEndian, nFrequency, nChannels);
		}

		public virtual short LoadSoundFromRawMemoryForMixing(short nPlayerIndex, byte[] pBuffer, int nBufferLength, short nSubFormat, bool bIsBigEndian, int nFrequency, int nChannels)
		{
			return DJ.LoadSoundFromRawMemoryForMixing(nPlayerIndex, pBuffer, nBufferLength, nSubFormat, bIsBigEndian, nFrequency, nChannels);
		}

		/// <summary>
		/// Takes a recorder control's window handle as an int.
		/// </summary>
		public virtual short LoadSoundFromRecordingSession(short nPlayerIndex, int hWndRecorderCtrl)
		{
			return DJ.LoadSoundFromRecordingSession(nPlayerIndex, hWndRecorderCtrl);
		}

		/// <summary>
		/// The offset is an int named in percentage of size, placed after the short format.
		/// </summary>
		public virtual short LoadSoundFromUrl(short nPlayerIndex, string strURL, short nFormat, int nOffsetInSizePerc)
		{
			return DJ.LoadSoundFromUrl(nPlayerIndex, strURL, nFormat, nOffsetInSizePerc);
		}

		/// <summary>
		/// This Sync zip load has the same six-argument layout as LoadSoundFastFromZipW.
		/// </summary>
		public virtual short LoadSoundFromZipSyncW(short nPlayerIndex, string strZipPathname, string szPassword, string szEntryName, bool bEnableMixingFeatures, bool bFailOnLowMemory)
		{
			return DJ.LoadSoundFromZipSyncW(nPlayerIndex, strZipPathname, szPassword, szEntryName, bEnableMixingFeatures, bFailOnLowMemory);
		}

		public virtual short LoadSoundFromZipW(short nPlayerIndex, string strZipPathname, string szPassword, string szEntryName, bool bEnableMixingFeatures, bool bFailOnLowMemory)
		{
			return DJ.LoadSoundFromZipW(nPlayerIndex, strZipPathname, szPassword, szEntryName, bEnableMixingFeatures, bFailOnLowMemory);
		}

		/// <summary>
		/// The mono loads come in four combinations of Fast and ForMixing, each with the same two
		/// arguments.
		/// </summary>
		public virtual short LoadSoundInMono(short nPlayerIndex, string strPathname)
		{
			return DJ.LoadSoundInMono(nPlayerIndex, strPathname);
		}

		public virtual short LoadSoundInMonoFast(short nPlayerIndex, string strPathname)
		{
			return DJ.LoadSoundInMonoFast(nPlayerIndex, strPathname);
		}

		public virtual short LoadSoundInMonoFastForMixing(short nPlayerIndex, string strPathname)
		{
			return DJ.LoadSoundInMonoFastForMixing(nPlayerIndex, strPathname);
		}

		public virtual short LoadSoundInMonoForMixing(short nPlayerIndex, string strPathname)
		{
			return DJ.LoadSoundInMonoForMixing(nPlayerIndex, strPathname);
		}

		/// <summary>
		/// The Sync file load; its ForMixing twin follows.
		/// </summary>
		public virtual short LoadSoundSync(short nPlayerIndex, string strPathname)
		{
			return DJ.LoadSoundSync(nPlayerIndex, strPathname);
		}

		public virtual short LoadSoundSyncForMixing(short nPlayerIndex, string strPathname)
		{
			return DJ.LoadSoundSyncForMixing(nPlayerIndex, strPathname);
		}

		/// <summary>
		/// Takes a drive index and a track index, both short, after the player.
		/// </summary>
		public virtual short LoadTrackFromCdForMixing(short nPlayerIndex, short nDriveIndex, short nTrackIndex)
		{
			return DJ.LoadTrackFromCdForMixing(nPlayerIndex, nDriveIndex, nTrackIndex);
		}

		/// <summary>
		/// Takes the file name and a bool whose meaning is fixed by DJ.
		/// </summary>
		public virtual short LoadVideo(short nPlayerIndex, string strFilename, bool bValue)
		{
			return DJ.LoadVideo(nPlayerIndex, strFilename, bValue);
		}

		public virtual short LoadVideoForMixing(short nPlayerIndex, string strFilename, bool bValue)
		{
			return DJ.LoadVideoForMixing(nPlayerIndex, strFilename, bValue);
		}

		public virtual short LoadVideoForMixingSync(short nPlayerIndex, string strFilename, bool bValue)
		{
			return DJ.LoadVideoForMixingSync(nPlayerIndex, strFilename, bValue);
		}

		/// <summary>
		/// The memory video load appends a short media format after the bool.
		/// </summary>
		public virtual short LoadVideoFromMemory(short nPlayerIndex, byte[] pBuffer, int nBufferLength, bool bValue, short nMediaFormat)
		{
			return DJ.LoadVideoFromMemory(nPlayerIndex, pBuffer, nBufferLength, bValue, nMediaFormat);
		}

		public virtual short LoadVideoFromMemoryForMixing(short nPlayerIndex, byte[] pBuffer, int nBufferLength, bool bValue, short nMediaFormat)
		{
			return DJ.LoadVideoFromMemoryForMixing(nPlayerIndex, pBuffer, nBufferLength, bValue, nMediaFormat);
		}

		/// <summary>
		/// The ForMixing Sync memory variant, with an identical signature.
		/// </summary>
		public virtual short LoadVideoFromMemoryForMixingSync(short nPlayerIndex, byte[] pBuffer, int nBufferLength, bool bValue, short nMediaFormat)
		{
			return DJ.LoadVideoFromMemoryForMixingSync(nPlayerIndex, pBuffer, nBufferLength, bValue, nMediaFormat);
		}

		public virtual short LoadVideoFromMemorySync(short nPlayerIndex, byte[] pBuffer, int nBufferLength, bool bValue, short nMediaFormat)
		{
			return DJ.LoadVideoFromMemorySync(nPlayerIndex, pBuffer, nBufferLength, bValue, nMediaFormat);
		}

		public virtual short LoadVideoSync(short nPlayerIndex, string strFilename, bool bValue)
		{
			return DJ.LoadVideoSync(nPlayerIndex, strFilename, bValue);
		}

		/// <summary>
		/// The tag type is a short and the buffer length an int.
		/// </summary>
		public virtual int LrcFileIdTagGet(short nPlayerIndex, short nTagType, char[] szBuffer, int nBufferLength)
		{
			return DJ.LrcFileIdTagGet(nPlayerIndex, nTagType, szBuffer, nBufferLength);
		}

		/// <summary>
		/// The first parameter is named nSound but is the same short player value. There are two
		/// ref ints, position and duration, after a uint length.
		/// </summary>
		public virtual int LrcFileTimeEnhancedTagsGetAt(short nSound, int nLineIndex, char[] szBuffer, uint nBufferLength, ref int nPosition, ref int nDuration)
		{
			return DJ.LrcFileTimeEnhancedTagsGetAt(nSound, nLineIndex, szBuffer, nBufferLength, ref nPosition, ref nDuration);
		}

		/// <summary>
		/// Returns an int count bounding nLineIndex above.
		/// </summary>
		public virtual int LrcFileTimeEnhancedTagsGetCount(short nPlayerIndex)
		{
			return DJ.LrcFileTimeEnhancedTagsGetCount(nPlayerIndex);
		}

		/// <summary>
		/// The non-enhanced form drops the duration output.
		/// </summary>
		public virtual int LrcFileTimeTagsGetAt(short nSound, int nLineIndex, char[] szBuffer, uint nBufferLength, ref int nPosition)
		{
			return DJ.LrcFileTimeTagsGetAt(nSound, nLineIndex, szBuffer, nBufferLength, ref nPosition);
		}

		public virtual int LrcFileTimeTagsGetCount(short nPlayerIndex)
		{
			return DJ.LrcFileTimeTagsGetCount(nPlayerIndex);
		}

		/// <summary>
		/// Takes a pathname for the player.
		/// </summary>
		public virtual short LrcLoadFile(short nPlayerIndex, string strPathname)
		{
			return DJ.LrcLoadFile(nPlayerIndex, strPathname);
		}

		/// <summary>
		/// Returns a bool and takes no arguments.
		/// </summary>
		public virtual bool LrcNotificationsEnableGet()
		{
			return DJ.LrcNotificationsEnableGet();
		}

		public virtual short LrcNotificationsEnableSet(bool bEnable)
		{
			return DJ.LrcNotificationsEnableSet(bEnable);
		}

		/// <summary>
		/// There are two ref int outputs, and both must be assigned first.
		/// </summary>
		public virtual short LrcNotificationsTimingsGet(ref int nAdvanceTimeFullLine, ref int nRealTimeCompensation)
		{
			return DJ.LrcNotificationsTimingsGet(ref nAdvanceTimeFullLine, ref nRealTimeCompensation);
		}

		public virtual short LrcNotificationsTimingsSet(int nAdvanceTimeFullLine, int nRealTimeCompensation)
		{
			return DJ.LrcNotificationsTimingsSet(nAdvanceTimeFullLine, nRealTimeCompensation);
		}

		/// <summary>
		/// Takes a short frame ID and a string value before the buffer; IntPtr.Zero selects this
		/// overload.
		/// </summary>
		public virtual int MP4GetTextField(short nFrameId, string strValue, IntPtr pBuffer, ref int nBufferLength)
		{
			return DJ.MP4GetTextField(nFrameId, strValue, pBuffer, ref nBufferLength);
		}

		public virtual int MP4GetTextField(short nFrameId, string strValue, char[] pBuffer, ref int nBufferLength)
		{
			return DJ.MP4GetTextField(nFrameId, strValue, pBuffer, ref nBufferLength);
		}

		/// <summary>
		/// The same three-ref, two-by-value picture bitmap layout as the other formats.
		/// </summary>
		public virtual short MP4PictureFrameBitmapGet(short nIndex, ref int nValue, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight)
		{
			return DJ.MP4PictureFrameBitmapGet(nIndex, ref nValue, ref nOriginalWidth, ref nOriginalHeight, nResizeWidth, nResizeHeight);
		}

		/// <summary>
		/// Returns a short picture count.
		/// </summary>
		public virtual short MP4PictureFrameCount()
		{
			return DJ.MP4PictureFrameCount();
		}

		public virtual short MP4PictureFrameFileGet(short nIndex, string strPathname, short nFormat, int nFormatParameter)
		{
			return DJ.MP4PictureFrameFileGet(nIndex, strPathname, nFormat, nFormatParameter);
		}

		public virtual short MP4PictureFrameMemoryFileGet(short nIndex, byte[] pBuffer, int nBufferLength)
		{
			return DJ.MP4PictureFrameMemoryFileGet(nIndex, pBuffer, nBufferLength);
		}

		/// <summary>
		/// The MIME text comes back with a ref int length.
		/// </summary>
		public virtual int MP4PictureFrameMimeGet(short nIndex, char[] pBuffer, ref int nBufferLength)
		{
			return DJ.MP4PictureFrameMimeGet(nIndex, pBuffer, ref nBufferLength);
		}

		public virtual short MP4PictureFrameSizeGet(short nIndex, ref int nSize)
		{
			return DJ.MP4PictureFrameSizeGet(nIndex, ref nSize);
		}

		/// <summary>
		/// Enables with a bool; the invert and is-enabled members below return int rather than
		/// short.
		/// </summary>
		public virtual short MPXEnable(short nPlayerIndex, bool bEnable)
		{
			return DJ.MPXEnable(nPlayerIndex, bEnable);
		}

		/// <summary>
		/// Returns an int status, unlike MPXEnable's short.
		/// </summary>
		public virtual int MPXInvertChannels(short nPlayerIndex, bool bInvertChannels)
		{
			return DJ.MPXInvertChannels(nPlayerIndex, bInvertChannels);
		}

		/// <summary>
		/// Returns an int, with the flag through ref bool.
		/// </summary>
		public virtual int MPXIsEnabled(short nPlayerIndex, ref bool bEnabled)
		{
			return DJ.MPXIsEnabled(nPlayerIndex, ref bEnabled);
		}

		/// <summary>
		/// The attenuation is a short.
		/// </summary>
		public virtual short MPXSetVocalAttenuation(short nPlayerIndex, short nAttenuation)
		{
			return DJ.MPXSetVocalAttenuation(nPlayerIndex, nAttenuation);
		}

		/// <summary>
		/// Takes an int window handle and returns a short decoder ID that the other decoder members
		/// take.
		/// </summary>
		public virtual short MediaFileDecoderAdd(int hWnd)
		{
			return DJ.MediaFileDecoderAdd(hWnd);
		}

		/// <summary>
		/// Positions and length are long, so 64-bit values pass without truncation; nLength must be
		/// assigned before the call.
		/// </summary>
		public virtual short MediaFileDecoderFileChunkLengthGet(short idMediaFileDecoder, long nStartPosition, long nEndPosition, ref long nLength)
		{
			return DJ.MediaFileDecoderFileChunkLengthGet(idMediaFileDecoder, nStartPosition, nEndPosition, ref nLength);
		}

		/// <summary>
		/// Closes by decoder ID; MediaFileDecoderRemove is the separate call that takes the same
		/// ID.
		/// </summary>
		public virtual short MediaFileDecoderFileClose(short idMediaFileDecoder)
		{
			return DJ.MediaFileDecoderFileClose(idMediaFileDecoder);
		}

		/// <summary>
		/// nBytesRead comes back through ref int, separate from nBufferLength, which is passed by
		/// value and not compared with pBuffer.Length.
		/// </summary>
		public virtual short MediaFileDecoderFileDataGet(short idMediaFileDecoder, byte[] pBuffer, int nBufferLength, short nDataType, ref int nBytesRead)
		{
			return DJ.MediaFileDecoderFileDataGet(idMediaFileDecoder, pBuffer, nBufferLength, nDataType, ref nBytesRead);
		}

		/// <summary>
		/// The duration comes back through ref long.
		/// </summary>
		public virtual short MediaFileDecoderFileDurationGet(short idMediaFileDecoder, ref long nDuration)
		{
			return DJ.MediaFileDecoderFileDurationGet(idMediaFileDecoder, ref nDuration);
		}

		/// <summary>
		/// There are three ref int outputs: frequency, channels and a value whose meaning is fixed
		/// by DJ.
		/// </summary>
		public virtual short MediaFileDecoderFileInfoGet(short idMediaFileDecoder, ref int nFrequency, ref int nChannels, ref int nValue)
		{
			return DJ.MediaFileDecoderFileInfoGet(idMediaFileDecoder, ref nFrequency, ref nChannels, ref nValue);
		}

		public virtual short MediaFileDecoderFileLengthGet(short idMediaFileDecoder, ref long nLength)
		{
			return DJ.MediaFileDecoderFileLengthGet(idMediaFileDecoder, ref nLength);
		}

		/// <summary>
		/// Opens by pathname for the given decoder ID.
		/// </summary>
		public virtual short MediaFileDecoderFileOpen(short idMediaFileDecoder, string strPathname)
		{
			return DJ.MediaFileDecoderFileOpen(idMediaFileDecoder, strPathname);
		}

		public virtual short MediaFileDecoderFileOpenCancel(short idMediaFileDecoder)
		{
			return DJ.MediaFileDecoderFileOpenCancel(idMediaFileDecoder);
		}

		/// <summary>
		/// The raw open takes the same format fields as LoadSoundFromRawFile, but the encode mode
		/// is named differently.
		/// </summary>
		public virtual short MediaFileDecoderFileOpenRaw(short idMediaFileDecoder, string strPathname, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
		{
			return DJ.MediaFileDecoderFileOpenRaw(idMediaFileDecoder, strPathname, nEncodeMode, bIsBigEndian, nFrequency, nChannels);
		}

		/// <summary>
		/// The position is a ref long and the unit a short passed by value after it.
		/// </summary>
		public virtual short MediaFileDecoderFilePositionGet(short idMediaFileDecoder, ref long nPosition, short nPositionUnit)
		{
			return DJ.MediaFileDecoderFilePositionGet(idMediaFileDecoder, ref nPosition, nPositionUnit);
		}

		/// <summary>
		/// Sets a long position in the given short unit.
		/// </summary>
		public virtual short MediaFileDecoderFilePositionSet(short idMediaFileDecoder, long nPosition, short nPositionUnit)
		{
			return DJ.MediaFileDecoderFilePositionSet(idMediaFileDecoder, nPosition, nPositionUnit);
		}

		public virtual short MediaFileDecoderRemove(short idMediaFileDecoder)
		{
			return DJ.MediaFileDecoderRemove(idMediaFileDecoder);
		}

		/// <summary>
		/// The BPM comes back through ref float; MidiBpmSet takes the float by value.
		/// </summary>
		public virtual short MidiBpmGet(short nPlayerIndex, ref float fBpm)
		{
			return DJ.MidiBpmGet(nPlayerIndex, ref fBpm);
		}

		public virtual short MidiBpmSet(short nPlayerIndex, float fBpm)
		{
			return DJ.MidiBpmSet(nPlayerIndex, fBpm);
		}

		/// <summary>
		/// The channel count is a ref short.
		/// </summary>
		public virtual short MidiChannelsGet(short nPlayerIndex, ref short nChannels)
		{
			return DJ.MidiChannelsGet(nPlayerIndex, ref nChannels);
		}

		public virtual short MidiChannelsSet(short nPlayerIndex, short nChannels)
		{
			return DJ.MidiChannelsSet(nPlayerIndex, nChannels);
		}

		/// <summary>
		/// Two adjacent bools, on end and on seek; a swapped pair compiles.
		/// </summary>
		public virtual short MidiDecayModeSet(short nPlayerIndex, bool bLetDecayOnEnd, bool bLetDecayOnSeek)
		{
			return DJ.MidiDecayModeSet(nPlayerIndex, bLetDecayOnEnd, bLetDecayOnSeek);
		}

		/// <summary>
		/// A short marker type and a bool follow the player.
		/// </summary>
		public virtual short MidiEnableNotification(short nPlayerIndex, short nMarkerType, bool bEnable)
		{
			return DJ.MidiEnableNotification(nPlayerIndex, nMarkerType, bEnable);
		}

		/// <summary>
		/// Two int parameters and a short channel, with a bool last; the two ints are adjacent and
		/// easy to transpose.
		/// </summary>
		public virtual short MidiEventApply(short nPlayerIndex, short nMidiEvent, int nMidiParam1, int nMidiParam2, short nMidiChannel, bool bSendEventNotif)
		{
			return DJ.MidiEventApply(nPlayerIndex, nMidiEvent, nMidiParam1, nMidiParam2, nMidiChannel, bSendEventNotif);
		}

		/// <summary>
		/// The first argument is a short named nValue, followed by an int event, four refs of mixed
		/// types, and a ref double position.
		/// </summary>
		public virtual short MidiEventDataGet(short nValue, int nMidiEvent, ref short nMidiType, ref int nMidiData1Data2, ref short nMidiChannel, ref double fPositionInMs)
		{
			return DJ.MidiEventDataGet(nValue, nMidiEvent, ref nMidiType, ref nMidiData1Data2, ref nMidiChannel, ref fPositionInMs);
		}

		/// <summary>
		/// The current value comes back through ref int.
		/// </summary>
		public virtual short MidiEventValueGet(short nPlayerIndex, short nMidiEvent, short nOptionalKeyNoteValue, short nMidiChannel, ref int nCurrValue)
		{
			return DJ.MidiEventValueGet(nPlayerIndex, nMidiEvent, nOptionalKeyNoteValue, nMidiChannel, ref nCurrValue);
		}

		public virtual short MidiEventsEnableNotification(short nPlayerIndex, short nMidiEvent, bool bEnable)
		{
			return DJ.MidiEventsEnableNotification(nPlayerIndex, nMidiEvent, bEnable);
		}

		/// <summary>
		/// Returns the count through ref int; the item getter below takes an int index bounded by
		/// it.
		/// </summary>
		public virtual short MidiEventsEnum(short nPlayerIndex, short nTrack, short nMidiEvent, ref int nCount)
		{
			return DJ.MidiEventsEnum(nPlayerIndex, nTrack, nMidiEvent, ref nCount);
		}

		/// <summary>
		/// There are four ref outputs: three ints and one double. The position unit is a by-value
		/// short at the end.
		/// </summary>
		public virtual short MidiEventsEnumItemGet(short nPlayerIndex, int nEventIndex, ref int nMidiChannel, ref int nMidiEventTmp, ref int nMidiParamFull, ref double fPosition, short nPositionUnit)
		{
			return DJ.MidiEventsEnumItemGet(nPlayerIndex, nEventIndex, ref nMidiChannel, ref nMidiEventTmp, ref nMidiParamFull, ref fPosition, nPositionUnit);
		}

		/// <summary>
		/// The range is given as two doubles in the position unit passed after them.
		/// </summary>
		public virtual short MidiEventsInRangeEnum(short nPlayerIndex, short nTrack, short nMidiEvent, double fStartPosition, double fEndPosition, short nPositionUnit, ref int nCount)
		{
			return DJ.MidiEventsInRangeEnum(nPlayerIndex, nTrack, nMidiEvent, fStartPosition, fEndPosition, nPositionUnit, ref nCount);
		}

		/// <summary>
		/// Applies the list built with MidiEventsListItemAdd; only a bool accompanies the player.
		/// </summary>
		public virtual short MidiEventsListApply(short nPlayerIndex, bool bSendEventNotif)
		{
			return DJ.MidiEventsListApply(nPlayerIndex, bSendEventNotif);
		}

		/// <summary>
		/// Returns an int unique ID for the added item, which the modify, get and remove members
		/// take.
		/// </summary>
		public virtual int MidiEventsListItemAdd(short nPlayerIndex, short nMidiEvent, int nMidiParam1, int nMidiParam2, short nMidiChannel)
		{
			return DJ.MidiEventsListItemAdd(nPlayerIndex, nMidiEvent, nMidiParam1, nMidiParam2, nMidiChannel);
		}

		/// <summary>
		/// The item count comes back through ref int.
		/// </summary>
		public virtual short MidiEventsListItemCountGet(short nPlayerIndex, ref int nCount)
		{
			return DJ.MidiEventsListItemCountGet(nPlayerIndex, ref nCount);
		}

		/// <summary>
		/// The event comes back as a ref short, while the stream variant below reports it through a
		/// ref int.
		/// </summary>
		public virtual short MidiEventsListItemGet(short nPlayerIndex, int nUniqueId, ref short nMidiEventTmp, ref int nMidiParam1, ref int nMidiParam2, ref short nMidiChannel)
		{
			return DJ.MidiEventsListItemGet(nPlayerIndex, nUniqueId, ref nMidiEventTmp, ref nMidiParam1, ref nMidiParam2, ref nMidiChannel);
		}

		public virtual short MidiEventsListItemModify(short nPlayerIndex, int nUniqueId, short nMidiEvent, int nMidiParam1, int nMidiParam2, short nMidiChannel)
		{
			return DJ.MidiEventsListItemModify(nPlayerIndex, nUniqueId, nMidiEvent, nMidiParam1, nMidiParam2, nMidiChannel);
		}

		public virtual short MidiEventsListItemRemove(short nPlayerIndex, int nUniqueId)
		{
			return DJ.MidiEventsListItemRemove(nPlayerIndex, nUniqueId);
		}

		/// <summary>
		/// The index is a short, and the unique ID comes back through ref int.
		/// </summary>
		public virtual short MidiEventsListItemUniqueIdGet(short nPlayerIndex, short nIndex, ref int nUniqueId)
		{
			return DJ.MidiEventsListItemUniqueIdGet(nPlayerIndex, nIndex, ref nUniqueId);
		}

		/// <summary>
		/// The raw data goes in a char[] rather than a byte[], so each element is 16 bits wide; how
		/// DJ reads it is not decided here.
		/// </summary>
		public virtual short MidiEventsRawApply(short nPlayerIndex, char[] pBuffer, int nBufferLength, bool bSendEventNotif)
		{
			return DJ.MidiEventsRawApply(nPlayerIndex, pBuffer, nBufferLength, bSendEventNotif);
		}

		/// <summary>
		/// The device count comes back through ref short.
		/// </summary>
		public virtual short MidiInputDevicesCountGet(ref short nValue)
		{
			return DJ.MidiInputDevicesCountGet(ref nValue);
		}

		public virtual short MidiInputDevicesEnum(ref short nValue)
		{
			return DJ.MidiInputDevicesEnum(ref nValue);
		}

		/// <summary>
		/// There are four ref int outputs followed by a char[] and an int length; each ref needs
		/// its own assigned variable.
		/// </summary>
		public virtual short MidiInputDevicesInfoGet(short nIndex, ref int nManufacturerId, ref int nProductId, ref int nTemp1, ref int nValue, char[] strValue, int nBufferLength)
		{
			return DJ.MidiInputDevicesInfoGet(nIndex, ref nManufacturerId, ref nProductId, ref nTemp1, ref nValue, strValue, nBufferLength);
		}

		/// <summary>
		/// The delegate and an int user value are forwarded; nothing here keeps the delegate alive
		/// after the call returns.
		/// </summary>
		public virtual short MidiInputDevicesStart(short nIndex, MidiCallbackFunction function, int nUserData)
		{
			return DJ.MidiInputDevicesStart(nIndex, function, nUserData);
		}

		/// <summary>
		/// Routes the device to a player by short index.
		/// </summary>
		public virtual short MidiInputDevicesStartOnPlayer(short nIndex, short nPlayerIndex)
		{
			return DJ.MidiInputDevicesStartOnPlayer(nIndex, nPlayerIndex);
		}

		public virtual short MidiInputDevicesStop(short nIndex)
		{
			return DJ.MidiInputDevicesStop(nIndex);
		}

		/// <summary>
		/// Eleven arguments, returning an int that serves as the keyboard handle for the other
		/// keyboard members. Note range low and high are short MIDI note numbers.
		/// </summary>
		public virtual int MidiKeyboardCreate(short nPlayerIndex, int hWndParent, int hWnd, int nLeft, int nTop, int nWidth, int nHeight, short nLowNote, short nHighNote, bool bSendEventNotif, short nOrientation)
		{
			return DJ.MidiKeyboardCreate(nPlayerIndex, hWndParent, hWnd, nLeft, nTop, nWidth, nHeight, nLowNote, nHighNote, bSendEventNotif, nOrientation);
		}

		/// <summary>
		/// The settings struct is passed by ref and must be assigned first.
		/// </summary>
		public virtual short MidiKeyboardGetSettings(int hWndKeyboard, ref MIDI_KEYBOARD_SETTINGS_DLL settingsDLL)
		{
			return DJ.MidiKeyboardGetSettings(hWndKeyboard, ref settingsDLL);
		}

		public virtual short MidiKeyboardMove(int hWndKeyboard, int nLeft, int nTop, int nWidth, int nHeight)
		{
			return DJ.MidiKeyboardMove(hWndKeyboard, nLeft, nTop, nWidth, nHeight);
		}

		/// <summary>
		/// Note and velocity are adjacent short values, and the bool comes last.
		/// </summary>
		public virtual short MidiKeyboardNote(int hWndKeyboard, short nNote, short nVelocity, bool bSimulated)
		{
			return DJ.MidiKeyboardNote(hWndKeyboard, nNote, nVelocity, bSimulated);
		}

		/// <summary>
		/// The low and high notes are adjacent short values, so a swapped pair compiles.
		/// </summary>
		public virtual short MidiKeyboardRangeSet(int hWndKeyboard, short nLowNote, short nHighNote)
		{
			return DJ.MidiKeyboardRangeSet(hWndKeyboard, nLowNote, nHighNote);
		}

		public virtual short MidiKeyboardRefresh(int hWndKeyboard)
		{
			return DJ.MidiKeyboardRefresh(hWndKeyboard);
		}

		public virtual short MidiKeyboardSetSettings(int hWndKeyboard, ref MIDI_KEYBOARD_SETTINGS_DLL settingsDLL)
		{
			return DJ.MidiKeyboardSetSettings(hWndKeyboard, ref settingsDLL);
		}

		public virtual short MidiKeyboardShow(int hWndKeyboard, bool bShow)
		{
			return DJ.MidiKeyboardShow(hWndKeyboard, bShow);
		}

		/// <summary>
		/// The buffer length is a short here, so a char[] longer than 32,767 cannot have its full
		/// length stated.
		/// </summary>
		public virtual int MidiMarkerGet(short nPlayerIndex, short nMarkerType, int nMarkerIndex, ref double fPositionInMs, short nValue, ref int nTrack, char[] strText, short nBufferLength)
		{
			return DJ.MidiMarkerGet(nPlayerIndex, nMarkerType, nMarkerIndex, ref fPositionInMs, nValue, ref nTrack, strText, nBufferLength);
		}

		/// <summary>
		/// Returns the count through ref int for a short marker type.
		/// </summary>
		public virtual short MidiNotificationsEnum(short nPlayerIndex, short nMarkerType, ref int nCount)
		{
			return DJ.MidiNotificationsEnum(nPlayerIndex, nMarkerType, ref nCount);
		}

		/// <summary>
		/// Mixes a ref double position, a by-value short unit, a ref int track and an int-length
		/// buffer.
		/// </summary>
		public virtual short MidiNotificationsEnumItemGet(short nPlayerIndex, short nMarkerType, int nMarkerIndex, ref double fPosition, short nPositionUnit, ref int nTrack, char[] strValue, int nBufferLength)
		{
			return DJ.MidiNotificationsEnumItemGet(nPlayerIndex, nMarkerType, nMarkerIndex, ref fPosition, nPositionUnit, ref nTrack, strValue, nBufferLength);
		}

		/// <summary>
		/// There are two ref double outputs, ticks and percentage, computed from the millisecond
		/// position.
		/// </summary>
		public virtual short MidiPositionInMsConvert(short nPlayerIndex, double fPositionInMs, ref double fPositionInTicks, ref double fPositionInPercentage)
		{
			return DJ.MidiPositionInMsConvert(nPlayerIndex, fPositionInMs, ref fPositionInTicks, ref fPositionInPercentage);
		}

		/// <summary>
		/// The pulses-per-quarter-note value comes back through ref float.
		/// </summary>
		public virtual short MidiPulsesPerQuarterNoteGet(short nPlayerIndex, ref float fPPQN)
		{
			return DJ.MidiPulsesPerQuarterNoteGet(nPlayerIndex, ref fPPQN);
		}

		/// <summary>
		/// The position is a double in the short unit given, and the decay bool comes last.
		/// </summary>
		public virtual short MidiSeekToPosition(short nPlayerIndex, double fPosition, short nPositionUnit, bool bPerformDecay)
		{
			return DJ.MidiSeekToPosition(nPlayerIndex, fPosition, nPositionUnit, bPerformDecay);
		}

		/// <summary>
		/// The duration comes back through ref double.
		/// </summary>
		public virtual short MidiSoundDurationGet(short nPlayerIndex, ref double fDuration, short nPositionUnit)
		{
			return DJ.MidiSoundDurationGet(nPlayerIndex, ref fDuration, nPositionUnit);
		}

		public virtual short MidiSoundFontApply(short nPlayerIndex, int nUniqueId)
		{
			return DJ.MidiSoundFontApply(nPlayerIndex, nUniqueId);
		}

		/// <summary>
		/// There are three ref int outputs: unique ID, preset and bank.
		/// </summary>
		public virtual short MidiSoundFontDefaultConfigGet(ref int nUniqueId, ref int nPreset, ref int nBank)
		{
			return DJ.MidiSoundFontDefaultConfigGet(ref nUniqueId, ref nPreset, ref nBank);
		}

		/// <summary>
		/// The name comes back in a char[] with an int length.
		/// </summary>
		public virtual short MidiSoundFontDefaultGet(char[] strValue, int nBufferLength)
		{
			return DJ.MidiSoundFontDefaultGet(strValue, nBufferLength);
		}

		/// <summary>
		/// Takes a pathname; the getter above reads the current value back.
		/// </summary>
		public virtual short MidiSoundFontDefaultSet(string strPathname)
		{
			return DJ.MidiSoundFontDefaultSet(strPathname);
		}

		/// <summary>
		/// Frees by the int unique ID that the init members return.
		/// </summary>
		public virtual short MidiSoundFontFree(int nUniqueId)
		{
			return DJ.MidiSoundFontFree(nUniqueId);
		}

		/// <summary>
		/// A single value comes back through ref int for the short info selector.
		/// </summary>
		public virtual short MidiSoundFontInfoNumGet(int nUniqueId, short nInfo, ref int nValue)
		{
			return DJ.MidiSoundFontInfoNumGet(nUniqueId, nInfo, ref nValue);
		}

		public virtual short MidiSoundFontInfoStringGet(int nUniqueId, short nInfo, char[] strValue, int nBufferLength)
		{
			return DJ.MidiSoundFontInfoStringGet(nUniqueId, nInfo, strValue, nBufferLength);
		}

		/// <summary>
		/// Returns the int unique ID used by the other font members.
		/// </summary>
		public virtual int MidiSoundFontInit(string strPathname)
		{
			return DJ.MidiSoundFontInit(strPathname);
		}

		/// <summary>
		/// The memory form, with a byte[] and its int length.
		/// </summary>
		public virtual int MidiSoundFontInitFromMemory(byte[] pBuffer, int nBufferLength)
		{
			return DJ.MidiSoundFontInitFromMemory(pBuffer, nBufferLength);
		}

		/// <summary>
		/// The zip form takes a first player ID, path, password, entry name and a reserved bool.
		/// </summary>
		public virtual int MidiSoundFontInitFromZip(short nFirstPlayerID, string strZipPathname, string szPassword, string szEntryName, bool bReserved)
		{
			return DJ.MidiSoundFontInitFromZip(nFirstPlayerID, strZipPathname, szPassword, szEntryName, bReserved);
		}

		/// <summary>
		/// Applies the list built with MidiSoundFontListItemAdd to the player.
		/// </summary>
		public virtual short MidiSoundFontListApply(short nPlayerIndex)
		{
			return DJ.MidiSoundFontListApply(nPlayerIndex);
		}

		public virtual short MidiSoundFontListApplyAsDefault(short nPlayerIndex)
		{
			return DJ.MidiSoundFontListApplyAsDefault(nPlayerIndex);
		}

		/// <summary>
		/// Preset and bank are short here, though MidiSoundFontLoad takes them as int.
		/// </summary>
		public virtual short MidiSoundFontListItemAdd(short nPlayerIndex, int nUniqueId, short nPreset, short nBank)
		{
			return DJ.MidiSoundFontListItemAdd(nPlayerIndex, nUniqueId, nPreset, nBank);
		}

		/// <summary>
		/// The count comes back through ref short.
		/// </summary>
		public virtual short MidiSoundFontListItemCountGet(short nPlayerIndex, ref short nCount)
		{
			return DJ.MidiSoundFontListItemCountGet(nPlayerIndex, ref nCount);
		}

		public virtual short MidiSoundFontListItemRemove(short nPlayerIndex, int nUniqueId)
		{
			return DJ.MidiSoundFontListItemRemove(nPlayerIndex, nUniqueId);
		}

		public virtual short MidiSoundFontListItemUniqueIdGet(short nPlayerIndex, short nIndex, ref int nUniqueId)
		{
			return DJ.MidiSoundFontListItemUniqueIdGet(nPlayerIndex, nIndex, ref nUniqueId);
		}

		/// <summary>
		/// Preset and bank are int here, unlike the short ones in MidiSoundFontListItemAdd.
		/// </summary>
		public virtual short MidiSoundFontLoad(int nUniqueId, int nPreset, int nBank)
		{
			return DJ.MidiSoundFontLoad(nUniqueId, nPreset, nBank);
		}

		/// <summary>
		/// Preset and bank are int values, then a char[] and an int length.
		/// </summary>
		public virtual short MidiSoundFontPresetDescGet(int nUniqueId, int nPreset, int nBank, char[] strValue, int nBufferLength)
		{
			return DJ.MidiSoundFontPresetDescGet(nUniqueId, nPreset, nBank, strValue, nBufferLength);
		}

		public virtual short MidiSoundFontUnload(int nUniqueId, int nPreset, int nBank)
		{
			return DJ.MidiSoundFontUnload(nUniqueId, nPreset, nBank);
		}

		/// <summary>
		/// The volume comes back through ref float for the unique ID.
		/// </summary>
		public virtual short MidiSoundFontVolumeGet(int nUniqueId, ref float fValue)
		{
			return DJ.MidiSoundFontVolumeGet(nUniqueId, ref fValue);
		}

		public virtual short MidiSoundFontVolumeSet(int nUniqueId, float fValue)
		{
			return DJ.MidiSoundFontVolumeSet(nUniqueId, fValue);
		}

		/// <summary>
		/// The font count in the stream comes back through ref int.
		/// </summary>
		public virtual short MidiSoundFontsInStreamEnum(short nPlayerIndex, ref int nCount)
		{
			return DJ.MidiSoundFontsInStreamEnum(nPlayerIndex, ref nCount);
		}

		/// <summary>
		/// Preset and bank come back as ref short, the unique ID as ref int.
		/// </summary>
		public virtual short MidiSoundFontsInStreamItemGet(short nPlayerIndex, int nFontIndex, ref int nUniqueId, ref short nPreset, ref short nBank)
		{
			return DJ.MidiSoundFontsInStreamItemGet(nPlayerIndex, nFontIndex, ref nUniqueId, ref nPreset, ref nBank);
		}

		/// <summary>
		/// The position comes back through ref double in the given unit.
		/// </summary>
		public virtual short MidiSoundPositionGet(short nPlayerIndex, ref double fPosition, short nPositionUnit)
		{
			return DJ.MidiSoundPositionGet(nPlayerIndex, ref fPosition, nPositionUnit);
		}

		/// <summary>
		/// The stream counterpart of MidiEventApply, with the same six-argument layout.
		/// </summary>
		public virtual short MidiStreamEventApply(short nPlayerIndex, short nMidiEvent, int nMidiParam1, int nMidiParam2, short nMidiChannel, bool bSendEventNotif)
		{
			return DJ.MidiStreamEventApply(nPlayerIndex, nMidiEvent, nMidiParam1, nMidiParam2, nMidiChannel, bSendEventNotif);
		}

		/// <summary>
		/// Reports the event, its two parameters and the channel through separate refs, plus a ref
		/// double position.
		/// </summary>
		public virtual short MidiStreamEventDataGet(short nValue, int nMidiDeliveredEvent, ref int nMidiEvent, ref int nMidiParam1, ref int nMidiParam2, ref short nMidiChannel, ref double fPositionInMs)
		{
			return DJ.MidiStreamEventDataGet(nValue, nMidiDeliveredEvent, ref nMidiEvent, ref nMidiParam1, ref nMidiParam2, ref nMidiChannel, ref fPositionInMs);
		}

		public virtual short MidiStreamEventValueGet(short nPlayerIndex, short nMidiEvent, short nOptionalKeyNoteValue, short nMidiChannel, ref int nCurrValue)
		{
			return DJ.MidiStreamEventValueGet(nPlayerIndex, nMidiEvent, nOptionalKeyNoteValue, nMidiChannel, ref nCurrValue);
		}

		public virtual short MidiStreamEventsEnableNotification(short nPlayerIndex, short nMidiEvent, bool bEnable)
		{
			return DJ.MidiStreamEventsEnableNotification(nPlayerIndex, nMidiEvent, bEnable);
		}

		/// <summary>
		/// The stream enumeration has the same shape as MidiEventsEnum.
		/// </summary>
		public virtual short MidiStreamEventsEnum(short nPlayerIndex, short nTrack, short nMidiEvent, ref int nCount)
		{
			return DJ.MidiStreamEventsEnum(nPlayerIndex, nTrack, nMidiEvent, ref nCount);
		}

		/// <summary>
		/// There are five ref outputs of int and double types before the by-value unit.
		/// </summary>
		public virtual short MidiStreamEventsEnumItemGet(short nPlayerIndex, int nEventIndex, ref int nMidiChannel, ref int nEventTemp, ref int nMidiParam1, ref int nMidiParam2, ref double fPosition, short nPositionUnit)
		{
			return DJ.MidiStreamEventsEnumItemGet(nPlayerIndex, nEventIndex, ref nMidiChannel, ref nEventTemp, ref nMidiParam1, ref nMidiParam2, ref fPosition, nPositionUnit);
		}

		public virtual short MidiStreamEventsInRangeEnum(short nPlayerIndex, short nTrack, short nMidiEvent, double fStartPosition, double fEndPosition, short nPositionUnit, ref int nCount)
		{
			return DJ.MidiStreamEventsInRangeEnum(nPlayerIndex, nTrack, nMidiEvent, fStartPosition, fEndPosition, nPositionUnit, ref nCount);
		}

		public virtual short MidiStreamEventsListApply(short nPlayerIndex, bool bSendEventNotif)
		{
			return DJ.MidiStreamEventsListApply(nPlayerIndex, bSendEventNotif);
		}

		/// <summary>
		/// Returns the int unique ID for the new stream list item.
		/// </summary>
		public virtual int MidiStreamEventsListItemAdd(short nPlayerIndex, short nMidiEvent, int nMidiParam1, int nMidiParam2, short nMidiChannel)
		{
			return DJ.MidiStreamEventsListItemAdd(nPlayerIndex, nMidiEvent, nMidiParam1, nMidiParam2, nMidiChannel);
		}

		public virtual short MidiStreamEventsListItemCountGet(short nPlayerIndex, ref int nCount)
		{
			return DJ.MidiStreamEventsListItemCountGet(nPlayerIndex, ref nCount);
		}

		/// <summary>
		/// The event comes back as a ref int here, not the ref short of the non-stream getter.
		/// </summary>
		public virtual short MidiStreamEventsListItemGet(short nPlayerIndex, int nUniqueId, ref int nEventTemp, ref int nMidiParam1, ref int nMidiParam2, ref short nMidiChannel)
		{
			return DJ.MidiStreamEventsListItemGet(nPlayerIndex, nUniqueId, ref nEventTemp, ref nMidiParam1, ref nMidiParam2, ref nMidiChannel);
		}

		public virtual short MidiStreamEventsListItemModify(short nPlayerIndex, int nUniqueId, short nMidiEvent, int nMidiParam1, int nMidiParam2, short nMidiChannel)
		{
			return DJ.MidiStreamEventsListItemModify(nPlayerIndex, nUniqueId, nMidiEvent, nMidiParam1, nMidiParam2, nMidiChannel);
		}

		public virtual short MidiStreamEventsListItemRemove(short nPlayerIndex, int nUniqueId)
		{
			return DJ.MidiStreamEventsListItemRemove(nPlayerIndex, nUniqueId);
		}

		public virtual short MidiStreamEventsListItemUniqueIdGet(short nPlayerIndex, short nIndex, ref int nUniqueId)
		{
			return DJ.MidiStreamEventsListItemUniqueIdGet(nPlayerIndex, nIndex, ref nUniqueId);
		}

		/// <summary>
		/// The raw data is a char[], as with the non-stream raw apply.
		/// </summary>
		public virtual short MidiStreamEventsRawApply(short nPlayerIndex, char[] pBuffer, int nBufferLength, bool bSendEventNotif)
		{
			return DJ.MidiStreamEventsRawApply(nPlayerIndex, pBuffer, nBufferLength, bSendEventNotif);
		}

		public virtual short MidiStreamPreloadSamples(short nPlayerIndex)
		{
			return DJ.MidiStreamPreloadSamples(nPlayerIndex);
		}

		/// <summary>
		/// Takes an int frequency, short channels, a mono bool and short bits per sample, in that
		/// order.
		/// </summary>
		public virtual short MidiStreamQueueCreate(short nPlayerIndex, int nFrequency, short nMidiChannels, bool bMono, short nBitsPerSample)
		{
			return DJ.MidiStreamQueueCreate(nPlayerIndex, nFrequency, nMidiChannels, bMono, nBitsPerSample);
		}

		/// <summary>
		/// Destroys the queue for the player; nothing here tracks whether one was created.
		/// </summary>
		public virtual short MidiStreamQueueDestroy(short nPlayerIndex)
		{
			return DJ.MidiStreamQueueDestroy(nPlayerIndex);
		}

		/// <summary>
		/// The tempo percentage comes back through ref float.
		/// </summary>
		public virtual short MidiTempoPercGet(short nPlayerIndex, ref float fPercentage)
		{
			return DJ.MidiTempoPercGet(nPlayerIndex, ref fPercentage);
		}

		public virtual short MidiTempoPercSet(short nPlayerIndex, float fPercentage)
		{
			return DJ.MidiTempoPercSet(nPlayerIndex, fPercentage);
		}

		/// <summary>
		/// The track count comes back through ref short.
		/// </summary>
		public virtual short MidiTrackCountGet(short nPlayerIndex, ref short nTracks)
		{
			return DJ.MidiTrackCountGet(nPlayerIndex, ref nTracks);
		}

		/// <summary>
		/// The tag count for a track comes back through ref short.
		/// </summary>
		public virtual short MidiTrackTagsEnum(short nPlayerIndex, short nTrack, ref short nCount)
		{
			return DJ.MidiTrackTagsEnum(nPlayerIndex, nTrack, ref nCount);
		}

		public virtual short MidiTrackTagsItemGet(short nPlayerIndex, short nItemIndex, char[] strValue, int nBufferLength)
		{
			return DJ.MidiTrackTagsItemGet(nPlayerIndex, nItemIndex, strValue, nBufferLength);
		}

		/// <summary>
		/// The volume for a track comes back through ref float.
		/// </summary>
		public virtual short MidiTrackVolumeGet(short nPlayerIndex, short nTrack, ref float fTrackVolume)
		{
			return DJ.MidiTrackVolumeGet(nPlayerIndex, nTrack, ref fTrackVolume);
		}

		public virtual short MidiTrackVolumeSet(short nPlayerIndex, short nTrack, float fTrackVolume)
		{
			return DJ.MidiTrackVolumeSet(nPlayerIndex, nTrack, fTrackVolume);
		}

		/// <summary>
		/// The position is a double in the given unit, unlike AddTrigger's int position.
		/// </summary>
		public virtual short MidiTriggerAdd(short nPlayerIndex, short nTriggerID, double fPosition, short nPositionUnit)
		{
			return DJ.MidiTriggerAdd(nPlayerIndex, nTriggerID, fPosition, nPositionUnit);
		}

		public virtual short MidiTriggerSetPos(short nPlayerIndex, short nTriggerID, double fPosition, short nPositionUnit)
		{
			return DJ.MidiTriggerSetPos(nPlayerIndex, nTriggerID, fPosition, nPositionUnit);
		}

		/// <summary>
		/// The voice count comes back through ref short.
		/// </summary>
		public virtual short MidiVoicesDefaultGet(ref short nVoices)
		{
			return DJ.MidiVoicesDefaultGet(ref nVoices);
		}

		public virtual short MidiVoicesDefaultSet(short nVoices)
		{
			return DJ.MidiVoicesDefaultSet(nVoices);
		}

		public virtual short MidiVoicesGet(short nPlayerIndex, ref short nVoices)
		{
			return DJ.MidiVoicesGet(nPlayerIndex, ref nVoices);
		}

		public virtual short MidiVoicesSet(short nPlayerIndex, short nVoices)
		{
			return DJ.MidiVoicesSet(nPlayerIndex, nVoices);
		}

		/// <summary>
		/// The component type is a short, and the mute state comes back through ref bool.
		/// </summary>
		public virtual short MixerMuteGet(short nIndex, short nComponentType, ref bool bMute)
		{
			return DJ.MixerMuteGet(nIndex, nComponentType, ref bMute);
		}

		public virtual short MixerMuteSet(short nIndex, short nComponentType, bool bMute)
		{
			return DJ.MixerMuteSet(nIndex, nComponentType, bMute);
		}

		/// <summary>
		/// The volume comes back through ref int.
		/// </summary>
		public virtual short MixerVolumeGet(short nIndex, short nComponentType, ref int nValue)
		{
			return DJ.MixerVolumeGet(nIndex, nComponentType, ref nValue);
		}

		public virtual short MixerVolumeSet(short nIndex, short nComponentType, int nValue)
		{
			return DJ.MixerVolumeSet(nIndex, nComponentType, nValue);
		}

		/// <summary>
		/// The IntPtr overload keyed by a short frame ID.
		/// </summary>
		public virtual int OGGGetTextField(short nFrameId, IntPtr pBuffer, ref int nBufferLength)
		{
			return DJ.OGGGetTextField(nFrameId, pBuffer, ref nBufferLength);
		}

		public virtual int OGGGetTextField(short nFrameId, char[] pBuffer, ref int nBufferLength)
		{
			return DJ.OGGGetTextField(nFrameId, pBuffer, ref nBufferLength);
		}

		/// <summary>
		/// The IntPtr overload keyed by a string ID.
		/// </summary>
		public virtual int OGGGetUserField(string strFrameId, IntPtr pBuffer, ref int nBufferLength)
		{
			return DJ.OGGGetUserField(strFrameId, pBuffer, ref nBufferLength);
		}

		public virtual int OGGGetUserField(string strFrameId, char[] pBuffer, ref int nBufferLength)
		{
			return DJ.OGGGetUserField(strFrameId, pBuffer, ref nBufferLength);
		}

		/// <summary>
		/// Takes an output index and a bool.
		/// </summary>
		public virtual short OutputDisconnectSyncEnable(short nOutputIndex, bool bEnable)
		{
			return DJ.OutputDisconnectSyncEnable(nOutputIndex, bEnable);
		}

		/// <summary>
		/// Pause and resume are separate entry points, and nothing here remembers which was called.
		/// </summary>
		public virtual short PauseSound(short nPlayerIndex)
		{
			return DJ.PauseSound(nPlayerIndex);
		}

		public virtual short PauseVideo(short nPlayerIndex)
		{
			return DJ.PauseVideo(nPlayerIndex);
		}

		/// <summary>
		/// The drive index and an action code, both short.
		/// </summary>
		public virtual short PerformActionOnCd(short nDriveIndex, short nAction)
		{
			return DJ.PerformActionOnCd(nDriveIndex, nAction);
		}

		/// <summary>
		/// The index is the third argument, after the pathname.
		/// </summary>
		public virtual short PlayListAddItem(short nPlayerIndex, string strPathname, short nIndex)
		{
			return DJ.PlayListAddItem(nPlayerIndex, strPathname, nIndex);
		}

		/// <summary>
		/// Appends a short item type after the index.
		/// </summary>
		public virtual short PlayListAddItemEx(short nPlayerIndex, string strPathname, short nIndex, short nItemType)
		{
			return DJ.PlayListAddItemEx(nPlayerIndex, strPathname, nIndex, nItemType);
		}

		/// <summary>
		/// Appends a tag string after the index.
		/// </summary>
		public virtual short PlayListAddItemWithTag(short nPlayerIndex, string strPathname, short nIndex, string strTag)
		{
			return DJ.PlayListAddItemWithTag(nPlayerIndex, strPathname, nIndex, strTag);
		}

		/// <summary>
		/// The current index comes back through ref short.
		/// </summary>
		public virtual short PlayListCurrIndexGet(short nPlayerIndex, ref short nValue)
		{
			return DJ.PlayListCurrIndexGet(nPlayerIndex, ref nValue);
		}

		public virtual short PlayListExecAt(short nPlayerIndex, short nIndex)
		{
			return DJ.PlayListExecAt(nPlayerIndex, nIndex);
		}

		public virtual short PlayListExecNext(short nPlayerIndex)
		{
			return DJ.PlayListExecNext(nPlayerIndex);
		}

		/// <summary>
		/// The table is a short[] with a short length, so tables longer than 32,767 cannot have
		/// their full length stated.
		/// </summary>
		public virtual short PlayListExecOrderTableGet(short nPlayerIndex, short[] tableValues, short nTableLength)
		{
			return DJ.PlayListExecOrderTableGet(nPlayerIndex, tableValues, nTableLength);
		}

		public virtual short PlayListExecPrev(short nPlayerIndex)
		{
			return DJ.PlayListExecPrev(nPlayerIndex);
		}

		/// <summary>
		/// bFromBegin is a short, not a bool. C# has no conversion from bool to short, not even an
		/// explicit cast, so the caller writes a number or uses a conditional such as flag ?
		/// (short)1 : (short)0.
		/// </summary>
		public virtual short PlayListExecute(short nPlayerIndex, short bFromBegin)
		{
			return DJ.PlayListExecute(nPlayerIndex, bFromBegin);
		}

		/// <summary>
		/// Returns the item count as a short.
		/// </summary>
		public virtual short PlayListGetCount(short nPlayerIndex)
		{
			return DJ.PlayListGetCount(nPlayerIndex);
		}

		/// <summary>
		/// Returns a uint, while the W variant below returns a short for the same arguments.
		/// </summary>
		public virtual uint PlayListGetItemStringDotNet(short nPlayerIndex, short nItemIndex, short nString, char[] szBuffer, uint nBufferLength)
		{
			return DJ.PlayListGetItemStringDotNet(nPlayerIndex, nItemIndex, nString, szBuffer, nBufferLength);
		}

		/// <summary>
		/// Same arguments as the non-W getter, but with a short result.
		/// </summary>
		public virtual short PlayListGetItemStringDotNetW(short nPlayerIndex, short nItemIndex, short nString, char[] szBuffer, uint nBufferLength)
		{
			return DJ.PlayListGetItemStringDotNetW(nPlayerIndex, nItemIndex, nString, szBuffer, nBufferLength);
		}

		/// <summary>
		/// The next index comes back through ref short.
		/// </summary>
		public virtual short PlayListGetNextIndex(short nPlayerIndex, ref short nValue)
		{
			return DJ.PlayListGetNextIndex(nPlayerIndex, ref nValue);
		}

		/// <summary>
		/// The position is a float in the given unit, so integer values above 16,777,216 are not
		/// all exact; 16,777,217 arrives as 16,777,216.
		/// </summary>
		public virtual short PlayListItemCuePointAdd(short nPlayerIndex, short nItemIndex, string strCuePointName, short nPositionUnit, float fPosition)
		{
			return DJ.PlayListItemCuePointAdd(nPlayerIndex, nItemIndex, strCuePointName, nPositionUnit, fPosition);
		}

		/// <summary>
		/// The count comes back through ref short.
		/// </summary>
		public virtual short PlayListItemCuePointCountGet(short nPlayerIndex, short nItemIndex, ref short nCount)
		{
			return DJ.PlayListItemCuePointCountGet(nPlayerIndex, nItemIndex, ref nCount);
		}

		/// <summary>
		/// The name length is a ref int named nBufferCharCount, and the position comes back through
		/// ref float.
		/// </summary>
		public virtual short PlayListItemCuePointGet(short nPlayerIndex, short nItemIndex, short nCuePointIndex, char[] szBuffer, ref int nBufferCharCount, short nPositionUnit, ref float fPosition)
		{
			return DJ.PlayListItemCuePointGet(nPlayerIndex, nItemIndex, nCuePointIndex, szBuffer, ref nBufferCharCount, nPositionUnit, ref fPosition);
		}

		public virtual short PlayListItemCuePointRemove(short nPlayerIndex, short nItemIndex, string strCuePointName)
		{
			return DJ.PlayListItemCuePointRemove(nPlayerIndex, nItemIndex, strCuePointName);
		}

		/// <summary>
		/// There are three ref float outputs, start, mix and end, in that order.
		/// </summary>
		public virtual short PlayListItemVolAutomGetMixPos(short nPlayerIndex, short nItemIndex, short nPositionUnit, ref float fStartPos, ref float fMixPos, ref float fEndPos)
		{
			return DJ.PlayListItemVolAutomGetMixPos(nPlayerIndex, nItemIndex, nPositionUnit, ref fStartPos, ref fMixPos, ref fEndPos);
		}

		/// <summary>
		/// Nine arguments, mixing short, string, short, float, short, float, short and int. The two
		/// floats, position and level, are separated by the scale type, so they are not adjacent.
		/// </summary>
		public virtual short PlayListItemVolAutomPointAdd(short nPlayerIndex, short nItemIndex, string strVolumePointName, short nPositionUnit, float fPosition, short nVolumeScaleType, float fVolumeLevel, short nCurveType, int nDesignerUniqueId)
		{
			return DJ.PlayListItemVolAutomPointAdd(nPlayerIndex, nItemIndex, strVolumePointName, nPositionUnit, fPosition, nVolumeScaleType, fVolumeLevel, nCurveType, nDesignerUniqueId);
		}

		public virtual short PlayListItemVolAutomPointCountGet(short nPlayerIndex, short nItemIndex, ref short nCount)
		{
			return DJ.PlayListItemVolAutomPointCountGet(nPlayerIndex, nItemIndex, ref nCount);
		}

		/// <summary>
		/// This has the same nine-argument layout as the add call, so a call site can switch
		/// between them by name alone.
		/// </summary>
		public virtual short PlayListItemVolAutomPointModify(short nPlayerIndex, short nItemIndex, string strVolumePointName, short nPositionUnit, float fPosition, short nVolumeScaleType, float fVolumeLevel, short nCurveType, int nDesignerUniqueId)
		{
			return DJ.PlayListItemVolAutomPointModify(nPlayerIndex, nItemIndex, strVolumePointName, nPositionUnit, fPosition, nVolumeScaleType, fVolumeLevel, nCurveType, nDesignerUniqueId);
		}

		/// <summary>
		/// The point name comes back in a char[] with a ref int count.
		/// </summary>
		public virtual short PlayListItemVolAutomPointNameGet(short nPlayerIndex, short nItemIndex, short nPointIndex, char[] szBuffer, ref int nBufferCharCount)
		{
			return DJ.PlayListItemVolAutomPointNameGet(nPlayerIndex, nItemIndex, nPointIndex, szBuffer, ref nBufferCharCount);
		}

		/// <summary>
		/// Returns through seven refs, two floats and five shorts. Each needs an assigned variable
		/// of exactly that type, so int locals will not bind to the short ones.
		/// </summary>
		public virtual short PlayListItemVolAutomPointParamsGet(short nPlayerIndex, short nItemIndex, string strVolumePointName, short nPositionUnit, ref float fPosition, short nVolumeScaleType, ref float fVolumeLevel, ref short nCurveTypeValue, ref short nLeftX, ref short nLeftY, ref short nRightX, ref short nRightY)
		{
			return DJ.PlayListItemVolAutomPointParamsGet(nPlayerIndex, nItemIndex, strVolumePointName, nPositionUnit, ref fPosition, nVolumeScaleType, ref fVolumeLevel, ref nCurveTypeValue, ref nLeftX, ref nLeftY, ref nRightX, ref nRightY);
		}

		public virtual short PlayListItemVolAutomPointRemove(short nPlayerIndex, short nItemIndex, string strVolumePointName)
		{
			return DJ.PlayListItemVolAutomPointRemove(nPlayerIndex, nItemIndex, strVolumePointName);
		}

		/// <summary>
		/// This is the setter matching PlayListItemVolAutomGetMixPos, with the same three floats by
		/// value.
		/// </summary>
		public virtual short PlayListItemVolAutomSetMixPos(short nPlayerIndex, short nItemIndex, short nPositionUnit, float fStartPos, float fMixPos, float fEndPos)
		{
			return DJ.PlayListItemVolAutomSetMixPos(nPlayerIndex, nItemIndex, nPositionUnit, fStartPos, fMixPos, fEndPos);
		}

		/// <summary>
		/// Takes a pathname and a short mode.
		/// </summary>
		public virtual short PlayListLoad(short nPlayerIndex, string strPathname, short nMode)
		{
			return DJ.PlayListLoad(nPlayerIndex, strPathname, nMode);
		}

		public virtual short PlayListLoadFromCd(short nPlayerIndex, short nDrive)
		{
			return DJ.PlayListLoadFromCd(nPlayerIndex, nDrive);
		}

		/// <summary>
		/// The Sync form of PlayListLoad, with the same signature.
		/// </summary>
		public virtual short PlayListLoadSync(short nPlayerIndex, string strPathname, short nMode)
		{
			return DJ.PlayListLoadSync(nPlayerIndex, strPathname, nMode);
		}

		/// <summary>
		/// Old index first, new index second, both short.
		/// </summary>
		public virtual short PlayListMoveItem(short nPlayerIndex, short nOldIndex, short nNewIndex)
		{
			return DJ.PlayListMoveItem(nPlayerIndex, nOldIndex, nNewIndex);
		}

		public virtual short PlayListRemoveItem(short nPlayerIndex, short nIndex)
		{
			return DJ.PlayListRemoveItem(nPlayerIndex, nIndex);
		}

		/// <summary>
		/// Takes a pathname and a short format.
		/// </summary>
		public virtual short PlayListSave(short nPlayerIndex, string strPathname, short nFormat)
		{
			return DJ.PlayListSave(nPlayerIndex, strPathname, nFormat);
		}

		/// <summary>
		/// Position unit and scale type are two adjacent short values after the path.
		/// </summary>
		public virtual short PlayListSaveAutomation(short nPlayerIndex, string strPathname, short nPosUnit, short nScaleType)
		{
			return DJ.PlayListSaveAutomation(nPlayerIndex, strPathname, nPosUnit, nScaleType);
		}

		public virtual short PlayListSetForMixing(short nPlayerIndex, bool bValue)
		{
			return DJ.PlayListSetForMixing(nPlayerIndex, bValue);
		}

		/// <summary>
		/// Loop and shuffle are separate setters, each taking a real bool.
		/// </summary>
		public virtual short PlayListSetLoop(short nPlayerIndex, bool bLoop)
		{
			return DJ.PlayListSetLoop(nPlayerIndex, bLoop);
		}

		public virtual short PlayListSetMode(short nPlayerIndex, short nMode)
		{
			return DJ.PlayListSetMode(nPlayerIndex, nMode);
		}

		/// <summary>
		/// The next index is a short.
		/// </summary>
		public virtual short PlayListSetNextIndex(short nPlayerIndex, short nIndex)
		{
			return DJ.PlayListSetNextIndex(nPlayerIndex, nIndex);
		}

		public virtual short PlayListSetShuffle(short nPlayerIndex, bool bShuffle)
		{
			return DJ.PlayListSetShuffle(nPlayerIndex, bShuffle);
		}

		/// <summary>
		/// bStopCurrSound is a short rather than a bool, so the same no-conversion rule as
		/// PlayListExecute applies.
		/// </summary>
		public virtual short PlayListStop(short nPlayerIndex, short bStopCurrSound)
		{
			return DJ.PlayListStop(nPlayerIndex, bStopCurrSound);
		}

		/// <summary>
		/// The loop flag is a real bool here, unlike the playlist flags above.
		/// </summary>
		public virtual short PlaySound(short nPlayerIndex, bool bLoop)
		{
			return DJ.PlaySound(nPlayerIndex, bLoop);
		}

		public virtual short PlaySoundFromRecorder(short nPlayerIndex, int hWndRecorderCtrl, bool bMono)
		{
			return DJ.PlaySoundFromRecorder(nPlayerIndex, hWndRecorderCtrl, bMono);
		}

		/// <summary>
		/// This adds an input device and an input channel, both short, after the mono bool.
		/// </summary>
		public virtual short PlaySoundFromRecorderEx(short nPlayerIndex, int hWndRecorderCtrl, bool bMono, short nInputDevice, short nInputChannel)
		{
			return DJ.PlaySoundFromRecorderEx(nPlayerIndex, hWndRecorderCtrl, bMono, nInputDevice, nInputChannel);
		}

		/// <summary>
		/// From, to and loop count are three adjacent ints, in the same order as EnableLoop.
		/// </summary>
		public virtual short PlaySoundFromTo(short nPlayerIndex, int nFromPosition, int nToPosition, int nLoopCount)
		{
			return DJ.PlaySoundFromTo(nPlayerIndex, nFromPosition, nToPosition, nLoopCount);
		}

		/// <summary>
		/// Moves only the end position.
		/// </summary>
		public virtual short PlaySoundFromToMoveEnd(short nPlayerIndex, int nToPosition)
		{
			return DJ.PlaySoundFromToMoveEnd(nPlayerIndex, nToPosition);
		}

		/// <summary>
		/// The positions are float, so the same 16,777,216 precision limit applies as in the editor
		/// range call.
		/// </summary>
		public virtual short PlaySoundRangeWithRate(short nPlayer, float fInitialPos, float fFinalPos, bool bUseFinalPosAsOffset, float nSampleRateMultiplier)
		{
			return DJ.PlaySoundRangeWithRate(nPlayer, fInitialPos, fFinalPos, bUseFinalPosAsOffset, nSampleRateMultiplier);
		}

		public virtual short PlayVideo(short nPlayerIndex)
		{
			return DJ.PlayVideo(nPlayerIndex);
		}

		/// <summary>
		/// Two int positions follow the player.
		/// </summary>
		public virtual short PlayVideoRange(short nPlayerIndex, int nFromPosition, int nToPosition)
		{
			return DJ.PlayVideoRange(nPlayerIndex, nFromPosition, nToPosition);
		}

		/// <summary>
		/// This adds an int loop count.
		/// </summary>
		public virtual short PlayVideoRangeLoop(short nPlayerIndex, int nFromPosition, int nToPosition, int nLoopCount)
		{
			return DJ.PlayVideoRangeLoop(nPlayerIndex, nFromPosition, nToPosition, nLoopCount);
		}

		/// <summary>
		/// The ratio comes back through ref float.
		/// </summary>
		public virtual short PlaybackRateRatioGet(short nPlayerIndex, ref float fRatio)
		{
			return DJ.PlaybackRateRatioGet(nPlayerIndex, ref fRatio);
		}

		/// <summary>
		/// Later band calls identify a band by its float frequency rather than by an index, so the
		/// same float value has to be reused; 1000.0f and 1000.1f are different arguments.
		/// </summary>
		public virtual short PlayerEqualizerBandAdd(short nPlayerIndex, float fFrequency, float fBandwidth, float fGain)
		{
			return DJ.PlayerEqualizerBandAdd(nPlayerIndex, fFrequency, fBandwidth, fGain);
		}

		public virtual short PlayerEqualizerBandGetCount(short nPlayerIndex)
		{
			return DJ.PlayerEqualizerBandGetCount(nPlayerIndex);
		}

		/// <summary>
		/// The index is an int and the result a short, narrower than the float frequency BandAdd
		/// takes.
		/// </summary>
		public virtual short PlayerEqualizerBandGetFrequency(short nPlayerIndex, int nIndex)
		{
			return DJ.PlayerEqualizerBandGetFrequency(nPlayerIndex, nIndex);
		}

		/// <summary>
		/// Bandwidth and gain come back through two ref floats after the by-value frequency.
		/// </summary>
		public virtual short PlayerEqualizerBandGetParams(short nPlayerIndex, float fFrequency, ref float fBandWidth, ref float fGain)
		{
			return DJ.PlayerEqualizerBandGetParams(nPlayerIndex, fFrequency, ref fBandWidth, ref fGain);
		}

		public virtual short PlayerEqualizerBandRemove(short nPlayerIndex, float fFrequency)
		{
			return DJ.PlayerEqualizerBandRemove(nPlayerIndex, fFrequency);
		}

		/// <summary>
		/// The gain is a float in decibels; the older SetEqualizerBandGain takes a whole-number
		/// short instead.
		/// </summary>
		public virtual short PlayerEqualizerBandSetGain(short nPlayerIndex, float fFrequency, float fGainDecibel)
		{
			return DJ.PlayerEqualizerBandSetGain(nPlayerIndex, fFrequency, fGainDecibel);
		}

		public virtual short PlayerEqualizerBandSetParams(short nPlayerIndex, float fFrequency, float fBandwidth, float fGain)
		{
			return DJ.PlayerEqualizerBandSetParams(nPlayerIndex, fFrequency, fBandwidth, fGain);
		}

		public virtual short PlayerEqualizerEnable(short nPlayerIndex, bool bEnable)
		{
			return DJ.PlayerEqualizerEnable(nPlayerIndex, bEnable);
		}

		/// <summary>
		/// Returns an int, with the state through ref bool.
		/// </summary>
		public virtual int PlayerEqualizerIsEnabled(short nPlayerIndex, ref bool bEnabled)
		{
			return DJ.PlayerEqualizerIsEnabled(nPlayerIndex, ref bEnabled);
		}

		/// <summary>
		/// Loads from a pathname; the buffer form is below.
		/// </summary>
		public virtual short PlayerEqualizerLoad(short nPlayerIndex, string strPathname)
		{
			return DJ.PlayerEqualizerLoad(nPlayerIndex, strPathname);
		}

		/// <summary>
		/// The byte[] and its size are separate arguments.
		/// </summary>
		public virtual short PlayerEqualizerLoadFromBuffer(short nPlayerIndex, byte[] pBuffer, int nBufferSize)
		{
			return DJ.PlayerEqualizerLoadFromBuffer(nPlayerIndex, pBuffer, nBufferSize);
		}

		/// <summary>
		/// The preset is a short.
		/// </summary>
		public virtual short PlayerEqualizerLoadPresets(short nPlayerIndex, short nPreset)
		{
			return DJ.PlayerEqualizerLoadPresets(nPlayerIndex, nPreset);
		}

		public virtual short PlayerEqualizerReset(short nPlayerIndex)
		{
			return DJ.PlayerEqualizerReset(nPlayerIndex);
		}

		public virtual short PlayerEqualizerSave(short nPlayerIndex, string strPathname)
		{
			return DJ.PlayerEqualizerSave(nPlayerIndex, strPathname);
		}

		/// <summary>
		/// This pairs with PlayerEqualizerSaveToBufferGetLength, which gives the size through ref
		/// int.
		/// </summary>
		public virtual short PlayerEqualizerSaveToBuffer(short nPlayerIndex, byte[] pBuffer, int nBufferSize)
		{
			return DJ.PlayerEqualizerSaveToBuffer(nPlayerIndex, pBuffer, nBufferSize);
		}

		public virtual short PlayerEqualizerSaveToBufferGetLength(short nPlayerIndex, ref int nBufferSize)
		{
			return DJ.PlayerEqualizerSaveToBufferGetLength(nPlayerIndex, ref nBufferSize);
		}

		/// <summary>
		/// Despite sitting among player members, the first parameter is named nEditor; the int
		/// result is returned unchanged.
		/// </summary>
		public virtual int PlayerRequestExportToFile(short nEditor, int nFrequency, int nChannels, int nBitsPerSample, int nStartPosition, int nEndPosition, string strPathname)
		{
			return DJ.PlayerRequestExportToFile(nEditor, nFrequency, nChannels, nBitsPerSample, nStartPosition, nEndPosition, strPathname);
		}

		/// <summary>
		/// The new item's ID comes back through ref int nUniqueId, which must be assigned first.
		/// The three int millisecond values are offset, start and end, in that order.
		/// </summary>
		public virtual short PlayerSoundComposerAddFile(short nPlayerIndex, string strFriendlyName, short nChannel, string strPathname, bool bDownMixToMono, int nOffsetMs, int nStartPositionMs, int nEndPositionMs, ref int nUniqueId)
		{
			return DJ.PlayerSoundComposerAddFile(nPlayerIndex, strFriendlyName, nChannel, strPathname, bDownMixToMono, nOffsetMs, nStartPositionMs, nEndPositionMs, ref nUniqueId);
		}

		/// <summary>
		/// The memory form inserts a byte[] and its length in place of the path.
		/// </summary>
		public virtual short PlayerSoundComposerAddFileFromMemory(short nPlayerIndex, string strFriendlyName, short nChannel, byte[] pBuffer, int nBufferLength, bool bDownMixToMono, int nOffsetMs, int nStartPositionMs, int nEndPositionMs, ref int nUniqueId)
		{
			return DJ.PlayerSoundComposerAddFileFromMemory(nPlayerIndex, strFriendlyName, nChannel, pBuffer, nBufferLength, bDownMixToMono, nOffsetMs, nStartPositionMs, nEndPositionMs, ref nUniqueId);
		}

		/// <summary>
		/// Carries the raw format fields between the path and the mixing bool.
		/// </summary>
		public virtual short PlayerSoundComposerAddFileRaw(short nPlayerIndex, string strFriendlyName, short nChannel, string strPathname, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels, bool bDownMixToMono, int nOffsetMs, int nStartPositionMs, int nEndPositionMs, ref int nUniqueId)
		{
			return DJ.PlayerSoundComposerAddFileRaw(nPlayerIndex, strFriendlyName, nChannel, strPathname, nEncodeMode, bIsBigEndian, nFrequency, nChannels, bDownMixToMono, nOffsetMs, nStartPositionMs, nEndPositionMs, ref nUniqueId);
		}

		public virtual short PlayerSoundComposerAddMemoryRaw(short nPlayerIndex, string strFriendlyName, short nChannel, byte[] pBuffer, int nBufferLength, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels, bool bDownMixToMono, int nOffsetMs, int nStartPositionMs, int nEndPositionMs, ref int nUniqueId)
		{
			return DJ.PlayerSoundComposerAddMemoryRaw(nPlayerIndex, strFriendlyName, nChannel, pBuffer, nBufferLength, nEncodeMode, bIsBigEndian, nFrequency, nChannels, bDownMixToMono, nOffsetMs, nStartPositionMs, nEndPositionMs, ref nUniqueId);
		}

		/// <summary>
		/// nVoice is an int; bRemoveFinalSilence comes after the offset.
		/// </summary>
		public virtual short PlayerSoundComposerAddSpeechFromFile(short nPlayerIndex, string strFriendlyName, short nChannel, string strPathname, int nVoice, bool bDownMixToMono, int nOffsetMs, bool bRemoveFinalSilence, ref int nUniqueId)
		{
			return DJ.PlayerSoundComposerAddSpeechFromFile(nPlayerIndex, strFriendlyName, nChannel, strPathname, nVoice, bDownMixToMono, nOffsetMs, bRemoveFinalSilence, ref nUniqueId);
		}

		/// <summary>
		/// The string form, taking the text itself instead of a path.
		/// </summary>
		public virtual short PlayerSoundComposerAddSpeechFromString(short nPlayerIndex, string strFriendlyName, short nChannel, string strTextToSpeech, int nVoice, bool bDownMixToMono, int nOffsetMs, bool bRemoveFinalSilence, ref int nUniqueId)
		{
			return DJ.PlayerSoundComposerAddSpeechFromString(nPlayerIndex, strFriendlyName, nChannel, strTextToSpeech, nVoice, bDownMixToMono, nOffsetMs, bRemoveFinalSilence, ref nUniqueId);
		}

		/// <summary>
		/// Appends after the item given by its int ID, with an int offset.
		/// </summary>
		public virtual short PlayerSoundComposerAppendNext(short nPlayerIndex, int nUniqueIdAppendTo, int nOffsetFromAppendPosInMs)
		{
			return DJ.PlayerSoundComposerAppendNext(nPlayerIndex, nUniqueIdAppendTo, nOffsetFromAppendPosInMs);
		}

		/// <summary>
		/// The flag comes back through ref bool.
		/// </summary>
		public virtual short PlayerSoundComposerAutomaticStopGet(short nPlayerIndex, ref bool bAutomaticStop)
		{
			return DJ.PlayerSoundComposerAutomaticStopGet(nPlayerIndex, ref bAutomaticStop);
		}

		public virtual short PlayerSoundComposerAutomaticStopSet(short nPlayerIndex, bool bAutomaticStop)
		{
			return DJ.PlayerSoundComposerAutomaticStopSet(nPlayerIndex, bAutomaticStop);
		}

		/// <summary>
		/// Takes an int sample rate and short channels.
		/// </summary>
		public virtual short PlayerSoundComposerCreate(short nPlayerIndex, int nSampleRate, short nChannels)
		{
			return DJ.PlayerSoundComposerCreate(nPlayerIndex, nSampleRate, nChannels);
		}

		public virtual short PlayerSoundComposerItemChannelSet(short nPlayerIndex, int nUniqueId, short nChannel, bool bDownMixToMono)
		{
			return DJ.PlayerSoundComposerItemChannelSet(nPlayerIndex, nUniqueId, nChannel, bDownMixToMono);
		}

		/// <summary>
		/// nValue is an int selector before the unique ID; the buffer length is ref.
		/// </summary>
		public virtual int PlayerSoundComposerItemContentGet(short nPlayerIndex, int nValue, int nUniqueId, char[] strBuffer, ref int nBufferLength)
		{
			return DJ.PlayerSoundComposerItemContentGet(nPlayerIndex, nValue, nUniqueId, strBuffer, ref nBufferLength);
		}

		/// <summary>
		/// The count comes back through ref int.
		/// </summary>
		public virtual short PlayerSoundComposerItemCountGet(short nPlayerIndex, ref int nCount)
		{
			return DJ.PlayerSoundComposerItemCountGet(nPlayerIndex, ref nCount);
		}

		public virtual short PlayerSoundComposerItemFriendlyNameSet(short nPlayerIndex, int nUniqueId, string strFriendlyName)
		{
			return DJ.PlayerSoundComposerItemFriendlyNameSet(nPlayerIndex, nUniqueId, strFriendlyName);
		}

		/// <summary>
		/// Returns through six refs of types short, int, bool, int, float and short; each needs a
		/// matching, assigned variable.
		/// </summary>
		public virtual short PlayerSoundComposerItemInfoGet(short nPlayerIndex, int nUniqueId, ref short nChannel, ref int nOffsetMs, ref bool bDownMixToMono, ref int nDurationMs, ref float fVolumeAmplitude, ref short nChannelSource)
		{
			return DJ.PlayerSoundComposerItemInfoGet(nPlayerIndex, nUniqueId, ref nChannel, ref nOffsetMs, ref bDownMixToMono, ref nDurationMs, ref fVolumeAmplitude, ref nChannelSource);
		}

		public virtual short PlayerSoundComposerItemIsPlaying(short nPlayerIndex, int nUniqueId, ref bool bIsPlaying)
		{
			return DJ.PlayerSoundComposerItemIsPlaying(nPlayerIndex, nUniqueId, ref bIsPlaying);
		}

		/// <summary>
		/// The offset is an int in milliseconds.
		/// </summary>
		public virtual short PlayerSoundComposerItemOffsetSet(short nPlayerIndex, int nUniqueId, int nOffsetMs)
		{
			return DJ.PlayerSoundComposerItemOffsetSet(nPlayerIndex, nUniqueId, nOffsetMs);
		}

		/// <summary>
		/// The playback position comes back through ref int.
		/// </summary>
		public virtual short PlayerSoundComposerItemPlaybackPosGet(short nPlayerIndex, int nUniqueId, ref int nPositionInMs)
		{
			return DJ.PlayerSoundComposerItemPlaybackPosGet(nPlayerIndex, nUniqueId, ref nPositionInMs);
		}

		/// <summary>
		/// There are four refs, int, int, int and bool, after the ID.
		/// </summary>
		public virtual short PlayerSoundComposerItemRawInfoGet(short nPlayerIndex, int nUniqueId, ref int nValue, ref int nFrequency, ref int nChannels, ref bool bIsBigEndian)
		{
			return DJ.PlayerSoundComposerItemRawInfoGet(nPlayerIndex, nUniqueId, ref nValue, ref nFrequency, ref nChannels, ref bIsBigEndian);
		}

		public virtual short PlayerSoundComposerItemRemove(short nPlayerIndex, int nUniqueId)
		{
			return DJ.PlayerSoundComposerItemRemove(nPlayerIndex, nUniqueId);
		}

		/// <summary>
		/// The start and end slide durations come back through two ref ints.
		/// </summary>
		public virtual short PlayerSoundComposerItemSmoothingGet(short nPlayerIndex, int nUniqueId, ref int nSlideDurationStartMs, ref int nSlideDurationEndMs)
		{
			return DJ.PlayerSoundComposerItemSmoothingGet(nPlayerIndex, nUniqueId, ref nSlideDurationStartMs, ref nSlideDurationEndMs);
		}

		public virtual short PlayerSoundComposerItemSmoothingSet(short nPlayerIndex, int nUniqueId, int nSlideDurationStartMs, int nSlideDurationEndMs)
		{
			return DJ.PlayerSoundComposerItemSmoothingSet(nPlayerIndex, nUniqueId, nSlideDurationStartMs, nSlideDurationEndMs);
		}

		/// <summary>
		/// The string parameter is named strPathname, and a bool follows it.
		/// </summary>
		public virtual short PlayerSoundComposerItemSpeechTextSet(short nPlayerIndex, int nUniqueId, string strPathname, bool bValue)
		{
			return DJ.PlayerSoundComposerItemSpeechTextSet(nPlayerIndex, nUniqueId, strPathname, bValue);
		}

		public virtual short PlayerSoundComposerItemSpeechVoiceGet(short nPlayerIndex, int nUniqueId, ref int nVoice)
		{
			return DJ.PlayerSoundComposerItemSpeechVoiceGet(nPlayerIndex, nUniqueId, ref nVoice);
		}

		public virtual short PlayerSoundComposerItemSpeechVoiceSet(short nPlayerIndex, int nUniqueId, int nVoice)
		{
			return DJ.PlayerSoundComposerItemSpeechVoiceSet(nPlayerIndex, nUniqueId, nVoice);
		}

		/// <summary>
		/// The item type comes back through ref int.
		/// </summary>
		public virtual short PlayerSoundComposerItemTypeGet(short nPlayerIndex, int nUniqueId, ref int nValue)
		{
			return DJ.PlayerSoundComposerItemTypeGet(nPlayerIndex, nUniqueId, ref nValue);
		}

		/// <summary>
		/// The index is an int here, and the ID comes back through ref int.
		/// </summary>
		public virtual short PlayerSoundComposerItemUniqueIdGet(short nPlayerIndex, int nIndex, ref int nUniqueId)
		{
			return DJ.PlayerSoundComposerItemUniqueIdGet(nPlayerIndex, nIndex, ref nUniqueId);
		}

		/// <summary>
		/// The volume is a float amplitude.
		/// </summary>
		public virtual short PlayerSoundComposerItemVolumeSet(short nPlayerIndex, int nUniqueId, float fVolumeAmplitude)
		{
			return DJ.PlayerSoundComposerItemVolumeSet(nPlayerIndex, nUniqueId, fVolumeAmplitude);
		}

		/// <summary>
		/// The start and end positions come back through two ref ints.
		/// </summary>
		public virtual short PlayerSoundComposerLoadRangeGet(short nPlayerIndex, int nUniqueId, ref int nStartPositionMs, ref int nEndPositionMs)
		{
			return DJ.PlayerSoundComposerLoadRangeGet(nPlayerIndex, nUniqueId, ref nStartPositionMs, ref nEndPositionMs);
		}

		/// <summary>
		/// Load and save take a pathname each; nothing here tracks which file was last used.
		/// </summary>
		public virtual short PlayerSoundComposerSessionLoad(short nPlayerIndex, string strPathname)
		{
			return DJ.PlayerSoundComposerSessionLoad(nPlayerIndex, strPathname);
		}

		public virtual short PlayerSoundComposerSessionSave(short nPlayerIndex, string strPathname)
		{
			return DJ.PlayerSoundComposerSessionSave(nPlayerIndex, strPathname);
		}

		public virtual short PlayerVolumeIsSliding(short nPlayerIndex)
		{
			return DJ.PlayerVolumeIsSliding(nPlayerIndex);
		}

		/// <summary>
		/// Spelled Playlist rather than PlayList; the buffer length is a uint.
		/// </summary>
		public virtual short PlaylistItemGetTagDotNet(short nPlayer, short nItemIndex, char[] szBuffer, uint nBufferLength)
		{
			return DJ.PlaylistItemGetTagDotNet(nPlayer, nItemIndex, szBuffer, nBufferLength);
		}

		/// <summary>
		/// Returns an int, with the state through ref bool.
		/// </summary>
		public virtual int PreAmplifierIsEnabled(short nPlayerIndex, ref bool bEnabled)
		{
			return DJ.PreAmplifierIsEnabled(nPlayerIndex, ref bEnabled);
		}

		/// <summary>
		/// The audio data goes in as a char[] with an int length. The ID comes back through ref
		/// int, and the bool comes before it.
		/// </summary>
		public virtual short RecognizeByFileInMemory(IntPtr hWndTarget, char[] pBuffer, int nBufferLength, bool bWaitCompletion, ref int nUniqueId)
		{
			return DJ.RecognizeByFileInMemory(hWndTarget, pBuffer, nBufferLength, bWaitCompletion, ref nUniqueId);
		}

		/// <summary>
		/// Takes a pathname and the same wait flag and ref ID as the memory form.
		/// </summary>
		public virtual short RecognizeByFileW(IntPtr hWndTarget, string strPathname, bool bWaitCompletion, ref int nUniqueId)
		{
			return DJ.RecognizeByFileW(hWndTarget, strPathname, bWaitCompletion, ref nUniqueId);
		}

		public virtual short RecognizeByPlayer(IntPtr hWndTarget, short nPlayer, bool bWaitCompletion, ref int nUniqueId)
		{
			return DJ.RecognizeByPlayer(hWndTarget, nPlayer, bWaitCompletion, ref nUniqueId);
		}

		/// <summary>
		/// The stream handle and its byte length are both int.
		/// </summary>
		public virtual short RecognizeByStream(IntPtr hWndTarget, int hStream, int nStreamLengthInBytes, bool bWaitCompletion, ref int nUniqueId)
		{
			return DJ.RecognizeByStream(hWndTarget, hStream, nStreamLengthInBytes, bWaitCompletion, ref nUniqueId);
		}

		/// <summary>
		/// Takes a device index and a device type, both short, and has no wait flag.
		/// </summary>
		public virtual short RecognizeByWasapiDevice(IntPtr hWndTarget, short nDevice, short nDeviceType, ref int nUniqueId)
		{
			return DJ.RecognizeByWasapiDevice(hWndTarget, nDevice, nDeviceType, ref nUniqueId);
		}

		/// <summary>
		/// Returns void, so there is no status to check. The key strings are forwarded as given,
		/// and this class keeps no copy of them.
		/// </summary>
		public virtual void RecognizeInitInfo(string strAccessKey, string strSecretKey, short nSecondsStart, short nSecondsStop)
		{
			DJ.RecognizeInitInfo(strAccessKey, strSecretKey, nSecondsStart, nSecondsStop);
		}

		/// <summary>
		/// This adds a host string in front of the same four arguments, and also returns void.
		/// </summary>
		public virtual void RecognizeInitInfoWithHost(string strHost, string strAccessKey, string strSecretKey, short nSecondsStart, short nSecondsStop)
		{
			DJ.RecognizeInitInfoWithHost(strHost, strAccessKey, strSecretKey, nSecondsStart, nSecondsStop);
		}

		/// <summary>
		/// The buffer length is ref int lenBuffer, named differently from the nBufferLength
		/// elsewhere.
		/// </summary>
		public virtual short RecognizeResultArtistInfoGet(int nUniqueId, short nResultIndex, short nArtistIndex, short nInfo, char[] pBuffer, ref int lenBuffer)
		{
			return DJ.RecognizeResultArtistInfoGet(nUniqueId, nResultIndex, nArtistIndex, nInfo, pBuffer, ref lenBuffer);
		}

		public virtual short RecognizeResultArtistRoleInfoGet(int nUniqueId, short nResultIndex, short nArtistIndex, short nRoleIndex, char[] pBuffer, ref int lenBuffer)
		{
			return DJ.RecognizeResultArtistRoleInfoGet(nUniqueId, nResultIndex, nArtistIndex, nRoleIndex, pBuffer, ref lenBuffer);
		}

		/// <summary>
		/// The role count comes back through ref short.
		/// </summary>
		public virtual short RecognizeResultArtistRolesCountGet(int nUniqueId, short nResultIndex, short nArtistIndex, ref short nCount)
		{
			return DJ.RecognizeResultArtistRolesCountGet(nUniqueId, nResultIndex, nArtistIndex, ref nCount);
		}

		/// <summary>
		/// The artist count comes back through ref short.
		/// </summary>
		public virtual short RecognizeResultArtistsCountGet(int nUniqueId, short nResultIndex, ref short nCount)
		{
			return DJ.RecognizeResultArtistsCountGet(nUniqueId, nResultIndex, ref nCount);
		}

		public virtual short RecognizeResultGenreGet(int nUniqueId, short nResultIndex, short nGenreIndex, char[] pBuffer, ref int lenBuffer)
		{
			return DJ.RecognizeResultGenreGet(nUniqueId, nResultIndex, nGenreIndex, pBuffer, ref lenBuffer);
		}

		public virtual short RecognizeResultGenresCountGet(int nUniqueId, short nResultIndex, ref short nCount)
		{
			return DJ.RecognizeResultGenresCountGet(nUniqueId, nResultIndex, ref nCount);
		}

		/// <summary>
		/// Result index and info selector are adjacent short values.
		/// </summary>
		public virtual short RecognizeResultInfoGet(int nUniqueId, short nResultIndex, short nInfo, char[] pBuffer, ref int lenBuffer)
		{
			return DJ.RecognizeResultInfoGet(nUniqueId, nResultIndex, nInfo, pBuffer, ref lenBuffer);
		}

		/// <summary>
		/// The result count comes back through ref short.
		/// </summary>
		public virtual short RecognizeResultsCountGet(int nUniqueId, ref short nCount)
		{
			return DJ.RecognizeResultsCountGet(nUniqueId, ref nCount);
		}

		/// <summary>
		/// Deletes the results for the int ID that a Recognize call returned.
		/// </summary>
		public virtual short RecognizeResultsDelete(int nUniqueId)
		{
			return DJ.RecognizeResultsDelete(nUniqueId);
		}

		/// <summary>
		/// The recorder form of the ranged playback, with float positions and a float multiplier.
		/// </summary>
		public virtual short RecordedSoundPlaySoundRangeWithRate(short nRecorder, float fInitialPos, float fFinalPos, bool bUseFinalPosAsOffset, float nSampleRateMultiplier)
		{
			return DJ.RecordedSoundPlaySoundRangeWithRate(nRecorder, fInitialPos, fFinalPos, bUseFinalPosAsOffset, nSampleRateMultiplier);
		}

		/// <summary>
		/// The player handle is an int. The W variant below has an identical signature and differs
		/// only in the DJ entry point.
		/// </summary>
		public virtual short RecorderStartFromPlayer(short nRecorder, int nPlayerHandle, bool bApplyBeforeEffects, int nInputFormatIndex, string szOutputPathname)
		{
			return DJ.RecorderStartFromPlayer(nRecorder, nPlayerHandle, bApplyBeforeEffects, nInputFormatIndex, szOutputPathname);
		}

		public virtual short RecorderStartFromPlayerW(short nRecorder, int nPlayerHandle, bool bApplyBeforeEffects, int nInputFormatIndex, string szOutputPathname)
		{
			return DJ.RecorderStartFromPlayerW(nRecorder, nPlayerHandle, bApplyBeforeEffects, nInputFormatIndex, szOutputPathname);
		}

		/// <summary>
		/// The pathname parameter is named szInputPathname here and szOutputPathname in the W
		/// variant; only position matters to the call.
		/// </summary>
		public virtual short RecorderStartParamFromPlayer(short nRecorder, int nPlayerHandle, bool bApplyBeforeEffects, int dwFrequency, int dwChannels, int dwBits, string szInputPathname)
		{
			return DJ.RecorderStartParamFromPlayer(nRecorder, nPlayerHandle, bApplyBeforeEffects, dwFrequency, dwChannels, dwBits, szInputPathname);
		}

		public virtual short RecorderStartParamFromPlayerW(short nRecorder, int nPlayerHandle, bool bApplyBeforeEffects, int dwFrequency, int dwChannels, int dwBits, string szOutputPathname)
		{
			return DJ.RecorderStartParamFromPlayerW(nRecorder, nPlayerHandle, bApplyBeforeEffects, dwFrequency, dwChannels, dwBits, szOutputPathname);
		}

		/// <summary>
		/// Takes a first ID and a count, both short.
		/// </summary>
		public virtual short RemoveAllocatedPlayers(short nFirstPlayerID, short nPlayersCreated)
		{
			return DJ.RemoveAllocatedPlayers(nFirstPlayerID, nPlayersCreated);
		}

		public virtual short RemoveLoop(short nPlayerIndex)
		{
			return DJ.RemoveLoop(nPlayerIndex);
		}

		/// <summary>
		/// The trigger ID is a short here, unlike the int IDs of the Triggers members.
		/// </summary>
		public virtual short RemoveTrigger(short nPlayerIndex, short nTriggerID)
		{
			return DJ.RemoveTrigger(nPlayerIndex, nTriggerID);
		}

		/// <summary>
		/// Takes artist and title strings, adjacent and easy to swap.
		/// </summary>
		public virtual short RequestSoundLyrics(short nPlayerIndex, string strArtist, string strTitle)
		{
			return DJ.RequestSoundLyrics(nPlayerIndex, strArtist, strTitle);
		}

		/// <summary>
		/// The synchronous form returns an int and writes into the supplied char[].
		/// </summary>
		public virtual int RequestSoundLyricsSync(string strArtist, string strTitle, char[] szLyrics, int nBufferLength)
		{
			return DJ.RequestSoundLyricsSync(strArtist, strTitle, szLyrics, nBufferLength);
		}

		/// <summary>
		/// The parameter is named nullString but is a string forwarded as given.
		/// </summary>
		public virtual short ResetEngineDotNet(string nullString)
		{
			return DJ.ResetEngineDotNet(nullString);
		}

		/// <summary>
		/// Width and height are uint, so an int size needs a cast.
		/// </summary>
		public virtual short ResizeFeedback(short nPlayerIndex, short nType, uint nWidth, uint nHeight)
		{
			return DJ.ResizeFeedback(nPlayerIndex, nType, nWidth, nHeight);
		}

		public virtual short ResumeSound(short nPlayerIndex)
		{
			return DJ.ResumeSound(nPlayerIndex);
		}

		public virtual short ResumeVideo(short nPlayerIndex)
		{
			return DJ.ResumeVideo(nPlayerIndex);
		}

		/// <summary>
		/// Rewind and forward each have a with-fader variant; they are separate entry points.
		/// </summary>
		public virtual short RewindSound(short nPlayerIndex)
		{
			return DJ.RewindSound(nPlayerIndex);
		}

		public virtual short RewindSoundWithFader(short nPlayerIndex)
		{
			return DJ.RewindSoundWithFader(nPlayerIndex);
		}

		public virtual short RewindVideo(short nPlayerIndex)
		{
			return DJ.RewindVideo(nPlayerIndex);
		}

		/// <summary>
		/// The size comes back through ref int, next to a char[].
		/// </summary>
		public virtual short SapiVoiceGetAttribute(int nVoice, short nAttribute, char[] szBuffer, ref int nSize)
		{
			return DJ.SapiVoiceGetAttribute(nVoice, nAttribute, szBuffer, ref nSize);
		}

		/// <summary>
		/// The voice count comes back through ref int.
		/// </summary>
		public virtual short SapiVoicesGetNum(ref int nVoices)
		{
			return DJ.SapiVoicesGetNum(ref nVoices);
		}

		/// <summary>
		/// The offset is a uint, so negative offsets cannot be expressed; an int such as -500 cast
		/// unchecked arrives as 4,294,966,796.
		/// </summary>
		public virtual short SeekSound(short nPlayerIndex, uint nOffset)
		{
			return DJ.SeekSound(nPlayerIndex, nOffset);
		}

		/// <summary>
		/// The double form of the seek, for fractional or larger offsets.
		/// </summary>
		public virtual short SeekSoundDouble(short nPlayerIndex, double fOffset)
		{
			return DJ.SeekSoundDouble(nPlayerIndex, fOffset);
		}

		/// <summary>
		/// Takes the same uint offset as SeekSound.
		/// </summary>
		public virtual short SeekSoundWithFader(short nPlayerIndex, uint nOffset)
		{
			return DJ.SeekSoundWithFader(nPlayerIndex, nOffset);
		}

		/// <summary>
		/// Video seeks take an int position, unlike the uint of the sound seek.
		/// </summary>
		public virtual short SeekVideo(short nPlayerIndex, int nPosition)
		{
			return DJ.SeekVideo(nPlayerIndex, nPosition);
		}

		/// <summary>
		/// A single bool with no player index.
		/// </summary>
		public virtual short SetAutomaticBPM(bool bAutoBPM)
		{
			return DJ.SetAutomaticBPM(bAutoBPM);
		}

		/// <summary>
		/// nAuto is a short and the two thresholds are ints.
		/// </summary>
		public virtual short SetAutomaticSilenceDetection(short nAuto, int nThresholdInitial, int nThresholdFinal)
		{
			return DJ.SetAutomaticSilenceDetection(nAuto, nThresholdInitial, nThresholdFinal);
		}

		/// <summary>
		/// The length is a short, so it is capped at 32,767.
		/// </summary>
		public virtual short SetBufferLength(short nBufferLength)
		{
			return DJ.SetBufferLength(nBufferLength);
		}

		public virtual short SetCheckOutputDevicesLatency(bool bCheckOutputDevicesLatency)
		{
			return DJ.SetCheckOutputDevicesLatency(bCheckOutputDevicesLatency);
		}

		/// <summary>
		/// The first parameter is named nPlayerIndex here, while the getter's is nFaderIndex; the
		/// call passes it by position either way.
		/// </summary>
		public virtual short SetConfigFaderDisplay(short nPlayerIndex, FADER_DISPLAY_DESC config)
		{
			return DJ.SetConfigFaderDisplay(nPlayerIndex, config);
		}

		public virtual short SetConfigOscilloscope(short nPlayerIndex, OSCILL_PARAMS_DESC config)
		{
			return DJ.SetConfigOscilloscope(nPlayerIndex, config);
		}

		public virtual short SetConfigSpectrum(short nPlayerIndex, SPECTR_PARAMS_DESC config)
		{
			return DJ.SetConfigSpectrum(nPlayerIndex, config);
		}

		public virtual short SetConfigVuMeter(short nPlayerIndex, VU_PARAMS_DESC config)
		{
			return DJ.SetConfigVuMeter(nPlayerIndex, config);
		}

		public virtual short SetConfigWaveform(short nPlayerIndex, WAVEFORM_DISPLAY_DESC config)
		{
			return DJ.SetConfigWaveform(nPlayerIndex, config);
		}

		/// <summary>
		/// The descriptor goes by ref, so the caller's variable is what DJ receives; it must be
		/// assigned first.
		/// </summary>
		public virtual short SetDMOChorusParameters(short nPlayerIndex, ref EffectsChorus_DLL fxIn)
		{
			return DJ.SetDMOChorusParameters(nPlayerIndex, ref fxIn);
		}

		public virtual short SetDMOCompressorParameters(short nPlayerIndex, ref EffectsCompressor_DLL fxIn)
		{
			return DJ.SetDMOCompressorParameters(nPlayerIndex, ref fxIn);
		}

		public virtual short SetDMODistortionParameters(short nPlayerIndex, ref EffectsDistortion_DLL fxIn)
		{
			return DJ.SetDMODistortionParameters(nPlayerIndex, ref fxIn);
		}

		public virtual short SetDMOEchoParameters(short nPlayerIndex, ref EffectsEcho_DLL fxIn)
		{
			return DJ.SetDMOEchoParameters(nPlayerIndex, ref fxIn);
		}

		public virtual short SetDMOFlangerParameters(short nPlayerIndex, ref EffectsFlanger_DLL fxIn)
		{
			return DJ.SetDMOFlangerParameters(nPlayerIndex, ref fxIn);
		}

		public virtual short SetDMOGargleParameters(short nPlayerIndex, ref EffectsGargle_DLL fxIn)
		{
			return DJ.SetDMOGargleParameters(nPlayerIndex, ref fxIn);
		}

		public virtual short SetDMOI3DL2Parameters(short nPlayerIndex, ref EffectsInteractive3DLevel2Reverb_DLL fxIn)
		{
			return DJ.SetDMOI3DL2Parameters(nPlayerIndex, ref fxIn);
		}

		public virtual short SetDMOParamEqParameters(short nPlayerIndex, ref EffectsParamEq_DLL pDesc)
		{
			return DJ.SetDMOParamEqParameters(nPlayerIndex, ref pDesc);
		}

		/// <summary>
		/// Named fxDLL rather than fxIn, with the same by-ref rule.
		/// </summary>
		public virtual short SetDMOWavesReverbParameters(short nPlayerIndex, ref EffectsWavesReverb_DLL fxDLL)
		{
			return DJ.SetDMOWavesReverbParameters(nPlayerIndex, ref fxDLL);
		}

		/// <summary>
		/// Takes a short update time.
		/// </summary>
		public virtual short SetDirectSoundBufferUpdateTiming(short nBufferUpdateTime)
		{
			return DJ.SetDirectSoundBufferUpdateTiming(nBufferUpdateTime);
		}

		/// <summary>
		/// A short effect and a bool; the Ex form below adds a priority.
		/// </summary>
		public virtual short SetDirectXEffect(short nPlayerIndex, short nEffect, bool bSet)
		{
			return DJ.SetDirectXEffect(nPlayerIndex, nEffect, bSet);
		}

		public virtual short SetDirectXEffectEx(short nPlayerIndex, short nEffect, bool bSet, short nPriority)
		{
			return DJ.SetDirectXEffectEx(nPlayerIndex, nEffect, bSet, nPriority);
		}

		/// <summary>
		/// Takes a short effect and no bool.
		/// </summary>
		public virtual short SetEAXEffect(short nPlayerIndex, short nEffect)
		{
			return DJ.SetEAXEffect(nPlayerIndex, nEffect);
		}

		/// <summary>
		/// Passes the descriptor without a player index.
		/// </summary>
		public virtual short SetEAXEffectParameters(EAX_PARAMS_DESC eDesc)
		{
			return DJ.SetEAXEffectParameters(eDesc);
		}

		/// <summary>
		/// Keyed by output index rather than player.
		/// </summary>
		public virtual short SetEAXEffectPresets(short nOutputIndex, short nEffect)
		{
			return DJ.SetEAXEffectPresets(nOutputIndex, nEffect);
		}

		public virtual short SetEAXEffectWetDryMix(short nPlayerIndex, float fWetDryMixRatio)
		{
			return DJ.SetEAXEffectWetDryMix(nPlayerIndex, fWetDryMixRatio);
		}

		/// <summary>
		/// The frequency is a uint and the bandwidth a short, with the bool last.
		/// </summary>
		public virtual short SetEqualizerBand(short nPlayerIndex, short nBandIndex, uint dwFrequency, short nBandwidthHz, bool bSet)
		{
			return DJ.SetEqualizerBand(nPlayerIndex, nBandIndex, dwFrequency, nBandwidthHz, bSet);
		}

		/// <summary>
		/// The gain is a whole-number short here, while PlayerEqualizerBandSetGain takes a float,
		/// so fractional decibels such as 1.5 cannot pass through this member.
		/// </summary>
		public virtual short SetEqualizerBandGain(short nPlayerIndex, short nBandIndex, short nGainDecibel)
		{
			return DJ.SetEqualizerBandGain(nPlayerIndex, nBandIndex, nGainDecibel);
		}

		/// <summary>
		/// The fader parameter is named nFader.
		/// </summary>
		public virtual short SetFaderConfig(short nFader, FADER_DESC config)
		{
			return DJ.SetFaderConfig(nFader, config);
		}

		/// <summary>
		/// A float target with a short scale type.
		/// </summary>
		public virtual short SetFaderTargetVolume(short nFaderID, float fTargetVolume, short nScaleType)
		{
			return DJ.SetFaderTargetVolume(nFaderID, fTargetVolume, nScaleType);
		}

		/// <summary>
		/// The four short curve coordinates come in left X, left Y, right X, right Y order after
		/// the curve type.
		/// </summary>
		public virtual short SetFaderVolumeCurve(short nFaderID, bool bValue, short nCurveType, short nLeftX, short nLeftY, short nRightX, short nRightY)
		{
			return DJ.SetFaderVolumeCurve(nFaderID, bValue, nCurveType, nLeftX, nLeftY, nRightX, nRightY);
		}

		/// <summary>
		/// The designer form replaces the four coordinates with an int designer ID.
		/// </summary>
		public virtual short SetFaderVolumeCurveDes(short nFaderID, bool bValue, short nCurveType, int nDesignerUniqueId)
		{
			return DJ.SetFaderVolumeCurveDes(nFaderID, bValue, nCurveType, nDesignerUniqueId);
		}

		public virtual short SetFeedbackBackPictureFromFile(short nPlayerIndex, short nFeedbackType, string strPathname)
		{
			return DJ.SetFeedbackBackPictureFromFile(nPlayerIndex, nFeedbackType, strPathname);
		}

		/// <summary>
		/// The bitmap handle is an int, so an IntPtr from Bitmap.GetHbitmap has to be narrowed by
		/// the caller.
		/// </summary>
		public virtual short SetFeedbackBackPictureFromHandle(short nPlayerIndex, short nFeedbackType, int hBitmap)
		{
			return DJ.SetFeedbackBackPictureFromHandle(nPlayerIndex, nFeedbackType, hBitmap);
		}

		/// <summary>
		/// Takes an int target window.
		/// </summary>
		public virtual short SetFeedbackHwnd(short nPlayerIndex, short nType, int hWndTarget)
		{
			return DJ.SetFeedbackHwnd(nPlayerIndex, nType, hWndTarget);
		}

		/// <summary>
		/// Takes a path string, forwarded as given.
		/// </summary>
		public virtual short SetFolderForTempFiles(string strPath)
		{
			return DJ.SetFolderForTempFiles(strPath);
		}

		/// <summary>
		/// A float granularity; SetRwForwGranularity below takes a short instead.
		/// </summary>
		public virtual short SetForwRewGranularity(short nPlayerIndex, float fGranularity)
		{
			return DJ.SetForwRewGranularity(nPlayerIndex, fGranularity);
		}

		/// <summary>
		/// An int length in milliseconds.
		/// </summary>
		public virtual short SetInternetBufferLength(int nBufferlengthInMs)
		{
			return DJ.SetInternetBufferLength(nBufferlengthInMs);
		}

		/// <summary>
		/// The descriptor is passed without ref.
		/// </summary>
		public virtual short SetMiscEncodingModes(short nPlayerIndex, ENCODING_MODES_DESC miscConfig)
		{
			return DJ.SetMiscEncodingModes(nPlayerIndex, miscConfig);
		}

		/// <summary>
		/// Returns an int, unlike the short of MixerMuteSet.
		/// </summary>
		public virtual int SetMixerMute(short nIndex, int nValue, bool bMute)
		{
			return DJ.SetMixerMute(nIndex, nValue, bMute);
		}

		/// <summary>
		/// Takes a short, an int and a short, and returns an int.
		/// </summary>
		public virtual int SetMixerVolume(short nIndex, int nValue1, short nValue2)
		{
			return DJ.SetMixerVolume(nIndex, nValue1, nValue2);
		}

		/// <summary>
		/// Takes a single string.
		/// </summary>
		public virtual short SetNetAgent(string strNetAgent)
		{
			return DJ.SetNetAgent(strNetAgent);
		}

		/// <summary>
		/// A short output index and a short configuration value.
		/// </summary>
		public virtual short SetOutputSpeakersConfig(short nOutputIndex, short nNewConfig)
		{
			return DJ.SetOutputSpeakersConfig(nOutputIndex, nNewConfig);
		}

		/// <summary>
		/// A float peak.
		/// </summary>
		public virtual short SetPeakForNormalizationOnPlayer(short nPlayerIndex, float fPeak)
		{
			return DJ.SetPeakForNormalizationOnPlayer(nPlayerIndex, fPeak);
		}

		/// <summary>
		/// A short pitch; SetPitchFloat below takes a float.
		/// </summary>
		public virtual short SetPitch(short nPlayerIndex, short nPitch)
		{
			return DJ.SetPitch(nPlayerIndex, nPitch);
		}

		public virtual short SetPitchFloat(short nPlayerIndex, float fPitch)
		{
			return DJ.SetPitchFloat(nPlayerIndex, fPitch);
		}

		/// <summary>
		/// A short balance, returning an int.
		/// </summary>
		public virtual int SetPlayerBalance(short nPlayerIndex, short nValue)
		{
			return DJ.SetPlayerBalance(nPlayerIndex, nValue);
		}

		/// <summary>
		/// A float balance, also returning an int.
		/// </summary>
		public virtual int SetPlayerBalanceFloat(short nPlayerIndex, float fValue)
		{
			return DJ.SetPlayerBalanceFloat(nPlayerIndex, fValue);
		}

		/// <summary>
		/// The descriptor goes without ref; the first parameter is named nEditor.
		/// </summary>
		public virtual short SetPlayerEncodingParameters(short nEditor, EDITOR_ENCODING_DESC EncodingDesc)
		{
			return DJ.SetPlayerEncodingParameters(nEditor, EncodingDesc);
		}

		public virtual short SetPlayerEncodingParametersAacPlus(short nEditor, EDITOR_ENCODING_AACP_DESC descEncoding)
		{
			return DJ.SetPlayerEncodingParametersAacPlus(nEditor, descEncoding);
		}

		public virtual short SetPlayerEncodingParametersOpus(short nEditor, EDITOR_ENCODING_OPUS_DESC descEncoding)
		{
			return DJ.SetPlayerEncodingParametersOpus(nEditor, descEncoding);
		}

		/// <summary>
		/// A float value and a short scale type.
		/// </summary>
		public virtual short SetPlayerPreAmplifierValue(short nPlayerIndex, float fValue, short nScaleType)
		{
			return DJ.SetPlayerPreAmplifierValue(nPlayerIndex, fValue, nScaleType);
		}

		/// <summary>
		/// Returns an int, while GetPlayerVolume returns a float.
		/// </summary>
		public virtual int SetPlayerVolume(short nPlayerIndex, float fValue, short nScaleType)
		{
			return DJ.SetPlayerVolume(nPlayerIndex, fValue, nScaleType);
		}

		public virtual int SetPlayerVolumeDS(short nPlayerIndex, float fValue, short nScaleType)
		{
			return DJ.SetPlayerVolumeDS(nPlayerIndex, fValue, nScaleType);
		}

		/// <summary>
		/// Takes a bool first, then host, an int port, username and password.
		/// </summary>
		public virtual short SetProxyConfiguration(bool bUseProxy, string strHost, int nPort, string strUsername, string strPassword)
		{
			return DJ.SetProxyConfiguration(bUseProxy, strHost, nPort, strUsername, strPassword);
		}

		/// <summary>
		/// A float percentage.
		/// </summary>
		public virtual short SetRatePerc(short nPlayerIndex, float fRatePerc)
		{
			return DJ.SetRatePerc(nPlayerIndex, fRatePerc);
		}

		/// <summary>
		/// The first parameter is named nIndex.
		/// </summary>
		public virtual short SetRewindOnEOF(short nIndex, bool bRewind)
		{
			return DJ.SetRewindOnEOF(nIndex, bRewind);
		}

		/// <summary>
		/// The first parameter is named nPlayerID.
		/// </summary>
		public virtual short SetRewindOnStop(short nPlayerID, bool bValue)
		{
			return DJ.SetRewindOnStop(nPlayerID, bValue);
		}

		/// <summary>
		/// A short granularity and a separate short type setter below.
		/// </summary>
		public virtual short SetRwForwGranularity(short nIndex, short nFwRewGranularity)
		{
			return DJ.SetRwForwGranularity(nIndex, nFwRewGranularity);
		}

		public virtual short SetRwForwGranularityType(short nIndex, short nFwRewGranularityType)
		{
			return DJ.SetRwForwGranularityType(nIndex, nFwRewGranularityType);
		}

		/// <summary>
		/// An int sample rate.
		/// </summary>
		public virtual short SetSampleRate(short nPlayerIndex, int nSampleRate)
		{
			return DJ.SetSampleRate(nPlayerIndex, nSampleRate);
		}

		/// <summary>
		/// A short unit selector.
		/// </summary>
		public virtual short SetScaleUnits(short nIndex, short nPosUnits)
		{
			return DJ.SetScaleUnits(nIndex, nPosUnits);
		}

		/// <summary>
		/// Session mute and volume are keyed by a short device index.
		/// </summary>
		public virtual short SetSessionMute(short nDeviceIndex, bool bMute)
		{
			return DJ.SetSessionMute(nDeviceIndex, bMute);
		}

		public virtual short SetSessionVolume(short nDeviceIndex, float fNewVolume)
		{
			return DJ.SetSessionVolume(nDeviceIndex, fNewVolume);
		}

		/// <summary>
		/// An int slide time.
		/// </summary>
		public virtual short SetSlideVolumeTimeOnSeekOps(short nPlayerIndex, int nSlideTime)
		{
			return DJ.SetSlideVolumeTimeOnSeekOps(nPlayerIndex, nSlideTime);
		}

		/// <summary>
		/// A single int length; the 2 form below splits it into play and stop lengths.
		/// </summary>
		public virtual short SetSmoothingTimeLength(short nPlayerID, int nTimeLength)
		{
			return DJ.SetSmoothingTimeLength(nPlayerID, nTimeLength);
		}

		public virtual short SetSmoothingTimeLength2(short nPlayerIndex, int nTimeLengthOnPlay, int nTimeLengthOnStop)
		{
			return DJ.SetSmoothingTimeLength2(nPlayerIndex, nTimeLengthOnPlay, nTimeLengthOnStop);
		}

		/// <summary>
		/// bFadeInTmp is a short, so true or false must be written as a number. It is followed by
		/// an int duration and five shorts.
		/// </summary>
		public virtual short SetSmoothingVolumeCurve(short nPlayerIndex, short bFadeInTmp, int nSlideDuration, short nCurveType, short nLeftX, short nLeftY, short nRightX, short nRightY)
		{
			return DJ.SetSmoothingVolumeCurve(nPlayerIndex, bFadeInTmp, nSlideDuration, nCurveType, nLeftX, nLeftY, nRightX, nRightY);
		}

		/// <summary>
		/// The designer form replaces the four coordinates with an int designer ID.
		/// </summary>
		public virtual short SetSmoothingVolumeCurveDes(short nPlayerIndex, short bFadeInTmp, int nSlideDuration, short nCurveType, int nDesignerUniqueId)
		{
			return DJ.SetSmoothingVolumeCurveDes(nPlayerIndex, bFadeInTmp, nSlideDuration, nCurveType, nDesignerUniqueId);
		}

		/// <summary>
		/// A short index and a directory string.
		/// </summary>
		public virtual short SetSoundsDir(short nIndex, string strSoundDir)
		{
			return DJ.SetSoundsDir(nIndex, strSoundDir);
		}

		/// <summary>
		/// A short speaker and a float value.
		/// </summary>
		public virtual short SetSpeakerPreAmplifierValue(short nPlayerIndex, short nSpeaker, float fValue, short nScaleType)
		{
			return DJ.SetSpeakerPreAmplifierValue(nPlayerIndex, nSpeaker, fValue, nScaleType);
		}

		/// <summary>
		/// A short band count.
		/// </summary>
		public virtual short SetSpectrumNumberOfBands(short nPlayerIndex, short nBands)
		{
			return DJ.SetSpectrumNumberOfBands(nPlayerIndex, nBands);
		}

		public virtual short SetTempoPerc(short nPlayerIndex, float fTempoPerc)
		{
			return DJ.SetTempoPerc(nPlayerIndex, fTempoPerc);
		}

		/// <summary>
		/// Takes an int size.
		/// </summary>
		public virtual short SetTotalPCMSize(short nPlayerIndex, int nTotalSize)
		{
			return DJ.SetTotalPCMSize(nPlayerIndex, nTotalSize);
		}

		/// <summary>
		/// A fader ID, a short type and a bool.
		/// </summary>
		public virtual short ShowFeedback(short nFaderID, short nType, bool bShow)
		{
			return DJ.ShowFeedback(nFaderID, nType, bShow);
		}

		public virtual short SilenceDetectionEnable(short nPlayerIndex, bool bEnable)
		{
			return DJ.SilenceDetectionEnable(nPlayerIndex, bEnable);
		}

		/// <summary>
		/// Two int values, threshold and minimum length.
		/// </summary>
		public virtual short SilenceDetectionParamsSet(short nPlayerIndex, int nSilenceThreshold, int nSilenceMinLength)
		{
			return DJ.SilenceDetectionParamsSet(nPlayerIndex, nSilenceThreshold, nSilenceMinLength);
		}

		/// <summary>
		/// The descriptor goes by ref and must be an assigned variable.
		/// </summary>
		public virtual short SilentEventGet(int nSilentEventId, ref SILENT_EVENT_DESC_DLL stSilent)
		{
			return DJ.SilentEventGet(nSilentEventId, ref stSilent);
		}

		/// <summary>
		/// Takes an int duration, a float target and six shorts for scale, curve and four
		/// coordinates.
		/// </summary>
		public virtual short SlidePlayerVolume(short nPlayerIndex, int nSlideDuration, float fVolumeTarget, short nScaleType, short nCurveType, short nLeftX, short nLeftY, short nRightX, short nRightY)
		{
			return DJ.SlidePlayerVolume(nPlayerIndex, nSlideDuration, fVolumeTarget, nScaleType, nCurveType, nLeftX, nLeftY, nRightX, nRightY);
		}

		/// <summary>
		/// The designer form of the slide.
		/// </summary>
		public virtual short SlidePlayerVolumeDes(short nPlayerIndex, int nSlideDuration, float fVolumeTarget, short nScaleType, short nCurveType, int nDesignerUniqueId)
		{
			return DJ.SlidePlayerVolumeDes(nPlayerIndex, nSlideDuration, fVolumeTarget, nScaleType, nCurveType, nDesignerUniqueId);
		}

		/// <summary>
		/// Enable takes a bool, and get returns a short.
		/// </summary>
		public virtual short SoundDirectionEnable(short nPlayerIndex, bool bEnable)
		{
			return DJ.SoundDirectionEnable(nPlayerIndex, bEnable);
		}

		public virtual short SoundDirectionGet(short nPlayerIndex)
		{
			return DJ.SoundDirectionGet(nPlayerIndex);
		}

		/// <summary>
		/// Returns an int, with the state through ref bool.
		/// </summary>
		public virtual int SoundDirectionIsEnabled(short nPlayerIndex, ref bool bEnabled)
		{
			return DJ.SoundDirectionIsEnabled(nPlayerIndex, ref bEnabled);
		}

		public virtual short SoundDirectionSet(short nPlayerIndex, short nDirection)
		{
			return DJ.SoundDirectionSet(nPlayerIndex, nDirection);
		}

		/// <summary>
		/// The duration comes back through ref double, and the bool follows it.
		/// </summary>
		public virtual short SoundDurationGet(short nPlayerIndex, ref double fDuration, bool bKeepCountOfRateChange)
		{
			return DJ.SoundDurationGet(nPlayerIndex, ref fDuration, bKeepCountOfRateChange);
		}

		/// <summary>
		/// Two separator strings and a short digit count come before a bool and the buffer.
		/// </summary>
		public virtual short SoundDurationStringGet(short nPlayerIndex, bool bShowHour, bool bShowMs, string strHourSeparator, string strMsSeparator, short nNumberOfMsDigits, bool bKeepCountOfRateChange, char[] szBuffer, int nBufferLength)
		{
			return DJ.SoundDurationStringGet(nPlayerIndex, bShowHour, bShowMs, strHourSeparator, strMsSeparator, nNumberOfMsDigits, bKeepCountOfRateChange, szBuffer, nBufferLength);
		}

		/// <summary>
		/// Ten arguments; the tone, silence, offset, fade-in and fade-out durations are five
		/// adjacent ints, so a shifted value compiles.
		/// </summary>
		public virtual short SoundGeneratorStreamChannelAddDtmfString(short nPlayerIndex, short nChannel, string strDtmf, int nToneDurationMs, int nSilenceMs, int nOffsetMs, int nFadeInMs, int nFadeOutMs, float fAmplitude, ref int nUniqueId)
		{
			return DJ.SoundGeneratorStreamChannelAddDtmfString(nPlayerIndex, nChannel, strDtmf, nToneDurationMs, nSilenceMs, nOffsetMs, nFadeInMs, nFadeOutMs, fAmplitude, ref nUniqueId);
		}

		/// <summary>
		/// fReserved is a float that sits before the amplitude.
		/// </summary>
		public virtual short SoundGeneratorStreamChannelAddNoise(short nPlayerIndex, short nChannel, short nNoiseType, float fReserved, float fAmplitude, int nDurationMs, int nOffsetMs, ref int nUniqueId)
		{
			return DJ.SoundGeneratorStreamChannelAddNoise(nPlayerIndex, nChannel, nNoiseType, fReserved, fAmplitude, nDurationMs, nOffsetMs, ref nUniqueId);
		}

		/// <summary>
		/// There are two frequency floats and two amplitude floats, then a bool and four ints; the
		/// ID comes back through ref int.
		/// </summary>
		public virtual short SoundGeneratorStreamChannelAddSlidingTone(short nPlayerIndex, short nChannel, short nWaveType, float fFrequencyStart, float fFrequencyEnd, float fAmplitudeStart, float fAmplitudeEnd, bool bLogInterpolation, int nDurationMs, int nOffsetMs, int nFadeInMs, int nFadeOutMs, ref int nUniqueId)
		{
			return DJ.SoundGeneratorStreamChannelAddSlidingTone(nPlayerIndex, nChannel, nWaveType, fFrequencyStart, fFrequencyEnd, fAmplitudeStart, fAmplitudeEnd, bLogInterpolation, nDurationMs, nOffsetMs, nFadeInMs, nFadeOutMs, ref nUniqueId);
		}

		/// <summary>
		/// The file speech form takes a path and an int voice.
		/// </summary>
		public virtual short SoundGeneratorStreamChannelAddSpeechFromFileW(short nPlayerIndex, short nChannel, string strPathname, int nVoice, float fAmplitude, int nOffsetMs, bool bRemoveFinalSilence, ref int nUniqueId)
		{
			return DJ.SoundGeneratorStreamChannelAddSpeechFromFileW(nPlayerIndex, nChannel, strPathname, nVoice, fAmplitude, nOffsetMs, bRemoveFinalSilence, ref nUniqueId);
		}

		public virtual short SoundGeneratorStreamChannelAddSpeechFromString(short nPlayerIndex, short nChannel, string strTextToSpeech, int nVoice, float fAmplitude, int nOffsetMs, bool bRemoveFinalSilence, ref int nUniqueId)
		{
			return DJ.SoundGeneratorStreamChannelAddSpeechFromString(nPlayerIndex, nChannel, strTextToSpeech, nVoice, fAmplitude, nOffsetMs, bRemoveFinalSilence, ref nUniqueId);
		}

		/// <summary>
		/// A plain tone takes a short wave type, a float frequency and a float amplitude.
		/// </summary>
		public virtual short SoundGeneratorStreamChannelAddTone(short nPlayerIndex, short nChannel, short nWaveType, float fFrequency, float fAmplitude, int nDurationMs, int nOffsetMs, ref int nUniqueId)
		{
			return DJ.SoundGeneratorStreamChannelAddTone(nPlayerIndex, nChannel, nWaveType, fFrequency, fAmplitude, nDurationMs, nOffsetMs, ref nUniqueId);
		}

		/// <summary>
		/// The amplitude comes back through ref float.
		/// </summary>
		public virtual short SoundGeneratorStreamChannelAmplitudeGet(short nPlayerIndex, int nUniqueId, ref float fAmplitude)
		{
			return DJ.SoundGeneratorStreamChannelAmplitudeGet(nPlayerIndex, nUniqueId, ref fAmplitude);
		}

		public virtual short SoundGeneratorStreamChannelAmplitudeSet(short nPlayerIndex, int nUniqueId, float fAmplitude)
		{
			return DJ.SoundGeneratorStreamChannelAmplitudeSet(nPlayerIndex, nUniqueId, fAmplitude);
		}

		/// <summary>
		/// Channel and element index are short and int; the ID comes back through ref int.
		/// </summary>
		public virtual short SoundGeneratorStreamChannelElementUniqueIdGet(short nPlayerIndex, short nChannel, int nElement, ref int nUniqueId)
		{
			return DJ.SoundGeneratorStreamChannelElementUniqueIdGet(nPlayerIndex, nChannel, nElement, ref nUniqueId);
		}

		/// <summary>
		/// The element count comes back through ref int.
		/// </summary>
		public virtual short SoundGeneratorStreamChannelElementsCountGet(short nPlayerIndex, short nChannel, ref int nElements)
		{
			return DJ.SoundGeneratorStreamChannelElementsCountGet(nPlayerIndex, nChannel, ref nElements);
		}

		/// <summary>
		/// Empties the channel given by its short index.
		/// </summary>
		public virtual short SoundGeneratorStreamChannelEmpty(short nPlayerIndex, short nChannel)
		{
			return DJ.SoundGeneratorStreamChannelEmpty(nPlayerIndex, nChannel);
		}

		/// <summary>
		/// The frequency comes back through ref float.
		/// </summary>
		public virtual short SoundGeneratorStreamChannelFrequencyGet(short nPlayerIndex, int nUniqueId, ref float fFrequency)
		{
			return DJ.SoundGeneratorStreamChannelFrequencyGet(nPlayerIndex, nUniqueId, ref fFrequency);
		}

		public virtual short SoundGeneratorStreamChannelFrequencySet(short nPlayerIndex, int nUniqueId, float fFrequency)
		{
			return DJ.SoundGeneratorStreamChannelFrequencySet(nPlayerIndex, nUniqueId, fFrequency);
		}

		/// <summary>
		/// The emptiness flag comes back through ref bool.
		/// </summary>
		public virtual short SoundGeneratorStreamChannelIsEmpty(short nPlayerIndex, short nChannel, ref bool bEmpty)
		{
			return DJ.SoundGeneratorStreamChannelIsEmpty(nPlayerIndex, nChannel, ref bEmpty);
		}

		/// <summary>
		/// An int sample rate and short channels.
		/// </summary>
		public virtual short SoundGeneratorStreamCreate(short nPlayerIndex, int nSampleRate, short nChannels)
		{
			return DJ.SoundGeneratorStreamCreate(nPlayerIndex, nSampleRate, nChannels);
		}

		/// <summary>
		/// A mono bool and the DTMF string, followed by four int durations and a float amplitude.
		/// </summary>
		public virtual short SoundGeneratorStreamCreateDtmfString(short nPlayerIndex, int nSampleRate, bool bMono, string strDtmf, int nToneDurationMs, int nSilenceMs, int nFadeInMs, int nFadeOutMs, float fAmplitude)
		{
			return DJ.SoundGeneratorStreamCreateDtmfString(nPlayerIndex, nSampleRate, bMono, strDtmf, nToneDurationMs, nSilenceMs, nFadeInMs, nFadeOutMs, fAmplitude);
		}

		/// <summary>
		/// Noise creation with a float reserved value before the amplitude.
		/// </summary>
		public virtual short SoundGeneratorStreamCreateNoise(short nPlayerIndex, int nSampleRate, bool bMono, short nNoiseType, float fReserved, float fAmplitude, int nDurationMs, int nFadeInMs, int nFadeOutMs)
		{
			return DJ.SoundGeneratorStreamCreateNoise(nPlayerIndex, nSampleRate, bMono, nNoiseType, fReserved, fAmplitude, nDurationMs, nFadeInMs, nFadeOutMs);
		}

		/// <summary>
		/// The sliding-tone create carries the same frequency and amplitude pairs as the add form.
		/// </summary>
		public virtual short SoundGeneratorStreamCreateSlidingTone(short nPlayerIndex, int nSampleRate, bool bMono, short nWaveType, float fFrequencyStart, float fFrequencyEnd, float fAmplitudeStart, float fAmplitudeEnd, bool bLogInterpolation, int nDurationMs, int nFadeInMs, int nFadeOutMs)
		{
			return DJ.SoundGeneratorStreamCreateSlidingTone(nPlayerIndex, nSampleRate, bMono, nWaveType, fFrequencyStart, fFrequencyEnd, fAmplitudeStart, fAmplitudeEnd, bLogInterpolation, nDurationMs, nFadeInMs, nFadeOutMs);
		}

		public virtual short SoundGeneratorStreamCreateSpeechFromFileW(short nPlayerIndex, int nSampleRate, bool bMono, string strPathname, int nVoice, float fAmplitude, bool bRemoveFinalSilence)
		{
			return DJ.SoundGeneratorStreamCreateSpeechFromFileW(nPlayerIndex, nSampleRate, bMono, strPathname, nVoice, fAmplitude, bRemoveFinalSilence);
		}

		/// <summary>
		/// Creates from a text string with an int voice.
		/// </summary>
		public virtual short SoundGeneratorStreamCreateSpeechFromString(short nPlayerIndex, int nSampleRate, bool bMono, string strTextToSpeech, int nVoice, float fAmplitude, bool bRemoveFinalSilence)
		{
			return DJ.SoundGeneratorStreamCreateSpeechFromString(nPlayerIndex, nSampleRate, bMono, strTextToSpeech, nVoice, fAmplitude, bRemoveFinalSilence);
		}

		/// <summary>
		/// Tone creation with an int duration and two int fades.
		/// </summary>
		public virtual short SoundGeneratorStreamCreateTone(short nPlayerIndex, int nSampleRate, bool bMono, short nWaveType, float fFrequency, float fAmplitude, int nDurationMs, int nFadeInMs, int nFadeOutMs)
		{
			return DJ.SoundGeneratorStreamCreateTone(nPlayerIndex, nSampleRate, bMono, nWaveType, fFrequency, fAmplitude, nDurationMs, nFadeInMs, nFadeOutMs);
		}

		/// <summary>
		/// This pairs with the length getter below; nCharacters is passed by value here.
		/// </summary>
		public virtual short SoundGeneratorStreamElementDtmfStringGet(short nPlayerIndex, int nUniqueId, char[] newBuffer, int nCharacters, ref int nToneDurationMs, ref int nSilenceMs, ref int nFadeInMs, ref int nFadeOutMs)
		{
			return DJ.SoundGeneratorStreamElementDtmfStringGet(nPlayerIndex, nUniqueId, newBuffer, nCharacters, ref nToneDurationMs, ref nSilenceMs, ref nFadeInMs, ref nFadeOutMs);
		}

		/// <summary>
		/// The character count comes back through ref int.
		/// </summary>
		public virtual short SoundGeneratorStreamElementDtmfStringGetLength(short nPlayerIndex, int nUniqueId, ref int nCharacters)
		{
			return DJ.SoundGeneratorStreamElementDtmfStringGetLength(nPlayerIndex, nUniqueId, ref nCharacters);
		}

		/// <summary>
		/// The duration comes back through ref int.
		/// </summary>
		public virtual short SoundGeneratorStreamElementDurationGet(short nPlayerIndex, int nUniqueId, ref int nDurationMs)
		{
			return DJ.SoundGeneratorStreamElementDurationGet(nPlayerIndex, nUniqueId, ref nDurationMs);
		}

		public virtual short SoundGeneratorStreamElementNoiseTypeGet(short nPlayerIndex, int nUniqueId, ref int nSourceType)
		{
			return DJ.SoundGeneratorStreamElementNoiseTypeGet(nPlayerIndex, nUniqueId, ref nSourceType);
		}

		public virtual short SoundGeneratorStreamElementOffsetGet(short nPlayerIndex, int nUniqueId, ref int nOffsetMs)
		{
			return DJ.SoundGeneratorStreamElementOffsetGet(nPlayerIndex, nUniqueId, ref nOffsetMs);
		}

		/// <summary>
		/// Returns four ref floats in the order start frequency, end frequency, start amplitude,
		/// end amplitude.
		/// </summary>
		public virtual short SoundGeneratorStreamElementSlidingToneLimitsGet(short nPlayerIndex, int nUniqueId, ref float fFrequencyStart, ref float fFrequencyEnd, ref float fAmplitudeStart, ref float fAmplitudeEnd)
		{
			return DJ.SoundGeneratorStreamElementSlidingToneLimitsGet(nPlayerIndex, nUniqueId, ref fFrequencyStart, ref fFrequencyEnd, ref fAmplitudeStart, ref fAmplitudeEnd);
		}

		public virtual short SoundGeneratorStreamElementSlidingToneTypeGet(short nPlayerIndex, int nUniqueId, ref int nSourceType)
		{
			return DJ.SoundGeneratorStreamElementSlidingToneTypeGet(nPlayerIndex, nUniqueId, ref nSourceType);
		}

		/// <summary>
		/// nIsFile comes back through ref int, and the character count is ref here.
		/// </summary>
		public virtual short SoundGeneratorStreamElementSpeechTextGet(short nPlayerIndex, int nUniqueId, ref int nIsFile, char[] newBuffer, ref int nCharacters)
		{
			return DJ.SoundGeneratorStreamElementSpeechTextGet(nPlayerIndex, nUniqueId, ref nIsFile, newBuffer, ref nCharacters);
		}

		public virtual short SoundGeneratorStreamElementSpeechTextGetLength(short nPlayerIndex, int nUniqueId, ref int nCharacters)
		{
			return DJ.SoundGeneratorStreamElementSpeechTextGetLength(nPlayerIndex, nUniqueId, ref nCharacters);
		}

		/// <summary>
		/// The voice comes back through ref int.
		/// </summary>
		public virtual short SoundGeneratorStreamElementSpeechVoiceGet(short nPlayerIndex, int nUniqueId, ref int nVoice)
		{
			return DJ.SoundGeneratorStreamElementSpeechVoiceGet(nPlayerIndex, nUniqueId, ref nVoice);
		}

		public virtual short SoundGeneratorStreamElementToneTypeGet(short nPlayerIndex, int nUniqueId, ref int nSourceType)
		{
			return DJ.SoundGeneratorStreamElementToneTypeGet(nPlayerIndex, nUniqueId, ref nSourceType);
		}

		public virtual short SoundGeneratorStreamElementTypeGet(short nPlayerIndex, int nUniqueId, ref int nSourceType)
		{
			return DJ.SoundGeneratorStreamElementTypeGet(nPlayerIndex, nUniqueId, ref nSourceType);
		}

		/// <summary>
		/// Removes an element by its int ID.
		/// </summary>
		public virtual short SoundGeneratorStreamRemoveElement(short nPlayerIndex, int nUniqueId)
		{
			return DJ.SoundGeneratorStreamRemoveElement(nPlayerIndex, nUniqueId);
		}

		/// <summary>
		/// The position comes back through ref double.
		/// </summary>
		public virtual short SoundPositionGet(short nPlayerIndex, ref double fPosition, bool bKeepCountOfRateChange)
		{
			return DJ.SoundPositionGet(nPlayerIndex, ref fPosition, bKeepCountOfRateChange);
		}

		/// <summary>
		/// The same separator and digit arguments as the duration string getter.
		/// </summary>
		public virtual short SoundPositionStringGet(short nPlayerIndex, bool bShowHour, bool bShowMs, string strHourSeparator, string strMsSeparator, short nNumberOfMsDigits, bool bKeepCountOfRateChange, char[] szBuffer, int nBufferLength)
		{
			return DJ.SoundPositionStringGet(nPlayerIndex, bShowHour, bShowMs, strHourSeparator, strMsSeparator, nNumberOfMsDigits, bKeepCountOfRateChange, szBuffer, nBufferLength);
		}

		/// <summary>
		/// Loads peaks from a pathname.
		/// </summary>
		public virtual short SoundWaveformPeaksLoad(short nPlayerIndex, string strPathname)
		{
			return DJ.SoundWaveformPeaksLoad(nPlayerIndex, strPathname);
		}

		/// <summary>
		/// The memory form with a byte[] and length.
		/// </summary>
		public virtual short SoundWaveformPeaksLoadFromMemory(short nPlayerIndex, byte[] pBuffer, int nBufferLength)
		{
			return DJ.SoundWaveformPeaksLoadFromMemory(nPlayerIndex, pBuffer, nBufferLength);
		}

		public virtual short SoundWaveformPeaksSave(short nPlayerIndex, string strPathname)
		{
			return DJ.SoundWaveformPeaksSave(nPlayerIndex, strPathname);
		}

		/// <summary>
		/// The settings struct is passed by ref.
		/// </summary>
		public virtual short SpectrumEnhGetGeneralSettings(short nPlayerIndex, ref SPECTR_ENH_GENERAL_SETTINGS_DLL dllSettings)
		{
			return DJ.SpectrumEnhGetGeneralSettings(nPlayerIndex, ref dllSettings);
		}

		/// <summary>
		/// Two ref structs, a char[] buffer and a ref int size; all must be assigned first.
		/// </summary>
		public virtual short SpectrumEnhGetRulersSettings(short nPlayerIndex, ref SPECTR_ENH_RULERS_SETTINGS_DLL dllSettings, ref ADJ_LOGFONT_DLL dllFont, char[] achBuffer, ref int nBuffSize)
		{
			return DJ.SpectrumEnhGetRulersSettings(nPlayerIndex, ref dllSettings, ref dllFont, achBuffer, ref nBuffSize);
		}

		public virtual short SpectrumEnhGetWaveSettings(short nPlayerIndex, ref SPECTR_ENH_WAVE_SETTINGS_DLL dllSettings)
		{
			return DJ.SpectrumEnhGetWaveSettings(nPlayerIndex, ref dllSettings);
		}

		/// <summary>
		/// Four int coordinates.
		/// </summary>
		public virtual short SpectrumEnhMove(short nPlayerIndex, int nLeft, int nTop, int nWidth, int nHeight)
		{
			return DJ.SpectrumEnhMove(nPlayerIndex, nLeft, nTop, nWidth, nHeight);
		}

		public virtual short SpectrumEnhSetGeneralSettings(short nPlayerIndex, ref SPECTR_ENH_GENERAL_SETTINGS_DLL dllSettings)
		{
			return DJ.SpectrumEnhSetGeneralSettings(nPlayerIndex, ref dllSettings);
		}

		/// <summary>
		/// The setter takes an int font rather than the ref font struct the getter fills.
		/// </summary>
		public virtual short SpectrumEnhSetRulersSettings(short nPlayerIndex, ref SPECTR_ENH_RULERS_SETTINGS_DLL dllSettings, int nFont)
		{
			return DJ.SpectrumEnhSetRulersSettings(nPlayerIndex, ref dllSettings, nFont);
		}

		public virtual short SpectrumEnhSetWaveSettings(short nPlayerIndex, ref SPECTR_ENH_WAVE_SETTINGS_DLL dllSettings)
		{
			return DJ.SpectrumEnhSetWaveSettings(nPlayerIndex, ref dllSettings);
		}

		/// <summary>
		/// The flag comes back through ref bool.
		/// </summary>
		public virtual short SpectrumUseLogarithmicGet(short nPlayerIndex, ref bool bUseUseLogarithmic)
		{
			return DJ.SpectrumUseLogarithmicGet(nPlayerIndex, ref bUseUseLogarithmic);
		}

		public virtual short SpectrumUseLogarithmicSet(short nPlayerIndex, bool bUseUseLogarithmic)
		{
			return DJ.SpectrumUseLogarithmicSet(nPlayerIndex, bUseUseLogarithmic);
		}

		/// <summary>
		/// Takes a fader ID.
		/// </summary>
		public virtual short StartManualFading(short nFaderID)
		{
			return DJ.StartManualFading(nFaderID);
		}

		/// <summary>
		/// Takes no arguments.
		/// </summary>
		public virtual short StopRealTimeClock()
		{
			return DJ.StopRealTimeClock();
		}

		public virtual short StopSound(short nPlayerIndex)
		{
			return DJ.StopSound(nPlayerIndex);
		}

		/// <summary>
		/// Takes an int recorder handle after the player.
		/// </summary>
		public virtual short StopSoundFromRecorder(short nPlayerIndex, int hWndRecorderCtrl)
		{
			return DJ.StopSoundFromRecorder(nPlayerIndex, hWndRecorderCtrl);
		}

		public virtual short StopVideo(short nPlayerIndex)
		{
			return DJ.StopVideo(nPlayerIndex);
		}

		/// <summary>
		/// Returns an int clone ID, which the other clone members take.
		/// </summary>
		public virtual int StreamCloneAdd(short nPlayerIndex, short nOutputIndex)
		{
			return DJ.StreamCloneAdd(nPlayerIndex, nOutputIndex);
		}

		/// <summary>
		/// Changes the output of a clone given by its int ID.
		/// </summary>
		public virtual short StreamCloneOutputDeviceSet(short nPlayerIndex, int nUniqueId, short nOutputIndex)
		{
			return DJ.StreamCloneOutputDeviceSet(nPlayerIndex, nUniqueId, nOutputIndex);
		}

		public virtual short StreamCloneOutputSpeakerSet(short nPlayerIndex, int nUniqueId, short nSpeaker)
		{
			return DJ.StreamCloneOutputSpeakerSet(nPlayerIndex, nUniqueId, nSpeaker);
		}

		public virtual short StreamCloneRemove(short nPlayerIndex, int nUniqueId)
		{
			return DJ.StreamCloneRemove(nPlayerIndex, nUniqueId);
		}

		/// <summary>
		/// An int window handle, a short output, an int frequency and short channels.
		/// </summary>
		public virtual short StreamMixerCreate(int hWnd, short nOutput, int nFrequency, short nChannels)
		{
			return DJ.StreamMixerCreate(hWnd, nOutput, nFrequency, nChannels);
		}

		/// <summary>
		/// This has the same signature as StreamMixerCreate.
		/// </summary>
		public virtual short StreamMixerCreateWithSurround(int hWnd, short nOutput, int nFrequency, short nChannels)
		{
			return DJ.StreamMixerCreateWithSurround(hWnd, nOutput, nFrequency, nChannels);
		}

		public virtual short StreamMixerGetIdFromOutput(short nOutputIndex)
		{
			return DJ.StreamMixerGetIdFromOutput(nOutputIndex);
		}

		/// <summary>
		/// Adds a player to a mixer; the mixer ID comes first.
		/// </summary>
		public virtual short StreamMixerPlayerAdd(short nStreamMixerID, short nPlayerIndex)
		{
			return DJ.StreamMixerPlayerAdd(nStreamMixerID, nPlayerIndex);
		}

		public virtual short StreamMixerPlayerAddToChannel(short nStreamMixerID, short nPlayerIndex, short nSpeaker)
		{
			return DJ.StreamMixerPlayerAddToChannel(nStreamMixerID, nPlayerIndex, nSpeaker);
		}

		public virtual short StreamMixerPlayerRemove(short nStreamMixerID, short nPlayerIndex)
		{
			return DJ.StreamMixerPlayerRemove(nStreamMixerID, nPlayerIndex);
		}

		/// <summary>
		/// The array arrives as an IntPtr, so any memory it points to is the caller's to allocate
		/// and free. The int length in milliseconds and two bools follow.
		/// </summary>
		public virtual short StreamPeakLevelsGet(short nPlayerIndex, IntPtr pArrayIn, int nLengthInMs, bool bRms, bool bStereo, short nScaleType)
		{
			return DJ.StreamPeakLevelsGet(nPlayerIndex, pArrayIn, nLengthInMs, bRms, bStereo, nScaleType);
		}

		/// <summary>
		/// The buffered data length comes back through ref int.
		/// </summary>
		public virtual short StreamQueueBufferedDataGet(short nPlayerIndex, ref int nDataLength)
		{
			return DJ.StreamQueueBufferedDataGet(nPlayerIndex, ref nDataLength);
		}

		/// <summary>
		/// An int frequency, short channels and short bits.
		/// </summary>
		public virtual short StreamQueueCreate(short nPlayerIndex, int nFrequency, short nChannels, short nBitsPerSample)
		{
			return DJ.StreamQueueCreate(nPlayerIndex, nFrequency, nChannels, nBitsPerSample);
		}

		/// <summary>
		/// A byte[] and its int length, not checked against each other.
		/// </summary>
		public virtual short StreamQueuePushData(short nPlayerIndex, byte[] pBuffer, int nBufferLength)
		{
			return DJ.StreamQueuePushData(nPlayerIndex, pBuffer, nBufferLength);
		}

		/// <summary>
		/// Two player indexes, swapped in one call.
		/// </summary>
		public virtual short SwapOutputSpeakers(short nPlayerIndex1, short nPlayerIndex2)
		{
			return DJ.SwapOutputSpeakers(nPlayerIndex1, nPlayerIndex2);
		}

		public virtual short SwapSpeakersRearAndCenter(short nPlayerIndex)
		{
			return DJ.SwapSpeakersRearAndCenter(nPlayerIndex);
		}

		/// <summary>
		/// Analyses a path; the player form below takes an index instead.
		/// </summary>
		public virtual short TagsAnalyzeFile(string strPathname)
		{
			return DJ.TagsAnalyzeFile(strPathname);
		}

		public virtual short TagsAnalyzeFromPlayer(short nPlayerIndex)
		{
			return DJ.TagsAnalyzeFromPlayer(nPlayerIndex);
		}

		/// <summary>
		/// An int flag set and a short count result.
		/// </summary>
		public virtual short TagsGetAllFramesCount(int nTagFlags)
		{
			return DJ.TagsGetAllFramesCount(nTagFlags);
		}

		/// <summary>
		/// The length is a ref int here.
		/// </summary>
		public virtual int TagsGetCommonField(short nField, char[] pBuffer, ref int nBufferLength)
		{
			return DJ.TagsGetCommonField(nField, pBuffer, ref nBufferLength);
		}

		/// <summary>
		/// The length is passed by value here, unlike TagsGetCommonField.
		/// </summary>
		public virtual int TagsGetUniqueFrame(int nTagFlags, short nFrameIndex, char[] pBuffer, int nBufferLength)
		{
			return DJ.TagsGetUniqueFrame(nTagFlags, nFrameIndex, pBuffer, nBufferLength);
		}

		/// <summary>
		/// Returns an int, with two ref int positions.
		/// </summary>
		public virtual int TrackBoardGetDisplayRange(short nTracksBoardID, ref int nBeginPosInMs, ref int nEndPosInMs)
		{
			return DJ.TrackBoardGetDisplayRange(nTracksBoardID, ref nBeginPosInMs, ref nEndPosInMs);
		}

		/// <summary>
		/// The width in milliseconds and the width in pixels come back through two ref ints.
		/// </summary>
		public virtual int TrackBoardGetDisplayWidth(short nTracksBoardID, ref int nWidthInMs, ref int nWidthInPixels)
		{
			return DJ.TrackBoardGetDisplayWidth(nTracksBoardID, ref nWidthInMs, ref nWidthInPixels);
		}

		/// <summary>
		/// A ref bool for availability and a ref int position.
		/// </summary>
		public virtual short TrackBoardGetPlayHeadPosition(short nTracksBoardID, ref bool bPlayHeadAvailable, ref int nPosInMs)
		{
			return DJ.TrackBoardGetPlayHeadPosition(nTracksBoardID, ref bPlayHeadAvailable, ref nPosInMs);
		}

		/// <summary>
		/// Moves an item by its int ID to a new int offset.
		/// </summary>
		public virtual short TrackBoardItemOffsetMove(short nPlayer, int nUniqueId, int nOffsetMs)
		{
			return DJ.TrackBoardItemOffsetMove(nPlayer, nUniqueId, nOffsetMs);
		}

		/// <summary>
		/// The selected ID comes back through ref int.
		/// </summary>
		public virtual short TrackBoardItemSelectedGet(short nPlayer, ref int nUniqueId)
		{
			return DJ.TrackBoardItemSelectedGet(nPlayer, ref nUniqueId);
		}

		/// <summary>
		/// A short and an int, then the descriptor without ref; the 3 variant below takes a
		/// different descriptor type.
		/// </summary>
		public virtual int TrackBoardMouseActionGet(short nValue1, int nValue2, MOUSE_ACTION_DESC_2 pDesc)
		{
			return DJ.TrackBoardMouseActionGet(nValue1, nValue2, pDesc);
		}

		public virtual int TrackBoardMouseActionGet3(short nValue1, int nValue2, MOUSE_ACTION_DESC_3 pDesc)
		{
			return DJ.TrackBoardMouseActionGet3(nValue1, nValue2, pDesc);
		}

		/// <summary>
		/// The count comes back through ref short.
		/// </summary>
		public virtual short TrackBoardVerticalLineCountGet(short nPlayer, ref short nCount)
		{
			return DJ.TrackBoardVerticalLineCountGet(nPlayer, ref nCount);
		}

		public virtual short TrackBoardVerticalLineEnableMouseMove(short nPlayer, bool bEnable)
		{
			return DJ.TrackBoardVerticalLineEnableMouseMove(nPlayer, bEnable);
		}

		/// <summary>
		/// The length is a ref int named lenBuffer.
		/// </summary>
		public virtual short TrackBoardVerticalLineGetDescription(short nPlayer, int nUniqueId, char[] pBuffer, ref int lenBuffer)
		{
			return DJ.TrackBoardVerticalLineGetDescription(nPlayer, nUniqueId, pBuffer, ref lenBuffer);
		}

		public virtual short TrackBoardVerticalLineGetName(short nPlayer, int nUniqueId, char[] pBuffer, ref int lenBuffer)
		{
			return DJ.TrackBoardVerticalLineGetName(nPlayer, nUniqueId, pBuffer, ref lenBuffer);
		}

		/// <summary>
		/// The line parameters come back through a ref struct.
		/// </summary>
		public virtual short TrackBoardVerticalLineGetParams(short nPlayer, int nUniqueId, ref WANALYZER_VERTICAL_LINE_DLL pSettings)
		{
			return DJ.TrackBoardVerticalLineGetParams(nPlayer, nUniqueId, ref pSettings);
		}

		public virtual short TrackBoardVerticalLinePositionGet(short nPlayer, int nUniqueId, ref int nPositionMs)
		{
			return DJ.TrackBoardVerticalLinePositionGet(nPlayer, nUniqueId, ref nPositionMs);
		}

		/// <summary>
		/// Sets a position in milliseconds for an int line ID.
		/// </summary>
		public virtual short TrackBoardVerticalLinePositionSet(short nPlayer, int nUniqueId, int nPositionMs)
		{
			return DJ.TrackBoardVerticalLinePositionSet(nPlayer, nUniqueId, nPositionMs);
		}

		public virtual short TrackBoardVerticalLineRemove(short nPlayer, int nUniqueId)
		{
			return DJ.TrackBoardVerticalLineRemove(nPlayer, nUniqueId);
		}

		public virtual short TrackBoardVerticalLineSetDescription(short nPlayer, int nUniqueId, string strDescription)
		{
			return DJ.TrackBoardVerticalLineSetDescription(nPlayer, nUniqueId, strDescription);
		}

		/// <summary>
		/// The string parameter is named strFriedlyName, as it stands.
		/// </summary>
		public virtual short TrackBoardVerticalLineSetName(short nPlayer, int nUniqueId, string strFriedlyName)
		{
			return DJ.TrackBoardVerticalLineSetName(nPlayer, nUniqueId, strFriedlyName);
		}

		public virtual short TrackBoardVerticalLineSetParams(short nPlayer, int nUniqueId, ref WANALYZER_VERTICAL_LINE_DLL pSettings)
		{
			return DJ.TrackBoardVerticalLineSetParams(nPlayer, nUniqueId, ref pSettings);
		}

		/// <summary>
		/// The index is a short, and the ID comes back through ref int.
		/// </summary>
		public virtual short TrackBoardVerticalLineUniqueIdGet(short nPlayer, short nIndex, ref int nUniqueId)
		{
			return DJ.TrackBoardVerticalLineUniqueIdGet(nPlayer, nIndex, ref nUniqueId);
		}

		public virtual short TrackBoardVerticalLinesShow(short nPlayer, bool bShow)
		{
			return DJ.TrackBoardVerticalLinesShow(nPlayer, bShow);
		}

		/// <summary>
		/// The trigger ID is an int here, unlike AddTrigger's short.
		/// </summary>
		public virtual short TriggersAdd(short nPlayerIndex, int nTriggerID, int nTriggerPos)
		{
			return DJ.TriggersAdd(nPlayerIndex, nTriggerID, nTriggerPos);
		}

		/// <summary>
		/// The position is a float percentage.
		/// </summary>
		public virtual short TriggersAddPerc(short nPlayerIndex, int nTriggerID, float fTriggerPosPerc)
		{
			return DJ.TriggersAddPerc(nPlayerIndex, nTriggerID, fTriggerPosPerc);
		}

		public virtual short TriggersEnable(short nPlayerIndex, int nTriggerID, bool bEnable)
		{
			return DJ.TriggersEnable(nPlayerIndex, nTriggerID, bEnable);
		}

		/// <summary>
		/// Returns an int count.
		/// </summary>
		public virtual int TriggersGetCount(short nPlayerIndex)
		{
			return DJ.TriggersGetCount(nPlayerIndex);
		}

		public virtual int TriggersGetPos(short nPlayerIndex, int nTriggerID)
		{
			return DJ.TriggersGetPos(nPlayerIndex, nTriggerID);
		}

		/// <summary>
		/// Returns a float percentage.
		/// </summary>
		public virtual float TriggersGetPosPerc(short nPlayerIndex, int nTriggerID)
		{
			return DJ.TriggersGetPosPerc(nPlayerIndex, nTriggerID);
		}

		/// <summary>
		/// Returns a short, so it needs an explicit comparison to be used in a condition.
		/// </summary>
		public virtual short TriggersIsEnabled(short nPlayerIndex, int nTriggerID)
		{
			return DJ.TriggersIsEnabled(nPlayerIndex, nTriggerID);
		}

		public virtual short TriggersRemove(short nPlayerIndex, int nTriggerID)
		{
			return DJ.TriggersRemove(nPlayerIndex, nTriggerID);
		}

		public virtual short TriggersSetPos(short nPlayerIndex, int nTriggerID, int nTriggerPos)
		{
			return DJ.TriggersSetPos(nPlayerIndex, nTriggerID, nTriggerPos);
		}

		/// <summary>
		/// Sets a float percentage for an int trigger ID.
		/// </summary>
		public virtual short TriggersSetPosPerc(short nPlayerIndex, int nTriggerID, float fTriggerPosPerc)
		{
			return DJ.TriggersSetPosPerc(nPlayerIndex, nTriggerID, fTriggerPosPerc);
		}

		/// <summary>
		/// The first parameter is named nIndex.
		/// </summary>
		public virtual short UseDspVolumePlayer(short nIndex, bool bEnableMixingFeatures)
		{
			return DJ.UseDspVolumePlayer(nIndex, bEnableMixingFeatures);
		}

		/// <summary>
		/// Returns an int ID for the created instrument.
		/// </summary>
		public virtual int VSTCreateMidiInstrument(short nPlayerIndex, string strPathname, int nFrequency, short nChannels)
		{
			return DJ.VSTCreateMidiInstrument(nPlayerIndex, strPathname, nFrequency, nChannels);
		}

		/// <summary>
		/// The info struct is passed by ref.
		/// </summary>
		public virtual short VSTEditorGetInfo(short nPlayerIndex, int nIdVST, ref VstEditorInfo_DLL pDesc)
		{
			return DJ.VSTEditorGetInfo(nPlayerIndex, nIdVST, ref pDesc);
		}

		public virtual short VSTEditorMove(short nPlayerIndex, int nIdVST, int leftPos, int topPos)
		{
			return DJ.VSTEditorMove(nPlayerIndex, nIdVST, leftPos, topPos);
		}

		/// <summary>
		/// A bool, an int parent handle and two int positions.
		/// </summary>
		public virtual short VSTEditorShow(short nPlayerIndex, int nIdVST, bool bShow, int hWndParent, int leftPos, int topPos)
		{
			return DJ.VSTEditorShow(nPlayerIndex, nIdVST, bShow, hWndParent, leftPos, topPos);
		}

		/// <summary>
		/// Returns an int VST ID, which the VST members take.
		/// </summary>
		public virtual int VSTEffectLoad(short nPlayerIndex, string strPathname, bool bEnable)
		{
			return DJ.VSTEffectLoad(nPlayerIndex, strPathname, bEnable);
		}

		/// <summary>
		/// An int priority after the bool.
		/// </summary>
		public virtual short VSTEnable(short nPlayerIndex, int nIdVST, bool bEnable, int nPriority)
		{
			return DJ.VSTEnable(nPlayerIndex, nIdVST, bEnable, nPriority);
		}

		public virtual short VSTFlush(short nPlayerIndex, int nIdVST)
		{
			return DJ.VSTFlush(nPlayerIndex, nIdVST);
		}

		/// <summary>
		/// Frees by ID alone, with no player index.
		/// </summary>
		public virtual short VSTFree(int nIdVST)
		{
			return DJ.VSTFree(nIdVST);
		}

		public virtual short VSTFreeMidiInstrument(short nPlayerIndex)
		{
			return DJ.VSTFreeMidiInstrument(nPlayerIndex);
		}

		/// <summary>
		/// The info struct is passed by ref.
		/// </summary>
		public virtual short VSTGetInfo(short nPlayerIndex, int nIdVST, ref VstEffectInfo_DLL pDesc)
		{
			return DJ.VSTGetInfo(nPlayerIndex, nIdVST, ref pDesc);
		}

		/// <summary>
		/// The buffer length is a uint.
		/// </summary>
		public virtual int VSTGetInfoStringDotNet(short nPlayerIndex, int nIdVST, short nInfo, char[] charArray, uint nBufferLength)
		{
			return DJ.VSTGetInfoStringDotNet(nPlayerIndex, nIdVST, nInfo, charArray, nBufferLength);
		}

		/// <summary>
		/// The type comes back through ref int.
		/// </summary>
		public virtual short VSTGetType(int nIdVST, ref int nVstType)
		{
			return DJ.VSTGetType(nIdVST, ref nVstType);
		}

		/// <summary>
		/// Two int MIDI parameters and a short channel.
		/// </summary>
		public virtual short VSTInstrumentEventApply(short nPlayerIndex, short nMidiEvent, int nMidiParam1, int nMidiParam2, short nMidiChannel)
		{
			return DJ.VSTInstrumentEventApply(nPlayerIndex, nMidiEvent, nMidiParam1, nMidiParam2, nMidiChannel);
		}

		/// <summary>
		/// Each raw value is a byte, so only 0 to 255 fits; an int such as 256 cast unchecked
		/// arrives as 0, and the three bytes are passed in the order given.
		/// </summary>
		public virtual short VSTInstrumentEventRawApply(short nPlayerIndex, byte nByte0, byte nByte1, byte nByte2)
		{
			return DJ.VSTInstrumentEventRawApply(nPlayerIndex, nByte0, nByte1, nByte2);
		}

		/// <summary>
		/// The SysEx data goes in as a char[] with an int length.
		/// </summary>
		public virtual short VSTInstrumentEventSysExRawApply(short nPlayerIndex, char[] pBuffer, int nBufferLength)
		{
			return DJ.VSTInstrumentEventSysExRawApply(nPlayerIndex, pBuffer, nBufferLength);
		}

		public virtual short VSTInstrumentStreamEventApply(short nPlayerIndex, short nMidiEvent, int nMidiParam1, int nMidiParam2, short nMidiChannel)
		{
			return DJ.VSTInstrumentStreamEventApply(nPlayerIndex, nMidiEvent, nMidiParam1, nMidiParam2, nMidiChannel);
		}

		/// <summary>
		/// Returns an int ID.
		/// </summary>
		public virtual int VSTLoad(short nPlayerIndex, string strPathname)
		{
			return DJ.VSTLoad(nPlayerIndex, strPathname);
		}

		/// <summary>
		/// Returns a short current program.
		/// </summary>
		public virtual short VSTProgramGetCurrent(short nPlayer, int nIdVst)
		{
			return DJ.VSTProgramGetCurrent(nPlayer, nIdVst);
		}

		/// <summary>
		/// The buffer length is a uint.
		/// </summary>
		public virtual int VSTProgramNameGetDotNet(short nPlayerIndex, int nIdVST, short nProgramIndex, char[] charArray, uint nBufferLength)
		{
			return DJ.VSTProgramNameGetDotNet(nPlayerIndex, nIdVST, nProgramIndex, charArray, nBufferLength);
		}

		public virtual short VSTProgramNameSet(short nPlayerIndex, int nIdVST, short nProgramIndex, string strName)
		{
			return DJ.VSTProgramNameSet(nPlayerIndex, nIdVST, nProgramIndex, strName);
		}

		/// <summary>
		/// The default value comes back through ref float.
		/// </summary>
		public virtual short VSTProgramParamGetDefaultValue(short nPlayerIndex, int nIdVST, short nProgramIndex, short nParamIndex, ref float fValue)
		{
			return DJ.VSTProgramParamGetDefaultValue(nPlayerIndex, nIdVST, nProgramIndex, nParamIndex, ref fValue);
		}

		public virtual int VSTProgramParamGetInfoDotNet(short nPlayerIndex, int nIdVST, short nProgramIndex, short nParamIndex, short nInfo, char[] charArray, uint nBufferLength)
		{
			return DJ.VSTProgramParamGetInfoDotNet(nPlayerIndex, nIdVST, nProgramIndex, nParamIndex, nInfo, charArray, nBufferLength);
		}

		/// <summary>
		/// The parameter names differ from the setter's (nCurrPrg versus nProgramIndex), but the
		/// positions match.
		/// </summary>
		public virtual short VSTProgramParamGetValue(short nPlayer, int nIdVst, short nCurrPrg, short nParamIndex, ref float fValue)
		{
			return DJ.VSTProgramParamGetValue(nPlayer, nIdVst, nCurrPrg, nParamIndex, ref fValue);
		}

		public virtual short VSTProgramParamSetValue(short nPlayerIndex, int nIdVST, short nProgramIndex, short nParamIndex, float fValue)
		{
			return DJ.VSTProgramParamSetValue(nPlayerIndex, nIdVST, nProgramIndex, nParamIndex, fValue);
		}

		/// <summary>
		/// Returns a short count for a program.
		/// </summary>
		public virtual short VSTProgramParamsGetCount(short nPlayerIndex, int nIdVST, short nProgramIndex)
		{
			return DJ.VSTProgramParamsGetCount(nPlayerIndex, nIdVST, nProgramIndex);
		}

		public virtual short VSTProgramSetCurrent(short nPlayerIndex, int nIdVST, short nProgramIndex)
		{
			return DJ.VSTProgramSetCurrent(nPlayerIndex, nIdVST, nProgramIndex);
		}

		/// <summary>
		/// Returns a short program count.
		/// </summary>
		public virtual short VSTProgramsGetCount(short nPlayerIndex, int nIdVST)
		{
			return DJ.VSTProgramsGetCount(nPlayerIndex, nIdVST);
		}

		/// <summary>
		/// Returns a short mode.
		/// </summary>
		public virtual short VideoAudioRendererCustomModeGet(short nPlayerIndex)
		{
			return DJ.VideoAudioRendererCustomModeGet(nPlayerIndex);
		}

		public virtual short VideoAudioRendererCustomModeSet(short nPlayerIndex, short nMode)
		{
			return DJ.VideoAudioRendererCustomModeSet(nPlayerIndex, nMode);
		}

		public virtual short VideoAudioRendererDsDeviceGet(short nPlayerIndex)
		{
			return DJ.VideoAudioRendererDsDeviceGet(nPlayerIndex);
		}

		/// <summary>
		/// Takes no arguments and returns a short count.
		/// </summary>
		public virtual short VideoAudioRendererDsDeviceGetCount()
		{
			return DJ.VideoAudioRendererDsDeviceGetCount();
		}

		/// <summary>
		/// The buffer parameter is named chDevice.
		/// </summary>
		public virtual short VideoAudioRendererDsDeviceGetDesc(short nIndex, char[] chDevice, int nBufferLength)
		{
			return DJ.VideoAudioRendererDsDeviceGetDesc(nIndex, chDevice, nBufferLength);
		}

		public virtual short VideoAudioRendererDsDeviceSet(short nPlayerIndex, short nIndex)
		{
			return DJ.VideoAudioRendererDsDeviceSet(nPlayerIndex, nIndex);
		}

		public virtual short VideoAudioRendererModeGet(short nPlayerIndex)
		{
			return DJ.VideoAudioRendererModeGet(nPlayerIndex);
		}

		public virtual short VideoAudioRendererModeSet(short nPlayerIndex, short nMode)
		{
			return DJ.VideoAudioRendererModeSet(nPlayerIndex, nMode);
		}

		/// <summary>
		/// A bool chooses where to store the extracted track.
		/// </summary>
		public virtual short VideoAudioTrackExtract(short nPlayerIndex, bool bStoreInMemory)
		{
			return DJ.VideoAudioTrackExtract(nPlayerIndex, bStoreInMemory);
		}

		/// <summary>
		/// Aborts the extraction for the player.
		/// </summary>
		public virtual short VideoAudioTrackExtractAbort(short nPlayerIndex)
		{
			return DJ.VideoAudioTrackExtractAbort(nPlayerIndex);
		}

		public virtual short VideoAudioTrackFree(short nPlayerIndex)
		{
			return DJ.VideoAudioTrackFree(nPlayerIndex);
		}

		/// <summary>
		/// The memory location comes back as an int rather than an IntPtr. new IntPtr(value)
		/// converts it, and the size to read comes from VideoAudioTrackGetMemorySize.
		/// </summary>
		public virtual int VideoAudioTrackGetMemoryPtr(short nPlayerIndex)
		{
			return DJ.VideoAudioTrackGetMemoryPtr(nPlayerIndex);
		}

		/// <summary>
		/// Returns an int size.
		/// </summary>
		public virtual int VideoAudioTrackGetMemorySize(short nPlayerIndex)
		{
			return DJ.VideoAudioTrackGetMemorySize(nPlayerIndex);
		}

		/// <summary>
		/// Returns a uint, with an int length.
		/// </summary>
		public virtual uint VideoAudioTrackGetTempFilePathname(short nPlayerIndex, char[] chPathname, int nBufferLength)
		{
			return DJ.VideoAudioTrackGetTempFilePathname(nPlayerIndex, chPathname, nBufferLength);
		}

		public virtual int VideoAudioTrackGetTempFileSize(short nPlayerIndex)
		{
			return DJ.VideoAudioTrackGetTempFileSize(nPlayerIndex);
		}

		/// <summary>
		/// A single bool after the player.
		/// </summary>
		public virtual short VideoAutoLoadEnable(short nPlayerIndex, bool bEnable)
		{
			return DJ.VideoAutoLoadEnable(nPlayerIndex, bEnable);
		}

		/// <summary>
		/// A single bool.
		/// </summary>
		public virtual short VideoDisableVMR7(bool bDisable)
		{
			return DJ.VideoDisableVMR7(bDisable);
		}

		/// <summary>
		/// The result comes back through ref bool.
		/// </summary>
		public virtual short VideoFilterHasPropPage(short nPlayerIndex, short nFilterIndex, ref bool bResult)
		{
			return DJ.VideoFilterHasPropPage(nPlayerIndex, nFilterIndex, ref bResult);
		}

		public virtual short VideoFilterShowPropPage(short nPlayerIndex, short nFilterIndex)
		{
			return DJ.VideoFilterShowPropPage(nPlayerIndex, nFilterIndex);
		}

		public virtual short VideoFiltersBlacklistDisable(bool bDisable)
		{
			return DJ.VideoFiltersBlacklistDisable(bDisable);
		}

		/// <summary>
		/// The identifier is a string, so no Guid parsing or validation happens here.
		/// </summary>
		public virtual short VideoFiltersBlacklistItemAdd(string strCLSID)
		{
			return DJ.VideoFiltersBlacklistItemAdd(strCLSID);
		}

		public virtual short VideoFiltersBlacklistItemRemove(string strCLSID)
		{
			return DJ.VideoFiltersBlacklistItemRemove(strCLSID);
		}

		/// <summary>
		/// Takes no arguments.
		/// </summary>
		public virtual short VideoFiltersBlacklistReset()
		{
			return DJ.VideoFiltersBlacklistReset();
		}

		/// <summary>
		/// Nine arguments, including output path and filename prefix strings, adjacent and easy to
		/// swap.
		/// </summary>
		public virtual short VideoFrameGrabberExecToFile(short nPlayerIndex, short nStopType, int nStartPosition, int nStopPosition, int nNumberOfFrames, string strOutputPath, string strOutputFilenamePrefix, short nFormat, int nFormatParameter)
		{
			return DJ.VideoFrameGrabberExecToFile(nPlayerIndex, nStopType, nStartPosition, nStopPosition, nNumberOfFrames, strOutputPath, strOutputFilenamePrefix, nFormat, nFormatParameter);
		}

		/// <summary>
		/// The memory form drops the output strings and format values.
		/// </summary>
		public virtual short VideoFrameGrabberExecToMemory(short nPlayerIndex, short nStopType, int nStartPosition, int nStopPosition, int nNumberOfFrames)
		{
			return DJ.VideoFrameGrabberExecToMemory(nPlayerIndex, nStopType, nStartPosition, nStopPosition, nNumberOfFrames);
		}

		public virtual short VideoFrameGrabberExit(short nPlayerIndex)
		{
			return DJ.VideoFrameGrabberExit(nPlayerIndex);
		}

		/// <summary>
		/// Initialises per player; the exit member takes the same index.
		/// </summary>
		public virtual short VideoFrameGrabberInit(short nPlayerIndex)
		{
			return DJ.VideoFrameGrabberInit(nPlayerIndex);
		}

		public virtual short VideoFrameGrabberOutputResizeSet(short nPlayerIndex, int nOutputWidth, int nOutputHeight)
		{
			return DJ.VideoFrameGrabberOutputResizeSet(nPlayerIndex, nOutputWidth, nOutputHeight);
		}

		/// <summary>
		/// Returns a short type.
		/// </summary>
		public virtual short VideoFrameGrabberResultsGetAvailableType(short nPlayerIndex)
		{
			return DJ.VideoFrameGrabberResultsGetAvailableType(nPlayerIndex);
		}

		/// <summary>
		/// The bitmap handle comes back through ref int.
		/// </summary>
		public virtual short VideoFrameGrabberResultsGetBitmap(short nPlayerIndex, int nFrameIndex, ref int nResult)
		{
			return DJ.VideoFrameGrabberResultsGetBitmap(nPlayerIndex, nFrameIndex, ref nResult);
		}

		/// <summary>
		/// Returns an int count.
		/// </summary>
		public virtual int VideoFrameGrabberResultsGetBitmapsCount(short nPlayerIndex)
		{
			return DJ.VideoFrameGrabberResultsGetBitmapsCount(nPlayerIndex);
		}

		/// <summary>
		/// The frame index is an int, and the path goes into a char[].
		/// </summary>
		public virtual int VideoFrameGrabberResultsGetFilePathname(short nPlayerIndex, int nFrameIndex, char[] chResult, int nBufferLength)
		{
			return DJ.VideoFrameGrabberResultsGetFilePathname(nPlayerIndex, nFrameIndex, chResult, nBufferLength);
		}

		public virtual int VideoFrameGrabberResultsGetFilesCount(short nPlayerIndex)
		{
			return DJ.VideoFrameGrabberResultsGetFilesCount(nPlayerIndex);
		}

		/// <summary>
		/// The two int coordinates are named nValue1 and nValue2; the colour comes back through ref
		/// int.
		/// </summary>
		public virtual short VideoFrameGrabberResultsGetPixelColor(short nPlayerIndex, int nFrameIndex, int nValue1, int nValue2, ref int nColor)
		{
			return DJ.VideoFrameGrabberResultsGetPixelColor(nPlayerIndex, nFrameIndex, nValue1, nValue2, ref nColor);
		}

		/// <summary>
		/// A short monitor index and a bool.
		/// </summary>
		public virtual short VideoFullscreenMonitorActivate(short nPlayerIndex, short nMonitorIndex, bool bActivate)
		{
			return DJ.VideoFullscreenMonitorActivate(nPlayerIndex, nMonitorIndex, bActivate);
		}

		/// <summary>
		/// The count comes back through ref short.
		/// </summary>
		public virtual short VideoFullscreenMonitorCountGet(ref short nResult)
		{
			return DJ.VideoFullscreenMonitorCountGet(ref nResult);
		}

		/// <summary>
		/// The result comes back through ref bool.
		/// </summary>
		public virtual short VideoFullscreenMonitorIsActivated(short nPlayerIndex, short nMonitorIndex, ref bool bResult)
		{
			return DJ.VideoFullscreenMonitorIsActivated(nPlayerIndex, nMonitorIndex, ref bResult);
		}

		/// <summary>
		/// The name buffer has an int length.
		/// </summary>
		public virtual short VideoFullscreenMonitorNameGet(short nMonitorIndex, char[] chResult, int nBufferLength)
		{
			return DJ.VideoFullscreenMonitorNameGet(nMonitorIndex, chResult, nBufferLength);
		}

		/// <summary>
		/// There are four ref int outputs in left, top, width, height order.
		/// </summary>
		public virtual short VideoFullscreenMonitorPositionGet(short nMonitorIndex, ref int nLeft, ref int nTop, ref int nWidth, ref int nHeight)
		{
			return DJ.VideoFullscreenMonitorPositionGet(nMonitorIndex, ref nLeft, ref nTop, ref nWidth, ref nHeight);
		}

		/// <summary>
		/// Takes an int target window.
		/// </summary>
		public virtual short VideoFullscreenMonitorPredispose(short nPlayerIndex, short nMonitorIndex, int hWndTarget)
		{
			return DJ.VideoFullscreenMonitorPredispose(nPlayerIndex, nMonitorIndex, hWndTarget);
		}

		public virtual short VideoFullscreenMonitorRemove(short nPlayerIndex, short nMonitorIndex)
		{
			return DJ.VideoFullscreenMonitorRemove(nPlayerIndex, nMonitorIndex);
		}

		/// <summary>
		/// The two aspect values come back through ref ints.
		/// </summary>
		public virtual short VideoGetAspectRatio(short nPlayerIndex, ref int nAspectX, ref int nAspectY)
		{
			return DJ.VideoGetAspectRatio(nPlayerIndex, ref nAspectX, ref nAspectY);
		}

		/// <summary>
		/// Returns an int.
		/// </summary>
		public virtual int VideoGetAudioCodecDescr(short nPlayerIndex, char[] chResult, int nBufferLength)
		{
			return DJ.VideoGetAudioCodecDescr(nPlayerIndex, chResult, nBufferLength);
		}

		/// <summary>
		/// Returns an int delay directly, while the Ex form reports through ref int.
		/// </summary>
		public virtual int VideoGetAudioDelay(short nPlayerIndex)
		{
			return DJ.VideoGetAudioDelay(nPlayerIndex);
		}

		public virtual short VideoGetAudioDelayEx(short nPlayerIndex, ref int nDelay)
		{
			return DJ.VideoGetAudioDelayEx(nPlayerIndex, ref nDelay);
		}

		/// <summary>
		/// Returns an int count.
		/// </summary>
		public virtual int VideoGetAudioMultiStreamCount(short nPlayerIndex)
		{
			return DJ.VideoGetAudioMultiStreamCount(nPlayerIndex);
		}

		public virtual int VideoGetAudioMultiStreamName(short nPlayerIndex, int nStreamIndex, char[] chResult, int nBufferLength)
		{
			return DJ.VideoGetAudioMultiStreamName(nPlayerIndex, nStreamIndex, chResult, nBufferLength);
		}

		/// <summary>
		/// Returns an int duration, while the Ex form reports a double through ref.
		/// </summary>
		public virtual int VideoGetDuration(short nPlayerIndex)
		{
			return DJ.VideoGetDuration(nPlayerIndex);
		}

		/// <summary>
		/// The bool comes before the ref double here.
		/// </summary>
		public virtual short VideoGetDurationEx(short nPlayerIndex, bool bKeepCountOfRateChange, ref double fDuration)
		{
			return DJ.VideoGetDurationEx(nPlayerIndex, bKeepCountOfRateChange, ref fDuration);
		}

		/// <summary>
		/// The filter index is a short.
		/// </summary>
		public virtual int VideoGetFilterClsid(short nPlayerIndex, short nFilterIndex, char[] chResult, int nBufferLength)
		{
			return DJ.VideoGetFilterClsid(nPlayerIndex, nFilterIndex, chResult, nBufferLength);
		}

		public virtual int VideoGetFilterName(short nPlayerIndex, short nFilterIndex, char[] chResult, int nBufferLength)
		{
			return DJ.VideoGetFilterName(nPlayerIndex, nFilterIndex, chResult, nBufferLength);
		}

		/// <summary>
		/// Returns a short count.
		/// </summary>
		public virtual short VideoGetFiltersCount(short nPlayerIndex)
		{
			return DJ.VideoGetFiltersCount(nPlayerIndex);
		}

		/// <summary>
		/// The frame count comes back as a ref int and the average rate as a ref float.
		/// </summary>
		public virtual short VideoGetFramesInfo(short nPlayerIndex, ref int nFrames, ref float fFrameAverageRate)
		{
			return DJ.VideoGetFramesInfo(nPlayerIndex, ref nFrames, ref fFrameAverageRate);
		}

		/// <summary>
		/// Width and height come back through ref ints.
		/// </summary>
		public virtual short VideoGetNativeSize(short nPlayerIndex, ref int nWidth, ref int nHeight)
		{
			return DJ.VideoGetNativeSize(nPlayerIndex, ref nWidth, ref nHeight);
		}

		/// <summary>
		/// Returns an int position; the Ex form below reports a double.
		/// </summary>
		public virtual int VideoGetPosition(short nPlayerIndex)
		{
			return DJ.VideoGetPosition(nPlayerIndex);
		}

		public virtual short VideoGetPositionEx(short nPlayerIndex, bool bKeepCountOfRateChange, ref double fPosition)
		{
			return DJ.VideoGetPositionEx(nPlayerIndex, bKeepCountOfRateChange, ref fPosition);
		}

		/// <summary>
		/// Returns an int.
		/// </summary>
		public virtual int VideoGetVideoCodecDescr(short nPlayerIndex, char[] chResult, int nBufferLength)
		{
			return DJ.VideoGetVideoCodecDescr(nPlayerIndex, chResult, nBufferLength);
		}

		public virtual short VideoGoWideScreen(short nPlayerIndex)
		{
			return DJ.VideoGoWideScreen(nPlayerIndex);
		}

		/// <summary>
		/// A bool after the player.
		/// </summary>
		public virtual short VideoImageAdjustEnable(short nPlayerIndex, bool bEnable)
		{
			return DJ.VideoImageAdjustEnable(nPlayerIndex, bEnable);
		}

		public virtual short VideoImageAdjustIsEnabled(short nPlayerIndex, ref bool bResult)
		{
			return DJ.VideoImageAdjustIsEnabled(nPlayerIndex, ref bResult);
		}

		/// <summary>
		/// The value comes back through ref int.
		/// </summary>
		public virtual short VideoImageAdjustPropertyGet(short nPlayerIndex, short nProperty, ref int nValue)
		{
			return DJ.VideoImageAdjustPropertyGet(nPlayerIndex, nProperty, ref nValue);
		}

		/// <summary>
		/// There are four ref int outputs: minimum, maximum, default and stepping.
		/// </summary>
		public virtual short VideoImageAdjustPropertyRangeGet(short nPlayerIndex, short nProperty, ref int nValueMin, ref int nValueMax, ref int nValueDefault, ref int nValueStepping)
		{
			return DJ.VideoImageAdjustPropertyRangeGet(nPlayerIndex, nProperty, ref nValueMin, ref nValueMax, ref nValueDefault, ref nValueStepping);
		}

		/// <summary>
		/// Sets an int value for a short property.
		/// </summary>
		public virtual short VideoImageAdjustPropertySet(short nPlayerIndex, short nProperty, int nValue)
		{
			return DJ.VideoImageAdjustPropertySet(nPlayerIndex, nProperty, nValue);
		}

		/// <summary>
		/// Returns a short, not a bool.
		/// </summary>
		public virtual short VideoIsAudioMultiStream(short nPlayerIndex)
		{
			return DJ.VideoIsAudioMultiStream(nPlayerIndex);
		}

		/// <summary>
		/// Returns a bool directly.
		/// </summary>
		public virtual bool VideoIsSeekable(short nPlayerIndex)
		{
			return DJ.VideoIsSeekable(nPlayerIndex);
		}

		public virtual short VideoKeepAspectRatio(short nPlayerIndex, bool bKeepAspectRatio)
		{
			return DJ.VideoKeepAspectRatio(nPlayerIndex, bKeepAspectRatio);
		}

		/// <summary>
		/// Takes only the player.
		/// </summary>
		public virtual short VideoLoopDisable(short nPlayerIndex)
		{
			return DJ.VideoLoopDisable(nPlayerIndex);
		}

		/// <summary>
		/// The instance handle is an IntPtr while the windows are int, so this one call mixes both
		/// handle widths. The int result is the mixer ID.
		/// </summary>
		public virtual int VideoMixerCreate(IntPtr hInstance, int hWnd, int hWndParent, int nLeft, int nTop, int nWidth, int nHeight, int colorBackground)
		{
			return DJ.VideoMixerCreate(hInstance, hWnd, hWndParent, nLeft, nTop, nWidth, nHeight, colorBackground);
		}

		/// <summary>
		/// Destroys by the int mixer ID.
		/// </summary>
		public virtual short VideoMixerDestroy(int nMixerUniqueId)
		{
			return DJ.VideoMixerDestroy(nMixerUniqueId);
		}

		/// <summary>
		/// The window handle comes back through ref int.
		/// </summary>
		public virtual short VideoMixerGetHWND(int nMixerUniqueId, ref int intWnd)
		{
			return DJ.VideoMixerGetHWND(nMixerUniqueId, ref intWnd);
		}

		/// <summary>
		/// The bitmap handle is an int, positions are float, alpha is a short and z-order an int.
		/// </summary>
		public virtual int VideoMixerGraphicItemAddBitmap(int nMixerUniqueId, int hBitmap, float fLeftPos, float fTopPos, short nAlpha, int nZOrder, bool bShow)
		{
			return DJ.VideoMixerGraphicItemAddBitmap(nMixerUniqueId, hBitmap, fLeftPos, fTopPos, nAlpha, nZOrder, bShow);
		}

		/// <summary>
		/// The picture form takes a path string in place of the bitmap.
		/// </summary>
		public virtual int VideoMixerGraphicItemAddPicture(int nMixerUniqueId, string strPathname, float fLeftPos, float fTopPos, short nAlpha, int nZOrder, bool bShow)
		{
			return DJ.VideoMixerGraphicItemAddPicture(nMixerUniqueId, strPathname, fLeftPos, fTopPos, nAlpha, nZOrder, bShow);
		}

		public virtual int VideoMixerGraphicItemAddPictureMemory(int nMixerUniqueId, byte[] pBuffer, int nBufferLength, float fLeftPos, float fTopPos, short nAlpha, int nZOrder, bool bShow)
		{
			return DJ.VideoMixerGraphicItemAddPictureMemory(nMixerUniqueId, pBuffer, nBufferLength, fLeftPos, fTopPos, nAlpha, nZOrder, bShow);
		}

		/// <summary>
		/// Adds a rectangle with four float coordinates and an int fill colour last.
		/// </summary>
		public virtual int VideoMixerGraphicItemAddRect(int nMixerUniqueId, float fLeftPos, float fTopPos, float fWidth, float fHeight, short nAlpha, int nZOrder, bool bShow, int clrFill)
		{
			return DJ.VideoMixerGraphicItemAddRect(nMixerUniqueId, fLeftPos, fTopPos, fWidth, fHeight, nAlpha, nZOrder, bShow, clrFill);
		}

		/// <summary>
		/// The font struct is passed by ref alongside a separate facename string.
		/// </summary>
		public virtual int VideoMixerGraphicItemAddText(int nMixerUniqueId, string strText, int clrFont, float fLeftPos, float fTopPos, short nAlpha, int nZOrder, bool bShow, ref ADJ_LOGFONT_DLL lf, string strFacename, short nAlignment)
		{
			return DJ.VideoMixerGraphicItemAddText(nMixerUniqueId, strText, clrFont, fLeftPos, fTopPos, nAlpha, nZOrder, bShow, ref lf, strFacename, nAlignment);
		}

		public virtual short VideoMixerGraphicItemAlignRect(int nMixerUniqueId, int nItemUniqueId, short nAlignment)
		{
			return DJ.VideoMixerGraphicItemAlignRect(nMixerUniqueId, nItemUniqueId, nAlignment);
		}

		/// <summary>
		/// The handle and original sizes come back through three ref ints.
		/// </summary>
		public virtual short VideoMixerGraphicItemBitmapGet(int nMixerUniqueId, int nItemUniqueId, ref int handle, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight)
		{
			return DJ.VideoMixerGraphicItemBitmapGet(nMixerUniqueId, nItemUniqueId, ref handle, ref nOriginalWidth, ref nOriginalHeight, nResizeWidth, nResizeHeight);
		}

		public virtual short VideoMixerGraphicItemChangeBitmap(int nMixerUniqueId, int nItemUniqueId, int hBitmap)
		{
			return DJ.VideoMixerGraphicItemChangeBitmap(nMixerUniqueId, nItemUniqueId, hBitmap);
		}

		/// <summary>
		/// Outline text adds an outline colour and a short outline width.
		/// </summary>
		public virtual short VideoMixerGraphicItemChangeOutlineText(int nMixerUniqueId, int nItemUniqueId, string strText, int clrFont, int clrOutline, ref ADJ_LOGFONT_DLL lf, string strFacename, short nAlignment, short nOutlineWidth)
		{
			return DJ.VideoMixerGraphicItemChangeOutlineText(nMixerUniqueId, nItemUniqueId, strText, clrFont, clrOutline, ref lf, strFacename, nAlignment, nOutlineWidth);
		}

		public virtual short VideoMixerGraphicItemChangePicture(int nMixerUniqueId, int nItemUniqueId, string strPathname)
		{
			return DJ.VideoMixerGraphicItemChangePicture(nMixerUniqueId, nItemUniqueId, strPathname);
		}

		public virtual short VideoMixerGraphicItemChangePictureMemory(int nMixerUniqueId, int nItemUniqueId, byte[] pBuffer, int nBufferLength)
		{
			return DJ.VideoMixerGraphicItemChangePictureMemory(nMixerUniqueId, nItemUniqueId, pBuffer, nBufferLength);
		}

		public virtual short VideoMixerGraphicItemChangeRect(int nMixerUniqueId, int nItemUniqueId, float fLeftPos, float fTopPos, float fWidth, float fHeight, int clrFill)
		{
			return DJ.VideoMixerGraphicItemChangeRect(nMixerUniqueId, nItemUniqueId, fLeftPos, fTopPos, fWidth, fHeight, clrFill);
		}

		public virtual short VideoMixerGraphicItemChangeText(int nMixerUniqueId, int nItemUniqueId, string strText, int clrFont, ref ADJ_LOGFONT_DLL lf, string strFacename, short nAlignment)
		{
			return DJ.VideoMixerGraphicItemChangeText(nMixerUniqueId, nItemUniqueId, strText, clrFont, ref lf, strFacename, nAlignment);
		}

		/// <summary>
		/// There are four ref float coordinates, left, top, right and bottom.
		/// </summary>
		public virtual short VideoMixerGraphicItemGetNormRect(int nMixerUniqueId, int nItemUniqueId, ref float fLeft, ref float fTop, ref float fRight, ref float fBottom)
		{
			return DJ.VideoMixerGraphicItemGetNormRect(nMixerUniqueId, nItemUniqueId, ref fLeft, ref fTop, ref fRight, ref fBottom);
		}

		/// <summary>
		/// Alpha comes back as a ref short and z-order as a ref int.
		/// </summary>
		public virtual short VideoMixerGraphicItemGetSettings(int nMixerUniqueId, int nItemUniqueId, ref short nAlpha, ref int nZOrder)
		{
			return DJ.VideoMixerGraphicItemGetSettings(nMixerUniqueId, nItemUniqueId, ref nAlpha, ref nZOrder);
		}

		/// <summary>
		/// The visibility comes back through a ref int named bVisible, not a bool.
		/// </summary>
		public virtual short VideoMixerGraphicItemIsOnVisibleArea(int nMixerUniqueId, int nItemUniqueId, ref int bVisible)
		{
			return DJ.VideoMixerGraphicItemIsOnVisibleArea(nMixerUniqueId, nItemUniqueId, ref bVisible);
		}

		public virtual short VideoMixerGraphicItemMove(int nMixerUniqueId, int nItemUniqueId, float fLeftPos, float fTopPos)
		{
			return DJ.VideoMixerGraphicItemMove(nMixerUniqueId, nItemUniqueId, fLeftPos, fTopPos);
		}

		/// <summary>
		/// The speed is a short in pixels per second.
		/// </summary>
		public virtual short VideoMixerGraphicItemMovementSet(int nMixerUniqueId, int nItemUniqueId, short nDirection, short nSpeedInPixPerSec)
		{
			return DJ.VideoMixerGraphicItemMovementSet(nMixerUniqueId, nItemUniqueId, nDirection, nSpeedInPixPerSec);
		}

		public virtual int VideoMixerGraphicItemOutlineTextAdd(int nMixerUniqueId, string strText, int clrFont, int clrOutline, float fLeftPos, float fTopPos, short nAlpha, int nZOrder, bool bShow, ref ADJ_LOGFONT_DLL lf, string strFacename, short nAlignment, short nOutlineWidth)
		{
			return DJ.VideoMixerGraphicItemOutlineTextAdd(nMixerUniqueId, strText, clrFont, clrOutline, fLeftPos, fTopPos, nAlpha, nZOrder, bShow, ref lf, strFacename, nAlignment, nOutlineWidth);
		}

		/// <summary>
		/// Removes by item ID within the mixer.
		/// </summary>
		public virtual short VideoMixerGraphicItemRemove(int nMixerUniqueId, int nItemUniqueId)
		{
			return DJ.VideoMixerGraphicItemRemove(nMixerUniqueId, nItemUniqueId);
		}

		/// <summary>
		/// Two int offsets.
		/// </summary>
		public virtual short VideoMixerGraphicItemScrollByPixels(int nMixerUniqueId, int nItemUniqueId, int xOffset, int yOffset)
		{
			return DJ.VideoMixerGraphicItemScrollByPixels(nMixerUniqueId, nItemUniqueId, xOffset, yOffset);
		}

		public virtual short VideoMixerGraphicItemSetSettings(int nMixerUniqueId, int nItemUniqueId, short nAlpha, int nZOrder)
		{
			return DJ.VideoMixerGraphicItemSetSettings(nMixerUniqueId, nItemUniqueId, nAlpha, nZOrder);
		}

		public virtual short VideoMixerGraphicItemShow(int nMixerUniqueId, int nItemUniqueId, bool bShow)
		{
			return DJ.VideoMixerGraphicItemShow(nMixerUniqueId, nItemUniqueId, bShow);
		}

		/// <summary>
		/// Two adjacent bools, enable and zoom on resize.
		/// </summary>
		public virtual short VideoMixerGraphicOverlayEnable(int nMixerUniqueId, bool bEnable, bool bZoomContentsOnResize)
		{
			return DJ.VideoMixerGraphicOverlayEnable(nMixerUniqueId, bEnable, bZoomContentsOnResize);
		}

		/// <summary>
		/// Returns an int key colour.
		/// </summary>
		public virtual int VideoMixerGraphicOverlayGetKeyColor(int nMixerUniqueId)
		{
			return DJ.VideoMixerGraphicOverlayGetKeyColor(nMixerUniqueId);
		}

		/// <summary>
		/// Returns a bool directly.
		/// </summary>
		public virtual bool VideoMixerGraphicOverlayIsEnabled(int nMixerUniqueId)
		{
			return DJ.VideoMixerGraphicOverlayIsEnabled(nMixerUniqueId);
		}

		/// <summary>
		/// An int bitmap handle and a bool.
		/// </summary>
		public virtual short VideoMixerGraphicOverlaySetBackBitmap(int nMixerUniqueId, int hBitmap, bool bKeepAspectRatio)
		{
			return DJ.VideoMixerGraphicOverlaySetBackBitmap(nMixerUniqueId, hBitmap, bKeepAspectRatio);
		}

		public virtual short VideoMixerGraphicOverlaySetBackPictureFile(int nMixerUniqueId, string strPathname, bool bKeepAspectRatio)
		{
			return DJ.VideoMixerGraphicOverlaySetBackPictureFile(nMixerUniqueId, strPathname, bKeepAspectRatio);
		}

		/// <summary>
		/// Sets an int key colour.
		/// </summary>
		public virtual short VideoMixerGraphicOverlaySetKeyColor(int nMixerUniqueId, int colorKey)
		{
			return DJ.VideoMixerGraphicOverlaySetKeyColor(nMixerUniqueId, colorKey);
		}

		/// <summary>
		/// Four int coordinates after the mixer ID.
		/// </summary>
		public virtual short VideoMixerMove(int nMixerUniqueId, int nLeft, int nTop, int nWidth, int nHeight)
		{
			return DJ.VideoMixerMove(nMixerUniqueId, nLeft, nTop, nWidth, nHeight);
		}

		/// <summary>
		/// The alpha comes back through ref int.
		/// </summary>
		public virtual short VideoMixerPlayerAlphaGet(int nMixerUniqueId, short nPlayerIndex, ref int nAlpha)
		{
			return DJ.VideoMixerPlayerAlphaGet(nMixerUniqueId, nPlayerIndex, ref nAlpha);
		}

		public virtual short VideoMixerPlayerAlphaSet(int nMixerUniqueId, short nPlayerIndex, int nAlpha)
		{
			return DJ.VideoMixerPlayerAlphaSet(nMixerUniqueId, nPlayerIndex, nAlpha);
		}

		/// <summary>
		/// Attaches a short player to an int mixer ID.
		/// </summary>
		public virtual short VideoMixerPlayerAttach(int nMixerUniqueId, short nPlayerIndex)
		{
			return DJ.VideoMixerPlayerAttach(nMixerUniqueId, nPlayerIndex);
		}

		public virtual short VideoMixerPlayerDetach(int nMixerUniqueId, short nPlayerIndex)
		{
			return DJ.VideoMixerPlayerDetach(nMixerUniqueId, nPlayerIndex);
		}

		/// <summary>
		/// There are four ref float outputs.
		/// </summary>
		public virtual short VideoMixerPlayerNormalizedRectGet(int nMixerUniqueId, short nPlayerIndex, ref float fLeft, ref float fTop, ref float fRight, ref float fBottom)
		{
			return DJ.VideoMixerPlayerNormalizedRectGet(nMixerUniqueId, nPlayerIndex, ref fLeft, ref fTop, ref fRight, ref fBottom);
		}

		public virtual short VideoMixerPlayerNormalizedRectSet(int nMixerUniqueId, short nPlayerIndex, float fLeft, float fTop, float fRight, float fBottom)
		{
			return DJ.VideoMixerPlayerNormalizedRectSet(nMixerUniqueId, nPlayerIndex, fLeft, fTop, fRight, fBottom);
		}

		/// <summary>
		/// Takes only the mixer and player.
		/// </summary>
		public virtual short VideoMixerPlayerNormalizedRectSetIdeal(int nMixerUniqueId, short nPlayerIndex)
		{
			return DJ.VideoMixerPlayerNormalizedRectSetIdeal(nMixerUniqueId, nPlayerIndex);
		}

		/// <summary>
		/// The z-order comes back through ref int.
		/// </summary>
		public virtual short VideoMixerPlayerZOrderGet(int nMixerUniqueId, short nPlayerIndex, ref int nZOrder)
		{
			return DJ.VideoMixerPlayerZOrderGet(nMixerUniqueId, nPlayerIndex, ref nZOrder);
		}

		public virtual short VideoMixerPlayerZOrderSet(int nMixerUniqueId, short nPlayerIndex, int nZOrder)
		{
			return DJ.VideoMixerPlayerZOrderSet(nMixerUniqueId, nPlayerIndex, nZOrder);
		}

		public virtual short VideoMixerReset(int nMixerUniqueId)
		{
			return DJ.VideoMixerReset(nMixerUniqueId);
		}

		/// <summary>
		/// A path, a short format and an int parameter.
		/// </summary>
		public virtual short VideoMixerScreenshotTake(int nMixerUniqueId, string strPathname, short nFormat, int nFormatParameter)
		{
			return DJ.VideoMixerScreenshotTake(nMixerUniqueId, strPathname, nFormat, nFormatParameter);
		}

		/// <summary>
		/// An int background colour.
		/// </summary>
		public virtual short VideoMixerSetBackColor(int nMixerUniqueId, int colorBackground)
		{
			return DJ.VideoMixerSetBackColor(nMixerUniqueId, colorBackground);
		}

		public virtual short VideoMixerShow(int nMixerUniqueId, bool bShow)
		{
			return DJ.VideoMixerShow(nMixerUniqueId, bShow);
		}

		/// <summary>
		/// The per-player overlay members take a short player rather than an int mixer ID.
		/// </summary>
		public virtual short VideoOverlayEnable(short nPlayerIndex, bool bEnable)
		{
			return DJ.VideoOverlayEnable(nPlayerIndex, bEnable);
		}

		public virtual int VideoOverlayGetKeyColor(short nPlayerIndex)
		{
			return DJ.VideoOverlayGetKeyColor(nPlayerIndex);
		}

		/// <summary>
		/// Returns a short, with the state through ref bool.
		/// </summary>
		public virtual short VideoOverlayIsEnabled(short nPlayerIndex, ref bool bEnable)
		{
			return DJ.VideoOverlayIsEnabled(nPlayerIndex, ref bEnable);
		}

		/// <summary>
		/// The same layout as the mixer bitmap add, keyed by player.
		/// </summary>
		public virtual int VideoOverlayItemAddBitmap(short nPlayerIndex, int hBitmap, float fLeftPos, float fTopPos, short nAlpha, int nZOrder, bool bShow)
		{
			return DJ.VideoOverlayItemAddBitmap(nPlayerIndex, hBitmap, fLeftPos, fTopPos, nAlpha, nZOrder, bShow);
		}

		public virtual int VideoOverlayItemAddPicture(short nPlayerIndex, string strPathname, float fLeftPos, float fTopPos, short nAlpha, int nZOrder, bool bShow)
		{
			return DJ.VideoOverlayItemAddPicture(nPlayerIndex, strPathname, fLeftPos, fTopPos, nAlpha, nZOrder, bShow);
		}

		public virtual int VideoOverlayItemAddPictureMemory(short nPlayerIndex, byte[] pBuffer, int nBufferLength, float fLeftPos, float fTopPos, short nAlpha, int nZOrder, bool bShow)
		{
			return DJ.VideoOverlayItemAddPictureMemory(nPlayerIndex, pBuffer, nBufferLength, fLeftPos, fTopPos, nAlpha, nZOrder, bShow);
		}

		/// <summary>
		/// The colour parameter is named nColor here.
		/// </summary>
		public virtual int VideoOverlayItemAddRect(short nPlayerIndex, float fLeftPos, float fTopPos, float fWidth, float fHeight, short nAlpha, int nZOrder, bool bShow, int nColor)
		{
			return DJ.VideoOverlayItemAddRect(nPlayerIndex, fLeftPos, fTopPos, fWidth, fHeight, nAlpha, nZOrder, bShow, nColor);
		}

		public virtual short VideoOverlayItemAlignRect(short nPlayerIndex, int nItemUniqueId, short nAlignment)
		{
			return DJ.VideoOverlayItemAlignRect(nPlayerIndex, nItemUniqueId, nAlignment);
		}

		/// <summary>
		/// The handle and original sizes come back through three ref ints.
		/// </summary>
		public virtual short VideoOverlayItemBitmapGet(short nPlayerIndex, int nItemUniqueId, ref int nResult, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight)
		{
			return DJ.VideoOverlayItemBitmapGet(nPlayerIndex, nItemUniqueId, ref nResult, ref nOriginalWidth, ref nOriginalHeight, nResizeWidth, nResizeHeight);
		}

		public virtual short VideoOverlayItemChangeBitmap(short nPlayerIndex, int nItemUniqueId, int hBitmap)
		{
			return DJ.VideoOverlayItemChangeBitmap(nPlayerIndex, nItemUniqueId, hBitmap);
		}

		/// <summary>
		/// The font struct goes by ref and is named pDesc here.
		/// </summary>
		public virtual short VideoOverlayItemChangeOutlineText(short nPlayerIndex, int nItemUniqueId, string strText, int nColor, int nColorOutline, ref ADJ_LOGFONT_DLL pDesc, string strFacename, short nAlignment, short nOutlineWidth)
		{
			return DJ.VideoOverlayItemChangeOutlineText(nPlayerIndex, nItemUniqueId, strText, nColor, nColorOutline, ref pDesc, strFacename, nAlignment, nOutlineWidth);
		}

		public virtual short VideoOverlayItemChangePicture(short nPlayerIndex, int nItemUniqueId, string strPathname)
		{
			return DJ.VideoOverlayItemChangePicture(nPlayerIndex, nItemUniqueId, strPathname);
		}

		public virtual short VideoOverlayItemChangePictureMemory(short nPlayerIndex, int nItemUniqueId, byte[] pBuffer, int nBufferLength)
		{
			return DJ.VideoOverlayItemChangePictureMemory(nPlayerIndex, nItemUniqueId, pBuffer, nBufferLength);
		}

		public virtual short VideoOverlayItemChangeRect(short nPlayerIndex, int nItemUniqueId, float fLeftPos, float fTopPos, float fWidth, float fHeight, int nColor)
		{
			return DJ.VideoOverlayItemChangeRect(nPlayerIndex, nItemUniqueId, fLeftPos, fTopPos, fWidth, fHeight, nColor);
		}

		public virtual short VideoOverlayItemChangeText(short nPlayerIndex, int nItemUniqueId, string strText, int nColor, ref ADJ_LOGFONT_DLL pDesc, string strFacename, short nAlignment)
		{
			return DJ.VideoOverlayItemChangeText(nPlayerIndex, nItemUniqueId, strText, nColor, ref pDesc, strFacename, nAlignment);
		}

		/// <summary>
		/// Four ref float coordinates, named with a Pos suffix.
		/// </summary>
		public virtual short VideoOverlayItemGetNormRect(short nPlayerIndex, int nItemUniqueId, ref float fLeftPos, ref float fTopPos, ref float fRightPos, ref float fBottomPos)
		{
			return DJ.VideoOverlayItemGetNormRect(nPlayerIndex, nItemUniqueId, ref fLeftPos, ref fTopPos, ref fRightPos, ref fBottomPos);
		}

		public virtual short VideoOverlayItemGetSettings(short nPlayerIndex, int nItemUniqueId, ref short nAlpha, ref int nZOrder)
		{
			return DJ.VideoOverlayItemGetSettings(nPlayerIndex, nItemUniqueId, ref nAlpha, ref nZOrder);
		}

		/// <summary>
		/// The visibility comes back through a ref int.
		/// </summary>
		public virtual short VideoOverlayItemIsOnVisibleArea(short nPlayerIndex, int nItemUniqueId, ref int bIsOnVisibleArea)
		{
			return DJ.VideoOverlayItemIsOnVisibleArea(nPlayerIndex, nItemUniqueId, ref bIsOnVisibleArea);
		}

		public virtual short VideoOverlayItemMove(short nPlayerIndex, int nItemUniqueId, float fLeftPos, float fTopPos)
		{
			return DJ.VideoOverlayItemMove(nPlayerIndex, nItemUniqueId, fLeftPos, fTopPos);
		}

		public virtual short VideoOverlayItemMovementSet(short nPlayerIndex, int nItemUniqueId, short nDirection, short nSpeedInPixPerSec)
		{
			return DJ.VideoOverlayItemMovementSet(nPlayerIndex, nItemUniqueId, nDirection, nSpeedInPixPerSec);
		}

		/// <summary>
		/// The outline text add for a player, with the same argument order as the mixer form.
		/// </summary>
		public virtual int VideoOverlayItemOutlineTextAdd(short nPlayerIndex, string strText, int nColor, int nColorOutline, float fLeftPos, float fTopPos, short nAlpha, int nZOrder, bool bShow, ref ADJ_LOGFONT_DLL pDesc, string strFacename, short nAlignment, short nOutlineWidth)
		{
			return DJ.VideoOverlayItemOutlineTextAdd(nPlayerIndex, strText, nColor, nColorOutline, fLeftPos, fTopPos, nAlpha, nZOrder, bShow, ref pDesc, strFacename, nAlignment, nOutlineWidth);
		}

		public virtual short VideoOverlayItemRemove(short nPlayerIndex, int nItemUniqueId)
		{
			return DJ.VideoOverlayItemRemove(nPlayerIndex, nItemUniqueId);
		}

		public virtual short VideoOverlayItemScrollByPixels(short nPlayerIndex, int nItemUniqueId, int xOffset, int yOffset)
		{
			return DJ.VideoOverlayItemScrollByPixels(nPlayerIndex, nItemUniqueId, xOffset, yOffset);
		}

		public virtual short VideoOverlayItemSetSettings(short nPlayerIndex, int nItemUniqueId, short nAlpha, int nZOrder)
		{
			return DJ.VideoOverlayItemSetSettings(nPlayerIndex, nItemUniqueId, nAlpha, nZOrder);
		}

		public virtual short VideoOverlayItemShow(short nPlayerIndex, int nItemUniqueId, bool bShow)
		{
			return DJ.VideoOverlayItemShow(nPlayerIndex, nItemUniqueId, bShow);
		}

		/// <summary>
		/// The plain text add for a player.
		/// </summary>
		public virtual int VideoOverlayItemTextAdd(short nPlayerIndex, string strText, int nColor, float fLeftPos, float fTopPos, short nAlpha, int nZOrder, bool bShow, ref ADJ_LOGFONT_DLL pDesc, string strFacename, short nAlignment)
		{
			return DJ.VideoOverlayItemTextAdd(nPlayerIndex, strText, nColor, fLeftPos, fTopPos, nAlpha, nZOrder, bShow, ref pDesc, strFacename, nAlignment);
		}

		/// <summary>
		/// Sets an int key colour for the player.
		/// </summary>
		public virtual short VideoOverlaySetKeyColor(short nPlayerIndex, int colorKey)
		{
			return DJ.VideoOverlaySetKeyColor(nPlayerIndex, colorKey);
		}

		/// <summary>
		/// A bool named bSend.
		/// </summary>
		public virtual short VideoRenderVideoOnActiveMovieWin(short nPlayerIndex, bool bSend)
		{
			return DJ.VideoRenderVideoOnActiveMovieWin(nPlayerIndex, bSend);
		}

		/// <summary>
		/// An int ID before the path.
		/// </summary>
		public virtual short VideoScreenshotTake(short nPlayerIndex, int nUniqueID, string strPathname, short nFormat, int nFormatParameter)
		{
			return DJ.VideoScreenshotTake(nPlayerIndex, nUniqueID, strPathname, nFormat, nFormatParameter);
		}

		/// <summary>
		/// The frame is an int.
		/// </summary>
		public virtual short VideoSeekToFrame(short nPlayerIndex, int nFrame)
		{
			return DJ.VideoSeekToFrame(nPlayerIndex, nFrame);
		}

		public virtual short VideoSeekToNextFrame(short nPlayerIndex)
		{
			return DJ.VideoSeekToNextFrame(nPlayerIndex);
		}

		public virtual short VideoSeekToPreviousFrame(short nPlayerIndex)
		{
			return DJ.VideoSeekToPreviousFrame(nPlayerIndex);
		}

		/// <summary>
		/// The stream index is an int.
		/// </summary>
		public virtual short VideoSelectAudioMultiStream(short nPlayerIndex, int nStreamIndex)
		{
			return DJ.VideoSelectAudioMultiStream(nPlayerIndex, nStreamIndex);
		}

		/// <summary>
		/// The delay is an int.
		/// </summary>
		public virtual short VideoSetAudioDelay(short nPlayerIndex, int nDelay)
		{
			return DJ.VideoSetAudioDelay(nPlayerIndex, nDelay);
		}

		/// <summary>
		/// A bool named bValue.
		/// </summary>
		public virtual short VideoTempoEnable(short nPlayerIndex, bool bValue)
		{
			return DJ.VideoTempoEnable(nPlayerIndex, bValue);
		}

		/// <summary>
		/// The result comes back through ref bool.
		/// </summary>
		public virtual short VideoTransformIsAvailable(short nPlayerIndex, ref bool bResult)
		{
			return DJ.VideoTransformIsAvailable(nPlayerIndex, ref bResult);
		}

		/// <summary>
		/// Moves the window with the given int ID to a new int host handle.
		/// </summary>
		public virtual short VideoWindowChangeHost(short nPlayerIndex, int nUniqueID, int hWndTarget)
		{
			return DJ.VideoWindowChangeHost(nPlayerIndex, nUniqueID, hWndTarget);
		}

		/// <summary>
		/// The basic create, without a unique ID.
		/// </summary>
		public virtual short VideoWindowCreate(short nPlayerIndex, int hWndTarget, int nLeft, int nTop, int nWidth, int nHeight)
		{
			return DJ.VideoWindowCreate(nPlayerIndex, hWndTarget, nLeft, nTop, nWidth, nHeight);
		}

		/// <summary>
		/// The Ex create adds an int ID before the target window.
		/// </summary>
		public virtual short VideoWindowCreateEx(short nPlayerIndex, int nUniqueID, int hWndTarget, int nLeft, int nTop, int nWidth, int nHeight)
		{
			return DJ.VideoWindowCreateEx(nPlayerIndex, nUniqueID, hWndTarget, nLeft, nTop, nWidth, nHeight);
		}

		/// <summary>
		/// The window handle comes back through ref int.
		/// </summary>
		public virtual short VideoWindowGetHWND(short nPlayerIndex, int nUniqueID, ref int nResult)
		{
			return DJ.VideoWindowGetHWND(nPlayerIndex, nUniqueID, ref nResult);
		}

		public virtual short VideoWindowMove(short nPlayerIndex, int nLeft, int nTop, int nWidth, int nHeight)
		{
			return DJ.VideoWindowMove(nPlayerIndex, nLeft, nTop, nWidth, nHeight);
		}

		/// <summary>
		/// The Ex move adds the int ID.
		/// </summary>
		public virtual short VideoWindowMoveEx(short nPlayerIndex, int nUniqueID, int nLeft, int nTop, int nWidth, int nHeight)
		{
			return DJ.VideoWindowMoveEx(nPlayerIndex, nUniqueID, nLeft, nTop, nWidth, nHeight);
		}

		public virtual short VideoWindowShow(short nPlayerIndex, bool bShow)
		{
			return DJ.VideoWindowShow(nPlayerIndex, bShow);
		}

		/// <summary>
		/// The Ex show adds the int ID before the bool.
		/// </summary>
		public virtual short VideoWindowShowEx(short nPlayerIndex, int nUniqueID, bool bShow)
		{
			return DJ.VideoWindowShowEx(nPlayerIndex, nUniqueID, bShow);
		}

		/// <summary>
		/// The count comes back through ref int.
		/// </summary>
		public virtual short VistaPartsChannelsCountGet(short nDataFlow, int nDeviceIndex, int nPartIndex, ref int nCount)
		{
			return DJ.VistaPartsChannelsCountGet(nDataFlow, nDeviceIndex, nPartIndex, ref nCount);
		}

		public virtual short VistaPartsCountGet(short nDataFlow, int nDeviceIndex, ref int nCount)
		{
			return DJ.VistaPartsCountGet(nDataFlow, nDeviceIndex, ref nCount);
		}

		/// <summary>
		/// There are two ref bools, one for whether mute exists and one for its state.
		/// </summary>
		public virtual short VistaPartsMuteGet(short nDataFlow, int nDeviceIndex, int nPartIndex, ref bool bHasbMute, ref bool bMute)
		{
			return DJ.VistaPartsMuteGet(nDataFlow, nDeviceIndex, nPartIndex, ref bHasbMute, ref bMute);
		}

		public virtual short VistaPartsMuteSet(short nDataFlow, int nDeviceIndex, int nPartIndex, bool bMute)
		{
			return DJ.VistaPartsMuteSet(nDataFlow, nDeviceIndex, nPartIndex, bMute);
		}

		/// <summary>
		/// The length is a uint named lenBuffer.
		/// </summary>
		public virtual short VistaPartsNameGetDotNet(short nDataFlow, int nDeviceIndex, int nPartIndex, char[] pBuffer, uint lenBuffer)
		{
			return DJ.VistaPartsNameGetDotNet(nDataFlow, nDeviceIndex, nPartIndex, pBuffer, lenBuffer);
		}

		/// <summary>
		/// The volume comes back through ref float for an int channel.
		/// </summary>
		public virtual short VistaPartsVolumeGet(short nDataFlow, int nDeviceIndex, int nPartIndex, short nScaleUnit, int nChannel, ref float fVolume)
		{
			return DJ.VistaPartsVolumeGet(nDataFlow, nDeviceIndex, nPartIndex, nScaleUnit, nChannel, ref fVolume);
		}

		/// <summary>
		/// There are three ref float outputs: minimum, maximum and step in decibels.
		/// </summary>
		public virtual short VistaPartsVolumeRangeGet(short nDataFlow, int nDeviceIndex, int nPartIndex, ref float pMinDB, ref float pMaxDB, ref float pStepDB)
		{
			return DJ.VistaPartsVolumeRangeGet(nDataFlow, nDeviceIndex, nPartIndex, ref pMinDB, ref pMaxDB, ref pStepDB);
		}

		public virtual short VistaPartsVolumeSet(short nDataFlow, int nDeviceIndex, int nPartIndex, short nScaleUnit, int nChannel, float fVolume)
		{
			return DJ.VistaPartsVolumeSet(nDataFlow, nDeviceIndex, nPartIndex, nScaleUnit, nChannel, fVolume);
		}

		/// <summary>
		/// Eight arguments, with position and level as two floats separated by nothing but order.
		/// </summary>
		public virtual short VolumeAutomationAddPointEx(short nPlayerIndex, string strVolumePointName, short nPosUnit, float fPosition, float fVolumeLevel, short nScaleType, short nCurveType, int nDesignerUniqueId)
		{
			return DJ.VolumeAutomationAddPointEx(nPlayerIndex, strVolumePointName, nPosUnit, fPosition, fVolumeLevel, nScaleType, nCurveType, nDesignerUniqueId);
		}

		/// <summary>
		/// The point index comes back through ref int.
		/// </summary>
		public virtual short VolumeAutomationGetNextPoint(short nPlayerIndex, ref int nIndexVolumePoint)
		{
			return DJ.VolumeAutomationGetNextPoint(nPlayerIndex, ref nIndexVolumePoint);
		}

		/// <summary>
		/// There are two ref floats and a ref short named bCurveSpline, which is a short and not a
		/// bool.
		/// </summary>
		public virtual short VolumeAutomationGetPointParamsEx(short nPlayer, string strVolumePointName, short nPosUnit, ref float fOrPos, ref float fOrVal, short nScaleType, ref short bCurveSpline)
		{
			return DJ.VolumeAutomationGetPointParamsEx(nPlayer, strVolumePointName, nPosUnit, ref fOrPos, ref fOrVal, nScaleType, ref bCurveSpline);
		}

		/// <summary>
		/// Returns an int count of points.
		/// </summary>
		public virtual int VolumeAutomationGetPoints(short nPlayerIndex)
		{
			return DJ.VolumeAutomationGetPoints(nPlayerIndex);
		}

		public virtual short VolumeAutomationIsSliding(short nPlayerIndex)
		{
			return DJ.VolumeAutomationIsSliding(nPlayerIndex);
		}

		/// <summary>
		/// Loads from a pathname.
		/// </summary>
		public virtual short VolumeAutomationLoad(short nPlayerIndex, string strPathname)
		{
			return DJ.VolumeAutomationLoad(nPlayerIndex, strPathname);
		}

		/// <summary>
		/// The byte[] parameter is named pb, with an int size.
		/// </summary>
		public virtual short VolumeAutomationLoadFromBuffer(short nPlayerIndex, byte[] pb, int nSize)
		{
			return DJ.VolumeAutomationLoadFromBuffer(nPlayerIndex, pb, nSize);
		}

		public virtual short VolumeAutomationPointEnable(short nPlayerIndex, string strVolumePointName, bool bEnable)
		{
			return DJ.VolumeAutomationPointEnable(nPlayerIndex, strVolumePointName, bEnable);
		}

		/// <summary>
		/// Returns a short, so it needs an explicit comparison in a condition.
		/// </summary>
		public virtual short VolumeAutomationPointIsEnabled(short nPlayerIndex, string strVolumePointName)
		{
			return DJ.VolumeAutomationPointIsEnabled(nPlayerIndex, strVolumePointName);
		}

		public virtual short VolumeAutomationRemovePointEx(short nPlayerIndex, string strVolumePointName)
		{
			return DJ.VolumeAutomationRemovePointEx(nPlayerIndex, strVolumePointName);
		}

		public virtual short VolumeAutomationReset(short nPlayerIndex)
		{
			return DJ.VolumeAutomationReset(nPlayerIndex);
		}

		/// <summary>
		/// Saves to a pathname.
		/// </summary>
		public virtual short VolumeAutomationSave(short nPlayerIndex, string strPathname)
		{
			return DJ.VolumeAutomationSave(nPlayerIndex, strPathname);
		}

		/// <summary>
		/// This pairs with VolumeAutomationSaveToBufferGetLength, which gives the size through ref
		/// int.
		/// </summary>
		public virtual short VolumeAutomationSaveToBuffer(short nPlayerIndex, byte[] pb, int nSize)
		{
			return DJ.VolumeAutomationSaveToBuffer(nPlayerIndex, pb, nSize);
		}

		public virtual short VolumeAutomationSaveToBufferGetLength(short nPlayerIndex, ref int nSize)
		{
			return DJ.VolumeAutomationSaveToBufferGetLength(nPlayerIndex, ref nSize);
		}

		public virtual short VolumeAutomationSetPointParamsEx(short nPlayerIndex, string strVolumePointName, short nPosUnit, float fPosition, float fVolumeLevel, short nScaleType, short nCurveType, int nDesignerUniqueId)
		{
			return DJ.VolumeAutomationSetPointParamsEx(nPlayerIndex, strVolumePointName, nPosUnit, fPosition, fVolumeLevel, nScaleType, nCurveType, nDesignerUniqueId);
		}

		/// <summary>
		/// Returns an int designer ID.
		/// </summary>
		public virtual int VolumeCurveDesignerCreateDotNet(int hWndParent, int hWnd, int nLeft, int nTop, int nWidth, int nHeight, int nColor)
		{
			return DJ.VolumeCurveDesignerCreateDotNet(hWndParent, hWnd, nLeft, nTop, nWidth, nHeight, nColor);
		}

		/// <summary>
		/// Destroys by that ID.
		/// </summary>
		public virtual short VolumeCurveDesignerDestroy(int nDesignerUniqueId)
		{
			return DJ.VolumeCurveDesignerDestroy(nDesignerUniqueId);
		}

		public virtual short VolumeCurveDesignerDisplayCurveType(int nDesignerUniqueId, short nCurveType)
		{
			return DJ.VolumeCurveDesignerDisplayCurveType(nDesignerUniqueId, nCurveType);
		}

		/// <summary>
		/// The parameter is named dwUniqueId, and two refs follow: a short and a bool.
		/// </summary>
		public virtual short VolumeCurveDesignerDisplayCurveTypeGet(int dwUniqueId, ref short nCurveType, ref bool bPointsModified)
		{
			return DJ.VolumeCurveDesignerDisplayCurveTypeGet(dwUniqueId, ref nCurveType, ref bPointsModified);
		}

		/// <summary>
		/// There are four ref short coordinates.
		/// </summary>
		public virtual short VolumeCurveDesignerGetBezierPoints(int nDesignerUniqueId, ref short nLeftX, ref short nLeftY, ref short nRightX, ref short nRightY)
		{
			return DJ.VolumeCurveDesignerGetBezierPoints(nDesignerUniqueId, ref nLeftX, ref nLeftY, ref nRightX, ref nRightY);
		}

		/// <summary>
		/// The settings struct is passed by ref.
		/// </summary>
		public virtual short VolumeCurveDesignerGetSettings(int nDesignerUniqueId, ref CURVE_DESIGNER_SETTINGS_DLL cDll)
		{
			return DJ.VolumeCurveDesignerGetSettings(nDesignerUniqueId, ref cDll);
		}

		public virtual short VolumeCurveDesignerMove(int nDesignerUniqueId, int nLeft, int nTop, int nWidth, int nHeight)
		{
			return DJ.VolumeCurveDesignerMove(nDesignerUniqueId, nLeft, nTop, nWidth, nHeight);
		}

		public virtual short VolumeCurveDesignerRefresh(int nDesignerUniqueId)
		{
			return DJ.VolumeCurveDesignerRefresh(nDesignerUniqueId);
		}

		public virtual short VolumeCurveDesignerResetBezierPoints(int dwUniqueId)
		{
			return DJ.VolumeCurveDesignerResetBezierPoints(dwUniqueId);
		}

		/// <summary>
		/// A path and a short mode.
		/// </summary>
		public virtual short VolumeCurveDesignerSetBackPictureFromFile(int nDesignerUniqueId, string strPathname, short nMode)
		{
			return DJ.VolumeCurveDesignerSetBackPictureFromFile(nDesignerUniqueId, strPathname, nMode);
		}

		public virtual short VolumeCurveDesignerSetBackPictureFromHandle(int nDesignerUniqueId, int hBitmap, short nMode)
		{
			return DJ.VolumeCurveDesignerSetBackPictureFromHandle(nDesignerUniqueId, hBitmap, nMode);
		}

		/// <summary>
		/// Four short coordinates by value.
		/// </summary>
		public virtual short VolumeCurveDesignerSetBezierPoints(int nDesignerUniqueId, short nLeftX, short nLeftY, short nRightX, short nRightY)
		{
			return DJ.VolumeCurveDesignerSetBezierPoints(nDesignerUniqueId, nLeftX, nLeftY, nRightX, nRightY);
		}

		public virtual short VolumeCurveDesignerSetSettings(int nDesignerUniqueId, ref CURVE_DESIGNER_SETTINGS_DLL cDll)
		{
			return DJ.VolumeCurveDesignerSetSettings(nDesignerUniqueId, ref cDll);
		}

		public virtual short VolumeCurveDesignerShow(int nDesignerUniqueId, bool bShow)
		{
			return DJ.VolumeCurveDesignerShow(nDesignerUniqueId, bShow);
		}

		/// <summary>
		/// Returns a short, while CuePointsGetNameByPos returns an int.
		/// </summary>
		public virtual short VolumePointsGetNameByPos(short nPlayer, int nValue, char[] szBuffer, uint nBufferLength)
		{
			return DJ.VolumePointsGetNameByPos(nPlayer, nValue, szBuffer, nBufferLength);
		}

		/// <summary>
		/// The same shape, for names without sub-points.
		/// </summary>
		public virtual short VolumePointsGetNameByPosNoSubPoints(short nPlayerIndex, int nIndex, char[] szBuffer, uint nBufferLength)
		{
			return DJ.VolumePointsGetNameByPosNoSubPoints(nPlayerIndex, nIndex, szBuffer, nBufferLength);
		}

		/// <summary>
		/// Returns an int ID for a short item.
		/// </summary>
		public virtual int VstIdGetAt(short nVstItem)
		{
			return DJ.VstIdGetAt(nVstItem);
		}

		/// <summary>
		/// A bool after the player.
		/// </summary>
		public virtual short VuMeterKeepCountOfVolume(short nPlayerIndex, bool bKeepCountOfVolume)
		{
			return DJ.VuMeterKeepCountOfVolume(nPlayerIndex, bKeepCountOfVolume);
		}

		/// <summary>
		/// The byte[] length is passed by ref.
		/// </summary>
		public virtual short WAVBextChunkGetBinaryField(short nField, byte[] pBuffer, ref int nBufferLength)
		{
			return DJ.WAVBextChunkGetBinaryField(nField, pBuffer, ref nBufferLength);
		}

		/// <summary>
		/// The IntPtr overload for the bext text fields.
		/// </summary>
		public virtual int WAVBextChunkGetTextField(short nFieldId, IntPtr pBuffer, ref int nBufferLength)
		{
			return DJ.WAVBextChunkGetTextField(nFieldId, pBuffer, ref nBufferLength);
		}

		public virtual int WAVBextChunkGetTextField(short nFieldId, char[] pBuffer, ref int nBufferLength)
		{
			return DJ.WAVBextChunkGetTextField(nFieldId, pBuffer, ref nBufferLength);
		}

		/// <summary>
		/// The IntPtr overload for the cart text fields.
		/// </summary>
		public virtual int WAVCartChunkGetTextField(short nFieldId, IntPtr pBuffer, ref int nBufferLength)
		{
			return DJ.WAVCartChunkGetTextField(nFieldId, pBuffer, ref nBufferLength);
		}

		public virtual int WAVCartChunkGetTextField(short nFieldId, char[] pBuffer, ref int nBufferLength)
		{
			return DJ.WAVCartChunkGetTextField(nFieldId, pBuffer, ref nBufferLength);
		}

		/// <summary>
		/// The position in samples comes back through ref int before the buffer.
		/// </summary>
		public virtual int WAVCartChunkGetTimerField(short nField, ref int nPositionInSamples, char[] pBuffer, ref int nBufferLength)
		{
			return DJ.WAVCartChunkGetTimerField(nField, ref nPositionInSamples, pBuffer, ref nBufferLength);
		}

		/// <summary>
		/// The IntPtr overload for the display chunk text, taking no field selector.
		/// </summary>
		public virtual int WAVDisplayChunkGetText(IntPtr pBuffer, ref int nBufferLength)
		{
			return DJ.WAVDisplayChunkGetText(pBuffer, ref nBufferLength);
		}

		public virtual int WAVDisplayChunkGetText(char[] pBuffer, ref int nBufferLength)
		{
			return DJ.WAVDisplayChunkGetText(pBuffer, ref nBufferLength);
		}

		/// <summary>
		/// The IntPtr overload keyed by a string ID.
		/// </summary>
		public virtual int WAVListInfoChunkGetTextField(string strFrameId, IntPtr pBuffer, ref int nBufferLength)
		{
			return DJ.WAVListInfoChunkGetTextField(strFrameId, pBuffer, ref nBufferLength);
		}

		public virtual int WAVListInfoChunkGetTextField(string strFrameId, char[] pBuffer, ref int nBufferLength)
		{
			return DJ.WAVListInfoChunkGetTextField(strFrameId, pBuffer, ref nBufferLength);
		}

		/// <summary>
		/// The IntPtr overload keyed by a string ID.
		/// </summary>
		public virtual int WMAGetTextField(string strFrameId, IntPtr pBuffer, ref int nBufferLength)
		{
			return DJ.WMAGetTextField(strFrameId, pBuffer, ref nBufferLength);
		}

		public virtual int WMAGetTextField(string strFrameId, char[] pBuffer, ref int nBufferLength)
		{
			return DJ.WMAGetTextField(strFrameId, pBuffer, ref nBufferLength);
		}

		/// <summary>
		/// The same three-ref, two-by-value layout.
		/// </summary>
		public virtual short WMAPictureFrameBitmapGet(short nIndex, ref int nValue, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight)
		{
			return DJ.WMAPictureFrameBitmapGet(nIndex, ref nValue, ref nOriginalWidth, ref nOriginalHeight, nResizeWidth, nResizeHeight);
		}

		/// <summary>
		/// Returns a short count.
		/// </summary>
		public virtual short WMAPictureFrameCount()
		{
			return DJ.WMAPictureFrameCount();
		}

		public virtual short WMAPictureFrameFileGet(short nIndex, string strPathname, short nFormat, int nFormatParameter)
		{
			return DJ.WMAPictureFrameFileGet(nIndex, strPathname, nFormat, nFormatParameter);
		}

		public virtual int WMAPictureFrameInfoGet(short nIndex, short nInfo, char[] pBuffer, ref int nBufferLength)
		{
			return DJ.WMAPictureFrameInfoGet(nIndex, nInfo, pBuffer, ref nBufferLength);
		}

		public virtual short WMAPictureFrameMemoryFileGet(short nIndex, byte[] pBuffer, int nBufferLength)
		{
			return DJ.WMAPictureFrameMemoryFileGet(nIndex, pBuffer, nBufferLength);
		}

		/// <summary>
		/// The size comes back through ref int.
		/// </summary>
		public virtual short WMAPictureFrameSizeGet(short nIndex, ref int nSize)
		{
			return DJ.WMAPictureFrameSizeGet(nIndex, ref nSize);
		}

		public virtual short WMAPictureFrameTypeGet(short nIndex, ref int nValue)
		{
			return DJ.WMAPictureFrameTypeGet(nIndex, ref nValue);
		}

		/// <summary>
		/// Three short arguments: player, device and device type.
		/// </summary>
		public virtual short WasapiAttachInputOnPlayer(short nPlayerIndex, short nDeviceIndex, short nDeviceType)
		{
			return DJ.WasapiAttachInputOnPlayer(nPlayerIndex, nDeviceIndex, nDeviceType);
		}

		/// <summary>
		/// The index comes back through ref int.
		/// </summary>
		public virtual short WasapiDeviceCoreAudioIndexGet(short nDeviceIndex, short nDeviceType, ref int nIndexCoreAudio)
		{
			return DJ.WasapiDeviceCoreAudioIndexGet(nDeviceIndex, nDeviceType, ref nIndexCoreAudio);
		}

		/// <summary>
		/// The last short is named nValue.
		/// </summary>
		public virtual short WasapiDeviceIsFormatSupported(short nDeviceIndex, short nDeviceType, int nFrequency, short nChannels, short nValue)
		{
			return DJ.WasapiDeviceIsFormatSupported(nDeviceIndex, nDeviceType, nFrequency, nChannels, nValue);
		}

		/// <summary>
		/// Returns a short, not a bool.
		/// </summary>
		public virtual short WasapiDeviceIsStarted(short nDeviceIndex, short nDeviceType)
		{
			return DJ.WasapiDeviceIsStarted(nDeviceIndex, nDeviceType);
		}

		/// <summary>
		/// The latency comes back through ref int.
		/// </summary>
		public virtual short WasapiDeviceLatencyGet(short nDeviceIndex, short nDeviceType, ref int nLatencyMs)
		{
			return DJ.WasapiDeviceLatencyGet(nDeviceIndex, nDeviceType, ref nLatencyMs);
		}

		/// <summary>
		/// The mute value comes back through ref int, while MuteSet takes a short, so a round trip
		/// needs a cast.
		/// </summary>
		public virtual short WasapiDeviceMuteGet(short nDeviceIndex, short nDeviceType, ref int nMuteLev)
		{
			return DJ.WasapiDeviceMuteGet(nDeviceIndex, nDeviceType, ref nMuteLev);
		}

		public virtual short WasapiDeviceMuteSet(short nDeviceIndex, short nDeviceType, short nMuteVal)
		{
			return DJ.WasapiDeviceMuteSet(nDeviceIndex, nDeviceType, nMuteVal);
		}

		/// <summary>
		/// There are three refs: frequency as int, channels as short and format ID as int.
		/// </summary>
		public virtual short WasapiDeviceSharedFormatGet(short nDeviceIndex, short nDeviceType, ref int nFrequency, ref short nChannels, ref int nFormatID)
		{
			return DJ.WasapiDeviceSharedFormatGet(nDeviceIndex, nDeviceType, ref nFrequency, ref nChannels, ref nFormatID);
		}

		/// <summary>
		/// Seven arguments, with an int rate, a short mode, a bool and two int millisecond values.
		/// </summary>
		public virtual short WasapiDeviceStart(short nDeviceIndex, short nDeviceType, int nSampleRate, short nWasapiChannelMode, bool bValue, int nBufferLengthMs, int nBufferUpdateTimeMs)
		{
			return DJ.WasapiDeviceStart(nDeviceIndex, nDeviceType, nSampleRate, nWasapiChannelMode, bValue, nBufferLengthMs, nBufferUpdateTimeMs);
		}

		/// <summary>
		/// A bool named bReset.
		/// </summary>
		public virtual short WasapiDeviceStop(short nDeviceIndex, short nDeviceType, bool bReset)
		{
			return DJ.WasapiDeviceStop(nDeviceIndex, nDeviceType, bReset);
		}

		/// <summary>
		/// The volume comes back through ref float.
		/// </summary>
		public virtual short WasapiDeviceVolumeGet(short nDeviceIndex, short nDeviceType, short nScaleType, ref float fVolumeLevel)
		{
			return DJ.WasapiDeviceVolumeGet(nDeviceIndex, nDeviceType, nScaleType, ref fVolumeLevel);
		}

		public virtual short WasapiDeviceVolumeSet(short nDeviceIndex, short nDeviceType, short nScaleType, float fVolumeLevel)
		{
			return DJ.WasapiDeviceVolumeSet(nDeviceIndex, nDeviceType, nScaleType, fVolumeLevel);
		}

		/// <summary>
		/// Returns an int count.
		/// </summary>
		public virtual int WasapiGetDeviceChannelsCount(short nDeviceIndex, short nDeviceType)
		{
			return DJ.WasapiGetDeviceChannelsCount(nDeviceIndex, nDeviceType);
		}

		/// <summary>
		/// The buffer parameter is named ptrStringDesc but is a char[].
		/// </summary>
		public virtual int WasapiGetDeviceDescDotNet(short nDeviceIndex, short nDeviceType, char[] ptrStringDesc, int nBufferLength)
		{
			return DJ.WasapiGetDeviceDescDotNet(nDeviceIndex, nDeviceType, ptrStringDesc, nBufferLength);
		}

		/// <summary>
		/// Returns an int count per device type.
		/// </summary>
		public virtual int WasapiGetDevicesCount(short nDeviceType)
		{
			return DJ.WasapiGetDevicesCount(nDeviceType);
		}

		/// <summary>
		/// The device type comes back through ref short.
		/// </summary>
		public virtual short WasapiInputAttachedOnPlayerIndexGet(short nPlayerIndex, ref short nLocalDeviceType)
		{
			return DJ.WasapiInputAttachedOnPlayerIndexGet(nPlayerIndex, ref nLocalDeviceType);
		}

		/// <summary>
		/// The flag comes back through ref bool.
		/// </summary>
		public virtual short WasapiIsInputAttachedOnPlayer(short nPlayerIndex, ref bool bIsAttached)
		{
			return DJ.WasapiIsInputAttachedOnPlayer(nPlayerIndex, ref bIsAttached);
		}

		/// <summary>
		/// Returns an int, with two ref int positions.
		/// </summary>
		public virtual int WaveformAnalyzerGetDisplayRange(short nPlayerIndex, ref int nBeginPosInMs, ref int nEndPosInMs)
		{
			return DJ.WaveformAnalyzerGetDisplayRange(nPlayerIndex, ref nBeginPosInMs, ref nEndPosInMs);
		}

		public virtual int WaveformAnalyzerGetDisplayWidth(short nPlayerIndex, ref int nWidthInMs, ref int nWidthInPixels)
		{
			return DJ.WaveformAnalyzerGetDisplayWidth(nPlayerIndex, ref nWidthInMs, ref nWidthInPixels);
		}

		/// <summary>
		/// A ref bool for the selection and two ref int positions.
		/// </summary>
		public virtual int WaveformAnalyzerGetSelection(short nPlayerIndex, ref bool bSelectionAvailable, ref int nBeginPosInMs, ref int nEndPosInMs)
		{
			return DJ.WaveformAnalyzerGetSelection(nPlayerIndex, ref bSelectionAvailable, ref nBeginPosInMs, ref nEndPosInMs);
		}

		/// <summary>
		/// The ID is a short here, unlike the int line IDs of the tracks board.
		/// </summary>
		public virtual short WaveformAnalyzerVerticalLineAdd(short nPlayerIndex, short nUniqueId, int nPosition, int nColor, short nMode, short nWidth)
		{
			return DJ.WaveformAnalyzerVerticalLineAdd(nPlayerIndex, nUniqueId, nPosition, nColor, nMode, nWidth);
		}

		public virtual short WaveformAnalyzerVerticalLineRemove(short nPlayerIndex, short nUniqueId)
		{
			return DJ.WaveformAnalyzerVerticalLineRemove(nPlayerIndex, nUniqueId);
		}

		/// <summary>
		/// hWnd is a ref IntPtr, the full native width, unlike the int handles elsewhere. The
		/// caller's variable must be an IntPtr initialised beforehand, for example to IntPtr.Zero.
		/// </summary>
		public virtual int WaveformScrollerMouseActionGet(int nUniqueID, MOUSE_ACTION_DESC_2 pDesc, ref IntPtr hWnd)
		{
			return DJ.WaveformScrollerMouseActionGet(nUniqueID, pDesc, ref hWnd);
		}

		/// <summary>
		/// There are three refs: two ints and a float.
		/// </summary>
		public virtual short WaveformScrollerMouseWheelSensitivityGet(IntPtr hWndScroller, ref int nMsPerWheelMove, ref int nPixelsPerWheelMove, ref float fSampleRateMultiplier)
		{
			return DJ.WaveformScrollerMouseWheelSensitivityGet(hWndScroller, ref nMsPerWheelMove, ref nPixelsPerWheelMove, ref fSampleRateMultiplier);
		}

		public virtual short WaveformScrollerMouseWheelSensitivitySet(IntPtr hWndScroller, int nMsPerWheelMove, int nPixelsPerWheelMove, float fSampleRateMultiplier)
		{
			return DJ.WaveformScrollerMouseWheelSensitivitySet(hWndScroller, nMsPerWheelMove, nPixelsPerWheelMove, fSampleRateMultiplier);
		}

		/// <summary>
		/// The length is a ref int.
		/// </summary>
		public virtual short YoutubeChannelItemsListSearchItemInfoGet(short nIndexItem, short nInfo, char[] szBuffer, ref int nBufferLength)
		{
			return DJ.YoutubeChannelItemsListSearchItemInfoGet(nIndexItem, nInfo, szBuffer, ref nBufferLength);
		}

		public virtual short YoutubeChannelItemsListSearchItemThumbnailGet(short nIndexItem, char[] szBuffer, ref int nBufferLength)
		{
			return DJ.YoutubeChannelItemsListSearchItemThumbnailGet(nIndexItem, szBuffer, ref nBufferLength);
		}

		/// <summary>
		/// The count comes back through ref short.
		/// </summary>
		public virtual short YoutubeChannelItemsListSearchItemsCountGet(ref short nValue)
		{
			return DJ.YoutubeChannelItemsListSearchItemsCountGet(ref nValue);
		}

		/// <summary>
		/// Takes an IntPtr window, a channel ID string and a short maximum.
		/// </summary>
		public virtual short YoutubeChannelItemsListSearchSync(IntPtr hWnd, string strChannelID, short nMaxItems)
		{
			return DJ.YoutubeChannelItemsListSearchSync(hWnd, strChannelID, nMaxItems);
		}

		public virtual short YoutubeChannelsListSearchItemInfoGet(short nIndexItem, short nInfo, char[] szBuffer, ref int nBufferLength)
		{
			return DJ.YoutubeChannelsListSearchItemInfoGet(nIndexItem, nInfo, szBuffer, ref nBufferLength);
		}

		public virtual short YoutubeChannelsListSearchItemThumbnailGet(short nIndexItem, char[] szBuffer, ref int nBufferLength)
		{
			return DJ.YoutubeChannelsListSearchItemThumbnailGet(nIndexItem, szBuffer, ref nBufferLength);
		}

		/// <summary>
		/// The count comes back through ref short.
		/// </summary>
		public virtual short YoutubeChannelsListSearchItemsCountGet(ref short nValue)
		{
			return DJ.YoutubeChannelsListSearchItemsCountGet(ref nValue);
		}

		/// <summary>
		/// The search string and a short page maximum.
		/// </summary>
		public virtual short YoutubeChannelsListSearchSync(IntPtr hWnd, string strSearchString, short nMaxPages)
		{
			return DJ.YoutubeChannelsListSearchSync(hWnd, strSearchString, nMaxPages);
		}

		public virtual short YoutubeSearchSync(IntPtr hWnd, string strSearchString, short nMaxPages)
		{
			return DJ.YoutubeSearchSync(hWnd, strSearchString, nMaxPages);
		}

		/// <summary>
		/// The thumbnail buffer length is a ref int.
		/// </summary>
		public virtual short YoutubeSearchThumbnailGet(short nIndexItem, char[] szBuffer, ref int nBufferLength)
		{
			return DJ.YoutubeSearchThumbnailGet(nIndexItem, szBuffer, ref nBufferLength);
		}

		/// <summary>
		/// The count comes back through ref short.
		/// </summary>
		public virtual short YoutubeVideoListSearchCountGet(ref short nValue)
		{
			return DJ.YoutubeVideoListSearchCountGet(ref nValue);
		}

		public virtual short YoutubeVideoListSearchItemInfoGet(short nIndexItem, short nInfo, char[] szBuffer, ref int nBufferLength)
		{
			return DJ.YoutubeVideoListSearchItemInfoGet(nIndexItem, nInfo, szBuffer, ref nBufferLength);
		}

		/// <summary>
		/// Stops by the int download ID.
		/// </summary>
		public virtual short YoutubeVideoSearchByIDDownloadStreamStop(int nDownloadUniqueId)
		{
			return DJ.YoutubeVideoSearchByIDDownloadStreamStop(nDownloadUniqueId);
		}

		/// <summary>
		/// Two strings for the destination path and filename, with the ID coming back through ref
		/// int.
		/// </summary>
		public virtual short YoutubeVideoSearchByIDDownloadStreamToFile(IntPtr hWnd, short nType, short nIndex, string strDestinationPath, string strDestinationFilename, ref int nDownloadUniqueId)
		{
			return DJ.YoutubeVideoSearchByIDDownloadStreamToFile(hWnd, nType, nIndex, strDestinationPath, strDestinationFilename, ref nDownloadUniqueId);
		}

		/// <summary>
		/// The memory form takes a byte[] and length.
		/// </summary>
		public virtual short YoutubeVideoSearchByIDDownloadStreamToMemory(IntPtr hWnd, short nType, short nIndex, byte[] pBuffer, int nBufferLength, ref int nDownloadUniqueId)
		{
			return DJ.YoutubeVideoSearchByIDDownloadStreamToMemory(hWnd, nType, nIndex, pBuffer, nBufferLength, ref nDownloadUniqueId);
		}

		/// <summary>
		/// Player, media type, type and index are four adjacent short values before the ref ID.
		/// </summary>
		public virtual short YoutubeVideoSearchByIDDownloadStreamToPlayer(IntPtr hWnd, short nPlayerIndex, short nMediaType, short nType, short nIndex, ref int nDownloadUniqueId)
		{
			return DJ.YoutubeVideoSearchByIDDownloadStreamToPlayer(hWnd, nPlayerIndex, nMediaType, nType, nIndex, ref nDownloadUniqueId);
		}

		/// <summary>
		/// The info selector is a short.
		/// </summary>
		public virtual short YoutubeVideoSearchByIDInfoGet(short nInfo, char[] szBuffer, ref int nBufferLength)
		{
			return DJ.YoutubeVideoSearchByIDInfoGet(nInfo, szBuffer, ref nBufferLength);
		}

		/// <summary>
		/// A bool and three short values after the window.
		/// </summary>
		public virtual short YoutubeVideoSearchByIDLoadInternetStream(IntPtr hWnd, bool bLoadAsAudio, short nType, short nIndex, short nPlayerIndex)
		{
			return DJ.YoutubeVideoSearchByIDLoadInternetStream(hWnd, bLoadAsAudio, nType, nIndex, nPlayerIndex);
		}

		/// <summary>
		/// The count comes back through ref short.
		/// </summary>
		public virtual short YoutubeVideoSearchByIDStreamCountGet(short nType, ref short nValue)
		{
			return DJ.YoutubeVideoSearchByIDStreamCountGet(nType, ref nValue);
		}

		public virtual short YoutubeVideoSearchByIDStreamInfoGet(short nType, short nIndex, short nInfo, char[] szBuffer, ref int nBufferLength)
		{
			return DJ.YoutubeVideoSearchByIDStreamInfoGet(nType, nIndex, nInfo, szBuffer, ref nBufferLength);
		}

		/// <summary>
		/// Takes an IntPtr window and a video ID string.
		/// </summary>
		public virtual short YoutubeVideoSearchByIDSync(IntPtr hWnd, string strVideoId)
		{
			return DJ.YoutubeVideoSearchByIDSync(hWnd, strVideoId);
		}

		public virtual short YoutubeVideoSearchByIDThumbnailGet(short nThumbSize, char[] szBuffer, ref int nBufferLength)
		{
			return DJ.YoutubeVideoSearchByIDThumbnailGet(nThumbSize, szBuffer, ref nBufferLength);
		}

		/// <summary>
		/// Returns void, so no status comes back from this layer.
		/// </summary>
		public virtual void YoutubeWorksSync(bool bSync)
		{
			DJ.YoutubeWorksSync(bSync);
		}

		/// <summary>
		/// The zip members are keyed by nFirstPlayerID, a short, and nothing here tracks which
		/// archive is open.
		/// </summary>
		public virtual short ZipCloseFile(short nFirstPlayerID)
		{
			return DJ.ZipCloseFile(nFirstPlayerID);
		}

		/// <summary>
		/// A path, a short encryption type, a password string and a bool.
		/// </summary>
		public virtual short ZipCreateFileW(short nFirstPlayerID, string strZipFilePathname, short nEncryptionType, string strPassword, bool bReplaceExisting)
		{
			return DJ.ZipCreateFileW(nFirstPlayerID, strZipFilePathname, nEncryptionType, strPassword, bReplaceExisting);
		}

		/// <summary>
		/// The entry count comes back through ref int.
		/// </summary>
		public virtual short ZipEntriesNumGet(short nFirstPlayerID, ref int nCount)
		{
			return DJ.ZipEntriesNumGet(nFirstPlayerID, ref nCount);
		}

		/// <summary>
		/// The entry name, a byte[] and its length.
		/// </summary>
		public virtual short ZipEntryAddFromMemory(short nFirstPlayerID, string strEntryName, byte[] pBuffer, int nBufferLength)
		{
			return DJ.ZipEntryAddFromMemory(nFirstPlayerID, strEntryName, pBuffer, nBufferLength);
		}

		/// <summary>
		/// Two adjacent bools, recurse and extra path.
		/// </summary>
		public virtual short ZipEntryAddW(short nFirstPlayerID, string strSourcePath, bool bRecurseDirs, bool bAddExtraPath)
		{
			return DJ.ZipEntryAddW(nFirstPlayerID, strSourcePath, bRecurseDirs, bAddExtraPath);
		}

		/// <summary>
		/// The password comes before the byte[] and its length.
		/// </summary>
		public virtual short ZipEntryExtractToMemoryW(short nFirstPlayerID, string strEntryName, string strPassword, byte[] pBuffer, int nBufferLength)
		{
			return DJ.ZipEntryExtractToMemoryW(nFirstPlayerID, strEntryName, strPassword, pBuffer, nBufferLength);
		}

		/// <summary>
		/// The password and the destination path are adjacent strings.
		/// </summary>
		public virtual short ZipEntryExtractW(short nFirstPlayerID, string strEntryName, string strPassword, string strDestPath, bool bAddRelativePathToDest)
		{
			return DJ.ZipEntryExtractW(nFirstPlayerID, strEntryName, strPassword, strDestPath, bAddRelativePathToDest);
		}

		/// <summary>
		/// Returns an int, with a ref bool and a ref int length around the char[].
		/// </summary>
		public virtual int ZipEntryGetName(short nFirstPlayerID, int nEntryIndex, ref bool bIsDirectory, char[] szBuffer, ref int nBufferLength)
		{
			return DJ.ZipEntryGetName(nFirstPlayerID, nEntryIndex, ref bIsDirectory, szBuffer, ref nBufferLength);
		}

		/// <summary>
		/// The size comes back in an int, so it cannot exceed 2,147,483,647 bytes, just under 2
		/// GiB.
		/// </summary>
		public virtual short ZipEntryGetUncompressedSizeW(short nFirstPlayerID, string strEntryName, ref int nSize)
		{
			return DJ.ZipEntryGetUncompressedSizeW(nFirstPlayerID, strEntryName, ref nSize);
		}

		/// <summary>
		/// Removes an entry by name.
		/// </summary>
		public virtual short ZipEntryRemoveW(short nFirstPlayerID, string strEntryName)
		{
			return DJ.ZipEntryRemoveW(nFirstPlayerID, strEntryName);
		}

		/// <summary>
		/// There are two ref bools, password and encryption.
		/// </summary>
		public virtual short ZipIsProtected(short nFirstPlayerID, ref bool bHasPassword, ref bool bHasEncryption)
		{
			return DJ.ZipIsProtected(nFirstPlayerID, ref bHasPassword, ref bHasEncryption);
		}

		/// <summary>
		/// Opens by path with a password string.
		/// </summary>
		public virtual short ZipOpenFileW(short nFirstPlayerID, string strZipFilePathname, string strPassword)
		{
			return DJ.ZipOpenFileW(nFirstPlayerID, strZipFilePathname, strPassword);
		}

		/// <summary>
		/// Saves the archive for the given first player ID; closing is the separate ZipCloseFile
		/// call.
		/// </summary>
		public virtual short ZipSaveFile(short nFirstPlayerID)
		{
			return DJ.ZipSaveFile(nFirstPlayerID);
		}
	}
}
