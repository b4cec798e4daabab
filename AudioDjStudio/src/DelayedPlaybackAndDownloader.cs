using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Collections;
using System.Security.Permissions;

namespace AudioDjStudio
{
	// ***************************************************************************
	// CLASS - LOGFONT - Can be used to pass a LOGFONT structure by reference
	// ***************************************************************************
	[ StructLayout( LayoutKind.Sequential, CharSet=CharSet.Auto )]
	internal class LOGFONT
	{
		public int   lfHeight;
		public int   lfWidth;
		public int   lfEscapement;
		public int   lfOrientation;
		public int   lfWeight;
		public byte  lfItalic;
		public byte  lfUnderline;
		public byte  lfStrikeOut;
		public byte  lfCharSet;
		public byte  lfOutPrecision;
		public byte  lfClipPrecision;
		public byte  lfQuality;
		public byte  lfPitchAndFamily;
		/// <summary>
		/// ByValTStr with SizeConst 32 marshals the face name as a fixed array of 32 characters
		/// inline in the structure. With CharSet.Auto these are wide characters on Windows NT-based
		/// systems.
		/// </summary>
		[MarshalAs( UnmanagedType.ByValTStr, SizeConst=32 )]
		public string  lfFaceName = string.Empty;
	};

	// ***************************************************************************
	// CLASS - DELAYED PLAYBACK MAN - Handle the delayed playback list
	// ***************************************************************************
	/// <summary>
	/// <para>A group of functions designed to manage the delayed playback list of a containing AudioDjStudio control.</para>
	/// <para>This class cannot be directly instantiated.</para>
	/// <para>You may reference this class through the use of the AudioDjStudio control's <see cref="AudioDjStudio.DelayedPlaybackMan"/> property.</para>
	/// </summary>
	public class DelayedPlaybackMan
	{
		// -- MEMBERS ----------------------------------------------------
		private AudioDjStudio m_djStudio;
		private bool m_bAllowOverlapping;

		/// <summary>
		/// <para>Initializes a new instance of <see cref="DelayedPlaybackMan"/>.</para>
		/// </summary>
		public DelayedPlaybackMan()
		{
			// Overlapping is on by default. This constructor does not push the value to the
			// engine, since m_djStudio is only set later by Init; only the AllowOverlapping setter
			// forwards it.
			m_bAllowOverlapping = true;
		}

		/// <summary>
		/// <para>Initializes the instance of <see cref="DelayedPlaybackMan"/> with parent AudioDjStudio control.</para>
		/// </summary>
		internal void Init( AudioDjStudio sender )
		{
			this.m_djStudio = sender;
		}

		/// <summary>
		/// <para>Gets or sets whether multiple playbacks can overlap when the same track is played multiple
		/// times in a row.</para>
		/// </summary>
		public bool AllowOverlapping
		{
			get
			{
				return m_bAllowOverlapping;
			}
			set
			{
				// The setter depends on Init having set m_djStudio; setting this property before
				// Init dereferences a null reference.
				m_bAllowOverlapping = value;
				m_djStudio.DJ.DelayedPlaybackAllowOverlapping( m_bAllowOverlapping );
			}
		}//AllowOverlapping

		/// <summary>
		/// <para>Adds a new item to the delayed playback list associated with a player.</para>
		/// </summary>
		/// <param name="nPlayerIndex">Zero-based player index to use [0..8].</param>
		/// <param name="strPathname">Pathname of the audio file to time. If nothing is specified the delayed playback item is considered to be a timer.</param>
		/// <param name="nDelay">Delay in milliseconds before activating the item.</param>
		/// <returns>Unique identifier for this new delayed playback item. This value encapsulates both the player and the playback item index. Its value is zero if the method fails.</returns>
		public int ListAddItem( short nPlayerIndex, string strPathname, int nDelay )
		{
			// Check if string is Unicode and adjust it if needed
			strPathname = m_djStudio.CheckUnicodePathname( strPathname, false );

			// Timer
			if ( strPathname.Length == 0 )
			{
				// The player index is offset by m_nFirstPlayerID, so callers pass a zero-based
				// index local to this control and the DJ engine receives its own player number.
				// Every add method applies the same offset.
				int nFileUniqueID = m_djStudio.DJ.DelayedPlaybackAddToList( ( short ) ( m_djStudio.m_nFirstPlayerID + nPlayerIndex ), nDelay );
				if ( nFileUniqueID == 0 )
				{
					m_djStudio.m_errorLast = ( enumErrorCodes ) m_djStudio.DJ.GetLastError();
				}
				
				return nFileUniqueID;
			}
			// Music track
			else
			{
				// m_bEnableMixingFeatures is passed through so a music item is added with the
				// mixing setting of the owning control.
				int nFileUniqueID = m_djStudio.DJ.DelayedPlaybackFileAddToList( ( short ) ( m_djStudio.m_nFirstPlayerID + nPlayerIndex ), strPathname, nDelay, m_djStudio.m_bEnableMixingFeatures );
				if ( nFileUniqueID == 0 )
				{
					m_djStudio.m_errorLast = ( enumErrorCodes ) m_djStudio.DJ.GetLastError();
				}
			
				return nFileUniqueID;
			}
		}//ListAddItem

