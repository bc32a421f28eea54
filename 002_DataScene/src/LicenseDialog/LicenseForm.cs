namespace LicenseDialog
{
    #region Using directives

    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Threading;
    using System.Resources;

    #endregion

    internal class LicenseForm : Form
    {
        // Methods
        public LicenseForm()
        {
            // Starting from empty strings means OnLoad's comparisons against "" take the no-key
            // branch unless a key is set later.
            this.licenseParameters = "";
            this.authenticationKey = "";
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
        }

        protected virtual Yj5UcbojkeJgyloe6BG.UFVCL4o0igfaQfMABca GetLicenseProvider()
        {
            return null;
        }

        public Yj5UcbojkeJgyloe6BG.UFVCL4o0igfaQfMABca GetProvider()
        {
            return null;
        }

        public void SetProvider(Yj5UcbojkeJgyloe6BG.UFVCL4o0igfaQfMABca value)
        {
        }

        public string GetLicenseParameters()
        {
            return "";
        }

        public void SetLicenseParameters(string value)
        {
        }

        public Type GetLicensedType()
        {
            return null;
        }

        public void SetLicensedType(Type value)
        {
        }

        public string GetAuthenticationKey()
        {
            return "";
        }

        public void SetAuthenticationKey(string value)
        {
        }

        public k.aa GetLicense()
        {
            return null;
        }

        public void SetLicense(k.aa value)
        {
        }

        public bool GetLicenseValid()
        {
            return true;
        }

        public void SetLicenseValid(bool value)
        {
        }

        public k.aa ShowLicenseDialog(string parameters, Type licensedType, k.aa license)
        {
            return null;
        }

        public k.aa ShowProviderLicenseDialog(string parameters, k.aa license)
        {
            return null;
        }

        public k.aa ShowKeyLicenseDialog(string parameters, string key, k.aa license)
        {
            return null;
        }

        private void OnAuthenticationDoWork(object sender, DoWorkEventArgs e)
        {
        }

        private void OnAuthenticationCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        protected virtual void SaveLicense(k.aa license)
        {
        }

        protected virtual void InstallLicense(string key)
        {
        }

        protected virtual void UpdateLicenseInfo()
        {
        }

        protected virtual void OnAuthenticationKeyTextChanged(object sender, EventArgs e)
        {
            // Install is only possible with a non-empty key. An empty text box disables the
            // button.
            this.installLicenseButton.Enabled = this.authenticationKeyTextBox.Text.Length > 0;
        }

        protected virtual void OnInstallButtonClick(object sender, EventArgs e)
        {
            // A failed install reports its exception message. It then selects and focuses the key
            // text so the user can retype or paste over it without clicking first.
            try
            {
                this.InstallLicense(this.authenticationKeyTextBox.Text);
            }
            catch (Exception exception1)
            {
                MessageBox.Show(exception1.Message, CQoqSygvg.h4oqrw4eJJqIMsIxuyV(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.authenticationKeyTextBox.SelectAll();
                this.authenticationKeyTextBox.Focus();
            }
        }

        protected virtual void OnSaveButtonClick(object sender, EventArgs e)
        {
            // Both the save button and the auto-save timer come through here.
            // BackgroundWorker.RunWorkerAsync throws InvalidOperationException if the worker is
            // already running, so a second request is dropped while one is in flight.
            if (!this.authenticationWorker.IsBusy)
            {
                // The panel stays disabled while authentication runs, so its controls cannot be
                // used until the request finishes.
                this.panel.Enabled = false;
                this.authenticationWorker.RunWorkerAsync(null);
            }
        }

        protected void OnWelcomeLabelPaint(object sender, EventArgs e)
        {
            // Both casts assume this handler is wired only to a Label's Paint event. Any other
            // sender or event-args type throws InvalidCastException.
            Label label1 = (Label)sender;
            Graphics graphics1 = ((PaintEventArgs)e).Graphics;
            Pen pen1 = new Pen(new SolidBrush(SystemColors.Control));
            pen1.Width = 5f;
            // This is a 5-pixel line in the Control colour, centred 3 pixels above the bottom
            // edge. A 20-pixel-high label gets its line at y = 17.
            graphics1.DrawLine(pen1, 0, label1.Height - 3, label1.Width, label1.Height - 3);
        }

        protected void OnCopyButtonClick(object sender, EventArgs e)
        {
        }

        protected override void OnClosing(CancelEventArgs e)
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            // The base call raises the Load event before the license info and captions are filled
            // in.
            base.OnLoad(e);
            this.UpdateLicenseInfo();
            this.Text = CQoqSygvg.h4oqrw4eJJqIMsIxuyV();
            if (this.authenticationKey != "")
            {
                this.welcomeLabel.Text = this.authenticationKey;
                // With a key set, the key text is taken from the clipboard. Non-empty clipboard
                // text triggers an install at once, without user input.
                this.authenticationKeyTextBox.Text = Clipboard.GetText();
                if (this.authenticationKeyTextBox.Text != "")
                {
                    this.installLicenseButton.PerformClick();
                }
                else
                {
                    this.welcomeLabel.Text = (CQoqSygvg.PaTcpaHGO() + CQoqSygvg.h4oqrw4eJJqIMsIxuyV()) + CQoqSygvg.YFAcVuBC1();
                    // An empty clipboard leaves the user to type the key, so the caret is placed
                    // in the box.
                    this.authenticationKeyTextBox.Select();
                }
            }
            else
            {
                this.welcomeLabel.Text = CQoqSygvg.h4oqrw4eJJqIMsIxuyV();
                this.authenticationKeyTextBox.Text = "";
                this.authenticationKeyTextBox.Select();
            }
            // With no license loaded, the timer starts one save attempt after the form has opened.
            if (this.GetLicense() == null)
            {
                this.autoSaveTimer.Enabled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
        }

        private void OnAutoSaveTimerTick(object sender, EventArgs e)
        {
            // Stopping the timer first makes each enable fire only one save attempt.
            this.autoSaveTimer.Enabled = false;
            this.OnSaveButtonClick(this, EventArgs.Empty);
        }

        // Fields
        protected Panel panel;
        protected Button importLicenseButton;
        protected Button saveLicenseButton;
        protected Button copyLicenseButton;
        protected Button exportLicenseButton;
        protected Button installLicenseButton;
        protected Label welcomeLabel;
        protected Label label1;
        protected TextBox authenticationKeyTextBox;
        protected TextBox licenseDetailsTextBox;
        protected Label label2;
        protected TextBox authIdTextBox;
        protected Label label3;
        protected System.Windows.Forms.Timer autoSaveTimer;
        protected BackgroundWorker authenticationWorker;
        private IContainer components;
        private string licenseParameters;
        private k.aa license;
        private Yj5UcbojkeJgyloe6BG.UFVCL4o0igfaQfMABca licenseProvider;
        private Type licensedType;
        private string authenticationKey;
    }
}
