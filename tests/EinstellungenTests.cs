/*
 * Tests the settings object that Form1 owns: control changes are pushed to every open tool window,
 * resetting happens only after confirmation, and values survive a close and restart. Each Programm
 * points APPDATA at a fresh folder, so a second Form1 from the same Programm reads the file the
 * first one wrote. A missing file or one with a changed version number leaves the start values in
 * place, with linealbreite at 1.5.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Werkzeugmacher.Tests.Programm;

namespace Werkzeugmacher.Tests
{
    // Aufgaben 11, 12 und 13: Grundkonfiguration, Zurücksetzen, Speichern.
    public class EinstellungenTests
    {
        [Fact]
        public void GeänderteEinstellungenErreichenAlleOffenenWerkzeugfenster()
        {
            using (var programm = new Programm())
            {
                Form1 f = programm.Starten();
                Klicken(f, "buttonTransparentesLineal");
                Werkzeug bildschirmlineal = Werkzeug.alleWerkzeugfenster.Last();
                // Snapshot taken before the change, so the repaint can be shown to have altered
                // the image.
                Bitmap vorher = Bild(f.werkzeugfenster);
                int gemalt = 0;
                foreach (Werkzeug w in Werkzeug.alleWerkzeugfenster)
                    w.pictureBoxWerkzeug.Paint += (s, e) => gemalt++;

                Finden<NumericUpDown>(f, "numericUpDownLinienbreiteH").Value = 6;
                Assert.Equal(6f, f.einstellungen.linienbreiteH);
                // At least two repaints across all counted windows must follow the single value
                // change.
                Assert.True(gemalt >= 2);
                Assert.False(Gleich(vorher, Bild(f.werkzeugfenster)));

                Finden<NumericUpDown>(f, "numericUpDownlinealTransparenz").Value = 50;
                Assert.Equal(50, f.einstellungen.linealTransparenz);
                // A transparency of 50 percent shows up as an Opacity of 0.5 on the screen ruler.
                Assert.Equal(0.5, bildschirmlineal.Opacity, 2);
            }
        }

        [Theory]
        [InlineData("Yes", 1.5)]
        [InlineData("No", 3)]
        public void ZurücksetzenNurNachJa(string antwort, decimal linealbreite)
        {
            using (var programm = new Programm())
            {
                Form1 f = programm.Starten();
                NumericUpDown breite = Finden<NumericUpDown>(f, "numericUpDownLinealbreite");
                CheckBox glätten = Finden<CheckBox>(f, "checkBoxAntiAlias");
                breite.Value = 3;
                glätten.Checked = true;
                // Has to run before the click, because the confirmation dialog is modal and the
                // click does not return until it is answered.
                DialogBeantworten(antwort);
                Klicken(f, "buttonZurücksetzen");
                // "Yes" restores 1.5 and clears anti-aliasing; "No" keeps 3 and the checked box,
                // both in the control and in einstellungen.
                Assert.Equal(linealbreite, breite.Value);
                Assert.Equal((float)linealbreite, f.einstellungen.linealbreite);
                Assert.Equal(antwort == "No", glätten.Checked);
                Assert.Equal(antwort == "No", f.einstellungen.antiAlias);
            }
        }

        [Fact]
        public void EinstellungenWerdenBeimSchließenGespeichertUndBeimStartGelesen()
        {
            using (var programm = new Programm())
            {
                Form1 f = programm.Starten();
                Finden<NumericUpDown>(f, "numericUpDownLinealbreite").Value = 3;
                Reiter(f, Werkzeugart.Quader);
                // Closing the main window writes the file.
                f.Close();
                Assert.True(File.Exists(programm.datei));

                Form1 neu = programm.Starten();
                Assert.Equal(3, Finden<NumericUpDown>(neu, "numericUpDownLinealbreite").Value);
                // The chosen tab is stored as well, as the integer value of the Werkzeugart.
                Assert.Equal((int)Werkzeugart.Quader, Finden<TabControl>(neu, "tabControlWerkzeuge").SelectedIndex);
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void OhneDateiOderMitFremderVersionGeltenDieAnfangswerte(bool fremdeVersion)
        {
            using (var programm = new Programm())
            {
                if (fremdeVersion)
                {// eine gespeicherte Datei, nur mit anderer Versionsnummer
                    Form1 f = programm.Starten();
                    Finden<NumericUpDown>(f, "numericUpDownLinealbreite").Value = 3;
                    f.Close();
                    byte[] datei = File.ReadAllBytes(programm.datei);
                    // Overwrites the first four bytes with the Int32 5; the loader must then
                    // ignore the file and keep the start values.
                    BitConverter.GetBytes(5).CopyTo(datei, 0);
                    File.WriteAllBytes(programm.datei, datei);
                }
                Form1 neu = programm.Starten();
                Assert.Equal(1.5m, Finden<NumericUpDown>(neu, "numericUpDownLinealbreite").Value);
                Assert.Equal(1.5f, neu.einstellungen.linealbreite);
            }
        }
    }
}
