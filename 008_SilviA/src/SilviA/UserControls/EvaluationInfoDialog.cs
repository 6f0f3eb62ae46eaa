/*
 * Shows a modal licensing dialog that reports the state of a LicenseSession, displays its
 * evaluation limits and lets the user load a new license string. The left-hand limits panel is
 * rebuilt on every pane switch, and the right-hand side holds four panels (status, license entry,
 * success, offline info), of which ShowPanel makes exactly one visible. UpdateLicenseButton_Click
 * builds a fresh session of the same runtime type, loads the entered text into it, and swaps it
 * into the license field once its State is NONE. RunLicenseCheck shows the dialog, then decides
 * the outcome from the possibly swapped session and copies any new license back into the caller's
 * original session before saving.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using App.Threading;

namespace SilviA.UserControls;

public class EvaluationInfoDialog : Form
{
    private IContainer components;
    private Panel limitsPanel;
    private Button enterLicenseButton;
    private Button purchaseButton;
    internal Button continueButton;
    private Label productLabel;
    private Label continueInfoLabel;
    private Label purchaseInfoLabel;
    private Label statusLabel;
    private Panel statusPanel;
    private Panel licensePanel;
    private Button updateLicenseButton;
    private Button pasteButton;
    private Button loadFileButton;
    private TextBox licenseTextBox;
    private Label licenseInstructionsLabel;
    private Button cancelButton;
    private Label errorLabel;
    private Panel successPanel;
    private Label downloadInfoLabel;
    private Label successProductLabel;
    internal Button offlineCloseButton;
    private Label enterLicenseInfoLabel;
    private Button exitButton;
    private Button offlineActivationButton;
    private Panel offlinePanel;
    private Label offlineInfoLabel;
    private Button offlineBackButton;
    private Button copyButton;
    private Label currentLicenseLabel;
    private TextBox currentLicenseTextBox;
    private TextBox offlineLicenseTextBox;
    private string productName;
    /// <summary>
    /// Read only in Load and RunLicenseCheck. EvaluationInfo opens the status pane; any other value
    /// opens the license entry pane.
    /// </summary>
    private EvaluationDialogPane startPane;
    private bool showOfflineActivationButton;
    /// <summary>
    /// When false, the expiry date is ignored by the limits panel and RunLicenseCheck, and the
    /// Expired flag is not treated as an ordinary evaluation restriction in UpdateStatusPanel.
    /// </summary>
    internal bool dateExpiryEnabled;
    /// <summary>
    /// Replaced by UpdateLicenseButton_Click once a newly loaded session has State NONE, so after
    /// the dialog closes it may differ from the session passed to the constructor.
    /// </summary>
    internal LicenseSession license;
    /// <summary>
    /// Stays null until Load runs, so ShowPanel must not be called earlier or its foreach fails.
    /// </summary>
    private Panel[] panels;
    /// <summary>
    /// Set only by the Exit button so that Closing does not force the result to OK.
    /// </summary>
    private bool exitRequested;
    private string purchaseUrl = "https://purchase.example/";

    internal EvaluationInfoDialog() => this.InitializeComponent();

    public EvaluationInfoDialog(LicenseSession license)
        : this()
    {
        this.license = license;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (components != null)
                components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Every panel gets a fixed design-time location and the texts are placeholders; at run time
    /// ShowPanel docks the chosen panel to Fill and the Update methods rewrite the texts.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(EvaluationInfoDialog));
        this.limitsPanel = new Panel();
        this.enterLicenseButton = new Button();
        this.purchaseButton = new Button();
        this.continueButton = new Button();
        this.productLabel = new Label();
        this.continueInfoLabel = new Label();
        this.purchaseInfoLabel = new Label();
        this.statusLabel = new Label();
        this.statusPanel = new Panel();
        this.enterLicenseInfoLabel = new Label();
        this.exitButton = new Button();
        this.licensePanel = new Panel();
        this.currentLicenseTextBox = new TextBox();
        this.currentLicenseLabel = new Label();
        this.offlineActivationButton = new Button();
        this.errorLabel = new Label();
        this.cancelButton = new Button();
        this.updateLicenseButton = new Button();
        this.pasteButton = new Button();
        this.loadFileButton = new Button();
        this.licenseTextBox = new TextBox();
        this.licenseInstructionsLabel = new Label();
        this.successPanel = new Panel();
        this.offlineCloseButton = new Button();
        this.downloadInfoLabel = new Label();
        this.successProductLabel = new Label();
        this.offlinePanel = new Panel();
        this.offlineBackButton = new Button();
        this.copyButton = new Button();
        this.offlineLicenseTextBox = new TextBox();
        this.offlineInfoLabel = new Label();
        this.statusPanel.SuspendLayout();
        this.licensePanel.SuspendLayout();
        this.successPanel.SuspendLayout();
        this.offlinePanel.SuspendLayout();
        this.SuspendLayout();
        this.limitsPanel.BorderStyle = BorderStyle.FixedSingle;
        this.limitsPanel.Dock = DockStyle.Left;
        this.limitsPanel.Location = new System.Drawing.Point(0, 0);
        this.limitsPanel.Name = "limitsPanel";
        this.limitsPanel.Size = new System.Drawing.Size(196, 466);
        this.limitsPanel.TabIndex = 3;
        this.enterLicenseButton.Location = new System.Drawing.Point(19, 178);
        this.enterLicenseButton.Name = "enterLicenseButton";
        this.enterLicenseButton.Size = new System.Drawing.Size(150, 29);
        this.enterLicenseButton.TabIndex = 1;
        this.enterLicenseButton.Text = "Enter license information";
        this.enterLicenseButton.Click += new EventHandler(EnterLicenseButton_Click);
        this.purchaseButton.Location = new System.Drawing.Point(19, 265);
        this.purchaseButton.Name = "purchaseButton";
        this.purchaseButton.Size = new System.Drawing.Size(150, 29);
        this.purchaseButton.TabIndex = 2;
        this.purchaseButton.Text = "Purchase software";
        this.purchaseButton.Click += new EventHandler(PurchaseButton_Click);
        this.continueButton.DialogResult = DialogResult.OK;
        this.continueButton.Location = new System.Drawing.Point(19, 99);
        this.continueButton.Name = "continueButton";
        this.continueButton.Size = new System.Drawing.Size(150, 29);
        this.continueButton.TabIndex = 0;
        this.continueButton.Text = "Continue evaluation";
        this.productLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
        this.productLabel.Location = new System.Drawing.Point(15, 10);
        this.productLabel.Name = "productLabel";
        this.productLabel.Size = new System.Drawing.Size(414, 36);
        this.productLabel.TabIndex = 2;
        this.productLabel.Text = "Product: unknown";
        this.continueInfoLabel.Location = new System.Drawing.Point(15, 133);
        this.continueInfoLabel.Name = "continueInfoLabel";
        this.continueInfoLabel.Size = new System.Drawing.Size(411, 39);
        this.continueInfoLabel.TabIndex = 4;
        this.continueInfoLabel.Text = "If you have received an updated license for this software, you can press continue";
        this.continueInfoLabel.TextAlign = ContentAlignment.BottomLeft;
        this.purchaseInfoLabel.Location = new System.Drawing.Point(15, 220);
        this.purchaseInfoLabel.Name = "purchaseInfoLabel";
        this.purchaseInfoLabel.Size = new System.Drawing.Size(411, 42);
        this.purchaseInfoLabel.TabIndex = 4;
        this.purchaseInfoLabel.Text = "If you have received an updated license for this software, you can press continue";
        this.purchaseInfoLabel.TextAlign = ContentAlignment.BottomLeft;
        this.statusLabel.Location = new System.Drawing.Point(15, 55);
        this.statusLabel.Name = "statusLabel";
        this.statusLabel.Size = new System.Drawing.Size(414, 41);
        this.statusLabel.TabIndex = 4;
        this.statusLabel.Text = "The product is not licensed.";
        this.statusLabel.TextAlign = ContentAlignment.BottomLeft;
        this.statusPanel.Controls.Add(this.productLabel);
        this.statusPanel.Controls.Add(this.statusLabel);
        this.statusPanel.Controls.Add(this.enterLicenseButton);
        this.statusPanel.Controls.Add(this.enterLicenseInfoLabel);
        this.statusPanel.Controls.Add(this.purchaseInfoLabel);
        this.statusPanel.Controls.Add(this.exitButton);
        this.statusPanel.Controls.Add(this.purchaseButton);
        this.statusPanel.Controls.Add(this.continueInfoLabel);
        this.statusPanel.Controls.Add(this.continueButton);
        this.statusPanel.Location = new System.Drawing.Point(229, 12);
        this.statusPanel.Name = "statusPanel";
        this.statusPanel.Size = new System.Drawing.Size(446, 390);
        this.statusPanel.TabIndex = 5;
        this.enterLicenseInfoLabel.Location = new System.Drawing.Point(15, 299);
        this.enterLicenseInfoLabel.Name = "enterLicenseInfoLabel";
        this.enterLicenseInfoLabel.Size = new System.Drawing.Size(411, 42);
        this.enterLicenseInfoLabel.TabIndex = 4;
        this.enterLicenseInfoLabel.Text = "If you have received an updated license for this software, you can press continue";
        this.enterLicenseInfoLabel.TextAlign = ContentAlignment.BottomLeft;
        this.exitButton.Location = new System.Drawing.Point(19, 344);
        this.exitButton.Name = "exitButton";
        this.exitButton.Size = new System.Drawing.Size(150, 29);
        this.exitButton.TabIndex = 3;
        this.exitButton.Text = "Exit";
        this.exitButton.Click += new EventHandler(ExitButton_Click);
        this.licensePanel.Controls.Add(this.currentLicenseTextBox);
        this.licensePanel.Controls.Add(this.currentLicenseLabel);
        this.licensePanel.Controls.Add(this.offlineActivationButton);
        this.licensePanel.Controls.Add(this.errorLabel);
        this.licensePanel.Controls.Add(this.cancelButton);
        this.licensePanel.Controls.Add(this.updateLicenseButton);
        this.licensePanel.Controls.Add(this.pasteButton);
        this.licensePanel.Controls.Add(this.loadFileButton);
        this.licensePanel.Controls.Add(this.licenseTextBox);
        this.licensePanel.Controls.Add(this.licenseInstructionsLabel);
        this.licensePanel.Location = new System.Drawing.Point(209, 12);
        this.licensePanel.Name = "licensePanel";
        this.licensePanel.Size = new System.Drawing.Size(446, 416);
        this.licensePanel.TabIndex = 7;
        this.currentLicenseTextBox.Location = new System.Drawing.Point(114, 1);
        this.currentLicenseTextBox.Name = "currentLicenseTextBox";
        this.currentLicenseTextBox.ReadOnly = true;
        this.currentLicenseTextBox.Size = new System.Drawing.Size(284, 21);
        this.currentLicenseTextBox.TabIndex = 15;
        this.currentLicenseLabel.AutoSize = true;
        this.currentLicenseLabel.Location = new System.Drawing.Point(15, 4);
        this.currentLicenseLabel.Name = "currentLicenseLabel";
        this.currentLicenseLabel.Size = new System.Drawing.Size(93, 13);
        this.currentLicenseLabel.TabIndex = 14;
        this.currentLicenseLabel.Text = "License String:";
        this.offlineActivationButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.offlineActivationButton.Location = new System.Drawing.Point(273, 242);
        this.offlineActivationButton.Name = "offlineActivationButton";
        this.offlineActivationButton.Size = new System.Drawing.Size(158, 30);
        this.offlineActivationButton.TabIndex = 13;
        this.offlineActivationButton.Text = "Offline Activation";
        this.offlineActivationButton.Click += new EventHandler(OfflineActivationButton_Click);
        this.errorLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.errorLabel.ForeColor = Color.Red;
        this.errorLabel.Location = new System.Drawing.Point(12, 275);
        this.errorLabel.Name = "errorLabel";
        this.errorLabel.Size = new System.Drawing.Size(423, 90);
        this.errorLabel.TabIndex = 10;
        this.errorLabel.Text = "label2";
        this.cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.cancelButton.Location = new System.Drawing.Point(287, 377);
        this.cancelButton.Name = "cancelButton";
        this.cancelButton.Size = new System.Drawing.Size(148, 27);
        this.cancelButton.TabIndex = 5;
        this.cancelButton.Text = "Cancel";
        this.cancelButton.Click += new EventHandler(CancelButton_Click);
        this.updateLicenseButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.updateLicenseButton.Location = new System.Drawing.Point(11, 243);
        this.updateLicenseButton.Name = "updateLicenseButton";
        this.updateLicenseButton.Size = new System.Drawing.Size(149, 29);
        this.updateLicenseButton.TabIndex = 3;
        this.updateLicenseButton.Text = "Update license";
        this.updateLicenseButton.Click += new EventHandler(UpdateLicenseButton_Click);
        this.pasteButton.Location = new System.Drawing.Point(13, 59);
        this.pasteButton.Name = "pasteButton";
        this.pasteButton.Size = new System.Drawing.Size(156, 33);
        this.pasteButton.TabIndex = 1;
        this.pasteButton.Text = "Paste from clipboard";
        this.pasteButton.Click += new EventHandler(PasteButton_Click);
        this.loadFileButton.Location = new System.Drawing.Point(175, 59);
        this.loadFileButton.Name = "loadFileButton";
        this.loadFileButton.Size = new System.Drawing.Size(132, 33);
        this.loadFileButton.TabIndex = 0;
        this.loadFileButton.Text = "Load from file";
        this.loadFileButton.Click += new EventHandler(LoadFileButton_Click);
        this.licenseTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.licenseTextBox.Location = new System.Drawing.Point(10, 98);
        this.licenseTextBox.Multiline = true;
        this.licenseTextBox.Name = "licenseTextBox";
        this.licenseTextBox.Size = new System.Drawing.Size(421, 139);
        this.licenseTextBox.TabIndex = 2;
        this.licenseInstructionsLabel.Location = new System.Drawing.Point(12, 27);
        this.licenseInstructionsLabel.Name = "licenseInstructionsLabel";
        this.licenseInstructionsLabel.Size = new System.Drawing.Size(429, 29);
        this.licenseInstructionsLabel.TabIndex = 4;
        this.licenseInstructionsLabel.Text = "To license the software please enter your product license string and press 'Ok'.";
        this.successPanel.Controls.Add(this.offlineCloseButton);
        this.successPanel.Controls.Add(this.downloadInfoLabel);
        this.successPanel.Controls.Add(this.successProductLabel);
        this.successPanel.Location = new System.Drawing.Point(214, 117);
        this.successPanel.Name = "successPanel";
        this.successPanel.Size = new System.Drawing.Size(464, 299);
        this.successPanel.TabIndex = 8;
        this.offlineCloseButton.DialogResult = DialogResult.OK;
        this.offlineCloseButton.Location = new System.Drawing.Point(22, 50);
        this.offlineCloseButton.Name = "offlineCloseButton";
        this.offlineCloseButton.Size = new System.Drawing.Size(150, 29);
        this.offlineCloseButton.TabIndex = 5;
        this.offlineCloseButton.Text = "OK";
        this.offlineCloseButton.Click += new EventHandler(OfflineCloseButton_Click);
        this.downloadInfoLabel.Location = new System.Drawing.Point(19, 90);
        this.downloadInfoLabel.Name = "downloadInfoLabel";
        this.downloadInfoLabel.Size = new System.Drawing.Size(409, 190);
        this.downloadInfoLabel.TabIndex = 4;
        this.downloadInfoLabel.Text = "label2";
        this.successProductLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
        this.successProductLabel.Location = new System.Drawing.Point(19, 11);
        this.successProductLabel.Name = "successProductLabel";
        this.successProductLabel.Size = new System.Drawing.Size(411, 36);
        this.successProductLabel.TabIndex = 3;
        this.successProductLabel.Text = "Product: unknown";
        this.successProductLabel.TextAlign = ContentAlignment.BottomLeft;
        this.offlinePanel.Controls.Add(this.offlineBackButton);
        this.offlinePanel.Controls.Add(this.copyButton);
        this.offlinePanel.Controls.Add(this.offlineLicenseTextBox);
        this.offlinePanel.Controls.Add(this.offlineInfoLabel);
        this.offlinePanel.Location = new System.Drawing.Point(747, 49);
        this.offlinePanel.Name = "offlinePanel";
        this.offlinePanel.Size = new System.Drawing.Size(448, 379);
        this.offlinePanel.TabIndex = 9;
        this.offlineBackButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.offlineBackButton.Location = new System.Drawing.Point(289, 341);
        this.offlineBackButton.Name = "offlineBackButton";
        this.offlineBackButton.Size = new System.Drawing.Size(148, 27);
        this.offlineBackButton.TabIndex = 6;
        this.offlineBackButton.Text = "Cancel";
        this.offlineBackButton.Click += new EventHandler(OfflineBackButton_Click);
        this.copyButton.Location = new System.Drawing.Point(8, 97);
        this.copyButton.Name = "copyButton";
        this.copyButton.Size = new System.Drawing.Size(160, 28);
        this.copyButton.TabIndex = 2;
        this.copyButton.Text = "Copy";
        this.copyButton.Click += new EventHandler(CopyButton_Click);
        this.offlineLicenseTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.offlineLicenseTextBox.Location = new System.Drawing.Point(7, 73);
        this.offlineLicenseTextBox.Name = "offlineLicenseTextBox";
        this.offlineLicenseTextBox.ReadOnly = true;
        this.offlineLicenseTextBox.Size = new System.Drawing.Size(428, 21);
        this.offlineLicenseTextBox.TabIndex = 1;
        this.offlineInfoLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.offlineInfoLabel.Location = new System.Drawing.Point(6, 15);
        this.offlineInfoLabel.Name = "offlineInfoLabel";
        this.offlineInfoLabel.Size = new System.Drawing.Size(431, 51);
        this.offlineInfoLabel.TabIndex = 0;
        this.offlineInfoLabel.Text = "Your current license information is listed below. If you receive technical support for the product you should include this information:";
        this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
        this.ClientSize = new System.Drawing.Size(834, 466);
        this.Controls.Add(this.offlinePanel);
        this.Controls.Add(this.licensePanel);
        this.Controls.Add(this.statusPanel);
        this.Controls.Add(this.successPanel);
        this.Controls.Add(this.limitsPanel);
        this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
        this.Icon = (System.Drawing.Icon) componentResourceManager.GetObject("$this.Icon");
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "EvaluationInfoDialog";
        this.SizeGripStyle = SizeGripStyle.Hide;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "License Info";
        this.TopMost = true;
        this.Closing += new CancelEventHandler(EvaluationInfoDialog_Closing);
        this.Load += new EventHandler(EvaluationInfoDialog_Load);
        this.statusPanel.ResumeLayout(false);
        this.licensePanel.ResumeLayout(false);
        this.licensePanel.PerformLayout();
        this.successPanel.ResumeLayout(false);
        this.offlinePanel.ResumeLayout(false);
        this.offlinePanel.PerformLayout();
        this.ResumeLayout(false);
    }

    public string ProductName
    {
        get => this.productName;
        set => this.productName = value;
    }

    public EvaluationDialogPane StartPane
    {
        get => this.startPane;
        set => this.startPane = value;
    }

    public bool ShowOfflineActivationButton
    {
        get => this.showOfflineActivationButton;
        set => this.showOfflineActivationButton = value;
    }

    public string PurchaseURL
    {
        get => this.purchaseUrl;
        set => this.purchaseUrl = value;
    }

    public bool UseDateExpires
    {
        get => this.dateExpiryEnabled;
        set => this.dateExpiryEnabled = value;
    }

    private void EnterLicenseButton_Click(object sender, EventArgs e) => this.ShowPanel(this.licensePanel);

    /// <summary>
    /// Refreshes the limits panel, hides and undocks all four panels, runs the refresh method that
    /// matches the target, then docks the target to Fill. Undocking the others keeps two filled
    /// panels from competing for the same area.
    /// </summary>
    private void ShowPanel(Panel panel)
    {
        this.UpdateLimitsPanel();
        foreach (Control control in this.panels)
        {
            control.Visible = false;
            control.Dock = DockStyle.None;
        }
        if (panel == this.statusPanel)
            this.UpdateStatusPanel();
        else if (panel == this.licensePanel)
            this.UpdateLicensePanel();
        else if (panel == this.successPanel)
            this.UpdateSuccessPanel();
        else if (panel == this.offlinePanel)
            this.UpdateOfflinePanel();
        panel.Visible = true;
        panel.Dock = DockStyle.Fill;
        this.PerformLayout();
    }

    private void UpdateOfflinePanel() => this.offlineLicenseTextBox.Text = this.license.GetLicenseInfoString();

    private void UpdateStatusPanel()
    {
        this.productLabel.Text = "Product: " + this.productName + ".";
        this.continueInfoLabel.Text = "If you have received an updated license for " + this.productName + ", you can press continue";
        this.purchaseInfoLabel.Text = "The license for " + this.productName + " can be purchased through the web by pressing this button";
        this.enterLicenseInfoLabel.Text = "If you have been provided a license string for " + this.productName + ", you may also click \"license status\" for information about this software installation and be able to enter the received license string. If the licensing status still isn't enough, you may also activate the license offline by sending a request to " + this.productName + " vendor, and enter the received answer by pressing \"license status\"/\"Offline Activation\". ";
        // This check uses the expiry date even when dateExpiryEnabled is false; only the choice of
        // message below depends on that flag.
        if (!this.license.IsValid() || this.license.IsLocked() || DateTime.Now > this.license.ExpiryDate)
        {
            // This mask holds the restrictions that mean an evaluation ran out; any State bit
            // outside it means the license is missing or inconsistent. For example, State =
            // ExecutionsExceeded gives the expiry message, but State = Expired with date expiry
            // disabled gives the inconsistency message.
            LicenseRestrictions flags = LicenseRestrictions.UsageDaysExceeded | LicenseRestrictions.UniqueUsageDaysExceeded | LicenseRestrictions.ExecutionsExceeded;
            if (this.dateExpiryEnabled)
                flags |= LicenseRestrictions.Expired;
            if ((this.license.State & ~flags) != 0)
            {
                this.statusLabel.Text = string.Format("This product was never licenced or there are inconsistencies in the current license file.\n\nState flags: 0x{0:X8}", this.license.State);
            }
            else
            {
                this.statusLabel.Text = "The period for a demonstration license has expired. The product will no more execute and will stop working without notice!";
            }
            this.statusLabel.ForeColor = Color.Red;
            // The dialog cannot be left with OK through Continue when the license is unusable;
            // Exit and the window close are still available.
            this.continueButton.Enabled = false;
            return;
        }
        this.statusLabel.Text = "A licensed release of " + this.productName + " has been both identified and authenticated on this computer.";
    }

    private void UpdateLicensePanel()
    {
        this.currentLicenseLabel.Text = "License strings:";
        this.currentLicenseTextBox.Text = this.license.GetLicenseInfoString();
        this.licenseInstructionsLabel.Text = "The registration process for " + this.productName + " is done in two steps. First you must use the clipboard functions, or the file functions to get the license string into the form. When done press OK. Then update the license string if the product was properly identified. This as in the worst case will cause an exception and terminate the application.";
        this.errorLabel.Visible = false;
        // The offline activation route is reachable only when the caller sets
        // ShowOfflineActivationButton.
        this.offlineActivationButton.Visible = this.showOfflineActivationButton;
    }

    private void UpdateSuccessPanel()
    {
        this.successProductLabel.Text = "Product: " + this.productName + ".";
        if (!IsNullOrEmpty(this.license.DownloadUrl))
        {
            this.downloadInfoLabel.Text = "Open the URL below to download a new license or extend a demonstration license: \n\t" + this.license.DownloadUrl;
            this.downloadInfoLabel.Visible = true;
        }
        else
            this.downloadInfoLabel.Visible = false;
    }

    /// <summary>
    /// Hides the panel when there is no license string, or when the session has no evaluation
    /// limits and no expiry date that counts. Otherwise it clears the panel and adds one
    /// ProgressPanel per active limit, each docked to the top.
    /// </summary>
    private void UpdateLimitsPanel()
    {
        if (this.license.LicenseString == null || this.license.LicenseString == string.Empty || !this.license.HasEvaluationLimits() && (!this.dateExpiryEnabled || !this.license.HasExpiryDate))
        {
            this.limitsPanel.Visible = false;
        }
        else
        {
            this.limitsPanel.Visible = true;
            this.limitsPanel.Controls.Clear();
            if (this.dateExpiryEnabled && this.license.HasExpiryDate)
            {
                // Whole days from today to the expiry date, clamped at 0. For example, expiry 10
                // days ahead of a 30-day span from StartDate gives ProgressPanel(text, 10, 30).
                int days = (this.license.ExpiryDate.Date - DateTime.Now.Date).Days;
                if (days < 0)
                    days = 0;
                string sLabelText = string.Format("Expires on: {0} ({1} days remaining)", this.license.ExpiryDate.ToString("dd-MMM-yyyy"), days);
                int num1 = (this.license.ExpiryDate.Date - this.license.StartDate.Date).Days;
                if (num1 < 0)
                    num1 = 0;
                ProgressPanel limitControl = new ProgressPanel(sLabelText, days, num1);
                this.limitsPanel.Controls.Add(limitControl);
                limitControl.Dock = DockStyle.Top;
            }
            if (this.license.HasUniqueDaysLimit)
            {
                // Any positive or zero remainder is incremented. With limit 30 and 5 used, this
                // gives 31 - 5 = 26; if more have been used than the limit allows, it gives 0.
                int num = this.license.UniqueDaysLimit - this.license.UniqueDaysUsed;
                if (num < 0)
                    num = 0;
                else
                    ++num;
                ProgressPanel limitControl = new ProgressPanel(string.Format("Unique days remaining: {0} ({1} unique days used of {1})", num, this.license.UniqueDaysLimit), num, this.license.UniqueDaysLimit);
                this.limitsPanel.Controls.Add(limitControl);
                limitControl.Dock = DockStyle.Top;
            }
            if (this.license.HasTotalDaysLimit)
            {
                // The increment applies only below the limit, so an unused license shows exactly
                // the limit. With limit 30: 0 used shows 30, and 5 used shows 26.
                int num = this.license.TotalDaysLimit - this.license.TotalDaysUsed;
                if (num < 0)
                    num = 0;
                else if (num < this.license.TotalDaysLimit)
                    ++num;
                ProgressPanel limitControl = new ProgressPanel(string.Format("Total days remaining: {0} ({1} eval days limit)", num, this.license.TotalDaysLimit), num, this.license.TotalDaysLimit);
                this.limitsPanel.Controls.Add(limitControl);
                limitControl.Dock = DockStyle.Top;
            }
            if (!this.license.HasExecutionsLimit)
                return;
            // Follows the same clamp and increment rule as total days. For example, limit 10 with
            // 3 used shows 8.
            int num2 = this.license.ExecutionsLimit - this.license.ExecutionsUsed;
            if (num2 < 0)
                num2 = 0;
            else if (num2 < this.license.ExecutionsLimit)
                ++num2;
            ProgressPanel limitControl1 = new ProgressPanel(string.Format("Unique exe remaining: {0} ({1} limit)", num2, this.license.ExecutionsLimit), num2, this.license.ExecutionsLimit);
            this.limitsPanel.Controls.Add(limitControl1);
            limitControl1.Dock = DockStyle.Top;
        }
    }

    private void EvaluationInfoDialog_Load(object sender, EventArgs e)
    {
        // Sizes the client area to the limits panel beside the status panel, 196 + 446 = 642 wide
        // by 390 high, and makes that the minimum size.
        this.ClientSize = new System.Drawing.Size(this.limitsPanel.Width + this.statusPanel.Width, this.statusPanel.Height);
        this.MinimumSize = this.Size;
        // Must be built before the first ShowPanel call below, which iterates over it.
        this.panels = new Panel[4]
        {
            this.licensePanel,
            this.statusPanel,
            this.successPanel,
            this.offlinePanel
        };
        this.Text = this.productName;
        if (this.startPane == EvaluationDialogPane.EvaluationInfo)
            this.ShowPanel(this.statusPanel);
        else
            this.ShowPanel(this.licensePanel);
    }

    private void LoadFileButton_Click(object sender, EventArgs e)
    {
        OpenFileDialog openFileDialog = new OpenFileDialog();
        openFileDialog.Filter = "XML Files|*.xml";
        if (openFileDialog.ShowDialog(this) != DialogResult.OK)
            return;
        // Replaces the text box contents with the whole file; any read error propagates out of the
        // click handler.
        using (StreamReader streamReader = File.OpenText(openFileDialog.FileName))
            this.licenseTextBox.Text = streamReader.ReadToEnd();
    }

    private void PasteButton_Click(object sender, EventArgs e)
    {
        // With autoConvert, text in other text formats is converted; non-text data becomes null,
        // which UpdateLicenseButton_Click reports as no license.
        this.licenseTextBox.Text = Clipboard.GetDataObject().GetData(DataFormats.Text, true) as string;
    }

    private void UpdateLicenseButton_Click(object sender, EventArgs e)
    {
        try
        {
            if (IsNullOrEmpty(this.licenseTextBox.Text))
            {
                this.errorLabel.Text = "There is no license provided!";
                this.errorLabel.Visible = true;
            }
            else if (!IsNullOrEmpty(this.licenseTextBox.Text))
            {
                this.errorLabel.Text = "Using a license...";
                // Processes pending messages so the interim text can paint before the possibly
                // slow load.
                Application.DoEvents();
                // A fresh instance of the same runtime type, which needs a public parameterless
                // constructor, receives the identity and storage settings of the current session.
                // The current session is touched only if the new one turns out valid.
                LicenseSession license = Activator.CreateInstance(this.license.GetType()) as LicenseSession;
                license.ProductId = this.license.ProductId;
                license.ProductVersion = this.license.ProductVersion;
                license.PublicKey = this.license.PublicKey;
                license.StoragePath = this.license.StoragePath;
                license.RegistryKey = this.license.RegistryKey;
                license.MachineId = this.license.MachineId;
                license.ApplicationName = this.license.ApplicationName;
                // A Compact result ends the attempt with the not-identified message; an Extended
                // result also stores the entered text as the new license string.
                ViewMode result = (ViewMode)license.LoadLicense(this.licenseTextBox.Text, string.Empty);
                if (result == ViewMode.Compact)
                {
                    this.errorLabel.Text = "The product was not identified with this license";
                    this.errorLabel.Visible = true;
                    return;
                }
                if (result == ViewMode.Extended)
                    license.LicenseString = this.licenseTextBox.Text;
                // The old session is released before the swap, so from here on the dialog and
                // RunLicenseCheck see the new one.
                if (license.State == LicenseRestrictions.NONE)
                {
                    this.license.Release();
                    this.license = license;
                }
                if (license.State != LicenseRestrictions.NONE)
                {
                    string str = "License status: " + license.State.ToString();
                    // Adds the session's own explanation of the state flags when one is available.
                    Exception lastException = license.GetStateException(license.State);
                    if (lastException != null)
                        str = str + " (" + lastException.Message + ")";
                    this.errorLabel.Text = "The license is not valid: " + str;
                    this.errorLabel.Visible = true;
                }
                else
                    this.ShowPanel(this.successPanel);
            }
        }
        catch (Exception ex)
        {
            this.errorLabel.Text = ex.GetType().ToString() + " exception: " + ex.Message;
            this.errorLabel.Visible = true;
        }
    }

    private void CancelButton_Click(object sender, EventArgs e) => this.ShowPanel(this.statusPanel);

    private void OfflineCloseButton_Click(object sender, EventArgs e) => this.Close();

    private void ExitButton_Click(object sender, EventArgs e)
    {
        this.exitRequested = true;
        this.Close();
    }

    private void PurchaseButton_Click(object sender, EventArgs e)
    {
        try
        {
            OpenUrl(this.purchaseUrl);
        }
        catch
        {
        }
    }

    internal static bool IsNullOrEmpty(Array array) => array == null || array.Length == 0;

    internal static bool IsNullOrEmpty(string text) => text == null || text.Length == 0;

    /// <summary>
    /// Every close other than Exit reports OK, including closing the window. Exit keeps whatever
    /// result the modal close produced, which RunLicenseCheck compares with Cancel.
    /// </summary>
    private void EvaluationInfoDialog_Closing(
        object sender,
        CancelEventArgs e)
    {
        if (this.exitRequested)
            return;
        this.DialogResult = DialogResult.OK;
    }

    private void OfflineActivationButton_Click(object sender, EventArgs e) => this.ShowPanel(this.offlinePanel);

    private void CopyButton_Click(object sender, EventArgs e) => Clipboard.SetDataObject(new DataObject(DataFormats.Text, this.offlineLicenseTextBox.Text));

    private void OfflineBackButton_Click(object sender, EventArgs e) => this.ShowPanel(this.licensePanel);

    /// <summary>
    /// Uses shell execution, so the operating system chooses the handler for the URL.
    /// </summary>
    internal static void OpenUrl(string url) => Process.Start(new ProcessStartInfo(url, string.Empty)
    {
        UseShellExecute = true,
        Verb = "Open",
        WindowStyle = ProcessWindowStyle.Maximized
    });

    /// <summary>
    /// Returns true without showing anything when the status pane is requested and no limit or
    /// counted expiry exists. Otherwise it shows the dialog modally and requires a non-Cancel
    /// result plus a valid, unlocked and unexpired session.
    /// </summary>
    internal bool RunLicenseCheck()
    {
        // Keeps the caller's original session, because this.license may be swapped for a new one
        // while the dialog is open.
        LicenseSession license = this.license;
        if (this.StartPane == EvaluationDialogPane.EvaluationInfo && !license.HasEvaluationLimits() && (!this.dateExpiryEnabled || !license.HasExpiryDate))
            return true;
        if (this.ShowDialog() != DialogResult.Cancel && this.license.IsValid() && (!this.license.IsLocked() && (!this.dateExpiryEnabled || !this.license.HasExpiryDate || !(DateTime.Now > this.license.ExpiryDate))))
        {
            // A differing string means a new license was accepted, so its data is copied into the
            // original session and persisted.
            if (license.LicenseString != this.license.LicenseString)
            {
                license.CopyFrom(this.license);
                license.Save();
            }
            return true;
        }
        // On failure the original session is invalidated unless it is already locked.
        if (!license.IsLocked())
            license.Invalidate();
        return false;
    }
}
