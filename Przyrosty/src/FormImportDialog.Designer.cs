namespace Przyrosty
{
    partial class FormImportDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormImportDialog));
            this.LabelInfo = new System.Windows.Forms.Label();
            this.GroupBoxBudynek = new System.Windows.Forms.GroupBox();
            this.LabelBudynek = new System.Windows.Forms.Label();
            this.GroupBoxWybor = new System.Windows.Forms.GroupBox();
            this.RadioButtonKolejnyBudynek = new System.Windows.Forms.RadioButton();
            this.RadioButtonInnaLokalizacja = new System.Windows.Forms.RadioButton();
            this.RadioButtonPomin = new System.Windows.Forms.RadioButton();
            this.CheckBoxZapamietaj = new System.Windows.Forms.CheckBox();
            this.ButtonOK = new System.Windows.Forms.Button();
            this.ButtonAnuluj = new System.Windows.Forms.Button();
            this.GroupBoxBudynek.SuspendLayout();
            this.GroupBoxWybor.SuspendLayout();
            this.SuspendLayout();
            // 
            // LabelInfo
            // 
            this.LabelInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LabelInfo.ForeColor = System.Drawing.Color.DarkRed;
            this.LabelInfo.Location = new System.Drawing.Point(12, 9);
            this.LabelInfo.Name = "LabelInfo";
            this.LabelInfo.Size = new System.Drawing.Size(416, 32);
            this.LabelInfo.TabIndex = 0;
            this.LabelInfo.Text = "Budynek o takim adresie występuje już w danych. Wybierz, co zrobić z importowanym budynkiem.";
            // 
            // GroupBoxBudynek
            // 
            this.GroupBoxBudynek.Controls.Add(this.LabelBudynek);
            this.GroupBoxBudynek.Location = new System.Drawing.Point(12, 44);
            this.GroupBoxBudynek.Name = "GroupBoxBudynek";
            this.GroupBoxBudynek.Padding = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.GroupBoxBudynek.Size = new System.Drawing.Size(416, 140);
            this.GroupBoxBudynek.TabIndex = 1;
            this.GroupBoxBudynek.TabStop = false;
            this.GroupBoxBudynek.Text = "Importowany budynek";
            // 
            // LabelBudynek
            // 
            this.LabelBudynek.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelBudynek.Location = new System.Drawing.Point(8, 16);
            this.LabelBudynek.Name = "LabelBudynek";
            this.LabelBudynek.Size = new System.Drawing.Size(400, 121);
            this.LabelBudynek.TabIndex = 0;
            // 
            // GroupBoxWybor
            // 
            this.GroupBoxWybor.Controls.Add(this.RadioButtonKolejnyBudynek);
            this.GroupBoxWybor.Controls.Add(this.RadioButtonInnaLokalizacja);
            this.GroupBoxWybor.Controls.Add(this.RadioButtonPomin);
            this.GroupBoxWybor.Location = new System.Drawing.Point(12, 190);
            this.GroupBoxWybor.Name = "GroupBoxWybor";
            this.GroupBoxWybor.Size = new System.Drawing.Size(416, 96);
            this.GroupBoxWybor.TabIndex = 2;
            this.GroupBoxWybor.TabStop = false;
            this.GroupBoxWybor.Text = "Sposób importu";
            // 
            // RadioButtonKolejnyBudynek
            // 
            this.RadioButtonKolejnyBudynek.Location = new System.Drawing.Point(12, 20);
            this.RadioButtonKolejnyBudynek.Name = "RadioButtonKolejnyBudynek";
            this.RadioButtonKolejnyBudynek.Size = new System.Drawing.Size(396, 20);
            this.RadioButtonKolejnyBudynek.TabIndex = 0;
            this.RadioButtonKolejnyBudynek.Text = "Importuj jako kolejny budynek pod tym adresem";
            this.RadioButtonKolejnyBudynek.UseVisualStyleBackColor = true;
            // 
            // RadioButtonInnaLokalizacja
            // 
            this.RadioButtonInnaLokalizacja.Location = new System.Drawing.Point(12, 43);
            this.RadioButtonInnaLokalizacja.Name = "RadioButtonInnaLokalizacja";
            this.RadioButtonInnaLokalizacja.Size = new System.Drawing.Size(396, 20);
            this.RadioButtonInnaLokalizacja.TabIndex = 1;
            this.RadioButtonInnaLokalizacja.Text = "Importuj jako taki sam adres w innej lokalizacji";
            this.RadioButtonInnaLokalizacja.UseVisualStyleBackColor = true;
            // 
            // RadioButtonPomin
            // 
            this.RadioButtonPomin.Checked = true;
            this.RadioButtonPomin.Location = new System.Drawing.Point(12, 66);
            this.RadioButtonPomin.Name = "RadioButtonPomin";
            this.RadioButtonPomin.Size = new System.Drawing.Size(396, 20);
            this.RadioButtonPomin.TabIndex = 2;
            this.RadioButtonPomin.TabStop = true;
            this.RadioButtonPomin.Text = "Pomiń budynek";
            this.RadioButtonPomin.UseVisualStyleBackColor = true;
            // 
            // CheckBoxZapamietaj
            // 
            this.CheckBoxZapamietaj.Location = new System.Drawing.Point(12, 294);
            this.CheckBoxZapamietaj.Name = "CheckBoxZapamietaj";
            this.CheckBoxZapamietaj.Size = new System.Drawing.Size(416, 20);
            this.CheckBoxZapamietaj.TabIndex = 3;
            this.CheckBoxZapamietaj.Text = "Zapamiętaj wybór dla pozostałych budynków";
            this.CheckBoxZapamietaj.UseVisualStyleBackColor = true;
            // 
            // ButtonOK
            // 
            this.ButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonOK.Location = new System.Drawing.Point(272, 322);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size(75, 23);
            this.ButtonOK.TabIndex = 4;
            this.ButtonOK.Text = "OK";
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // ButtonAnuluj
            // 
            this.ButtonAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonAnuluj.Location = new System.Drawing.Point(353, 322);
            this.ButtonAnuluj.Name = "ButtonAnuluj";
            this.ButtonAnuluj.Size = new System.Drawing.Size(75, 23);
            this.ButtonAnuluj.TabIndex = 5;
            this.ButtonAnuluj.Text = "Anuluj";
            this.ButtonAnuluj.UseVisualStyleBackColor = true;
            // 
            // FormImportDialog
            // 
            this.AcceptButton = this.ButtonOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.ButtonAnuluj;
            this.ClientSize = new System.Drawing.Size(440, 357);
            this.Controls.Add(this.ButtonAnuluj);
            this.Controls.Add(this.ButtonOK);
            this.Controls.Add(this.CheckBoxZapamietaj);
            this.Controls.Add(this.GroupBoxWybor);
            this.Controls.Add(this.GroupBoxBudynek);
            this.Controls.Add(this.LabelInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormImportDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Budynek już występuje w danych";
            this.GroupBoxBudynek.ResumeLayout(false);
            this.GroupBoxWybor.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label LabelInfo;
        private System.Windows.Forms.GroupBox GroupBoxBudynek;
        private System.Windows.Forms.Label LabelBudynek;
        private System.Windows.Forms.GroupBox GroupBoxWybor;
        private System.Windows.Forms.RadioButton RadioButtonKolejnyBudynek;
        private System.Windows.Forms.RadioButton RadioButtonInnaLokalizacja;
        private System.Windows.Forms.RadioButton RadioButtonPomin;
        private System.Windows.Forms.CheckBox CheckBoxZapamietaj;
        private System.Windows.Forms.Button ButtonOK;
        private System.Windows.Forms.Button ButtonAnuluj;
    }
}
