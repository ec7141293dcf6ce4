using System;
using System.IO;
using System.Linq;
using System.Reflection;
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
