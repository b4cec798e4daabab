/*
 * Wraps the engine's sound-generator and speech-voice functions for the parent AudioDjStudio
 * object. Every method calls one or two matching DJ functions, casts the integer result to
 * enumErrorCodes and leaves an outcome in m_djStudio.m_errorLast, so the last error is state
 * shared with the parent. Methods that take a player index first turn it into the engine's index
 * through GetInternalPlayerIndex; the two voice queries take no player. StreamCreate* calls set up
 * a player's stream, StreamChannelAdd* calls place elements on a channel and hand back a unique
 * id, and the StreamElement* methods address those elements by that id. Init must run before any
 * other call.
 */
using System;
using System.Windows.Forms;

namespace AudioDjStudio
{
    public class SoundGeneratorMan
    {
        /// <summary>
        /// Parent object that supplies the DJ engine, the player index translation and the shared
        /// m_errorLast field; it stays null until Init runs, so any other method called first
        /// throws NullReferenceException when it dereferences it.
        /// </summary>
        AudioDjStudio m_djStudio;

        public SoundGeneratorMan()
        {
        }

        // Exported to child objects
        internal void Init(AudioDjStudio sender)
        {
            // Only stores the reference; calling Init again replaces it, and all later calls then
            // go to the new parent.
            m_djStudio = sender;
        }