		/// <summary>
		/// <para>Adds a new timer to the delayed playback list associated with a player.</para>
		/// </summary>
		/// <param name="nPlayerIndex">Zero-based player index to use [0..8].</param>
		/// <param name="nDelay">Delay in milliseconds before activating the item.</param>
		/// <returns>Unique identifier for this new delayed playback item. This value encapsulates both the player and the playback item index. Its value is zero if the method fails.</returns>
		public int ListAddItem( short nPlayerIndex, int nDelay )
		{
			int nFileUniqueID = m_djStudio.DJ.DelayedPlaybackAddToList( ( short ) ( m_djStudio.m_nFirstPlayerID + nPlayerIndex ), nDelay );
			if ( nFileUniqueID == 0 )
			{
				m_djStudio.m_errorLast = ( enumErrorCodes ) m_djStudio.DJ.GetLastError();
			}
			
			return nFileUniqueID;
		}//ListAddItem

		/// <summary>
		/// <para>Schedule to play an entire audio file or a range of it. This method also
		/// supports fade in/out as well as crossfade options to invoke the delayed playback. For example,
		/// schedule to play an audio file from position three seconds to position seven seconds in seven
		/// seconds from now with a fade-in of three seconds.</para>
		/// </summary>
		/// <param name="nPlayerIndex">Zero-based player index to use [0..8].</param>
		/// <param name="strPathname">Pathname of the audio file to time. If nothing is specified the delayed playback item is considered to be a timer.</param>
		/// <param name="nDelay">Delay in milliseconds before activating the item.</param>
		/// <param name="nStartPos">Time in milliseconds describing the starting position of the track to play. If '-1' is specified the track will start from anywhere it last stopped at.</param>
		/// <param name="nEndPos">Time in milliseconds describing the ending position of the track to play. If '-1' is specified the track will play to its end.</param>
		/// <param name="nLoopCount">Number of times to repeat the playback of the track. If '-1' is specified the track will loop continuously until it is stopped. This option is not valid for cross fading operations.</param>
		/// <param name="nFadeInLength">Time in milliseconds for the volume to fade in to 100percent from 0percent. No fade in operation will occur if '0' is specified. It is recommended that fade in operation should not exceed half of the track length. This option is not valid for cross fading operations.</param>
		/// <param name="nFadeOutLength">Time in milliseconds for the volume fade out to 0percent from 100percent. No fade out operation will occur if '0' is specified. It is recommended that fade out operation should not exceed half of the track length.</param>
		/// <returns>Unique identifier for this new delayed playback item. This value encapsulates both the player and the playback item index. Its value is zero if the method fails.</returns>
		public int ListAddItem( short nPlayerIndex, string strPathname, int nDelay, int nStartPos, int nEndPos, int nLoopCount, int nFadeInLength, int nFadeOutLength )
		{
			// Check if string is Unicode and adjust it if needed
			strPathname = m_djStudio.CheckUnicodePathname( strPathname, false );

			int nFileUniqueID;
			
			// Timer
			if ( strPathname.Length == 0 )
			{
				nFileUniqueID = m_djStudio.DJ.DelayedPlaybackAddToList( ( short ) ( m_djStudio.m_nFirstPlayerID + nPlayerIndex ), nDelay );
			}
			// Music track
			else
			{
				nFileUniqueID = m_djStudio.DJ.DelayedPlaybackFileAddToList( ( short ) ( m_djStudio.m_nFirstPlayerID + nPlayerIndex ), strPathname, nDelay, m_djStudio.m_bEnableMixingFeatures );
			}
			
			// Unlike the simpler overloads, this path returns zero without storing the engine's
			// last error in m_errorLast, so on failure m_errorLast still holds the value from an
			// earlier call.
			if ( nFileUniqueID == 0 )
			{
				return 0;
			}
			
			// Range, loop count and fade times can only be applied once the engine has returned a
			// non-zero identifier, which is why they follow the add call. Their own return codes
			// are not checked, so the identifier is returned even if one of these settings was
			// refused.
			m_djStudio.DJ.DelayedPlaybackSetRange( nFileUniqueID, nStartPos, nEndPos );
			m_djStudio.DJ.DelayedPlaybackSetLoopCount( nFileUniqueID, nLoopCount );
			m_djStudio.DJ.DelayedPlaybackSetFadeTime( nFileUniqueID, nFadeInLength, nFadeOutLength );
			return nFileUniqueID;
		}//ListAddItem

