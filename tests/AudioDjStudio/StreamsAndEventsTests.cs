/*
 * Checks the device, CD, casting, downloader, YouTube, export, decoder and ZIP paths. Some tests
 * send a message through m_dj.Send and assert how its words are split into event arguments. Others
 * preset LastError or the shared buffer with SetError, a direct assignment or EngineWrites, and
 * show that a call replaces that value with the engine's own result.
 */
using System;
using System.Collections.Generic;
using System.IO;
using AudioDjStudio;
using Xunit;
using Msg = AudioDjStudio.AudioDjStudio.DjMessages;

namespace Tests
{
	/// <summary>
	/// Devices, CD, streams, casting, downloads, YouTube, export, decoding and ZIP.
	/// </summary>
	public class StreamsAndEventsTests : DjTest
	{
		[Fact]
		public void CoreAudioStateChangeTakesTheDeviceFromWParamAndStateAndFlowFromLParam()
		{
			CoreAudioDeviceStateChangeEventArgs args = null;
			m_dj.CoreAudioDeviceStateChange += (sender, e) => args = e;
			// Device index 1 is not shifted by the first player id of 4. In 0x00010008 the
			// assertions read the low word 8 as the state and the high word 1 as the capture data
			// flow.
			m_dj.m_nFirstPlayerID = 4;
			m_dj.Send(Msg.UM_COREAUDIO_DEVICE_STATE_CHANGED, 1, 0x00010008);
			Assert.Equal(1, args.nDeviceIndex);
			Assert.Equal(enumCoreAudioDeviceStates.DEVICE_STATE_UNPLUGGED, args.nNewState);
			Assert.Equal(enumCoreAudioDataFlows.DEVICE_DATA_FLOW_CAPTURE, args.nDataFlow);
		}

		[Fact]
		public void DefaultAndPartChangesUnpackRoleFlowAndPart()
		{
			CoreAudioDeviceDefaultChangeEventArgs def = null;
			CoreAudioDevicePartVolumeChangeEventArgs part = null;
			m_dj.CoreAudioDeviceDefaultChange += (sender, e) => def = e;
			m_dj.CoreAudioDevicePartVolumeChange += (sender, e) => part = e;
			// For the default change, the low word 2 gives the role and the high word 1 the flow.
			// For the part change, the order is reversed: the low word 1 is the flow and the high
			// word 3 is the part.
			m_dj.Send(Msg.UM_COREAUDIO_DEVICE_DEFAULT_CHANGE, 2, 0x00010002);
			m_dj.Send(Msg.UM_COREAUDIO_DEVICE_PART_CHANGE, 0x12345, 0x00030001);
			Assert.Equal(enumCoreAudioRoles.DEVICE_ROLE_COMMUNICATIONS, def.nRole);
			Assert.Equal(enumCoreAudioDataFlows.DEVICE_DATA_FLOW_CAPTURE, def.nDataFlow);
			// wParam 0x12345 is wider than 16 bits and still comes back whole as the device index.
			Assert.Equal(0x12345, part.nDeviceIndex);
			Assert.Equal(enumCoreAudioDataFlows.DEVICE_DATA_FLOW_CAPTURE, part.nDataFlow);
			Assert.Equal(3, part.nPartIndex);
		}

		[Fact]
		public void CddbAlbumInfoComesBackWithoutTheBufferNuls()
		{
			// LastError is preset to a failure, so the check below shows the call resets it. The
			// empty title also shows the buffer's NUL characters are trimmed.
			m_dj.LastError = enumErrorCodes.ERR_INVALID_PLAYER;
			Assert.Equal("", m_dj.CddbGetAlbumInfo(0, enumCddbAlbumInfo.CDDB_ALBUM_TITLE));
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.LastError);
		}

		[Fact]
		public void CoverFileEventsRaiseTheOldEventOnlyOnSuccessAndKeepTheResult()
		{
			int nOldEvents = 0;
			List<enumCdCoverSizes> sizes = new List<enumCdCoverSizes>();
			m_dj.CdCoverPictureFileAvailable += (sender, e) => nOldEvents++;
			m_dj.CdCoverPictureFileAvailableEx += (sender, e) => sizes.Add(e.nSize);
			// Small and medium report result 0 and raise both events. Large reports -3, raises
			// only the Ex event with its size, and leaves ERR_VALUE_OUT_OF_RANGE in LastError.
			m_dj.Send(Msg.UM_CD_COVER_SMALL_FILE_AVAIL, 1, 0);
			m_dj.Send(Msg.UM_CD_COVER_MEDIUM_FILE_AVAIL, 1, 0);
			m_dj.Send(Msg.UM_CD_COVER_LARGE_FILE_AVAIL, 1, -3);
			Assert.Equal(2, nOldEvents);
			Assert.Equal(new List<enumCdCoverSizes> { enumCdCoverSizes.CD_COVER_SIZE_SMALL, enumCdCoverSizes.CD_COVER_SIZE_MEDIUM, enumCdCoverSizes.CD_COVER_SIZE_LARGE }, sizes);
			Assert.Equal(enumErrorCodes.ERR_VALUE_OUT_OF_RANGE, m_dj.LastError);
		}

