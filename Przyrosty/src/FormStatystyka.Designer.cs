namespace Przyrosty
{
    partial class FormStatystyka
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormStatystyka));
            this.DataGridViewStatystyka = new System.Windows.Forms.DataGridView();
            this.ColumnStatystyka00Wyszczegolnienie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnStatystyka01LiczbaBudynkowOgolem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnStatystyka02LiczbaBudynkowZMieszkaniami = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnStatystyka03LiczbaBudynkowZOZZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnStatystyka04LiczbaBudynkowNowych = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnStatystyka05LiczbaBudynkowRozbudowywanych = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnStatystyka06LiczbaBudynkowZaadaptowanych = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnStatystyka07LiczbaMieszkanOgolem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnStatystyka08LiczbaMieszkanWBudynkachNowych = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnStatystyka09LiczbaMieszkanWBudynkachRozbudowywanych = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnStatystyka10LiczbaMieszkanWBudynkachZaadaptowanych = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnStatystyka11LiczbaIzbOgolem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnStatystyka12LiczbaIzbWBudynkachNowych = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnStatystyka13LiczbaIzbWBudynkachRozbudowywanych = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnStatystyka14LiczbaIzbWBudynkachZaadaptowanych = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnStatystyka15LiczbaMiejscWOZZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ContextMenuStripStatystyka = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItemOdswiez = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewStatystyka)).BeginInit();
            this.ContextMenuStripStatystyka.SuspendLayout();
            this.SuspendLayout();
            // 
            // DataGridViewStatystyka
            // 
            this.DataGridViewStatystyka.AllowUserToAddRows = false;
            this.DataGridViewStatystyka.AllowUserToDeleteRows = false;
            this.DataGridViewStatystyka.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.DataGridViewStatystyka.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DataGridViewStatystyka.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DataGridViewStatystyka.BackgroundColor = System.Drawing.Color.White;
            this.DataGridViewStatystyka.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DataGridViewStatystyka.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.DataGridViewStatystyka.ColumnHeadersHeight = 45;
            this.DataGridViewStatystyka.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnStatystyka00Wyszczegolnienie,
            this.ColumnStatystyka01LiczbaBudynkowOgolem,
            this.ColumnStatystyka02LiczbaBudynkowZMieszkaniami,
            this.ColumnStatystyka03LiczbaBudynkowZOZZ,
            this.ColumnStatystyka04LiczbaBudynkowNowych,
            this.ColumnStatystyka05LiczbaBudynkowRozbudowywanych,
            this.ColumnStatystyka06LiczbaBudynkowZaadaptowanych,
            this.ColumnStatystyka07LiczbaMieszkanOgolem,
            this.ColumnStatystyka08LiczbaMieszkanWBudynkachNowych,
            this.ColumnStatystyka09LiczbaMieszkanWBudynkachRozbudowywanych,
            this.ColumnStatystyka10LiczbaMieszkanWBudynkachZaadaptowanych,
            this.ColumnStatystyka11LiczbaIzbOgolem,
            this.ColumnStatystyka12LiczbaIzbWBudynkachNowych,
            this.ColumnStatystyka13LiczbaIzbWBudynkachRozbudowywanych,
            this.ColumnStatystyka14LiczbaIzbWBudynkachZaadaptowanych,
            this.ColumnStatystyka15LiczbaMiejscWOZZ});
            this.DataGridViewStatystyka.ContextMenuStrip = this.ContextMenuStripStatystyka;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DataGridViewStatystyka.DefaultCellStyle = dataGridViewCellStyle2;
            this.DataGridViewStatystyka.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGridViewStatystyka.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DataGridViewStatystyka.GridColor = System.Drawing.Color.DarkSlateGray;
            this.DataGridViewStatystyka.Location = new System.Drawing.Point(0, 0);
            this.DataGridViewStatystyka.MultiSelect = false;
            this.DataGridViewStatystyka.Name = "DataGridViewStatystyka";
            this.DataGridViewStatystyka.ReadOnly = true;
            this.DataGridViewStatystyka.RowHeadersVisible = false;
            this.DataGridViewStatystyka.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DataGridViewStatystyka.Size = new System.Drawing.Size(829, 293);
            this.DataGridViewStatystyka.TabIndex = 0;
            this.DataGridViewStatystyka.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DataGridViewStatystyka_KeyDown);
            // 
            // ColumnStatystyka00Wyszczegolnienie
            // 
            this.ColumnStatystyka00Wyszczegolnienie.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnStatystyka00Wyszczegolnienie.HeaderText = "Wyszczególnienie";
            this.ColumnStatystyka00Wyszczegolnienie.Name = "ColumnStatystyka00Wyszczegolnienie";
            this.ColumnStatystyka00Wyszczegolnienie.ReadOnly = true;
            this.ColumnStatystyka00Wyszczegolnienie.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnStatystyka00Wyszczegolnienie.ToolTipText = "Wyszczególnienie";
            this.ColumnStatystyka00Wyszczegolnienie.Width = 97;
            // 
            // ColumnStatystyka01LiczbaBudynkowOgolem
            // 
            this.ColumnStatystyka01LiczbaBudynkowOgolem.HeaderText = "Liczba bud. ogółem";
            this.ColumnStatystyka01LiczbaBudynkowOgolem.Name = "ColumnStatystyka01LiczbaBudynkowOgolem";
            this.ColumnStatystyka01LiczbaBudynkowOgolem.ReadOnly = true;
            this.ColumnStatystyka01LiczbaBudynkowOgolem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnStatystyka01LiczbaBudynkowOgolem.ToolTipText = "Liczba budynków ogółem";
            // 
            // ColumnStatystyka02LiczbaBudynkowZMieszkaniami
            // 
            this.ColumnStatystyka02LiczbaBudynkowZMieszkaniami.HeaderText = "Liczba bud. z mieszkaniami";
            this.ColumnStatystyka02LiczbaBudynkowZMieszkaniami.Name = "ColumnStatystyka02LiczbaBudynkowZMieszkaniami";
            this.ColumnStatystyka02LiczbaBudynkowZMieszkaniami.ReadOnly = true;
            this.ColumnStatystyka02LiczbaBudynkowZMieszkaniami.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnStatystyka02LiczbaBudynkowZMieszkaniami.ToolTipText = "Liczba budynków z mieszkaniami";
            // 
            // ColumnStatystyka03LiczbaBudynkowZOZZ
            // 
            this.ColumnStatystyka03LiczbaBudynkowZOZZ.HeaderText = "Liczba bud. z OZZ";
            this.ColumnStatystyka03LiczbaBudynkowZOZZ.Name = "ColumnStatystyka03LiczbaBudynkowZOZZ";
            this.ColumnStatystyka03LiczbaBudynkowZOZZ.ReadOnly = true;
            this.ColumnStatystyka03LiczbaBudynkowZOZZ.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnStatystyka03LiczbaBudynkowZOZZ.ToolTipText = "Liczba budynków z obiektami zbiorowego zakwaterowania";
            // 
            // ColumnStatystyka04LiczbaBudynkowNowych
            // 
            this.ColumnStatystyka04LiczbaBudynkowNowych.HeaderText = "Liczba bud. nowych";
            this.ColumnStatystyka04LiczbaBudynkowNowych.Name = "ColumnStatystyka04LiczbaBudynkowNowych";
            this.ColumnStatystyka04LiczbaBudynkowNowych.ReadOnly = true;
            this.ColumnStatystyka04LiczbaBudynkowNowych.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnStatystyka04LiczbaBudynkowNowych.ToolTipText = "Liczba budynków nowych";
            // 
            // ColumnStatystyka05LiczbaBudynkowRozbudowywanych
            // 
            this.ColumnStatystyka05LiczbaBudynkowRozbudowywanych.HeaderText = "Liczba bud. rozbudowywanych";
            this.ColumnStatystyka05LiczbaBudynkowRozbudowywanych.Name = "ColumnStatystyka05LiczbaBudynkowRozbudowywanych";
            this.ColumnStatystyka05LiczbaBudynkowRozbudowywanych.ReadOnly = true;
            this.ColumnStatystyka05LiczbaBudynkowRozbudowywanych.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnStatystyka05LiczbaBudynkowRozbudowywanych.ToolTipText = "Liczba budynków rozbudowywanych";
            // 
            // ColumnStatystyka06LiczbaBudynkowZaadaptowanych
            // 
            this.ColumnStatystyka06LiczbaBudynkowZaadaptowanych.HeaderText = "Liczba bud. zaadaptowanych";
            this.ColumnStatystyka06LiczbaBudynkowZaadaptowanych.Name = "ColumnStatystyka06LiczbaBudynkowZaadaptowanych";
            this.ColumnStatystyka06LiczbaBudynkowZaadaptowanych.ReadOnly = true;
            this.ColumnStatystyka06LiczbaBudynkowZaadaptowanych.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnStatystyka06LiczbaBudynkowZaadaptowanych.ToolTipText = "Liczba budynków zaadaptowanych";
            // 
            // ColumnStatystyka07LiczbaMieszkanOgolem
            // 
            this.ColumnStatystyka07LiczbaMieszkanOgolem.HeaderText = "Liczba mieszkań ogółem";
            this.ColumnStatystyka07LiczbaMieszkanOgolem.Name = "ColumnStatystyka07LiczbaMieszkanOgolem";
            this.ColumnStatystyka07LiczbaMieszkanOgolem.ReadOnly = true;
            this.ColumnStatystyka07LiczbaMieszkanOgolem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnStatystyka07LiczbaMieszkanOgolem.ToolTipText = "Liczba mieszkań ogółem";
            // 
            // ColumnStatystyka08LiczbaMieszkanWBudynkachNowych
            // 
            this.ColumnStatystyka08LiczbaMieszkanWBudynkachNowych.HeaderText = "Liczba mieszkań w bud. nowych";
            this.ColumnStatystyka08LiczbaMieszkanWBudynkachNowych.Name = "ColumnStatystyka08LiczbaMieszkanWBudynkachNowych";
            this.ColumnStatystyka08LiczbaMieszkanWBudynkachNowych.ReadOnly = true;
            this.ColumnStatystyka08LiczbaMieszkanWBudynkachNowych.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnStatystyka08LiczbaMieszkanWBudynkachNowych.ToolTipText = "Liczba mieszkań w budynkach nowych";
            // 
            // ColumnStatystyka09LiczbaMieszkanWBudynkachRozbudowywanych
            // 
            this.ColumnStatystyka09LiczbaMieszkanWBudynkachRozbudowywanych.HeaderText = "Liczba mieszkań w bud. rozbudowywanych";
            this.ColumnStatystyka09LiczbaMieszkanWBudynkachRozbudowywanych.Name = "ColumnStatystyka09LiczbaMieszkanWBudynkachRozbudowywanych";
            this.ColumnStatystyka09LiczbaMieszkanWBudynkachRozbudowywanych.ReadOnly = true;
            this.ColumnStatystyka09LiczbaMieszkanWBudynkachRozbudowywanych.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnStatystyka09LiczbaMieszkanWBudynkachRozbudowywanych.ToolTipText = "Liczba mieszkań w budynkach rozbudowywanych";
            // 
            // ColumnStatystyka10LiczbaMieszkanWBudynkachZaadaptowanych
            // 
            this.ColumnStatystyka10LiczbaMieszkanWBudynkachZaadaptowanych.HeaderText = "Liczba mieszkań w bud. zaadaptowanych";
            this.ColumnStatystyka10LiczbaMieszkanWBudynkachZaadaptowanych.Name = "ColumnStatystyka10LiczbaMieszkanWBudynkachZaadaptowanych";
            this.ColumnStatystyka10LiczbaMieszkanWBudynkachZaadaptowanych.ReadOnly = true;
            this.ColumnStatystyka10LiczbaMieszkanWBudynkachZaadaptowanych.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnStatystyka10LiczbaMieszkanWBudynkachZaadaptowanych.ToolTipText = "Liczba mieszkań w budynkach zaadaptowanych";
            // 
            // ColumnStatystyka11LiczbaIzbOgolem
            // 
            this.ColumnStatystyka11LiczbaIzbOgolem.HeaderText = "Liczba izb ogółem";
            this.ColumnStatystyka11LiczbaIzbOgolem.Name = "ColumnStatystyka11LiczbaIzbOgolem";
            this.ColumnStatystyka11LiczbaIzbOgolem.ReadOnly = true;
            this.ColumnStatystyka11LiczbaIzbOgolem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnStatystyka11LiczbaIzbOgolem.ToolTipText = "Liczba izb ogółem";
            // 
            // ColumnStatystyka12LiczbaIzbWBudynkachNowych
            // 
            this.ColumnStatystyka12LiczbaIzbWBudynkachNowych.HeaderText = "Liczba izb w bud. nowych";
            this.ColumnStatystyka12LiczbaIzbWBudynkachNowych.Name = "ColumnStatystyka12LiczbaIzbWBudynkachNowych";
            this.ColumnStatystyka12LiczbaIzbWBudynkachNowych.ReadOnly = true;
            this.ColumnStatystyka12LiczbaIzbWBudynkachNowych.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnStatystyka12LiczbaIzbWBudynkachNowych.ToolTipText = "Liczba izb w budynkach nowych";
            // 
            // ColumnStatystyka13LiczbaIzbWBudynkachRozbudowywanych
            // 
            this.ColumnStatystyka13LiczbaIzbWBudynkachRozbudowywanych.HeaderText = "Liczba izb w bud. rozbudowywanych";
            this.ColumnStatystyka13LiczbaIzbWBudynkachRozbudowywanych.Name = "ColumnStatystyka13LiczbaIzbWBudynkachRozbudowywanych";
            this.ColumnStatystyka13LiczbaIzbWBudynkachRozbudowywanych.ReadOnly = true;
            this.ColumnStatystyka13LiczbaIzbWBudynkachRozbudowywanych.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnStatystyka13LiczbaIzbWBudynkachRozbudowywanych.ToolTipText = "Liczba izb w budynkach rozbudowywanych";
            // 
            // ColumnStatystyka14LiczbaIzbWBudynkachZaadaptowanych
            // 
            this.ColumnStatystyka14LiczbaIzbWBudynkachZaadaptowanych.HeaderText = "Liczba izb w bud. zaadaptowanych";
            this.ColumnStatystyka14LiczbaIzbWBudynkachZaadaptowanych.Name = "ColumnStatystyka14LiczbaIzbWBudynkachZaadaptowanych";
            this.ColumnStatystyka14LiczbaIzbWBudynkachZaadaptowanych.ReadOnly = true;
            this.ColumnStatystyka14LiczbaIzbWBudynkachZaadaptowanych.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnStatystyka14LiczbaIzbWBudynkachZaadaptowanych.ToolTipText = "Liczba izb w budynkach zaadaptowanych";
            // 
            // ColumnStatystyka15LiczbaMiejscWOZZ
            // 
            this.ColumnStatystyka15LiczbaMiejscWOZZ.HeaderText = "Liczba miejsc w OZZ";
            this.ColumnStatystyka15LiczbaMiejscWOZZ.Name = "ColumnStatystyka15LiczbaMiejscWOZZ";
            this.ColumnStatystyka15LiczbaMiejscWOZZ.ReadOnly = true;
            this.ColumnStatystyka15LiczbaMiejscWOZZ.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnStatystyka15LiczbaMiejscWOZZ.ToolTipText = "Liczba miejsc w obiektach zbiorowego zakwaterowania";
            // 
            // ContextMenuStripStatystyka
            // 
            this.ContextMenuStripStatystyka.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemOdswiez});
            this.ContextMenuStripStatystyka.Name = "ContextMenuStripStatystyka";
            this.ContextMenuStripStatystyka.ShowImageMargin = false;
            this.ContextMenuStripStatystyka.ShowItemToolTips = false;
            this.ContextMenuStripStatystyka.Size = new System.Drawing.Size(90, 26);
            // 
            // ToolStripMenuItemOdswiez
            // 
            this.ToolStripMenuItemOdswiez.Name = "ToolStripMenuItemOdswiez";
            this.ToolStripMenuItemOdswiez.Size = new System.Drawing.Size(89, 22);
            this.ToolStripMenuItemOdswiez.Text = "Odśwież";
            this.ToolStripMenuItemOdswiez.Click += new System.EventHandler(this.ToolStripMenuItemOdswiez_Click);
            // 
            // FormStatystyka
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(829, 293);
            this.Controls.Add(this.DataGridViewStatystyka);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(600, 320);
            this.Name = "FormStatystyka";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Statystyka / Podsumowanie";
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewStatystyka)).EndInit();
            this.ContextMenuStripStatystyka.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView DataGridViewStatystyka;
        private System.Windows.Forms.ContextMenuStrip ContextMenuStripStatystyka;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemOdswiez;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnStatystyka00Wyszczegolnienie;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnStatystyka01LiczbaBudynkowOgolem;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnStatystyka02LiczbaBudynkowZMieszkaniami;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnStatystyka03LiczbaBudynkowZOZZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnStatystyka04LiczbaBudynkowNowych;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnStatystyka05LiczbaBudynkowRozbudowywanych;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnStatystyka06LiczbaBudynkowZaadaptowanych;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnStatystyka07LiczbaMieszkanOgolem;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnStatystyka08LiczbaMieszkanWBudynkachNowych;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnStatystyka09LiczbaMieszkanWBudynkachRozbudowywanych;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnStatystyka10LiczbaMieszkanWBudynkachZaadaptowanych;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnStatystyka11LiczbaIzbOgolem;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnStatystyka12LiczbaIzbWBudynkachNowych;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnStatystyka13LiczbaIzbWBudynkachRozbudowywanych;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnStatystyka14LiczbaIzbWBudynkachZaadaptowanych;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnStatystyka15LiczbaMiejscWOZZ;
    }
}
