using System;
using System.Drawing;
using System.Windows.Forms;

namespace Werkzeugmacher
{
    partial class Form1
    {
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown numericUpDownLinienbreiteN;
        private System.Windows.Forms.CheckBox checkBoxAntiAlias;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown numericUpDownVerfeinerung;
        private System.Windows.Forms.TabControl tabControlWerkzeuge;
        private System.Windows.Forms.TabPage tabPageLineal;
        private System.Windows.Forms.TabPage tabPageGeodreieck;
        private System.Windows.Forms.TabPage tabPageKoordinatensystem;
        private System.Windows.Forms.TabPage tabPageKaropapier;
        private System.Windows.Forms.CheckBox checkBoxObYAchse;
        private System.Windows.Forms.CheckBox checkBoxObXAchse;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numericUpDownLinienbreiteG;
        private System.Windows.Forms.CheckBox checkBoxNurQuadrantI;
        private System.Windows.Forms.CheckBox checkBoxZZahlen;
        private System.Windows.Forms.CheckBox checkBoxZPfeil;
        private System.Windows.Forms.CheckBox checkBoxObZAchse;
        private System.Windows.Forms.CheckBox checkBoxZStriche;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numericUpDownkoorZLänge;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown numericUpDownWinkelBeschr;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button buttonUrsprungZentrieren;
        private System.Windows.Forms.TabPage tabPageLinie;
        private System.Windows.Forms.CheckBox checkBoxLinieMittelpunkt;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button buttonLinieSenkrecht;
        private System.Windows.Forms.Button buttonLinieWaagrecht;
        private System.Windows.Forms.Button buttonLinie5Grad;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.RadioButton radioButtonGeoHypotenuse;
        private System.Windows.Forms.RadioButton radioButtonGeoKathete;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TabPage tabPageQuader;
        private System.Windows.Forms.CheckBox checkBoxQuaderVerborgen;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.CheckBox checkBoxGitterNichtKopieren;
        private System.Windows.Forms.CheckBox checkBoxQuaderStricheln;
        private System.Windows.Forms.CheckBox checkBoxQuaderGitterGepunktet;
        private System.Windows.Forms.RadioButton radioButtonKaroEinheitNein;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.RadioButton radioButtonKaroEinheitN;
        private System.Windows.Forms.RadioButton radioButtonKaroEinheitH;
        private System.Windows.Forms.RadioButton radioButtonKaroEinheitPunkt;
        private System.Windows.Forms.Button buttonFarbeH;
        private System.Windows.Forms.Button buttonFarbeG;
        private System.Windows.Forms.Button buttonFarbeN;
        private System.Windows.Forms.ColorDialog colorDialogLinienfarbe;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button buttonHintergrundKopien;
        private System.Windows.Forms.Button buttonZurücksetzen;
        public Werkzeug werkzeugfenster;
        public Boolean obWerkzeugfensterSichtbar;
        private System.Windows.Forms.Button buttonBildschirmgeodreieck;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button buttonGeoFarbe;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Button buttonLinealFarbe;
        private System.Windows.Forms.Button buttonTransparentesLineal;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.Timer timer;
        private System.Windows.Forms.CheckBox checkBoxSchnellstart;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.NumericUpDown numericUpDownlinealTransparenz;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.NumericUpDown numericUpDownGeoTransparenz;
        public System.Windows.Forms.Timer timerTransp;
        private System.Windows.Forms.GroupBox groupBoxKonfiguration;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDownEinheit;
        private System.Windows.Forms.Button buttonDrehen;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numericUpDownSchrift;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericUpDownLinienbreiteH;
        private System.Windows.Forms.CheckBox checkBoxXZahlen;
        private System.Windows.Forms.CheckBox checkBoxXPfeil;
        private System.Windows.Forms.CheckBox checkBoxXStriche;
        private System.Windows.Forms.CheckBox checkBoxKoorGitter;
        private System.Windows.Forms.CheckBox checkBoxYZahlen;
        private System.Windows.Forms.CheckBox checkBoxYPfeil;
        private System.Windows.Forms.CheckBox checkBoxYStriche;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown numericUpDownLinealbreite;
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.groupBoxKonfiguration = new System.Windows.Forms.GroupBox();
            this.buttonZurücksetzen = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.buttonHintergrundKopien = new System.Windows.Forms.Button();
            this.buttonFarbeG = new System.Windows.Forms.Button();
            this.buttonFarbeN = new System.Windows.Forms.Button();
            this.buttonFarbeH = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDownSchrift = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.numericUpDownLinienbreiteG = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.numericUpDownLinienbreiteN = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDownLinienbreiteH = new System.Windows.Forms.NumericUpDown();
            this.checkBoxSchnellstart = new System.Windows.Forms.CheckBox();
            this.checkBoxAntiAlias = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.numericUpDownEinheit = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownVerfeinerung = new System.Windows.Forms.NumericUpDown();
            this.buttonBildschirmgeodreieck = new System.Windows.Forms.Button();
            this.buttonDrehen = new System.Windows.Forms.Button();
            this.checkBoxKoorGitter = new System.Windows.Forms.CheckBox();
            this.checkBoxYZahlen = new System.Windows.Forms.CheckBox();
            this.checkBoxXZahlen = new System.Windows.Forms.CheckBox();
            this.checkBoxYPfeil = new System.Windows.Forms.CheckBox();
            this.checkBoxXPfeil = new System.Windows.Forms.CheckBox();
            this.checkBoxYStriche = new System.Windows.Forms.CheckBox();
            this.checkBoxXStriche = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.numericUpDownLinealbreite = new System.Windows.Forms.NumericUpDown();
            this.tabControlWerkzeuge = new System.Windows.Forms.TabControl();
            this.tabPageLineal = new System.Windows.Forms.TabPage();
            this.label20 = new System.Windows.Forms.Label();
            this.buttonLinealFarbe = new System.Windows.Forms.Button();
            this.buttonTransparentesLineal = new System.Windows.Forms.Button();
            this.tabPageGeodreieck = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label23 = new System.Windows.Forms.Label();
            this.numericUpDownGeoTransparenz = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.buttonGeoFarbe = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.radioButtonGeoKathete = new System.Windows.Forms.RadioButton();
            this.radioButtonGeoHypotenuse = new System.Windows.Forms.RadioButton();
            this.label16 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.numericUpDownWinkelBeschr = new System.Windows.Forms.NumericUpDown();
            this.tabPageKoordinatensystem = new System.Windows.Forms.TabPage();
            this.label13 = new System.Windows.Forms.Label();
            this.buttonUrsprungZentrieren = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.checkBoxZZahlen = new System.Windows.Forms.CheckBox();
            this.checkBoxZPfeil = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.checkBoxNurQuadrantI = new System.Windows.Forms.CheckBox();
            this.checkBoxObZAchse = new System.Windows.Forms.CheckBox();
            this.checkBoxObYAchse = new System.Windows.Forms.CheckBox();
            this.checkBoxObXAchse = new System.Windows.Forms.CheckBox();
            this.checkBoxZStriche = new System.Windows.Forms.CheckBox();
            this.numericUpDownkoorZLänge = new System.Windows.Forms.NumericUpDown();
            this.tabPageKaropapier = new System.Windows.Forms.TabPage();
            this.radioButtonKaroEinheitN = new System.Windows.Forms.RadioButton();
            this.radioButtonKaroEinheitH = new System.Windows.Forms.RadioButton();
            this.radioButtonKaroEinheitPunkt = new System.Windows.Forms.RadioButton();
            this.radioButtonKaroEinheitNein = new System.Windows.Forms.RadioButton();
            this.label10 = new System.Windows.Forms.Label();
            this.tabPageLinie = new System.Windows.Forms.TabPage();
            this.label14 = new System.Windows.Forms.Label();
            this.buttonLinie5Grad = new System.Windows.Forms.Button();
            this.buttonLinieSenkrecht = new System.Windows.Forms.Button();
            this.buttonLinieWaagrecht = new System.Windows.Forms.Button();
            this.checkBoxLinieMittelpunkt = new System.Windows.Forms.CheckBox();
            this.tabPageQuader = new System.Windows.Forms.TabPage();
            this.checkBoxQuaderGitterGepunktet = new System.Windows.Forms.CheckBox();
            this.checkBoxGitterNichtKopieren = new System.Windows.Forms.CheckBox();
            this.checkBoxQuaderStricheln = new System.Windows.Forms.CheckBox();
            this.checkBoxQuaderVerborgen = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.colorDialogLinienfarbe = new System.Windows.Forms.ColorDialog();
            this.numericUpDownlinealTransparenz = new System.Windows.Forms.NumericUpDown();
            this.label22 = new System.Windows.Forms.Label();
            this.groupBoxKonfiguration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSchrift)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLinienbreiteG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLinienbreiteN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLinienbreiteH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEinheit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVerfeinerung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLinealbreite)).BeginInit();
            this.tabControlWerkzeuge.SuspendLayout();
            this.tabPageLineal.SuspendLayout();
            this.tabPageGeodreieck.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWinkelBeschr)).BeginInit();
            this.tabPageKoordinatensystem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownkoorZLänge)).BeginInit();
            this.tabPageKaropapier.SuspendLayout();
            this.tabPageLinie.SuspendLayout();
            this.tabPageQuader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownlinealTransparenz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGeoTransparenz)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxKonfiguration
            // 
            this.groupBoxKonfiguration.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxKonfiguration.Controls.Add(this.buttonZurücksetzen);
            this.groupBoxKonfiguration.Controls.Add(this.label18);
            this.groupBoxKonfiguration.Controls.Add(this.buttonHintergrundKopien);
            this.groupBoxKonfiguration.Controls.Add(this.buttonFarbeG);
            this.groupBoxKonfiguration.Controls.Add(this.buttonFarbeN);
            this.groupBoxKonfiguration.Controls.Add(this.buttonFarbeH);
            this.groupBoxKonfiguration.Controls.Add(this.label3);
            this.groupBoxKonfiguration.Controls.Add(this.numericUpDownSchrift);
            this.groupBoxKonfiguration.Controls.Add(this.label5);
            this.groupBoxKonfiguration.Controls.Add(this.numericUpDownLinienbreiteG);
            this.groupBoxKonfiguration.Controls.Add(this.label8);
            this.groupBoxKonfiguration.Controls.Add(this.numericUpDownLinienbreiteN);
            this.groupBoxKonfiguration.Controls.Add(this.label2);
            this.groupBoxKonfiguration.Controls.Add(this.numericUpDownLinienbreiteH);
            this.groupBoxKonfiguration.Controls.Add(this.checkBoxSchnellstart);
            this.groupBoxKonfiguration.Controls.Add(this.checkBoxAntiAlias);
            this.groupBoxKonfiguration.Controls.Add(this.label1);
            this.groupBoxKonfiguration.Controls.Add(this.label9);
            this.groupBoxKonfiguration.Controls.Add(this.numericUpDownEinheit);
            this.groupBoxKonfiguration.Controls.Add(this.numericUpDownVerfeinerung);
            this.groupBoxKonfiguration.Location = new System.Drawing.Point(4, 252);
            this.groupBoxKonfiguration.Name = "groupBoxKonfiguration";
            this.groupBoxKonfiguration.Size = new System.Drawing.Size(371, 151);
            this.groupBoxKonfiguration.TabIndex = 4;
            this.groupBoxKonfiguration.TabStop = false;
            this.groupBoxKonfiguration.Text = "Grundkonfiguration";
            // 
            // buttonZurücksetzen
            // 
            this.buttonZurücksetzen.Location = new System.Drawing.Point(243, 124);
            this.buttonZurücksetzen.Name = "buttonZurücksetzen";
            this.buttonZurücksetzen.Size = new System.Drawing.Size(116, 23);
            this.buttonZurücksetzen.TabIndex = 17;
            this.buttonZurücksetzen.Text = "Alles zurücksetzen";
            this.buttonZurücksetzen.UseVisualStyleBackColor = true;
            this.buttonZurücksetzen.Click += new System.EventHandler(this.buttonZurücksetzen_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(187, 101);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(140, 13);
            this.label18.TabIndex = 16;
            this.label18.Text = "Hintergrundfarbe für Kopien:";
            // 
            // buttonHintergrundKopien
            // 
            this.buttonHintergrundKopien.BackColor = System.Drawing.Color.White;
            this.buttonHintergrundKopien.Location = new System.Drawing.Point(337, 96);
            this.buttonHintergrundKopien.Name = "buttonHintergrundKopien";
            this.buttonHintergrundKopien.Size = new System.Drawing.Size(22, 22);
            this.buttonHintergrundKopien.TabIndex = 14;
            this.buttonHintergrundKopien.UseVisualStyleBackColor = false;
            this.buttonHintergrundKopien.Click += new System.EventHandler(this.buttonFarbe_Click);
            // 
            // buttonFarbeG
            // 
            this.buttonFarbeG.BackColor = System.Drawing.Color.Gray;
            this.buttonFarbeG.Location = new System.Drawing.Point(337, 72);
            this.buttonFarbeG.Name = "buttonFarbeG";
            this.buttonFarbeG.Size = new System.Drawing.Size(22, 22);
            this.buttonFarbeG.TabIndex = 14;
            this.buttonFarbeG.UseVisualStyleBackColor = false;
            this.buttonFarbeG.Click += new System.EventHandler(this.buttonFarbe_Click);
            // 
            // buttonFarbeN
            // 
            this.buttonFarbeN.BackColor = System.Drawing.Color.Gray;
            this.buttonFarbeN.Location = new System.Drawing.Point(337, 46);
            this.buttonFarbeN.Name = "buttonFarbeN";
            this.buttonFarbeN.Size = new System.Drawing.Size(22, 22);
            this.buttonFarbeN.TabIndex = 9;
            this.buttonFarbeN.UseVisualStyleBackColor = false;
            this.buttonFarbeN.Click += new System.EventHandler(this.buttonFarbe_Click);
            // 
            // buttonFarbeH
            // 
            this.buttonFarbeH.BackColor = System.Drawing.Color.Black;
            this.buttonFarbeH.Location = new System.Drawing.Point(147, 47);
            this.buttonFarbeH.Name = "buttonFarbeH";
            this.buttonFarbeH.Size = new System.Drawing.Size(22, 22);
            this.buttonFarbeH.TabIndex = 6;
            this.buttonFarbeH.UseVisualStyleBackColor = false;
            this.buttonFarbeH.Click += new System.EventHandler(this.buttonFarbe_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Schriftgröße:";
            // 
            // numericUpDownSchrift
            // 
            this.numericUpDownSchrift.Location = new System.Drawing.Point(108, 73);
            this.numericUpDownSchrift.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numericUpDownSchrift.Name = "numericUpDownSchrift";
            this.numericUpDownSchrift.Size = new System.Drawing.Size(61, 20);
            this.numericUpDownSchrift.TabIndex = 11;
            this.numericUpDownSchrift.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.numericUpDownSchrift.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(187, 75);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Gitterlinien:";
            // 
            // numericUpDownLinienbreiteG
            // 
            this.numericUpDownLinienbreiteG.Location = new System.Drawing.Point(298, 73);
            this.numericUpDownLinienbreiteG.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDownLinienbreiteG.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownLinienbreiteG.Name = "numericUpDownLinienbreiteG";
            this.numericUpDownLinienbreiteG.Size = new System.Drawing.Size(36, 20);
            this.numericUpDownLinienbreiteG.TabIndex = 13;
            this.numericUpDownLinienbreiteG.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownLinienbreiteG.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(187, 50);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(66, 13);
            this.label8.TabIndex = 7;
            this.label8.Text = "Nebenlinien:";
            // 
            // numericUpDownLinienbreiteN
            // 
            this.numericUpDownLinienbreiteN.Location = new System.Drawing.Point(298, 48);
            this.numericUpDownLinienbreiteN.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDownLinienbreiteN.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownLinienbreiteN.Name = "numericUpDownLinienbreiteN";
            this.numericUpDownLinienbreiteN.Size = new System.Drawing.Size(36, 20);
            this.numericUpDownLinienbreiteN.TabIndex = 8;
            this.numericUpDownLinienbreiteN.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDownLinienbreiteN.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Hauptlinien:";
            // 
            // numericUpDownLinienbreiteH
            // 
            this.numericUpDownLinienbreiteH.Location = new System.Drawing.Point(108, 48);
            this.numericUpDownLinienbreiteH.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDownLinienbreiteH.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownLinienbreiteH.Name = "numericUpDownLinienbreiteH";
            this.numericUpDownLinienbreiteH.Size = new System.Drawing.Size(36, 20);
            this.numericUpDownLinienbreiteH.TabIndex = 5;
            this.numericUpDownLinienbreiteH.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDownLinienbreiteH.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            // 
            // checkBoxSchnellstart
            // 
            this.checkBoxSchnellstart.AutoSize = true;
            this.checkBoxSchnellstart.Location = new System.Drawing.Point(10, 123);
            this.checkBoxSchnellstart.Name = "checkBoxSchnellstart";
            this.checkBoxSchnellstart.Size = new System.Drawing.Size(159, 17);
            this.checkBoxSchnellstart.TabIndex = 15;
            this.checkBoxSchnellstart.Text = "Schnellstartsymbol anzeigen";
            this.checkBoxSchnellstart.UseVisualStyleBackColor = true;
            this.checkBoxSchnellstart.CheckedChanged += new System.EventHandler(this.checkBoxSchnellstart_CheckedChanged);
            // 
            // checkBoxAntiAlias
            // 
            this.checkBoxAntiAlias.AutoSize = true;
            this.checkBoxAntiAlias.Location = new System.Drawing.Point(11, 100);
            this.checkBoxAntiAlias.Name = "checkBoxAntiAlias";
            this.checkBoxAntiAlias.Size = new System.Drawing.Size(89, 17);
            this.checkBoxAntiAlias.TabIndex = 15;
            this.checkBoxAntiAlias.Text = "Linien glätten";
            this.checkBoxAntiAlias.UseVisualStyleBackColor = true;
            this.checkBoxAntiAlias.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Pixel pro Einheit:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(187, 25);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(108, 13);
            this.label9.TabIndex = 2;
            this.label9.Text = "Kästchen pro Einheit:";
            // 
            // numericUpDownEinheit
            // 
            this.numericUpDownEinheit.DecimalPlaces = 2;
            this.numericUpDownEinheit.Location = new System.Drawing.Point(108, 23);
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
            this.numericUpDownEinheit.Size = new System.Drawing.Size(61, 20);
            this.numericUpDownEinheit.TabIndex = 1;
            this.numericUpDownEinheit.Value = new decimal(new int[] {
            72,
            0,
            0,
            0});
            this.numericUpDownEinheit.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            // 
            // numericUpDownVerfeinerung
            // 
            this.numericUpDownVerfeinerung.Location = new System.Drawing.Point(298, 23);
            this.numericUpDownVerfeinerung.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDownVerfeinerung.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownVerfeinerung.Name = "numericUpDownVerfeinerung";
            this.numericUpDownVerfeinerung.Size = new System.Drawing.Size(61, 20);
            this.numericUpDownVerfeinerung.TabIndex = 3;
            this.numericUpDownVerfeinerung.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDownVerfeinerung.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            // 
            // buttonBildschirmgeodreieck
            // 
            this.buttonBildschirmgeodreieck.Location = new System.Drawing.Point(13, 19);
            this.buttonBildschirmgeodreieck.Name = "buttonBildschirmgeodreieck";
            this.buttonBildschirmgeodreieck.Size = new System.Drawing.Size(87, 23);
            this.buttonBildschirmgeodreieck.TabIndex = 0;
            this.buttonBildschirmgeodreieck.Text = "Erzeugen";
            this.buttonBildschirmgeodreieck.UseVisualStyleBackColor = true;
            this.buttonBildschirmgeodreieck.Click += new System.EventHandler(this.buttonTransparentesGeodreieck_Click);
            // 
            // buttonDrehen
            // 
            this.buttonDrehen.Location = new System.Drawing.Point(7, 41);
            this.buttonDrehen.Name = "buttonDrehen";
            this.buttonDrehen.Size = new System.Drawing.Size(235, 23);
            this.buttonDrehen.TabIndex = 0;
            this.buttonDrehen.Text = "Lineal um 90° drehen.";
            this.buttonDrehen.UseVisualStyleBackColor = true;
            this.buttonDrehen.Click += new System.EventHandler(this.buttonDrehen_Click);
            // 
            // checkBoxKoorGitter
            // 
            this.checkBoxKoorGitter.AutoSize = true;
            this.checkBoxKoorGitter.Checked = true;
            this.checkBoxKoorGitter.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxKoorGitter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxKoorGitter.Location = new System.Drawing.Point(17, 11);
            this.checkBoxKoorGitter.Name = "checkBoxKoorGitter";
            this.checkBoxKoorGitter.Size = new System.Drawing.Size(81, 17);
            this.checkBoxKoorGitter.TabIndex = 0;
            this.checkBoxKoorGitter.Text = "Gitternetz";
            this.checkBoxKoorGitter.UseVisualStyleBackColor = true;
            this.checkBoxKoorGitter.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxYZahlen
            // 
            this.checkBoxYZahlen.AutoSize = true;
            this.checkBoxYZahlen.Checked = true;
            this.checkBoxYZahlen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxYZahlen.Location = new System.Drawing.Point(235, 60);
            this.checkBoxYZahlen.Name = "checkBoxYZahlen";
            this.checkBoxYZahlen.Size = new System.Drawing.Size(59, 17);
            this.checkBoxYZahlen.TabIndex = 10;
            this.checkBoxYZahlen.Text = "Zahlen";
            this.checkBoxYZahlen.UseVisualStyleBackColor = true;
            this.checkBoxYZahlen.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxXZahlen
            // 
            this.checkBoxXZahlen.AutoSize = true;
            this.checkBoxXZahlen.Checked = true;
            this.checkBoxXZahlen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxXZahlen.Location = new System.Drawing.Point(235, 38);
            this.checkBoxXZahlen.Name = "checkBoxXZahlen";
            this.checkBoxXZahlen.Size = new System.Drawing.Size(59, 17);
            this.checkBoxXZahlen.TabIndex = 6;
            this.checkBoxXZahlen.Text = "Zahlen";
            this.checkBoxXZahlen.UseVisualStyleBackColor = true;
            this.checkBoxXZahlen.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxYPfeil
            // 
            this.checkBoxYPfeil.AutoSize = true;
            this.checkBoxYPfeil.Checked = true;
            this.checkBoxYPfeil.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxYPfeil.Location = new System.Drawing.Point(158, 60);
            this.checkBoxYPfeil.Name = "checkBoxYPfeil";
            this.checkBoxYPfeil.Size = new System.Drawing.Size(73, 17);
            this.checkBoxYPfeil.TabIndex = 9;
            this.checkBoxYPfeil.Text = "Pfeilspitze";
            this.checkBoxYPfeil.UseVisualStyleBackColor = true;
            this.checkBoxYPfeil.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxXPfeil
            // 
            this.checkBoxXPfeil.AutoSize = true;
            this.checkBoxXPfeil.Checked = true;
            this.checkBoxXPfeil.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxXPfeil.Location = new System.Drawing.Point(158, 38);
            this.checkBoxXPfeil.Name = "checkBoxXPfeil";
            this.checkBoxXPfeil.Size = new System.Drawing.Size(73, 17);
            this.checkBoxXPfeil.TabIndex = 5;
            this.checkBoxXPfeil.Text = "Pfeilspitze";
            this.checkBoxXPfeil.UseVisualStyleBackColor = true;
            this.checkBoxXPfeil.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxYStriche
            // 
            this.checkBoxYStriche.AutoSize = true;
            this.checkBoxYStriche.Checked = true;
            this.checkBoxYStriche.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxYStriche.Location = new System.Drawing.Point(93, 60);
            this.checkBoxYStriche.Name = "checkBoxYStriche";
            this.checkBoxYStriche.Size = new System.Drawing.Size(59, 17);
            this.checkBoxYStriche.TabIndex = 8;
            this.checkBoxYStriche.Text = "Striche";
            this.checkBoxYStriche.UseVisualStyleBackColor = true;
            this.checkBoxYStriche.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxXStriche
            // 
            this.checkBoxXStriche.AutoSize = true;
            this.checkBoxXStriche.Checked = true;
            this.checkBoxXStriche.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxXStriche.Location = new System.Drawing.Point(93, 38);
            this.checkBoxXStriche.Name = "checkBoxXStriche";
            this.checkBoxXStriche.Size = new System.Drawing.Size(59, 17);
            this.checkBoxXStriche.TabIndex = 4;
            this.checkBoxXStriche.Text = "Striche";
            this.checkBoxXStriche.UseVisualStyleBackColor = true;
            this.checkBoxXStriche.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(4, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(95, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Breite in Einheiten:";
            // 
            // numericUpDownLinealbreite
            // 
            this.numericUpDownLinealbreite.DecimalPlaces = 1;
            this.numericUpDownLinealbreite.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericUpDownLinealbreite.Location = new System.Drawing.Point(102, 15);
            this.numericUpDownLinealbreite.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownLinealbreite.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericUpDownLinealbreite.Name = "numericUpDownLinealbreite";
            this.numericUpDownLinealbreite.Size = new System.Drawing.Size(68, 20);
            this.numericUpDownLinealbreite.TabIndex = 1;
            this.numericUpDownLinealbreite.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownLinealbreite.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            // 
            // tabControlWerkzeuge
            // 
            this.tabControlWerkzeuge.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlWerkzeuge.Controls.Add(this.tabPageLineal);
            this.tabControlWerkzeuge.Controls.Add(this.tabPageGeodreieck);
            this.tabControlWerkzeuge.Controls.Add(this.tabPageKoordinatensystem);
            this.tabControlWerkzeuge.Controls.Add(this.tabPageKaropapier);
            this.tabControlWerkzeuge.Controls.Add(this.tabPageLinie);
            this.tabControlWerkzeuge.Controls.Add(this.tabPageQuader);
            this.tabControlWerkzeuge.Location = new System.Drawing.Point(4, 4);
            this.tabControlWerkzeuge.Multiline = true;
            this.tabControlWerkzeuge.Name = "tabControlWerkzeuge";
            this.tabControlWerkzeuge.SelectedIndex = 0;
            this.tabControlWerkzeuge.Size = new System.Drawing.Size(371, 242);
            this.tabControlWerkzeuge.TabIndex = 5;
            this.tabControlWerkzeuge.SelectedIndexChanged += new System.EventHandler(this.tabControlWerkzeuge_SelectedIndexChanged);
            // 
            // tabPageLineal
            // 
            this.tabPageLineal.Controls.Add(this.label20);
            this.tabPageLineal.Controls.Add(this.buttonLinealFarbe);
            this.tabPageLineal.Controls.Add(this.buttonTransparentesLineal);
            this.tabPageLineal.Controls.Add(this.label7);
            this.tabPageLineal.Controls.Add(this.buttonDrehen);
            this.tabPageLineal.Controls.Add(this.numericUpDownLinealbreite);
            this.tabPageLineal.Controls.Add(this.label22);
            this.tabPageLineal.Controls.Add(this.numericUpDownlinealTransparenz);
            this.tabPageLineal.Location = new System.Drawing.Point(4, 22);
            this.tabPageLineal.Name = "tabPageLineal";
            this.tabPageLineal.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageLineal.Size = new System.Drawing.Size(363, 216);
            this.tabPageLineal.TabIndex = 0;
            this.tabPageLineal.Text = "Lineal";
            this.tabPageLineal.UseVisualStyleBackColor = true;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(6, 107);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(132, 13);
            this.label20.TabIndex = 21;
            this.label20.Text = "Farbe für Bildschirmlineale:";
            // 
            // buttonLinealFarbe
            // 
            this.buttonLinealFarbe.BackColor = System.Drawing.Color.Yellow;
            this.buttonLinealFarbe.Location = new System.Drawing.Point(143, 102);
            this.buttonLinealFarbe.Name = "buttonLinealFarbe";
            this.buttonLinealFarbe.Size = new System.Drawing.Size(22, 22);
            this.buttonLinealFarbe.TabIndex = 20;
            this.buttonLinealFarbe.UseVisualStyleBackColor = false;
            this.buttonLinealFarbe.Click += new System.EventHandler(this.buttonFarbe_Click);
            // 
            // buttonTransparentesLineal
            // 
            this.buttonTransparentesLineal.Location = new System.Drawing.Point(6, 70);
            this.buttonTransparentesLineal.Name = "buttonTransparentesLineal";
            this.buttonTransparentesLineal.Size = new System.Drawing.Size(236, 23);
            this.buttonTransparentesLineal.TabIndex = 19;
            this.buttonTransparentesLineal.Text = "Transparentes Bildschirmlineal erzeugen";
            this.buttonTransparentesLineal.UseVisualStyleBackColor = true;
            this.buttonTransparentesLineal.Click += new System.EventHandler(this.buttonTransparentesLineal_Click);
            // 
            // tabPageGeodreieck
            // 
            this.tabPageGeodreieck.Controls.Add(this.groupBox2);
            this.tabPageGeodreieck.Controls.Add(this.groupBox1);
            this.tabPageGeodreieck.Controls.Add(this.label11);
            this.tabPageGeodreieck.Controls.Add(this.numericUpDownWinkelBeschr);
            this.tabPageGeodreieck.Location = new System.Drawing.Point(4, 22);
            this.tabPageGeodreieck.Name = "tabPageGeodreieck";
            this.tabPageGeodreieck.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGeodreieck.Size = new System.Drawing.Size(363, 216);
            this.tabPageGeodreieck.TabIndex = 1;
            this.tabPageGeodreieck.Text = "Geodreieck";
            this.tabPageGeodreieck.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.numericUpDownGeoTransparenz);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.buttonGeoFarbe);
            this.groupBox2.Controls.Add(this.buttonBildschirmgeodreieck);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Location = new System.Drawing.Point(10, 128);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(345, 82);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Transparentes Bildschirmgeodreieck";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(194, 24);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(91, 13);
            this.label23.TabIndex = 4;
            this.label23.Text = "Transparenz in %:";
            // 
            // numericUpDownGeoTransparenz
            // 
            this.numericUpDownGeoTransparenz.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownGeoTransparenz.Location = new System.Drawing.Point(287, 22);
            this.numericUpDownGeoTransparenz.Maximum = new decimal(new int[] {
            95,
            0,
            0,
            0});
            this.numericUpDownGeoTransparenz.Name = "numericUpDownGeoTransparenz";
            this.numericUpDownGeoTransparenz.Size = new System.Drawing.Size(42, 20);
            this.numericUpDownGeoTransparenz.TabIndex = 5;
            this.numericUpDownGeoTransparenz.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numericUpDownGeoTransparenz.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(112, 24);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(37, 13);
            this.label19.TabIndex = 1;
            this.label19.Text = "Farbe:";
            // 
            // buttonGeoFarbe
            // 
            this.buttonGeoFarbe.BackColor = System.Drawing.Color.Yellow;
            this.buttonGeoFarbe.Location = new System.Drawing.Point(156, 19);
            this.buttonGeoFarbe.Name = "buttonGeoFarbe";
            this.buttonGeoFarbe.Size = new System.Drawing.Size(22, 22);
            this.buttonGeoFarbe.TabIndex = 2;
            this.buttonGeoFarbe.UseVisualStyleBackColor = false;
            this.buttonGeoFarbe.Click += new System.EventHandler(this.buttonFarbe_Click);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(10, 47);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(329, 26);
            this.label21.TabIndex = 3;
            this.label21.Text = "Bildschirmgeodreiecke lassen sich mit der Maus drehen (an den 45°-Ecken), vergröß" +
    "ern (an der 90°-Ecke) und verschieben.";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.radioButtonGeoKathete);
            this.groupBox1.Controls.Add(this.radioButtonGeoHypotenuse);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Location = new System.Drawing.Point(10, 41);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(345, 78);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Geodreieck zum Kopieren";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 20);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(51, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "Drehung:";
            // 
            // radioButtonGeoKathete
            // 
            this.radioButtonGeoKathete.AutoSize = true;
            this.radioButtonGeoKathete.Checked = true;
            this.radioButtonGeoKathete.Location = new System.Drawing.Point(67, 18);
            this.radioButtonGeoKathete.Name = "radioButtonGeoKathete";
            this.radioButtonGeoKathete.Size = new System.Drawing.Size(66, 17);
            this.radioButtonGeoKathete.TabIndex = 1;
            this.radioButtonGeoKathete.TabStop = true;
            this.radioButtonGeoKathete.Text = "Kathete*";
            this.radioButtonGeoKathete.UseVisualStyleBackColor = true;
            this.radioButtonGeoKathete.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonGeoHypotenuse
            // 
            this.radioButtonGeoHypotenuse.AutoSize = true;
            this.radioButtonGeoHypotenuse.Location = new System.Drawing.Point(140, 18);
            this.radioButtonGeoHypotenuse.Name = "radioButtonGeoHypotenuse";
            this.radioButtonGeoHypotenuse.Size = new System.Drawing.Size(138, 17);
            this.radioButtonGeoHypotenuse.TabIndex = 2;
            this.radioButtonGeoHypotenuse.Text = "Hypotenuse waagrecht.";
            this.radioButtonGeoHypotenuse.UseVisualStyleBackColor = true;
            this.radioButtonGeoHypotenuse.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(10, 39);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(329, 36);
            this.label16.TabIndex = 3;
            this.label16.Text = "*Bei waagrechter Kathete befindet sich der Nullpunkt genau in der Mitte der Graph" +
    "ik und bleibt beim Drehen an derselben Stelle.";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 15);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(221, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "Relative Schriftgröße der Winkelbeschriftung:";
            // 
            // numericUpDownWinkelBeschr
            // 
            this.numericUpDownWinkelBeschr.DecimalPlaces = 1;
            this.numericUpDownWinkelBeschr.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownWinkelBeschr.Location = new System.Drawing.Point(233, 13);
            this.numericUpDownWinkelBeschr.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownWinkelBeschr.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownWinkelBeschr.Name = "numericUpDownWinkelBeschr";
            this.numericUpDownWinkelBeschr.Size = new System.Drawing.Size(68, 20);
            this.numericUpDownWinkelBeschr.TabIndex = 1;
            this.numericUpDownWinkelBeschr.Value = new decimal(new int[] {
            8,
            0,
            0,
            65536});
            this.numericUpDownWinkelBeschr.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            // 
            // tabPageKoordinatensystem
            // 
            this.tabPageKoordinatensystem.Controls.Add(this.label13);
            this.tabPageKoordinatensystem.Controls.Add(this.buttonUrsprungZentrieren);
            this.tabPageKoordinatensystem.Controls.Add(this.label4);
            this.tabPageKoordinatensystem.Controls.Add(this.checkBoxKoorGitter);
            this.tabPageKoordinatensystem.Controls.Add(this.checkBoxZZahlen);
            this.tabPageKoordinatensystem.Controls.Add(this.checkBoxYZahlen);
            this.tabPageKoordinatensystem.Controls.Add(this.checkBoxXZahlen);
            this.tabPageKoordinatensystem.Controls.Add(this.checkBoxZPfeil);
            this.tabPageKoordinatensystem.Controls.Add(this.checkBoxYPfeil);
            this.tabPageKoordinatensystem.Controls.Add(this.label6);
            this.tabPageKoordinatensystem.Controls.Add(this.checkBoxNurQuadrantI);
            this.tabPageKoordinatensystem.Controls.Add(this.checkBoxObZAchse);
            this.tabPageKoordinatensystem.Controls.Add(this.checkBoxObYAchse);
            this.tabPageKoordinatensystem.Controls.Add(this.checkBoxObXAchse);
            this.tabPageKoordinatensystem.Controls.Add(this.checkBoxXStriche);
            this.tabPageKoordinatensystem.Controls.Add(this.checkBoxZStriche);
            this.tabPageKoordinatensystem.Controls.Add(this.numericUpDownkoorZLänge);
            this.tabPageKoordinatensystem.Controls.Add(this.checkBoxYStriche);
            this.tabPageKoordinatensystem.Controls.Add(this.checkBoxXPfeil);
            this.tabPageKoordinatensystem.Location = new System.Drawing.Point(4, 22);
            this.tabPageKoordinatensystem.Name = "tabPageKoordinatensystem";
            this.tabPageKoordinatensystem.Size = new System.Drawing.Size(363, 216);
            this.tabPageKoordinatensystem.TabIndex = 2;
            this.tabPageKoordinatensystem.Text = "Koordinatensystem";
            this.tabPageKoordinatensystem.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(166, 159);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(132, 13);
            this.label13.TabIndex = 13;
            this.label13.Text = "Verschieben mit der Maus.";
            // 
            // buttonUrsprungZentrieren
            // 
            this.buttonUrsprungZentrieren.Location = new System.Drawing.Point(17, 154);
            this.buttonUrsprungZentrieren.Name = "buttonUrsprungZentrieren";
            this.buttonUrsprungZentrieren.Size = new System.Drawing.Size(135, 23);
            this.buttonUrsprungZentrieren.TabIndex = 12;
            this.buttonUrsprungZentrieren.Text = "Ursprung zentrieren";
            this.buttonUrsprungZentrieren.UseVisualStyleBackColor = true;
            this.buttonUrsprungZentrieren.Click += new System.EventHandler(this.buttonUrsprungZentrieren_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 184);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(248, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "Tipp: Ohne y-Achse erhält man eine Zahlengerade.";
            // 
            // checkBoxZZahlen
            // 
            this.checkBoxZZahlen.AutoSize = true;
            this.checkBoxZZahlen.Checked = true;
            this.checkBoxZZahlen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxZZahlen.Location = new System.Drawing.Point(235, 83);
            this.checkBoxZZahlen.Name = "checkBoxZZahlen";
            this.checkBoxZZahlen.Size = new System.Drawing.Size(59, 17);
            this.checkBoxZZahlen.TabIndex = 10;
            this.checkBoxZZahlen.Text = "Zahlen";
            this.checkBoxZZahlen.UseVisualStyleBackColor = true;
            this.checkBoxZZahlen.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxZPfeil
            // 
            this.checkBoxZPfeil.AutoSize = true;
            this.checkBoxZPfeil.Checked = true;
            this.checkBoxZPfeil.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxZPfeil.Location = new System.Drawing.Point(158, 83);
            this.checkBoxZPfeil.Name = "checkBoxZPfeil";
            this.checkBoxZPfeil.Size = new System.Drawing.Size(73, 17);
            this.checkBoxZPfeil.TabIndex = 9;
            this.checkBoxZPfeil.Text = "Pfeilspitze";
            this.checkBoxZPfeil.UseVisualStyleBackColor = true;
            this.checkBoxZPfeil.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(90, 106);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(73, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "Längenfaktor:";
            // 
            // checkBoxNurQuadrantI
            // 
            this.checkBoxNurQuadrantI.AutoSize = true;
            this.checkBoxNurQuadrantI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxNurQuadrantI.Location = new System.Drawing.Point(17, 131);
            this.checkBoxNurQuadrantI.Name = "checkBoxNurQuadrantI";
            this.checkBoxNurQuadrantI.Size = new System.Drawing.Size(236, 17);
            this.checkBoxNurQuadrantI.TabIndex = 4;
            this.checkBoxNurQuadrantI.Text = "Nur den I. Quadranten / Oktanden zeichnen";
            this.checkBoxNurQuadrantI.UseVisualStyleBackColor = true;
            this.checkBoxNurQuadrantI.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxObZAchse
            // 
            this.checkBoxObZAchse.AutoSize = true;
            this.checkBoxObZAchse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxObZAchse.Location = new System.Drawing.Point(17, 83);
            this.checkBoxObZAchse.Name = "checkBoxObZAchse";
            this.checkBoxObZAchse.Size = new System.Drawing.Size(71, 17);
            this.checkBoxObZAchse.TabIndex = 4;
            this.checkBoxObZAchse.Text = "z-Achse";
            this.checkBoxObZAchse.UseVisualStyleBackColor = true;
            this.checkBoxObZAchse.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxObYAchse
            // 
            this.checkBoxObYAchse.AutoSize = true;
            this.checkBoxObYAchse.Checked = true;
            this.checkBoxObYAchse.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxObYAchse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxObYAchse.Location = new System.Drawing.Point(17, 60);
            this.checkBoxObYAchse.Name = "checkBoxObYAchse";
            this.checkBoxObYAchse.Size = new System.Drawing.Size(71, 17);
            this.checkBoxObYAchse.TabIndex = 4;
            this.checkBoxObYAchse.Text = "y-Achse";
            this.checkBoxObYAchse.UseVisualStyleBackColor = true;
            this.checkBoxObYAchse.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxObXAchse
            // 
            this.checkBoxObXAchse.AutoSize = true;
            this.checkBoxObXAchse.Checked = true;
            this.checkBoxObXAchse.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxObXAchse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxObXAchse.Location = new System.Drawing.Point(17, 38);
            this.checkBoxObXAchse.Name = "checkBoxObXAchse";
            this.checkBoxObXAchse.Size = new System.Drawing.Size(71, 17);
            this.checkBoxObXAchse.TabIndex = 4;
            this.checkBoxObXAchse.Text = "x-Achse";
            this.checkBoxObXAchse.UseVisualStyleBackColor = true;
            this.checkBoxObXAchse.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxZStriche
            // 
            this.checkBoxZStriche.AutoSize = true;
            this.checkBoxZStriche.Checked = true;
            this.checkBoxZStriche.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxZStriche.Location = new System.Drawing.Point(93, 83);
            this.checkBoxZStriche.Name = "checkBoxZStriche";
            this.checkBoxZStriche.Size = new System.Drawing.Size(59, 17);
            this.checkBoxZStriche.TabIndex = 8;
            this.checkBoxZStriche.Text = "Striche";
            this.checkBoxZStriche.UseVisualStyleBackColor = true;
            this.checkBoxZStriche.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // numericUpDownkoorZLänge
            // 
            this.numericUpDownkoorZLänge.DecimalPlaces = 2;
            this.numericUpDownkoorZLänge.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownkoorZLänge.Location = new System.Drawing.Point(169, 104);
            this.numericUpDownkoorZLänge.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericUpDownkoorZLänge.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownkoorZLänge.Name = "numericUpDownkoorZLänge";
            this.numericUpDownkoorZLänge.Size = new System.Drawing.Size(47, 20);
            this.numericUpDownkoorZLänge.TabIndex = 2;
            this.numericUpDownkoorZLänge.Value = new decimal(new int[] {
            7,
            0,
            0,
            65536});
            this.numericUpDownkoorZLänge.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            // 
            // tabPageKaropapier
            // 
            this.tabPageKaropapier.Controls.Add(this.radioButtonKaroEinheitN);
            this.tabPageKaropapier.Controls.Add(this.radioButtonKaroEinheitH);
            this.tabPageKaropapier.Controls.Add(this.radioButtonKaroEinheitPunkt);
            this.tabPageKaropapier.Controls.Add(this.radioButtonKaroEinheitNein);
            this.tabPageKaropapier.Controls.Add(this.label10);
            this.tabPageKaropapier.Location = new System.Drawing.Point(4, 22);
            this.tabPageKaropapier.Name = "tabPageKaropapier";
            this.tabPageKaropapier.Size = new System.Drawing.Size(363, 216);
            this.tabPageKaropapier.TabIndex = 3;
            this.tabPageKaropapier.Text = "Karopapier";
            this.tabPageKaropapier.UseVisualStyleBackColor = true;
            // 
            // radioButtonKaroEinheitN
            // 
            this.radioButtonKaroEinheitN.AutoSize = true;
            this.radioButtonKaroEinheitN.Location = new System.Drawing.Point(20, 105);
            this.radioButtonKaroEinheitN.Name = "radioButtonKaroEinheitN";
            this.radioButtonKaroEinheitN.Size = new System.Drawing.Size(116, 17);
            this.radioButtonKaroEinheitN.TabIndex = 2;
            this.radioButtonKaroEinheitN.Text = "Durch Nebenlinien.";
            this.radioButtonKaroEinheitN.UseVisualStyleBackColor = true;
            this.radioButtonKaroEinheitN.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonKaroEinheitH
            // 
            this.radioButtonKaroEinheitH.AutoSize = true;
            this.radioButtonKaroEinheitH.Location = new System.Drawing.Point(20, 82);
            this.radioButtonKaroEinheitH.Name = "radioButtonKaroEinheitH";
            this.radioButtonKaroEinheitH.Size = new System.Drawing.Size(113, 17);
            this.radioButtonKaroEinheitH.TabIndex = 2;
            this.radioButtonKaroEinheitH.Text = "Durch Hauptlinien.";
            this.radioButtonKaroEinheitH.UseVisualStyleBackColor = true;
            this.radioButtonKaroEinheitH.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonKaroEinheitPunkt
            // 
            this.radioButtonKaroEinheitPunkt.AutoSize = true;
            this.radioButtonKaroEinheitPunkt.Location = new System.Drawing.Point(20, 59);
            this.radioButtonKaroEinheitPunkt.Name = "radioButtonKaroEinheitPunkt";
            this.radioButtonKaroEinheitPunkt.Size = new System.Drawing.Size(187, 17);
            this.radioButtonKaroEinheitPunkt.TabIndex = 2;
            this.radioButtonKaroEinheitPunkt.Text = "Durch gepunktete Zwischenlinien.";
            this.radioButtonKaroEinheitPunkt.UseVisualStyleBackColor = true;
            this.radioButtonKaroEinheitPunkt.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonKaroEinheitNein
            // 
            this.radioButtonKaroEinheitNein.AutoSize = true;
            this.radioButtonKaroEinheitNein.Checked = true;
            this.radioButtonKaroEinheitNein.Location = new System.Drawing.Point(20, 36);
            this.radioButtonKaroEinheitNein.Name = "radioButtonKaroEinheitNein";
            this.radioButtonKaroEinheitNein.Size = new System.Drawing.Size(47, 17);
            this.radioButtonKaroEinheitNein.TabIndex = 2;
            this.radioButtonKaroEinheitNein.TabStop = true;
            this.radioButtonKaroEinheitNein.Text = "Nein";
            this.radioButtonKaroEinheitNein.UseVisualStyleBackColor = true;
            this.radioButtonKaroEinheitNein.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(17, 20);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(141, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "Einheitenlinien hervorheben:";
            // 
            // tabPageLinie
            // 
            this.tabPageLinie.Controls.Add(this.label14);
            this.tabPageLinie.Controls.Add(this.buttonLinie5Grad);
            this.tabPageLinie.Controls.Add(this.buttonLinieSenkrecht);
            this.tabPageLinie.Controls.Add(this.buttonLinieWaagrecht);
            this.tabPageLinie.Controls.Add(this.checkBoxLinieMittelpunkt);
            this.tabPageLinie.Location = new System.Drawing.Point(4, 22);
            this.tabPageLinie.Name = "tabPageLinie";
            this.tabPageLinie.Size = new System.Drawing.Size(363, 216);
            this.tabPageLinie.TabIndex = 4;
            this.tabPageLinie.Text = "Linie";
            this.tabPageLinie.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(8, 97);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(302, 13);
            this.label14.TabIndex = 10;
            this.label14.Text = "Beliebige Drehungen können mit der Maus ausgeführt werden.";
            // 
            // buttonLinie5Grad
            // 
            this.buttonLinie5Grad.Location = new System.Drawing.Point(11, 64);
            this.buttonLinie5Grad.Name = "buttonLinie5Grad";
            this.buttonLinie5Grad.Size = new System.Drawing.Size(159, 23);
            this.buttonLinie5Grad.TabIndex = 9;
            this.buttonLinie5Grad.Text = "Um 5° weiterdrehen.";
            this.buttonLinie5Grad.UseVisualStyleBackColor = true;
            this.buttonLinie5Grad.Click += new System.EventHandler(this.buttonLinie5Grad_Click);
            // 
            // buttonLinieSenkrecht
            // 
            this.buttonLinieSenkrecht.Location = new System.Drawing.Point(95, 35);
            this.buttonLinieSenkrecht.Name = "buttonLinieSenkrecht";
            this.buttonLinieSenkrecht.Size = new System.Drawing.Size(75, 23);
            this.buttonLinieSenkrecht.TabIndex = 9;
            this.buttonLinieSenkrecht.Text = "senkrecht";
            this.buttonLinieSenkrecht.UseVisualStyleBackColor = true;
            this.buttonLinieSenkrecht.Click += new System.EventHandler(this.buttonLinieSenkrecht_Click);
            // 
            // buttonLinieWaagrecht
            // 
            this.buttonLinieWaagrecht.Location = new System.Drawing.Point(11, 35);
            this.buttonLinieWaagrecht.Name = "buttonLinieWaagrecht";
            this.buttonLinieWaagrecht.Size = new System.Drawing.Size(75, 23);
            this.buttonLinieWaagrecht.TabIndex = 9;
            this.buttonLinieWaagrecht.Text = "waagrecht";
            this.buttonLinieWaagrecht.UseVisualStyleBackColor = true;
            this.buttonLinieWaagrecht.Click += new System.EventHandler(this.buttonLinieWaagrecht_Click);
            // 
            // checkBoxLinieMittelpunkt
            // 
            this.checkBoxLinieMittelpunkt.AutoSize = true;
            this.checkBoxLinieMittelpunkt.Checked = true;
            this.checkBoxLinieMittelpunkt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxLinieMittelpunkt.Location = new System.Drawing.Point(11, 11);
            this.checkBoxLinieMittelpunkt.Name = "checkBoxLinieMittelpunkt";
            this.checkBoxLinieMittelpunkt.Size = new System.Drawing.Size(127, 17);
            this.checkBoxLinieMittelpunkt.TabIndex = 8;
            this.checkBoxLinieMittelpunkt.Text = "Mittelpunkt markieren";
            this.checkBoxLinieMittelpunkt.UseVisualStyleBackColor = true;
            this.checkBoxLinieMittelpunkt.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // tabPageQuader
            // 
            this.tabPageQuader.Controls.Add(this.checkBoxQuaderGitterGepunktet);
            this.tabPageQuader.Controls.Add(this.checkBoxGitterNichtKopieren);
            this.tabPageQuader.Controls.Add(this.checkBoxQuaderStricheln);
            this.tabPageQuader.Controls.Add(this.checkBoxQuaderVerborgen);
            this.tabPageQuader.Controls.Add(this.label17);
            this.tabPageQuader.Location = new System.Drawing.Point(4, 22);
            this.tabPageQuader.Name = "tabPageQuader";
            this.tabPageQuader.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageQuader.Size = new System.Drawing.Size(363, 216);
            this.tabPageQuader.TabIndex = 5;
            this.tabPageQuader.Text = "Quader";
            this.tabPageQuader.UseVisualStyleBackColor = true;
            // 
            // checkBoxQuaderGitterGepunktet
            // 
            this.checkBoxQuaderGitterGepunktet.AutoSize = true;
            this.checkBoxQuaderGitterGepunktet.Checked = true;
            this.checkBoxQuaderGitterGepunktet.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxQuaderGitterGepunktet.Location = new System.Drawing.Point(9, 92);
            this.checkBoxQuaderGitterGepunktet.Name = "checkBoxQuaderGitterGepunktet";
            this.checkBoxQuaderGitterGepunktet.Size = new System.Drawing.Size(244, 17);
            this.checkBoxQuaderGitterGepunktet.TabIndex = 9;
            this.checkBoxQuaderGitterGepunktet.Text = "Gitterlinien zwischen den Einheiten gepunktet.";
            this.checkBoxQuaderGitterGepunktet.UseVisualStyleBackColor = true;
            this.checkBoxQuaderGitterGepunktet.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxGitterNichtKopieren
            // 
            this.checkBoxGitterNichtKopieren.AutoSize = true;
            this.checkBoxGitterNichtKopieren.Checked = true;
            this.checkBoxGitterNichtKopieren.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxGitterNichtKopieren.Location = new System.Drawing.Point(9, 69);
            this.checkBoxGitterNichtKopieren.Name = "checkBoxGitterNichtKopieren";
            this.checkBoxGitterNichtKopieren.Size = new System.Drawing.Size(148, 17);
            this.checkBoxGitterNichtKopieren.TabIndex = 9;
            this.checkBoxGitterNichtKopieren.Text = "Gitterlinien nicht kopieren.";
            this.checkBoxGitterNichtKopieren.UseVisualStyleBackColor = true;
            this.checkBoxGitterNichtKopieren.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxQuaderStricheln
            // 
            this.checkBoxQuaderStricheln.AutoSize = true;
            this.checkBoxQuaderStricheln.Checked = true;
            this.checkBoxQuaderStricheln.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxQuaderStricheln.Location = new System.Drawing.Point(176, 46);
            this.checkBoxQuaderStricheln.Name = "checkBoxQuaderStricheln";
            this.checkBoxQuaderStricheln.Size = new System.Drawing.Size(65, 17);
            this.checkBoxQuaderStricheln.TabIndex = 9;
            this.checkBoxQuaderStricheln.Text = "stricheln";
            this.checkBoxQuaderStricheln.UseVisualStyleBackColor = true;
            this.checkBoxQuaderStricheln.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxQuaderVerborgen
            // 
            this.checkBoxQuaderVerborgen.AutoSize = true;
            this.checkBoxQuaderVerborgen.Checked = true;
            this.checkBoxQuaderVerborgen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxQuaderVerborgen.Location = new System.Drawing.Point(9, 46);
            this.checkBoxQuaderVerborgen.Name = "checkBoxQuaderVerborgen";
            this.checkBoxQuaderVerborgen.Size = new System.Drawing.Size(161, 17);
            this.checkBoxQuaderVerborgen.TabIndex = 9;
            this.checkBoxQuaderVerborgen.Text = "Verborgene Linien anzeigen:";
            this.checkBoxQuaderVerborgen.UseVisualStyleBackColor = true;
            this.checkBoxQuaderVerborgen.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(6, 13);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(342, 30);
            this.label17.TabIndex = 0;
            this.label17.Text = "Die Lage der eingekreisten Ecken kann mit der Maus verändert werden.";
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label12.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label12.Location = new System.Drawing.Point(192, 405);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(179, 12);
            this.label12.TabIndex = 6;
            this.label12.Text = "(C) 2012 Max Muster - www.muster.example";
            // 
            // numericUpDownlinealTransparenz
            // 
            this.numericUpDownlinealTransparenz.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownlinealTransparenz.Location = new System.Drawing.Point(283, 105);
            this.numericUpDownlinealTransparenz.Maximum = new decimal(new int[] {
            95,
            0,
            0,
            0});
            this.numericUpDownlinealTransparenz.Name = "numericUpDownlinealTransparenz";
            this.numericUpDownlinealTransparenz.Size = new System.Drawing.Size(42, 20);
            this.numericUpDownlinealTransparenz.TabIndex = 1;
            this.numericUpDownlinealTransparenz.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numericUpDownlinealTransparenz.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(183, 107);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(91, 13);
            this.label22.TabIndex = 0;
            this.label22.Text = "Transparenz in %:";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(378, 419);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.tabControlWerkzeuge);
            this.Controls.Add(this.groupBoxKonfiguration);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(379, 405);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Werkzeugmacher 1.0";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.groupBoxKonfiguration.ResumeLayout(false);
            this.groupBoxKonfiguration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSchrift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLinienbreiteG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLinienbreiteN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLinienbreiteH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEinheit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVerfeinerung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLinealbreite)).EndInit();
            this.tabControlWerkzeuge.ResumeLayout(false);
            this.tabPageLineal.ResumeLayout(false);
            this.tabPageLineal.PerformLayout();
            this.tabPageGeodreieck.ResumeLayout(false);
            this.tabPageGeodreieck.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWinkelBeschr)).EndInit();
            this.tabPageKoordinatensystem.ResumeLayout(false);
            this.tabPageKoordinatensystem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownkoorZLänge)).EndInit();
            this.tabPageKaropapier.ResumeLayout(false);
            this.tabPageKaropapier.PerformLayout();
            this.tabPageLinie.ResumeLayout(false);
            this.tabPageLinie.PerformLayout();
            this.tabPageQuader.ResumeLayout(false);
            this.tabPageQuader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownlinealTransparenz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGeoTransparenz)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


    }
}
