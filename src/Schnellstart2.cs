using System.Windows.Forms;

namespace Werkzeugmacher 
{
  /// <summary>
  /// Zusammenfassung für Schnellstart2.
  /// </summary>
  public class Schnellstart2 : System.Windows.Forms.Form
  {
    // - Designervariable
    private System.ComponentModel.Container components;

    // Konstruktor: - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -
    public Schnellstart2()
    {
      // Erforderlich für die Unterstützung des Windows Form-Designers
      InitializeComponent();
    }


    // Bereinigung: - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -
    protected override void Dispose( bool disposing )
    {
      // Managed components are released only on an explicit Dispose; from the finalizer (disposing
      // false) they may already be finalized.
      if( disposing )
      {
        if (components != null) 
        {
          components.Dispose();
        }
      }
      // Runs in both cases so the base Form still releases its own resources.
      base.Dispose( disposing );
    }

    #region Vom Windows Form-Designer generierter Code
    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung.
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.Size = new System.Drawing.Size(300,300);
      this.Text = "Schnellstart2";
      this.Padding = new System.Windows.Forms.Padding(0);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    }
    #endregion
  }
}
