using System.Windows.Forms;
using Xunit;

public class FileChoiceDialogTests
{
    /// <summary>
    /// The first choice's message, compared character for character with the label.
    /// </summary>
    const string FirstMessage = "ᒼᓢᓗᓌᓙᓕᓒᓌᓒᓝᓢᒉᓠᓒᓕᓕᒉᓗᓘᒉᓕᓘᓗᓐᓎᓛᒉᓜᓢᓗᓌᓑᓛᓘᓗᓒᓣᓎᒉᓘᓛᒉᓋᓊᓌᓔᓞᓙᒉᓝᓑᓒᓜᒉᓏᓒᓕᓎᒗ";

    /// <summary>
    /// Called three times on one dialog, so clicking OK has to leave the dialog usable for the next
    /// choice.
    /// </summary>
    static FileAction ChooseAndClickOk(RadioButton choice, FileChoiceDialog dialog)
    {
        choice.Checked = true;
        dialog.OkButton.PerformClick();
        Assert.Equal(DialogResult.OK, dialog.DialogResult);
        return dialog.SelectedOption;
    }

    [Fact]
    public void OkGivesTheActionOfTheCheckedChoice()
    {
        using (var dialog = new FileChoiceDialog("/home/ann/report.txt"))
        {
            // Shown without a modal loop; the first choice is checked when the dialog opens.
            dialog.Show();
            Assert.True(dialog.FirstOptionRadio.Checked);
            Assert.Equal(FirstMessage, dialog.MessageLabel.Text);
            // The order is third, second, first, so the last click comes back to the default.
            Assert.Equal(FileAction.OfflineThisVersion, ChooseAndClickOk(dialog.ThirdOptionRadio, dialog));
            Assert.Equal(FileAction.OfflineAlways, ChooseAndClickOk(dialog.SecondOptionRadio, dialog));
            Assert.Equal(FileAction.Online, ChooseAndClickOk(dialog.FirstOptionRadio, dialog));
        }
    }

    [Fact]
    public void EachChoiceShowsItsOwnMessage()
    {
        using (var dialog = new FileChoiceDialog("/home/ann/report.txt"))
        {
            dialog.SecondOptionRadio.Checked = true;
            // The second and third messages contain the file name. The third shows the extension
            // in upper case.
            Assert.Equal("ᒼᓢᓗᓌᓙᓕᓒᓌᓒᓝᓢᒉᓠᓒᓕᓕᒉᓗᓘᒉᓕᓘᓗᓐᓎᓛᒉᓜᓢᓗᓌᓑᓛᓘᓗᓒᓣᓎᒉᓘᓛᒉᓋᓊᓌᓔᓞᓙᒉᓊᓗᓢᒉᓏᓒᓕᓎᒉᓘᓗᒉᓝᓑᓒᓜᒉᓌᓘᓖᓙᓞᓝᓎᓛᒉᓗᓊᓖᓎᓍᒉreport.txtᒗ", dialog.MessageLabel.Text);
            dialog.ThirdOptionRadio.Checked = true;
            Assert.Equal("ᒼᓢᓗᓌᓙᓕᓒᓌᓒᓝᓢᒉᓠᓒᓕᓕᒉᓗᓘᒉᓕᓘᓗᓐᓎᓛᒉᓜᓢᓗᓌᓑᓛᓘᓗᓒᓣᓎᒉᓘᓛᒉᓋᓊᓌᓔᓞᓙᒉᓊᓗᓢᒉᓏᓒᓕᓎᒉᓘᓗᒉᓝᓑᓒᓜᒉᓌᓘᓖᓙᓞᓝᓎᓛᒉᓠᓒᓝᓑᒉᓊᒉᓗᓊᓖᓎᒉᓝᓑᓊᓝᒉᓎᓗᓍᓜᒉᓠᓒᓝᓑᒉ.TXTᒗ", dialog.MessageLabel.Text);
            dialog.FirstOptionRadio.Checked = true;
            Assert.Equal(FirstMessage, dialog.MessageLabel.Text);
            // The name has an extension, so the third choice stays enabled.
            Assert.True(dialog.ThirdOptionRadio.Enabled);
        }
    }

    [Fact]
    public void ANameWithoutExtensionDisablesTheThirdChoice()
    {
        // This name has no extension, so the choice that depends on one is disabled.
        using (var dialog = new FileChoiceDialog("/home/ann/Makefile"))
            Assert.False(dialog.ThirdOptionRadio.Enabled);
    }

    [Fact]
    public void CancelGivesCancel()
    {
        // ShowDialog blocks its thread. MessageBoxes.Close runs it on an STA thread of its own.
        MessageBoxes.Close(() =>
        {
            using (var dialog = new FileChoiceDialog("/home/ann/report.txt"))
            using (var timer = new Timer { Interval = 100 })
            {
                var closedWith = DialogResult.None;
                // The timer starts only on Shown, so Cancel is clicked from inside the modal loop.
                // Stopping the timer first keeps it from clicking twice.
                timer.Tick += (sender, e) => { timer.Stop(); dialog.CancelButton.PerformClick(); };
                dialog.Shown += (sender, e) => timer.Start();
                // Checks that DialogResult is already Cancel while the form closes, not only in
                // the value ShowDialog returns.
                dialog.FormClosing += (sender, e) => closedWith = dialog.DialogResult;
                Assert.Equal(DialogResult.Cancel, dialog.ShowDialog());
                Assert.Equal(DialogResult.Cancel, closedWith);
            }
        });
    }
}
