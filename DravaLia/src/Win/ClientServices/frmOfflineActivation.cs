/*
 * Lets the user pick an activation XML file and, when its package reports a client-side activation
 * confirmation whose serial number decodes against this machine's identifier and the package's
 * e-mail, stores the license and closes the form. The one button drives the whole flow. Its click
 * opens the file dialog, reads the file, parses it through IOManager and reports each outcome in a
 * message box titled with the form's caption.
 */
namespace DravaLia.Win.ClientServices
{
    using Infragistics.Win.UltraWinGrid;
    using System;
    using System.Data;
    using System.IO;
    using System.Windows.Forms;
    using DravaLia.DrummaTicks;
    using global::DrummaTicks.EzRes;
    using DravaLia.Win;
    using DravaLia.Win.ClientServices;

    public class frmOfflineActivation : Form
    {
        private static string email;
        private System.ComponentModel.IContainer components;
        private Button OpenFileBtn;
        private OpenFileDialog ofdSelectFile;

        public frmOfflineActivation()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (this.components != null))
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                // Runs in finally so the base form is disposed even if disposing the components
                // throws.
                base.Dispose(disposing);
            }
        }

        private void InitializeComponent()
        {
            this.OpenFileBtn = new Button();
            this.ofdSelectFile = new OpenFileDialog();
            base.SuspendLayout();
            this.OpenFileBtn.DialogResult = DialogResult.OK;
            this.OpenFileBtn.Location = new System.Drawing.Point(143, 118);
            this.OpenFileBtn.Name = "OpenFileBtn";
            this.OpenFileBtn.Size = new System.Drawing.Size(123, 29);
            this.OpenFileBtn.TabIndex = 0;
            this.OpenFileBtn.Text = "Activate";
            this.OpenFileBtn.UseVisualStyleBackColor = true;
            this.OpenFileBtn.Click += new EventHandler(this.OpenFileBtnClick);
            this.ofdSelectFile.FileName = "offacti.xml";
            this.ofdSelectFile.Filter = "XML Files|*.xml";
            this.ofdSelectFile.Title = "Open File for Activation";
            base.AutoScaleDimensions = new System.Drawing.SizeF(8f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(470, 147);
            base.Controls.Add(this.OpenFileBtn);
            base.Name = "frmOfflineActivation";
            this.Text = "Offline Activation";
            base.Closing += new System.ComponentModel.CancelEventHandler(this.frmOfflineActivation_Closing);
            base.ResumeLayout(false);
        }

        private void OpenFileBtnClick(object sender, EventArgs e)
        {
            DialogResult result = this.ofdSelectFile.ShowDialog();
            if (result == DialogResult.OK)
            {
                string file = this.ofdSelectFile.FileName;
                FileStream stream = null;
                try
                {
                    // Any failure to open the file, such as a missing file or denied access, falls
                    // into the catch below.
                    stream = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.Read);
                }
                catch
                {
                    MessageBox.Show(this, Resources.OfflineUnableToReadActivationFile, this.Text);
                    return;
                }
                StreamReader reader = new StreamReader(stream);
                string text = reader.ReadToEnd();
                stream.Close();
                // Starts as this machine's identifier and is passed by ref to DecodeKey, which may
                // replace it; a null key afterwards counts as failure.
                string licenseKey = SoftwareSerialNumbers.GetMyMachineID2(ApplicationConstants.ActivationMatch);
                DataTable tableResponse = IOManager.ReadPackageData(text);
                try
                {
                    // Only a client-side activation confirmation proceeds; any other status gets
                    // the server-response failure message.
                    if (IOManager.GetStatusFromPackage(tableResponse) == ActivationResponseTypes.rtActivationConfirmationOnClient)
                    {
                        bool valid;
                        string licenseEmail = IOManager.GetEmailAddress(tableResponse);
                        string licenseSerialNumber = IOManager.GetSerialNumber(tableResponse);
                        SoftwareSerialNumbers.DecodeKey(licenseSerialNumber, licenseEmail, ref licenseKey, false, out valid);
                        if (valid && (licenseKey != null))
                        {
                            // The serial number and e-mail are stored as the package supplied
                            // them.
                            Licensing.SetMyProductLicense(Licensing.ProductID, licenseSerialNumber, licenseEmail);
                            MessageBox.Show(this, Resources.OfflineActivationSuccessful, this.Text);
                            base.Close();
                        }
                        else
                        {
                            MessageBox.Show(this, Resources.OfflineActivationFailure, this.Text);
                        }
                    }
                    else
                    {
                        MessageBox.Show(this, Resources.OfflineActivationFailureServerResponse, this.Text);
                    }
                    return;
                }
                catch
                {
                    // Any exception while reading fields, decoding or storing the license gets the
                    // generic failure message.
                    MessageBox.Show(this, Resources.OfflineActivationFailure, this.Text);
                    return;
                }
            }
            // The OK branch always returns, so this is reached only for results other than OK and
            // Cancel.
            if (result != DialogResult.Cancel)
            {
                MessageBox.Show(this, Resources.OfflineUnableToReadActivationFile, this.Text);
            }
        }

        private void frmOfflineActivation_Closing(object sender, EventArgs e)
        {
        }

        static frmOfflineActivation()
        {
            email = "https://servermanager.example/webplugins/manage:metacart/plugin.php?json=true";
        }
    }
}
