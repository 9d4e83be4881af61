/*
 * Keeps a shared Einstellungen object and the controls of this form in step, and redraws every
 * tool window after each change. The constructor loads the settings, or fills in defaults when
 * loading fails. It then creates the main Werkzeug window, the EinheitAnpassen window and the
 * Schnellstart window, and places this form and the tool window side by side in the primary
 * screen's working area. Control events pass through einstellungenAuslesen (controls to settings)
 * and then neuZeichnen (repaint). The einstellungenGesperrt flag mutes these events while
 * einstellungenEintragen writes settings into the controls. Two timers keep the tool window
 * matched to this form's minimized state and keep the extra tool windows on top; settings are
 * saved when the form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Werkzeugmacher
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The single settings instance created in the constructor and handed to the tool windows
        /// and the quick-start window; every handler here reads from it or writes to it.
        /// </summary>
        public Einstellungen einstellungen;
        public Schnellstart schnellstartfenster;
        public EinheitAnpassen einheitAnpassenFenster;
        /// <summary>
        /// While true, every value-change handler returns at once and einstellungenAuslesen does
        /// nothing, so control values set by code are not read back half-finished.
        /// </summary>
        public bool einstellungenGesperrt;

        public Form1(string[] args)
        {
            InitializeComponent();
            Text = "Werkzeugmacher " + "1.2";

            einstellungen = new Einstellungen();
            // Locked before any control is touched, so no handler can copy the designer defaults
            // over the loaded settings before einstellungenEintragen runs.
            einstellungenGesperrt = true;
            if (einstellungen.Öffnen() == false)
            {
                einstellungen.initialisieren();
            }

            // The main tool window starts with Werkzeugart.Keine and size 0; the real tool comes
            // from the settings when it is redrawn.
            werkzeugfenster = new Werkzeug(einstellungen, Werkzeugart.Keine, 0);
            einheitAnpassenFenster = new EinheitAnpassen(numericUpDownEinheit);
            // The quick-start window receives the two creation methods as delegates, so it can
            // open screen rulers and set squares the same way the buttons on this form do.
            schnellstartfenster = new Schnellstart(this, werkzeugfenster, einheitAnpassenFenster,
                checkBoxSchnellstart, einstellungen, transparentesGeodreieckErzeugen,
                transparentesLinealErzeugen);
            // Ermittlung der Fensterpositionen.
            werkzeugfenster.Size = Size;
            int breiteAlle, xpos, ypos;
            // The tool window was just given this form's size, so the pair is twice as wide; for
            // example, with 400 px each on a 1920 px working area at X 0, breiteAlle is 800 and
            // xpos becomes (1920-800)/2 = 560.
            breiteAlle = Size.Width + werkzeugfenster.Size.Width;
            // Punkt (xpos; ypos) ist die Position der linken oberen Ecke des
            // linken Formulars (Werkzeugmacher).
            Rectangle monitor = Screen.PrimaryScreen.WorkingArea;
            xpos = (monitor.Width - breiteAlle) / 2 + monitor.X;
            // If the pair is wider than the working area the result is negative, and the form is
            // pushed to screen coordinate 0.
            if (xpos < 0)
            {
                xpos = 0;
            }
            // Only this form's height is used for vertical centering; the tool window shares the
            // same height and the same ypos.
            ypos = (monitor.Height - Size.Height) / 2 + monitor.Y;
            if (ypos < 0)
            {
                ypos = 0;
            }
            Point pos = new Point(xpos, ypos);
            Location = pos;
            // The tool window starts at this form's right edge, for example 560 + 400 = 960 in the
            // example above.
            xpos += Size.Width;
            // If the tool window would pass the working area's right edge, it is moved left to end
            // exactly at that edge, even if that makes it overlap this form.
            if (xpos + werkzeugfenster.Size.Width > monitor.Width + monitor.X)
            {
                xpos = monitor.Width + monitor.X - werkzeugfenster.Size.Width;
            }
            pos = new Point(xpos, ypos);
            werkzeugfenster.Location = pos;

            // Only "/m" (start minimized) and "/s" (show the quick-start window) are recognized;
            // any other argument is ignored, and repeats have no further effect.
            for (int i = 0; i < args.Length; i++)
            {
                string arg = args[i];
                if (arg == "/m") {
                    WindowState = FormWindowState.Minimized;
                }
                else if (arg == "/s")
                {
                    // Written into the settings before einstellungenEintragen, so the quick-start
                    // checkbox picks it up and the setting is saved on exit.
                    einstellungen.schnellstartAnzeigen = true;
                }
            }
            
            einstellungenEintragen();
            einstellungenGesperrt = false;
            // A minimized start leaves the tool window hidden; timer_Tick shows it once this form
            // is restored, using obWerkzeugfensterSichtbar to tell the two states apart.
            if (WindowState == FormWindowState.Minimized) {
                obWerkzeugfensterSichtbar = false; }
            else {
                werkzeugfenster.Show();
                obWerkzeugfensterSichtbar = true; }

            // The stored position is clamped before the window is shown, so it never first appears
            // off-screen.
            schnellstartfensterPositionieren();
            schnellstartfensterEinAusblenden();
            // Every 200 ms timer_Tick matches the tool window's visibility to this form's
            // minimized state.
            timer = new Timer();
            timer.Interval = 200;
            timer.Tick += timer_Tick;
            timer.Start ();
            // Every 3 s timerTransp_Tick raises the extra tool windows to TopMost.
            timerTransp = new Timer();
            timerTransp.Interval = 3000;
            timerTransp.Tick += timerTransp_Tick;
            timerTransp.Start();
        }

        // Im Hintergrund läuft dieser Timer und stellt
        // sicher, dass die Werkzeugfenster ganz oben stehen.
        public void timerTransp_Tick(object sender, EventArgs e)
        {
            // Nothing is changed while one of this program's windows is active, so a window the
            // user is working in is not covered by TopMost tool windows.
            if (Form.ActiveForm == this 
            || Form.ActiveForm == werkzeugfenster
            || Form.ActiveForm == schnellstartfenster
            || Form.ActiveForm == einheitAnpassenFenster)
                return;
            // This loop and the next start at index 1, so the entry at index 0 of
            // Werkzeug.alleWerkzeugfenster is never checked or raised here.
            for (int i = 1; i < Werkzeug.alleWerkzeugfenster.Count; i++)
            {
                if (Form.ActiveForm == Werkzeug.alleWerkzeugfenster[i])
                    return;
            }
            for (int i = 1; i < Werkzeug.alleWerkzeugfenster.Count; i++)
            {
                // TopMost is only ever set to true here, never back to false.
                Werkzeug.alleWerkzeugfenster[i].TopMost = true;
            }
            if (einstellungen.schnellstartAnzeigen)
            {
                schnellstartfenster.TopMost = true;
            }
        }

        // Im Hintergrund läuft dieser Timer und stellt
        // sicher, dass das Werkzeugfenster zusammen mit dem
        // Hauptfenster ein- und ausgeblendet wird.
        public void timer_Tick(object sender, EventArgs e)
        {
            // Guards the ticks that could arrive while werkzeugfenster is not set.
            if (werkzeugfenster == null)
                return;
            // The flag makes Hide and Show run only on a change of state, not on every 200 ms
            // tick.
            if (WindowState == FormWindowState.Minimized && obWerkzeugfensterSichtbar) {
                werkzeugfenster.Hide(); 
                obWerkzeugfensterSichtbar = false; }
            else if (WindowState != FormWindowState.Minimized && obWerkzeugfensterSichtbar == false) {
                werkzeugfenster.Show(); 
                obWerkzeugfensterSichtbar = true; }
        }

        private void numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (einstellungenGesperrt)
                return;
            einstellungenAuslesen();
            neuZeichnen();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
        }

        private void einstellungenAuslesen()
        {
            if (einstellungenGesperrt) {
                return; }
            // The selected tab index is cast straight to Werkzeugart, so the tab order must match
            // the enum order.
            einstellungen.werkzeugart = (Werkzeugart)tabControlWerkzeuge.SelectedIndex;
            // Keeps a non-negative rotation count in the range 0 to 3, i.e. quarter turns of the
            // ruler.
            einstellungen.linealDrehung = einstellungen.linealDrehung % 4;

            einstellungen.linealbreite = (float)numericUpDownLinealbreite.Value;
            einstellungen.koorGitternetzAnzeigen = checkBoxKoorGitter.Checked;
            einstellungen.gitterVerfeinerung = (int)numericUpDownVerfeinerung.Value;
            einstellungen.koorObXAchse = checkBoxObXAchse.Checked;
            einstellungen.koorObYAchse = checkBoxObYAchse.Checked;
            einstellungen.koorObZAchse = checkBoxObZAchse.Checked;
            einstellungen.koorXStriche = checkBoxXStriche.Checked;
            einstellungen.koorXPfeil = checkBoxXPfeil.Checked;
            einstellungen.koorXZahlen = checkBoxXZahlen.Checked;
            einstellungen.koorYStriche = checkBoxYStriche.Checked;
            einstellungen.koorYPfeil = checkBoxYPfeil.Checked;
            einstellungen.koorYZahlen = checkBoxYZahlen.Checked;
            einstellungen.koorZStriche = checkBoxZStriche.Checked;
            einstellungen.koorZPfeil = checkBoxZPfeil.Checked;
            einstellungen.koorZZahlen = checkBoxZZahlen.Checked;
            einstellungen.koorZFaktor = (float)numericUpDownkoorZLänge.Value;
            einstellungen.koorNurQuadrantI = checkBoxNurQuadrantI.Checked;

            // Maps the four radio buttons to 0 (none), 1 (dotted), 2 (main lines) and 3 (minor
            // lines); einstellungenEintragen maps them back with the same numbers.
            einstellungen.karoEinheitHervorheben = 0;
            if (radioButtonKaroEinheitPunkt.Checked)
            {
                einstellungen.karoEinheitHervorheben = 1;
            }
            if (radioButtonKaroEinheitH.Checked)
            {
                einstellungen.karoEinheitHervorheben = 2;
            }
            if (radioButtonKaroEinheitN.Checked)
            {
                einstellungen.karoEinheitHervorheben = 3;
            }

            einstellungen.geoWinkelFaktor = (float)numericUpDownWinkelBeschr.Value;
            // geoDrehung is 1 for a horizontal hypotenuse and 0 for a horizontal leg;
            // transparentesGeodreieckErzeugen sizes the window by this value.
            if (radioButtonGeoHypotenuse.Checked)
            {
                einstellungen.geoDrehung = 1;
            }
            else
            {
                einstellungen.geoDrehung = 0;
            }

            einstellungen.linieMittelpunkt = checkBoxLinieMittelpunkt.Checked;

            einstellungen.quaderGitterlinienNichtKopieren = checkBoxGitterNichtKopieren.Checked;
            einstellungen.quaderStricheln = checkBoxQuaderStricheln.Checked;
            einstellungen.quaderVerborgeneLinien = checkBoxQuaderVerborgen.Checked;
            einstellungen.quaderGepunkteteZwischenlinien = checkBoxQuaderGitterGepunktet.Checked;

            einstellungen.pixelProEinheit = Decimal.ToSingle(numericUpDownEinheit.Value);
            einstellungen.linienbreiteH = Decimal.ToSingle(numericUpDownLinienbreiteH.Value);
            einstellungen.linienbreiteN = Decimal.ToSingle(numericUpDownLinienbreiteN.Value);
            einstellungen.linienbreiteG = Decimal.ToSingle(numericUpDownLinienbreiteG.Value);
            // Each colour button's BackColor is where its colour is kept; buttonFarbe_Click
            // changes it, and the value is copied from there.
            einstellungen.linienfarbeH = this.buttonFarbeH.BackColor;
            einstellungen.linienfarbeN = this.buttonFarbeN.BackColor;
            einstellungen.linienfarbeG = this.buttonFarbeG.BackColor;
            einstellungen.hintergrundfarbeKopien = this.buttonHintergrundKopien.BackColor;
            einstellungen.geoFarbe = this.buttonGeoFarbe.BackColor;
            einstellungen.linealFarbe = this.buttonLinealFarbe.BackColor;
            // Decimal.ToInt32 truncates toward zero, but these controls have no decimal places, so
            // their values are already whole numbers.
            einstellungen.schriftgröße = Decimal.ToInt32(numericUpDownSchrift.Value);
            einstellungen.antiAlias = checkBoxAntiAlias.Checked;
            einstellungen.schnellstartAnzeigen = checkBoxSchnellstart.Checked;
            einstellungen.geoTransparenz = Decimal.ToInt32(numericUpDownGeoTransparenz.Value);
            einstellungen.linealTransparenz = Decimal.ToInt32(numericUpDownlinealTransparenz.Value);
        }
        
        private void einstellungenEintragen()
        {
            // Locked because every assignment below raises a ValueChanged or CheckedChanged event,
            // which would otherwise copy controls still holding old values back into the settings.
            // Each stored number must lie within its control's Minimum and Maximum (for example 10
            // to 1000 pixels per unit), since NumericUpDown.Value throws
            // ArgumentOutOfRangeException outside that range.
            einstellungenGesperrt = true;
            tabControlWerkzeuge.SelectedIndex = (int)einstellungen.werkzeugart;
            numericUpDownLinealbreite.Value = (decimal)einstellungen.linealbreite;
            checkBoxKoorGitter.Checked = einstellungen.koorGitternetzAnzeigen;
            numericUpDownVerfeinerung.Value = einstellungen.gitterVerfeinerung;
            checkBoxObXAchse.Checked = einstellungen.koorObXAchse;
            checkBoxObYAchse.Checked = einstellungen.koorObYAchse;
            checkBoxObZAchse.Checked = einstellungen.koorObZAchse;
            checkBoxXStriche.Checked = einstellungen.koorXStriche;
            checkBoxXPfeil.Checked = einstellungen.koorXPfeil;
            checkBoxXZahlen.Checked = einstellungen.koorXZahlen;
            checkBoxYStriche.Checked = einstellungen.koorYStriche;
            checkBoxYPfeil.Checked = einstellungen.koorYPfeil;
            checkBoxYZahlen.Checked = einstellungen.koorYZahlen;
            checkBoxZStriche.Checked = einstellungen.koorZStriche;
            checkBoxZPfeil.Checked = einstellungen.koorZPfeil;
            checkBoxZZahlen.Checked = einstellungen.koorZZahlen;
            numericUpDownkoorZLänge.Value = (decimal)einstellungen.koorZFaktor;
            checkBoxNurQuadrantI.Checked = einstellungen.koorNurQuadrantI;

            // Any value other than 1, 2 or 3 falls through to the "Nein" button.
            if (einstellungen.karoEinheitHervorheben == 3)
            {
                radioButtonKaroEinheitN.Checked = true;
            }
            else if (einstellungen.karoEinheitHervorheben == 2)
            {
                radioButtonKaroEinheitH.Checked = true;
            }
            else if (einstellungen.karoEinheitHervorheben == 1)
            {
                radioButtonKaroEinheitPunkt.Checked = true;
            }
            else
            {
                radioButtonKaroEinheitNein.Checked = true;
            }

            numericUpDownWinkelBeschr.Value = (decimal)einstellungen.geoWinkelFaktor;
            // Any nonzero geoDrehung selects the hypotenuse button, matching the 0/1 mapping in
            // einstellungenAuslesen.
            if (einstellungen.geoDrehung != 0)
            {
                radioButtonGeoHypotenuse.Checked = true;
            }
            else
            {
                radioButtonGeoKathete.Checked = true;
            }

            checkBoxLinieMittelpunkt.Checked = einstellungen.linieMittelpunkt;

            checkBoxGitterNichtKopieren.Checked = einstellungen.quaderGitterlinienNichtKopieren;
            checkBoxQuaderStricheln.Checked = einstellungen.quaderStricheln;
            checkBoxQuaderVerborgen.Checked = einstellungen.quaderVerborgeneLinien;
            checkBoxQuaderGitterGepunktet.Checked = einstellungen.quaderGepunkteteZwischenlinien;
            numericUpDownEinheit.Value = (decimal)einstellungen.pixelProEinheit;
            numericUpDownLinienbreiteH.Value = (decimal)einstellungen.linienbreiteH;
            numericUpDownLinienbreiteN.Value = (decimal)einstellungen.linienbreiteN;
            numericUpDownLinienbreiteG.Value = (decimal)einstellungen.linienbreiteG;
            this.buttonFarbeH.BackColor = einstellungen.linienfarbeH;
            this.buttonFarbeN.BackColor = einstellungen.linienfarbeN;
            this.buttonFarbeG.BackColor = einstellungen.linienfarbeG;
            this.buttonHintergrundKopien.BackColor = einstellungen.hintergrundfarbeKopien;
            this.buttonGeoFarbe.BackColor = einstellungen.geoFarbe;
            this.buttonLinealFarbe.BackColor = einstellungen.linealFarbe;
            numericUpDownSchrift.Value = einstellungen.schriftgröße;
            checkBoxAntiAlias.Checked = einstellungen.antiAlias;
            // checkBoxSchnellstart_CheckedChanged still shows or hides the quick-start window
            // during this lock; only its read-back is skipped.
            checkBoxSchnellstart.Checked = einstellungen.schnellstartAnzeigen;
            numericUpDownlinealTransparenz.Value = einstellungen.linealTransparenz;
            numericUpDownGeoTransparenz.Value = einstellungen.geoTransparenz;
            einstellungenGesperrt = false;
        }

        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (einstellungenGesperrt)
                return;
            // CheckedChanged fires for the button being cleared as well as for the one being
            // checked; acting only on the checked one reads and redraws once per choice.
            if (((RadioButton)sender).Checked)
            {
                einstellungenAuslesen();
                neuZeichnen();
            }
        }

        private void buttonDrehen_Click(object sender, EventArgs e)
        {
            // Cycles 0, 1, 2, 3, 0; the rotation has no control of its own, so only a redraw is
            // needed.
            einstellungen.linealDrehung = (einstellungen.linealDrehung + 1) % 4;
            // Sowohl einstellungenAuslesen() als auch einstellungenEintragen()
            // sind nicht erforderlich, nur neuZeichnen().
            neuZeichnen();
        }

        private void neuZeichnen()
        {
            // Alle Werkzeugfenster, auch die Bildschirmlineale und
            // Bildschirmgeodreiecke, werden neu gezeichnet.
            foreach (Werkzeug fenster in Werkzeug.alleWerkzeugfenster)
            {
                // Opacity comes from the transparency percentage, for example 25 % gives 1 - 0.25
                // = 0.75.
                if (fenster.transparentesWerkzeug == Werkzeugart.Lineal)
                {
                    fenster.Opacity = 1 - einstellungen.linealTransparenz / 100.0;
                }
                if (fenster.transparentesWerkzeug == Werkzeugart.Geodreieck)
                {
                    fenster.Opacity = 1 - einstellungen.geoTransparenz / 100.0;
                }
                // Refresh repaints the picture box at once instead of waiting for the next paint
                // cycle.
                fenster.pictureBoxWerkzeug.Refresh();
            }
        }

        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (einstellungenGesperrt)
                return;
            einstellungenAuslesen();
            neuZeichnen();
        }

        private void tabControlWerkzeuge_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (einstellungenGesperrt)
                return;
            einstellungenAuslesen();
            neuZeichnen();
        }

        private void buttonUrsprungZentrieren_Click(object sender, EventArgs e)
        {
            // Resets the mouse-made shift of the coordinate system, so its origin is drawn centred
            // again.
            einstellungen.koorXVerschiebung = 0;
            einstellungen.koorYVerschiebung = 0;
            neuZeichnen();
        }

        private void buttonLinieWaagrecht_Click(object sender, EventArgs e)
        {
            einstellungen.linieDrehung = 0;
            neuZeichnen();
        }

        private void buttonLinieSenkrecht_Click(object sender, EventArgs e)
        {
            einstellungen.linieDrehung = 90;
            neuZeichnen();
        }

        private void buttonLinie5Grad_Click(object sender, EventArgs e)
        {
            // Adds 5 degrees with no wrap-around, so 90 becomes 95 and repeated clicks keep
            // growing past 360.
            einstellungen.linieDrehung += 5;
            neuZeichnen();
        }

        /// <summary>
        /// Shared by all six colour buttons; cancelling the dialog leaves both the button and the
        /// settings unchanged.
        /// </summary>
        private void buttonFarbe_Click(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            // Damit die bisher eingestellte Farbe im Dialog erscheint.
            colorDialogLinienfarbe.Color = b.BackColor;
            if (colorDialogLinienfarbe.ShowDialog() == DialogResult.OK)
            {
                // The new colour goes onto the button first, because einstellungenAuslesen takes
                // every colour from the buttons' BackColor.
                b.BackColor = colorDialogLinienfarbe.Color;
                einstellungenAuslesen();
                neuZeichnen();
            }
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Settings are saved on every close; nothing here cancels the close.
            einstellungen.Speichern();
        }

        private void buttonZurücksetzen_Click(object sender, EventArgs e)
        {
            // The second button, "No", is the default, so pressing Enter does not reset the
            // settings.
            if (MessageBox.Show("Sollen wirklich alle Einstellungen in den Ausgangszustand\n" +
            "zurückversetzt werden?", "Werkzeugmacher", MessageBoxButtons.YesNo,
            MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // Resets to defaults, refills the controls, redraws the tool windows, and moves
                // the quick-start window to the reset coordinates.
                einstellungen.initialisieren();
                einstellungenEintragen();
                neuZeichnen();
                schnellstartfensterPositionieren();
            }
        }

        private void buttonTransparentesGeodreieck_Click(object sender, EventArgs e)
        {
            transparentesGeodreieckErzeugen();
        }

        private void transparentesGeodreieckErzeugen()
        {
            int seitenlaenge;
            // The shorter side of the main tool window's drawing area is the base size.
            seitenlaenge = Math.Min(werkzeugfenster.pictureBoxWerkzeug.ClientRectangle.Width,
            werkzeugfenster.pictureBoxWerkzeug.ClientRectangle.Height);
            // With a horizontal hypotenuse the side becomes half the base; otherwise it is the
            // base times √2/2. For a 500×400 area the base is 400, giving 200 or (int)282.8 = 282.
            if (einstellungen.geoDrehung != 0)
            {
                seitenlaenge = seitenlaenge / 2;
            }
            else
            {
                seitenlaenge = (int)(seitenlaenge * 0.7071067812);
            }
            Werkzeug fenster = new Werkzeug(einstellungen, Werkzeugart.Geodreieck, seitenlaenge);
            fenster.Show();
        }

        private void buttonTransparentesLineal_Click(object sender, EventArgs e)
        {
            transparentesLinealErzeugen();
        }

        private void transparentesLinealErzeugen()
        {
            int seitenlaenge;
            // An odd quarter-turn count (90° or 270°) lays the ruler along the height; an even
            // count lays it along the width.
            if (einstellungen.linealDrehung % 2 != 0)
            {
                seitenlaenge = werkzeugfenster.pictureBoxWerkzeug.ClientRectangle.Height;
            }
            else
            {
                seitenlaenge = werkzeugfenster.pictureBoxWerkzeug.ClientRectangle.Width;
            }
            Werkzeug fenster = new Werkzeug(einstellungen, Werkzeugart.Lineal, seitenlaenge);
            fenster.Show();
        }

        private void schnellstartfensterEinAusblenden()
        {
            if (einstellungen.schnellstartAnzeigen)
            {
                schnellstartfenster.Show();
            }
            else
            {
                schnellstartfenster.Hide();
            }
        }

        private void schnellstartfensterPositionieren()
        {
            if (schnellstartfenster == null)
                // Zu Beginn noch nicht vorhanden.
                return;
            Point pos;
            Rectangle monitor = Screen.PrimaryScreen.WorkingArea;
            // Right and bottom are clamped first and the 0 limits last, so a window larger than
            // the working area ends up at 0; for example X 1900 with width 100 and Right 1920
            // becomes 1820.
            if (einstellungen.schnellstartfensterX + schnellstartfenster.Width > monitor.Right)
            {
                einstellungen.schnellstartfensterX = monitor.Right - schnellstartfenster.Width;
            }
            if (einstellungen.schnellstartfensterY + schnellstartfenster.Height > monitor.Bottom)
            {
                einstellungen.schnellstartfensterY = monitor.Bottom - schnellstartfenster.Height;
            }
            if (einstellungen.schnellstartfensterX < 0)
            {
                einstellungen.schnellstartfensterX = 0;
            }
            if (einstellungen.schnellstartfensterY < 0)
            {
                einstellungen.schnellstartfensterY = 0;
            }
            // The clamped values were written back into the settings, so the corrected position is
            // also the one saved.
            pos = new Point(einstellungen.schnellstartfensterX, einstellungen.schnellstartfensterY);
            schnellstartfenster.Location = pos;
        }

        private void checkBoxSchnellstart_CheckedChanged(object sender, EventArgs e)
        {
            if (schnellstartfenster == null)
                // Zu Beginn noch nicht vorhanden.
                return;
            // When locked, the settings are not overwritten from the checkbox, but the window is
            // still shown or hidden to match the stored value.
            if (einstellungenGesperrt == false)
            {
                einstellungenAuslesen();
            }
            schnellstartfensterEinAusblenden();
        }
    }
}
