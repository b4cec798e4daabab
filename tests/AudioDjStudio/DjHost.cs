using System;
using System.Windows.Forms;
using Xunit;

// One engine serves every control in the process, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	/// <summary>
	/// The control as a program hosts it: on a shown form, with two players initialised. It
	/// derives from the control to hand WndProc the messages that the engine would post.
	/// </summary>
	internal class DjHost : AudioDjStudio.AudioDjStudio
	{
		internal DjHost(bool bInit = true)
		{
			Form form = new Form();
			form.Controls.Add(this);
			form.Show();
			if (bInit)
				Assert.Equal(2, InitSoundSystem(2, 0, 0, -1, -1));
		}

		internal void Send(DjMessages nMsg, long nWParam, long nLParam)
		{
			Message m = Message.Create(Handle, (int)nMsg, new IntPtr(nWParam), new IntPtr(nLParam));
			WndProc(ref m);
		}

		// Leaves an error behind, as the engine does with UM_SET_LAST_ERROR.
		internal void SetError(AudioDjStudio.enumErrorCodes nError)
		{
			Send(DjMessages.UM_SET_LAST_ERROR, 0, (long)nError);
		}

		// Writes text into the shared buffer, as the engine does before it returns 0.
		internal void EngineWrites(string strText)
		{
			strText.CopyTo(0, szBuffer, 0, strText.Length);
		}
	}

	/// <summary>
	/// Each test gets a new control on its own form, closed after the test.
	/// </summary>
	public abstract class DjTest : IDisposable
	{
		internal readonly DjHost m_dj = new DjHost();

		public void Dispose()
		{
			m_dj.FindForm().Dispose();
		}
	}
}
