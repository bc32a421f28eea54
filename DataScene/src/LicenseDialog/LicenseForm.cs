/*
 * Shows a modal licence dialog where a key is entered and checked through a provider that is
 * created on first use, and where the installed licence's serial number and product info are
 * displayed. Callers pass parameters and any existing licence to a Show method, which opens the
 * form and afterwards returns the licence only if the provider still validates it. Keys come from
 * the text box through the Install button, which checks them at once, or from the provider's
 * Authenticate call. That call runs on a BackgroundWorker started by the Save button or by a
 * one-shot timer. While the worker runs, the panel is disabled and the form refuses to close.
 */
namespace LicenseDialog
{
    #region Using directives

    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Threading;
    using System.Resources;
    using System.IO;
    using System.Text;
    using Infralution.Licensing;

    #endregion

    internal class LicenseForm : Form
    {
        // Methods
        public LicenseForm()
        {
            // Empty rather than null, so OnLoad's comparison with "" takes the plain branch when
            // no key was supplied.
            this.licenseParameters = "";
            this.authenticationKey = "";
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.panel = new Panel();
            this.welcomeLabel = new Label();
            this.label1 = new Label();
            this.authenticationKeyTextBox = new TextBox();
            this.installLicenseButton = new Button();
            this.label2 = new Label();
            this.licenseDetailsTextBox = new TextBox();
            this.label3 = new Label();
            this.authIdTextBox = new TextBox();
            this.importLicenseButton = new Button();
            this.exportLicenseButton = new Button();
            this.copyLicenseButton = new Button();
            this.saveLicenseButton = new Button();
            this.autoSaveTimer = new System.Windows.Forms.Timer(this.components);
            this.authenticationWorker = new BackgroundWorker();
            this.panel.SuspendLayout();
            this.SuspendLayout();
            //
            // welcomeLabel
            //
            this.welcomeLabel.Location = new Point(12, 9);
            this.welcomeLabel.Name = "welcomeLabel";
            this.welcomeLabel.Size = new Size(416, 40);
            this.welcomeLabel.Paint += new PaintEventHandler(this.OnWelcomeLabelPaint);
            //
            // label1
            //
            this.label1.Location = new Point(12, 58);
            this.label1.Name = "label1";
            this.label1.Size = new Size(416, 16);
            this.label1.Text = "Authentication Key";
            //
            // authenticationKeyTextBox
            //
            this.authenticationKeyTextBox.Location = new Point(12, 76);
            this.authenticationKeyTextBox.Name = "authenticationKeyTextBox";
            this.authenticationKeyTextBox.Size = new Size(326, 20);
            this.authenticationKeyTextBox.TabIndex = 0;
            this.authenticationKeyTextBox.TextChanged += new EventHandler(this.OnAuthenticationKeyTextChanged);
            //
            // installLicenseButton
            //
            this.installLicenseButton.Enabled = false;
            this.installLicenseButton.Location = new Point(348, 74);
            this.installLicenseButton.Name = "installLicenseButton";
            this.installLicenseButton.Size = new Size(80, 24);
            this.installLicenseButton.TabIndex = 1;
            this.installLicenseButton.Text = "Install";
            this.installLicenseButton.Click += new EventHandler(this.OnInstallButtonClick);
            //
            // label2
            //
            this.label2.Location = new Point(12, 108);
            this.label2.Name = "label2";
            this.label2.Size = new Size(416, 16);
            this.label2.Text = "License Details";
            //
            // licenseDetailsTextBox
            //
            this.licenseDetailsTextBox.Location = new Point(12, 126);
            this.licenseDetailsTextBox.Multiline = true;
            this.licenseDetailsTextBox.Name = "licenseDetailsTextBox";
            this.licenseDetailsTextBox.ReadOnly = true;
            this.licenseDetailsTextBox.ScrollBars = ScrollBars.Vertical;
            this.licenseDetailsTextBox.Size = new Size(416, 110);
            this.licenseDetailsTextBox.TabIndex = 2;
            //
            // label3
            //
            this.label3.Location = new Point(12, 246);
            this.label3.Name = "label3";
            this.label3.Size = new Size(416, 16);
            this.label3.Text = "Authentication ID";
            //
            // authIdTextBox
            //
            this.authIdTextBox.Location = new Point(12, 264);
            this.authIdTextBox.Name = "authIdTextBox";
            this.authIdTextBox.ReadOnly = true;
            this.authIdTextBox.Size = new Size(416, 20);
            this.authIdTextBox.TabIndex = 3;
            //
            // importLicenseButton, exportLicenseButton: the form has no handler for them
            //
            this.importLicenseButton.Enabled = false;
            this.importLicenseButton.Location = new Point(12, 300);
            this.importLicenseButton.Name = "importLicenseButton";
            this.importLicenseButton.Size = new Size(98, 26);
            this.importLicenseButton.Text = "Import";
            this.exportLicenseButton.Enabled = false;
            this.exportLicenseButton.Location = new Point(118, 300);
            this.exportLicenseButton.Name = "exportLicenseButton";
            this.exportLicenseButton.Size = new Size(98, 26);
            this.exportLicenseButton.Text = "Export";
            //
            // copyLicenseButton
            //
            this.copyLicenseButton.Location = new Point(224, 300);
            this.copyLicenseButton.Name = "copyLicenseButton";
            this.copyLicenseButton.Size = new Size(98, 26);
            this.copyLicenseButton.TabIndex = 4;
            this.copyLicenseButton.Text = "Copy";
            this.copyLicenseButton.Click += new EventHandler(this.OnCopyButtonClick);
            //
            // saveLicenseButton
            //
            this.saveLicenseButton.Location = new Point(330, 300);
            this.saveLicenseButton.Name = "saveLicenseButton";
            this.saveLicenseButton.Size = new Size(98, 26);
            this.saveLicenseButton.TabIndex = 5;
            this.saveLicenseButton.Text = "Save";
            this.saveLicenseButton.Click += new EventHandler(this.OnSaveButtonClick);
            //
            // panel
            //
            this.panel.Controls.AddRange(new Control[] {
                this.welcomeLabel, this.label1, this.authenticationKeyTextBox, this.installLicenseButton,
                this.label2, this.licenseDetailsTextBox, this.label3, this.authIdTextBox,
                this.importLicenseButton, this.exportLicenseButton, this.copyLicenseButton, this.saveLicenseButton});
            this.panel.Dock = DockStyle.Fill;
            this.panel.Name = "panel";
            //
            // autoSaveTimer
            //
            this.autoSaveTimer.Interval = 500;
            this.autoSaveTimer.Tick += new EventHandler(this.OnAutoSaveTimerTick);
            //
            // authenticationWorker
            //
            this.authenticationWorker.DoWork += new DoWorkEventHandler(this.OnAuthenticationDoWork);
            this.authenticationWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.OnAuthenticationCompleted);
            //
            // LicenseForm
            //
            this.AcceptButton = this.installLicenseButton;
            this.ClientSize = new Size(440, 340);
            this.Controls.Add(this.panel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LicenseForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Factory hook that GetProvider calls once; a subclass can override it to supply a
        /// different provider.
        /// </summary>
        protected virtual Yj5UcbojkeJgyloe6BG.UFVCL4o0igfaQfMABca GetLicenseProvider()
        {
            return new Yj5UcbojkeJgyloe6BG.UFVCL4o0igfaQfMABca();
        }

        /// <summary>
        /// Creates the provider on first use and reuses that instance until SetProvider replaces
        /// it.
        /// </summary>
        public Yj5UcbojkeJgyloe6BG.UFVCL4o0igfaQfMABca GetProvider()
        {
            if (this.licenseProvider == null)
            {
                this.licenseProvider = this.GetLicenseProvider();
            }
            return this.licenseProvider;
        }

        public void SetProvider(Yj5UcbojkeJgyloe6BG.UFVCL4o0igfaQfMABca value)
        {
            this.licenseProvider = value;
        }

        public string GetLicenseParameters()
        {
            return this.licenseParameters;
        }

        public void SetLicenseParameters(string value)
        {
            this.licenseParameters = value;
        }

        public Type GetLicensedType()
        {
            return this.licensedType;
        }

        public void SetLicensedType(Type value)
        {
            this.licensedType = value;
        }

        public string GetAuthenticationKey()
        {
            return this.authenticationKey;
        }

        public void SetAuthenticationKey(string value)
        {
            this.authenticationKey = value;
        }

        public EncryptedLicense GetLicense()
        {
            return this.license;
        }

        public void SetLicense(EncryptedLicense value)
        {
            this.license = value;
        }

        /// <summary>
        /// Checks against the stored licenseParameters, so validity depends on the parameters last
        /// passed to a Show method; a null licence counts as invalid without consulting the
        /// provider.
        /// </summary>
        public bool GetLicenseValid()
        {
            // A licence is in force only when the provider accepts its key.
            int serialNo;
            string productInfo;
            return this.license != null && this.GetProvider().ValidateKey(this.licenseParameters, this.license.LicenseKey, out serialNo, out productInfo);
        }

        public void SetLicenseValid(bool value)
        {
        }

        public EncryptedLicense ShowLicenseDialog(string parameters, Type licensedType, EncryptedLicense license)
        {
            this.SetLicensedType(licensedType);
            return this.ShowProviderLicenseDialog(parameters, license);
        }

        /// <summary>
        /// ShowDialog blocks until the form closes, so the result reflects whatever licence is held
        /// at that point. A passed-in licence comes back only if it still validates; otherwise the
        /// result is null.
        /// </summary>
        public EncryptedLicense ShowProviderLicenseDialog(string parameters, EncryptedLicense license)
        {
            this.SetLicenseParameters(parameters);
            this.SetLicense(license);
            this.ShowDialog();
            return this.GetLicenseValid() ? this.GetLicense() : null;
        }

        /// <summary>
        /// A key set here switches OnLoad into the branch that reads the clipboard into the key
        /// box.
        /// </summary>
        public EncryptedLicense ShowKeyLicenseDialog(string parameters, string key, EncryptedLicense license)
        {
            this.SetAuthenticationKey(key);
            return this.ShowProviderLicenseDialog(parameters, license);
        }

        private void OnAuthenticationDoWork(object sender, DoWorkEventArgs e)
        {
            // The server hands back the licence key of an accepted authentication key.
            e.Result = this.GetProvider().Authenticate(this.authenticationKey);
        }

        /// <summary>
        /// Runs on the UI thread after the worker ends, and re-enables the panel first so the form
        /// is usable on every path. A result counts only when there was no error and the worker
        /// returned a byte array. A thrown error shows the connection message, and a null or
        /// non-byte result shows the authentication message.
        /// </summary>
        private void OnAuthenticationCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.panel.Enabled = true;
            byte[] result = (e.Error == null) ? (e.Result as byte[]) : null;
            if (result == null)
            {
                this.welcomeLabel.Text = (e.Error != null) ? LicenseResources.ConnectionErrorMsg : LicenseResources.AuthenticationErrorTitle + ": " + LicenseResources.AuthenticationErrorMsg;
                return;
            }
            // The bytes are read as UTF-8 text and checked like a typed key. InstallLicense throws
            // if the provider rejects the key, and this handler has no catch, so SaveLicense then
            // does not run.
            this.InstallLicense(Encoding.UTF8.GetString(result));
            this.SaveLicense(this.GetLicense());
        }

