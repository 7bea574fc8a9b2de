namespace Przyrosty {
    using System;
    
    
    public partial class FormSprawozdania : System.Windows.Forms.Form {
        
        private System.ComponentModel.IContainer components;
        
        private System.Windows.Forms.Panel PanelLewy;
        
        private System.Windows.Forms.DataGridView DataGridViewGminy;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnGminaSymbol;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnGminaNazwa;
        
        private System.Windows.Forms.Panel panelKopiaDanych;
        
        private System.Windows.Forms.Button buttonWczytajDane;
        
        private System.Windows.Forms.Button buttonKopia;
        
        private System.Windows.Forms.Panel PanelPrawy;
        
        private System.Windows.Forms.DataGridView DataGridViewBudynki;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnBudynekID;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnBudynekNrFormularza;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnBudynekPowiat;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnBudynekGmina;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnBudynekMiejscowosc;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnBudynekUlica;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnBudynekNrDomu;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnBudynekNrDzialki;
        
        private System.Windows.Forms.DataGridViewImageColumn ColumnBudynekKontrola;
        
        private System.Windows.Forms.GroupBox GroupBoxFormularz;
        
        private System.Windows.Forms.Label LabelDataDodania;
        
        private System.Windows.Forms.Label label38;
        
        private System.Windows.Forms.Label LabelWojewodztwoSymbol;
        
        private System.Windows.Forms.ComboBox ComboBoxWojewodztwo;
        
        private System.Windows.Forms.Label LabelGminaSymbol;
        
        private System.Windows.Forms.Label LabelPowiatSymbol;
        
        private System.Windows.Forms.GroupBox GroupBoxAdresBudynku;
        
        private System.Windows.Forms.MaskedTextBox MaskedTextBoxGEO;
        
        private System.Windows.Forms.Label label27;
        
        private System.Windows.Forms.Label LabelUlicaFiltr;
        
        private System.Windows.Forms.NumericUpDown NumericUpDownNrBudynku;
        
        private System.Windows.Forms.Label LabelUlicaSymbol;
        
        private System.Windows.Forms.Label LabelMiejscowoscSymbol;
        
        private System.Windows.Forms.Label label10;
        
        private System.Windows.Forms.TextBox TextBoxAdresDodatkowy;
        
        private System.Windows.Forms.CheckBox CheckBoxBudynekWieloadresowy;
        
        private System.Windows.Forms.Label label9;
        
        private System.Windows.Forms.Label label8;
        
        private System.Windows.Forms.Label label7;
        
        private System.Windows.Forms.TextBox TextBoxNrDzialki;
        
        private System.Windows.Forms.TextBox TextBoxNrDomu;
        
        private System.Windows.Forms.ComboBox ComboBoxMiejscowosc;
        
        private System.Windows.Forms.Label label6;
        
        private System.Windows.Forms.ComboBox ComboBoxUlica;
        
        private System.Windows.Forms.Label label5;
        
        private System.Windows.Forms.Label label4;
        
        private System.Windows.Forms.Label label3;
        
        private System.Windows.Forms.Label label2;
        
        private System.Windows.Forms.ComboBox ComboBoxGmina;
        
        private System.Windows.Forms.ComboBox ComboBoxPowiat;
        
        private System.Windows.Forms.Label LabelNrFormularza;
        
        private System.Windows.Forms.Label label1;
        
        private System.Windows.Forms.TabControl TabControlWykazB07;
        
        private System.Windows.Forms.TabPage TabPageWykaz;
        
        private System.Windows.Forms.Label LabelWykazInfo;
        
        private System.Windows.Forms.GroupBox GroupBoxWykazOMieszkaniach;
        
        private System.Windows.Forms.GroupBox GroupBoxBudynekWielorodzinny;
        
        private System.Windows.Forms.RadioButton RadioButtonCzyWielorodzinnyNie;
        
        private System.Windows.Forms.RadioButton RadioButtonCzyWielorodzinnyTak;
        
        private System.Windows.Forms.Label LabelPytanie;
        
        private System.Windows.Forms.Label label19;
        
        private System.Windows.Forms.NumericUpDown NumericUpDownLiczbaIzb;
        
        private System.Windows.Forms.Label label16;
        
        private System.Windows.Forms.NumericUpDown NumericUpDownLiczbaMieszkan;
        
        private System.Windows.Forms.NumericUpDown NumericUpDownIzby8;
        
        private System.Windows.Forms.NumericUpDown NumericUpDownIzby7;
        
        private System.Windows.Forms.NumericUpDown NumericUpDownIzby6;
        
        private System.Windows.Forms.NumericUpDown NumericUpDownIzby5;
        
        private System.Windows.Forms.NumericUpDown NumericUpDownIzby4;
        
        private System.Windows.Forms.NumericUpDown NumericUpDownIzby3;
        
        private System.Windows.Forms.NumericUpDown NumericUpDownIzby2;
        
        private System.Windows.Forms.NumericUpDown NumericUpDownIzby1;
        
        private System.Windows.Forms.CheckBox CheckBoxIzby8;
        
        private System.Windows.Forms.CheckBox CheckBoxIzby7;
        
        private System.Windows.Forms.CheckBox CheckBoxIzby6;
        
        private System.Windows.Forms.CheckBox CheckBoxIzby5;
        
        private System.Windows.Forms.CheckBox CheckBoxIzby4;
        
        private System.Windows.Forms.CheckBox CheckBoxIzby3;
        
        private System.Windows.Forms.CheckBox CheckBoxIzby2;
        
        private System.Windows.Forms.CheckBox CheckBoxIzby1;
        
        private System.Windows.Forms.Label label15;
        
        private System.Windows.Forms.GroupBox GroupBoxWykazWBudynku;
        
        private System.Windows.Forms.CheckBox CheckBoxObiektZamkniety;
        
        private System.Windows.Forms.CheckBox CheckBoxObiektZbiorowegoZakw;
        
        private System.Windows.Forms.CheckBox CheckBoxObiektMieszkanie;
        
        private System.Windows.Forms.GroupBox GroupBoxWykazOObiekcie;
        
        private System.Windows.Forms.NumericUpDown NumericUpDownLiczbaMiejscZbior;
        
        private System.Windows.Forms.Label label18;
        
        private System.Windows.Forms.Label label17;
        
        private System.Windows.Forms.TextBox TextBoxNazwaObiektuZbior;
        
        private System.Windows.Forms.GroupBox GroupBoxWykazOBudynku;
        
        private System.Windows.Forms.Panel PanelBudynekRodzaj;
        
        private System.Windows.Forms.Label label14;
        
        private System.Windows.Forms.RadioButton RadioButtonRodzajNiemieszkalny;
        
        private System.Windows.Forms.RadioButton RadioButtonRodzajMieszkalny;
        
        private System.Windows.Forms.Panel PanelBudynekWlasnosc;
        
        private System.Windows.Forms.Label label13;
        
        private System.Windows.Forms.RadioButton RadioButtonWlasnoscInna;
        
        private System.Windows.Forms.RadioButton RadioButtonWlasnoscPrywatna;
        
        private System.Windows.Forms.Panel PanelBudownictwo;
        
        private System.Windows.Forms.Label label12;
        
        private System.Windows.Forms.RadioButton RadioButtonBudownictwoAdaptacja;
        
        private System.Windows.Forms.RadioButton RadioButtonBudownictwoRozbudowa;
        
        private System.Windows.Forms.RadioButton RadioButtonBudownictwoNowe;
        
        private System.Windows.Forms.Panel PanelBudynekCalyCzesc;
        
        private System.Windows.Forms.Label label11;
        
        private System.Windows.Forms.RadioButton RadioButtonBudynekCzescOstatnia;
        
        private System.Windows.Forms.RadioButton RadioButtonBudynekCzescKolejna;
        
        private System.Windows.Forms.RadioButton RadioButtonBudynekCzescPierwsza;
        
        private System.Windows.Forms.RadioButton RadioButtonBudynekCaly;
        
        private System.Windows.Forms.TabPage TabPageB07;
        
        private System.Windows.Forms.TextBox TextBoxB07Inwestor;
        
        private System.Windows.Forms.Label label20;
        
        private System.Windows.Forms.Label LabelB07Info;
        
        private System.Windows.Forms.GroupBox GroupBoxB07OBudynku;
        
        private System.Windows.Forms.Label label40;
        
        private System.Windows.Forms.Label label39;
        
        private System.Windows.Forms.TextBox textBoxB07PowMieszkWynajem;
        
        private System.Windows.Forms.TextBox textBoxB07LiczbaMieszkWynajem;
        
        private System.Windows.Forms.ComboBox comboBoxB07LiczbaKondygnacji;
        
        private System.Windows.Forms.ComboBox comboBoxB07WskaznikEP;
        
        private System.Windows.Forms.Label label35;
        
        private System.Windows.Forms.GroupBox groupBoxWspolczynnikiPrzenikaniaCiepla;
        
        private System.Windows.Forms.ComboBox comboBoxB07WPCDrzwi;
        
        private System.Windows.Forms.ComboBox comboBoxB07WPCOkien;
        
        private System.Windows.Forms.ComboBox comboBoxB07WPCPodlogi;
        
        private System.Windows.Forms.ComboBox comboBoxB07WPCDachu;
        
        private System.Windows.Forms.ComboBox comboBoxB07WPCScian;
        
        private System.Windows.Forms.Label label43;
        
        private System.Windows.Forms.Label label44;
        
        private System.Windows.Forms.Label label45;
        
        private System.Windows.Forms.Label label46;
        
        private System.Windows.Forms.Label LabelWPCDrzwi;
        
        private System.Windows.Forms.Label LabelWPCOkien;
        
        private System.Windows.Forms.Label LabelWPCPodlogi;
        
        private System.Windows.Forms.Label LabelWPCDachu;
        
        private System.Windows.Forms.Label LabelWPCScian;
        
        private System.Windows.Forms.Label label28;
        
        private System.Windows.Forms.NumericUpDown NumericUpDownB07Powierzchnia;
        
        private System.Windows.Forms.NumericUpDown NumericUpDownB07Kubatura;
        
        private System.Windows.Forms.ComboBox ComboBoxB07ZakonczenieMiesiac;
        
        private System.Windows.Forms.ComboBox ComboBoxB07ZakonczenieRok;
        
        private System.Windows.Forms.Label label30;
        
        private System.Windows.Forms.Label label32;
        
        private System.Windows.Forms.ComboBox ComboBoxB07RozpoczecieMiesiac;
        
        private System.Windows.Forms.ComboBox ComboBoxB07RozpoczecieRok;
        
        private System.Windows.Forms.Panel PanelWyposazenie;
        
        private System.Windows.Forms.CheckBox CheckBoxB07Wyposazenie09;
        
        private System.Windows.Forms.CheckBox CheckBoxB07Wyposazenie10;
        
        private System.Windows.Forms.CheckBox CheckBoxB07Wyposazenie11;
        
        private System.Windows.Forms.CheckBox CheckBoxB07Wyposazenie14;
        
        private System.Windows.Forms.CheckBox CheckBoxB07Wyposazenie13;
        
        private System.Windows.Forms.CheckBox CheckBoxB07Wyposazenie12;
        
        private System.Windows.Forms.LinkLabel LinkLabelB07WyposazenieWszystko;
        
        private System.Windows.Forms.CheckBox CheckBoxB07Wyposazenie04;
        
        private System.Windows.Forms.CheckBox CheckBoxB07Wyposazenie07;
        
        private System.Windows.Forms.CheckBox CheckBoxB07Wyposazenie06;
        
        private System.Windows.Forms.CheckBox CheckBoxB07Wyposazenie05;
        
        private System.Windows.Forms.CheckBox CheckBoxB07Wyposazenie08;
        
        private System.Windows.Forms.CheckBox CheckBoxB07Wyposazenie02;
        
        private System.Windows.Forms.CheckBox CheckBoxB07Wyposazenie03;
        
        private System.Windows.Forms.CheckBox CheckBoxB07Wyposazenie01;
        
        private System.Windows.Forms.Panel PanelTechnologia;
        
        private System.Windows.Forms.LinkLabel LinkLabelB07TechnologiaBrak;
        
        private System.Windows.Forms.RadioButton RadioButtonB07Technologia6;
        
        private System.Windows.Forms.RadioButton RadioButtonB07Technologia5;
        
        private System.Windows.Forms.RadioButton RadioButtonB07Technologia4;
        
        private System.Windows.Forms.RadioButton RadioButtonB07Technologia3;
        
        private System.Windows.Forms.RadioButton RadioButtonB07Technologia2;
        
        private System.Windows.Forms.RadioButton RadioButtonB07Technologia1;
        
        private System.Windows.Forms.Panel PanelForma;
        
        private System.Windows.Forms.LinkLabel LinkLabelB07FormaBrak;
        
        private System.Windows.Forms.RadioButton RadioButtonB07Forma6;
        
        private System.Windows.Forms.RadioButton RadioButtonB07Forma5;
        
        private System.Windows.Forms.RadioButton RadioButtonB07Forma4;
        
        private System.Windows.Forms.RadioButton RadioButtonB07Forma3;
        
        private System.Windows.Forms.RadioButton RadioButtonB07Forma2;
        
        private System.Windows.Forms.RadioButton RadioButtonB07Forma1;
        
        private System.Windows.Forms.Label label34;
        
        private System.Windows.Forms.Label label33;
        
        private System.Windows.Forms.Label label31;
        
        private System.Windows.Forms.Label LabelFormaBudownictwa;
        
        private System.Windows.Forms.Label LabelTechnologia;
        
        private System.Windows.Forms.Label LabelWyposazenieMieszkan;
        
        private System.Windows.Forms.Label label26;
        
        private System.Windows.Forms.Label label25;
        
        private System.Windows.Forms.Label label24;
        
        private System.Windows.Forms.Label label23;
        
        private System.Windows.Forms.Label label22;
        
        private System.Windows.Forms.Label label21;
        
        private System.Windows.Forms.Label label36;
        
        private System.Windows.Forms.Label label29;
        
        private System.Windows.Forms.Label label37;
        
        private System.Windows.Forms.FlowLayoutPanel PanelPrzyciskiFlow;
        
        private System.Windows.Forms.Panel PanelButtonDodaj;
        
        private System.Windows.Forms.Button ButtonDodaj;
        
        private System.Windows.Forms.Button ButtonDodajZMenu;
        
        private System.Windows.Forms.Button ButtonModyfikuj;
        
        private System.Windows.Forms.Button ButtonUsun;
        
        private System.Windows.Forms.Button ButtonZapisz;
        
        private System.Windows.Forms.Button ButtonAnuluj;
        
        private System.Windows.Forms.Button ButtonSprawdz;
        
        private System.Windows.Forms.Panel PanelFormularzInfo;
        
        private System.Windows.Forms.Label LabelFormularzInfo;
        
        private System.Windows.Forms.Splitter SplitterLewy;
        
        private System.Windows.Forms.ImageList ImageListKontrola;
        
        private System.Windows.Forms.ToolTip ToolTipB07;
        
        private System.Windows.Forms.ToolTip ToolTipBlad;
        
        private System.Windows.Forms.ContextMenuStrip ContextMenuStripDodaj;
        
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemDodajPusteSprawozdanie;
        
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemDodajKopieSprawozdania;
        
        private System.Windows.Forms.SaveFileDialog saveFileDialogKopiaDanych;
        
        private System.Windows.Forms.OpenFileDialog openFileDialogDane;
        
        private bool FCzyArchiwum;
        
        private System.Xml.XmlDocument FDOCDane;
        
        private FormBledySprawozdania FFormBledySprawozdania;
        
        private FormUlice FFormUlice;
        
        private TTrybEdycji FTrybEdycji;
        
        private TTrybEdycji FPoprzedniTrybEdycji;
        
        protected override void Dispose(bool disposing) {
            if ((disposing && (components != null))) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
