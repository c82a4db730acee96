using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Closes the modal dialogs (message boxes) that the code under test opens.</summary>
static class Dialogs
{
    /// <summary>Runs the action, closing each modal form it shows; returns how many were closed.</summary>
    public static int Dismiss(Action action)
    {
        int closed = 0;
        using (var timer = new Timer { Interval = 50 })
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    closed++;
                    f.Close();
                }
            };
            timer.Start();
            action();
        }
        return closed;
    }

    /// <summary>Runs the action while a timer calls answer until it returns true (it answers a modal dialog).</summary>
    public static void Answering(Func<bool> answer, Action action)
    {
        using (var timer = new Timer { Interval = 50 })
        {
            timer.Tick += (s, e) => { if (answer()) timer.Stop(); };
            timer.Start();
            action();
        }
    }
}
