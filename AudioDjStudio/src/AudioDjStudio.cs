using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.Runtime.InteropServices;

namespace AudioDjStudio
{

	/// <summary>
	/// ToolboxItem(true) lists the control in the designer toolbox, and the DesignTime class
	/// supplies its design-time behaviour.
	/// </summary>
	[ToolboxItem(true), ToolboxBitmap(typeof(AudioDjStudio)), Designer(typeof(DesignTime)) ]
	public partial class AudioDjStudio : System.Windows.Forms.UserControl
	{
		#region IMPORTS

		/// <summary>
		/// PostMessage queues the message and returns without waiting for the target window to
		/// handle it.
		/// </summary>
		[DllImport("user32.Dll", EntryPoint = "PostMessage")]
		internal static extern System.IntPtr PostMessage(System.IntPtr hWnd, int msg, int wParam, int lParam);

		/// <summary>
		/// IsWindow returns nonzero only while the handle still names an existing window.
		/// </summary>
		[DllImport("user32")]
		internal static extern int IsWindow(IntPtr hwnd);

		/// <summary>
		/// Sleep blocks the calling thread. When called on the UI thread, it also stops message
		/// processing.
		/// </summary>
		[DllImport("kernel32.dll", SetLastError = true)] 
        static extern void Sleep(int dwMilliseconds);

		/// <summary>
		/// GetShortPathName returns the length it wrote. If the buffer is too small, it returns the
		/// size needed instead, and 0 on failure.
		/// </summary>
		[DllImport("kernel32.dll", CharSet = CharSet.Auto)]
		internal static extern int GetShortPathName([MarshalAs(UnmanagedType.LPTStr)] string path, [MarshalAs(UnmanagedType.LPTStr)] StringBuilder shortPath, int shortPathLength);

		#endregion

		#region local attributes

		/// <summary>
		/// The constructor creates the wrapper, default settings and sub-manager objects, but
		/// leaves m_bInitialized false. Disposing a control that was only constructed therefore
		/// skips every native teardown call.
		/// </summary>
		public AudioDjStudio()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// IntPtr.Size is 8 only in a 64-bit process. The wrapper must match the process
			// bitness, because a native engine of the other bitness cannot be loaded into this
			// process.
			if(IntPtr.Size == 8)
			{
				DJ = new JalteBex.DJx64();
			}
			else
			{
				DJ = new JalteBex.DJx86();
			}

			m_bInitialized = false;

			// -1 marks that no player has been allocated yet.
			m_nFirstPlayerID = -1;
			m_nPlayersCreated = 0;

			m_errorLast = enumErrorCodes.ERR_NOERROR;

			m_strSoundDir = "";

			m_nPosUnits = enumScaleUnits.SCALE_MILLISECONDS;
			m_nFwRewGranularityType = enumGranularityTypes.GRANUL_PERCENTAGE;
			// This value is read together with the granularity type set just above it. Here it is
			// 5 under percentage granularity.
			m_nFwRewGranularity = 5;
			m_nBufferLength = 500;
			m_nBufferUpdateTime = 100;
			m_bCheckOutputDevicesLatency = false;
			m_bEnableSpeakers = false;
			m_bEnableAutoEqualiz = false;
			// Mixing features start enabled, so the additional mixer drivers are reserved unless
			// this is turned off.
			m_bEnableMixingFeatures = true;

			DisplayVUMeter = new VUMeter();
			DisplaySpectrum = new Spectrum();
			DisplayOscilloscope = new Oscilloscope();
			DisplayWaveform = new Waveform();
			GraphicBarsManager = new GraphicBarsMan();
			DisplayVideoPlayer = new VideoPlayer();
			DisplayVideoMixer = new VideoMixer();
			CustomDSP = new CustomDSPs();
			VST = new VSTs();
			DelayedPlayback = new DelayedPlaybackMan();
			VolumeAutomation = new VolumeAutomationMan();
			ASIO = new ASIOMan();
			CoreAudioDevices = new CoreAudioDevicesMan();
			TagsReader = new TagsReaderMan();
			MIDI = new MIDIMan();
			WASAPI = new WASAPIMan();
			DisplayWaveformScroller = new WaveformScroller();
			Downloader = new DownloaderDj();
			MediaFileDecoder = new MediaFileDecoderMan();
			SoundGenerator = new SoundGeneratorMan();
			DisplaySpectrumEnh = new SpectrumEnh();
			ZIP = new ZipMan();
			Effects = new EffectsMan();
			SoundComposer = new SoundComposerMan();
			EncodeFormats = new EncodeFormatsMan();
			DisplayTracksBoard = new TracksBoard();
			Youtube = new YoutubeMan();
			SoundRecognizer = new SoundRecognizerMan();

