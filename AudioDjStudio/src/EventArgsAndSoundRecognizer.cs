using System;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Media;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;

namespace AudioDjStudio
{
    public class VolumeAutomationPointReachedEventArgs : PlayerEventArgs
    {
        public String strVolumePointName;
        public float fPosition;
    }


    public class VolumeCurveDesignerChangedEventArgs : EventArgs
    {
        // hold the internal identity of the designer (don't use the same name for different designers)
        public int nDesignerUniqueId;

        // hold the new values of this designer
        public short nLeftX;
        public short nLeftY;
        public short nRightX;
        public short nRightY;
    }


    public class SoundLyricsAvailableEventArgs : PlayerEventArgs
    {
        // holds the result of the lyrics detection (if successfull or not)
        public enumErrorCodes nResult;
    }

    public class WmaNetworkClientConnectEventArgs : EventArgs
    {
        // holds the internal identity of the wma casting stream
        public int nCastingUniqueId;

        // shows if a client is connecting (TRUE) or he has just disconnected (FALSE)
        public bool bConnected;

        // holds the IP address of the client
        public String strIp;
    }


    public class AudioExtractFromVideoPercEventArgs : PlayerEventArgs
    {
        // holds the current progress (0 -> 100)
        public short nPercentage;
    }


    public class AudioExtractFromVideoDoneEventArgs : PlayerEventArgs
    {
        // holds the result of this extraction place as an error code
        // please use ErrorGetSystem(rErrorCode,nSystemCode) to get possible system/vfw error.
        public enumErrorCodes nResult;

        // if set to TRUE, output has switched automatically to the new created audio file.
        // (probably due to lack of disk space or write errors)
        public bool bOutputSwitchedToFile;
    }


    // ***************************
    // CoreAudio Event Arguments *
    // ***************************

    // base for CoreAudio events
    public class CoreAudioDeviceEventArgs : EventArgs
    {
        // holds the internal device index (0 - max valid devices)
        public short nDeviceIndex;

        // difines if this event is about a input or output device
        public enumCoreAudioDataFlows nDataFlow;
    }


    // holds the tate change event
    public class CoreAudioDeviceStateChangeEventArgs : CoreAudioDeviceEventArgs
    {
        // holds the new state
        public enumCoreAudioDeviceStates nNewState;
    }


    // holds the rule change event
    public class CoreAudioDeviceDefaultChangeEventArgs : CoreAudioDeviceEventArgs
    {
        // holds the role of the change event
        public enumCoreAudioRoles nRole;
    }

    // ***************************




    public class MidiMarkerNotificationEventArgs : PlayerEventArgs
    {
        // 0 means that it happened on the main midi track, otherwise it is the internal track ownership
        public int nTrack;

        // type of marker
        public enumMidiMarkerNotifications nMarkerType;

        // position in ms of marker
        public double fPositionInMs;

        // position in midi ticks of marker
        public double fPositionInTicks;

        // position in percentage of marker
        public double fPositionInPercentage;

        // text in marker (maybe empty)
        public String strText;
    }


    public class MidiEventNotificationEventArgs : PlayerEventArgs
    {
	    // holds the midi event, its parameters and its channel
	    public enumMidiEvents nMidiEvent;
	    public short nMidiParam1;
	    public short nMidiParam2;
        public short nMidiChannel;

        // position in ms when occured
        public double fPositionInMs;

        // position in midi ticks when occured
        public double fPositionInTicks;

        // position in percentage when occured
        public double fPositionInPercentage;
    }


    public class MidiStreamEventNotificationEventArgs : PlayerEventArgs
    {
        // holds the midi stream event, its parameters and its channel
	    public enumMidiStreamEvents nMidiEvent;
	    public int nMidiParam1;
	    public int nMidiParam2;
        public short nMidiChannel;

        // position in ms when occured
        public double fPositionInMs;

        // position in midi ticks when occured
        public double fPositionInTicks;

        // position in percentage when occured
        public double fPositionInPercentage;
    }

	public class MidiKeyboardNotificationEventArgs : EventArgs
	{
		// holds the control's handle
		public IntPtr hWndKeyboard;

		// channel note
		public short	nNote;
	
		// TRUE if note played or FALSE if key released
		public bool	bPressed;

        // TRUE if played note is simulated by code and it is not played by external midi device or by the user through mouse clicking on keyboard
        public bool bSimulated;
	}


