/*
 * File Name          : EffectsMan.cs
 * Description        : contains methods to handle DJ settings
 */
using System;
using System.Runtime.InteropServices;
using System.IO;


namespace AudioDjStudio {
	/// <summary>The class to Handle effects</summary>
	/// <version>3.0.0</version>
	/// <review/>
	/// <date>3/4/2007</date>
	public class EffectsMan {
		/// <summary>
		/// Owning studio object, set by Init and dereferenced by every instance method: it supplies
		/// the native engine (DJ), the player id offset m_nFirstPlayerID, the path helper
		/// CheckUnicodePathname, GetInternalPlayerIndex, and the shared m_errorLast slot where most
		/// methods store their result.
		/// </summary>
		private AudioDjStudio m_djStudio;
		   
		#region Constructor
		/// <summary>
		/// Leaves m_djStudio null, so Init must run before any other instance method; otherwise the
		/// first access to m_djStudio throws NullReferenceException.
		/// </summary>
		public EffectsMan() {
		}
		/// <summary>
		/// Binds this helper to its owning studio. A later call replaces the reference, and all
		/// following calls then go to the new owner's engine and error slot.
		/// </summary>
		internal void Init(AudioDjStudio sender) {
			this.m_djStudio = sender;
		}
		#endregion Constructor

		#region Private Classes
		/// <summary>
		/// Bounds are inclusive. For the range 0 - 20, the value 20 passes and 20.01 throws
		/// ArgumentException with the name, value and range in the message. A NaN value compares
		/// false against both bounds, so it is not rejected. The DirectX parameter setters call
		/// this in a try block and turn the exception into ERR_VALUE_OUT_OF_RANGE.
		/// </summary>
		internal static void CheckParam(string ParamName, float value, float minValue, float maxValue) {
			if ((value < minValue) || (value > maxValue))
				throw (new ArgumentException("The value of " + ParamName + " (" + value.ToString() + ") must be in the range " + minValue.ToString() + " - " + maxValue.ToString()));
		}
		#endregion Private Classes

		#region DirectMusicStudio properties

