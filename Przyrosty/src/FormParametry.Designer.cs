namespace Przyrosty
{
    partial class FormParametry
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormParametry));
            this.ButtonOK = new System.Windows.Forms.Button();
            this.ButtonAnuluj = new System.Windows.Forms.Button();
            this.GroupBoxRokKwartal = new System.Windows.Forms.GroupBox();
            this.PanelBorderKwartalPrawy = new System.Windows.Forms.Panel();
            this.PanelBorderKwartalLewy = new System.Windows.Forms.Panel();
            this.PanelBorderKwartalDol = new System.Windows.Forms.Panel();
            this.PanelBorderKwartalGora = new System.Windows.Forms.Panel();
            this.ComboBoxRok = new System.Windows.Forms.ComboBox();
            this.ButtonZwieksz = new System.Windows.Forms.Button();
            this.ComboBoxKwartal = new System.Windows.Forms.ComboBox();
            this.ButtonZmniejsz = new System.Windows.Forms.Button();
            this.TextBoxRegon = new System.Windows.Forms.TextBox();
            this.GroupBoxRegon = new System.Windows.Forms.GroupBox();
            this.LabelRegonNazwaAdres = new System.Windows.Forms.Label();
            this.TableLayoutPanelWojPow = new System.Windows.Forms.TableLayoutPanel();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.LabelWojSymbol = new System.Windows.Forms.Label();
            this.LabelPowSymbol = new System.Windows.Forms.Label();
            this.LabelWojNazwa = new System.Windows.Forms.Label();
            this.LabelPowNazwa = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.LabelRegonNazwa = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.TextBoxEmail = new System.Windows.Forms.TextBox();
            this.GroupBoxSlowniki = new System.Windows.Forms.GroupBox();
            this.TableLayoutPanelSlowniki = new System.Windows.Forms.TableLayoutPanel();
            this.LabelTerytLabel = new System.Windows.Forms.Label();
            this.LabelMiejscowosciLabel = new System.Windows.Forms.Label();
            this.LabelUliceLabel = new System.Windows.Forms.Label();
            this.LabelSlownikTeryt = new System.Windows.Forms.Label();
            this.LabelSlownikMiejscowosci = new System.Windows.Forms.Label();
            this.LabelSlownikUlice = new System.Windows.Forms.Label();
            this.LabelDataTeryt = new System.Windows.Forms.Label();
            this.LabelDataMiejscowosci = new System.Windows.Forms.Label();
            this.LabelDataUlice = new System.Windows.Forms.Label();
            this.GroupBoxDane = new System.Windows.Forms.GroupBox();
            this.RadioButtonB07 = new System.Windows.Forms.RadioButton();
            this.RadioButtonWykaz = new System.Windows.Forms.RadioButton();
            this.RadioButtonWykazB07 = new System.Windows.Forms.RadioButton();
            this.ToolTipBlad = new System.Windows.Forms.ToolTip(this.components);
            this.ToolTipKwartal = new System.Windows.Forms.ToolTip(this.components);
            this.groupBoxFolderDane = new System.Windows.Forms.GroupBox();
            this.buttonWybierzFolderDane = new System.Windows.Forms.Button();
            this.textBoxFolderDane = new System.Windows.Forms.TextBox();
            this.folderBrowserDialogDane = new System.Windows.Forms.FolderBrowserDialog();
            this.GroupBoxRokKwartal.SuspendLayout();
            this.GroupBoxRegon.SuspendLayout();
            this.TableLayoutPanelWojPow.SuspendLayout();
            this.GroupBoxSlowniki.SuspendLayout();
            this.TableLayoutPanelSlowniki.SuspendLayout();
            this.GroupBoxDane.SuspendLayout();
            this.groupBoxFolderDane.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonOK
            // 
            this.ButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonOK.Location = new System.Drawing.Point(476, 361);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size(75, 26);
            this.ButtonOK.TabIndex = 0;
            this.ButtonOK.Text = "OK";
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // ButtonAnuluj
            // 
            this.ButtonAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonAnuluj.Location = new System.Drawing.Point(557, 361);
            this.ButtonAnuluj.Name = "ButtonAnuluj";
            this.ButtonAnuluj.Size = new System.Drawing.Size(75, 26);
            this.ButtonAnuluj.TabIndex = 1;
            this.ButtonAnuluj.Text = "Anuluj";
            this.ButtonAnuluj.UseVisualStyleBackColor = true;
            this.ButtonAnuluj.Click += new System.EventHandler(this.ButtonAnuluj_Click);
            // 
            // GroupBoxRokKwartal
            // 
            this.GroupBoxRokKwartal.Controls.Add(this.PanelBorderKwartalPrawy);
            this.GroupBoxRokKwartal.Controls.Add(this.PanelBorderKwartalLewy);
            this.GroupBoxRokKwartal.Controls.Add(this.PanelBorderKwartalDol);
            this.GroupBoxRokKwartal.Controls.Add(this.PanelBorderKwartalGora);
            this.GroupBoxRokKwartal.Controls.Add(this.ComboBoxRok);
            this.GroupBoxRokKwartal.Controls.Add(this.ButtonZwieksz);
            this.GroupBoxRokKwartal.Controls.Add(this.ComboBoxKwartal);
            this.GroupBoxRokKwartal.Controls.Add(this.ButtonZmniejsz);
            this.GroupBoxRokKwartal.Location = new System.Drawing.Point(165, 12);
            this.GroupBoxRokKwartal.Name = "GroupBoxRokKwartal";
            this.GroupBoxRokKwartal.Size = new System.Drawing.Size(191, 89);
            this.GroupBoxRokKwartal.TabIndex = 10;
            this.GroupBoxRokKwartal.TabStop = false;
            this.GroupBoxRokKwartal.Text = "Rok / kwartał sprawozdawczy";
            // 
            // PanelBorderKwartalPrawy
            // 
            this.PanelBorderKwartalPrawy.Location = new System.Drawing.Point(182, 15);
            this.PanelBorderKwartalPrawy.Name = "PanelBorderKwartalPrawy";
            this.PanelBorderKwartalPrawy.Size = new System.Drawing.Size(4, 64);
            this.PanelBorderKwartalPrawy.TabIndex = 21;
            // 
            // PanelBorderKwartalLewy
            // 
            this.PanelBorderKwartalLewy.Location = new System.Drawing.Point(4, 15);
            this.PanelBorderKwartalLewy.Name = "PanelBorderKwartalLewy";
            this.PanelBorderKwartalLewy.Size = new System.Drawing.Size(4, 64);
            this.PanelBorderKwartalLewy.TabIndex = 20;
            // 
            // PanelBorderKwartalDol
            // 
            this.PanelBorderKwartalDol.Location = new System.Drawing.Point(5, 76);
            this.PanelBorderKwartalDol.Name = "PanelBorderKwartalDol";
            this.PanelBorderKwartalDol.Size = new System.Drawing.Size(180, 4);
            this.PanelBorderKwartalDol.TabIndex = 20;
            // 
            // PanelBorderKwartalGora
            // 
            this.PanelBorderKwartalGora.Location = new System.Drawing.Point(5, 14);
            this.PanelBorderKwartalGora.Name = "PanelBorderKwartalGora";
            this.PanelBorderKwartalGora.Size = new System.Drawing.Size(180, 4);
            this.PanelBorderKwartalGora.TabIndex = 19;
            // 
            // ComboBoxRok
            // 
            this.ComboBoxRok.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ComboBoxRok.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxRok.FormattingEnabled = true;
            this.ComboBoxRok.Location = new System.Drawing.Point(47, 22);
            this.ComboBoxRok.Name = "ComboBoxRok";
            this.ComboBoxRok.Size = new System.Drawing.Size(96, 21);
            this.ComboBoxRok.TabIndex = 4;
            this.ComboBoxRok.SelectedIndexChanged += new System.EventHandler(this.ComboBoxKwartal_SelectedIndexChanged);
            // 
            // ButtonZwieksz
            // 
            this.ButtonZwieksz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonZwieksz.Location = new System.Drawing.Point(149, 22);
            this.ButtonZwieksz.Name = "ButtonZwieksz";
            this.ButtonZwieksz.Size = new System.Drawing.Size(30, 48);
            this.ButtonZwieksz.TabIndex = 8;
            this.ButtonZwieksz.Text = ">";
            this.ButtonZwieksz.UseVisualStyleBackColor = true;
            this.ButtonZwieksz.Click += new System.EventHandler(this.ButtonZwieksz_Click);
            // 
            // ComboBoxKwartal
            // 
            this.ComboBoxKwartal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ComboBoxKwartal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxKwartal.FormattingEnabled = true;
            this.ComboBoxKwartal.Location = new System.Drawing.Point(47, 49);
            this.ComboBoxKwartal.Name = "ComboBoxKwartal";
            this.ComboBoxKwartal.Size = new System.Drawing.Size(96, 21);
            this.ComboBoxKwartal.TabIndex = 5;
            this.ComboBoxKwartal.SelectedIndexChanged += new System.EventHandler(this.ComboBoxKwartal_SelectedIndexChanged);
            // 
            // ButtonZmniejsz
            // 
            this.ButtonZmniejsz.Location = new System.Drawing.Point(11, 22);
            this.ButtonZmniejsz.Name = "ButtonZmniejsz";
            this.ButtonZmniejsz.Size = new System.Drawing.Size(30, 48);
            this.ButtonZmniejsz.TabIndex = 7;
            this.ButtonZmniejsz.Text = "<";
            this.ButtonZmniejsz.UseVisualStyleBackColor = true;
            this.ButtonZmniejsz.Click += new System.EventHandler(this.ButtonZmniejsz_Click);
            // 
            // TextBoxRegon
            // 
            this.TextBoxRegon.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextBoxRegon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TextBoxRegon.Location = new System.Drawing.Point(16, 35);
            this.TextBoxRegon.MaxLength = 14;
            this.TextBoxRegon.Name = "TextBoxRegon";
            this.TextBoxRegon.Size = new System.Drawing.Size(231, 20);
            this.TextBoxRegon.TabIndex = 11;
            this.TextBoxRegon.TextChanged += new System.EventHandler(this.TextBoxRegon_TextChanged);
            this.TextBoxRegon.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBoxRegon_KeyDown);
            // 
            // GroupBoxRegon
            // 
            this.GroupBoxRegon.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.GroupBoxRegon.Controls.Add(this.LabelRegonNazwaAdres);
            this.GroupBoxRegon.Controls.Add(this.TableLayoutPanelWojPow);
            this.GroupBoxRegon.Controls.Add(this.label4);
            this.GroupBoxRegon.Controls.Add(this.LabelRegonNazwa);
            this.GroupBoxRegon.Controls.Add(this.TextBoxRegon);
            this.GroupBoxRegon.Controls.Add(this.label5);
            this.GroupBoxRegon.Controls.Add(this.TextBoxEmail);
            this.GroupBoxRegon.Location = new System.Drawing.Point(12, 103);
            this.GroupBoxRegon.Name = "GroupBoxRegon";
            this.GroupBoxRegon.Size = new System.Drawing.Size(620, 207);
            this.GroupBoxRegon.TabIndex = 12;
            this.GroupBoxRegon.TabStop = false;
            this.GroupBoxRegon.Text = "Dane jednostki sprawozdawczej";
            // 
            // LabelRegonNazwaAdres
            // 
            this.LabelRegonNazwaAdres.AutoSize = true;
            this.LabelRegonNazwaAdres.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LabelRegonNazwaAdres.ForeColor = System.Drawing.Color.Green;
            this.LabelRegonNazwaAdres.Location = new System.Drawing.Point(13, 76);
            this.LabelRegonNazwaAdres.Name = "LabelRegonNazwaAdres";
            this.LabelRegonNazwaAdres.Size = new System.Drawing.Size(29, 13);
            this.LabelRegonNazwaAdres.TabIndex = 18;
            this.LabelRegonNazwaAdres.Text = "msc";
            // 
            // TableLayoutPanelWojPow
            // 
            this.TableLayoutPanelWojPow.ColumnCount = 3;
            this.TableLayoutPanelWojPow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.TableLayoutPanelWojPow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TableLayoutPanelWojPow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.TableLayoutPanelWojPow.Controls.Add(this.label6, 0, 0);
            this.TableLayoutPanelWojPow.Controls.Add(this.label7, 0, 1);
            this.TableLayoutPanelWojPow.Controls.Add(this.LabelWojSymbol, 1, 0);
            this.TableLayoutPanelWojPow.Controls.Add(this.LabelPowSymbol, 1, 1);
            this.TableLayoutPanelWojPow.Controls.Add(this.LabelWojNazwa, 2, 0);
            this.TableLayoutPanelWojPow.Controls.Add(this.LabelPowNazwa, 2, 1);
            this.TableLayoutPanelWojPow.Location = new System.Drawing.Point(14, 136);
            this.TableLayoutPanelWojPow.Name = "TableLayoutPanelWojPow";
            this.TableLayoutPanelWojPow.RowCount = 2;
            this.TableLayoutPanelWojPow.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.TableLayoutPanelWojPow.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.TableLayoutPanelWojPow.Size = new System.Drawing.Size(604, 65);
            this.TableLayoutPanelWojPow.TabIndex = 17;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 13);
            this.label6.TabIndex = 15;
            this.label6.Text = "Województwo";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 32);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(39, 13);
            this.label7.TabIndex = 16;
            this.label7.Text = "Powiat";
            // 
            // LabelWojSymbol
            // 
            this.LabelWojSymbol.AutoSize = true;
            this.LabelWojSymbol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LabelWojSymbol.Location = new System.Drawing.Point(83, 0);
            this.LabelWojSymbol.Name = "LabelWojSymbol";
            this.LabelWojSymbol.Size = new System.Drawing.Size(16, 13);
            this.LabelWojSymbol.TabIndex = 17;
            this.LabelWojSymbol.Text = "w";
            // 
            // LabelPowSymbol
            // 
            this.LabelPowSymbol.AutoSize = true;
            this.LabelPowSymbol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LabelPowSymbol.Location = new System.Drawing.Point(83, 32);
            this.LabelPowSymbol.Name = "LabelPowSymbol";
            this.LabelPowSymbol.Size = new System.Drawing.Size(14, 13);
            this.LabelPowSymbol.TabIndex = 18;
            this.LabelPowSymbol.Text = "p";
            // 
            // LabelWojNazwa
            // 
            this.LabelWojNazwa.AutoSize = true;
            this.LabelWojNazwa.Location = new System.Drawing.Point(113, 0);
            this.LabelWojNazwa.Name = "LabelWojNazwa";
            this.LabelWojNazwa.Size = new System.Drawing.Size(29, 13);
            this.LabelWojNazwa.TabIndex = 19;
            this.LabelWojNazwa.Text = "wojn";
            // 
            // LabelPowNazwa
            // 
            this.LabelPowNazwa.AutoSize = true;
            this.LabelPowNazwa.Location = new System.Drawing.Point(113, 32);
            this.LabelPowNazwa.Name = "LabelPowNazwa";
            this.LabelPowNazwa.Size = new System.Drawing.Size(33, 13);
            this.LabelPowNazwa.TabIndex = 20;
            this.LabelPowNazwa.Text = "pown";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "REGON";
            // 
            // LabelRegonNazwa
            // 
            this.LabelRegonNazwa.AutoSize = true;
            this.LabelRegonNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LabelRegonNazwa.Location = new System.Drawing.Point(13, 58);
            this.LabelRegonNazwa.Name = "LabelRegonNazwa";
            this.LabelRegonNazwa.Size = new System.Drawing.Size(43, 13);
            this.LabelRegonNazwa.TabIndex = 16;
            this.LabelRegonNazwa.Text = "nazwa";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 94);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(207, 13);
            this.label5.TabIndex = 14;
            this.label5.Text = "E-mail osoby sporządzającej sprawozdanie";
            // 
            // TextBoxEmail
            // 
            this.TextBoxEmail.Location = new System.Drawing.Point(16, 110);
            this.TextBoxEmail.MaxLength = 100;
            this.TextBoxEmail.Name = "TextBoxEmail";
            this.TextBoxEmail.Size = new System.Drawing.Size(231, 20);
            this.TextBoxEmail.TabIndex = 12;
            // 
            // GroupBoxSlowniki
            // 
            this.GroupBoxSlowniki.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.GroupBoxSlowniki.Controls.Add(this.TableLayoutPanelSlowniki);
            this.GroupBoxSlowniki.Location = new System.Drawing.Point(362, 12);
            this.GroupBoxSlowniki.Name = "GroupBoxSlowniki";
            this.GroupBoxSlowniki.Size = new System.Drawing.Size(270, 89);
            this.GroupBoxSlowniki.TabIndex = 13;
            this.GroupBoxSlowniki.TabStop = false;
            this.GroupBoxSlowniki.Text = "Słowniki";
            // 
            // TableLayoutPanelSlowniki
            // 
            this.TableLayoutPanelSlowniki.ColumnCount = 3;
            this.TableLayoutPanelSlowniki.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.TableLayoutPanelSlowniki.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.TableLayoutPanelSlowniki.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.TableLayoutPanelSlowniki.Controls.Add(this.LabelTerytLabel, 0, 0);
            this.TableLayoutPanelSlowniki.Controls.Add(this.LabelMiejscowosciLabel, 0, 1);
            this.TableLayoutPanelSlowniki.Controls.Add(this.LabelUliceLabel, 0, 2);
            this.TableLayoutPanelSlowniki.Controls.Add(this.LabelSlownikTeryt, 1, 0);
            this.TableLayoutPanelSlowniki.Controls.Add(this.LabelSlownikMiejscowosci, 1, 1);
            this.TableLayoutPanelSlowniki.Controls.Add(this.LabelSlownikUlice, 1, 2);
            this.TableLayoutPanelSlowniki.Controls.Add(this.LabelDataTeryt, 2, 0);
            this.TableLayoutPanelSlowniki.Controls.Add(this.LabelDataMiejscowosci, 2, 1);
            this.TableLayoutPanelSlowniki.Controls.Add(this.LabelDataUlice, 2, 2);
            this.TableLayoutPanelSlowniki.Location = new System.Drawing.Point(6, 19);
            this.TableLayoutPanelSlowniki.Name = "TableLayoutPanelSlowniki";
            this.TableLayoutPanelSlowniki.RowCount = 3;
            this.TableLayoutPanelSlowniki.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanelSlowniki.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanelSlowniki.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutPanelSlowniki.Size = new System.Drawing.Size(262, 64);
            this.TableLayoutPanelSlowniki.TabIndex = 0;
            // 
            // LabelTerytLabel
            // 
            this.LabelTerytLabel.AutoSize = true;
            this.LabelTerytLabel.Location = new System.Drawing.Point(3, 0);
            this.LabelTerytLabel.Name = "LabelTerytLabel";
            this.LabelTerytLabel.Size = new System.Drawing.Size(69, 13);
            this.LabelTerytLabel.TabIndex = 0;
            this.LabelTerytLabel.Text = "Podział teryt.";
            // 
            // LabelMiejscowosciLabel
            // 
            this.LabelMiejscowosciLabel.AutoSize = true;
            this.LabelMiejscowosciLabel.Location = new System.Drawing.Point(3, 22);
            this.LabelMiejscowosciLabel.Name = "LabelMiejscowosciLabel";
            this.LabelMiejscowosciLabel.Size = new System.Drawing.Size(70, 13);
            this.LabelMiejscowosciLabel.TabIndex = 1;
            this.LabelMiejscowosciLabel.Text = "Miejscowości";
            // 
            // LabelUliceLabel
            // 
            this.LabelUliceLabel.AutoSize = true;
            this.LabelUliceLabel.Location = new System.Drawing.Point(3, 44);
            this.LabelUliceLabel.Name = "LabelUliceLabel";
            this.LabelUliceLabel.Size = new System.Drawing.Size(31, 13);
            this.LabelUliceLabel.TabIndex = 2;
            this.LabelUliceLabel.Text = "Ulice";
            // 
            // LabelSlownikTeryt
            // 
            this.LabelSlownikTeryt.AutoSize = true;
            this.LabelSlownikTeryt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LabelSlownikTeryt.Location = new System.Drawing.Point(83, 0);
            this.LabelSlownikTeryt.Name = "LabelSlownikTeryt";
            this.LabelSlownikTeryt.Size = new System.Drawing.Size(32, 13);
            this.LabelSlownikTeryt.TabIndex = 3;
            this.LabelSlownikTeryt.Text = "teryt";
            // 
            // LabelSlownikMiejscowosci
            // 
            this.LabelSlownikMiejscowosci.AutoSize = true;
            this.LabelSlownikMiejscowosci.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LabelSlownikMiejscowosci.Location = new System.Drawing.Point(83, 22);
            this.LabelSlownikMiejscowosci.Name = "LabelSlownikMiejscowosci";
            this.LabelSlownikMiejscowosci.Size = new System.Drawing.Size(29, 13);
            this.LabelSlownikMiejscowosci.TabIndex = 4;
            this.LabelSlownikMiejscowosci.Text = "msc";
            // 
            // LabelSlownikUlice
            // 
            this.LabelSlownikUlice.AutoSize = true;
            this.LabelSlownikUlice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LabelSlownikUlice.Location = new System.Drawing.Point(83, 44);
            this.LabelSlownikUlice.Name = "LabelSlownikUlice";
            this.LabelSlownikUlice.Size = new System.Drawing.Size(24, 13);
            this.LabelSlownikUlice.TabIndex = 5;
            this.LabelSlownikUlice.Text = "ulc";
            // 
            // LabelDataTeryt
            // 
            this.LabelDataTeryt.AutoSize = true;
            this.LabelDataTeryt.Location = new System.Drawing.Point(183, 0);
            this.LabelDataTeryt.Name = "LabelDataTeryt";
            this.LabelDataTeryt.Size = new System.Drawing.Size(28, 13);
            this.LabelDataTeryt.TabIndex = 6;
            this.LabelDataTeryt.Text = "data";
            // 
            // LabelDataMiejscowosci
            // 
            this.LabelDataMiejscowosci.AutoSize = true;
            this.LabelDataMiejscowosci.Location = new System.Drawing.Point(183, 22);
            this.LabelDataMiejscowosci.Name = "LabelDataMiejscowosci";
            this.LabelDataMiejscowosci.Size = new System.Drawing.Size(28, 13);
            this.LabelDataMiejscowosci.TabIndex = 7;
            this.LabelDataMiejscowosci.Text = "data";
            // 
            // LabelDataUlice
            // 
            this.LabelDataUlice.AutoSize = true;
            this.LabelDataUlice.Location = new System.Drawing.Point(183, 44);
            this.LabelDataUlice.Name = "LabelDataUlice";
            this.LabelDataUlice.Size = new System.Drawing.Size(28, 13);
            this.LabelDataUlice.TabIndex = 8;
            this.LabelDataUlice.Text = "data";
            // 
            // GroupBoxDane
            // 
            this.GroupBoxDane.Controls.Add(this.RadioButtonB07);
            this.GroupBoxDane.Controls.Add(this.RadioButtonWykaz);
            this.GroupBoxDane.Controls.Add(this.RadioButtonWykazB07);
            this.GroupBoxDane.Location = new System.Drawing.Point(12, 12);
            this.GroupBoxDane.Name = "GroupBoxDane";
            this.GroupBoxDane.Size = new System.Drawing.Size(147, 89);
            this.GroupBoxDane.TabIndex = 14;
            this.GroupBoxDane.TabStop = false;
            this.GroupBoxDane.Text = "Rodzaj sprawozdania";
            // 
            // RadioButtonB07
            // 
            this.RadioButtonB07.AutoSize = true;
            this.RadioButtonB07.Location = new System.Drawing.Point(16, 60);
            this.RadioButtonB07.Name = "RadioButtonB07";
            this.RadioButtonB07.Size = new System.Drawing.Size(73, 17);
            this.RadioButtonB07.TabIndex = 2;
            this.RadioButtonB07.TabStop = true;
            this.RadioButtonB07.Tag = "3";
            this.RadioButtonB07.Text = "Tylko B07";
            this.RadioButtonB07.UseVisualStyleBackColor = true;
            this.RadioButtonB07.CheckedChanged += new System.EventHandler(this.RadioButtonWykazB07_CheckedChanged);
            // 
            // RadioButtonWykaz
            // 
            this.RadioButtonWykaz.AutoSize = true;
            this.RadioButtonWykaz.Location = new System.Drawing.Point(16, 40);
            this.RadioButtonWykaz.Name = "RadioButtonWykaz";
            this.RadioButtonWykaz.Size = new System.Drawing.Size(87, 17);
            this.RadioButtonWykaz.TabIndex = 1;
            this.RadioButtonWykaz.TabStop = true;
            this.RadioButtonWykaz.Tag = "2";
            this.RadioButtonWykaz.Text = "Tylko Wykaz";
            this.RadioButtonWykaz.UseVisualStyleBackColor = true;
            this.RadioButtonWykaz.CheckedChanged += new System.EventHandler(this.RadioButtonWykazB07_CheckedChanged);
            // 
            // RadioButtonWykazB07
            // 
            this.RadioButtonWykazB07.AutoSize = true;
            this.RadioButtonWykazB07.Location = new System.Drawing.Point(16, 20);
            this.RadioButtonWykazB07.Name = "RadioButtonWykazB07";
            this.RadioButtonWykazB07.Size = new System.Drawing.Size(89, 17);
            this.RadioButtonWykazB07.TabIndex = 0;
            this.RadioButtonWykazB07.TabStop = true;
            this.RadioButtonWykazB07.Tag = "1";
            this.RadioButtonWykazB07.Text = "Wykaz + B07";
            this.RadioButtonWykazB07.UseVisualStyleBackColor = true;
            this.RadioButtonWykazB07.CheckedChanged += new System.EventHandler(this.RadioButtonWykazB07_CheckedChanged);
            // 
            // ToolTipKwartal
            // 
            this.ToolTipKwartal.BackColor = System.Drawing.Color.Orange;
            this.ToolTipKwartal.IsBalloon = true;
            // 
            // groupBoxFolderDane
            // 
            this.groupBoxFolderDane.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxFolderDane.Controls.Add(this.buttonWybierzFolderDane);
            this.groupBoxFolderDane.Controls.Add(this.textBoxFolderDane);
            this.groupBoxFolderDane.Location = new System.Drawing.Point(12, 312);
            this.groupBoxFolderDane.Name = "groupBoxFolderDane";
            this.groupBoxFolderDane.Size = new System.Drawing.Size(620, 46);
            this.groupBoxFolderDane.TabIndex = 15;
            this.groupBoxFolderDane.TabStop = false;
            this.groupBoxFolderDane.Text = "Folder danych";
            // 
            // buttonWybierzFolderDane
            // 
            this.buttonWybierzFolderDane.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonWybierzFolderDane.Location = new System.Drawing.Point(590, 16);
            this.buttonWybierzFolderDane.Name = "buttonWybierzFolderDane";
            this.buttonWybierzFolderDane.Size = new System.Drawing.Size(25, 22);
            this.buttonWybierzFolderDane.TabIndex = 14;
            this.buttonWybierzFolderDane.Text = "...";
            this.buttonWybierzFolderDane.UseVisualStyleBackColor = true;
            this.buttonWybierzFolderDane.Click += new System.EventHandler(this.buttonWybierzFolderDane_Click);
            // 
            // textBoxFolderDane
            // 
            this.textBoxFolderDane.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxFolderDane.Location = new System.Drawing.Point(16, 17);
            this.textBoxFolderDane.MaxLength = 100;
            this.textBoxFolderDane.Name = "textBoxFolderDane";
            this.textBoxFolderDane.Size = new System.Drawing.Size(571, 20);
            this.textBoxFolderDane.TabIndex = 13;
            // 
            // FormParametry
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.ButtonAnuluj;
            this.ClientSize = new System.Drawing.Size(644, 396);
            this.Controls.Add(this.groupBoxFolderDane);
            this.Controls.Add(this.GroupBoxDane);
            this.Controls.Add(this.GroupBoxSlowniki);
            this.Controls.Add(this.GroupBoxRegon);
            this.Controls.Add(this.GroupBoxRokKwartal);
            this.Controls.Add(this.ButtonAnuluj);
            this.Controls.Add(this.ButtonOK);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(660, 435);
            this.Name = "FormParametry";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Parametry programu";
            this.Shown += new System.EventHandler(this.FormParametry_Shown);
            this.GroupBoxRokKwartal.ResumeLayout(false);
            this.GroupBoxRegon.ResumeLayout(false);
            this.GroupBoxRegon.PerformLayout();
            this.TableLayoutPanelWojPow.ResumeLayout(false);
            this.TableLayoutPanelWojPow.PerformLayout();
            this.GroupBoxSlowniki.ResumeLayout(false);
            this.TableLayoutPanelSlowniki.ResumeLayout(false);
            this.TableLayoutPanelSlowniki.PerformLayout();
            this.GroupBoxDane.ResumeLayout(false);
            this.GroupBoxDane.PerformLayout();
            this.groupBoxFolderDane.ResumeLayout(false);
            this.groupBoxFolderDane.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button ButtonOK;
        private System.Windows.Forms.Button ButtonAnuluj;
        private System.Windows.Forms.GroupBox GroupBoxRokKwartal;
        private System.Windows.Forms.ComboBox ComboBoxRok;
        private System.Windows.Forms.Button ButtonZwieksz;
        private System.Windows.Forms.ComboBox ComboBoxKwartal;
        private System.Windows.Forms.Button ButtonZmniejsz;
        private System.Windows.Forms.TextBox TextBoxRegon;
        private System.Windows.Forms.GroupBox GroupBoxRegon;
        private System.Windows.Forms.GroupBox GroupBoxSlowniki;
        private System.Windows.Forms.GroupBox GroupBoxDane;
        private System.Windows.Forms.RadioButton RadioButtonB07;
        private System.Windows.Forms.RadioButton RadioButtonWykaz;
        private System.Windows.Forms.RadioButton RadioButtonWykazB07;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanelSlowniki;
        private System.Windows.Forms.Label LabelTerytLabel;
        private System.Windows.Forms.Label LabelMiejscowosciLabel;
        private System.Windows.Forms.Label LabelUliceLabel;
        private System.Windows.Forms.Label LabelSlownikTeryt;
        private System.Windows.Forms.Label LabelSlownikMiejscowosci;
        private System.Windows.Forms.Label LabelSlownikUlice;
        private System.Windows.Forms.TextBox TextBoxEmail;
        private System.Windows.Forms.Label LabelDataTeryt;
        private System.Windows.Forms.Label LabelDataMiejscowosci;
        private System.Windows.Forms.Label LabelDataUlice;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label LabelRegonNazwa;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanelWojPow;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label LabelWojSymbol;
        private System.Windows.Forms.Label LabelPowSymbol;
        private System.Windows.Forms.Label LabelWojNazwa;
        private System.Windows.Forms.Label LabelPowNazwa;
        private System.Windows.Forms.ToolTip ToolTipBlad;
        private System.Windows.Forms.Label LabelRegonNazwaAdres;
        private System.Windows.Forms.Panel PanelBorderKwartalGora;
        private System.Windows.Forms.Panel PanelBorderKwartalDol;
        private System.Windows.Forms.Panel PanelBorderKwartalPrawy;
        private System.Windows.Forms.Panel PanelBorderKwartalLewy;
        private System.Windows.Forms.ToolTip ToolTipKwartal;
        private System.Windows.Forms.GroupBox groupBoxFolderDane;
        private System.Windows.Forms.TextBox textBoxFolderDane;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialogDane;
        private System.Windows.Forms.Button buttonWybierzFolderDane;
    }
}