    // holds an information for scrollers state change
    public class WaveScrollerEventArgs : PlayerEventArgs
    {
        // holds the hWnd of the waveform scroller control
        public IntPtr hWndWaveformScroller;
    }


    public class WaveScrollerMabualScrollEventArgs : WaveScrollerEventArgs
    {
        // holds the new position of the scroller
        public long nNewPosInMs;
    }


    public class WaveScrollerMouseNotificationEventArgs : WaveScrollerEventArgs
    {
        // holds the mouse action
        public enumMouseActions nAction;

        // mouse state
        public uint nFlags;

        // holds the current cursor position
        public int xPos;
        public int yPos;

        // only valid for the scroller done event: holds the pressed position
        public int nPressPosInPix;
        public int nPressPosInMs;
    }


    public class SilenceDetectionStateChangeEventArgs : PlayerEventArgs
    {
        // hold the current detection status
        public bool bIsSilent;

        // hold the current position in ms of the player's stream/file
        public long nPositionInMs;
    }


    // base structure for downloader event that holds unique identity
    public class DownloaderEventArgs : EventArgs
    {
        // holds the internal identity of the downloader session
        public int nUniqueId;
    }


    public class DownloaderSessionProgressEventArgs : DownloaderEventArgs
    {
        // holds the progress in percentage (0 -> 100)
        public short nProgressPerc;
    }


    public class DownloaderSessionFailedEventArgs : DownloaderEventArgs
    {
        public enumErrorCodes nDjErrorCode;
        /// <summary>
        /// Meaningful only when nDjErrorCode is ERR_DOWNLOADER_WINSDK.
        /// </summary>
        public int nWinSdkErrorCode;        // only if (ERR_DOWNLOADER_WINSDK is set on dj error code)
        /// <summary>
        /// Meaningful only when nDjErrorCode is ERR_DOWNLOADER_EXCEPTION.
        /// </summary>
        public int nExceptionCause;         // only if (ERR_DOWNLOADER_EXCEPTION is set on dj error code)
    }


    public class DownloaderSessionPathnameEventArgs : DownloaderEventArgs
    {
        // holds the pathname that specified when the downloader session was created
        public String strPathname;
    }


    public class ZipOperationPercEventArgs : EventArgs
    {
        // holds the progress in percentage (0 -> 100)
        public short nPercentage;
    }


    public class ZipOperationDoneEventArgs : EventArgs
    {
        // holds the result code of ZIP operation
        public enumErrorCodes nResult;
    }


    // holds the peak level of normalization function
    public class NormalizationPeakAvailableEventArgs : PlayerEventArgs
    {
        // holds hte peak value of normalization function. if zero then the system couldn't locate the peak value at all
        public float fPeak;
    }


    public class TracksBoardPlayHeadPositionChangeEventArgs : EventArgs
    {
        // holds the new position of the play-head
        public bool bPlayHeadAvailable;
        public int nPosInMs;
    }


    public class TracksBoardDisplayRangeChangeEventArgs : EventArgs
    {
        // holds the new boundaries of the tracks board
        public int nBeginPosInMs;
        public int nEndPosInMs;
    }


    public class TracksBoardDisplayWidthChangeEventArgs : EventArgs
    {
        // holds the new display width
        public int nWidthInMs;
        public int nWidthInPixels;
    }


    public class TracksBoardItemEventArgs : EventArgs
    {
        public short nUniqueID;
    }


    public class TracksBoardItemMovingEventArgs : TracksBoardItemEventArgs
    {
        // holds if the item was moved by code
        public bool bMovedByCode;
    }


    public class TracksBoardItemSelectedEventArgs : TracksBoardItemEventArgs
    {
        // holds the volume control point (0,1,2) if volume control point is selected
        public int nVolumePoint;
    }


    public class TracksBoardItemClickEventArgs : EventArgs
    {
        public enumMouseButtons nButton;
        public short nUniqueID;

        // only valid if waveform was clicked. holds the pressed position
        public int nPressPosInMs;
    }


    public class TracksBoardMouseNotificationEventArgs : EventArgs
    {
        // holds the mouse action
        public enumMouseActions nAction;

        // mouse state
        public uint nFlags;

        // holds the current cursor position
        public int xPos;
        public int yPos;

        // only valid for the board done event: holds the pressed position
        public int nPressPosInPix;
        public int nPressPosInMs;
    }