		[Fact]
		public void StreamFromInetPlaylistSucceedsOnlyForResultOneInTheLowWord()
		{
			List<bool> results = new List<bool>();
			m_dj.StreamLoadedFromInetPlaylist += (sender, e) => results.Add(e.bSuccess);
			// Success needs a low word of exactly 1: 0x00020001 succeeds and 0x00010002 fails,
			// whatever the high word holds.
			m_dj.Send(Msg.UM_STREAM_LOADED_FROM_INET_PLS, 1, 0x00020001);
			m_dj.Send(Msg.UM_STREAM_LOADED_FROM_INET_PLS, 1, 0x00010002);
			Assert.Equal(new[] { true, false }, results);
		}

		[Fact]
		public void CasterIdZeroTakesTheEnginesLastError()
		{
			// A caster id of 0 makes the wrapper read the engine's error into LastError, which
			// here replaces the preset failure with ERR_NOERROR.
			m_dj.LastError = enumErrorCodes.ERR_INVALID_PLAYER;
			Assert.Equal(0, m_dj.CastingCreateFromPlayer(0, "localhost:8000", "hackme", "/live", enumEncodingFormats.ENCODING_FORMAT_MP3,
				"Radio", "http://localhost", "Pop", "", "", enumCastEncodeModes.CAST_ENCODE_BITRATE, 128, 44100, 2));
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.LastError);
		}

		[Fact]
		public void XmlStatisticsAreSizedByTheLengthQuery()
		{
			// The statistics length is queried first and sizes the buffer. Here it yields an empty
			// string and LastError is refreshed from the engine.
			m_dj.LastError = enumErrorCodes.ERR_INVALID_PLAYER;
			Assert.Equal("", m_dj.CastingGetXmlStatistics(1));
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.LastError);
		}

		[Fact]
		public void CastingStopsCarryTheWholeIdAndKeepTheResult()
		{
			CastingResultEventArgs args = null;
			m_dj.CastingPlayerDone += (sender, e) => args = e;
			m_dj.m_nFirstPlayerID = 4;
			// 0x10002 is kept whole as the casting id and -129 becomes
			// ERR_CASTING_ALREADY_STARTED. The stream-mixer and loopback stop messages instead
			// store their lParam, -3 and -1, in LastError.
			m_dj.Send(Msg.UM_CASTING_PLAYER_DONE, 0x10002, -129);
			Assert.Equal(0x10002, args.nCastingUniqueId);
			Assert.Equal(enumErrorCodes.ERR_CASTING_ALREADY_STARTED, args.nResult);
			m_dj.Send(Msg.UM_CASTING_STREAM_MIXER_STOP, 0x10002, -3);
			Assert.Equal(enumErrorCodes.ERR_VALUE_OUT_OF_RANGE, m_dj.LastError);
			m_dj.Send(Msg.UM_CASTING_LOOPBACK_STOP, 0x10002, -1);
			Assert.Equal(enumErrorCodes.ERR_INVALID_PLAYER, m_dj.LastError);
		}

		[Fact]
		public void DataSizeQueryGivesNoServerMessageOnSuccess()
		{
			int nDataSize = 0;
			// The message starts as "stale", so the empty result shows it is cleared on success.
			int nSdkError = 12003;
			string strMessage = "stale";
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.Downloader.SessionDataSizeGet("http://localhost/song.mp3", "", "", ref nDataSize, ref nSdkError, ref strMessage));
			Assert.Equal("", strMessage);
		}

		[Fact]
		public void SessionFailureIsDecodedAndAnAbortIsReportedAsStopped()
		{
			List<DownloaderSessionFailedEventArgs> failures = new List<DownloaderSessionFailedEventArgs>();
			int nStopped = 0;
			m_dj.DownloaderSessionFailed += (sender, e) => failures.Add(e);
			m_dj.DownloaderSessionStopped += (sender, e) => nStopped = e.nUniqueId;
			// In the first failure, the low word gives ERR_DOWNLOADER_LOCAL_FILE_FAILURE and the
			// high word 3 is the exception cause. The second HRESULT maps to URL_NOT_FOUND and is
			// kept as the SDK code. The abort code 0x80004004 raises DownloaderSessionStopped
			// instead of a failure.
			m_dj.Send(Msg.UM_DOWNLOADER_SESSION_FAILED, 7, 0x0003FF40);
			m_dj.Send(Msg.UM_DOWNLOADER_SESSION_FAILED, 8, unchecked((int)0x800C0005));
			m_dj.Send(Msg.UM_DOWNLOADER_SESSION_FAILED, 9, unchecked((int)0x80004004));
			Assert.Equal(2, failures.Count);
			Assert.Equal(enumErrorCodes.ERR_DOWNLOADER_LOCAL_FILE_FAILURE, failures[0].nDjErrorCode);
			Assert.Equal(3, failures[0].nExceptionCause);
			Assert.Equal(8, failures[1].nUniqueId);
			Assert.Equal(enumErrorCodes.ERR_DOWNLOADER_URL_NOT_FOUND, failures[1].nDjErrorCode);
			Assert.Equal(unchecked((int)0x800C0005), failures[1].nWinSdkErrorCode);
			Assert.Equal(9, nStopped);
		}

		[Fact]
		public void SessionStartedAlsoReportsThePathname()
		{
			string strOrder = "";
			m_dj.DownloaderSessionStarted += (sender, e) => strOrder += "started " + e.nUniqueId + ";";
			m_dj.DownloaderSessionPathname += (sender, e) => strOrder += "pathname " + e.nUniqueId;
			// One started message raises two events in order, Started then Pathname, both with
			// wParam 5 as the id.
			m_dj.Send(Msg.UM_DOWNLOADER_SESSION_STARTED, 5, 0);
			Assert.Equal("started 5;pathname 5", strOrder);
		}

		[Fact]
		public void SearchDoneUnpacksTypeAndParamFromWParam()
		{
			YoutubeSearchDoneEventArgs args = null;
			m_dj.YoutubeSearchDone += (sender, e) => args = e;
			// In wParam 0x00050002, the low word 2 is the search type and the high word 5 is the
			// parameter. lParam 1 gives a true result.
			m_dj.Send(Msg.UM_YOUTUBE_SEARCH_DONE, 0x00050002, 1);
			Assert.Equal(enumYoutubeSearches.YOUTUBE_SEARCH_CHANNELS, args.nSearchType);
			Assert.Equal(5, args.nParam);
			Assert.True(args.bResult);
		}

		[Fact]
		public void ExportToANonAsciiPathCreatesTheFileFirst()
		{
			// The name holds a non-ASCII character and a fresh Guid. The file must exist as soon
			// as the request returns, and the test then deletes it.
			string strPathname = Path.Combine(Path.GetTempPath(), "exporté-" + Guid.NewGuid() + ".wav");
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.RequestSoundExportToWav(0, strPathname, 20000, 30000));
			Assert.True(File.Exists(strPathname));
			File.Delete(strPathname);
		}

		[Fact]
		public void ExportToWavStopCarriesTheWholeSize()
		{
			ExportToWavStopEventArgs args = null;
			m_dj.ExportToWavStop += (sender, e) => args = e;
			m_dj.m_nFirstPlayerID = 4;
			// wParam 5 minus the first id 4 gives player 1. The size 3000000 needs more than 16
			// bits and still arrives whole.
			m_dj.Send(Msg.UM_WAV_EXPORT_COMPLETE, 5, 3000000);
			Assert.Equal(1, args.nPlayerIndex);
			Assert.Equal(3000000, args.nTotalSize);
		}

		[Fact]
		public void SecondDecoderInitializeIsRefused()
		{
			// The decoder keeps its state between calls, so only the first Initialize on
			// m_dj.MediaFileDecoder succeeds.
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.MediaFileDecoder.Initialize());
			Assert.Equal(enumErrorCodes.ERR_ALREADY_INITIALIZED, m_dj.MediaFileDecoder.Initialize());
		}

		[Fact]
		public void EntryNameIsReadFromItsOwnBuffer()
		{
			bool bIsDirectory = false;
			// The shared buffer is filled with "stale" first. Since the entry name must not
			// contain it, EntryNameGet has to read a buffer of its own.
			m_dj.EngineWrites("stale");
			m_dj.LastError = enumErrorCodes.ERR_INVALID_PLAYER;
			Assert.DoesNotContain("stale", m_dj.ZIP.EntryNameGet(0, ref bIsDirectory));
			Assert.Equal(enumErrorCodes.ERR_NOERROR, m_dj.LastError);
		}
	}
}