        /// <summary>
        /// Writes only the licence key text, and only if the user confirms the save dialog;
        /// cancelling writes no file.
        /// </summary>
        protected virtual void SaveLicense(EncryptedLicense license)
        {
            SaveFileDialog fileDlg = new SaveFileDialog();
            fileDlg.Title = LicenseResources.SaveLicenseTitle;
            fileDlg.Filter = LicenseResources.LicenseFileFilter;
            if (fileDlg.ShowDialog(this) == DialogResult.OK)
            {
                File.WriteAllText(fileDlg.FileName, license.LicenseKey);
            }
        }

        /// <summary>
        /// Validates against the current licenseParameters before replacing anything, so a rejected
        /// key throws and leaves the existing licence and details text unchanged.
        /// </summary>
        protected virtual void InstallLicense(string key)
        {
            int serialNo;
            string productInfo;
            if (!this.GetProvider().ValidateKey(this.licenseParameters, key, out serialNo, out productInfo))
            {
                throw new Exception(LicenseResources.InvalidKeyMsg);
            }
            this.SetLicense(new EncryptedLicense(key, serialNo, productInfo));
            this.UpdateLicenseInfo();
        }

        /// <summary>
        /// Copy is enabled only while a licence is present, because it copies this details text.
        /// </summary>
        protected virtual void UpdateLicenseInfo()
        {
            if (this.license == null)
            {
                this.licenseDetailsTextBox.Text = LicenseResources.NoLicenseInstalledTxt;
            }
            else
            {
                this.licenseDetailsTextBox.Text = string.Format(LicenseResources.LicenseInstalledTxt, this.license.SerialNo, this.license.ProductInfo);
            }
            this.copyLicenseButton.Enabled = this.license != null;
        }