		/// <summary>
		/// The native player id is m_nFirstPlayerID plus nPlayerIndex, narrowed to Int16. The
		/// engine returns one float that carries either a reading or an error: a non-negative value
		/// is the tempo, and a negative value is cast directly to an error code.
		/// </summary>
		public enumErrorCodes PlaybackTempoGet(Int16 nPlayerIndex, ref float fTempoPerc) {
			float fValue = m_djStudio.DJ.GetTempoPerc((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));
			// The reading is shifted down by 100 before it is returned. A native 110 yields +10,
			// 100 yields 0 and 90 yields -10. fTempoPerc is written only on this branch, so on
			// error the caller's variable keeps its old value.
			if (fValue >= 0.0f) {
				fValue = fValue - 100.0f;
				fTempoPerc = fValue;
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
			} else m_djStudio.m_errorLast = (enumErrorCodes)fValue;

			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// fTempoPerc is forwarded unchanged, with no offset added. The native return is cast to
		/// int and then to the error enum, and that value is both stored in m_errorLast and
		/// returned.
		/// </summary>
		public enumErrorCodes PlaybackTempoSet(Int16 nPlayerIndex, float fTempoPerc) {
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.SetTempoPerc((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), fTempoPerc);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Uses the same encoding as PlaybackTempoGet. A non-negative native value is shifted down
		/// by 100, so 125 becomes +25. A negative value becomes the error code, and fRatePerc is
		/// left untouched in that case.
		/// </summary>
		public enumErrorCodes PlaybackRateGet(Int16 nPlayerIndex, ref float fRatePerc) {
			float fValue = m_djStudio.DJ.GetRatePerc((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));
			if (fValue >= 0.0f) {
				fValue = fValue - 100.0f;
				fRatePerc = fValue;
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
			} else m_djStudio.m_errorLast = (enumErrorCodes)fValue;

			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// fRatePerc goes to the engine as given. The result follows the shared pattern: it is
		/// stored in m_errorLast and returned.
		/// </summary>
		public enumErrorCodes PlaybackRateSet(Int16 nPlayerIndex, float fRatePerc) {
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.SetRatePerc((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), fRatePerc);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// No offset is applied here. The engine writes fRatio directly through the ref parameter,
		/// and the returned status becomes the error code.
		/// </summary>
		public enumErrorCodes PlaybackRateRatioGet(Int16 nPlayerIndex, ref float fRatio) {
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.PlaybackRateRatioGet((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), ref fRatio);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// The pitch reading uses an offset of 50, not 100. A native 55 yields +5 and a native 50
		/// yields 0. A negative native value is treated as an error code, and fPitch is then not
		/// written.
		/// </summary>
		public enumErrorCodes PlaybackPitchGet(Int16 nPlayerIndex, ref float fPitch) {
			float value = m_djStudio.DJ.GetPitchFloat((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));
			if (value >= 0.0f) {
				value = value - 50.0f;
				fPitch = (float)value;
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
			} else m_djStudio.m_errorLast = (enumErrorCodes)value;

			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// fPitch is passed through unchanged; the engine's status becomes m_errorLast.
		/// </summary>
		public enumErrorCodes PlaybackPitchSet(Int16 nPlayerIndex, float fPitch) {
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.SetPitchFloat((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), fPitch);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Switches the MPX processing on or off for the player addressed by m_nFirstPlayerID plus
		/// nPlayerIndex.
		/// </summary>
		public enumErrorCodes MPXEnable(Int16 nPlayerIndex, bool bEnable) {
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.MPXEnable((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), bEnable);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// The engine fills bEnabled through the ref parameter. Its return value is the status
		/// only.
		/// </summary>
		public enumErrorCodes MPXIsEnabled(Int16 nPlayerIndex, ref bool bEnabled) {
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.MPXIsEnabled((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), ref bEnabled);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// nAttenuation is forwarded as an Int16 without any range check on this side; any limit is
		/// enforced by the engine's returned status.
		/// </summary>
		public enumErrorCodes MPXSetVocalAttenuation(Int16 nPlayerIndex, Int16 nAttenuation) {
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.MPXSetVocalAttenuation((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nAttenuation);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Unlike the neighbouring setters, any non-negative native return is collapsed to
		/// ERR_NOERROR, so a positive return value is not passed on. Only negative values are cast
		/// to error codes.
		/// </summary>
		public enumErrorCodes MPXInvertChannels(Int16 nPlayerIndex, bool bInvertChannels) {
			int nRet = m_djStudio.DJ.MPXInvertChannels((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), bInvertChannels);
			if (nRet >= 0) {
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
			} else m_djStudio.m_errorLast = (enumErrorCodes)nRet;
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Turns sound direction handling on or off. The returned status is stored and returned.
		/// </summary>
		public enumErrorCodes SoundDirectionEnable(Int16 nPlayerIndex, bool bEnable) {
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.SoundDirectionEnable((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), bEnable);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// bEnabled is filled by the engine through the ref parameter.
		/// </summary>
		public enumErrorCodes SoundDirectionIsEnabled(Int16 nPlayerIndex, ref bool bEnabled) {
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.SoundDirectionIsEnabled((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), ref bEnabled);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// The native return is narrowed to Int16 and then tested. A value of zero or more is the
		/// direction, cast to enumSoundDirections; a negative value is an error code, and
		/// nDirection is then not changed.
		/// </summary>
		public enumErrorCodes SoundDirectionGet(Int16 nPlayerIndex, ref enumSoundDirections nDirection) {
			Int16 nRet = (Int16)m_djStudio.DJ.SoundDirectionGet((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));
			if (nRet >= 0) {
				nDirection = (enumSoundDirections)nRet;
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
			} else
				m_djStudio.m_errorLast = (enumErrorCodes)nRet;
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// The direction enum is narrowed to short for the native call. The status is cast to the
		/// error enum without an intermediate int cast.
		/// </summary>
		public enumErrorCodes SoundDirectionSet(Int16 nPlayerIndex, enumSoundDirections nDirection) {
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SoundDirectionSet((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), (short)nDirection);
			return m_djStudio.m_errorLast;
		}

		#endregion DirectMusicStudio properties

		#region DirectMusicDJ properties

		/// <summary>
		/// From here on the native player id comes from the owner's GetInternalPlayerIndex, not
		/// from adding m_nFirstPlayerID inline as the methods above do.
		/// </summary>
		public enumErrorCodes PreAmplifierEnable(Int16 nPlayerIndex, bool bEnable) {
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.EnablePreAmplifier(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), bEnable);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// The engine reports the pre-amplifier state through bEnabled; the return value is the
		/// status.
		/// </summary>
		public enumErrorCodes PreAmplifierIsEnabled(Int16 nPlayerIndex, ref bool bEnabled) {
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.PreAmplifierIsEnabled(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref bEnabled);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// nScaleType is narrowed to Int16 and tells the engine how to express fValue. The same
		/// scale should be used when reading a value back as when it was set.
		/// </summary>
		public enumErrorCodes PreAmplifierValueGet(Int16 nPlayerIndex, ref float fValue, enumVolumeScales nScaleType) {
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.GetPlayerPreAmplifierValue(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref fValue, (Int16)nScaleType);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// fValue is interpreted in the scale given by nScaleType. No local range check is made;
		/// the engine's status reports rejected values.
		/// </summary>
		public enumErrorCodes PreAmplifierValueSet(Int16 nPlayerIndex, float fValue, enumVolumeScales nScaleType) {
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.SetPlayerPreAmplifierValue(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), fValue, (Int16)nScaleType);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Reads the pre-amplifier value of one speaker. Both the speaker and the scale enums are
		/// narrowed to Int16 for the native call.
		/// </summary>
		public enumErrorCodes PreAmplifierSpeakerValueGet(Int16 nPlayerIndex, enumSpeakers nSpeaker, ref float fValue, enumVolumeScales nScaleType) {
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.GetSpeakerPreAmplifierValue(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (Int16)nSpeaker, ref fValue, (Int16)nScaleType);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Sets the pre-amplifier value of one speaker, using the same argument conversion as
		/// PreAmplifierSpeakerValueGet.
		/// </summary>
		public enumErrorCodes PreAmplifierSpeakerValueSet(Int16 nPlayerIndex, enumSpeakers nSpeaker, float fValue, enumVolumeScales nScaleType) {
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.SetSpeakerPreAmplifierValue(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (Int16)nSpeaker, fValue, (Int16)nScaleType);
			return m_djStudio.m_errorLast;
		}

		#endregion DirectMusicDJ properties

		#region DirectMusicDJ Equalizer Support

		/// <summary>
		/// Adds a band defined by centre frequency, bandwidth and gain. The remove, gain and
		/// parameter methods below look a band up by this same fFrequency value, so callers must
		/// pass it back exactly.
		/// </summary>
		public enumErrorCodes EqualizerBandAdd(Int16 nPlayerIndex, float fFrequency, float fBandwidth, float fGain) {
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.PlayerEqualizerBandAdd(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), fFrequency, fBandwidth, fGain);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Removes the band whose centre frequency matches fFrequency.
		/// </summary>
		public enumErrorCodes EqualizerBandRemove(Int16 nPlayerIndex, float fFrequency) {
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.PlayerEqualizerBandRemove(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), fFrequency);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Changes only the gain, in decibels, of the band found by fFrequency.
		/// </summary>
		public enumErrorCodes EqualizerBandGainSet(Int16 nPlayerIndex, float fFrequency, float fGainDecibel) {
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.PlayerEqualizerBandSetGain(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), fFrequency, fGainDecibel);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// The preset enum is narrowed to Int16 and passed to the engine.
		/// </summary>
		public enumErrorCodes EqualizerLoadPresets(Int16 nPlayerIndex, enumEqualizerPresets nPreset) {
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.PlayerEqualizerLoadPresets(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (Int16)nPreset);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// The native count is narrowed to Int16. A non-negative value is the band count, and a
		/// negative value is an error code, in which case nCount is left unchanged.
		/// </summary>
		public enumErrorCodes EqualizerBandCountGet(Int16 nPlayerIndex, ref int nCount) {
			Int16 nRet = (Int16)m_djStudio.DJ.PlayerEqualizerBandGetCount(m_djStudio.GetInternalPlayerIndex(nPlayerIndex));
			if (nRet >= 0) {
				nCount = nRet;
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
			} else m_djStudio.m_errorLast = (enumErrorCodes)nRet;
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Looks up the band by fFrequency; the engine writes its bandwidth and gain through the
		/// two ref parameters.
		/// </summary>
		public enumErrorCodes EqualizerBandParamsGet(Int16 nPlayerIndex, float fFrequency, ref float fBandWidth, ref float fGain) {
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.PlayerEqualizerBandGetParams(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), fFrequency, ref fBandWidth, ref fGain);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// fBandwidth and fGain are only read here. Their values go to the native call, and this
		/// method never assigns to them, so the caller's variables come back unchanged.
		/// </summary>
		public enumErrorCodes EqualizerBandParamsSet(Int16 nPlayerIndex, float fFrequency, ref float fBandwidth, ref float fGain) {
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.PlayerEqualizerBandSetParams(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), fFrequency, fBandwidth, fGain);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Resets the player's equalizer through the engine. The status is stored and returned.
		/// </summary>
		public enumErrorCodes EqualizerReset(Int16 nPlayerIndex) {
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.PlayerEqualizerReset(m_djStudio.GetInternalPlayerIndex(nPlayerIndex));
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Enables or disables the equalizer as a whole, without changing its bands.
		/// </summary>
		public enumErrorCodes EqualizerEnable(Int16 nPlayerIndex, bool bEnable) {
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.PlayerEqualizerEnable(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), bEnable);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// The engine reports through bEnabled whether the equalizer is on.
		/// </summary>
		public enumErrorCodes EqualizerIsEnabled(Int16 nPlayerIndex, ref bool bEnabled) {
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.PlayerEqualizerIsEnabled(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref bEnabled);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Reads the centre frequency of the band at position nIndex; EqualizerBandCountGet gives
		/// the number of bands. The native result is narrowed to Int16. Only a strictly positive
		/// value counts as a frequency, so zero and negative values take the error branch and
		/// fFrequency stays unchanged.
		/// </summary>
		public enumErrorCodes EqualizerBandFrequencyGet(Int16 nPlayerIndex, int nIndex, ref float fFrequency) {
			float value = (Int16)m_djStudio.DJ.PlayerEqualizerBandGetFrequency(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nIndex);
			if (value > 0) {
				fFrequency = value;
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
			} else m_djStudio.m_errorLast = (enumErrorCodes)value;
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// The path is first passed through the owner's CheckUnicodePathname with false, and the
		/// returned string is what reaches the engine.
		/// </summary>
		public enumErrorCodes EqualizerLoadFromFile(Int16 nPlayerIndex, String strPathname) {
			strPathname = m_djStudio.CheckUnicodePathname(strPathname, false);
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.PlayerEqualizerLoad(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), strPathname);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Sends the stream's whole content, from index 0 up to ms.Length, to the engine; the
		/// stream position is ignored. GetBuffer can hold more bytes than Length, so the size is
		/// taken from Length. The player id is computed inline here, not through
		/// GetInternalPlayerIndex.
		/// </summary>
		public enumErrorCodes EqualizerLoadFromMemoryStream(Int16 nPlayerIndex, MemoryStream ms) {
			byte[] buffer = ms.GetBuffer();
			int nBufferSize = (int)ms.Length;
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.PlayerEqualizerLoadFromBuffer((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), buffer, nBufferSize);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Uses the same path preparation as loading, but calls CheckUnicodePathname with true.
		/// </summary>
		public enumErrorCodes EqualizerSaveToFile(Int16 nPlayerIndex, String strPathname) {
			strPathname = m_djStudio.CheckUnicodePathname(strPathname, true);
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.PlayerEqualizerSave(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), strPathname);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Saving is a two-step exchange: first ask the engine for the size it needs, then size the
		/// stream to that length and let the engine fill its buffer. If the size query fails, the
		/// method returns before the stream is touched.
		/// </summary>
		public enumErrorCodes EqualizerSaveToMemoryStream(Int16 nPlayerIndex, MemoryStream ms) {
			int nBufferSize = 0;
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.PlayerEqualizerSaveToBufferGetLength((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), ref nBufferSize);
			if (m_djStudio.m_errorLast != enumErrorCodes.ERR_NOERROR) return m_djStudio.m_errorLast;

			// SetLength grows or shrinks the stream to exactly the size the engine reported. This
			// throws for a fixed-size stream that cannot hold that many bytes. GetBuffer throws
			// UnauthorizedAccessException when the stream's buffer is not exposable.
			ms.SetLength(nBufferSize);
			byte[] buffer = ms.GetBuffer();
			// The size is read back from the stream, so the engine is told the length the stream
			// actually has. The bytes are written straight into the stream's own buffer, which is
			// why no copy follows.
			nBufferSize = (int)ms.Length;
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.PlayerEqualizerSaveToBuffer((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), buffer, nBufferSize);
			return m_djStudio.m_errorLast;
		}

		#endregion DirectMusicDJ Equalizer Support

		#region DirectMusicDJ FilterSupport

		/// <summary>
		/// fGain is divided by 100 before the call, so 50 is passed as 0.5 and 100 as 1.0. The
		/// filter name and type enums are narrowed to Int16, and both frequencies and the
		/// transition time pass through unchanged.
		/// </summary>
		public enumErrorCodes FilterApply(Int16 nPlayerIndex, enumFilterNames nFilterName, enumFilterTypes nFilterType, float fFrequency1, float fFrequency2, float fGain, float fTransitionTime) {
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.FilterApply((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), (Int16)nFilterName, (Int16)nFilterType, fFrequency1, fFrequency2, fGain / 100, fTransitionTime);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// The engine sets bApplied to report whether a filter is active on the player.
		/// </summary>
		public enumErrorCodes FilterIsApplied(Int16 nPlayerIndex, ref bool bApplied) {
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.FilterIsApplied((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), ref bApplied);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Clears the filter on the player addressed by m_nFirstPlayerID plus nPlayerIndex.
		/// </summary>
		public enumErrorCodes FilterReset(Int16 nPlayerIndex) {
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.FilterReset((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// nVoiceAttenuation and nSoundGain are narrowed to Int16 with the default unchecked cast,
		/// so a value such as 40000 reaches the engine as -25536. nCutoffFrequency stays an int.
		/// </summary>
		public enumErrorCodes FilterVocalRemoverApply(Int16 nPlayerIndex, int nVoiceAttenuation, int nSoundGain, int nCutoffFrequency) {
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.FilterVocalRemoverApply((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), (Int16)nVoiceAttenuation, (Int16)nSoundGain, nCutoffFrequency);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// The engine reports the vocal remover state through bApplied.
		/// </summary>
		public enumErrorCodes FilterVocalRemoverIsApplied(Int16 nPlayerIndex, ref bool bApplied) {
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.FilterVocalRemoverIsApplied((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), ref bApplied);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Removes the vocal remover from the player; the status is stored and returned.
		/// </summary>
		public enumErrorCodes FilterVocalRemoverReset(Int16 nPlayerIndex) {
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.FilterVocalRemoverReset((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));
			return m_djStudio.m_errorLast;
		}

		#endregion DirectMusicDJ FilterSupport

		#region Normalization

		/// <summary>
		/// One call both switches normalization and passes the three levels, in percent, to the
		/// engine. The level arguments are sent even when bEnable is false.
		/// </summary>
		public enumErrorCodes NormalizationEnable(Int16 nPlayerIndex, bool bEnable, float fTargetLevelPerc, float fBelowLevelPerc, float fAboveLevelPerc) {
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.EnableNormalizationOnPlayer((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), bEnable, fTargetLevelPerc, fBelowLevelPerc, fAboveLevelPerc);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// The engine fills bEnabled with the normalization state for the player.
		/// </summary>
		public enumErrorCodes NormalizationIsEnabled(Int16 nPlayerIndex, ref bool bEnabled) {
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.IsNormalizationEnabledOnPlayer((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), ref bEnabled);
			return m_djStudio.m_errorLast;
		}

		#endregion Normalization

		#region DcOffset

		/// <summary>
		/// Switches DC offset removal on or off for the player, with the player id computed inline.
		/// </summary>
		public enumErrorCodes DcOffsetRemovalEnable(Int16 nPlayerIndex, bool bEnable) {
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.EnableDcOffsetRemovalOnPlayer((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), bEnable);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// The engine reports through bEnabled whether DC offset removal is active.
		/// </summary>
		public enumErrorCodes DcOffsetRemovalIsEnabled(Int16 nPlayerIndex, ref bool bEnabled) {
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.DcOffsetRemovalIsEnabledOnPlayer((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), ref bEnabled);
			return m_djStudio.m_errorLast;
		}

		#endregion DcOffset

		#region Directx Effects
		
		/// <summary>
		/// Applies one DirectX effect by calling SetDirectXEffectEx with true. nPriority is
		/// narrowed to Int16, so values above 32767 wrap under the default unchecked cast.
		/// </summary>
		public enumErrorCodes DirectXEffectApply(Int16 nPlayerIndex, enumDirectXEffects nEffect, int nPriority) {
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.SetDirectXEffectEx(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (Int16)nEffect, true, (Int16)nPriority);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// The native result is three-way: a negative value is an error code, zero means the effect
		/// is not applied, and any positive value means it is applied. bApplied is written only
		/// when the status is not an error.
		/// </summary>
		public enumErrorCodes DirectXEffectIsApplied(Int16 nPlayerIndex, enumDirectXEffects nEffect, ref bool bApplied) {
			Int16 nRet = m_djStudio.DJ.GetDirectXEffect(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (Int16)nEffect);
			if (nRet >= 0) {
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				if (nRet > 0)
					bApplied = true;
				else
					bApplied = false;
			} else m_djStudio.m_errorLast = (enumErrorCodes)nRet;
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Removal uses the same native call as apply, with false and priority 0.
		/// </summary>
		public enumErrorCodes DirectXEffectReset(Int16 nPlayerIndex, enumDirectXEffects nEffect) {
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.SetDirectXEffectEx(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (Int16)nEffect, false, 0);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Reads into a fresh interop struct first and copies the seven chorus fields into fx only
		/// after a successful call. On failure, fx keeps whatever the caller had.
		/// </summary>
		public enumErrorCodes DirectXEffectParamsGet(Int16 nPlayerIndex, ref EffectsChorus fx) {
			JalteBex.EffectsChorus_DLL fxIn = new JalteBex.EffectsChorus_DLL();
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.GetDMOChorusParameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref fxIn);
			if (m_djStudio.m_errorLast != enumErrorCodes.ERR_NOERROR) return m_djStudio.m_errorLast;
			fx.WetDryMix = fxIn.WetDryMix;
			fx.Depth = fxIn.Depth;
			fx.Feedback = fxIn.Feedback;
			fx.Frequency = fxIn.Frequency;
			fx.Waveform = fxIn.Waveform;
			fx.Delay = fxIn.Delay;
			fx.Phase = fxIn.Phase;
			return m_djStudio.m_errorLast;
		}
		
		/// <summary>
		/// Performs the same steps as the chorus overload of DirectXEffectParamsGet, with the same
		/// native call, under a name that states the effect.
		/// </summary>
		public enumErrorCodes DirectXEffectParamsGetChorus(Int16 nPlayerIndex, ref EffectsChorus fx) {
			JalteBex.EffectsChorus_DLL fxIn = new JalteBex.EffectsChorus_DLL();
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.GetDMOChorusParameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref fxIn);
			if (m_djStudio.m_errorLast != enumErrorCodes.ERR_NOERROR) return m_djStudio.m_errorLast;
			fx.WetDryMix = fxIn.WetDryMix;
			fx.Depth = fxIn.Depth;
			fx.Feedback = fxIn.Feedback;
			fx.Frequency = fxIn.Frequency;
			fx.Waveform = fxIn.Waveform;
			fx.Delay = fxIn.Delay;
			fx.Phase = fxIn.Phase;
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// All seven fields are checked before anything reaches the engine. The first out-of-range
		/// field ends the check, sets ERR_VALUE_OUT_OF_RANGE and returns, so the engine's chorus
		/// settings stay as they were.
		/// </summary>
		public enumErrorCodes DirectXEffectParamsSet(Int16 nPlayerIndex, EffectsChorus fx) {
			try {
				// Chorus limits include a delay of 0 - 20 and feedback of -99 - 99. Phase and
				// Waveform are compared against integer bounds promoted to float, so a Phase of 4
				// passes and 5 fails.
				CheckParam("EffectsChorus.Delay", fx.Delay, 0.0f, 20.0f);
				CheckParam("EffectsChorus.Depth", fx.Depth, 0.0f, 100.0f);
				CheckParam("EffectsChorus.Feedback", fx.Feedback, -99.0f, 99.0f);
				CheckParam("EffectsChorus.Frequency", fx.Frequency, 0.0f, 10.0f);
				CheckParam("EffectsChorus.Phase", fx.Phase, 0, 4);
				CheckParam("EffectsChorus.Waveform", fx.Waveform, 0, 1);
				CheckParam("EffectsChorus.WetDryMix", fx.WetDryMix, 0.0f, 100.0f);
			} catch (ArgumentException) {
				m_djStudio.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
				return m_djStudio.m_errorLast;
			} 
			// The validated values are copied into the interop struct that the native call takes
			// by ref.
			JalteBex.EffectsChorus_DLL fxIn = new JalteBex.EffectsChorus_DLL();
			fxIn.WetDryMix = fx.WetDryMix;
			fxIn.Depth = fx.Depth;
			fxIn.Feedback = fx.Feedback;
			fxIn.Frequency = fx.Frequency;
			fxIn.Waveform = fx.Waveform;
			fxIn.Delay = fx.Delay;
			fxIn.Phase = fx.Phase;
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.SetDMOChorusParameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref fxIn);
			return m_djStudio.m_errorLast;
		}
		
		/// <summary>
		/// Repeats the chorus overload of DirectXEffectParamsSet exactly, with the same limits and
		/// the same native call.
		/// </summary>
		public enumErrorCodes DirectXEffectParamsSetChorus(Int16 nPlayerIndex, EffectsChorus fx) {
			try {
				CheckParam("EffectsChorus.Delay", fx.Delay, 0.0f, 20.0f);
				CheckParam("EffectsChorus.Depth", fx.Depth, 0.0f, 100.0f);
				CheckParam("EffectsChorus.Feedback", fx.Feedback, -99.0f, 99.0f);
				CheckParam("EffectsChorus.Frequency", fx.Frequency, 0.0f, 10.0f);
				CheckParam("EffectsChorus.Phase", fx.Phase, 0, 4);
				CheckParam("EffectsChorus.Waveform", fx.Waveform, 0, 1);
				CheckParam("EffectsChorus.WetDryMix", fx.WetDryMix, 0.0f, 100.0f);
			} catch (ArgumentException) {
				m_djStudio.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
				return m_djStudio.m_errorLast;
			} 
			JalteBex.EffectsChorus_DLL fxIn = new JalteBex.EffectsChorus_DLL();
			fxIn.WetDryMix = fx.WetDryMix;
			fxIn.Depth = fx.Depth;
			fxIn.Feedback = fx.Feedback;
			fxIn.Frequency = fx.Frequency;
			fxIn.Waveform = fx.Waveform;
			fxIn.Delay = fx.Delay;
			fxIn.Phase = fx.Phase;
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.SetDMOChorusParameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref fxIn);
			return m_djStudio.m_errorLast;
		}
		/// <summary>
		/// Compressor reading follows the chorus pattern: a fresh interop struct, then six fields
		/// copied to fx only when the status is ERR_NOERROR.
		/// </summary>
		public enumErrorCodes DirectXEffectParamsGet(Int16 nPlayerIndex, ref EffectsCompressor fx) {
			JalteBex.EffectsCompressor_DLL fxIn = new JalteBex.EffectsCompressor_DLL();
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.GetDMOCompressorParameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref fxIn);
			if (m_djStudio.m_errorLast != enumErrorCodes.ERR_NOERROR) return m_djStudio.m_errorLast;
			fx.Gain = fxIn.Gain;
			fx.Attack = fxIn.Attack;
			fx.Release = fxIn.Release;
			fx.Threshold = fxIn.Threshold;
			fx.Ratio = fxIn.Ratio;
			fx.Predelay = fxIn.Predelay;
			return m_djStudio.m_errorLast;
		}
		
		/// <summary>
		/// Same steps and native call as the compressor overload of DirectXEffectParamsGet.
		/// </summary>
		public enumErrorCodes DirectXEffectParamsGetCompressor(Int16 nPlayerIndex, ref EffectsCompressor fx) {
			JalteBex.EffectsCompressor_DLL fxIn = new JalteBex.EffectsCompressor_DLL();
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.GetDMOCompressorParameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref fxIn);
			if (m_djStudio.m_errorLast != enumErrorCodes.ERR_NOERROR) return m_djStudio.m_errorLast;
			fx.Gain = fxIn.Gain;
			fx.Attack = fxIn.Attack;
			fx.Release = fxIn.Release;
			fx.Threshold = fxIn.Threshold;
			fx.Ratio = fxIn.Ratio;
			fx.Predelay = fxIn.Predelay;
			return m_djStudio.m_errorLast;
		}
		
		/// <summary>
		/// Validates the six compressor fields before building the interop struct. The first
		/// failing range returns ERR_VALUE_OUT_OF_RANGE without calling the engine.
		/// </summary>
		public enumErrorCodes DirectXEffectParamsSet(Int16 nPlayerIndex, EffectsCompressor fx) {
			try {
				// Attack must be at least 0.01, so 0 is rejected. Ratio starts at 1, and Threshold
				// must lie between -60 and 0, so a positive threshold such as 3 fails.
				CheckParam("EffectsCompressor.Attack", fx.Attack, 0.01f, 500.0f);
				CheckParam("EffectsCompressor.Gain", fx.Gain, -60.0f, 60.0f);
				CheckParam("EffectsCompressor.Predelay", fx.Predelay, 0.0f, 4.0f);
				CheckParam("EffectsCompressor.Ratio", fx.Ratio, 1.0f, 100.0f);
				CheckParam("EffectsCompressor.Release", fx.Release, 50.0f, 3000.0f);
				CheckParam("EffectsCompressor.Threshold", fx.Threshold, -60.0f, 0.0f);
			} catch (ArgumentException) {
				m_djStudio.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
				return m_djStudio.m_errorLast;
			} 
			JalteBex.EffectsCompressor_DLL fxIn = new JalteBex.EffectsCompressor_DLL();
			fxIn.Gain = fx.Gain;
			fxIn.Attack = fx.Attack;
			fxIn.Release = fx.Release;
			fxIn.Threshold = fx.Threshold;
			fxIn.Ratio = fx.Ratio;
			fxIn.Predelay = fx.Predelay;
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.SetDMOCompressorParameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref fxIn);
			return m_djStudio.m_errorLast;
		}
		
		/// <summary>
		/// Duplicates the compressor overload of DirectXEffectParamsSet, with identical limits and
		/// the same native call.
		/// </summary>
		public enumErrorCodes DirectXEffectParamsSetCompressor(Int16 nPlayerIndex, EffectsCompressor fx) {
			try {
				CheckParam("EffectsCompressor.Attack", fx.Attack, 0.01f, 500.0f);
				CheckParam("EffectsCompressor.Gain", fx.Gain, -60.0f, 60.0f);
				CheckParam("EffectsCompressor.Predelay", fx.Predelay, 0.0f, 4.0f);
				CheckParam("EffectsCompressor.Ratio", fx.Ratio, 1.0f, 100.0f);
				CheckParam("EffectsCompressor.Release", fx.Release, 50.0f, 3000.0f);
				CheckParam("EffectsCompressor.Threshold", fx.Threshold, -60.0f, 0.0f);
			} catch (ArgumentException) {
				m_djStudio.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
				return m_djStudio.m_errorLast;
			} 
			JalteBex.EffectsCompressor_DLL fxIn = new JalteBex.EffectsCompressor_DLL();
			fxIn.Gain = fx.Gain;
			fxIn.Attack = fx.Attack;
			fxIn.Release = fx.Release;
			fxIn.Threshold = fx.Threshold;
			fxIn.Ratio = fx.Ratio;
			fxIn.Predelay = fx.Predelay;
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.SetDMOCompressorParameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref fxIn);
			return m_djStudio.m_errorLast;
		}
		/// <summary>
		/// Copies the five distortion fields from the engine's struct into fx, and only on success.
		/// </summary>
		public enumErrorCodes DirectXEffectParamsGet(Int16 nPlayerIndex, ref EffectsDistortion fx) {
			JalteBex.EffectsDistortion_DLL fxIn = new JalteBex.EffectsDistortion_DLL();
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.GetDMODistortionParameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref fxIn);
			if (m_djStudio.m_errorLast != enumErrorCodes.ERR_NOERROR) return m_djStudio.m_errorLast;
			fx.Gain = fxIn.Gain;
			fx.Edge = fxIn.Edge;
			fx.PostEqCenterFrequency = fxIn.PostEqCenterFrequency;
			fx.PostEqBandwidth = fxIn.PostEqBandwidth;
			fx.PreLowpassCutoff = fxIn.PreLowpassCutoff;
			return m_djStudio.m_errorLast;
		}
		
		/// <summary>
		/// Same steps and native call as the distortion overload of DirectXEffectParamsGet.
		/// </summary>
		public enumErrorCodes DirectXEffectParamsGetDistortion(Int16 nPlayerIndex, ref EffectsDistortion fx) {
			JalteBex.EffectsDistortion_DLL fxIn = new JalteBex.EffectsDistortion_DLL();
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.GetDMODistortionParameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref fxIn);
			if (m_djStudio.m_errorLast != enumErrorCodes.ERR_NOERROR) return m_djStudio.m_errorLast;
			fx.Gain = fxIn.Gain;
			fx.Edge = fxIn.Edge;
			fx.PostEqCenterFrequency = fxIn.PostEqCenterFrequency;
			fx.PostEqBandwidth = fxIn.PostEqBandwidth;
			fx.PreLowpassCutoff = fxIn.PreLowpassCutoff;
			return m_djStudio.m_errorLast;
		}
		
		/// <summary>
		/// Distortion gain may only be between -60 and 0. Both post-EQ values and the pre-lowpass
		/// cutoff must lie within 100 - 8000, so 50 or 9000 fails before the engine is called.
		/// </summary>
		public enumErrorCodes DirectXEffectParamsSet(Int16 nPlayerIndex, EffectsDistortion fx) {
			try {
				CheckParam("EffectsDistortion.Edge", fx.Edge, 0.0f, 100.0f);
				CheckParam("EffectsDistortion.Gain", fx.Gain, -60.0f, 0.0f);
				CheckParam("EffectsDistortion.PostEqBandwidth", fx.PostEqBandwidth, 100.0f, 8000.0f);
				CheckParam("EffectsDistortion.PostEqCenterFrequency", fx.PostEqCenterFrequency, 100.0f, 8000.0f);
				CheckParam("EffectsDistortion.PreLowpassCutoff", fx.PreLowpassCutoff, 100.0f, 8000.0f);
			} catch (ArgumentException) {
				m_djStudio.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
				return m_djStudio.m_errorLast;
			} 
			JalteBex.EffectsDistortion_DLL fxIn = new JalteBex.EffectsDistortion_DLL();
			fxIn.Gain = fx.Gain;
			fxIn.Edge = fx.Edge;
			fxIn.PostEqCenterFrequency = fx.PostEqCenterFrequency;
			fxIn.PostEqBandwidth = fx.PostEqBandwidth;
			fxIn.PreLowpassCutoff = fx.PreLowpassCutoff;
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.SetDMODistortionParameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref fxIn);
			return m_djStudio.m_errorLast;
		}
		
		/// <summary>
		/// Repeats the distortion overload of DirectXEffectParamsSet, with the same checks and
		/// native call.
		/// </summary>
		public enumErrorCodes DirectXEffectParamsSetDistortion(Int16 nPlayerIndex, EffectsDistortion fx) {
			try {
				CheckParam("EffectsDistortion.Edge", fx.Edge, 0.0f, 100.0f);
				CheckParam("EffectsDistortion.Gain", fx.Gain, -60.0f, 0.0f);
				CheckParam("EffectsDistortion.PostEqBandwidth", fx.PostEqBandwidth, 100.0f, 8000.0f);
				CheckParam("EffectsDistortion.PostEqCenterFrequency", fx.PostEqCenterFrequency, 100.0f, 8000.0f);
				CheckParam("EffectsDistortion.PreLowpassCutoff", fx.PreLowpassCutoff, 100.0f, 8000.0f);
			} catch (ArgumentException) {
				m_djStudio.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
				return m_djStudio.m_errorLast;
			} 
			JalteBex.EffectsDistortion_DLL fxIn = new JalteBex.EffectsDistortion_DLL();
			fxIn.Gain = fx.Gain;
			fxIn.Edge = fx.Edge;
			fxIn.PostEqCenterFrequency = fx.PostEqCenterFrequency;
			fxIn.PostEqBandwidth = fx.PostEqBandwidth;
			fxIn.PreLowpassCutoff = fx.PreLowpassCutoff;
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.SetDMODistortionParameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref fxIn);
			return m_djStudio.m_errorLast;
		}
		/// <summary>
		/// Copies the mix, feedback, both delays and the pan delay from the engine's echo struct,
		/// and only on success.
		/// </summary>
		public enumErrorCodes DirectXEffectParamsGet(Int16 nPlayerIndex, ref EffectsEcho fx) {
			JalteBex.EffectsEcho_DLL fxIn = new JalteBex.EffectsEcho_DLL();
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.GetDMOEchoParameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref fxIn);
			if (m_djStudio.m_errorLast != enumErrorCodes.ERR_NOERROR) return m_djStudio.m_errorLast;
			fx.WetDryMix = fxIn.WetDryMix;
			fx.Feedback = fxIn.Feedback;
			fx.LeftDelay = fxIn.LeftDelay;
			fx.RightDelay = fxIn.RightDelay;
			fx.PanDelay = fxIn.PanDelay;
			return m_djStudio.m_errorLast;
		}
		
		/// <summary>
		/// Same steps and native call as the echo overload of DirectXEffectParamsGet.
		/// </summary>
		public enumErrorCodes DirectXEffectParamsGetEcho(Int16 nPlayerIndex, ref EffectsEcho fx) {
			JalteBex.EffectsEcho_DLL fxIn = new JalteBex.EffectsEcho_DLL();
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.GetDMOEchoParameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref fxIn);
			if (m_djStudio.m_errorLast != enumErrorCodes.ERR_NOERROR) return m_djStudio.m_errorLast;
			fx.WetDryMix = fxIn.WetDryMix;
			fx.Feedback = fxIn.Feedback;
			fx.LeftDelay = fxIn.LeftDelay;
			fx.RightDelay = fxIn.RightDelay;
			fx.PanDelay = fxIn.PanDelay;
			return m_djStudio.m_errorLast;
		}
		/// <summary>
		/// Echo delays must lie within 1 - 2000, so 0 is rejected. PanDelay is bounded to 0 - 1,
		/// which means a fractional value such as 0.5 also passes this check.
		/// </summary>
		public enumErrorCodes DirectXEffectParamsSet(Int16 nPlayerIndex, EffectsEcho fx) {
			try {
				CheckParam("EffectsEcho.Feedback", fx.Feedback, 0.0f, 100.0f);
				CheckParam("EffectsEcho.LeftDelay", fx.LeftDelay, 1.0f, 2000.0f);
				CheckParam("EffectsEcho.PanDelay", fx.PanDelay, 0.0f, 1.0f);
				CheckParam("EffectsEcho.RightDelay", fx.RightDelay, 1.0f, 2000.0f);
				CheckParam("EffectsEcho.WetDryMix", fx.WetDryMix, 0.0f, 100.0f);
			} catch (ArgumentException) {
				m_djStudio.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
				return m_djStudio.m_errorLast;
			} 
			JalteBex.EffectsEcho_DLL fxIn = new JalteBex.EffectsEcho_DLL();
			fxIn.WetDryMix = fx.WetDryMix;
			fxIn.Feedback = fx.Feedback;
			fxIn.LeftDelay = fx.LeftDelay;
			fxIn.RightDelay = fx.RightDelay;
			fxIn.PanDelay = fx.PanDelay;
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.SetDMOEchoParameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref fxIn);
			return m_djStudio.m_errorLast;
		}
		
		/// <summary>
		/// Duplicates the echo overload of DirectXEffectParamsSet, including its limits.
		/// </summary>
		public enumErrorCodes DirectXEffectParamsSetEcho(Int16 nPlayerIndex, EffectsEcho fx) {
			try {
				CheckParam("EffectsEcho.Feedback", fx.Feedback, 0.0f, 100.0f);
				CheckParam("EffectsEcho.LeftDelay", fx.LeftDelay, 1.0f, 2000.0f);
				CheckParam("EffectsEcho.PanDelay", fx.PanDelay, 0.0f, 1.0f);
				CheckParam("EffectsEcho.RightDelay", fx.RightDelay, 1.0f, 2000.0f);
				CheckParam("EffectsEcho.WetDryMix", fx.WetDryMix, 0.0f, 100.0f);
			} catch (ArgumentException) {
				m_djStudio.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
				return m_djStudio.m_errorLast;
			} 
			JalteBex.EffectsEcho_DLL fxIn = new JalteBex.EffectsEcho_DLL();
			fxIn.WetDryMix = fx.WetDryMix;
			fxIn.Feedback = fx.Feedback;
			fxIn.LeftDelay = fx.LeftDelay;
			fxIn.RightDelay = fx.RightDelay;
			fxIn.PanDelay = fx.PanDelay;
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.SetDMOEchoParameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref fxIn);
			return m_djStudio.m_errorLast;
		}
		/// <summary>
		/// The flanger struct has the same seven fields as the chorus struct and is read through
		/// GetDMOFlangerParameters, with fx written only on success.
		/// </summary>
		public enumErrorCodes DirectXEffectParamsGet(Int16 nPlayerIndex, ref EffectsFlanger fx) {
			JalteBex.EffectsFlanger_DLL fxIn = new JalteBex.EffectsFlanger_DLL();
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.GetDMOFlangerParameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref fxIn);
			if (m_djStudio.m_errorLast != enumErrorCodes.ERR_NOERROR) return m_djStudio.m_errorLast;
			fx.WetDryMix = fxIn.WetDryMix;
			fx.Depth = fxIn.Depth;
			fx.Feedback = fxIn.Feedback;
			fx.Frequency = fxIn.Frequency;
			fx.Waveform = fxIn.Waveform;
			fx.Delay = fxIn.Delay;
			fx.Phase = fxIn.Phase;
			return m_djStudio.m_errorLast;
		}
		
		/// <summary>
		/// Same steps and native call as the flanger overload of DirectXEffectParamsGet.
		/// </summary>
		public enumErrorCodes DirectXEffectParamsGetFlanger(Int16 nPlayerIndex, ref EffectsFlanger fx) {
			JalteBex.EffectsFlanger_DLL fxIn = new JalteBex.EffectsFlanger_DLL();
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.GetDMOFlangerParameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref fxIn);
			if (m_djStudio.m_errorLast != enumErrorCodes.ERR_NOERROR) return m_djStudio.m_errorLast;
			fx.WetDryMix = fxIn.WetDryMix;
			fx.Depth = fxIn.Depth;
			fx.Feedback = fxIn.Feedback;
			fx.Frequency = fxIn.Frequency;
			fx.Waveform = fxIn.Waveform;
			fx.Delay = fxIn.Delay;
			fx.Phase = fxIn.Phase;
			return m_djStudio.m_errorLast;
		}
		/// <summary>
		/// Flanger limits match chorus except for Delay, which is capped at 4 instead of 20. A
		/// delay of 10 accepted for chorus is rejected here.
		/// </summary>
		public enumErrorCodes DirectXEffectParamsSet(Int16 nPlayerIndex, EffectsFlanger fx) {
			try {
				CheckParam("EffectsFlanger.Delay", fx.Delay, 0.0f, 4.0f);
				CheckParam("EffectsFlanger.Depth", fx.Depth, 0.0f, 100.0f);
				CheckParam("EffectsFlanger.Feedback", fx.Feedback, -99.0f, 99.0f);
				CheckParam("EffectsFlanger.Frequency", fx.Frequency, 0.0f, 10.0f);
				CheckParam("EffectsFlanger.Phase", fx.Phase, 0, 4);
				CheckParam("EffectsFlanger.Waveform", fx.Waveform, 0, 1);
				CheckParam("EffectsFlanger.WetDryMix", fx.WetDryMix, 0.0f, 100.0f);
			} catch (ArgumentException) {
				m_djStudio.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
				return m_djStudio.m_errorLast;
			} 
			JalteBex.EffectsFlanger_DLL fxIn = new JalteBex.EffectsFlanger_DLL();
			fxIn.WetDryMix = fx.WetDryMix;
			fxIn.Depth = fx.Depth;
			fxIn.Feedback = fx.Feedback;
			fxIn.Frequency = fx.Frequency;
			fxIn.Waveform = fx.Waveform;
			fxIn.Delay = fx.Delay;
			fxIn.Phase = fx.Phase;
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.SetDMOFlangerParameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref fxIn);
			return m_djStudio.m_errorLast;
		}
		
		/// <summary>
		/// Repeats the flanger overload of DirectXEffectParamsSet, including the tighter Delay
		/// bound.
		/// </summary>
		public enumErrorCodes DirectXEffectParamsSetFlanger(Int16 nPlayerIndex, EffectsFlanger fx) {
			try {
				CheckParam("EffectsFlanger.Delay", fx.Delay, 0.0f, 4.0f);
				CheckParam("EffectsFlanger.Depth", fx.Depth, 0.0f, 100.0f);
				CheckParam("EffectsFlanger.Feedback", fx.Feedback, -99.0f, 99.0f);
				CheckParam("EffectsFlanger.Frequency", fx.Frequency, 0.0f, 10.0f);
				CheckParam("EffectsFlanger.Phase", fx.Phase, 0, 4);
				CheckParam("EffectsFlanger.Waveform", fx.Waveform, 0, 1);
				CheckParam("EffectsFlanger.WetDryMix", fx.WetDryMix, 0.0f, 100.0f);
			} catch (ArgumentException) {
				m_djStudio.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
				return m_djStudio.m_errorLast;
			} 
			JalteBex.EffectsFlanger_DLL fxIn = new JalteBex.EffectsFlanger_DLL();
			fxIn.WetDryMix = fx.WetDryMix;
			fxIn.Depth = fx.Depth;
			fxIn.Feedback = fx.Feedback;
			fxIn.Frequency = fx.Frequency;
			fxIn.Waveform = fx.Waveform;
			fxIn.Delay = fx.Delay;
			fxIn.Phase = fx.Phase;
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.SetDMOFlangerParameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref fxIn);
			return m_djStudio.m_errorLast;
		}
		/// <summary>
		/// Only two fields, rate and wave shape, are read back, and only after a successful native
		/// call.
		/// </summary>
		public enumErrorCodes DirectXEffectParamsGet(Int16 nPlayerIndex, ref EffectsGargle fx) {
			JalteBex.EffectsGargle_DLL fxIn = new JalteBex.EffectsGargle_DLL();
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.GetDMOGargleParameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref fxIn);
			if (m_djStudio.m_errorLast != enumErrorCodes.ERR_NOERROR) return m_djStudio.m_errorLast;
			fx.RateHz = fxIn.RateHz;
			fx.WaveShape = fxIn.WaveShape;
			return m_djStudio.m_errorLast;
		}
		
		/// <summary>
		/// Same steps and native call as the gargle overload of DirectXEffectParamsGet.
		/// </summary>
		public enumErrorCodes DirectXEffectParamsGetGargle(Int16 nPlayerIndex, ref EffectsGargle fx) {
			JalteBex.EffectsGargle_DLL fxIn = new JalteBex.EffectsGargle_DLL();
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.GetDMOGargleParameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref fxIn);
			if (m_djStudio.m_errorLast != enumErrorCodes.ERR_NOERROR) return m_djStudio.m_errorLast;
			fx.RateHz = fxIn.RateHz;
			fx.WaveShape = fxIn.WaveShape;
			return m_djStudio.m_errorLast;
		}
		/// <summary>
		/// RateHz must be 1 - 1000 and WaveShape 0 - 1. Both checks report the label
		/// "EffectsGargle.RateHz" in the exception message, which is discarded here anyway.
		/// </summary>
		public enumErrorCodes DirectXEffectParamsSet(Int16 nPlayerIndex, EffectsGargle fx) {
			try {
				CheckParam("EffectsGargle.RateHz", fx.RateHz, 1.0f, 1000.0f);
				CheckParam("EffectsGargle.RateHz", fx.WaveShape, 0, 1);
			} catch (ArgumentException) {
				m_djStudio.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
				return m_djStudio.m_errorLast;
			} 
			JalteBex.EffectsGargle_DLL fxIn = new JalteBex.EffectsGargle_DLL();
			fxIn.RateHz = fx.RateHz;
			fxIn.WaveShape = fx.WaveShape;
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.SetDMOGargleParameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref fxIn);
			return m_djStudio.m_errorLast;
		}
		
		/// <summary>
		/// Duplicates the gargle overload of DirectXEffectParamsSet.
		/// </summary>
		public enumErrorCodes DirectXEffectParamsSetGargle(Int16 nPlayerIndex, EffectsGargle fx) {
			try {
				CheckParam("EffectsGargle.RateHz", fx.RateHz, 1.0f, 1000.0f);
				CheckParam("EffectsGargle.RateHz", fx.WaveShape, 0, 1);
			} catch (ArgumentException) {
				m_djStudio.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
				return m_djStudio.m_errorLast;
			} 
			JalteBex.EffectsGargle_DLL fxIn = new JalteBex.EffectsGargle_DLL();
			fxIn.RateHz = fx.RateHz;
			fxIn.WaveShape = fx.WaveShape;
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.SetDMOGargleParameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref fxIn);
			return m_djStudio.m_errorLast;
		}
		/// <summary>
		/// Reads twelve reverb fields. Two names differ between the structs: the engine's RoomHF
		/// and HFReference feed fx.RoomHf and fx.HfReference.
		/// </summary>
		public enumErrorCodes DirectXEffectParamsGet(Int16 nPlayerIndex, ref EffectsInteractive3DLevel2Reverb fx) {
			JalteBex.EffectsInteractive3DLevel2Reverb_DLL fxIn = new JalteBex.EffectsInteractive3DLevel2Reverb_DLL();
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.GetDMOI3DL2Parameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref fxIn);
			if (m_djStudio.m_errorLast != enumErrorCodes.ERR_NOERROR) return m_djStudio.m_errorLast;
			fx.Room = fxIn.Room;
			fx.RoomHf = fxIn.RoomHF;
			fx.RoomRolloffFactor = fxIn.RoomRolloffFactor;
			fx.DecayTime = fxIn.DecayTime;
			fx.DecayHfRatio = fxIn.DecayHfRatio;
			fx.Reflections = fxIn.Reflections;
			fx.ReflectionsDelay = fxIn.ReflectionsDelay;
			fx.Reverb = fxIn.Reverb;
			fx.ReverbDelay = fxIn.ReverbDelay;
			fx.Diffusion = fxIn.Diffusion;
			fx.Density = fxIn.Density;
			fx.HfReference = fxIn.HFReference;
			return m_djStudio.m_errorLast;
		}
		
		/// <summary>
		/// Same steps and field mapping as the reverb overload of DirectXEffectParamsGet.
		/// </summary>
		public enumErrorCodes DirectXEffectParamsGetL2Reverb(Int16 nPlayerIndex, ref EffectsInteractive3DLevel2Reverb fx) {
			JalteBex.EffectsInteractive3DLevel2Reverb_DLL fxIn = new JalteBex.EffectsInteractive3DLevel2Reverb_DLL();
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.GetDMOI3DL2Parameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref fxIn);
			if (m_djStudio.m_errorLast != enumErrorCodes.ERR_NOERROR) return m_djStudio.m_errorLast;
			fx.Room = fxIn.Room;
			fx.RoomHf = fxIn.RoomHF;
			fx.RoomRolloffFactor = fxIn.RoomRolloffFactor;
			fx.DecayTime = fxIn.DecayTime;
			fx.DecayHfRatio = fxIn.DecayHfRatio;
			fx.Reflections = fxIn.Reflections;
			fx.ReflectionsDelay = fxIn.ReflectionsDelay;
			fx.Reverb = fxIn.Reverb;
			fx.ReverbDelay = fxIn.ReverbDelay;
			fx.Diffusion = fxIn.Diffusion;
			fx.Density = fxIn.Density;
			fx.HfReference = fxIn.HFReference;
			return m_djStudio.m_errorLast;
		}
		/// <summary>
		/// Twelve range checks run in the listed order, and the first failure aborts. Several
		/// fields are negative-capable, for example Room between -10000 and 0. The delays are
		/// fractions, for example ReflectionsDelay up to 0.3 and ReverbDelay up to 0.1, so a
		/// ReverbDelay of 0.2 fails.
		/// </summary>
		public enumErrorCodes DirectXEffectParamsSet(Int16 nPlayerIndex, EffectsInteractive3DLevel2Reverb fx) {
			try {
				CheckParam("EffectsInteractive3DLevel2Reverb.DecayHfRatio", fx.DecayHfRatio, 0.1f, 2.0f);
				CheckParam("EffectsInteractive3DLevel2Reverb.DecayTime", fx.DecayTime, 0.1f, 20.0f);
				CheckParam("EffectsInteractive3DLevel2Reverb.Density", fx.Density, 0.0f, 100.0f);
				CheckParam("EffectsInteractive3DLevel2Reverb.Diffusion", fx.Diffusion, 0.0f, 100.0f);
				CheckParam("EffectsInteractive3DLevel2Reverb.HfReference", fx.HfReference, 20.0f, 20000.0f);
				CheckParam("EffectsInteractive3DLevel2Reverb.Reflections", fx.Reflections, -10000.0f, 1000.0f);
				CheckParam("EffectsInteractive3DLevel2Reverb.ReflectionsDelay", fx.ReflectionsDelay, 0.0f, 0.3f);
				CheckParam("EffectsInteractive3DLevel2Reverb.Reverb", fx.Reverb, -10000.0f, 2000.0f);
				CheckParam("EffectsInteractive3DLevel2Reverb.ReverbDelay", fx.ReverbDelay, 0.0f, 0.1f);
				CheckParam("EffectsInteractive3DLevel2Reverb.Room", fx.Room, -10000.0f, 0.0f);
				CheckParam("EffectsInteractive3DLevel2Reverb.RoomHf", fx.RoomHf, -10000.0f, 0.0f);
				CheckParam("EffectsInteractive3DLevel2Reverb.RoomRolloffFactor", fx.RoomRolloffFactor, 0.0f, 10.0f);
			} catch (ArgumentException) {
				m_djStudio.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
				return m_djStudio.m_errorLast;
			} 
			// Fills the engine struct, mapping RoomHf to RoomHF and HfReference to HFReference
			// before the native call.
			JalteBex.EffectsInteractive3DLevel2Reverb_DLL fxIn = new JalteBex.EffectsInteractive3DLevel2Reverb_DLL();
			fxIn.Room = fx.Room;
			fxIn.RoomHF = fx.RoomHf;
			fxIn.RoomRolloffFactor = fx.RoomRolloffFactor;
			fxIn.DecayTime = fx.DecayTime;
			fxIn.DecayHfRatio = fx.DecayHfRatio;
			fxIn.Reflections = fx.Reflections;
			fxIn.ReflectionsDelay = fx.ReflectionsDelay;
			fxIn.Reverb = fx.Reverb;
			fxIn.ReverbDelay = fx.ReverbDelay;
			fxIn.Diffusion = fx.Diffusion;
			fxIn.Density = fx.Density;
			fxIn.HFReference = fx.HfReference;
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.SetDMOI3DL2Parameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref fxIn);
			return m_djStudio.m_errorLast;
		}
		
		/// <summary>
		/// Repeats the reverb overload of DirectXEffectParamsSet, including the field-name mapping.
		/// </summary>
		public enumErrorCodes DirectXEffectParamsSetL2Reverb(Int16 nPlayerIndex, EffectsInteractive3DLevel2Reverb fx) {
			try {
				CheckParam("EffectsInteractive3DLevel2Reverb.DecayHfRatio", fx.DecayHfRatio, 0.1f, 2.0f);
				CheckParam("EffectsInteractive3DLevel2Reverb.DecayTime", fx.DecayTime, 0.1f, 20.0f);
				CheckParam("EffectsInteractive3DLevel2Reverb.Density", fx.Density, 0.0f, 100.0f);
				CheckParam("EffectsInteractive3DLevel2Reverb.Diffusion", fx.Diffusion, 0.0f, 100.0f);
				CheckParam("EffectsInteractive3DLevel2Reverb.HfReference", fx.HfReference, 20.0f, 20000.0f);
				CheckParam("EffectsInteractive3DLevel2Reverb.Reflections", fx.Reflections, -10000.0f, 1000.0f);
				CheckParam("EffectsInteractive3DLevel2Reverb.ReflectionsDelay", fx.ReflectionsDelay, 0.0f, 0.3f);
				CheckParam("EffectsInteractive3DLevel2Reverb.Reverb", fx.Reverb, -10000.0f, 2000.0f);
				CheckParam("EffectsInteractive3DLevel2Reverb.ReverbDelay", fx.ReverbDelay, 0.0f, 0.1f);
				CheckParam("EffectsInteractive3DLevel2Reverb.Room", fx.Room, -10000.0f, 0.0f);
				CheckParam("EffectsInteractive3DLevel2Reverb.RoomHf", fx.RoomHf, -10000.0f, 0.0f);
				CheckParam("EffectsInteractive3DLevel2Reverb.RoomRolloffFactor", fx.RoomRolloffFactor, 0.0f, 10.0f);
			} catch (ArgumentException) {
				m_djStudio.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
				return m_djStudio.m_errorLast;
			} 
			JalteBex.EffectsInteractive3DLevel2Reverb_DLL fxIn = new JalteBex.EffectsInteractive3DLevel2Reverb_DLL();
			fxIn.Room = fx.Room;
			fxIn.RoomHF = fx.RoomHf;
			fxIn.RoomRolloffFactor = fx.RoomRolloffFactor;
			fxIn.DecayTime = fx.DecayTime;
			fxIn.DecayHfRatio = fx.DecayHfRatio;
			fxIn.Reflections = fx.Reflections;
			fxIn.ReflectionsDelay = fx.ReflectionsDelay;
			fxIn.Reverb = fx.Reverb;
			fxIn.ReverbDelay = fx.ReverbDelay;
			fxIn.Diffusion = fx.Diffusion;
			fxIn.Density = fx.Density;
			fxIn.HFReference = fx.HfReference;
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.SetDMOI3DL2Parameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref fxIn);
			return m_djStudio.m_errorLast;
		}
		/// <summary>
		/// Reads four fields; the engine's HighFreqRTRatio maps onto fx.HighFrequencyRtRatio.
		/// </summary>
		public enumErrorCodes DirectXEffectParamsGet(Int16 nPlayerIndex, ref EffectsWavesReverb fx) {
			JalteBex.EffectsWavesReverb_DLL fxIn = new JalteBex.EffectsWavesReverb_DLL();
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.GetDMOWavesReverbParameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref fxIn);
			if (m_djStudio.m_errorLast != enumErrorCodes.ERR_NOERROR) return m_djStudio.m_errorLast;
			fx.InGain = fxIn.InGain;
			fx.ReverbMix = fxIn.ReverbMix;
			fx.ReverbTime = fxIn.ReverbTime;
			fx.HighFrequencyRtRatio = fxIn.HighFreqRTRatio;
			return m_djStudio.m_errorLast;
		}
		
		/// <summary>
		/// Same steps and field mapping as the waves reverb overload of DirectXEffectParamsGet.
		/// </summary>
		public enumErrorCodes DirectXEffectParamsGetWavesReverb(Int16 nPlayerIndex, ref EffectsWavesReverb fx) {
			JalteBex.EffectsWavesReverb_DLL fxIn = new JalteBex.EffectsWavesReverb_DLL();
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.GetDMOWavesReverbParameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref fxIn);
			if (m_djStudio.m_errorLast != enumErrorCodes.ERR_NOERROR) return m_djStudio.m_errorLast;
			fx.InGain = fxIn.InGain;
			fx.ReverbMix = fxIn.ReverbMix;
			fx.ReverbTime = fxIn.ReverbTime;
			fx.HighFrequencyRtRatio = fxIn.HighFreqRTRatio;
			return m_djStudio.m_errorLast;
		}
		/// <summary>
		/// HighFrequencyRtRatio must stay below 1, with 0.999 allowed and 1.0 rejected. InGain and
		/// ReverbMix must lie within -96 - 0, and ReverbTime within 0 - 3000.
		/// </summary>
		public enumErrorCodes DirectXEffectParamsSet(Int16 nPlayerIndex, EffectsWavesReverb fx) {
			try {
				CheckParam("EffectsWavesReverb.HighFrequencyRtRatio", fx.HighFrequencyRtRatio, 0.0f, 0.999f);
				CheckParam("EffectsWavesReverb.InGain", fx.InGain, -96.0f, 0.0f);
				CheckParam("EffectsWavesReverb.ReverbMix", fx.ReverbMix, -96.0f, 0.0f);
				CheckParam("EffectsWavesReverb.ReverbTime", fx.ReverbTime, 0.0f, 3000.0f);
			} catch (ArgumentException) {
				m_djStudio.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
				return m_djStudio.m_errorLast;
			} 
			JalteBex.EffectsWavesReverb_DLL fxIn = new JalteBex.EffectsWavesReverb_DLL();
			fxIn.InGain = fx.InGain;
			fxIn.ReverbMix = fx.ReverbMix;
			fxIn.ReverbTime = fx.ReverbTime;
			fxIn.HighFreqRTRatio = fx.HighFrequencyRtRatio;
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.SetDMOWavesReverbParameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref fxIn);
			return m_djStudio.m_errorLast;
		}
		
		/// <summary>
		/// Duplicates the waves reverb overload of DirectXEffectParamsSet.
		/// </summary>
		public enumErrorCodes DirectXEffectParamsSetWavesReverb(Int16 nPlayerIndex, EffectsWavesReverb fx) {
			try {
				CheckParam("EffectsWavesReverb.HighFrequencyRtRatio", fx.HighFrequencyRtRatio, 0.0f, 0.999f);
				CheckParam("EffectsWavesReverb.InGain", fx.InGain, -96.0f, 0.0f);
				CheckParam("EffectsWavesReverb.ReverbMix", fx.ReverbMix, -96.0f, 0.0f);
				CheckParam("EffectsWavesReverb.ReverbTime", fx.ReverbTime, 0.0f, 3000.0f);
			} catch (ArgumentException) {
				m_djStudio.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
				return m_djStudio.m_errorLast;
			} 
			JalteBex.EffectsWavesReverb_DLL fxIn = new JalteBex.EffectsWavesReverb_DLL();
			fxIn.InGain = fx.InGain;
			fxIn.ReverbMix = fx.ReverbMix;
			fxIn.ReverbTime = fx.ReverbTime;
			fxIn.HighFreqRTRatio = fx.HighFrequencyRtRatio;
			m_djStudio.m_errorLast = (enumErrorCodes)(int)m_djStudio.DJ.SetDMOWavesReverbParameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref fxIn);
			return m_djStudio.m_errorLast;
		}

		#endregion Directx Effects

		#region Bass Fx Effects

		/// <summary>
		/// Converts the enum array into a plain int array of nChannelsToMap entries for the native
		/// call. Only the first nChannelsToMap entries of mapChans are used.
		/// </summary>
		public enumErrorCodes ChannelsRemapApply(Int16 nPlayerIndex, enumRemapChannels[] mapChans, Int16 nChannelsToMap) {
			int[] remapChannels = new int[nChannelsToMap];
			try {
				// If mapChans is null or has fewer than nChannelsToMap entries, the indexing
				// throws and the catch below handles it.
				for (int i = 0; i < nChannelsToMap; ++i) {
					remapChannels[i] = (int)mapChans[i];
				}
			} catch (Exception e) {
				Console.WriteLine("Exception on map " + e.Message.ToString());
				return enumErrorCodes.ERR_INVALID_FORMAT;
			}

			// The converted array and its count go to the engine; the status is stored and
			// returned.
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.ChannelsRemapApply(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), remapChannels, nChannelsToMap);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// The engine reports through bApplied whether a channel remap is active.
		/// </summary>
		public enumErrorCodes ChannelsRemapIsApplied(Int16 nPlayerIndex, ref bool bApplied) {
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.ChannelsRemapIsApplied(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref bApplied);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Clears the channel remap for the player.
		/// </summary>
		public enumErrorCodes ChannelsRemapReset(Int16 nPlayerIndex) {
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.ChannelsRemapReset(m_djStudio.GetInternalPlayerIndex(nPlayerIndex));
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Frequency is passed in hertz and boost in decibels. The priority is narrowed to Int16 as
		/// in the other apply methods.
		/// </summary>
		public enumErrorCodes BassBoostApply(Int16 nPlayerIndex, int nFrequencyInHz, float fBoostLevelIndB, int nPriority) {
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.BassBoostApply(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nFrequencyInHz, fBoostLevelIndB, (Int16)nPriority);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// The engine fills bApplied with the bass boost state.
		/// </summary>
		public enumErrorCodes BassBoostIsApplied(Int16 nPlayerIndex, ref bool bApplied) {
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.BassBoostIsApplied(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref bApplied);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Removes the bass boost from the player.
		/// </summary>
		public enumErrorCodes BassBoostReset(Int16 nPlayerIndex) {
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.BassBoostReset(m_djStudio.GetInternalPlayerIndex(nPlayerIndex));
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// The effects below share FxEffectApply, FxEffectIsApplied and FxEffectReset and differ by
		/// a numeric effect id; chorus is id 0. Parameters are packed into an interop struct,
		/// copied to unmanaged memory, and passed as a pointer.
		/// </summary>
		public enumErrorCodes ChorusApply(Int16 nPlayerIndex, enumChannelMasks nAffectedChannel, float fDryMix, float fWetMix, float fFeedback, float fMinSweep, float fMaxSweep, float fRate, int nPriority) {
			JalteBex.BASS_BFX_CHORUS_DLL paramsIn = new JalteBex.BASS_BFX_CHORUS_DLL();

			paramsIn.fDryMix = fDryMix;
			paramsIn.fWetMix = fWetMix;
			paramsIn.fFeedback = fFeedback;
			paramsIn.fMinSweep = fMinSweep;
			paramsIn.fMaxSweep = fMaxSweep;
			paramsIn.fRate = fRate;

			// Allocates exactly the marshalled size of the struct and copies the fields into it,
			// so the native side receives a raw pointer.
			IntPtr p = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(paramsIn));
			System.Runtime.InteropServices.Marshal.StructureToPtr(paramsIn, p, true);

			// Effect id 0 selects chorus. ChorusIsApplied and ChorusReset must use the same id to
			// address this effect. nAffectedChannel is narrowed to Int16.
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.FxEffectApply(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (Int16)nAffectedChannel, 0, p, (Int16)nPriority);

			// The unmanaged block is freed as soon as the call returns, so the pointer is valid
			// only for the duration of FxEffectApply.
			System.Runtime.InteropServices.Marshal.FreeHGlobal(p);
			p = IntPtr.Zero;

			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Id 0 matches the chorus applied by ChorusApply.
		/// </summary>
		public enumErrorCodes ChorusIsApplied(Int16 nPlayerIndex, ref bool bApplied) {
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.FxEffectIsApplied(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), 0, ref bApplied);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Removes the id 0 effect from the player.
		/// </summary>
		public enumErrorCodes ChorusReset(Int16 nPlayerIndex) {
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.FxEffectReset(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), 0);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Packs five compressor values into their interop struct and applies them as effect id 1,
		/// using the same allocate, copy, call, free sequence as ChorusApply.
		/// </summary>
		public enumErrorCodes CompressorApply(Int16 nPlayerIndex, enumChannelMasks nAffectedChannel, float fGain, float fThreshold, float fRatio, float fAttack, float fRelease, int nPriority) {
			JalteBex.BASS_BFX_COMPRESSOR2_DLL paramsIn = new JalteBex.BASS_BFX_COMPRESSOR2_DLL();
			
			paramsIn.fGain = fGain;
			paramsIn.fThreshold = fThreshold;
			paramsIn.fRatio = fRatio;
			paramsIn.fAttack = fAttack;
			paramsIn.fRelease = fRelease;
			
			IntPtr p = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(paramsIn));
			System.Runtime.InteropServices.Marshal.StructureToPtr(paramsIn, p, true);

			// Id 1 identifies the compressor in the apply, query and reset calls.
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.FxEffectApply(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (Int16)nAffectedChannel, 1, p, (Int16)nPriority);

			System.Runtime.InteropServices.Marshal.FreeHGlobal(p);
			p = IntPtr.Zero;

			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Queries effect id 1.
		/// </summary>
		public enumErrorCodes CompressorIsApplied(Int16 nPlayerIndex, ref bool bApplied) {
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.FxEffectIsApplied(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), 1, ref bApplied);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Resets effect id 1.
		/// </summary>
		public enumErrorCodes CompressorReset(Int16 nPlayerIndex) {
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.FxEffectReset(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), 1);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Packs drive, mixes, feedback and volume into their interop struct and applies them as
		/// effect id 2.
		/// </summary>
		public enumErrorCodes DistortionApply(Int16 nPlayerIndex, enumChannelMasks nAffectedChannel, float fDrive, float fDryMix, float fWetMix, float fFeedback, float fVolume, int nPriority) {
			JalteBex.BASS_BFX_DISTORTION_DLL paramsIn = new JalteBex.BASS_BFX_DISTORTION_DLL();

			paramsIn.fDrive = fDrive;
			paramsIn.fDryMix = fDryMix;
			paramsIn.fWetMix = fWetMix;
			paramsIn.fFeedback = fFeedback;
			paramsIn.fVolume = fVolume;

			IntPtr p = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(paramsIn));
			System.Runtime.InteropServices.Marshal.StructureToPtr(paramsIn, p, true);

			// Id 2 identifies distortion across the apply, query and reset calls.
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.FxEffectApply(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (Int16)nAffectedChannel, 2, p, (Int16)nPriority);

			System.Runtime.InteropServices.Marshal.FreeHGlobal(p);
			p = IntPtr.Zero;

			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Queries effect id 2.
		/// </summary>
		public enumErrorCodes DistortionIsApplied(Int16 nPlayerIndex, ref bool bApplied) {
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.FxEffectIsApplied(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), 2, ref bApplied);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Resets effect id 2.
		/// </summary>
		public enumErrorCodes DistortionReset(Int16 nPlayerIndex) {
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.FxEffectReset(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), 2);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Echo parameters go out as effect id 3.
		/// </summary>
		public enumErrorCodes EchoApply(Int16 nPlayerIndex, enumChannelMasks nAffectedChannel, float fDryMix, float fWetMix, float fFeedback, float fDelay, bool bStereo, int nPriority) {
			JalteBex.BASS_BFX_ECHO4_DLL paramsIn = new JalteBex.BASS_BFX_ECHO4_DLL();

			paramsIn.fDryMix = fDryMix;
			paramsIn.fWetMix = fWetMix;
			paramsIn.fFeedback = fFeedback;
			paramsIn.fDelay = fDelay;
			// The interop struct holds the stereo flag as an integer, so true becomes 1 and false
			// becomes 0.
			paramsIn.bStereo = (bStereo ? 1 : 0);

			IntPtr p = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(paramsIn));
			System.Runtime.InteropServices.Marshal.StructureToPtr(paramsIn, p, true);

			// Id 3 identifies echo across the apply, query and reset calls.
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.FxEffectApply(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (Int16)nAffectedChannel, 3, p, (Int16)nPriority);

			System.Runtime.InteropServices.Marshal.FreeHGlobal(p);
			p = IntPtr.Zero;

			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Queries effect id 3.
		/// </summary>
		public enumErrorCodes EchoIsApplied(Int16 nPlayerIndex, ref bool bApplied) {
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.FxEffectIsApplied(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), 3, ref bApplied);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Resets effect id 3.
		/// </summary>
		public enumErrorCodes EchoReset(Int16 nPlayerIndex) {
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.FxEffectReset(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), 3);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Freeverb is applied as effect id 4. Of the arguments, only the mixes, room size, damping
		/// and width reach the struct.
		/// </summary>
		public enumErrorCodes FreeverbApply(Int16 nPlayerIndex, enumChannelMasks nAffectedChannel, float fDryMix, float fWetMix, float fRoomSize, float fDamp, float fWidth, long nReserved, int nPriority) {
			JalteBex.BASS_BFX_FREEVERB_DLL paramsIn = new JalteBex.BASS_BFX_FREEVERB_DLL();

			paramsIn.fDryMix = fDryMix;
			paramsIn.fWetMix = fWetMix;
			paramsIn.fRoomSize = fRoomSize;
			paramsIn.fDamp = fDamp;
			paramsIn.fWidth = fWidth;
			// The mode is always sent as 0, whatever nReserved holds.
			paramsIn.lMode = 0;

			IntPtr p = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(paramsIn));
			System.Runtime.InteropServices.Marshal.StructureToPtr(paramsIn, p, true);

			// Id 4 identifies freeverb across the apply, query and reset calls.
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.FxEffectApply(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (Int16)nAffectedChannel, 4, p, (Int16)nPriority);

			System.Runtime.InteropServices.Marshal.FreeHGlobal(p);
			p = IntPtr.Zero;

			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Queries effect id 4.
		/// </summary>
		public enumErrorCodes FreeverbIsApplied(Int16 nPlayerIndex, ref bool bApplied) {
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.FxEffectIsApplied(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), 4, ref bApplied);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Resets effect id 4.
		/// </summary>
		public enumErrorCodes FreeverbReset(Int16 nPlayerIndex) {
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.FxEffectReset(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), 4);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Auto-wah is applied as effect id 5; fFrequency is stored in the struct field fFreq.
		/// </summary>
		public enumErrorCodes AutoWahApply(Int16 nPlayerIndex, enumChannelMasks nAffectedChannel, float fDryMix, float fWetMix, float fFeedback, float fRate, float fRange, float fFrequency, int nPriority) {
			JalteBex.BASS_BFX_AUTOWAH_DLL paramsIn = new JalteBex.BASS_BFX_AUTOWAH_DLL();

			paramsIn.fDryMix = fDryMix;
			paramsIn.fWetMix = fWetMix;
			paramsIn.fFeedback = fFeedback;
			paramsIn.fRate = fRate;
			paramsIn.fRange = fRange;
			paramsIn.fFreq = fFrequency;

			IntPtr p = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(paramsIn));
			System.Runtime.InteropServices.Marshal.StructureToPtr(paramsIn, p, true);

			// Id 5 identifies auto-wah across the apply, query and reset calls.
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.FxEffectApply(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (Int16)nAffectedChannel, 5, p, (Int16)nPriority);

			System.Runtime.InteropServices.Marshal.FreeHGlobal(p);
			p = IntPtr.Zero;

			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Queries effect id 5.
		/// </summary>
		public enumErrorCodes AutoWahIsApplied(Int16 nPlayerIndex, ref bool bApplied) {
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.FxEffectIsApplied(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), 5, ref bApplied);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Resets effect id 5.
		/// </summary>
		public enumErrorCodes AutoWahReset(Int16 nPlayerIndex) {
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.FxEffectReset(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), 5);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// The phaser takes the same six values as auto-wah but a different interop struct, and is
		/// applied as effect id 6.
		/// </summary>
		public enumErrorCodes PhaserApply(Int16 nPlayerIndex, enumChannelMasks nAffectedChannel, float fDryMix, float fWetMix, float fFeedback, float fRate, float fRange, float fFrequency, int nPriority) {
			JalteBex.BASS_BFX_PHASER_DLL paramsIn = new JalteBex.BASS_BFX_PHASER_DLL();

			paramsIn.fDryMix = fDryMix;
			paramsIn.fWetMix = fWetMix;
			paramsIn.fFeedback = fFeedback;
			paramsIn.fRate = fRate;
			paramsIn.fRange = fRange;
			paramsIn.fFreq = fFrequency;

			IntPtr p = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(paramsIn));
			System.Runtime.InteropServices.Marshal.StructureToPtr(paramsIn, p, true);
			
			// Id 6 identifies the phaser across the apply, query and reset calls.
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.FxEffectApply(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (Int16)nAffectedChannel, 6, p, (Int16)nPriority);

			System.Runtime.InteropServices.Marshal.FreeHGlobal(p);
			p = IntPtr.Zero;

			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Queries effect id 6.
		/// </summary>
		public enumErrorCodes PhaserIsApplied(Int16 nPlayerIndex, ref bool bApplied) {
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.FxEffectIsApplied(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), 6, ref bApplied);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Resets effect id 6.
		/// </summary>
		public enumErrorCodes PhaserReset(Int16 nPlayerIndex) {
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.FxEffectReset(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), 6);
			return m_djStudio.m_errorLast;
		}

		#endregion Bass Fx Effects

		#region Normalization
		/// <summary>
		/// Passes the peak value to the engine's normalization for the player, with the id computed
		/// inline as m_nFirstPlayerID plus nPlayerIndex.
		/// </summary>
		public enumErrorCodes NormalizationPeakSet(Int16 nPlayerIndex, float fPeak) {
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SetPeakForNormalizationOnPlayer((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), fPeak);
			return m_djStudio.m_errorLast;
		}
		#endregion Normalization
	}
}