			// Init receives this control, so the fader is set up last, after every sub-manager
			// already exists.
			m_Fader = new FaderObject();
			m_Fader.Init(this);
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Native teardown runs on both Dispose paths, finalizer and explicit, but only while
			// the flag is set.
			if( m_bInitialized == true )
			{
				// The flag is cleared before any native call, so a second Dispose call skips this
				// whole block and does not release the engine twice.
				m_bInitialized = false;
				// The clock is stopped before the players are removed, so no tick reaches a player
				// that is being released.
				DJ.StopRealTimeClock(); // ignore timer events during shutdown
				// These are the same first ID and count pair recorded for the allocated players.
				// With no players, the ID stays -1 and the count stays 0.
				DJ.RemoveAllocatedPlayers(m_nFirstPlayerID, m_nPlayersCreated);
				// -1 means no media file decoder was created, so there is nothing to remove.
				if(m_idMediaFileDecoder != -1)
				{
					DJ.MediaFileDecoderRemove(m_idMediaFileDecoder);
				}
				// The callback manager is bound to this control's window handle. It is destroyed
				// here, before base.Dispose at the end of this method releases the window.
				DJ.CallbackManagerDestroy(this.Handle);
				// DotNetExit comes after every player, decoder and callback has been released. It
				// is the last native call.
				DJ.DotNetExit();

				m_errorLast = enumErrorCodes.ERR_NOERROR;
			}

			// Managed designer components are released only on an explicit Dispose. On the
			// finalizer path they may already have been finalized.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}

			// The base call comes last so that the window handle used above stays valid until the
			// native side is shut down.
			base.Dispose( disposing );
		}

