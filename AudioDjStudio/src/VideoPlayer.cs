/*
 * Exposes per-player video operations of the owning AudioDjStudio object. Each public method turns
 * a zero-based player index into an absolute player ID by adding m_djStudio.m_nFirstPlayerID,
 * calls a matching method on m_djStudio.DJ, and casts the returned number to enumErrorCodes. The
 * only shared state is that owner: most methods overwrite its m_errorLast, so that field describes
 * the latest call made through any of them. Init must run before any other member. Getters
 * returning a number use negative results as error codes; string getters fill a fixed char buffer
 * and cut it at the first terminator.
 */
using System;
using System.Drawing;

namespace AudioDjStudio
{
	/// <summary>
	/// Keeps no state of its own beyond the owner reference. Callers read m_djStudio.m_errorLast
	/// after most calls here, including those that return a bool, a Color, a string or an item id
	/// rather than an error code.
	/// </summary>
	public class VideoPlayer
	{
		/// <summary>
		/// Owner whose DJ member receives every call, whose m_nFirstPlayerID offsets every player
		/// index, and whose m_errorLast records outcomes; it stays null until Init runs.
		/// </summary>
		private AudioDjStudio m_djStudio;

		/// <summary>
		/// Leaves m_djStudio null, so calling any other member before Init throws
		/// NullReferenceException at the first dereference.
		/// </summary>
		public VideoPlayer ()
		{
		}

		/// <summary>
		/// Internal, so only code in the same assembly can bind the owner. Calling it again
		/// replaces the owner, and later calls then go to the new object's DJ member and error
		/// field.
		/// </summary>
		internal void Init (AudioDjStudio sender)
		{
			m_djStudio = sender;
		}

		// Player Control Functions

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public enumErrorCodes Create (Int16 nPlayerIndex, IntPtr hWndTarget, int nLeft, int nTop, int nWidth, int nHeight)
		{
			// The absolute ID is m_nFirstPlayerID plus nPlayerIndex, narrowed to Int16; with a
			// first ID of 4, index 1 addresses player 5. The window handle is narrowed to int for
			// the call. The code is stored in m_errorLast before being returned, so the caller
			// sees the same value both ways. EditorBrowsableState.Never only hides this member
			// from IntelliSense; it stays callable.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoWindowCreate ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), (int) hWndTarget, nLeft, nTop, nWidth, nHeight);
			return m_djStudio.m_errorLast;
		}

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes CreateEx (Int16 nPlayerIndex, int nUniqueID, IntPtr hWndTarget, int nLeft, int nTop, int nWidth, int nHeight)
		{
			// Same as Create with nUniqueID added to the call; VideoWindowAdd makes the identical
			// VideoWindowCreateEx call and is the browsable counterpart.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoWindowCreateEx ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), nUniqueID, (int) hWndTarget, nLeft, nTop, nWidth, nHeight);
			return m_djStudio.m_errorLast;
		}

		// Destroy is done through the Player.Close

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes Move (Int16 nPlayerIndex, int nLeft, int nTop, int nWidth, int nHeight)
		{
			// Passes the new left, top, width and height unchanged for the player's window; no
			// bounds or sign checks happen here.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoWindowMove ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), nLeft, nTop, nWidth, nHeight);
			return m_djStudio.m_errorLast;
		}

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes MoveEx (Int16 nPlayerIndex, int nUniqueID, int nLeft, int nTop, int nWidth, int nHeight)
		{
			// Hidden twin of VideoWindowMove, which makes the same VideoWindowMoveEx call with the
			// same argument order.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoWindowMoveEx ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), nUniqueID, nLeft, nTop, nWidth, nHeight);
			return m_djStudio.m_errorLast;
		}

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes Show (Int16 nPlayerIndex, bool bShow)
		{
			// Forwards bShow unchanged; a false value is passed as is, not turned into a separate
			// hide call.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoWindowShow ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), bShow);
			return m_djStudio.m_errorLast;
		}

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes ShowEx (Int16 nPlayerIndex, int nUniqueID, bool bShow)
		{
			// Hidden twin of VideoWindowShow, which makes the same VideoWindowShowEx call.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoWindowShowEx ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), nUniqueID, bShow);
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// The pathname goes through CheckUnicodePathname, and tempo processing is switched off for
		/// the player before the load starts. The result of that switch is not recorded; only the
		/// loader's code reaches m_errorLast. Both loader branches pass false as the third
		/// argument, which the ForEax variants set to true.
		/// </summary>
		public enumErrorCodes Load (Int16 nPlayerIndex, string strFilename)
		{
			// Reassigns the parameter, so the loader receives the string returned by
			// CheckUnicodePathname, not the caller's original.
			strFilename = m_djStudio.CheckUnicodePathname (strFilename, false);

			// Tempo change routines not available
			m_djStudio.DJ.VideoTempoEnable ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), false);

