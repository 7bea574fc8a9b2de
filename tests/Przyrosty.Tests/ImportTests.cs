using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Przyrosty;
using Xunit;

public class ImportTests : IDisposable
{
    const string REGON = "12345678900000";
    static readonly string[] FPola = ("regon zakres e_mail_o rok kwartal data_ulic rek_dolacz nrform_dolacz woj pow gmi rodz nrform nazwa_woj nazwa_pow nazwa_gmi nazwrg miej_s nazwa_miej nazwrm sym_u cecha nazwa_ul index_kl nrdomu nr_dzialki nr_b_na_nier adres_dod zamk cz wadr budow wlas rbud mieszk mieszk1 mieszk2 mieszk3 mieszk4 mieszk5 mieszk6 mieszk7 mieszk8 izby obiekt_zz nazwa_zz miejsca_zz inwestor rmc rrk zmc zrk r2 r2_l r2_pow r3 r4 r5 r6_1 r6_2 r6_3 r6_4 r6_5 r6_6 r6_7 r6_8 r6_9 r6_10 r6_11 r6_12 r6_13 r6_14 r7 gmirodz teryt kontrola wrodz geo r8 r9 r10 r11 r12 r13 data_dod data_mod").Split(' ');

    readonly FormMain FMain = new FormMain();
    readonly Timer FTimer = new Timer { Interval = 50 };
    readonly Queue<int> FOdpowiedzi = new Queue<int>();
    readonly List<string> FPokazane = new List<string>();
    string FPlikDoDodania;

