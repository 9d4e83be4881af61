/*
 * Tests the main window, the tool window and the quick-start window: what start arguments do, the
 * quick-start menu, and how closing, moving and minimising carry over to the other windows and the
 * settings. Each test works on Form1 instances made by Programm, which disposes every window and
 * deletes the settings file afterwards. Window-state changes may arrive later through the message
 * loop, so Warten polls for them.
 */
using System.Windows.Forms;
using Xunit;
using static Werkzeugmacher.Tests.Programm;

namespace Werkzeugmacher.Tests
{
    // Aufgaben 1, 14, 15 und 16: die drei Fenster und wie sie zusammenspielen.
    public class FensterTests
    {
        [Fact]
        public void StartZeigtHauptfensterWerkzeugfensterUndSchnellstart()
        {
            using (var programm = new Programm())
            {
                Form1 f = programm.Starten();
                // The title includes the version number.
                Assert.Equal("Werkzeugmacher 1.2", f.Text);
                Assert.True(f.werkzeugfenster.Visible);
                Assert.True(f.schnellstartfenster.Visible);
                Assert.Contains(f.werkzeugfenster, Werkzeug.alleWerkzeugfenster);
            }
        }

        [Fact]
        public void StartMitMLegtDasHauptfensterAbUndZeigtKeinWerkzeugfenster()
        {
            using (var programm = new Programm())
            {
                // Mono übernimmt Minimized erst, wenn das Fenster schon sichtbar ist: der Zustand vor dem Zeigen zählt.
                Form1 f = programm.Bauen("/m");
                Assert.Equal(FormWindowState.Minimized, f.WindowState);
                Assert.False(f.werkzeugfenster.Visible);
                // With /m the window must also remember that the tool window is not to be shown,
                // not only hide it.
                Assert.False(f.obWerkzeugfensterSichtbar);
            }
        }

        [Fact]
        public void StartMitSZeigtDenAusgeblendetenSchnellstart()
        {
            using (var programm = new Programm())
            {
                Form1 f = programm.Starten();
                // Clearing the box and closing saves that choice, so the next start hides the
                // quick-start window.
                Finden<CheckBox>(f, "checkBoxSchnellstart").Checked = false;
                f.Close();
                Assert.False(programm.Starten().schnellstartfenster.Visible);
                // /s shows the quick-start window even though the saved setting hides it.
                Assert.True(programm.Starten("/s").schnellstartfenster.Visible);
            }
        }

        [Fact]
        public void SchnellstartmenüTutWasEsSagt()
        {
            using (var programm = new Programm())
            {
                Form1 f = programm.Starten();
                Schnellstart s = f.schnellstartfenster;

                Menü(s, "linealErzeugenToolStripMenuItem");
                Assert.Contains(Werkzeug.alleWerkzeugfenster, w => w.transparentesWerkzeug == Werkzeugart.Lineal);

                // "Einheit anpassen ..." prüft EinheitAnpassenÄndertPixelProEinheitDesHauptfensters.
                Menü(s, "hauptfensterVerbergenToolStripMenuItem");
                // Minimising is polled rather than checked once, because the new state can take a
                // few message rounds to appear.
                Assert.True(Warten(() => f.WindowState == FormWindowState.Minimized));
                Menü(s, "hauptfensterAnzeigenToolStripMenuItem1");
                Assert.True(Warten(() => f.WindowState == FormWindowState.Normal));

                Menü(s, "schnellstartfensterAusblendenToolStripMenuItem");
                // Hiding from the menu also clears the main window's checkbox, keeping both in
                // step.
                Assert.False(Finden<CheckBox>(f, "checkBoxSchnellstart").Checked);
                Assert.False(s.Visible);

                Menü(s, "werkzeugmacherSchließenToolStripMenuItem");
                // The close item shuts down the main window and, like a manual close, writes the
                // settings file.
                Assert.True(f.IsDisposed);
                Assert.True(System.IO.File.Exists(programm.datei));
            }
        }

        [Fact]
        public void SchnellstartVonHandGeschlossenWirdAbgewähltUndBehältSeineLage()
        {
            using (var programm = new Programm())
            {
                Form1 f = programm.Starten();
                f.schnellstartfenster.Location = new System.Drawing.Point(300, 200);
                // Moving the quick-start window updates its stored position at once, without
                // waiting for a save.
                Assert.Equal(300, f.einstellungen.schnellstartfensterX);
                Assert.Equal(200, f.einstellungen.schnellstartfensterY);

                f.schnellstartfenster.Close();
                // Closing by hand only hides the window; it stays undisposed and can be shown
                // again.
                Assert.False(f.schnellstartfenster.IsDisposed);
                Assert.False(f.schnellstartfenster.Visible);
                Assert.False(Finden<CheckBox>(f, "checkBoxSchnellstart").Checked);
                Assert.False(f.einstellungen.schnellstartAnzeigen);
            }
        }

        [Fact]
        public void EinheitAnpassenÄndertPixelProEinheitDesHauptfensters()
        {
            using (var programm = new Programm())
            {
                Form1 f = programm.Starten();
                NumericUpDown haupt = Finden<NumericUpDown>(f, "numericUpDownEinheit");
                decimal anfangs = 0, sofort = 0, übernommen = 0;
                haupt.Value = 90;
                // The callback runs while the dialog is open: the dialog starts with the main
                // value 90, changing it to 100 updates the main window at once, and Übernehmen
                // writes the dialog's 100 back even after the main value was set to 80.
                DialogBeantworten("Fertig", d =>
                {
                    anfangs = f.einheitAnpassenFenster.numericUpDownEinheit.Value;
                    f.einheitAnpassenFenster.numericUpDownEinheit.Value = 100;
                    sofort = haupt.Value;
                    haupt.Value = 80;
                    Klicken(d, "buttonÜbernehmen");
                    übernommen = haupt.Value;
                });
                // This click opens the modal dialog; the timer set up above answers it with
                // "Fertig".
                Menü(f.schnellstartfenster, "einheitAnpassenToolStripMenuItem");
                Assert.Equal(90, anfangs);
                Assert.Equal(100, sofort);
                Assert.Equal(100, übernommen);
                Assert.Equal(100f, f.einstellungen.pixelProEinheit);
            }
        }

        [Fact]
        public void WerkzeugfensterFolgtDemHauptfenster()
        {
            using (var programm = new Programm())
            {
                Form1 f = programm.Starten();
                f.WindowState = FormWindowState.Minimized;
                // Minimising the main window must hide the tool window, and restoring it must show
                // the tool window again.
                Assert.True(Warten(() => !f.werkzeugfenster.Visible));
                f.WindowState = FormWindowState.Normal;
                Assert.True(Warten(() => f.werkzeugfenster.Visible));
            }
        }
    }
}
