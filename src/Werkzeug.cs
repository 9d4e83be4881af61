using System;
using System.Collections.Generic;//wegen List für ganze Liste aller offenen Werkzeuge
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Werkzeugmacher
{
    public partial class Werkzeug : Form
    {
        /// <summary>
        /// The constructor adds each window and FormClosed removes it, so the list holds exactly
        /// the windows not yet closed.
        /// </summary>
        public static List<Werkzeug> alleWerkzeugfenster = new List<Werkzeug>(4);//in den Konstruktoren fügen wir jedes Werkzeugfenster dieser Liste hinzu
        public Einstellungen einstellungen;
        public float mausX, mausY;//letzte Mausposition mit gedrückter Maustaste (im Teilfenster PictureboxWerkzeug-Koordinaten) 
        public int werkzeugBereich;// auf welchen Bereich des Geodreiecks/Linealrücken wurde geklickt
        public int quaderecke; // welche Ecke des Quaders soll verschoben werden
        public float quaderkreis = 20;//f. die Ecken des Quaders; mit Abstand wird der Maus auf der Ecke gesucht
// transparente Werkzeuge
        public bool obTransparent;//bei transparenten Werkzeugen die Maus abfragen und obiges Bild um die gleiche Maus drehen und verschieben
        public static float buttonRadius = 10, // nur bei transparenten Werkzeugen zum Schließen bzw. Gegennzeigen
                            buttonLinienbreite = 3;
        public Werkzeugart transparentesWerkzeug; // da kann auch ein Lineal sein
// transparente Lage
        public float posX, posY; // Lage des Objekts im Werkzeugfenster (bei nicht transparenten Werkzeugen ist es das ganze Zeichnen-Fenster)
        public float len; // Geodreieck: wie lang soll die Ankatete sein ; Lineal: wie lang soll die quer-Richtung sein  in Pixel
        public float drehung; //in Grad
        // nur beim Lineal
        public float drehPunktAbstand; //Fallunterscheidung: der Punkt der bewegt wird: Linealkante, rechts oder links der Drehpunkt?
        Bitmap kopie; //das zuletzt in die Zwischenablage gelegte Bild: die Zwischenablage kann es bis zum Einfügen brauchen

        private System.Windows.Forms.Button buttonKopierenBildschirm;
        private System.Windows.Forms.Button buttonKopieren;
        public System.Windows.Forms.PictureBox pictureBoxWerkzeug;

        public Werkzeug(Einstellungen e, Werkzeugart welchesTransparenteWerkzeug, int größe)
        {
            InitializeComponent();
            einstellungen = e;//Liste mit Einstellungen
            // -99999 means no press has been registered. MouseMove and both drag methods return on
            // it, and MouseUp and MouseLeave set it again.
            mausX = -99999;//bei Mausbewegung ohne gedrückte Maustaste sofort rausspringen, weil die gedrückte Maus vorher nicht registriert wurde
            quaderecke = 0; // noch nicht um eine Quaderecke gedreht
            quaderkreis = 20; // ca. 10 mm sind der akzeptierte Fangbereich bei einem Bildschirmpunkt von 0,26 mm

            transparentesWerkzeug = welchesTransparenteWerkzeug;
            if (welchesTransparenteWerkzeug == Werkzeugart.Keine)// Parameter als Nr.
                obTransparent = false;
            else
            {
                obTransparent = true;
                transparentMachen(welchesTransparenteWerkzeug);

                //damit das Werkzeug beim ersten Zeichnen in die Mitte des Fensters gelegt wird
                posX = 99999;
                posY = 99999;
                drehung = 10f;
                len = größe;
                // The pivot starts one unit from the left end of the ruler.
                drehPunktAbstand = einstellungen.pixelProEinheit;
            }
        alleWerkzeugfenster.Add(this);//auf diese Weise bin ich informiert welche Fenster noch offen sind
        }//Konstruktor Werkzeugfenster

#region Vom Designer geschrieben
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Werkzeug));
			this.buttonKopieren = new System.Windows.Forms.Button();
			this.pictureBoxWerkzeug = new System.Windows.Forms.PictureBox();
			this.buttonKopierenBildschirm = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxWerkzeug)).BeginInit();
			this.SuspendLayout();
			// 
			// buttonKopieren
			// 
			this.buttonKopieren.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonKopieren.Location = new System.Drawing.Point(15, 239);
			this.buttonKopieren.Name = "buttonKopieren";
			this.buttonKopieren.Size = new System.Drawing.Size(75, 23);
			this.buttonKopieren.TabIndex = 0;
			this.buttonKopieren.Text = "Kopieren";
			this.buttonKopieren.UseVisualStyleBackColor = true;
			this.buttonKopieren.Click += new System.EventHandler(this.buttonKopieren_Click);
			// 
			// pictureBoxWerkzeug
			// 
			this.pictureBoxWerkzeug.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBoxWerkzeug.BackColor = System.Drawing.Color.White;
			this.pictureBoxWerkzeug.Location = new System.Drawing.Point(15, 12);
			this.pictureBoxWerkzeug.Name = "pictureBoxWerkzeug";
			this.pictureBoxWerkzeug.Size = new System.Drawing.Size(272, 217);
			this.pictureBoxWerkzeug.TabIndex = 1;
			this.pictureBoxWerkzeug.TabStop = false;
			this.pictureBoxWerkzeug.MouseLeave += new System.EventHandler(this.pictureBoxWerkzeug_MouseLeave);
			this.pictureBoxWerkzeug.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBoxWerkzeug_MouseMove);
			this.pictureBoxWerkzeug.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxWerkzeug_MouseDown);
			this.pictureBoxWerkzeug.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBoxWerkzeug_Paint);
			this.pictureBoxWerkzeug.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBoxWerkzeug_MouseUp);
			this.pictureBoxWerkzeug.SizeChanged += new System.EventHandler(this.pictureBoxWerkzeug_SizeChanged);
			// 
			// buttonKopierenBildschirm
			// 
			this.buttonKopierenBildschirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonKopierenBildschirm.Location = new System.Drawing.Point(96, 239);
			this.buttonKopierenBildschirm.Name = "buttonKopierenBildschirm";
			this.buttonKopierenBildschirm.Size = new System.Drawing.Size(97, 23);
			this.buttonKopierenBildschirm.TabIndex = 0;
			this.buttonKopierenBildschirm.Text = "in Bilschirmgröße";
			this.buttonKopierenBildschirm.UseVisualStyleBackColor = true;
			this.buttonKopierenBildschirm.Click += new System.EventHandler(this.buttonKopierenBildschirm_Click);
			// 
			// Werkzeug
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(302, 269);
			this.ControlBox = false;
			this.Controls.Add(this.pictureBoxWerkzeug);
			this.Controls.Add(this.buttonKopierenBildschirm);
			this.Controls.Add(this.buttonKopieren);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(103, 137);
			this.Name = "Werkzeug";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Werkzeug";
			this.Load += new System.EventHandler(this.Werkzeug_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Werkzeug_FormClosed);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Werkzeug_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxWerkzeug)).EndInit();
			this.ResumeLayout(false);

        }
        #endregion
