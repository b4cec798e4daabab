/*
 * Wraps calls on DJ behind one control: reverb and equalizer settings, EAX effect parameters,
 * internet stream loading, tag and file-format queries, and output-device, mixer and CD-drive
 * enumeration. Methods that take a player index map it to the value passed on, either by adding
 * m_nFirstPlayerID or through GetInternalPlayerIndex. They then forward the arguments and record
 * the outcome in the shared m_errorLast field, which most methods also return. Depending on the
 * method, a negative or a non-zero result is treated as an error code and cast to enumErrorCodes.
 * String results are written into the shared szBuffer array, cut at the first null character and
 * trimmed, so each string call overwrites what the previous one left there.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using JalteBex;

namespace AudioDjStudio
{
	public partial class	AudioDjStudio : UserControl
	{
		#region Methods of the AudioDjStudio class
		/// <summary>
		/// Checks four reverb values against fixed bounds, copies them into an
		/// EffectsWavesReverb_DLL and passes it on for the player resolved by
		/// GetInternalPlayerIndex. The attribute hides it from the editor's member list, but it
		/// stays public and callable.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public	enumErrorCodes		SetDirectXEffectParamsWavesReverb(short nPlayerIndex, EffectsWavesReverb fx)
		{
			// The four checks run in order, and an ArgumentException from any of them ends the
			// method, so no value is forwarded unless all four pass. The bounds passed are 0 to
			// 0.999 for HighFrequencyRtRatio, -96 to 0 for InGain and ReverbMix, and 0 to 3000 for
			// ReverbTime.
			try
			{
				CheckParam("EffectsWavesReverb.HighFrequencyRtRatio",	fx.HighFrequencyRtRatio, 0.0f, 0.999f);
				CheckParam("EffectsWavesReverb.InGain",					fx.InGain, -96.0f, 0.0f);
				CheckParam("EffectsWavesReverb.ReverbMix",				fx.ReverbMix, -96.0f, 0.0f);
				CheckParam("EffectsWavesReverb.ReverbTime",				fx.ReverbTime, 0.0f, 3000.0f);
			}
			catch	(ArgumentException) 
			{
				// Only ArgumentException is caught here. The range failure is stored in
				// m_errorLast as well as returned, so a later read of the last error sees it. With
				// the bounds above, an InGain of 3.0 lies past its upper bound of 0.
				m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
				return m_errorLast;
			}

			// The field names differ between the two structures: HighFrequencyRtRatio is copied
			// into HighFreqRTRatio, while the other three names match.
			EffectsWavesReverb_DLL fxDLL = new EffectsWavesReverb_DLL();
			fxDLL.InGain			= fx.InGain;
			fxDLL.ReverbMix			= fx.ReverbMix;
			fxDLL.ReverbTime		= fx.ReverbTime;
			fxDLL.HighFreqRTRatio	= fx.HighFrequencyRtRatio;

			// The struct goes by ref. The returned integer is cast straight to enumErrorCodes with
			// no sign check, so whatever value comes back becomes the result as it is.
			m_errorLast = (enumErrorCodes)DJ.SetDMOWavesReverbParameters(GetInternalPlayerIndex(nPlayerIndex), ref fxDLL);
			return m_errorLast;
		}


		/// <summary>
		/// Forwards the band settings unchanged. The player index is offset by m_nFirstPlayerID
		/// here rather than passed through GetInternalPlayerIndex. The sum is narrowed to short, so
		/// in the default unchecked context a sum above 32767 wraps to a negative value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public	enumErrorCodes		SetEqualizerBand(short nPlayerIndex, short nBandIndex, uint dwFrequency, short nBandwidthHz, bool bSet)
		{
			m_errorLast = (enumErrorCodes)DJ.SetEqualizerBand((short)(m_nFirstPlayerID + nPlayerIndex), nBandIndex, dwFrequency, nBandwidthHz, bSet);
			return m_errorLast;
		}


		/// <summary>
		/// Uses the same index mapping as SetEqualizerBand. The gain is a whole number of decibels
		/// and is passed without any range check here.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public	enumErrorCodes		SetEqualizerBandGain(short nPlayerIndex, short nBandIndex, short nGainDecibel)
		{
			m_errorLast = (enumErrorCodes)DJ.SetEqualizerBandGain((short)(m_nFirstPlayerID + nPlayerIndex), nBandIndex, nGainDecibel);
			return m_errorLast;
		}


		/// <summary>
		/// Has the same body as GetEAXEffectParams and differs only in being hidden from the
		/// editor. Only nOutputIndex is set before the call. The four ref arguments are written
		/// only when the call yields ERR_NOERROR, so on failure they keep the caller's values.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public	enumErrorCodes		GetEAXEffect(short nOutputIndex, ref enumEaxEffects nEffect, 
												  ref float fReverbVolume, ref float fReverbDecayTime, ref float fReverbDecayHFRatio) 
		{
			EAX_PARAMS_DESC	eDesc = new EAX_PARAMS_DESC();
			eDesc.nOutputIndex = nOutputIndex;

			m_errorLast = (enumErrorCodes)DJ.GetEAXEffectParameters(eDesc);
			if	(m_errorLast != enumErrorCodes.ERR_NOERROR)
				return m_errorLast;

			// The effect arrives as an int and is cast to enumEaxEffects without checking that it
			// names a defined member.
			nEffect					= (enumEaxEffects)eDesc.nEffect;
			fReverbVolume			= eDesc.fReverbVolume;
			fReverbDecayTime		= eDesc.fReverbDecayTime;
			fReverbDecayHFRatio		= eDesc.fReverbDecayHFRatio;

			return m_errorLast;
		}


		/// <summary>
		/// Public, browsable counterpart of GetEAXEffect, with the same steps and results.
		/// </summary>
		public	enumErrorCodes		GetEAXEffectParams(short nOutputIndex, ref enumEaxEffects nEffect, 
										ref float fReverbVolume, ref float fReverbDecayTime, ref float fReverbDecayHFRatio) 
		{
			EAX_PARAMS_DESC	eDesc = new EAX_PARAMS_DESC();
			eDesc.nOutputIndex = nOutputIndex;

			m_errorLast = (enumErrorCodes)DJ.GetEAXEffectParameters(eDesc);
			if	(m_errorLast != enumErrorCodes.ERR_NOERROR)
				return m_errorLast;

			nEffect					= (enumEaxEffects)eDesc.nEffect;
			fReverbVolume			= eDesc.fReverbVolume;
			fReverbDecayTime		= eDesc.fReverbDecayTime;
			fReverbDecayHFRatio		= eDesc.fReverbDecayHFRatio;

			return m_errorLast;
		}


		#region Methods of the control class
		/// <summary>
		/// Packs the output index, the effect and three reverb floats into one EAX_PARAMS_DESC and
		/// forwards it. No range check is made on the floats here, unlike the reverb values checked
		/// in SetDirectXEffectParamsWavesReverb.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public	enumErrorCodes		SetEAXEffect(short nOutputIndex, enumEaxEffects nEffect,
										float fReverbVolume, float fReverbDecayTime, float fReverbDecayHFRatio) 
		{
			EAX_PARAMS_DESC	eDesc = new EAX_PARAMS_DESC();
			eDesc.nOutputIndex = nOutputIndex;
			eDesc.nEffect = (int)nEffect;
			eDesc.fReverbVolume = fReverbVolume;
			eDesc.fReverbDecayTime = fReverbDecayTime;
			eDesc.fReverbDecayHFRatio = fReverbDecayHFRatio;

			m_errorLast = (enumErrorCodes)DJ.SetEAXEffectParameters(eDesc);

			return m_errorLast;
		}

		/// <summary>
		/// Browsable twin of the five-argument SetEAXEffect, with an identical body.
		/// </summary>
		public	enumErrorCodes		SetEAXEffectParams(short nOutputIndex, enumEaxEffects nEffect,
										float fReverbVolume, float fReverbDecayTime, float fReverbDecayHFRatio) 
		{
			EAX_PARAMS_DESC	eDesc = new EAX_PARAMS_DESC();
			eDesc.nOutputIndex = nOutputIndex;
			eDesc.nEffect = (int)nEffect;
			eDesc.fReverbVolume = fReverbVolume;
			eDesc.fReverbDecayTime = fReverbDecayTime;
			eDesc.fReverbDecayHFRatio = fReverbDecayHFRatio;

			m_errorLast = (enumErrorCodes)DJ.SetEAXEffectParameters(eDesc);

			return m_errorLast;
		}


		/// <summary>
		/// Two-argument overload keyed by player rather than by output: the index goes through
		/// GetInternalPlayerIndex and the effect is narrowed to short. Overloads are chosen by
		/// argument count, so a two-argument call lands here and never on the output-based
		/// five-argument form.
		/// </summary>
		public	enumErrorCodes		SetEAXEffect(short nPlayerIndex, enumEaxEffects nEffect)
		{
			m_errorLast = (enumErrorCodes)DJ.SetEAXEffect(GetInternalPlayerIndex(nPlayerIndex), (short)nEffect);
			return m_errorLast;
		}


		/// <summary>
		/// Takes an output index and passes it on without any player mapping, unlike the
		/// SetEAXEffect overload above, which takes a player index.
		/// </summary>
		public	enumErrorCodes		SetEAXEffectPresets(short nOutputIndex, enumEaxEffects nEffect)
		{
			m_errorLast = (enumErrorCodes)DJ.SetEAXEffectPresets(nOutputIndex, (short)nEffect);
			return m_errorLast;
		}


		/// <summary>
		/// The caller's variable is handed on by ref, so this method copies nothing itself and only
		/// stores the returned code.
		/// </summary>
		public	enumErrorCodes		GetEAXEffectWetDryMix(short nPlayerIndex, ref float fWetDryMixRatio)
		{
			m_errorLast = (enumErrorCodes)DJ.GetEAXEffectWetDryMix(GetInternalPlayerIndex(nPlayerIndex), ref fWetDryMixRatio);
			return m_errorLast;
		}


		/// <summary>
		/// Forwards the ratio without a range check; the player index is resolved through
		/// GetInternalPlayerIndex.
		/// </summary>
		public	enumErrorCodes		SetEAXEffectWetDryMix(short nPlayerIndex, float fWetDryMixRatio)
		{
			m_errorLast = (enumErrorCodes)DJ.SetEAXEffectWetDryMix(GetInternalPlayerIndex(nPlayerIndex), fWetDryMixRatio);
			return m_errorLast;
		}


		/// <summary>
		/// m_errorLast is reset to ERR_NOERROR before the query and is never set from its result,
		/// so a false return carries no error code.
		/// </summary>
		public	bool			IsEAXAvailable(short nPlayerIndex)
		{
			m_errorLast = enumErrorCodes.ERR_NOERROR;
			return DJ.IsEaxAvailable(GetInternalPlayerIndex(nPlayerIndex));
		}


		/// <summary>
		/// Output-index form of IsEAXAvailable, with the same error handling: the index is passed
		/// as given and m_errorLast is cleared first.
		/// </summary>
		public	bool			IsEAXAvailableOnOutputDevice(short nOutputIndex)
		{
			m_errorLast = enumErrorCodes.ERR_NOERROR;
			return DJ.IsEaxAvailableOnOutput(nOutputIndex);
		}


		/// <summary>
		/// Always queries with argument 0, regardless of which players exist.
		/// </summary>
		public bool	IsDirectX8Available()
		{
			m_errorLast = enumErrorCodes.ERR_NOERROR;
			return DJ.IsDX8Available(0);
		}


		/// <summary>
		/// Unlike the other availability checks, this one leaves m_errorLast untouched, so it still
		/// holds the result of whichever call came before.
		/// </summary>
		public bool	IsWmaAvailable()
		{
			return DJ.IsWmaAvailable();
		}

		///////////////////////////////// INTERNET //////////////////////////////
		public	enumErrorCodes		LoadInternetStream(short nPlayerIndex, string strURL)
		{
			 // The URL string is passed as it is, with no null or empty check here. The player
			 // index is offset by m_nFirstPlayerID.
			 m_errorLast = (enumErrorCodes)DJ.LoadInternetStream((short)(m_nFirstPlayerID + nPlayerIndex), strURL);
			 return m_errorLast;
		}


		/// <summary>
		/// Same as LoadInternetStream, but adds the file type narrowed from enumFileTypes to short.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public	enumErrorCodes		LoadInternetStreamWithFormat(short nPlayerIndex, string strURL, enumFileTypes nFormat)
		{
			 m_errorLast = (enumErrorCodes)DJ.LoadInternetStreamWithFormat((short)(m_nFirstPlayerID + nPlayerIndex), strURL, (short)nFormat);
			 return m_errorLast;
		}


		/// <summary>
		/// Forwards to LoadSoundFromUrl and passes nOffsetInSizePerc unchanged; no clamping to a
		/// percentage range happens here.
		/// </summary>
		public	enumErrorCodes		LoadInternetStreamEx(short nPlayerIndex, string strURL, enumFileTypes nFormat, int nOffsetInSizePerc)
		{
			 m_errorLast = (enumErrorCodes)DJ.LoadSoundFromUrl((short)(m_nFirstPlayerID + nPlayerIndex), strURL, (short)nFormat, nOffsetInSizePerc);
			 return m_errorLast;
		}


		///////////////////////////////// TAG INFO //////////////////////////////
		public	string			GetTagString(short nPlayerIndex, enumTagTypes nTagType, short nStringIndex)
		{
			// Success here means a result of exactly zero, and any other value is taken as an
			// error code. This differs from the sign-based checks in IsFromInternet and
			// IsTagAvailable. The size passed for szBuffer is 20480.
			uint res = DJ.GetTagStringDotNet((short)(m_nFirstPlayerID + nPlayerIndex), (short)nTagType, nStringIndex, szBuffer, 20480u);
			if (res == 0)
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				// The text ends at the first null character, so anything left in szBuffer by an
				// earlier, longer string is dropped, and Trim then removes surrounding whitespace.
				// An empty tag and a failure both yield an empty string, and only m_errorLast
				// tells them apart.
				string strResult = new string(szBuffer).Split('\0')[0];
				return strResult.Trim();
			}
			m_errorLast = (enumErrorCodes)res;
			return "";
		}


		public	bool			IsFromInternet(short nPlayerIndex)
		{
			// The unsigned result is read as signed. A result of 1 gives true and 0 gives false,
			// while 0xFFFFFFFF becomes -1, takes the error branch, is stored in m_errorLast and
			// yields false.
			uint res = DJ.IsFromInternet((short)(m_nFirstPlayerID + nPlayerIndex));
			if (0 <= (int)res)
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				return res != 0;
			}
			m_errorLast = (enumErrorCodes)res;
			return false;
		}


		public	bool			IsShoutcast(short nPlayerIndex)
		{
			// Uses the same signed-reading rule as IsFromInternet. A false result can mean either
			// a plain no or an error, and only m_errorLast tells which.
			uint res = DJ.IsShoutcast((short)(m_nFirstPlayerID + nPlayerIndex));
			if (0 <= (int)res)
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				return res != 0;
			}
			m_errorLast = (enumErrorCodes)res;
			return false;
		}


		public	short			IsTagAvailable(short nPlayerIndex, enumTagTypes nTagType)
		{
			// The result is narrowed to short before the sign test, so only its low 16 bits decide
			// the branch. A non-negative value is returned as it is. A negative value is stored as
			// the error and 0 is returned in its place.
			short res = (short)DJ.IsTagAvailable((short)(m_nFirstPlayerID + nPlayerIndex), (short)nTagType);
			if (0 <= res)
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				return res;
			}
			m_errorLast = (enumErrorCodes)res;
			return 0;
		}


		/// <summary>
		/// Runs AnalyzeFile for the player and keeps only the outcome: every non-negative result
		/// maps to ERR_NOERROR and its value is discarded, while a negative one becomes the error
		/// code. The two-argument overloads rely on this method to set m_errorLast.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public	enumErrorCodes		ReadSoundInfo(short nPlayerIndex)
		{
			uint wret = DJ.AnalyzeFile((short)(m_nFirstPlayerID + nPlayerIndex));
			if (0 <= (int)wret)
				m_errorLast = enumErrorCodes.ERR_NOERROR;
			else
				m_errorLast = (enumErrorCodes)wret;
			return m_errorLast;
		}


		/// <summary>
		/// Has the same body as the one-argument ReadSoundInfo.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public	enumErrorCodes		ReadSoundInfo2(short nPlayerIndex)
		{
			uint wret = DJ.AnalyzeFile((short)(m_nFirstPlayerID + nPlayerIndex));
			if (0 <= (int)wret)
				m_errorLast = enumErrorCodes.ERR_NOERROR;
			else
				m_errorLast = (enumErrorCodes)wret;
			return m_errorLast;
		}


		/// <summary>
		/// Analyses the player's file and stops on failure, leaving info untouched. Otherwise it
		/// fills info field by field from numeric and string queries, assigning each numeric result
		/// as returned with no error check between them.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public	enumErrorCodes		ReadSoundInfo(short nPlayerIndex, ref SoundInfo info)
		{
			// Read sound info block
			ReadSoundInfo(nPlayerIndex);
			// The return value of the call above is ignored; the outcome is read from m_errorLast,
			// which that call always sets.
			if	(m_errorLast != enumErrorCodes.ERR_NOERROR)
				return m_errorLast;

			// Fill the structure
			info.nFileType = (enumFileTypes)DJ.GetFileType((short)(m_nFirstPlayerID + nPlayerIndex));
			// Each field makes a separate query with the same offset player index, and the
			// FileInfo member selects which property comes back.
			info.nChannels = DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiChannels);
			info.nFrequency = DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiSampleRate);
			info.nWAVBitsPerSample = DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiBitsPerSample);
			info.nWAVBlockAlign = DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiBlockAlign);
			info.nWAVBytesPerSec = DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiBytesPerSec);
			info.nWAVFormatTag = DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiWavTag);
			info.nMP3Frames = DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiMP3Frames);
			info.nMP3StreamTypeBitRate = DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiBitRateNominal);
			info.nMP3StreamTypeLayer = DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiLayer);
			info.nMP3StreamTypeLevel = DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiVersion);
			info.nMP3StreamTypeMode = DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiMode);
			// The tag version arrives as a number and is cast to enumTagId3Versions with no check
			// for undefined values.
			info.nMP3TagVersion = (enumTagId3Versions)DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiTagID3Version);

			// Every string field reuses szBuffer in three steps: fill it, keep the text before the
			// first null, then trim. The return value of the fill call is not examined, so the
			// method ends with ERR_NOERROR once the analysis step has succeeded.
			DJ.GetFileStringInfoDotNet((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiWavListInfo, szBuffer, 20480u);
			info.strWAVTagString = new string(szBuffer).Split('\0')[0];
			info.strWAVTagString = info.strWAVTagString.Trim();

			DJ.GetFileStringInfoDotNet((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiMp3Tag1Album, szBuffer, 20480u);
			info.strMP3Tag1Album = new string(szBuffer).Split('\0')[0];
			info.strMP3Tag1Album = info.strMP3Tag1Album.Trim();

			DJ.GetFileStringInfoDotNet((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiMp3Tag1Artist, szBuffer, 20480u);
			info.strMP3Tag1Artist = new string(szBuffer).Split('\0')[0];
			info.strMP3Tag1Artist = info.strMP3Tag1Artist.Trim();

			DJ.GetFileStringInfoDotNet((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiMp3Tag1Comment, szBuffer, 20480u);
			info.strMP3Tag1Comment = new string(szBuffer).Split('\0')[0];
			info.strMP3Tag1Comment = info.strMP3Tag1Comment.Trim();

			DJ.GetFileStringInfoDotNet((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiMp3Tag1GenreId, szBuffer, 20480u);
			info.strMP3Tag1GenreCode = new string(szBuffer).Split('\0')[0];
			info.strMP3Tag1GenreCode = info.strMP3Tag1GenreCode.Trim();

			DJ.GetFileStringInfoDotNet((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiMp3Tag1Genre, szBuffer, 20480u);
			info.strMP3Tag1GenreString = new string(szBuffer).Split('\0')[0];
			info.strMP3Tag1GenreString = info.strMP3Tag1GenreString.Trim();

			DJ.GetFileStringInfoDotNet((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiMp3Tag1Title, szBuffer, 20480u);
			info.strMP3Tag1Title = new string(szBuffer).Split('\0')[0];
			info.strMP3Tag1Title = info.strMP3Tag1Title.Trim();

			DJ.GetFileStringInfoDotNet((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiMp3Tag1Track, szBuffer, 20480u);
			info.strMP3Tag1Track = new string(szBuffer).Split('\0')[0];
			info.strMP3Tag1Track = info.strMP3Tag1Track.Trim();

			DJ.GetFileStringInfoDotNet((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiMp3Tag1Year, szBuffer, 20480u);
			info.strMP3Tag1Year = new string(szBuffer).Split('\0')[0];
			info.strMP3Tag1Year = info.strMP3Tag1Year.Trim();

			// m_errorLast already holds ERR_NOERROR from the analysis step, and none of the
			// queries above change it, so the stored and returned codes agree.
			return enumErrorCodes.ERR_NOERROR;
		}


		/// <summary>
		/// Fills a SoundInfo2 with the same fields as the SoundInfo overload plus a WMA codec
		/// string. The analysis runs through the one-argument ReadSoundInfo rather than
		/// ReadSoundInfo2, though both have the same body.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public	enumErrorCodes		ReadSoundInfo2(short nPlayerIndex, ref SoundInfo2 info)
		{
			// Read sound info block
			ReadSoundInfo(nPlayerIndex);
			if	(m_errorLast != enumErrorCodes.ERR_NOERROR)
				return m_errorLast;

			// Fill the structure
			info.nFileType = (enumFileTypes)DJ.GetFileType((short)(m_nFirstPlayerID + nPlayerIndex));
			info.nChannels = DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiChannels);
			info.nFrequency = DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiSampleRate);
			info.nWAVBitsPerSample = DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiBitsPerSample);
			info.nWAVBlockAlign = DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiBlockAlign);
			info.nWAVBytesPerSec = DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiBytesPerSec);
			info.nWAVFormatTag = DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiWavTag);
			info.nMP3Frames = DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiMP3Frames);
			info.nMP3StreamTypeBitRate = DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiBitRateNominal);
			info.nMP3StreamTypeLayer = DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiLayer);
			info.nMP3StreamTypeLevel = DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiVersion);
			info.nMP3StreamTypeMode = DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiMode);
			info.nMP3TagVersion = (enumTagId3Versions)DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiTagID3Version);

			DJ.GetFileStringInfoDotNet((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiWavListInfo, szBuffer, 20480u);
			info.strWAVTagString = new string(szBuffer).Split('\0')[0];
			info.strWAVTagString = info.strWAVTagString.Trim();

			DJ.GetFileStringInfoDotNet((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiMp3Tag1Album, szBuffer, 20480u);
			info.strMP3Tag1Album = new string(szBuffer).Split('\0')[0];
			info.strMP3Tag1Album = info.strMP3Tag1Album.Trim();

			DJ.GetFileStringInfoDotNet((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiMp3Tag1Artist, szBuffer, 20480u);
			info.strMP3Tag1Artist = new string(szBuffer).Split('\0')[0];
			info.strMP3Tag1Artist = info.strMP3Tag1Artist.Trim();

			DJ.GetFileStringInfoDotNet((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiMp3Tag1Comment, szBuffer, 20480u);
			info.strMP3Tag1Comment = new string(szBuffer).Split('\0')[0];
			info.strMP3Tag1Comment = info.strMP3Tag1Comment.Trim();

			DJ.GetFileStringInfoDotNet((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiMp3Tag1GenreId, szBuffer, 20480u);
			info.strMP3Tag1GenreCode = new string(szBuffer).Split('\0')[0];
			info.strMP3Tag1GenreCode = info.strMP3Tag1GenreCode.Trim();

			DJ.GetFileStringInfoDotNet((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiMp3Tag1Genre, szBuffer, 20480u);
			info.strMP3Tag1GenreString = new string(szBuffer).Split('\0')[0];
			info.strMP3Tag1GenreString = info.strMP3Tag1GenreString.Trim();

			DJ.GetFileStringInfoDotNet((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiMp3Tag1Title, szBuffer, 20480u);
			info.strMP3Tag1Title = new string(szBuffer).Split('\0')[0];
			info.strMP3Tag1Title = info.strMP3Tag1Title.Trim();

			DJ.GetFileStringInfoDotNet((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiMp3Tag1Track, szBuffer, 20480u);
			info.strMP3Tag1Track = new string(szBuffer).Split('\0')[0];
			info.strMP3Tag1Track = info.strMP3Tag1Track.Trim();

			DJ.GetFileStringInfoDotNet((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiMp3Tag1Year, szBuffer, 20480u);
			info.strMP3Tag1Year = new string(szBuffer).Split('\0')[0];
			info.strMP3Tag1Year = info.strMP3Tag1Year.Trim();

			// This is the only field SoundInfo2 adds over SoundInfo here, and it is read last,
			// after the MP3 tag fields.
			DJ.GetFileStringInfoDotNet((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiWMACodecString, szBuffer, 20480u);
			info.strWMACodecString = new string(szBuffer).Split('\0')[0];
			info.strWMACodecString = info.strWMACodecString.Trim();


			return enumErrorCodes.ERR_NOERROR;
		}


		/// <summary>
		/// Public form of ReadSoundInfo2, with the analysis step written inline instead of
		/// delegated; the mapping and the results are the same.
		/// </summary>
		public	enumErrorCodes		SoundInfoGet(short nPlayerIndex, ref SoundInfo2 info)
		{
			// Read sound info block
			uint wret = DJ.AnalyzeFile((short)(m_nFirstPlayerID + nPlayerIndex));
			// Same rule as ReadSoundInfo: any non-negative analysis result counts as success.
			if (0 <= (int)wret)
				m_errorLast = enumErrorCodes.ERR_NOERROR;
			else
				m_errorLast = (enumErrorCodes)wret;
			if	(m_errorLast != enumErrorCodes.ERR_NOERROR)
				return m_errorLast;

			// Fill the structure
			info.nFileType = (enumFileTypes)DJ.GetFileType((short)(m_nFirstPlayerID + nPlayerIndex));
			info.nChannels = DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiChannels);
			info.nFrequency = DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiSampleRate);
			info.nWAVBitsPerSample = DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiBitsPerSample);
			info.nWAVBlockAlign = DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiBlockAlign);
			info.nWAVBytesPerSec = DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiBytesPerSec);
			info.nWAVFormatTag = DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiWavTag);
			info.nMP3Frames = DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiMP3Frames);
			info.nMP3StreamTypeBitRate = DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiBitRateNominal);
			info.nMP3StreamTypeLayer = DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiLayer);
			info.nMP3StreamTypeLevel = DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiVersion);
			info.nMP3StreamTypeMode = DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiMode);
			info.nMP3TagVersion = (enumTagId3Versions)DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiTagID3Version);

			DJ.GetFileStringInfoDotNet((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiWavListInfo, szBuffer, 20480u);
			info.strWAVTagString = new string(szBuffer).Split('\0')[0];
			info.strWAVTagString = info.strWAVTagString.Trim();

			DJ.GetFileStringInfoDotNet((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiMp3Tag1Album, szBuffer, 20480u);
			info.strMP3Tag1Album = new string(szBuffer).Split('\0')[0];
			info.strMP3Tag1Album = info.strMP3Tag1Album.Trim();

			DJ.GetFileStringInfoDotNet((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiMp3Tag1Artist, szBuffer, 20480u);
			info.strMP3Tag1Artist = new string(szBuffer).Split('\0')[0];
			info.strMP3Tag1Artist = info.strMP3Tag1Artist.Trim();

			DJ.GetFileStringInfoDotNet((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiMp3Tag1Comment, szBuffer, 20480u);
			info.strMP3Tag1Comment = new string(szBuffer).Split('\0')[0];
			info.strMP3Tag1Comment = info.strMP3Tag1Comment.Trim();

			DJ.GetFileStringInfoDotNet((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiMp3Tag1GenreId, szBuffer, 20480u);
			info.strMP3Tag1GenreCode = new string(szBuffer).Split('\0')[0];
			info.strMP3Tag1GenreCode = info.strMP3Tag1GenreCode.Trim();

			DJ.GetFileStringInfoDotNet((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiMp3Tag1Genre, szBuffer, 20480u);
			info.strMP3Tag1GenreString = new string(szBuffer).Split('\0')[0];
			info.strMP3Tag1GenreString = info.strMP3Tag1GenreString.Trim();

			DJ.GetFileStringInfoDotNet((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiMp3Tag1Title, szBuffer, 20480u);
			info.strMP3Tag1Title = new string(szBuffer).Split('\0')[0];
			info.strMP3Tag1Title = info.strMP3Tag1Title.Trim();

			DJ.GetFileStringInfoDotNet((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiMp3Tag1Track, szBuffer, 20480u);
			info.strMP3Tag1Track = new string(szBuffer).Split('\0')[0];
			info.strMP3Tag1Track = info.strMP3Tag1Track.Trim();

			DJ.GetFileStringInfoDotNet((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiMp3Tag1Year, szBuffer, 20480u);
			info.strMP3Tag1Year = new string(szBuffer).Split('\0')[0];
			info.strMP3Tag1Year = info.strMP3Tag1Year.Trim();

			DJ.GetFileStringInfoDotNet((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfo.pfiWMACodecString, szBuffer, 20480u);
			info.strWMACodecString = new string(szBuffer).Split('\0')[0];
			info.strWMACodecString = info.strWMACodecString.Trim();

			return enumErrorCodes.ERR_NOERROR;
		}


		public	int				GetOutputDevicesCount()
		{
			// Passes the count straight through and leaves m_errorLast unchanged.
			return DJ.GetOutputsCount();
		}


		/// <summary>
		/// Follows the GetTagString pattern: zero means success, the string is cut at the first
		/// null and trimmed, and a failure yields an empty string.
		/// </summary>
		public	string			GetOutputDeviceDesc(short nOutputIndex)
		{
			uint res = DJ.GetOutputDescDotNet(nOutputIndex, szBuffer, 20480u);
			if (res == 0)
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				string strResult = new string(szBuffer).Split('\0')[0];
				return strResult.Trim();
			}
			m_errorLast = (enumErrorCodes)res;
			return "";
		}


		/// <summary>
		/// Follows the GetOutputDeviceDesc pattern with a different query. Because the result is
		/// trimmed, leading or trailing whitespace in the identifier is not kept.
		/// </summary>
		public	string			GetOutputDeviceUniqueID(short nOutputIndex)
		{
			uint res = DJ.GetOutputUniqueIDDotNet(nOutputIndex, szBuffer, 20480u);
			if (res == 0)
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				string strResult = new string(szBuffer).Split('\0')[0];
				return strResult.Trim();
			}
			m_errorLast = (enumErrorCodes)res;
			return "";
		}


		/// <summary>
		/// Returns either a non-negative output index or, on failure, the negative error code
		/// itself cast back to short. Callers must therefore test the sign before using the result
		/// as an index.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public	short			GetPlayerOutputDevice(short nPlayerIndex)
		{
			short res = DJ.GetOutputDevice(GetInternalPlayerIndex(nPlayerIndex));
			if (res >= 0)
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				return res;
			}
			m_errorLast = (enumErrorCodes)res;
			return (short)m_errorLast;
		}


		/// <summary>
		/// The player index goes through GetInternalPlayerIndex, while the output index is passed
		/// as given.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public	enumErrorCodes		SetPlayerOutputDevice(short nPlayerIndex, short nOutputIndex)
		{
			m_errorLast = (enumErrorCodes)DJ.ChangeOutputDevice(GetInternalPlayerIndex(nPlayerIndex), nOutputIndex);
			return m_errorLast;
		}


		/// <summary>
		/// Hidden duplicate of MixerGetCount.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public	int				GetMixersCount()
		{
			return DJ.GetMixersCount();
		}


		/// <summary>
		/// Hidden duplicate of MixerGetDesc.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public	string			GetMixerDesc(short nMixerIndex)
		{
			uint res = DJ.GetMixerDescDotNet(nMixerIndex, szBuffer, 20480u);
			if (res == 0)
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				string strResult = new string(szBuffer).Split('\0')[0];
				return strResult.Trim();
			}
			m_errorLast = (enumErrorCodes)res;
			return "";
		}


		/// <summary>
		/// Returns the mixer count unchanged and leaves m_errorLast as it was.
		/// </summary>
		public	int				MixerGetCount()
		{
			return DJ.GetMixersCount();
		}


		/// <summary>
		/// String query following the zero-means-success rule; a failure yields an empty string.
		/// </summary>
		public	string			MixerGetDesc(short nMixerIndex)
		{
			uint res = DJ.GetMixerDescDotNet(nMixerIndex, szBuffer, 20480u);
			if (res == 0)
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				string strResult = new string(szBuffer).Split('\0')[0];
				return strResult.Trim();
			}
			m_errorLast = (enumErrorCodes)res;
			return "";
		}


		/// <summary>
		/// A non-negative result is the latency value. A negative result is both stored in
		/// m_errorLast and returned, so a negative return is an error code rather than a latency.
		/// </summary>
		public	short			GetOutputDeviceLatency(short nOutputIndex)
		{
			short res = DJ.GetOutputDeviceLatency(nOutputIndex);
			if (res >= 0)
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				return res;
			}
			m_errorLast = (enumErrorCodes)res;
			return (short)m_errorLast;
		}


		/// <summary>
		/// Same sign rule as GetOutputDeviceLatency.
		/// </summary>
		public	short			GetOutputDeviceMinBufferLength(short nOutputIndex)
		{
			short res = DJ.GetOutputDeviceMinBufferLength(nOutputIndex);
			if (res >= 0)
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				return res;
			}
			m_errorLast = (enumErrorCodes)res;
			return (short)m_errorLast;
		}


		public	void			EnableCdMonitor(bool bEnable)
		{
			// Forwards the flag and records nothing in m_errorLast, since there is no result to
			// check.
			DJ.EnableCdMonitor(bEnable);
		}


		public	short			GetCdDriveCount()
		{
			// Returns the drive count as a short with no error handling and leaves m_errorLast
			// unchanged.
			return DJ.GetCdDrivesCount();
		}


		/// <summary>
		/// String query with the zero-means-success rule; a failure yields an empty string and
		/// stores the code.
		/// </summary>
		public	string			GetCdDriveDesc(short nDriveIndex)
		{
			uint res = DJ.GetCdDriveDescDotNet(nDriveIndex, szBuffer, 20480u);
			if (res == 0)
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				string strResult = new string(szBuffer).Split('\0')[0];
				return strResult.Trim();
			}
			m_errorLast = (enumErrorCodes)res;
			return "";
		}


		/// <summary>
		/// Same pattern as GetCdDriveDesc. The text is trimmed, so only the characters before the
		/// first null remain, without surrounding whitespace.
		/// </summary>
		public	string			GetCdDriveLetter(short nDriveIndex)
		{
			uint res = DJ.GetCdDriveLetterDotNet(nDriveIndex, szBuffer, 20480u);
			if (res == 0)
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				string strResult = new string(szBuffer).Split('\0')[0];
				return strResult.Trim();
			}
			m_errorLast = (enumErrorCodes)res;
			return "";
		}


		/// <summary>
		/// A non-negative track count is returned as it is. A negative result is returned as the
		/// error code, matching GetOutputDeviceLatency.
		/// </summary>
		public	short			GetCdNumTracks(short nDriveIndex)
		{
			short res = DJ.GetCdNumTracks(nDriveIndex);
			if (res >= 0)
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				return res;
			}
			m_errorLast = (enumErrorCodes)res;
			return (short)m_errorLast;
		}


		/// <summary>
		/// The identification kind is narrowed from enumCdIdCodes to short. The text goes through
		/// the same cut-at-null and trim steps as the other string queries.
		/// </summary>
		public	string			GetCdIdentification(short nDriveIndex, enumCdIdCodes nIdentType)
		{
			uint res = DJ.GetCdIdentificationDotNet(nDriveIndex, (short)nIdentType, szBuffer, 20480u);
			if (res == 0)
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				string strResult = new string(szBuffer).Split('\0')[0];
				return strResult.Trim();
			}
			m_errorLast = (enumErrorCodes)res;
			return "";
		}
		#endregion	// End of methods of the control class

		#endregion	// End of methods of the AudioDjStudio class
	}
}