    public class TracksBoardPaintDoneEventArgs : EventArgs
    {
        // holds the hWnd of tracks board that paints some content
        public IntPtr hWnd;
    }


    public class TracksBoardLineEventArgs : EventArgs
    {
        // holds the unique id of the line
        public short nUniqueID;

        // holds the position in ms of line
        public int nPosInMs;
    }


    public class TracksBoardControlEventArgs : EventArgs
    {
        public short nUniqueID;
        public short nTrack;
    }


    public class PercEventArgs : EventArgs
    {
        public short nPercentage;
    }


    public class DoneEventArgs : EventArgs
    {
        public bool bResult;
        /// <summary>
        /// bResult gives the outcome as a flag; nResult holds the detailed error code.
        /// </summary>
        public enumErrorCodes nResult;
    }


    public class YoutubeSearchDoneEventArgs : DoneEventArgs
    {
        public enumYoutubeSearches nSearchType;
        public short nParam;
    }


    public class SoundRecognizerEventArgs : EventArgs
    {
        /// <summary>
        /// Matches the nUniqueId returned by the Start method that began this session.
        /// </summary>
        public int nSessionUniqueId;
    }

    public class SoundRecognizerDoneEventArgs : DoneEventArgs
    {
        /// <summary>
        /// Matches the nUniqueId returned by the Start method that began this session.
        /// </summary>
        public int nSessionUniqueId;
    }


    public class CoreAudioSessionVolumeChangeEventArgs : EventArgs
    {
        public float fVolumeLevel;
        public bool bMute;
    }


    public class CoreAudioDevicePartVolumeChangeEventArgs : EventArgs
    {
        // holds the data flow that defines input and output devices
        public enumCoreAudioDataFlows nDataFlow;

        // holds device index (0 - max supported)
        public int nDeviceIndex;

        // holds the part index (0 - max supported)
        public int nPartIndex;
    }


    /// <summary>
    /// Thin wrapper over the recognition calls of the owning AudioDjStudio: each method records its
    /// outcome in the owner's m_errorLast, so this state is shared with every other wrapper on the
    /// same instance.
    /// </summary>
    public class SoundRecognizerMan
    {
        private AudioDjStudio m_djStudio;

        public SoundRecognizerMan()
        {
        }

        /// <summary>
        /// Must be called before any other member, since every method dereferences m_djStudio.
        /// </summary>
        internal void Init(AudioDjStudio sender)
        {
            // get the sender
            m_djStudio = sender;
        }

        // initializes required information to perform the operation:
        // 'strAccessKey': Your access key (www.acrcloud.com -> login -> apikeys -> access string)
        // 'strAccessSecret': Your secret key (www.acrcloud.com -> login -> apikeys -> access secret)
        // 'nSnippetStartSec': Starting position in seconds for recognition
        // 'nSnippetStopSec': Stoping position in seconds for recognition (optional. zero means that file/stream will be completly recognized)
        //
        // INFO: For short snippet files ('Snippet test' i.e. 'local' call), flags 'nSnippetStartMinutes' and 'nSnippetStopMinutes' will be ignored.
        //       Full file recognition will be applied always.
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void InitInfo(String strAccessKey, String strAccessSecret, int nSnippetStartSec, int nSnippetStopSec)
        {
            // Both snippet bounds are narrowed to short, so values above 32767 seconds wrap; a
            // stop value of zero asks for the whole file or stream.
            m_djStudio.DJ.RecognizeInitInfo(strAccessKey, strAccessSecret, (short)nSnippetStartSec, (short)nSnippetStopSec);
        }

        // initializes required information to perform the operation:
        //
        // 'strAcrCloudHost': Your host that is provided through ACRCloud (www.acrcloud.com -> login -> APIs -> 'Access Key Information' - 'Host')
        // 'strAccessKey': Your access key (www.acrcloud.com -> login -> APIs -> 'Access Key Information' - 'Access Key')
        // 'strAccessSecret': Your secret key (www.acrcloud.com -> login -> APIs -> 'Access Key Information' - 'Access Secret')
        // 'nSnippetStartSec': Starting position in seconds for recognition
        // 'nSnippetStopSec': Stoping position in seconds for recognition (optional. zero means that file/stream will be completly recognized)
        //
        // INFO: For short snippet files ('Snippet test' i.e. 'local' call), flags 'nSnippetStartMinutes' and 'nSnippetStopMinutes' will be ignored.
        //       Full file recognition will be applied always.
        public void InitHostInfo(String strAcrCloudHost, String strAccessKey, String strAccessSecret, int nSnippetStartSec, int nSnippetStopSec)
        {
            // As in InitInfo, snippet bounds are narrowed to short and a zero stop value means
            // full recognition.
            m_djStudio.DJ.RecognizeInitInfoWithHost(strAcrCloudHost, strAccessKey, strAccessSecret, (short)nSnippetStartSec, (short)nSnippetStopSec);
        }


