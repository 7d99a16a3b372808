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

        /// <summary>Opens the file through "Åpne turnering", behind the licence check.</summary>
        public static List<string> Open(Form1 form, string file)
        {
            Set(form, "Lisens_OK", true);
            return Answer(DialogResult.OK, () => Click(form, "åpneTurneringToolStripMenuItem1"), file);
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

        /// <summary>
        /// Clicks the control or menu item as the user does: the tab pages that hold it are
        /// selected first, and a control that cannot be seen or is disabled fails the test.
        /// </summary>
        public static void Click(Form1 form, string name)
        {
            object o = Get<object>(form, name);
            if (o is ToolStripItem item)
            {
                Assert.True(item.Enabled, name + " is disabled");
                item.PerformClick();
                return;
            }
            Control c = Reveal(form, name);
            // A radio button is checked and a check box toggled by its OnClick, as by a click.
            Call(c, "OnClick", EventArgs.Empty);
        }

        /// <summary>Clicks row <paramref name="index"/> of a list view or list box.</summary>
        public static void Pick(Form1 form, string name, int index)
        {
            Control c = Reveal(form, name);
            // Mono's ListView keeps a selection only once its window exists, as on screen.
            Assert.NotEqual(IntPtr.Zero, c.Handle);
            if (c is ListView list)
            {
                list.SelectedItems.Clear();
                list.Items[index].Selected = true;
                list.Items[index].Focused = true;
            }
            else
                ((ListBox)c).SelectedIndex = index;
            Call(c, "OnClick", EventArgs.Empty);
        }

        /// <summary>
        /// Selects the tab pages that hold the control, as the user does to reach it, and fails
        /// when it still cannot be seen or is disabled.
        /// </summary>
        public static Control Reveal(Form1 form, string name)
        {
            Control c = Get<Control>(form, name);
            var chain = new List<Control>();
            for (Control p = c; p != null; p = p.Parent)
                chain.Insert(0, p);
            foreach (Control p in chain)
                if (p is TabPage page && ((TabControl)page.Parent).SelectedTab != page)
                {
                    // Unshown, a tab control raises SelectedIndexChanged only once its window exists.
                    Assert.NotEqual(IntPtr.Zero, page.Parent.Handle);
                    ((TabControl)page.Parent).SelectedTab = page;
                }
            Assert.True(Seen(form, name), name + " cannot be seen");
            Assert.True(c.Enabled, name + " is disabled");
            return c;
        }

        /// <summary>
        /// Whether the control would be seen on the form: it and each container up to the form
        /// are visible, and each tab page is its tab control's selected one. The form itself is
        /// not shown in the tests, so Control.Visible (false until it is) does not tell.
        /// </summary>
        public static bool Seen(Form1 form, string name)
        {
            FieldInfo visible = typeof(Control).GetField("is_visible", All);
            for (Control p = Get<Control>(form, name); p != null && p != form; p = p.Parent)
                if (p is TabPage page ? ((TabControl)page.Parent).SelectedTab != page : !(bool)visible.GetValue(p))
                    return false;
            return true;
        }

        /// <summary>The titles of the message boxes that the last Answer answered.</summary>
        public static List<string> Titles = new List<string>();

        /// <summary>
        /// Runs the action and answers each message box it opens; each file dialog it opens gets
        /// the next of the files, chosen with OK, or Cancel when none is left. Returns the texts
        /// of the message boxes.
        /// </summary>
        public static List<string> Answer(DialogResult answer, Action action, params string[] files)
        {
            var shown = new List<string>();
            Titles = new List<string>();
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
                        Titles.Add(f.Text);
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
                        string name = chosen.Count > 0 ? chosen.Dequeue() : null;
                        if (name != null)
                            dialog.FileName = name;
                        f.DialogResult = name != null ? DialogResult.OK : DialogResult.Cancel;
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
