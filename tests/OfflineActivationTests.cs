/*
 * Drives frmOfflineActivation through its Activate button with a chosen response file and checks
 * the text of the message box that follows. The click opens a modal file dialog and then a modal
 * message box, both of which block PerformClick. For that reason Activate starts a timer before
 * clicking. Its Tick handler, still served inside the modal message loops, enters the file name
 * and presses Open in the dialog. It then reads the message box text and closes the box, which
 * lets the click return.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DravaLia.Win.ClientServices;
using DrummaTicks.EzRes;
using Xunit;

namespace DravaLia.Tests
{
    public class OfflineActivationTests
    {
        /// <summary>
        /// Clicks Activate, picks the file in Mono's file dialog and returns the text of the message
        /// box that follows, which it closes.
        /// </summary>
        private static string Activate(frmOfflineActivation form, string file)
        {
            string message = null;
            // This is a Windows Forms timer, so Tick runs on the UI thread inside the modal loops,
            // every 200 ms, while PerformClick is blocked.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                // OpenForms is copied to an array first so that closing a form does not change the
                // collection being walked.
                foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (open.Text == "Open File for Activation")
                    {
                        // Mono's file dialog holds several combo boxes. The file name box is the
                        // one whose exact type is ComboBox and whose text is not the "XML Files"
                        // filter.
                        Ui.Find<ComboBox>(open).Single(box => box.GetType() == typeof(ComboBox) && box.Text != "XML Files").Text = file;
                        Ui.Find<Button>(open).Single(button => button.Text == "Open").PerformClick();
                    }
                    else if (open.GetType().Name == "MessageBoxForm")
                    {
                        // The message text is kept in a non-public instance field of Mono's
                        // MessageBoxForm, so it is read by reflection before the box is closed.
                        message = (string)open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open);
                        open.Close();
                    }
                }
            };
            timer.Start();
            Ui.Find<Button>(form).Single(button => button.Text == "Activate").PerformClick();
            // Once PerformClick returns, the dialogs are gone and the timer is disposed. message
            // stays null if no message box appeared.
            timer.Dispose();
            return message;
        }

        [Fact]
        public void AConfirmationWithAnySerialNumberIsRefused()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "<Package><Response><Status>rtActivationConfirmationOnClient</Status>"
                + "<EmailAddress>me@example.org</EmailAddress><SerialNumber>1234-5678</SerialNumber></Response></Package>");
            using (frmOfflineActivation form = new frmOfflineActivation())
            {
                form.Show();
                // A confirmation response is refused with OfflineActivationFailure, and the form
                // stays open afterwards.
                Assert.Equal(Resources.OfflineActivationFailure, Activate(form, file));
                Assert.True(form.Visible);
            }
        }

        [Fact]
        public void OtherResponsesAndUnreadableFilesGetTheirOwnMessages()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "<Package><Response><Status>rtActivationRequest</Status></Response></Package>");
            using (frmOfflineActivation form = new frmOfflineActivation())
            {
                form.Show();
                Assert.Equal(Resources.OfflineActivationFailureServerResponse, Activate(form, file));
                // Text that is not a package gives the same server-response message as a package
                // with the wrong status.
                File.WriteAllText(file, "no package");
                Assert.Equal(Resources.OfflineActivationFailureServerResponse, Activate(form, file));
                // Opening the file with FileShare.None locks it, so the form cannot read it and
                // shows the unreadable-file message instead.
                using (new FileStream(file, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                    Assert.Equal(Resources.OfflineUnableToReadActivationFile, Activate(form, file));
                }
            }
        }
    }
}
