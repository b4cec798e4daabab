namespace AudioDjStudio
{
	/// <summary>
	/// Core Audio devices manager of the owning component, created by its constructor and
	/// initialised when the control's handle is created.
	/// </summary>
	public class CoreAudioDevicesMan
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
