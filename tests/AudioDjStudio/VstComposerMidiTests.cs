using System.Collections.Generic;
using System.Linq;
using AudioDjStudio;
using Xunit;
using EngineSpy = Tests.VideoEffectsTests.EngineSpy;
using Msg = AudioDjStudio.AudioDjStudio.DjMessages;

namespace Tests
{
	/// <summary>
	/// VST hosting (J29), sound generator (J30), sound composer (J31), MIDI (J32) and WASAPI
	/// (J33). EngineSpy is in VideoEffectsMidiTests.cs.
	/// </summary>
	public class VstComposerMidiTests : DjTest
	{
		[Fact]
		public void J29_VstLoadIdZeroTakesTheReasonFromTheEngine()
		{
			EngineSpy spy = EngineSpy.On(m_dj);
			spy.nLastError = (short)enumErrorCodes.ERR_INVALID_FILE;
			Assert.Equal(0, m_dj.VST.EffectLoad(0, "reverb.dll", true));
			Assert.Equal(enumErrorCodes.ERR_INVALID_FILE, m_dj.LastError);
		}

		[Fact]
		public void J29_EditorResizedUnpacksPlayerSlotAndSize()
		{
			EngineSpy.On(m_dj);
			m_dj.m_nFirstPlayerID = 4;
			VstEditorResizedEventArgs args = null;
			m_dj.VstEditorResized += (sender, e) => args = e;
			m_dj.Send(Msg.UM_VST_EDITOR_RESIZED, 0x00020005, 0x01E00280);
			Assert.Equal(1, args.nPlayerIndex);
			Assert.Equal(102, args.nIdVst);
			Assert.Equal(640, args.nWidth);
			Assert.Equal(480, args.nHeight);
		}

		[Fact]
		public void J29_ParamChangeAlsoReportsTheNewValue()
		{
			EngineSpy spy = EngineSpy.On(m_dj);
			m_dj.m_nFirstPlayerID = 4;
			VstParamChangedEventArgs changed = null;
			VstParamChangedValueEventArgs value = null;
			m_dj.VstParamChanged += (sender, e) => changed = e;
			m_dj.VstParamChangedValue += (sender, e) => value = e;
			m_dj.Send(Msg.UM_VST_PARAM_CHANGED, 0x00010005, 7);
			Assert.Equal(1, changed.nPlayerIndex);
			Assert.Equal(101, changed.nIdVst);
			Assert.Equal(1, value.nPlayerIndex);
			Assert.Equal(101, value.nIdVst);
			Assert.Equal(7, value.nParamIndex);
			Assert.Equal(0.25f, value.fValue);
			Assert.Equal(new[] { "vst value 5 101 3 7" }, spy.calls);
		}

		[Fact]
		public void J30_ElementTextsAreReadAtTheLengthTheEngineReports()
		{
			EngineSpy spy = EngineSpy.On(m_dj);
			int nTone = 0, nSilence = 0, nFadeIn = 0, nFadeOut = 0;
			bool bIsFile = false;
			spy.strText = "12#A";
			Assert.Equal("12#A", m_dj.SoundGenerator.StreamElementDtmfStringGet(0, 3, ref nTone, ref nSilence, ref nFadeIn, ref nFadeOut));
			Assert.Equal("12#A", m_dj.SoundGenerator.StreamElementSpeechTextGet(0, 3, ref bIsFile));
			Assert.True(bIsFile);
			spy.strText = "";
			m_dj.m_errorLast = enumErrorCodes.ERR_INVALID_PLAYER;
			Assert.Equal("", m_dj.SoundGenerator.StreamElementDtmfStringGet(0, 3, ref nTone, ref nSilence, ref nFadeIn, ref nFadeOut));
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.LastError);
			Assert.Equal(new[] { "dtmf 4", "speech 4" }, spy.calls);
		}

		[Fact]
		public void J31_ComposerItemEventsCarryPlayerAndItemId()
		{
			var items = new List<SoundComposerItemEventArgs>();
			m_dj.SoundComposerItemStart += (sender, e) => items.Add(e);
			m_dj.SoundComposerItemDone += (sender, e) => items.Add(e);
			m_dj.Send(Msg.UM_SOUNDCOMPOSER_SOUNDSTART, 1, 70000);
			m_dj.Send(Msg.UM_SOUNDCOMPOSER_SOUNDDONE, 0, 80000);
			Assert.Equal(new short[] { 1, 0 }, items.Select(e => e.nPlayerIndex));
			Assert.Equal(new[] { 70000, 80000 }, items.Select(e => e.nUniqueId));
		}

		[Fact]
		public void J31_ItemGettersEachTakeTheirFieldFromOneInfoCall()
		{
			EngineSpy.On(m_dj);
			int nOffset = 0, nChannel = 0, nDuration = 0, nSource = 0;
			bool bDownMix = false;
			float fAmplitude = 0;
			m_dj.SoundComposer.ItemOffsetGet(0, 4, ref nOffset);
			m_dj.SoundComposer.ItemChannelGet(0, 4, ref nChannel, ref bDownMix);
			m_dj.SoundComposer.ItemAmplitudeGet(0, 4, ref fAmplitude);
			m_dj.SoundComposer.ItemInfoGet(0, 4, ref nDuration, ref nSource);
			Assert.Equal(new object[] { 500, 1, true, 0.75f, 9000, 2 }, new object[] { nOffset, nChannel, bDownMix, fAmplitude, nDuration, nSource });
		}