        protected virtual void OnAuthenticationKeyTextChanged(object sender, EventArgs e)
        {
            // Keeps Install, which is also the form's AcceptButton, disabled for an empty key, so
            // Enter does nothing until something is typed.
            this.installLicenseButton.Enabled = this.authenticationKeyTextBox.Text.Length > 0;
        }

        protected virtual void OnInstallButtonClick(object sender, EventArgs e)
        {
            // A failure is shown in a message box and the key is selected for retyping, while the
            // dialog stays open.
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
            // RunWorkerAsync throws if the worker is already running, so a call made while it is
            // busy is ignored. Disabling the panel blocks further input until
            // OnAuthenticationCompleted re-enables it.
            if (!this.authenticationWorker.IsBusy)
            {
                this.panel.Enabled = false;
                this.authenticationWorker.RunWorkerAsync(null);
            }
        }

        protected void OnWelcomeLabelPaint(object sender, EventArgs e)
        {
            Label label1 = (Label)sender;
            Graphics graphics1 = ((PaintEventArgs)e).Graphics;
            Pen pen1 = new Pen(new SolidBrush(SystemColors.Control));
            pen1.Width = 5f;
            // Draws a 5-pixel line in the control background colour across the label, 3 pixels
            // above its bottom edge; for the 40-pixel-high label that is y = 37.
            graphics1.DrawLine(pen1, 0, label1.Height - 3, label1.Width, label1.Height - 3);
        }

