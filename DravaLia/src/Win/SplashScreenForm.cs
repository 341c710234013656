using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using Infragistics.Win;

namespace DravaLia.Win {
	/// <summary>
	/// Window closes only after AllowClose has set closing; every other close attempt is
	/// cancelled in FormClosing.
	/// </summary>
	public class SplashScreenForm : Form {
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ProgressBar progressBar;
		private System.Windows.Forms.Label loadingLabel;
		public System.Windows.Forms.Label Description;
		private System.Windows.Forms.Label copyrightLabel;
		/// <summary>
		/// True only while the non-design branch of Load runs.
		/// </summary>
		private bool isBusy;
		private System.Drawing.Color defaultProgressColor;
		private ProductInfo product;
		/// <summary>
		/// Set only by AllowClose and read by FormClosing; it is never cleared.
		/// </summary>
		private bool closing = false;

		/// <summary>
		/// Gets/sets the foreground color of the text
		/// </summary>
		public Color TextForeColor {
			get { return this.Description.ForeColor; }
			set {
				this.Description.ForeColor = value;
				this.copyrightLabel.ForeColor = value;
			}
		}

		public SplashScreenForm()
			: this(null) {
		}

		public SplashScreenForm(ProductInfo product) {
			InitializeComponent();

			this.BackColor = Color.White;
			this.Description.ForeColor = Color.Gray;
			this.copyrightLabel.ForeColor = Color.Gray;
			this.defaultProgressColor = this.progressBar.ForeColor;

			int level = 0;
			if (product != null) level = product.Version.Major;
			else level = this.GetType().Assembly.GetName().Version.Major;

			// The green channel grows by 50 per major version and is capped at 255: major 2 gives
			// (114, 100, 0), and major 6 gives 300, so (114, 255, 0). Load later sets this colour
			// again from this assembly's version.
			this.progressBar.ForeColor = Color.FromArgb(114, Math.Min(level * 50, 255), 0);
			this.loadingLabel.ForeColor = this.progressBar.ForeColor;

			if (product != null) this.copyrightLabel.Text = String.Format("DravaLia {0}, v {1}", product.ProductName, product.Version);
		}

		/// <summary>
		/// Cleans any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (this.components != null)) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.PictureBox pictureBox1;
			this.progressBar = new System.Windows.Forms.ProgressBar();
			this.loadingLabel = new System.Windows.Forms.Label();
			this.Description = new System.Windows.Forms.Label();
			this.copyrightLabel = new System.Windows.Forms.Label();
			pictureBox1 = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
			this.SuspendLayout();
			this.loadingLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.loadingLabel.Location = new System.Drawing.Point(0, 279);
			this.loadingLabel.Name = "uLoadingLabelXpLook";
			this.loadingLabel.BackColor = System.Drawing.Color.Transparent;
			this.loadingLabel.Size = new System.Drawing.Size(327, 16);
			this.loadingLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Description.ForeColor = System.Drawing.Color.Gray;
			this.Description.Location = new System.Drawing.Point(0, 239);
			this.Description.Name = "lblDescription";
			this.Description.Size = new System.Drawing.Size(327, 32);
			this.Description.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			pictureBox1.BackColor = System.Drawing.Color.White;
			pictureBox1.Location = new System.Drawing.Point(0, 236);
			pictureBox1.Name = "PictureBox1";
			pictureBox1.Size = new System.Drawing.Size(327, 48);
			this.copyrightLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.copyrightLabel.Location = new System.Drawing.Point(8, 288);
			this.copyrightLabel.Name = "lblCopyright";
			this.copyrightLabel.Size = new System.Drawing.Size(312, 16);
			this.copyrightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.copyrightLabel.Text = "DravaLia 6.6.0, v 6.6.0.0";
			this.CancelButton = null;
			this.progressBar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.progressBar.BackColor = Color.White;
			this.progressBar.ForeColor = System.Drawing.Color.FromArgb(114, 0, 0);
			this.progressBar.Location = new System.Drawing.Point(0, 296);
			this.progressBar.Name = "progressBar1";
			this.progressBar.Minimum = 0;
			this.progressBar.Maximum = 1000;
			this.progressBar.Value = 0;
			this.progressBar.Size = new System.Drawing.Size(640, 7);
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(640, 350);
			this.Controls.Add(this.Description);
			this.Controls.Add(this.copyrightLabel);
			this.Controls.Add(this.loadingLabel);
			this.Controls.Add(this.progressBar);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "SplashScreenForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "SplashScreenForm";
			this.TransparencyKey = System.Drawing.Color.FromArgb(255, 0, 255);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SplashScreenForm_FormClosing);
			this.Load += new System.EventHandler(this.SplashScreenForm_Load);
			((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
			this.ResumeLayout();
		}
		#endregion

		#region Public Methods/ Properties
		/// <summary>
		/// Returns at once if isBusy is false on entry, so it only waits once Load has set the
		/// flag.
		/// </summary>
		internal void WaitUntilStarted() {
			while (this.isBusy) Application.DoEvents();
		}
		internal void SetStatusText(string text) {
			this.Description.Text = text;
			// DoEvents lets the new text paint at once, but it also runs other pending messages,
			// so callers may be re-entered.
			if (this.Visible) Application.DoEvents();
		}
		internal void ShowMessage(string text, TypeOfMessage tom) {
			switch (tom) {
				case TypeOfMessage.Error:
					this.Description.ForeColor = Color.Red;
					break;
				case TypeOfMessage.Normal:
				case TypeOfMessage.Transaction:
					this.Description.ForeColor = Color.Gray;
					break;
			}

			this.SetStatusText(text);
		}
		internal void SetTopMost(bool topMost) {
			this.TopMost = topMost;
		}
		internal void AllowClose() {
			this.closing = true;
		}
		#endregion

		#region Private Methods
		private void SplashScreenForm_FormClosing(object sender, FormClosingEventArgs e) {
			// Cancels every close, including one from the user, until AllowClose has been called.
			e.Cancel = !this.closing;
		}
		private void SplashScreenForm_Load(object sender, EventArgs e) {
			if (!this.DesignMode) {
				this.isBusy = true;
				// The machine name is replaced straight away by the next status text.
				this.SetStatusText(Environment.MachineName);
				this.SetStatusText("Starting...");

				this.ShowInTaskbar = false;
				this.BackColor = Color.White;

				int level = this.GetType().Assembly.GetName().Version.Major;
				this.progressBar.ForeColor = Color.FromArgb(114, Math.Min(level * 50, 255), 0);

				this.isBusy = false;
			}
		}
		#endregion
	}
}
