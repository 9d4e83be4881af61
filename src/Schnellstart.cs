/*
 * Provides a small always-on-top tool window with one image button whose dropdown menu forwards
 * commands to windows, a settings object and two callbacks handed in by its creator. The
 * constructor stores these references, and each menu handler acts only through them. A close by
 * the user is cancelled and turned into clearing the shared checkbox, so the form stays alive.
 * Every move of the window is written into the settings object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Werkzeugmacher
{
    public class Schnellstart : Form
    {
        public Form hauptfenster;
        public Form werkzeugfenster;
        public EinheitAnpassen einheitAnpassenFenster;
        public CheckBox checkBoxSchnellstart;
        public VoidDelegat geodreieckErzeugen;
        public VoidDelegat linealErzeugen;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem menüToolStripMenuItem;
        private ToolStripMenuItem geodreieckErzeugenToolStripMenuItem;
        private ToolStripMenuItem linealErzeugenToolStripMenuItem;
        private ToolStripMenuItem einheitAnpassenToolStripMenuItem;
        private ToolStripMenuItem werkzeugmacherSchließenToolStripMenuItem;
        private ToolStripMenuItem hauptfensterAnzeigenToolStripMenuItem1;
        private ToolStripMenuItem hauptfensterVerbergenToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem schnellstartfensterAusblendenToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        public Einstellungen einstellungen;

        /// <summary>
        /// The handlers use every stored reference without null checks, so all arguments must be
        /// non-null before any menu item is clicked.
        /// </summary>
        public Schnellstart(Form hauptfenster, Form werkzeugfenster, EinheitAnpassen einheitAnpassenFenster, CheckBox checkBoxSchnellstart, Einstellungen einstellungen, VoidDelegat geo, VoidDelegat lineal)
        {
            InitializeComponent();
            this.hauptfenster = hauptfenster;
            this.werkzeugfenster = werkzeugfenster;
            this.einheitAnpassenFenster = einheitAnpassenFenster;
            this.checkBoxSchnellstart = checkBoxSchnellstart;
            this.einstellungen = einstellungen;
            this.geodreieckErzeugen = geo;
            this.linealErzeugen = lineal;
        }

        private IContainer components = null;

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


        /// <summary>
        /// Each menu image is read from the form's resources by the item's name, so renaming an
        /// item requires renaming its resource key.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Schnellstart));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menüToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.geodreieckErzeugenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.linealErzeugenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.einheitAnpassenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.schnellstartfensterAusblendenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.hauptfensterAnzeigenToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.hauptfensterVerbergenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.werkzeugmacherSchließenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.AutoSize = false;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menüToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(0);
            this.menuStrip1.Size = new System.Drawing.Size(42, 42);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // menüToolStripMenuItem
            // 
            this.menüToolStripMenuItem.AutoSize = false;
            this.menüToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.menüToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.geodreieckErzeugenToolStripMenuItem,
            this.linealErzeugenToolStripMenuItem,
            this.einheitAnpassenToolStripMenuItem,
            this.toolStripSeparator1,
            this.schnellstartfensterAusblendenToolStripMenuItem,
            this.toolStripSeparator2,
            this.hauptfensterAnzeigenToolStripMenuItem1,
            this.hauptfensterVerbergenToolStripMenuItem,
            this.werkzeugmacherSchließenToolStripMenuItem});
            this.menüToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("menüToolStripMenuItem.Image")));
            this.menüToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.menüToolStripMenuItem.Name = "menüToolStripMenuItem";
            this.menüToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
            this.menüToolStripMenuItem.Size = new System.Drawing.Size(40, 40);
            this.menüToolStripMenuItem.Text = "Menü";
            this.menüToolStripMenuItem.MouseEnter += new System.EventHandler(this.menüToolStripMenuItem_MouseEnter);
            // 
            // geodreieckErzeugenToolStripMenuItem
            // 
            this.geodreieckErzeugenToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("geodreieckErzeugenToolStripMenuItem.Image")));
            this.geodreieckErzeugenToolStripMenuItem.Name = "geodreieckErzeugenToolStripMenuItem";
            this.geodreieckErzeugenToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.geodreieckErzeugenToolStripMenuItem.Text = "Geodreieck erzeugen";
            this.geodreieckErzeugenToolStripMenuItem.Click += new System.EventHandler(this.geodreieckErzeugenToolStripMenuItem_Click);
            // 
            // linealErzeugenToolStripMenuItem
            // 
            this.linealErzeugenToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("linealErzeugenToolStripMenuItem.Image")));
            this.linealErzeugenToolStripMenuItem.Name = "linealErzeugenToolStripMenuItem";
            this.linealErzeugenToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.linealErzeugenToolStripMenuItem.Text = "Lineal erzeugen";
            this.linealErzeugenToolStripMenuItem.Click += new System.EventHandler(this.linealErzeugenToolStripMenuItem_Click);
            // 
            // einheitAnpassenToolStripMenuItem
            // 
            this.einheitAnpassenToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("einheitAnpassenToolStripMenuItem.Image")));
            this.einheitAnpassenToolStripMenuItem.Name = "einheitAnpassenToolStripMenuItem";
            this.einheitAnpassenToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.einheitAnpassenToolStripMenuItem.Text = "Einheit anpassen ...";
            this.einheitAnpassenToolStripMenuItem.Click += new System.EventHandler(this.einheitAnpassenToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(235, 6);
            // 
            // schnellstartfensterAusblendenToolStripMenuItem
            // 
            this.schnellstartfensterAusblendenToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("schnellstartfensterAusblendenToolStripMenuItem.Image")));
            this.schnellstartfensterAusblendenToolStripMenuItem.Name = "schnellstartfensterAusblendenToolStripMenuItem";
            this.schnellstartfensterAusblendenToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.schnellstartfensterAusblendenToolStripMenuItem.Text = "Schnellstartsymbol ausblenden";
            this.schnellstartfensterAusblendenToolStripMenuItem.Click += new System.EventHandler(this.schnellstartfensterAusblendenToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(235, 6);
            // 
            // hauptfensterAnzeigenToolStripMenuItem1
            // 
            this.hauptfensterAnzeigenToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("hauptfensterAnzeigenToolStripMenuItem1.Image")));
            this.hauptfensterAnzeigenToolStripMenuItem1.Name = "hauptfensterAnzeigenToolStripMenuItem1";
            this.hauptfensterAnzeigenToolStripMenuItem1.Size = new System.Drawing.Size(238, 22);
            this.hauptfensterAnzeigenToolStripMenuItem1.Text = "Hauptfenster anzeigen";
            this.hauptfensterAnzeigenToolStripMenuItem1.Click += new System.EventHandler(this.hauptfensterAnzeigenToolStripMenuItem1_Click);
            // 
            // hauptfensterVerbergenToolStripMenuItem
            // 
            this.hauptfensterVerbergenToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("hauptfensterVerbergenToolStripMenuItem.Image")));
            this.hauptfensterVerbergenToolStripMenuItem.Name = "hauptfensterVerbergenToolStripMenuItem";
            this.hauptfensterVerbergenToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.hauptfensterVerbergenToolStripMenuItem.Text = "Hauptfenster verbergen";
            this.hauptfensterVerbergenToolStripMenuItem.Click += new System.EventHandler(this.hauptfensterVerbergenToolStripMenuItem_Click);
            // 
            // werkzeugmacherSchließenToolStripMenuItem
            // 
            this.werkzeugmacherSchließenToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("werkzeugmacherSchließenToolStripMenuItem.Image")));
            this.werkzeugmacherSchließenToolStripMenuItem.Name = "werkzeugmacherSchließenToolStripMenuItem";
            this.werkzeugmacherSchließenToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.werkzeugmacherSchließenToolStripMenuItem.Text = "Werkzeugmacher beenden";
            this.werkzeugmacherSchließenToolStripMenuItem.Click += new System.EventHandler(this.werkzeugmacherSchließenToolStripMenuItem_Click);
            // 
            // Schnellstart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.ClientSize = new System.Drawing.Size(41, 42);
            this.ControlBox = false;
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Schnellstart";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = " ";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Schnellstart_FormClosing);
            this.LocationChanged += new System.EventHandler(this.Schnellstart_LocationChanged);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        private void Schnellstart_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only closes started by the user are cancelled; closes caused by application exit or
            // system shutdown go through unhindered.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                // The form is not hidden here; the only effect is the cleared checkbox.
                this.checkBoxSchnellstart.Checked = false;
            }
        }

        private void Schnellstart_LocationChanged(object sender, EventArgs e)
        {
            // Runs on every intermediate position while dragging, so the settings always hold the
            // latest location, e.g. dropping the window at (120, 40) leaves X=120 and Y=40.
            einstellungen.schnellstartfensterX = this.Location.X;
            einstellungen.schnellstartfensterY = this.Location.Y;
        }

        private void linealErzeugenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.linealErzeugen();
        }

        private void geodreieckErzeugenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.geodreieckErzeugen();
        }

        private void hauptfensterAnzeigenToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Restoring a minimized main window is enough; otherwise the tool window is raised
            // first so the main window, raised second, ends up in front of it.
            if (this.hauptfenster.WindowState == FormWindowState.Minimized)
            {
                this.hauptfenster.WindowState = FormWindowState.Normal;
            }
            else
            {
                this.werkzeugfenster.BringToFront();
                this.hauptfenster.BringToFront();
            }
        }

        private void werkzeugmacherSchließenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.hauptfenster.Close();
        }

        private void einheitAnpassenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The spinner is filled with the current value before the modal dialog opens;
            // NumericUpDown throws if that value lies outside its Minimum–Maximum range.
            this.einheitAnpassenFenster.numericUpDownEinheit.Value = new decimal(this.einstellungen.pixelProEinheit);
            this.einheitAnpassenFenster.ShowDialog();
        }

        private void hauptfensterVerbergenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.hauptfenster.WindowState = FormWindowState.Minimized;
        }

        private void schnellstartfensterAusblendenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.checkBoxSchnellstart.Checked = false;
        }

        private void menüToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            // Hovering activates this window before any click reaches the menu.
            this.Activate();
        }


    }
}