        // recognize the music present on player's stream/file and return identification results
        public enumErrorCodes StartOnPlayer(int nPlayerIndex, bool bWaitCompletion, ref int nUniqueId)
        {
            // The public player index is zero-based and offset by m_nFirstPlayerID to get the
            // identity the native layer expects; the result is stored in m_errorLast and also
            // returned.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.RecognizeByPlayer(m_djStudio.Handle, (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), bWaitCompletion, ref nUniqueId);
            return m_djStudio.m_errorLast;
        }


        // recognize the music present on the file and return identification results
        public enumErrorCodes StartOnFile(String strPathname, bool bWaitCompletion, ref int nUniqueId)
        {
            // nUniqueId receives the session identity that the result getters and ResultsDelete
            // take; with bWaitCompletion false, results are expected only after a
            // SoundRecognizerDoneEventArgs carries the same identity.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.RecognizeByFileW(m_djStudio.Handle, strPathname, bWaitCompletion, ref nUniqueId);
            return m_djStudio.m_errorLast;
        }


		// recognize the music present on the file that is inside of memory stream and return identification results
        public enumErrorCodes StartOnMemory(char[] pBuffer, int nBufferLength, bool bWaitCompletion, ref int nUniqueId)
        {
            // nBufferLength is passed as given and is not checked against pBuffer.Length here.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.RecognizeByFileInMemory(m_djStudio.Handle, pBuffer, nBufferLength, bWaitCompletion, ref nUniqueId);
            return m_djStudio.m_errorLast;
        }


		// recognize the 'ticket' of input/output device (capture or render) returned by Coreaudio.Devices() or WasapiLoopback.Devices() methods
        public enumErrorCodes StartOnWasapiDevice(int nDeviceIndex, enumWasapiDeviceTypes nDeviceType, ref int nUniqueId)
        {
            // Device index and type are narrowed to short; unlike the other Start methods there is
            // no wait flag, so completion is reported only through events.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.RecognizeByWasapiDevice(m_djStudio.Handle, (short)nDeviceIndex, (short)nDeviceType, ref nUniqueId);
            return m_djStudio.m_errorLast;
        }


        // returns the results from recognized music source
        public enumErrorCodes ResultsCountGet(int nUniqueId, ref int nCount)
        {
            // The native side reports the count as a short, so it is read into a local and widened
            // into the int passed by reference; nCount is set even when an error code is returned,
            // in which case it holds zero.
            short nSpacesCountRefer = 0;
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.RecognizeResultsCountGet(nUniqueId, ref nSpacesCountRefer);
            nCount = nSpacesCountRefer;
            return m_djStudio.m_errorLast;
        }


        // returns the requested information of the selected result
        public String ResultInfoGet(int nUniqueId, int nResultIndex, enumRecognizeSoundInfo nInfo)
        {
            // The native call receives 80 * 256 = 20480 as the buffer length; szBuffer is shared
            // by every result getter, so a returned string must be read before the next getter
            // overwrites the buffer.
            int nBufferLen = 80 * 256;
            enumErrorCodes rErrorCode = (enumErrorCodes)m_djStudio.DJ.RecognizeResultInfoGet(nUniqueId, (short)nResultIndex, (short)nInfo, m_djStudio.szBuffer, ref nBufferLen);
            if (rErrorCode == enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                // The shared buffer is cut at the first terminator, so characters left from an
                // earlier, longer result are not part of the returned text.
                String strInfo = new String(m_djStudio.szBuffer).Split('\0')[0];
                return strInfo.Trim();
            }
            m_djStudio.m_errorLast = rErrorCode;
            // On failure the empty string is returned and the reason is kept only in m_errorLast,
            // so callers must check that field to tell an error from a genuinely empty value.
            return "";
        }


