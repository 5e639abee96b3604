using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

/// <summary>
/// MessageBox.Show is modal under Mono too: a timer, ticking inside its modal loop, closes each
/// box and keeps its caption. The action runs on a thread of its own, so a quit message that
/// Application.Exit leaves behind ends with it.
/// </summary>
static class MessageBoxes
{
    public static List<string> Close(Action action)
    {
        var captions = new List<string>();
        Exception failure = null;
        var thread = new Thread(() =>
        {
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                    {
                        captions.Add(box.Text);
                        box.Close();
                    }
                };
                timer.Start();
                try
                {
                    action();
                }
                catch (Exception e)
                {
                    failure = e;
                }
            }
        });
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        thread.Join();
        if (failure != null)
            throw new Exception("The action failed", failure);
        return captions;
    }
}