#endregion

		private void Werkzeug_Load(object sender, System.EventArgs e)
		{

		}//Werkzeug_Load

		private void Werkzeug_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Only user closing is cancelled, so closing by the program or on shutdown still goes
			// through.
			if (!obTransparent && (e.CloseReason == CloseReason.UserClosing))	
			{//nicht transparente Werkzeugfenster kann der Benutzer nicht schließen
				e.Cancel = true;
				System.Media.SystemSounds.Beep.Play();
			}
		}//Werkzeug_FormClosing

		private void pictureBoxWerkzeug_Paint(object sender, PaintEventArgs e)
        {
            werkzeugZeichnen(pictureBoxWerkzeug.ClientRectangle.Width, pictureBoxWerkzeug.ClientRectangle.Height, e.Graphics, true);
        }

		void werkzeugZeichnen(float breite, float höhe, Graphics g, bool aufBildschirm)
    {
        Pen penH = null,
            penN = null,
            penG = null;

        if (posX == 99999 && posY == 99999)
        {
            posX = breite / 2;
            posY = höhe / 2;
        }

        // Pens, brush and font are created anew and disposed on every call, so DashStyle changes
        // made by the drawing methods never carry over to the next paint.
        penH = new Pen(einstellungen.linienfarbeH, einstellungen.linienbreiteH);
        penN = new Pen(einstellungen.linienfarbeN, einstellungen.linienbreiteN);
        penG = new Pen(einstellungen.linienfarbeG, einstellungen.linienbreiteG);

        SolidBrush brushH = new SolidBrush(einstellungen.linienfarbeH);
        Font font = new Font("Microsoft Sans Serif", einstellungen.schriftgröße);
        if (einstellungen.antiAlias)
            g.SmoothingMode = SmoothingMode.AntiAlias;
        else
            g.SmoothingMode = SmoothingMode.None;
        // Each drawing method stacks its own translations and rotations and expects to start from
        // identity.
        g.ResetTransform();//am Anfang immer

        Werkzeugart art;
        //bei transparenten Fenstern das eigene Werkzeug zeichnen, sonst das eingestellte Werkzeug
					if (obTransparent)
            art = transparentesWerkzeug;
        else
            art = einstellungen.werkzeugart;
			// A tool type not listed draws nothing; the pens are still disposed.
			switch (art)
        {
            case Werkzeugart.Lineal:
                linealZeichnen(breite, höhe, g, penH, penN, font, brushH); break;
            case Werkzeugart.Geodreieck:
                geodreieckZeichnen(breite, höhe, g, penH, penN, penG, font, brushH); break;
            case Werkzeugart.Koordinatensystem:
                koordinatensystemZeichnen(breite, höhe, g, penH, penG, font, brushH); break;
            case Werkzeugart.Karopapier:
                karopapierZeichnen(breite, höhe, g, penH, penN, penG); break;
            case Werkzeugart.Linie:
                linieZeichnen(breite, höhe, g, penH, font, aufBildschirm); break;
            case Werkzeugart.Quader:
                quaderZeichnen(breite, höhe, g, penH, penN, penG, aufBildschirm); break;
        }
        penH.Dispose();
        penN.Dispose();
        penG.Dispose();
        brushH.Dispose();
        font.Dispose();
    }//werkzeugZeichnen

    void quaderZeichnen(float breite, float höhe, Graphics g, Pen penD, Pen penH, Pen penG, bool obAufBildschirm)
    {
        Pen pen = null;
        float r = quaderkreis;//Hilfslinien-Radius: falls bearbeitet gerade eine Ecke, zeichne einen Kreis drumm herum
        int i;
        float schritt;//welches Gitter-Linien-Abstand zeichnen
        g.TranslateTransform(1, höhe - 1);//Ursprung in die linke untere Ecke
        // ecke1 and ecke2 are opposite corners of the front face and ecke3 is ecke2 moved by the
        // depth. Y values are negative upward because the origin is the bottom-left corner.
        PointF ecke1 = einstellungen.quaderEcke1,
        ecke2 = einstellungen.quaderEcke2,
        ecke3 = einstellungen.quaderEcke3;
        float rechts = breite - einstellungen.linienbreiteN,
            oben = höhe - einstellungen.linienbreiteN;
        // If the window has become smaller than the cube, the whole cube is first moved left and
        // up, but never so far that ecke1 passes the left or bottom margin. Only then are ecke2
        // and ecke3 pulled toward ecke1 by a scale factor.
        if (ecke3.X >= breite || ecke3.Y <= -höhe)//prüfen ob der Quader aus dem Fenster ragt => dann wird er zurückgedrängt
        {
            float dx = 0,
                dy = 0;
            if (ecke3.X >= rechts)
                dx = Math.Min(ecke3.X - rechts, ecke1.X - einstellungen.linienbreiteN);//der Teil der rechts überlappt (also der gesuchte dx-Wert), darf aber nicht größer sein, als dass die obere linke Ecke nicht nach dem Verschieben noch zu sehen ist. 
            if (ecke3.Y <= -oben)
                dy = Math.Min(-(ecke3.Y + oben) + 1, -ecke1.Y - einstellungen.linienbreiteN);
            //hochschieben, aber nicht soweit hoch, dass der Quader oben verschwindet
            ecke1 = new PointF(ecke1.X - dx, ecke1.Y + dy);		//da die y-Achse invertiert ist muss man oben abziehen
            ecke2 = new PointF(ecke2.X - dx, ecke2.Y + dy);
            ecke3 = new PointF(ecke3.X - dx, ecke3.Y + dy);
            //bis zu wieviel einfahren
            float faktorX = 1;
            if (ecke3.X > rechts)
                faktorX = (rechts - ecke1.X) / (ecke3.X - ecke1.X);
            float faktorY = 1;
            if (ecke3.Y < -oben)
                faktorY = (oben + ecke1.Y) / (-ecke3.Y + ecke1.Y);
            if (faktorX < 1 || faktorY < 1)
            {
                ecke2 = new PointF(ecke1.X + (ecke2.X - ecke1.X) * faktorX, ecke1.Y + (ecke2.Y - ecke1.Y) * faktorY);
                ecke3 = new PointF(ecke1.X + (ecke3.X - ecke1.X) * faktorX, ecke1.Y + (ecke3.Y - ecke1.Y) * faktorY);
            }
            //diese Einstellung gilt wieder für die Zeichnung
            einstellungen.quaderEcke1 = ecke1;
            einstellungen.quaderEcke2 = ecke2;
            einstellungen.quaderEcke3 = ecke3;
        }

        float dx1 = ecke2.X - ecke1.X,
            dy1 = ecke2.Y - ecke1.Y,
            dx2 = ecke3.X - ecke2.X,
            dy2 = ecke3.Y - ecke2.Y;
        // Example: 40 pixels per unit and gitterVerfeinerung 4 give lines every 10 pixels, with
        // every fourth drawn in the full grid pen.
        schritt = einstellungen.pixelProEinheit / einstellungen.gitterVerfeinerung;
        if (obAufBildschirm || !einstellungen.quaderGitterlinienNichtKopieren)//auf dem Bildschirm immer, beim Kopieren nur falls gewünscht die Gitterlinien zeichnen
        {
            // A copy so the dotted style does not affect penG, which draws the unit lines in the
            // same loop.
            pen = new Pen(penG.Color, penG.Width);//eine Kopie
            if (einstellungen.quaderGepunkteteZwischenlinien)// Zwischenlinien gepunktet
                pen.DashStyle = DashStyle.Dot;
            for (i = 0; i * schritt <= höhe; i++)//oberhalb von Quader: verfeinerten Raster
            {
                float v = i * schritt;
                Pen stift;
                if (i % einstellungen.gitterVerfeinerung != 0)
                    stift = pen;
                else
                    stift = penG;
                g.DrawLine(stift, 0, -v, breite, -v);
            }//for
            for (i = 0; i * schritt <= breite; i++)//rechts vom Quader
            {
                float h = i * schritt;
                Pen stift;
                if (i % einstellungen.gitterVerfeinerung != 0)
                    stift = pen;
                else
                    stift = penG;
                g.DrawLine(stift, h, 0, h, -höhe);
            }
            pen.Dispose();
        }//Gitterlinien

        //den Quader zeichnen
        if (obAufBildschirm)  //falls jemand den Quader bearbeiten will: die 3 Ecken herausheben
        {
            // Only on screen, so copies carry no circles. The radius equals the grab radius
            // checked by obQuaderecke.
            Pen penQuaderEcken = new Pen(Color.Red);
            g.DrawEllipse(penQuaderEcken, ecke1.X - r, ecke1.Y - r, 2 * r, 2 * r);
            g.DrawEllipse(penQuaderEcken, ecke2.X - r, ecke2.Y - r, 2 * r, 2 * r);
            g.DrawEllipse(penQuaderEcken, ecke3.X - r, ecke3.Y - r, 2 * r, 2 * r);
            penQuaderEcken.Dispose();
        }//Quader-Ecken-Kreise zeichnen

        if (einstellungen.quaderVerborgeneLinien)
        {
            if (einstellungen.quaderStricheln)
                penH.DashStyle = DashStyle.Dash;
            // The hidden rear corner is ecke1 moved by the depth vector (dx2, dy2).
            g.DrawLine(penH, ecke1.X, ecke1.Y, ecke1.X + dx2, ecke1.Y + dy2);//die verborgenen Kanten zur hinteren Ecke
            g.DrawLine(penH, ecke3.X, ecke3.Y - dy1, ecke1.X + dx2, ecke1.Y + dy2);
            g.DrawLine(penH, ecke3.X - dx1, ecke3.Y, ecke1.X + dx2, ecke1.Y + dy2);
            penH.DashStyle = DashStyle.Solid;
        }
        //Quader zeichnen
        g.DrawLine(penD, ecke1.X, ecke1.Y, ecke1.X + dx1, ecke1.Y);
        g.DrawLine(penD, ecke1.X, ecke1.Y, ecke1.X, ecke1.Y + dy1);

        g.DrawLine(penD, ecke2.X, ecke2.Y, ecke2.X - dx1, ecke2.Y);
        g.DrawLine(penD, ecke3.X - dx1, ecke3.Y, ecke2.X - dx1, ecke2.Y);
        g.DrawLine(penD, ecke2.X, ecke2.Y, ecke2.X, ecke2.Y - dy1);

        g.DrawLine(penD, ecke2.X, ecke2.Y, ecke3.X, ecke3.Y);
        g.DrawLine(penD, ecke3.X - dx1, ecke3.Y, ecke3.X, ecke3.Y);
        g.DrawLine(penD, ecke3.X, ecke3.Y, ecke3.X, ecke3.Y - dy1);
        //letzte sichtbare Kante
        g.DrawLine(penD, ecke1.X + dx1, ecke1.Y, ecke3.X, ecke3.Y - dy1);
    }//quaderZeichnen

		/// <summary>
		/// Returns the half-line from the window centre to the border at angle linieDrehung.
		/// Normalizing to (-90, 90] and choosing a branch by |angle| keeps the divisor at 0.707 or
		/// above. Example: 400 x 200 at 30 degrees: tan 30 * 200 = 115.5 exceeds 100, so the result
		/// is (173.2, 100).
		/// </summary>
		PointF linieAusmessen(float breite, float höhe)
		{//welcher x und y -Wert
					breite /= 2;// halbe Breite wird gebraucht (maximaler Wert!)
					höhe /= 2;
            float winkel = einstellungen.linieDrehung;
            //Winkel in den Bereich <-90°;90°] umrechnen
            while (winkel > 90)
                winkel -= 180;
            while (winkel <= -90)
                winkel += 180;
            //Auswertung ob die x/y-Koordinaten innerhalb des Fensters liegen
            float snX, snY;
            //z.B. für die Winkel zwischen -45° und 45°
            float cosW = (float)Math.Cos(winkel / 180 * Math.PI),
            sinW = (float)Math.Sin(winkel / 180 * Math.PI);
            if (Math.Abs(winkel) <= 45)
            {
                snX = breite;
                snY = sinW * breite / cosW;
                if (Math.Abs(snY) > höhe)
                {
                    snX = cosW * höhe / sinW;
                    snY = höhe;
                }
            }
            else
            {
                snY = höhe;
                snX = cosW * höhe / sinW;
                if (Math.Abs(snX) > breite)
                {
                    snX = breite;
                    snY = sinW * breite / cosW;
                }
            }
            return new PointF(snX, snY);

        }//linieAusmessen

		void linieZeichnen(float breite, float höhe, Graphics g, Pen penD, Font font,
        bool obWinkelAnzeigen)
    {
        g.TranslateTransform(breite / 2, höhe / 2);
        PointF snxy = linieAusmessen(breite, höhe);// Endpunkt der Linie am Fensterrand
        g.DrawLine(penD, -snxy.X, -snxy.Y, snxy.X, snxy.Y);

        if (einstellungen.linieMittelpunkt)
        {
            float r = (float)(1.5 * einstellungen.linienbreiteH);
            using (SolidBrush brush = new SolidBrush(penD.Color))
                g.FillEllipse(brush, r, r, -2 * r, -2 * r);
        }
        if (obWinkelAnzeigen)
        {
            // A line at w and at w + 180 degrees is the same line, so the shown angle is brought
            // into [0, 180).
            float w = einstellungen.linieDrehung;
            while (w >= 180)
                w -= 180;
            while (w < 0)
                w += 180;
            w = (float)Math.Round(w, 2);//nach 2 Kommas
            g.DrawString(w.ToString() + "°", font, Brushes.DarkGray, -breite / 2, -höhe / 2);
        }//Anzeige des Drehwinkels
    }//linieZeichnen

		/// <summary>
		/// Three layouts: transparent uses len at posX/posY turned by drehung; geoDrehung non-zero
		/// lays the long edge flat at half width; otherwise the triangle turns by -45 degrees.
		/// Example: a 200-pixel square gives y = 141.4, so both legs are 200 pixels long and lie
		/// along the window edges.
		/// </summary>
		void geodreieckZeichnen(float breite, float höhe, Graphics g, Pen penD, Pen penH, Pen penG, Font font, SolidBrush brushH)
		{
			float y;
			float p;
			float t;
			float u;
			float x;
			string str;// für alle Texte geeignet
			Font font2;

			float r;//Radius des Halbkreises, Radius der Skalen-Linien
			PointF[] ecken = null;//die 3 Ecken der Geo-Dreiecks-Werkzeugspitzen
			SizeF grö;
			str = null;
			grö = new SizeF();
			if (obTransparent)
			{
				y = this.len;
				g.TranslateTransform(posX, posY);
				g.RotateTransform(drehung);
			}
			else if (einstellungen.geoDrehung != 0)
			{
				y = Math.Min(höhe, breite / 2) - 1;
				g.TranslateTransform(y + 1, y + 1);
			}
			else
			{
				u = Math.Min(breite, höhe);//Kantenlänge, damit kleineres sichtbar ist
				y = u * 0.707106769f;
				g.TranslateTransform((u + 1) / 2, (u + 1) / 2);
				g.RotateTransform(-45);
			}
			font2 = new Font("Microsoft Sans Serif", einstellungen.schriftgröße * einstellungen.geoWinkelFaktor);
			// The long edge lies on the x-axis from -y to y, the right angle at (0, -y); y is half
			// the long edge.
			ecken = new PointF[3] { new PointF(-y, 0), new PointF(y, 0), new PointF(0, -y) };

			if (obTransparent)
				using (SolidBrush brush = new SolidBrush(einstellungen.geoFarbe))
					g.FillPolygon(brush, ecken); //innen füllen

			g.DrawPolygon(penH, ecken); //Linien nachziehen

			#region Geodreieck zeichnen
			r = einstellungen.pixelProEinheit;

			p = r / 10;
			t = einstellungen.pixelProEinheit * 0.2f;
			grö = g.MeasureString("0", font2);
			// u is the distance from the centre to the legs minus t; v leaves room for the two
			// rows of angle numbers between v and u.
			u = y * 0.707106769f - t;
			float v;
			float s;
			v = u - t - 2 * grö.Height;

#region der linke obere Mittellinien-Teil

			float[] w =
						{
							t, t * 0.6f
						};
			penH.DashPattern = w;
			penH.DashStyle = DashStyle.Custom;
			g.DrawLine(penH, 0, 0, 0, -y); //vertikal
			g.DrawLine(penH, 0, 0, y / 2, -y / 2); //45°
			g.DrawLine(penH, 0, 0, -y / 2, -y / 2); // 135°

			penH.DashStyle = DashStyle.Solid;
			#endregion

			#region Der obere Teil der Geodreiecks - Linien
			for (int i = 3; i * p < v - t / 2; i++) // kürzeste Linie 5 mm, min. 0,5mm Lücke 
			{
				s = i * p;
				// Half the chord of a circle of radius v at height s, less t/2, so the parallel
				// lines stay inside the protractor arc.
				x = (float)(Math.Sqrt(v * v - s * s) - t / 2); //x-Koordinate der schrägen

				if (i % 5 == 0)
				{// die 5 mm Linien durchgehend
					g.DrawLine(penH, -x, -s, x, -s);
				}
				else if (x > v / 2) //die gepunkteten Linien mit x/2-t überschreitend
				{
					g.DrawLine(penG, -v / 2, -s, -(v + t) / 2, -s);
					g.DrawLine(penG, v / 2, -s, (v + t) / 2, -s);

				}

			}

			// The scale stops half a unit before each end. Example: y 200 with 40 pixels per unit
			// gives p 4 and 45 ticks per side.
			int grenze = (int)((y - r / 2) / p);
			for (int i = -grenze; i <= grenze; i++) //Skala auf der langen Kante von links nach rechts zeichnen
			{
				s = i * p; //s die x-Werte wo die einzelnen zur x-Achse parallelen Linien sind
				if (i % 10 == 0)//so lang wie t breit, um auf der rechten Seite den Winkel hinzuschreiben
				{
					g.DrawLine(penD, s, 0, s, -t);
					// Labels falling into the band of angle numbers between v and u are left out.
					if (Math.Abs(s) < v || Math.Abs(s) > u)//ob im oberen Bereich in einer Lücke da der Ziffer geschrieben werden könnte
					{
						str = (i / 10).ToString();
						grö = g.MeasureString(str, font);
						g.DrawString(str, font, brushH, s - grö.Width / 2, -grö.Height - t);
					}
				}
				else if (i % 5 == 0)//so lang wie t breit, um auf der rechten Seite den Winkel hinzuschreiben
					g.DrawLine(penH, s, 0, s, -t);
				else //kurze Striche 4mm, über Gitter dranziehen, nicht mach einem Millimeter neu beginnen, damit sie bis in die untere Liniese genau so lang bleiben
					g.DrawLine(penH, s, 0, s, -t / 2);
			}//for jeden Millimeter schreiben
			#endregion

			#region der rechte 180°-Winkel ganz oben, ohne die t-Linien
			// Starting at -89 and turning by 1 per step draws every mark straight upward at angle
			// i - 90 from vertical.
			g.RotateTransform(-89);//senkrechtes Zeichnen aller Striche
			for (int i = 1; i <= 179; i++)
			{
				// r is reused here as the distance from the centre to the triangle's legs in
				// direction i. Example: i = 45 gives sin 90 = 1, so r = y * 0.7071, the foot of
				// the perpendicular; i = 90 gives r = y, the apex.
				r = (float)(y * 0.7071067812 / Math.Sin((135 - i % 90) / 180.0 * Math.PI));
				if (i % 10 == 0)
				{//unten nur halber Strich, oben so lang wie t breit, um auf der rechten Seite den Winkel hinzuschreiben
					g.DrawLine(penD, 0, -r, 0, -u);
					g.DrawLine(penD, 0, -v - t, 0, -v);
					str = i.ToString();
					grö = g.MeasureString(str, font2);
					g.DrawString(str, font2, brushH, -grö.Width / 2, -v - grö.Height - t);
					//Schrift in der andere Richtung rotiert
					str = (180 - i).ToString();
					grö = g.MeasureString(str, font2);
					g.DrawString(str, font2, brushH, -grö.Width / 2, -v - 2 * grö.Height - t);

				}
				else if (i % 5 == 0)
				{//unten nur halber Strich, oben so lang wie t breit, um auf der rechten Seite den Winkel hinzuschreiben
					g.DrawLine(penH, 0, -r, 0, -r + t);
					g.DrawLine(penH, 0, -v - t, 0, -v);
				}
				else //kurze Striche 4mm, über Gitter dranziehen, nicht mach einem Millimeter neu beginnen, damit sie bis in die untere Liniese genau so lang bleiben
				{
					g.DrawLine(penG, 0, -r, 0, -r + t / 2);
					if (i > 5 && i < 175)//untere kleine Linie wo in den Zahlen die Striche
						g.DrawLine(penG, 0, -v - t / 2, 0, -v);
				}
				g.RotateTransform(1);
			}
			#endregion der rechte 180°-Winkel ganz oben

			if (obTransparent)
			{
				// After the scale loop the total rotation is +90 degrees; turning back by -90
				// returns to the frame in which geoButtonPosS and geoBereichBestimmen work, so the
				// drawn close button and its hit area coincide.
				g.RotateTransform(-90); //Winkel wieder unten links, weil der Schaltbutton in der unteren rechten Ecke angezeigt wird
				PointF koor = geoButtonPosS();
				schließButtonZeichnen(g, koor);
			}
			#endregion Geodreieck zeichnen
			font2.Dispose();
		}//geodreieckZeichnen
		
		void schließButtonZeichnen(Graphics g, PointF koordinaten)
		{
			float x, y, r, l;
			Pen penX = null;
			l = koordinaten.X;
			y = koordinaten.Y;
			r = buttonRadius;
			g.FillEllipse(Brushes.Red, l - r, y - r, 2 * r, 2 * r);
			// Pure white would be cut out by the window's TransparencyKey, so the cross uses 254
			// to stay visible.
			penX = new Pen(Color.FromArgb(254, 254, 254), buttonLinienbreite);
			x = r / 2;
			g.DrawLine(penX, l - x, y - x, l + x, y + x);
			g.DrawLine(penX, l - x, y + x, l + x, y - x);
			penX.Dispose();
		}//schließButtonZeichnen

		void größeButtonZeichnen(Graphics g, PointF koordinaten)
		{
			float r;
			Pen penX = null;
			float y, l;
			l = koordinaten.X;
			y = koordinaten.Y;
			r = buttonRadius;
			g.FillEllipse(Brushes.DarkGreen, l - r, y - r, 2 * r, 2 * r);
			penX = new Pen(Color.FromArgb(254, 254, 254), buttonLinienbreite);
			penX.EndCap = LineCap.ArrowAnchor;
			penX.StartCap = LineCap.ArrowAnchor; //Doppelpfeil für die Längenänderung
			float x = (float)(r * 0.8);
			g.DrawLine(penX, l - x, y, l + x, y);
			penX.Dispose();
		}//größeButtonZeichnen

		void linealZeichnen(float breite, float höhe, Graphics g,
												Pen penD, Pen penH, Font font, SolidBrush brushH)
		{//Lineal mit Zentimeter- und Millimeterstrichen
			float r = (int)(einstellungen.linealbreite * einstellungen.pixelProEinheit);
			int mod;
			PointF[] dreieck = null;

			//4 Drehmöglichkeiten, weil Lineal rechts/links benutzbar sein muss
			if (obTransparent)//beim Bewegen immer in den unteren Bereich zurückschieben
			{
				g.TranslateTransform(posX, posY);
				g.RotateTransform(drehung);
				// Shifting by -drehPunktAbstand puts the pivot at posX/posY, so rotation turns the
				// ruler around the point the mouse holds. MouseDown adds drehPunktAbstand back
				// before the hit test.
				g.TranslateTransform(-drehPunktAbstand, 0); //der Mauscursor soll auch an der Stelle einen Punkt zeichnen, wo er gerade transparent reinsticht
				breite = len;
			}
			else //im eigenständigem Fenster muss das ganze Fenster ausgefüllt werden
			{
				// For 1 and 3 the ruler runs along the window height, so breite takes the height.
				// A negative linealDrehung gives a negative remainder and is drawn like 0.
				mod = einstellungen.linealDrehung % 4;
				switch (mod)
				{
					case 1:
						g.RotateTransform(90);
						g.TranslateTransform(0, 1 - (breite / 2 + r / 2));
						breite = höhe;
						break;
					case 3:
						g.RotateTransform(270);
						g.TranslateTransform(1 - höhe, breite / 2 - r / 2);
						breite = höhe;
						break;
					case 2:
						g.RotateTransform(180);
						g.TranslateTransform(1 - breite, 1 - (höhe / 2 + r / 2));
						break;
					default:
						g.TranslateTransform(0, höhe / 2 - r / 2);
						break;
				}
			}
			RectangleF an = new RectangleF(0, 0, breite - 1, r - 1);

			//Lineal ausfüllen
			if (obTransparent)
			{
				using (SolidBrush brush = new SolidBrush(einstellungen.linealFarbe))
					g.FillRectangle(brush, an);//die Fläche des Lineals füllen
			}
			g.DrawRectangle(penH, an.X, an.Y, an.Width, an.Height);
			//nur innerhalb des Lineals zeichnen
			g.SetClip(an);

			//ein kleines Dreieck als Markierung des Drehpunkts
			if (obTransparent)
			{
				// The pivot marker uses the ruler colour darkened: red to 2/3, green and blue to
				// 3/4.
				Color bgFarbe = Color.FromArgb(einstellungen.linealFarbe.R * 2 / 3, einstellungen.linealFarbe.G * 3 / 4,
																					 einstellungen.linealFarbe.B * 3 / 4);

				dreieck = new PointF[3] { new PointF(drehPunktAbstand, 0),
																	new PointF(drehPunktAbstand + r / 8, r / 2),
																	new PointF(drehPunktAbstand - r / 8, r / 2)
															};
				using (SolidBrush brush = new SolidBrush(bgFarbe))
					g.FillPolygon(brush, dreieck);
			}

			//die Linien zeichnen
			float y;//welcher Wert im Lineal gerade zum Zeichnen ist
			float s, l;//s = Höhe der Skala der Striche, l= linke Ecke der zu schreibenden Ziffer
			float schritt;//welcher Abstand zwischen den Linien
			int i;
			string zahl;
			SizeF meas;
			float f;

			//globale Einstellungen
			schritt = (float)(einstellungen.pixelProEinheit / 10.0);
			if (einstellungen.linealbreite < 1)
				f = 0.2f;//falls Lineal sehr schmal ist werden die Linien kürzer gezeichnet
			else
				f = 0.4f;
			s = einstellungen.pixelProEinheit * f;

			zahl = null;
			meas = new SizeF();

			for (i = 0; i * schritt < breite; i++)
			{
				y = i * schritt;
				if (i % 10 == 0) // volle Zentimeter
				{
					g.DrawLine(penD, y, 0, y, s);
					zahl = (i / 10).ToString();
					meas = g.MeasureString(zahl, font);
					l = y - meas.Width / 2;
					if (l < 0)//falls der erste Untertstrich l kleiner 0 ist, setzen wir ihn auf Null, dass die Schrift sichtbar ist
						l = 0;
					g.DrawString(zahl, font, brushH, l, s + 1);
				}
				else if (i % 5 == 0)// halbe Zentimeter
					g.DrawLine(penH, y, 0, y, s);
				else// Millimeter
					g.DrawLine(penH, y, 0, y, s / 2);
			}//for
			g.ResetClip();//alles was vom Lineal nach außen geht, wird gezeichnet

			//falls transparent die Buttons malen
			if (obTransparent)
			{
				PointF koorK = linealButtonPosS();
				schließButtonZeichnen(g, koorK);
				PointF koorG = linealButtonPosG();
				größeButtonZeichnen(g, koorG);
			}//Buttons zeichnen
		}//linealZeichnen

		/// <summary>
		/// The close button sits 1.5 radii from the right and bottom edges of the ruler. Example:
		/// len 400, radius 10, ruler 40 pixels wide gives (384, 24). Drawing and hit testing both
		/// call this, so they stay in step.
		/// </summary>
		PointF linealButtonPosS()
		{
			PointF koor;
			float r = einstellungen.linealbreite * einstellungen.pixelProEinheit;
			koor = new PointF((float)(len - 1 - buttonRadius * 1.5),
												(float)(r - 1 - buttonRadius * 1.5));
			return koor;
		}//linealButtonPosS

		PointF linealButtonPosG()
		{
			PointF koor;
			float r = einstellungen.linealbreite * einstellungen.pixelProEinheit;
			koor = new PointF((float)(len - 1 - buttonRadius * 4),
												(float)(r - 1 - buttonRadius * 1.5));
			return koor;
		}//linealButtonPosG

		void karopapierZeichnen(float breite, float höhe, Graphics g, 
													Pen penD, Pen penH, Pen penG)
		{
			int i;
			Pen penD2 = null;
			Pen penH2 = null;

			float x, y;
			int mod;
			Pen pen, pen2;
			float r = einstellungen.pixelProEinheit;
			float schritt = r / einstellungen.gitterVerfeinerung;
			mod = einstellungen.karoEinheitHervorheben;
			switch (mod)
			{
				case 1:	//Einheitslinien nicht hervorheben, Zwischenlinien gepunktet
					penD2 = new Pen(penG.Color, penG.Width);
					penH2 = new Pen(penG.Color, penG.Width);
					penH2.DashStyle = DashStyle.Dot;
					break;
				case 2:	//Einheitslinien dick hervorheben
					penD2 = new Pen(penD.Color, penD.Width);
					penH2 = new Pen(penG.Color, penG.Width);
					break;
				case 3:	//Einheitslinien mittel hervorheben
					penD2 = new Pen(penH.Color, penH.Width);
					penH2 = new Pen(penG.Color, penG.Width);
					break;
				default:
					penD2 = new Pen(penG.Color, penG.Width);
					penH2 = new Pen(penG.Color, penG.Width);
					break;
			}//switch mm Karos

			for (i = 0; i * schritt <= breite; i++)
			{
				x = i * schritt;
				if (i % einstellungen.gitterVerfeinerung != 0)
					pen = penH2;
				else
					pen = penD2; //die Einheitslinien
				g.DrawLine(pen, x, 0, x, höhe);
			}
			for (i = 0; i * schritt <= höhe; i++)
			{
				y = i * schritt;
				if (i % einstellungen.gitterVerfeinerung != 0)
					pen2 = penH2;
				else
					pen2 = penD2;
				g.DrawLine(pen2, 0, y, breite, y);
			}
			penD2.Dispose();
			penH2.Dispose();
		}//karopapierZeichnen

		void koordinatensystemZeichnen(float breite, float höhe, Graphics g,
							Pen penD, Pen penG, Font font, SolidBrush brushH)
		{
			int i;
			float x, y;
			string zahl;
			float pfeil;
			bool nurQuadrantI;
			float zEnde, zLänge;
			float einheit;
			float obenX, untenX, obenY, untenY;
			float zaFaktor;
			PointF[] pfeile;
			float linien;

			zahl = null;

			pfeile = null;
			// Example: 301 becomes 300, so half the width is a whole pixel.
			breite = (int)(breite / 2) * 2;//auf gerade Pixelzahl abrunden
			höhe = (int)(höhe / 2) * 2;
			SizeF grö = new SizeF();
			pfeil = (float)(2.5 * einstellungen.linienbreiteH);
			nurQuadrantI = einstellungen.koorNurQuadrantI;
			if (nurQuadrantI && !einstellungen.koorObZAchse && einstellungen.koorObXAchse && einstellungen.koorObYAchse)
			{//beim normalen Schaubild (nicht z-Achse) das Origin in die untere linke Ecke legen
				grö = g.MeasureString("99", font);
				einstellungen.koorYVerschiebung = höhe / 2 - 1.5f * pfeil - grö.Height;
				einstellungen.koorXVerschiebung = -breite / 2 + 1.5f * pfeil + grö.Width;
			}
			// Keeps the origin at least one arrow size from every edge; untenX and untenY are
			// reused for the drawing bounds afterwards.
			untenX = breite / 2 - pfeil; //Paramete aus der einstellungen	
			if (Math.Abs(einstellungen.koorXVerschiebung) > untenX)
				einstellungen.koorXVerschiebung = Math.Sign(einstellungen.koorXVerschiebung) * untenX;
			untenY = höhe / 2 - pfeil;
			if (Math.Abs(einstellungen.koorYVerschiebung) > untenY)
				einstellungen.koorYVerschiebung = Math.Sign(einstellungen.koorYVerschiebung) * untenY;

			//Achsen-Verschiebung
			g.TranslateTransform(einstellungen.koorXVerschiebung + breite / 2,
														einstellungen.koorYVerschiebung + höhe / 2);
			//Innen-Bereich des Koordinaten-Systems
			untenX = -(breite / 2 + einstellungen.koorXVerschiebung);
			obenX = breite / 2 - einstellungen.koorXVerschiebung - 1;
			obenY = höhe / 2 - einstellungen.koorYVerschiebung;
			untenY = -(höhe / 2 + einstellungen.koorYVerschiebung) + 1;
			einheit = einstellungen.pixelProEinheit;

			linien = einheit / einstellungen.gitterVerfeinerung;
			if (einstellungen.koorGitternetzAnzeigen)
			{
				for (x = 0; x <= obenX; x += linien)//Gitternetz auf der positiven x -Achse
					g.DrawLine(penG, x, obenY, x, untenY);
				for (x = -linien; x >= untenX; x -= linien)//Gitternetz auf der negativen x -Achse
					g.DrawLine(penG, x, obenY, x, untenY);
				for (y = 0; y <= obenY; y += linien)//Gitternetz auf der positiven y -Achse
					g.DrawLine(penG, untenX, y, obenX, y);
				for (y = -linien; y >= untenY; y -= linien)//Gitternetz auf der negativen y -Achse
					g.DrawLine(penG, untenX, y, obenX, y);
			}//Gitternetz anzeigen
			if (einstellungen.koorObXAchse) //x-Achse zeichnen
			{
				g.DrawLine(penD, (nurQuadrantI ? 0 : untenX), 0, obenX, 0);//x-Achse	
				if (einstellungen.koorXPfeil)
				{
					pfeile = new PointF[3] { new PointF(obenX - pfeil, -pfeil), new PointF(obenX, 0),
						new PointF(obenX - pfeil, pfeil)};
					g.DrawLines(penD, pfeile);
				}
				if (einstellungen.koorXStriche)
				{
					for (i = 0; einheit * i < obenX; i++)// auf der x-Achse Markierungsstriche zeichnen
					{
						x = einheit * i;
						g.DrawLine(penD, x, -pfeil, x, pfeil);
					}
					if (!nurQuadrantI)
					{
						for (i = -1; einheit * i >= untenX; i--)//auf der -x-Achse
						{
							x = einheit * i;
							g.DrawLine(penD, x, -pfeil, x, pfeil);
						}
					}
				}
				if (einstellungen.koorXZahlen)
				{
					for (i = 1; einheit* i < obenX; i++)//Zahlen der anderen Markierungen zeichnen
					{
						x = einheit * i;
						zahl = i.ToString();
						grö = g.MeasureString(zahl, font);
						g.DrawString(zahl, font, brushH, x - grö.Width / 2, (float)(1.5 * pfeil));
					}
					if (!nurQuadrantI)//und die -x-Achse Zahlen
					{
						for (i = -1; einheit* i >= untenX; i--)
						{
							x = einheit * i;
							zahl = i.ToString();
							grö = g.MeasureString(zahl, font);
							g.DrawString(zahl, font, brushH, x - grö.Width / 2, (float)(1.5 * pfeil));
						}
					}
				}
			}//nach x-Achse

			if (einstellungen.koorObYAchse)
			{
				y = (nurQuadrantI ? 0 : obenY);
				g.DrawLine(penD, 0, y, 0, untenY);//y-Achse = <0;obenY] falls der y-Nullpunkt auf die untere x-Achse gesetzt ist, dann überall Nullpunkt=Minimum Pfeilzeichnern/Zahl
				if (einstellungen.koorYPfeil)
				{
					pfeile = new PointF[3] {new PointF(-pfeil, untenY + pfeil), new PointF(0, untenY),
						new PointF(pfeil, untenY + pfeil)};
					g.DrawLines(penD, pfeile);
				}
				if (einstellungen.koorYStriche)
				{
					if (!nurQuadrantI)
					{
						for (i = 1; einheit * i <= obenY; i++)// unterhalb des Nullpunkts Markierungsstriche zeichnen
						{
							y = einheit * i;
							g.DrawLine(penD, -pfeil, y, pfeil, y);
						}
					}
					for (i = 0; einheit * i > untenY; i--)//oberhalb des Nullpunkts
					{
						y = einheit * i;
						g.DrawLine(penD, -pfeil, y, pfeil, y);
					}
				}

				if (einstellungen.koorYZahlen)
				{
					for (i = 1; -einheit* i > untenY; i++)
					{
						y = -einheit * i;
						zahl = i.ToString();
						grö = g.MeasureString(zahl, font);
						g.DrawString(zahl, font, brushH, (float)(-grö.Width - 1.5 * pfeil), y - grö.Height / 2);
					}
					if (!nurQuadrantI)
					{
						for (i = -1; -einheit* i <= obenY; i--)//Zahlen der anderen Markierungen zeichnen
						{
							y = -einheit * i;
							zahl = i.ToString();
							grö = g.MeasureString(zahl, font);
							g.DrawString(zahl, font, brushH, (float)(-grö.Width - 1.5 * pfeil), y - grö.Height / 2);
						}
					}
				}
			}//nach y-Achse

			if (einstellungen.koorObZAchse)//die z-Achse schräg durch den Nullpunkt
			{
				if (nurQuadrantI)
					zaFaktor = 0.95f;
				else
					zaFaktor = einstellungen.koorZFaktor;
				// The z-axis runs diagonally with its arrow at the lower left; one z unit is drawn
				// as half a unit in x and y. untenX/untenY are reused as its other end, the origin
				// in quadrant I.
				zEnde = Math.Max(untenX, -obenY) * zaFaktor;//Ende der z-Achse mit dem Pfeil
				zLänge = Math.Min(obenX, -untenY) * zaFaktor;
				if (nurQuadrantI) //falls nur der Quadrant I soll die z-Achse im Nullpunkt enden
					untenY = 0;
				else
					untenY = -zLänge;
				if (nurQuadrantI)
					untenX = 0;
				else
					untenX = zLänge;
				g.DrawLine(penD, zEnde, -zEnde, untenX, untenY);//z-Achse 
				if (einstellungen.koorZPfeil)
				{
					pfeile = new PointF[3] { new PointF(zEnde, (float)(-zEnde - 1.5 * pfeil)), new PointF(zEnde, -zEnde),
						new PointF((float)(zEnde + 1.5 * pfeil), -zEnde)};
					g.DrawLines(penD, pfeile);
				}
				if (einstellungen.koorZStriche)
				{
					if (!nurQuadrantI)
					{
						for (i = 0; (y = einheit* i / 2) <= zLänge; i++)//auf der -z_Achse
							g.DrawLine(penD, y - pfeil, -y, y + pfeil, -y);
					}
					for (i = -1; (y = einheit* i / 2)> zEnde; i--)//auf der +z-Achse
						g.DrawLine(penD, y - pfeil, -y, y + pfeil, -y);
				}
				if (einstellungen.koorZZahlen)
				{

					if (!nurQuadrantI)
					{
						for (i = 1; (y = einheit* i / 2) <= zLänge; i++)
						{
							zahl = (-i).ToString();
							grö = g.MeasureString(zahl, font);
							g.DrawString(zahl, font, brushH, (float)(y - grö.Width - 1.5 * pfeil), -y - grö.Height / 2);
						}
					}
					for (i = -1; (y = einheit* i / 2)> zEnde; i--)//Zahlen der anderen Markierungen zeichnen
					{
						zahl = (-i).ToString();
						grö = g.MeasureString(zahl, font);
						g.DrawString(zahl, font, brushH, (float)(y - grö.Width - 1.5 * pfeil), -y - grö.Height / 2);
					}
				}
			}//nach z-Achse

			if ((einstellungen.koorObXAchse && einstellungen.koorXZahlen) ||				   (einstellungen.koorObYAchse && einstellungen.koorYZahlen))
			{//die 0 im Nullpunkt hinschreiben
				grö = g.MeasureString("0", font);
				if (einstellungen.koorObXAchse)
					y = (float)(1.5 * pfeil);
				else //falls xAchse nicht sichtbar, Nullpunkt trotzdem zentriert
					y = -grö.Height / 2;
				if (einstellungen.koorObYAchse)
					x = (float)(-grö.Width - 1.5 * pfeil);
				else//falls yAchse nicht sichtbar, Nullpunkt trotzdem zentriert
					x = -grö.Width / 2;
				g.DrawString("0", font, brushH, x, y);
			}
		}//koordinatensystemZeichnen

		private void pictureBoxWerkzeug_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
				return;
			float dx, dy, dx2, dy2, sinW, cosW;
			Werkzeugart art;
			Point p;
			mausX = e.Location.X;
			mausY = e.Location.Y;
			if (obTransparent)//falls das Geodreieck nur als Einzelobjekt (transparent) ins Zeichnen-Fenster gezeichnet wird
			{
				dx = mausX - posX;// die relativen Koordinaten vom Mauscursor auf dem Geodreieck-Viereck zum Obrigen Links des Geodreiecks berechnen
				dy = mausY - posY;
				// Rotating by -drehung undoes the RotateTransform(drehung) used for drawing, so
				// dx2/dy2 are in the tool's own frame, the frame the hit tests expect.
				sinW = (float)Math.Sin(-drehung / 180 * Math.PI);
				cosW = (float)Math.Cos(-drehung / 180 * Math.PI);
				dx2 = cosW * dx - sinW * dy;
				dy2 = sinW * dx + cosW * dy;
				art = transparentesWerkzeug;
				switch (art)
				{
					case Werkzeugart.Lineal:
						// The ruler areas are measured from the ruler's left end, not from the
						// pivot.
						werkzeugBereich = linealBereichBestimmen(dx2 + drehPunktAbstand, dy2);
						if (werkzeugBereich == 4)
							Close();
						break;
					case Werkzeugart.Geodreieck:
						werkzeugBereich = geoBereichBestimmen(dx2, dy2);
						if (werkzeugBereich == 4)
							Close();
						break;
					default:
						break;
				}//switch
			}//falls transparent
			else
			{
				if (einstellungen.werkzeugart == Werkzeugart.Linie)
					linieMitMausDrehen(mausX, mausY);
				if (einstellungen.werkzeugart == Werkzeugart.Quader)
				{
					// The 1 and height offsets give the same bottom-left origin with y negative
					// upward that quaderZeichnen sets up with TranslateTransform. Corners are
					// tested in order, so where grab circles overlap the highest corner number
					// wins.
					p = pictureBoxWerkzeug.PointToClient(Control.MousePosition); //die Maus-Position von der Bildschirm-Position in Client-Koordinaten umrechnen
					if (obQuaderecke(p.X + 1, p.Y - pictureBoxWerkzeug.ClientRectangle.Height + 1, einstellungen.quaderEcke1))
						quaderecke = 1;
					if (obQuaderecke(p.X + 1, p.Y - pictureBoxWerkzeug.ClientRectangle.Height + 1, einstellungen.quaderEcke2))
						quaderecke = 2;
					if (obQuaderecke(p.X + 1, p.Y - pictureBoxWerkzeug.ClientRectangle.Height + 1, einstellungen.quaderEcke3))
						quaderecke = 3;
				}
			}//sonst
		}//pictureBoxWerkzeug_MouseDown

		bool obQuaderecke(float x, float y, PointF ecke)
		{
			// Compares squared distances, so no square root is needed.
			return ((x - ecke.X) * (x - ecke.X) + (y - ecke.Y) * (y - ecke.Y) <= quaderkreis * quaderkreis);
		}

		void linieMitMausDrehen(float mausX, float mausY)
		{
			float winkel, nn, mm;
			mm = mausX - pictureBoxWerkzeug.ClientRectangle.Width / 2;
			nn = mausY - pictureBoxWerkzeug.ClientRectangle.Height / 2;
			winkel = drehwinkel(mm, nn);
			einstellungen.linieDrehung = winkel;
			pictureBoxWerkzeug.Refresh();
		}

		void geoMitMausVerändern(float mausXneu, float mausYneu)
		{
			if (mausX == -99999 || posX == 99999)
				return;
			float dx, dy, sinW, cosW, dx2, dy2, dmx, länge;
			dx = mausXneu - posX;
			dy = mausYneu - posY;
			sinW = (float)Math.Sin(-drehung / 180 * Math.PI);
			cosW = (float)Math.Cos(-drehung / 180 * Math.PI);
			dx2 = cosW * dx - sinW * dy;
			dy2 = sinW * dx + cosW * dy;
			switch (werkzeugBereich)
			{
				case 1: //drehen 
					// Turns by the change of the mouse angle around posX/posY. A jump of 360 where
					// the angle passes 0 leaves the drawing unchanged.
					drehung += drehwinkel(dx, dy) - drehwinkel(mausX - posX, mausY - posY);
					mausX = mausXneu;
					mausY = mausYneu;
					break;
				case 2://bei Ziehen des Handgriffen die Länge anpassen
					// dmx is the old mouse distance from the long edge in the tool frame; len
					// scales by new distance over old. Example: len 300, old -150, new -200 give
					// 400. Below 100 the change is rejected and the anchor stays.
					dmx = sinW * (mausX - posX) + cosW * (mausY - posY);
					länge = this.len * dy2 / dmx;
					if (länge >= 100)//Mindestlänge des Geodreiecks
					{
						this.len = länge;
						mausX = mausXneu;
						mausY = mausYneu;
					}
					break;
				case 3:// verschieben
					posX += mausXneu - mausX;
					posY += mausYneu - mausY;
					mausX = mausXneu;
					mausY = mausYneu;
					break;
				default:
					return;
			}//switch mit welchem Bereich gezogen wurde
			pictureBoxWerkzeug.Refresh();
			return;
		}//geoMitMausVerändern

		/// <summary>
		/// Gives the angle of (x, y) in [0, 360) with screen y pointing down. Examples: (1, 1) 45,
		/// (-1, 1) 135, (-1, -1) 225, (1, -1) 315; y = 0 with x &lt;= 0 gives 180.
		/// </summary>
		float drehwinkel(float x, float y)
		{
			double d;//Ergebnisse
			d = Math.Atan2(Math.Abs(y), Math.Abs(x)) / Math.PI * 180;
			if (y > 0)
			{
				if (x < 0)
					d = 180 - d;
			}//y>0
			else
					if (x > 0)
				d = 360 - d;
			else //y<0
				d=180+d;
			return (float)d;
		}//drehwinkel

		/// <summary>
		/// Works in the ruler's own frame: dx2 and dmx are the new and the old mouse position
		/// measured along the ruler edge, so only movement along the edge changes length or pivot.
		/// </summary>
		void linealMitMausVerändern(float mausXneu, float mausYneu)
		{
			if (mausX == -99999 || posX == 99999)
				return;
			double sinW, cosW;
			float r, dmx;
			float dx = mausXneu - posX;//Position der Maus relativ zum Lineal
			float dy = mausYneu - posY;
			sinW = Math.Sin(-drehung / 180 * Math.PI);
			cosW = Math.Cos(-drehung / 180 * Math.PI);
			float dx2 = (float)(cosW * dx - sinW * dy);
			float dy2 = (float)(sinW * dx + cosW * dy);
			dmx = (float)(cosW * (mausX - posX) - sinW * (mausY - posY));//Position der alten Maus relativ zum Lineal
			switch (werkzeugBereich)
			{
				case 1://drehen 
					drehung += drehwinkel(dx, dy) - drehwinkel(mausX - posX, mausY - posY);
					//kann Lineal nicht verschieben
					mausX = mausXneu;
					mausY = mausYneu;
					break;
				case 2://bei Ziehen des Handgriffen die Länge anpassen
					// Example: len 300 and a drag of 20 pixels along the edge give 320.
					r = len + dx2 - dmx;//die Differenz der Längenänderung verschieben
					// The length never drops below 100 pixels or below the pivot distance, so the
					// pivot always stays on the ruler. A rejected step keeps the old mouse anchor,
					// and further dragging is measured from it.
					if (r >= Math.Max(100, drehPunktAbstand)) //das Lineal kann nicht auf weniger als 10 cm reduziert werden
					{
						len = r;
						mausX = mausXneu;
						mausY = mausYneu;
					}
					break;
				case 3:// verschieben
					posX += mausXneu - mausX;
					posY += mausYneu - mausY;
					mausX = mausXneu;
					mausY = mausYneu;
					break;
				case 4:
					return;
				// The pivot slides along the edge and is clamped to 0..len. posX/posY move by the
				// same distance along the ruler direction, so the ruler stays where it is on
				// screen while only its pivot point moves.
				case 5://den Drehpunkt entlang der Linealkante verschieben
					r = drehPunktAbstand + dx2 - dmx;
					if (r < 0)
						r = 0;
					if (r > len)
						r = len;
					posX = posX + (float)(Math.Cos(drehung / 180 * Math.PI) * (r - drehPunktAbstand));
					posY = posY + (float)(Math.Sin(drehung / 180 * Math.PI) * (r - drehPunktAbstand));

					drehPunktAbstand = r;
					mausX = mausXneu;
					mausY = mausYneu;

					break;
				default:
					return;
			}//switch mit welchem Bereich gezogen wurde
			pictureBoxWerkzeug.Refresh();
			return;
		}//linealMitMausVerändern

		bool obInButton(float x, float y, PointF buttonKoordinaten)
		{
			return (x - buttonKoordinaten.X) * (x - buttonKoordinaten.X) +
				   (y - buttonKoordinaten.Y) * (y - buttonKoordinaten.Y) <= buttonRadius * buttonRadius;
		}//obInButton

		/// <summary>
		/// The same point is used for drawing and for hit testing, both in the triangle's own
		/// frame.
		/// </summary>
		PointF geoButtonPosS()
		{//für die Overlay-Fenster (die nichts können außer maus greifen um sich zu drehen) einen Schaltknopf in der unteren rechten Ecke haben
			PointF koor;
			koor = new PointF((len - 30) * 0.788675f, -(len - 30) * 0.211325f);
			return koor;
		}//geoButtonPosS	

		/// <summary>
		/// Hit areas in the triangle frame: 4 close button, 0 outside or within 5 pixels of the
		/// long edge or 7 of the legs, 1 rotate near the acute corners, 2 resize near the apex, 3
		/// move. Example with len 300: (200, -50) rotates, (0, -220) resizes. Results 0 and 4 make
		/// geoMitMausVerändern do nothing.
		/// </summary>
		int geoBereichBestimmen(float x, float y)
		{
			int bereich;
			PointF koorD = geoButtonPosS();
			if (obInButton(x, y, koorD))
				bereich = 4;
			else
			{
				x = Math.Abs(x);//das Geodreieck ist symmetrisch
				y = -y;//weil die y-Koordinaten von oben nach unten aufsteigend sind
				if (y < 5)
					bereich = 0;//Lila
				else if ((x + y + 7) > len)
					bereich = 0;
				else if ((x - y) * 3 > len)
					bereich = 1;// grün
				else if (y * 1.5 > len)
					bereich = 2;// blau
				else
					bereich = 3;//rot
			}
			return bereich;
		}//geoBereichBestimmen

		/// <summary>
		/// The test order matters: both buttons come before the edge checks, and the pivot marker
		/// before rotate and move. The marker area, breite / 8 wide and breite / 2 deep, matches
		/// the triangle drawn in linealZeichnen.
		/// </summary>
		int linealBereichBestimmen(float x, float y)
		{
			int bereich;
			float breite;
			PointF koorD;
			PointF koor = linealButtonPosS();
			if (obInButton(x, y, koor))
				bereich = 4;
			else
			{
				koorD = linealButtonPosG();
				if (obInButton(x, y, koorD))
					bereich = 2;
				else if (y < 5)//Lila
					bereich = 0;
				else if (x < 0)
					bereich = 0;
				else if (x > len)
					bereich = 0;
				else
				{
					breite = (int)(einstellungen.linealbreite * einstellungen.pixelProEinheit);
					if (y > breite)//Pink
						bereich = 0;//nichts
					else if (Math.Abs(drehPunktAbstand - x) <= breite / 8 && y <= breite / 2)
						bereich = 5;//hier wird der Drehmittelpunkt verschoben
					else if (x < drehPunktAbstand / 4)
						bereich = 1;//grün
					else if (x > (drehPunktAbstand + (len - drehPunktAbstand) * 3 / 4))
						bereich = 1;// 1/4 vom rechten Ende: drehen
					else
						bereich = 3;//blau
				}

			}
			return bereich;
		}//linealBereichBestimmen

		private void pictureBoxWerkzeug_MouseMove(object sender, MouseEventArgs e)
		{
			float x, y, dx, dy;
			Rectangle clientBounds;
			Werkzeugart art;
			Rectangle r;
			if (mausX == -99999) //am Anfang gibt es kein vorhergehendes Bild, das bewegt werden kann
				return;

			if (e.Button != MouseButtons.Left)  //linke Maustaste muss gedrückt sein
				return;
			if (obTransparent)
			{
				art = transparentesWerkzeug;
				switch (art)
				{
					case Werkzeugart.Lineal:
						linealMitMausVerändern(e.Location.X, e.Location.Y); break;
					case Werkzeugart.Geodreieck:
						geoMitMausVerändern(e.Location.X, e.Location.Y); break;
					default:
						break;
				}//switch
			}
			else
			{
				switch (einstellungen.werkzeugart)
				{
					case Werkzeugart.Koordinatensystem:
						dx = e.Location.X - mausX;
						dy = e.Location.Y - mausY;
						einstellungen.koorXVerschiebung += dx;
						einstellungen.koorYVerschiebung += dy;
						//die aktuelle Mausposition für die nächste Bewegung merken
						mausX = e.Location.X;
						mausY = e.Location.Y;
						pictureBoxWerkzeug.Refresh();
						break;
					case Werkzeugart.Linie:
						linieMitMausDrehen(e.Location.X, e.Location.Y);
						break;
					case Werkzeugart.Quader:
						// The corner clamps keep the corners ordered: ecke1 at least 5 pixels left
						// of and below ecke2, ecke3 at least 5 pixels right of and above it, ecke1
						// inside the left and bottom edges, ecke3 one pixel inside the right and
						// top edges.
						if (quaderecke != 0)
						{
							clientBounds = pictureBoxWerkzeug.ClientRectangle;//bis zu 1 Pixel breit und hoch muss der Rand frei bleiben
							x = e.Location.X + 1;
							y = e.Location.Y - clientBounds.Height + 1;

							switch (quaderecke)
							{
								case 1:
									if (x < 0)
										x = 0;
									if (x + 5 > einstellungen.quaderEcke2.X)
										x = einstellungen.quaderEcke2.X - 5;
									if (y > 0)
										y = 0;
									if (y - 5 < einstellungen.quaderEcke2.Y)
										y = einstellungen.quaderEcke2.Y + 5;
									einstellungen.quaderEcke1 = new PointF(x, y);
									break;
								case 2:
									if (x - 5 < einstellungen.quaderEcke1.X)
										x = einstellungen.quaderEcke1.X + 5;
									if (x + 5 > einstellungen.quaderEcke3.X)
										x = einstellungen.quaderEcke3.X - 5;
									if (y + 5 > einstellungen.quaderEcke1.Y)
										y = einstellungen.quaderEcke1.Y - 5;
									if (y - 5 < einstellungen.quaderEcke3.Y)
										y = einstellungen.quaderEcke3.Y + 5;
									einstellungen.quaderEcke2 = new PointF(x, y);
									break;
								case 3:

									if (x - 5 < einstellungen.quaderEcke2.X)
										x = einstellungen.quaderEcke2.X + 5;
									if (x >= clientBounds.Width - 1)
										x = clientBounds.Width - 2;
									if (y + 5 > einstellungen.quaderEcke2.Y)
										y = einstellungen.quaderEcke2.Y - 5;
									if (y <= -clientBounds.Height + 1)
										y = -clientBounds.Height + 2;
									einstellungen.quaderEcke3 = new PointF(x, y);
									break;
							}//switch Quaderecken
						}//falls eine Quaderecke verschoben wird
						else //wird gar kein Eck verschoben, dann wollen wir den Quader mitsammt der 3 Ecken verschieben
						{
							r = pictureBoxWerkzeug.ClientRectangle;
							x = e.Location.X - mausX;
							y = e.Location.Y - mausY;
							mausX = e.Location.X;
							mausY = e.Location.Y;
							if (x + einstellungen.quaderEcke1.X < 0)
								x = -einstellungen.quaderEcke1.X;
							if (x + einstellungen.quaderEcke3.X >= r.Width)
								x = r.Width - einstellungen.quaderEcke3.X - 1;
							if (y + einstellungen.quaderEcke1.Y > 0)
								y = -einstellungen.quaderEcke1.Y;
							if (y + einstellungen.quaderEcke3.Y <= -r.Height)//3.Ecke weil die hängt näher am Unteren Rechter Fenster-Rand als z.B. die erste am linken oberen Rand 
								y = -r.Height - einstellungen.quaderEcke3.Y + 1;
							PointF eins = new PointF(einstellungen.quaderEcke1.X + x,
																			einstellungen.quaderEcke1.Y + y);
							einstellungen.quaderEcke1 = eins;
							PointF zwei = new PointF(einstellungen.quaderEcke2.X + x,
																			einstellungen.quaderEcke2.Y + y);
							einstellungen.quaderEcke2 = zwei;
							PointF drei = new PointF(einstellungen.quaderEcke3.X + x,
																			einstellungen.quaderEcke3.Y + y);
							einstellungen.quaderEcke3 = drei;
						}//verschiebe Quader mitsamt 3 Ecken
						pictureBoxWerkzeug.Refresh();
						break;
					default:
						break;
				}//switch welches Werkzeug offen
			}//nicht transparent
		}//pictureBoxWerkzeug_MouseMove

		private void pictureBoxWerkzeug_MouseLeave(object sender, EventArgs e)
		{
			mausX = -99999;
			quaderecke = 0;
		}//pictureBoxWerkzeug_MouseLeave

		private void pictureBoxWerkzeug_MouseUp(object sender, MouseEventArgs e)
		{
			mausX = -99999;
			quaderecke = 0;
		}//pictureBoxWerkzeug_MouseUp

		/// <summary>
		/// Shrinks the copy size passed in by the caller through the two pointers, so the bitmap in
		/// kopieren holds only the tool and no empty border. The method needs the unsafe compile
		/// option; breite and höhe in kopieren are changed in place.
		/// </summary>
		unsafe void ausmaßeMinimieren(float* b, float* h)
		{//beim Kopieren will man nicht überflüssige Breite/Höhe haben. Wenn z.B. das Geodreieck liegt, will man nur die Rechteckbreite/Höhe haben
			float size, l, l2;
			PointF xy;
			Werkzeugart art = einstellungen.werkzeugart;
			switch (art)
			{
				case Werkzeugart.Lineal:
					// An odd linealDrehung means an upright ruler, whose width is the ruler width.
					l = einstellungen.linealbreite * einstellungen.pixelProEinheit;
					if (einstellungen.linealDrehung % 2 != 0) //senkrecht liegendes Lineal: die Breite ist die Linealbreite
						*(b) = l; //sonst die Höhe
					else
						*(h) = l;
					break;
				case Werkzeugart.Geodreieck:
					// Uses the same two layouts as geodreieckZeichnen: 2s by s with the long edge
					// flat, otherwise a square of the smaller side.
					if (einstellungen.geoDrehung != 0)
					{
						size = Math.Min((*h), (*b / 2));
						*(h) = size;
						*(b) = 2 * size;
					}
					else if ((*b) < (*h))
						*(h) = *(b);
					else
						*(b) = *(h);
					break;
				case Werkzeugart.Koordinatensystem:
					break;
				case Werkzeugart.Karopapier:
					break;
				case Werkzeugart.Linie:
					// Example: 400 x 200 at 30 degrees gives 348 x 200. The floor of three line
					// widths keeps a horizontal or vertical line visible.
					xy = linieAusmessen(*(b), *(h));
					l = (float)(2 * Math.Ceiling(Math.Abs(xy.X)));
					l2 = (float)(2 * Math.Ceiling(Math.Abs(xy.Y)));
					*(b) = Math.Max(l, 3 * einstellungen.linienbreiteN);
					*(h) = Math.Max(l2, 3 * einstellungen.linienbreiteN);
					break;
				case Werkzeugart.Quader:
					// Only cropped when the grid is not copied; with the grid the full size is
					// kept.
					if (!einstellungen.quaderGitterlinienNichtKopieren)
						break;
					*(b) = einstellungen.quaderEcke3.X - einstellungen.quaderEcke1.X + 2 * einstellungen.linienbreiteN;
					*(h) = -einstellungen.quaderEcke3.Y + einstellungen.quaderEcke1.Y + 2 * einstellungen.linienbreiteN;
					break;
				default:
					break;
			}
		}//ausmaßeMinimieren

		/// <summary>
		/// The steps run in a fixed order: save the cube corners, shrink the size, move the cube to
		/// the bottom-left corner of the smaller bitmap, draw without screen aids, then restore the
		/// corners. Without the move a cube lying further right or up would fall outside the
		/// cropped bitmap.
		/// </summary>
		unsafe void kopieren(float breite, float höhe, Graphics g)
		{//das Werkzeug ohne die Hilfen für den Bildschirm auf der Hintergrundfarbe für Kopien neu zeichnen und als Bild in die Zwischenablage legen
			PointF ecke1 = einstellungen.quaderEcke1,
				ecke2 = einstellungen.quaderEcke2,
				ecke3 = einstellungen.quaderEcke3;
			ausmaßeMinimieren(&breite, &höhe);
			if (einstellungen.werkzeugart == Werkzeugart.Quader && einstellungen.quaderGitterlinienNichtKopieren)
			{//der Quader wird gezeichnet, wo er liegt: für die Kopie in die linke untere Ecke schieben
				// Puts ecke1 at (linienbreiteN - 1, 1 - linienbreiteN); with the +1 shift in
				// quaderZeichnen this leaves a margin of one line width. Example: linienbreiteN 2
				// gives ecke1 (1, -1), drawn at pixel (2, höhe - 2).
				float dx = einstellungen.linienbreiteN - 1 - ecke1.X,
					dy = 1 - einstellungen.linienbreiteN - ecke1.Y;
				einstellungen.quaderEcke1 = new PointF(ecke1.X + dx, ecke1.Y + dy);
				einstellungen.quaderEcke2 = new PointF(ecke2.X + dx, ecke2.Y + dy);
				einstellungen.quaderEcke3 = new PointF(ecke3.X + dx, ecke3.Y + dy);
			}
			Bitmap bild = new Bitmap((int)breite, (int)höhe, g);//mit der Auflösung des Bildschirms
			Graphics gBild = Graphics.FromImage(bild);
			gBild.Clear(einstellungen.hintergrundfarbeKopien);
			werkzeugZeichnen(breite, höhe, gBild, false);
			gBild.Dispose();
			// Restoring here also undoes anything quaderZeichnen wrote back to the settings while
			// drawing the smaller copy.
			einstellungen.quaderEcke1 = ecke1;
			einstellungen.quaderEcke2 = ecke2;
			einstellungen.quaderEcke3 = ecke3;
			Clipboard.SetImage(bild);
			// The new image is put on the clipboard before the previous one is disposed; the
			// current one stays in kopie for as long as the window lives.
			if (kopie != null)
				kopie.Dispose();//erst das vorige Bild freigeben
			kopie = bild;
		}//kopieren

		private void buttonKopieren_Click(object sender, EventArgs e)
		{
			Graphics g = null;
			g = pictureBoxWerkzeug.CreateGraphics();
			kopieren(pictureBoxWerkzeug.ClientRectangle.Width, pictureBoxWerkzeug.ClientRectangle.Height, g);
			if (g != null)
				g.Dispose();
		}//buttonKopieren_Click

		private void buttonKopierenBildschirm_Click(object sender, EventArgs e)
		{
			Graphics g = null;
			g = pictureBoxWerkzeug.CreateGraphics();
			float breite, höhe;
			float xVerschiebung = 0, yVerschiebung = 0;
			breite = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width;
			höhe = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height;
			if (einstellungen.werkzeugart == Werkzeugart.Koordinatensystem)
			{
				xVerschiebung = einstellungen.koorXVerschiebung;
				yVerschiebung = einstellungen.koorYVerschiebung;
				// The axis shift scales with the size so the origin keeps its relative place.
				// Example: 50 in a 300-pixel box becomes 320 on a 1920-pixel screen. The old
				// values are restored after copying.
				einstellungen.koorXVerschiebung =
					einstellungen.koorXVerschiebung * breite / pictureBoxWerkzeug.ClientRectangle.Width;
				einstellungen.koorYVerschiebung =
					einstellungen.koorYVerschiebung * höhe / pictureBoxWerkzeug.ClientRectangle.Height;
			}
			kopieren(breite, höhe, g);
			if (g != null)
				g.Dispose();
			if (einstellungen.werkzeugart == Werkzeugart.Koordinatensystem)
			{
				einstellungen.koorXVerschiebung = xVerschiebung;
				einstellungen.koorYVerschiebung = yVerschiebung;
			}
		}//buttonKopierenBildschirm_Click

		private void pictureBoxWerkzeug_SizeChanged(object sender, EventArgs e)
		{
			// The drawing depends on the full size, so it is redrawn entirely rather than only the
			// newly exposed part.
			pictureBoxWerkzeug.Refresh();
		}
		
		public void transparentMachen(Werkzeugart art)
		{
			FormBorderStyle = FormBorderStyle.None;
			// The setting is a percentage: 30 gives an opacity of 0.7.
			if (art == Werkzeugart.Geodreieck)
				Opacity = 1 - einstellungen.geoTransparenz / 100.0;
			else if (art == Werkzeugart.Lineal)
				Opacity = 1 - einstellungen.linealTransparenz / 100.0;
			ShowInTaskbar = true;
			Text = art.ToString();
			TopMost = true;
			// White pixels, including the white picture box background, become see-through, so
			// only the tool itself is visible over the other windows.
			TransparencyKey = Color.White;
			pictureBoxWerkzeug.Dock = DockStyle.Fill;
			// Maximized and topmost, so the tool can be moved and turned anywhere on the screen
			// above other windows.
			WindowState = FormWindowState.Maximized;
			obTransparent = true;
		}//transparentMachen
		
		private void Werkzeug_FormClosed(object sender, FormClosedEventArgs e)
		{
			alleWerkzeugfenster.Remove(this);
		}
		
	}//Klasse Werkzeug
}
