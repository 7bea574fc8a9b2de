namespace Przyrosty {
    public partial class FormMessageBox : System.Windows.Forms.Form {
        
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Button buttonTak;

        private System.Windows.Forms.Button buttonNie;

        private System.Windows.Forms.Label labelPytanie;

        private System.Windows.Forms.PictureBox pictureBoxPytanie;

        private System.Windows.Forms.ToolTip toolTipInformacja;

        private System.Windows.Forms.Panel panel1;

        protected override void Dispose(bool disposing) {
            if ((disposing && (components != null))) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = 
			new System.ComponentModel.ComponentResourceManager(typeof(FormMessageBox));
            this.buttonTak = new System.Windows.Forms.Button();
            this.buttonNie = new System.Windows.Forms.Button();
            this.labelPytanie = new System.Windows.Forms.Label();
            this.pictureBoxPytanie = new System.Windows.Forms.PictureBox();
            this.toolTipInformacja = new System.Windows.Forms.ToolTip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPytanie)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.buttonTak.Anchor = ((System.Windows.Forms.AnchorStyles)
					(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
							| System.Windows.Forms.AnchorStyles.Right)));
            this.buttonTak.BackColor = System.Drawing.SystemColors.Control;
            this.buttonTak.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.buttonTak.Location = new System.Drawing.Point(144, 6);
            this.buttonTak.Margin = new System.Windows.Forms.Padding(4);
            this.buttonTak.Name = "buttonTak";
            this.buttonTak.Size = new System.Drawing.Size(551, 40);
            this.buttonTak.TabIndex = 5;
            this.buttonTak.Text = "Tak";
            this.buttonTak.UseVisualStyleBackColor = false;
            this.buttonNie.Anchor = ((System.Windows.Forms.AnchorStyles)
					(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
							| System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNie.BackColor = System.Drawing.SystemColors.Control;
            this.buttonNie.DialogResult = System.Windows.Forms.DialogResult.No;
            this.buttonNie.Location = new System.Drawing.Point(144, 50);
            this.buttonNie.Margin = new System.Windows.Forms.Padding(4);
            this.buttonNie.Name = "buttonNie";
            this.buttonNie.Size = new System.Drawing.Size(551, 40);
            this.buttonNie.TabIndex = 6;
            this.buttonNie.Text = "Nie";
            this.buttonNie.UseVisualStyleBackColor = false;
            this.labelPytanie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPytanie.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, 
				System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
						((byte)(238)));
            this.labelPytanie.ForeColor = System.Drawing.Color.DarkGreen;
            this.labelPytanie.Location = new System.Drawing.Point(132, 0);
            this.labelPytanie.Name = "labelPytanie";
            this.labelPytanie.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.labelPytanie.Size = new System.Drawing.Size(567, 167);
            this.labelPytanie.TabIndex = 8;
            this.labelPytanie.Text = "Pytanie";
            this.labelPytanie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pictureBoxPytanie.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBoxPytanie.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxPytanie.Image")));
            this.pictureBoxPytanie.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxPytanie.Name = "pictureBoxPytanie";
            this.pictureBoxPytanie.Size = new System.Drawing.Size(132, 167);
            this.pictureBoxPytanie.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxPytanie.TabIndex = 9;
            this.pictureBoxPytanie.TabStop = false;
            this.toolTipInformacja.BackColor = System.Drawing.Color.Moccasin;
            this.toolTipInformacja.ForeColor = System.Drawing.Color.Black;
            this.toolTipInformacja.IsBalloon = true;
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.buttonTak);
            this.panel1.Controls.Add(this.buttonNie);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 167);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(699, 94);
            this.panel1.TabIndex = 10;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(699, 261);
            this.Controls.Add(this.labelPytanie);
            this.Controls.Add(this.pictureBoxPytanie);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, 
				System.Drawing.FontStyle.Regular, 
				System.Drawing.GraphicsUnit.Point, 
				((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMessageBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPytanie)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