		/// <summary>
		/// <para>Adds a new item to the delayed playback list associated with a player. The item is a timer
		/// or a media file depending on whether the <c>strPathname</c> value is set.</para>
		/// <para>The item is to be issued at a specific date/time accurate to the second.</para>
		/// </summary>
		/// <param name="nPlayerIndex">Zero-based player index to use [0..8].</param>
		/// <param name="strPathname">Pathname of the audio file to time. If nothing is specified the delayed playback item is considered to be a timer.</param>
		/// <param name="nYear">Year of target date/time [1980..2099].</param>
		/// <param name="nMonth">Month of target date/time [1..12].</param>
		/// <param name="nDay">Day of target date/time [1..31].</param>
		/// <param name="nHour">Hour of target date/time [0..23].</param>
		/// <param name="nMinute">Minute of target date/time [0..59].</param>
		/// <param name="nSecond">Second of target date/time [0..59].</param>
		/// <returns>Unique identifier for this new delayed playback item. This value encapsulates both the player and the playback item index. Its value is zero if the method fails.</returns>
		public int ListAddItemByDate( short nPlayerIndex, string strPathname, int nYear, int nMonth, int nDay, int nHour, int nMinute, int nSecond )
		{
			// Check if string is Unicode and adjust it if needed
			strPathname = m_djStudio.CheckUnicodePathname( strPathname, false );

			// Timer
			if ( strPathname.Length == 0 )
			{
				int nFileUniqueID = m_djStudio.DJ.DelayedPlaybackAddToListByDate( ( short ) ( m_djStudio.m_nFirstPlayerID + nPlayerIndex ), nYear, nMonth, nDay, nHour, nMinute, nSecond );
				if ( nFileUniqueID == 0 )
				{
					m_djStudio.m_errorLast = ( enumErrorCodes ) m_djStudio.DJ.GetLastError();
				}
				
				return nFileUniqueID;
			}
			//Music track
			else
			{
				int nFileUniqueID = m_djStudio.DJ.DelayedPlaybackFileAddToListByDate( ( short ) ( m_djStudio.m_nFirstPlayerID + nPlayerIndex ), strPathname, nYear, nMonth, nDay, nHour, nMinute, nSecond, m_djStudio.m_bEnableMixingFeatures );
				if ( nFileUniqueID == 0 )
				{
					m_djStudio.m_errorLast = ( enumErrorCodes ) m_djStudio.DJ.GetLastError();
				}
			
				return nFileUniqueID;
			}
		}//ListAddItemByDate

		/// <summary>
		/// <para>Adds a new timer to the delayed playback list associated with a player. The timer is
		/// to be issued at a specific date/time accurate to the second.</para>
		/// </summary>
		/// <param name="nPlayerIndex">Zero-based player index to use [0..8].</param>
		/// <param name="nYear">Year of target date/time [1980..2099].</param>
		/// <param name="nMonth">Month of target date/time [1..12].</param>
		/// <param name="nDay">Day of target date/time [1..31].</param>
		/// <param name="nHour">Hour of target date/time [0..23].</param>
		/// <param name="nMinute">Minute of target date/time [0..59].</param>
		/// <param name="nSecond">Second of target date/time [0..59].</param>
		/// <returns>Unique identifier for this new delayed playback item. This value encapsulates both the player and the playback item index. Its value is zero if the method fails.</returns>
		public int ListAddItemByDate( short nPlayerIndex, int nYear, int nMonth, int nDay, int nHour, int nMinute, int nSecond )
		{
			int nFileUniqueID = m_djStudio.DJ.DelayedPlaybackAddToListByDate( ( short ) ( m_djStudio.m_nFirstPlayerID + nPlayerIndex ), nYear, nMonth, nDay, nHour, nMinute, nSecond );
			if ( nFileUniqueID == 0 )
			{
				m_djStudio.m_errorLast = ( enumErrorCodes ) m_djStudio.DJ.GetLastError();
			}
			
			return nFileUniqueID;
		}//ListAddItemByDate

		/// <summary>
		/// <para>Adds a new item to the delayed playback list associated with a player. The item is a
		/// timer or a media file depending on whether the <c>strPathname</c> value is set.</para>
		/// <para>The item is to be issued at a specific date/time accurate to the second. This method also
		/// supports fade in/out as well as crossfade options to invoke the delayed playback. For
		/// example, schedule to play an audio file tomorrow at 8pm for 60 seconds with a fade-in of three
		/// seconds.</para>
		/// </summary>
		/// <param name="nPlayerIndex">Zero-based player index to use [0..8].</param>
		/// <param name="strPathname">Pathname of the audio file to time. If nothing is specified the delayed playback item is considered to be a timer.</param>
		/// <param name="nYear">Year of target date/time [1980..2099].</param>
		/// <param name="nMonth">Month of target date/time [1..12].</param>
		/// <param name="nDay">Day of target date/time [1..31].</param>
		/// <param name="nHour">Hour of target date/time [0..23].</param>
		/// <param name="nMinute">Minute of target date/time [0..59].</param>
		/// <param name="nSecond">Second of target date/time [0..59].</param>
		/// <param name="nStartPos">Time in milliseconds describing the starting position of the track to play. If '-1' is specified the track will start from anywhere it last stopped at.</param>
		/// <param name="nEndPos">Time in milliseconds describing the ending position of the track to play. If '-1' is specified the track will play to its end.</param>
		/// <param name="nLoopCount">Number of times to repeat the playback of the track. If '-1' is specified the track will loop continuously until it is stopped. This option is not valid for cross fading operations.</param>
		/// <param name="nFadeInLength">Time in milliseconds for the volume to fade in to 100percent from 0percent. No fade in operation will occur if '0' is specified. It is recommended that fade in operation should not exceed half of the track length. This option is not valid for cross fading operations.</param>
		/// <param name="nFadeOutLength">Time in milliseconds for the volume fade out to 0percent from 100percent. No fade out operation will occur if '0' is specified. It is recommended that fade out operation should not exceed half of the track length.</param>
		/// <returns>Unique identifier for this new delayed playback item. This value encapsulates both the player and the playback item index. Its value is zero if the method fails.</returns>
		public int ListAddItemByDate( short nPlayerIndex, string strPathname, int nYear, int nMonth, int nDay, int nHour, int nMinute, int nSecond, int nStartPos, int nEndPos, int nLoopCount, int nFadeInLength, int nFadeOutLength )
		{
			// Check if string is Unicode and adjust it if needed
			strPathname = m_djStudio.CheckUnicodePathname( strPathname, false );

			int nFileUniqueID;
			
			// Timer
			if ( strPathname.Length == 0 )
			{
				nFileUniqueID = m_djStudio.DJ.DelayedPlaybackAddToListByDate( ( short ) ( m_djStudio.m_nFirstPlayerID + nPlayerIndex ), nYear, nMonth, nDay, nHour, nMinute, nSecond );
			}
			//Music track
			else
			{
				nFileUniqueID = m_djStudio.DJ.DelayedPlaybackFileAddToListByDate( ( short ) ( m_djStudio.m_nFirstPlayerID + nPlayerIndex ), strPathname, nYear, nMonth, nDay, nHour, nMinute, nSecond, m_djStudio.m_bEnableMixingFeatures );
			}
			
			// As in the delay-based overload, a zero identifier returns at once without updating
			// m_errorLast, and the three settings below are applied only to a valid identifier.
			if ( nFileUniqueID == 0 )
			{
				return 0;
			}
			
			// Same order as the delay-based overload: the item must exist before its range, loop
			// count and fade can be set, and the results of these three calls are ignored.
			m_djStudio.DJ.DelayedPlaybackSetRange( nFileUniqueID, nStartPos, nEndPos );
			m_djStudio.DJ.DelayedPlaybackSetLoopCount( nFileUniqueID, nLoopCount );
			m_djStudio.DJ.DelayedPlaybackSetFadeTime( nFileUniqueID, nFadeInLength, nFadeOutLength );
			return nFileUniqueID;
		}//ListAddItemByDate

