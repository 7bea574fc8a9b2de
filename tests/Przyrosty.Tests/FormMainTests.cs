/*
 * Tests FormMain and its MDI child forms, starting each test from a fresh user folder set up by
 * Wspolne. The tests call private handlers by name through Wspolne.Wywolaj and read private
 * controls through Wspolne.Pole. They cover parameter handling on first start, REGON acceptance,
 * moving the data folder, dictionary lookups, the data check, export, statistics and moving a
 * record to another quarter. They assert both on what the grids show and on the XML saved to disk.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace Przyrosty.Tests
{
    public class FormMainTests
    {
        [Fact]
        public void StartZPustymHomeTworzyFolderyIPokazujeParametry()
        {
            string home = Wspolne.NowyUzytkownik();
            string dane = Path.Combine(home, "DRABETIA Przyrosty - dane lokalne", "dane");
            // A new user gets parametry.xml written at once, but its set flag is false, which is
            // why the main form opens exactly one FormParametry.
            Assert.True(File.Exists(Path.Combine(dane, "parametry.xml")));
            Assert.False(TParametr.FParamCzyUstawioneWartosc);
            FormMain okno = Wspolne.OknoGlowne();
            Assert.Single(okno.MdiChildren.OfType<FormParametry>());
            okno.Close();
        }

        /// <summary>
        /// Fills REGON and a wykaz radio button on the parameters form opened at start, then clicks
        /// OK. The form ends disposed only when the values are accepted.
        /// </summary>
        private static FormParametry Parametry(string ARegon, string ARodzaj = "RadioButtonWykazB07")
        {
            Wspolne.NowyUzytkownik();
            FormMain okno = Wspolne.OknoGlowne();
            FormParametry parametry = okno.MdiChildren.OfType<FormParametry>().Single();
            ((TextBox)Wspolne.Pole(parametry, "TextBoxRegon")).Text = ARegon;
            ((RadioButton)Wspolne.Pole(parametry, ARodzaj)).Checked = true;
            Wspolne.Wywolaj(parametry, "ButtonOK_Click");
            return parametry;
        }

        [Fact]
        public void ParametryZRegonemZKartotekiSaZapisane()
        {
            FormParametry parametry = Parametry("12345678900000");
            Assert.True(parametry.IsDisposed);
            Assert.True(TParametr.FParamCzyUstawioneWartosc);
            // Reloading from disk proves the values were saved rather than only held in memory.
            // The voivodeship, county and e-mail values come from the entry matched by the REGON.
            TParametr.WczytajParametry();
            Assert.Equal("12345678900000", TParametr.FParamRegonWartosc);
            Assert.Equal("02", TParametr.FParamWojewodztwoWartosc);
            Assert.Equal("01", TParametr.FParamPowiatWartosc);
            Assert.Equal("pinb@boleslawiec.example", TParametr.FParamEmailWartosc);
            Assert.True(TParametr.FParamCzyUstawioneWartosc);
        }

        [Fact]
        public void RegonSpozaKartotekiIJedynaJednostkaBezWykazuB07SaOdrzucone()
        {
            // A REGON not found in the kartoteka leaves the form open and the parameters unset.
            FormParametry parametry = Parametry("12345678900001");
            Assert.False(parametry.IsDisposed);
            Assert.False(TParametr.FParamCzyUstawioneWartosc);

            // With RadioButtonWykaz this REGON is refused and the form stays open; after switching
            // to RadioButtonWykazB07, the same OK closes it.
            parametry = Parametry("98765432100000", "RadioButtonWykaz");
            Assert.False(parametry.IsDisposed);
            ((RadioButton)Wspolne.Pole(parametry, "RadioButtonWykazB07")).Checked = true;
            Wspolne.Wywolaj(parametry, "ButtonOK_Click");
            Assert.True(parametry.IsDisposed);
        }

        [Fact]
        public void NowyFolderDanychBezSeparatoraDostajeDaneXml()
        {
            string home = Wspolne.NowyUzytkownik();
            Wspolne.UstawParametry(2026, 3);
            Wspolne.ZapiszDane(Wspolne.Rekord(1, 2026, 3));
            FormMain okno = Wspolne.OknoGlowne();
            ((ToolStripMenuItem)okno.MainMenuStrip.Items["ToolStripMenuItemProgram"]).DropDownItems["ToolStripMenuItemParametry"].PerformClick();
            FormParametry parametry = okno.MdiChildren.OfType<FormParametry>().Single();
            ((TextBox)Wspolne.Pole(parametry, "textBoxFolderDane")).Text = Path.Combine(home, "DRABETIA Przyrosty - dane lokalne", "nowe dane");
            Wspolne.Wywolaj(parametry, "ButtonOK_Click");
            Assert.True(parametry.IsDisposed);
            XmlDocument dane = new XmlDocument();
            dane.Load(Path.Combine(home, "DRABETIA Przyrosty - dane lokalne", "nowe dane", "dane.xml"));
            Assert.Equal("1", dane.SelectSingleNode("/dane/rekord/@ID").Value);
            okno.Close();
        }

        [Fact]
        public void SlownikiSzukajaPoSymbolu()
        {
            Wspolne.NowyUzytkownik();
            Wspolne.UstawParametry(2026, 1);
            // Each level takes a code of its own length: a gmina needs the seven-character symbol,
            // so the four-character symbol returns null.
            Assert.Equal("DOLNOŚLĄSKIE", FormMain.ZnajdzWSlowniku("02", TTeryt.TPoziom.Województwo).Nazwa);
            Assert.Equal("dzierżoniowski", FormMain.ZnajdzWSlowniku("0202", TTeryt.TPoziom.Powiat).Nazwa);
            Assert.Equal("2", FormMain.ZnajdzWSlowniku("0201022", TTeryt.TPoziom.Gmina).Rodz);
            Assert.Null(FormMain.ZnajdzWSlowniku("0201", TTeryt.TPoziom.Gmina));
            // A single symbol finds a locality entry. Two arguments find a street entry, whose
            // name is Nazwa1, or null when that pair is not in the dictionary.
            Assert.Equal("Kruszyn", FormMain.ZnajdzWSlowniku("0867790").Nazwa);
            Assert.Equal("Kościuszki", FormMain.ZnajdzWSlowniku("0935989", "09876").Nazwa1);
            Assert.Null(FormMain.ZnajdzWSlowniku("0862979", "09876"));
        }

        [Fact]
        public void KontrolaOznaczaMiejscowoscSpozaSlownika()
        {
            Wspolne.NowyUzytkownik();
            Wspolne.UstawParametry(2026, 1);
            // Record 2 gets miej_s 0999999, a locality symbol the dictionary does not contain.
            string plik = Wspolne.ZapiszDane(Wspolne.Rekord(1, 2026, 1), Wspolne.Rekord(2, 2026, 1, "miej_s", "0999999"));
            FormMain okno = Wspolne.OknoGlowne();
            FormKontrola kontrola = new FormKontrola { MdiParent = okno };
            kontrola.Show();
            Wspolne.Wywolaj(kontrola, "ButtonKontrola_Click");
            DataGridView wyniki = (DataGridView)Wspolne.Pole(kontrola, "DataGridViewKontrola");
            Assert.Contains(wyniki.Rows.Cast<DataGridViewRow>(), w => (string)w.Cells[0].Value == "2" && w.Cells.Cast<DataGridViewCell>().Any(c => (c.Value as string) == "Symbol miejscowości spoza słownika"));
            XmlDocument dane = new XmlDocument();
            dane.Load(plik);
            // The check also writes kontrola 3 into record 2 in dane.xml.
            Assert.Equal("3", dane.SelectSingleNode("/dane/rekord[@ID='2']/kontrola").InnerText);
            okno.Close();
        }

        [Fact]
        public void EksportZapisujePlik()
        {
            Wspolne.NowyUzytkownik();
            Wspolne.UstawParametry(2026, 1);
            // Record 2 lacks kontrola 1 and belongs to 2025 quarter IV, so only record 1 is
            // exported, as one przyrost element.
            Wspolne.ZapiszDane(Wspolne.Rekord(1, 2026, 1, "kontrola", "1"), Wspolne.Rekord(2, 2025, 4));
            TParametr.CZAS1 = 30;
            TParametr.CZAS2 = 15;
            FormMain okno = Wspolne.OknoGlowne();
            FormEksport eksport = new FormEksport { MdiParent = okno };
            eksport.Show();
            string plik = ((RichTextBox)Wspolne.Pole(eksport, "richTextBoxSciezka")).Text;
            // The question asked during export is answered No.
            using (Wspolne.Odpowiadaj(DialogResult.No))
                Wspolne.Wywolaj(eksport, "ButtonEksportuj_Click");
            XmlDocument wynik = new XmlDocument();
            wynik.Load(plik);
            Assert.Single(wynik.GetElementsByTagName("przyrost"));
            okno.Close();
        }

        [Fact]
        public void StatystykaSumujeBudynki()
        {
            Wspolne.NowyUzytkownik();
            Wspolne.UstawParametry(2026, 1);
            // Record 3 is from 2025 quarter IV and is left out, so the totals cover records 1 and
            // 2 only.
            Wspolne.ZapiszDane(Wspolne.Rekord(1, 2026, 1), Wspolne.Rekord(2, 2026, 1, "budow", "2", "mieszk", "3", "izby", "9"), Wspolne.Rekord(3, 2025, 4));
            FormMain okno = Wspolne.OknoGlowne();
            FormStatystyka statystyka = new FormStatystyka { MdiParent = okno };
            statystyka.Show();
            DataGridView siatka = (DataGridView)Wspolne.Pole(statystyka, "DataGridViewStatystyka");
            // Row 0 is the total. Dwellings equal 4, which is 1 from record 1 plus the 3 set on
            // record 2. Rooms equal 13, which is 4 plus the 9 set on record 2.
            DataGridViewRow razem = siatka.Rows[0];
            Assert.Equal(new[] { "Razem", "2", "2", "0", "1", "1", "0", "4", "1", "3", "0", "13", "4", "9", "0", "0" }, razem.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray());
            okno.Close();
        }

        [Fact]
        public void PrzeniesienieKwartaluZmieniaRokIKwartal()
        {
            Wspolne.NowyUzytkownik();
            Wspolne.UstawParametry(2026, 1);
            string plik = Wspolne.ZapiszDane(Wspolne.Rekord(1, 2026, 1), Wspolne.Rekord(2, 2026, 1), Wspolne.Rekord(3, 2025, 4));
            FormMain okno = Wspolne.OknoGlowne();
            FormKwartaly kwartaly = new FormKwartaly { MdiParent = okno };
            kwartaly.Show();
            DataGridView siatka = (DataGridView)Wspolne.Pole(kwartaly, "DataGridViewBudynki");
            DataGridViewRow wiersz = siatka.Rows.Cast<DataGridViewRow>().Single(w => (string)w.Cells[0].Value == "2");
            // The last column shows the quarter as the year followed by a Roman numeral, and
            // editing that column uses a ComboBox.
            Assert.Equal("2026 I", wiersz.Cells[siatka.Columns.Count - 1].FormattedValue);
            siatka.CurrentCell = wiersz.Cells[siatka.Columns.Count - 1];
            siatka.BeginEdit(false);
            ComboBox lista = (ComboBox)siatka.EditingControl;
            Assert.Equal("2026 I", lista.Text);
            // Picking 2025 IV and confirming rewrites rok and kwartal of record 2 and sets its
            // nrform to 4, while record 1 keeps quarter 1.
            lista.SelectedIndex = lista.FindStringExact("2025 IV");
            siatka.EndEdit();
            Wspolne.Wywolaj(kwartaly, "ButtonZatwierdz_Click");
            XmlDocument dane = new XmlDocument();
            dane.Load(plik);
            Assert.Equal("2025", dane.SelectSingleNode("/dane/rekord[@ID='2']/rok").InnerText);
            Assert.Equal("4", dane.SelectSingleNode("/dane/rekord[@ID='2']/kwartal").InnerText);
            Assert.Equal("4", dane.SelectSingleNode("/dane/rekord[@ID='2']/nrform").InnerText);
            Assert.Equal("1", dane.SelectSingleNode("/dane/rekord[@ID='1']/kwartal").InnerText);
            // Record 2 leaves the grid once it is moved, just as record 3 from 2025 IV never
            // appears in it, so only record 1 remains.
            Assert.Single(siatka.Rows);
            okno.Close();
        }
    }
}