		[Fact]
		public void J31_ItemNameAndContentStopAtTheLengthTheEngineReports()
		{
			EngineSpy.On(m_dj);
			Assert.Equal("Intro", m_dj.SoundComposer.ItemFriendlyNameGet(0, 4));
			Assert.Equal("intro.wav", m_dj.SoundComposer.ItemContentGet(0, 4));
		}

		[Fact]
		public void J32_SoundFontIdZeroTakesTheReasonFromTheEngine()
		{
			EngineSpy spy = EngineSpy.On(m_dj);
			spy.nLastError = (short)enumErrorCodes.ERR_INVALID_FILE;
			Assert.Equal(0, m_dj.MIDI.SoundFontInit("piano.sf2"));
			Assert.Equal(enumErrorCodes.ERR_INVALID_FILE, m_dj.LastError);
			spy.nAnswer = 3;
			Assert.Equal(3, m_dj.MIDI.SoundFontInit("piano.sf2"));
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.LastError);
		}

		[Fact]
		public void J32_MidiEventParamsAreSplitByEventType()
		{
			EngineSpy spy = EngineSpy.On(m_dj);
			m_dj.m_nFirstPlayerID = 4;
			var events = new List<MidiEventNotificationEventArgs>();
			m_dj.MidiEventNotification += (sender, e) => events.Add(e);
			spy.nMidiData = 0x00073C64;
			m_dj.Send(Msg.UM_MIDI_EVENT, 5, 40);
			spy.nMidiType = (short)enumMidiEvents.MIDI_EVENTS_SCALE_TUNING;
			m_dj.Send(Msg.UM_MIDI_EVENT, 5, 41);
			spy.nMidiType = (short)enumMidiEvents.MIDI_EVENTS_VOLUME;
			m_dj.Send(Msg.UM_MIDI_EVENT, 5, 42);
			Assert.Equal(new short[] { 100, 0x3C64, 0x3C64 }, events.Select(e => e.nMidiParam1));
			Assert.Equal(new short[] { 60, 7, 0 }, events.Select(e => e.nMidiParam2));
			Assert.Equal(enumMidiEvents.MIDI_EVENTS_SCALE_TUNING, events[1].nMidiEvent);
			Assert.Equal(1, events[0].nPlayerIndex);
			Assert.Equal(9, events[0].nMidiChannel);
			Assert.Equal(new double[] { 1500, 3000, 15 }, new[] { events[0].fPositionInMs, events[0].fPositionInTicks, events[0].fPositionInPercentage });
			Assert.Equal(new[] { "midi event 5 40", "midi event 5 41", "midi event 5 42" }, spy.calls);
		}

		[Fact]
		public void J32_MidiMarkerTextLosesItsLeadingAtSigns()
		{
			EngineSpy spy = EngineSpy.On(m_dj);
			spy.strText = "@@Verse 1";
			MidiMarkerNotificationEventArgs args = null;
			m_dj.MidiMarkerNotification += (sender, e) => args = e;
			m_dj.Send(Msg.UM_MIDI_LYRIC, 1, 6);
			Assert.StartsWith("Verse 1", args.strText);
			Assert.Equal(enumMidiMarkerNotifications.MIDI_NOTIFICATION_LYRIC, args.nMarkerType);
			Assert.Equal(1, args.nPlayerIndex);
			Assert.Equal(2, args.nTrack);
			Assert.Equal(new double[] { 2500, 5000, 25 }, new[] { args.fPositionInMs, args.fPositionInTicks, args.fPositionInPercentage });
			Assert.Equal(new[] { "marker 0 6" }, spy.calls);
		}

		[Fact]
		public void J32_KeyboardNotificationSplitsNoteAndStatusBits()
		{
			var keys = new List<MidiKeyboardNotificationEventArgs>();
			m_dj.MidiKeyboardNotification += (sender, e) => keys.Add(e);
			m_dj.Send(Msg.UM_MIDI_KEYBOARD_NOTIF, 0x4321, 0x0003003C);
			m_dj.Send(Msg.UM_MIDI_KEYBOARD_NOTIF, 0x4321, 0x0002003D);
			Assert.Equal(new short[] { 60, 61 }, keys.Select(e => e.nNote));
			Assert.Equal(new[] { true, false }, keys.Select(e => e.bPressed));
			Assert.Equal(new[] { true, true }, keys.Select(e => e.bSimulated));
			Assert.Equal(new System.IntPtr(0x4321), keys[0].hWndKeyboard);
		}

		[Fact]
		public void J33_WasapiSharedStartTakesMonoOrStereoOnly()
		{
			EngineSpy spy = EngineSpy.On(m_dj);
			enumWasapiDeviceTypes render = enumWasapiDeviceTypes.WASAPI_DEVICE_TYPE_RENDER;
			Assert.Equal(enumErrorCodes.ERR_VALUE_OUT_OF_RANGE, m_dj.WASAPI.DeviceStartShared(0, render, enumWasapiChannelModes.WASAPI_CHANNEL_MODE_MULTI, 500, 10));
			Assert.Equal(enumErrorCodes.ERR_VALUE_OUT_OF_RANGE, m_dj.WASAPI.DeviceStartShared(0, render, (enumWasapiChannelModes)3, 500, 10));
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.WASAPI.DeviceStartShared(0, render, enumWasapiChannelModes.CHANNELS_MODE_MONO, 500, 10));
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.WASAPI.DeviceStartShared(0, render, enumWasapiChannelModes.CHANNELS_MODE_STEREO, 500, 10));
			Assert.Equal(new[] { "wasapi 0 1 False", "wasapi 0 2 False" }, spy.calls);
		}
	}
}
