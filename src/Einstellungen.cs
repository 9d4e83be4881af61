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
    /// <summary>
    /// Counted in units, not pixels: the tests multiply it by pixelProEinheit, so the defaults 1.5
    /// * 72 give a 108 pixel wide ruler.
    /// </summary>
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
    /// <summary>
    /// Hold the codes 0, 1 or 2 even though the type is float.
    /// </summary>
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

    public bool             schnellstartAnzeigen;   // wenn an ist, dann wird der Schnellstart beim Start angezeigt
    public int              schnellstartfensterX;   // Position des Schnellstart-Fensters
    public int              schnellstartfensterY;
    
    public int              geoTransparenz;     // Wert zwischen 0 und 100, 0 heißt: keine Transparenz
    public int              linealTransparenz;  // Wert zwischen 0 und 100, 0 heißt: keine Transparenz


    // Konstruktor: - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -
    public Einstellungen()
    {                
      // The defaults are set here, so a failed Öffnen() leaves them in place; the test with a
      // foreign version expects 1.5 for linealbreite.
      initialisieren();
    }

    #region initialisieren()  // setzt Einstellungen auf Standard
    /// <summary>
    /// Also serves the reset in the main window; the test expects 1.5 for linealbreite and false
    /// for antiAlias after the user answers "Yes".
    /// </summary>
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

      // Must come after pixelProEinheit is assigned. With 72 the corners are (72; -72), (216;
      // -216) and (288; -288).
      quaderEcke1 = new PointF(pixelProEinheit, -pixelProEinheit);
      quaderEcke2 = new PointF((float)(3.0 * pixelProEinheit), (float)(-3.0 * pixelProEinheit));
      quaderEcke3 = new PointF((float)(4.0 * pixelProEinheit), (float)(-4.0 * pixelProEinheit));

      schnellstartAnzeigen = true;
      schnellstartfensterX = 0;
      schnellstartfensterY = 0;

      // 25 within 0 to 100; the tool window tests expect an Opacity of 1 - 25/100 = 0.75.
      geoTransparenz = 25;
      linealTransparenz = 25;
    } // initialisieren()
    #endregion

    #region DateinameErmitteln()
    public String DateinameErmitteln()
    {
      // The file lives in the user's APPDATA folder and is written by Speichern() and read by
      // Öffnen().
      return Environment.GetEnvironmentVariable("APPDATA") + "\\Werkzeugmacher.dat";
    } // DateinameErmitteln
    #endregion

    #region Speichern()
    /// <summary>
    /// FileMode.Create truncates an existing file, so a failure part way through leaves a shortened
    /// file that Öffnen() rejects. Errors go to a message box and are not rethrown.
    /// </summary>
    public void Speichern()
    {
      System.IO.BinaryWriter schreiber = null;
      System.IO.FileStream datei = null;
      try
      {
        datei = new System.IO.FileStream(DateinameErmitteln(), System.IO.FileMode.Create);
        schreiber = new System.IO.BinaryWriter(datei);
        // Format version. Öffnen() reads only version 6, so any change to the order or types below
        // must be made in both methods and the number raised; old files then fall back to the
        // defaults.
        schreiber.Write(6);

        // Stored as int; Keine is -1.
        schreiber.Write((int)werkzeugart);

        // BinaryWriter writes no names or markers: int and float take 4 bytes and bool 1 byte,
        // picked by the static type of each field. Changing a field's type silently shifts every
        // field that follows.
        schreiber.Write(linealDrehung);
        schreiber.Write(linealbreite);

        schreiber.Write(koorGitternetzAnzeigen);
        schreiber.Write(gitterVerfeinerung);
        schreiber.Write(koorObXAchse);
        schreiber.Write(koorObYAchse);
        schreiber.Write(koorObZAchse);
        schreiber.Write(koorXStriche);
        schreiber.Write(koorXPfeil);
        schreiber.Write(koorXZahlen);
        schreiber.Write(koorYStriche);
        schreiber.Write(koorYPfeil);
        schreiber.Write(koorYZahlen);
        schreiber.Write(koorZStriche);
        schreiber.Write(koorZPfeil);
        schreiber.Write(koorZZahlen);
        schreiber.Write(koorZFaktor);
        schreiber.Write(koorNurQuadrantI);
        schreiber.Write(koorXVerschiebung);
        schreiber.Write(koorYVerschiebung);
        schreiber.Write(karoEinheitHervorheben);
        
        schreiber.Write(geoWinkelFaktor);
        schreiber.Write(geoDrehung);

        schreiber.Write(linieMittelpunkt);     // linke Taste: Mittelpunkt verschieben
        schreiber.Write(linieDrehung);           // Drehung der Linie

        schreiber.Write(quaderVerborgeneLinien);
        schreiber.Write(quaderStricheln);
        schreiber.Write(quaderGitterlinienNichtKopieren);
        schreiber.Write(quaderGepunkteteZwischenlinien);

        // Saved as six floats, X before Y for each corner, matching the three PointF constructors
        // in Öffnen().
        schreiber.Write(quaderEcke1.X);   // Standard-Kopierquader
        schreiber.Write(quaderEcke1.Y);
        schreiber.Write(quaderEcke2.X);
        schreiber.Write(quaderEcke2.Y);
        schreiber.Write(quaderEcke3.X);
        schreiber.Write(quaderEcke3.Y);

        schreiber.Write(pixelProEinheit);// Größe einer Einheit im Koordinatensystem in Pixel
        schreiber.Write(linienbreiteH);
        schreiber.Write(linienbreiteN);
        schreiber.Write(linienbreiteG);
        // Stored as 32-bit ARGB. Color.FromArgb returns a colour without its known name, so after
        // loading, Color.Black no longer compares equal with ==, even though ToArgb() matches.
        schreiber.Write(linienfarbeH.ToArgb());
        schreiber.Write(linienfarbeN.ToArgb());
        schreiber.Write(linienfarbeG.ToArgb());
        schreiber.Write(hintergrundfarbeKopien.ToArgb());
        schreiber.Write(geoFarbe.ToArgb());
        schreiber.Write(linealFarbe.ToArgb());
        schreiber.Write(schriftgröße);
        schreiber.Write(antiAlias);

        schreiber.Write(schnellstartAnzeigen);
        schreiber.Write(schnellstartfensterX);
        schreiber.Write(schnellstartfensterY);

        schreiber.Write(geoTransparenz);
        schreiber.Write(linealTransparenz);
      }
      catch (Exception e)
      {
        // Saving only reports the failure; the caller gets no signal.
        MessageBox.Show("Fehler beim Speichern der Einstellungen:\n\n" + e.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      finally
      {
        // Closing the writer also closes the stream; datei is closed here as well for the case
        // where the writer was never created.
        if (schreiber != null)
          schreiber.Close();
        if (datei != null)
          datei.Close();
      }
    } // Speichern()
    #endregion
    
    #region Öffnen()
    /// <summary>
    /// Returns true only when the file has version 6 and every field was read. A missing or
    /// unreadable file, a short file or any other exception is swallowed and yields false.
    /// </summary>
    public bool Öffnen()
    {
      System.IO.BinaryReader leser = null;
      System.IO.FileStream datei = null;
      bool getestet = false;
      try
      {
        // FileShare.Read lets other readers open the file at the same time but not writers.
        datei = new System.IO.FileStream(DateinameErmitteln(), System.IO.FileMode.Open,
                                           System.IO.FileAccess.Read, System.IO.FileShare.Read);
        leser = new System.IO.BinaryReader(datei);

        int version = leser.ReadInt32();

        // A file with any other version is skipped as a whole, and no field is touched.
        if (version == 6)
        {
          werkzeugart = (Werkzeugart)leser.ReadInt32();

          linealDrehung = leser.ReadInt32();
          linealbreite = leser.ReadSingle();

          koorGitternetzAnzeigen = leser.ReadBoolean();
          gitterVerfeinerung = leser.ReadInt32();
          koorObXAchse = leser.ReadBoolean();
          koorObYAchse = leser.ReadBoolean();
          koorObZAchse = leser.ReadBoolean();
          koorXStriche = leser.ReadBoolean();
          koorXPfeil = leser.ReadBoolean();
          koorXZahlen = leser.ReadBoolean();
          koorYStriche = leser.ReadBoolean();
          koorYPfeil = leser.ReadBoolean();
          koorYZahlen = leser.ReadBoolean();
          koorZStriche = leser.ReadBoolean();
          koorZPfeil = leser.ReadBoolean();
          koorZZahlen = leser.ReadBoolean();
          koorZFaktor = leser.ReadSingle();
          koorNurQuadrantI = leser.ReadBoolean();
          koorXVerschiebung = leser.ReadSingle();
          koorYVerschiebung = leser.ReadSingle();
          karoEinheitHervorheben = leser.ReadInt32();

          geoWinkelFaktor = leser.ReadSingle();
          geoDrehung = leser.ReadInt32();

          linieMittelpunkt = leser.ReadBoolean();     // linke Taste: Mittelpunkt verschieben
          linieDrehung = leser.ReadSingle();           // Drehung der Linie

          quaderVerborgeneLinien = leser.ReadBoolean();
          quaderStricheln = leser.ReadBoolean();
          quaderGitterlinienNichtKopieren = leser.ReadBoolean();
          quaderGepunkteteZwischenlinien = leser.ReadBoolean();

          // C# evaluates arguments left to right, so X is read before Y, in the order Speichern()
          // wrote them.
          quaderEcke1 = new PointF(leser.ReadSingle(), leser.ReadSingle());
          quaderEcke2 = new PointF(leser.ReadSingle(), leser.ReadSingle());
          quaderEcke3 = new PointF(leser.ReadSingle(), leser.ReadSingle());

          pixelProEinheit = leser.ReadSingle();
          linienbreiteH = leser.ReadSingle();
          linienbreiteN = leser.ReadSingle();
          linienbreiteG = leser.ReadSingle();
          linienfarbeH = Color.FromArgb(leser.ReadInt32());
          linienfarbeN = Color.FromArgb(leser.ReadInt32());
          linienfarbeG = Color.FromArgb(leser.ReadInt32());
          hintergrundfarbeKopien = Color.FromArgb(leser.ReadInt32());
          geoFarbe = Color.FromArgb(leser.ReadInt32());
          linealFarbe = Color.FromArgb(leser.ReadInt32());
          schriftgröße = leser.ReadInt32();
          antiAlias = leser.ReadBoolean();

          schnellstartAnzeigen = leser.ReadBoolean();
          schnellstartfensterX = leser.ReadInt32();
          schnellstartfensterY = leser.ReadInt32();

          geoTransparenz = leser.ReadInt32();
          linealTransparenz = leser.ReadInt32();

          // Set only after the last field, so an exception during reading keeps the result false.
          getestet = true;
        }
      }
      catch (Exception)
      {
      }
      finally
      {
        if (leser != null)
          leser.Close();
        if (datei != null)
          datei.Close();
      }
      return getestet;
    } // Öffnen()
    #endregion
  }
  #endregion
}
