using System;
using System.Windows.Forms;
using AudioDjStudio;

namespace AudioDjStudioExample
{
	/// <summary>
	/// Hosts the AudioDjStudio control on a form, plays the file named on the command line on
	/// player 0 and prints each call with its result, then closes.
	/// </summary>
	internal class ExampleForm : Form
	{
		private readonly AudioDjStudio.AudioDjStudio m_djStudio = new AudioDjStudio.AudioDjStudio();
		private readonly Panel m_panelVuMeter = new Panel();
		private readonly string m_strPathname;

		internal ExampleForm(string strPathname)
		{
			m_strPathname = strPathname;
			m_panelVuMeter.SetBounds(10, 10, 200, 60);
			Controls.Add(m_djStudio);
			Controls.Add(m_panelVuMeter);
			Shown += OnShown;
		}

		private void OnShown(object sender, EventArgs e)
		{
			Console.WriteLine("InitSoundSystem(2, 0, 0, -1, -1) = " + m_djStudio.InitSoundSystem(2, 0, 0, -1, -1));
			Console.WriteLine("LoadSound(0, \"" + m_strPathname + "\") = " + m_djStudio.LoadSound(0, m_strPathname));
			Console.WriteLine("PlaySound(0) = " + m_djStudio.PlaySound(0));
			Console.WriteLine("GetPlayerStatus(0) = " + m_djStudio.GetPlayerStatus(0));
			Console.WriteLine("SetTempoPerc(0, 10) = " + m_djStudio.SetTempoPerc(0, 10));
			Console.WriteLine("GetTempoPerc(0) = " + m_djStudio.GetTempoPerc(0));
			Console.WriteLine("DisplayVUMeter.Create(0, panel.Handle) = " + m_djStudio.DisplayVUMeter.Create(0, m_panelVuMeter.Handle));

			// Depth runs from 0 to 100, so the control refuses 150 without calling the engine.
			EffectsChorus fxChorus = new EffectsChorus();
			fxChorus.Depth = 150;
			Console.WriteLine("SetDirectXEffectParams(0, chorus with Depth 150) = " + m_djStudio.SetDirectXEffectParams(0, fxChorus));

			Console.WriteLine("StopSound(0) = " + m_djStudio.StopSound(0));
			Console.WriteLine("GetPlayerStatus(0) = " + m_djStudio.GetPlayerStatus(0));
			Close();
		}

		[STAThread]
		private static void Main(string[] args)
		{
			Application.Run(new ExampleForm(args.Length > 0 ? args[0] : "sound.mp3"));
		}
	}
}