		#region local events

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			// 
			// AudioDjStudio
			// 
			this.Name = "AudioDjStudio";
			this.Size = new System.Drawing.Size(56, 56);
		}
		#endregion

		public event EventHandler DeviceChange;			// Device configuration has been changed (a device has been added/removed or enabled/disabled)
		public event PlayerEventHandler ServerClosed;	// Sound server has been closed
		public event PlayerEventHandler SoundDone;		// Finished playing an audio sample
		public event PlayerEventHandler SoundStopped;	// Stopped playing an audio sample
		public event PlayerEventHandler SoundPaused;	// Paused playing an audio sample
		public event PlayerEventHandler SoundPlaying;	// Playing an audio sample
		public event PlayerEventHandler MetaTagChanged;	// Meta tag has changed playing an audio sample
		public event PlayerEventHandler DownloadComplete;	// Downloaded complete File from network
		public event PlayerEventHandler PlayListDone;	// Finished reading playlist file
		public event PlayerEventHandler SoundClosed;
		public event PlayerEventHandler FadingPointReached;	// fading point has been reached
		public event PlayerEventHandler FadeInStarted;	// fade-in started
		public event PlayerEventHandler FadeOutStarted;	// fade-out started
		public event PlayerEventHandler FadeInCompleted;	// fade-in completed
		public event PlayerEventHandler FadeOutCompleted;	// fade-out completed
		public event BPMAvailableEventHandler BPMAvailable;	// BPM analysis has been computed
		public event NormalizationPeakAvailableEventHandler NormalizationPeakAvailable;	// normalization peak with delta ms value has been computed
		public event VUMeterValueChangeEventHandler VUMeterValueChange;	// value in VU Meter Info structure has changed
		public event WaveformValueChangeEventHandler WaveformValueChange;	// value in Waveform Info structure has changed
		public event SoundComposerItemStartEventHandler SoundComposerItemStart;	// single item of the SoundComposer has started
		public event SoundComposerItemDoneEventHandler SoundComposerItemDone;	// single item of the SoundComposer has done
		public event SoundLoadedEventHandler SoundLoaded;	// when sound has been loaded
		public event PlaylistSoundLoadedEventHandler PlaylistSoundLoaded;	// when a playlist sound has been loaded
		public event SoundLoadedEventHandler PlayListSoundLoadFailure;	// when a playlist sound have failed load
		public event SoundLoadedEventHandler PlayListStreamLoaded;	// when an inetpls stream has been successfully loaded
		public event DownloadBufferingEventHandler DownloadBuffering;
		public event DownloadPercentageEventHandler DownloadPercentage;	// downloading percentage progress
		public event PlayerEventHandler StreamConnecting;	// when connecting an internet radio
		public event StreamLoadedEventHandler StreamLoaded;			// when an inetpls stream has been successfully loaded
		public event StreamLoadedFromInetPlsEventHandler StreamLoadedFromInetPlaylist;	// when an internet playlist file has been parsed
		public event OutputDeviceChangedEventHandler OutputDeviceChanged;	// when the outptut device has changed
		/// <summary>
		/// Hidden from the property grid and IntelliSense but still subscribable.
		/// SoundDurationChanged is the visible duration event.
		/// </summary>
		[Browsable(false), EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public event DurationChangedEventHandler DurationChanged;				// as soon the player duration in ms is available
		public event SoundDurationChangedEventHandler SoundDurationChanged;				// as soon the player duration is available
		public event FadingVolumeChangedEventHandler FadingVolumeChanged;							// when fader effect is running,# value is changing...
		public event TriggerReachedEventHandler TriggerReached;	// when trigger point is reached
		public event CdPlayerStatusChangedEventHandler CdPlayerStatusChanged;		// Change in c/d reading status for a single track
		public event SoundSyncLoadedEventHandler SoundSyncLoaded;	// when audio stream is loaded to be synchronized
		public event RangeLoopDoneEventHandler RangeLoopDone;	// when a fixed cycle loop range has been played a certain amount of times
		public event CdTrackEventHandler CdReadTrackStart;		// when cd track start to read data
		public event CdTrackEventHandler CdReadTrackStop;		// when cd track stop to read data
		public event CdTrackPercEventHandler CdReadTrackPercentage;		// cd reading track percentage progress
		public event SilencePositionEventHandler SilencePositionAvailable;	// after cue/silence detection the backend is able to compute a silence position
		public event PlayerEventHandler WaveAnalysisStart;	// when wave analysis has started
		public event WaveAnalysisPercEventHandler WaveAnalysisPerc;	// wave analysis percentage progress value
		/// <summary>
		/// Hidden from the designer and IntelliSense. WaveAnalysisDone stays visible for the end of
		/// an analysis.
		/// </summary>
		[Browsable(false), EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public event WaveAnalysisStopEventHandler WaveAnalysisStop;	// when wave analysis has been stopped
		public event WaveAnalysisDoneEventHandler WaveAnalysisDone;	// when wave analysis is done
		public event PlayerEventHandler ExportToWavStart;	// when saving playback file decoding to lossless .wav has started
		public event ExportToWavPercEventHandler ExportToWavPerc;	// percentage progress when saving playback file decoding to lossless .wav
		public event ExportToWavStopEventHandler ExportToWavStop;	// when saving playback file decoding to lossless .wav via export to .wav function
		/// <summary>
		/// Hidden from the designer and IntelliSense. CdCoverURLsAvailableEx is the visible
		/// counterpart.
		/// </summary>
		[Browsable(false), EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public event CdPlayerEventHandler CdCoverURLsAvailable;			// user can process urls for c/d (usually: cover picture...)
		public event CdPlayerExEventHandler CdCoverURLsAvailableEx;			// user can process urls for c/d (usually: cover picture...)
		public event CddbInfoEventHandler CddbAlbumInfoAvailable;				// user can read album and tracks information from cddb database
		/// <summary>
		/// Hidden from the designer and IntelliSense. CdCoverPictureFileAvailableEx is the visible
		/// counterpart.
		/// </summary>
		[Browsable(false), EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public event CdCoverPictureFileAvailableEventHandler CdCoverPictureFileAvailable;	// the cover picture of the c/d, if requested, has been decoded
		public event CdCoverPictureFileAvailableExEventHandler CdCoverPictureFileAvailableEx;	// the cover picture of the c/d, if requested, has been decoded
		public event CddbServersListAvailableEventHandler CddbServersListAvailable;			// a list of cddb servers has been downloaded (server has timeout but is accessible)
		public event PCMTotalSizeReadEventHandler PCMTotalSizeRead;			// pcm decoding complete
		public event PlayerEventHandler SpectrumValueChange;	// fft values have changed
		public event WaveAnalyzerSelectionChangeEventHandler WaveAnalyzerSelectionChange;	// selection position has changed
		public event WaveAnalyzerDisplayRangeChangeEventHandler WaveAnalyzerDisplayRangeChange;	// waveanalysis display range (interval) has changed
		public event WaveAnalyzerDisplayWidthChangeEventHandler WaveAnalyzerDisplayWidthChange;	// waveanalysis display width has changed
		public event PlayerEventHandler EqualizerLoaded;
		public event PlayerEventHandler CuePointsLoaded;
		/// <summary>
		/// Hidden from the designer and IntelliSense. VstParamChangedValue is the visible
		/// counterpart.
		/// </summary>
		[Browsable(false), EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public event VstParamChangedEventHandler VstParamChanged;
		public event VstParamChangedValueEventHandler VstParamChangedValue;
		public event VstEditorResizedEventHandler VstEditorResized;
		public event EventHandler WarnNoOutputDevice;
		public event BeatsAvailableOfflineEventHandler BeatsAvailableOffline;
		public event BeatDetectedRealTimeEventHandler BeatDetectedRealTime;
		public event PlayerEventHandler PlayListLoadStart;	// when begin parsing playlist
		public event PlayListLoadPercEventHandler PlayListLoadPerc;	// percentage progress when load playlist file
		public event PlayListLoadDoneEventHandler PlayListLoadDone;	// when done parsing playlist
		public event CuePointReachedEventHandler CuePointReached;
		public event LrcFileAvailableEventHandler LrcFileAvailable;
		public event LrcAdvanceTimeLineFullEventHandler LrcAdvanceTimeLineFull;
		public event LrcRealTimeLineFullEventHandler LrcRealTimeLineFull;
		public event LrcRealTimeLinePortionEventHandler LrcRealTimeLinePortion;
		public event CastingPlayerStartEventHandler CastingPlayerStart;
		public event CastingPlayerPercEventHandler CastingPlayerPerc;
		public event CastingPlayerDoneEventHandler CastingPlayerDone;
		public event CastingStreamMixerStartEventHandler CastingStreamMixerStart;
		public event CastingStreamMixerStopEventHandler CastingStreamMixerStop;
		public event VolumeAutomationPointReachedEventHandler VolumeAutomationPointReached;
		public event PlayerEventHandler VolumeAutomationLoaded;
		public event VolumeCurveDesignerChangedEventHandler VolumeCurveDesignerChanged;
		public event SoundLyricsAvailableEventHandler SoundLyricsAvailable;
		public event PlayerEventHandler StreamQueueStalled;
		public event WmaNetworkClientConnectEventHandler WmaNetworkClientConnect;
		public event PlayerEventHandler AudioExtractFromVideoStart;
		public event AudioExtractFromVideoPercEventHandler AudioExtractFromVideoPerc;
		public event AudioExtractFromVideoDoneEventHandler AudioExtractFromVideoDone;
		public event CoreAudioDeviceVolumeChangeEventHandler CoreAudioDeviceVolumeChange;
		public event CoreAudioDeviceVuMeterChangeEventHandler CoreAudioDeviceVuMeterChange;
		public event CoreAudioDeviceStateChangeEventHandler CoreAudioDeviceStateChange;
		public event CoreAudioDeviceDefaultChangeEventHandler CoreAudioDeviceDefaultChange;
		public event EventHandler CoreAudioDeviceAdded;
		public event EventHandler CoreAudioDeviceRemoved;
		public event MidiMarkerNotificationEventHandler MidiMarkerNotification;
		/// <summary>
		/// Hidden from the designer and IntelliSense. MidiStreamEventNotification is the visible
		/// counterpart.
		/// </summary>
		[Browsable(false), EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public event MidiEventNotificationEventHandler MidiEventNotification;
		public event MidiStreamEventNotificationEventHandler MidiStreamEventNotification;
		public event MidiKeyboardNotificationEventHandler MidiKeyboardNotification;
		public event PlayerEventHandler VolumeSlideCompleted;
		public event EventHandler DisplayConfigurationChanged;
		public event PlayerEventHandler PlayerDisconnected;
		public event CastingWasapiLoopbackStartEventHandler CastingWasapiLoopbackStart;
		public event CastingWasapiLoopbackStopEventHandler CastingWasapiLoopbackStop;
		public event WaveScrollerManualScrollEventHandler WaveScrollerManualScroll;
		public event WaveScrollerMouseNotificationEventHandler WaveScrollerMouseNotification;
		public event SilenceDetectionStateChangeEventHandler SilenceDetectionStateChange;
		public event DownloaderEventHandler DownloaderSessionStarted;		// when a new dispatcher session has been started
		public event DownloaderEventHandler DownloaderSessionStopped;	// when a running tracks dispatcher has been stopped
		public event DownloaderEventHandler DownloaderSessionCompleted;
		public event DownloaderEventHandler DownloaderSessionInvalidFile;	// when a dispatcher session has tried to download an invalid file (like a web page)
		public event DownloaderSessionProgressEventHandler DownloaderSessionProgress;	// current dispatcher sessions progress
		public event DownloaderSessionFailedEventHandler DownloaderSessionFailed;		// when a dispatcher has been failed
		public event DownloaderSessionPathnameEventHandler DownloaderSessionPathname;	// called for current track downloaded pathname
		public event ZipOperationStartEventHandler ZipOperationStart;
		public event ZipOperationPercEventHandler ZipOperationPerc;
		public event ZipOperationDoneEventHandler ZipOperationDone;
		public event TracksBoardPlayHeadPositionChangeEventHandler TracksBoardPlayHeadPositionChange;
		public event TracksBoardDisplayRangeChangeEventHandler TracksBoardDisplayRangeChange;
		public event TracksBoardDisplayWidthChangeEventHandler TracksBoardDisplayWidthChange;
		public event TracksBoardItemMoveBeginEventHandler TracksBoardItemMoveBegin;
		public event TracksBoardItemMovingEventHandler TracksBoardItemMoving;
		public event TracksBoardItemMoveEndEventHandler TracksBoardItemMoveEnd;
		public event TracksBoardItemSelectedEventHandler TracksBoardItemSelected;
		public event TracksBoardItemVolumeChangedEventHandler TracksBoardItemVolumeChanged;
		public event TracksBoardMouseNotificationEventHandler TracksBoardMouseNotification;
		public event TracksBoardPaintDoneEventHandler TracksBoardPaintDone;
		public event TracksBoardItemClickEventHandler TracksBoardItemClick;
		public event TracksBoardItemClickEventHandler TracksBoardItemDblClick;
		public event EventHandler TracksBoardLoadingStarted;
		public event TracksBoardLoadingPercEventHandler TracksBoardLoadingPerc;
		public event TracksBoardLoadingDoneEventHandler TracksBoardLoadingDone;
		public event EventHandler TracksBoardExportStarted;
		public event TracksBoardExportPercEventHandler TracksBoardExportPerc;
		public event TracksBoardExportDoneEventHandler TracksBoardExportDone;
		public event YoutubeSearchDoneEventHandler YoutubeSearchDone;
		public event SoundRecognizerStartedEventHandler SoundRecognizerStarted;
		public event SoundRecognizerDoneEventHandler SoundRecognizerDone;
		public event TracksBoardDropFileEventHandler TracksBoardDropFile;
		public event TracksBoardControlPressedEventHandler TracksBoardControlPressed;
		public event TracksBoardLineReachedEventHandler TracksBoardLineReached;
		public event TracksBoardLineMovedEventHandler TracksBoardLineMoved;
		public event CoreAudioSessionVolumeChangeEventHandler CoreAudioSessionVolumeChange;
		public event CoreAudioDevicePartVolumeChangeEventHandler CoreAudioDevicePartVolumeChange;

		#endregion

		#region local attributes
		private System.ComponentModel.Container components;
		private bool m_bInitialized;
		/// <summary>
		/// Internal so that other classes in this assembly can reach the player range. It is -1
		/// until players exist.
		/// </summary>
		internal short m_nFirstPlayerID;	// first allocated JalteBex.DJ Player ID
		private short m_nPlayersCreated;			// number of JalteBex.DJ Player instances created
		private string m_strSoundDir;			// Path for application-owned sound: used if audio file dont belong to current user directory
		private enumGranularityTypes m_nFwRewGranularityType;	// program scroll steps: type of method granularity used 
		private enumScaleUnits m_nPosUnits;		// '.Position' values mesasurement (ms/seconds/...)
		private short m_nFwRewGranularity;		// value of current granularity setting
		private short m_nBufferLength;
		private short m_nBufferUpdateTime;
		private bool m_bCheckOutputDevicesLatency;	// try to compute latency settings of target device for better accuracy of sound playing
		private bool m_bEnableSpeakers;			// audio output in speakers
		private bool m_bEnableAutoEqualiz;	// if true, pcm analysis is performed within the decoding function
		/// <summary>
		/// Internal so that other classes in this assembly can read the mixing setting.
		/// </summary>
		internal bool m_bEnableMixingFeatures;	// if true, additional mixer drivers are reserved
		private FaderObject m_Fader = null;		// custom fader
		internal string m_strFaderSettings;

		public VUMeter DisplayVUMeter;
		public Spectrum DisplaySpectrum;
		public Oscilloscope DisplayOscilloscope;
		public Waveform DisplayWaveform;
		public GraphicBarsMan GraphicBarsManager;
		public VideoPlayer DisplayVideoPlayer;
		public VideoMixer DisplayVideoMixer;
		public CustomDSPs CustomDSP;
		public VSTs VST;
		public DelayedPlaybackMan DelayedPlayback;
		public VolumeAutomationMan VolumeAutomation;
		public ASIOMan ASIO;
		public CoreAudioDevicesMan CoreAudioDevices;
		public MIDIMan MIDI;
		public WASAPIMan WASAPI;
		public WaveformScroller DisplayWaveformScroller;
		public TagsReaderMan TagsReader;
		public DownloaderDj Downloader;
		public MediaFileDecoderMan MediaFileDecoder;
		public SoundGeneratorMan SoundGenerator;
		public SpectrumEnh DisplaySpectrumEnh;
		public ZipMan ZIP;
		public EffectsMan Effects;
		public SoundComposerMan SoundComposer;
		public EncodeFormatsMan EncodeFormats;
		public TracksBoard DisplayTracksBoard;
		public YoutubeMan Youtube;
		public SoundRecognizerMan SoundRecognizer;

		internal enumErrorCodes	m_errorLast;
		/// <summary>
		/// Stays -1 until a media file decoder is created. Dispose removes the decoder only when
		/// this differs from -1.
		/// </summary>
		internal short m_idMediaFileDecoder = -1;
		/// <summary>
		/// Typed as the common wrapper base so either the 64-bit or the 32-bit wrapper can be
		/// stored. Every native call goes through this field.
		/// </summary>
		internal JalteBex.djWrapper DJ;

		// Miscellaneous buffers
		internal char[] szBuffer = new char[20480];

		/// <summary>
		/// -1 means no volume has been reported yet.
		/// </summary>
		float m_fLastReportedVolume = -1;	// native feature VolumeSpeakers(left+right channel / 2) does not always work well: this local variable restore it if needed

		#endregion

		/// <summary>
		/// Fills the text and position fields of e for one marker. It returns false as soon as the
		/// native read reports nonzero. In that case the conversion below is skipped, and fields
		/// passed by ref may already have been changed.
		/// </summary>
		internal bool GetMidiMarkerParams (int nMarkerIndex, ref MidiMarkerNotificationEventArgs e)
		{
			// The array length must equal the size passed to MidiMarkerGet, 2048, so the native
			// side never writes past the buffer.
			char[] strText = new char[2048];
			if( DJ.MidiMarkerGet(GetInternalPlayerIndex(e.nPlayerIndex), (short)e.nMarkerType, nMarkerIndex, ref e.fPositionInMs, 1, ref e.nTrack, strText, 2048) != 0 )
			{
				return false ;
			}

			e.strText = new string(strText).TrimEnd('\0');
			// Only leading and trailing '@' characters are removed. Any '@' inside the text is
			// kept.
			e.strText = e.strText.TrimStart('@');
			e.strText = e.strText.TrimEnd('@');
			// The millisecond position read above is converted so the handler also gets the
			// position in ticks and as a percentage.
			DJ.MidiPositionInMsConvert(
				GetInternalPlayerIndex(e.nPlayerIndex),
				e.fPositionInMs,
				ref e.fPositionInTicks,
				ref e.fPositionInPercentage);
			return true ;
		}
		#endregion
	}
}
