using System;
using System.Collections.Generic;
using System.IO;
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

        // Starts the settings afresh, as for a user who never saved any: the saved user settings
        // files are removed and the settings read again. Mono's settings provider reads the entry
        // assembly's configuration, which the test runner's domain lacks; it is pointed at the
        // program's own (PasswordControl.exe.config), as when the program runs.
        public static void FreshSettings(System.Configuration.ApplicationSettingsBase settings)
        {
            var provider = settings.Providers["LocalFileSettingsProvider"];
            provider.GetPropertyValues(settings.Context, settings.Properties); // builds its file map
            Get<System.Configuration.ExeConfigurationFileMap>(Get<object>(provider, "impl"), "exeMapCurrent").ExeConfigFilename = settings.GetType().Assembly.Location + ".config";
            string saved = Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)).FullName;
            foreach (string file in Directory.GetFiles(saved, "user.config", SearchOption.AllDirectories)) File.Delete(file);
            settings.Reload();
        }

        public static void Pump()
        {
            for (int i = 0; i < 5; i++) Application.DoEvents();
        }
    }
}
