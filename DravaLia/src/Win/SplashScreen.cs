using System;
using System.Windows.Forms;
using Infragistics.Win;

namespace DravaLia.Win {
	public static class SplashScreen {
		/// <summary>
		/// Whether or not the splash screen has been opened.
		/// </summary>
		public static bool HasStarted = false;

		internal static SplashScreenForm form = null;

		public static void SetTopMost(bool topMost) {
			if (SplashScreen.form != null) SplashScreen.form.SetTopMost(topMost);
		}

		/// <summary>
		/// displays the SplashScreen
		/// </summary>
		public static void Show(object owner) {
			form = new SplashScreenForm();

			// If owner is not an IWin32Window, the window is shown without an owner.
			form.Show(owner as IWin32Window);
			if (owner is Control) ((Control)owner).Focus();

			// Wait for splash screen to get started.
			form.WaitUntilStarted();
			HasStarted = true;
		}

		/// <summary>
		/// Closes the SplashScreen if it is currently displayed.
		/// </summary>
		public static void Close() {
			if (form != null) {
				// Must come before Close; otherwise FormClosing cancels the close and the window
				// stays open.
				form.AllowClose();
				form.Close();
				form = null;
			}
		}

		/// <summary>
		/// Sets the status text.
		/// 
		/// This method is thread safe and may be called from any thread.
		/// </summary>
		public static void SetStatus(string Text) {
			// Read once: Close on the UI thread may null the field while this runs.
			SplashScreenForm current = form;
			if (current == null) return;
			if (current.InvokeRequired) {
				// Invoke blocks the calling thread until the UI thread has updated the text.
				current.Invoke(new EventHandler(delegate(Object o, EventArgs e) { current.SetStatusText(Text); }));
			} else {
				current.SetStatusText(Text);
			}
		}

		public static void UdpateStatusText(string Text, TypeOfMessage tom) {
			SplashScreenForm current = form;
			if (current != null) {
				if (current.InvokeRequired) {
					// Runs ShowMessage on the UI thread and blocks the caller until it returns.
					current.Invoke(new EventHandler(delegate(Object o, EventArgs e) { current.ShowMessage(Text, tom); }));
				} else {
					current.ShowMessage(Text, tom);
				}
			}
		}
	}
}
