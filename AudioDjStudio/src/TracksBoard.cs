namespace AudioDjStudio
{
	/// <summary>
	/// Tracks board of the owning component, created by its constructor and initialised when the
	/// control's handle is created.
	/// </summary>
	public class TracksBoard
	{
		private AudioDjStudio			m_djStudio;
		/// <summary>
		/// Player the board is bound to. The tracks board callbacks are registered for this player
		/// plus 2000.
		/// </summary>
		internal short				m_nPlayer;

		/// <summary>
		/// Stores the owning component.
		/// </summary>
		internal void Init(AudioDjStudio sender)
		{
			m_djStudio				= sender;
		}
	}
}
