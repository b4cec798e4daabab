namespace AudioDjStudio
{
	/// <summary>
	/// Custom DSP manager of the owning component, created by its constructor and initialised by
	/// InitSoundSystemEx.
	/// </summary>
	public class CustomDSPs
	{
		private AudioDjStudio			m_djStudio;

		/// <summary>
		/// Stores the owning component.
		/// </summary>
		internal void Init(AudioDjStudio sender)
		{
			m_djStudio				= sender;
		}
	}
}
