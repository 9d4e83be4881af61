/*
 * Tests copying to the clipboard: the copied image is cut to the tool shown and drawn on the
 * configured background colour. Zwischenablage reads the clipboard through xclip while the
 * application keeps pumping messages. Each case sets up a tool, works out the expected image size
 * from the settings or the picture-box size, and compares that with the copied bitmap.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using static Werkzeugmacher.Tests.Programm;

namespace Werkzeugmacher.Tests
{
    // Aufgabe 10: Kopieren in die Zwischenablage.
    public class KopierenTests
    {
        [Fact]
        public void KopierenLegtDasLinealAufDerHintergrundfarbeInDieZwischenablage()
        {
            using (var programm = new Programm())
            {
                Form1 f = programm.Starten();
                Werkzeug w = f.werkzeugfenster;
                // Fully opaque, so the ToArgb comparison below is exact.
                Color hintergrund = Color.FromArgb(255, 255, 220, 0);
                f.einstellungen.hintergrundfarbeKopien = hintergrund;

                Klicken(w, "buttonKopieren");
                Bitmap kopie = Zwischenablage();
                Assert.Equal(w.pictureBoxWerkzeug.ClientSize.Width, kopie.Width);
                // Height is the ruler width in pixels, truncated to an int.
                Assert.Equal((int)(f.einstellungen.linealbreite * f.einstellungen.pixelProEinheit), kopie.Height);
                // A pixel near the lower left corner must carry the background colour rather than
                // the ruler.
                Assert.Equal(hintergrund.ToArgb(), kopie.GetPixel(5, kopie.Height - 10).ToArgb());

                Klicken(w, "buttonKopierenBildschirm");
                // The screen copy spans the primary screen's working area.
                Assert.Equal(Screen.PrimaryScreen.WorkingArea.Width, Zwischenablage().Width);
            }
        }

        [Theory]
        [InlineData("Lineal senkrecht")]
        [InlineData("Geodreieck auf der Kathete")]
        [InlineData("Geodreieck auf der Hypotenuse")]
        [InlineData("Karopapier")]
        [InlineData("Linie waagrecht")]
        [InlineData("Linie steil bei 120°")]
        [InlineData("Quader ohne Gitter")]
        [InlineData("Quader mit Gitter")]
        public void KopieIstAufDasWerkzeugZugeschnitten(string fall)
        {
            using (var programm = new Programm())
            {
                Form1 f = programm.Starten();
                Werkzeug w = f.werkzeugfenster;
                Einstellungen e = f.einstellungen;
                Size s = w.pictureBoxWerkzeug.ClientSize, erwartet;
                switch (fall)
                {
                    case "Lineal senkrecht":
                        Klicken(f, "buttonDrehen");
                        // Turned upright, the ruler is as wide as its width in pixels and as tall
                        // as the picture box.
                        erwartet = new Size((int)(e.linealbreite * e.pixelProEinheit), s.Height);
                        break;
                    case "Geodreieck auf der Kathete":
                        Reiter(f, Werkzeugart.Geodreieck);
                        erwartet = new Size(Math.Min(s.Width, s.Height), Math.Min(s.Width, s.Height));
                        break;
                    case "Geodreieck auf der Hypotenuse":
                        Reiter(f, Werkzeugart.Geodreieck);
                        Finden<RadioButton>(f, "radioButtonGeoHypotenuse").Checked = true;
                        // Lying on its hypotenuse the triangle is twice as wide as high; for a
                        // 500×300 box, seite = min(300, 250) = 250, so 500×250 is expected.
                        int seite = Math.Min(s.Height, s.Width / 2);
                        erwartet = new Size(2 * seite, seite);
                        break;
                    case "Karopapier":
                        Reiter(f, Werkzeugart.Karopapier);
                        erwartet = s;
                        break;
                    case "Linie waagrecht":
                        Reiter(f, Werkzeugart.Linie);
                        // A horizontal line is copied in a strip three line widths high.
                        erwartet = new Size(s.Width, (int)(3 * e.linienbreiteN));
                        break;
                    case "Linie steil bei 120°":// 120° = -60°; hohes, schmales Fenster: die Linie endet an den Seiten
                        // The window is resized before the tab switch, so the line is laid out for
                        // the narrow shape.
                        w.ClientSize = new Size(230, 700);
                        Reiter(f, Werkzeugart.Linie);
                        Klicken(f, "buttonLinieSenkrecht");
                        for (int i = 0; i < 6; i++)
                            Klicken(f, "buttonLinie5Grad");
                        // Read again after the resize, because the picture box does not take the
                        // window's client size exactly.
                        s = w.pictureBoxWerkzeug.ClientSize;
                        // For a width of 230: half is 115, and 115 × tan 60° ≈ 199.2 rounds up to
                        // 200, giving 230×400.
                        erwartet = new Size((int)(2 * Math.Ceiling(s.Width / 2f)), (int)(2 * Math.Ceiling(s.Width / 2f * Math.Tan(Math.PI / 3))));
                        break;
                    case "Quader ohne Gitter":
                        Reiter(f, Werkzeugart.Quader);
                        // The box around corners 1 and 3 plus twice the line width; the Y order is
                        // reversed because higher corners have more negative Y.
                        erwartet = new Size((int)(e.quaderEcke3.X - e.quaderEcke1.X + 2 * e.linienbreiteN),
                                            (int)(e.quaderEcke1.Y - e.quaderEcke3.Y + 2 * e.linienbreiteN));
                        break;
                    default:
                        Reiter(f, Werkzeugart.Quader);
                        // With the grid copied too, the whole picture box is expected.
                        Finden<CheckBox>(f, "checkBoxGitterNichtKopieren").Checked = false;
                        erwartet = s;
                        break;
                }
                // Saved so the check below can show that copying does not move the box inside the
                // window.
                PointF ecke1 = e.quaderEcke1;
                Klicken(w, "buttonKopieren");
                Bitmap kopie = Zwischenablage();
                Assert.Equal(erwartet, kopie.Size);
                if (fall == "Quader ohne Gitter")
                {// der ganze Quader steht im Bild, und er bleibt im Fenster, wo er war
                    // The drawn outline may fall up to 5 px short of the image size.
                    Assert.InRange(Umriss(kopie).Width, erwartet.Width - 5, erwartet.Width);
                    Assert.InRange(Umriss(kopie).Height, erwartet.Height - 5, erwartet.Height);
                    Assert.Equal(ecke1, e.quaderEcke1);
                }
            }
        }
    }
}
