using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace EasyMit.Tests
{
    /// <summary>
    /// The program reads files beside the exe as BaseDirectory + name, as Windows and Mono's own
    /// domain give it with a closing separator; xunit's test domain gives it without one.
    /// </summary>
    internal static class AppBase
    {
        public static void EndWithSeparator()
        {
            AppDomainSetup setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(AppDomain.CurrentDomain);
            if (!setup.ApplicationBase.EndsWith("/")) setup.ApplicationBase += "/";
        }
    }

    /// <summary>Driving the forms under test: their private members, their modal dialogs and their prints.</summary>
    internal static class Ui
    {
        public const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Get<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);

        public static void Click(object form, string button)
        {
            Get<Button>(form, button).PerformClick();
            Application.DoEvents();
        }

        public static object Call(object target, string method, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(method, Any).Invoke(target, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>Runs act on the first modal dialog of type T that opens.</summary>
        public static void WhenShown<T>(Action<T> act) where T : Form
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible && x.Modal);
                if (f == null) return;
                timer.Dispose();
                act(f);
            };
            timer.Start();
        }

        /// <summary>
        /// Runs action while a timer hands every dialog that opens to onDialog (which must close it);
        /// returns the dialogs' type names in the order they opened (Mono's message box as "MessageBox").
        /// What onDialog throws closes its dialog and is thrown when action is done.
        /// </summary>
        public static List<string> WithDialogs(Action action, Action<Form> onDialog)
        {
            var seen = new List<string>();
            Exception error = null;
            // forms left open before the action are not its dialogs
            var handled = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var timer = new System.Windows.Forms.Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f is FrmMain || !f.Visible || !handled.Add(f)) continue;
                    seen.Add(f.GetType().Name == "MessageBoxForm" ? "MessageBox" : f.GetType().Name);
                    // run outside the tick, so that a dialog this opens is handed over too
                    f.BeginInvoke(new Action(() =>
                    {
                        try { onDialog(f); }
                        catch (Exception ex) { error = error ?? ex; f.Close(); }
                    }));
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
            return seen;
        }

        /// <summary>Answers every message box action shows with answer; returns their texts.</summary>
        public static List<string> Answered(Action action, DialogResult answer)
        {
            var texts = new List<string>();
            WithDialogs(action, box =>
            {
                texts.Add(MessageText(box));
                Answer(box, answer);
            });
            return texts;
        }

        /// <summary>Mono's message box draws its text itself and keeps it in a field.</summary>
        public static string MessageText(Form box) =>
            string.Join(" ", box.GetType().GetFields(Any).Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(box)));

        /// <summary>Clicks the message box's button giving answer (or closes the box with it).</summary>
        public static void Answer(Form box, DialogResult answer)
        {
            Button b = box.Controls.OfType<Button>().FirstOrDefault(x => x.DialogResult == answer);
            if (b != null) b.PerformClick(); else { box.DialogResult = answer; box.Close(); }
        }

        static string Run(string file, string args)
        {
            var psi = new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = System.Text.Encoding.UTF8 };
            using (Process p = Process.Start(psi))
            {
                string text = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return text;
            }
        }

        /// <summary>
        /// Runs print, then waits for the PDF it printed (CUPS PDF printer, printer.sh, in ~/PDF)
        /// whose text holds marker.
        /// </summary>
        public static string PrintedPdf(Action print, string marker, string options = "")
        {
            string folder = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            DateTime since = DateTime.UtcNow.AddSeconds(-1);
            print();
            for (int n = 0; n < 120; n++, Thread.Sleep(500))
            {
                Application.DoEvents();
                foreach (string pdf in Directory.Exists(folder) ? Directory.GetFiles(folder, "*.pdf") : new string[0])
                {
                    if (File.GetLastWriteTimeUtc(pdf) >= since && PdfText(pdf, options).Contains(marker)) return pdf;
                }
            }
            throw new Exception("no PDF printed with " + marker);
        }

        /// <summary>pdftotext's text without white space (it splits and spaces the printed strings).</summary>
        public static string PdfText(string pdf, string options = "") =>
            string.Concat(Run("pdftotext", options + " \"" + pdf + "\" -").Where(c => !char.IsWhiteSpace(c)));

        public static int Pages(string pdf) =>
            int.Parse(Run("pdfinfo", "\"" + pdf + "\"").Split('\n').First(l => l.StartsWith("Pages:")).Substring(6).Trim());

        /// <summary>Whether each page shows wider than high: pdfinfo's page size, turned by the page's rot.</summary>
        public static bool[] Landscape(string pdf)
        {
            string info = Run("pdfinfo", "-f 1 -l 999 \"" + pdf + "\"");
            var sizes = Regex.Matches(info, @"Page +\d+ size: +([\d.]+) x ([\d.]+)").Cast<Match>();
            var rots = Regex.Matches(info, @"Page +\d+ rot: +(\d+)").Cast<Match>();
            return sizes.Zip(rots, (size, rot) => (double.Parse(size.Groups[1].Value) > double.Parse(size.Groups[2].Value)) == (int.Parse(rot.Groups[1].Value) % 180 == 0)).ToArray();
        }

        /// <summary>
        /// Whether a print preview control shows a page: some of its pixels are the page's white, not the grey behind it.
        /// </summary>
        public static bool ShowsPage(Control preview)
        {
            Application.DoEvents();
            using (var bitmap = new Bitmap(preview.Width, preview.Height))
            {
                preview.DrawToBitmap(bitmap, new Rectangle(Point.Empty, preview.Size));
                for (int x = 0; x < bitmap.Width; x += 4)
                    for (int y = 0; y < bitmap.Height; y += 4)
                        if (bitmap.GetPixel(x, y).ToArgb() == Color.White.ToArgb()) return true;
            }
            return false;
        }
    }
}
