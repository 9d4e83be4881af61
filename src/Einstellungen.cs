using System;
using System.Drawing;
using System.Windows.Forms;

namespace Werkzeugmacher
{
  #region Einstellungen
  /// <summary>
  /// Einstellungen von Lineal, Kopien, Koordinatensystem, Geo-Dreieck.
  /// </summary>
  public class Einstellungen
  {
    // Allgemeine Daten: - - - - - - - - - - - - - - - - - - - - - - - - - - - -
    public Werkzeugart werkzeugart;

    // Daten des alten Linealwerkzeugs: - - - - - - - - - - - - - - - - - - - -
    public int linealDrehung;
    public float linealbreite;

    // Daten des Koordinatensystems: - - - - - - - - - - - - - - - - - - - - - -
    public bool koorGitternetzAnzeigen;
    public int gitterVerfeinerung;  // wie viele Striche zwischen 2 Haupt-Strichen
    public bool koorObXAchse;       // sollen diese Achsen überhaupt angezeigt werden?
    public bool koorObYAchse;
    public bool koorObZAchse;      

    public bool koorXStriche;     // Einstellungen, wie die einzelnen Achsen angezeigt werden sollen
    public bool koorXPfeil;       // Striche, Pfeil nur für positive Zahlen, 
    public bool koorXZahlen;      // Zahlen

    public bool koorYStriche;
    public bool koorYPfeil;      
    public bool koorYZahlen;      

    public bool koorZStriche;
    public bool koorZPfeil;
    public bool koorZZahlen;   

    public float koorZFaktor;         // Faktor, um den die Z-Achse verkürzt in die Perspektive geht.
    public bool koorNurQuadrantI;     // werden nur die positiven Z/Y-Achsen angezeigt, oder auch die negativen?

    public float koorXVerschiebung;   // Verhalten bei Änderungen der Fenstergröße
    public float koorYVerschiebung;   // relativ = 0, relativ am Nullpunkt fest = 1, komplett absolut = 2

    public int karoEinheitHervorheben;        // 0: es wird kein Karo hervorgehoben
                                              // 1: das Einheitskaro wird hervorgehoben
                                              // 2: Einheitskaro + Nachbarn
                                              // 3: Einheitskaro + Nachbarn und übernächste Nachbarn

    // Daten des Geo-Dreiecks: - - - - - - - - - - - - - - - - - - - - - - - - -
    public float         geoWinkelFaktor;     // 0 - 1  
    public int           geoDrehung;        // in Grad

    // Daten der Linie: - - - - - - - - - - - - - - - - - - - - - - - - - - - -
    public bool          linieMittelpunkt;      // linke Taste: Mittelpunkt verschieben
    public float         linieDrehung;       // Drehung der Linie

    // Daten des Quaders: - - - - - - - - - - - - - - - - - - - - - - - - - - -
    public bool          quaderVerborgeneLinien;        // sollen im Kopiemodus die eigentlich
                                                        // verborgenen Linien sichtbar sein?
    public bool          quaderStricheln;               // im Kopiemodus gestrichelt darstellen?
    public bool          quaderGitterlinienNichtKopieren;    // wird im Kopiemodus die Gitterlinie unter dem Maus-
                                                        // zeiger kopiert? 
    public bool          quaderGepunkteteZwischenlinien; // sollen die Zwischenlinien gepunktet (mit Pfeilen) oder
                                                        // durchgehend (ohne Pfeile) gezeichnet werden?
    public PointF        quaderEcke1;   // drei Ecken des Standard-Kopierquaders
    public PointF        quaderEcke2;
    public PointF        quaderEcke3;

    // allgemeine Daten: - - - - - - - - - - - - - - - - - - - - - - - - - - - -
    public float            pixelProEinheit;// Größe einer Einheit im Koordinatensystem in Pixel

