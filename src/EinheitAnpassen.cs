/*
 * Dialog for setting pixels per unit from 10 to 1000 with two decimals, starting at 72, that
 * writes the value straight into a NumericUpDown of the main form passed to the constructor. Each
 * change of the spinner and each click on Übernehmen copies it across. Fertig closes with OK and
 * also serves as the cancel button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Werkzeugmacher
{
  /// <summary>
  /// Zusammenfassung für EinheitAnpassen.
  /// </summary>
  public class EinheitAnpassen : System.Windows.Forms.Form
  {
    // - Variablen für Designersupport: - - - - - - - - - - - - - - - - - - - -
    public System.Windows.Forms.NumericUpDown einheitHauptformular; // im Hauptformular
    private System.Windows.Forms.Label label1;
    public System.Windows.Forms.NumericUpDown numericUpDownEinheit;
    private System.Windows.Forms.Button buttonFertig;
    private System.Windows.Forms.Button buttonÜbernehmen;
    private System.ComponentModel.Container components;
    // - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -

    public EinheitAnpassen(System.Windows.Forms.NumericUpDown einheitHauptform)
    {
      // Erforderlich für die Unterstützung des Windows Form-Designers
      InitializeComponent();
      // The spinner is not set from this control, so the dialog always opens at 72.
      einheitHauptformular = einheitHauptform;
    }


    // Bereinigung: - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -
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

    #region Vom Windows Form-Designer generierter Code
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EinheitAnpassen));
      this.label1 = new System.Windows.Forms.Label();
      this.numericUpDownEinheit = new System.Windows.Forms.NumericUpDown();
      this.buttonFertig = new System.Windows.Forms.Button();
      this.buttonÜbernehmen = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEinheit)).BeginInit();
      this.SuspendLayout();
      // label1
      this.label1.AutoSize = true;
      this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label1.Location = new System.Drawing.Point(2, 4);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(152, 24);
      this.label1.TabIndex = 0;
      this.label1.Text = "Pixel pro Einheit:";
      // numericUpDownEinheit
      this.numericUpDownEinheit.DecimalPlaces = 2;
      this.numericUpDownEinheit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.numericUpDownEinheit.Location = new System.Drawing.Point(155, 2);
      this.numericUpDownEinheit.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
      this.numericUpDownEinheit.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
      this.numericUpDownEinheit.Name = "numericUpDownEinheit";
      this.numericUpDownEinheit.Size = new System.Drawing.Size(85, 29);
      this.numericUpDownEinheit.TabIndex = 1;
      this.numericUpDownEinheit.Value = new decimal(new int[] {
            72,
            0,
            0,
            0});
      this.numericUpDownEinheit.ValueChanged += new System.EventHandler(this.numericUpDownEinheit_ValueChanged);
      // buttonFertig
      this.buttonFertig.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.buttonFertig.Location = new System.Drawing.Point(127, 38);
      this.buttonFertig.Name = "buttonFertig";
      this.buttonFertig.Size = new System.Drawing.Size(113, 23);
      this.buttonFertig.TabIndex = 3;
      this.buttonFertig.Text = "Fertig";
      this.buttonFertig.UseVisualStyleBackColor = true;
      // buttonÜbernehmen
      this.buttonÜbernehmen.Location = new System.Drawing.Point(6, 38);
      this.buttonÜbernehmen.Name = "buttonÜbernehmen";
      this.buttonÜbernehmen.Size = new System.Drawing.Size(113, 23);
      this.buttonÜbernehmen.TabIndex = 2;
      this.buttonÜbernehmen.Text = "Übernehmen";
      this.buttonÜbernehmen.UseVisualStyleBackColor = true;
      this.buttonÜbernehmen.Click += new System.EventHandler(this.buttonÜbernehmen_Click);
      // EinheitAnpassen
      this.AcceptButton = this.buttonÜbernehmen;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.buttonFertig;
      this.ClientSize = new System.Drawing.Size(249, 67);
      this.Controls.Add(this.buttonÜbernehmen);
      this.Controls.Add(this.buttonFertig);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.numericUpDownEinheit);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "EinheitAnpassen";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Einheiten anpassen";
      this.TopMost = true;
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEinheit)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion

    private void numericUpDownEinheit_ValueChanged(object sender, EventArgs e)
    {
      // Copies on every change, so the main form updates live.
      einheitHauptformular.Value = numericUpDownEinheit.Value;
    }

    private void buttonÜbernehmen_Click(object sender, EventArgs e)
    {
      // Repeats the copy for Enter, since this button is the AcceptButton.
      einheitHauptformular.Value = numericUpDownEinheit.Value;
    }
  }
}