			// Read on every call, so changing the owner's flag between loads changes which loader
			// the next Load uses.
			if (m_djStudio.m_bEnableMixingFeatures)
			{
				m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.LoadVideoForMixing ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), strFilename, false);
			}
			else
			{
				m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.LoadVideo ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), strFilename, false);
			}

			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Same order of steps and same branch on m_bEnableMixingFeatures as Load, but both
		/// branches call the Sync loaders.
		/// </summary>
		public enumErrorCodes LoadSync (Int16 nPlayerIndex, string strFilename)
		{
			strFilename = m_djStudio.CheckUnicodePathname (strFilename, false);

			// Tempo change routines not available
			m_djStudio.DJ.VideoTempoEnable ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), false);

			if (m_djStudio.m_bEnableMixingFeatures)
			{
				m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.LoadVideoForMixingSync ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), strFilename, false);
			}
			else
			{
				m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.LoadVideoSync ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), strFilename, false);
			}
			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Ignores m_bEnableMixingFeatures and always calls the plain LoadVideo with true as the
		/// third argument; that flag is the only difference from the non-mixing branch of Load.
		/// </summary>
		public enumErrorCodes LoadForEax (Int16 nPlayerIndex, string strFilename)
		{
			strFilename = m_djStudio.CheckUnicodePathname (strFilename, false);

			// Tempo change routines not available
			m_djStudio.DJ.VideoTempoEnable ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), false);

			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.LoadVideo ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), strFilename, true);

			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Sync form of LoadForEax: tempo off, then the plain LoadVideoSync with true, whatever
		/// m_bEnableMixingFeatures holds.
		/// </summary>
		public enumErrorCodes LoadSyncForEax (Int16 nPlayerIndex, string strFilename)
		{
			strFilename = m_djStudio.CheckUnicodePathname (strFilename, false);

			// Tempo change routines not available
			m_djStudio.DJ.VideoTempoEnable ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), false);

			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.LoadVideoSync ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), strFilename, true);

			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Turns tempo processing on before loading, the reverse of the other file loaders, and
		/// always picks the mixing loader with false as the third argument, whatever
		/// m_bEnableMixingFeatures holds.
		/// </summary>
		public enumErrorCodes LoadForTempoChange (Int16 nPlayerIndex, string strFilename)
		{
			strFilename = m_djStudio.CheckUnicodePathname (strFilename, false);

			// enable tempo change routines
			m_djStudio.DJ.VideoTempoEnable ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), true);

			// This function should not be used when m_bEnableMixingFeatures is true
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.LoadVideoForMixing ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), strFilename, false);

			return m_djStudio.m_errorLast;
		}


		/// <summary>
		/// Sync form of LoadForTempoChange, with the same tempo-on step ahead of
		/// LoadVideoForMixingSync.
		/// </summary>
		public enumErrorCodes LoadSyncForTempoChange (Int16 nPlayerIndex, string strFilename)
		{
			strFilename = m_djStudio.CheckUnicodePathname (strFilename, false);

			// enable tempo change routines
			m_djStudio.DJ.VideoTempoEnable ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), true);

			// This function should not be used when m_bEnableMixingFeatures is true
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.LoadVideoForMixingSync ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), strFilename, false);

			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Takes only the player; the range overloads below use PlayVideoRange or
		/// PlayVideoRangeLoop instead.
		/// </summary>
		public enumErrorCodes Play (Int16 nPlayerIndex)
		{
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.PlayVideo ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex));

			return m_djStudio.m_errorLast;
		}

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes Play (Int16 nPlayerIndex, int nFromPosition, int nToPosition)
        {
            // Hidden overload making the same PlayVideoRange call as PlayRange; both positions
            // pass through with no check of their order or sign.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.PlayVideoRange((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nFromPosition, nToPosition);

            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Browsable form of the three-argument Play overload; the two are interchangeable.
        /// </summary>
        public enumErrorCodes PlayRange(Int16 nPlayerIndex, int nFromPosition, int nToPosition)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.PlayVideoRange((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nFromPosition, nToPosition);

            return m_djStudio.m_errorLast;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes Play(Int16 nPlayerIndex, int nFromPosition, int nToPosition, int nLoopCount)
		{
			// Hidden overload identical to PlayRangeWithLoop.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.PlayVideoRangeLoop ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), nFromPosition, nToPosition, nLoopCount);

			return m_djStudio.m_errorLast;
		}

        /// <summary>
        /// nLoopCount is passed unchanged; PlayDisableLoop is the separate call that switches
        /// looping off for the player.
        /// </summary>
        public enumErrorCodes PlayRangeWithLoop(Int16 nPlayerIndex, int nFromPosition, int nToPosition, int nLoopCount)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.PlayVideoRangeLoop((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nFromPosition, nToPosition, nLoopCount);

            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Takes only the player ID; it does not stop playback, which stays with Stop.
        /// </summary>
        public enumErrorCodes PlayDisableLoop(Int16 nPlayerIndex)
		{
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoLoopDisable ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex));

			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Pause and Resume are separate DJ calls; neither checks the player's current state before
		/// forwarding.
		/// </summary>
		public enumErrorCodes Pause (Int16 nPlayerIndex)
		{
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.PauseVideo ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex));

			return m_djStudio.m_errorLast;
		}
		
		public enumErrorCodes Resume (Int16 nPlayerIndex)
		{
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.ResumeVideo ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex));

			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Forwards StopVideo only; the loaded media stays in place until Close.
		/// </summary>
		public enumErrorCodes Stop (Int16 nPlayerIndex)
		{
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.StopVideo ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex));

			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// nPosition is passed as given, with no unit conversion or range check here; SeekToFrame
		/// is the frame-based alternative.
		/// </summary>
		public enumErrorCodes Seek (Int16 nPlayerIndex, int nPosition)
		{
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.SeekVideo ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), nPosition);

			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Sends CloseVideo for the player; unlike the loaders it does not touch the tempo setting
		/// first.
		/// </summary>
		public enumErrorCodes Close (Int16 nPlayerIndex)
		{
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.CloseVideo ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex));

			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Returns the DJ answer directly and leaves m_errorLast untouched, so the field may still
		/// hold a code from an earlier call.
		/// </summary>
		public bool IsSeekable (Int16 nPlayerIndex)
		{
			return m_djStudio.DJ.VideoIsSeekable ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex));
		}


        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public int GetDuration(Int16 nPlayerIndex)
        {
            // The DJ result carries either the duration or an error in one int.
            int nResult = m_djStudio.DJ.VideoGetDuration((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));

            // Non-negative means a duration and clears the error; a negative value is stored and
            // returned as the same number, e.g. -3 is stored as (enumErrorCodes)-3 and -3 comes
            // back, so callers test the sign.
            if (nResult >= 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nResult;
            }
            else
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nResult;
                return (int)m_djStudio.m_errorLast;
            }
        }

		/// <summary>
		/// The duration arrives through fDuration and the return value is only the error code.
		/// bKeepCountOfRateChange is moved ahead of the ref argument for the DJ call, so the two
		/// orders differ.
		/// </summary>
		public enumErrorCodes DurationGet (Int16 nPlayerIndex, ref double fDuration, bool bKeepCountOfRateChange)
		{
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoGetDurationEx ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), bKeepCountOfRateChange, ref fDuration);

			return m_djStudio.m_errorLast;
		}

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public int GetPosition (Int16 nPlayerIndex)
		{
			// Same sign convention as GetDuration: non-negative is the position, negative is an
			// error code stored in m_errorLast and returned.
			int nResult = m_djStudio.DJ.VideoGetPosition ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex));
		
			if (nResult >= 0)
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				return nResult;
			}
			else
			{
				m_djStudio.m_errorLast = (enumErrorCodes) nResult;
				return (int) m_djStudio.m_errorLast;
			}
		}

		/// <summary>
		/// Double-valued form: the position comes back through fPosition, with the same parameter
		/// reordering as DurationGet.
		/// </summary>
		public enumErrorCodes PositionGet (Int16 nPlayerIndex, ref double fPosition, bool bKeepCountOfRateChange)
		{
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoGetPositionEx ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), bKeepCountOfRateChange, ref fPosition);

			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// nWidth and nHeight are ref arguments, so they keep the caller's values unless the DJ
		/// call writes them; check the returned code before using them.
		/// </summary>
		public enumErrorCodes GetNativeSize (Int16 nPlayerIndex, ref int nWidth, ref int nHeight)
		{
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoGetNativeSize ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), ref nWidth, ref nHeight);

			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Forward and Rewind take only the player ID; any step size is decided outside this class.
		/// </summary>
		public enumErrorCodes Forward (Int16 nPlayerIndex)
		{
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.ForwardVideo ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex));

			return m_djStudio.m_errorLast;
		}

		public enumErrorCodes Rewind (Int16 nPlayerIndex)
		{
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.RewindVideo ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex));

			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Browsable equivalent of CreateEx, making the same VideoWindowCreateEx call with the same
		/// narrowing of ID and handle.
		/// </summary>
		public enumErrorCodes VideoWindowAdd (Int16 nPlayerIndex, int nUniqueID, IntPtr hWndTarget, int nLeft, int nTop, int nWidth, int nHeight)
		{
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoWindowCreateEx ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), nUniqueID, (int) hWndTarget, nLeft, nTop, nWidth, nHeight);
			return m_djStudio.m_errorLast;
		}

		// Destroy is done through the Player.Close

		public enumErrorCodes VideoWindowMove (Int16 nPlayerIndex, int nUniqueID, int nLeft, int nTop, int nWidth, int nHeight)
		{
			// Browsable equivalent of MoveEx.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoWindowMoveEx ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), nUniqueID, nLeft, nTop, nWidth, nHeight);
			return m_djStudio.m_errorLast;
		}

		public enumErrorCodes VideoWindowShow (Int16 nPlayerIndex, int nUniqueID, bool bShow)
		{
			// Browsable equivalent of ShowEx.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoWindowShowEx ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), nUniqueID, bShow);
			return m_djStudio.m_errorLast;
		}



        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public int AudioDelayGet (Int16 nPlayerIndex)
		{
			// Same sign convention as GetDuration, so this form cannot report a negative delay as
			// data; AudioRendererDelayGet returns the delay through a ref argument from
			// VideoGetAudioDelayEx instead.
			int nResult = m_djStudio.DJ.VideoGetAudioDelay ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex));
		
			if (nResult >= 0)
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				return nResult;
			}
			else
			{
				m_djStudio.m_errorLast = (enumErrorCodes) nResult;
				return (int) m_djStudio.m_errorLast;
			}
		}

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes AudioDelaySet (Int16 nPlayerIndex, int nDelay)
		{
			// Hidden twin of AudioRendererDelaySet; both make the same VideoSetAudioDelay call
			// with nDelay unchanged.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoSetAudioDelay ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), nDelay);

			return m_djStudio.m_errorLast;
		}

        /// <summary>
        /// The delay comes back through nDelay and the return value is only the error code, so a
        /// negative delay stays distinguishable from failure.
        /// </summary>
        public enumErrorCodes AudioRendererDelayGet (Int16 nPlayerIndex, ref int nDelay)
		{
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoGetAudioDelayEx ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), ref nDelay);

			return m_djStudio.m_errorLast;
		}

        public enumErrorCodes AudioRendererDelaySet (Int16 nPlayerIndex, int nDelay)
		{
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoSetAudioDelay ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), nDelay);

			return m_djStudio.m_errorLast;
		}





		public bool IsVideoStreamAvailable (Int16 nPlayerIndex)
		{
			// Returns the DJ answer directly and, like IsAudioStreamAvailable, leaves m_errorLast
			// unchanged.
			return m_djStudio.DJ.IsVideoStreamAvailable ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex));
		}

		public bool IsAudioStreamAvailable (Int16 nPlayerIndex)
		{
			return m_djStudio.DJ.IsAudioStreamAvailable ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex));
		}


		public enumErrorCodes AudioTrackExtract (Int16 nPlayerIndex, bool bStoreInMemory)
		{
			// bStoreInMemory is forwarded unchanged; AudioTrackExtractAbort and AudioTrackFree
			// take only the player and address the same absolute ID.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoAudioTrackExtract ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), bStoreInMemory);

			return m_djStudio.m_errorLast;
		}

		public enumErrorCodes AudioTrackExtractAbort (Int16 nPlayerIndex)
		{
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoAudioTrackExtractAbort ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex));

			return m_djStudio.m_errorLast;
		}

		public long AudioTrackGetMemoryPtr (Int16 nPlayerIndex)
		{
			// Returns a long; a non-negative result is returned as is, and a negative one is
			// stored as the error and returned as that code widened from int.
			long nResult = m_djStudio.DJ.VideoAudioTrackGetMemoryPtr ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex));

			if (nResult >= 0)
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				return nResult;
			}
			else
			{
				m_djStudio.m_errorLast = (enumErrorCodes) nResult;
				return (int) m_djStudio.m_errorLast;
			}
		}

		public long AudioTrackGetMemorySize (Int16 nPlayerIndex)
		{
			// Same sign convention as AudioTrackGetMemoryPtr.
			long nResult = m_djStudio.DJ.VideoAudioTrackGetMemorySize ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex));

			if (nResult >= 0)
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				return nResult;
			}
			else
			{
				m_djStudio.m_errorLast = (enumErrorCodes) nResult;
				return (int) m_djStudio.m_errorLast;
			}
		}

		public string AudioTrackGetTempFilePathname (Int16 nPlayerIndex)
		{
			// The capacity passed to the call matches the array length; change both together.
			char[]	chPathname = new char[1024];

			uint uiResult = m_djStudio.DJ.VideoAudioTrackGetTempFilePathname ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), chPathname, 1024);

			// The DJ result is unsigned here, so success is an exact match with ERR_NOERROR
			// converted to uint; any other value is cast back to enumErrorCodes and an empty
			// string, not null, is returned.
			if (uiResult == (uint) enumErrorCodes.ERR_NOERROR)
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				// The string is built from the 1024-char array up to the first terminator. Trim
				// only removes whitespace characters.
				string strResult = new string (chPathname).Split('\0')[0];
				return strResult.Trim ();
			}
			else
			{
				m_djStudio.m_errorLast = (enumErrorCodes) uiResult;
				return "";
			}
		}

		public int AudioTrackGetTempFileSize (Int16 nPlayerIndex)
		{
			// Same sign convention as GetDuration, applied to an int size.
			int nResult = m_djStudio.DJ.VideoAudioTrackGetTempFileSize ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex));

			if (nResult >= 0)
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				return nResult;
			}
			else
			{
				m_djStudio.m_errorLast = (enumErrorCodes) nResult;
				return (int) m_djStudio.m_errorLast;
			}
		}

		public enumErrorCodes AudioTrackFree (Int16 nPlayerIndex)
		{
			// Takes only the player ID; its code replaces whatever the extraction calls left in
			// m_errorLast.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoAudioTrackFree ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex));

			return m_djStudio.m_errorLast;
		}


		public enumErrorCodes AudioRendererModeSet (Int16 nPlayerIndex, enumAudioRendererModes nMode)
		{
			// The mode enum is narrowed to Int16 for the call.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoAudioRendererModeSet ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), (Int16) nMode);

			return m_djStudio.m_errorLast;
		}

		public enumAudioRendererModes AudioRendererModeGet (Int16 nPlayerIndex)
		{
			Int16 nResult = m_djStudio.DJ.VideoAudioRendererModeGet ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex));

			// On failure the negative code is cast into enumAudioRendererModes, so the returned
			// value is then an error number in the mode type; check m_errorLast before trusting
			// it.
			if (nResult >= 0)
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				return (enumAudioRendererModes) nResult;
			}
			else
			{
				m_djStudio.m_errorLast = (enumErrorCodes) nResult;
				return (enumAudioRendererModes) m_djStudio.m_errorLast;
			}
		}

		/// <summary>
		/// Not tied to a player, so no ID offset is added; the count is returned as given and
		/// m_errorLast is not touched.
		/// </summary>
		public Int16 AudioRendererDsDeviceGetCount ()
		{
			return m_djStudio.DJ.VideoAudioRendererDsDeviceGetCount ();
		}

		public string AudioRendererDsDeviceGetDesc (Int16 nIndex)
		{
			char[]	chDevice = new char[1024];
			// nIndex is passed without the player-ID offset; the text is cut at the first
			// terminator and trimmed as in the other string getters.
			Int16 nResult = m_djStudio.DJ.VideoAudioRendererDsDeviceGetDesc (nIndex, chDevice, 1024);

			if (nResult == (Int16) enumErrorCodes.ERR_NOERROR)
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				string strResult = new string (chDevice).Split('\0')[0];
				return strResult.Trim ();
			}
			else
			{
				m_djStudio.m_errorLast = (enumErrorCodes) nResult;
				return "";
			}
		}

		public enumErrorCodes AudioRendererDsDeviceSet (Int16 nPlayerIndex, Int16 nIndex)
		{
			// Only the player index is offset; nIndex goes through unchanged.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoAudioRendererDsDeviceSet ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), nIndex);

			return m_djStudio.m_errorLast;
		}

		public Int16 AudioRendererDsDeviceGet (Int16 nPlayerIndex)
		{
			// Same sign convention as the other Int16 getters: a negative result is the error code
			// and is returned as it was received.
			Int16 nResult = m_djStudio.DJ.VideoAudioRendererDsDeviceGet ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex));

			if (nResult >= 0)
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				return nResult;
			}
			else
			{
				m_djStudio.m_errorLast = (enumErrorCodes) nResult;
				return (Int16) m_djStudio.m_errorLast;
			}
		}

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes AudioRendererCustomModeSet (Int16 nPlayerIndex, Int16 nMode)
		{
			// Hidden setter; nMode is a raw Int16 here, unlike AudioRendererModeSet, which takes
			// the enum.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoAudioRendererCustomModeSet ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), nMode);

			return m_djStudio.m_errorLast;
		}

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Int16 AudioRendererCustomModeGet (Int16 nPlayerIndex)
		{
			// Hidden getter with the same sign convention as AudioRendererDsDeviceGet.
			Int16 nResult = m_djStudio.DJ.VideoAudioRendererCustomModeGet ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex));

			if (nResult >= 0)
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				return nResult;
			}
			else
			{
				m_djStudio.m_errorLast = (enumErrorCodes) nResult;
				return (Int16) m_djStudio.m_errorLast;
			}
		}

		public bool IsDirectShowAvail ()
		{
			// Sets m_errorLast to ERR_NOERROR before the query; the answer itself travels only in
			// the returned bool.
			m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
			return m_djStudio.DJ.IsDirectShowAvailable ();
		}

		public enumErrorCodes VideoStreamSendToActiveMovieWin (Int16 nPlayerIndex, bool bSend)
		{
			// bSend is forwarded unchanged for the player.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoRenderVideoOnActiveMovieWin ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), bSend);

			return m_djStudio.m_errorLast;
		}



		public enumErrorCodes AttachToVideoMixer (Int16 nPlayerIndex, int nMixerUniqueId)
		{
			// The argument order differs from the other calls: the mixer id comes first and the
			// absolute player ID second.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoMixerPlayerAttach (nMixerUniqueId, (Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex));

			return m_djStudio.m_errorLast;
		}

		public enumErrorCodes DetachFromVideoMixer (Int16 nPlayerIndex, int nMixerUniqueId)
		{
			// Same argument order as AttachToVideoMixer: mixer id, then player ID.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoMixerPlayerDetach (nMixerUniqueId, (Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex));

			return m_djStudio.m_errorLast;
		}

		public enumErrorCodes VideoStreamKeepAspectRatio (Int16 nPlayerIndex, bool bKeepAspectRatio)
		{
			// Forwards the flag for the player; it changes no window size here.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoKeepAspectRatio ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), bKeepAspectRatio);

			return m_djStudio.m_errorLast;
		}


		public enumErrorCodes SeekToFrame (Int16 nPlayerIndex, int nFrame)
		{
			// nFrame is passed without a range check; SeekToNextFrame and SeekToPreviousFrame take
			// no number and step from the current frame.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoSeekToFrame ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), nFrame);

			return m_djStudio.m_errorLast;
		}

		public enumErrorCodes SeekToNextFrame (Int16 nPlayerIndex)
		{
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoSeekToNextFrame ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex));

			return m_djStudio.m_errorLast;
		}

		public enumErrorCodes SeekToPreviousFrame (Int16 nPlayerIndex)
		{
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoSeekToPreviousFrame ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex));

			return m_djStudio.m_errorLast;
		}

		public enumErrorCodes FramesNumberGet (Int16 nPlayerIndex, ref int nFrames)
		{
			// Both frame getters share VideoGetFramesInfo, which yields the count and the average
			// rate together; this one keeps the count and drops the rate held in this local.
			Single fFrameAverageRate = 0.0f;

			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoGetFramesInfo ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), ref nFrames, 
				ref fFrameAverageRate);

			return m_djStudio.m_errorLast;
		}

		public enumErrorCodes FramesAverageRateGet (Int16 nPlayerIndex, ref Single fAverageRate)
		{
			// Mirror of FramesNumberGet: the frame count goes into this local and is dropped,
			// keeping only fAverageRate.
			int nFrames = 0;

			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoGetFramesInfo ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), ref nFrames,
				ref fAverageRate);

			return m_djStudio.m_errorLast;
		}

		public string CodecVideoDescGet (Int16 nPlayerIndex)
		{
			char[]	chResult = new char[1024];
			int nResult = m_djStudio.DJ.VideoGetVideoCodecDescr ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), chResult, 1024);

			if (nResult == (int) enumErrorCodes.ERR_NOERROR)
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				// Takes the text before the first '\0'; if all 1024 chars were filled with no
				// terminator, Split returns the whole buffer as element 0, and Trim then removes
				// surrounding whitespace.
				string strResult = new string (chResult).Split('\0')[0];
				return strResult.Trim ();
			}
			else
			{
				m_djStudio.m_errorLast = (enumErrorCodes) nResult;
				return "";
			}
		}

		public string CodecAudioDescGet (Int16 nPlayerIndex)
		{
			char[]	chResult = new char[1024];
			// Same buffer size, terminator cut and empty-string failure rule as CodecVideoDescGet.
			int nResult = m_djStudio.DJ.VideoGetAudioCodecDescr ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), chResult, 1024);

			if (nResult == (int) enumErrorCodes.ERR_NOERROR)
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				string strResult = new string (chResult).Split('\0')[0];
				return strResult.Trim ();
			}
			else
			{
				m_djStudio.m_errorLast = (enumErrorCodes) nResult;
				return "";
			}
		}

        /// <summary>
        /// Memory counterpart of Load: the same tempo-off step and mixing-flag choice, but the
        /// buffer, its length and the media format narrowed to Int16 replace the pathname, and no
        /// CheckUnicodePathname step applies. nBufferLength is passed separately and is not
        /// compared with pBuffer.Length here.
        /// </summary>
        public enumErrorCodes LoadFromMemory(Int16 nPlayerIndex, byte[] pBuffer, int nBufferLength, enumMemoryMediaFormats nMediaFormat)
		{
			// Tempo change routines not available
			m_djStudio.DJ.VideoTempoEnable ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), false);

			if (m_djStudio.m_bEnableMixingFeatures)
			{
                m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.LoadVideoFromMemoryForMixing((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), pBuffer, nBufferLength, false, (Int16)nMediaFormat);
			}
			else
			{
                m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.LoadVideoFromMemory((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), pBuffer, nBufferLength, false, (Int16)nMediaFormat);
			}
			return m_djStudio.m_errorLast;
		}

        /// <summary>
        /// Always the plain memory loader with true as the fourth argument, whatever
        /// m_bEnableMixingFeatures holds.
        /// </summary>
        public enumErrorCodes LoadFromMemoryForEAX(Int16 nPlayerIndex, byte[] pBuffer, int nBufferLength, enumMemoryMediaFormats nMediaFormat)
		{
			// Tempo change routines not available
			m_djStudio.DJ.VideoTempoEnable ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), false);

			// This function should not be used when m_bEnableMixingFeatures is true
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.LoadVideoFromMemory ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), pBuffer, nBufferLength, true, (Int16) nMediaFormat);

			return m_djStudio.m_errorLast;
		}

        /// <summary>
        /// Tempo on, then the mixing memory loader with false, whatever m_bEnableMixingFeatures
        /// holds; it mirrors LoadForTempoChange.
        /// </summary>
        public enumErrorCodes LoadFromMemoryForTempoChange(Int16 nPlayerIndex, byte[] pBuffer, int nBufferLength, enumMemoryMediaFormats nMediaFormat)
        {
            // enable tempo change routines
            m_djStudio.DJ.VideoTempoEnable((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), true);

            // This function should not be used when m_bEnableMixingFeatures is true
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.LoadVideoFromMemoryForMixing((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), pBuffer, nBufferLength, false, (Int16)nMediaFormat);

            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Sync form of LoadFromMemory with the same branch on m_bEnableMixingFeatures.
        /// </summary>
        public enumErrorCodes LoadFromMemorySync(Int16 nPlayerIndex, byte[] pBuffer, int nBufferLength, enumMemoryMediaFormats nMediaFormat)
        {
            // Tempo change routines not available
            m_djStudio.DJ.VideoTempoEnable((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), false);

            if (m_djStudio.m_bEnableMixingFeatures)
            {
                m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.LoadVideoFromMemoryForMixingSync((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), pBuffer, nBufferLength, false, (Int16)nMediaFormat);
            }
            else
            {
                m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.LoadVideoFromMemorySync((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), pBuffer, nBufferLength, false, (Int16)nMediaFormat);
            }

            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Synchronous form of LoadFromMemoryForEAX: the plain Sync loader with the flag true.
        /// </summary>
        public enumErrorCodes LoadFromMemorySyncForEAX(Int16 nPlayerIndex, byte[] pBuffer, int nBufferLength, enumMemoryMediaFormats nMediaFormat)
        {
            // Tempo change routines not available
            m_djStudio.DJ.VideoTempoEnable((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), false);

            // This function should not be used when m_bEnableMixingFeatures is true
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.LoadVideoFromMemorySync((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), pBuffer, nBufferLength, true, (Int16)nMediaFormat);

            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Sync form of LoadFromMemoryForTempoChange.
        /// </summary>
        public enumErrorCodes LoadFromMemorySyncForTempoChange(Int16 nPlayerIndex, byte[] pBuffer, int nBufferLength, enumMemoryMediaFormats nMediaFormat)
        {
            // enable tempo change routines
            m_djStudio.DJ.VideoTempoEnable((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), true);

            // This function should not be used when m_bEnableMixingFeatures is true
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.LoadVideoFromMemoryForMixingSync((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), pBuffer, nBufferLength, false, (Int16)nMediaFormat);

            return m_djStudio.m_errorLast;
        }


		public Int16 FiltersInGraphGetCount (Int16 nPlayerIndex)
		{
			// Same sign convention as the other Int16 getters; a valid count runs from 0 upward.
			Int16 nResult = m_djStudio.DJ.VideoGetFiltersCount ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex));

			if (nResult >= 0)
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				return nResult;
			}
			else
			{
				m_djStudio.m_errorLast = (enumErrorCodes) nResult;
				return (Int16) m_djStudio.m_errorLast;
			}
		}

		public string FiltersInGraphGetName (Int16 nPlayerIndex, int nFilterIndex)
		{
			char[]	chResult = new char[1024];
			// nFilterIndex is narrowed to Int16, so in an unchecked context 70000 becomes 4464
			// (70000 - 65536) before it reaches the call.
			int nResult = m_djStudio.DJ.VideoGetFilterName ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), (Int16) nFilterIndex, chResult, 1024);

			if (nResult == (int) enumErrorCodes.ERR_NOERROR)
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				string strResult = new string (chResult).Split('\0')[0];
				return strResult.Trim ();
			}
			else
			{
				m_djStudio.m_errorLast = (enumErrorCodes) nResult;
				return "";
			}
		}





		public enumErrorCodes FrameGrabberInit (Int16 nPlayerIndex)
		{
			// FrameGrabberInit and FrameGrabberExit each forward only the player ID and record
			// their own code.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoFrameGrabberInit ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex));

			return m_djStudio.m_errorLast;
		}

		public enumErrorCodes FrameGrabberExit (Int16 nPlayerIndex)
		{
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoFrameGrabberExit ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex));

			return m_djStudio.m_errorLast;
		}




		public enumErrorCodes FrameGrabberExecToFile (Int16 nPlayerIndex, enumVideoGrabberStopTypes nStopType, 
			int nStartPosition, int nStopPosition,
			int nNumberOfFrames, string strOutputPath, string strOutputFilenamePrefix, 
			enumGraphicFormats nFormat, int nFormatParameter)
		{
			// Both enums are narrowed to Int16. The positions, frame count, folder, filename
			// prefix and nFormatParameter pass through unchanged, and the output path is not run
			// through CheckUnicodePathname, unlike ScreenshotSaveToFile.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoFrameGrabberExecToFile ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), (Int16) nStopType,
				nStartPosition, nStopPosition,
				nNumberOfFrames, strOutputPath, strOutputFilenamePrefix, (Int16) nFormat, nFormatParameter);

			return m_djStudio.m_errorLast;
		}

		public enumErrorCodes FrameGrabberExecToMemory (Int16 nPlayerIndex, enumVideoGrabberStopTypes nStopType, 
			int nStartPosition, int nStopPosition,
			int nNumberOfFrames)
		{
			// Same stop-type and range arguments as the file form, with no output settings.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoFrameGrabberExecToMemory ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), (Int16) nStopType,
				nStartPosition, nStopPosition,
				nNumberOfFrames);

			return m_djStudio.m_errorLast;
		}

		public Color FrameGrabberResultsGetPixelColor (Int16 nPlayerIndex, int nFrameIndex, int X, int Y)
		{
			int nColor = 0;
			Color colorResult;

			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoFrameGrabberResultsGetPixelColor ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), nFrameIndex, X, Y, ref nColor);
			// GetRGB is the left operand, so it runs even after a failed query. The result is
			// Color.Empty if GetRGB returns false or the code is not ERR_NOERROR; otherwise it is
			// an opaque color with alpha 255.
			if (!m_djStudio.GetRGB (nColor, out int r, out int g, out int b) || m_djStudio.m_errorLast != enumErrorCodes.ERR_NOERROR)
			{
				colorResult = Color.Empty;
			}
			else
			{
				colorResult = Color.FromArgb (255, r, g, b);
			}

			return colorResult;
		}

		public enumFramesSet FrameGrabberResultsGetAvailableType (Int16 nPlayerIndex)
		{
			Int16 nResult = m_djStudio.DJ.VideoFrameGrabberResultsGetAvailableType ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex));

			// A negative code is cast into enumFramesSet on failure, as in AudioRendererModeGet;
			// check m_errorLast first.
			if (nResult >= 0)
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				return (enumFramesSet) nResult;
			}
			else
			{
				m_djStudio.m_errorLast = (enumErrorCodes) nResult;
				return (enumFramesSet) m_djStudio.m_errorLast;
			}
		}

		public int FrameGrabberResultsGetFilesCount (Int16 nPlayerIndex)
		{
			// Same sign convention as GetDuration.
			int nResult = m_djStudio.DJ.VideoFrameGrabberResultsGetFilesCount ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex));

			if (nResult >= 0)
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				return nResult;
			}
			else
			{
				m_djStudio.m_errorLast = (enumErrorCodes) nResult;
				return (int) m_djStudio.m_errorLast;
			}
		}

		public string FrameGrabberResultsGetFilePathname (Int16 nPlayerIndex, int nFrameIndex)
		{
			char[]	chResult = new char[1024];
			// nFrameIndex goes through as an int; the buffer handling matches the other string
			// getters.
			int nResult = m_djStudio.DJ.VideoFrameGrabberResultsGetFilePathname ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), nFrameIndex, chResult, 1024);

			if (nResult == (int) enumErrorCodes.ERR_NOERROR)
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				string strResult = new string (chResult).Split('\0')[0];
				return strResult.Trim ();
			}
			else
			{
				m_djStudio.m_errorLast = (enumErrorCodes) nResult;
				return "";
			}
		}

		public int FrameGrabberResultsGetBitmapsCount (Int16 nPlayerIndex)
		{
			// Same sign convention as GetDuration.
			int nResult = m_djStudio.DJ.VideoFrameGrabberResultsGetBitmapsCount ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex));

			if (nResult >= 0)
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				return nResult;
			}
			else
			{
				m_djStudio.m_errorLast = (enumErrorCodes) nResult;
				return (int) m_djStudio.m_errorLast;
			}
		}

		public IntPtr FrameGrabberResultsGetBitmap (Int16 nPlayerIndex, int nFrameIndex)
		{
			int nResult = 0;

			// The handle arrives as an int in nResult, which starts at 0, and is converted to
			// IntPtr; the error code goes only to m_errorLast, so check it before using the
			// handle.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoFrameGrabberResultsGetBitmap ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), nFrameIndex, ref nResult);
			return (IntPtr) nResult;
		}

		public bool AudioMultiStreamCheck (Int16 nPlayerIndex)
		{
			Int16 nResult = m_djStudio.DJ.VideoIsAudioMultiStream ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex));

			// Positive gives true and zero gives false, both with ERR_NOERROR; negative gives
			// false with the code stored. E.g. 2 gives true, 0 gives false, -1 gives false with
			// m_errorLast = (enumErrorCodes)-1, so only m_errorLast tells a zero answer from a
			// failure.
			if (nResult >= 0)
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				if (nResult > 0)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			else
			{
				m_djStudio.m_errorLast = (enumErrorCodes) nResult;
				return false;
			}
		}

		public int AudioMultiStreamGetCount (Int16 nPlayerIndex)
		{
			int nResult = m_djStudio.DJ.VideoGetAudioMultiStreamCount ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex));

			if (nResult >= 0)
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				return nResult;
			}
			else
			{
				m_djStudio.m_errorLast = (enumErrorCodes) nResult;
				// The error is narrowed to Int16 and then widened back to int on return, so the
				// caller gets the same negative number.
				return (Int16) m_djStudio.m_errorLast;
			}
		}

		public string AudioMultiStreamGetName (Int16 nPlayerIndex, int nStreamIndex)
		{
			char[]	chResult = new char[1024];
			// nStreamIndex is passed as an int, unlike the filter index, which is narrowed to
			// Int16.
			int nResult = m_djStudio.DJ.VideoGetAudioMultiStreamName ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), nStreamIndex, chResult, 1024);

			if (nResult == (int) enumErrorCodes.ERR_NOERROR)
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				string strResult = new string (chResult).Split('\0')[0];
				return strResult.Trim ();
			}
			else
			{
				m_djStudio.m_errorLast = (enumErrorCodes) nResult;
				return "";
			}
		}

		public enumErrorCodes AudioMultiStreamSelect (Int16 nPlayerIndex, int nStreamIndex)
		{
			// nStreamIndex is forwarded unchanged.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoSelectAudioMultiStream ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), nStreamIndex);

			return m_djStudio.m_errorLast;
		}



		public enumErrorCodes VideoWindowGetHWND (Int16 nPlayerIndex, int nUniqueID, ref IntPtr hWnd)
		{
			int nResult = 0;

			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoWindowGetHWND ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), nUniqueID, ref nResult);

			// hWnd is assigned even when the call fails, so check the returned code before using
			// it.
			hWnd = new IntPtr (nResult);
			return m_djStudio.m_errorLast;
		}

		public enumErrorCodes GetAspectRatio (Int16 nPlayerIndex, ref int nAspectX, ref int nAspectY)
		{
			// Both aspect values come back through ref arguments; on failure they keep the
			// caller's values unless the DJ call writes them.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoGetAspectRatio ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), ref nAspectX, ref nAspectY);

			return m_djStudio.m_errorLast;
		}



		public enumErrorCodes ImageAdjustEnable (Int16 nPlayerIndex, bool bEnable)
		{
			// Forwards the flag only; property values are set separately through
			// ImageAdjustPropertySet.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoImageAdjustEnable ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), bEnable);

			return m_djStudio.m_errorLast;
		}

		public bool ImageAdjustIsEnabled (Int16 nPlayerIndex)
		{
			// Starts false, so a failed query also returns false; only m_errorLast tells
			// 'disabled' from failure.
			bool bResult = false;
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoImageAdjustIsEnabled ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), ref bResult);

			return bResult;
		}

		public enumErrorCodes ImageAdjustPropertySet (Int16 nPlayerIndex, enumVideoImageAdjustProps nProperty, int nValue)
		{
			// The property enum is narrowed to Int16; nValue is not clamped to the range from
			// ImageAdjustPropertyRangeGet.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoImageAdjustPropertySet ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), (Int16) nProperty, nValue);
			return m_djStudio.m_errorLast;
		}

		public enumErrorCodes ImageAdjustPropertyGet (Int16 nPlayerIndex, enumVideoImageAdjustProps nProperty, ref int nValue)
		{
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoImageAdjustPropertyGet ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), (Int16) nProperty, ref nValue);

			return m_djStudio.m_errorLast;
		}

		public enumErrorCodes ImageAdjustPropertyRangeGet (Int16 nPlayerIndex, enumVideoImageAdjustProps nProperty, 
			ref int nValueMin, ref int nValueMax, ref int nValueDefault, ref int nValueStepping)
		{
			// Fills minimum, maximum, default and stepping in one call through four ref arguments.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoImageAdjustPropertyRangeGet ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), (Int16) nProperty, ref nValueMin, ref nValueMax, ref nValueDefault, ref nValueStepping);

			return m_djStudio.m_errorLast;
		}


        public enumErrorCodes OSDEnable(Int16 nPlayerIndex, bool bEnable)
        {
            // Forwards the flag for the player's overlay.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoOverlayEnable((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), bEnable);

            return m_djStudio.m_errorLast;
        }

        public bool OSDIsEnabled(Int16 nPlayerIndex)
        {
            // Starts false, so a failed query reads as disabled; check m_errorLast.
            bool bEnable = false;
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoOverlayIsEnabled((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), ref bEnable);

            return bEnable;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes OSDItemMovementSet(Int16 nPlayerIndex, int nItemUniqueId, enumOSDAutoMoveDirection nDirection, Int16 nSpeedInPixPerSec)
		{
			// Hidden; the direction enum is narrowed to Int16 and the speed is passed unchanged.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoOverlayItemMovementSet ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), nItemUniqueId, 
				(Int16) nDirection, nSpeedInPixPerSec);

			return m_djStudio.m_errorLast;
		}

		public Color OSDKeyColorGet (Int16 nPlayerIndex)
		{
			// One int carries a color when non-negative and an error when negative. A color is
			// split by GetRGB and returned opaque; an error is stored and Color.Empty comes back.
			int nColor = m_djStudio.DJ.VideoOverlayGetKeyColor ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex));
			if (nColor >= 0)
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				m_djStudio.GetRGB (nColor, out int r, out int g, out int b);
				return Color.FromArgb (255, r, g, b);
			}
			else
			{
				m_djStudio.m_errorLast = (enumErrorCodes) nColor;
				return Color.Empty;
			}
		}

		public enumErrorCodes OSDKeyColorSet (Int16 nPlayerIndex, Color colorKey)
		{
			// ColorToInt converts the Color to the int form the call takes; no other check is made
			// here.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoOverlaySetKeyColor ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), m_djStudio.ColorToInt (colorKey));

			return m_djStudio.m_errorLast;
		}





		public int OSDItemPictureFileAdd (Int16 nPlayerIndex, string strPathname, float fLeftPos, float fTopPos, Int16 nAlpha, int nZOrder, bool bShow)
		{
			strPathname = m_djStudio.CheckUnicodePathname (strPathname, false);

			int nResult = m_djStudio.DJ.VideoOverlayItemAddPicture ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), strPathname,
				fLeftPos, fTopPos, nAlpha, nZOrder, bShow);

			// The result is the new item's id, and 0 means failure. Only then is m_errorLast
			// refreshed from DJ.GetLastError, so after a non-zero id the field still holds an
			// earlier call's code.
			if (nResult == 0)
			{
				m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.GetLastError ();
			}

			return nResult;
		}

		public enumErrorCodes OSDItemPictureFileChange (Int16 nPlayerIndex, int nItemUniqueId, string strPathname)
		{
			// Runs the replacement path through CheckUnicodePathname with false, as the add form
			// does.
			strPathname = m_djStudio.CheckUnicodePathname (strPathname, false);

			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoOverlayItemChangePicture ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), nItemUniqueId, strPathname);

			return m_djStudio.m_errorLast;
		}

		public int OSDItemBitmapAdd (Int16 nPlayerIndex, int hBitmap, float fLeftPos, float fTopPos, Int16 nAlpha, int nZOrder, bool bShow)
		{
			// hBitmap is an int here, not an IntPtr; the same 0-means-failure rule as
			// OSDItemPictureFileAdd applies.
			int nResult = m_djStudio.DJ.VideoOverlayItemAddBitmap ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), hBitmap,
				fLeftPos, fTopPos, nAlpha, nZOrder, bShow);

			if (nResult == 0)
			{
				m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.GetLastError ();
			}

			return nResult;
		}

		public enumErrorCodes OSDItemBitmapChange (Int16 nPlayerIndex, int nItemUniqueId, int hBitmap)
		{
			// Returns the DJ code directly rather than an id, so GetLastError is not consulted.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoOverlayItemChangeBitmap ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), nItemUniqueId, hBitmap);

			return m_djStudio.m_errorLast;
		}

		public int OSDItemTextAdd (Int16 nPlayerIndex, string strText, float fLeftPos, float fTopPos, Int16 nAlpha, int nZOrder, bool bShow,
			ADJ_LOGFONT LogFont, string strFacename, Color color, enumTextAlignment nAlignment)
		{
			int nColor = m_djStudio.ColorToInt (color);
            // The 13 font fields are copied one by one into a JalteBex.ADJ_LOGFONT_DLL passed by
            // ref; the face name travels separately as strFacename. A field added to ADJ_LOGFONT
            // must also be copied here and in the three sibling text methods.
            JalteBex.ADJ_LOGFONT_DLL   LogFontDLL = new JalteBex.ADJ_LOGFONT_DLL ();

			LogFontDLL.lfHeight			=	LogFont.lfHeight;
			LogFontDLL.lfWidth			=	LogFont.lfWidth;
			LogFontDLL.lfEscapement		=	LogFont.lfEscapement;
			LogFontDLL.lfOrientation	=	LogFont.lfOrientation;
			LogFontDLL.lfWeight			=	LogFont.lfWeight;
			LogFontDLL.lfItalic			=	LogFont.lfItalic;
			LogFontDLL.lfUnderline		=	LogFont.lfUnderline;
			LogFontDLL.lfStrikeOut		=	LogFont.lfStrikeOut;
			LogFontDLL.lfCharSet		=	LogFont.lfCharSet;
			LogFontDLL.lfOutPrecision	=	LogFont.lfOutPrecision;
			LogFontDLL.lfClipPrecision	=	LogFont.lfClipPrecision;
			LogFontDLL.lfQuality		=	LogFont.lfQuality;
			LogFontDLL.lfPitchAndFamily	=	LogFont.lfPitchAndFamily;

			// Text and color come before the position and font, with the alignment enum narrowed
			// to Int16 last; the same 0-means-failure rule as OSDItemPictureFileAdd applies.
			int nResult = m_djStudio.DJ.VideoOverlayItemTextAdd ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), strText, nColor, 
				fLeftPos, fTopPos, nAlpha, nZOrder, bShow, ref LogFontDLL, strFacename, (Int16) nAlignment);


			if (nResult == 0)
			{
				m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.GetLastError ();
			}

			return nResult;
		}

		public enumErrorCodes OSDItemTextChange (Int16 nPlayerIndex, int nItemUniqueId, string strText, ADJ_LOGFONT LogFont, string strFacename, 
			Color color, enumTextAlignment nAlignment)
		{
			int nColor = m_djStudio.ColorToInt ( color);
			JalteBex.ADJ_LOGFONT_DLL LogFontDLL = new JalteBex.ADJ_LOGFONT_DLL ();

			LogFontDLL.lfHeight			=	LogFont.lfHeight;
			LogFontDLL.lfWidth			=	LogFont.lfWidth;
			LogFontDLL.lfEscapement		=	LogFont.lfEscapement;
			LogFontDLL.lfOrientation	=	LogFont.lfOrientation;
			LogFontDLL.lfWeight			=	LogFont.lfWeight;
			LogFontDLL.lfItalic			=	LogFont.lfItalic;
			LogFontDLL.lfUnderline		=	LogFont.lfUnderline;
			LogFontDLL.lfStrikeOut		=	LogFont.lfStrikeOut;
			LogFontDLL.lfCharSet		=	LogFont.lfCharSet;
			LogFontDLL.lfOutPrecision	=	LogFont.lfOutPrecision;
			LogFontDLL.lfClipPrecision	=	LogFont.lfClipPrecision;
			LogFontDLL.lfQuality		=	LogFont.lfQuality;
			LogFontDLL.lfPitchAndFamily	=	LogFont.lfPitchAndFamily;

			// Change form: same font copy and argument order, but it returns the DJ code, so
			// GetLastError is not consulted.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoOverlayItemChangeText ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), nItemUniqueId, strText, nColor, 
				ref LogFontDLL, strFacename, (Int16) nAlignment);

			return m_djStudio.m_errorLast;
		}

		public int OSDItemRectangleAdd (Int16 nPlayerIndex, float fLeftPos, float fTopPos, float fWidth, float fHeight, Int16 nAlpha, int nZOrder, bool bShow,
			Color color)
		{
			int nColor = m_djStudio.ColorToInt ( color);

			// Width and height are passed here, not right and bottom; the id result follows the
			// 0-means-failure rule.
			int nResult = m_djStudio.DJ.VideoOverlayItemAddRect ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), fLeftPos, fTopPos, fWidth, fHeight, nAlpha, nZOrder, bShow, nColor);

			if (nResult == 0)
			{
				m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.GetLastError ();
			}

			return nResult;
		}

		public enumErrorCodes OSDItemRectangleChange (Int16 nPlayerIndex, int nItemUniqueId, float fLeftPos, float fTopPos, float fWidth, float fHeight,
			Color color)
		{
			int nColor = m_djStudio.ColorToInt ( color);
			// Replaces position, size and color together; there is no separate call for the color
			// alone.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoOverlayItemChangeRect ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), nItemUniqueId, fLeftPos, fTopPos, fWidth, fHeight, nColor);

			return m_djStudio.m_errorLast;
		}

		public enumErrorCodes OSDItemRectGet (Int16 nPlayerIndex, int nItemUniqueId, ref float fLeftPos, ref float fTopPos, ref float fRightPos, ref float fBottomPos)
		{
			// Uses the same DJ call as OSDItemGetNormRect, so both give identical values: right
			// and bottom edges, not the width and height taken by OSDItemRectangleAdd.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoOverlayItemGetNormRect ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), nItemUniqueId,
				ref fLeftPos, ref fTopPos, ref fRightPos, ref fBottomPos);

			return m_djStudio.m_errorLast;

		}

		public enumErrorCodes OSDItemChangeAlignment (Int16 nPlayerIndex, int nItemUniqueId, enumRectAlignment nAlignment)
		{
			// The alignment enum is narrowed to Int16.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoOverlayItemAlignRect ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), nItemUniqueId, (Int16) nAlignment);

			return m_djStudio.m_errorLast;

		}

		public enumErrorCodes OSDItemRemove (Int16 nPlayerIndex, int nItemUniqueId)
		{
			// The item id is forwarded unchanged.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoOverlayItemRemove ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), nItemUniqueId);

			return m_djStudio.m_errorLast;
		}


		public enumErrorCodes OSDItemMove (Int16 nPlayerIndex, int nItemUniqueId, float fLeftPos, float fTopPos)
		{
			// Absolute float position, unlike OSDItemScrollByPixels, which takes integer offsets.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoOverlayItemMove ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), nItemUniqueId, fLeftPos, fTopPos);

			return m_djStudio.m_errorLast;
		}


		public enumErrorCodes OSDItemScrollByPixels (Int16 nPlayerIndex, int nItemUniqueId, int xOffset, int yOffset)
		{
			// Offsets are integer pixels and are passed as given, including negative values.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoOverlayItemScrollByPixels ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), nItemUniqueId, xOffset, yOffset);

			return m_djStudio.m_errorLast;
		}


		public enumErrorCodes OSDItemShow (Int16 nPlayerIndex, int nItemUniqueId, bool bShow)
		{
			// Toggles visibility without removing the item; OSDItemRemove deletes it.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoOverlayItemShow ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), nItemUniqueId, bShow);

			return m_djStudio.m_errorLast;
		}


		public enumErrorCodes OSDItemZOrderGet (Int16 nPlayerIndex, int nItemUniqueId, ref int nZOrder)
		{
			Int16 nAlpha = 0;
			// The settings come as an alpha and z-order pair; alpha lands in a local and is
			// dropped.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoOverlayItemGetSettings ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), nItemUniqueId, ref nAlpha, ref nZOrder);

			return m_djStudio.m_errorLast;
		}

		public enumErrorCodes OSDItemZOrderSet (Int16 nPlayerIndex, int nItemUniqueId, int nZOrder)
		{
			Int16 nAlpha = 0;
			int nOldZOrder = 0;
			// Reads the current alpha first so the following set writes it back unchanged; the
			// read's code is not kept, and m_errorLast reflects only the set call.
			m_djStudio.DJ.VideoOverlayItemGetSettings ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), nItemUniqueId, ref nAlpha, ref nOldZOrder);

			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoOverlayItemSetSettings ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), nItemUniqueId, nAlpha, nZOrder);

			return m_djStudio.m_errorLast;
		}


		public enumErrorCodes OSDItemAlphaGet (Int16 nPlayerIndex, int nItemUniqueId, ref Int16 nAlpha)
		{
			int nZOrder = 0;
			// Mirror of OSDItemZOrderGet: the z-order goes into a local and is dropped.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoOverlayItemGetSettings ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), nItemUniqueId, ref nAlpha, ref nZOrder);

			return m_djStudio.m_errorLast;
		}

		public enumErrorCodes OSDItemAlphaSet (Int16 nPlayerIndex, int nItemUniqueId, Int16 nAlpha)
		{
			Int16 nOldAlpha = 0;
			int nZOrder = 0;
			// Read-then-write like OSDItemZOrderSet, keeping the current z-order while replacing
			// alpha.
			m_djStudio.DJ.VideoOverlayItemGetSettings ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), nItemUniqueId, ref nOldAlpha, ref nZOrder);

			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoOverlayItemSetSettings ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), nItemUniqueId, nAlpha, nZOrder);

			return m_djStudio.m_errorLast;
		}


		public enumErrorCodes OSDItemIsOnVisibleArea (Int16 nPlayerIndex, int nItemUniqueId, ref int bIsOnVisibleArea)
		{
			// The answer comes back as a ref int, not a bool.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoOverlayItemIsOnVisibleArea ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), nItemUniqueId, ref bIsOnVisibleArea);

			return m_djStudio.m_errorLast;
		}

		public int OSDItemPictureMemoryAdd (Int16 nPlayerIndex, byte[] pBuffer, int nBufferLength, float fLeftPos, float fTopPos, Int16 nAlpha, int nZOrder, bool bShow)
		{
			// Buffer and length are passed as separate arguments; the 0-means-failure rule of the
			// other add methods applies.
			int nResult = m_djStudio.DJ.VideoOverlayItemAddPictureMemory ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), pBuffer, nBufferLength, 
				fLeftPos, fTopPos, nAlpha, nZOrder, bShow);

			if (nResult == 0)
			{
				m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.GetLastError ();
			}

			return nResult;
		}

		public enumErrorCodes OSDItemPictureMemoryChange (Int16 nPlayerIndex, int nItemUniqueId, byte[] pBuffer, int nBufferLength)
		{
			// Returns the DJ code directly; no GetLastError lookup.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoOverlayItemChangePictureMemory ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), nItemUniqueId, pBuffer, 
				nBufferLength);

			return m_djStudio.m_errorLast;
		}


		public enumErrorCodes OSDItemGetNormRect (Int16 nPlayerIndex, int nItemUniqueId, ref float fLeft, ref float fTop, ref float fRight, ref float fBottom)
		{
			// Same DJ call as OSDItemRectGet.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoOverlayItemGetNormRect ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), 
				nItemUniqueId, ref fLeft, ref fTop, ref fRight, ref fBottom);

			return m_djStudio.m_errorLast;
		}


		public enumErrorCodes OSDItemBitmapGet (Int16 nPlayerIndex, int nItemUniqueId, ref IntPtr hBitmap, 
			ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight)
		{
			int nResult = 0;
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoOverlayItemBitmapGet ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), 
				nItemUniqueId, ref nResult, 
				ref nOriginalWidth, ref nOriginalHeight, nResizeWidth, nResizeHeight);
			// The bitmap handle arrives as an int and is converted to IntPtr; it is assigned even
			// if the call failed, so check the returned code first.
			hBitmap = (IntPtr) nResult;
			return m_djStudio.m_errorLast;
		}

		public int OSDItemOutlineTextAdd (Int16 nPlayerIndex, string strText, float fLeftPos, float fTopPos, Int16 nAlpha, int nZOrder, bool bShow,
			ADJ_LOGFONT LogFont, string strFacename, Color colorText, Color colorOutline, enumTextAlignment nAlignment, Int16 nOutlineWidth)
		{
			int nColor = m_djStudio.ColorToInt ( colorText);
			int nColorOutline = m_djStudio.ColorToInt (colorOutline);
			// Two colors are converted, one for the text and one for the outline, and the font is
			// copied field by field as in OSDItemTextAdd.
			JalteBex.ADJ_LOGFONT_DLL	LogFontDLL = new JalteBex.ADJ_LOGFONT_DLL ();

			LogFontDLL.lfHeight			=	LogFont.lfHeight;
			LogFontDLL.lfWidth			=	LogFont.lfWidth;
			LogFontDLL.lfEscapement		=	LogFont.lfEscapement;
			LogFontDLL.lfOrientation	=	LogFont.lfOrientation;
			LogFontDLL.lfWeight			=	LogFont.lfWeight;
			LogFontDLL.lfItalic			=	LogFont.lfItalic;
			LogFontDLL.lfUnderline		=	LogFont.lfUnderline;
			LogFontDLL.lfStrikeOut		=	LogFont.lfStrikeOut;
			LogFontDLL.lfCharSet		=	LogFont.lfCharSet;
			LogFontDLL.lfOutPrecision	=	LogFont.lfOutPrecision;
			LogFontDLL.lfClipPrecision	=	LogFont.lfClipPrecision;
			LogFontDLL.lfQuality		=	LogFont.lfQuality;
			LogFontDLL.lfPitchAndFamily	=	LogFont.lfPitchAndFamily;

			// The outline color follows the text color and the outline width comes last; the
			// 0-means-failure rule applies.
			int nResult = m_djStudio.DJ.VideoOverlayItemOutlineTextAdd ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), strText, nColor, nColorOutline,
				fLeftPos, fTopPos, nAlpha, nZOrder, bShow, ref LogFontDLL, strFacename, (Int16) nAlignment, nOutlineWidth);


			if (nResult == 0)
			{
				m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.GetLastError ();
			}

			return nResult;
		}

		public enumErrorCodes OSDItemOutlineTextChange (Int16 nPlayerIndex, int nItemUniqueId, string strText, ADJ_LOGFONT LogFont, string strFacename, 
			Color colorText, Color colorOutline, enumTextAlignment nAlignment, Int16 nOutlineWidth)
		{
			int nColor = m_djStudio.ColorToInt ( colorText);
			int nColorOutline = m_djStudio.ColorToInt ( colorOutline);
			JalteBex.ADJ_LOGFONT_DLL LogFontDLL = new JalteBex.ADJ_LOGFONT_DLL ();

			LogFontDLL.lfHeight			=	LogFont.lfHeight;
			LogFontDLL.lfWidth			=	LogFont.lfWidth;
			LogFontDLL.lfEscapement		=	LogFont.lfEscapement;
			LogFontDLL.lfOrientation	=	LogFont.lfOrientation;
			LogFontDLL.lfWeight			=	LogFont.lfWeight;
			LogFontDLL.lfItalic			=	LogFont.lfItalic;
			LogFontDLL.lfUnderline		=	LogFont.lfUnderline;
			LogFontDLL.lfStrikeOut		=	LogFont.lfStrikeOut;
			LogFontDLL.lfCharSet		=	LogFont.lfCharSet;
			LogFontDLL.lfOutPrecision	=	LogFont.lfOutPrecision;
			LogFontDLL.lfClipPrecision	=	LogFont.lfClipPrecision;
			LogFontDLL.lfQuality		=	LogFont.lfQuality;
			LogFontDLL.lfPitchAndFamily	=	LogFont.lfPitchAndFamily;

			// Returns the DJ code directly; the font copy matches the other text methods.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoOverlayItemChangeOutlineText ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), nItemUniqueId, strText, 
				nColor, nColorOutline, ref LogFontDLL, strFacename, (Int16) nAlignment, nOutlineWidth);

			return m_djStudio.m_errorLast;
		}



		public enumErrorCodes ForceWideScreen (Int16 nPlayerIndex)
		{
			// Takes only the player ID and forwards it.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoGoWideScreen ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex));

			return m_djStudio.m_errorLast;
		}

		public bool FiltersInGraphHasPropertyPage (Int16 nPlayerIndex, int nFilterIndex)
		{
			// Starts false, so failure reads as 'no property page'; check m_errorLast.
			bool bResult = false;

			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoFilterHasPropPage ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), (Int16) nFilterIndex, ref bResult);

			return bResult;
		}

		public enumErrorCodes FiltersInGraphShowPropertyPage (Int16 nPlayerIndex, int nFilterIndex)
		{
			// nFilterIndex is narrowed to Int16 as in FiltersInGraphGetName.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoFilterShowPropPage ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), (Int16) nFilterIndex);

			return m_djStudio.m_errorLast;
		}



		public enumErrorCodes FullscreenMonitorCountGet (ref int nCount)
		{
			Int16 nResult = 0;

			// The count arrives as Int16 and is widened into the caller's int.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoFullscreenMonitorCountGet (ref nResult);
			nCount = nResult;
			return m_djStudio.m_errorLast;
		}

		public string FullscreenMonitorNameGet (int nMonitorIndex)
		{
			// Uses a 256-char buffer and capacity, not 1024, and the monitor index gets no player
			// offset, only narrowing to Int16.
			char[]	chResult = new char[256];
			Int16 nResult = m_djStudio.DJ.VideoFullscreenMonitorNameGet ((Int16) nMonitorIndex, chResult, 256);

			if (nResult == (int) enumErrorCodes.ERR_NOERROR)
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				string strResult = new string (chResult).Split('\0')[0];
				return strResult.Trim ();
			}
			else
			{
				m_djStudio.m_errorLast = (enumErrorCodes) nResult;
				return "";
			}
		}

		public enumErrorCodes FullscreenMonitorPositionGet (int nMonitorIndex, ref int nLeft, ref int nTop, ref int nWidth, ref int nHeight)
		{
			// Not tied to a player; the four geometry values come back through ref arguments.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoFullscreenMonitorPositionGet ((Int16) nMonitorIndex, ref nLeft, ref nTop, ref nWidth, ref nHeight);

			return m_djStudio.m_errorLast;
		}

		public enumErrorCodes FullscreenMonitorPredispose (Int16 nPlayerIndex, int nMonitorIndex, IntPtr hWndTarget)
		{
			// The player index is offset while the monitor index is only narrowed; the handle is
			// narrowed to int.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoFullscreenMonitorPredispose ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), 
				(Int16) nMonitorIndex, (int) hWndTarget);

			return m_djStudio.m_errorLast;
		}

		public enumErrorCodes FullscreenMonitorRemove (Int16 nPlayerIndex, int nMonitorIndex)
		{
			// Same mix of offset player and narrowed monitor index as FullscreenMonitorPredispose.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoFullscreenMonitorRemove ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), (Int16) nMonitorIndex);

			return m_djStudio.m_errorLast;
		}

		public enumErrorCodes FullscreenMonitorActivate (Int16 nPlayerIndex, int nMonitorIndex, bool bActivate)
		{
			// bActivate is forwarded unchanged.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoFullscreenMonitorActivate ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), (Int16) nMonitorIndex, bActivate);

			return m_djStudio.m_errorLast;
		}

		public bool FullscreenMonitorIsActivated (Int16 nPlayerIndex, int nMonitorIndex)
		{
			// Starts false, so a failed query reads as not activated; check m_errorLast.
			bool bResult = false;

			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoFullscreenMonitorIsActivated ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), (Int16) nMonitorIndex, ref bResult);

			return bResult;
		}

		public enumErrorCodes VideoWindowChangeTarget (Int16 nPlayerIndex, int nUniqueID, IntPtr hWndTarget)
		{
			// Moves window nUniqueID to a new host handle, narrowed to int like the create calls.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoWindowChangeHost ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), nUniqueID, (int) hWndTarget);

			return m_djStudio.m_errorLast;
		}

		public enumErrorCodes FrameGrabberOutputResizeSet (Int16 nPlayerIndex, int nOutputWidth, int nOutputHeight)
		{
			// Width and height pass through unchanged.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoFrameGrabberOutputResizeSet ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), nOutputWidth, nOutputHeight);

			return m_djStudio.m_errorLast;
		}

		public bool VideoTransformIsAvailable (Int16 nPlayerIndex)
		{
			// Starts false, so failure reads as unavailable; check m_errorLast.
			bool bResult = false;

			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoTransformIsAvailable ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), ref bResult);

			return bResult;
		}


		public string FiltersInGraphGetClsid (Int16 nPlayerIndex, int nFilterIndex)
		{
			char[]	chResult = new char[1024];
			// Same 1024-char buffer and Int16 narrowing of nFilterIndex as FiltersInGraphGetName.
			int nResult = m_djStudio.DJ.VideoGetFilterClsid ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), (Int16) nFilterIndex, chResult, 1024);

			if (nResult == (int) enumErrorCodes.ERR_NOERROR)
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				string strResult = new string (chResult).Split('\0')[0];
				return strResult.Trim ();
			}
			else
			{
				m_djStudio.m_errorLast = (enumErrorCodes) nResult;
				return "";
			}
		}

		public void EnableDsErrorMessages (bool bEnable)
		{
			// Global switch with no player argument; m_errorLast is not touched.
			m_djStudio.DJ.EnableDirectShowErrors (bEnable);
		}




		public enumErrorCodes ScreenshotSaveToFile (Int16 nPlayerIndex, int nUniqueID, string strPathname, 
			enumGraphicFormats nFormat, int nFormatParameter)
		{
			// Passes true to CheckUnicodePathname, unlike the loaders and overlay methods, which
			// pass false.
			strPathname = m_djStudio.CheckUnicodePathname (strPathname, true);

			// Both the window id and the format parameter are forwarded, and the format enum is
			// narrowed to Int16.
			m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VideoScreenshotTake ((Int16) (m_djStudio.m_nFirstPlayerID+nPlayerIndex), nUniqueID, strPathname, (Int16) nFormat, nFormatParameter);

			return m_djStudio.m_errorLast;
		}

		public void DisableVMR7 (bool bDisable)
		{
			// Global switch with no player argument and no error recording.
			m_djStudio.DJ.VideoDisableVMR7 (bDisable);
		}
	}
}
