/*
 * Runs an action while a 20 ms Windows Forms timer closes every open form and records its text, so
 * code that shows modal dialogs returns instead of waiting. The timer ticks through the message
 * loop a modal dialog runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace SelreVik.Tests
{
    /// <summary>Runs code that may open modal Windows Forms dialogs, closing each and recording its text.</summary>
    internal static class Dialogs
    {
        public static List<string> Catch(Action action)
        {
            var texts = new List<string>();
            using var timer = new Timer { Interval = 20 };
            timer.Tick += (s, e) =>
            {
                // ToList copies the open forms first, so closing one cannot change the collection
                // being looped over.
                foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Where the form type has a private msgbox_text string, that is recorded;
                    // otherwise the form's Text is.
                    var message = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    texts.Add(message?.GetValue(form) as string ?? form.Text);
                    form.Close();
                }
            };
            timer.Start();
            action();
            return texts;
        }
    }
}
