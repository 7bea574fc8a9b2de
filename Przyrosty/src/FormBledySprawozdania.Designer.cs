namespace Przyrosty {
    using System;
    
    
    public partial class FormBledySprawozdania : System.Windows.Forms.Form {
        
        private System.ComponentModel.IContainer components;
        
        private System.Windows.Forms.DataGridView DataGridViewKontrola;
        
        private System.Windows.Forms.ImageList ImageListKontrola;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnKontrolka;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnZakladka;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnKontrolaPole;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnKontrolaOpis;
        
        private System.Windows.Forms.DataGridViewImageColumn ColumnKontrolaObrazek;
        
        public int FKontrola;
        
        private FormSprawozdania FFormSprawozdania;
        
        protected override void Dispose(bool disposing) {
            if ((disposing && (components != null))) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = 
			new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = 
			new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = 
			new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = 
			new System.ComponentModel.ComponentResourceManager(typeof(FormBledySprawozdania));
            this.DataGridViewKontrola = new System.Windows.Forms.DataGridView();
            this.ColumnKontrolka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnZakladka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnKontrolaPole = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnKontrolaOpis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnKontrolaObrazek = new System.Windows.Forms.DataGridViewImageColumn();
            this.ImageListKontrola = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)
			(this.DataGridViewKontrola)).BeginInit();
            this.SuspendLayout();
            this.DataGridViewKontrola.AllowUserToAddRows = false;
            this.DataGridViewKontrola.AllowUserToDeleteRows = false;
            this.DataGridViewKontrola.AllowUserToResizeRows = false;
            this.DataGridViewKontrola.AutoSizeColumnsMode = 
			System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DataGridViewKontrola.BackgroundColor = System.Drawing.Color.White;
            this.DataGridViewKontrola.ColumnHeadersBorderStyle = 
			System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = 
			System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(
			"Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, 
			System.Drawing.GraphicsUnit.Point, 
			((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.MediumAquamarine;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DataGridViewKontrola.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DataGridViewKontrola.ColumnHeadersHeight = 25;
            this.DataGridViewKontrola.ColumnHeadersHeightSizeMode = 
			System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DataGridViewKontrola.Columns.AddRange(
				new System.Windows.Forms.DataGridViewColumn[] {
                    this.ColumnKontrolka, this.ColumnZakladka, this.ColumnKontrolaPole, 
					this.ColumnKontrolaOpis, this.ColumnKontrolaObrazek});
            this.DataGridViewKontrola.Cursor = System.Windows.Forms.Cursors.Hand;
            dataGridViewCellStyle4.Alignment = 
			System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font(
			"Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
			System.Drawing.GraphicsUnit.Point, 
			((byte)(238)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Crimson;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DataGridViewKontrola.DefaultCellStyle = dataGridViewCellStyle4;
            this.DataGridViewKontrola.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGridViewKontrola.Location = new System.Drawing.Point(0, 0);
            this.DataGridViewKontrola.MultiSelect = false;
            this.DataGridViewKontrola.Name = "DataGridViewKontrola";
            this.DataGridViewKontrola.ReadOnly = true;
            dataGridViewCellStyle5.Alignment = 
			System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font(
			"Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
			System.Drawing.GraphicsUnit.Point, 
			((byte)(238)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DataGridViewKontrola.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.DataGridViewKontrola.RowHeadersVisible = false;
            this.DataGridViewKontrola.RowTemplate.Height = 20;
            this.DataGridViewKontrola.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DataGridViewKontrola.SelectionMode = 
			System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DataGridViewKontrola.Size = new System.Drawing.Size(699, 176);
            this.DataGridViewKontrola.TabIndex = 2;
            this.DataGridViewKontrola.CellDoubleClick += 
			new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridViewKontrola_CellDoubleClick);
            this.ColumnKontrolka.HeaderText = "Kontrolka";
            this.ColumnKontrolka.Name = "ColumnKontrolka";
            this.ColumnKontrolka.ReadOnly = true;
            this.ColumnKontrolka.Visible = false;
            this.ColumnZakladka.HeaderText = "Zakładka";
            this.ColumnZakladka.Name = "ColumnZakladka";
            this.ColumnZakladka.ReadOnly = true;
            this.ColumnZakladka.Visible = false;
            this.ColumnKontrolaPole.AutoSizeMode = 
			System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnKontrolaPole.FillWeight = 14.84694F;
            this.ColumnKontrolaPole.HeaderText = "Pole";
            this.ColumnKontrolaPole.Name = "ColumnKontrolaPole";
            this.ColumnKontrolaPole.ReadOnly = true;
            this.ColumnKontrolaOpis.AutoSizeMode = 
			System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnKontrolaOpis.FillWeight = 22.27041F;
            this.ColumnKontrolaOpis.HeaderText = "Opis błędu";
            this.ColumnKontrolaOpis.Name = "ColumnKontrolaOpis";
            this.ColumnKontrolaOpis.ReadOnly = true;
            this.ColumnKontrolaObrazek.AutoSizeMode = 
			System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.ColumnKontrolaObrazek.FillWeight = 10F;
            this.ColumnKontrolaObrazek.HeaderText = "";
            this.ColumnKontrolaObrazek.Name = "ColumnKontrolaObrazek";
            this.ColumnKontrolaObrazek.ReadOnly = true;
            this.ColumnKontrolaObrazek.Width = 5;
            this.ImageListKontrola.ImageStream = 
			((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageListKontrola.ImageStream")));
            this.ImageListKontrola.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageListKontrola.Images.SetKeyName(0, "Kontrola0.gif");
            this.ImageListKontrola.Images.SetKeyName(1, "Kontrola1.gif");
            this.ImageListKontrola.Images.SetKeyName(2, "Kontrola2.gif");
            this.ImageListKontrola.Images.SetKeyName(3, "Kontrola3.gif");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(699, 176);
            this.Controls.Add(this.DataGridViewKontrola);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(600, 200);
            this.Name = "FormBledySprawozdania";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Błędy sprawozdania";
            this.FormClosing += 
			new System.Windows.Forms.FormClosingEventHandler(this.FormBledySprawozdania_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewKontrola)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
