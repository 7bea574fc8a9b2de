namespace Przyrosty
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class FormSprawozdania : Form
    {
        // Methods
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle naglowekGmin = new DataGridViewCellStyle();
            DataGridViewCellStyle komorkaGmin = new DataGridViewCellStyle();
            DataGridViewCellStyle naglowekBudynkow = new DataGridViewCellStyle();
            DataGridViewCellStyle komorkaBudynkow = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormSprawozdania));
            this.PanelLewy = new Panel();
            this.DataGridViewGminy = new DataGridView();
            this.ColumnGminaSymbol = new DataGridViewTextBoxColumn();
            this.ColumnGminaNazwa = new DataGridViewTextBoxColumn();
            this.panelKopiaDanych = new Panel();
            this.buttonWczytajDane = new Button();
            this.buttonKopia = new Button();
            this.PanelPrawy = new Panel();
            this.DataGridViewBudynki = new DataGridView();
            this.ColumnBudynekID = new DataGridViewTextBoxColumn();
            this.ColumnBudynekNrFormularza = new DataGridViewTextBoxColumn();
            this.ColumnBudynekPowiat = new DataGridViewTextBoxColumn();
            this.ColumnBudynekGmina = new DataGridViewTextBoxColumn();
            this.ColumnBudynekMiejscowosc = new DataGridViewTextBoxColumn();
            this.ColumnBudynekUlica = new DataGridViewTextBoxColumn();
            this.ColumnBudynekNrDomu = new DataGridViewTextBoxColumn();
            this.ColumnBudynekNrDzialki = new DataGridViewTextBoxColumn();
            this.ColumnBudynekKontrola = new DataGridViewImageColumn();
            this.GroupBoxFormularz = new GroupBox();
            this.LabelDataDodania = new Label();
            this.label38 = new Label();
            this.LabelWojewodztwoSymbol = new Label();
            this.ComboBoxWojewodztwo = new ComboBox();
            this.LabelGminaSymbol = new Label();
            this.LabelPowiatSymbol = new Label();
            this.GroupBoxAdresBudynku = new GroupBox();
            this.MaskedTextBoxGEO = new MaskedTextBox();
            this.label27 = new Label();
            this.LabelUlicaFiltr = new Label();
            this.NumericUpDownNrBudynku = new NumericUpDown();
            this.LabelUlicaSymbol = new Label();
            this.LabelMiejscowoscSymbol = new Label();
            this.label10 = new Label();
            this.TextBoxAdresDodatkowy = new TextBox();
            this.CheckBoxBudynekWieloadresowy = new CheckBox();
            this.label9 = new Label();
            this.label8 = new Label();
            this.label7 = new Label();
            this.TextBoxNrDzialki = new TextBox();
            this.TextBoxNrDomu = new TextBox();
            this.ComboBoxMiejscowosc = new ComboBox();
            this.label6 = new Label();
            this.ComboBoxUlica = new ComboBox();
            this.label5 = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.ComboBoxGmina = new ComboBox();
            this.ComboBoxPowiat = new ComboBox();
            this.LabelNrFormularza = new Label();
            this.label1 = new Label();
            this.TabControlWykazB07 = new TabControl();
            this.TabPageWykaz = new TabPage();
            this.LabelWykazInfo = new Label();
            this.GroupBoxWykazOMieszkaniach = new GroupBox();
            this.GroupBoxBudynekWielorodzinny = new GroupBox();
            this.RadioButtonCzyWielorodzinnyNie = new RadioButton();
            this.RadioButtonCzyWielorodzinnyTak = new RadioButton();
            this.LabelPytanie = new Label();
            this.label19 = new Label();
            this.NumericUpDownLiczbaIzb = new NumericUpDown();
            this.label16 = new Label();
            this.NumericUpDownLiczbaMieszkan = new NumericUpDown();
            this.NumericUpDownIzby8 = new NumericUpDown();
            this.NumericUpDownIzby7 = new NumericUpDown();
            this.NumericUpDownIzby6 = new NumericUpDown();
            this.NumericUpDownIzby5 = new NumericUpDown();
            this.NumericUpDownIzby4 = new NumericUpDown();
            this.NumericUpDownIzby3 = new NumericUpDown();
            this.NumericUpDownIzby2 = new NumericUpDown();
            this.NumericUpDownIzby1 = new NumericUpDown();
            this.CheckBoxIzby8 = new CheckBox();
            this.CheckBoxIzby7 = new CheckBox();
            this.CheckBoxIzby6 = new CheckBox();
            this.CheckBoxIzby5 = new CheckBox();
            this.CheckBoxIzby4 = new CheckBox();
            this.CheckBoxIzby3 = new CheckBox();
            this.CheckBoxIzby2 = new CheckBox();
            this.CheckBoxIzby1 = new CheckBox();
            this.label15 = new Label();
            this.GroupBoxWykazWBudynku = new GroupBox();
            this.CheckBoxObiektZamkniety = new CheckBox();
            this.CheckBoxObiektZbiorowegoZakw = new CheckBox();
            this.CheckBoxObiektMieszkanie = new CheckBox();
            this.GroupBoxWykazOObiekcie = new GroupBox();
            this.NumericUpDownLiczbaMiejscZbior = new NumericUpDown();
            this.label18 = new Label();
            this.label17 = new Label();
            this.TextBoxNazwaObiektuZbior = new TextBox();
            this.GroupBoxWykazOBudynku = new GroupBox();
            this.PanelBudynekRodzaj = new Panel();
            this.label14 = new Label();
            this.RadioButtonRodzajNiemieszkalny = new RadioButton();
            this.RadioButtonRodzajMieszkalny = new RadioButton();
            this.PanelBudynekWlasnosc = new Panel();
            this.label13 = new Label();
            this.RadioButtonWlasnoscInna = new RadioButton();
            this.RadioButtonWlasnoscPrywatna = new RadioButton();
            this.PanelBudownictwo = new Panel();
            this.label12 = new Label();
            this.RadioButtonBudownictwoAdaptacja = new RadioButton();
            this.RadioButtonBudownictwoRozbudowa = new RadioButton();
            this.RadioButtonBudownictwoNowe = new RadioButton();
            this.PanelBudynekCalyCzesc = new Panel();
            this.label11 = new Label();
            this.RadioButtonBudynekCzescOstatnia = new RadioButton();
            this.RadioButtonBudynekCzescKolejna = new RadioButton();
            this.RadioButtonBudynekCzescPierwsza = new RadioButton();
            this.RadioButtonBudynekCaly = new RadioButton();
            this.TabPageB07 = new TabPage();
            this.TextBoxB07Inwestor = new TextBox();
            this.label20 = new Label();
            this.LabelB07Info = new Label();
            this.GroupBoxB07OBudynku = new GroupBox();
            this.label40 = new Label();
            this.label39 = new Label();
            this.textBoxB07PowMieszkWynajem = new TextBox();
            this.textBoxB07LiczbaMieszkWynajem = new TextBox();
            this.comboBoxB07LiczbaKondygnacji = new ComboBox();
            this.comboBoxB07WskaznikEP = new ComboBox();
            this.label35 = new Label();
            this.groupBoxWspolczynnikiPrzenikaniaCiepla = new GroupBox();
            this.comboBoxB07WPCDrzwi = new ComboBox();
            this.comboBoxB07WPCOkien = new ComboBox();
            this.comboBoxB07WPCPodlogi = new ComboBox();
            this.comboBoxB07WPCDachu = new ComboBox();
            this.comboBoxB07WPCScian = new ComboBox();
            this.label43 = new Label();
            this.label44 = new Label();
            this.label45 = new Label();
            this.label46 = new Label();
            this.LabelWPCDrzwi = new Label();
            this.LabelWPCOkien = new Label();
            this.LabelWPCPodlogi = new Label();
            this.LabelWPCDachu = new Label();
            this.LabelWPCScian = new Label();
            this.label28 = new Label();
            this.NumericUpDownB07Powierzchnia = new NumericUpDown();
            this.NumericUpDownB07Kubatura = new NumericUpDown();
            this.ComboBoxB07ZakonczenieMiesiac = new ComboBox();
            this.ComboBoxB07ZakonczenieRok = new ComboBox();
            this.label30 = new Label();
            this.label32 = new Label();
            this.ComboBoxB07RozpoczecieMiesiac = new ComboBox();
            this.ComboBoxB07RozpoczecieRok = new ComboBox();
            this.PanelWyposazenie = new Panel();
            this.CheckBoxB07Wyposazenie09 = new CheckBox();
            this.CheckBoxB07Wyposazenie10 = new CheckBox();
            this.CheckBoxB07Wyposazenie11 = new CheckBox();
            this.CheckBoxB07Wyposazenie14 = new CheckBox();
            this.CheckBoxB07Wyposazenie13 = new CheckBox();
            this.CheckBoxB07Wyposazenie12 = new CheckBox();
            this.LinkLabelB07WyposazenieWszystko = new LinkLabel();
            this.CheckBoxB07Wyposazenie04 = new CheckBox();
            this.CheckBoxB07Wyposazenie07 = new CheckBox();
            this.CheckBoxB07Wyposazenie06 = new CheckBox();
            this.CheckBoxB07Wyposazenie05 = new CheckBox();
            this.CheckBoxB07Wyposazenie08 = new CheckBox();
            this.CheckBoxB07Wyposazenie02 = new CheckBox();
            this.CheckBoxB07Wyposazenie03 = new CheckBox();
            this.CheckBoxB07Wyposazenie01 = new CheckBox();
            this.PanelTechnologia = new Panel();
            this.LinkLabelB07TechnologiaBrak = new LinkLabel();
            this.RadioButtonB07Technologia6 = new RadioButton();
            this.RadioButtonB07Technologia5 = new RadioButton();
            this.RadioButtonB07Technologia4 = new RadioButton();
            this.RadioButtonB07Technologia3 = new RadioButton();
            this.RadioButtonB07Technologia2 = new RadioButton();
            this.RadioButtonB07Technologia1 = new RadioButton();
            this.PanelForma = new Panel();
            this.LinkLabelB07FormaBrak = new LinkLabel();
            this.RadioButtonB07Forma6 = new RadioButton();
            this.RadioButtonB07Forma5 = new RadioButton();
            this.RadioButtonB07Forma4 = new RadioButton();
            this.RadioButtonB07Forma3 = new RadioButton();
            this.RadioButtonB07Forma2 = new RadioButton();
            this.RadioButtonB07Forma1 = new RadioButton();
            this.label34 = new Label();
            this.label33 = new Label();
            this.label31 = new Label();
            this.LabelFormaBudownictwa = new Label();
            this.LabelTechnologia = new Label();
            this.LabelWyposazenieMieszkan = new Label();
            this.label26 = new Label();
            this.label25 = new Label();
            this.label24 = new Label();
            this.label23 = new Label();
            this.label22 = new Label();
            this.label21 = new Label();
            this.label36 = new Label();
            this.label29 = new Label();
            this.label37 = new Label();
            this.PanelPrzyciskiFlow = new FlowLayoutPanel();
            this.PanelButtonDodaj = new Panel();
            this.ButtonDodaj = new Button();
            this.ButtonDodajZMenu = new Button();
            this.ButtonModyfikuj = new Button();
            this.ButtonUsun = new Button();
            this.ButtonZapisz = new Button();
            this.ButtonAnuluj = new Button();
            this.ButtonSprawdz = new Button();
            this.PanelFormularzInfo = new Panel();
            this.LabelFormularzInfo = new Label();
            this.SplitterLewy = new Splitter();
            this.ImageListKontrola = new ImageList(this.components);
            this.ToolTipB07 = new ToolTip(this.components);
            this.ToolTipBlad = new ToolTip(this.components);
            this.ContextMenuStripDodaj = new ContextMenuStrip(this.components);
            this.ToolStripMenuItemDodajPusteSprawozdanie = new ToolStripMenuItem();
            this.ToolStripMenuItemDodajKopieSprawozdania = new ToolStripMenuItem();
            this.saveFileDialogKopiaDanych = new SaveFileDialog();
            this.openFileDialogDane = new OpenFileDialog();
            this.PanelLewy.SuspendLayout();
            ((ISupportInitialize)this.DataGridViewGminy).BeginInit();
            this.panelKopiaDanych.SuspendLayout();
            this.PanelPrawy.SuspendLayout();
            ((ISupportInitialize)this.DataGridViewBudynki).BeginInit();
            this.GroupBoxFormularz.SuspendLayout();
            this.GroupBoxAdresBudynku.SuspendLayout();
            ((ISupportInitialize)this.NumericUpDownNrBudynku).BeginInit();
            this.TabControlWykazB07.SuspendLayout();
            this.TabPageWykaz.SuspendLayout();
            this.GroupBoxWykazOMieszkaniach.SuspendLayout();
            this.GroupBoxBudynekWielorodzinny.SuspendLayout();
            ((ISupportInitialize)this.NumericUpDownLiczbaIzb).BeginInit();
            ((ISupportInitialize)this.NumericUpDownLiczbaMieszkan).BeginInit();
            ((ISupportInitialize)this.NumericUpDownIzby8).BeginInit();
            ((ISupportInitialize)this.NumericUpDownIzby7).BeginInit();
            ((ISupportInitialize)this.NumericUpDownIzby6).BeginInit();
            ((ISupportInitialize)this.NumericUpDownIzby5).BeginInit();
            ((ISupportInitialize)this.NumericUpDownIzby4).BeginInit();
            ((ISupportInitialize)this.NumericUpDownIzby3).BeginInit();
            ((ISupportInitialize)this.NumericUpDownIzby2).BeginInit();
            ((ISupportInitialize)this.NumericUpDownIzby1).BeginInit();
            this.GroupBoxWykazWBudynku.SuspendLayout();
            this.GroupBoxWykazOObiekcie.SuspendLayout();
            ((ISupportInitialize)this.NumericUpDownLiczbaMiejscZbior).BeginInit();
            this.GroupBoxWykazOBudynku.SuspendLayout();
            this.PanelBudynekRodzaj.SuspendLayout();
            this.PanelBudynekWlasnosc.SuspendLayout();
            this.PanelBudownictwo.SuspendLayout();
            this.PanelBudynekCalyCzesc.SuspendLayout();
            this.TabPageB07.SuspendLayout();
            this.GroupBoxB07OBudynku.SuspendLayout();
            this.groupBoxWspolczynnikiPrzenikaniaCiepla.SuspendLayout();
            ((ISupportInitialize)this.NumericUpDownB07Powierzchnia).BeginInit();
            ((ISupportInitialize)this.NumericUpDownB07Kubatura).BeginInit();
            this.PanelWyposazenie.SuspendLayout();
            this.PanelTechnologia.SuspendLayout();
            this.PanelForma.SuspendLayout();
            this.PanelPrzyciskiFlow.SuspendLayout();
            this.PanelButtonDodaj.SuspendLayout();
            this.PanelFormularzInfo.SuspendLayout();
            this.ContextMenuStripDodaj.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelLewy
            // 
            this.PanelLewy.Controls.Add(this.DataGridViewGminy);
            this.PanelLewy.Controls.Add(this.panelKopiaDanych);
            this.PanelLewy.Dock = DockStyle.Left;
            this.PanelLewy.Location = new Point(0, 0);
            this.PanelLewy.Name = "PanelLewy";
            this.PanelLewy.Size = new Size(152, 611);
            this.PanelLewy.TabIndex = 0;
            // 
            // DataGridViewGminy
            // 
            this.DataGridViewGminy.AllowUserToAddRows = false;
            this.DataGridViewGminy.AllowUserToDeleteRows = false;
            this.DataGridViewGminy.AllowUserToResizeRows = false;
            this.DataGridViewGminy.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.DataGridViewGminy.BackgroundColor = Color.White;
            this.DataGridViewGminy.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            naglowekGmin.Alignment = DataGridViewContentAlignment.MiddleLeft;
            naglowekGmin.BackColor = Color.Gainsboro;
            naglowekGmin.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            naglowekGmin.ForeColor = Color.Black;
            naglowekGmin.SelectionBackColor = SystemColors.Highlight;
            naglowekGmin.SelectionForeColor = SystemColors.HighlightText;
            naglowekGmin.WrapMode = DataGridViewTriState.True;
            this.DataGridViewGminy.ColumnHeadersDefaultCellStyle = naglowekGmin;
            this.DataGridViewGminy.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridViewGminy.Columns.AddRange(new DataGridViewColumn[] {
                this.ColumnGminaSymbol,
                this.ColumnGminaNazwa});
            komorkaGmin.Alignment = DataGridViewContentAlignment.MiddleLeft;
            komorkaGmin.BackColor = Color.White;
            komorkaGmin.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            komorkaGmin.ForeColor = Color.Black;
            komorkaGmin.SelectionBackColor = Color.MediumAquamarine;
            komorkaGmin.SelectionForeColor = Color.Black;
            komorkaGmin.WrapMode = DataGridViewTriState.False;
            this.DataGridViewGminy.DefaultCellStyle = komorkaGmin;
            this.DataGridViewGminy.Dock = DockStyle.Fill;
            this.DataGridViewGminy.Location = new Point(0, 0);
            this.DataGridViewGminy.MultiSelect = false;
            this.DataGridViewGminy.Name = "DataGridViewGminy";
            this.DataGridViewGminy.ReadOnly = true;
            this.DataGridViewGminy.RowHeadersVisible = false;
            this.DataGridViewGminy.RowTemplate.Height = 18;
            this.DataGridViewGminy.ScrollBars = ScrollBars.Vertical;
            this.DataGridViewGminy.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.DataGridViewGminy.ShowEditingIcon = false;
            this.DataGridViewGminy.Size = new Size(152, 557);
            this.DataGridViewGminy.TabIndex = 0;
            this.DataGridViewGminy.SelectionChanged += new EventHandler(this.DataGridViewGminy_SelectionChanged);
            // 
            // ColumnGminaSymbol
            // 
            this.ColumnGminaSymbol.FillWeight = 38F;
            this.ColumnGminaSymbol.HeaderText = "Symbol";
            this.ColumnGminaSymbol.Name = "ColumnGminaSymbol";
            this.ColumnGminaSymbol.ReadOnly = true;
            // 
            // ColumnGminaNazwa
            // 
            this.ColumnGminaNazwa.FillWeight = 62F;
            this.ColumnGminaNazwa.HeaderText = "Gmina";
            this.ColumnGminaNazwa.Name = "ColumnGminaNazwa";
            this.ColumnGminaNazwa.ReadOnly = true;
            // 
            // panelKopiaDanych
            // 
            this.panelKopiaDanych.Controls.Add(this.buttonWczytajDane);
            this.panelKopiaDanych.Controls.Add(this.buttonKopia);
            this.panelKopiaDanych.Dock = DockStyle.Bottom;
            this.panelKopiaDanych.Location = new Point(0, 557);
            this.panelKopiaDanych.Name = "panelKopiaDanych";
            this.panelKopiaDanych.Size = new Size(152, 54);
            this.panelKopiaDanych.TabIndex = 1;
            // 
            // buttonWczytajDane
            // 
            this.buttonWczytajDane.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.buttonWczytajDane.Location = new Point(3, 3);
            this.buttonWczytajDane.Name = "buttonWczytajDane";
            this.buttonWczytajDane.Size = new Size(150, 23);
            this.buttonWczytajDane.TabIndex = 3;
            this.buttonWczytajDane.Text = "Wczytaj inny plik danych";
            this.buttonWczytajDane.UseVisualStyleBackColor = true;
            this.buttonWczytajDane.Click += new EventHandler(this.buttonWczytajDane_Click);
            // 
            // buttonKopia
            // 
            this.buttonKopia.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.buttonKopia.Location = new Point(3, 28);
            this.buttonKopia.Name = "buttonKopia";
            this.buttonKopia.Size = new Size(150, 23);
            this.buttonKopia.TabIndex = 2;
            this.buttonKopia.Text = "Utwórz kopię danych";
            this.buttonKopia.UseVisualStyleBackColor = true;
            this.buttonKopia.Click += new EventHandler(this.buttonKopia_Click);
            // 
            // PanelPrawy
            // 
            this.PanelPrawy.Controls.Add(this.DataGridViewBudynki);
            this.PanelPrawy.Controls.Add(this.GroupBoxFormularz);
            this.PanelPrawy.Controls.Add(this.PanelPrzyciskiFlow);
            this.PanelPrawy.Dock = DockStyle.Fill;
            this.PanelPrawy.Location = new Point(152, 0);
            this.PanelPrawy.Name = "PanelPrawy";
            this.PanelPrawy.Size = new Size(942, 611);
            this.PanelPrawy.TabIndex = 1;
            // 
            // DataGridViewBudynki
            // 
            this.DataGridViewBudynki.AllowUserToAddRows = false;
            this.DataGridViewBudynki.AllowUserToDeleteRows = false;
            this.DataGridViewBudynki.AllowUserToResizeRows = false;
            this.DataGridViewBudynki.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.DataGridViewBudynki.BackgroundColor = Color.White;
            this.DataGridViewBudynki.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            naglowekBudynkow.Alignment = DataGridViewContentAlignment.MiddleLeft;
            naglowekBudynkow.BackColor = Color.Gainsboro;
            naglowekBudynkow.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            naglowekBudynkow.ForeColor = Color.Black;
            naglowekBudynkow.SelectionBackColor = SystemColors.Highlight;
            naglowekBudynkow.SelectionForeColor = SystemColors.HighlightText;
            naglowekBudynkow.WrapMode = DataGridViewTriState.False;
            this.DataGridViewBudynki.ColumnHeadersDefaultCellStyle = naglowekBudynkow;
            this.DataGridViewBudynki.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridViewBudynki.Columns.AddRange(new DataGridViewColumn[] {
                this.ColumnBudynekID,
                this.ColumnBudynekNrFormularza,
                this.ColumnBudynekPowiat,
                this.ColumnBudynekGmina,
                this.ColumnBudynekMiejscowosc,
                this.ColumnBudynekUlica,
                this.ColumnBudynekNrDomu,
                this.ColumnBudynekNrDzialki,
                this.ColumnBudynekKontrola});
            komorkaBudynkow.Alignment = DataGridViewContentAlignment.MiddleLeft;
            komorkaBudynkow.BackColor = Color.White;
            komorkaBudynkow.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            komorkaBudynkow.ForeColor = Color.Black;
            komorkaBudynkow.SelectionBackColor = Color.MediumAquamarine;
            komorkaBudynkow.SelectionForeColor = Color.Black;
            komorkaBudynkow.WrapMode = DataGridViewTriState.False;
            this.DataGridViewBudynki.DefaultCellStyle = komorkaBudynkow;
            this.DataGridViewBudynki.Dock = DockStyle.Fill;
            this.DataGridViewBudynki.Location = new Point(0, 0);
            this.DataGridViewBudynki.MultiSelect = false;
            this.DataGridViewBudynki.Name = "DataGridViewBudynki";
            this.DataGridViewBudynki.ReadOnly = true;
            this.DataGridViewBudynki.RowHeadersVisible = false;
            this.DataGridViewBudynki.RowTemplate.Height = 18;
            this.DataGridViewBudynki.RowTemplate.Resizable = DataGridViewTriState.False;
            this.DataGridViewBudynki.ScrollBars = ScrollBars.Vertical;
            this.DataGridViewBudynki.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.DataGridViewBudynki.ShowEditingIcon = false;
            this.DataGridViewBudynki.Size = new Size(942, 128);
            this.DataGridViewBudynki.TabIndex = 0;
            this.DataGridViewBudynki.SelectionChanged += new EventHandler(this.DataGridViewBudynki_SelectionChanged);
            // 
            // ColumnBudynekID
            // 
            this.ColumnBudynekID.HeaderText = "ID";
            this.ColumnBudynekID.Name = "ColumnBudynekID";
            this.ColumnBudynekID.ReadOnly = true;
            this.ColumnBudynekID.Visible = false;
            // 
            // ColumnBudynekNrFormularza
            // 
            this.ColumnBudynekNrFormularza.FillWeight = 10F;
            this.ColumnBudynekNrFormularza.HeaderText = "Nr form.";
            this.ColumnBudynekNrFormularza.Name = "ColumnBudynekNrFormularza";
            this.ColumnBudynekNrFormularza.ReadOnly = true;
            // 
            // ColumnBudynekPowiat
            // 
            this.ColumnBudynekPowiat.FillWeight = 20F;
            this.ColumnBudynekPowiat.HeaderText = "Powiat";
            this.ColumnBudynekPowiat.Name = "ColumnBudynekPowiat";
            this.ColumnBudynekPowiat.ReadOnly = true;
            // 
            // ColumnBudynekGmina
            // 
            this.ColumnBudynekGmina.FillWeight = 20F;
            this.ColumnBudynekGmina.HeaderText = "Gmina";
            this.ColumnBudynekGmina.Name = "ColumnBudynekGmina";
            this.ColumnBudynekGmina.ReadOnly = true;
            // 
            // ColumnBudynekMiejscowosc
            // 
            this.ColumnBudynekMiejscowosc.FillWeight = 20F;
            this.ColumnBudynekMiejscowosc.HeaderText = "Miejscowość";
            this.ColumnBudynekMiejscowosc.Name = "ColumnBudynekMiejscowosc";
            this.ColumnBudynekMiejscowosc.ReadOnly = true;
            // 
            // ColumnBudynekUlica
            // 
            this.ColumnBudynekUlica.FillWeight = 20F;
            this.ColumnBudynekUlica.HeaderText = "Ulica";
            this.ColumnBudynekUlica.Name = "ColumnBudynekUlica";
            this.ColumnBudynekUlica.ReadOnly = true;
            // 
            // ColumnBudynekNrDomu
            // 
            this.ColumnBudynekNrDomu.FillWeight = 15F;
            this.ColumnBudynekNrDomu.HeaderText = "Nr domu";
            this.ColumnBudynekNrDomu.Name = "ColumnBudynekNrDomu";
            this.ColumnBudynekNrDomu.ReadOnly = true;
            // 
            // ColumnBudynekNrDzialki
            // 
            this.ColumnBudynekNrDzialki.FillWeight = 15F;
            this.ColumnBudynekNrDzialki.HeaderText = "Nr działki";
            this.ColumnBudynekNrDzialki.Name = "ColumnBudynekNrDzialki";
            this.ColumnBudynekNrDzialki.ReadOnly = true;
            // 
            // ColumnBudynekKontrola
            // 
            this.ColumnBudynekKontrola.FillWeight = 5F;
            this.ColumnBudynekKontrola.HeaderText = "";
            this.ColumnBudynekKontrola.Name = "ColumnBudynekKontrola";
            this.ColumnBudynekKontrola.ReadOnly = true;
            this.ColumnBudynekKontrola.Resizable = DataGridViewTriState.True;
            this.ColumnBudynekKontrola.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // GroupBoxFormularz
            // 
            this.GroupBoxFormularz.Controls.Add(this.LabelDataDodania);
            this.GroupBoxFormularz.Controls.Add(this.label38);
            this.GroupBoxFormularz.Controls.Add(this.LabelWojewodztwoSymbol);
            this.GroupBoxFormularz.Controls.Add(this.ComboBoxWojewodztwo);
            this.GroupBoxFormularz.Controls.Add(this.LabelGminaSymbol);
            this.GroupBoxFormularz.Controls.Add(this.LabelPowiatSymbol);
            this.GroupBoxFormularz.Controls.Add(this.GroupBoxAdresBudynku);
            this.GroupBoxFormularz.Controls.Add(this.label4);
            this.GroupBoxFormularz.Controls.Add(this.label3);
            this.GroupBoxFormularz.Controls.Add(this.label2);
            this.GroupBoxFormularz.Controls.Add(this.ComboBoxGmina);
            this.GroupBoxFormularz.Controls.Add(this.ComboBoxPowiat);
            this.GroupBoxFormularz.Controls.Add(this.LabelNrFormularza);
            this.GroupBoxFormularz.Controls.Add(this.label1);
            this.GroupBoxFormularz.Controls.Add(this.TabControlWykazB07);
            this.GroupBoxFormularz.Dock = DockStyle.Bottom;
            this.GroupBoxFormularz.Location = new Point(0, 128);
            this.GroupBoxFormularz.Name = "GroupBoxFormularz";
            this.GroupBoxFormularz.Size = new Size(942, 435);
            this.GroupBoxFormularz.TabIndex = 3;
            this.GroupBoxFormularz.TabStop = false;
            this.GroupBoxFormularz.Text = "Formularz";
            // 
            // LabelDataDodania
            // 
            this.LabelDataDodania.AutoSize = true;
            this.LabelDataDodania.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.LabelDataDodania.Location = new Point(81, 33);
            this.LabelDataDodania.Name = "LabelDataDodania";
            this.LabelDataDodania.Size = new Size(55, 13);
            this.LabelDataDodania.TabIndex = 20;
            this.LabelDataDodania.Text = "dataDod";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new Point(12, 33);
            this.label38.Name = "label38";
            this.label38.Size = new Size(71, 13);
            this.label38.TabIndex = 19;
            this.label38.Text = "Data dodania";
            // 
            // LabelWojewodztwoSymbol
            // 
            this.LabelWojewodztwoSymbol.AutoSize = true;
            this.LabelWojewodztwoSymbol.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.LabelWojewodztwoSymbol.Location = new Point(241, 58);
            this.LabelWojewodztwoSymbol.Name = "LabelWojewodztwoSymbol";
            this.LabelWojewodztwoSymbol.Size = new Size(21, 13);
            this.LabelWojewodztwoSymbol.TabIndex = 18;
            this.LabelWojewodztwoSymbol.Text = "01";
            // 
            // ComboBoxWojewodztwo
            // 
            this.ComboBoxWojewodztwo.DisplayMember = "Text";
            this.ComboBoxWojewodztwo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBoxWojewodztwo.FormattingEnabled = true;
            this.ComboBoxWojewodztwo.Location = new Point(84, 55);
            this.ComboBoxWojewodztwo.Name = "ComboBoxWojewodztwo";
            this.ComboBoxWojewodztwo.Size = new Size(156, 21);
            this.ComboBoxWojewodztwo.TabIndex = 1;
            this.ComboBoxWojewodztwo.ValueMember = "Value";
            // 
            // LabelGminaSymbol
            // 
            this.LabelGminaSymbol.AutoSize = true;
            this.LabelGminaSymbol.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.LabelGminaSymbol.Location = new Point(241, 100);
            this.LabelGminaSymbol.Name = "LabelGminaSymbol";
            this.LabelGminaSymbol.Size = new Size(28, 13);
            this.LabelGminaSymbol.TabIndex = 16;
            this.LabelGminaSymbol.Text = "011";
            // 
            // LabelPowiatSymbol
            // 
            this.LabelPowiatSymbol.AutoSize = true;
            this.LabelPowiatSymbol.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.LabelPowiatSymbol.Location = new Point(241, 79);
            this.LabelPowiatSymbol.Name = "LabelPowiatSymbol";
            this.LabelPowiatSymbol.Size = new Size(21, 13);
            this.LabelPowiatSymbol.TabIndex = 15;
            this.LabelPowiatSymbol.Text = "01";
            // 
            // GroupBoxAdresBudynku
            // 
            this.GroupBoxAdresBudynku.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.GroupBoxAdresBudynku.Controls.Add(this.MaskedTextBoxGEO);
            this.GroupBoxAdresBudynku.Controls.Add(this.label27);
            this.GroupBoxAdresBudynku.Controls.Add(this.LabelUlicaFiltr);
            this.GroupBoxAdresBudynku.Controls.Add(this.NumericUpDownNrBudynku);
            this.GroupBoxAdresBudynku.Controls.Add(this.LabelUlicaSymbol);
            this.GroupBoxAdresBudynku.Controls.Add(this.LabelMiejscowoscSymbol);
            this.GroupBoxAdresBudynku.Controls.Add(this.label10);
            this.GroupBoxAdresBudynku.Controls.Add(this.TextBoxAdresDodatkowy);
            this.GroupBoxAdresBudynku.Controls.Add(this.CheckBoxBudynekWieloadresowy);
            this.GroupBoxAdresBudynku.Controls.Add(this.label9);
            this.GroupBoxAdresBudynku.Controls.Add(this.label8);
            this.GroupBoxAdresBudynku.Controls.Add(this.label7);
            this.GroupBoxAdresBudynku.Controls.Add(this.TextBoxNrDzialki);
            this.GroupBoxAdresBudynku.Controls.Add(this.TextBoxNrDomu);
            this.GroupBoxAdresBudynku.Controls.Add(this.ComboBoxMiejscowosc);
            this.GroupBoxAdresBudynku.Controls.Add(this.label6);
            this.GroupBoxAdresBudynku.Controls.Add(this.ComboBoxUlica);
            this.GroupBoxAdresBudynku.Controls.Add(this.label5);
            this.GroupBoxAdresBudynku.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.GroupBoxAdresBudynku.Location = new Point(272, 7);
            this.GroupBoxAdresBudynku.Name = "GroupBoxAdresBudynku";
            this.GroupBoxAdresBudynku.Size = new Size(663, 138);
            this.GroupBoxAdresBudynku.TabIndex = 4;
            this.GroupBoxAdresBudynku.TabStop = false;
            this.GroupBoxAdresBudynku.Text = "Adres budynku";
            // 
            // MaskedTextBoxGEO
            // 
            this.MaskedTextBoxGEO.Location = new Point(466, 55);
            this.MaskedTextBoxGEO.Mask = "0000";
            this.MaskedTextBoxGEO.Name = "MaskedTextBoxGEO";
            this.MaskedTextBoxGEO.Size = new Size(53, 20);
            this.MaskedTextBoxGEO.TabIndex = 5;
            this.MaskedTextBoxGEO.TextAlign = HorizontalAlignment.Right;
            this.MaskedTextBoxGEO.Leave += new EventHandler(this.MaskedTextBoxGEO_Leave);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new Point(380, 58);
            this.label27.Name = "label27";
            this.label27.Size = new Size(82, 13);
            this.label27.TabIndex = 28;
            this.label27.Text = "Nr obrębu ewid.";
            // 
            // LabelUlicaFiltr
            // 
            this.LabelUlicaFiltr.AutoSize = true;
            this.LabelUlicaFiltr.BorderStyle = BorderStyle.FixedSingle;
            this.LabelUlicaFiltr.Cursor = Cursors.Hand;
            this.LabelUlicaFiltr.ForeColor = SystemColors.ControlText;
            this.LabelUlicaFiltr.Location = new Point(367, 37);
            this.LabelUlicaFiltr.Name = "LabelUlicaFiltr";
            this.LabelUlicaFiltr.Size = new Size(18, 15);
            this.LabelUlicaFiltr.TabIndex = 27;
            this.LabelUlicaFiltr.Text = "...";
            this.LabelUlicaFiltr.TextAlign = ContentAlignment.MiddleCenter;
            this.LabelUlicaFiltr.Click += new EventHandler(this.LabelUlicaFiltr_Click);
            // 
            // NumericUpDownNrBudynku
            // 
            this.NumericUpDownNrBudynku.Location = new Point(137, 76);
            this.NumericUpDownNrBudynku.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.NumericUpDownNrBudynku.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NumericUpDownNrBudynku.Name = "NumericUpDownNrBudynku";
            this.NumericUpDownNrBudynku.Size = new Size(74, 20);
            this.NumericUpDownNrBudynku.TabIndex = 6;
            this.NumericUpDownNrBudynku.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.NumericUpDownNrBudynku.ValueChanged += new EventHandler(this.NumericUpDown_OnValueChanged);
            // 
            // LabelUlicaSymbol
            // 
            this.LabelUlicaSymbol.AutoSize = true;
            this.LabelUlicaSymbol.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.LabelUlicaSymbol.Location = new Point(391, 37);
            this.LabelUlicaSymbol.Name = "LabelUlicaSymbol";
            this.LabelUlicaSymbol.Size = new Size(42, 13);
            this.LabelUlicaSymbol.TabIndex = 24;
            this.LabelUlicaSymbol.Text = "12345";
            // 
            // LabelMiejscowoscSymbol
            // 
            this.LabelMiejscowoscSymbol.AutoSize = true;
            this.LabelMiejscowoscSymbol.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.LabelMiejscowoscSymbol.Location = new Point(391, 16);
            this.LabelMiejscowoscSymbol.Name = "LabelMiejscowoscSymbol";
            this.LabelMiejscowoscSymbol.Size = new Size(56, 13);
            this.LabelMiejscowoscSymbol.TabIndex = 23;
            this.LabelMiejscowoscSymbol.Text = "1234567";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(46, 106);
            this.label10.Name = "label10";
            this.label10.Size = new Size(89, 13);
            this.label10.TabIndex = 22;
            this.label10.Text = "Adres dodatkowy";
            // 
            // TextBoxAdresDodatkowy
            // 
            this.TextBoxAdresDodatkowy.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.TextBoxAdresDodatkowy.Location = new Point(137, 97);
            this.TextBoxAdresDodatkowy.MaxLength = 100;
            this.TextBoxAdresDodatkowy.Multiline = true;
            this.TextBoxAdresDodatkowy.Name = "TextBoxAdresDodatkowy";
            this.TextBoxAdresDodatkowy.ScrollBars = ScrollBars.Both;
            this.TextBoxAdresDodatkowy.Size = new Size(520, 34);
            this.TextBoxAdresDodatkowy.TabIndex = 8;
            // 
            // CheckBoxBudynekWieloadresowy
            // 
            this.CheckBoxBudynekWieloadresowy.AutoSize = true;
            this.CheckBoxBudynekWieloadresowy.Location = new Point(217, 79);
            this.CheckBoxBudynekWieloadresowy.Name = "CheckBoxBudynekWieloadresowy";
            this.CheckBoxBudynekWieloadresowy.Size = new Size(140, 17);
            this.CheckBoxBudynekWieloadresowy.TabIndex = 7;
            this.CheckBoxBudynekWieloadresowy.Text = "Budynek wieloadresowy";
            this.CheckBoxBudynekWieloadresowy.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(7, 79);
            this.label9.Name = "label9";
            this.label9.Size = new Size(128, 13);
            this.label9.TabIndex = 19;
            this.label9.Text = "Nr bud. na nieruchomości";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(238, 58);
            this.label8.Name = "label8";
            this.label8.Size = new Size(52, 13);
            this.label8.TabIndex = 17;
            this.label8.Text = "Nr działki";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(88, 58);
            this.label7.Name = "label7";
            this.label7.Size = new Size(47, 13);
            this.label7.TabIndex = 16;
            this.label7.Text = "Nr domu";
            // 
            // TextBoxNrDzialki
            // 
            this.TextBoxNrDzialki.Location = new Point(292, 55);
            this.TextBoxNrDzialki.MaxLength = 100;
            this.TextBoxNrDzialki.Name = "TextBoxNrDzialki";
            this.TextBoxNrDzialki.Size = new Size(74, 20);
            this.TextBoxNrDzialki.TabIndex = 4;
            // 
            // TextBoxNrDomu
            // 
            this.TextBoxNrDomu.Location = new Point(137, 55);
            this.TextBoxNrDomu.MaxLength = 50;
            this.TextBoxNrDomu.Name = "TextBoxNrDomu";
            this.TextBoxNrDomu.Size = new Size(74, 20);
            this.TextBoxNrDomu.TabIndex = 3;
            this.TextBoxNrDomu.Leave += new EventHandler(this.TextBoxNrDomu_Leave);
            // 
            // ComboBoxMiejscowosc
            // 
            this.ComboBoxMiejscowosc.DisplayMember = "Text";
            this.ComboBoxMiejscowosc.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBoxMiejscowosc.FormattingEnabled = true;
            this.ComboBoxMiejscowosc.Location = new Point(137, 13);
            this.ComboBoxMiejscowosc.Name = "ComboBoxMiejscowosc";
            this.ComboBoxMiejscowosc.Size = new Size(229, 21);
            this.ComboBoxMiejscowosc.TabIndex = 1;
            this.ComboBoxMiejscowosc.ValueMember = "Value";
            this.ComboBoxMiejscowosc.SelectedIndexChanged += new EventHandler(this.ComboBoxMiejscowosc_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(104, 37);
            this.label6.Name = "label6";
            this.label6.Size = new Size(31, 13);
            this.label6.TabIndex = 13;
            this.label6.Text = "Ulica";
            // 
            // ComboBoxUlica
            // 
            this.ComboBoxUlica.DisplayMember = "Text";
            this.ComboBoxUlica.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBoxUlica.FormattingEnabled = true;
            this.ComboBoxUlica.Location = new Point(137, 34);
            this.ComboBoxUlica.Name = "ComboBoxUlica";
            this.ComboBoxUlica.Size = new Size(229, 21);
            this.ComboBoxUlica.TabIndex = 2;
            this.ComboBoxUlica.ValueMember = "Value";
            this.ComboBoxUlica.SelectedIndexChanged += new EventHandler(this.ComboBoxUlica_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(67, 16);
            this.label5.Name = "label5";
            this.label5.Size = new Size(68, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Miejscowość";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(44, 100);
            this.label4.Name = "label4";
            this.label4.Size = new Size(37, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "Gmina";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(42, 79);
            this.label3.Name = "label3";
            this.label3.Size = new Size(39, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Powiat";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(8, 58);
            this.label2.Name = "label2";
            this.label2.Size = new Size(74, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Województwo";
            // 
            // ComboBoxGmina
            // 
            this.ComboBoxGmina.DisplayMember = "Text";
            this.ComboBoxGmina.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBoxGmina.FormattingEnabled = true;
            this.ComboBoxGmina.Location = new Point(84, 97);
            this.ComboBoxGmina.Name = "ComboBoxGmina";
            this.ComboBoxGmina.Size = new Size(156, 21);
            this.ComboBoxGmina.TabIndex = 3;
            this.ComboBoxGmina.ValueMember = "Value";
            this.ComboBoxGmina.SelectedIndexChanged += new EventHandler(this.ComboBoxGmina_SelectedIndexChanged);
            // 
            // ComboBoxPowiat
            // 
            this.ComboBoxPowiat.DisplayMember = "Text";
            this.ComboBoxPowiat.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBoxPowiat.FormattingEnabled = true;
            this.ComboBoxPowiat.Location = new Point(84, 76);
            this.ComboBoxPowiat.Name = "ComboBoxPowiat";
            this.ComboBoxPowiat.Size = new Size(156, 21);
            this.ComboBoxPowiat.TabIndex = 2;
            this.ComboBoxPowiat.ValueMember = "Value";
            this.ComboBoxPowiat.SelectedIndexChanged += new EventHandler(this.ComboBoxPowiat_SelectedIndexChanged);
            // 
            // LabelNrFormularza
            // 
            this.LabelNrFormularza.AutoSize = true;
            this.LabelNrFormularza.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.LabelNrFormularza.Location = new Point(81, 16);
            this.LabelNrFormularza.Name = "LabelNrFormularza";
            this.LabelNrFormularza.Size = new Size(14, 13);
            this.LabelNrFormularza.TabIndex = 3;
            this.LabelNrFormularza.Text = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(13, 16);
            this.label1.Name = "label1";
            this.label1.Size = new Size(69, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Nr formularza";
            // 
            // TabControlWykazB07
            // 
            this.TabControlWykazB07.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.TabControlWykazB07.Controls.Add(this.TabPageWykaz);
            this.TabControlWykazB07.Controls.Add(this.TabPageB07);
            this.TabControlWykazB07.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.TabControlWykazB07.HotTrack = true;
            this.TabControlWykazB07.Location = new Point(4, 129);
            this.TabControlWykazB07.Name = "TabControlWykazB07";
            this.TabControlWykazB07.SelectedIndex = 0;
            this.TabControlWykazB07.Size = new Size(931, 300);
            this.TabControlWykazB07.TabIndex = 5;
            // 
            // TabPageWykaz
            // 
            this.TabPageWykaz.Controls.Add(this.LabelWykazInfo);
            this.TabPageWykaz.Controls.Add(this.GroupBoxWykazOMieszkaniach);
            this.TabPageWykaz.Controls.Add(this.GroupBoxWykazWBudynku);
            this.TabPageWykaz.Controls.Add(this.GroupBoxWykazOObiekcie);
            this.TabPageWykaz.Controls.Add(this.GroupBoxWykazOBudynku);
            this.TabPageWykaz.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.TabPageWykaz.Location = new Point(4, 22);
            this.TabPageWykaz.Name = "TabPageWykaz";
            this.TabPageWykaz.Padding = new Padding(3);
            this.TabPageWykaz.Size = new Size(923, 274);
            this.TabPageWykaz.TabIndex = 0;
            this.TabPageWykaz.Text = "Wykaz";
            this.TabPageWykaz.UseVisualStyleBackColor = true;
            // 
            // LabelWykazInfo
            // 
            this.LabelWykazInfo.AutoSize = true;
            this.LabelWykazInfo.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.LabelWykazInfo.ForeColor = Color.Navy;
            this.LabelWykazInfo.Location = new Point(6, 8);
            this.LabelWykazInfo.Name = "LabelWykazInfo";
            this.LabelWykazInfo.Size = new Size(839, 13);
            this.LabelWykazInfo.TabIndex = 4;
            this.LabelWykazInfo.Text = "Wykaz budynków mieszkalnych i niemieszkalnych oraz obiektów zbiorowego zakwaterowania przekazanych do użytku w [KW] kwartale [ROK] roku";
            // 
            // GroupBoxWykazOMieszkaniach
            // 
            this.GroupBoxWykazOMieszkaniach.Controls.Add(this.GroupBoxBudynekWielorodzinny);
            this.GroupBoxWykazOMieszkaniach.Controls.Add(this.label19);
            this.GroupBoxWykazOMieszkaniach.Controls.Add(this.NumericUpDownLiczbaIzb);
            this.GroupBoxWykazOMieszkaniach.Controls.Add(this.label16);
            this.GroupBoxWykazOMieszkaniach.Controls.Add(this.NumericUpDownLiczbaMieszkan);
            this.GroupBoxWykazOMieszkaniach.Controls.Add(this.NumericUpDownIzby8);
            this.GroupBoxWykazOMieszkaniach.Controls.Add(this.NumericUpDownIzby7);
            this.GroupBoxWykazOMieszkaniach.Controls.Add(this.NumericUpDownIzby6);
            this.GroupBoxWykazOMieszkaniach.Controls.Add(this.NumericUpDownIzby5);
            this.GroupBoxWykazOMieszkaniach.Controls.Add(this.NumericUpDownIzby4);
            this.GroupBoxWykazOMieszkaniach.Controls.Add(this.NumericUpDownIzby3);
            this.GroupBoxWykazOMieszkaniach.Controls.Add(this.NumericUpDownIzby2);
            this.GroupBoxWykazOMieszkaniach.Controls.Add(this.NumericUpDownIzby1);
            this.GroupBoxWykazOMieszkaniach.Controls.Add(this.CheckBoxIzby8);
            this.GroupBoxWykazOMieszkaniach.Controls.Add(this.CheckBoxIzby7);
            this.GroupBoxWykazOMieszkaniach.Controls.Add(this.CheckBoxIzby6);
            this.GroupBoxWykazOMieszkaniach.Controls.Add(this.CheckBoxIzby5);
            this.GroupBoxWykazOMieszkaniach.Controls.Add(this.CheckBoxIzby4);
            this.GroupBoxWykazOMieszkaniach.Controls.Add(this.CheckBoxIzby3);
            this.GroupBoxWykazOMieszkaniach.Controls.Add(this.CheckBoxIzby2);
            this.GroupBoxWykazOMieszkaniach.Controls.Add(this.CheckBoxIzby1);
            this.GroupBoxWykazOMieszkaniach.Controls.Add(this.label15);
            this.GroupBoxWykazOMieszkaniach.Location = new Point(512, 26);
            this.GroupBoxWykazOMieszkaniach.Name = "GroupBoxWykazOMieszkaniach";
            this.GroupBoxWykazOMieszkaniach.Size = new Size(413, 199);
            this.GroupBoxWykazOMieszkaniach.TabIndex = 2;
            this.GroupBoxWykazOMieszkaniach.TabStop = false;
            this.GroupBoxWykazOMieszkaniach.Text = "O mieszkaniach";
            // 
            // GroupBoxBudynekWielorodzinny
            // 
            this.GroupBoxBudynekWielorodzinny.Controls.Add(this.RadioButtonCzyWielorodzinnyNie);
            this.GroupBoxBudynekWielorodzinny.Controls.Add(this.RadioButtonCzyWielorodzinnyTak);
            this.GroupBoxBudynekWielorodzinny.Controls.Add(this.LabelPytanie);
            this.GroupBoxBudynekWielorodzinny.Location = new Point(195, 11);
            this.GroupBoxBudynekWielorodzinny.Name = "GroupBoxBudynekWielorodzinny";
            this.GroupBoxBudynekWielorodzinny.Size = new Size(123, 113);
            this.GroupBoxBudynekWielorodzinny.TabIndex = 21;
            this.GroupBoxBudynekWielorodzinny.TabStop = false;
            // 
            // RadioButtonCzyWielorodzinnyNie
            // 
            this.RadioButtonCzyWielorodzinnyNie.AutoSize = true;
            this.RadioButtonCzyWielorodzinnyNie.Location = new Point(9, 88);
            this.RadioButtonCzyWielorodzinnyNie.Name = "RadioButtonCzyWielorodzinnyNie";
            this.RadioButtonCzyWielorodzinnyNie.Size = new Size(39, 17);
            this.RadioButtonCzyWielorodzinnyNie.TabIndex = 2;
            this.RadioButtonCzyWielorodzinnyNie.TabStop = true;
            this.RadioButtonCzyWielorodzinnyNie.Text = "nie";
            this.RadioButtonCzyWielorodzinnyNie.UseVisualStyleBackColor = true;
            // 
            // RadioButtonCzyWielorodzinnyTak
            // 
            this.RadioButtonCzyWielorodzinnyTak.AutoSize = true;
            this.RadioButtonCzyWielorodzinnyTak.Location = new Point(9, 66);
            this.RadioButtonCzyWielorodzinnyTak.Name = "RadioButtonCzyWielorodzinnyTak";
            this.RadioButtonCzyWielorodzinnyTak.Size = new Size(40, 17);
            this.RadioButtonCzyWielorodzinnyTak.TabIndex = 1;
            this.RadioButtonCzyWielorodzinnyTak.TabStop = true;
            this.RadioButtonCzyWielorodzinnyTak.Text = "tak";
            this.RadioButtonCzyWielorodzinnyTak.UseVisualStyleBackColor = true;
            // 
            // LabelPytanie
            // 
            this.LabelPytanie.AutoSize = true;
            this.LabelPytanie.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.LabelPytanie.Location = new Point(2, 10);
            this.LabelPytanie.Name = "LabelPytanie";
            this.LabelPytanie.Size = new Size(119, 52);
            this.LabelPytanie.TabIndex = 0;
            this.LabelPytanie.Text = "Czy docelowo będzie to\r\nbudynek wielorodzinny\r\ntj. o trzech i więcej\r\nmieszkaniach?";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new Point(193, 178);
            this.label19.Name = "label19";
            this.label19.Size = new Size(54, 13);
            this.label19.TabIndex = 20;
            this.label19.Text = "Liczba izb";
            // 
            // NumericUpDownLiczbaIzb
            // 
            this.NumericUpDownLiczbaIzb.Enabled = false;
            this.NumericUpDownLiczbaIzb.Location = new Point(253, 174);
            this.NumericUpDownLiczbaIzb.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.NumericUpDownLiczbaIzb.Name = "NumericUpDownLiczbaIzb";
            this.NumericUpDownLiczbaIzb.Size = new Size(55, 20);
            this.NumericUpDownLiczbaIzb.TabIndex = 18;
            this.NumericUpDownLiczbaIzb.ValueChanged += new EventHandler(this.NumericUpDown_OnValueChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new Point(46, 178);
            this.label16.Name = "label16";
            this.label16.Size = new Size(85, 13);
            this.label16.TabIndex = 18;
            this.label16.Text = "Liczba mieszkań";
            // 
            // NumericUpDownLiczbaMieszkan
            // 
            this.NumericUpDownLiczbaMieszkan.Enabled = false;
            this.NumericUpDownLiczbaMieszkan.Location = new Point(132, 174);
            this.NumericUpDownLiczbaMieszkan.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.NumericUpDownLiczbaMieszkan.Name = "NumericUpDownLiczbaMieszkan";
            this.NumericUpDownLiczbaMieszkan.Size = new Size(55, 20);
            this.NumericUpDownLiczbaMieszkan.TabIndex = 17;
            this.NumericUpDownLiczbaMieszkan.ValueChanged += new EventHandler(this.WarunekWyswietleniaBudynekWielorodzinny_OnChanged);
            // 
            // NumericUpDownIzby8
            // 
            this.NumericUpDownIzby8.Location = new Point(132, 154);
            this.NumericUpDownIzby8.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.NumericUpDownIzby8.Name = "NumericUpDownIzby8";
            this.NumericUpDownIzby8.Size = new Size(55, 20);
            this.NumericUpDownIzby8.TabIndex = 16;
            this.NumericUpDownIzby8.ValueChanged += new EventHandler(this.NumericUpDownIzby_ValueChanged);
            this.NumericUpDownIzby8.Enter += new EventHandler(this.NumericUpDownIzby_Enter);
            this.NumericUpDownIzby8.KeyDown += new KeyEventHandler(this.NumericUpDownIzby_KeyDown);
            // 
            // NumericUpDownIzby7
            // 
            this.NumericUpDownIzby7.Location = new Point(132, 134);
            this.NumericUpDownIzby7.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.NumericUpDownIzby7.Name = "NumericUpDownIzby7";
            this.NumericUpDownIzby7.Size = new Size(55, 20);
            this.NumericUpDownIzby7.TabIndex = 14;
            this.NumericUpDownIzby7.ValueChanged += new EventHandler(this.NumericUpDownIzby_ValueChanged);
            this.NumericUpDownIzby7.Enter += new EventHandler(this.NumericUpDownIzby_Enter);
            this.NumericUpDownIzby7.KeyDown += new KeyEventHandler(this.NumericUpDownIzby_KeyDown);
            // 
            // NumericUpDownIzby6
            // 
            this.NumericUpDownIzby6.Location = new Point(132, 114);
            this.NumericUpDownIzby6.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.NumericUpDownIzby6.Name = "NumericUpDownIzby6";
            this.NumericUpDownIzby6.Size = new Size(55, 20);
            this.NumericUpDownIzby6.TabIndex = 12;
            this.NumericUpDownIzby6.ValueChanged += new EventHandler(this.NumericUpDownIzby_ValueChanged);
            this.NumericUpDownIzby6.Enter += new EventHandler(this.NumericUpDownIzby_Enter);
            this.NumericUpDownIzby6.KeyDown += new KeyEventHandler(this.NumericUpDownIzby_KeyDown);
            // 
            // NumericUpDownIzby5
            // 
            this.NumericUpDownIzby5.Location = new Point(132, 94);
            this.NumericUpDownIzby5.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.NumericUpDownIzby5.Name = "NumericUpDownIzby5";
            this.NumericUpDownIzby5.Size = new Size(55, 20);
            this.NumericUpDownIzby5.TabIndex = 10;
            this.NumericUpDownIzby5.ValueChanged += new EventHandler(this.NumericUpDownIzby_ValueChanged);
            this.NumericUpDownIzby5.Enter += new EventHandler(this.NumericUpDownIzby_Enter);
            this.NumericUpDownIzby5.KeyDown += new KeyEventHandler(this.NumericUpDownIzby_KeyDown);
            // 
            // NumericUpDownIzby4
            // 
            this.NumericUpDownIzby4.Location = new Point(132, 74);
            this.NumericUpDownIzby4.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.NumericUpDownIzby4.Name = "NumericUpDownIzby4";
            this.NumericUpDownIzby4.Size = new Size(55, 20);
            this.NumericUpDownIzby4.TabIndex = 8;
            this.NumericUpDownIzby4.ValueChanged += new EventHandler(this.NumericUpDownIzby_ValueChanged);
            this.NumericUpDownIzby4.Enter += new EventHandler(this.NumericUpDownIzby_Enter);
            this.NumericUpDownIzby4.KeyDown += new KeyEventHandler(this.NumericUpDownIzby_KeyDown);
            // 
            // NumericUpDownIzby3
            // 
            this.NumericUpDownIzby3.Location = new Point(132, 54);
            this.NumericUpDownIzby3.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.NumericUpDownIzby3.Name = "NumericUpDownIzby3";
            this.NumericUpDownIzby3.Size = new Size(55, 20);
            this.NumericUpDownIzby3.TabIndex = 6;
            this.NumericUpDownIzby3.ValueChanged += new EventHandler(this.NumericUpDownIzby_ValueChanged);
            this.NumericUpDownIzby3.Enter += new EventHandler(this.NumericUpDownIzby_Enter);
            this.NumericUpDownIzby3.KeyDown += new KeyEventHandler(this.NumericUpDownIzby_KeyDown);
            // 
            // NumericUpDownIzby2
            // 
            this.NumericUpDownIzby2.Location = new Point(132, 34);
            this.NumericUpDownIzby2.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.NumericUpDownIzby2.Name = "NumericUpDownIzby2";
            this.NumericUpDownIzby2.Size = new Size(55, 20);
            this.NumericUpDownIzby2.TabIndex = 4;
            this.NumericUpDownIzby2.ValueChanged += new EventHandler(this.NumericUpDownIzby_ValueChanged);
            this.NumericUpDownIzby2.Enter += new EventHandler(this.NumericUpDownIzby_Enter);
            this.NumericUpDownIzby2.KeyDown += new KeyEventHandler(this.NumericUpDownIzby_KeyDown);
            // 
            // NumericUpDownIzby1
            // 
            this.NumericUpDownIzby1.Location = new Point(132, 14);
            this.NumericUpDownIzby1.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.NumericUpDownIzby1.Name = "NumericUpDownIzby1";
            this.NumericUpDownIzby1.Size = new Size(55, 20);
            this.NumericUpDownIzby1.TabIndex = 2;
            this.NumericUpDownIzby1.ValueChanged += new EventHandler(this.NumericUpDownIzby_ValueChanged);
            this.NumericUpDownIzby1.Enter += new EventHandler(this.NumericUpDownIzby_Enter);
            this.NumericUpDownIzby1.KeyDown += new KeyEventHandler(this.NumericUpDownIzby_KeyDown);
            // 
            // CheckBoxIzby8
            // 
            this.CheckBoxIzby8.AutoSize = true;
            this.CheckBoxIzby8.Location = new Point(63, 155);
            this.CheckBoxIzby8.Name = "CheckBoxIzby8";
            this.CheckBoxIzby8.Size = new Size(70, 17);
            this.CheckBoxIzby8.TabIndex = 15;
            this.CheckBoxIzby8.Text = "8 i więcej";
            this.CheckBoxIzby8.UseVisualStyleBackColor = true;
            this.CheckBoxIzby8.CheckedChanged += new EventHandler(this.CheckBoxIzby_CheckedChanged);
            // 
            // CheckBoxIzby7
            // 
            this.CheckBoxIzby7.AutoSize = true;
            this.CheckBoxIzby7.Location = new Point(63, 135);
            this.CheckBoxIzby7.Name = "CheckBoxIzby7";
            this.CheckBoxIzby7.Size = new Size(68, 17);
            this.CheckBoxIzby7.TabIndex = 13;
            this.CheckBoxIzby7.Text = "7-izbowe";
            this.CheckBoxIzby7.UseVisualStyleBackColor = true;
            this.CheckBoxIzby7.CheckedChanged += new EventHandler(this.CheckBoxIzby_CheckedChanged);
            // 
            // CheckBoxIzby6
            // 
            this.CheckBoxIzby6.AutoSize = true;
            this.CheckBoxIzby6.Location = new Point(63, 115);
            this.CheckBoxIzby6.Name = "CheckBoxIzby6";
            this.CheckBoxIzby6.Size = new Size(68, 17);
            this.CheckBoxIzby6.TabIndex = 11;
            this.CheckBoxIzby6.Text = "6-izbowe";
            this.CheckBoxIzby6.UseVisualStyleBackColor = true;
            this.CheckBoxIzby6.CheckedChanged += new EventHandler(this.CheckBoxIzby_CheckedChanged);
            // 
            // CheckBoxIzby5
            // 
            this.CheckBoxIzby5.AutoSize = true;
            this.CheckBoxIzby5.Location = new Point(63, 95);
            this.CheckBoxIzby5.Name = "CheckBoxIzby5";
            this.CheckBoxIzby5.Size = new Size(68, 17);
            this.CheckBoxIzby5.TabIndex = 9;
            this.CheckBoxIzby5.Text = "5-izbowe";
            this.CheckBoxIzby5.UseVisualStyleBackColor = true;
            this.CheckBoxIzby5.CheckedChanged += new EventHandler(this.CheckBoxIzby_CheckedChanged);
            // 
            // CheckBoxIzby4
            // 
            this.CheckBoxIzby4.AutoSize = true;
            this.CheckBoxIzby4.Location = new Point(63, 75);
            this.CheckBoxIzby4.Name = "CheckBoxIzby4";
            this.CheckBoxIzby4.Size = new Size(68, 17);
            this.CheckBoxIzby4.TabIndex = 7;
            this.CheckBoxIzby4.Text = "4-izbowe";
            this.CheckBoxIzby4.UseVisualStyleBackColor = true;
            this.CheckBoxIzby4.CheckedChanged += new EventHandler(this.CheckBoxIzby_CheckedChanged);
            // 
            // CheckBoxIzby3
            // 
            this.CheckBoxIzby3.AutoSize = true;
            this.CheckBoxIzby3.Location = new Point(63, 55);
            this.CheckBoxIzby3.Name = "CheckBoxIzby3";
            this.CheckBoxIzby3.Size = new Size(68, 17);
            this.CheckBoxIzby3.TabIndex = 5;
            this.CheckBoxIzby3.Text = "3-izbowe";
            this.CheckBoxIzby3.UseVisualStyleBackColor = true;
            this.CheckBoxIzby3.CheckedChanged += new EventHandler(this.CheckBoxIzby_CheckedChanged);
            // 
            // CheckBoxIzby2
            // 
            this.CheckBoxIzby2.AutoSize = true;
            this.CheckBoxIzby2.Location = new Point(63, 35);
            this.CheckBoxIzby2.Name = "CheckBoxIzby2";
            this.CheckBoxIzby2.Size = new Size(68, 17);
            this.CheckBoxIzby2.TabIndex = 3;
            this.CheckBoxIzby2.Text = "2-izbowe";
            this.CheckBoxIzby2.UseVisualStyleBackColor = true;
            this.CheckBoxIzby2.CheckedChanged += new EventHandler(this.CheckBoxIzby_CheckedChanged);
            // 
            // CheckBoxIzby1
            // 
            this.CheckBoxIzby1.AutoSize = true;
            this.CheckBoxIzby1.Location = new Point(63, 15);
            this.CheckBoxIzby1.Name = "CheckBoxIzby1";
            this.CheckBoxIzby1.Size = new Size(68, 17);
            this.CheckBoxIzby1.TabIndex = 1;
            this.CheckBoxIzby1.Text = "1-izbowe";
            this.CheckBoxIzby1.UseVisualStyleBackColor = true;
            this.CheckBoxIzby1.CheckedChanged += new EventHandler(this.CheckBoxIzby_CheckedChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new Point(10, 64);
            this.label15.Name = "label15";
            this.label15.Size = new Size(51, 52);
            this.label15.TabIndex = 0;
            this.label15.Text = "Liczba\r\nmieszkań\r\nwg liczby\r\nizb";
            this.label15.TextAlign = ContentAlignment.TopCenter;
            // 
            // GroupBoxWykazWBudynku
            // 
            this.GroupBoxWykazWBudynku.Controls.Add(this.CheckBoxObiektZamkniety);
            this.GroupBoxWykazWBudynku.Controls.Add(this.CheckBoxObiektZbiorowegoZakw);
            this.GroupBoxWykazWBudynku.Controls.Add(this.CheckBoxObiektMieszkanie);
            this.GroupBoxWykazWBudynku.Location = new Point(281, 26);
            this.GroupBoxWykazWBudynku.Name = "GroupBoxWykazWBudynku";
            this.GroupBoxWykazWBudynku.Size = new Size(225, 199);
            this.GroupBoxWykazWBudynku.TabIndex = 1;
            this.GroupBoxWykazWBudynku.TabStop = false;
            this.GroupBoxWykazWBudynku.Text = "W budynku";
            // 
            // CheckBoxObiektZamkniety
            // 
            this.CheckBoxObiektZamkniety.AutoSize = true;
            this.CheckBoxObiektZamkniety.Location = new Point(24, 121);
            this.CheckBoxObiektZamkniety.Name = "CheckBoxObiektZamkniety";
            this.CheckBoxObiektZamkniety.Size = new Size(107, 17);
            this.CheckBoxObiektZamkniety.TabIndex = 2;
            this.CheckBoxObiektZamkniety.Text = "Obiekt zamknięty";
            this.CheckBoxObiektZamkniety.UseVisualStyleBackColor = true;
            this.CheckBoxObiektZamkniety.CheckedChanged += new EventHandler(this.CheckBoxObiektZamkniety_CheckedChanged);
            // 
            // CheckBoxObiektZbiorowegoZakw
            // 
            this.CheckBoxObiektZbiorowegoZakw.AutoSize = true;
            this.CheckBoxObiektZbiorowegoZakw.Location = new Point(24, 52);
            this.CheckBoxObiektZbiorowegoZakw.Name = "CheckBoxObiektZbiorowegoZakw";
            this.CheckBoxObiektZbiorowegoZakw.Size = new Size(114, 30);
            this.CheckBoxObiektZbiorowegoZakw.TabIndex = 1;
            this.CheckBoxObiektZbiorowegoZakw.Text = "Obiekt zbiorowego\r\nzakwaterowania";
            this.CheckBoxObiektZbiorowegoZakw.UseVisualStyleBackColor = true;
            this.CheckBoxObiektZbiorowegoZakw.CheckedChanged += new EventHandler(this.CheckBoxObiektZbiorowegoZakw_CheckedChanged);
            // 
            // CheckBoxObiektMieszkanie
            // 
            this.CheckBoxObiektMieszkanie.AutoSize = true;
            this.CheckBoxObiektMieszkanie.Location = new Point(24, 29);
            this.CheckBoxObiektMieszkanie.Name = "CheckBoxObiektMieszkanie";
            this.CheckBoxObiektMieszkanie.Size = new Size(79, 17);
            this.CheckBoxObiektMieszkanie.TabIndex = 0;
            this.CheckBoxObiektMieszkanie.Text = "Mieszkanie";
            this.CheckBoxObiektMieszkanie.UseVisualStyleBackColor = true;
            this.CheckBoxObiektMieszkanie.CheckedChanged += new EventHandler(this.CheckBoxObiektMieszkanie_CheckedChanged);
            // 
            // GroupBoxWykazOObiekcie
            // 
            this.GroupBoxWykazOObiekcie.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.GroupBoxWykazOObiekcie.Controls.Add(this.NumericUpDownLiczbaMiejscZbior);
            this.GroupBoxWykazOObiekcie.Controls.Add(this.label18);
            this.GroupBoxWykazOObiekcie.Controls.Add(this.label17);
            this.GroupBoxWykazOObiekcie.Controls.Add(this.TextBoxNazwaObiektuZbior);
            this.GroupBoxWykazOObiekcie.Location = new Point(6, 225);
            this.GroupBoxWykazOObiekcie.Name = "GroupBoxWykazOObiekcie";
            this.GroupBoxWykazOObiekcie.Size = new Size(911, 43);
            this.GroupBoxWykazOObiekcie.TabIndex = 3;
            this.GroupBoxWykazOObiekcie.TabStop = false;
            this.GroupBoxWykazOObiekcie.Text = "O obiekcie zbiorowego zakwaterowania";
            // 
            // NumericUpDownLiczbaMiejscZbior
            // 
            this.NumericUpDownLiczbaMiejscZbior.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.NumericUpDownLiczbaMiejscZbior.Location = new Point(850, 16);
            this.NumericUpDownLiczbaMiejscZbior.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.NumericUpDownLiczbaMiejscZbior.Name = "NumericUpDownLiczbaMiejscZbior";
            this.NumericUpDownLiczbaMiejscZbior.Size = new Size(55, 20);
            this.NumericUpDownLiczbaMiejscZbior.TabIndex = 1;
            this.NumericUpDownLiczbaMiejscZbior.ValueChanged += new EventHandler(this.NumericUpDown_OnValueChanged);
            // 
            // label18
            // 
            this.label18.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label18.AutoSize = true;
            this.label18.Location = new Point(778, 19);
            this.label18.Name = "label18";
            this.label18.Size = new Size(70, 13);
            this.label18.TabIndex = 2;
            this.label18.Text = "Liczba miejsc";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new Point(6, 19);
            this.label17.Name = "label17";
            this.label17.Size = new Size(166, 13);
            this.label17.TabIndex = 1;
            this.label17.Text = "Nazwa obiektu zbiorowego zakw.";
            // 
            // TextBoxNazwaObiektuZbior
            // 
            this.TextBoxNazwaObiektuZbior.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.TextBoxNazwaObiektuZbior.Location = new Point(178, 16);
            this.TextBoxNazwaObiektuZbior.MaxLength = 100;
            this.TextBoxNazwaObiektuZbior.Name = "TextBoxNazwaObiektuZbior";
            this.TextBoxNazwaObiektuZbior.Size = new Size(594, 20);
            this.TextBoxNazwaObiektuZbior.TabIndex = 0;
            // 
            // GroupBoxWykazOBudynku
            // 
            this.GroupBoxWykazOBudynku.Controls.Add(this.PanelBudynekRodzaj);
            this.GroupBoxWykazOBudynku.Controls.Add(this.PanelBudynekWlasnosc);
            this.GroupBoxWykazOBudynku.Controls.Add(this.PanelBudownictwo);
            this.GroupBoxWykazOBudynku.Controls.Add(this.PanelBudynekCalyCzesc);
            this.GroupBoxWykazOBudynku.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.GroupBoxWykazOBudynku.Location = new Point(6, 26);
            this.GroupBoxWykazOBudynku.Name = "GroupBoxWykazOBudynku";
            this.GroupBoxWykazOBudynku.Size = new Size(269, 199);
            this.GroupBoxWykazOBudynku.TabIndex = 0;
            this.GroupBoxWykazOBudynku.TabStop = false;
            this.GroupBoxWykazOBudynku.Text = "O budynku";
            // 
            // PanelBudynekRodzaj
            // 
            this.PanelBudynekRodzaj.Controls.Add(this.label14);
            this.PanelBudynekRodzaj.Controls.Add(this.RadioButtonRodzajNiemieszkalny);
            this.PanelBudynekRodzaj.Controls.Add(this.RadioButtonRodzajMieszkalny);
            this.PanelBudynekRodzaj.Location = new Point(152, 119);
            this.PanelBudynekRodzaj.Name = "PanelBudynekRodzaj";
            this.PanelBudynekRodzaj.Size = new Size(99, 55);
            this.PanelBudynekRodzaj.TabIndex = 4;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label14.Location = new Point(3, 3);
            this.label14.Name = "label14";
            this.label14.Size = new Size(46, 13);
            this.label14.TabIndex = 7;
            this.label14.Text = "Rodzaj";
            // 
            // RadioButtonRodzajNiemieszkalny
            // 
            this.RadioButtonRodzajNiemieszkalny.AutoSize = true;
            this.RadioButtonRodzajNiemieszkalny.Location = new Point(6, 35);
            this.RadioButtonRodzajNiemieszkalny.Name = "RadioButtonRodzajNiemieszkalny";
            this.RadioButtonRodzajNiemieszkalny.Size = new Size(90, 17);
            this.RadioButtonRodzajNiemieszkalny.TabIndex = 1;
            this.RadioButtonRodzajNiemieszkalny.TabStop = true;
            this.RadioButtonRodzajNiemieszkalny.Text = "niemieszkalny";
            this.RadioButtonRodzajNiemieszkalny.UseVisualStyleBackColor = true;
            // 
            // RadioButtonRodzajMieszkalny
            // 
            this.RadioButtonRodzajMieszkalny.AutoSize = true;
            this.RadioButtonRodzajMieszkalny.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.RadioButtonRodzajMieszkalny.Location = new Point(6, 19);
            this.RadioButtonRodzajMieszkalny.Name = "RadioButtonRodzajMieszkalny";
            this.RadioButtonRodzajMieszkalny.Size = new Size(76, 17);
            this.RadioButtonRodzajMieszkalny.TabIndex = 0;
            this.RadioButtonRodzajMieszkalny.TabStop = true;
            this.RadioButtonRodzajMieszkalny.Text = "mieszkalny";
            this.RadioButtonRodzajMieszkalny.UseVisualStyleBackColor = true;
            this.RadioButtonRodzajMieszkalny.CheckedChanged += new EventHandler(this.WarunekWyswietleniaBudynekWielorodzinny_OnChanged);
            // 
            // PanelBudynekWlasnosc
            // 
            this.PanelBudynekWlasnosc.Controls.Add(this.label13);
            this.PanelBudynekWlasnosc.Controls.Add(this.RadioButtonWlasnoscInna);
            this.PanelBudynekWlasnosc.Controls.Add(this.RadioButtonWlasnoscPrywatna);
            this.PanelBudynekWlasnosc.Location = new Point(9, 119);
            this.PanelBudynekWlasnosc.Name = "PanelBudynekWlasnosc";
            this.PanelBudynekWlasnosc.Size = new Size(77, 55);
            this.PanelBudynekWlasnosc.TabIndex = 3;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label13.Location = new Point(3, 3);
            this.label13.Name = "label13";
            this.label13.Size = new Size(64, 13);
            this.label13.TabIndex = 7;
            this.label13.Text = "Własność";
            // 
            // RadioButtonWlasnoscInna
            // 
            this.RadioButtonWlasnoscInna.AutoSize = true;
            this.RadioButtonWlasnoscInna.Location = new Point(6, 35);
            this.RadioButtonWlasnoscInna.Name = "RadioButtonWlasnoscInna";
            this.RadioButtonWlasnoscInna.Size = new Size(45, 17);
            this.RadioButtonWlasnoscInna.TabIndex = 1;
            this.RadioButtonWlasnoscInna.TabStop = true;
            this.RadioButtonWlasnoscInna.Text = "inna";
            this.RadioButtonWlasnoscInna.UseVisualStyleBackColor = true;
            // 
            // RadioButtonWlasnoscPrywatna
            // 
            this.RadioButtonWlasnoscPrywatna.AutoSize = true;
            this.RadioButtonWlasnoscPrywatna.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.RadioButtonWlasnoscPrywatna.Location = new Point(6, 19);
            this.RadioButtonWlasnoscPrywatna.Name = "RadioButtonWlasnoscPrywatna";
            this.RadioButtonWlasnoscPrywatna.Size = new Size(68, 17);
            this.RadioButtonWlasnoscPrywatna.TabIndex = 0;
            this.RadioButtonWlasnoscPrywatna.TabStop = true;
            this.RadioButtonWlasnoscPrywatna.Text = "prywatna";
            this.RadioButtonWlasnoscPrywatna.UseVisualStyleBackColor = true;
            // 
            // PanelBudownictwo
            // 
            this.PanelBudownictwo.Controls.Add(this.label12);
            this.PanelBudownictwo.Controls.Add(this.RadioButtonBudownictwoAdaptacja);
            this.PanelBudownictwo.Controls.Add(this.RadioButtonBudownictwoRozbudowa);
            this.PanelBudownictwo.Controls.Add(this.RadioButtonBudownictwoNowe);
            this.PanelBudownictwo.Location = new Point(152, 15);
            this.PanelBudownictwo.Name = "PanelBudownictwo";
            this.PanelBudownictwo.Size = new Size(99, 101);
            this.PanelBudownictwo.TabIndex = 2;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label12.Location = new Point(3, 3);
            this.label12.Name = "label12";
            this.label12.Size = new Size(82, 13);
            this.label12.TabIndex = 7;
            this.label12.Text = "Budownictwo";
            // 
            // RadioButtonBudownictwoAdaptacja
            // 
            this.RadioButtonBudownictwoAdaptacja.Location = new Point(6, 65);
            this.RadioButtonBudownictwoAdaptacja.Name = "RadioButtonBudownictwoAdaptacja";
            this.RadioButtonBudownictwoAdaptacja.Size = new Size(90, 30);
            this.RadioButtonBudownictwoAdaptacja.TabIndex = 2;
            this.RadioButtonBudownictwoAdaptacja.TabStop = true;
            this.RadioButtonBudownictwoAdaptacja.Text = "przebudowa, inne";
            this.RadioButtonBudownictwoAdaptacja.UseVisualStyleBackColor = true;
            // 
            // RadioButtonBudownictwoRozbudowa
            // 
            this.RadioButtonBudownictwoRozbudowa.Location = new Point(6, 35);
            this.RadioButtonBudownictwoRozbudowa.Name = "RadioButtonBudownictwoRozbudowa";
            this.RadioButtonBudownictwoRozbudowa.Size = new Size(84, 34);
            this.RadioButtonBudownictwoRozbudowa.TabIndex = 1;
            this.RadioButtonBudownictwoRozbudowa.TabStop = true;
            this.RadioButtonBudownictwoRozbudowa.Text = "rozbudowa, nadbudowa";
            this.RadioButtonBudownictwoRozbudowa.TextAlign = ContentAlignment.MiddleCenter;
            this.RadioButtonBudownictwoRozbudowa.UseVisualStyleBackColor = true;
            // 
            // RadioButtonBudownictwoNowe
            // 
            this.RadioButtonBudownictwoNowe.AutoSize = true;
            this.RadioButtonBudownictwoNowe.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.RadioButtonBudownictwoNowe.Location = new Point(6, 19);
            this.RadioButtonBudownictwoNowe.Name = "RadioButtonBudownictwoNowe";
            this.RadioButtonBudownictwoNowe.Size = new Size(51, 17);
            this.RadioButtonBudownictwoNowe.TabIndex = 0;
            this.RadioButtonBudownictwoNowe.TabStop = true;
            this.RadioButtonBudownictwoNowe.Text = "nowe";
            this.RadioButtonBudownictwoNowe.UseVisualStyleBackColor = true;
            this.RadioButtonBudownictwoNowe.CheckedChanged += new EventHandler(this.WarunekWyswietleniaBudynekWielorodzinny_OnChanged);
            // 
            // PanelBudynekCalyCzesc
            // 
            this.PanelBudynekCalyCzesc.Controls.Add(this.label11);
            this.PanelBudynekCalyCzesc.Controls.Add(this.RadioButtonBudynekCzescOstatnia);
            this.PanelBudynekCalyCzesc.Controls.Add(this.RadioButtonBudynekCzescKolejna);
            this.PanelBudynekCalyCzesc.Controls.Add(this.RadioButtonBudynekCzescPierwsza);
            this.PanelBudynekCalyCzesc.Controls.Add(this.RadioButtonBudynekCaly);
            this.PanelBudynekCalyCzesc.Location = new Point(9, 15);
            this.PanelBudynekCalyCzesc.Name = "PanelBudynekCalyCzesc";
            this.PanelBudynekCalyCzesc.Size = new Size(102, 87);
            this.PanelBudynekCalyCzesc.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label11.Location = new Point(3, 3);
            this.label11.Name = "label11";
            this.label11.Size = new Size(91, 13);
            this.label11.TabIndex = 7;
            this.label11.Text = "Cały lub część";
            // 
            // RadioButtonBudynekCzescOstatnia
            // 
            this.RadioButtonBudynekCzescOstatnia.AutoSize = true;
            this.RadioButtonBudynekCzescOstatnia.Location = new Point(6, 67);
            this.RadioButtonBudynekCzescOstatnia.Name = "RadioButtonBudynekCzescOstatnia";
            this.RadioButtonBudynekCzescOstatnia.Size = new Size(93, 17);
            this.RadioButtonBudynekCzescOstatnia.TabIndex = 3;
            this.RadioButtonBudynekCzescOstatnia.TabStop = true;
            this.RadioButtonBudynekCzescOstatnia.Text = "ostatnia część";
            this.RadioButtonBudynekCzescOstatnia.UseVisualStyleBackColor = true;
            // 
            // RadioButtonBudynekCzescKolejna
            // 
            this.RadioButtonBudynekCzescKolejna.AutoSize = true;
            this.RadioButtonBudynekCzescKolejna.Location = new Point(6, 51);
            this.RadioButtonBudynekCzescKolejna.Name = "RadioButtonBudynekCzescKolejna";
            this.RadioButtonBudynekCzescKolejna.Size = new Size(90, 17);
            this.RadioButtonBudynekCzescKolejna.TabIndex = 2;
            this.RadioButtonBudynekCzescKolejna.TabStop = true;
            this.RadioButtonBudynekCzescKolejna.Text = "kolejna część";
            this.RadioButtonBudynekCzescKolejna.UseVisualStyleBackColor = true;
            // 
            // RadioButtonBudynekCzescPierwsza
            // 
            this.RadioButtonBudynekCzescPierwsza.AutoSize = true;
            this.RadioButtonBudynekCzescPierwsza.Location = new Point(6, 35);
            this.RadioButtonBudynekCzescPierwsza.Name = "RadioButtonBudynekCzescPierwsza";
            this.RadioButtonBudynekCzescPierwsza.Size = new Size(89, 17);
            this.RadioButtonBudynekCzescPierwsza.TabIndex = 1;
            this.RadioButtonBudynekCzescPierwsza.TabStop = true;
            this.RadioButtonBudynekCzescPierwsza.Text = "1-wsza część";
            this.RadioButtonBudynekCzescPierwsza.UseVisualStyleBackColor = true;
            this.RadioButtonBudynekCzescPierwsza.CheckedChanged += new EventHandler(this.WarunekWyswietleniaBudynekWielorodzinny_OnChanged);
            // 
            // RadioButtonBudynekCaly
            // 
            this.RadioButtonBudynekCaly.AutoSize = true;
            this.RadioButtonBudynekCaly.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.RadioButtonBudynekCaly.Location = new Point(6, 19);
            this.RadioButtonBudynekCaly.Name = "RadioButtonBudynekCaly";
            this.RadioButtonBudynekCaly.Size = new Size(46, 17);
            this.RadioButtonBudynekCaly.TabIndex = 0;
            this.RadioButtonBudynekCaly.TabStop = true;
            this.RadioButtonBudynekCaly.Text = "cały";
            this.RadioButtonBudynekCaly.UseVisualStyleBackColor = true;
            // 
            // TabPageB07
            // 
            this.TabPageB07.Controls.Add(this.TextBoxB07Inwestor);
            this.TabPageB07.Controls.Add(this.label20);
            this.TabPageB07.Controls.Add(this.LabelB07Info);
            this.TabPageB07.Controls.Add(this.GroupBoxB07OBudynku);
            this.TabPageB07.Location = new Point(4, 22);
            this.TabPageB07.Name = "TabPageB07";
            this.TabPageB07.Padding = new Padding(3);
            this.TabPageB07.Size = new Size(923, 274);
            this.TabPageB07.TabIndex = 1;
            this.TabPageB07.Text = "B-07";
            this.TabPageB07.UseVisualStyleBackColor = true;
            // 
            // TextBoxB07Inwestor
            // 
            this.TextBoxB07Inwestor.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.TextBoxB07Inwestor.Location = new Point(172, 32);
            this.TextBoxB07Inwestor.MaxLength = 200;
            this.TextBoxB07Inwestor.Name = "TextBoxB07Inwestor";
            this.TextBoxB07Inwestor.Size = new Size(743, 20);
            this.TextBoxB07Inwestor.TabIndex = 0;
            // 
            // label20
            // 
            this.label20.Location = new Point(6, 26);
            this.label20.Name = "label20";
            this.label20.Size = new Size(163, 39);
            this.label20.TabIndex = 6;
            this.label20.Text = "Nazwisko lub nazwa inwestora z wyłączeniem osób fizycznych";
            // 
            // LabelB07Info
            // 
            this.LabelB07Info.AutoSize = true;
            this.LabelB07Info.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.LabelB07Info.ForeColor = Color.Navy;
            this.LabelB07Info.Location = new Point(6, 7);
            this.LabelB07Info.Name = "LabelB07Info";
            this.LabelB07Info.Size = new Size(831, 13);
            this.LabelB07Info.TabIndex = 5;
            this.LabelB07Info.Text = "B-07 Sprawozdanie o budynkach mieszkalnych i mieszkaniach w budynkach niemieszkalnych oddanych do użytkowania za [KW] kwartał [ROK] r.";
            // 
            // GroupBoxB07OBudynku
            // 
            this.GroupBoxB07OBudynku.Controls.Add(this.label40);
            this.GroupBoxB07OBudynku.Controls.Add(this.label39);
            this.GroupBoxB07OBudynku.Controls.Add(this.textBoxB07PowMieszkWynajem);
            this.GroupBoxB07OBudynku.Controls.Add(this.textBoxB07LiczbaMieszkWynajem);
            this.GroupBoxB07OBudynku.Controls.Add(this.comboBoxB07LiczbaKondygnacji);
            this.GroupBoxB07OBudynku.Controls.Add(this.comboBoxB07WskaznikEP);
            this.GroupBoxB07OBudynku.Controls.Add(this.label35);
            this.GroupBoxB07OBudynku.Controls.Add(this.groupBoxWspolczynnikiPrzenikaniaCiepla);
            this.GroupBoxB07OBudynku.Controls.Add(this.label28);
            this.GroupBoxB07OBudynku.Controls.Add(this.NumericUpDownB07Powierzchnia);
            this.GroupBoxB07OBudynku.Controls.Add(this.NumericUpDownB07Kubatura);
            this.GroupBoxB07OBudynku.Controls.Add(this.ComboBoxB07ZakonczenieMiesiac);
            this.GroupBoxB07OBudynku.Controls.Add(this.ComboBoxB07ZakonczenieRok);
            this.GroupBoxB07OBudynku.Controls.Add(this.label30);
            this.GroupBoxB07OBudynku.Controls.Add(this.label32);
            this.GroupBoxB07OBudynku.Controls.Add(this.ComboBoxB07RozpoczecieMiesiac);
            this.GroupBoxB07OBudynku.Controls.Add(this.ComboBoxB07RozpoczecieRok);
            this.GroupBoxB07OBudynku.Controls.Add(this.PanelWyposazenie);
            this.GroupBoxB07OBudynku.Controls.Add(this.PanelTechnologia);
            this.GroupBoxB07OBudynku.Controls.Add(this.PanelForma);
            this.GroupBoxB07OBudynku.Controls.Add(this.label34);
            this.GroupBoxB07OBudynku.Controls.Add(this.label33);
            this.GroupBoxB07OBudynku.Controls.Add(this.label31);
            this.GroupBoxB07OBudynku.Controls.Add(this.LabelFormaBudownictwa);
            this.GroupBoxB07OBudynku.Controls.Add(this.LabelTechnologia);
            this.GroupBoxB07OBudynku.Controls.Add(this.LabelWyposazenieMieszkan);
            this.GroupBoxB07OBudynku.Controls.Add(this.label26);
            this.GroupBoxB07OBudynku.Controls.Add(this.label25);
            this.GroupBoxB07OBudynku.Controls.Add(this.label24);
            this.GroupBoxB07OBudynku.Controls.Add(this.label23);
            this.GroupBoxB07OBudynku.Controls.Add(this.label22);
            this.GroupBoxB07OBudynku.Controls.Add(this.label21);
            this.GroupBoxB07OBudynku.Controls.Add(this.label36);
            this.GroupBoxB07OBudynku.Controls.Add(this.label29);
            this.GroupBoxB07OBudynku.Controls.Add(this.label37);
            this.GroupBoxB07OBudynku.Location = new Point(6, 68);
            this.GroupBoxB07OBudynku.Name = "GroupBoxB07OBudynku";
            this.GroupBoxB07OBudynku.Size = new Size(914, 213);
            this.GroupBoxB07OBudynku.TabIndex = 1;
            this.GroupBoxB07OBudynku.TabStop = false;
            this.GroupBoxB07OBudynku.Text = "O budynku";
            // 
            // label40
            // 
            this.label40.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label40.Location = new Point(247, 91);
            this.label40.Name = "label40";
            this.label40.Size = new Size(97, 42);
            this.label40.TabIndex = 33;
            this.label40.Text = "Powierzchnia mieszkań na wynajem";
            this.label40.TextAlign = ContentAlignment.TopCenter;
            // 
            // label39
            // 
            this.label39.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label39.Location = new Point(251, 19);
            this.label39.Name = "label39";
            this.label39.Size = new Size(100, 31);
            this.label39.TabIndex = 32;
            this.label39.Text = "Liczba mieszkań na wynajem";
            this.label39.TextAlign = ContentAlignment.TopCenter;
            // 
            // textBoxB07PowMieszkWynajem
            // 
            this.textBoxB07PowMieszkWynajem.Location = new Point(264, 138);
            this.textBoxB07PowMieszkWynajem.Name = "textBoxB07PowMieszkWynajem";
            this.textBoxB07PowMieszkWynajem.Size = new Size(65, 20);
            this.textBoxB07PowMieszkWynajem.TabIndex = 31;
            this.textBoxB07PowMieszkWynajem.KeyPress += new KeyPressEventHandler(this.textBoxB07PowMieszkWynajem_KeyPress);
            // 
            // textBoxB07LiczbaMieszkWynajem
            // 
            this.textBoxB07LiczbaMieszkWynajem.Location = new Point(264, 57);
            this.textBoxB07LiczbaMieszkWynajem.Name = "textBoxB07LiczbaMieszkWynajem";
            this.textBoxB07LiczbaMieszkWynajem.Size = new Size(65, 20);
            this.textBoxB07LiczbaMieszkWynajem.TabIndex = 30;
            this.textBoxB07LiczbaMieszkWynajem.KeyPress += new KeyPressEventHandler(this.textBoxB07LiczbaMieszkWynajem_KeyPress);
            // 
            // comboBoxB07LiczbaKondygnacji
            // 
            this.comboBoxB07LiczbaKondygnacji.BackColor = Color.White;
            this.comboBoxB07LiczbaKondygnacji.FormattingEnabled = true;
            this.comboBoxB07LiczbaKondygnacji.Location = new Point(369, 49);
            this.comboBoxB07LiczbaKondygnacji.MaxDropDownItems = 10;
            this.comboBoxB07LiczbaKondygnacji.Name = "comboBoxB07LiczbaKondygnacji";
            this.comboBoxB07LiczbaKondygnacji.Size = new Size(72, 21);
            this.comboBoxB07LiczbaKondygnacji.TabIndex = 5;
            this.comboBoxB07LiczbaKondygnacji.Leave += new EventHandler(this.comboBoxB07WspolczynnikEPLiczbaKondygnacji_Leave);
            // 
            // comboBoxB07WskaznikEP
            // 
            this.comboBoxB07WskaznikEP.FormattingEnabled = true;
            this.comboBoxB07WskaznikEP.Location = new Point(841, 21);
            this.comboBoxB07WskaznikEP.MaxDropDownItems = 10;
            this.comboBoxB07WskaznikEP.Name = "comboBoxB07WskaznikEP";
            this.comboBoxB07WskaznikEP.Size = new Size(66, 21);
            this.comboBoxB07WskaznikEP.TabIndex = 24;
            this.comboBoxB07WskaznikEP.Leave += new EventHandler(this.comboBoxB07WspolczynnikEPLiczbaKondygnacji_Leave);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label35.Location = new Point(789, 16);
            this.label35.Name = "label35";
            this.label35.Size = new Size(33, 13);
            this.label35.TabIndex = 27;
            this.label35.Text = "kWh";
            this.label35.TextAlign = ContentAlignment.TopCenter;
            // 
            // groupBoxWspolczynnikiPrzenikaniaCiepla
            // 
            this.groupBoxWspolczynnikiPrzenikaniaCiepla.Controls.Add(this.comboBoxB07WPCDrzwi);
            this.groupBoxWspolczynnikiPrzenikaniaCiepla.Controls.Add(this.comboBoxB07WPCOkien);
            this.groupBoxWspolczynnikiPrzenikaniaCiepla.Controls.Add(this.comboBoxB07WPCPodlogi);
            this.groupBoxWspolczynnikiPrzenikaniaCiepla.Controls.Add(this.comboBoxB07WPCDachu);
            this.groupBoxWspolczynnikiPrzenikaniaCiepla.Controls.Add(this.comboBoxB07WPCScian);
            this.groupBoxWspolczynnikiPrzenikaniaCiepla.Controls.Add(this.label43);
            this.groupBoxWspolczynnikiPrzenikaniaCiepla.Controls.Add(this.label44);
            this.groupBoxWspolczynnikiPrzenikaniaCiepla.Controls.Add(this.label45);
            this.groupBoxWspolczynnikiPrzenikaniaCiepla.Controls.Add(this.label46);
            this.groupBoxWspolczynnikiPrzenikaniaCiepla.Controls.Add(this.LabelWPCDrzwi);
            this.groupBoxWspolczynnikiPrzenikaniaCiepla.Controls.Add(this.LabelWPCOkien);
            this.groupBoxWspolczynnikiPrzenikaniaCiepla.Controls.Add(this.LabelWPCPodlogi);
            this.groupBoxWspolczynnikiPrzenikaniaCiepla.Controls.Add(this.LabelWPCDachu);
            this.groupBoxWspolczynnikiPrzenikaniaCiepla.Controls.Add(this.LabelWPCScian);
            this.groupBoxWspolczynnikiPrzenikaniaCiepla.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxWspolczynnikiPrzenikaniaCiepla.Location = new Point(659, 52);
            this.groupBoxWspolczynnikiPrzenikaniaCiepla.Name = "groupBoxWspolczynnikiPrzenikaniaCiepla";
            this.groupBoxWspolczynnikiPrzenikaniaCiepla.Size = new Size(251, 155);
            this.groupBoxWspolczynnikiPrzenikaniaCiepla.TabIndex = 25;
            this.groupBoxWspolczynnikiPrzenikaniaCiepla.TabStop = false;
            this.groupBoxWspolczynnikiPrzenikaniaCiepla.Text = "Współczynnik przenikania ciepła";
            // 
            // comboBoxB07WPCDrzwi
            // 
            this.comboBoxB07WPCDrzwi.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.comboBoxB07WPCDrzwi.FormattingEnabled = true;
            this.comboBoxB07WPCDrzwi.Location = new Point(179, 128);
            this.comboBoxB07WPCDrzwi.MaxDropDownItems = 10;
            this.comboBoxB07WPCDrzwi.Name = "comboBoxB07WPCDrzwi";
            this.comboBoxB07WPCDrzwi.Size = new Size(66, 21);
            this.comboBoxB07WPCDrzwi.TabIndex = 42;
            this.comboBoxB07WPCDrzwi.Leave += new EventHandler(this.comboBoxB07WPCScianDachuPodlogiOkienDrzwi_Leave);
            // 
            // comboBoxB07WPCOkien
            // 
            this.comboBoxB07WPCOkien.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.comboBoxB07WPCOkien.FormattingEnabled = true;
            this.comboBoxB07WPCOkien.Location = new Point(179, 107);
            this.comboBoxB07WPCOkien.MaxDropDownItems = 10;
            this.comboBoxB07WPCOkien.Name = "comboBoxB07WPCOkien";
            this.comboBoxB07WPCOkien.Size = new Size(66, 21);
            this.comboBoxB07WPCOkien.TabIndex = 41;
            this.comboBoxB07WPCOkien.Leave += new EventHandler(this.comboBoxB07WPCScianDachuPodlogiOkienDrzwi_Leave);
            // 
            // comboBoxB07WPCPodlogi
            // 
            this.comboBoxB07WPCPodlogi.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.comboBoxB07WPCPodlogi.FormattingEnabled = true;
            this.comboBoxB07WPCPodlogi.Location = new Point(179, 86);
            this.comboBoxB07WPCPodlogi.MaxDropDownItems = 10;
            this.comboBoxB07WPCPodlogi.Name = "comboBoxB07WPCPodlogi";
            this.comboBoxB07WPCPodlogi.Size = new Size(66, 21);
            this.comboBoxB07WPCPodlogi.TabIndex = 40;
            this.comboBoxB07WPCPodlogi.Leave += new EventHandler(this.comboBoxB07WPCScianDachuPodlogiOkienDrzwi_Leave);
            // 
            // comboBoxB07WPCDachu
            // 
            this.comboBoxB07WPCDachu.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.comboBoxB07WPCDachu.FormattingEnabled = true;
            this.comboBoxB07WPCDachu.Location = new Point(179, 65);
            this.comboBoxB07WPCDachu.MaxDropDownItems = 10;
            this.comboBoxB07WPCDachu.Name = "comboBoxB07WPCDachu";
            this.comboBoxB07WPCDachu.Size = new Size(66, 21);
            this.comboBoxB07WPCDachu.TabIndex = 39;
            this.comboBoxB07WPCDachu.Leave += new EventHandler(this.comboBoxB07WPCScianDachuPodlogiOkienDrzwi_Leave);
            // 
            // comboBoxB07WPCScian
            // 
            this.comboBoxB07WPCScian.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.comboBoxB07WPCScian.FormattingEnabled = true;
            this.comboBoxB07WPCScian.Location = new Point(179, 44);
            this.comboBoxB07WPCScian.MaxDropDownItems = 10;
            this.comboBoxB07WPCScian.Name = "comboBoxB07WPCScian";
            this.comboBoxB07WPCScian.Size = new Size(66, 21);
            this.comboBoxB07WPCScian.TabIndex = 38;
            this.comboBoxB07WPCScian.Leave += new EventHandler(this.comboBoxB07WPCScianDachuPodlogiOkienDrzwi_Leave);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label43.Location = new Point(202, 12);
            this.label43.Name = "label43";
            this.label43.Size = new Size(19, 13);
            this.label43.TabIndex = 35;
            this.label43.Text = "W";
            this.label43.TextAlign = ContentAlignment.TopCenter;
            // 
            // label44
            // 
            this.label44.BackColor = Color.Transparent;
            this.label44.Font = new Font("Microsoft Sans Serif", 6.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label44.Location = new Point(201, 26);
            this.label44.Name = "label44";
            this.label44.Size = new Size(7, 12);
            this.label44.TabIndex = 36;
            this.label44.Text = "2";
            this.label44.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label45.Location = new Point(183, 13);
            this.label45.Name = "label45";
            this.label45.Size = new Size(56, 13);
            this.label45.TabIndex = 34;
            this.label45.Text = "_______";
            this.label45.TextAlign = ContentAlignment.TopCenter;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label46.Location = new Point(184, 30);
            this.label46.Name = "label46";
            this.label46.Size = new Size(53, 13);
            this.label46.TabIndex = 37;
            this.label46.Text = "(m   * K)";
            this.label46.TextAlign = ContentAlignment.TopCenter;
            // 
            // LabelWPCDrzwi
            // 
            this.LabelWPCDrzwi.AutoSize = true;
            this.LabelWPCDrzwi.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.LabelWPCDrzwi.Location = new Point(58, 131);
            this.LabelWPCDrzwi.Name = "LabelWPCDrzwi";
            this.LabelWPCDrzwi.Size = new Size(113, 13);
            this.LabelWPCDrzwi.TabIndex = 33;
            this.LabelWPCDrzwi.Text = "drzwi w przegrodach...";
            this.LabelWPCDrzwi.TextAlign = ContentAlignment.TopCenter;
            // 
            // LabelWPCOkien
            // 
            this.LabelWPCOkien.AutoSize = true;
            this.LabelWPCOkien.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.LabelWPCOkien.Location = new Point(33, 110);
            this.LabelWPCOkien.Name = "LabelWPCOkien";
            this.LabelWPCOkien.Size = new Size(138, 13);
            this.LabelWPCOkien.TabIndex = 32;
            this.LabelWPCOkien.Text = "okien, drzwi balkonowych...";
            this.LabelWPCOkien.TextAlign = ContentAlignment.TopCenter;
            // 
            // LabelWPCPodlogi
            // 
            this.LabelWPCPodlogi.AutoSize = true;
            this.LabelWPCPodlogi.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.LabelWPCPodlogi.Location = new Point(66, 89);
            this.LabelWPCPodlogi.Name = "LabelWPCPodlogi";
            this.LabelWPCPodlogi.Size = new Size(105, 13);
            this.LabelWPCPodlogi.TabIndex = 31;
            this.LabelWPCPodlogi.Text = "podłogi na gruncie...";
            this.LabelWPCPodlogi.TextAlign = ContentAlignment.TopCenter;
            // 
            // LabelWPCDachu
            // 
            this.LabelWPCDachu.AutoSize = true;
            this.LabelWPCDachu.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.LabelWPCDachu.Location = new Point(25, 68);
            this.LabelWPCDachu.Name = "LabelWPCDachu";
            this.LabelWPCDachu.Size = new Size(146, 13);
            this.LabelWPCDachu.TabIndex = 30;
            this.LabelWPCDachu.Text = "dachu, stropodachu, stropu...";
            this.LabelWPCDachu.TextAlign = ContentAlignment.TopCenter;
            // 
            // LabelWPCScian
            // 
            this.LabelWPCScian.AutoSize = true;
            this.LabelWPCScian.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.LabelWPCScian.Location = new Point(62, 47);
            this.LabelWPCScian.Name = "LabelWPCScian";
            this.LabelWPCScian.Size = new Size(109, 13);
            this.LabelWPCScian.TabIndex = 29;
            this.LabelWPCScian.Text = "ścian zewnętrznych...";
            this.LabelWPCScian.TextAlign = ContentAlignment.TopCenter;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label28.Location = new Point(685, 24);
            this.label28.Name = "label28";
            this.label28.Size = new Size(95, 13);
            this.label28.TabIndex = 24;
            this.label28.Text = "Wskaźnik EP w";
            this.label28.TextAlign = ContentAlignment.TopCenter;
            // 
            // NumericUpDownB07Powierzchnia
            // 
            this.NumericUpDownB07Powierzchnia.Location = new Point(369, 174);
            this.NumericUpDownB07Powierzchnia.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.NumericUpDownB07Powierzchnia.Name = "NumericUpDownB07Powierzchnia";
            this.NumericUpDownB07Powierzchnia.Size = new Size(72, 20);
            this.NumericUpDownB07Powierzchnia.TabIndex = 7;
            this.NumericUpDownB07Powierzchnia.ValueChanged += new EventHandler(this.NumericUpDown_OnValueChanged);
            // 
            // NumericUpDownB07Kubatura
            // 
            this.NumericUpDownB07Kubatura.Location = new Point(369, 113);
            this.NumericUpDownB07Kubatura.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.NumericUpDownB07Kubatura.Name = "NumericUpDownB07Kubatura";
            this.NumericUpDownB07Kubatura.Size = new Size(72, 20);
            this.NumericUpDownB07Kubatura.TabIndex = 6;
            this.NumericUpDownB07Kubatura.ValueChanged += new EventHandler(this.NumericUpDown_OnValueChanged);
            // 
            // ComboBoxB07ZakonczenieMiesiac
            // 
            this.ComboBoxB07ZakonczenieMiesiac.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBoxB07ZakonczenieMiesiac.FormattingEnabled = true;
            this.ComboBoxB07ZakonczenieMiesiac.Location = new Point(60, 117);
            this.ComboBoxB07ZakonczenieMiesiac.MaxDropDownItems = 13;
            this.ComboBoxB07ZakonczenieMiesiac.Name = "ComboBoxB07ZakonczenieMiesiac";
            this.ComboBoxB07ZakonczenieMiesiac.Size = new Size(94, 21);
            this.ComboBoxB07ZakonczenieMiesiac.TabIndex = 2;
            // 
            // ComboBoxB07ZakonczenieRok
            // 
            this.ComboBoxB07ZakonczenieRok.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBoxB07ZakonczenieRok.FormattingEnabled = true;
            this.ComboBoxB07ZakonczenieRok.Location = new Point(60, 139);
            this.ComboBoxB07ZakonczenieRok.Name = "ComboBoxB07ZakonczenieRok";
            this.ComboBoxB07ZakonczenieRok.Size = new Size(94, 21);
            this.ComboBoxB07ZakonczenieRok.TabIndex = 3;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new Point(32, 142);
            this.label30.Name = "label30";
            this.label30.Size = new Size(22, 13);
            this.label30.TabIndex = 22;
            this.label30.Text = "rok";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new Point(12, 120);
            this.label32.Name = "label32";
            this.label32.Size = new Size(42, 13);
            this.label32.TabIndex = 21;
            this.label32.Text = "miesiąc";
            // 
            // ComboBoxB07RozpoczecieMiesiac
            // 
            this.ComboBoxB07RozpoczecieMiesiac.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBoxB07RozpoczecieMiesiac.FormattingEnabled = true;
            this.ComboBoxB07RozpoczecieMiesiac.Location = new Point(60, 42);
            this.ComboBoxB07RozpoczecieMiesiac.MaxDropDownItems = 13;
            this.ComboBoxB07RozpoczecieMiesiac.Name = "ComboBoxB07RozpoczecieMiesiac";
            this.ComboBoxB07RozpoczecieMiesiac.Size = new Size(94, 21);
            this.ComboBoxB07RozpoczecieMiesiac.TabIndex = 0;
            // 
            // ComboBoxB07RozpoczecieRok
            // 
            this.ComboBoxB07RozpoczecieRok.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBoxB07RozpoczecieRok.FormattingEnabled = true;
            this.ComboBoxB07RozpoczecieRok.Location = new Point(60, 64);
            this.ComboBoxB07RozpoczecieRok.Name = "ComboBoxB07RozpoczecieRok";
            this.ComboBoxB07RozpoczecieRok.Size = new Size(94, 21);
            this.ComboBoxB07RozpoczecieRok.TabIndex = 1;
            // 
            // PanelWyposazenie
            // 
            this.PanelWyposazenie.Controls.Add(this.CheckBoxB07Wyposazenie09);
            this.PanelWyposazenie.Controls.Add(this.CheckBoxB07Wyposazenie10);
            this.PanelWyposazenie.Controls.Add(this.CheckBoxB07Wyposazenie11);
            this.PanelWyposazenie.Controls.Add(this.CheckBoxB07Wyposazenie14);
            this.PanelWyposazenie.Controls.Add(this.CheckBoxB07Wyposazenie13);
            this.PanelWyposazenie.Controls.Add(this.CheckBoxB07Wyposazenie12);
            this.PanelWyposazenie.Controls.Add(this.LinkLabelB07WyposazenieWszystko);
            this.PanelWyposazenie.Controls.Add(this.CheckBoxB07Wyposazenie04);
            this.PanelWyposazenie.Controls.Add(this.CheckBoxB07Wyposazenie07);
            this.PanelWyposazenie.Controls.Add(this.CheckBoxB07Wyposazenie06);
            this.PanelWyposazenie.Controls.Add(this.CheckBoxB07Wyposazenie05);
            this.PanelWyposazenie.Controls.Add(this.CheckBoxB07Wyposazenie08);
            this.PanelWyposazenie.Controls.Add(this.CheckBoxB07Wyposazenie02);
            this.PanelWyposazenie.Controls.Add(this.CheckBoxB07Wyposazenie03);
            this.PanelWyposazenie.Controls.Add(this.CheckBoxB07Wyposazenie01);
            this.PanelWyposazenie.Location = new Point(482, 47);
            this.PanelWyposazenie.Name = "PanelWyposazenie";
            this.PanelWyposazenie.Size = new Size(88, 149);
            this.PanelWyposazenie.TabIndex = 8;
            // 
            // CheckBoxB07Wyposazenie09
            // 
            this.CheckBoxB07Wyposazenie09.AutoSize = true;
            this.CheckBoxB07Wyposazenie09.Location = new Point(44, 20);
            this.CheckBoxB07Wyposazenie09.Name = "CheckBoxB07Wyposazenie09";
            this.CheckBoxB07Wyposazenie09.Size = new Size(32, 17);
            this.CheckBoxB07Wyposazenie09.TabIndex = 14;
            this.CheckBoxB07Wyposazenie09.Text = "9";
            this.CheckBoxB07Wyposazenie09.UseVisualStyleBackColor = true;
            // 
            // CheckBoxB07Wyposazenie10
            // 
            this.CheckBoxB07Wyposazenie10.AutoSize = true;
            this.CheckBoxB07Wyposazenie10.Location = new Point(44, 36);
            this.CheckBoxB07Wyposazenie10.Name = "CheckBoxB07Wyposazenie10";
            this.CheckBoxB07Wyposazenie10.Size = new Size(38, 17);
            this.CheckBoxB07Wyposazenie10.TabIndex = 13;
            this.CheckBoxB07Wyposazenie10.Text = "10";
            this.CheckBoxB07Wyposazenie10.UseVisualStyleBackColor = true;
            // 
            // CheckBoxB07Wyposazenie11
            // 
            this.CheckBoxB07Wyposazenie11.AutoSize = true;
            this.CheckBoxB07Wyposazenie11.Location = new Point(44, 52);
            this.CheckBoxB07Wyposazenie11.Name = "CheckBoxB07Wyposazenie11";
            this.CheckBoxB07Wyposazenie11.Size = new Size(38, 17);
            this.CheckBoxB07Wyposazenie11.TabIndex = 12;
            this.CheckBoxB07Wyposazenie11.Text = "11";
            this.CheckBoxB07Wyposazenie11.UseVisualStyleBackColor = true;
            // 
            // CheckBoxB07Wyposazenie14
            // 
            this.CheckBoxB07Wyposazenie14.AutoSize = true;
            this.CheckBoxB07Wyposazenie14.Location = new Point(44, 100);
            this.CheckBoxB07Wyposazenie14.Name = "CheckBoxB07Wyposazenie14";
            this.CheckBoxB07Wyposazenie14.Size = new Size(38, 17);
            this.CheckBoxB07Wyposazenie14.TabIndex = 11;
            this.CheckBoxB07Wyposazenie14.Text = "14";
            this.CheckBoxB07Wyposazenie14.UseVisualStyleBackColor = true;
            // 
            // CheckBoxB07Wyposazenie13
            // 
            this.CheckBoxB07Wyposazenie13.AutoSize = true;
            this.CheckBoxB07Wyposazenie13.Location = new Point(44, 84);
            this.CheckBoxB07Wyposazenie13.Name = "CheckBoxB07Wyposazenie13";
            this.CheckBoxB07Wyposazenie13.Size = new Size(38, 17);
            this.CheckBoxB07Wyposazenie13.TabIndex = 10;
            this.CheckBoxB07Wyposazenie13.Text = "13";
            this.CheckBoxB07Wyposazenie13.UseVisualStyleBackColor = true;
            // 
            // CheckBoxB07Wyposazenie12
            // 
            this.CheckBoxB07Wyposazenie12.AutoSize = true;
            this.CheckBoxB07Wyposazenie12.Location = new Point(44, 68);
            this.CheckBoxB07Wyposazenie12.Name = "CheckBoxB07Wyposazenie12";
            this.CheckBoxB07Wyposazenie12.Size = new Size(38, 17);
            this.CheckBoxB07Wyposazenie12.TabIndex = 9;
            this.CheckBoxB07Wyposazenie12.Text = "12";
            this.CheckBoxB07Wyposazenie12.UseVisualStyleBackColor = true;
            // 
            // LinkLabelB07WyposazenieWszystko
            // 
            this.LinkLabelB07WyposazenieWszystko.AutoSize = true;
            this.LinkLabelB07WyposazenieWszystko.Location = new Point(18, 118);
            this.LinkLabelB07WyposazenieWszystko.Name = "LinkLabelB07WyposazenieWszystko";
            this.LinkLabelB07WyposazenieWszystko.Size = new Size(50, 26);
            this.LinkLabelB07WyposazenieWszystko.TabIndex = 8;
            this.LinkLabelB07WyposazenieWszystko.TabStop = true;
            this.LinkLabelB07WyposazenieWszystko.Text = "Zaznacz\r\nwszystko";
            this.LinkLabelB07WyposazenieWszystko.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LinkLabelB07WyposazenieWszystko_LinkClicked);
            // 
            // CheckBoxB07Wyposazenie04
            // 
            this.CheckBoxB07Wyposazenie04.AutoSize = true;
            this.CheckBoxB07Wyposazenie04.Location = new Point(12, 52);
            this.CheckBoxB07Wyposazenie04.Name = "CheckBoxB07Wyposazenie04";
            this.CheckBoxB07Wyposazenie04.Size = new Size(32, 17);
            this.CheckBoxB07Wyposazenie04.TabIndex = 3;
            this.CheckBoxB07Wyposazenie04.Text = "4";
            this.CheckBoxB07Wyposazenie04.UseVisualStyleBackColor = true;
            // 
            // CheckBoxB07Wyposazenie07
            // 
            this.CheckBoxB07Wyposazenie07.AutoSize = true;
            this.CheckBoxB07Wyposazenie07.Location = new Point(12, 100);
            this.CheckBoxB07Wyposazenie07.Name = "CheckBoxB07Wyposazenie07";
            this.CheckBoxB07Wyposazenie07.Size = new Size(32, 17);
            this.CheckBoxB07Wyposazenie07.TabIndex = 6;
            this.CheckBoxB07Wyposazenie07.Text = "7";
            this.CheckBoxB07Wyposazenie07.UseVisualStyleBackColor = true;
            // 
            // CheckBoxB07Wyposazenie06
            // 
            this.CheckBoxB07Wyposazenie06.AutoSize = true;
            this.CheckBoxB07Wyposazenie06.Location = new Point(12, 84);
            this.CheckBoxB07Wyposazenie06.Name = "CheckBoxB07Wyposazenie06";
            this.CheckBoxB07Wyposazenie06.Size = new Size(32, 17);
            this.CheckBoxB07Wyposazenie06.TabIndex = 5;
            this.CheckBoxB07Wyposazenie06.Text = "6";
            this.CheckBoxB07Wyposazenie06.UseVisualStyleBackColor = true;
            // 
            // CheckBoxB07Wyposazenie05
            // 
            this.CheckBoxB07Wyposazenie05.AutoSize = true;
            this.CheckBoxB07Wyposazenie05.Location = new Point(12, 68);
            this.CheckBoxB07Wyposazenie05.Name = "CheckBoxB07Wyposazenie05";
            this.CheckBoxB07Wyposazenie05.Size = new Size(32, 17);
            this.CheckBoxB07Wyposazenie05.TabIndex = 4;
            this.CheckBoxB07Wyposazenie05.Text = "5";
            this.CheckBoxB07Wyposazenie05.UseVisualStyleBackColor = true;
            // 
            // CheckBoxB07Wyposazenie08
            // 
            this.CheckBoxB07Wyposazenie08.AutoSize = true;
            this.CheckBoxB07Wyposazenie08.Location = new Point(44, 4);
            this.CheckBoxB07Wyposazenie08.Name = "CheckBoxB07Wyposazenie08";
            this.CheckBoxB07Wyposazenie08.Size = new Size(32, 17);
            this.CheckBoxB07Wyposazenie08.TabIndex = 7;
            this.CheckBoxB07Wyposazenie08.Text = "8";
            this.CheckBoxB07Wyposazenie08.UseVisualStyleBackColor = true;
            // 
            // CheckBoxB07Wyposazenie02
            // 
            this.CheckBoxB07Wyposazenie02.AutoSize = true;
            this.CheckBoxB07Wyposazenie02.Location = new Point(12, 20);
            this.CheckBoxB07Wyposazenie02.Name = "CheckBoxB07Wyposazenie02";
            this.CheckBoxB07Wyposazenie02.Size = new Size(32, 17);
            this.CheckBoxB07Wyposazenie02.TabIndex = 1;
            this.CheckBoxB07Wyposazenie02.Text = "2";
            this.CheckBoxB07Wyposazenie02.UseVisualStyleBackColor = true;
            // 
            // CheckBoxB07Wyposazenie03
            // 
            this.CheckBoxB07Wyposazenie03.AutoSize = true;
            this.CheckBoxB07Wyposazenie03.Location = new Point(12, 36);
            this.CheckBoxB07Wyposazenie03.Name = "CheckBoxB07Wyposazenie03";
            this.CheckBoxB07Wyposazenie03.Size = new Size(32, 17);
            this.CheckBoxB07Wyposazenie03.TabIndex = 2;
            this.CheckBoxB07Wyposazenie03.Text = "3";
            this.CheckBoxB07Wyposazenie03.UseVisualStyleBackColor = true;
            this.CheckBoxB07Wyposazenie03.CheckedChanged += new EventHandler(this.CheckBoxB07Wyposazenie03_CheckedChanged);
            // 
            // CheckBoxB07Wyposazenie01
            // 
            this.CheckBoxB07Wyposazenie01.AutoSize = true;
            this.CheckBoxB07Wyposazenie01.Location = new Point(12, 4);
            this.CheckBoxB07Wyposazenie01.Name = "CheckBoxB07Wyposazenie01";
            this.CheckBoxB07Wyposazenie01.Size = new Size(32, 17);
            this.CheckBoxB07Wyposazenie01.TabIndex = 0;
            this.CheckBoxB07Wyposazenie01.Text = "1";
            this.CheckBoxB07Wyposazenie01.UseVisualStyleBackColor = true;
            this.CheckBoxB07Wyposazenie01.CheckedChanged += new EventHandler(this.CheckBoxB07Wyposazenie01_CheckedChanged);
            // 
            // PanelTechnologia
            // 
            this.PanelTechnologia.Controls.Add(this.LinkLabelB07TechnologiaBrak);
            this.PanelTechnologia.Controls.Add(this.RadioButtonB07Technologia6);
            this.PanelTechnologia.Controls.Add(this.RadioButtonB07Technologia5);
            this.PanelTechnologia.Controls.Add(this.RadioButtonB07Technologia4);
            this.PanelTechnologia.Controls.Add(this.RadioButtonB07Technologia3);
            this.PanelTechnologia.Controls.Add(this.RadioButtonB07Technologia2);
            this.PanelTechnologia.Controls.Add(this.RadioButtonB07Technologia1);
            this.PanelTechnologia.Location = new Point(575, 47);
            this.PanelTechnologia.Name = "PanelTechnologia";
            this.PanelTechnologia.Size = new Size(78, 121);
            this.PanelTechnologia.TabIndex = 9;
            // 
            // LinkLabelB07TechnologiaBrak
            // 
            this.LinkLabelB07TechnologiaBrak.AutoSize = true;
            this.LinkLabelB07TechnologiaBrak.Location = new Point(8, 101);
            this.LinkLabelB07TechnologiaBrak.Name = "LinkLabelB07TechnologiaBrak";
            this.LinkLabelB07TechnologiaBrak.Size = new Size(62, 13);
            this.LinkLabelB07TechnologiaBrak.TabIndex = 6;
            this.LinkLabelB07TechnologiaBrak.TabStop = true;
            this.LinkLabelB07TechnologiaBrak.Text = "Nie dotyczy";
            this.LinkLabelB07TechnologiaBrak.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LinkLabelB07TechnologiaBrak_LinkClicked);
            // 
            // RadioButtonB07Technologia6
            // 
            this.RadioButtonB07Technologia6.AutoSize = true;
            this.RadioButtonB07Technologia6.Location = new Point(23, 84);
            this.RadioButtonB07Technologia6.Name = "RadioButtonB07Technologia6";
            this.RadioButtonB07Technologia6.Size = new Size(31, 17);
            this.RadioButtonB07Technologia6.TabIndex = 5;
            this.RadioButtonB07Technologia6.TabStop = true;
            this.RadioButtonB07Technologia6.Text = "6";
            this.RadioButtonB07Technologia6.UseVisualStyleBackColor = true;
            // 
            // RadioButtonB07Technologia5
            // 
            this.RadioButtonB07Technologia5.AutoSize = true;
            this.RadioButtonB07Technologia5.Location = new Point(23, 68);
            this.RadioButtonB07Technologia5.Name = "RadioButtonB07Technologia5";
            this.RadioButtonB07Technologia5.Size = new Size(31, 17);
            this.RadioButtonB07Technologia5.TabIndex = 4;
            this.RadioButtonB07Technologia5.TabStop = true;
            this.RadioButtonB07Technologia5.Text = "5";
            this.RadioButtonB07Technologia5.UseVisualStyleBackColor = true;
            // 
            // RadioButtonB07Technologia4
            // 
            this.RadioButtonB07Technologia4.AutoSize = true;
            this.RadioButtonB07Technologia4.Location = new Point(23, 52);
            this.RadioButtonB07Technologia4.Name = "RadioButtonB07Technologia4";
            this.RadioButtonB07Technologia4.Size = new Size(31, 17);
            this.RadioButtonB07Technologia4.TabIndex = 3;
            this.RadioButtonB07Technologia4.TabStop = true;
            this.RadioButtonB07Technologia4.Text = "4";
            this.RadioButtonB07Technologia4.UseVisualStyleBackColor = true;
            // 
            // RadioButtonB07Technologia3
            // 
            this.RadioButtonB07Technologia3.AutoSize = true;
            this.RadioButtonB07Technologia3.Location = new Point(23, 36);
            this.RadioButtonB07Technologia3.Name = "RadioButtonB07Technologia3";
            this.RadioButtonB07Technologia3.Size = new Size(31, 17);
            this.RadioButtonB07Technologia3.TabIndex = 2;
            this.RadioButtonB07Technologia3.TabStop = true;
            this.RadioButtonB07Technologia3.Text = "3";
            this.RadioButtonB07Technologia3.UseVisualStyleBackColor = true;
            // 
            // RadioButtonB07Technologia2
            // 
            this.RadioButtonB07Technologia2.AutoSize = true;
            this.RadioButtonB07Technologia2.Location = new Point(23, 20);
            this.RadioButtonB07Technologia2.Name = "RadioButtonB07Technologia2";
            this.RadioButtonB07Technologia2.Size = new Size(31, 17);
            this.RadioButtonB07Technologia2.TabIndex = 1;
            this.RadioButtonB07Technologia2.TabStop = true;
            this.RadioButtonB07Technologia2.Text = "2";
            this.RadioButtonB07Technologia2.UseVisualStyleBackColor = true;
            // 
            // RadioButtonB07Technologia1
            // 
            this.RadioButtonB07Technologia1.AutoSize = true;
            this.RadioButtonB07Technologia1.Location = new Point(23, 4);
            this.RadioButtonB07Technologia1.Name = "RadioButtonB07Technologia1";
            this.RadioButtonB07Technologia1.Size = new Size(31, 17);
            this.RadioButtonB07Technologia1.TabIndex = 0;
            this.RadioButtonB07Technologia1.TabStop = true;
            this.RadioButtonB07Technologia1.Text = "1";
            this.RadioButtonB07Technologia1.UseVisualStyleBackColor = true;
            // 
            // PanelForma
            // 
            this.PanelForma.Controls.Add(this.LinkLabelB07FormaBrak);
            this.PanelForma.Controls.Add(this.RadioButtonB07Forma6);
            this.PanelForma.Controls.Add(this.RadioButtonB07Forma5);
            this.PanelForma.Controls.Add(this.RadioButtonB07Forma4);
            this.PanelForma.Controls.Add(this.RadioButtonB07Forma3);
            this.PanelForma.Controls.Add(this.RadioButtonB07Forma2);
            this.PanelForma.Controls.Add(this.RadioButtonB07Forma1);
            this.PanelForma.Location = new Point(160, 47);
            this.PanelForma.Name = "PanelForma";
            this.PanelForma.Size = new Size(84, 124);
            this.PanelForma.TabIndex = 4;
            // 
            // LinkLabelB07FormaBrak
            // 
            this.LinkLabelB07FormaBrak.AutoSize = true;
            this.LinkLabelB07FormaBrak.Location = new Point(13, 103);
            this.LinkLabelB07FormaBrak.Name = "LinkLabelB07FormaBrak";
            this.LinkLabelB07FormaBrak.Size = new Size(62, 13);
            this.LinkLabelB07FormaBrak.TabIndex = 7;
            this.LinkLabelB07FormaBrak.TabStop = true;
            this.LinkLabelB07FormaBrak.Text = "Nie dotyczy";
            this.LinkLabelB07FormaBrak.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LinkLabelB07FormaBrak_LinkClicked);
            // 
            // RadioButtonB07Forma6
            // 
            this.RadioButtonB07Forma6.AutoSize = true;
            this.RadioButtonB07Forma6.Location = new Point(28, 84);
            this.RadioButtonB07Forma6.Name = "RadioButtonB07Forma6";
            this.RadioButtonB07Forma6.Size = new Size(31, 17);
            this.RadioButtonB07Forma6.TabIndex = 5;
            this.RadioButtonB07Forma6.TabStop = true;
            this.RadioButtonB07Forma6.Text = "6";
            this.RadioButtonB07Forma6.UseVisualStyleBackColor = true;
            // 
            // RadioButtonB07Forma5
            // 
            this.RadioButtonB07Forma5.AutoSize = true;
            this.RadioButtonB07Forma5.Location = new Point(28, 68);
            this.RadioButtonB07Forma5.Name = "RadioButtonB07Forma5";
            this.RadioButtonB07Forma5.Size = new Size(31, 17);
            this.RadioButtonB07Forma5.TabIndex = 4;
            this.RadioButtonB07Forma5.TabStop = true;
            this.RadioButtonB07Forma5.Text = "5";
            this.RadioButtonB07Forma5.UseVisualStyleBackColor = true;
            // 
            // RadioButtonB07Forma4
            // 
            this.RadioButtonB07Forma4.AutoSize = true;
            this.RadioButtonB07Forma4.Location = new Point(28, 52);
            this.RadioButtonB07Forma4.Name = "RadioButtonB07Forma4";
            this.RadioButtonB07Forma4.Size = new Size(31, 17);
            this.RadioButtonB07Forma4.TabIndex = 3;
            this.RadioButtonB07Forma4.TabStop = true;
            this.RadioButtonB07Forma4.Text = "4";
            this.RadioButtonB07Forma4.UseVisualStyleBackColor = true;
            // 
            // RadioButtonB07Forma3
            // 
            this.RadioButtonB07Forma3.AutoSize = true;
            this.RadioButtonB07Forma3.Location = new Point(28, 36);
            this.RadioButtonB07Forma3.Name = "RadioButtonB07Forma3";
            this.RadioButtonB07Forma3.Size = new Size(31, 17);
            this.RadioButtonB07Forma3.TabIndex = 2;
            this.RadioButtonB07Forma3.TabStop = true;
            this.RadioButtonB07Forma3.Text = "3";
            this.RadioButtonB07Forma3.UseVisualStyleBackColor = true;
            this.RadioButtonB07Forma3.CheckedChanged += new EventHandler(this.RadioButtonB07Forma3_CheckedChanged);
            // 
            // RadioButtonB07Forma2
            // 
            this.RadioButtonB07Forma2.AutoSize = true;
            this.RadioButtonB07Forma2.Location = new Point(28, 20);
            this.RadioButtonB07Forma2.Name = "RadioButtonB07Forma2";
            this.RadioButtonB07Forma2.Size = new Size(31, 17);
            this.RadioButtonB07Forma2.TabIndex = 1;
            this.RadioButtonB07Forma2.TabStop = true;
            this.RadioButtonB07Forma2.Text = "2";
            this.RadioButtonB07Forma2.UseVisualStyleBackColor = true;
            // 
            // RadioButtonB07Forma1
            // 
            this.RadioButtonB07Forma1.AutoSize = true;
            this.RadioButtonB07Forma1.Location = new Point(28, 4);
            this.RadioButtonB07Forma1.Name = "RadioButtonB07Forma1";
            this.RadioButtonB07Forma1.Size = new Size(31, 17);
            this.RadioButtonB07Forma1.TabIndex = 0;
            this.RadioButtonB07Forma1.TabStop = true;
            this.RadioButtonB07Forma1.Text = "1";
            this.RadioButtonB07Forma1.UseVisualStyleBackColor = true;
            this.RadioButtonB07Forma1.CheckedChanged += new EventHandler(this.RadioButtonB07Forma1_CheckedChanged);
            // 
            // label34
            // 
            this.label34.BackColor = Color.Transparent;
            this.label34.Font = new Font("Microsoft Sans Serif", 6.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label34.Location = new Point(444, 154);
            this.label34.Name = "label34";
            this.label34.Size = new Size(9, 11);
            this.label34.TabIndex = 13;
            this.label34.Text = "2";
            this.label34.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label33
            // 
            this.label33.BackColor = Color.Transparent;
            this.label33.Font = new Font("Microsoft Sans Serif", 6.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label33.Location = new Point(443, 93);
            this.label33.Name = "label33";
            this.label33.Size = new Size(9, 10);
            this.label33.TabIndex = 12;
            this.label33.Text = "3";
            this.label33.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new Point(32, 67);
            this.label31.Name = "label31";
            this.label31.Size = new Size(22, 13);
            this.label31.TabIndex = 10;
            this.label31.Text = "rok";
            // 
            // LabelFormaBudownictwa
            // 
            this.LabelFormaBudownictwa.AutoSize = true;
            this.LabelFormaBudownictwa.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.LabelFormaBudownictwa.Location = new Point(163, 18);
            this.LabelFormaBudownictwa.Name = "LabelFormaBudownictwa";
            this.LabelFormaBudownictwa.Size = new Size(81, 26);
            this.LabelFormaBudownictwa.TabIndex = 8;
            this.LabelFormaBudownictwa.Text = "Forma\r\nbudownictwa";
            this.LabelFormaBudownictwa.TextAlign = ContentAlignment.TopCenter;
            // 
            // LabelTechnologia
            // 
            this.LabelTechnologia.AutoSize = true;
            this.LabelTechnologia.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.LabelTechnologia.Location = new Point(575, 18);
            this.LabelTechnologia.Name = "LabelTechnologia";
            this.LabelTechnologia.Size = new Size(77, 26);
            this.LabelTechnologia.TabIndex = 7;
            this.LabelTechnologia.Text = "Technologia\r\nwznoszenia";
            this.LabelTechnologia.TextAlign = ContentAlignment.TopCenter;
            // 
            // LabelWyposazenieMieszkan
            // 
            this.LabelWyposazenieMieszkan.AutoSize = true;
            this.LabelWyposazenieMieszkan.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.LabelWyposazenieMieszkan.Location = new Point(486, 18);
            this.LabelWyposazenieMieszkan.Name = "LabelWyposazenieMieszkan";
            this.LabelWyposazenieMieszkan.Size = new Size(82, 26);
            this.LabelWyposazenieMieszkan.TabIndex = 6;
            this.LabelWyposazenieMieszkan.Text = "Wyposażenie\r\nmieszkań";
            this.LabelWyposazenieMieszkan.TextAlign = ContentAlignment.TopCenter;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label26.Location = new Point(8, 101);
            this.label26.Name = "label26";
            this.label26.Size = new Size(146, 13);
            this.label26.TabIndex = 5;
            this.label26.Text = "Oddanie do użytkowania";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label25.Location = new Point(368, 18);
            this.label25.Name = "label25";
            this.label25.Size = new Size(75, 26);
            this.label25.TabIndex = 4;
            this.label25.Text = "Liczba\r\nkondygnacji";
            this.label25.TextAlign = ContentAlignment.TopCenter;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label24.Location = new Point(366, 82);
            this.label24.Name = "label24";
            this.label24.Size = new Size(81, 26);
            this.label24.TabIndex = 3;
            this.label24.Text = "Kubatura\r\nbudynku w m";
            this.label24.TextAlign = ContentAlignment.TopCenter;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label23.Location = new Point(335, 143);
            this.label23.Name = "label23";
            this.label23.Size = new Size(139, 26);
            this.label23.TabIndex = 2;
            this.label23.Text = "Powierzchnia użytkowa\r\nmieszkań w m";
            this.label23.TextAlign = ContentAlignment.TopCenter;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new Point(12, 45);
            this.label22.Name = "label22";
            this.label22.Size = new Size(42, 13);
            this.label22.TabIndex = 1;
            this.label22.Text = "miesiąc";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label21.Location = new Point(8, 26);
            this.label21.Name = "label21";
            this.label21.Size = new Size(127, 13);
            this.label21.TabIndex = 0;
            this.label21.Text = "Rozpoczęcie budowy";
            // 
            // label36
            // 
            this.label36.BackColor = Color.Transparent;
            this.label36.Font = new Font("Microsoft Sans Serif", 6.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label36.Location = new Point(793, 32);
            this.label36.Name = "label36";
            this.label36.Size = new Size(7, 12);
            this.label36.TabIndex = 28;
            this.label36.Text = "2";
            this.label36.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label29.Location = new Point(775, 19);
            this.label29.Name = "label29";
            this.label29.Size = new Size(63, 13);
            this.label29.TabIndex = 26;
            this.label29.Text = "________";
            this.label29.TextAlign = ContentAlignment.TopCenter;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label37.Location = new Point(776, 36);
            this.label37.Name = "label37";
            this.label37.Size = new Size(63, 13);
            this.label37.TabIndex = 29;
            this.label37.Text = "(m   * rok)";
            this.label37.TextAlign = ContentAlignment.TopCenter;
            // 
            // PanelPrzyciskiFlow
            // 
            this.PanelPrzyciskiFlow.Controls.Add(this.PanelButtonDodaj);
            this.PanelPrzyciskiFlow.Controls.Add(this.ButtonModyfikuj);
            this.PanelPrzyciskiFlow.Controls.Add(this.ButtonUsun);
            this.PanelPrzyciskiFlow.Controls.Add(this.ButtonZapisz);
            this.PanelPrzyciskiFlow.Controls.Add(this.ButtonAnuluj);
            this.PanelPrzyciskiFlow.Controls.Add(this.ButtonSprawdz);
            this.PanelPrzyciskiFlow.Controls.Add(this.PanelFormularzInfo);
            this.PanelPrzyciskiFlow.Dock = DockStyle.Bottom;
            this.PanelPrzyciskiFlow.Location = new Point(0, 563);
            this.PanelPrzyciskiFlow.Name = "PanelPrzyciskiFlow";
            this.PanelPrzyciskiFlow.Size = new Size(942, 48);
            this.PanelPrzyciskiFlow.TabIndex = 2;
            this.PanelPrzyciskiFlow.WrapContents = false;
            // 
            // PanelButtonDodaj
            // 
            this.PanelButtonDodaj.Controls.Add(this.ButtonDodaj);
            this.PanelButtonDodaj.Controls.Add(this.ButtonDodajZMenu);
            this.PanelButtonDodaj.Location = new Point(3, 3);
            this.PanelButtonDodaj.Name = "PanelButtonDodaj";
            this.PanelButtonDodaj.Size = new Size(92, 41);
            this.PanelButtonDodaj.TabIndex = 9;
            // 
            // ButtonDodaj
            // 
            this.ButtonDodaj.Location = new Point(0, 0);
            this.ButtonDodaj.Name = "ButtonDodaj";
            this.ButtonDodaj.Size = new Size(75, 40);
            this.ButtonDodaj.TabIndex = 0;
            this.ButtonDodaj.Text = "Dodaj";
            this.ButtonDodaj.UseVisualStyleBackColor = true;
            this.ButtonDodaj.Click += new EventHandler(this.ButtonDodaj_Click);
            // 
            // ButtonDodajZMenu
            // 
            this.ButtonDodajZMenu.BackgroundImage = (Image)resources.GetObject("ButtonDodajZMenu.BackgroundImage");
            this.ButtonDodajZMenu.BackgroundImageLayout = ImageLayout.Center;
            this.ButtonDodajZMenu.Location = new Point(75, 0);
            this.ButtonDodajZMenu.Name = "ButtonDodajZMenu";
            this.ButtonDodajZMenu.Size = new Size(17, 40);
            this.ButtonDodajZMenu.TabIndex = 8;
            this.ButtonDodajZMenu.UseVisualStyleBackColor = true;
            this.ButtonDodajZMenu.Click += new EventHandler(this.ButtonDodajZMenu_Click);
            // 
            // ButtonModyfikuj
            // 
            this.ButtonModyfikuj.Location = new Point(101, 3);
            this.ButtonModyfikuj.Name = "ButtonModyfikuj";
            this.ButtonModyfikuj.Size = new Size(75, 40);
            this.ButtonModyfikuj.TabIndex = 1;
            this.ButtonModyfikuj.Text = "Modyfikuj";
            this.ButtonModyfikuj.UseVisualStyleBackColor = true;
            this.ButtonModyfikuj.Click += new EventHandler(this.ButtonModyfikuj_Click);
            // 
            // ButtonUsun
            // 
            this.ButtonUsun.Location = new Point(182, 3);
            this.ButtonUsun.Name = "ButtonUsun";
            this.ButtonUsun.Size = new Size(75, 40);
            this.ButtonUsun.TabIndex = 2;
            this.ButtonUsun.Text = "Usuń";
            this.ButtonUsun.UseVisualStyleBackColor = true;
            this.ButtonUsun.Click += new EventHandler(this.ButtonUsun_Click);
            // 
            // ButtonZapisz
            // 
            this.ButtonZapisz.Location = new Point(263, 3);
            this.ButtonZapisz.Name = "ButtonZapisz";
            this.ButtonZapisz.Size = new Size(75, 40);
            this.ButtonZapisz.TabIndex = 3;
            this.ButtonZapisz.Text = "Zapisz";
            this.ButtonZapisz.UseVisualStyleBackColor = true;
            this.ButtonZapisz.Click += new EventHandler(this.ButtonZapisz_Click);
            // 
            // ButtonAnuluj
            // 
            this.ButtonAnuluj.Location = new Point(344, 3);
            this.ButtonAnuluj.Name = "ButtonAnuluj";
            this.ButtonAnuluj.Size = new Size(75, 40);
            this.ButtonAnuluj.TabIndex = 4;
            this.ButtonAnuluj.Text = "Anuluj";
            this.ButtonAnuluj.UseVisualStyleBackColor = true;
            this.ButtonAnuluj.Click += new EventHandler(this.ButtonAnuluj_Click);
            // 
            // ButtonSprawdz
            // 
            this.ButtonSprawdz.Location = new Point(425, 3);
            this.ButtonSprawdz.Name = "ButtonSprawdz";
            this.ButtonSprawdz.Size = new Size(75, 40);
            this.ButtonSprawdz.TabIndex = 5;
            this.ButtonSprawdz.Text = "Sprawdź";
            this.ButtonSprawdz.UseVisualStyleBackColor = true;
            this.ButtonSprawdz.Click += new EventHandler(this.ButtonSprawdz_Click);
            // 
            // PanelFormularzInfo
            // 
            this.PanelFormularzInfo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.PanelFormularzInfo.Controls.Add(this.LabelFormularzInfo);
            this.PanelFormularzInfo.Location = new Point(506, 3);
            this.PanelFormularzInfo.Name = "PanelFormularzInfo";
            this.PanelFormularzInfo.Size = new Size(426, 40);
            this.PanelFormularzInfo.TabIndex = 7;
            // 
            // LabelFormularzInfo
            // 
            this.LabelFormularzInfo.AutoSize = true;
            this.LabelFormularzInfo.Cursor = Cursors.Default;
            this.LabelFormularzInfo.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.LabelFormularzInfo.ForeColor = Color.Red;
            this.LabelFormularzInfo.Location = new Point(3, 13);
            this.LabelFormularzInfo.Name = "LabelFormularzInfo";
            this.LabelFormularzInfo.Size = new Size(34, 13);
            this.LabelFormularzInfo.TabIndex = 0;
            this.LabelFormularzInfo.Text = "Błąd";
            // 
            // SplitterLewy
            // 
            this.SplitterLewy.BackColor = SystemColors.Control;
            this.SplitterLewy.Location = new Point(152, 0);
            this.SplitterLewy.Name = "SplitterLewy";
            this.SplitterLewy.Size = new Size(1, 611);
            this.SplitterLewy.TabIndex = 2;
            this.SplitterLewy.TabStop = false;
            // 
            // ImageListKontrola
            // 
            this.ImageListKontrola.ImageStream = (ImageListStreamer)resources.GetObject("ImageListKontrola.ImageStream");
            this.ImageListKontrola.TransparentColor = Color.Transparent;
            this.ImageListKontrola.Images.SetKeyName(0, "Kontrola0.gif");
            this.ImageListKontrola.Images.SetKeyName(1, "Kontrola1.gif");
            this.ImageListKontrola.Images.SetKeyName(2, "Kontrola2.gif");
            this.ImageListKontrola.Images.SetKeyName(3, "Kontrola3.gif");
            // 
            // ToolTipB07
            // 
            this.ToolTipB07.AutoPopDelay = 30000;
            this.ToolTipB07.InitialDelay = 10;
            this.ToolTipB07.ReshowDelay = 10;
            // 
            // ToolTipBlad
            // 
            this.ToolTipBlad.AutoPopDelay = 30000;
            this.ToolTipBlad.InitialDelay = 10;
            this.ToolTipBlad.ReshowDelay = 10;
            // 
            // ContextMenuStripDodaj
            // 
            this.ContextMenuStripDodaj.Items.AddRange(new ToolStripItem[] {
                this.ToolStripMenuItemDodajPusteSprawozdanie,
                this.ToolStripMenuItemDodajKopieSprawozdania});
            this.ContextMenuStripDodaj.Name = "ContextMenuStripDodaj";
            this.ContextMenuStripDodaj.ShowImageMargin = false;
            this.ContextMenuStripDodaj.ShowItemToolTips = false;
            this.ContextMenuStripDodaj.Size = new Size(199, 48);
            // 
            // ToolStripMenuItemDodajPusteSprawozdanie
            // 
            this.ToolStripMenuItemDodajPusteSprawozdanie.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.ToolStripMenuItemDodajPusteSprawozdanie.Name = "ToolStripMenuItemDodajPusteSprawozdanie";
            this.ToolStripMenuItemDodajPusteSprawozdanie.Size = new Size(198, 22);
            this.ToolStripMenuItemDodajPusteSprawozdanie.Text = "Dodaj puste sprawozdanie";
            this.ToolStripMenuItemDodajPusteSprawozdanie.Click += new EventHandler(this.ButtonDodaj_Click);
            // 
            // ToolStripMenuItemDodajKopieSprawozdania
            // 
            this.ToolStripMenuItemDodajKopieSprawozdania.Name = "ToolStripMenuItemDodajKopieSprawozdania";
            this.ToolStripMenuItemDodajKopieSprawozdania.Size = new Size(198, 22);
            this.ToolStripMenuItemDodajKopieSprawozdania.Text = "Dodaj kopię sprawozdania";
            this.ToolStripMenuItemDodajKopieSprawozdania.Click += new EventHandler(this.ToolStripMenuItemDodajKopieSprawozdania_Click);
            // 
            // saveFileDialogKopiaDanych
            // 
            this.saveFileDialogKopiaDanych.DefaultExt = "xml";
            this.saveFileDialogKopiaDanych.Filter = "Plik danych XML (*.xml)|*.xml";
            this.saveFileDialogKopiaDanych.FilterIndex = 0;
            this.saveFileDialogKopiaDanych.OverwritePrompt = false;
            this.saveFileDialogKopiaDanych.RestoreDirectory = true;
            this.saveFileDialogKopiaDanych.Title = "Utwórz kopię danych";
            this.saveFileDialogKopiaDanych.FileOk += new CancelEventHandler(this.saveFileDialogKopiaDanych_FileOk);
            // 
            // openFileDialogDane
            // 
            this.openFileDialogDane.DefaultExt = "xml";
            this.openFileDialogDane.Filter = "Plik danych XML (*.xml)|*.xml";
            this.openFileDialogDane.FilterIndex = 0;
            this.openFileDialogDane.RestoreDirectory = true;
            this.openFileDialogDane.Title = "Wczytaj inny plik danych";
            // 
            // FormSprawozdania
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(1094, 611);
            this.Controls.Add(this.SplitterLewy);
            this.Controls.Add(this.PanelPrawy);
            this.Controls.Add(this.PanelLewy);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MinimumSize = new Size(1024, 620);
            this.Name = "FormSprawozdania";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Sprawozdania";
            this.FormClosing += new FormClosingEventHandler(this.FormSprawozdania_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.FormSprawozdania_FormClosed);
            this.Load += new EventHandler(this.FormSprawozdania_Load);
            this.PanelLewy.ResumeLayout(false);
            ((ISupportInitialize)this.DataGridViewGminy).EndInit();
            this.panelKopiaDanych.ResumeLayout(false);
            this.PanelPrawy.ResumeLayout(false);
            ((ISupportInitialize)this.DataGridViewBudynki).EndInit();
            this.GroupBoxFormularz.ResumeLayout(false);
            this.GroupBoxFormularz.PerformLayout();
            this.GroupBoxAdresBudynku.ResumeLayout(false);
            this.GroupBoxAdresBudynku.PerformLayout();
            ((ISupportInitialize)this.NumericUpDownNrBudynku).EndInit();
            this.TabControlWykazB07.ResumeLayout(false);
            this.TabPageWykaz.ResumeLayout(false);
            this.TabPageWykaz.PerformLayout();
            this.GroupBoxWykazOMieszkaniach.ResumeLayout(false);
            this.GroupBoxWykazOMieszkaniach.PerformLayout();
            this.GroupBoxBudynekWielorodzinny.ResumeLayout(false);
            this.GroupBoxBudynekWielorodzinny.PerformLayout();
            ((ISupportInitialize)this.NumericUpDownLiczbaIzb).EndInit();
            ((ISupportInitialize)this.NumericUpDownLiczbaMieszkan).EndInit();
            ((ISupportInitialize)this.NumericUpDownIzby8).EndInit();
            ((ISupportInitialize)this.NumericUpDownIzby7).EndInit();
            ((ISupportInitialize)this.NumericUpDownIzby6).EndInit();
            ((ISupportInitialize)this.NumericUpDownIzby5).EndInit();
            ((ISupportInitialize)this.NumericUpDownIzby4).EndInit();
            ((ISupportInitialize)this.NumericUpDownIzby3).EndInit();
            ((ISupportInitialize)this.NumericUpDownIzby2).EndInit();
            ((ISupportInitialize)this.NumericUpDownIzby1).EndInit();
            this.GroupBoxWykazWBudynku.ResumeLayout(false);
            this.GroupBoxWykazWBudynku.PerformLayout();
            this.GroupBoxWykazOObiekcie.ResumeLayout(false);
            this.GroupBoxWykazOObiekcie.PerformLayout();
            ((ISupportInitialize)this.NumericUpDownLiczbaMiejscZbior).EndInit();
            this.GroupBoxWykazOBudynku.ResumeLayout(false);
            this.PanelBudynekRodzaj.ResumeLayout(false);
            this.PanelBudynekRodzaj.PerformLayout();
            this.PanelBudynekWlasnosc.ResumeLayout(false);
            this.PanelBudynekWlasnosc.PerformLayout();
            this.PanelBudownictwo.ResumeLayout(false);
            this.PanelBudownictwo.PerformLayout();
            this.PanelBudynekCalyCzesc.ResumeLayout(false);
            this.PanelBudynekCalyCzesc.PerformLayout();
            this.TabPageB07.ResumeLayout(false);
            this.TabPageB07.PerformLayout();
            this.GroupBoxB07OBudynku.ResumeLayout(false);
            this.GroupBoxB07OBudynku.PerformLayout();
            this.groupBoxWspolczynnikiPrzenikaniaCiepla.ResumeLayout(false);
            this.groupBoxWspolczynnikiPrzenikaniaCiepla.PerformLayout();
            ((ISupportInitialize)this.NumericUpDownB07Powierzchnia).EndInit();
            ((ISupportInitialize)this.NumericUpDownB07Kubatura).EndInit();
            this.PanelWyposazenie.ResumeLayout(false);
            this.PanelWyposazenie.PerformLayout();
            this.PanelTechnologia.ResumeLayout(false);
            this.PanelTechnologia.PerformLayout();
            this.PanelForma.ResumeLayout(false);
            this.PanelForma.PerformLayout();
            this.PanelPrzyciskiFlow.ResumeLayout(false);
            this.PanelButtonDodaj.ResumeLayout(false);
            this.PanelFormularzInfo.ResumeLayout(false);
            this.PanelFormularzInfo.PerformLayout();
            this.ContextMenuStripDodaj.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
