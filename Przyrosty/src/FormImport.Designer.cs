namespace Przyrosty
{
    partial class FormImport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormImport));
            this.DataGridViewPliki = new System.Windows.Forms.DataGridView();
            this.ColumnPlikiNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPlikiLiczbaRekordow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ButtonDodajPliki = new System.Windows.Forms.Button();
            this.ButtonUsunPliki = new System.Windows.Forms.Button();
            this.ButtonCzysc = new System.Windows.Forms.Button();
            this.FileDialogOpen = new System.Windows.Forms.OpenFileDialog();
            this.ButtonImportuj = new System.Windows.Forms.Button();
            this.TextBoxInfo = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewPliki)).BeginInit();
            this.SuspendLayout();
            // 
            // DataGridViewPliki
            // 
            this.DataGridViewPliki.AllowUserToAddRows = false;
            this.DataGridViewPliki.AllowUserToDeleteRows = false;
            this.DataGridViewPliki.AllowUserToResizeRows = false;
            this.DataGridViewPliki.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DataGridViewPliki.BackgroundColor = System.Drawing.Color.White;
            this.DataGridViewPliki.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DataGridViewPliki.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DataGridViewPliki.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridViewPliki.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnPlikiNazwa,
            this.ColumnPlikiLiczbaRekordow});
            this.DataGridViewPliki.Dock = System.Windows.Forms.DockStyle.Top;
            this.DataGridViewPliki.Location = new System.Drawing.Point(0, 0);
            this.DataGridViewPliki.Name = "DataGridViewPliki";
            this.DataGridViewPliki.ReadOnly = true;
            this.DataGridViewPliki.RowHeadersVisible = false;
            this.DataGridViewPliki.RowTemplate.Height = 20;
            this.DataGridViewPliki.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DataGridViewPliki.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DataGridViewPliki.Size = new System.Drawing.Size(592, 192);
            this.DataGridViewPliki.TabIndex = 0;
            // 
            // ColumnPlikiNazwa
            // 
            this.ColumnPlikiNazwa.FillWeight = 70F;
            this.ColumnPlikiNazwa.HeaderText = "Nazwa pliku";
            this.ColumnPlikiNazwa.Name = "ColumnPlikiNazwa";
            this.ColumnPlikiNazwa.ReadOnly = true;
            // 
            // ColumnPlikiLiczbaRekordow
            // 
            this.ColumnPlikiLiczbaRekordow.FillWeight = 30F;
            this.ColumnPlikiLiczbaRekordow.HeaderText = "Liczba rekordów";
            this.ColumnPlikiLiczbaRekordow.Name = "ColumnPlikiLiczbaRekordow";
            this.ColumnPlikiLiczbaRekordow.ReadOnly = true;
            // 
            // ButtonDodajPliki
            // 
            this.ButtonDodajPliki.Location = new System.Drawing.Point(0, 198);
            this.ButtonDodajPliki.Name = "ButtonDodajPliki";
            this.ButtonDodajPliki.Size = new System.Drawing.Size(141, 23);
            this.ButtonDodajPliki.TabIndex = 1;
            this.ButtonDodajPliki.Text = "Dodaj pliki";
            this.ButtonDodajPliki.UseVisualStyleBackColor = true;
            this.ButtonDodajPliki.Click += new System.EventHandler(this.ButtonDodajPliki_Click);
            // 
            // ButtonUsunPliki
            // 
            this.ButtonUsunPliki.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonUsunPliki.Location = new System.Drawing.Point(304, 198);
            this.ButtonUsunPliki.Name = "ButtonUsunPliki";
            this.ButtonUsunPliki.Size = new System.Drawing.Size(141, 23);
            this.ButtonUsunPliki.TabIndex = 2;
            this.ButtonUsunPliki.Text = "Usuń zaznaczone pliki";
            this.ButtonUsunPliki.UseVisualStyleBackColor = true;
            this.ButtonUsunPliki.Click += new System.EventHandler(this.ButtonUsunPliki_Click);
            // 
            // ButtonCzysc
            // 
            this.ButtonCzysc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonCzysc.Location = new System.Drawing.Point(451, 198);
            this.ButtonCzysc.Name = "ButtonCzysc";
            this.ButtonCzysc.Size = new System.Drawing.Size(141, 23);
            this.ButtonCzysc.TabIndex = 3;
            this.ButtonCzysc.Text = "Czyść listę plików";
            this.ButtonCzysc.UseVisualStyleBackColor = true;
            this.ButtonCzysc.Click += new System.EventHandler(this.ButtonCzysc_Click);
            // 
            // FileDialogOpen
            // 
            this.FileDialogOpen.Multiselect = true;
            this.FileDialogOpen.RestoreDirectory = true;
            this.FileDialogOpen.Title = "Wybierz pliki";
            // 
            // ButtonImportuj
            // 
            this.ButtonImportuj.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonImportuj.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ButtonImportuj.Location = new System.Drawing.Point(0, 227);
            this.ButtonImportuj.Name = "ButtonImportuj";
            this.ButtonImportuj.Size = new System.Drawing.Size(592, 34);
            this.ButtonImportuj.TabIndex = 4;
            this.ButtonImportuj.Text = "Importuj";
            this.ButtonImportuj.UseVisualStyleBackColor = true;
            this.ButtonImportuj.Click += new System.EventHandler(this.ButtonImportuj_Click);
            // 
            // TextBoxInfo
            // 
            this.TextBoxInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBoxInfo.BackColor = System.Drawing.Color.White;
            this.TextBoxInfo.ForeColor = System.Drawing.Color.Black;
            this.TextBoxInfo.Location = new System.Drawing.Point(0, 267);
            this.TextBoxInfo.Multiline = true;
            this.TextBoxInfo.Name = "TextBoxInfo";
            this.TextBoxInfo.ReadOnly = true;
            this.TextBoxInfo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.TextBoxInfo.Size = new System.Drawing.Size(592, 205);
            this.TextBoxInfo.TabIndex = 5;
            // 
            // FormImport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(592, 473);
            this.Controls.Add(this.TextBoxInfo);
            this.Controls.Add(this.ButtonImportuj);
            this.Controls.Add(this.ButtonCzysc);
            this.Controls.Add(this.ButtonUsunPliki);
            this.Controls.Add(this.ButtonDodajPliki);
            this.Controls.Add(this.DataGridViewPliki);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(600, 500);
            this.Name = "FormImport";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Import / Łączenie danych";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormImport_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewPliki)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Zmienne globalne
        
        private System.Xml.XmlDocument FDOCDane;
        private System.Windows.Forms.DataGridView DataGridViewPliki;
        private System.Windows.Forms.Button ButtonDodajPliki;
        private System.Windows.Forms.Button ButtonUsunPliki;
        private System.Windows.Forms.Button ButtonCzysc;
        private System.Windows.Forms.OpenFileDialog FileDialogOpen;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPlikiNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPlikiLiczbaRekordow;
        private System.Windows.Forms.Button ButtonImportuj;
        private System.Windows.Forms.TextBox TextBoxInfo;
        #endregion
    }
}