		/// <summary>
		/// <para>Gets the number of items currently pending in the delayed playback list. Both timers as well as
		/// audio media are counted by this method.</para>
		/// </summary>
		public int ListGetCount()
		{
			// The count call has no failure path here, so m_errorLast is reset to ERR_NOERROR to
			// keep it from reporting an earlier error.
			m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
			return m_djStudio.DJ.DelayedPlaybackFileGetCount();
		}//ListGetCount

		/// <summary>
		/// <para>Removes an item from the delayed playback list.</para>
		/// </summary>
		/// <param name="nFileUniqueID">Unique identifier for the playback item.</param>
		public enumErrorCodes ListRemoveItem( int nFileUniqueID )
		{
			m_djStudio.m_errorLast = ( enumErrorCodes ) m_djStudio.DJ.DelayedPlaybackFileRemoveFromList( nFileUniqueID );
			return m_djStudio.m_errorLast;
		}//ListRemoveItem

		/// <summary>
		/// <para>Removes all items from the delayed playback list.</para>
		/// </summary>
		public void ListRemoveAll()
		{
			// The remove-all call returns nothing, so m_errorLast is reset to ERR_NOERROR before
			// it runs.
			m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;	
			m_djStudio.DJ.DelayedPlaybackFileRemoveAllFromList();
		}//ListRemoveAll

		/// <summary>
		/// <para>Gets the duration of file associated with a playback item.</para>
		/// </summary>
		/// <param name="nFileUniqueID">Unique identifier for the playback item.</param>
		public int ItemGetDuration( int nFileUniqueID )
		{
			int nReturnedValue = m_djStudio.DJ.DelayedPlaybackFileGetDuration( nFileUniqueID );
			// A negative return from the engine is an error code rather than a duration. It is
			// stored in m_errorLast and also returned, so callers must treat any negative result
			// as an error code; zero or more is a duration with ERR_NOERROR.
			if ( nReturnedValue < 0 )
			{
				m_djStudio.m_errorLast = ( enumErrorCodes ) nReturnedValue;
				return ( int ) ( m_djStudio.m_errorLast );
			}
			else
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				return nReturnedValue;
			}
		}//ItemGetDuration

		/// <summary>
		/// <para>Executes the action associated with a playback item.</para>
		/// </summary>
		/// <param name="nFileUniqueID">Unique identifier for the playback item.</param>
		/// <param name="bRemoveFromList"><c>True</c> to remove this playback item from the list upon execution.</param>
		public enumErrorCodes ItemPlayNow( int nFileUniqueID, bool bRemoveFromList )
		{
			m_djStudio.m_errorLast = ( enumErrorCodes ) m_djStudio.DJ.DelayedPlaybackPlayNow( nFileUniqueID, bRemoveFromList );
			return m_djStudio.m_errorLast;
		}//ItemPlayNow

		/// <summary>
		/// <para>Resets the delay of a playback item.</para>
		/// </summary>
		/// <param name="nFileUniqueID">Unique identifier for the playback item.</param>
		/// <param name="nDelay">Delay in milliseconds before activating the item.</param>
		public enumErrorCodes ItemResetDelay( int nFileUniqueID, int nDelay )
		{
			m_djStudio.m_errorLast = ( enumErrorCodes ) m_djStudio.DJ.DelayedPlaybackResetDelay( nFileUniqueID, nDelay );
			return m_djStudio.m_errorLast;
		}//ItemResetDelay

