using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SyleVio;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SyleVio.Tests
{
    /// <summary>
    /// Opens Form1 as the program does and reaches its controls by name and its private steps by
    /// reflection. The test run has its own HOME, so the data folder is the tests' own.
    /// </summary>
    static class Harness
    {
        public static string DataFolder =>
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "MelraRen DXVK Manager");

        public static string GamesXml => Path.Combine(DataFolder, "games.xml");

        /// <summary>
        /// Starts from no saved data and an update site that can't be read.
        /// </summary>
        public static void CleanStart()
        {
            if (Directory.Exists(DataFolder))
                Directory.Delete(DataFolder, true);
            Environment.SetEnvironmentVariable("SYLEVIO_UPDATE_SITE", "file:///nonexistent/");
        }

        public static Form1 Open()
        {
            Form1 form = new Form1();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Writes a games.xml that holds only the games' paths, selects the first, and opens
        /// Form1 on it.
        /// </summary>
        public static Form1 OpenWith(params string[] exePaths)
        {
            Directory.CreateDirectory(DataFolder);
            string games = "";
            for (int i = 0; i < exePaths.Length; i++)
                games += "<Game_" + (i + 1) + "><game_path>" + exePaths[i] + "</game_path></Game_" + (i + 1) + ">";
            File.WriteAllText(GamesXml, "<Configuration><num_of_games>" + exePaths.Length +
                "</num_of_games><selected_game>0</selected_game><Games>" + games + "</Games></Configuration>");
            return Open();
        }

        public static void Close(Form1 form)
        {
            form.Close();
            form.Dispose();
            Application.DoEvents();
        }

        public static T Control<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static object Call(object target, string method, params object[] args)
        {
            MethodInfo info = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            try
            {
                return info.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        public static Form1.GamePreferences Game(Form1 form, int index)
        {
            return Field<System.Collections.Generic.List<Form1.GamePreferences>>(form, "prefs")[index];
        }

        public static string Conf(string exePath)
        {
            return File.ReadAllText(Path.Combine(Path.GetDirectoryName(exePath), "dxvk.conf"));
        }

        /// <summary>
        /// Runs action, which opens one modal dialog, and answers the dialog when it shows: a
        /// message box with answer, a file dialog by typing fileName and clicking Open. A dialog
        /// that an action leaves to a worker thread is waited for. Returns the message box's text
        /// (Mono's message box keeps it in msgbox_text).
        /// </summary>
        public static string AnswerDialog(Action action, DialogResult answer, string fileName = null)
        {
            string text = null;
            bool answered = false;
            int ticks = 0;
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
                    // A file dialog fills its view on a worker thread: it is answered once that is done.
                    if (dialog == null || (fileName != null && ++ticks < 10)) return;
                    timer.Stop();
                    answered = true;
                    if (fileName != null)
                    {
                        dialog.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
                        dialog.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
                        return;
                    }
                    text = (string)dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
                    dialog.DialogResult = answer;
                };
                timer.Start();
                action();
                DateTime end = DateTime.Now.AddSeconds(10);
                while (!answered && DateTime.Now < end)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
            }
            Assert.True(answered, "no dialog was shown");
            return text;
        }

        /// <summary>
        /// Makes a folder holding a small game .exe whose PE header says x64 ('d') or x86 ('L').
        /// </summary>
        public static string MakeGame(string name, char machine = 'd')
        {
            string folder = Path.Combine(Path.GetTempPath(), "sylevio-" + Guid.NewGuid().ToString("N"), name);
            Directory.CreateDirectory(folder);
            string exe = Path.Combine(folder, name + ".exe");
            File.WriteAllText(exe, "MZ\u0001stub PE\0\0" + machine + "rest");
            return exe;
        }
    }
}
