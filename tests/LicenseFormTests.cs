/*
 * Tests the licence form through a nested subclass that reaches its controls and handlers. The
 * tests check that keys and handed-in licences are refused, that authentication fails and then
 * re-enables the panel, and that the install button follows the key box.
 */
using System;
using System.Windows.Forms;
using Infralution.Licensing;
using LicenseDialog;
using Xunit;

namespace Tests
{
    public class LicenseFormTests
    {
        /// <summary>
        /// Lets the tests drive the form without clicks by exposing its controls and its install
        /// and save handlers; Authenticate calls the save-button handler with the form itself as
        /// sender.
        /// </summary>
        private class TestLicenseForm : LicenseForm
        {
            public Panel Panel { get { return panel; } }
            public TextBox KeyBox { get { return authenticationKeyTextBox; } }
            public Button InstallButton { get { return installLicenseButton; } }
            public string Details { get { return licenseDetailsTextBox.Text; } }
            public string Message { get { return welcomeLabel.Text; } }
            public void Install(string key) { InstallLicense(key); }
            public void Authenticate() { OnSaveButtonClick(this, EventArgs.Empty); }
        }

        [Fact]
        public void KeysAreRefused()
        {
            using (TestLicenseForm form = new TestLicenseForm())
            {
                // Parameters are set before installing; with this parameter text the key must be
                // rejected with the invalid-key message and no licence kept.
                form.SetLicenseParameters("<parameters/>");
                // Assert.Throws checks the exact type, so Install must throw a plain Exception,
                // not a subtype.
                Exception e = Assert.Throws<Exception>(() => form.Install("ABCD-EFGH-IJKL"));
                Assert.Equal(LicenseResources.InvalidKeyMsg, e.Message);
                Assert.Null(form.GetLicense());
                Assert.False(form.GetLicenseValid());

                // Not even a licence handed in passes.
                form.SetLicense(new EncryptedLicense("ABCD-EFGH-IJKL", 1, "DataScene"));
                Assert.False(form.GetLicenseValid());
            }
        }

        [Fact]
        public void AuthenticationIsRefusedAndThePanelComesBack()
        {
            using (TestLicenseForm form = new TestLicenseForm())
            {
                form.SetAuthenticationKey("AUTH-KEY");
                // The panel must already be disabled when the save handler returns, and it comes
                // back only later, once authentication has failed.
                form.Authenticate();
                Assert.False(form.Panel.Enabled);
                // Pumps this thread's messages until the panel is enabled again or ten seconds
                // pass; without DoEvents nothing queued for this thread would run and the loop
                // would time out.
                DateTime end = DateTime.Now.AddSeconds(10);
                while (!form.Panel.Enabled && DateTime.Now < end)
                    Application.DoEvents();
                Assert.True(form.Panel.Enabled);
                // The check uses Contains rather than Equal because the label may hold more text
                // around the error message.
                Assert.Contains(LicenseResources.AuthenticationErrorMsg, form.Message);
                Assert.Null(form.GetLicense());
            }
        }

        [Fact]
        public void LoadedFormShowsNoLicenceAndTakesAKey()
        {
            using (TestLicenseForm form = new TestLicenseForm())
            {
                // Showing the form and pumping messages lets its load handling fill the details
                // box before the checks.
                form.Show();
                Application.DoEvents();
                Assert.Equal(LicenseResources.NoLicenseInstalledTxt, form.Details);
                Assert.False(form.InstallButton.Enabled);
                // The install button starts disabled, and typing a key, even a short one, must
                // enable it.
                form.KeyBox.Text = "ABCD";
                Assert.True(form.InstallButton.Enabled);
            }
        }
    }
}
