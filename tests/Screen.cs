using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SolvaNix;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SolvaNix.Tests
{
    /// <summary>
    /// Drives Form1 as a user would, from behind the licence check: the form is made as Program
    /// makes it, its Load (languages and the licence check) is not run, and the test sets the
    /// state that opening a tournament leaves.
    /// </summary>
    internal static class Screen
    {
        private const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        /// <summary>A fresh working folder holding the program's folder C:/SolvaNix as the build lays it out.</summary>
        public static string NewFolder()
        {
            string built = AppDomain.CurrentDomain.BaseDirectory;
            string root = Path.Combine(built, "../../../../bin/Debug/net48");
            string dir = Path.Combine(Path.GetTempPath(), "solvanix-" + Guid.NewGuid().ToString("N"));
            string system = Path.Combine(dir, "C:/SolvaNix/SolvaNix_System");
            Directory.CreateDirectory(system);
            foreach (string f in Directory.GetFiles(Path.Combine(root, "C:/SolvaNix/SolvaNix_System")))
                File.Copy(f, Path.Combine(system, Path.GetFileName(f)));
            Environment.CurrentDirectory = dir;
            return dir;
        }

        /// <summary>
        /// A tournament file with data (tests/data/Turnering.sql on a copy of the template), in
        /// the working folder.
        /// </summary>
        public static string Tournament(string name = "Turnering.dr8")
        {
            string file = Path.Combine(Environment.CurrentDirectory, name);
            File.Copy("C:/SolvaNix/SolvaNix_System/SolvaNix.dr8", file);
            string sql = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data/Turnering.sql"));
            using (var c = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + file))
            {
                c.Open();
                new Mono.Data.Sqlite.SqliteCommand(sql, c).ExecuteNonQuery();
            }
            return file;
        }

        /// <summary>Opens the file as "Åpne turnering" does, behind the licence check.</summary>
        public static List<string> Open(Form1 form, string file)
        {
            Set(form, "Lisens_OK", true);
            return Answer(DialogResult.OK, () => Call(form, "Open_Database"), file);
        }

        /// <summary>
        /// Runs the action, confirming its print dialog, and returns the text of each page of the
        /// PDF that the job leaves in ~/PDF (the cups-pdf printer, README: Printing). cups-pdf
        /// names every job alike and writes it after the job has left the program, so the folder
        /// is emptied once the printer is idle, and read once the printer is idle again.
        /// </summary>
        public static List<string> Print(Action action)
        {
            string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            Directory.CreateDirectory(dir);
            WaitForPrinter();
            foreach (string f in Directory.GetFiles(dir))
                File.Delete(f);
            var timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.GetType().GetField("owner", All)?.GetValue(f) is PrintDialog dialog)
                        typeof(PrintDialog).GetMethod("OnClickOkButton", All).Invoke(dialog, new object[] { f, EventArgs.Empty });
            };
            timer.Start();
            try
            {
                Assert.Empty(Answer(DialogResult.OK, action));
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            for (int i = 0; i < 120; i++)
            {
                WaitForPrinter();
                string pdf = Directory.GetFiles(dir, "*.pdf").FirstOrDefault();
                string text = pdf == null ? null : Run("pdftotext", "-layout \"" + pdf + "\" -");
                if (text != null)
                    return text.Split('\f').Reverse().Skip(1).Reverse().ToList();
                System.Threading.Thread.Sleep(500);
            }
            throw new TimeoutException("No PDF landed in " + dir);
        }

        private static void WaitForPrinter()
        {
            for (int i = 0; i < 120 && Run("lpstat", "-o") != ""; i++)
                System.Threading.Thread.Sleep(500);
        }

        /// <summary>The command's output, or null when it fails.</summary>
        private static string Run(string command, string arguments)
        {
            var info = new System.Diagnostics.ProcessStartInfo(command, arguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (var p = System.Diagnostics.Process.Start(info))
            {
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return p.ExitCode == 0 ? output : null;
            }
        }

        public static T Get<T>(object o, string name)
        {
            FieldInfo f = o.GetType().GetField(name, All);
            if (f != null)
                return (T)f.GetValue(o);
            return (T)o.GetType().GetProperty(name, All).GetValue(o);
        }

        public static void Set(object o, string name, object value)
        {
            o.GetType().GetField(name, All).SetValue(o, value);
        }

        public static object Call(object o, string name, params object[] args)
        {
            MethodInfo m = o.GetType().GetMethods(All).First(x => x.Name == name && x.GetParameters().Length == args.Length);
            try
            {
                return m.Invoke(o, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>Runs a handler as its control's event does.</summary>
        public static void Click(Form1 form, string handler)
        {
            Call(form, handler, form, EventArgs.Empty);
        }

        /// <summary>
        /// Runs the action and answers each message box it opens; each file dialog it opens gets
        /// the next of the files, chosen with OK. Returns the texts of the message boxes.
        /// </summary>
        public static List<string> Answer(DialogResult answer, Action action, params string[] files)
        {
            var shown = new List<string>();
            var chosen = new Queue<string>(files);
            var seen = new Dictionary<Form, DateTime>();
            Type box = typeof(Form).Assembly.GetType("System.Windows.Forms.MessageBox+MessageBoxForm");
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    FieldInfo owner = f.GetType().GetField("owner", All);
                    if (f.GetType() == box)
                    {
                        shown.Add((string)box.GetField("msgbox_text", All).GetValue(f));
                        f.DialogResult = answer;
                        f.Close();
                    }
                    else if (owner != null && owner.GetValue(f) is FileDialog dialog)
                    {
                        // The dialog's file view fills itself in the background: give it time.
                        if (!seen.ContainsKey(f))
                            seen[f] = DateTime.Now;
                        if (DateTime.Now - seen[f] < TimeSpan.FromMilliseconds(600))
                            continue;
                        typeof(FileDialog).GetField("disable_form_closed_event", All).SetValue(dialog, true);
                        dialog.FileName = chosen.Dequeue();
                        f.DialogResult = DialogResult.OK;
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return shown;
        }
    }
}
