/*
 * Checks the VST, sound generator, sound composer, MIDI and WASAPI wrappers. Message tests unpack
 * wParam and lParam words into event arguments, subtracting the first player id where a player is
 * carried. Getter tests preset LastError with SetError, or the shared buffer with EngineWrites,
 * and expect the engine's answer to replace them.
 */
using System.Collections.Generic;
using System.Linq;
using AudioDjStudio;
using Xunit;
using Msg = AudioDjStudio.AudioDjStudio.DjMessages;

namespace Tests
{
	/// <summary>
	/// VST hosting, sound generator, sound composer, MIDI and WASAPI.
	/// </summary>
	public class VstComposerMidiTests : DjTest
	{
		[Fact]
		public void VstIdZeroTakesLastErrorFromTheEngine()
		{
			// A VST id of 0 makes the wrapper read the engine's error, ERR_NOERROR here, into
			// LastError.
			m_dj.SetError(enumErrorCodes.ERR_INVALID_FILE);
			Assert.Equal(0, m_dj.VST.EffectLoad(0, "reverb.dll", true));
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.LastError);
		}

		[Fact]
		public void EditorResizedUnpacksPlayerAndSize()
		{
			m_dj.m_nFirstPlayerID = 4;
			VstEditorResizedEventArgs args = null;
			m_dj.VstEditorResized += (sender, e) => args = e;
			// The low word 5 of wParam minus 4 gives player 1. In lParam, the low word 0x280 is
			// width 640 and the high word 0x1E0 is height 480.
			m_dj.Send(Msg.UM_VST_EDITOR_RESIZED, 0x00020005, 0x01E00280);
			Assert.Equal(1, args.nPlayerIndex);
			Assert.Equal(640, args.nWidth);
			Assert.Equal(480, args.nHeight);
		}

		[Fact]
		public void ParamChangeRaisesBothEventsForThePlayer()
		{
			m_dj.m_nFirstPlayerID = 4;
			VstParamChangedEventArgs changed = null;
			VstParamChangedValueEventArgs value = null;
			m_dj.VstParamChanged += (sender, e) => changed = e;
			m_dj.VstParamChangedValue += (sender, e) => value = e;
			// Both events get player 1 from the low word 5 minus 4, and lParam 7 is the parameter
			// index.
			m_dj.Send(Msg.UM_VST_PARAM_CHANGED, 0x00010005, 7);
			Assert.Equal(1, changed.nPlayerIndex);
			Assert.Equal(1, value.nPlayerIndex);
			Assert.Equal(7, value.nParamIndex);
		}

		[Fact]
		public void VoiceAttributeIsReadFromTheSharedBuffer()
		{
			// EngineWrites puts "Anna" in the shared buffer, so a result starting with it shows
			// this getter reads that buffer.
			m_dj.EngineWrites("Anna");
			m_dj.SetError(enumErrorCodes.ERR_INVALID_FILE);
			Assert.StartsWith("Anna", m_dj.SoundGenerator.SpeechVoiceAttributeGet(0, enumSapiVoiceAttributes.SAPI_VOICE_ATTRIBUTE_NAME));
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.LastError);
		}

		[Fact]
		public void ElementTextsOfLengthZeroComeBackEmptyAndClearTheError()
		{
			int nTone = 0, nSilence = 0, nFadeIn = 0, nFadeOut = 0;
			bool bIsFile = false;
			m_dj.SetError(enumErrorCodes.ERR_INVALID_FILE);
			// A zero length from the engine gives an empty string and resets LastError, for both
			// the DTMF and the speech text getters.
			Assert.Equal("", m_dj.SoundGenerator.StreamElementDtmfStringGet(0, 3, ref nTone, ref nSilence, ref nFadeIn, ref nFadeOut));
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.LastError);
			m_dj.SetError(enumErrorCodes.ERR_INVALID_FILE);
			Assert.Equal("", m_dj.SoundGenerator.StreamElementSpeechTextGet(0, 3, ref bIsFile));
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.LastError);
		}

		[Fact]
		public void ComposerItemEventsCarryPlayerAndItemId()
		{
			var items = new List<SoundComposerItemEventArgs>();
			m_dj.SoundComposerItemStart += (sender, e) => items.Add(e);
			m_dj.SoundComposerItemDone += (sender, e) => items.Add(e);
			// The item id uses the whole lParam, since 70000 and 80000 are both past 16 bits.
			// wParam gives the player index.
			m_dj.Send(Msg.UM_SOUNDCOMPOSER_SOUNDSTART, 1, 70000);
			m_dj.Send(Msg.UM_SOUNDCOMPOSER_SOUNDDONE, 0, 80000);
			Assert.Equal(new short[] { 1, 0 }, items.Select(e => e.nPlayerIndex));
			Assert.Equal(new[] { 70000, 80000 }, items.Select(e => e.nUniqueId));
		}

		[Fact]
		public void SoundFontIdZeroTakesLastErrorFromTheEngine()
		{
			m_dj.SetError(enumErrorCodes.ERR_INVALID_FILE);
			Assert.Equal(0, m_dj.MIDI.SoundFontInit("piano.sf2"));
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.LastError);
		}

		[Fact]
		public void KeyboardNotificationSplitsNoteAndStatusBits()
		{
			var keys = new List<MidiKeyboardNotificationEventArgs>();
			m_dj.MidiKeyboardNotification += (sender, e) => keys.Add(e);
			// The low word is the note, 0x3C giving 60 and 0x3D giving 61. A high word of 3 reads
			// as pressed and simulated, and 2 as simulated only, so pressed is bit value 1 and
			// simulated is 2.
			m_dj.Send(Msg.UM_MIDI_KEYBOARD_NOTIF, 0x4321, 0x0003003C);
			m_dj.Send(Msg.UM_MIDI_KEYBOARD_NOTIF, 0x4321, 0x0002003D);
			Assert.Equal(new short[] { 60, 61 }, keys.Select(e => e.nNote));
			Assert.Equal(new[] { true, false }, keys.Select(e => e.bPressed));
			Assert.Equal(new[] { true, true }, keys.Select(e => e.bSimulated));
			Assert.Equal(new System.IntPtr(0x4321), keys[0].hWndKeyboard);
		}

		[Fact]
		public void WasapiSharedStartTakesMonoOrStereoOnly()
		{
			enumWasapiDeviceTypes render = enumWasapiDeviceTypes.WASAPI_DEVICE_TYPE_RENDER;
			// Only mono and stereo pass. MULTI and the value 3, which is outside the enum, both
			// return ERR_VALUE_OUT_OF_RANGE.
			Assert.Equal(enumErrorCodes.ERR_VALUE_OUT_OF_RANGE, m_dj.WASAPI.DeviceStartShared(0, render, enumWasapiChannelModes.WASAPI_CHANNEL_MODE_MULTI, 500, 10));
			Assert.Equal(enumErrorCodes.ERR_VALUE_OUT_OF_RANGE, m_dj.WASAPI.DeviceStartShared(0, render, (enumWasapiChannelModes)3, 500, 10));
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.WASAPI.DeviceStartShared(0, render, enumWasapiChannelModes.CHANNELS_MODE_MONO, 500, 10));
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.WASAPI.DeviceStartShared(0, render, enumWasapiChannelModes.CHANNELS_MODE_STEREO, 500, 10));
		}
	}
}
