/*
 * Shows a file name and lets the user pick one of three actions with radio buttons. Each radio's
 * change handler rewrites the message label, and OK maps the checked radio to a FileAction that
 * callers read through SelectedOption. The constructor must run BuildLayout before touching any
 * control.
 */
using System;
using System.IO;
using System.Windows.Forms;

internal partial class FileChoiceDialog : Form
{
    internal string FileName;
    internal FileAction ChosenAction;

    public FileChoiceDialog(string filename)
    {
        BuildLayout();

        Font = System.Drawing.SystemFonts.StatusFont;
        TitleLabel.Font = new System.Drawing.Font(TitleLabel.Font.FontFamily, 14.25f);
        FileNameLabel.Text = filename;

        // center to screen
        var working = Screen.FromControl(this).WorkingArea;
        // Centers on the working area using integer division: for a working area at X=0 that is
        // 1920 wide and a 515-wide dialog, X = 960 - 257 = 703.
        Location = new System.Drawing.Point(
            working.X + ((working.Width / 2) - (Width / 2)),
            working.Y + ((working.Height / 2) - (Height / 2)));
        
        // The second and third change handlers read this to build their messages.
        FileName = filename;

        // The designer already checked this radio, so setting it true again would raise no
        // CheckedChanged event. Clearing it first forces the event, which fills MessageLabel.
        FirstOptionRadio.Checked = false;
        FirstOptionRadio.Checked = true;

        // The third option's message shows the extension, so a name like "report" with no
        // extension disables it.
        if (string.IsNullOrEmpty(Path.GetExtension(FileName)))
            ThirdOptionRadio.Enabled = false;
    }

    public FileAction SelectedOption
    {
        get { return ChosenAction; }
    }

    internal void OnFormLoad(object sender, EventArgs e)
    {
        WindowHelper.Activate(Handle);
    }

    internal void OnOkClick(object sender, EventArgs e)
    {
        // If no radio is checked, ChosenAction keeps whatever value it already held.
        if (FirstOptionRadio.Checked)
            ChosenAction = FileAction.Online;
        else if (SecondOptionRadio.Checked)
            ChosenAction = FileAction.OfflineAlways;
        else if (ThirdOptionRadio.Checked)
            ChosenAction = FileAction.OfflineThisVersion;

        DialogResult = DialogResult.OK;
    }

    internal void OnFirstOptionChanged(object sender, EventArgs e)
    {
        if (FirstOptionRadio.Checked)
            MessageLabel.Text = StringDecoder.a("ᒼᓢᓗᓌᓙᓕᓒᓌᓒᓝᓢᒉᓠᓒᓕᓕᒉᓗᓘᒉᓕᓘᓗᓐᓎᓛᒉᓜᓢᓗᓌᓑᓛᓘᓗᓒᓣᓎᒉᓘᓛᒉᓋᓊᓌᓔᓞᓙᒉᓝᓑᓒᓜᒉᓏᓒᓕᓎᒗ");
    }

    internal void OnSecondOptionChanged(object sender, EventArgs e)
    {
        if (SecondOptionRadio.Checked)
            MessageLabel.Text = StringDecoder.a("ᒼᓢᓗᓌᓙᓕᓒᓌᓒᓝᓢᒉᓠᓒᓕᓕᒉᓗᓘᒉᓕᓘᓗᓐᓎᓛᒉᓜᓢᓗᓌᓑᓛᓘᓗᓒᓣᓎᒉᓘᓛᒉᓋᓊᓌᓔᓞᓙᒉᓊᓗᓢᒉᓏᓒᓕᓎᒉᓘᓗᒉᓝᓑᓒᓜᒉᓌᓘᓖᓙᓞᓝᓎᓛᒉᓗᓊᓖᓎᓍᒉ") + Path.GetFileName(FileName) + StringDecoder.a("ᒗ");
    }

    internal void OnThirdOptionChanged(object sender, EventArgs e)
    {
        // The extension keeps its dot and is uppercased, so ".docx" becomes ".DOCX".
        if (ThirdOptionRadio.Checked)
            MessageLabel.Text = StringDecoder.a("ᒼᓢᓗᓌᓙᓕᓒᓌᓒᓝᓢᒉᓠᓒᓕᓕᒉᓗᓘᒉᓕᓘᓗᓐᓎᓛᒉᓜᓢᓗᓌᓑᓛᓘᓗᓒᓣᓎᒉᓘᓛᒉᓋᓊᓌᓔᓞᓙᒉᓊᓗᓢᒉᓏᓒᓕᓎᒉᓘᓗᒉᓝᓑᓒᓜᒉᓌᓘᓖᓙᓞᓝᓎᓛᒉᓠᓒᓝᓑᒉᓊᒉᓗᓊᓖᓎᒉᓝᓑᓊᓝᒉᓎᓗᓍᓜᒉᓠᓒᓝᓑᒉ") + Path.GetExtension(FileName).ToUpper() + StringDecoder.a("ᒗ");
    }

    internal void OnCancelClick(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
    }
}
