using System.Windows.Forms;
namespace Przyrosty
{
    partial class FormEksport
    {
        protected override void Dispose( bool disposing )
        {
            if ( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Kod wygenerowany przez Projektanta składników

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEksport));
            this.ButtonEksportuj = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.NumericUpDownCzas1 = new System.Windows.Forms.NumericUpDown();
            this.NumericUpDownCzas2 = new System.Windows.Forms.NumericUpDown();
            this.dataGridViewInfo = new System.Windows.Forms.DataGridView();
            this.ColumnInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnLiczba = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnStatus = new System.Windows.Forms.DataGridViewImageColumn();
            this.ImageListKontrola = new System.Windows.Forms.ImageList(this.components);
            this.panelSrodek = new System.Windows.Forms.Panel();
            this.panelCzas = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.panelPrzyciski = new System.Windows.Forms.Panel();
            this.buttonZmienSciezke = new System.Windows.Forms.Button();
            this.folderBrowserDialogSciezka = new System.Windows.Forms.FolderBrowserDialog();
            this.richTextBoxSciezka = new System.Windows.Forms.RichTextBox();
            this.buttonTransgus = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownCzas1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownCzas2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewInfo)).BeginInit();
            this.panelSrodek.SuspendLayout();
            this.panelCzas.SuspendLayout();
            this.panelPrzyciski.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonEksportuj
            // 
            this.ButtonEksportuj.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ButtonEksportuj.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ButtonEksportuj.Location = new System.Drawing.Point(141, 0);
            this.ButtonEksportuj.Name = "ButtonEksportuj";
            this.ButtonEksportuj.Size = new System.Drawing.Size(289, 44);
            this.ButtonEksportuj.TabIndex = 0;
            this.ButtonEksportuj.Text = "Eksportuj";
            this.ButtonEksportuj.UseVisualStyleBackColor = true;
            this.ButtonEksportuj.Click += new System.EventHandler(this.ButtonEksportuj_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(265, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Szacunkowy czas (w minutach) przygotowania danych";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(265, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Szacunkowy czas (w minutach) wprowadzania danych";
            // 
            // NumericUpDownCzas1
            // 
            this.NumericUpDownCzas1.Location = new System.Drawing.Point(271, 3);
            this.NumericUpDownCzas1.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.NumericUpDownCzas1.Name = "NumericUpDownCzas1";
            this.NumericUpDownCzas1.Size = new System.Drawing.Size(78, 20);
            this.NumericUpDownCzas1.TabIndex = 11;
            this.NumericUpDownCzas1.ValueChanged += new System.EventHandler(this.NumericUpDown_OnValueChanged);
            // 
            // NumericUpDownCzas2
            // 
            this.NumericUpDownCzas2.Location = new System.Drawing.Point(271, 24);
            this.NumericUpDownCzas2.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.NumericUpDownCzas2.Name = "NumericUpDownCzas2";
            this.NumericUpDownCzas2.Size = new System.Drawing.Size(78, 20);
            this.NumericUpDownCzas2.TabIndex = 12;
            this.NumericUpDownCzas2.ValueChanged += new System.EventHandler(this.NumericUpDown_OnValueChanged);
            // 
            // dataGridViewInfo
            // 
            this.dataGridViewInfo.AllowUserToAddRows = false;
            this.dataGridViewInfo.AllowUserToDeleteRows = false;
            this.dataGridViewInfo.AllowUserToResizeRows = false;
            this.dataGridViewInfo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewInfo.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewInfo.ColumnHeadersVisible = false;
            this.dataGridViewInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnInfo,
            this.ColumnLiczba,
            this.ColumnStatus});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewInfo.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataGridViewInfo.GridColor = System.Drawing.Color.Gainsboro;
            this.dataGridViewInfo.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewInfo.Name = "dataGridViewInfo";
            this.dataGridViewInfo.ReadOnly = true;
            this.dataGridViewInfo.RowHeadersVisible = false;
            this.dataGridViewInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridViewInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewInfo.Size = new System.Drawing.Size(534, 135);
            this.dataGridViewInfo.TabIndex = 13;
            // 
            // ColumnInfo
            // 
            this.ColumnInfo.HeaderText = "Info";
            this.ColumnInfo.Name = "ColumnInfo";
            this.ColumnInfo.ReadOnly = true;
            // 
            // ColumnLiczba
            // 
            this.ColumnLiczba.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnLiczba.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColumnLiczba.HeaderText = "Liczba";
            this.ColumnLiczba.Name = "ColumnLiczba";
            this.ColumnLiczba.ReadOnly = true;
            this.ColumnLiczba.Width = 5;
            // 
            // ColumnStatus
            // 
            this.ColumnStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.ColumnStatus.HeaderText = "";
            this.ColumnStatus.Name = "ColumnStatus";
            this.ColumnStatus.ReadOnly = true;
            this.ColumnStatus.Width = 5;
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
            // panelSrodek
            // 
            this.panelSrodek.Controls.Add(this.richTextBoxSciezka);
            this.panelSrodek.Controls.Add(this.panelCzas);
            this.panelSrodek.Controls.Add(this.panelPrzyciski);
            this.panelSrodek.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSrodek.Location = new System.Drawing.Point(0, 135);
            this.panelSrodek.Name = "panelSrodek";
            this.panelSrodek.Size = new System.Drawing.Size(534, 176);
            this.panelSrodek.TabIndex = 15;
            // 
            // panelCzas
            // 
            this.panelCzas.Controls.Add(this.label2);
            this.panelCzas.Controls.Add(this.NumericUpDownCzas2);
            this.panelCzas.Controls.Add(this.label3);
            this.panelCzas.Controls.Add(this.label1);
            this.panelCzas.Controls.Add(this.NumericUpDownCzas1);
            this.panelCzas.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCzas.Location = new System.Drawing.Point(0, 0);
            this.panelCzas.Name = "panelCzas";
            this.panelCzas.Size = new System.Drawing.Size(534, 66);
            this.panelCzas.TabIndex = 17;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "Miejsce zapisu pliku";
            // 
            // panelPrzyciski
            // 
            this.panelPrzyciski.Controls.Add(this.ButtonEksportuj);
            this.panelPrzyciski.Controls.Add(this.buttonTransgus);
            this.panelPrzyciski.Controls.Add(this.buttonZmienSciezke);
            this.panelPrzyciski.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelPrzyciski.Location = new System.Drawing.Point(0, 132);
            this.panelPrzyciski.Name = "panelPrzyciski";
            this.panelPrzyciski.Size = new System.Drawing.Size(534, 44);
            this.panelPrzyciski.TabIndex = 16;
            // 
            // buttonZmienSciezke
            // 
            this.buttonZmienSciezke.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonZmienSciezke.Location = new System.Drawing.Point(0, 0);
            this.buttonZmienSciezke.Name = "buttonZmienSciezke";
            this.buttonZmienSciezke.Size = new System.Drawing.Size(141, 44);
            this.buttonZmienSciezke.TabIndex = 15;
            this.buttonZmienSciezke.Text = "Zmień miejsce zapisu pliku";
            this.buttonZmienSciezke.UseVisualStyleBackColor = true;
            this.buttonZmienSciezke.Click += new System.EventHandler(this.buttonZmienSciezke_Click);
            // 
            // folderBrowserDialogSciezka
            // 
            this.folderBrowserDialogSciezka.Description = "Wybierz miejsce zapisu pliku";
            this.folderBrowserDialogSciezka.RootFolder = System.Environment.SpecialFolder.MyComputer;
            // 
            // richTextBoxSciezka
            // 
            this.richTextBoxSciezka.BackColor = System.Drawing.Color.White;
            this.richTextBoxSciezka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.richTextBoxSciezka.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxSciezka.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.richTextBoxSciezka.ForeColor = System.Drawing.Color.DarkGreen;
            this.richTextBoxSciezka.Location = new System.Drawing.Point(0, 66);
            this.richTextBoxSciezka.Name = "richTextBoxSciezka";
            this.richTextBoxSciezka.ReadOnly = true;
            this.richTextBoxSciezka.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richTextBoxSciezka.Size = new System.Drawing.Size(534, 66);
            this.richTextBoxSciezka.TabIndex = 18;
            this.richTextBoxSciezka.Text = "";
            // 
            // buttonTransgus
            // 
            this.buttonTransgus.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonTransgus.Location = new System.Drawing.Point(430, 0);
            this.buttonTransgus.Name = "buttonTransgus";
            this.buttonTransgus.Size = new System.Drawing.Size(104, 44);
            this.buttonTransgus.TabIndex = 6;
            this.buttonTransgus.Text = "Przejdź do portalu TransGUS";
            this.buttonTransgus.UseVisualStyleBackColor = true;
            this.buttonTransgus.Click += new System.EventHandler(this.buttonTransgus_Click);
            // 
            // FormEksport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(534, 311);
            this.Controls.Add(this.panelSrodek);
            this.Controls.Add(this.dataGridViewInfo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(450, 350);
            this.Name = "FormEksport";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Eksport zbioru danych";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormEksport_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownCzas1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownCzas2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewInfo)).EndInit();
            this.panelSrodek.ResumeLayout(false);
            this.panelCzas.ResumeLayout(false);
            this.panelCzas.PerformLayout();
            this.panelPrzyciski.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button ButtonEksportuj;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown NumericUpDownCzas1;
        private System.Windows.Forms.NumericUpDown NumericUpDownCzas2;
        private System.Windows.Forms.DataGridView dataGridViewInfo;
        private System.Windows.Forms.ImageList ImageListKontrola;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnLiczba;
        private System.Windows.Forms.DataGridViewImageColumn ColumnStatus;
        private System.Windows.Forms.Panel panelSrodek;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button buttonZmienSciezke;
        private System.Windows.Forms.Panel panelPrzyciski;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialogSciezka;
        private System.Windows.Forms.Panel panelCzas;
        private System.Windows.Forms.RichTextBox richTextBoxSciezka;
        private System.Windows.Forms.Button buttonTransgus;
    }
}
