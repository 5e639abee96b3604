internal class OptionsPanel : System.Windows.Forms.UserControl, IDialogPanel {
    internal System.Windows.Forms.Form ParentForm;
    internal bool ExitedWithOkay;

    internal System.ComponentModel.IContainer Components;
    internal System.Windows.Forms.Label HeadingLabel;
    internal System.Windows.Forms.Label DescriptionLabel;
    internal System.Windows.Forms.Button OkButton;
    internal System.Windows.Forms.CheckBox MiddleOptionCheckBox;
    internal System.Windows.Forms.CheckBox TopOptionCheckBox;
    internal System.Windows.Forms.PictureBox FirstImageButton;
    internal System.Windows.Forms.PictureBox SecondImageButton;
    internal System.Windows.Forms.GroupBox OptionsGroup;
    internal System.Windows.Forms.TableLayoutPanel OptionsLayout;
    internal System.Windows.Forms.ToolTip HintToolTip;
    internal System.Windows.Forms.PictureBox ThirdImageButton;
    internal System.Windows.Forms.CheckBox BottomOptionCheckBox;

    public OptionsPanel(System.Windows.Forms.Form parent) {
        InitializeComponent();

        ParentForm = parent;
        Font = System.Drawing.SystemFonts.StatusFont;
        HeadingLabel.Font = new System.Drawing.Font(HeadingLabel.Font.FontFamily, 14.25F);
        // A null stored value counts as enabled, matching the checked state the designer gives
        // each box.
        TopOptionCheckBox.Checked = StoredOptions.Top() ?? true;
        MiddleOptionCheckBox.Checked = StoredOptions.Middle() ?? true;
        BottomOptionCheckBox.Checked = StoredOptions.Bottom() ?? true;
        ParentForm.AcceptButton = OkButton;
        // OK is both accept and cancel button, so Enter and Escape both close the page through
        // OkClicked and count as leaving with okay.
        ParentForm.CancelButton = OkButton;
        OptionsLayout.VerticalScroll.Visible = true;
        // The scroll bar is shown but disabled; the rows fit the fixed layout height.
        OptionsLayout.VerticalScroll.Enabled = false;
        FirstImageButton.Cursor = System.Windows.Forms.Cursors.Hand;
        SecondImageButton.Cursor = System.Windows.Forms.Cursors.Hand;
        HintToolTip.SetToolTip(FirstImageButton, StringDecoder.a("ᓑᓝᓝᓙᒣᒘᒘᓠᓠᓠᒗᓜᓌᓛᓒᓋᓍᒗᓌᓘᓖ"));
        HintToolTip.SetToolTip(SecondImageButton, StringDecoder.a("ᓑᓝᓝᓙᒣᒘᒘᓠᓠᓠᒗᓣᓘᓑᓘᒗᓌᓘᓖ"));
        HintToolTip.SetToolTip(ThirdImageButton, StringDecoder.a("ᓑᓝᓝᓙᒣᒘᒘᓠᓠᓠᒗᓙᓒᓌᓗᓒᓔᒗᓌᓘᓖ"));

        OptionsLayout.Focus();
    }

    internal void HandleLoad(object sender, System.EventArgs e) {
        // Hooked on Load rather than in the constructor; on disposal the form's default buttons
        // are cleared so they never point at a disposed button.
        Disposed += ClearDefaultButtons;
    }

    internal void ClearDefaultButtons(object sender, System.EventArgs e) {
        ParentForm.AcceptButton = null;
        ParentForm.CancelButton = null;
    }

    /// <summary>
    /// Every change is saved as soon as a box is toggled, so there is never unsaved state to
    /// report.
    /// </summary>
    bool IDialogPanel.IsModified {
        get {
            return false;
        }
    }

    bool IDialogPanel.ExitedWithOkayOrCancel {
        get {
            return ExitedWithOkay;
        }
    }

    bool IDialogPanel.CanExit {
        get {
            return true;
        }
    }

    internal void OkClicked(object sender, System.EventArgs e) {
        ExitedWithOkay = true;
        // Disposing the panel is how the page closes; it also fires Disposed, which clears the
        // form's default buttons.
        base.Dispose();
    }

    internal void TopOptionChanged(object sender, System.EventArgs e) {
        // Runs on every toggle, including the one caused by the constructor's initial assignment
        // when the stored value differs from the designer default.
        StoredOptions.Top(TopOptionCheckBox.Checked);
    }

    internal void MiddleOptionChanged(object sender, System.EventArgs e) {
        StoredOptions.Middle(MiddleOptionCheckBox.Checked);
    }

    internal void BottomOptionChanged(object sender, System.EventArgs e) {
        StoredOptions.Bottom(BottomOptionCheckBox.Checked);
    }

    internal void OpenFirstLink(object sender, System.EventArgs e) {
        LinkOpener.Open(StringDecoder.a("ᓑᓝᓝᓙᒣᒘᒘᓠᓠᓠᒗᓜᓌᓛᓒᓋᓍᒗᓌᓘᓖ"));
    }

    internal void OpenSecondLink(object sender, System.EventArgs e) {
        LinkOpener.Open(StringDecoder.a("ᓑᓝᓝᓙᒣᒘᒘᓠᓠᓠᒗᓣᓘᓑᓘᒗᓌᓘᓖ"));
    }

    internal void OpenThirdLink(object sender, System.EventArgs e) {
        LinkOpener.Open(StringDecoder.a("ᓑᓝᓝᓙᒣᒘᒘᓠᓠᓠᒗᓙᓒᓌᓗᓒᓔᒗᓌᓘᓖ"));
    }

    protected override void Dispose(bool disposing) {
        if (disposing && Components != null)
            Components.Dispose();
        base.Dispose(disposing);
    }

    internal void InitializeComponent() {
        Components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsPanel));
        this.HeadingLabel = new System.Windows.Forms.Label();
        this.DescriptionLabel = new System.Windows.Forms.Label();
        this.OkButton = new System.Windows.Forms.Button();
        this.MiddleOptionCheckBox = new System.Windows.Forms.CheckBox();
        this.TopOptionCheckBox = new System.Windows.Forms.CheckBox();
        this.FirstImageButton = new System.Windows.Forms.PictureBox();
        this.SecondImageButton = new System.Windows.Forms.PictureBox();
        this.OptionsGroup = new System.Windows.Forms.GroupBox();
        this.OptionsLayout = new System.Windows.Forms.TableLayoutPanel();
        this.ThirdImageButton = new System.Windows.Forms.PictureBox();
        this.BottomOptionCheckBox = new System.Windows.Forms.CheckBox();
        this.HintToolTip = new System.Windows.Forms.ToolTip(this.Components);
        ((System.ComponentModel.ISupportInitialize)(this.FirstImageButton)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.SecondImageButton)).BeginInit();
        this.OptionsGroup.SuspendLayout();
        this.OptionsLayout.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ThirdImageButton)).BeginInit();
        this.SuspendLayout();
        this.HeadingLabel.AutoSize = true;
        this.HeadingLabel.ForeColor = System.Drawing.Color.Navy;
        this.HeadingLabel.Location = new System.Drawing.Point(22, 19);
        this.HeadingLabel.Name = StringDecoder.a("ᓕᓊᓋᓎᓕᒡ");
        this.HeadingLabel.Size = new System.Drawing.Size(246, 13);
        this.HeadingLabel.TabIndex = 33;
        this.HeadingLabel.Text = StringDecoder.a("ᒵᓒᓗᓔᒉᓢᓘᓞᓛᒉᓍᓎᓜᓔᓝᓘᓙᒉᓝᓘᒉᓢᓘᓞᓛᒉᓏᓊᓟᓘᓛᓒᓝᓎᒉᓠᓎᓋᒉᓊᓙᓙᓕᓒᓌᓊᓝᓒᓘᓗᓜ");
        this.DescriptionLabel.AutoSize = true;
        this.DescriptionLabel.Location = new System.Drawing.Point(25, 46);
        this.DescriptionLabel.Name = StringDecoder.a("ᓕᓊᓋᓎᓕᒛ");
        this.DescriptionLabel.Size = new System.Drawing.Size(454, 13);
        this.DescriptionLabel.TabIndex = 38;
        this.DescriptionLabel.Text = StringDecoder.a("ᒼᓢᓗᓌᓙᓕᓒᓌᓒᓝᓢᒉᓕᓎᓝᓜᒉᓢᓘᓞᒉᓘᓙᓎᓗᒉᓊᓗᓍᒉᓎᓟᓎᓗᒉᓎᓍᓒᓝᒉᓢᓘᓞᓛᒉᓌᓘᓖᓙᓞᓝᓎᓛᒐᓜᒉᓏᓒᓕᓎᓜᒉᓒᓗᒉᓙᓘᓙᓞᓕᓊᓛᒉᓘᓗᓕᓒᓗᓎᒉᓠᓎᓋᒉᓊᓙᓙᓕᓒᓌᓊᓝᓒᓘᓗᓜᒗ");
        this.OkButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this.OkButton.Location = new System.Drawing.Point(506, 490);
        this.OkButton.Name = StringDecoder.a("ᓘᓔᒫᓞᓝᓝᓘᓗ");
        this.OkButton.Size = new System.Drawing.Size(75, 23);
        this.OkButton.TabIndex = 43;
        this.OkButton.Text = StringDecoder.a("ᒸᒴ");
        this.OkButton.UseVisualStyleBackColor = true;
        this.OkButton.Click += OkClicked;
        this.MiddleOptionCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                    | System.Windows.Forms.AnchorStyles.Left
                    | System.Windows.Forms.AnchorStyles.Right;
        this.MiddleOptionCheckBox.AutoSize = true;
        this.MiddleOptionCheckBox.Checked = true;
        this.MiddleOptionCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
        this.MiddleOptionCheckBox.Location = new System.Drawing.Point(153, 68);
        this.MiddleOptionCheckBox.Name = StringDecoder.a("ᓣᓘᓑᓘᒬᓑᓎᓌᓔᒫᓘᓡ");
        this.MiddleOptionCheckBox.Size = new System.Drawing.Size(387, 54);
        this.MiddleOptionCheckBox.TabIndex = 53;
        this.MiddleOptionCheckBox.Text = StringDecoder.a("ᒪᓕᓕᓘᓠᒉᓖᓎᒉᓝᓘᒉᓎᓍᓒᓝᒉᓖᓢᒉᓍᓘᓌᓞᓖᓎᓗᓝᓜᒉᓞᓜᓒᓗᓐᒉᓃᓘᓑᓘᒗ");
        this.MiddleOptionCheckBox.UseVisualStyleBackColor = true;
        this.MiddleOptionCheckBox.CheckedChanged += MiddleOptionChanged;
        this.TopOptionCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                    | System.Windows.Forms.AnchorStyles.Left
                    | System.Windows.Forms.AnchorStyles.Right;
        this.TopOptionCheckBox.AutoSize = true;
        this.TopOptionCheckBox.Checked = true;
        this.TopOptionCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
        this.TopOptionCheckBox.Location = new System.Drawing.Point(153, 8);
        this.TopOptionCheckBox.Name = StringDecoder.a("ᓜᓌᓛᓒᓋᓍᒬᓑᓎᓌᓔᒫᓘᓡ");
        this.TopOptionCheckBox.Size = new System.Drawing.Size(387, 54);
        this.TopOptionCheckBox.TabIndex = 52;
        this.TopOptionCheckBox.Text = StringDecoder.a("ᒪᓕᓕᓘᓠᒉᓖᓎᒉᓝᓘᒉᓙᓛᓎᓟᓒᓎᓠᒉᓖᓢᒉᓍᓘᓌᓞᓖᓎᓗᓝᓜᒉᓞᓜᓒᓗᓐᒉᒼᓌᓛᓒᓋᓍᒉᓒᒹᓊᓙᓎᓛᒗ");
        this.TopOptionCheckBox.UseVisualStyleBackColor = true;
        this.TopOptionCheckBox.CheckedChanged += TopOptionChanged;
        this.FirstImageButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.FirstImageButton.Image = ((System.Drawing.Image)(resources.GetObject(StringDecoder.a("ᓜᓌᓛᓒᓋᓍᒹᓒᓌᓝᓞᓛᓎᒫᓘᓡᒗᒲᓖᓊᓐᓎ"))));
        this.FirstImageButton.Location = new System.Drawing.Point(8, 17);
        this.FirstImageButton.Name = StringDecoder.a("ᓜᓌᓛᓒᓋᓍᒹᓒᓌᓝᓞᓛᓎᒫᓘᓡ");
        this.FirstImageButton.Size = new System.Drawing.Size(134, 35);
        this.FirstImageButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.FirstImageButton.TabIndex = 54;
        this.FirstImageButton.TabStop = false;
        this.FirstImageButton.Click += OpenFirstLink;
        this.SecondImageButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.SecondImageButton.Image = ((System.Drawing.Image)(resources.GetObject(StringDecoder.a("ᓣᓘᓑᓘᒹᓒᓌᓝᓞᓛᓎᒫᓘᓡᒗᒲᓖᓊᓐᓎ"))));
        this.SecondImageButton.Location = new System.Drawing.Point(8, 73);
        this.SecondImageButton.Name = StringDecoder.a("ᓣᓘᓑᓘᒹᓒᓌᓝᓞᓛᓎᒫᓘᓡ");
        this.SecondImageButton.Size = new System.Drawing.Size(134, 43);
        this.SecondImageButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.SecondImageButton.TabIndex = 55;
        this.SecondImageButton.TabStop = false;
        this.SecondImageButton.Click += OpenSecondLink;
        this.OptionsGroup.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.OptionsGroup.Controls.Add(this.OptionsLayout);
        this.OptionsGroup.Location = new System.Drawing.Point(28, 86);
        this.OptionsGroup.Name = StringDecoder.a("ᓐᓛᓘᓞᓙᒫᓘᓡᒚ");
        this.OptionsGroup.Size = new System.Drawing.Size(553, 376);
        this.OptionsGroup.TabIndex = 57;
        this.OptionsGroup.TabStop = false;
        this.OptionsLayout.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.OptionsLayout.ColumnCount = 2;
        this.OptionsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 145F));
        this.OptionsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.OptionsLayout.Controls.Add(this.SecondImageButton, 0, 1);
        this.OptionsLayout.Controls.Add(this.FirstImageButton, 0, 0);
        this.OptionsLayout.Controls.Add(this.MiddleOptionCheckBox, 1, 1);
        this.OptionsLayout.Controls.Add(this.TopOptionCheckBox, 1, 0);
        this.OptionsLayout.Controls.Add(this.ThirdImageButton, 0, 2);
        this.OptionsLayout.Controls.Add(this.BottomOptionCheckBox, 1, 2);
        this.OptionsLayout.Location = new System.Drawing.Point(3, 10);
        this.OptionsLayout.Name = StringDecoder.a("ᓝᓊᓋᓕᓎᒵᓊᓢᓘᓞᓝᒹᓊᓗᓎᓕᒚ");
        this.OptionsLayout.Padding = new System.Windows.Forms.Padding(5);
        this.OptionsLayout.RowCount = 5;
        this.OptionsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
        this.OptionsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
        this.OptionsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
        this.OptionsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
        this.OptionsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.OptionsLayout.Size = new System.Drawing.Size(548, 362);
        this.OptionsLayout.TabIndex = 0;
        this.ThirdImageButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.ThirdImageButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.ThirdImageButton.Image = ((System.Drawing.Image)(resources.GetObject(StringDecoder.a("ᓙᓒᓌᓗᓒᓔᒹᓒᓌᓝᓞᓛᓎᒫᓘᓡᒗᒲᓖᓊᓐᓎ"))));
        this.ThirdImageButton.Location = new System.Drawing.Point(8, 133);
        this.ThirdImageButton.Name = StringDecoder.a("ᓙᓒᓌᓗᓒᓔᒹᓒᓌᓝᓞᓛᓎᒫᓘᓡ");
        this.ThirdImageButton.Size = new System.Drawing.Size(134, 43);
        this.ThirdImageButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.ThirdImageButton.TabIndex = 56;
        this.ThirdImageButton.TabStop = false;
        this.ThirdImageButton.Click += OpenThirdLink;
        this.BottomOptionCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                    | System.Windows.Forms.AnchorStyles.Left
                    | System.Windows.Forms.AnchorStyles.Right;
        this.BottomOptionCheckBox.AutoSize = true;
        this.BottomOptionCheckBox.Checked = true;
        this.BottomOptionCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
        this.BottomOptionCheckBox.Location = new System.Drawing.Point(153, 128);
        this.BottomOptionCheckBox.Name = StringDecoder.a("ᓙᓒᓌᓗᓒᓔᒬᓑᓎᓌᓔᒫᓘᓡ");
        this.BottomOptionCheckBox.Size = new System.Drawing.Size(387, 54);
        this.BottomOptionCheckBox.TabIndex = 57;
        this.BottomOptionCheckBox.Text = StringDecoder.a("ᒪᓕᓕᓘᓠᒉᓖᓎᒉᓝᓘᒉᓎᓍᓒᓝᒉᓖᓢᒉᓙᓑᓘᓝᓘᓜᒉᓊᓗᓍᒉᓒᓖᓊᓐᓎᓜᒉᓞᓜᓒᓗᓐᒉᒹᓒᓌᓗᓒᓔᒗ");
        this.BottomOptionCheckBox.UseVisualStyleBackColor = true;
        this.BottomOptionCheckBox.CheckedChanged += BottomOptionChanged;
        this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        this.BackColor = System.Drawing.Color.White;
        this.Controls.Add(this.OptionsGroup);
        this.Controls.Add(this.OkButton);
        this.Controls.Add(this.DescriptionLabel);
        this.Controls.Add(this.HeadingLabel);
        this.MinimumSize = new System.Drawing.Size(610, 530);
        this.Name = StringDecoder.a("ᒪᓙᓙᓕᓒᓌᓊᓝᓒᓘᓗᓜᒾᓜᓎᓛᒬᓘᓗᓝᓛᓘᓕ");
        this.Size = new System.Drawing.Size(610, 530);
        this.Load += new System.EventHandler(this.HandleLoad);
        ((System.ComponentModel.ISupportInitialize)(this.FirstImageButton)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.SecondImageButton)).EndInit();
        this.OptionsGroup.ResumeLayout(false);
        this.OptionsLayout.ResumeLayout(false);
        this.OptionsLayout.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ThirdImageButton)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
