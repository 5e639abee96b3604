/*
 * Shows a modal dialog that collects one or more email addresses and a permission level for
 * sharing a folder. The constructor picks which header icon to show, loads autocomplete
 * suggestions from the addresses stored in settings, and locks the choice to preview when the
 * caller only has preview rights. OkClicked trims the input, splits it into candidate addresses
 * with ParseEmails and checks each one against EmailPattern. It also refuses explorer-opened
 * invites when the current domain is external. On success it stores any new addresses in settings,
 * saves them and keeps the list for Emails. Callers read Emails and SelectedPermission after the
 * dialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Text.RegularExpressions;
using Dordalor.WindowsClient.UI.Configuration;
using Dordalor.Common.Contracts.Rest;

internal class ShareInviteForm : Form
{
	internal static readonly Regex EmailPattern = new Regex(StringDecoder.Decode("ᓄᓊᒖᓣᒙᒖᒢᒊᒌᒍᒎᒏᒐᒓᒔᒘᒦᒨᓇᓈᓉᓤᓥᓦᓧᒖᓆᒔᒑᒨᒣᓅᒗᓄᓊᒖᓣᒙᒖᒢᒊᒌᒍᒎᒏᒐᒓᒔᒘᒦᒨᓇᓈᓉᓤᓥᓦᓧᒖᓆᒔᒒᒓᒩᒑᒨᒣᓄᓊᒖᓣᒙᒖᒢᓆᒑᒨᒣᓄᓊᒖᓣᒙᒖᒢᒖᓆᒓᓄᓊᒖᓣᒙᒖᒢᓆᒒᒨᓅᒗᒒᒔᓄᓊᒖᓣᒙᒖᒢᓆᒑᒨᒣᓄᓊᒖᓣᒙᒖᒢᒖᓆᒓᓄᓊᒖᓣᒙᒖᒢᓆᒒᒨ"), RegexOptions.IgnoreCase);

    /// <summary>
    /// Stays null until OkClicked succeeds, so Emails is only meaningful after an OK result.
    /// </summary>
    internal List<String> emails;
    internal bool openedByExplorer;

    internal IContainer components;
    internal Label titleLabel;
    internal Panel buttonPanel;
    internal PictureBox shareIcon;
    internal RadioButton viewerRadio;
    internal RadioButton editorRadio;
    internal Label emailLabel;
    internal TextBox emailTextBox;
    internal Label firstNoteLabel;
    internal Label secondNoteLabel;
    internal Label thirdNoteLabel;
    internal Button cancelButton;
    internal Button okButton;
    internal Label subtitleLabel;
    internal PictureBox folderIcon;

    public ShareInviteForm(string folderName, SharingPermission myPermission, bool openedByExplorer)
    {
        InitializeComponent();
        this.Font = SystemFonts.StatusFont;
        this.Text = string.Format(StringDecoder.Decode("ᒼᓑᓊᓛᓎᒉᓤᒙᓦ"), folderName);
        this.openedByExplorer = openedByExplorer;
        // Both icons sit at (12,12) in the layout, so exactly one is hidden to avoid overlap.
        if (this.openedByExplorer)
            folderIcon.Visible = false;
        else
            shareIcon.Visible = false;

        titleLabel.Font = new Font(titleLabel.Font.FontFamily, 14.25f);

		subtitleLabel.Text = string.Empty;
        emailTextBox.AutoCompleteCustomSource = new AutoCompleteStringCollection();

        foreach (var item in Settings.Configuration.EmailAddresses)
            emailTextBox.AutoCompleteCustomSource.Add(item);

        emailTextBox.Select();
        emailTextBox.Focus();

        // A preview-only user cannot grant more than they hold, so this overrides the designer
        // default that checks the editor option.
        if (myPermission == SharingPermission.Preview)
        {
            editorRadio.Enabled = false;
            viewerRadio.Checked = true;
        }

        // Center the popup window.
        var area = Screen.FromControl(this).WorkingArea;
        // For example, a working area at X=0 that is 1920 wide and a form 560 wide gives X = 0 +
        // 960 - 280 = 680.
        Location = new Point(area.X + (area.Width / 2) - (Width / 2), area.Y + (area.Height / 2) - (Height / 2));
    }

    internal void OnFormLoad(object sender, EventArgs e)
    {
        WindowHelper.Activate(this.Handle);
    }

    public List<string> Emails
    {
        get { return emails; }
    }

    public SharingPermission SelectedPermission
    {
        // Any state other than the editor option checked maps to Preview.
        get { return editorRadio.Checked ? SharingPermission.Edit : SharingPermission.Preview; }
    }

    internal void OkClicked(object sender, EventArgs e)
    {
        var addressesTyped = emailTextBox.Text.Trim();
        if (string.IsNullOrEmpty(addressesTyped))
        {
            MessageBox.Show(
                StringDecoder.Decode("ᒹᓕᓎᓊᓜᓎᒉᓎᓗᓝᓎᓛᒉᓝᓑᓎᒉᓎᓖᓊᓒᓕᒉᓊᓍᓍᓛᓎᓜᓜᒉᓘᓏᒉᓝᓑᓎᒉᓙᓎᓛᓜᓘᓗᒉᓢᓘᓞᒉᓠᓘᓞᓕᓍᒉᓕᓒᓔᓎᒉᓝᓘᒉᓜᓑᓊᓛᓎᒉᓝᓑᓒᓜᒉᓏᓘᓕᓍᓎᓛᒉᓠᓒᓝᓑᒗ"),
                StringDecoder.Decode("ᒼᓢᓗᓌᓙᓕᓒᓌᓒᓝᓢᒉᒼᓑᓊᓛᓒᓗᓐ"),
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            // okButton already sets DialogResult.OK before Click runs; resetting it to None keeps
            // the dialog open so the user can correct the input.
            DialogResult = DialogResult.None;
            return;
        }

        var adds = ParseEmails(addressesTyped);

        foreach (var address in adds)
        {
            if (!IsValidEmail(address))
            {
                MessageBox.Show(
                    StringDecoder.Decode("ᒸᓗᓎᒉᓘᓛᒉᓖᓘᓛᓎᒉᓘᓏᒉᓝᓑᓎᒉᓎᓖᓊᓒᓕᒉᓊᓍᓍᓛᓎᓜᓜᓎᓜᒉᓢᓘᓞᒉᓎᓗᓝᓎᓛᓎᓍᒉᓠᓊᓜᒉᓒᓗᓟᓊᓕᓒᓍᒗ"),
                    StringDecoder.Decode("ᒼᓢᓗᓌᓙᓕᓒᓌᓒᓝᓢᒉᒼᓑᓊᓛᓒᓗᓐ"),
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                DialogResult = DialogResult.None;
                return;
            }
        }

        // This runs only after every address has passed validation, so format errors are reported
        // before the domain restriction.
        if (openedByExplorer && PermissionUtil.Current.IsExternalDomain())
        {
            MessageBox.Show(
                StringDecoder.Decode("ᒹᓕᓎᓊᓜᓎᒉᓌᓕᓘᓜᓎᒉᓝᓑᓎᒉᒯᓘᓕᓍᓎᓛᒉᒼᓢᓗᓌᓑᓛᓘᓗᓒᓣᓊᓝᓒᓘᓗᒉᒏᒉᒼᓑᓊᓛᓒᓗᓐᒉᓠᓒᓗᓍᓘᓠᒉᓋᓎᓏᓘᓛᓎᒉᓜᓑᓊᓛᓒᓗᓐᒉᓏᓘᓕᓍᓎᓛᓜᒉᓝᓑᓛᓘᓞᓐᓑᒉᓀᓒᓗᓍᓘᓠᓜᒉᒮᓡᓙᓕᓘᓛᓎᓛᒗ"),
                StringDecoder.Decode("ᒼᓢᓗᓌᓙᓕᓒᓌᓒᓝᓢ"),
                MessageBoxButtons.OK, MessageBoxIcon.Information);
            DialogResult = DialogResult.None;
            return;
        }

        // Only addresses not already stored are appended, so repeated invites do not grow the
        // autocomplete list with duplicates.
        foreach (var address in adds)
            if (!Settings.Configuration.EmailAddresses.Contains(address))
                Settings.Configuration.EmailAddresses.Add(address);

        // save the settings
        Settings.Save();

        DialogResult = DialogResult.OK;
        // This is the only place emails is assigned.
        emails = adds;
    }

    public List<string> ParseEmails(string addressesTyped)
    {
		List<string> add = new List<string>();
		
		// The separator set lets pasted text such as a display name with an address in angle
		// brackets or quotes yield the bare address. Only tokens containing the decoded marker are
		// kept, and duplicates are not removed.
		string[] split = addressesTyped.Split(new Char[] { ' ', ',', ';', '<', '>', '\'', '"', '[', ']', '(', ')' });
        foreach (string s in split)
        {
			if (s.Contains(StringDecoder.Decode("ᒩ")))
				add.Add(s);
		}
		
		return add;
    }

    /// <summary>
    /// The pattern is compiled with IgnoreCase, so letter case never affects the result.
    /// </summary>
    internal bool IsValidEmail(string strIn)
    {
        // Return true if strIn is in valid e-mail format.
        return EmailPattern.IsMatch(strIn);
    }

    internal void CancelClicked(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// StartPosition is Manual, so the Location computed in the constructor is used. SuspendLayout
    /// and BeginInit bracket all property changes, and the matching resume and end calls come last.
    /// </summary>
    internal void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ShareInviteForm));
        titleLabel = new Label();
        buttonPanel = new Panel();
        cancelButton = new Button();
        okButton = new Button();
        shareIcon = new PictureBox();
        viewerRadio = new RadioButton();
        editorRadio = new RadioButton();
        emailLabel = new Label();
        emailTextBox = new TextBox();
        firstNoteLabel = new Label();
        secondNoteLabel = new Label();
        thirdNoteLabel = new Label();
        subtitleLabel = new Label();
        folderIcon = new PictureBox();
        buttonPanel.SuspendLayout();
        ((ISupportInitialize)shareIcon).BeginInit();
        ((ISupportInitialize)folderIcon).BeginInit();
        this.SuspendLayout();
        //
        // titleLabel
        //
        titleLabel.AutoEllipsis = true;
        titleLabel.ForeColor = Color.Navy;
        titleLabel.Location = new Point(67, 9);
        titleLabel.Name = StringDecoder.Decode("ᓝᓒᓝᓕᓎᒵᓊᓋᓎᓕ");
        titleLabel.Size = new Size(392, 25);
        titleLabel.TabIndex = 55;
        titleLabel.Text = StringDecoder.Decode("ᓀᓑᓘᒉᓠᓘᓞᓕᓍᒉᓢᓘᓞᒉᓕᓒᓔᓎᒉᓝᓘᒉᓜᓑᓊᓛᓎᒉᓝᓑᓒᓜᒉᓏᓘᓕᓍᓎᓛᒉᓠᓒᓝᓑᒨ");
        titleLabel.TextAlign = ContentAlignment.MiddleLeft;
        //
        // buttonPanel
        //
        buttonPanel.BackColor = Color.FromArgb(240, 240, 240);
        buttonPanel.Controls.Add(cancelButton);
        buttonPanel.Controls.Add(okButton);
        buttonPanel.Dock = DockStyle.Bottom;
        buttonPanel.Location = new Point(0, 270);
        buttonPanel.Margin = new Padding(0);
        buttonPanel.Name = StringDecoder.Decode("ᓙᓊᓗᓎᓕᒚ");
        buttonPanel.Size = new Size(549, 48);
        buttonPanel.TabIndex = 62;
        //
        // cancelButton
        //
        cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        cancelButton.DialogResult = DialogResult.Cancel;
        cancelButton.Location = new Point(460, 11);
        cancelButton.Name = StringDecoder.Decode("ᓌᓊᓗᓌᓎᓕᒫᓞᓝᓝᓘᓗ");
        cancelButton.Size = new Size(77, 26);
        cancelButton.TabIndex = 72;
        cancelButton.Text = StringDecoder.Decode("ᒬᓊᓗᓌᓎᓕ");
        cancelButton.UseVisualStyleBackColor = true;
        cancelButton.Click += new EventHandler(CancelClicked);
        //
        // okButton
        //
        okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        okButton.DialogResult = DialogResult.OK;
        okButton.Location = new Point(377, 11);
        okButton.Name = StringDecoder.Decode("ᓊᓌᓌᓎᓙᓝᒫᓞᓝᓝᓘᓗ");
        okButton.Size = new Size(77, 26);
        okButton.TabIndex = 71;
        okButton.Text = StringDecoder.Decode("ᒸᒴ");
        okButton.UseVisualStyleBackColor = true;
        okButton.Click += new EventHandler(OkClicked);
        //
        // shareIcon
        //
        shareIcon.Image = Dordalor.WindowsClient.UI.Properties.Resources.AccessAskOwnerLarge;
        shareIcon.Location = new Point(12, 12);
        shareIcon.Name = StringDecoder.Decode("ᓙᓒᓌᓝᓞᓛᓎᒫᓘᓡᒚ");
        shareIcon.Size = new Size(48, 48);
        shareIcon.TabIndex = 63;
        shareIcon.TabStop = false;
        //
        // viewerRadio
        //
        viewerRadio.AutoSize = true;
        viewerRadio.Location = new Point(70, 227);
        viewerRadio.Name = StringDecoder.Decode("ᓛᓎᓊᓍᓀᓛᓒᓝᓎᒻᓊᓍᓒᓘᒫᓞᓝᓝᓘᓗ");
        viewerRadio.Size = new Size(343, 17);
        viewerRadio.TabIndex = 66;
        viewerRadio.Text = StringDecoder.Decode("ᒵᓎᓝᒉᓝᓑᓎᒉᓛᓎᓌᓒᓙᓒᓎᓗᓝᓜᒉᓊᓍᓍᒕᒉᓍᓎᓕᓎᓝᓎᒕᒉᓊᓗᓍᒉᓌᓑᓊᓗᓐᓎᒉᓏᓒᓕᓎᓜᒉᓒᓗᒉᓝᓑᓒᓜᒉᓏᓘᓕᓍᓎᓛᒉᓊᓜᒉᓠᓎᓕᓕᒗ");
        viewerRadio.UseVisualStyleBackColor = true;
        //
        // editorRadio
        //
        editorRadio.AutoSize = true;
        editorRadio.Checked = true;
        editorRadio.Location = new Point(70, 200);
        editorRadio.Name = StringDecoder.Decode("ᓛᓎᓊᓍᒸᓗᓕᓢᒻᓊᓍᓒᓘᒫᓞᓝᓝᓘᓗ");
        editorRadio.Size = new Size(284, 17);
        editorRadio.TabIndex = 65;
        editorRadio.TabStop = true;
        editorRadio.Text = StringDecoder.Decode("ᒵᓎᓝᒉᓝᓑᓎᒉᓛᓎᓌᓒᓙᓒᓎᓗᓝᓜᒉᓘᓙᓎᓗᒉᓊᓗᓍᒉᓟᓒᓎᓠᒉᓏᓒᓕᓎᓜᒉᓒᓗᒉᓝᓑᓒᓜᒉᓏᓘᓕᓍᓎᓛᒉᓘᓗᓕᓢᒗ");
        editorRadio.UseVisualStyleBackColor = true;
        //
        // emailLabel
        //
        emailLabel.AutoSize = true;
        emailLabel.Location = new Point(67, 153);
        emailLabel.Name = StringDecoder.Decode("ᓕᓊᓋᓎᓕᒜ");
        emailLabel.Size = new Size(86, 13);
        emailLabel.TabIndex = 68;
        emailLabel.Text = StringDecoder.Decode("ᒮᓖᓊᓒᓕᒉᓊᓍᓍᓛᓎᓜᓜᓎᓜᒣ");
        //
        // emailTextBox
        //
        emailTextBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        emailTextBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
        emailTextBox.Location = new Point(170, 150);
        emailTextBox.MaxLength = 32768;
        emailTextBox.Name = StringDecoder.Decode("ᓝᓎᓡᓝᒫᓘᓡᒚ");
        emailTextBox.Size = new Size(317, 20);
        emailTextBox.TabIndex = 64;
        //
        // firstNoteLabel
        //
        firstNoteLabel.AutoSize = true;
        firstNoteLabel.BackColor = Color.White;
        firstNoteLabel.Location = new Point(76, 56);
        firstNoteLabel.Name = StringDecoder.Decode("ᓕᓊᓋᓎᓕᒚ");
        firstNoteLabel.Size = new Size(378, 13);
        firstNoteLabel.TabIndex = 67;
        firstNoteLabel.Text = StringDecoder.Decode("㒋ᒉᒽᓑᓎᒉᓛᓎᓌᓒᓙᓒᓎᓗᓝᓜᒉᓠᓒᓕᓕᒉᓛᓎᓌᓎᓒᓟᓎᒉᓊᓗᒉᓎᓖᓊᓒᓕᒉᓠᓒᓝᓑᒉᓊᒉᓕᓒᓗᓔᒉᓝᓘᒉᓝᓑᓒᓜᒉᓏᓘᓕᓍᓎᓛᒉᓘᓗᒉᒶᓢᒉᒼᓢᓗᓌᓙᓕᓒᓌᓒᓝᓢᒗ");
        //
        // secondNoteLabel
        //
        secondNoteLabel.AutoSize = true;
        secondNoteLabel.BackColor = Color.White;
        secondNoteLabel.Location = new Point(76, 81);
        secondNoteLabel.Name = StringDecoder.Decode("ᓕᓊᓋᓎᓕᒞ");
        secondNoteLabel.Size = new Size(390, 13);
        secondNoteLabel.TabIndex = 67;
        secondNoteLabel.Text = StringDecoder.Decode("㒋ᒉᒽᓑᓎᒉᓛᓎᓌᓒᓙᓒᓎᓗᓝᓜᒉᓠᓒᓕᓕᒉᓋᓎᒉᓊᓋᓕᓎᒉᓝᓘᒉᓊᓌᓌᓎᓜᓜᒉᓝᓑᓒᓜᒉᓏᓘᓕᓍᓎᓛᒉᓘᓗᓕᓒᓗᓎᒉᓘᓛᒉᓕᓒᓗᓔᒉᓒᓝᒉᓝᓘᒉᓝᓑᓎᓒᓛᒉᓌᓘᓖᓙᓞᓝᓎᓛᒗ");
        //
        // thirdNoteLabel
        //
        thirdNoteLabel.AutoSize = true;
        thirdNoteLabel.BackColor = Color.White;
        thirdNoteLabel.Location = new Point(76, 106);
        thirdNoteLabel.Name = StringDecoder.Decode("ᓕᓊᓋᓎᓕᒛ");
        thirdNoteLabel.Size = new Size(254, 13);
        thirdNoteLabel.TabIndex = 67;
        thirdNoteLabel.Text = StringDecoder.Decode("㒋ᒉᒽᓑᓎᒉᓛᓎᓌᓒᓙᓒᓎᓗᓝᓜᒉᓍᓘᒉᓗᓘᓝᒉᓗᓎᓎᓍᒉᓝᓘᒉᓋᓎᒉᒼᓢᓗᓌᓙᓕᓒᓌᓒᓝᓢᒉᓞᓜᓎᓛᓜᒗ");
        //
        // subtitleLabel
        //
        subtitleLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        subtitleLabel.AutoEllipsis = true;
        subtitleLabel.Location = new Point(69, 39);
        subtitleLabel.Margin = new Padding(3, 8, 3, 8);
        subtitleLabel.Name = StringDecoder.Decode("ᓜᓞᓋᓝᓒᓝᓕᓎᒵᓊᓋᓎᓕ");
        subtitleLabel.Size = new Size(455, 15);
        subtitleLabel.TabIndex = 73;
        //
        // folderIcon
        //
        folderIcon.Image = (Image)resources.GetObject(StringDecoder.Decode("ᓙᓒᓌᓝᓞᓛᓎᒫᓘᓡᒛᒗᒲᓖᓊᓐᓎ"));
        folderIcon.Location = new Point(12, 12);
        folderIcon.Name = StringDecoder.Decode("ᓙᓒᓌᓝᓞᓛᓎᒫᓘᓡᒛ");
        folderIcon.Size = new Size(48, 48);
        folderIcon.TabIndex = 74;
        folderIcon.TabStop = false;
        //
        // ShareInviteForm
        //
        AcceptButton = okButton;
        this.AutoScaleDimensions = new SizeF(96f, 96f);
        this.AutoScaleMode = AutoScaleMode.Dpi;
        this.BackColor = Color.White;
        CancelButton = cancelButton;
        ClientSize = new Size(549, 318);
        this.Controls.Add(folderIcon);
        this.Controls.Add(subtitleLabel);
        this.Controls.Add(viewerRadio);
        this.Controls.Add(editorRadio);
        this.Controls.Add(emailLabel);
        this.Controls.Add(emailTextBox);
        this.Controls.Add(thirdNoteLabel);
        this.Controls.Add(secondNoteLabel);
        this.Controls.Add(firstNoteLabel);
        this.Controls.Add(shareIcon);
        this.Controls.Add(buttonPanel);
        this.Controls.Add(titleLabel);
        FormBorderStyle = FormBorderStyle.FixedSingle;
        this.Icon = Dordalor.WindowsClient.UI.Properties.Resources.AppIcon;
        MaximizeBox = false;
        MinimizeBox = false;
        this.Name = StringDecoder.Decode("ᒼᓑᓊᓛᓎᓀᓒᓝᓑᒸᓝᓑᓎᓛᓜᒯᓘᓛᓖ");
        StartPosition = FormStartPosition.Manual;
        this.Text = StringDecoder.Decode("ᒼᓢᓗᓌᓙᓕᓒᓌᓒᓝᓢ");
        Load += new EventHandler(OnFormLoad);
        buttonPanel.ResumeLayout(false);
        ((ISupportInitialize)shareIcon).EndInit();
        ((ISupportInitialize)folderIcon).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
