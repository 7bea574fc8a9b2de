namespace Przyrosty
{
    partial class FormMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.MenuStripMain = new System.Windows.Forms.MenuStrip();
            this.ToolStripMenuItemProgram = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemParametry = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemAktualizacja = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemZakoncz = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemDane = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemSprawozdania = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemKontrola = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemEksport = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemImport = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemStatystyka = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemKwartaly = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemOkna = new System.Windows.Forms.ToolStripMenuItem();
            this.StatusStripMain = new System.Windows.Forms.StatusStrip();
            this.ToolStripStatusLabelRegon = new System.Windows.Forms.ToolStripStatusLabel();
            this.ToolStripStatusLabelOkres = new System.Windows.Forms.ToolStripStatusLabel();
            this.ToolStripStatusLabelZakres = new System.Windows.Forms.ToolStripStatusLabel();
            this.ToolStripStatusLabelFolder = new System.Windows.Forms.ToolStripStatusLabel();
            this.ToolStripStatusLabelSlowniki = new System.Windows.Forms.ToolStripStatusLabel();
            this.ToolStripProgressBarPasek = new System.Windows.Forms.ToolStripProgressBar();
            this.MenuStripMain.SuspendLayout();
            this.StatusStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // MenuStripMain
            // 
            this.MenuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemProgram,
            this.ToolStripMenuItemDane,
            this.ToolStripMenuItemOkna});
            this.MenuStripMain.Location = new System.Drawing.Point(0, 0);
            this.MenuStripMain.MdiWindowListItem = this.ToolStripMenuItemOkna;
            this.MenuStripMain.Name = "MenuStripMain";
            this.MenuStripMain.Size = new System.Drawing.Size(1024, 24);
            this.MenuStripMain.TabIndex = 0;
            // 
            // ToolStripMenuItemProgram
            // 
            this.ToolStripMenuItemProgram.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemParametry,
            this.ToolStripMenuItemAktualizacja,
            this.ToolStripMenuItemZakoncz});
            this.ToolStripMenuItemProgram.Name = "ToolStripMenuItemProgram";
            this.ToolStripMenuItemProgram.Text = "Program";
            // 
            // ToolStripMenuItemParametry
            // 
            this.ToolStripMenuItemParametry.Name = "ToolStripMenuItemParametry";
            this.ToolStripMenuItemParametry.Text = "Parametry programu";
            this.ToolStripMenuItemParametry.Click += new System.EventHandler(this.ToolStripMenuItemParametry_Click);
            // 
            // ToolStripMenuItemAktualizacja
            // 
            this.ToolStripMenuItemAktualizacja.Name = "ToolStripMenuItemAktualizacja";
            this.ToolStripMenuItemAktualizacja.Text = "Sprawdź aktualizację";
            this.ToolStripMenuItemAktualizacja.Click += new System.EventHandler(this.ToolStripMenuItemAktualizacja_Click);
            // 
            // ToolStripMenuItemZakoncz
            // 
            this.ToolStripMenuItemZakoncz.Name = "ToolStripMenuItemZakoncz";
            this.ToolStripMenuItemZakoncz.Text = "Zakończ";
            this.ToolStripMenuItemZakoncz.Click += new System.EventHandler(this.ToolStripMenuItemZakoncz_Click);
            // 
            // ToolStripMenuItemDane
            // 
            this.ToolStripMenuItemDane.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemSprawozdania,
            this.ToolStripMenuItemKontrola,
            this.ToolStripMenuItemEksport,
            this.ToolStripMenuItemImport,
            this.ToolStripMenuItemStatystyka,
            this.ToolStripMenuItemKwartaly});
            this.ToolStripMenuItemDane.Name = "ToolStripMenuItemDane";
            this.ToolStripMenuItemDane.Text = "Dane";
            // 
            // ToolStripMenuItemSprawozdania
            // 
            this.ToolStripMenuItemSprawozdania.Name = "ToolStripMenuItemSprawozdania";
            this.ToolStripMenuItemSprawozdania.Text = "Sprawozdania";
            this.ToolStripMenuItemSprawozdania.Click += new System.EventHandler(this.ToolStripMenuItemSprawozdania_Click);
            // 
            // ToolStripMenuItemKontrola
            // 
            this.ToolStripMenuItemKontrola.Name = "ToolStripMenuItemKontrola";
            this.ToolStripMenuItemKontrola.Text = "Kontrola zbioru danych";
            this.ToolStripMenuItemKontrola.Click += new System.EventHandler(this.ToolStripMenuItemKontrola_Click);
            // 
            // ToolStripMenuItemEksport
            // 
            this.ToolStripMenuItemEksport.Name = "ToolStripMenuItemEksport";
            this.ToolStripMenuItemEksport.Text = "Eksport zbioru danych";
            this.ToolStripMenuItemEksport.Click += new System.EventHandler(this.ToolStripMenuItemEksport_Click);
            // 
            // ToolStripMenuItemImport
            // 
            this.ToolStripMenuItemImport.Name = "ToolStripMenuItemImport";
            this.ToolStripMenuItemImport.Text = "Import / Łączenie danych";
            this.ToolStripMenuItemImport.Click += new System.EventHandler(this.ToolStripMenuItemImport_Click);
            // 
            // ToolStripMenuItemStatystyka
            // 
            this.ToolStripMenuItemStatystyka.Name = "ToolStripMenuItemStatystyka";
            this.ToolStripMenuItemStatystyka.Text = "Statystyka / Podsumowanie";
            this.ToolStripMenuItemStatystyka.Click += new System.EventHandler(this.ToolStripMenuItemStatystyka_Click);
            // 
            // ToolStripMenuItemKwartaly
            // 
            this.ToolStripMenuItemKwartaly.Name = "ToolStripMenuItemKwartaly";
            this.ToolStripMenuItemKwartaly.Text = "Przenoszenie sprawozdań między kwartałami";
            this.ToolStripMenuItemKwartaly.Click += new System.EventHandler(this.ToolStripMenuItemKwartaly_Click);
            // 
            // ToolStripMenuItemOkna
            // 
            this.ToolStripMenuItemOkna.Name = "ToolStripMenuItemOkna";
            this.ToolStripMenuItemOkna.Text = "Okna";
            // 
            // StatusStripMain
            // 
            this.StatusStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripProgressBarPasek,
            this.ToolStripStatusLabelRegon,
            this.ToolStripStatusLabelOkres,
            this.ToolStripStatusLabelZakres,
            this.ToolStripStatusLabelFolder,
            this.ToolStripStatusLabelSlowniki});
            this.StatusStripMain.Location = new System.Drawing.Point(0, 706);
            this.StatusStripMain.Name = "StatusStripMain";
            this.StatusStripMain.Size = new System.Drawing.Size(1024, 22);
            this.StatusStripMain.TabIndex = 1;
            // 
            // ToolStripStatusLabelRegon
            // 
            this.ToolStripStatusLabelRegon.Name = "ToolStripStatusLabelRegon";
            this.ToolStripStatusLabelRegon.Text = "";
            // 
            // ToolStripStatusLabelOkres
            // 
            this.ToolStripStatusLabelOkres.Name = "ToolStripStatusLabelOkres";
            this.ToolStripStatusLabelOkres.Text = "";
            // 
            // ToolStripStatusLabelZakres
            // 
            this.ToolStripStatusLabelZakres.Name = "ToolStripStatusLabelZakres";
            this.ToolStripStatusLabelZakres.Text = "";
            // 
            // ToolStripStatusLabelFolder
            // 
            this.ToolStripStatusLabelFolder.Name = "ToolStripStatusLabelFolder";
            this.ToolStripStatusLabelFolder.Text = "";
            // 
            // ToolStripStatusLabelSlowniki
            // 
            this.ToolStripStatusLabelSlowniki.Name = "ToolStripStatusLabelSlowniki";
            this.ToolStripStatusLabelSlowniki.Spring = true;
            this.ToolStripStatusLabelSlowniki.Text = "";
            this.ToolStripStatusLabelSlowniki.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ToolStripProgressBarPasek
            // 
            this.ToolStripProgressBarPasek.Name = "ToolStripProgressBarPasek";
            this.ToolStripProgressBarPasek.Size = new System.Drawing.Size(200, 16);
            this.ToolStripProgressBarPasek.Step = 1;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 728);
            this.Controls.Add(this.StatusStripMain);
            this.Controls.Add(this.MenuStripMain);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.MenuStripMain;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DRABETIA - Aplikacja Przyrosty v2";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.FormMain_Shown);
            this.MenuStripMain.ResumeLayout(false);
            this.MenuStripMain.PerformLayout();
            this.StatusStripMain.ResumeLayout(false);
            this.StatusStripMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip MenuStripMain;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemProgram;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemParametry;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemAktualizacja;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemZakoncz;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemDane;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemSprawozdania;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemKontrola;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemEksport;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemImport;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemStatystyka;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemKwartaly;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemOkna;
        private System.Windows.Forms.StatusStrip StatusStripMain;
        private System.Windows.Forms.ToolStripStatusLabel ToolStripStatusLabelRegon;
        private System.Windows.Forms.ToolStripStatusLabel ToolStripStatusLabelOkres;
        private System.Windows.Forms.ToolStripStatusLabel ToolStripStatusLabelZakres;
        private System.Windows.Forms.ToolStripStatusLabel ToolStripStatusLabelFolder;
        private System.Windows.Forms.ToolStripStatusLabel ToolStripStatusLabelSlowniki;
        private System.Windows.Forms.ToolStripProgressBar ToolStripProgressBarPasek;
    }
}
