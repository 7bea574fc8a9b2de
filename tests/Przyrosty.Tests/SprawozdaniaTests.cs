/*
 * Drives the reports window through the main window's menu and checks what it writes to dane.xml
 * and shows on screen. Each test first calls Otworz, which resets the user folder, sets the
 * period, writes the starting records and opens the form. The helpers then find controls by name,
 * click buttons and pick list items by value. After that, Dane reads the saved file back so the
 * test can check it. Dispose closes the main window, which also disposes the reports form it
 * hosts.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace Przyrosty.Tests
{
    public class SprawozdaniaTests : IDisposable
    {
        FormMain FMain;
        FormSprawozdania FForm;

        /// <summary>
        /// Otwiera FormSprawozdania z menu okna głównego na słownikach zastępczych; null to poprzedni kwartał.
        /// Zakres 2 (tylko wykaz), rekordy z Wspolne.Rekord jako obiekty zamknięte.
        /// </summary>
        void Otworz(int? ARok, int? AKwartal, params string[] ANrDomu)
        {
            // If this works out to quarter 0, the previous quarter is 4 of the year before, so
            // year Y becomes Y-1.
            int Kwartal = TWspolne.MiesiacToKwartal() - 1, Rok = DateTime.Now.Year;
            if (Kwartal == 0) { Kwartal = 4; Rok--; }
            Wspolne.NowyUzytkownik();
            Wspolne.UstawParametry(ARok ?? Rok, AKwartal ?? Kwartal);
            // This comes after UstawParametry because that method sets and saves the value 1. The
            // value 2 is held only in memory.
            TParametr.FParamZakresWartosc = 2;
            // Records get IDs 1, 2, 3 and so on, in argument order. Each passed house number
            // replaces the default that Rekord derives from the ID.
            Wspolne.ZapiszDane(ANrDomu.Select((NrDomu, i) => Wspolne.Rekord(i + 1, ARok ?? Rok, AKwartal ?? Kwartal, "nrdomu", NrDomu, "zamk", "T", "mieszk", "0")).ToArray());
            FMain = Wspolne.OknoGlowne();
            ((ToolStripMenuItem)FMain.MainMenuStrip.Items["ToolStripMenuItemDane"]).DropDownItems["ToolStripMenuItemSprawozdania"].PerformClick();
            // Single fails the test unless the menu click opened exactly one reports child window.
            FForm = FMain.MdiChildren.OfType<FormSprawozdania>().Single();
        }

        /// <summary>
        /// Searches nested controls too. Single throws if no control, or more than one, has that
        /// name.
        /// </summary>
        T K<T>(string ANazwa) where T : Control => (T)FForm.Controls.Find(ANazwa, true).Single();
        void Klik(string ANazwa) => K<Button>(ANazwa).PerformClick();
        void Wybierz(string ACombo, string AValue) =>
            K<ComboBox>(ACombo).SelectedItem = K<ComboBox>(ACombo).Items.Cast<TSlownikItem>().Single(i => i.Value == AValue);
        string[] Teksty(string ACombo) => K<ComboBox>(ACombo).Items.Cast<TSlownikItem>().Select(i => i.Text).ToArray();
        /// <summary>
        /// Rereads the file on every call, so it shows what the form has saved so far.
        /// </summary>
        XmlNodeList Dane() { var Doc = new XmlDocument(); Doc.Load(TParametr.FParamFolderDaneWartosc + "dane.xml"); return Doc.SelectNodes("/dane/rekord"); }

        /// <summary>
        /// FMain is null if Otworz failed before the window was created.
        /// </summary>
        public void Dispose() => FMain?.Dispose();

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
            // Even the fields the form left unset must be written, so the record keeps its full
            // set of 86 children.
            Assert.Equal(86, R.ChildNodes.Count);
            Assert.Equal(new[] { "1", "0201011", "011", "Bolesławiec", "gmina miejska", "0935989", "miasto", "12345", "ul.", "Adama Mickiewicza", "5a", "7/1", "0001", "T", "C", "1", "1", "1", "1" },
                new[] { "nrform", "teryt", "gmirodz", "nazwa_gmi", "nazwrg", "miej_s", "nazwrm", "sym_u", "cecha", "nazwa_ul", "nrdomu", "nr_dzialki", "geo", "zamk", "cz", "budow", "wlas", "rbud", "kontrola" }
                .Select(Nazwa => R[Nazwa].InnerText));
            // The new record must also appear as the only row in the grid.
            Assert.Single(K<DataGridView>("DataGridViewBudynki").Rows.Cast<DataGridViewRow>());
        }

        [Fact]
        public void DodanieKopiiZachowujeDaneZNowymNumerem()
        {
            Otworz(null, null, "5");
            ((ToolStripMenuItem)Wspolne.Pole(FForm, "ToolStripMenuItemDodajKopieSprawozdania")).PerformClick();
            Klik("ButtonZapisz");

            // Index 1 is the copy written after the record that Otworz wrote. It must get the next
            // ID and form number but keep the house number and street.
            XmlNode R = Dane()[1];
            Assert.Equal(new[] { "2", "2", "5", "12345" }, new[] { R.Attributes["ID"].Value, R["nrform"].InnerText, R["nrdomu"].InnerText, R["sym_u"].InnerText });
        }

        [Fact]
        public void AnulowanieModyfikacjiPrzywracaDane()
        {
            Otworz(null, null, "5");
            Klik("ButtonModyfikuj");
            K<TextBox>("TextBoxNrDomu").Text = "99";
            Wybierz("ComboBoxUlica", "23456");
            Klik("ButtonAnuluj");

            Assert.Equal("5", K<TextBox>("TextBoxNrDomu").Text);
            // The street symbol label shows that the street combo was reset as well, not just the
            // text box.
            Assert.Equal("12345", K<Label>("LabelUlicaSymbol").Text);
            Assert.True(K<Button>("ButtonModyfikuj").Visible);
            Assert.False(K<GroupBox>("GroupBoxAdresBudynku").Enabled);
        }

        [Fact]
        public void UsuniecieUsuwaZaznaczonyRekord()
        {
            Otworz(null, null, "5", "6");
            DataGridView Budynki = K<DataGridView>("DataGridViewBudynki");
            // Row 1 is the second record, house number 6, so only the record with number 5 should
            // be left.
            Budynki.CurrentCell = Budynki.Rows[1].Cells[1];
            // The timer answers Yes to the delete confirmation. Leaving the using block disposes
            // it, so later dialogs are not answered.
            using (Wspolne.Odpowiadaj(DialogResult.Yes))
                Klik("ButtonUsun");

            Assert.Equal("5", Dane().Cast<XmlNode>().Single()["nrdomu"].InnerText);
            Assert.Single(Budynki.Rows.Cast<DataGridViewRow>());
        }

        [Fact]
        public void KaskadaAdresuWypelniaListy()
        {
            Otworz(null, null);
            Klik("ButtonDodaj");

            Assert.Equal("01", K<Label>("LabelPowiatSymbol").Text);
            // Gmina items depend on the county set in the parameters. Each list starts with an
            // empty item.
            Assert.Equal(new[] { "", "Bolesławiec (gmina miejska)", "Bolesławiec (gmina wiejska)" }, Teksty("ComboBoxGmina"));
            Wybierz("ComboBoxGmina", "022");
            Assert.Equal(new[] { "", "Kraśnik Dolny (wieś)", "Kruszyn (wieś)" }, Teksty("ComboBoxMiejscowosc"));
            Wybierz("ComboBoxMiejscowosc", "0867777");
            // A village with no streets leaves only the empty item, and the symbol label falls
            // back to 00000.
            Assert.Equal(new[] { "" }, Teksty("ComboBoxUlica"));
            Assert.Equal("00000", K<Label>("LabelUlicaSymbol").Text);
            // Going back to the town refills the street list, so each change higher in the address
            // chain rebuilds the lists below it.
            Wybierz("ComboBoxGmina", "011");
            Wybierz("ComboBoxMiejscowosc", "0935989");
            Assert.Equal(new[] { "", "ul. Adama Mickiewicza", "ul. Tadeusza Kościuszki", "pl. Wolności" }, Teksty("ComboBoxUlica"));
            Wybierz("ComboBoxUlica", "23456");
            Assert.Equal(new[] { "011", "0935989", "23456" }, new[] { "LabelGminaSymbol", "LabelMiejscowoscSymbol", "LabelUlicaSymbol" }.Select(l => K<Label>(l).Text));
        }

        [Fact]
        public void SprawdzeniePustegoNumeruDomuPokazujeBlad()
        {
            // The single record is written with an empty house number, which is what makes the
            // check fail.
            Otworz(null, null, "");
            Klik("ButtonSprawdz");
            var Bledy = (FormBledySprawozdania)Wspolne.Pole(FForm, "FFormBledySprawozdania");

            Assert.True(Bledy.Visible);
            Assert.Contains(Bledy.FListaBledow, b => b.Pole == "Numer domu" && b.Kontrola == 3);
            // The check stores its result code in the record's kontrola field as well as in the
            // error list.
            Assert.Equal("3", Dane()[0]["kontrola"].InnerText);
            FForm.Close();
            // Closing the reports form must also dispose the error window it owns.
            Assert.True(Bledy.IsDisposed);
        }

        [Fact]
        public void WyborUlicyZListy()
        {
            Otworz(null, null, "5");
            Klik("ButtonModyfikuj");
            // The click handler is called by reflection with a null sender, since the label is not
            // clicked through the UI.
            Wspolne.Wywolaj(FForm, "LabelUlicaFiltr_Click");
            var Ulice = (FormUlice)Wspolne.Pole(FForm, "FFormUlice");
            Ulice.Controls.Find("TextBoxUlicaFiltr", true).Single().Text = "wol";
            // The filter text "wol" narrows the street list to one row.
            Assert.Equal(1, ((DataGridView)Ulice.Controls.Find("DataGridViewUlice", true).Single()).Rows.Count);
            Ulice.GetType().GetMethod("DataGridViewUlice_CellDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(Ulice, new object[] { null, new DataGridViewCellEventArgs(1, 0) });

            Assert.Equal("23456", K<Label>("LabelUlicaSymbol").Text);
            Assert.True(Ulice.IsDisposed);
        }

        [Fact]
        public void MinionyOkresTylkoDoOdczytu()
        {
            // A past period opens read-only. Checking is still offered, but adding, editing and
            // deleting are hidden.
            Otworz(2015, 1, "5");

            Assert.Equal("5", K<TextBox>("TextBoxNrDomu").Text);
            Assert.Equal(new[] { false, false, false, true }, new[] { "PanelButtonDodaj", "ButtonModyfikuj", "ButtonUsun", "ButtonSprawdz" }.Select(n => K<Control>(n).Visible));
            Assert.False(K<GroupBox>("GroupBoxAdresBudynku").Enabled);
        }
    }
}
