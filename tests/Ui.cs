using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    // Drives the program's forms as a user would: runs an action and answers every modal window
    // (message box, input box, dialog) that opens meanwhile.
    static class Ui
    {
        // Runs action; each modal window that opens is handed to answer (return true when it was
        // dealt with) or else closed. Returns the text of every message box seen.
        public static List<string> Run(Action action, Func<Form, bool> answer = null)
        {
            var seen = new List<string>();
            var handled = new HashSet<Form>();
            Exception failure = null;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Modal || !f.Visible || handled.Contains(f)) continue;
                    handled.Add(f);
                    var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) as string;
                    if (text != null) seen.Add(text);
                    try
                    {
                        if (answer == null || !answer(f)) f.Close();
                    }
                    catch (Exception ex)
                    {
                        failure = failure ?? ex;
                        f.Close();
                    }
                }
            };
            timer.Start();
            try { action(); } finally { timer.Stop(); timer.Dispose(); }
            if (failure != null) throw new Exception("While answering a window: " + failure.Message, failure);
            return seen;
        }

        // Answers the first visible window that matches once the program has shown it (a modal
        // dialog or message box), without waiting for it here.
        public static void OnNextWindow(Func<Form, bool> match, Action<Form> answer)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && match(x));
                if (f == null) return;
                timer.Stop();
                timer.Dispose();
                answer(f);
            };
            timer.Start();
        }

        // Calls a private member of a form, as its own event handlers do.
        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(target, args);
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(target);
        }

        // Keeps the current settings; the returned action puts them back and saves them.
        public static Action Snapshot(System.Configuration.ApplicationSettingsBase settings)
        {
            var values = settings.Properties.Cast<System.Configuration.SettingsProperty>().ToDictionary(p => p.Name, p => settings[p.Name]);
            return () =>
            {
                foreach (var v in values) settings[v.Key] = v.Value;
                settings.Save();
            };
        }

        public static void Pump()
        {
            for (int i = 0; i < 5; i++) Application.DoEvents();
        }
    }
}
