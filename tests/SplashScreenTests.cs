/*
 * Checks the static SplashScreen wrapper and its SplashScreenForm. SplashScreen.form holds the
 * open form between Show and Close, and after Close the field is null and the form is disposed.
 * The tests also cover status text and colour, closing while a worker thread sets status, that the
 * form ignores a direct Close, and the product caption.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DravaLia.Win;
using Xunit;

namespace DravaLia.Tests
{
    public class SplashScreenTests
    {
        [Fact]
        public void ShowsStatusThenErrorInRedAndCloses()
        {
            SplashScreen.Show(null);
            SplashScreenForm form = SplashScreen.form;
            Assert.True(form.Visible);

            SplashScreen.SetStatus("Loading kits");
            Assert.Equal("Loading kits", form.Description.Text);
            // Status set through SetStatus shows in gray, the normal colour.
            Assert.Equal(Color.Gray, form.Description.ForeColor);

            // An Error message turns the text red, and a later Normal message turns it gray again.
            SplashScreen.UdpateStatusText("Failed", TypeOfMessage.Error);
            Assert.Equal("Failed", form.Description.Text);
            Assert.Equal(Color.Red, form.Description.ForeColor);

            SplashScreen.UdpateStatusText("Retrying", TypeOfMessage.Normal);
            Assert.Equal(Color.Gray, form.Description.ForeColor);

            SplashScreen.Close();
            Assert.Null(SplashScreen.form);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void StatusFromAWorkerWhileClosingDoesNotThrow()
        {
            SplashScreen.Show(null);
            Exception error = null;
            // The worker stores any exception instead of letting it escape its thread, so the test
            // can assert that none was thrown.
            Thread worker = new Thread(() => { try { SplashScreen.SetStatus("Late"); } catch (Exception e) { error = e; } });
            worker.Start();
            while (worker.ThreadState != ThreadState.WaitSleepJoin) Thread.Sleep(10);
            SplashScreen.Close();
            // DoEvents pumps the UI thread so that anything the worker waits on there can finish.
            // The loop gives up after 100 rounds of 10 ms, about one second.
            for (int i = 0; i < 100 && worker.IsAlive; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.False(worker.IsAlive);
            Assert.Null(error);
        }

        [Fact]
        public void ClosesOnlyThroughSplashScreenClose()
        {
            SplashScreen.Show(null);
            SplashScreenForm form = SplashScreen.form;
            // Closing the form directly is ignored, and it stays visible until SplashScreen.Close
            // runs.
            form.Close();
            Assert.True(form.Visible);
            SplashScreen.Close();
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void ShowsTheProductNameAndVersion()
        {
            ProductInfo product = new ProductInfo { ProductName = "Drums", Version = new Version(2, 3, 4, 5) };
            using (SplashScreenForm form = new SplashScreenForm(product))
            {
                Label copyright = Ui.Find<Label>(form).Single(label => label.Name == "lblCopyright");
                Assert.Equal("DravaLia Drums, v 2.3.4.5", copyright.Text);
            }
        }
    }
}
