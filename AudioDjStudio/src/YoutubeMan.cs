/*
 * Wraps calls on the DJ object of an owning AudioDjStudio instance. These calls search for videos,
 * channels and a channel's videos, read back text details and thumbnails of the results, and start
 * or stop downloads of a chosen stream to a file, a player or memory. Every search, count, info
 * and download method stores the DJ result code in the owner's m_errorLast and returns it, so the
 * last outcome can be read from either place. Results are read after a search, with the count
 * getter first and then per-index getters for indices 0 to count minus one. Every text getter
 * fills the owner's szBuffer and copies the text out up to its first NUL character.
 */
using System;
using System.ComponentModel;
using System.Windows;


namespace AudioDjStudio
{
	public class YoutubeMan
	{
		/// <summary>
		/// Owner assigned only by Init. Every method dereferences it, so calling any of them before
		/// Init throws a NullReferenceException.
		/// </summary>
		private AudioDjStudio			m_djStudio;


		public YoutubeMan()
		{
		}

		/// <summary>
		/// Must run before any other member, since it is the only place m_djStudio is set.
		/// </summary>
		internal void Init(AudioDjStudio sender)
		{
			m_djStudio			= sender;
		}

		// Gets a list of items (1 item = 1 Video) from the specified search string
		//		strSearchString: search keywords
		//		nMaxPages:		 max number of pages to retrieve
		public enumErrorCodes	VideoListSearch(string strSearchString, int nMaxPages)
		{
			// The search runs in the DJ layer with the owner's Handle. nMaxPages is narrowed to
			// Int16, so values above 32767 don't fit. The result code replaces m_errorLast and is
			// returned as is.
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.YoutubeSearchSync(m_djStudio.Handle, strSearchString, (Int16)nMaxPages);

			return m_djStudio.m_errorLast;
		}


		// Gets the number of items (videos) resulting from the last search
		// returns the count in nCount
		public enumErrorCodes	VideoListSearchItemsCountGet(ref int nCount)
		{
			// The DJ layer reports the count as Int16, so it is read into a local starting at 0
			// and widened into the int parameter. If the call leaves it untouched, nCount becomes
			// 0.
			Int16	_count = 0;
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.YoutubeVideoListSearchCountGet(ref _count);
			nCount = _count;
			return m_djStudio.m_errorLast;
		}


		// Gets the information for the specified search item/video, nIndex=0 to X
		public string			VideoListSearchItemInfoGet(int nIndexItem, enumYoutubeVideosSearchInfo nInfo)
		{
			// Capacity passed by ref. The call may change it, but the value is not read
			// afterwards.
			int nBufferLength = 20480;
			// The index and info selector are cast to Int16. The text lands in the owner's
			// szBuffer, not in a local array.
			enumErrorCodes err = (enumErrorCodes)m_djStudio.DJ.YoutubeVideoListSearchItemInfoGet((Int16)nIndexItem, (Int16)nInfo, m_djStudio.szBuffer, ref nBufferLength);
			if (err != enumErrorCodes.ERR_NOERROR)
			{
				// error
				m_djStudio.m_errorLast = err;
				// An empty string is returned on failure, so callers must check m_errorLast to
				// tell an error from a genuinely empty value.
				return "";
			}
			else
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				// Builds the string from the shared buffer up to the first NUL rather than from the
				// returned length. Callers on other threads share this same buffer.
				String str = new String(m_djStudio.szBuffer).Split('\0')[0];
				// Trim also strips surrounding whitespace. For example, a buffer holding "  title
				// \0old" yields "title".
				return (str.Trim());
			}
		}


		// Searches for the specified video, specified by its video ID. After the search the other functions can be used (see below)
		public enumErrorCodes	VideoSearchByID(string strVideoId)
		{
			// Replaces the by-ID result that the VideoSearchByID getters and download methods
			// below all read.
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.YoutubeVideoSearchByIDSync(m_djStudio.Handle, strVideoId);

			return m_djStudio.m_errorLast;
		}


