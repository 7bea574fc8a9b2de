using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Przyrosty;
using Xunit;

public class SprawozdaniaTests : IDisposable
{
    FormMain FMain;
    FormSprawozdania FForm;

    // Rekord budynku w Bolesławcu (gmina 0201011, ul. Mickiewicza), zakres "tylko wykaz", obiekt zamknięty.
    static string Rekord(int AID, string ANrDomu) =>
        $"<rekord ID=\"{AID}\"><regon>12345678900000</regon><rok>{{ROK}}</rok><kwartal>{{KW}}</kwartal><woj>02</woj><pow>01</pow><gmi>01</gmi><rodz>1</rodz>" +
        $"<nrform>{AID}</nrform><nazwa_pow>bolesławiecki</nazwa_pow><nazwa_gmi>Bolesławiec</nazwa_gmi><nazwrg>gmina miejska</nazwrg><miej_s>0935989</miej_s>" +
        $"<nazwa_miej>Bolesławiec</nazwa_miej><nazwrm>miasto</nazwrm><sym_u>12345</sym_u><nazwa_ul>Adama Mickiewicza</nazwa_ul><nrdomu>{ANrDomu}</nrdomu>" +
        "<nr_dzialki>7/1</nr_dzialki><nr_b_na_nier>1</nr_b_na_nier><geo>0001</geo><zamk>T</zamk><cz>C</cz><budow>1</budow><wlas>1</wlas><rbud>1</rbud>" +
        "<teryt>0201011</teryt><kontrola>1</kontrola></rekord>";

    /// <summary>
    /// Otwiera FormSprawozdania z menu okna głównego dla okresu ARok/AKwartal (null: poprzedni kwartał)
    /// na słownikach zastępczych i pliku dane.xml z podanymi rekordami.
    /// </summary>
    void Otworz(int? ARok, int? AKwartal, params string[] ARekordy)
    {
        int Kwartal = TWspolne.MiesiacToKwartal() - 1, Rok = DateTime.Now.Year;
        if (Kwartal == 0) { Kwartal = 4; Rok--; }
        TParametr.FParamRokWartosc = Rok;
        TParametr.FParamKwartalWartosc = Kwartal;
        TParametr.FParamCzyUstawioneWartosc = true;
        TParametr.FParamZakresWartosc = 2;
        TParametr.FParamRegonWartosc = "12345678900000";
        TParametr.FParamWojewodztwoWartosc = "02";
        TParametr.FParamPowiatWartosc = "01";
        TParametr.FParamFolderDaneWartosc = Path.Combine(Path.GetTempPath(), "spr-" + Guid.NewGuid().ToString("N")) + "/";
        Directory.CreateDirectory(TParametr.FParamFolderDaneWartosc);
        TParametr.FSlownikTeryt = "tr010111.slo";
        TParametr.FSlownikMiejscowosci = "wm010111.slo";
        TParametr.FSlownikUlice = "u010111.slo";
        // Słowniki zastępcze jak w stubs/slowniki.
        FormMain.FListaTeryt = new List<TTeryt> { new TTeryt("02", "", "", "", "DOLNOŚLĄSKIE", "województwo"), new TTeryt("02", "01", "", "", "bolesławiecki", "powiat"),
            new TTeryt("02", "01", "01", "1", "Bolesławiec", "gmina miejska"), new TTeryt("02", "01", "02", "2", "Bolesławiec", "gmina wiejska") };
        FormMain.FListaMiejscowosci = new List<TMiejscowosc> { new TMiejscowosc("02", "01", "01", "1", "96", "0935989", "0935989", "Bolesławiec"),
            new TMiejscowosc("02", "01", "02", "2", "01", "0867777", "0867777", "Kraśnik Dolny") };
        FormMain.FListaUlic = new List<TUlica> { new TUlica("02", "01", "01", "1", "0935989", "12345", "ul.", "Mickiewicza", "Adama"),
            new TUlica("02", "01", "01", "1", "0935989", "23456", "pl.", "Wolności", "") };
        FMain = new FormMain();
        FMain.Show();

        // Okres zmieniony w parametrach po otwarciu okna głównego.
        TParametr.FParamRokWartosc = ARok ?? Rok;
        TParametr.FParamKwartalWartosc = AKwartal ?? Kwartal;
        if (ARekordy.Length > 0)
            File.WriteAllText(TParametr.FParamFolderDaneWartosc + "dane.xml", ("<dane>" + string.Concat(ARekordy) + "</dane>")
                .Replace("{ROK}", TParametr.FParamRokWartosc.ToString()).Replace("{KW}", TParametr.FParamKwartalWartosc.ToString()));
        ((ToolStripMenuItem)FMain.MainMenuStrip.Items["ToolStripMenuItemDane"]).DropDownItems["ToolStripMenuItemSprawozdania"].PerformClick();
        FForm = FMain.MdiChildren.OfType<FormSprawozdania>().Single();
    }

