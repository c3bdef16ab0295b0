using System;
using System.Windows.Forms;
using System.Resources;
using System.Threading;

public sealed partial class ProgressHost
{
	public ProgressHost()
	{
	}

	public sealed partial class WaitScreen : IDisposable
	{
		/// <summary>
		/// Message and ownerForm are static, so all instances share them, and the most recently
		/// constructed instance sets them.
		/// </summary>
		public static string Message;
		private bool isDisposed;
		/// <summary>
		/// The screen thread runs the static RunScreen, which reads the shared Message and
		/// ownerForm.
		/// </summary>
		private Thread screenThread = new Thread(new ThreadStart(ProgressHost.WaitScreen.RunScreen));
		public WaitScreen()
		{
		}

		public WaitScreen(string message, Form owner)
		{
			ProgressHost.WaitScreen.Message = message;
			ProgressHost.WaitScreen.ownerForm = owner;
			this.Start();
		}

		/// <summary>
		/// When startNow is false, the caller must call Start later.
		/// </summary>
		public WaitScreen(string message, Form owner, bool startNow)
		{
			ProgressHost.WaitScreen.Message = message;
			ProgressHost.WaitScreen.ownerForm = owner;
			if (startNow)
			{
				this.Start();
			}
		}

		/// <summary>
		/// The owner is the open form that is currently active. If no form is active, ownerForm
		/// keeps its previous value.
		/// </summary>
		public WaitScreen(string message)
		{
			for (int i = 0; i < Application.OpenForms.Count; i++)
			{
				if (Application.OpenForms[i] == Form.ActiveForm)
				{
					ProgressHost.WaitScreen.ownerForm = Application.OpenForms[i];
				}
			}
			ProgressHost.WaitScreen.Message = message;
			this.Start();
		}

		~WaitScreen()
		{
			this.Dispose(false);
		}

		public void Dispose()
		{
			this.Dispose(true);
		}

		private static Form ownerForm = null;

		public void Start()
		{
			this.screenThread.Start();
		}

		/// <summary>
		/// Runs on the screen thread: the message in a modal form centred on the owner, shown until
		/// HideScreen stops the thread.
		/// </summary>
		private static void RunScreen()
		{
			CenteredMessageForm form = new CenteredMessageForm();
			form.MessageText = ProgressHost.WaitScreen.Message;
			if (ProgressHost.WaitScreen.ownerForm != null)
			{
				form.StartPosition = FormStartPosition.Manual;
				form.Left = ProgressHost.WaitScreen.ownerForm.Left + (ProgressHost.WaitScreen.ownerForm.Width - form.Width) / 2;
				form.Top = ProgressHost.WaitScreen.ownerForm.Top + (ProgressHost.WaitScreen.ownerForm.Height - form.Height) / 2;
			}
			try
			{
				form.ShowDialog();
			}
			finally
			{
				// HideScreen aborts this thread; the form is disposed here so its window goes too.
				form.Dispose();
			}
		}

		public void HideScreen()
		{
			if (this.screenThread.IsAlive)
			{
				this.screenThread.Abort();
			}
		}

		/// <summary>
		/// Hides the screen once, whether Dispose or the finalizer comes first.
		/// </summary>
		private void Dispose(bool disposing)
		{
			if (!this.isDisposed)
			{
				if (disposing)
				{
					GC.SuppressFinalize(this);
				}
				this.isDisposed = true;
				this.HideScreen();
			}
		}
    }
}