		/// <summary>
		/// <para>Gets the range associated with a playback item. Range is defined in milliseconds.</para>
		/// </summary>
		/// <param name="nFileUniqueID">Unique identifier for the playback item.</param>
		/// <param name="nStartPos">Time in milliseconds describing the starting position of the track to play. If '-1' is assigned, the track will start from anywhere it last stopped at.</param>
		/// <param name="nEndPos">Time in milliseconds describing the ending position of the track to play. If '-1' is assigned, the track will play to its end.</param>
		public enumErrorCodes ItemGetRange( int nFileUniqueID, ref int nStartPos, ref int nEndPos )
		{
			m_djStudio.m_errorLast = ( enumErrorCodes ) m_djStudio.DJ.DelayedPlaybackGetRange( nFileUniqueID, ref nStartPos, ref nEndPos );
			return m_djStudio.m_errorLast;
		}//ItemGetRange

		/// <summary>
		/// <para>Sets the range associated with a playback item. Range is defined in milliseconds.</para>
		/// </summary>
		/// <param name="nFileUniqueID">Unique identifier for the playback item.</param>
		/// <param name="nStartPos">Time in milliseconds describing the starting position of the track to play. If '-1' is specified the track will start from anywhere it last stopped at.</param>
		/// <param name="nEndPos">Time in milliseconds describing the ending position of the track to play. If '-1' is specified the track will play to its end.</param>
		public enumErrorCodes ItemSetRange( int nFileUniqueID, int nStartPos, int nEndPos )
		{
			m_djStudio.m_errorLast = ( enumErrorCodes ) m_djStudio.DJ.DelayedPlaybackSetRange( nFileUniqueID, nStartPos, nEndPos );
			return m_djStudio.m_errorLast;
		}//ItemSetRange

		/// <summary>
		/// <para>Gets the loop count of track associated with a playback item.</para>
		/// <para>Loop count represent how many times the track will go back and play again from its starting position to its endding position.</para>
		/// </summary>
		/// <param name="nFileUniqueID">Unique identifier for the playback item.</param>
		/// <param name="nLoopCount">Integer value representing the number of times to repeat playing the track. If '-1' is assigned, the track will loop continuously until track stop.</param>
		public enumErrorCodes ItemGetLoopCount( int nFileUniqueID, ref int nLoopCount )
		{
			m_djStudio.m_errorLast = ( enumErrorCodes ) m_djStudio.DJ.DelayedPlaybackGetLoopCount( nFileUniqueID, ref nLoopCount );
			return m_djStudio.m_errorLast;
		}//ItemGetLoopCount

		/// <summary>
		/// <para>Sets the loop count of track associated with a playback item.</para>
		/// <para>Loop count represent how many times the track will go back and play again from its starting position to its endding position.</para>
		/// </summary>
		/// <param name="nFileUniqueID">Unique identifier for the playback item.</param>
		/// <param name="nLoopCount">Integer value representing the number of times to repeat playing the track. If '-1' is specified the track will loop continuously until track stop. This option is not valid for cross fading operations.</param>
		public enumErrorCodes ItemSetLoopCount( int nFileUniqueID, int nLoopCount )
		{
			m_djStudio.m_errorLast = ( enumErrorCodes ) m_djStudio.DJ.DelayedPlaybackSetLoopCount( nFileUniqueID, nLoopCount );
			return m_djStudio.m_errorLast;
		}//ItemSetLoopCount

		/// <summary>
		/// <para>Gets the fade-in/fade-out times associated with a playback item.</para>
		/// </summary>
		/// <param name="nFileUniqueID">Unique identifier for the playback item.</param>
		/// <param name="nFadeInLength">Time in milliseconds for the volume to fade in to 100percent from 0percent.</param>
		/// <param name="nFadeOutLength">Time in milliseconds for the volume fade out to 0percent from 100percent.</param>
		public enumErrorCodes ItemGetFadeTime( int nFileUniqueID, ref int nFadeInLength, ref int nFadeOutLength )
		{
			m_djStudio.m_errorLast = ( enumErrorCodes ) m_djStudio.DJ.DelayedPlaybackGetFadeTime( nFileUniqueID, ref nFadeInLength, ref nFadeOutLength );
			return m_djStudio.m_errorLast;
		}//ItemGetFadeTime

