using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    static class Repo
    {
        public static readonly string Root = FindRoot();

        static string FindRoot()
        {
            foreach (AssemblyMetadataAttribute a in typeof(Repo).Assembly.GetCustomAttributes(typeof(AssemblyMetadataAttribute), false))
                if (a.Key == "RepoRoot") return Path.GetFullPath(a.Value);
            throw new DirectoryNotFoundException("RepoRoot");
        }

        public static string TempFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "renratro-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }
    }

    /// <summary>The terminal stand-in (stubs/Terminal) on a port of its own, for one test.</summary>
    sealed class Terminal : IDisposable
    {
        static int next = 40;
        readonly Process process;
        public readonly string Folder = Repo.TempFolder();
        public readonly string Port;

        public Terminal(string options = "")
        {
            Port = "/dev/ttyUSB" + Interlocked.Increment(ref next);
            string devices = Path.Combine(Folder, "usb-devices");
            Environment.SetEnvironmentVariable("TERMINAL_USB_DEVICES", devices);
            ProcessStartInfo psi = new ProcessStartInfo("python3",
                "\"" + Path.Combine(Repo.Root, "stubs", "Terminal", "terminal.py") + "\" --dir \"" + Folder + "\" --port " + Port + " " + options);
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            psi.EnvironmentVariables["TERMINAL_USB_DEVICES"] = devices;
            process = Process.Start(psi);
            Assert.Equal(Port, process.StandardOutput.ReadLine());
        }

        public byte[] Memory(string name) { return File.ReadAllBytes(Path.Combine(Folder, name)); }

        public void Dispose()
        {
            Process.Start("kill", process.Id.ToString()).WaitForExit();
            process.WaitForExit(5000);
        }
    }

    static class Ui
    {
        static readonly System.Collections.Concurrent.BlockingCollection<Action> work = new System.Collections.Concurrent.BlockingCollection<Action>();

        static Ui()
        {
            // The programs keep their files beside themselves; here that is the test host's folder,
            // which starts each run as a new installation does.
            foreach (string folder in new[] { "language", "message" })
                if (Directory.Exists(Path.Combine(Application.StartupPath, folder))) Directory.Delete(Path.Combine(Application.StartupPath, folder), true);
            foreach (string ini in Directory.GetFiles(Application.StartupPath, "*.ini")) File.Delete(ini);
            string settings = Path.Combine(Application.StartupPath, "settings.dat");
            if (File.Exists(settings)) File.Delete(settings);
            if (!File.Exists(settings)) File.Copy(Path.Combine(Repo.Root, "RenraTro", "settings.dat"), settings);
            // Mono's Windows Forms keeps to the thread that first used it, so every window of the
            // test run lives on this one thread, as in a Windows Forms program.
            Thread thread = new Thread(() => { foreach (Action a in work.GetConsumingEnumerable()) a(); });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>Runs a test body on the user-interface thread.</summary>
        public static void Run(Action body)
        {
            Exception error = null;
            ManualResetEvent done = new ManualResetEvent(false);
            work.Add(() =>
            {
                try { body(); }
                catch (Exception e) { error = e; }
                done.Set();
            });
            done.WaitOne();
            if (error != null) throw new Exception("Test failed on the UI thread", error);
        }

        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        /// <summary>A field of the window or of the window it derives from.</summary>
        public static T Get<T>(object owner, string name)
        {
            for (Type t = owner.GetType(); ; t = t.BaseType)
                if (t.GetField(name, Any) != null) return (T)t.GetField(name, Any).GetValue(owner);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            for (Type t = owner.GetType(); ; t = t.BaseType)
                if (t.GetMethod(name, Any) != null) return t.GetMethod(name, Any).Invoke(owner, args);
        }

        /// <summary>
        /// Runs trigger, which opens modal windows (a message box, a file dialog, a dialog of the
        /// program) one after the other, and hands each to the next responder once it shows.
        /// </summary>
        public static void Modal(Action trigger, params Action<Form>[] responders)
        {
            System.Collections.Generic.List<Form> known = new System.Collections.Generic.List<Form>();
            foreach (Form f in Application.OpenForms) known.Add(f);
            int next = 0;
            Exception error = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (!known.Contains(f) && f.Visible && next < responders.Length)
                    {
                        known.Add(f);
                        try { responders[next++](f); }
                        catch (Exception x) { error = error ?? x; f.Close(); }
                        return;
                    }
            };
            timer.Start();
            trigger();
            timer.Stop();
            if (error != null) throw new Exception("A window's responder failed", error);
            Assert.True(responders.Length == next, "windows answered: " + next + " of " + responders.Length);
        }

        /// <summary>The text a message box shows (Mono's message box draws it itself).</summary>
        public static string Message(Form box)
        {
            return (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
        }

        /// <summary>Presses the button with this text in a window (a message box's "Yes").</summary>
        public static void Press(Form form, string text)
        {
            foreach (Control c in All(form))
                if (c is Button && c.Text == text)
                {
                    ((Button)c).PerformClick();
                    return;
                }
            throw new Exception("no button " + text + " in " + form.Text);
        }

        /// <summary>Types a path into an open or save file dialog and accepts it.</summary>
        public static void ChooseFile(Form dialog, string path)
        {
            foreach (Control c in All(dialog))
                if (c.GetType() == typeof(ComboBox) && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown)
                {
                    c.Text = path;
                    break;
                }
            foreach (Control c in All(dialog))
                if (c is Button && (c.Text == "Open" || c.Text == "Save"))
                {
                    ((Button)c).PerformClick();
                    return;
                }
        }

        public static System.Collections.Generic.IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control k in All(c)) yield return k;
            }
        }

        [System.Runtime.InteropServices.DllImport("libX11.so.6")] static extern IntPtr XOpenDisplay(string name);
        [System.Runtime.InteropServices.DllImport("libX11.so.6")] static extern int XCloseDisplay(IntPtr display);
        [System.Runtime.InteropServices.DllImport("libXtst.so.6")] static extern int XTestFakeMotionEvent(IntPtr display, int screen, int x, int y, UIntPtr delay);
        [System.Runtime.InteropServices.DllImport("libXtst.so.6")] static extern int XTestFakeButtonEvent(IntPtr display, uint button, bool press, UIntPtr delay);

        /// <summary>
        /// Clicks the screen where the middle of c (or the point at in c) is, through the X server
        /// as a mouse does, so the click goes to whatever window is drawn on top there; then
        /// processes the messages.
        /// </summary>
        public static void Click(Control c, System.Drawing.Point? at = null)
        {
            Application.DoEvents();
            System.Drawing.Point p = c.PointToScreen(at ?? new System.Drawing.Point(c.Width / 2, c.Height / 2));
            IntPtr display = XOpenDisplay(null);
            XTestFakeMotionEvent(display, -1, p.X, p.Y, UIntPtr.Zero);
            XTestFakeButtonEvent(display, 1, true, UIntPtr.Zero);
            XTestFakeButtonEvent(display, 1, false, UIntPtr.Zero);
            XCloseDisplay(display);
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < 500) { Application.DoEvents(); Thread.Sleep(10); }
        }

        /// <summary>The record counts a transfer window reports from now on.</summary>
        public static System.Collections.Generic.List<string> Counts(Form form, string receive)
        {
            System.Collections.Generic.List<string> counts = new System.Collections.Generic.List<string>();
            Get<BackgroundWorker>(form, "bgwRemote").ProgressChanged += (s, e) =>
            {
                var count = System.Text.RegularExpressions.Regex.Match(e.UserState.ToString(), "^" + receive + " ([0-9]+) ");
                if (count.Success) counts.Add(count.Groups[1].Value);
            };
            return counts;
        }

        /// <summary>Processes window messages until the condition holds.</summary>
        public static void WaitFor(Func<bool> condition, int timeoutMs = 30000, Func<string> state = null)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < timeoutMs, "timed out " + (state == null ? "" : state()));
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }

    static class Deep
    {
        /// <summary>Asserts that two values hold the same data, field by field; the paths in skip
        /// (such as "fullname") are left out.</summary>
        public static void Equal(object expected, object actual, params string[] skip)
        {
            Compare(expected, actual, "", skip);
        }

        static void Compare(object expected, object actual, string path, string[] skip)
        {
            if (Array.IndexOf(skip, path.TrimStart('.')) >= 0) return;
            if (expected == null || actual == null || expected is string || expected.GetType().IsPrimitive || expected.GetType().IsEnum)
            {
                Assert.True(Equals(expected, actual), path + ": expected " + expected + ", got " + actual);
                return;
            }
            if (expected is System.Collections.IList)
            {
                System.Collections.IList a = (System.Collections.IList)expected, b = (System.Collections.IList)actual;
                Assert.True(a.Count == b.Count, path + ": expected " + a.Count + " entries, got " + b.Count);
                for (int i = 0; i < a.Count; i++) Compare(a[i], b[i], path + "[" + i + "]", skip);
                return;
            }
            foreach (FieldInfo f in expected.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
                Compare(f.GetValue(expected), f.GetValue(actual), path + "." + f.Name, skip);
        }
    }
}