    public float            linienbreiteH;   // Linienbreite aller Hilfslinien
    public float            linienbreiteN;   // Linienbreite aller normalen Linien (zB. Kopie)
    public float            linienbreiteG;   // Linienbreite aller Linien, die vom Gitternetz abhängig sind
    public Color            linienfarbeH;    // Farbe, in der die Hilfslinien gezeichnet werden sollen
    public Color            linienfarbeN;    // Farbe, in der die Kpierlinien gezeichnet werden sollen
    public Color            linienfarbeG;    // Farbe, in der die Linien, die vom Gitternetz abhängig sind, gezeichnet werden
    public Color            hintergrundfarbeKopien;   // Hintergrundfarbe, die bei einem Kopiermodus
                                                            // berücksichtigt werden soll.
    public Color            geoFarbe;        // Farbe des Geo-Dreiecks
    public Color            linealFarbe;     // Farbe des Lineals
    public int              schriftgröße;
    public bool             antiAlias;       // zB. um Schrift besser lesbar zu machen

    public bool             schnellstartAnzeigen;   // wenn an ist, dann wird der Schnellstart2 beim Start angezeigt
    public int              schnellstartfensterX;   // Position des Schnellstart2-Fensters
    public int              schnellstartfensterY;
    
    public int              geoTransparenz;     // Wert zwischen 0 und 100, 0 heißt: keine Transparenz
    public int              linealTransparenz;  // Wert zwischen 0 und 100, 0 heißt: keine Transparenz


    // Konstruktor: - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -
    public Einstellungen()
    {                
      initialisieren();
    }

    #region initialisieren()  // setzt Einstellungen auf Standard
    public void initialisieren()
    {
      werkzeugart = Werkzeugart.Lineal;

      // Lineal:
      linealDrehung = 0;
      linealbreite = 1.5f;

      // Koordinatensystem:
      koorGitternetzAnzeigen = true;
      gitterVerfeinerung = 2;
      koorObXAchse = true; koorObYAchse = true; koorObZAchse = false;
      koorXStriche = true; koorXPfeil = true; koorXZahlen = true;
      koorYStriche = true; koorYPfeil = true; koorYZahlen = true;
      koorZStriche = true; koorZPfeil = true; koorZZahlen = true;
      koorZFaktor = 0.7f;
      koorXVerschiebung = 0.0f; koorYVerschiebung = 0.0f;
      koorNurQuadrantI = false;
      karoEinheitHervorheben = 0;

      // Geodreieck:
      geoWinkelFaktor = 0.8f;
      geoDrehung = 0;

      // Linie:
      linieMittelpunkt = true;               // linke Taste: Mittelpunkt verschieben
      linieDrehung = 0;            // Drehung der Linie

      // Quader:
      quaderVerborgeneLinien = true;
      quaderStricheln = true;
      quaderGitterlinienNichtKopieren = true;
      quaderGepunkteteZwischenlinien = true;

      // allgemeine Einstellungen:
      pixelProEinheit = 72;

      linienbreiteH = 2.0f;           // Linienbreiten und Farben
      linienbreiteN = 2.0f;
      linienbreiteG = 1.0f;
      linienfarbeH = Color.Black;
      linienfarbeN = Color.Gray;
      linienfarbeG = Color.Gray;
      hintergrundfarbeKopien = Color.White;
      geoFarbe = Color.Yellow;
      linealFarbe = Color.Yellow;
      schriftgröße = 12;
      antiAlias = false;

      quaderEcke1 = new PointF(pixelProEinheit, -pixelProEinheit);
      quaderEcke2 = new PointF((float)(3.0 * pixelProEinheit), (float)(-3.0 * pixelProEinheit));
      quaderEcke3 = new PointF((float)(4.0 * pixelProEinheit), (float)(-4.0 * pixelProEinheit));

      schnellstartAnzeigen = true;
      schnellstartfensterX = 0;
      schnellstartfensterY = 0;

      geoTransparenz = 25;
      linealTransparenz = 25;
    } // initialisieren()
    #endregion

    #region DateinameErmitteln()
    public String DateinameErmitteln()
    {
      String Datei = Environment.GetEnvironmentVariable("APPDATA") + "\\Werkzeugmacher.dat";
      return Datei;
    } // DateinameErmitteln
    #endregion

