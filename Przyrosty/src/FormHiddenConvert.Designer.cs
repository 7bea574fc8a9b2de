namespace Przyrosty
{
  partial class FormHiddenConvert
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormHiddenConvert));
      this.TabControlConvert = new System.Windows.Forms.TabControl();
      this.TabPageHash = new System.Windows.Forms.TabPage();
      this.ButtonExceptions = new System.Windows.Forms.Button();
      this.ButtonHash = new System.Windows.Forms.Button();
      this.ButtonDeszyfruj = new System.Windows.Forms.Button();
      this.ButtonSzyfruj = new System.Windows.Forms.Button();
      this.TextBoxWynik = new System.Windows.Forms.TextBox();
      this.TextBoxZrodlo = new System.Windows.Forms.TextBox();
      this.PanelPass = new System.Windows.Forms.Panel();
      this.TextBoxPass = new System.Windows.Forms.TextBox();
      this.FileDialogOpen = new System.Windows.Forms.OpenFileDialog();
      this.FileDialogSave = new System.Windows.Forms.SaveFileDialog();
      this.TabControlConvert.SuspendLayout();
      this.TabPageHash.SuspendLayout();
      this.PanelPass.SuspendLayout();
      this.SuspendLayout();
      // 
      // TabControlConvert
      // 
      this.TabControlConvert.Alignment = System.Windows.Forms.TabAlignment.Left;
      this.TabControlConvert.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.TabControlConvert.Controls.Add(this.TabPageHash);
      this.TabControlConvert.ItemSize = new System.Drawing.Size(19, 22);
      this.TabControlConvert.Location = new System.Drawing.Point(4, 32);
      this.TabControlConvert.Multiline = true;
      this.TabControlConvert.Name = "TabControlConvert";
      this.TabControlConvert.SelectedIndex = 0;
      this.TabControlConvert.Size = new System.Drawing.Size(740, 527);
      this.TabControlConvert.TabIndex = 0;
      this.TabControlConvert.Visible = false;
      // 
      // TabPageHash
      // 
      this.TabPageHash.Controls.Add(this.ButtonExceptions);
      this.TabPageHash.Controls.Add(this.ButtonHash);
      this.TabPageHash.Controls.Add(this.ButtonDeszyfruj);
      this.TabPageHash.Controls.Add(this.ButtonSzyfruj);
      this.TabPageHash.Controls.Add(this.TextBoxWynik);
      this.TabPageHash.Controls.Add(this.TextBoxZrodlo);
      this.TabPageHash.Location = new System.Drawing.Point(26, 4);
      this.TabPageHash.Name = "TabPageHash";
      this.TabPageHash.Padding = new System.Windows.Forms.Padding(3);
      this.TabPageHash.Size = new System.Drawing.Size(710, 519);
      this.TabPageHash.TabIndex = 1;
      this.TabPageHash.Text = "Hash";
      this.TabPageHash.UseVisualStyleBackColor = true;
      // 
      // ButtonExceptions
      // 
      this.ButtonExceptions.Location = new System.Drawing.Point(327, 202);
      this.ButtonExceptions.Name = "ButtonExceptions";
      this.ButtonExceptions.Size = new System.Drawing.Size(101, 35);
      this.ButtonExceptions.TabIndex = 5;
      this.ButtonExceptions.Text = "Exceptions";
      this.ButtonExceptions.UseVisualStyleBackColor = true;
      this.ButtonExceptions.Click += new System.EventHandler(this.ButtonExceptions_Click);
      // 
      // ButtonHash
      // 
      this.ButtonHash.Location = new System.Drawing.Point(220, 202);
      this.ButtonHash.Name = "ButtonHash";
      this.ButtonHash.Size = new System.Drawing.Size(101, 35);
      this.ButtonHash.TabIndex = 4;
      this.ButtonHash.Text = "Hash";
      this.ButtonHash.UseVisualStyleBackColor = true;
      this.ButtonHash.Click += new System.EventHandler(this.ButtonHash_Click);
      // 
      // ButtonDeszyfruj
      // 
      this.ButtonDeszyfruj.Location = new System.Drawing.Point(113, 202);
      this.ButtonDeszyfruj.Name = "ButtonDeszyfruj";
      this.ButtonDeszyfruj.Size = new System.Drawing.Size(101, 35);
      this.ButtonDeszyfruj.TabIndex = 3;
      this.ButtonDeszyfruj.Text = "Deszyfruj";
      this.ButtonDeszyfruj.UseVisualStyleBackColor = true;
      this.ButtonDeszyfruj.Click += new System.EventHandler(this.ButtonDeszyfruj_Click);
      // 
      // ButtonSzyfruj
      // 
      this.ButtonSzyfruj.Location = new System.Drawing.Point(6, 202);
      this.ButtonSzyfruj.Name = "ButtonSzyfruj";
      this.ButtonSzyfruj.Size = new System.Drawing.Size(101, 35);
      this.ButtonSzyfruj.TabIndex = 2;
      this.ButtonSzyfruj.Text = "Szyfruj";
      this.ButtonSzyfruj.UseVisualStyleBackColor = true;
      this.ButtonSzyfruj.Click += new System.EventHandler(this.ButtonSzyfruj_Click);
      // 
      // TextBoxWynik
      // 
      this.TextBoxWynik.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.TextBoxWynik.Location = new System.Drawing.Point(3, 243);
      this.TextBoxWynik.Multiline = true;
      this.TextBoxWynik.Name = "TextBoxWynik";
      this.TextBoxWynik.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.TextBoxWynik.Size = new System.Drawing.Size(706, 275);
      this.TextBoxWynik.TabIndex = 1;
      this.TextBoxWynik.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TextBoxWynik_MouseDoubleClick);
      // 
      // TextBoxZrodlo
      // 
      this.TextBoxZrodlo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.TextBoxZrodlo.Location = new System.Drawing.Point(3, 3);
      this.TextBoxZrodlo.Multiline = true;
      this.TextBoxZrodlo.Name = "TextBoxZrodlo";
      this.TextBoxZrodlo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.TextBoxZrodlo.Size = new System.Drawing.Size(706, 193);
      this.TextBoxZrodlo.TabIndex = 0;
      this.TextBoxZrodlo.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TextBoxZrodlo_MouseDoubleClick);
      // 
      // PanelPass
      // 
      this.PanelPass.Controls.Add(this.TextBoxPass);
      this.PanelPass.Dock = System.Windows.Forms.DockStyle.Top;
      this.PanelPass.Location = new System.Drawing.Point(0, 0);
      this.PanelPass.Name = "PanelPass";
      this.PanelPass.Size = new System.Drawing.Size(747, 26);
      this.PanelPass.TabIndex = 1;
      // 
      // TextBoxPass
      // 
      this.TextBoxPass.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.TextBoxPass.Location = new System.Drawing.Point(4, 3);
      this.TextBoxPass.Name = "TextBoxPass";
      this.TextBoxPass.PasswordChar = 'A';
      this.TextBoxPass.Size = new System.Drawing.Size(740, 20);
      this.TextBoxPass.TabIndex = 0;
      this.TextBoxPass.TextChanged += new System.EventHandler(this.TextBoxPass_TextChanged);
      // 
      // FileDialogOpen
      // 
      this.FileDialogOpen.RestoreDirectory = true;
      // 
      // FileDialogSave
      // 
      this.FileDialogSave.RestoreDirectory = true;
      // 
      // FormHiddenConvert
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(747, 571);
      this.Controls.Add(this.PanelPass);
      this.Controls.Add(this.TabControlConvert);
      this.DoubleBuffered = true;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "FormHiddenConvert";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Convert";
      this.TabControlConvert.ResumeLayout(false);
      this.TabPageHash.ResumeLayout(false);
      this.TabPageHash.PerformLayout();
      this.PanelPass.ResumeLayout(false);
      this.PanelPass.PerformLayout();
      this.ResumeLayout(false);

    }

    private System.Windows.Forms.TabPage TabPageHash;
    private System.Windows.Forms.Panel PanelPass;
    private System.Windows.Forms.TextBox TextBoxPass;
    private System.Windows.Forms.TabControl TabControlConvert;
    private System.Windows.Forms.Button ButtonHash;
    private System.Windows.Forms.Button ButtonDeszyfruj;
    private System.Windows.Forms.Button ButtonSzyfruj;
    private System.Windows.Forms.TextBox TextBoxWynik;
    private System.Windows.Forms.TextBox TextBoxZrodlo;
    private System.Windows.Forms.OpenFileDialog FileDialogOpen;
    private System.Windows.Forms.SaveFileDialog FileDialogSave;
    private System.Windows.Forms.Button ButtonExceptions;
  }
}
