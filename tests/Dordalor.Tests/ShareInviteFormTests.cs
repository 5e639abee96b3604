using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using Dordalor.Common.Contracts.Rest;
using Dordalor.WindowsClient.UI.Configuration;
using Xunit;

/// <summary>
/// The dialog's strings stay hidden: an address is valid when it holds the e-mail pattern as the
/// code writes it, and kept when it holds the marker.
/// </summary>
public class ShareInviteFormTests
{
    const string Pattern = "ᓄᓊᒖᓣᒙᒖᒢᒊᒌᒍᒎᒏᒐᒓᒔᒘᒦᒨᓇᓈᓉᓤᓥᓦᓧᒖᓆᒔᒑᒨᒣᓅᒗᓄᓊᒖᓣᒙᒖᒢᒊᒌᒍᒎᒏᒐᒓᒔᒘᒦᒨᓇᓈᓉᓤᓥᓦᓧᒖᓆᒔᒒᒓᒩᒑᒨᒣᓄᓊᒖᓣᒙᒖᒢᓆᒑᒨᒣᓄᓊᒖᓣᒙᒖᒢᒖᓆᒓᓄᓊᒖᓣᒙᒖᒢᓆᒒᒨᓅᒗᒒᒔᓄᓊᒖᓣᒙᒖᒢᓆᒑᒨᒣᓄᓊᒖᓣᒙᒖᒢᒖᓆᒓᓄᓊᒖᓣᒙᒖᒢᓆᒒᒨ";
    /// <summary>
    /// A token is kept only if it contains this character.
    /// </summary>
    const string Marker = "ᒩ";
    /// <summary>
    /// The warning and the refusal have different captions, so an assert shows which check stopped
    /// OK.
    /// </summary>
    const string WarningCaption = "ᒼᓢᓗᓌᓙᓕᓒᓌᓒᓝᓢᒉᒼᓑᓊᓛᓒᓗᓐ";
    const string RefusalCaption = "ᒼᓢᓗᓌᓙᓕᓒᓌᓒᓝᓢ";

    class Outcome
    {
        public DialogResult Result;
        public List<string> Emails;
        public List<string> Captions;
        public SharingPermission Permission;
    }

    /// <summary>
    /// The form is shown without a modal loop. Any box that OK raises is closed and its caption
    /// recorded, and the results are read before the form is disposed.
    /// </summary>
    static Outcome ClickOk(string text, bool openedByExplorer = false, bool preview = false)
    {
        var outcome = new Outcome();
        outcome.Captions = MessageBoxes.Close(() =>
        {
            using (var form = new ShareInviteForm("Docs", SharingPermission.Edit, openedByExplorer))
            {
                form.Show();
                form.emailTextBox.Text = text;
                // Unchecking the viewer leaves the permission the form opened with; it does not
                // check the editor.
                form.viewerRadio.Checked = preview;
                form.okButton.PerformClick();
                outcome.Result = form.DialogResult;
                outcome.Emails = form.Emails;
                outcome.Permission = form.SelectedPermission;
            }
        });
        return outcome;
    }

    [Fact]
    public void ValidAddressesAreRememberedOnceAndHandedBack()
    {
        Settings.Configuration.ExternalDomain = false;
        Settings.Configuration.EmailAddresses.Clear();
        Settings.Configuration.EmailAddresses.Add(Pattern);

        // Three tokens: the remembered address, a new one, and one without the marker, which is
        // dropped without a warning.
        Outcome outcome = ClickOk(Pattern + ", a" + Pattern + " no-marker", preview: true);

        Assert.Empty(outcome.Captions);
        Assert.Equal(DialogResult.OK, outcome.Result);
        Assert.Equal(new[] { Pattern, "a" + Pattern }, outcome.Emails);
        Assert.Equal(SharingPermission.Preview, outcome.Permission);
        // The remembered address is not added twice. The new one is added after it and saved to
        // the file.
        Assert.Equal(new[] { Pattern, "a" + Pattern }, Settings.Configuration.EmailAddresses);
        Assert.Contains("a" + Pattern, File.ReadAllText(Settings.FilePath));
        // Without preview, the permission the form opened with is handed back.
        Assert.Equal(SharingPermission.Edit, ClickOk(Pattern).Permission);
    }