        protected void OnCopyButtonClick(object sender, EventArgs e)
        {
            Clipboard.SetText(this.licenseDetailsTextBox.Text);
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Closing waits for a running authentication to finish.
            if (this.authenticationWorker.IsBusy)
            {
                e.Cancel = true;
            }
            base.OnClosing(e);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.UpdateLicenseInfo();
            this.Text = CQoqSygvg.h4oqrw4eJJqIMsIxuyV();
            // With a key supplied, the key text becomes the welcome caption and the clipboard
            // content is placed in the key box. Non-empty clipboard text is submitted through the
            // Install button's PerformClick.
            if (this.authenticationKey != "")
            {
                this.welcomeLabel.Text = this.authenticationKey;
                this.authenticationKeyTextBox.Text = Clipboard.GetText();
                if (this.authenticationKeyTextBox.Text != "")
                {
                    this.installLicenseButton.PerformClick();
                }
                else
                {
                    this.welcomeLabel.Text = (CQoqSygvg.PaTcpaHGO() + CQoqSygvg.h4oqrw4eJJqIMsIxuyV()) + CQoqSygvg.YFAcVuBC1();
                    this.authenticationKeyTextBox.Select();
                }
            }
            else
            {
                this.welcomeLabel.Text = CQoqSygvg.h4oqrw4eJJqIMsIxuyV();
                this.authenticationKeyTextBox.Text = "";
                this.authenticationKeyTextBox.Select();
            }
            // With no licence yet, the timer fires 500 ms later and starts authentication as if
            // Save had been clicked.
            if (this.GetLicense() == null)
            {
                this.autoSaveTimer.Enabled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void OnAutoSaveTimerTick(object sender, EventArgs e)
        {
            // Disabling the timer before anything else makes it fire only once.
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
        /// <summary>
        /// Current licence, null until one is passed in or installed; GetLicenseValid,
        /// UpdateLicenseInfo and the Show methods' return value all read it.
        /// </summary>
        private EncryptedLicense license;
        /// <summary>
        /// Null until GetProvider first creates it, unless SetProvider assigns one earlier.
        /// </summary>
        private Yj5UcbojkeJgyloe6BG.UFVCL4o0igfaQfMABca licenseProvider;
        private Type licensedType;
        private string authenticationKey;
    }
}
