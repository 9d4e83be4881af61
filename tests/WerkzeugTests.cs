/*
 * Tests each tool drawn in the main tool window: the ruler turning through four positions, the set
 * square on a leg or the hypotenuse, the coordinate system, squared paper, the line and the
 * cuboid. Tab switches go through Reiter. Images are compared with Bild, Umriss, Gleich and
 * AlleVerschieden, and mouse input goes through Maus and Ziehen. The cuboid corners use
 * coordinates with the origin at the bottom left of the picture box, where negative Y is higher
 * up, and Bildpunkt converts them to pixel positions.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using static Werkzeugmacher.Tests.Programm;

namespace Werkzeugmacher.Tests
{
    // Aufgaben 2, 4, 6, 7, 8 und 9: die Werkzeuge im Werkzeugfenster.
    public class WerkzeugTests
    {
        [Fact]
        public void LinealLiegtQuerImFensterUndDrehtSichDurchVierLagen()
        {
            using (var programm = new Programm())
            {
                Form1 f = programm.Starten();
                Werkzeug w = f.werkzeugfenster;
                // Ruler width in pixels, used as the expected thickness of the outline.
                float breite = f.einstellungen.linealbreite * f.einstellungen.pixelProEinheit;
                var lagen = new List<Bitmap> { Bild(w) };
                for (int i = 1; i <= 4; i++)
                {
                    Klicken(f, "buttonDrehen");
                    // linealDrehung counts 1, 2, 3 and then wraps to 0 on the fourth click.
                    Assert.Equal(i % 4, f.einstellungen.linealDrehung);
                    lagen.Add(Bild(w));
                }
                Rectangle waagrecht = Umriss(lagen[0]), senkrecht = Umriss(lagen[1]);
                // Lying flat, the outline spans the picture box within 3 px and is as high as the
                // ruler width within 2 px; upright, width and height swap.
                Assert.InRange(waagrecht.Width, lagen[0].Width - 3, lagen[0].Width);
                Assert.InRange(waagrecht.Height, breite - 2, breite + 2);
                Assert.InRange(senkrecht.Width, breite - 2, breite + 2);
                Assert.InRange(senkrecht.Height, lagen[1].Height - 3, lagen[1].Height);
                // The four positions all look different, and the fourth turn restores the first
                // image exactly.
                Assert.True(AlleVerschieden(lagen.GetRange(0, 4)));
                Assert.True(Gleich(lagen[0], lagen[4]));
            }
        }

        [Fact]
        public void GeodreieckLiegtAufDerKatheteOderDerHypotenuse()
        {
            using (var programm = new Programm())
            {
                Form1 f = programm.Starten();
                Werkzeug w = Reiter(f, Werkzeugart.Geodreieck);
                Rectangle kathete = Umriss(Bild(w));
                Finden<RadioButton>(f, "radioButtonGeoHypotenuse").Checked = true;
                Assert.Equal(1, f.einstellungen.geoDrehung);
                Rectangle hypotenuse = Umriss(Bild(w));
                // On a leg the outline is about square; on the hypotenuse it is about twice as
                // wide as high.
                Assert.InRange(kathete.Width / (float)kathete.Height, 0.95, 1.05);
                Assert.InRange(hypotenuse.Width / (float)hypotenuse.Height, 1.9, 2.1);
            }
        }

        [Fact]
        public void KoordinatensystemFolgtDerMausUndDenAchsenschaltern()
        {
            using (var programm = new Programm())
            {
                Form1 f = programm.Starten();
                Werkzeug w = Reiter(f, Werkzeugart.Koordinatensystem);
                Bitmap mittig = Bild(w);
                // A drag of (30; 20) shifts the origin by the same amounts.
                Ziehen(w, new PointF(100, 100), new PointF(130, 120));
                Assert.Equal(30f, f.einstellungen.koorXVerschiebung);
                Assert.Equal(20f, f.einstellungen.koorYVerschiebung);
                Assert.False(Gleich(mittig, Bild(w)));

                Klicken(f, "buttonUrsprungZentrieren");
                Assert.Equal(0f, f.einstellungen.koorXVerschiebung);
                // Centring brings back the first image pixel for pixel.
                Assert.True(Gleich(mittig, Bild(w)));

                Finden<CheckBox>(f, "checkBoxObXAchse").Checked = false;
                Assert.False(f.einstellungen.koorObXAchse);
                Assert.False(Gleich(mittig, Bild(w)));

                // Nur Quadrant I: der Ursprung rückt nach links unten.
                Finden<CheckBox>(f, "checkBoxObXAchse").Checked = true;
                Finden<CheckBox>(f, "checkBoxNurQuadrantI").Checked = true;
                Bild(w);
                Assert.True(f.einstellungen.koorXVerschiebung < 0);
                Assert.True(f.einstellungen.koorYVerschiebung > 0);
            }
        }

        [Fact]
        public void KaropapierHebtDieEinheitslinienWieGewähltHervor()
        {
            using (var programm = new Programm())
            {
                Form1 f = programm.Starten();
                Werkzeug w = Reiter(f, Werkzeugart.Karopapier);
                string[] knöpfe = { "radioButtonKaroEinheitNein", "radioButtonKaroEinheitPunkt",
                                    "radioButtonKaroEinheitH", "radioButtonKaroEinheitN" };
                var bilder = new List<Bitmap>();
                // Ends on 0, and each step selects a different button from the one before, so
                // every image reflects a change.
                foreach (int i in new[] { 1, 2, 3, 0 })
                {
                    Finden<RadioButton>(f, knöpfe[i]).Checked = true;
                    Assert.Equal(i, f.einstellungen.karoEinheitHervorheben);
                    bilder.Add(Bild(w));
                }
                Assert.True(AlleVerschieden(bilder));
            }
        }

        [Fact]
        public void LinieDrehtSichPerKnopfUndMaus()
        {
            using (var programm = new Programm())
            {
                Form1 f = programm.Starten();
                Werkzeug w = Reiter(f, Werkzeugart.Linie);
                Klicken(f, "buttonLinieSenkrecht");
                Assert.Equal(90f, f.einstellungen.linieDrehung);
                Klicken(f, "buttonLinie5Grad");
                Assert.Equal(95f, f.einstellungen.linieDrehung);
                Klicken(f, "buttonLinieWaagrecht");
                Assert.Equal(0f, f.einstellungen.linieDrehung);

                Size s = w.pictureBoxWerkzeug.ClientSize;
                // From 40 px right of the centre to 40 px below it, the line turns to 90°.
                Ziehen(w, new PointF(s.Width / 2 + 40, s.Height / 2), new PointF(s.Width / 2, s.Height / 2 + 40));
                Assert.Equal(90f, f.einstellungen.linieDrehung, 3);

                Bitmap mitPunkt = Bild(w);
                Finden<CheckBox>(f, "checkBoxLinieMittelpunkt").Checked = false;
                Assert.False(Gleich(mitPunkt, Bild(w)));
            }
        }

        [Theory]
        [InlineData(20, 20, 45)]
        [InlineData(-20, 20, 135)]
        [InlineData(-20, -20, 225)]
        [InlineData(20, -20, 315)]
        public void LinieZeigtInJedemQuadrantenZurMaus(int dx, int dy, float winkel)
        {
            using (var programm = new Programm())
            {
                Form1 f = programm.Starten();
                Werkzeug w = Reiter(f, Werkzeugart.Linie);
                Size s = w.pictureBoxWerkzeug.ClientSize;
                // MouseDown alone sets the angle; screen Y grows downward, so (20; 20) gives 45°
                // and (-20; -20) gives 225°.
                Maus(w, "MouseDown", new PointF(s.Width / 2 + dx, s.Height / 2 + dy));
                Assert.Equal(winkel, f.einstellungen.linieDrehung, 3);
            }
        }

        // Quaderecken liegen in Koordinaten mit dem Ursprung links unten im Bildfeld.
        static PointF Bildpunkt(Werkzeug w, float x, float y)
        {
            // For a box 300 px high, corner (72; -72) maps to the pixel (71; 227).
            return new PointF(x - 1, y + w.pictureBoxWerkzeug.ClientSize.Height - 1);
        }

        [Fact]
        public void QuaderEckeOderGanzerQuaderFolgtDerMaus()
        {
            using (var programm = new Programm())
            {
                Form1 f = programm.Starten();
                Werkzeug w = Reiter(f, Werkzeugart.Quader);
                Einstellungen e = f.einstellungen;
                PointF e1 = e.quaderEcke1, e2 = e.quaderEcke2, e3 = e.quaderEcke3;
                // Grabbed 5 px right of corner 2: the corner jumps to the mouse target rather than
                // moving by the drag offset, and the other corners stay put.
                Ziehen(w, Bildpunkt(w, e2.X + 5, e2.Y), Bildpunkt(w, e2.X - 5, e2.Y + 15));
                Assert.Equal(new PointF(e2.X - 5, e2.Y + 15), e.quaderEcke2);
                Assert.Equal(e1, e.quaderEcke1);
                Assert.Equal(e3, e.quaderEcke3);

                e2 = e.quaderEcke2;
                // (150; -30) is no corner, so the whole box moves by the drag of (20; -10).
                Ziehen(w, Bildpunkt(w, 150, -30), Bildpunkt(w, 170, -40));
                Assert.Equal(new PointF(e1.X + 20, e1.Y - 10), e.quaderEcke1);
                Assert.Equal(new PointF(e2.X + 20, e2.Y - 10), e.quaderEcke2);
                Assert.Equal(new PointF(e3.X + 20, e3.Y - 10), e.quaderEcke3);
            }
        }

        [Theory]
        [InlineData(1, -30, -72, 0, -72)]     // nicht links aus dem Fenster
        [InlineData(1, 250, -72, 211, -72)]   // links von Ecke 2
        [InlineData(1, 72, 40, 72, 0)]        // nicht unter den Fensterrand
        [InlineData(2, 300, -216, 283, -216)] // links von Ecke 3
        [InlineData(3, 100, -100, 221, -221)] // rechts oberhalb von Ecke 2
        [InlineData(0, -100, 0, 0, -72)]      // der ganze Quader bleibt im Fenster
        public void QuaderBleibtInSeinenGrenzen(int ecke, float x, float y, float erwartetX, float erwartetY)
        {
            using (var programm = new Programm())
            {
                Form1 f = programm.Starten();
                Werkzeug w = Reiter(f, Werkzeugart.Quader);
                Einstellungen e = f.einstellungen;
                // Index 0 is a point inside the box for a whole-box drag; indexes 1 to 3 are the
                // corners.
                PointF[] ecken = { new PointF(150, -30), e.quaderEcke1, e.quaderEcke2, e.quaderEcke3 };
                PointF von = ecken[ecke];
                // Whole-box drags use x and y as an offset, while corner drags use them as the
                // absolute target.
                if (ecke == 0)
                    Ziehen(w, Bildpunkt(w, von.X, von.Y), Bildpunkt(w, von.X + x, von.Y + y));
                else
                    Ziehen(w, Bildpunkt(w, von.X, von.Y), Bildpunkt(w, x, y));
                // A whole-box drag is judged by where corner 1 ends up.
                PointF[] danach = { e.quaderEcke1, e.quaderEcke1, e.quaderEcke2, e.quaderEcke3 };
                // For example, corner 1 dragged to x = -30 is held at x = 0, and the whole box
                // dragged 100 left stops at the window edge with corner 1 at (0; -72).
                Assert.Equal(new PointF(erwartetX, erwartetY), danach[ecke]);
            }
        }
    }
}