        // returns the genres count of the selected result
        public enumErrorCodes ResultGenresCountGet(int nUniqueId, int nResultIndex, ref int nCount)
        {
            // The count comes back as a short and is widened into nCount; on failure nCount is set
            // to zero.
            short nSpacesCountRefer = 0;
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.RecognizeResultGenresCountGet(nUniqueId, (short)nResultIndex, ref nSpacesCountRefer);
            nCount = nSpacesCountRefer;
            return m_djStudio.m_errorLast;
        }


        // returns the genre of the selected metadata within a result
        public String ResultGenreGet(int nUniqueId, int nResultIndex, int nGenreIndex)
        {
            // Same 20480-character length and shared buffer as ResultInfoGet; the returned genre
            // is only valid until the next getter call.
            int nBufferLen = 80 * 256;
            enumErrorCodes rErrorCode = (enumErrorCodes)m_djStudio.DJ.RecognizeResultGenreGet(nUniqueId, (short)nResultIndex, (short)nGenreIndex, m_djStudio.szBuffer, ref nBufferLen);
            if (rErrorCode == enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                String strInfo = new String(m_djStudio.szBuffer).Split('\0')[0];
                return strInfo.Trim();
            }
            m_djStudio.m_errorLast = rErrorCode;
            return "";
        }


        // returns the artists count of the selected result
        public enumErrorCodes ResultArtistsCountGet(int nUniqueId, int nResultIndex, ref int nCount)
        {
            // The count comes back as a short and is widened into nCount; on failure nCount is set
            // to zero.
            short nSpacesCountRefer = 0;
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.RecognizeResultArtistsCountGet(nUniqueId, (short)nResultIndex, ref nSpacesCountRefer);
            nCount = nSpacesCountRefer;
            return m_djStudio.m_errorLast;
        }


        // returns the requested information of the selected artist within a result
        public String ResultArtistInfoGet(int nUniqueId, int nResultIndex, int nArtistIndex, enumRecognizeSoundArtistInfo nInfo)
        {
            // Same 20480-character length and shared buffer as ResultInfoGet; read each artist
            // field before requesting the next one.
            int nBufferLen = 80 * 256;
            enumErrorCodes rErrorCode = (enumErrorCodes)m_djStudio.DJ.RecognizeResultArtistInfoGet(nUniqueId, (short)nResultIndex, (short)nArtistIndex, (short)nInfo, m_djStudio.szBuffer, ref nBufferLen);
            if (rErrorCode == enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                String strInfo = new String(m_djStudio.szBuffer).Split('\0')[0];
                return strInfo.Trim();
            }
            m_djStudio.m_errorLast = rErrorCode;
            return "";
        }


        // returns the roles count for the selected artist within result
        public enumErrorCodes ResultArtistRolesCountGet(int nUniqueId, int nResultIndex, int nArtistIndex, ref int nCount)
        {
            // The count comes back as a short and is widened into nCount; on failure nCount is set
            // to zero.
            short nSpacesCountRefer = 0;
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.RecognizeResultArtistRolesCountGet(nUniqueId, (short)nResultIndex, (short)nArtistIndex, ref nSpacesCountRefer);
            nCount = nSpacesCountRefer;
            return m_djStudio.m_errorLast;
        }


        // returns the selected role string of an artist
        public String ResultArtistRoleInfoGet(int nUniqueId, int nResultIndex, int nArtistIndex, int nRoleIndex)
        {
            // Same 20480-character length and shared buffer as ResultInfoGet; the role text is
            // overwritten by the next getter call.
            int nBufferLen = 80 * 256;
            enumErrorCodes rErrorCode = (enumErrorCodes)m_djStudio.DJ.RecognizeResultArtistRoleInfoGet(nUniqueId, (short)nResultIndex, (short)nArtistIndex, (short)nRoleIndex, m_djStudio.szBuffer, ref nBufferLen);
            if (rErrorCode == enumErrorCodes.ERR_NOERROR)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                String strInfo = new String(m_djStudio.szBuffer).Split('\0')[0];
                return strInfo.Trim();
            }
            m_djStudio.m_errorLast = rErrorCode;
            return "";
        }


        // delete the internal results identified by 'nUniqueId'
        public enumErrorCodes ResultsDelete(int nUniqueId)
        {
            // Results stay held by the native layer until this is called with the session
            // identity.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.RecognizeResultsDelete(nUniqueId);
            return m_djStudio.m_errorLast;
        }
    }
}