        /// <summary>
        /// nChannels is narrowed to Int16 before the call, so in the default unchecked context an
        /// out-of-range value wraps instead of failing, e.g. 65537 arrives at the engine as 1.
        /// </summary>
        public enumErrorCodes StreamCreateMultiChannelEmpty(Int16 nPlayerIndex, Int32 nSampleRate, Int32 nChannels)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SoundGeneratorStreamCreate(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nSampleRate, (Int16)nChannels);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// The id written into nUniqueId is the handle the StreamElement* methods take to read,
        /// change or remove this tone later; the wave type enum and the channel are both passed as
        /// Int16 values.
        /// </summary>
        public enumErrorCodes StreamChannelAddTone(Int16 nPlayerIndex, Int32 nChannel, enumSoundGenWaveTypes nWaveType, float fFrequency, float fAmplitude, Int32 nDurationMs, Int32 nOffsetMs, ref Int32 nUniqueId)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SoundGeneratorStreamChannelAddTone(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (Int16)nChannel, (Int16)nWaveType, fFrequency, fAmplitude, nDurationMs, nOffsetMs, ref nUniqueId);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Same flow as StreamChannelAddTone: the noise type goes to the engine as Int16, fReserved
        /// is forwarded unchanged and nUniqueId receives the new element's id.
        /// </summary>
        public enumErrorCodes StreamChannelAddNoise(Int16 nPlayerIndex, Int32 nChannel, enumSoundGenNoiseTypes nNoiseType, float fReserved, float fAmplitude, Int32 nDurationMs, Int32 nOffsetMs, ref Int32 nUniqueId)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SoundGeneratorStreamChannelAddNoise(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (Int16)nChannel, (Int16)nNoiseType, fReserved, fAmplitude, nDurationMs, nOffsetMs, ref nUniqueId);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Clears a whole channel of the player's stream, while StreamElementRemove drops a single
        /// element addressed by its unique id.
        /// </summary>
        public enumErrorCodes StreamChannelEmpty(Int16 nPlayerIndex, Int32 nChannel)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SoundGeneratorStreamChannelEmpty(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (Int16)nChannel);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// nUniqueId is an id returned by an Add call or by StreamChannelElementUniqueIdGet, not a
        /// channel number.
        /// </summary>
        public enumErrorCodes StreamElementRemove(Int16 nPlayerIndex, Int32 nUniqueId)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SoundGeneratorStreamRemoveElement(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Element amplitude and frequency are addressed by unique id alone, so no channel number
        /// is needed to change an element after it was added.
        /// </summary>
        public enumErrorCodes StreamElementAmplitudeSet(Int16 nPlayerIndex, Int32 nUniqueId, float fAmplitude)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SoundGeneratorStreamChannelAmplitudeSet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, fAmplitude);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// On return fAmplitude holds whatever the engine wrote; check the returned code before
        /// using it.
        /// </summary>
        public enumErrorCodes StreamElementAmplitudeGet(Int16 nPlayerIndex, Int32 nUniqueId, ref float fAmplitude)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SoundGeneratorStreamChannelAmplitudeGet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, ref fAmplitude);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes StreamElementToneFrequencySet(Int16 nPlayerIndex, Int32 nUniqueId, float fFrequency)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SoundGeneratorStreamChannelFrequencySet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, fFrequency);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes StreamElementToneFrequencyGet(Int16 nPlayerIndex, Int32 nUniqueId, ref float fFrequency)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SoundGeneratorStreamChannelFrequencyGet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, ref fFrequency);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// The whole DTMF string becomes one element with a single id; StreamElementDtmfStringGet
        /// reads the string and its four timing values back from that id.
        /// </summary>
        public enumErrorCodes StreamChannelAddDtmfString(Int16 nPlayerIndex, Int32 nChannel, String strDtmf, Int32 nToneDurationMs, Int32 nSilenceMs, Int32 nOffsetMs, Int32 nFadeInMs, Int32 nFadeOutMs, float fAmplitude, ref Int32 nUniqueId)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SoundGeneratorStreamChannelAddDtmfString(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (Int16)nChannel, strDtmf, nToneDurationMs, nSilenceMs, nOffsetMs, nFadeInMs, nFadeOutMs, fAmplitude, ref nUniqueId);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Builds a complete single-tone stream in one call, choosing the channel layout through
        /// bMono instead of a channel count as StreamCreateMultiChannelEmpty does.
        /// </summary>
        public enumErrorCodes StreamCreateTone(Int16 nPlayerIndex, Int32 nSampleRate, bool bMono, enumSoundGenWaveTypes nWaveType, float fFrequency, float fAmplitude, Int32 nDurationMs, Int32 nFadeInMs, Int32 nFadeOutMs)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SoundGeneratorStreamCreateTone(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nSampleRate, bMono, (Int16)nWaveType, fFrequency, fAmplitude, nDurationMs, nFadeInMs, nFadeOutMs);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes StreamCreateNoise(Int16 nPlayerIndex, Int32 nSampleRate, bool bMono, enumSoundGenNoiseTypes nNoiseType, float fReserved, float fAmplitude, Int32 nDurationMs, Int32 nFadeInMs, Int32 nFadeOutMs)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SoundGeneratorStreamCreateNoise(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nSampleRate, bMono, (Int16)nNoiseType, fReserved, fAmplitude, nDurationMs, nFadeInMs, nFadeOutMs);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes StreamCreateDtmfString(Int16 nPlayerIndex, Int32 nSampleRate, bool bMono, String strDtmf, Int32 nToneDurationMs, Int32 nSilenceMs, Int32 nFadeInMs, Int32 nFadeOutMs, float fAmplitude)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SoundGeneratorStreamCreateDtmfString(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nSampleRate, bMono, strDtmf, nToneDurationMs, nSilenceMs, nFadeInMs, nFadeOutMs, fAmplitude);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Frequency and amplitude each get a start and an end value over nDurationMs;
        /// bLogInterpolation is forwarded unchanged, and StreamElementSlidingToneLimitsGet and
        /// StreamElementSlidingToneTypeGet read these settings back by id.
        /// </summary>
        public enumErrorCodes StreamChannelAddSlidingTone(Int16 nPlayerIndex, Int32 nChannel, enumSoundGenSlidingWaveTypes nWaveType, float fFrequencyStart, float fFrequencyEnd, float fAmplitudeStart, float fAmplitudeEnd, bool bLogInterpolation, Int32 nDurationMs, Int32 nOffsetMs, Int32 nFadeInMs, Int32 nFadeOutMs, ref int nUniqueId)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SoundGeneratorStreamChannelAddSlidingTone(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (Int16)nChannel, (Int16)nWaveType, fFrequencyStart, fFrequencyEnd, fAmplitudeStart, fAmplitudeEnd, bLogInterpolation, nDurationMs, nOffsetMs, nFadeInMs, nFadeOutMs, ref nUniqueId);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes StreamCreateSlidingTone(Int16 nPlayerIndex, Int32 nSampleRate, bool bMono, enumSoundGenSlidingWaveTypes nWaveType, float fFrequencyStart, float fFrequencyEnd, float fAmplitudeStart, float fAmplitudeEnd, bool bLogInterpolation, Int32 nDurationMs, Int32 nFadeInMs, Int32 nFadeOutMs)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SoundGeneratorStreamCreateSlidingTone(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nSampleRate, bMono, (Int16)nWaveType, fFrequencyStart, fFrequencyEnd, fAmplitudeStart, fAmplitudeEnd, bLogInterpolation, nDurationMs, nFadeInMs, nFadeOutMs);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// nVoice is a voice number; SpeechVoicesNumGet reports how many voices exist and
        /// SpeechVoiceAttributeGet describes each one.
        /// </summary>
        public enumErrorCodes StreamChannelAddSpeechFromString(Int16 nPlayerIndex, Int32 nChannel, String strTextToSpeech, Int32 nVoice, float fAmplitude, Int32 nOffsetMs, bool bRemoveFinalSilence, ref Int32 nUniqueId)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SoundGeneratorStreamChannelAddSpeechFromString(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (Int16)nChannel, strTextToSpeech, nVoice, fAmplitude, nOffsetMs, bRemoveFinalSilence, ref nUniqueId);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes StreamCreateSpeechFromString(Int16 nPlayerIndex, Int32 nSampleRate, bool bMono, String strTextToSpeech, Int32 nVoice, float fAmplitude, bool bRemoveFinalSilence)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SoundGeneratorStreamCreateSpeechFromString(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nSampleRate, bMono, strTextToSpeech, nVoice, fAmplitude, bRemoveFinalSilence);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Takes a text file path instead of the text itself; StreamElementSpeechTextGet later
        /// reports through bIsFile whether an element was added this way.
        /// </summary>
        public enumErrorCodes StreamChannelAddSpeechFromFile(Int16 nPlayerIndex, Int32 nChannel, String strPathname, Int32 nVoice, float fAmplitude, Int32 nOffsetMs, bool bRemoveFinalSilence, ref Int32 nUniqueId)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SoundGeneratorStreamChannelAddSpeechFromFileW(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (Int16)nChannel, strPathname, nVoice, fAmplitude, nOffsetMs, bRemoveFinalSilence, ref nUniqueId);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes StreamCreateSpeechFromFile(Int16 nPlayerIndex, Int32 nSampleRate, bool bMono, String strPathname, Int32 nVoice, float fAmplitude, bool bRemoveFinalSilence)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SoundGeneratorStreamCreateSpeechFromFileW(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nSampleRate, bMono, strPathname, nVoice, fAmplitude, bRemoveFinalSilence);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Unlike most methods here the result is the emptiness flag, and the error code only lands
        /// in m_errorLast. bEmpty starts as true, so if the engine leaves it unwritten the channel
        /// is reported as empty; callers must check m_errorLast to tell a failure from an empty
        /// channel.
        /// </summary>
        public bool StreamChannelIsEmpty(Int16 nPlayerIndex, Int32 nChannel)
        {
            bool bEmpty = true;
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SoundGeneratorStreamChannelIsEmpty(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (Int16)nChannel, ref bEmpty);
            return bEmpty;
        }

        /// <summary>
        /// Together with StreamChannelElementUniqueIdGet this enumerates a channel: read the
        /// element count here, then fetch the unique id for each element position.
        /// </summary>
        public enumErrorCodes StreamChannelElementsCountGet(Int16 nPlayerIndex, Int32 nChannel, ref Int32 nElements)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SoundGeneratorStreamChannelElementsCountGet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (Int16)nChannel, ref nElements);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes StreamChannelElementUniqueIdGet(Int16 nPlayerIndex, Int32 nChannel, Int32 nElement, ref Int32 nUniqueId)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SoundGeneratorStreamChannelElementUniqueIdGet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (Int16)nChannel, nElement, ref nUniqueId);
            return m_djStudio.m_errorLast;
        }
        
        /// <summary>
        /// The engine returns a plain integer that is cast to the enum as is, so a value with no
        /// named member passes through; nSourceType starts at 0, so an unwritten result becomes the
        /// enum's zero value. The three type getters below follow the same pattern.
        /// </summary>
        public enumErrorCodes StreamElementTypeGet(Int16 nPlayerIndex, Int32 nUniqueId, ref enumSoundGeneratorTypes nType)
        {
            Int32 nSourceType = 0;
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SoundGeneratorStreamElementTypeGet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, ref nSourceType);
            nType = (enumSoundGeneratorTypes)nSourceType;
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes StreamElementToneTypeGet(Int16 nPlayerIndex, Int32 nUniqueId, ref enumSoundGenWaveTypes nType)
        {
            Int32 nSourceType = 0;
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SoundGeneratorStreamElementToneTypeGet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, ref nSourceType);
            nType = (enumSoundGenWaveTypes)nSourceType;
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// All four limits come back through ref parameters in one engine call, in the order start
        /// frequency, end frequency, start amplitude, end amplitude.
        /// </summary>
        public enumErrorCodes StreamElementSlidingToneLimitsGet(Int16 nPlayerIndex, Int32 nUniqueId, ref float fFrequencyStart, ref float fFrequencyEnd, ref float fAmplitudeStart, ref float fAmplitudeEnd)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SoundGeneratorStreamElementSlidingToneLimitsGet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, ref fFrequencyStart, ref fFrequencyEnd, ref fAmplitudeStart, ref fAmplitudeEnd);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes StreamElementSlidingToneTypeGet(Int16 nPlayerIndex, Int32 nUniqueId, ref enumSoundGenSlidingWaveTypes nType)
        {
            Int32 nSourceType = 0;
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SoundGeneratorStreamElementSlidingToneTypeGet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, ref nSourceType);
            nType = (enumSoundGenSlidingWaveTypes)nSourceType;
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes StreamElementNoiseTypeGet(Int16 nPlayerIndex, Int32 nUniqueId, ref enumSoundGenNoiseTypes nType)
        {
            Int32 nSourceType = 0;
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SoundGeneratorStreamElementNoiseTypeGet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, ref nSourceType);
            nType = (enumSoundGenNoiseTypes)nSourceType;
            return m_djStudio.m_errorLast;
        }

        public String StreamElementDtmfStringGet(Int16 nPlayerIndex, Int32 nUniqueId, ref Int32 nToneDurationMs, ref Int32 nSilenceMs, ref Int32 nFadeInMs, ref Int32 nFadeOutMs)
        {
            Int32 nCharacters = 0;
            // The first call only asks for the string length. An error or a length of 0 ends the
            // method with an empty string, and for a length of 0 without error m_errorLast ends up
            // as ERR_NOERROR, so an empty result alone does not signal failure.
            enumErrorCodes nErrorLast = (enumErrorCodes)m_djStudio.DJ.SoundGeneratorStreamElementDtmfStringGetLength(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, ref nCharacters);
            if ((nErrorLast != enumErrorCodes.ERR_NOERROR) || (nCharacters == 0))
            {
                m_djStudio.m_errorLast = nErrorLast; return ""; 
            }

            char[] newBuffer;
            // Buffer length equals the reported character count; any terminator the engine writes
            // inside it ends the string below.
            newBuffer = new char[nCharacters];
            // The second call fills newBuffer and writes the tone, silence and fade timings into
            // the caller's ref parameters.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SoundGeneratorStreamElementDtmfStringGet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, newBuffer, nCharacters, ref nToneDurationMs, ref nSilenceMs, ref nFadeInMs, ref nFadeOutMs);
            if (nErrorLast == enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                String strReturn = new string(newBuffer).Split('\0')[0];
                // Trim removes whitespace around the text before the terminator.
                return strReturn.Trim();
            }
            else
            {
                m_djStudio.m_errorLast = nErrorLast;
                return "";
            }
        }

        public String StreamElementSpeechTextGet(Int16 nPlayerIndex, Int32 nUniqueId, ref bool bIsFile)
        {
            Int32 nCharacters = 0;
            // Same two-step read as the DTMF getter: length first, and an error or a length of 0
            // returns an empty string without touching bIsFile.
            enumErrorCodes nErrorLast = (enumErrorCodes)m_djStudio.DJ.SoundGeneratorStreamElementSpeechTextGetLength(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, ref nCharacters);
            if ((nErrorLast != enumErrorCodes.ERR_NOERROR) || (nCharacters == 0))
            {
                m_djStudio.m_errorLast = nErrorLast;
                return "";
            }

            char[] newBuffer;
            Int32 nIsFile = 0;
            newBuffer = new char[nCharacters];
            // nCharacters is passed by ref here as well, so the engine receives the buffer size
            // and may update it; nIsFile is converted right after this call, before the error
            // check.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SoundGeneratorStreamElementSpeechTextGet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, ref nIsFile, newBuffer, ref nCharacters);
            // Any nonzero nIsFile counts as a file, e.g. 1 or -1 both set bIsFile to true.
            if (nIsFile == 0)
                bIsFile = false;
            else
                bIsFile = true;

            if (nErrorLast == enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                // Only the text before the first NUL is kept, e.g. a buffer holding "Hi", NUL, NUL
                // becomes "Hi" before trimming.
                String strReturn = new string(newBuffer).Split('\0')[0];
                return strReturn.Trim();
            }
            else
            {
                m_djStudio.m_errorLast = nErrorLast;
                return "";
            }
        }

        public enumErrorCodes StreamElementSpeechVoiceGet(Int16 nPlayerIndex, Int32 nUniqueId, ref Int32 nVoice)
        {
            // Reads back the voice number the element was added with.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SoundGeneratorStreamElementSpeechVoiceGet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, ref nVoice);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes SpeechVoicesNumGet(ref Int32 nVoices)
        {
            // Voices are counted without a player index since they are not tied to a player.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SapiVoicesGetNum(ref nVoices);
            return m_djStudio.m_errorLast;
        }

        public String SpeechVoiceAttributeGet(Int32 nVoice, enumSapiVoiceAttributes nAttribute)
        {
            Int32 nSize = 20480;
            // The attribute text is written into the parent's shared szBuffer instead of a local
            // array, with nSize passed by ref, so the text must be copied out, as below, before
            // another call reuses that buffer.
            enumErrorCodes nErrorLast = (enumErrorCodes)m_djStudio.DJ.SapiVoiceGetAttribute(nVoice, (Int16)nAttribute, m_djStudio.szBuffer, ref nSize);
            if (nErrorLast == enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                // The shared buffer is converted up to the first terminator, so padding and text
                // left over from earlier, longer results are dropped. Trim removes only whitespace.
                String strReturn = new string(m_djStudio.szBuffer).Split('\0')[0];
                return strReturn.Trim();
            }
            else
            {
                m_djStudio.m_errorLast = nErrorLast;
                return "";
            }
        }

        public enumErrorCodes StreamElementDurationGet(Int16 nPlayerIndex, Int32 nUniqueId, ref Int32 nDurationMs)
        {
            // Reads the element's duration into the ref parameter; the value is only meaningful
            // when the returned code is ERR_NOERROR.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SoundGeneratorStreamElementDurationGet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, ref nDurationMs);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes StreamElementOffsetGet(Int16 nPlayerIndex, Int32 nUniqueId, ref Int32 nOffsetMs)
        {
            // Reads back the element's offset by unique id, with the same error handling as
            // StreamElementDurationGet.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SoundGeneratorStreamElementOffsetGet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, ref nOffsetMs);
            return m_djStudio.m_errorLast;
        }
    }
}