    public ImportTests()
    {
        string dane = TParametr.DomyslnaSciezkaUsera;
        // HOME comes from test.runsettings; never clear a real user's data.
        Assert.StartsWith(Path.GetTempPath(), dane);
        if (Directory.Exists(dane)) Directory.Delete(dane, true);
        Directory.CreateDirectory(dane + "/slowniki");
        foreach (string plik in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/slowniki")))
            File.Copy(plik, dane + "/slowniki/" + Path.GetFileName(plik));
        Program.Inicjalizuj();
        TParametr.FParamCzyUstawioneWartosc = true;
        TParametr.FParamRegonWartosc = REGON;
        TParametr.FParamRokWartosc = DateTime.Now.Year;
        TParametr.FParamKwartalWartosc = 4;
        TParametr.FParamZakresWartosc = 1;
        TParametr.FParamWojewodztwoWartosc = "02";
        TParametr.CZAS1 = TParametr.CZAS2 = 1;
        TParametr.UstawSlowniki();
        FormMain.FListaTeryt = null; FormMain.FListaMiejscowosci = null; FormMain.FListaUlic = null;
        File.WriteAllText(dane + "/dane/dane.xml", "<dane />");
        FTimer.Tick += Odpowiedz;
        FTimer.Start();
        FMain.Show();
    }

    public void Dispose()
    {
        FTimer.Dispose();
        FMain.Close();
    }

    // Answers the modal windows the way a user would: the file dialog gets the file to add, the
    // duplicate dialog the next queued choice, and a message box is closed.
    void Odpowiedz(object sender, EventArgs e)
    {
        FTimer.Stop();
        foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
        {
            if (f is FormImportDialog)
            {
                FPokazane.Add(f.Controls.Find("LabelBudynek", true)[0].Text);
                ((RadioButton)f.Controls.Find(new[] { "", "RadioButtonKolejnyBudynek", "RadioButtonInnaLokalizacja", "RadioButtonPomin" }[FOdpowiedzi.Dequeue()], true)[0]).Checked = true;
                ((Button)f.Controls.Find("ButtonOK", true)[0]).PerformClick();
            }
            else if (f.GetType().Name == "DialogForm")
            {
                Control[] c = f.Controls.Cast<Control>().ToArray();
                c.OfType<ComboBox>().First(k => k.DropDownStyle == ComboBoxStyle.DropDown).Text = FPlikDoDodania;
                c.OfType<Button>().First(b => b.Text == "Open").PerformClick();
            }
            else
            {
                f.Close();
            }
        }
        FTimer.Start();
    }

    static string Rekord(int AID, string ANrDomu)
    {
        var wartosci = new Dictionary<string, string> { ["regon"] = REGON, ["zakres"] = "C", ["rok"] = DateTime.Now.Year.ToString(), ["kwartal"] = "4",
            ["rek_dolacz"] = "0", ["nrform"] = AID.ToString(), ["woj"] = "02", ["pow"] = "01", ["gmi"] = "01", ["rodz"] = "1", ["nazwa_woj"] = "stara",
            ["miej_s"] = "0935989", ["sym_u"] = "12345", ["nrdomu"] = ANrDomu, ["adres_dod"] = "", ["mieszk"] = "0", ["rbud"] = "2", ["kontrola"] = "1" };
        return "<rekord ID=\"" + AID + "\">" + string.Concat(FPola.Select(p => "<" + p + ">" + (wartosci.ContainsKey(p) ? wartosci[p] : "1") + "</" + p + ">")) + "</rekord>";
    }

    static string UstawFolder(string ANazwa, params string[] ARekordy)
    {
        TParametr.FParamFolderDaneWartosc = TParametr.DomyslnaSciezkaUsera + "/" + ANazwa + "/";
        Directory.CreateDirectory(TParametr.FParamFolderDaneWartosc);
        File.WriteAllText(TParametr.FParamFolderDaneWartosc + "dane.xml", "<dane>" + string.Concat(ARekordy) + "</dane>");
        return TParametr.FParamFolderDaneWartosc + "dane.xml";
    }

    T Otworz<T>(string AMenu) where T : Form
    {
        ((ToolStripMenuItem)FMain.MainMenuStrip.Items["ToolStripMenuItemDane"]).DropDownItems[AMenu].PerformClick();
        return FMain.MdiChildren.OfType<T>().Last();
    }

    static void Kliknij(Form AForm, string APrzycisk)
    {
        ((Button)AForm.Controls.Find(APrzycisk, true)[0]).PerformClick();
    }

    string Eksportuj()
    {
        FormEksport eksport = Otworz<FormEksport>("ToolStripMenuItemEksport");
        Kliknij(eksport, "ButtonEksportuj");
        eksport.Close();
        return TParametr.DomyslnaSciezkaRobocza + "/eksport/" + DateTime.Now.Year + "_4kw/p" + REGON + ".xml";
    }

    string Importuj(string APlik)
    {
        FormImport import = Otworz<FormImport>("ToolStripMenuItemImport");
        FPlikDoDodania = APlik;
        Kliknij(import, "ButtonDodajPliki");
        Kliknij(import, "ButtonImportuj");
        string log = import.Controls.Find("TextBoxInfo", true)[0].Text;
        import.Close();
        return log;
    }

    static XmlNodeList Rekordy(string APlik)
    {
        XmlDocument doc = new XmlDocument();
        doc.Load(APlik);
        return doc.SelectNodes("/dane/rekord");
    }

    [Fact]
    public void ImportPlikuEksportuDodajeRekordyDoWlasnegoFolderuDanych()
    {
        UstawFolder("a", Rekord(1, "1"), Rekord(2, "2"));
        string plik = Eksportuj();
        string dane = UstawFolder("b", Rekord(5, "7"));

        string log = Importuj(plik);

        XmlNodeList rekordy = Rekordy(dane);
        Assert.Contains("Liczba dodanych sprawozdań: 2", log);
        Assert.Equal(new[] { "5:7:5:0", "6:1:6:1", "7:2:7:1" }, rekordy.Cast<XmlNode>().Select(r => r.Attributes["ID"].Value + ":" + r["nrdomu"].InnerText + ":" + r["nrform"].InnerText + ":" + r["rek_dolacz"].InnerText));
        XmlNode nowy = rekordy[1];
        Assert.Equal("0", nowy["kontrola"].InnerText);
        Assert.Equal("1", nowy["nrform_dolacz"].InnerText);
        Assert.Equal("DOLNOŚLĄSKIE|bolesławiecki|Bolesławiec|Bolesławiec|Adama Mickiewicza|7", nowy["nazwa_woj"].InnerText + "|" + nowy["nazwa_pow"].InnerText + "|" + nowy["nazwa_gmi"].InnerText + "|" + nowy["nazwa_miej"].InnerText + "|" + nowy["nazwa_ul"].InnerText + "|" + nowy["index_kl"].InnerText);
    }

    [Fact]
    public void DuplikatPominietyAlboDodanyZUwaga()
    {
        string dane = UstawFolder("a", Rekord(1, "1"), Rekord(2, "2"));
        string plik = Eksportuj();
        FOdpowiedzi.Enqueue(3);
        FOdpowiedzi.Enqueue(1);

        string log = Importuj(plik);

        Assert.Equal(2, FPokazane.Count);
        Assert.Contains("Numer domu: 2", FPokazane[1]);
        Assert.Contains("Liczba pominiętych sprawozdań: 1", log);
        XmlNodeList rekordy = Rekordy(dane);
        Assert.Equal(3, rekordy.Count);
        Assert.Equal("2|Kolejny budynek pod tym adresem", rekordy[2]["nrdomu"].InnerText + "|" + rekordy[2]["adres_dod"].InnerText);
    }

    [Fact]
    public void PlikInnegoRegonuNicNieDodaje()
    {
        UstawFolder("a", Rekord(1, "1"));
        string plik = Eksportuj();
        string dane = UstawFolder("b");
        TParametr.FParamRegonWartosc = "98765432100000";

        string log = Importuj(plik);

        Assert.Contains("Liczba dodanych sprawozdań: 0", log);
        Assert.Equal(0, Rekordy(dane).Count);
    }
}