    [Fact]
    public void OnlyTokensHoldingTheMarkerAreKept()
    {
        using (var form = new ShareInviteForm("Docs", SharingPermission.Preview, false))
            Assert.Equal(new[] { "a" + Marker, Marker + "b", "c" + Marker }, form.ParseEmails("x a" + Marker + "," + Marker + "b;<c" + Marker + "> (y) [z] 'w'"));
    }

    [Fact]
    public void EmptyOrInvalidTextWarnsAndKeepsTheDialogOpen()
    {
        Settings.Configuration.EmailAddresses.Clear();
        // Blank text and a token that has the marker but does not match the pattern both give the
        // warning.
        foreach (string text in new[] { "  ", "a" + Marker })
        {
            Outcome outcome = ClickOk(text);
            Assert.Equal(new[] { WarningCaption }, outcome.Captions);
            // DialogResult stays None, so the dialog stays open, Emails stays null and nothing is
            // remembered.
            Assert.Equal(DialogResult.None, outcome.Result);
            Assert.Null(outcome.Emails);
        }
        Assert.Empty(Settings.Configuration.EmailAddresses);
    }

    [Fact]
    public void AnExternalDomainAccountCannotShareFromTheFileBrowser()
    {
        Settings.Configuration.EmailAddresses.Clear();
        Settings.Configuration.ExternalDomain = true;
        // The refusal needs both an external domain and opening from the file browser; either one
        // alone is allowed.
        Outcome refused = ClickOk(Pattern, openedByExplorer: true);
        Assert.Equal(new[] { RefusalCaption }, refused.Captions);
        Assert.Equal(DialogResult.None, refused.Result);
        Assert.Empty(Settings.Configuration.EmailAddresses);

        Assert.Equal(DialogResult.OK, ClickOk(Pattern).Result);
        Settings.Configuration.ExternalDomain = false;
        Assert.Equal(DialogResult.OK, ClickOk(Pattern, openedByExplorer: true).Result);
    }

    [Fact]
    public void PermissionAndRememberedAddressesShapeTheDialog()
    {
        Settings.Configuration.EmailAddresses.Clear();
        Settings.Configuration.EmailAddresses.Add("a" + Pattern);
        using (var editor = new ShareInviteForm("Docs", SharingPermission.Edit, true))
        {
            // Edit permission enables both radios; Preview permission disables the editor radio.
            Assert.True(editor.viewerRadio.Enabled && editor.editorRadio.Enabled);
            Assert.Equal(SharingPermission.Edit, editor.SelectedPermission);
            // Remembered addresses feed the text box's autocomplete.
            Assert.Contains("a" + Pattern, editor.emailTextBox.AutoCompleteCustomSource.Cast<string>());
        }
        using (var viewer = new ShareInviteForm("Docs", SharingPermission.Preview, false))
        {
            Assert.False(viewer.editorRadio.Enabled);
            Assert.Equal(SharingPermission.Preview, viewer.SelectedPermission);
        }
    }

    [Fact]
    public void CancelClosesWithCancel()
    {
        MessageBoxes.Close(() =>
        {
            using (var form = new ShareInviteForm("Docs", SharingPermission.Edit, false))
            using (var timer = new Timer { Interval = 100 })
            {
                var closedWith = DialogResult.None;
                timer.Tick += (sender, e) => { timer.Stop(); form.cancelButton.PerformClick(); };
                form.Shown += (sender, e) => timer.Start();
                form.FormClosing += (sender, e) => closedWith = form.DialogResult;
                Assert.Equal(DialogResult.Cancel, form.ShowDialog());
                Assert.Equal(DialogResult.Cancel, closedWith);
            }
        });
    }
}