		// Gets info about the last VideoSearchByID results
		public string			VideoSearchByIDInfoGet(enumYoutubeVideoSearchByIdInfo nInfo)
		{
			int nBufferLength = 20480;
			enumErrorCodes err = (enumErrorCodes)m_djStudio.DJ.YoutubeVideoSearchByIDInfoGet((Int16)nInfo, m_djStudio.szBuffer, ref nBufferLength);
			if (err != enumErrorCodes.ERR_NOERROR)
			{
				// error
				m_djStudio.m_errorLast = err;
				return "";
			}
			else
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				String str = new String(m_djStudio.szBuffer).Split('\0')[0];
				return (str.Trim());
			}
		}


		// Gets the number of streams of the type specified by the nType parameter
		public enumErrorCodes	VideoSearchByIDStreamCountGet(enumYoutubeStreamType nType, ref int nCount)
		{
			Int16	_count = 0;
			// nType picks which kind of stream is counted. Indices passed to
			// VideoSearchByIDStreamInfoGet and the download methods for that same type run from 0
			// to this count minus one.
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.YoutubeVideoSearchByIDStreamCountGet((Int16)nType, ref _count);
			nCount = _count;
			return m_djStudio.m_errorLast;
		}


		// Gets info about the specified stream (nIndex). The indices are 0 to Count-1 (Count= result of VideoSearchByIDStreamCountGet)
		public string			VideoSearchByIDStreamInfoGet(enumYoutubeStreamType nType, int nIndex, enumYoutubeStreamInfo nInfo)
		{
			int nBufferLength = 20480;
			// Type, index and info selector are all narrowed to Int16 before the call, and the
			// text is taken from szBuffer as in the other getters.
			enumErrorCodes err = (enumErrorCodes)m_djStudio.DJ.YoutubeVideoSearchByIDStreamInfoGet((Int16)nType, (Int16)nIndex, (Int16)nInfo, m_djStudio.szBuffer, ref nBufferLength);
			if (err != enumErrorCodes.ERR_NOERROR)
			{
				// error
				m_djStudio.m_errorLast = err;
				return "";
			}
			else
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				String str = new String(m_djStudio.szBuffer).Split('\0')[0];
				return (str.Trim());
			}
		}


		// Starts the downloading of a specified stream to a file
		public enumErrorCodes	VideoSearchByIDDownloadStreamToFile(enumYoutubeStreamType nType, int nIndex, string strDestinationPath, string strDestinationFilename, ref int nDownloadUniqueId)
		{
			// nDownloadUniqueId is filled by the call and is the value VideoSearchByIDDownloadStop
			// takes to stop this download.
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.YoutubeVideoSearchByIDDownloadStreamToFile(m_djStudio.Handle, (Int16)nType, (Int16)nIndex, strDestinationPath, strDestinationFilename, ref nDownloadUniqueId);

			return m_djStudio.m_errorLast;
		}

		// Starts the downloading of a specified stream to a player
		public enumErrorCodes	VideoSearchByIDDownloadStreamToPlayer(int nPlayerIndex, enumMediaTypes nMediaType, enumYoutubeStreamType nType, int nIndex, ref int nDownloadUniqueId)
		{
			// The public player index goes through GetInternalPlayerIndex before reaching the DJ
			// layer, the same mapping VideoSearchByIDLoadInternetStream uses.
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.YoutubeVideoSearchByIDDownloadStreamToPlayer(m_djStudio.Handle, m_djStudio.GetInternalPlayerIndex((Int16)nPlayerIndex), (Int16)nMediaType, (Int16)nType, (Int16)nIndex, ref nDownloadUniqueId);

			return m_djStudio.m_errorLast;
		}

		// Starts the downloading of a specified stream to a memory buffer
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes	VideoSearchByIDDownloadStreamToMemory(enumYoutubeStreamType nType, int nIndex, byte[] pBuffer, int nBufferLength, ref int nDownloadUniqueId)
		{
			// The caller's array and length are passed through as given.
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.YoutubeVideoSearchByIDDownloadStreamToMemory(m_djStudio.Handle, (Int16)nType, (Int16)nIndex, pBuffer, nBufferLength, ref nDownloadUniqueId);

			return m_djStudio.m_errorLast;
		}


		// Stops the downloading of the specified stream
		public enumErrorCodes	VideoSearchByIDDownloadStop(int nDownloadUniqueId)
		{
			// Takes the id returned by one of the download-start methods.
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.YoutubeVideoSearchByIDDownloadStreamStop(nDownloadUniqueId);

			return m_djStudio.m_errorLast;
		}


		// Use the DownloadStream functions instead
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes	VideoSearchByIDLoadInternetStream(bool bLoadAsAudio, enumYoutubeStreamType nType, int nIndex, int nPlayerIndex)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.YoutubeVideoSearchByIDLoadInternetStream(m_djStudio.Handle, bLoadAsAudio, (Int16)nType, (Int16)nIndex, m_djStudio.GetInternalPlayerIndex((Int16)nPlayerIndex));

			return m_djStudio.m_errorLast;
		}



		// Gets the thumbnail url of the specified search item/video, nIndex=0 to X
		public string			VideoListSearchItemThumbnailGet(int nIndexItem)
		{
			int nBufferLength = 20480;
			// Same buffer handling as the info getters, keyed only by the item index of the last
			// video list search.
			enumErrorCodes err = (enumErrorCodes)m_djStudio.DJ.YoutubeSearchThumbnailGet((Int16)nIndexItem, m_djStudio.szBuffer, ref nBufferLength);
			if (err != enumErrorCodes.ERR_NOERROR)
			{
				// error
				m_djStudio.m_errorLast = err;
				return "";
			}
			else
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				String str = new String(m_djStudio.szBuffer).Split('\0')[0];
				return (str.Trim());
			}
		}


		/// <summary>
		/// Reads the thumbnail text of the last by-ID search. The size is chosen by a value of
		/// enumYoutubeVideoSearchByIdInfo cast to Int16, and failure gives an empty string with the
		/// code in m_errorLast.
		/// </summary>
		public string			VideoSearchByIDThumbnailGet(enumYoutubeVideoSearchByIdInfo nThumbSize)
		{
			int nBufferLength = 20480;
			enumErrorCodes err = (enumErrorCodes)m_djStudio.DJ.YoutubeVideoSearchByIDThumbnailGet((Int16)nThumbSize, m_djStudio.szBuffer, ref nBufferLength);
			if (err != enumErrorCodes.ERR_NOERROR)
			{
				// error
				m_djStudio.m_errorLast = err;
				return "";
			}
			else
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				String str = new String(m_djStudio.szBuffer).Split('\0')[0];
				return (str.Trim());
			}
		}



		/// <summary>
		/// Channel counterpart of VideoListSearch. Its results are read with
		/// ChannelsListSearchItemsCountGet and the two channel getters below.
		/// </summary>
		public enumErrorCodes	ChannelsListSearch(string strSearchString, int nMaxPages)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.YoutubeChannelsListSearchSync(m_djStudio.Handle, strSearchString, (Int16)nMaxPages);

			return m_djStudio.m_errorLast;
		}

		public enumErrorCodes	ChannelsListSearchItemsCountGet(ref int nCount)
		{
			Int16 _count = 0;
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.YoutubeChannelsListSearchItemsCountGet(ref _count);
			nCount = _count;
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// nIndexItem runs from 0 to the count from ChannelsListSearchItemsCountGet minus one.
		/// </summary>
		public string			ChannelsListSearchItemInfoGet(int nIndexItem, enumYoutubeChannelsSearchInfo nInfo)
		{
			int nBufferLength = 20480;
			enumErrorCodes err = (enumErrorCodes)m_djStudio.DJ.YoutubeChannelsListSearchItemInfoGet((Int16)nIndexItem, (Int16)nInfo, m_djStudio.szBuffer, ref nBufferLength);
			if (err != enumErrorCodes.ERR_NOERROR)
			{
				// error
				m_djStudio.m_errorLast = err;
				return "";
			}
			else
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				String str = new String(m_djStudio.szBuffer).Split('\0')[0];
				return (str.Trim());
			}
		}

		/// <summary>
		/// Same error and buffer rules as ChannelsListSearchItemInfoGet, but it takes no info
		/// selector.
		/// </summary>
		public string			ChannelsListSearchItemThumbnailGet(int nIndexItem)
		{
			int nBufferLength = 20480;
			enumErrorCodes err = (enumErrorCodes)m_djStudio.DJ.YoutubeChannelsListSearchItemThumbnailGet((Int16)nIndexItem, m_djStudio.szBuffer, ref nBufferLength);
			if (err != enumErrorCodes.ERR_NOERROR)
			{
				// error
				m_djStudio.m_errorLast = err;
				return "";
			}
			else
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				String str = new String(m_djStudio.szBuffer).Split('\0')[0];
				return (str.Trim());
			}
		}



		/// <summary>
		/// Lists the videos of the channel given by strChannelID, capped by nMaxItems narrowed to
		/// Int16. The ChannelVideoListSearch getters below read this result.
		/// </summary>
		public enumErrorCodes	ChannelVideoListSearch(string strChannelID, int nMaxItems)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.YoutubeChannelItemsListSearchSync(m_djStudio.Handle, strChannelID, (Int16)nMaxItems);

			return m_djStudio.m_errorLast;
		}

		public enumErrorCodes	ChannelVideoListSearchItemsCountGet(ref int nCount)
		{
			Int16 _count = 0;
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.YoutubeChannelItemsListSearchItemsCountGet(ref _count);
			nCount = _count;
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Indices come from ChannelVideoListSearchItemsCountGet, which counts the result of the
		/// last ChannelVideoListSearch.
		/// </summary>
		public string			ChannelVideoListSearchItemInfoGet(int nIndexItem, enumYoutubeChannelItemsSearchInfo nInfo)
		{
			int nBufferLength = 20480;
			enumErrorCodes err = (enumErrorCodes)m_djStudio.DJ.YoutubeChannelItemsListSearchItemInfoGet((Int16)nIndexItem, (Int16)nInfo, m_djStudio.szBuffer, ref nBufferLength);
			if (err != enumErrorCodes.ERR_NOERROR)
			{
				// error
				m_djStudio.m_errorLast = err;
				return "";
			}
			else
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				String str = new String(m_djStudio.szBuffer).Split('\0')[0];
				return (str.Trim());
			}
		}

		public string			ChannelVideoListSearchItemThumbnailGet(int nIndexItem)
		{
			int nBufferLength = 20480;
			enumErrorCodes err = (enumErrorCodes)m_djStudio.DJ.YoutubeChannelItemsListSearchItemThumbnailGet((Int16)nIndexItem, m_djStudio.szBuffer, ref nBufferLength);
			if (err != enumErrorCodes.ERR_NOERROR)
			{
				// error
				m_djStudio.m_errorLast = err;
				return "";
			}
			else
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				String str = new String(m_djStudio.szBuffer).Split('\0')[0];
				return (str.Trim());
			}
		}



		/// <summary>
		/// Forwards the flag to the DJ layer's YoutubeWorksSync. Unlike the other methods it does
		/// not touch m_errorLast, which keeps the value the previous call set.
		/// </summary>
		public void				WaitForThreadsCompletion(bool bNewValue)
		{
			m_djStudio.DJ.YoutubeWorksSync(bNewValue);
		}
	}
}
