/*
 * Event handlers and helpers of the report form: editing, validation marking, room totals and
 * loading the XML data file. The field FTrybEdycji holds the editor mode, and most handlers change
 * linked controls only in Dodawanie or Modyfikacja mode. Validation runs CzyscBledy first to reset
 * colours and tooltips, then calls UstawToolTipBlad once per problem. That marks the control, adds
 * a TBlad to FFormBledySprawozdania.FListaBledow and raises the overall level. Records live in the
 * XmlDocument FDOCDane, which FormSprawozdania_Load fills and GetNoweID and GetNowyNrFormularza
 * scan under /dane/rekord. Room-count check boxes and their numeric boxes point at each other
 * through Tag.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Globalization;

namespace Przyrosty
{
    public partial class FormSprawozdania : Form
    {
        /// <summary>
        /// Tryby pracy edytora
        /// </summary>
        private enum TTrybEdycji { Nic, Brak, Podgląd, Dodawanie, Modyfikacja }
        /// <summary>
        /// Sets the given background colour back; CzyscBledy uses it to undo the marking made by
        /// UstawToolTipBlad.
        /// </summary>
        private void CzyscToolTipBlad(Control AObiekt, Color AKolor)
        {
            AObiekt.BackColor = AKolor;
        }

        /// <summary>
        /// Wstawia komunikat o błędzie we wskazanej kontrolce
        /// </summary>
        /// <param name="AObiekt">Kontrolka do której wstawiany jest komunikat</param>
        /// <param name="AKontrolaAktualna">Aktualny poziom poprawności danych</param>
        /// <param name="AKontrolaNowa">Poziom poprawności danych, 3 error (tło czerwone), pozostałe warning (tło żółte)</param>
        /// <param name="ATresc">Treść wstawionego komunikatu</param>
        /// <param name="APole">Pole formularza w którym znajduje się błąd</param>
        /// <param name="AZakladka">Zakładka w formularzu w której znajduje się błąd</param>
        private int UstawToolTipBlad(Control AObiekt, int AKontrolaAktualna, int AKontrolaNowa, String ATresc, String APole, TabPage AZakladka)
        {
            // The returned level only rises. Once the current level is BŁĄD it stays BŁĄD;
            // otherwise the new level replaces it. For example, current warning and new BŁĄD gives
            // BŁĄD, while current BŁĄD and new warning still gives BŁĄD.
            int LKontrola = AKontrolaAktualna;
            Color Red = Color.Red;
            Color Yellow = Color.Yellow;
            
            if (AKontrolaAktualna != TKontrola.BŁĄD)
                LKontrola = AKontrolaNowa;

            // Red overrides yellow, but yellow never replaces red. The tooltip is set only when
            // the colour actually changes, so a control keeps the first message given at its
            // strongest level.
            if (AKontrolaNowa == TKontrola.BŁĄD)
            {
                if (AObiekt.BackColor != Red)
                {
                    AObiekt.BackColor = Red;
                    ToolTipBlad.SetToolTip(AObiekt, ATresc);
                }
            }
            else
            {
                if (AObiekt.BackColor != Yellow && AObiekt.BackColor != Red)
                {
                    AObiekt.BackColor = Yellow;
                    ToolTipBlad.SetToolTip(AObiekt, ATresc);
                }
            }
            // A list entry is added on every call, even when the colour was already set.
            // FFormBledySprawozdania must therefore exist before validation runs.
            TBlad LBlad = new TBlad();
            LBlad.Kontrolka = AObiekt;
            LBlad.Zakladka = AZakladka;
            LBlad.Pole = APole;
            LBlad.Opis = ATresc;
            LBlad.Kontrola = AKontrolaNowa;
            LBlad.Kolor = (AKontrolaNowa == TKontrola.BŁĄD) ? Red : Yellow;
            FFormBledySprawozdania.FListaBledow.Add(LBlad);
            return LKontrola;
        }

        private void CzyscBledy()
        {
            // Input boxes go back to white and panels and group boxes to the system Control
            // colour. This reset must come before a new check, because UstawToolTipBlad skips
            // controls that are already yellow or red and would not set new tooltips on them.
            Color Back = Color.White;
            Color BackPanel = Color.FromKnownColor(KnownColor.Control);

            ToolTipBlad.RemoveAll();
            CzyscToolTipBlad(ComboBoxGmina, Back);
            CzyscToolTipBlad(ComboBoxMiejscowosc, Back);
            CzyscToolTipBlad(ComboBoxUlica, Back);
            CzyscToolTipBlad(TextBoxNrDomu, Back);
            CzyscToolTipBlad(TextBoxNrDzialki, Back);
            CzyscToolTipBlad(MaskedTextBoxGEO, Back);

            CzyscToolTipBlad(PanelBudynekCalyCzesc, BackPanel);
            CzyscToolTipBlad(PanelBudownictwo, BackPanel);
            CzyscToolTipBlad(PanelBudynekWlasnosc, BackPanel);
            CzyscToolTipBlad(PanelBudynekRodzaj, BackPanel);
            CzyscToolTipBlad(GroupBoxBudynekWielorodzinny, BackPanel);
            CzyscToolTipBlad(GroupBoxWykazWBudynku, BackPanel);
            CzyscToolTipBlad(GroupBoxWykazOMieszkaniach, BackPanel);

            CzyscToolTipBlad(NumericUpDownLiczbaMieszkan, Back);
            CzyscToolTipBlad(NumericUpDownLiczbaIzb, Back);

            CzyscToolTipBlad(TextBoxNazwaObiektuZbior, Back);
            CzyscToolTipBlad(NumericUpDownLiczbaMiejscZbior, Back);

            CzyscToolTipBlad(TextBoxB07Inwestor, Back);
            CzyscToolTipBlad(ComboBoxB07RozpoczecieMiesiac, Back);
            CzyscToolTipBlad(ComboBoxB07RozpoczecieRok, Back);
            CzyscToolTipBlad(ComboBoxB07ZakonczenieMiesiac, Back);
            CzyscToolTipBlad(ComboBoxB07ZakonczenieRok, Back);

            CzyscToolTipBlad(comboBoxB07LiczbaKondygnacji, Back);

            CzyscToolTipBlad(NumericUpDownB07Kubatura, Back);
            CzyscToolTipBlad(NumericUpDownB07Powierzchnia, Back);

            CzyscToolTipBlad(PanelForma, BackPanel);
            CzyscToolTipBlad(PanelWyposazenie, BackPanel);
            CzyscToolTipBlad(PanelTechnologia, BackPanel);

            CzyscToolTipBlad(comboBoxB07WskaznikEP, Back);

            CzyscToolTipBlad(comboBoxB07WPCScian, Back);
            CzyscToolTipBlad(comboBoxB07WPCDachu, Back);
            CzyscToolTipBlad(comboBoxB07WPCPodlogi, Back);
            CzyscToolTipBlad(comboBoxB07WPCOkien, Back);
            CzyscToolTipBlad(comboBoxB07WPCDrzwi, Back);

            CzyscToolTipBlad(textBoxB07LiczbaMieszkWynajem, Back);
            CzyscToolTipBlad(textBoxB07PowMieszkWynajem, Back);
        }

        /// <summary>
        /// Returns one more than the highest numeric ID attribute among all records. An empty file
        /// gives 1, and IDs 3, 7 and 5 give 8. StrToIntDef gets 0 as its fallback for an unparsable
        /// ID. If the record with the highest ID is removed, that ID is handed out again.
        /// </summary>
        private int GetNoweID()
        {
            int NajwyzszeID = 0;
            int IDRekordu = 0;
            XmlNodeList XMLListaStron = FDOCDane.SelectNodes("/dane/rekord");
            foreach (XmlNode NodeStrona in XMLListaStron)
            {
                IDRekordu = TWspolne.StrToIntDef(NodeStrona.Attributes["ID"].Value, 0);
                if (IDRekordu > NajwyzszeID)
                    NajwyzszeID = IDRekordu;
            }
            return NajwyzszeID + 1;
        }

        /// <summary>
        /// Counts only records whose rok, kwartal and regon match the current parameters, so
        /// numbering starts again at 1 for each combination. Matching records numbered 1 and 4 give
        /// 5.
        /// </summary>
        private int GetNowyNrFormularza()
        {
            int NajwyzszyNumer = 0;
            int Numer = 0;
            XmlNodeList XMLListaStron = FDOCDane.SelectNodes("/dane/rekord");
            foreach (XmlNode NodeStrona in XMLListaStron)
            {
                if (NodeStrona["rok"].InnerText == TParametr.FParamRokWartosc.ToString() && NodeStrona["kwartal"].InnerText == TParametr.FParamKwartalWartosc.ToString() &&
                    NodeStrona["regon"].InnerText == TParametr.FParamRegonWartosc)
                {
                    Numer = TWspolne.StrToIntDef(NodeStrona["nrform"].InnerText, 0);
                    if (Numer > NajwyzszyNumer)
                        NajwyzszyNumer = Numer;
                }
            }
            return NajwyzszyNumer + 1;
        }

        /// <summary>
        /// The check box's Tag holds its paired NumericUpDown. Checking enables the box and raises
        /// a zero to 1. Unchecking disables it and sets it to 0, so an unchecked row never counts
        /// toward the totals.
        /// </summary>
        private void CheckBoxIzby_CheckedChanged(object sender, EventArgs e)
        {
            if (FTrybEdycji == TTrybEdycji.Modyfikacja || FTrybEdycji == TTrybEdycji.Dodawanie)
            {
                if ((sender as CheckBox).Checked)
                {
                    ((sender as CheckBox).Tag as NumericUpDown).Enabled = true;

                    if (((sender as CheckBox).Tag as NumericUpDown).Value == 0)
                        ((sender as CheckBox).Tag as NumericUpDown).Value = 1;
                }
                else
                {
                    ((sender as CheckBox).Tag as NumericUpDown).Enabled = false;
                    ((sender as CheckBox).Tag as NumericUpDown).Value = 0;
                }
            }
        }

        /// <summary>
        /// The order matters. The value is first cut to a whole number, then the paired check box
        /// (its Tag) follows whether the value is above zero, and only then are the totals
        /// recomputed from the cleaned values.
        /// </summary>
        private void NumericUpDownIzby_ValueChanged(object sender, EventArgs e)
        {
            if (FTrybEdycji == TTrybEdycji.Modyfikacja || FTrybEdycji == TTrybEdycji.Dodawanie)
            {
                NumericUpDown_OnValueChanged(sender, e);
                ((sender as NumericUpDown).Tag as CheckBox).Checked = (sender as NumericUpDown).Value > 0;
                ObliczLiczbeMieszkanIzb();
            }
        }

        /// <summary>
        /// Przelicza liczbę mieszkań i izb w budynku, oraz ustawia minimalne wartości liczby izb w budynku
        /// </summary>
        private void ObliczLiczbeMieszkanIzb()
        {
            // Minimum is dropped to 0 before Value is assigned, because a NumericUpDown throws
            // when Value is below Minimum. When CheckBoxIzby8 is checked, the computed room count
            // becomes the minimum, so the total can be raised by hand but not lowered. Group 8 is
            // weighted by exactly 8 in ObliczLiczbeIzb.
            NumericUpDownLiczbaMieszkan.Value = ObliczLiczbeMieszkan();
            NumericUpDownLiczbaIzb.Enabled = CheckBoxIzby8.Checked;
            NumericUpDownLiczbaIzb.Minimum = 0;
            NumericUpDownLiczbaIzb.Value = ObliczLiczbeIzb();
            NumericUpDownLiczbaIzb.Minimum = CheckBoxIzby8.Checked ? NumericUpDownLiczbaIzb.Value : 0;
        }

        /// <summary>
        /// Oblicza liczbę mieszkań w budynku
        /// </summary>
        /// <returns>Liczba mieszkań w budynku</returns>
        private decimal ObliczLiczbeMieszkan()
        {
            // Each of the eight boxes holds a number of flats, so their plain sum is the flat
            // count.
            return NumericUpDownIzby1.Value + NumericUpDownIzby2.Value + NumericUpDownIzby3.Value + NumericUpDownIzby4.Value + NumericUpDownIzby5.Value + NumericUpDownIzby6.Value + NumericUpDownIzby7.Value + NumericUpDownIzby8.Value;
        }

        /// <summary>
        /// Oblicza liczbę izb w budynku
        /// </summary>
        /// <returns>Liczba izb w budynku</returns>
        private decimal ObliczLiczbeIzb()
        {
            // Each box count is multiplied by its room number. For example, 2 flats in box 3 and 1
            // in box 8 give 2*3 + 1*8 = 14 rooms.
            return 1 * NumericUpDownIzby1.Value + 2 * NumericUpDownIzby2.Value + 3 * NumericUpDownIzby3.Value + 4 * NumericUpDownIzby4.Value + 5 * NumericUpDownIzby5.Value + 6 * NumericUpDownIzby6.Value + 7 * NumericUpDownIzby7.Value + 8 * NumericUpDownIzby8.Value;
        }

        /// <summary>
        /// Takes month positions from the combo indexes and years from the selected items. Start at
        /// index 2 of year Y and end at index 5 of year Y+1 give (1)*12 + 5 - 2 = 15. An end before
        /// the start gives a negative result.
        /// </summary>
        private int ObliczMiesiaceBudowy()
        {
            int MiesiaceBudowy = 0;
            int B07RPM = ComboBoxB07RozpoczecieMiesiac.SelectedIndex;
            int B07RPR = TWspolne.StrToIntDef(ComboBoxB07RozpoczecieRok.SelectedItem.ToString(), 0);
            int B07ZPM = ComboBoxB07ZakonczenieMiesiac.SelectedIndex;
            int B07ZPR = TWspolne.StrToIntDef(ComboBoxB07ZakonczenieRok.SelectedItem.ToString(), 0);

            MiesiaceBudowy = (B07ZPR - B07RPR) * 12 + B07ZPM - B07RPM;
            return MiesiaceBudowy;
        }

        private void NumericUpDownIzby_KeyDown(object sender, KeyEventArgs e)
        {
            if (FTrybEdycji == TTrybEdycji.Modyfikacja || FTrybEdycji == TTrybEdycji.Dodawanie)
            {
                // Recomputes totals when Enter is pressed while typing, as well as through
                // ValueChanged.
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
                {
                    ObliczLiczbeMieszkanIzb();
                }
            }
        }

        /// <summary>
        /// Selects the first three characters on entry, so typed digits replace the shown value.
        /// </summary>
        private void NumericUpDownIzby_Enter(object sender, EventArgs e)
        {
            (sender as NumericUpDown).Select(0, 3); 
        }

        private void CheckBoxObiektMieszkanie_CheckedChanged(object sender, EventArgs e)
        {
            if (FTrybEdycji == TTrybEdycji.Modyfikacja || FTrybEdycji == TTrybEdycji.Dodawanie)
            {
                // Flats and the closed object exclude each other. The check-box handler is rerun
                // for all eight rows with null arguments, so each numeric box's enabled state and
                // value match its check box again.
                if (CheckBoxObiektMieszkanie.Checked)
                {
                    CheckBoxObiektZamkniety.Checked = false;

                    CheckBoxIzby_CheckedChanged(CheckBoxIzby1, null);
                    CheckBoxIzby_CheckedChanged(CheckBoxIzby2, null);
                    CheckBoxIzby_CheckedChanged(CheckBoxIzby3, null);
                    CheckBoxIzby_CheckedChanged(CheckBoxIzby4, null);
                    CheckBoxIzby_CheckedChanged(CheckBoxIzby5, null);
                    CheckBoxIzby_CheckedChanged(CheckBoxIzby6, null);
                    CheckBoxIzby_CheckedChanged(CheckBoxIzby7, null);
                    CheckBoxIzby_CheckedChanged(CheckBoxIzby8, null);

                }
                GroupBoxWykazOMieszkaniach.Enabled = CheckBoxObiektMieszkanie.Checked;
            }
        }

        private void CheckBoxObiektZbiorowegoZakw_CheckedChanged(object sender, EventArgs e)
        {
            if (FTrybEdycji == TTrybEdycji.Modyfikacja || FTrybEdycji == TTrybEdycji.Dodawanie)
            {
                if (CheckBoxObiektZbiorowegoZakw.Checked)
                {
                    CheckBoxObiektZamkniety.Checked = false;
                    // The value is raised to 1 before Minimum becomes 1. In the other branch,
                    // Minimum is lowered to 0 before the value is set to 0, because 0 would be
                    // below a Minimum of 1 and the assignment would throw.
                    if (NumericUpDownLiczbaMiejscZbior.Value == 0)
                    {
                         NumericUpDownLiczbaMiejscZbior.Value = 1;
                    }
                    NumericUpDownLiczbaMiejscZbior.Minimum = 1;
                }
                else
                {
                    NumericUpDownLiczbaMiejscZbior.Minimum = 0;
                    NumericUpDownLiczbaMiejscZbior.Value = 0;
                }
                GroupBoxWykazOObiekcie.Enabled = CheckBoxObiektZbiorowegoZakw.Checked;
            }
        }

        private void CheckBoxObiektZamkniety_CheckedChanged(object sender, EventArgs e)
        {
            if (FTrybEdycji == TTrybEdycji.Modyfikacja || FTrybEdycji == TTrybEdycji.Dodawanie)
            {
                // Checking this box clears both other object kinds. Unchecking it changes nothing
                // else.
                if (CheckBoxObiektZamkniety.Checked)
                {
                    CheckBoxObiektMieszkanie.Checked = false;
                    CheckBoxObiektZbiorowegoZakw.Checked = false;
                }
            }
        }

        /// <summary>
        /// The user cannot unselect radio buttons directly, so this link clears all six and leaves
        /// no technology chosen. The next handler does the same for the six form options.
        /// </summary>
        private void LinkLabelB07TechnologiaBrak_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            RadioButtonB07Technologia1.Checked = false;
            RadioButtonB07Technologia2.Checked = false;
            RadioButtonB07Technologia3.Checked = false;
            RadioButtonB07Technologia4.Checked = false;
            RadioButtonB07Technologia5.Checked = false;
            RadioButtonB07Technologia6.Checked = false;
        }

        private void LinkLabelB07FormaBrak_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            RadioButtonB07Forma1.Checked = false;
            RadioButtonB07Forma2.Checked = false;
            RadioButtonB07Forma3.Checked = false;
            RadioButtonB07Forma4.Checked = false;
            RadioButtonB07Forma5.Checked = false;
            RadioButtonB07Forma6.Checked = false;
        }

        private void FormSprawozdania_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The save prompt appears only in an editing mode, and in other modes the form closes
            // without asking. Choosing Yes checks the form with SprawdzFormularz(false). A BŁĄD
            // result keeps the window open and saves nothing; otherwise ButtonZapisz_Click runs
            // and the error window is closed. No closes without saving. Any other dialog result
            // cancels closing.
            if (FTrybEdycji == TTrybEdycji.Dodawanie || FTrybEdycji == TTrybEdycji.Modyfikacja)
            {
                DialogResult LYesNoCancel = FormMessageBox.Show("Pytanie", "Czy zapisać sprawozdanie przed zamknięciem okna?", "Tak, zapisz sprawozdanie", "Nie, zamknij bez zapisywania", Color.Black, false);
                if (LYesNoCancel == DialogResult.Yes)
                {
                    //przed zamkniecie okna zapisywanie
                    if (SprawdzFormularz(false) == TKontrola.BŁĄD)
                    {
                        PiszInfo("Nie można zapisać sprawozdania - formularz zawiera błędy", TKontrola.BŁĄD);
                        e.Cancel = true;
                        return;
                    }
                    ButtonZapisz_Click(null, null);
                    if (FFormBledySprawozdania != null)
                    {
                        FFormBledySprawozdania.Close();
                    }
                    e.Cancel = false;
                }
                else if (LYesNoCancel == DialogResult.No)
                {
                    if (FFormBledySprawozdania != null)
                    {
                        FFormBledySprawozdania.Close();
                    }
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Drops the fractional part by casting to int. Assigning the changed value raises
        /// ValueChanged again, but then the value is already whole and nothing changes.
        /// </summary>
        private void NumericUpDown_OnValueChanged(object sender, EventArgs e) 
        { 
            (sender as NumericUpDown).Value = (int)(sender as NumericUpDown).Value; 
        }

        private void ButtonDodajZMenu_Click(object sender, EventArgs e)
        {
            // A negative Y equal to the menu height opens the menu directly above the button.
            ContextMenuStripDodaj.Show(ButtonDodajZMenu, new Point(0, -ContextMenuStripDodaj.Height));
        }

        /// <summary>
        /// The earlier mode is saved in FPoprzedniTrybEdycji before switching to adding. The copy
        /// gets a fresh form number for the current year, quarter and REGON and the current date.
        /// </summary>
        private void ToolStripMenuItemDodajKopieSprawozdania_Click(object sender, EventArgs e)
        {
            FPoprzedniTrybEdycji = FTrybEdycji;
            FTrybEdycji = TTrybEdycji.Dodawanie;
            UstawKontrolki();
            LabelNrFormularza.Text = GetNowyNrFormularza().ToString();
            LabelDataDodania.Text = DateTime.Now.ToString(TWspolne.DATA_FORMAT);
            // Needs a selected row in DataGridViewGminy. A non-empty first cell must have at least
            // seven characters, because three characters starting at index 4 are passed to
            // SelectComboBoxSlownik.
            if (DataGridViewGminy.SelectedRows[0].Cells[0].Value.ToString() != "")
            {
                SelectComboBoxSlownik(ComboBoxGmina, LabelGminaSymbol, DataGridViewGminy.SelectedRows[0].Cells[0].Value.ToString().Substring(4, 3), "");
            }
        }

        private void LabelUlicaFiltr_Click(object sender, EventArgs e)
        {
            if (ComboBoxUlica.Items.Count > 0)
            {
                // Closes any earlier street window, so only one exists at a time.
                if (FFormUlice != null)
                {
                    FFormUlice.Close();
                }
                Screen ActiveMonitor = Screen.FromControl(this);
                FFormUlice = new FormUlice(ComboBoxUlica.Items, LabelUlicaSymbol.Text, this);
                FFormUlice.StartPosition = FormStartPosition.Manual;
                // The screen position is the combo's offset summed through each nested container,
                // the form and its parent, plus fixed margins. The window is placed at the street
                // combo and made 3 pixels narrower than it.
                FFormUlice.Top = ActiveMonitor.WorkingArea.Top + 56 + ComboBoxUlica.Top +
                    GroupBoxAdresBudynku.Top + GroupBoxFormularz.Top + PanelPrawy.Top + this.Top + this.Parent.Top;
                FFormUlice.Left = ActiveMonitor.WorkingArea.Left + 10 + ComboBoxUlica.Left +
                    GroupBoxAdresBudynku.Left + GroupBoxFormularz.Left + PanelPrawy.Left + this.Left + this.Parent.Left;
                FFormUlice.Width = ComboBoxUlica.Width - 3;
                FFormUlice.Show();
            }
        }

        private void WarunekWyswietleniaBudynekWielorodzinny_OnChanged(object sender, EventArgs e)
        {
            // Shared handler. The multi-family group shows only when the building is residential,
            // newly built, marked as the first part, and the flat count is exactly 1.
            GroupBoxBudynekWielorodzinny.Visible = RadioButtonRodzajMieszkalny.Checked && RadioButtonBudownictwoNowe.Checked && RadioButtonBudynekCzescPierwsza.Checked && NumericUpDownLiczbaMieszkan.Value == 1;
        }

        private void MaskedTextBoxGEO_Leave(object sender, EventArgs e)
        {
            // Removes all spaces and left-pads with zeros to four characters: "7" becomes "0007"
            // and "12 3" becomes "0123". An empty field stays empty, and longer text is left as
            // is.
            MaskedTextBoxGEO.Text = MaskedTextBoxGEO.Text.Trim().Replace(" ", "");
            while (MaskedTextBoxGEO.Text.Length > 0 && MaskedTextBoxGEO.Text.Length < 4)
            {
                MaskedTextBoxGEO.Text = "0" + MaskedTextBoxGEO.Text;
            }
        }

        private void LinkLabelB07WyposazenieWszystko_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Sets one fixed choice. It agrees with the exclusions kept by the 01/02 and 03/04
            // handlers, so it checks 02 and 04 and clears 01 and 03.
            CheckBoxB07Wyposazenie01.Checked = false;
            CheckBoxB07Wyposazenie02.Checked = true;
            CheckBoxB07Wyposazenie03.Checked = false;
            CheckBoxB07Wyposazenie04.Checked = true;
            CheckBoxB07Wyposazenie05.Checked = true;
            CheckBoxB07Wyposazenie13.Checked = true;
            CheckBoxB07Wyposazenie14.Checked = true;
        }

        private void comboBoxB07WPCScianDachuPodlogiOkienDrzwi_Leave(object sender, EventArgs e)
        {
            // Normalises the typed number. Unparsable or negative text becomes empty, since -1 is
            // the fallback. Otherwise the value is written with at most two decimals, so 2.10
            // becomes 2.1 and 3 stays 3.
            string Wartosc = (sender as ComboBox).Text.Trim();
            decimal WartoscLiczbowa = TWspolne.StrToDecimalDef(Wartosc, -1);
            if (WartoscLiczbowa < 0) Wartosc = ""; else Wartosc = WartoscLiczbowa.ToString("0.##"); 
            (sender as ComboBox).Text = Wartosc;
        }

        private void comboBoxB07WspolczynnikEPLiczbaKondygnacji_Leave(object sender, EventArgs e)
        {
            string Wartosc = (sender as ComboBox).Text.Trim();
            decimal WartoscLiczbowa = TWspolne.StrToDecimalDef(Wartosc, -1);
            // Same as above but rounds to a whole number, so 2.6 becomes 3.
            if (WartoscLiczbowa < 0) Wartosc = ""; else Wartosc = WartoscLiczbowa.ToString("0");
            (sender as ComboBox).Text = Wartosc;
        }

        private void buttonKopia_Click(object sender, EventArgs e)
        {
            DateTime DataCzas = DateTime.Now;
            // The timestamp is formatted with the invariant culture, so the default file name does
            // not depend on regional settings.
            saveFileDialogKopiaDanych.FileName = "dane_kopia_[DATA].xml".Replace("[DATA]", DataCzas.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture));
            if (saveFileDialogKopiaDanych.ShowDialog() == DialogResult.OK)
            {
                string PlikDocelowy = saveFileDialogKopiaDanych.FileName;
                string PlikZrodlowy = TParametr.FParamFolderDaneWartosc + TParametr.FPlikDane;
                // Copying is skipped when the chosen target path is the live data file itself.
                if (PlikDocelowy != PlikZrodlowy)
                    TWspolne.KopiujPlik(PlikZrodlowy, PlikDocelowy, false);
            }
        }

        private void buttonWczytajDane_Click(object sender, EventArgs e)
        {
            openFileDialogDane.InitialDirectory = TParametr.FParamFolderDaneWartosc;
            if (openFileDialogDane.ShowDialog() == DialogResult.OK)
            {
                string PlikZrodlowy = openFileDialogDane.FileName;
                string PlikDocelowy = TParametr.FParamFolderDaneWartosc + TParametr.FPlikDane;
                // Before overwriting, the current data file is copied to FPlikDaneKopiaAktualna.
                // The chosen file then replaces the data file, and the whole load runs again.
                if (PlikZrodlowy != PlikDocelowy)
                {
                    TWspolne.KopiujPlik(PlikDocelowy, TParametr.FParamFolderDaneWartosc + TParametr.FPlikDaneKopiaAktualna, false);
                    TWspolne.KopiujPlik(PlikZrodlowy, PlikDocelowy, false);
                    FormSprawozdania_Load(null, null);
                }
            }
        }

        private void FormSprawozdania_Load(object sender, EventArgs e)
        {
            bool OtworzycPlik = true;
            FDOCDane = new XmlDocument();
            // When no data file exists, an empty one is created with a windows-1250 declaration
            // and an empty dane root, and saved at once.
            if (!File.Exists(TParametr.FParamFolderDaneWartosc + TParametr.FPlikDane))
            {   //tworzy nowy plik i go otwiera
                XmlNode NodeDeclaration = FDOCDane.CreateXmlDeclaration("1.0", "windows-1250", null);
                FDOCDane.AppendChild(NodeDeclaration);
                XmlNode NodeDane = FDOCDane.CreateElement("dane");
                FDOCDane.AppendChild(NodeDane);
                FDOCDane.Save(TParametr.FParamFolderDaneWartosc + TParametr.FPlikDane);
            }
            else 
            {   //otwiera plik i zrbi jega kopie, a przy wczynaiu kolejnego tworzenia kopii pliku z ostaniej proby otwarcia
                // The backups rotate only after Load succeeds. An unreadable file throws before
                // any copy is made, so a damaged file never overwrites the backups.
                try
                {
                    FDOCDane.Load(TParametr.FParamFolderDaneWartosc + TParametr.FPlikDane);
                    #region utworzenie kopi pliku dane.xml
                    // The previous backup moves to the security copy. The freshly loaded file then
                    // becomes the new backup, so two generations are kept.
                    if (File.Exists(TParametr.FParamFolderDaneWartosc + TParametr.FPlikDaneKopia))
                    {   //najatrszy plki kopi ma nowa nazwe
                        TWspolne.KopiujPlik(TParametr.FParamFolderDaneWartosc + TParametr.FPlikDaneKopia, TParametr.FParamFolderDaneWartosc + TParametr.FPlikDaneKopiaBezpieczenstwa, true);
                        File.Delete(TParametr.FParamFolderDaneWartosc + TParametr.FPlikDaneKopia);
                    }
                    TWspolne.KopiujPlik(TParametr.FParamFolderDaneWartosc + TParametr.FPlikDane, TParametr.FParamFolderDaneWartosc + TParametr.FPlikDaneKopia, true);
                    #endregion
                }
                catch (Exception)
                {
                    // On a load failure the last backup is copied over the data file and loaded.
                    // If there is no backup, or it also fails, OtworzycPlik becomes false.
                    if (File.Exists(TParametr.FParamFolderDaneWartosc + TParametr.FPlikDaneKopia))
                    {   //gdy nie mozna otworzyc oryginalnego pliku wczytuje jeg ostatnia kopie
                        TWspolne.KopiujPlik(TParametr.FParamFolderDaneWartosc + TParametr.FPlikDaneKopia, TParametr.FParamFolderDaneWartosc + TParametr.FPlikDane, false);
                        try
                        {
                            FDOCDane.Load(TParametr.FParamFolderDaneWartosc + TParametr.FPlikDane);
                            MessageBox.Show("Nie udało się wczytać danych." + Environment.NewLine + "Prawdopodobnie plik z danymi został uszkodzony." + 
                                Environment.NewLine + "Przywrócono dane z ostatniej kopii bezpieczeństwa.", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        catch (Exception)
                        {
                            OtworzycPlik = false;
                        }
                    }
                    else 
                    {
                        OtworzycPlik = false;                        
                    }
                    if (!OtworzycPlik)
                    {
                        MessageBox.Show("Nie udało się wczytać danych." + Environment.NewLine + "Prawdopodobnie plik z danymi został uszkodzony.", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            // The municipality grid is filled in every case. Only after both files fail does the
            // mode become Nic, with the controls set for it.
            WypelnijGridGminy(null);
            if (!OtworzycPlik)
            {   // problem z oryginalnym plikiem dane.xml i z jego kopią
                FTrybEdycji = TTrybEdycji.Nic;
                UstawKontrolki();
            }
        }

        private void saveFileDialogKopiaDanych_FileOk(object sender, CancelEventArgs e)
        {

        }

        private void TextBoxNrDomu_Leave(object sender, EventArgs e)
        {
            // An empty house number is replaced with "BN", so the field is not left empty after
            // the user leaves it.
            if (TextBoxNrDomu.Text.Length == 0) TextBoxNrDomu.Text = "BN";
        }

        private void RadioButtonB07Forma3_CheckedChanged(object sender, EventArgs e)
        {
            // The two rental fields are active only for form option 3. Leaving that option clears
            // and greys them, so no stale rental values remain.
            if (RadioButtonB07Forma3.Checked)
            {
                textBoxB07LiczbaMieszkWynajem.Enabled = true;
                textBoxB07LiczbaMieszkWynajem.BackColor = Color.White;
                textBoxB07PowMieszkWynajem.Enabled = true;
                textBoxB07PowMieszkWynajem.BackColor = Color.White;
            }
            else
            {
                textBoxB07LiczbaMieszkWynajem.Enabled = false;
                textBoxB07PowMieszkWynajem.Enabled = false;
                textBoxB07LiczbaMieszkWynajem.BackColor = SystemColors.Control;
                textBoxB07PowMieszkWynajem.BackColor = SystemColors.Control;
                textBoxB07LiczbaMieszkWynajem.Text = String.Empty;
                textBoxB07PowMieszkWynajem.Text = String.Empty;
            }
        }

        private void CheckBoxB07Wyposazenie01_CheckedChanged(object sender, EventArgs e)
        {
            // Equipment options 01 and 02 exclude each other. While 01 is checked, 02 is cleared
            // and locked; the next handler does the same for 03 and 04.
            if (CheckBoxB07Wyposazenie01.Checked)
            {
                CheckBoxB07Wyposazenie02.Checked = false;
                CheckBoxB07Wyposazenie02.Enabled = false;
            }
            else
            {
                CheckBoxB07Wyposazenie02.Enabled = true;
            }
        }

        private void CheckBoxB07Wyposazenie03_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckBoxB07Wyposazenie03.Checked)
            {
                CheckBoxB07Wyposazenie04.Checked = false;
                CheckBoxB07Wyposazenie04.Enabled = false;
            }
            else
            {
                CheckBoxB07Wyposazenie04.Enabled = true;
            }
        }

        private void textBoxB07LiczbaMieszkWynajem_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through control keys such as Backspace, digits and the dot; every other key is
            // swallowed by setting Handled.
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        private void textBoxB07PowMieszkWynajem_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The area field accepts a comma rather than a dot as its separator.
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && (e.KeyChar != ','))
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == ',' && (sender as TextBox).Text.IndexOf(',') > -1)
            {
                e.Handled = true;
            }
        }

        private void RadioButtonB07Forma1_CheckedChanged(object sender, EventArgs e)
        {
            // Option 1 clears, disables and greys the investor field. Any other option makes it
            // editable again with a white background.
            if (RadioButtonB07Forma1.Checked)
            {
                TextBoxB07Inwestor.Enabled = false;
                TextBoxB07Inwestor.BackColor = SystemColors.Control;
                TextBoxB07Inwestor.Text = string.Empty;
            }
            else
            {
                TextBoxB07Inwestor.Enabled = true;
                TextBoxB07Inwestor.BackColor = Color.White;
            }
        }
    }
}
