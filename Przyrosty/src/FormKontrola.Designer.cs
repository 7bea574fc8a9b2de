namespace Przyrosty
{
    partial class FormKontrola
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKontrola));
            this.ButtonKontrola = new System.Windows.Forms.Button();
            this.DataGridViewKontrola = new System.Windows.Forms.DataGridView();
            this.ColumnKontrolaNrFormularza = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnKontrolaAdres = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnKontrolaPole = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnKontrolaOpis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnKontrolaObrazek = new System.Windows.Forms.DataGridViewImageColumn();
            this.ImageListKontrola = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewKontrola)).BeginInit();
            this.SuspendLayout();
            // 
            // ButtonKontrola
            // 
            this.ButtonKontrola.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonKontrola.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ButtonKontrola.Location = new System.Drawing.Point(3, 3);
            this.ButtonKontrola.Name = "ButtonKontrola";
            this.ButtonKontrola.Size = new System.Drawing.Size(742, 36);
            this.ButtonKontrola.TabIndex = 0;
            this.ButtonKontrola.Text = "Wykonaj kontrolę zbioru";
            this.ButtonKontrola.UseVisualStyleBackColor = true;
            this.ButtonKontrola.Click += new System.EventHandler(this.ButtonKontrola_Click);
            // 
            // DataGridViewKontrola
            // 
            this.DataGridViewKontrola.AllowUserToAddRows = false;
            this.DataGridViewKontrola.AllowUserToDeleteRows = false;
            this.DataGridViewKontrola.AllowUserToResizeRows = false;
            this.DataGridViewKontrola.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DataGridViewKontrola.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DataGridViewKontrola.BackgroundColor = System.Drawing.Color.White;
            this.DataGridViewKontrola.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.MediumAquamarine;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DataGridViewKontrola.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DataGridViewKontrola.ColumnHeadersHeight = 25;
            this.DataGridViewKontrola.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DataGridViewKontrola.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnKontrolaNrFormularza,
            this.ColumnKontrolaAdres,
            this.ColumnKontrolaPole,
            this.ColumnKontrolaOpis,
            this.ColumnKontrolaObrazek});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.MediumAquamarine;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DataGridViewKontrola.DefaultCellStyle = dataGridViewCellStyle2;
            this.DataGridViewKontrola.Location = new System.Drawing.Point(3, 45);
            this.DataGridViewKontrola.MultiSelect = false;
            this.DataGridViewKontrola.Name = "DataGridViewKontrola";
            this.DataGridViewKontrola.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DataGridViewKontrola.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DataGridViewKontrola.RowHeadersVisible = false;
            this.DataGridViewKontrola.RowTemplate.Height = 20;
            this.DataGridViewKontrola.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DataGridViewKontrola.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DataGridViewKontrola.Size = new System.Drawing.Size(742, 328);
            this.DataGridViewKontrola.TabIndex = 1;
            // 
            // ColumnKontrolaNrFormularza
            // 
            this.ColumnKontrolaNrFormularza.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.ColumnKontrolaNrFormularza.FillWeight = 10F;
            this.ColumnKontrolaNrFormularza.HeaderText = "Nr form";
            this.ColumnKontrolaNrFormularza.Name = "ColumnKontrolaNrFormularza";
            this.ColumnKontrolaNrFormularza.ReadOnly = true;
            this.ColumnKontrolaNrFormularza.Width = 73;
            // 
            // ColumnKontrolaAdres
            // 
            this.ColumnKontrolaAdres.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnKontrolaAdres.FillWeight = 22.27041F;
            this.ColumnKontrolaAdres.HeaderText = "Adres";
            this.ColumnKontrolaAdres.Name = "ColumnKontrolaAdres";
            this.ColumnKontrolaAdres.ReadOnly = true;
            // 
            // ColumnKontrolaPole
            // 
            this.ColumnKontrolaPole.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnKontrolaPole.FillWeight = 14.84694F;
            this.ColumnKontrolaPole.HeaderText = "Pole";
            this.ColumnKontrolaPole.Name = "ColumnKontrolaPole";
            this.ColumnKontrolaPole.ReadOnly = true;
            // 
            // ColumnKontrolaOpis
            // 
            this.ColumnKontrolaOpis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnKontrolaOpis.FillWeight = 22.27041F;
            this.ColumnKontrolaOpis.HeaderText = "Opis błędu";
            this.ColumnKontrolaOpis.Name = "ColumnKontrolaOpis";
            this.ColumnKontrolaOpis.ReadOnly = true;
            // 
            // ColumnKontrolaObrazek
            // 
            this.ColumnKontrolaObrazek.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.ColumnKontrolaObrazek.FillWeight = 10F;
            this.ColumnKontrolaObrazek.HeaderText = "";
            this.ColumnKontrolaObrazek.Name = "ColumnKontrolaObrazek";
            this.ColumnKontrolaObrazek.ReadOnly = true;
            this.ColumnKontrolaObrazek.Width = 5;
            // 
            // ImageListKontrola
            // 
            this.ImageListKontrola.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageListKontrola.ImageStream")));
            this.ImageListKontrola.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageListKontrola.Images.SetKeyName(0, "Kontrola0.gif");
            this.ImageListKontrola.Images.SetKeyName(1, "Kontrola1.gif");
            this.ImageListKontrola.Images.SetKeyName(2, "Kontrola2.gif");
            this.ImageListKontrola.Images.SetKeyName(3, "Kontrola3.gif");
            // 
            // FormKontrola
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(748, 378);
            this.Controls.Add(this.DataGridViewKontrola);
            this.Controls.Add(this.ButtonKontrola);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(600, 300);
            this.Name = "FormKontrola";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kontrola zbioru danych";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormKontrola_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewKontrola)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button ButtonKontrola;
        private System.Windows.Forms.DataGridView DataGridViewKontrola;
        private System.Windows.Forms.ImageList ImageListKontrola;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnKontrolaNrFormularza;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnKontrolaAdres;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnKontrolaPole;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnKontrolaOpis;
        private System.Windows.Forms.DataGridViewImageColumn ColumnKontrolaObrazek;
    }
}