    T K<T>(string ANazwa) where T : Control => (T)FForm.Controls.Find(ANazwa, true).Single();
    void Klik(string ANazwa) => K<Button>(ANazwa).PerformClick();
    void Wybierz(string ACombo, string AValue) =>
        K<ComboBox>(ACombo).SelectedItem = K<ComboBox>(ACombo).Items.Cast<TSlownikItem>().Single(i => i.Value == AValue);
    XmlNodeList Dane() { var Doc = new XmlDocument(); Doc.Load(TParametr.FParamFolderDaneWartosc + "dane.xml"); return Doc.SelectNodes("/dane/rekord"); }
    object Pole(object AObiekt, string ANazwa) => AObiekt.GetType().GetField(ANazwa, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(AObiekt);

    void Odpowiedz(DialogResult AOdpowiedz)
    {
        var Zegar = new Timer { Interval = 50 };
        Zegar.Tick += (s, e) =>
        {
            var Okno = Application.OpenForms.OfType<FormMessageBox>().FirstOrDefault();
            if (Okno == null) return;
            Zegar.Dispose();
            Okno.DialogResult = AOdpowiedz;
        };
        Zegar.Start();
    }

    public void Dispose()
    {
        FMain?.Dispose();
        Directory.Delete(TParametr.FParamFolderDaneWartosc, true);
    }

    [Fact]
    public void DodanieZapisujeWpisaneDane()
    {
        Otworz(null, null);
        Klik("ButtonDodaj");
        Wybierz("ComboBoxGmina", "011");
        Wybierz("ComboBoxMiejscowosc", "0935989");
        Wybierz("ComboBoxUlica", "12345");
        K<TextBox>("TextBoxNrDomu").Text = "5a";
        K<TextBox>("TextBoxNrDzialki").Text = "7/1";
        K<MaskedTextBox>("MaskedTextBoxGEO").Text = "0001";
        foreach (string Nazwa in new[] { "RadioButtonBudynekCaly", "RadioButtonBudownictwoNowe", "RadioButtonWlasnoscPrywatna", "RadioButtonRodzajMieszkalny" })
            K<RadioButton>(Nazwa).Checked = true;
        K<CheckBox>("CheckBoxObiektZamkniety").Checked = true;
        Klik("ButtonZapisz");

        XmlNode R = Dane().Cast<XmlNode>().Single();
        Assert.Equal(new[] { "1", "0201011", "011", "Bolesławiec", "gmina miejska", "0935989", "miasto", "12345", "ul.", "Adama Mickiewicza", "5a", "7/1", "0001", "T", "C", "1", "1", "1", "1" },
            new[] { "nrform", "teryt", "gmirodz", "nazwa_gmi", "nazwrg", "miej_s", "nazwrm", "sym_u", "cecha", "nazwa_ul", "nrdomu", "nr_dzialki", "geo", "zamk", "cz", "budow", "wlas", "rbud", "kontrola" }
            .Select(Nazwa => R[Nazwa].InnerText));
        Assert.Single(K<DataGridView>("DataGridViewBudynki").Rows.Cast<DataGridViewRow>());
    }

    [Fact]
    public void DodanieKopiiZachowujeDaneZNowymNumerem()
    {
        Otworz(null, null, Rekord(1, "5"));
        ((ToolStripMenuItem)Pole(FForm, "ToolStripMenuItemDodajKopieSprawozdania")).PerformClick();
        Klik("ButtonZapisz");

        XmlNode R = Dane()[1];
        Assert.Equal(new[] { "2", "2", "5", "12345" }, new[] { R.Attributes["ID"].Value, R["nrform"].InnerText, R["nrdomu"].InnerText, R["sym_u"].InnerText });
    }

    [Fact]
    public void AnulowanieModyfikacjiPrzywracaDane()
    {
        Otworz(null, null, Rekord(1, "5"));
        Klik("ButtonModyfikuj");
        K<TextBox>("TextBoxNrDomu").Text = "99";
        Wybierz("ComboBoxUlica", "23456");
        Klik("ButtonAnuluj");

        Assert.Equal("5", K<TextBox>("TextBoxNrDomu").Text);
        Assert.Equal("12345", K<Label>("LabelUlicaSymbol").Text);
        Assert.True(K<Button>("ButtonModyfikuj").Visible);
        Assert.False(K<GroupBox>("GroupBoxAdresBudynku").Enabled);
    }

    [Fact]
    public void UsuniecieUsuwaZaznaczonyRekord()
    {
        Otworz(null, null, Rekord(1, "5"), Rekord(2, "6"));
        DataGridView Budynki = K<DataGridView>("DataGridViewBudynki");
        Budynki.CurrentCell = Budynki.Rows[1].Cells[1];
        Odpowiedz(DialogResult.Yes);
        Klik("ButtonUsun");

        Assert.Equal("5", Dane().Cast<XmlNode>().Single()["nrdomu"].InnerText);
        Assert.Single(Budynki.Rows.Cast<DataGridViewRow>());
    }

    [Fact]
    public void KaskadaAdresuWypelniaListy()
    {
        Otworz(null, null);
        Klik("ButtonDodaj");
        Func<string, string[]> Teksty = ACombo => K<ComboBox>(ACombo).Items.Cast<TSlownikItem>().Select(i => i.Text).ToArray();

        Assert.Equal("01", K<Label>("LabelPowiatSymbol").Text);
        Assert.Equal(new[] { "", "Bolesławiec (gmina miejska)", "Bolesławiec (gmina wiejska)" }, Teksty("ComboBoxGmina"));
        Wybierz("ComboBoxGmina", "022");
        Assert.Equal(new[] { "", "Kraśnik Dolny (wieś)" }, Teksty("ComboBoxMiejscowosc"));
        Wybierz("ComboBoxMiejscowosc", "0867777");
        Assert.Equal(new[] { "" }, Teksty("ComboBoxUlica"));
        Assert.Equal("00000", K<Label>("LabelUlicaSymbol").Text);
        Wybierz("ComboBoxGmina", "011");
        Wybierz("ComboBoxMiejscowosc", "0935989");
        Assert.Equal(new[] { "", "ul. Adama Mickiewicza", "pl. Wolności" }, Teksty("ComboBoxUlica"));
        Wybierz("ComboBoxUlica", "23456");
        Assert.Equal(new[] { "011", "0935989", "23456" }, new[] { "LabelGminaSymbol", "LabelMiejscowoscSymbol", "LabelUlicaSymbol" }.Select(l => K<Label>(l).Text));
    }

    [Fact]
    public void SprawdzeniePustegoNumeruDomuPokazujeBlad()
    {
        Otworz(null, null, Rekord(1, ""));
        Klik("ButtonSprawdz");
        var Bledy = (FormBledySprawozdania)Pole(FForm, "FFormBledySprawozdania");

        Assert.True(Bledy.Visible);
        Assert.Contains(Bledy.FListaBledow, b => b.Pole == "Numer domu" && b.Kontrola == 3);
        Assert.Equal("3", Dane()[0]["kontrola"].InnerText);
        FForm.Close();
        Assert.True(Bledy.IsDisposed);
    }

    [Fact]
    public void WyborUlicyZListy()
    {
        Otworz(null, null, Rekord(1, "5"));
        Klik("ButtonModyfikuj");
        FForm.GetType().GetMethod("LabelUlicaFiltr_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(FForm, new object[] { null, EventArgs.Empty });
        var Ulice = (FormUlice)Pole(FForm, "FFormUlice");
        Ulice.Controls.Find("TextBoxUlicaFiltr", true).Single().Text = "wol";
        Assert.Equal(1, ((DataGridView)Ulice.Controls.Find("DataGridViewUlice", true).Single()).Rows.Count);
        Ulice.GetType().GetMethod("DataGridViewUlice_CellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Ulice, new object[] { null, new DataGridViewCellEventArgs(1, 0) });

        Assert.Equal("23456", K<Label>("LabelUlicaSymbol").Text);
        Assert.True(Ulice.IsDisposed);
    }

    [Fact]
    public void MinionyOkresTylkoDoOdczytu()
    {
        Otworz(2015, 1, Rekord(1, "5"));

        Assert.Equal("5", K<TextBox>("TextBoxNrDomu").Text);
        Assert.Equal(new[] { false, false, false, true }, new[] { "PanelButtonDodaj", "ButtonModyfikuj", "ButtonUsun", "ButtonSprawdz" }.Select(n => K<Control>(n).Visible));
        Assert.False(K<GroupBox>("GroupBoxAdresBudynku").Enabled);
    }
}
