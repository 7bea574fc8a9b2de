/*
 * Shows one building record from the XML data document FDOCDane in the form's controls, clears the
 * form, and deletes records. The address combo boxes form a cascade: choosing a powiat fills the
 * gminy, a gmina fills the miejscowości, and a miejscowość fills the ulice. Each handler writes
 * the chosen symbol into a label, and the next level filters on that label. WczytajFormularz finds
 * the record selected in DataGridViewBudynki by its ID attribute and copies each child element
 * into a control; when no record is selected it calls CzyscFormularz instead. WypelnijKontrolki
 * has to run before either of them, because both set the month and year combo boxes by index.
 * FTrybEdycji decides whether a change of selection in the building grid reloads the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace Przyrosty
{
    public partial class FormSprawozdania : Form
    {
        /// <summary>
        /// Wstawia okres sprawozdawczy w opisy zakładek.
        /// </summary>
        private void WypelnijParametry()
        {
            // String.Replace works on the label's current text, so once the placeholders have been
            // replaced a second call finds nothing to replace and changes nothing.
            LabelWykazInfo.Text = LabelWykazInfo.Text.Replace("[KW]", TWspolne.IntToRzymska(TParametr.FParamKwartalWartosc)).Replace("[ROK]", TParametr.FParamRokWartosc.ToString());
            LabelB07Info.Text = LabelB07Info.Text.Replace("[KW]", TWspolne.IntToRzymska(TParametr.FParamKwartalWartosc)).Replace("[ROK]", TParametr.FParamRokWartosc.ToString());
        }

        /// <summary>
        /// Listy miesięcy i lat B-07. Pozycja 0 jest pusta, numer miesiąca to jego indeks. Lata idą
        /// od bieżącego w dół, więc ten sam rok ma ten sam indeks na obu listach.
        /// </summary>
        private void WypelnijKontrolki()
        {
            // The lists are cleared first, so calling this method again does not add the items
            // twice.
            ComboBoxB07RozpoczecieMiesiac.Items.Clear();
            ComboBoxB07ZakonczenieMiesiac.Items.Clear();
            // The blank item at index 0 means "not set". Month m then lands at index m, so March
            // is at index 3, and WczytajFormularz can use the stored number in rmc directly as
            // SelectedIndex.
            ComboBoxB07RozpoczecieMiesiac.Items.Add("");
            ComboBoxB07ZakonczenieMiesiac.Items.Add("");
            for (int Miesiac = 1; Miesiac <= 12; Miesiac++)
            {
                ComboBoxB07RozpoczecieMiesiac.Items.Add(TWspolne.MiesiacStr(Miesiac));
                ComboBoxB07ZakonczenieMiesiac.Items.Add(TWspolne.MiesiacStr(Miesiac));
            }

            ComboBoxB07RozpoczecieRok.Items.Clear();
            ComboBoxB07ZakonczenieRok.Items.Clear();
            ComboBoxB07RozpoczecieRok.Items.Add("");
            ComboBoxB07ZakonczenieRok.Items.Add("");
            // Both year lists begin with the current year at index 1. The end-year list stops
            // earlier, at MIN_ROK_ZAKONCZENIA_BUDOWY. A stored year below either minimum has no
            // item, and WczytajFormularz then shows the blank entry.
            for (int Rok = DateTime.Now.Year; Rok >= TParametr.MIN_ROK_ROZPOCZECIA_BUDOWY; Rok--)
            {
                ComboBoxB07RozpoczecieRok.Items.Add(Rok.ToString());
                if (Rok >= TParametr.MIN_ROK_ZAKONCZENIA_BUDOWY)
                    ComboBoxB07ZakonczenieRok.Items.Add(Rok.ToString());
            }

            // The form starts with no dates chosen. The later code that sets SelectedIndex 0
            // depends on these blank items being present.
            ComboBoxB07RozpoczecieMiesiac.SelectedIndex = 0;
            ComboBoxB07ZakonczenieMiesiac.SelectedIndex = 0;
            ComboBoxB07RozpoczecieRok.SelectedIndex = 0;
            ComboBoxB07ZakonczenieRok.SelectedIndex = 0;
        }

        /// <summary>
        /// Województwo z parametrów i jego powiaty ze słownika TERYT.
        /// </summary>
        private void WczytajWojPowiaty()
        {
            ComboBoxWojewodztwo.Items.Clear();
            // Only the voivodeship from the parameters is offered. If the dictionary lookup
            // returns null, the combo box stays empty with nothing selected. The symbol label and
            // the powiat filter below still use the parameter value.
            TTeryt Wojewodztwo = FormMain.ZnajdzWSlowniku(TParametr.FParamWojewodztwoWartosc, TTeryt.TPoziom.Województwo);
            if (Wojewodztwo != null)
            {
                ComboBoxWojewodztwo.Items.Add(new TSlownikItem(Wojewodztwo.Woj, Wojewodztwo.Nazwa));
                ComboBoxWojewodztwo.SelectedIndex = 0;
            }
            LabelWojewodztwoSymbol.Text = TParametr.FParamWojewodztwoWartosc;

            // The powiat list shows the blank item at position 0, followed by every TTeryt entry
            // at powiat level that belongs to the parameter's voivodeship.
            ComboBoxPowiat.Items.Clear();
            ComboBoxPowiat.Items.Add(new TSlownikItem("", ""));
            foreach (TTeryt Powiat in FormMain.FListaTeryt)
            {
                if (Powiat.Poziom == TTeryt.TPoziom.Powiat && Powiat.Woj == TParametr.FParamWojewodztwoWartosc)
                    ComboBoxPowiat.Items.Add(new TSlownikItem(Powiat.Pow, Powiat.Nazwa));
            }
            // After Clear the selection is -1, so selecting index 0 is a real change and runs the
            // powiat handler, which resets the lower address levels.
            ComboBoxPowiat.SelectedIndex = 0;
        }

        /// <summary>
        /// Wczytuje do kontrolek rekord zaznaczony w DataGridViewBudynki (odwrotność zapisu w
        /// ButtonZapisz_Click). Bez zaznaczonego rekordu czyści formularz.
        /// </summary>
        private void WczytajFormularz()
        {
            XmlNode NodeXML = null;
            if (DataGridViewBudynki.SelectedRows.Count > 0)
            {
                // The record ID is read from the ColumnBudynekID cell. Text that does not parse as
                // a number becomes 0.
                Int32 NrIDXML = TWspolne.StrToIntDef(Convert.ToString(DataGridViewBudynki.SelectedRows[0].Cells[ColumnBudynekID.Index].Value), 0);
                // This is a linear scan over all records, and the first record whose ID attribute
                // parses to the same number wins.
                foreach (XmlNode Wezel in FDOCDane.SelectNodes("/dane/rekord"))
                {
                    if (NrIDXML == TWspolne.StrToIntDef(Wezel.Attributes["ID"].Value, 0))
                    {
                        NodeXML = Wezel;
                        break;
                    }
                }
            }
            if (NodeXML == null)
            {
                CzyscFormularz();
                return;
            }

            // Starsze rekordy nie mają części elementów (zob. zapis), brakujący element czyta się jako pusty.
            Func<string, string> Pole = (ANazwa) => NodeXML[ANazwa] == null ? "" : NodeXML[ANazwa].InnerText;

            PiszInfo();
            CzyscBledy();
            LabelNrFormularza.Text = Pole("nrform");
            LabelDataDodania.Text = Pole("data_dod");

            // Powiat na pozycji 0 czyści listy gmin, miejscowości i ulic, potem każdy poziom wypełnia następny.
            ComboBoxPowiat.SelectedIndex = 0;
            // The calls run top-down because each list is filled only after its parent level is
            // selected. The gmina key is gmi followed by rodz, the same concatenation
            // ComboBoxPowiat_SelectedIndexChanged uses for the item values.
            SelectComboBoxSlownik(ComboBoxWojewodztwo, LabelWojewodztwoSymbol, Pole("woj"), Pole("nazwa_woj"));
            SelectComboBoxSlownik(ComboBoxPowiat, LabelPowiatSymbol, Pole("pow"), Pole("nazwa_pow"));
            SelectComboBoxSlownik(ComboBoxGmina, LabelGminaSymbol, Pole("gmi") + Pole("rodz"), Pole("nazwa_gmi"));
            SelectComboBoxSlownik(ComboBoxMiejscowosc, LabelMiejscowoscSymbol, Pole("miej_s"), Pole("nazwa_miej"));
            SelectComboBoxSlownik(ComboBoxUlica, LabelUlicaSymbol, Pole("sym_u"), Pole("nazwa_ul"));
            TextBoxNrDomu.Text = Pole("nrdomu");
            TextBoxNrDzialki.Text = Pole("nr_dzialki");
            // Rekordy z importu mogą mieć 0, pole zaczyna się od 1.
            NumericUpDownNrBudynku.Value = Math.Max(TWspolne.StrToIntDef(Pole("nr_b_na_nier"), 1), 1);
            // Yes/no flags are stored as "T". Any other text, including a missing element, reads
            // as false.
            CheckBoxBudynekWieloadresowy.Checked = Pole("wadr") == "T";
            TextBoxAdresDodatkowy.Text = Pole("adres_dod");
            MaskedTextBoxGEO.Text = Pole("geo");

            CheckBoxObiektZamkniety.Checked = Pole("zamk") == "T";
            // In each radio group only the button whose code matches is checked. Setting the other
            // buttons to false afterwards does not clear it. With a missing or unknown code every
            // button in the group ends unchecked, the same state CzyscFormularz produces.
            RadioButtonBudynekCaly.Checked = Pole("cz") == "C";
            RadioButtonBudynekCzescPierwsza.Checked = Pole("cz") == "1";
            RadioButtonBudynekCzescKolejna.Checked = Pole("cz") == "K";
            RadioButtonBudynekCzescOstatnia.Checked = Pole("cz") == "O";
            RadioButtonBudownictwoNowe.Checked = Pole("budow") == "1";
            RadioButtonBudownictwoRozbudowa.Checked = Pole("budow") == "2";
            RadioButtonBudownictwoAdaptacja.Checked = Pole("budow") == "3";
            RadioButtonWlasnoscPrywatna.Checked = Pole("wlas") == "1";
            RadioButtonWlasnoscInna.Checked = Pole("wlas") == "2";
            RadioButtonRodzajMieszkalny.Checked = Pole("rbud") == "1";
            RadioButtonRodzajNiemieszkalny.Checked = Pole("rbud") == "2";
            // The dwelling tick box follows the total in mieszk. For example, "3" ticks it, while
            // "0" or text that does not parse as a number leaves it clear.
            CheckBoxObiektMieszkanie.Checked = TWspolne.StrToIntDef(Pole("mieszk"), 0) > 0;
            // Missing or unparsable counts become 0. A stored count outside the control's
            // Minimum..Maximum range makes the NumericUpDown.Value setter throw
            // ArgumentOutOfRangeException.
            NumericUpDownIzby1.Value = TWspolne.StrToIntDef(Pole("mieszk1"), 0);
            NumericUpDownIzby2.Value = TWspolne.StrToIntDef(Pole("mieszk2"), 0);
            NumericUpDownIzby3.Value = TWspolne.StrToIntDef(Pole("mieszk3"), 0);
            NumericUpDownIzby4.Value = TWspolne.StrToIntDef(Pole("mieszk4"), 0);
            NumericUpDownIzby5.Value = TWspolne.StrToIntDef(Pole("mieszk5"), 0);
            NumericUpDownIzby6.Value = TWspolne.StrToIntDef(Pole("mieszk6"), 0);
            NumericUpDownIzby7.Value = TWspolne.StrToIntDef(Pole("mieszk7"), 0);
            NumericUpDownIzby8.Value = TWspolne.StrToIntDef(Pole("mieszk8"), 0);
            // The room-count tick boxes are derived from the counts that were just loaded. For
            // example, mieszk3 = "2" sets NumericUpDownIzby3 to 2 and ticks CheckBoxIzby3.
            CheckBoxIzby1.Checked = NumericUpDownIzby1.Value > 0;
            CheckBoxIzby2.Checked = NumericUpDownIzby2.Value > 0;
            CheckBoxIzby3.Checked = NumericUpDownIzby3.Value > 0;
            CheckBoxIzby4.Checked = NumericUpDownIzby4.Value > 0;
            CheckBoxIzby5.Checked = NumericUpDownIzby5.Value > 0;
            CheckBoxIzby6.Checked = NumericUpDownIzby6.Value > 0;
            CheckBoxIzby7.Checked = NumericUpDownIzby7.Value > 0;
            CheckBoxIzby8.Checked = NumericUpDownIzby8.Value > 0;
            NumericUpDownLiczbaMieszkan.Value = TWspolne.StrToIntDef(Pole("mieszk"), 0);
            // Minimum is lowered to 0 before Value is assigned, so a stored 0 or a missing element
            // is accepted even if the Minimum had been raised.
            NumericUpDownLiczbaIzb.Minimum = 0;
            NumericUpDownLiczbaIzb.Value = TWspolne.StrToIntDef(Pole("izby"), 0);
            RadioButtonCzyWielorodzinnyTak.Checked = Pole("wrodz") == "1";
            RadioButtonCzyWielorodzinnyNie.Checked = Pole("wrodz") == "2";
            CheckBoxObiektZbiorowegoZakw.Checked = Pole("obiekt_zz") == "T";
            TextBoxNazwaObiektuZbior.Text = Pole("nazwa_zz");
            // The same Minimum reset is done here, so a record without miejsca_zz loads as 0.
            NumericUpDownLiczbaMiejscZbior.Minimum = 0;
            NumericUpDownLiczbaMiejscZbior.Value = TWspolne.StrToIntDef(Pole("miejsca_zz"), 0);

            // Forma budownictwa przed polami, które jej zdarzenia czyszczą (inwestor, wynajem).
            RadioButtonB07Forma1.Checked = Pole("r2") == "11";
            RadioButtonB07Forma2.Checked = Pole("r2") == "12";
            RadioButtonB07Forma3.Checked = Pole("r2") == "13";
            RadioButtonB07Forma4.Checked = Pole("r2") == "14";
            RadioButtonB07Forma5.Checked = Pole("r2") == "15";
            RadioButtonB07Forma6.Checked = Pole("r2") == "16";
            TextBoxB07Inwestor.Text = Pole("inwestor");
            textBoxB07LiczbaMieszkWynajem.Text = Pole("r2_l");
            textBoxB07PowMieszkWynajem.Text = Pole("r2_pow");
            // The stored month number is used as the index directly. For example, "7" selects the
            // seventh month, and text that does not parse gives 0, the blank item. A number above
            // 12 has no item, and setting SelectedIndex to it throws.
            ComboBoxB07RozpoczecieMiesiac.SelectedIndex = TWspolne.StrToIntDef(Pole("rmc"), 0);
            // The year is found by its text. IndexOf returns -1 when the year is not in the list,
            // and Math.Max turns that into 0, the blank entry, instead of an invalid index.
            ComboBoxB07RozpoczecieRok.SelectedIndex = Math.Max(ComboBoxB07RozpoczecieRok.Items.IndexOf(Pole("rrk")), 0);
            ComboBoxB07ZakonczenieMiesiac.SelectedIndex = TWspolne.StrToIntDef(Pole("zmc"), 0);
            ComboBoxB07ZakonczenieRok.SelectedIndex = Math.Max(ComboBoxB07ZakonczenieRok.Items.IndexOf(Pole("zrk")), 0);
            // The storey count and the r8–r13 values are set through Text, not by index, so the
            // stored string is passed to the combo box unchanged.
            comboBoxB07LiczbaKondygnacji.Text = Pole("r3");
            // Cubic volume and floor area are parsed as decimals, and text that does not parse
            // falls back to 0. The Value setter applies the same range rule as the other numeric
            // fields.
            NumericUpDownB07Kubatura.Value = TWspolne.StrToDecimalDef(Pole("r4"), 0);
            NumericUpDownB07Powierzchnia.Value = TWspolne.StrToDecimalDef(Pole("r5"), 0);
            // Each of the 14 equipment flags r6_1 to r6_14 is ticked when its stored number is
            // greater than 0.
            CheckBoxB07Wyposazenie01.Checked = TWspolne.StrToIntDef(Pole("r6_1"), 0) > 0;
            CheckBoxB07Wyposazenie02.Checked = TWspolne.StrToIntDef(Pole("r6_2"), 0) > 0;
            CheckBoxB07Wyposazenie03.Checked = TWspolne.StrToIntDef(Pole("r6_3"), 0) > 0;
            CheckBoxB07Wyposazenie04.Checked = TWspolne.StrToIntDef(Pole("r6_4"), 0) > 0;
            CheckBoxB07Wyposazenie05.Checked = TWspolne.StrToIntDef(Pole("r6_5"), 0) > 0;
            CheckBoxB07Wyposazenie06.Checked = TWspolne.StrToIntDef(Pole("r6_6"), 0) > 0;
            CheckBoxB07Wyposazenie07.Checked = TWspolne.StrToIntDef(Pole("r6_7"), 0) > 0;
            CheckBoxB07Wyposazenie08.Checked = TWspolne.StrToIntDef(Pole("r6_8"), 0) > 0;
            CheckBoxB07Wyposazenie09.Checked = TWspolne.StrToIntDef(Pole("r6_9"), 0) > 0;
            CheckBoxB07Wyposazenie10.Checked = TWspolne.StrToIntDef(Pole("r6_10"), 0) > 0;
            CheckBoxB07Wyposazenie11.Checked = TWspolne.StrToIntDef(Pole("r6_11"), 0) > 0;
            CheckBoxB07Wyposazenie12.Checked = TWspolne.StrToIntDef(Pole("r6_12"), 0) > 0;
            CheckBoxB07Wyposazenie13.Checked = TWspolne.StrToIntDef(Pole("r6_13"), 0) > 0;
            CheckBoxB07Wyposazenie14.Checked = TWspolne.StrToIntDef(Pole("r6_14"), 0) > 0;
            // The technology code in r7 runs from "1" to "6", one code per radio button. An empty
            // or other value leaves all six unchecked.
            RadioButtonB07Technologia1.Checked = Pole("r7") == "1";
            RadioButtonB07Technologia2.Checked = Pole("r7") == "2";
            RadioButtonB07Technologia3.Checked = Pole("r7") == "3";
            RadioButtonB07Technologia4.Checked = Pole("r7") == "4";
            RadioButtonB07Technologia5.Checked = Pole("r7") == "5";
            RadioButtonB07Technologia6.Checked = Pole("r7") == "6";
            comboBoxB07WskaznikEP.Text = Pole("r8");
            comboBoxB07WPCScian.Text = Pole("r9");
            comboBoxB07WPCDachu.Text = Pole("r10");
            comboBoxB07WPCPodlogi.Text = Pole("r11");
            comboBoxB07WPCOkien.Text = Pole("r12");
            comboBoxB07WPCDrzwi.Text = Pole("r13");
        }

        /// <summary>
        /// Pusty formularz: powiat z parametrów, niższe poziomy adresu na pozycji 0.
        /// </summary>
        private void CzyscFormularz()
        {
            PiszInfo();
            CzyscBledy();
            LabelNrFormularza.Text = "";
            LabelDataDodania.Text = "";

            // Resetting to 0 first makes the next selection a real change even when the
            // parameter's powiat was already selected. That reruns the powiat handler and so
            // clears the gmina, miejscowość and ulica lists. The voivodeship is left unchanged.
            ComboBoxPowiat.SelectedIndex = 0;
            SelectComboBoxSlownik(ComboBoxPowiat, LabelPowiatSymbol, TParametr.FParamPowiatWartosc);
            TextBoxNrDomu.Text = "";
            TextBoxNrDzialki.Text = "";
            // 1 is the lowest building number the form uses. WczytajFormularz never loads anything
            // below it either.
            NumericUpDownNrBudynku.Value = 1;
            CheckBoxBudynekWieloadresowy.Checked = false;
            TextBoxAdresDodatkowy.Text = "";
            MaskedTextBoxGEO.Text = "";

            // Every radio button is cleared, so no choice is preselected in a new report.
            CheckBoxObiektZamkniety.Checked = false;
            RadioButtonBudynekCaly.Checked = false;
            RadioButtonBudynekCzescPierwsza.Checked = false;
            RadioButtonBudynekCzescKolejna.Checked = false;
            RadioButtonBudynekCzescOstatnia.Checked = false;
            RadioButtonBudownictwoNowe.Checked = false;
            RadioButtonBudownictwoRozbudowa.Checked = false;
            RadioButtonBudownictwoAdaptacja.Checked = false;
            RadioButtonWlasnoscPrywatna.Checked = false;
            RadioButtonWlasnoscInna.Checked = false;
            RadioButtonRodzajMieszkalny.Checked = false;
            RadioButtonRodzajNiemieszkalny.Checked = false;
            CheckBoxObiektMieszkanie.Checked = false;
            CheckBoxIzby1.Checked = false;
            CheckBoxIzby2.Checked = false;
            CheckBoxIzby3.Checked = false;
            CheckBoxIzby4.Checked = false;
            CheckBoxIzby5.Checked = false;
            CheckBoxIzby6.Checked = false;
            CheckBoxIzby7.Checked = false;
            CheckBoxIzby8.Checked = false;
            NumericUpDownIzby1.Value = 0;
            NumericUpDownIzby2.Value = 0;
            NumericUpDownIzby3.Value = 0;
            NumericUpDownIzby4.Value = 0;
            NumericUpDownIzby5.Value = 0;
            NumericUpDownIzby6.Value = 0;
            NumericUpDownIzby7.Value = 0;
            NumericUpDownIzby8.Value = 0;
            NumericUpDownLiczbaMieszkan.Value = 0;
            // Minimum is lowered before Value is set to 0, as in WczytajFormularz, so that
            // assigning 0 cannot throw.
            NumericUpDownLiczbaIzb.Minimum = 0;
            NumericUpDownLiczbaIzb.Value = 0;
            RadioButtonCzyWielorodzinnyTak.Checked = false;
            RadioButtonCzyWielorodzinnyNie.Checked = false;
            CheckBoxObiektZbiorowegoZakw.Checked = false;
            TextBoxNazwaObiektuZbior.Text = "";
            NumericUpDownLiczbaMiejscZbior.Minimum = 0;
            NumericUpDownLiczbaMiejscZbior.Value = 0;

            // The construction-form buttons are cleared before the investor and rental fields, in
            // the same order as in WczytajFormularz.
            RadioButtonB07Forma1.Checked = false;
            RadioButtonB07Forma2.Checked = false;
            RadioButtonB07Forma3.Checked = false;
            RadioButtonB07Forma4.Checked = false;
            RadioButtonB07Forma5.Checked = false;
            RadioButtonB07Forma6.Checked = false;
            TextBoxB07Inwestor.Text = "";
            textBoxB07LiczbaMieszkWynajem.Text = "";
            textBoxB07PowMieszkWynajem.Text = "";
            // Index 0 is the blank entry added by WypelnijKontrolki. If that method has not run,
            // the lists are empty and setting this index throws.
            ComboBoxB07RozpoczecieMiesiac.SelectedIndex = 0;
            ComboBoxB07RozpoczecieRok.SelectedIndex = 0;
            ComboBoxB07ZakonczenieMiesiac.SelectedIndex = 0;
            ComboBoxB07ZakonczenieRok.SelectedIndex = 0;
            comboBoxB07LiczbaKondygnacji.Text = "";
            NumericUpDownB07Kubatura.Value = 0;
            NumericUpDownB07Powierzchnia.Value = 0;
            CheckBoxB07Wyposazenie01.Checked = false;
            CheckBoxB07Wyposazenie02.Checked = false;
            CheckBoxB07Wyposazenie03.Checked = false;
            CheckBoxB07Wyposazenie04.Checked = false;
            CheckBoxB07Wyposazenie05.Checked = false;
            CheckBoxB07Wyposazenie06.Checked = false;
            CheckBoxB07Wyposazenie07.Checked = false;
            CheckBoxB07Wyposazenie08.Checked = false;
            CheckBoxB07Wyposazenie09.Checked = false;
            CheckBoxB07Wyposazenie10.Checked = false;
            CheckBoxB07Wyposazenie11.Checked = false;
            CheckBoxB07Wyposazenie12.Checked = false;
            CheckBoxB07Wyposazenie13.Checked = false;
            CheckBoxB07Wyposazenie14.Checked = false;
            RadioButtonB07Technologia1.Checked = false;
            RadioButtonB07Technologia2.Checked = false;
            RadioButtonB07Technologia3.Checked = false;
            RadioButtonB07Technologia4.Checked = false;
            RadioButtonB07Technologia5.Checked = false;
            RadioButtonB07Technologia6.Checked = false;
            comboBoxB07WskaznikEP.Text = "";
            comboBoxB07WPCScian.Text = "";
            comboBoxB07WPCDachu.Text = "";
            comboBoxB07WPCPodlogi.Text = "";
            comboBoxB07WPCOkien.Text = "";
            comboBoxB07WPCDrzwi.Text = "";
        }

        /// <summary>
        /// Przycisk DODAJ i pozycja menu "Dodaj puste sprawozdanie": jak dodanie kopii, ale od pustego formularza.
        /// </summary>
        private void ButtonDodaj_Click(object sender, EventArgs e)
        {
            // The form is cleared first, and then the copy handler runs on the cleared controls,
            // so adding an empty report goes through the same path as adding a copy.
            CzyscFormularz();
            ToolStripMenuItemDodajKopieSprawozdania_Click(sender, e);
        }

        /// <summary>
        /// Przycisk MODYFIKUJ
        /// </summary>
        private void ButtonModyfikuj_Click(object sender, EventArgs e)
        {
            // The current mode is saved in FPoprzedniTrybEdycji before switching. Once the mode is
            // no longer Podgląd, DataGridViewBudynki_SelectionChanged stops reloading the form, so
            // the user's edits are not overwritten by a change of row.
            FPoprzedniTrybEdycji = FTrybEdycji;
            FTrybEdycji = TTrybEdycji.Modyfikacja;
            PiszInfo();
            UstawKontrolki();
        }

        /// <summary>
        /// Przycisk USUŃ: usuwa zaznaczony rekord z dane.xml, zapisuje plik i odświeża listy jak zapis.
        /// </summary>
        private void ButtonUsun_Click(object sender, EventArgs e)
        {
            // Any answer other than Yes, including closing the dialog, leaves the data untouched.
            if (FormMessageBox.Show("Pytanie", "Czy usunąć sprawozdanie nr " + LabelNrFormularza.Text + "?", "Tak, usuń sprawozdanie", "Nie", Color.Black, false) != DialogResult.Yes)
                return;

            try
            {
                // The ID is read from Cells[0] here, unlike WczytajFormularz, which uses
                // ColumnBudynekID.Index, so the ID column must stay first in the grid. With no
                // selected row this line throws, and the catch below reports the error.
                Int32 NrIDXML = TWspolne.StrToIntDef(DataGridViewBudynki.SelectedRows[0].Cells[0].Value.ToString(), 0);
                foreach (XmlNode Wezel in FDOCDane.SelectNodes("/dane/rekord"))
                {
                    if (NrIDXML == TWspolne.StrToIntDef(Wezel.Attributes["ID"].Value, 0))
                    {
                        // Only the first record with a matching ID is removed. If none matches,
                        // nothing is removed, but the file below is still saved.
                        Wezel.ParentNode.RemoveChild(Wezel);
                        break;
                    }
                }

                // The path is built by plain string concatenation, so the data folder parameter
                // must end with a path separator. After saving, the file is copied to two backup
                // names through TWspolne.KopiujPlik, with different final flags.
                FDOCDane.Save(TParametr.FParamFolderDaneWartosc + TParametr.FPlikDane);
                TWspolne.KopiujPlik(TParametr.FParamFolderDaneWartosc + TParametr.FPlikDane, TParametr.FParamFolderDaneWartosc + TParametr.FPlikDaneKopiaZapis, false);
                TWspolne.KopiujPlik(TParametr.FParamFolderDaneWartosc + TParametr.FPlikDane, TParametr.FParamFolderDaneWartosc + TParametr.FPlikDaneKopiaZapisWiekszy, true);

                FPoprzedniTrybEdycji = TTrybEdycji.Nic;

                // Po usunięciu ostatniego budynku gminy pokaż wszystkie gminy.
                string RegionIDGminy = DataGridViewGminy.SelectedRows[0].Cells[0].Value.ToString();
                // A remaining record must match the gmina's TERYT code, the parameter year and
                // quarter, and the REGON. The value of the first cell of the selected gmina row is
                // inserted, in quotes, into the XPath filter as the teryt.
                if (FDOCDane.SelectSingleNode("/dane/rekord[teryt='" + RegionIDGminy + "' and rok='" + TParametr.FParamRokWartosc.ToString() +
                    "' and kwartal='" + TParametr.FParamKwartalWartosc.ToString() + "' and regon='" + TParametr.FParamRegonWartosc + "']") == null)
                    RegionIDGminy = "";
                // Both grids are refilled with the same gmina symbol, or with an empty one after
                // the gmina's last record is gone.
                WypelnijGridGminy(RegionIDGminy);
                WypelnijGridBudynki(RegionIDGminy, "");
            }
            catch (Exception Blad)
            {
                // Any exception from the lookup, the save, the copies or the refresh ends up here.
                // A record already removed from FDOCDane stays removed in memory, even if saving
                // then failed.
                MessageBox.Show("Błąd podczas usuwania formularza: " + Blad.Message);
            }
        }

        private void ComboBoxPowiat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every item in the list is a TSlownikItem, and the blank item at position 0 gives an
            // empty symbol.
            LabelPowiatSymbol.Text = (ComboBoxPowiat.SelectedItem as TSlownikItem).Value;
            ComboBoxGmina.Items.Clear();
            ComboBoxGmina.Items.Add(new TSlownikItem("", ""));
            foreach (TTeryt Gmina in FormMain.FListaTeryt)
            {
                // Gminy are filtered on the voivodeship and powiat labels. Each item's value is
                // Gmi followed by Rodz, and its display text is the name with NazDod in brackets.
                if (Gmina.Poziom == TTeryt.TPoziom.Gmina && Gmina.Woj == LabelWojewodztwoSymbol.Text && Gmina.Pow == LabelPowiatSymbol.Text)
                    ComboBoxGmina.Items.Add(new TSlownikItem(Gmina.Gmi + Gmina.Rodz, Gmina.Nazwa + " (" + Gmina.NazDod + ")", Gmina.Nazwa, Gmina.NazDod, ""));
            }
            // Selecting the blank item runs the gmina handler, so the miejscowość and ulica lists
            // are reset as well.
            ComboBoxGmina.SelectedIndex = 0;
        }

        private void ComboBoxGmina_SelectedIndexChanged(object sender, EventArgs e)
        {
            LabelGminaSymbol.Text = (ComboBoxGmina.SelectedItem as TSlownikItem).Value;
            ComboBoxMiejscowosc.Items.Clear();
            ComboBoxMiejscowosc.Items.Add(new TSlownikItem("", ""));
            foreach (TMiejscowosc Miejscowosc in FormMain.FListaMiejscowosci)
            {
                // The gmina symbol is matched against Gmi + Rodz, the same concatenation used for
                // the gmina items, together with the voivodeship and powiat labels.
                if (Miejscowosc.Woj == LabelWojewodztwoSymbol.Text && Miejscowosc.Pow == LabelPowiatSymbol.Text && Miejscowosc.Gmi + Miejscowosc.Rodz == LabelGminaSymbol.Text)
                    ComboBoxMiejscowosc.Items.Add(new TSlownikItem(Miejscowosc.Sym, Miejscowosc.Nazwa + " (" + Miejscowosc.RMNazwa + ")", Miejscowosc.Nazwa, Miejscowosc.RMNazwa, ""));
            }
            ComboBoxMiejscowosc.SelectedIndex = 0;
        }

        private void ComboBoxMiejscowosc_SelectedIndexChanged(object sender, EventArgs e)
        {
            LabelMiejscowoscSymbol.Text = (ComboBoxMiejscowosc.SelectedItem as TSlownikItem).Value;
            // Pozycja 0 to brak ulicy, zapisywany jako "00000".
            ComboBoxUlica.Items.Clear();
            ComboBoxUlica.Items.Add(new TSlownikItem(TParametr.ULICA_BRAK_SYMBOL, ""));
            foreach (TUlica Ulica in FormMain.FListaUlic)
            {
                // Streets are matched only on the miejscowość symbol from the label.
                if (Ulica.Sym == LabelMiejscowoscSymbol.Text)
                    ComboBoxUlica.Items.Add(new TSlownikItem(Ulica.SymUl, Ulica.GetNazwaPelna(true), Ulica.GetNazwaPelna(false), Ulica.Cecha, Ulica.GetIndexKL().ToString()));
            }
            // Selecting the blank item sets LabelUlicaSymbol to ULICA_BRAK_SYMBOL through the
            // street handler.
            ComboBoxUlica.SelectedIndex = 0;
        }

        private void ComboBoxUlica_SelectedIndexChanged(object sender, EventArgs e)
        {
            LabelUlicaSymbol.Text = (ComboBoxUlica.SelectedItem as TSlownikItem).Value;
        }

        /// <summary>
        /// Wołane też z WypelnijGridGminy z argumentami null.
        /// </summary>
        private void DataGridViewGminy_SelectionChanged(object sender, EventArgs e)
        {
            // The guard skips a grid with no selected row. Otherwise the buildings grid is
            // refilled for the gmina symbol in the ColumnGminaSymbol cell.
            if (DataGridViewGminy.SelectedRows.Count > 0)
                WypelnijGridBudynki(Convert.ToString(DataGridViewGminy.SelectedRows[0].Cells[ColumnGminaSymbol.Index].Value), "");
        }

        private void DataGridViewBudynki_SelectionChanged(object sender, EventArgs e)
        {
            // Only preview mode reloads the form from the data, so a change of row during editing
            // does not overwrite the user's input.
            if (FTrybEdycji == TTrybEdycji.Podgląd)
                WczytajFormularz();
        }

        private void FormSprawozdania_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Okno błędów przy zamykaniu tylko się chowa, więc trzeba je zwolnić.
            if (FFormBledySprawozdania != null)
                FFormBledySprawozdania.Dispose();
            if (FFormUlice != null)
                FFormUlice.Dispose();
        }
    }
}
