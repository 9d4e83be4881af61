/*
 * Test harness that starts Werkzeugmacher the way Main does and cleans up after each test. Each
 * instance points APPDATA at its own temp folder and records the settings file path. It keeps
 * every Form1 it builds so Dispose can stop their timers and dispose them along with all tool
 * windows. Its static helpers find controls by name, click buttons and menu items, simulate mouse
 * input on a tool's picture box and pump messages. Other helpers compare bitmaps pixel by pixel
 * and read the clipboard through xclip. Test parallelisation is switched off for the assembly,
 * because the tests share process-wide state: the APPDATA variable, the static window list, the
 * cursor and the clipboard.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Werkzeugmacher;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Werkzeugmacher.Tests
{
    /// <summary>
    /// Startet den Werkzeugmacher wie Main, mit APPDATA in einem eigenen
    /// Ordner, und räumt am Ende alle Fenster und die Einstellungsdatei weg.
    /// </summary>
    public sealed class Programm : IDisposable
    {
        /// <summary>
        /// Every Form1 built here, so that Dispose reaches each one.
        /// </summary>
        readonly List<Form1> hauptfenster = new List<Form1>();
        public readonly string datei;

        public Programm()
        {
            // A new Guid per instance gives every test its own settings folder.
            Environment.SetEnvironmentVariable("APPDATA",
                Path.Combine(Path.GetTempPath(), "werkzeugmacher-" + Guid.NewGuid().ToString("N")));
            // Called only after APPDATA is set, so datei is worked out with the fresh folder in
            // effect.
            datei = new Einstellungen().DateinameErmitteln();
        }

        // Baut Form1 wie Main, ohne es schon zu zeigen.
        public Form1 Bauen(params string[] args)
        {
            // Not shown yet; tests that need the state from before the first Show call this
            // instead of Starten.
            Form1 f = new Form1(args);
            hauptfenster.Add(f);
            return f;
        }

        public Form1 Starten(params string[] args)
        {
            Form1 f = Bauen(args);
            f.Show();
            // Pumping after Show lets the load and show handlers run before the test looks at the
            // windows.
            Pumpen();
            return f;
        }

        public static T Finden<T>(Control fenster, string name) where T : Control
        {
            // Searches all nested controls; Single throws unless exactly one control has the name,
            // and the cast throws if it is of another type.
            return (T)fenster.Controls.Find(name, true).Single();
        }

        public static Werkzeug Reiter(Form1 f, Werkzeugart art)
        {
            // The tab index is taken to be the integer value of the Werkzeugart.
            Finden<TabControl>(f, "tabControlWerkzeuge").SelectedIndex = (int)art;
            Pumpen();
            return f.werkzeugfenster;
        }

        public static void Klicken(Control fenster, string name)
        {
            Finden<Button>(fenster, name).PerformClick();
            Pumpen();
        }

        public static void Menü(Schnellstart schnellstart, string name)
        {
            // Items look up by name and return null for an unknown name, which makes the next line
            // throw.
            var menü = (ToolStripMenuItem)Finden<MenuStrip>(schnellstart, "menuStrip1").Items["menüToolStripMenuItem"];
            menü.DropDownItems[name].PerformClick();
            Pumpen();
        }

        public static void Pumpen(int ms = 100)
        {
            // The do loop runs at least once, so even Pumpen(0) processes the pending messages a
            // single time.
            DateTime ende = DateTime.Now.AddMilliseconds(ms);
            do
            {
                Application.DoEvents();
                Thread.Sleep(10);
            } while (DateTime.Now < ende);
        }

        public static bool Warten(Func<bool> bedingung)
        {
            DateTime ende = DateTime.Now.AddSeconds(5);
            // Polls for at most five seconds, pumping 20 ms between checks.
            while (!bedingung() && DateTime.Now < ende)
                Pumpen(20);
            // Checked once more, so a condition that turns true at the deadline still passes.
            return bedingung();
        }

        // Beantwortet den nächsten modalen Dialog mit dem Knopf, dessen Text passt.
        public static void DialogBeantworten(string knopf, Action<Form> vorher = null)
        {
            // A Windows Forms timer ticks on the UI thread, so it also fires inside the modal
            // dialog's own message loop.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Waits for the first open form that is modal; ticks before the dialog appears do
                // nothing.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog == null)
                    return;
                // Stopped first, so the dialog is answered only once.
                timer.Stop();
                vorher?.Invoke(dialog);
                // Single throws unless exactly one button carries the given text.
                dialog.Controls.OfType<Button>().Single(b => b.Text == knopf).PerformClick();
            };
            timer.Start();
        }

        // Maus wie ein Benutzer: der Zeiger steht dort, das Ereignis kommt vom Bildfeld.
        public static void Maus(Werkzeug w, string ereignis, PointF p)
        {
            // Rounded to whole pixels both for the cursor and for the event coordinates.
            Point punkt = Point.Round(p);
            Cursor.Position = w.pictureBoxWerkzeug.PointToScreen(punkt);
            // Calls the protected OnMouseDown, OnMouseMove or OnMouseUp through reflection, so the
            // picture box raises its mouse events as if the input were real; any other name finds
            // no method and throws.
            typeof(Control).GetMethod("On" + ereignis, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(w.pictureBoxWerkzeug, new object[] { new MouseEventArgs(MouseButtons.Left, 1, punkt.X, punkt.Y, 0) });
        }

        public static void Ziehen(Werkzeug w, PointF von, PointF nach)
        {
            // One move step only: handlers see a single jump from von to nach.
            Maus(w, "MouseDown", von);
            Maus(w, "MouseMove", nach);
            Maus(w, "MouseUp", nach);
        }

        // Punkt eines Bildschirmwerkzeugs (x längs, y quer zur Kante) im Bildfeld.
        public static PointF Punkt(Werkzeug w, float x, float y)
        {
            // drehung is in degrees; for example, at 90° the local point (10; 0) lands at (posX;
            // posY + 10).
            double d = w.drehung / 180 * Math.PI;
            return new PointF((float)(w.posX + Math.Cos(d) * x - Math.Sin(d) * y),
                              (float)(w.posY + Math.Sin(d) * x + Math.Cos(d) * y));
        }

        public static Bitmap Bild(Werkzeug w)
        {
            PictureBox p = w.pictureBoxWerkzeug;
            Bitmap b = new Bitmap(p.ClientSize.Width, p.ClientSize.Height);
            // DrawToBitmap makes the picture box paint into b, so handlers that run while painting
            // run here as well.
            p.DrawToBitmap(b, new Rectangle(Point.Empty, b.Size));
            return b;
        }

        public static int[] Pixel(Bitmap b)
        {
            // At 32 bits per pixel each row is Width ints with no padding, so one copy of Width ×
            // Height ints reads the whole image.
            BitmapData d = b.LockBits(new Rectangle(Point.Empty, b.Size), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            int[] pixel = new int[b.Width * b.Height];
            Marshal.Copy(d.Scan0, pixel, 0, pixel.Length);
            b.UnlockBits(d);
            return pixel;
        }

        public static bool Gleich(Bitmap a, Bitmap b)
        {
            return Pixel(a).SequenceEqual(Pixel(b));
        }

        public static bool AlleVerschieden(IList<Bitmap> bilder)
        {
            // True only if no two images share the same pixels, for example when every image
            // differs from the others.
            return bilder.Select(b => string.Join(",", Pixel(b))).Distinct().Count() == bilder.Count;
        }

        // Rechteck um alle gezeichneten (nicht weißen) Pixel.
        public static Rectangle Umriss(Bitmap b)
        {
            int[] pixel = Pixel(b);
            int links = b.Width, oben = b.Height, rechts = -1, unten = -1;
            for (int i = 0; i < pixel.Length; i++)
            {
                // Pixels brighter than 0.9 count as background.
                if (Color.FromArgb(pixel[i]).GetBrightness() > 0.9)
                    continue;
                int x = i % b.Width, y = i / b.Width;
                links = Math.Min(links, x); rechts = Math.Max(rechts, x);
                oben = Math.Min(oben, y); unten = Math.Max(unten, y);
            }
            // With no drawn pixel the result has negative width and height, because links stays at
            // Width and rechts at -1.
            return Rectangle.FromLTRB(links, oben, rechts + 1, unten + 1);
        }

        // Liest das Bild der Zwischenablage wie ein anderes X-Programm (xclip);
        // der Werkzeugmacher muss dabei seine Ereignisse weiter abarbeiten.
        public static Bitmap Zwischenablage()
        {
            // Needs xclip on the PATH and asks for the clipboard in the BITMAP target.
            var info = new ProcessStartInfo("xclip", "-selection clipboard -t BITMAP -o")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            using (Process xclip = Process.Start(info))
            {
                var daten = new MemoryStream();
                // Read asynchronously so Warten can keep pumping messages; reading synchronously
                // on this thread would block the application while it has to answer the request.
                var lesen = xclip.StandardOutput.BaseStream.CopyToAsync(daten);
                Assert.True(Warten(() => lesen.IsCompleted && xclip.HasExited));
                byte[] b = daten.ToArray();
                // Skips any bytes before the PNG signature; if none is found, First throws and the
                // test fails.
                int png = Enumerable.Range(0, b.Length - 3)
                    .First(i => b[i] == 0x89 && b[i + 1] == 'P' && b[i + 2] == 'N' && b[i + 3] == 'G');
                return new Bitmap(new MemoryStream(b, png, b.Length - png));
            }
        }

        public void Dispose()
        {
            foreach (Form1 f in hauptfenster)
            {
                // Timers are stopped before disposing, so no tick runs on a disposed form.
                f.timer.Stop();
                f.timerTransp.Stop();
                // The quick-start and unit windows are disposed explicitly; closing the
                // quick-start window by hand only hides it.
                f.schnellstartfenster.Dispose();
                f.einheitAnpassenFenster.Dispose();
                f.Dispose();
            }
            // Copied with ToList because disposing a tool window can remove it from the list being
            // iterated.
            foreach (Werkzeug w in Werkzeug.alleWerkzeugfenster.ToList())
                w.Dispose();
            // Cleared so no stale window carries over to the next test through the static list.
            Werkzeug.alleWerkzeugfenster.Clear();
            File.Delete(datei);
        }
    }
}
