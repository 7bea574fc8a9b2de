/*
 * Tests importing export files into a data folder by driving FormMain's Dane menu. Every 50 ms a
 * WinForms timer answers any open modal windows. The file dialog receives FPlikDoDodania, each
 * FormImportDialog records its building label and gets the next choice from FOdpowiedzi, and any
 * other modal window is closed. Folder switches the data folder and writes records into it,
 * Eksportuj exports folder a, and Importuj adds a file and imports it into the current folder,
 * returning the info text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace Przyrosty.Tests
{
    public class ImportTests : IDisposable
    {
        private readonly FormMain FOkno;
        /// <summary>
        /// The timer ticks on the UI thread even while a modal dialog runs its own message loop, so
        /// Odpowiedz can close dialogs that would otherwise block the test's call.
        /// </summary>
        private readonly Timer FZegar = new Timer { Interval = 50 };
        private readonly Queue<int> FOdpowiedzi = new Queue<int>();
        private readonly List<string> FPokazane = new List<string>();
        private string FPlikDoDodania;

        public ImportTests()
        {
            Wspolne.NowyUzytkownik();
            Wspolne.UstawParametry(2026, 1);
            TParametr.CZAS1 = TParametr.CZAS2 = 1;
            Wspolne.ZapiszDane();
            // okno wyboru pliku w Mono otwiera się na pulpicie użytkownika
            Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Desktop"));
            FZegar.Tick += Odpowiedz;
            FZegar.Start();
            FOkno = Wspolne.OknoGlowne();
        }

        public void Dispose()
        {
            FZegar.Dispose();
            FOkno.Close();
        }

        /// <summary>
        /// Odpowiada na okna modalne jak użytkownik: okno wyboru pliku dostaje plik do dodania, FormImportDialog kolejny wybór z kolejki, inne okna są zamykane.
        /// </summary>
        private void Odpowiedz(object sender, EventArgs e)
        {
            // The timer is stopped while windows are being answered, so a tick cannot re-enter
            // mid-close, and it is restarted at the end.
            FZegar.Stop();
            // ToList takes a snapshot first, because closing a form changes Application.OpenForms
            // during the loop.
            foreach (Form okno in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
            {
                if (okno is FormImportDialog)
                {
                    FPokazane.Add(((Label)Wspolne.Pole(okno, "LabelBudynek")).Text);
                    ((RadioButton)Wspolne.Pole(okno, new[] { "", "RadioButtonKolejnyBudynek", "RadioButtonInnaLokalizacja", "RadioButtonPomin" }[FOdpowiedzi.Dequeue()])).Checked = true;
                    ((Button)Wspolne.Pole(okno, "ButtonOK")).PerformClick();
                }
                else if (okno.GetType().Name == "DialogForm")
                {
                    // The dialog's editable combo box takes the full path, and Open is then
                    // clicked.
                    okno.Controls.OfType<ComboBox>().First(k => k.DropDownStyle == ComboBoxStyle.DropDown).Text = FPlikDoDodania;
                    okno.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
                }
                else
                    okno.Close();
            }
            FZegar.Start();
        }

        private static string Folder(string ANazwa, params string[] ARekordy)
        {
            // The folder path ends with a backslash, so callers append dane.xml to it directly.
            TParametr.FParamFolderDaneWartosc = TParametr.DomyslnaSciezkaUsera + "\\" + ANazwa + "\\";
            return Wspolne.ZapiszDane(ARekordy);
        }

        private T Otworz<T>(string AMenu) where T : Form
        {
            ((ToolStripMenuItem)FOkno.MainMenuStrip.Items["ToolStripMenuItemDane"]).DropDownItems[AMenu].PerformClick();
            // Last picks the newest instance when the menu has opened the same form before.
            return FOkno.MdiChildren.OfType<T>().Last();
        }

        private string Eksportuj(params string[] ARekordy)
        {
            // Exporting switches the data folder to a, so a later import goes into a unless Folder
            // is called again.
            Folder("a", ARekordy);
            FormEksport eksport = Otworz<FormEksport>("ToolStripMenuItemEksport");
            string plik = ((RichTextBox)Wspolne.Pole(eksport, "richTextBoxSciezka")).Text;
            Wspolne.Wywolaj(eksport, "ButtonEksportuj_Click");
            eksport.Close();
            return plik;
        }

        private string Importuj(string APlik)
        {
            FormImport import = Otworz<FormImport>("ToolStripMenuItemImport");
            FPlikDoDodania = APlik;
            Wspolne.Wywolaj(import, "ButtonDodajPliki_Click");
            Wspolne.Wywolaj(import, "ButtonImportuj_Click");
            string log = ((TextBox)Wspolne.Pole(import, "TextBoxInfo")).Text;
            import.Close();
            return log;
        }

        private static XmlNode[] Rekordy(string APlik)
        {
            XmlDocument dane = new XmlDocument();
            dane.Load(APlik);
            return dane.SelectNodes("/dane/rekord").Cast<XmlNode>().ToArray();
        }

        [Fact]
        public void PlikEksportuDodajeRekordyDoWlasnegoFolderuDanych()
        {
            string plik = Eksportuj(Wspolne.Rekord(1, 2026, 1, "kontrola", "1", "nazwa_woj", "stara", "nazwa_ul", "stara"), Wspolne.Rekord(2, 2026, 1, "kontrola", "1"));
            string dane = Folder("b", Wspolne.Rekord(5, 2026, 1));

            string log = Importuj(plik);

            Assert.Contains("Liczba dodanych sprawozdań: 2", log);
            XmlNode[] rekordy = Rekordy(dane);
            // The imported records get IDs and nrform 6 and 7, following record 5 already in
            // folder b. Their nrdomu stays 2 and 4, rek_dolacz becomes 1, and kontrola is reset
            // from 1 to 0.
            Assert.Equal(new[] { "5:10:5:0:0", "6:2:6:1:0", "7:4:7:1:0" }, rekordy.Select(r => r.Attributes["ID"].Value + ":" + r["nrdomu"].InnerText + ":" + r["nrform"].InnerText + ":" + r["rek_dolacz"].InnerText + ":" + r["kontrola"].InnerText));
            // nrform_dolacz keeps the source nrform 1, and the names exported as stara are
            // replaced with dictionary names.
            Assert.Equal("1|DOLNOŚLĄSKIE|Bolesławiec|Adama Mickiewicza", rekordy[1]["nrform_dolacz"].InnerText + "|" + rekordy[1]["nazwa_woj"].InnerText + "|" + rekordy[1]["nazwa_miej"].InnerText + "|" + rekordy[1]["nazwa_ul"].InnerText);
        }

        [Fact]
        public void DuplikatPominietyAlboDodanyZUwaga()
        {
            // Importing back into folder a makes both records duplicates. The first dialog is
            // answered 3 (skip) and the second 1 (next building), so record 2's copy is added with
            // nrdomu 4 and adres_dod filled in.
            string plik = Eksportuj(Wspolne.Rekord(1, 2026, 1, "kontrola", "1"), Wspolne.Rekord(2, 2026, 1, "kontrola", "1"));
            FOdpowiedzi.Enqueue(3);
            FOdpowiedzi.Enqueue(1);

            string log = Importuj(plik);

            Assert.Equal(2, FPokazane.Count);
            Assert.Contains("Numer domu: 4", FPokazane[1]);
            Assert.Contains("Liczba pominiętych sprawozdań: 1", log);
            XmlNode[] rekordy = Rekordy(TParametr.FParamFolderDaneWartosc + "dane.xml");
            Assert.Equal(3, rekordy.Length);
            Assert.Equal("4|Kolejny budynek pod tym adresem", rekordy[2]["nrdomu"].InnerText + "|" + rekordy[2]["adres_dod"].InnerText);
        }

        [Fact]
        public void RekordBezWymaganegoAtrybutuNieZostajeWDanych()
        {
            string plik = Eksportuj(Wspolne.Rekord(1, 2026, 1, "kontrola", "1"), Wspolne.Rekord(2, 2026, 1, "kontrola", "1"));
            XmlDocument eksport = new XmlDocument();
            eksport.Load(plik);
            // Removing r3 from the second przyrost makes that record invalid, so only the record
            // with nrdomu 2 reaches dane.xml.
            eksport.SelectNodes("/dane/rekordy/przyrost")[1].ChildNodes[1].Attributes.RemoveNamedItem("r3");
            eksport.Save(plik);
            string dane = Folder("b");

            string log = Importuj(plik);

            Assert.Contains("Liczba dodanych sprawozdań: 1", log);
            Assert.Equal(new[] { "2" }, Rekordy(dane).Select(r => r["nrdomu"].InnerText));
        }

        [Fact]
        public void WlasnyDaneXmlZDomyslnegoFolderuNieTrafiaNaListe()
        {
            TParametr.FParamFolderDaneWartosc = TParametr.DomyslnaSciezkaUsera + "\\dane" + Path.DirectorySeparatorChar;
            FormImport import = Otworz<FormImport>("ToolStripMenuItemImport");
            FPlikDoDodania = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "DRABETIA Przyrosty - dane lokalne", "dane", "dane.xml");
            Wspolne.Wywolaj(import, "ButtonDodajPliki_Click");
            // The file offered is the current folder's own dane.xml, and the form leaves it off
            // the list.
            Assert.Equal(0, ((DataGridView)Wspolne.Pole(import, "DataGridViewPliki")).Rows.Count);
            import.Close();
        }

        [Fact]
        public void PlikInnegoRegonuNicNieDodaje()
        {
            string plik = Eksportuj(Wspolne.Rekord(1, 2026, 1, "kontrola", "1"));
            string dane = Folder("b");
            // Changing REGON after the export makes the file belong to another unit, so nothing is
            // added.
            TParametr.FParamRegonWartosc = "98765432100000";

            string log = Importuj(plik);

            Assert.Contains("Liczba dodanych sprawozdań: 0", log);
            Assert.Empty(Rekordy(dane));
        }
    }
}
