using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using Dordalor.WindowsClient.UI.Configuration;
using Xunit;

public class OptionsPanelTests
{
    /// <summary>
    /// Reads the file back instead of Settings.Configuration, so the asserts check what was
    /// actually written.
    /// </summary>
    static ClientConfiguration Saved()
    {
        using (var stream = File.OpenRead(Settings.FilePath))
            return (ClientConfiguration)new XmlSerializer(typeof(ClientConfiguration)).Deserialize(stream);
    }

    [Fact]
    public void EachBoxStartsFromItsOwnValueAndSavesItsOwnToggle()
    {
        // A null TopOption shows as checked. It stays null in the file until its own box is
        // toggled.
        Settings.Configuration.TopOption = null;
        Settings.Configuration.MiddleOption = false;
        Settings.Configuration.BottomOption = true;
        using (var panel = new OptionsPanel(new Form()))
        {
            Assert.True(panel.TopOptionCheckBox.Checked);
            Assert.False(panel.MiddleOptionCheckBox.Checked);
            Assert.True(panel.BottomOptionCheckBox.Checked);

            // Toggling one box saves the configuration, but only that box's value changes. The
            // others keep theirs, null included.
            panel.BottomOptionCheckBox.Checked = false;
            ClientConfiguration saved = Saved();
            Assert.Equal(false, saved.BottomOption);
            Assert.Equal(false, saved.MiddleOption);
            Assert.Null(saved.TopOption);

            panel.TopOptionCheckBox.Checked = false;
            Assert.Equal(false, Saved().TopOption);
        }
        // Only MiddleOption is changed in memory. The other two come back as saved: false.
        Settings.Configuration.MiddleOption = true;
        using (var panel = new OptionsPanel(new Form()))
        {
            Assert.False(panel.TopOptionCheckBox.Checked);
            Assert.True(panel.MiddleOptionCheckBox.Checked);
            Assert.False(panel.BottomOptionCheckBox.Checked);
        }
    }

    /// <summary>
    /// Under Mono, Process.Start runs a program of that name found on PATH; one program for each
    /// address, named by it as the code holds it, notes that it was opened.
    /// </summary>
    [Fact]
    public void EachPictureOpensItsOwnAddress()
    {
        string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        string opened = Path.Combine(folder, "opened");
        string[] addresses = { "ᓑᓝᓝᓙᒣᒘᒘᓠᓠᓠᒗᓜᓌᓛᓒᓋᓍᒗᓌᓘᓖ", "ᓑᓝᓝᓙᒣᒘᒘᓠᓠᓠᒗᓣᓘᓑᓘᒗᓌᓘᓖ", "ᓑᓝᓝᓙᒣᒘᒘᓠᓠᓠᒗᓙᓒᓌᓗᓒᓔᒗᓌᓘᓖ" };
        foreach (string address in addresses)
        {
            // Each script is named after one address. It appends the name it was started under to
            // the opened file, so each line shows which address was opened.
            File.WriteAllText(Path.Combine(folder, address), "#!/bin/sh\nbasename \"$0\" >> \"" + opened + "\"\n");
        }
        // The scripts need the execute bit, or they are not run from PATH.
        Process.Start("chmod", "-R +x \"" + folder + "\"").WaitForExit();
        string path = Environment.GetEnvironmentVariable("PATH");
        // Put at the front, so these scripts are found before any other program with the same
        // name.
        Environment.SetEnvironmentVariable("PATH", folder + Path.PathSeparator + path);
        try
        {
            using (var panel = new OptionsPanel(new Form()))
            {
                PictureBox[] pictures = { panel.FirstImageButton, panel.SecondImageButton, panel.ThirdImageButton };
                // OnClick is protected and PictureBox has no PerformClick, so the click is raised
                // through reflection.
                MethodInfo onClick = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
                for (int i = 0; i < pictures.Length; i++)
                {
                    onClick.Invoke(pictures[i], new object[] { EventArgs.Empty });
                    // Process.Start returns before the script writes. Waits up to 50 × 100 ms = 5
                    // s for line i + 1 to appear.
                    for (int wait = 0; wait < 50 && (!File.Exists(opened) || File.ReadAllLines(opened).Length <= i); wait++)
                        Thread.Sleep(100);
                    Assert.Equal(addresses[i], File.ReadAllLines(opened)[i]);
                }
            }
        }
        finally
        {
            // Restored even on failure, because every test shares this process's environment.
            Environment.SetEnvironmentVariable("PATH", path);
        }
    }

    [Fact]
    public void OkClosesThePageAndClearsTheHostsButtons()
    {
        using (var host = new Form())
        {
            var panel = new OptionsPanel(host);
            host.Controls.Add(panel);
            host.Show();
            // The panel makes its OK button both the accept and the cancel button of its host, so
            // Enter and Esc both act as OK.
            Assert.Same(panel.OkButton, host.AcceptButton);
            Assert.Same(panel.OkButton, host.CancelButton);

            // OK disposes the panel and clears both host buttons, so the host holds no disposed
            // button afterwards.
            panel.OkButton.PerformClick();
            Assert.True(panel.IsDisposed);
            Assert.True(((IDialogPanel)panel).ExitedWithOkayOrCancel);
            Assert.False(((IDialogPanel)panel).IsModified);
            Assert.Null(host.AcceptButton);
            Assert.Null(host.CancelButton);
        }
    }
}
