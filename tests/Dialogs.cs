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
}
