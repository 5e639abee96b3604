using System;
using System.Windows.Forms;

partial class FileChoiceDialog : Form
{
    internal System.ComponentModel.IContainer Components;
    /// <summary>
    /// Components is only disposed when called from Dispose(), not from the finalizer path.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (Components != null)) {
            Components.Dispose();
        }
        base.Dispose(disposing);
    }

    internal Label TitleLabel;

    internal Label MessageLabel;

    internal Button OkButton;

    internal Panel ButtonPanel;

    internal PictureBox IconBox;

    internal RadioButton FirstOptionRadio;

    internal RadioButton SecondOptionRadio;

    internal RadioButton ThirdOptionRadio;
    /// <summary>
    /// 'new' hides Form.CancelButton with a field of the same name. The form property itself is
    /// assigned through base.CancelButton further down.
    /// </summary>
    internal new Button CancelButton;

    internal Label FileNameLabel;
    internal void BuildLayout()
    {
        TitleLabel = new Label();
        MessageLabel = new Label();
        OkButton = new Button();
        ButtonPanel = new Panel();
        CancelButton = new Button();
        IconBox = new PictureBox();
        FirstOptionRadio = new RadioButton();
        SecondOptionRadio = new RadioButton();
        ThirdOptionRadio = new RadioButton();
        FileNameLabel = new Label();
        // Layout and image initialisation are suspended while properties are set, so nothing is
        // laid out half-built. They must be resumed in the matching order at the end.
        ButtonPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)IconBox).BeginInit();
        SuspendLayout();
        TitleLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        TitleLabel.AutoEllipsis = true;
        TitleLabel.ForeColor = System.Drawing.Color.Navy;
        TitleLabel.Location = new System.Drawing.Point(67, 9);
        TitleLabel.Name = StringDecoder.a("ᓝᓒᓝᓕᓎᒵᓊᓋᓎᓕ");
        TitleLabel.Size = new System.Drawing.Size(436, 25);
        TitleLabel.TabIndex = 55;
        TitleLabel.Text = StringDecoder.a("ᓀᓑᓊᓝᒉᓠᓘᓞᓕᓍᒉᓢᓘᓞᒉᓕᓒᓔᓎᒉᓝᓘᒉᓎᓡᓌᓕᓞᓍᓎᒨ");
        TitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        MessageLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        MessageLabel.AutoEllipsis = true;
        MessageLabel.Location = new System.Drawing.Point(69, 155);
        MessageLabel.Margin = new Padding(3, 8, 3, 8);
        MessageLabel.Name = StringDecoder.a("ᓎᓡᓙᓕᓊᓗᓊᓝᓒᓘᓗᒵᓊᓋᓎᓕ");
        MessageLabel.Size = new System.Drawing.Size(434, 32);
        MessageLabel.TabIndex = 59;
        MessageLabel.Text = StringDecoder.a("ᒼᓘᓖᓎᒉᓝᓎᓡᓝᒗ");

        // The bottom and right anchors keep the buttons in the panel's lower-right corner when the
        // panel resizes.
        OkButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        OkButton.DialogResult = DialogResult.OK;
        OkButton.Location = new System.Drawing.Point(343, 11);
        OkButton.Name = StringDecoder.a("ᓊᓌᓌᓎᓙᓝᒫᓞᓝᓝᓘᓗ");
        OkButton.Size = new System.Drawing.Size(77, 26);
        OkButton.TabIndex = 60;
        OkButton.Text = StringDecoder.a("ᒸᒴ");
        OkButton.UseVisualStyleBackColor = true;
        OkButton.Click += new EventHandler(OnOkClick);
        // The buttons sit in their own grey strip, docked to the bottom of the white form.
        ButtonPanel.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
        ButtonPanel.Controls.Add(CancelButton);
        ButtonPanel.Controls.Add(OkButton);
        ButtonPanel.Dock = DockStyle.Bottom;
        // 199 is ClientSize height 247 minus the panel height of 48, so the strip fills the bottom
        // edge.
        ButtonPanel.Location = new System.Drawing.Point(0, 199);
        ButtonPanel.Margin = new Padding(0);
        ButtonPanel.Name = StringDecoder.a("ᓙᓊᓗᓎᓕᒚ");
        ButtonPanel.Size = new System.Drawing.Size(515, 48);
        ButtonPanel.TabIndex = 62;

        CancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        CancelButton.DialogResult = DialogResult.Cancel;
        CancelButton.Location = new System.Drawing.Point(426, 11);
        CancelButton.Name = StringDecoder.a("ᓌᓊᓗᓌᓎᓕᒫᓞᓝᓝᓘᓗ");
        CancelButton.Size = new System.Drawing.Size(77, 26);
        CancelButton.TabIndex = 70;
        CancelButton.Text = StringDecoder.a("ᒬᓊᓗᓌᓎᓕ");
        CancelButton.UseVisualStyleBackColor = true;
        CancelButton.Click += new EventHandler(OnCancelClick);
        IconBox.Image = Dordalor.WindowsClient.UI.Properties.Resources.AccessAskOwnerLarge;
        IconBox.Location = new System.Drawing.Point(12, 12);
        IconBox.Name = StringDecoder.a("ᓙᓒᓌᓝᓞᓛᓎᒫᓘᓡᒚ");
        IconBox.Size = new System.Drawing.Size(48, 48);
        IconBox.TabIndex = 63;
        IconBox.TabStop = false;
        FirstOptionRadio.AutoSize = true;
        // This starts checked, which is why the constructor must toggle it to get the first
        // message shown.
        FirstOptionRadio.Checked = true;
        FirstOptionRadio.Location = new System.Drawing.Point(87, 72);
        FirstOptionRadio.Name = StringDecoder.a("ᓙᓊᓛᓝᓒᓌᓞᓕᓊᓛᒯᓒᓕᓎᒸᓗᓕᓢᒻᓊᓍᓒᓘᒫᓞᓝᓝᓘᓗ");
        FirstOptionRadio.Size = new System.Drawing.Size(86, 17);
        FirstOptionRadio.TabIndex = 64;
        FirstOptionRadio.TabStop = true;
        FirstOptionRadio.Text = StringDecoder.a("ᒽᓑᓒᓜᒉᓏᓒᓕᓎᒉᓘᓗᓕᓢᒗ");
        FirstOptionRadio.UseVisualStyleBackColor = true;
        // Each radio's handler updates MessageLabel only when that radio becomes checked. The
        // unchecked event of the previous radio changes nothing.
        FirstOptionRadio.CheckedChanged += new EventHandler(OnFirstOptionChanged);
        SecondOptionRadio.AutoSize = true;
        SecondOptionRadio.Location = new System.Drawing.Point(87, 95);
        SecondOptionRadio.Name = StringDecoder.a("ᓊᓕᓕᒯᓒᓕᓎᓜᓀᓒᓝᓑᒼᓊᓖᓎᒷᓊᓖᓎᒻᓊᓍᓒᓘᒫᓞᓝᓝᓘᓗ");
        SecondOptionRadio.Size = new System.Drawing.Size(266, 17);
        SecondOptionRadio.TabIndex = 65;
        SecondOptionRadio.Text = StringDecoder.a("ᒪᓕᓕᒉᓏᓒᓕᓎᓜᒉᓘᓗᒉᓝᓑᓒᓜᒉᓌᓘᓖᓙᓞᓝᓎᓛᒉᓝᓑᓊᓝᒉᓜᓑᓊᓛᓎᒉᓝᓑᓎᒉᓜᓊᓖᓎᒉᓗᓊᓖᓎᒗ");

        SecondOptionRadio.UseVisualStyleBackColor = true;
        SecondOptionRadio.CheckedChanged += new EventHandler(OnSecondOptionChanged);
        // All three radios are added directly to the form's Controls, which makes them one
        // mutually exclusive group. Moving one into another container would split the group.
        ThirdOptionRadio.AutoSize = true;
        ThirdOptionRadio.Location = new System.Drawing.Point(87, 118);
        ThirdOptionRadio.Name = StringDecoder.a("ᓊᓕᓕᒯᓒᓕᓎᓜᒸᓏᒼᓊᓖᓎᒽᓢᓙᓎᒻᓊᓍᓒᓘᒫᓞᓝᓝᓘᓗ");
        ThirdOptionRadio.Size = new System.Drawing.Size(261, 17);
        ThirdOptionRadio.TabIndex = 66;
        ThirdOptionRadio.Text = StringDecoder.a("ᒪᓕᓕᒉᓏᓒᓕᓎᓜᒉᓘᓗᒉᓝᓑᓒᓜᒉᓌᓘᓖᓙᓞᓝᓎᓛᒉᓝᓑᓊᓝᒉᓊᓛᓎᒉᓘᓏᒉᓝᓑᓎᒉᓜᓊᓖᓎᒉᓝᓢᓙᓎᒗ");
        ThirdOptionRadio.UseVisualStyleBackColor = true;
        ThirdOptionRadio.CheckedChanged += new EventHandler(OnThirdOptionChanged);
        FileNameLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        FileNameLabel.AutoEllipsis = true;
        FileNameLabel.Location = new System.Drawing.Point(69, 39);
        FileNameLabel.Margin = new Padding(3, 8, 3, 8);
        FileNameLabel.Name = StringDecoder.a("ᓜᓞᓋᓝᓒᓝᓕᓎᒵᓊᓋᓎᓕ");
        FileNameLabel.Size = new System.Drawing.Size(434, 15);
        FileNameLabel.TabIndex = 67;
        FileNameLabel.Text = StringDecoder.a("ᒬᒣᓅᓜᓘᓖᓎᒉᓏᓒᓕᓎᒗᓝᓡᓝ");
        // Enter triggers OkButton.
        AcceptButton = OkButton;
        // The layout numbers are in 96-DPI units and are scaled by the DPI at run time.
        AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
        AutoScaleMode = AutoScaleMode.Dpi;
        BackColor = System.Drawing.Color.White;
        // Esc triggers the button stored here. base is needed because the field above hides the
        // property.
        base.CancelButton = CancelButton;
        ClientSize = new System.Drawing.Size(515, 247);
        Controls.Add(FileNameLabel);
        Controls.Add(ThirdOptionRadio);
        Controls.Add(SecondOptionRadio);
        Controls.Add(FirstOptionRadio);
        Controls.Add(IconBox);
        Controls.Add(ButtonPanel);
        Controls.Add(MessageLabel);
        Controls.Add(TitleLabel);
        FormBorderStyle = FormBorderStyle.FixedSingle;
        Icon = Dordalor.WindowsClient.UI.Properties.Resources.AppIcon;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = StringDecoder.a("ᒯᓒᓕᓎᒮᓡᓌᓕᓞᓍᓎᒯᓘᓛᓖ");
        // Manual placement. The constructor computes Location after the size is known.
        StartPosition = FormStartPosition.Manual;
        Text = StringDecoder.a("ᒼᓢᓗᓌᓙᓕᓒᓌᓒᓝᓢ");
        Load += new EventHandler(OnFormLoad);
        ButtonPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)IconBox).EndInit();
        ResumeLayout(false);
        // This applies the layout once after resuming, with all controls in place.
        PerformLayout();

    }
}