		/// <summary>
		/// <para>Sets the fade-in/fade-out times associated with a playback item.</para>
		/// </summary>
		/// <param name="nFileUniqueID">Unique identifier for the playback item.</param>
		/// <param name="nFadeInLength">Time in milliseconds for the volume to fade in to 100percent from 0percent. No fade in operation will occur if '0' is specified. It is recommended that fade in operation should not exceed half of the track length. This option is not valid for cross fading operations.</param>
		/// <param name="nFadeOutLength">Time in milliseconds for the volume fade out to 0percent from 100percent. No fade out operation will occur if '0' is specified. It is recommended that fade out operation should not exceed half of the track length.</param>
		public enumErrorCodes ItemSetFadeTime( int nFileUniqueID, int nFadeInLength, int nFadeOutLength )
		{
			m_djStudio.m_errorLast = ( enumErrorCodes ) m_djStudio.DJ.DelayedPlaybackSetFadeTime( nFileUniqueID, nFadeInLength, nFadeOutLength );
			return m_djStudio.m_errorLast;
		}//ItemSetFadeTime
	}//DelayedPlaybackMan

	// ***************************************************************************
	// CLASS - DESIGN TIME - REMOVING EXPOSURE OF NON-APPLICABLE PROPERTIES
	// ***************************************************************************
	/// <summary>
	/// <para>An internal class used to hide non-applicable properties in the Visual Studio .NET
	/// property browser. You cannot call methods in this class.</para>
	/// </summary>
	public class DesignTime : System.Windows.Forms.Design.ControlDesigner
	{
		public DesignTime()
		{

		}

		protected override void PostFilterProperties( IDictionary properties )
		{
			// Each name removed here hides that inherited property from the designer's property
			// browser. Remove on a missing key does nothing, so listing a name twice or naming a
			// property the control lacks has no effect.
			properties.Remove( "BackColor" );
			properties.Remove( "BackgroundImage" );
			properties.Remove( "Cursor" );
			properties.Remove( "Enabled" );
			properties.Remove( "FlatStyle" );
			properties.Remove( "FlatStyle" );
			properties.Remove( "Font" );
			properties.Remove( "ForeColor" );
			properties.Remove( "Image" );
			properties.Remove( "ImageAlign" );
			properties.Remove( "ImageIndex" );
			properties.Remove( "ImageList" );
			properties.Remove( "RightToLeft" );
			properties.Remove( "TabStop" );
			properties.Remove( "TextAlign" );
			properties.Remove( "Text" );
			properties.Remove( "Visible" );
			properties.Remove( "AllowDrop" );
			properties.Remove( "Anchor" );
			properties.Remove( "AutoScroll" );
			properties.Remove( "AutoScrollMargin" );
			properties.Remove( "AutoScrollMinSize" );
			properties.Remove( "CausesValidation" );
			properties.Remove( "ContextMenu" );
			properties.Remove( "Dock" );
			properties.Remove( "DockPadding" );
			properties.Remove( "ImeMode" );
		}//PostFilterProperties
	}//DesignTime

	// ***************************************************************************
	// CLASS - DOWNLOAD DJ - Handle Auto Download functions
	// ***************************************************************************
	/// <summary>
	/// <para>A group of download functions available to download any
	/// types of files including MP3 streams.</para>
	/// <para>This class cannot be directly instantiated.</para>
	/// <para>You may reference this class through the use of the AudioDjStudio control's <see cref="AudioDjStudio.DownloaderDj"/> property.</para>
	/// </summary>
	public class DownloaderDj
	{
		// -- MEMBERS ----------------------------------------------------
		private AudioDjStudio m_djStudio;
		/// <summary>
		/// Filled in by reference by every session start call, so it keeps the cause reported by
		/// the most recent start attempt, whichever kind of session it was.
		/// </summary>
		private short m_nFileExceptionCause;

		/// <summary>
		/// <para>Initializes a new instance of <see cref="DownloaderDj"/>.</para>
		/// </summary>
		public DownloaderDj()
		{
		}

		/// <summary>
		/// <para>Initializes the instance of <see cref="DownloaderDj"/> with parent AudioDjStudio control.</para>
		/// </summary>
		internal void Init( AudioDjStudio sender )
		{
			this.m_djStudio = sender;
		}

		/// <summary>
		/// <para>Sets the data transfer mode for the downloading engine. By default, this <see cref="DownloaderDj"/> object is created with the mode set to sequential.</para>
		/// <para>Serial transfer performs data downloading one file at a time in a linear manner. This method blocks the calling thread until the end of transfer operation is reached. This mode is useful in simple transfer cases or for debugging purposes.</para>
		/// <para>Parallel transfer performs data downloading in the background while the foreground thread remains in control. This is a highly recommended approach for mass data transfers or for multiple downloading operations.</para>
		/// </summary>
		/// <param name="bEnableParallelDownload">If <c>True</c> mode is set to parallel downloading.</param>
		public void EnableParallelDownload( bool bEnableParallelDownload )
		{
			m_djStudio.DJ.DownloaderSetMode( bEnableParallelDownload );
		}//EnableParallelDownload

		/// <summary>
		/// <para>Sets up the network timeouts for the downloading engine. By default, the <see cref="DownloaderDj"/> object is created with both timeouts set to 120 seconds.</para>
		/// </summary>
		/// <param name="nTimeoutConnectionInMs">Timeout in milliseconds to initialize a connection.</param>
		/// <param name="nTimeoutDataInMs">Timeout in milliseconds to download requested data.</param>
		public void Create( int nTimeoutConnectionInMs, int nTimeoutDataInMs )
		{
			m_djStudio.DJ.DownloaderInit( nTimeoutConnectionInMs, nTimeoutDataInMs );
		}//Create

		/// <summary>
		/// <para>Completes the downloading operation and releases any download engine resources that
		/// may have been previously created.</para>
		/// <para>Destroy must called for each call to <see cref="DownloaderDj.Create"/>.</para>
		/// </summary>
		public void Destroy()
		{
			m_djStudio.DJ.DownloaderExit();
		}//Destroy

		/// <summary>
		/// <para>This method starts a downloading session with the ability to automatically start the playback of the downloaded track without the use of file based approach.</para>
		/// <para>When this method is called, the track playback immediately starts after its pre-buffering period has been completed. This pre-buffering period depends on the speed of the network and the downloaded track size. This playback approach is especially important for media streams.</para>
		/// </summary>
		/// <param name="nPlayerIndex">Zero-based player index to use [0..8].</param>
		/// <param name="strURL">Internet address of the file to download. This can be either an HTTP URL or an FTP URL.</param>
		/// <param name="strUsername">Username for basic authentication to a Web server or username identifier for FTP.</param>
		/// <param name="strPassword">Password for basic authentication to a Web server or password credential for FTP.</param>
		/// <param name="nMediaType">Specifies the media source type if it is known in advance.</param>
		/// <param name="strDecryptionKey">Unique decryption key associated with the transfered content.</param>
		/// <param name="bDisableCache">If <c>True</c>, data will not be cached on the local disk.</param>
		/// <returns>The unique session identifier created. This value is -1 if the call fails.</returns>
		public int SessionStartToPlayer( short nPlayerIndex, string strURL, string strUsername, string strPassword, enumMediaTypes nMediaType, string strDecryptionKey, bool bDisableCache )
		{
			// Starts at -1 so a failed start that never writes the out value still returns -1 to
			// the caller.
			int nSessionUniqueId = -1;
			// The media type enum is narrowed to short for the engine call, and the player index
			// is offset by m_nFirstPlayerID as in the delayed playback methods.
			m_djStudio.m_errorLast = ( enumErrorCodes ) m_djStudio.DJ.DownloaderSessionStartToPlayer( ( short ) ( m_djStudio.m_nFirstPlayerID + nPlayerIndex ), strURL, strUsername, strPassword, ( short ) nMediaType, strDecryptionKey, bDisableCache, ref nSessionUniqueId, ref m_nFileExceptionCause );
			
			return nSessionUniqueId;
		}//SessionStartToPlayer

		/// <summary>
		/// <para>Stops a downloading session.</para>
		/// <para><b>Note:</b> Do not modify the original track URL, user name and password until this method is called or the <c>OnDownloaderSessionComplete</c> event is raised.</para>
		/// </summary>
		/// <param name="nDllSessionUniqueId">This identifier was obtained when the downloading session was started.</param>
		public enumErrorCodes SessionStop( int nDllSessionUniqueId )
		{
			m_djStudio.m_errorLast = ( enumErrorCodes ) m_djStudio.DJ.DownloaderSessionStop( nDllSessionUniqueId );
			return m_djStudio.m_errorLast;
		}//SessionStop

		/// <summary>
		/// <para>Sets up the network timeouts for the downloading engine. By default, the <see cref="DownloaderDj"/> object is created with both timeouts set to 120 seconds.</para>
		/// </summary>
		/// <param name="nTimeoutConnectionInMs">Timeout in milliseconds to initialize a connection.</param>
		/// <param name="nTimeoutDataInMs">Timeout in milliseconds to download requested data.</param>
		public void SetTimeouts( int nTimeoutConnectionInMs, int nTimeoutDataInMs )
		{
			m_djStudio.DJ.DownloaderSetTimeouts( nTimeoutConnectionInMs, nTimeoutDataInMs );
		}//SetTimeouts

		/// <summary>
		/// <para>This method starts a downloading session where the downloaded data is saved directly into a file.</para>
		/// </summary>
		/// <param name="strURL">Internet address of the file to download. This can be either an HTTP URL or an FTP URL.</param>
		/// <param name="strUsername">Username for basic authentication to a Web server or username identifier for FTP.</param>
		/// <param name="strPassword">Password for basic authentication to a Web server or password credential for FTP.</param>
		/// <param name="strDestinationPath">Pathname of the local file that will contain the downloaded data.</param>
		/// <param name="bDisableCache">If <c>True</c>, data will not be cached on the local disk.</param>
		/// <returns>The unique session identifier created. This value is -1 if the call fails.</returns>
		public int SessionStartToFile( string strURL, string strUsername, string strPassword, string strDestinationPath, bool bDisableCache )
		{
			int nSessionUniqueId = -1;
			// The control's window handle is passed as an int. The -1 in the media type slot means
			// the type is not given in advance for file downloads.
			m_djStudio.m_errorLast = ( enumErrorCodes ) m_djStudio.DJ.DownloaderSessionStartToFile( ( int ) m_djStudio.Handle, strURL, strUsername, strPassword, -1, strDestinationPath, bDisableCache, ref nSessionUniqueId, ref m_nFileExceptionCause );
			
			return nSessionUniqueId;
		}//SessionStartToFile

		/// <summary>
		/// <para>This method starts a downloading session where the downloaded data is saved directly into a memory buffer.</para>
		/// </summary>
		/// <param name="strURL">Internet address of the file to download. This can be either an HTTP URL or an FTP URL.</param>
		/// <param name="strUsername">Username for basic authentication to a Web server or username identifier for FTP.</param>
		/// <param name="strPassword">Password for basic authentication to a Web server or password credential for FTP.</param>
		/// <param name="pBuffer">Address of the memory buffer that will contain the downloaded data.</param>
		/// <param name="nBufferLength">Length in characters of the memory buffer that will contain the downloaded data.</param>
		/// <param name="bDisableCache">If <c>True</c>, data will not be cached on the local disk.</param>
		/// <returns>The unique session identifier created. This value is -1 if the call fails.</returns>
		public int SessionStartToMemory( string strURL, string strUsername, string strPassword, char[] pBuffer, int nBufferLength, bool bDisableCache )
		{
			int nSessionUniqueId = -1;
			// pBuffer and nBufferLength go straight to the engine, and nothing here checks that
			// nBufferLength fits inside pBuffer.
			m_djStudio.m_errorLast = ( enumErrorCodes ) m_djStudio.DJ.DownloaderSessionStartToMemory( ( int ) m_djStudio.Handle, strURL, strUsername, strPassword, -1, pBuffer, nBufferLength, bDisableCache, ref nSessionUniqueId, ref m_nFileExceptionCause );
			
			return nSessionUniqueId;
		}//SessionStartToMemory

		/// <summary>
		/// <para>This method can be called at anytime to check the size of the data that needs to be
		/// downloaded. This method is a blocking call and will not return until the server completes its
		/// response.</para>
		/// </summary>
		/// <param name="strURL">Internet address of the file to download. This can be either an HTTP URL or an FTP URL.</param>
		/// <param name="strUsername">Username for basic authentication to a Web server or username identifier for FTP.</param>
		/// <param name="strPassword">Password for basic authentication to a Web server or password credential for FTP.</param>
		/// <param name="nDataSize">Size in byes of the object to download. A negative value of '-1' would mean that the remote server does not provide the data size.</param>
		/// <param name="nSdkError">Extended error code from the networking engine. If this value is 12003 (WinINet error ERROR_INTERNET_EXTENDED_ERROR) then the <c>strExtededErrorMsg</c> parameter should describe the problem.</param>
		/// <param name="strExtededErrorMsg">Extended error message returned from the remote server. This value is only supplied when <c>nSdkError</c> is set to 12003 and remote server has provided an extended error code that may contain more information on the problem at hand.</param>
		public enumErrorCodes SessionDataSizeGet( string strURL, string strUsername, string strPassword, ref int nDataSize, ref int nSdkError, ref string strExtededErrorMsg )
		{
			// The engine writes the extended server message into this 1024-byte buffer, and
			// nBufferLength comes back as the message length in characters.
			byte[] Buffer = new byte[ 1024 ];
			int nBufferLength = 1024;

			m_djStudio.m_errorLast = ( enumErrorCodes ) m_djStudio.DJ.DownloaderSessionGetDataSize( ( int ) m_djStudio.Handle, strURL, strUsername, strPassword, ref nDataSize, ref nSdkError, Buffer, ref nBufferLength );

			if ( ( int ) m_djStudio.m_errorLast != 0 )
			{
				// 12003 is the WinINet extended-error code, and only in that case does the buffer
				// hold a server message. Every other outcome sets the message to an empty string,
				// so the ref string is never left unchanged.
				if ( nSdkError == 12003 )
				{
					// The buffer holds UTF-16 text, so the returned character count is doubled to
					// get bytes; for example 40 characters decode 80 bytes. Trim removes
					// surrounding whitespace.
					strExtededErrorMsg = System.Text.Encoding.Unicode.GetString( Buffer, 0, nBufferLength * 2 );
					strExtededErrorMsg = strExtededErrorMsg.Trim();
				}
				else
					strExtededErrorMsg = "";
			}
			else
				strExtededErrorMsg = "";

			return m_djStudio.m_errorLast;
		}//SessionDataSizeGet

		/// <summary>
		/// <para>Gets the full pathname of a downloaded file. The file should have been downloaded to a local file already for this method to return a valid value. This will automatically happen for auto playback over network operations such as streaming and shoutcast WebRadio.</para>
		/// </summary>
		/// <param name="nDllSessionUniqueId">This identifier was obtained when the downloading session was started.</param>
		public string SessionPathnameGet( int nDllSessionUniqueId )
		{
			// The size is passed to the engine as the capacity of the shared szBuffer and may be
			// changed by the call.
			int nBufferLength = 20480;
			int rc = m_djStudio.DJ.DownloaderSessionPathnameGet( nDllSessionUniqueId, m_djStudio.szBuffer, ref nBufferLength );
			if ( rc == 0L )
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				// The shared buffer is turned into a string and cut at the first null character,
				// and Trim only strips whitespace.
				string tmp = new string( m_djStudio.szBuffer ).Split( '\0' )[0];
				return tmp.Trim();
			}
			else
			{
				m_djStudio.m_errorLast = ( enumErrorCodes ) rc;
				return "";
			}
		}//SessionPathnameGet

		/// <summary>
		/// <para>If the <c>OnDownloaderError</c> event returns <b>EE_FILE_EXCEPTION (10)</b> for its Error parameter, call this method to obtain more detailed information about the problem.</para>
		/// </summary>
		public short LastFileExceptionGet()
		{
			// Returns the cause captured by the most recent session start call, not one tied to a
			// particular session identifier.
			return m_nFileExceptionCause;
		}//LastFileExceptionGet

	}//DownloaderDj
}//AudioDjStudio
