/*
 * Tests the transparent on-screen tools, which open as separate borderless windows from a
 * main-window button or the quick-start menu. Neues takes the newest window from the static list
 * and checks its window style. Geändert drags the tool by (20; 15) and reports which pose fields
 * moved. Each test then compares that report with what the grabbed region should do. Punkt turns
 * tool-local coordinates into picture-box pixels through the current posX, posY and drehung, so
 * the same offsets work at any rotation.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Werkzeugmacher.Tests.Programm;

namespace Werkzeugmacher.Tests
{
    // Aufgaben 3 und 5: transparente Lineale und Geodreiecke über dem Bildschirm.
    public class BildschirmwerkzeugTests
    {
        static Werkzeug Neues(Werkzeugart art)
        {
            // Opening a tool is expected to append its window to the end of alleWerkzeugfenster,
            // so Last is the one just opened.
            Werkzeug w = Werkzeug.alleWerkzeugfenster.Last();
            Assert.Equal(art, w.transparentesWerkzeug);
            Assert.Equal(FormBorderStyle.None, w.FormBorderStyle);
            Assert.True(w.TopMost);
            // Opacity is compared to two decimal places.
            Assert.Equal(0.75, w.Opacity, 2);
            // Warten pumps messages for up to five seconds until posX no longer holds 99999; if it
            // never changes, the assertion fails.
            Assert.True(Warten(() => w.posX != 99999));
            return w;
        }

        // Ziehen um (20; 15) und welche Lagewerte sich dabei ändern.
        static string Geändert(Werkzeug w, PointF von)
        {
            string[] felder = { "drehPunktAbstand", "drehung", "len", "posX", "posY" };
            // Reflection needs each name to be a public instance field of type float; the unboxing
            // cast throws for any other type.
            float[] vorher = felder.Select(n => (float)typeof(Werkzeug).GetField(n).GetValue(w)).ToArray();
            Ziehen(w, von, new PointF(von.X + 20, von.Y + 15));
            // Names come out in the order of felder, so expected strings must keep that order: if
            // only posX and posY changed the result is "posX posY", and if nothing changed it is
            // "".
            return string.Join(" ", felder.Where((n, i) => (float)typeof(Werkzeug).GetField(n).GetValue(w) != vorher[i]));
        }

        static void Schließen(Werkzeug w, PointF knopf)
        {
            // A single MouseDown, with no MouseUp, must be enough to close; Pumpen then gives the
            // close time to run before IsDisposed is checked.
            Maus(w, "MouseDown", knopf);
            Pumpen();
            Assert.True(w.IsDisposed);
            Assert.DoesNotContain(w, Werkzeug.alleWerkzeugfenster);
        }

        [Fact]
        public void BildschirmlinealLässtSichVerschiebenUndSchließen()
        {
            using (var programm = new Programm())
            {
                Form1 f = programm.Starten();
                Klicken(f, "buttonTransparentesLineal");
                Werkzeug w = Neues(Werkzeugart.Lineal);
                // r is the ruler's width in pixels; with linealbreite 1.5 and a pixelProEinheit of
                // 40 it would be 60.
                float r = f.einstellungen.linealbreite * f.einstellungen.pixelProEinheit;
                // x values along the ruler subtract drehPunktAbstand, so with len 400 and d 50 the
                // middle lies at x = 150 from posX; the middle of the body must only move the
                // tool.
                Assert.Equal("posX posY", Geändert(w, Punkt(w, w.len / 2 - w.drehPunktAbstand, r / 2)));
                // The close button sits 16 px in from both the far end and the far edge.
                Schließen(w, Punkt(w, w.len - 16 - w.drehPunktAbstand, r - 16));
            }
        }

        [Theory]
        [InlineData("Ende", "drehung")]
        [InlineData("Pfeilknopf", "len")]
        [InlineData("Dreieck", "drehPunktAbstand posX posY")]
        [InlineData("Kante", "")]
        [InlineData("daneben", "")]
        public void BildschirmlinealReagiertJeNachBereich(string bereich, string ändert)
        {
            using (var programm = new Programm())
            {
                Form1 f = programm.Starten();
                Klicken(f, "buttonTransparentesLineal");
                Werkzeug w = Neues(Werkzeugart.Lineal);
                float r = f.einstellungen.linealbreite * f.einstellungen.pixelProEinheit;
                float l = w.len, d = w.drehPunktAbstand;
                PointF von;
                switch (bereich)
                {
                    // From here on: 20 px before the end and mid-width, 41 px before the end near
                    // the button row, a quarter of the width at posX, 2 px inside the edge, and 20
                    // px beyond the far edge, which lies outside the ruler.
                    case "Ende": von = Punkt(w, l - 20 - d, r / 2); break;
                    case "Pfeilknopf": von = Punkt(w, l - 41 - d, r - 16); break;
                    case "Dreieck": von = Punkt(w, 0, r / 4); break;
                    case "Kante": von = Punkt(w, l / 2 - d, 2); break;
                    default: von = Punkt(w, l / 2 - d, r + 20); break;
                }
                Assert.Equal(ändert, Geändert(w, von));
            }
        }

        [Fact]
        public void BildschirmgeodreieckAusDemSchnellstartDrehtSichUndSchließt()
        {
            using (var programm = new Programm())
            {
                Form1 f = programm.Starten();
                Menü(f.schnellstartfenster, "geodreieckErzeugenToolStripMenuItem");
                Werkzeug w = Neues(Werkzeugart.Geodreieck);
                // Negative y lies on the triangle's side of its base; this point is grabbed 20 px
                // across at 0.7 of the length.
                Assert.Equal("drehung", Geändert(w, Punkt(w, w.len * 0.7f, -20)));
                // The close point scales len - 30 by two fixed factors on the x and y axes.
                Schließen(w, Punkt(w, (w.len - 30) * 0.788675f, -(w.len - 30) * 0.211325f));
            }
        }

        [Theory]
        [InlineData("Spitze", "len")]
        [InlineData("Mitte", "posX posY")]
        [InlineData("Hypotenuse", "")]
        [InlineData("daneben", "")]
        public void BildschirmgeodreieckReagiertJeNachBereich(string bereich, string ändert)
        {
            using (var programm = new Programm())
            {
                Form1 f = programm.Starten();
                // The Geodreieck tab is selected before its button is clicked.
                Reiter(f, Werkzeugart.Geodreieck);
                Klicken(f, "buttonBildschirmgeodreieck");
                Werkzeug w = Neues(Werkzeugart.Geodreieck);
                float l = w.len;
                PointF von;
                switch (bereich)
                {
                    case "Spitze": von = Punkt(w, 0, -0.75f * l); break;
                    case "Mitte": von = Punkt(w, 0, -0.4f * l); break;
                    case "Hypotenuse": von = Punkt(w, l / 4, -2); break;
                    default: von = Punkt(w, 0.6f * l, -0.6f * l); break;
                }
                Assert.Equal(ändert, Geändert(w, von));
            }
        }
    }
}
