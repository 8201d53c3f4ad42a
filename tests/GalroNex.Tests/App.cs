using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalroNex;
using GalroNex.Custom_Classes;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GalroNex.Tests
{
    /// <summary>
    /// Starts the program as Program.Main does, with its data folder in a fresh temporary folder.
    /// </summary>
    static class App
    {
        public static string DataPath;

        public static home Start(bool newData = true)
        {
            if (newData || DataPath == null)
            {
                DataPath = Path.Combine(Path.GetTempPath(), "galronex-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
                Directory.CreateDirectory(DataPath);
            }
            NORLEFENEnvironment.Instance.ApplicationDataPath = DataPath;
            home form = new home();
            form.Show();
            Pump();
            return form;
        }

        public static void Pump()
        {
            for (int i = 0; i < 5; i++)
                Application.DoEvents();
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Logs in on the Settings screen with a password of the test's own, then goes back to the
        /// records dashboard, whose delete buttons are then uncovered.
        /// </summary>
        public static void LogIn(home form)
        {
            NORLEFENEnvironment.Instance.setPassword("test");
            Click(Find<Button>(form, "SettingsButton"));
            Find<TextBox>(form, "PasswordText").Text = "test";
            Click(Find<Button>(form, "LoginButton"));
            Click(Find<Button>(form, "RecordsButton"));
        }

        /// <summary>
        /// Clicks as a user would, through the control's own click handling.
        /// </summary>
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
            Pump();
        }

        /// <summary>
        /// Answers the file dialog that click opens (Mono's own dialog): types path as the file name
        /// and presses its Save or Open button, or with no path presses Cancel.
        /// </summary>
        public static void Answer(string path, Action click)
        {
            BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm");
                if (dialog == null)
                    return;
                timer.Stop();
                object owner = dialog.GetType().GetField("owner", flags).GetValue(dialog);
                if (path != null)
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", flags).GetValue(owner)).Text = path;
                Click((Button)typeof(FileDialog).GetField(path != null ? "openSaveButton" : "cancelButton", flags).GetValue(owner));
            };
            timer.Start();
            click();
            timer.Dispose();
        }
    }
}