    #region Speichern()
    public void Speichern()
    {
      System.IO.BinaryWriter euchsbw;
      System.IO.FileStream euchsfs = null;
      euchsbw = null;
      Exception einleseFehler = null;
      try
      {
        euchsfs = new System.IO.FileStream(DateinameErmitteln(), System.IO.FileMode.Create);
        euchsbw = new System.IO.BinaryWriter(euchsfs);
        euchsbw.Write((int)6);

        euchsbw.Write((int)werkzeugart);

        euchsbw.Write((int)linealDrehung);
        euchsbw.Write((float)linealbreite);

        euchsbw.Write((bool)koorGitternetzAnzeigen);
        euchsbw.Write((int)gitterVerfeinerung);
        euchsbw.Write((bool)koorObXAchse);
        euchsbw.Write((bool)koorObYAchse);
        euchsbw.Write((bool)koorObZAchse);
        euchsbw.Write((bool)koorXStriche);
        euchsbw.Write((bool)koorXPfeil);
        euchsbw.Write((bool)koorXZahlen);
        euchsbw.Write((bool)koorYStriche);
        euchsbw.Write((bool)koorYPfeil);
        euchsbw.Write((bool)koorYZahlen);
        euchsbw.Write((bool)koorZStriche);
        euchsbw.Write((bool)koorZPfeil);
        euchsbw.Write((bool)koorZZahlen);
        euchsbw.Write((float)koorZFaktor);
        euchsbw.Write((bool)koorNurQuadrantI);
        euchsbw.Write((float)koorXVerschiebung);
        euchsbw.Write((float)koorYVerschiebung);
        euchsbw.Write((int)karoEinheitHervorheben);
        
        euchsbw.Write((float)geoWinkelFaktor);
        euchsbw.Write((int)geoDrehung);

        euchsbw.Write((bool)linieMittelpunkt);     // linke Taste: Mittelpunkt verschieben
        euchsbw.Write((float)linieDrehung);           // Drehung der Linie

        euchsbw.Write((bool)quaderVerborgeneLinien);
        euchsbw.Write((bool)quaderStricheln);
        euchsbw.Write((bool)quaderGitterlinienNichtKopieren);
        euchsbw.Write((bool)quaderGepunkteteZwischenlinien);

        euchsbw.Write(quaderEcke1.X);   // Standard-Kopierquader
        euchsbw.Write(quaderEcke1.Y);
        euchsbw.Write(quaderEcke2.X);
        euchsbw.Write(quaderEcke2.Y);
        euchsbw.Write(quaderEcke3.X);
        euchsbw.Write(quaderEcke3.Y);

        euchsbw.Write((float)pixelProEinheit);// Größe einer Einheit im Koordinatensystem in Pixel
        euchsbw.Write((float)linienbreiteH);
        euchsbw.Write((float)linienbreiteN);
        euchsbw.Write((float)linienbreiteG);
        euchsbw.Write((int)linienfarbeH.ToArgb());
        euchsbw.Write((int)linienfarbeN.ToArgb());
        euchsbw.Write((int)linienfarbeG.ToArgb());
        euchsbw.Write((int)hintergrundfarbeKopien.ToArgb());
        euchsbw.Write((int)geoFarbe.ToArgb());
        euchsbw.Write((int)linealFarbe.ToArgb());
        euchsbw.Write((int)schriftgröße);
        euchsbw.Write((bool)antiAlias);

        euchsbw.Write((bool)schnellstartAnzeigen);
        euchsbw.Write((int)schnellstartfensterX);
        euchsbw.Write((int)schnellstartfensterY);

        euchsbw.Write((int)geoTransparenz);
        euchsbw.Write((int)linealTransparenz);
      }
      catch (Exception e)
      {
        einleseFehler = e;
        MessageBox.Show("Fehler beim Speichern der Einstellungen:\n\n" + einleseFehler.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      finally
      {
        if (euchsbw != null)
          euchsbw.Close();
        if (euchsfs != null)
          euchsfs.Close();
      }
    } // Speichern()
    #endregion
    
    #region Öffnen()
    public bool Öffnen()
    {
      System.IO.BinaryReader euchsbr;
      System.IO.FileStream euchsfs = null;
      euchsbr = null;
      euchsfs = null;
      euchsbr = null;
      bool getestet = false;
      try
      {
        euchsfs = new System.IO.FileStream(DateinameErmitteln(), System.IO.FileMode.Open,
                                           System.IO.FileAccess.Read, System.IO.FileShare.Read);
        euchsbr = new System.IO.BinaryReader(euchsfs);

        int version = euchsbr.ReadInt32();

        if (version == 6)
        {
          werkzeugart = (Werkzeugart)euchsbr.ReadInt32();

          linealDrehung = euchsbr.ReadInt32();
          linealbreite = euchsbr.ReadSingle();

          koorGitternetzAnzeigen = euchsbr.ReadBoolean();
          gitterVerfeinerung = euchsbr.ReadInt32();
          koorObXAchse = euchsbr.ReadBoolean();
          koorObYAchse = euchsbr.ReadBoolean();
          koorObZAchse = euchsbr.ReadBoolean();
          koorXStriche = euchsbr.ReadBoolean();
          koorXPfeil = euchsbr.ReadBoolean();
          koorXZahlen = euchsbr.ReadBoolean();
          koorYStriche = euchsbr.ReadBoolean();
          koorYPfeil = euchsbr.ReadBoolean();
          koorYZahlen = euchsbr.ReadBoolean();
          koorZStriche = euchsbr.ReadBoolean();
          koorZPfeil = euchsbr.ReadBoolean();
          koorZZahlen = euchsbr.ReadBoolean();
          koorZFaktor = euchsbr.ReadSingle();
          koorNurQuadrantI = euchsbr.ReadBoolean();
          koorXVerschiebung = euchsbr.ReadSingle();
          koorYVerschiebung = euchsbr.ReadSingle();
          karoEinheitHervorheben = euchsbr.ReadInt32();

          geoWinkelFaktor = euchsbr.ReadSingle();
          geoDrehung = euchsbr.ReadInt32();

          linieMittelpunkt = euchsbr.ReadBoolean();     // linke Taste: Mittelpunkt verschieben
          linieDrehung = euchsbr.ReadSingle();           // Drehung der Linie

          quaderVerborgeneLinien = euchsbr.ReadBoolean();
          quaderStricheln = euchsbr.ReadBoolean();
          quaderGitterlinienNichtKopieren = euchsbr.ReadBoolean();
          quaderGepunkteteZwischenlinien = euchsbr.ReadBoolean();

          quaderEcke1 = new PointF(euchsbr.ReadSingle(), euchsbr.ReadSingle());
          quaderEcke2 = new PointF(euchsbr.ReadSingle(), euchsbr.ReadSingle());
          quaderEcke3 = new PointF(euchsbr.ReadSingle(), euchsbr.ReadSingle());

          pixelProEinheit = euchsbr.ReadSingle();
          linienbreiteH = euchsbr.ReadSingle();
          linienbreiteN = euchsbr.ReadSingle();
          linienbreiteG = euchsbr.ReadSingle();
          linienfarbeH = Color.FromArgb((int)euchsbr.ReadInt32());
          linienfarbeN = Color.FromArgb((int)euchsbr.ReadInt32());
          linienfarbeG = Color.FromArgb((int)euchsbr.ReadInt32());
          hintergrundfarbeKopien = Color.FromArgb((int)euchsbr.ReadInt32());
          geoFarbe = Color.FromArgb((int)euchsbr.ReadInt32());
          linealFarbe = Color.FromArgb((int)euchsbr.ReadInt32());
          schriftgröße = euchsbr.ReadInt32();
          antiAlias = euchsbr.ReadBoolean();

          schnellstartAnzeigen = euchsbr.ReadBoolean();
          schnellstartfensterX = euchsbr.ReadInt32();
          schnellstartfensterY = euchsbr.ReadInt32();

          geoTransparenz = euchsbr.ReadInt32();
          linealTransparenz = euchsbr.ReadInt32();

          getestet = true;
        }
      }
      catch (Exception)
      {
      }
      finally
      {
        if (euchsbr != null)
          euchsbr.Close();
        if (euchsfs != null)
          euchsfs.Close();
      }
      return getestet;
    } // Öffnen()
    #endregion
  }
  #endregion
}
