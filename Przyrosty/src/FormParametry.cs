/*
 * A dialog that edits the program's reporting parameters (report kind, year and quarter, REGON,
 * e-mail, data folder) and writes them into the static TParametr settings. When the form is shown,
 * FormParametry_Shown fills the controls from TParametr; typing a 14-character REGON makes
 * TextBoxRegon_TextChanged look it up in the encoded registry file and fill the unit's name,
 * address, e-mail and region codes. On OK, SprawdzParametry checks every field, which may create
 * and fill a new data folder through PrzeniesDane. ButtonOK_Click then stores the values, saves
 * them, and clears FormMain's dictionary lists when region, year or quarter changed. Changing year
 * or quarter re-runs ZnajdzSlowniki, which shows the newest dictionary files dated on or before
 * the quarter's last day.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Drawing;

namespace Przyrosty
{
    public partial class FormParametry : Form
    { 
        /// <summary>
        /// Length of the key-sequence buffer used by TextBoxRegon_KeyDown; one slot each for F4, F8
        /// and F12.
        /// </summary>
        private const int FKlawiszeCount = 3;
        
        /// <summary>
        /// True from construction until TextBoxRegon_TextChanged runs with a non-null sender;
        /// FormParametry_Shown reads it to choose which folder path to put in textBoxFolderDane.
        /// </summary>
        private bool inicjalize { get; set; }

        /// <summary>
        /// Remembers which of F4, F8 and F12 have been pressed in the REGON box; slots are set
        /// independently, so the order of presses does not matter.
        /// </summary>
        private Keys[] FKlawisze;

        /// <summary>
        /// Set only by TextBoxRegon_TextChanged when the typed REGON was found in the registry
        /// file; SprawdzParametry rejects the form while it is false.
        /// </summary>
        private bool FCzyRegonWKartotece = false;

        /// <summary>
        /// Address parts of the found registry entry, kept here because only the combined text is
        /// shown on screen; ButtonOK_Click copies them into TParametr.
        /// </summary>
        private string FTmpUlica;
        private string FTmpKod;
        private string FTmpMiejscowosc;
        /// <summary>
        /// Value of the registry entry's LJedn attribute (1 when it does not parse); a value of 1
        /// limits the allowed report kind to option 1.
        /// </summary>
        private int FTmpLiczbaJednostekWPowiecie;

        /// <summary>
        /// Captured once in the constructor, before any editing, so ButtonOK_Click knows whether no
        /// data folder had been configured when the dialog opened.
        /// </summary>
        private bool CzyFolderDataPusty;

        /// <summary>
        /// Write-only from outside and read only in FormParametry_Shown, so it must be set before
        /// the form is shown to take effect.
        /// </summary>
        private bool FCzyZmianaKwartalu;

        public FormParametry()
        {
            // Set before InitializeComponent so that any TextChanged raised while controls are
            // built still sees the initial state.
            inicjalize = true;
            InitializeComponent();
            // Clears the designer's placeholder texts so empty labels are shown until a lookup
            // fills them.
            LabelSlownikTeryt.Text = "";
            LabelSlownikMiejscowosci.Text = "";
            LabelSlownikUlice.Text = "";
            LabelWojSymbol.Text = "";
            LabelWojNazwa.Text = "";
            LabelPowSymbol.Text = "";
            LabelPowNazwa.Text = "";
            // Compared later in ButtonOK_Click; taking it here means a folder created by
            // PrzeniesDane during validation does not change this flag.
            CzyFolderDataPusty = String.IsNullOrEmpty(TParametr.FParamFolderDaneWartosc);

            FKlawisze = new Keys[FKlawiszeCount];		// klawisze ukrytego menu
            for (int i = 0; i < FKlawisze.Length; i++) {
                FKlawisze[i] = Keys.None;
            }
        }

        public bool CzyZmianaKwartalu
        {
            set
            {
                FCzyZmianaKwartalu = value;
            }
        }

        /// <summary>
        /// Runs validation first, and only if it passes copies the control values into TParametr,
        /// saves them and closes the dialog; on failure the dialog stays open with the error
        /// tooltips set by SprawdzParametry.
        /// </summary>
        private void ButtonOK_Click(object sender, EventArgs e)
        {
            // Reset all error colours first so only the problems found by this attempt are shown.
            CzyscToolTipy();
            if (SprawdzParametry())
            {
                // sprawdzanie zmiany wojewodztwa, powiatu, kwartalu i roku wymagajacych wyczyszczenia list slownikowych
                bool CzyZmianaParamSpecjalnych = false;
                // The comparison must run before the TParametr fields are overwritten below,
                // otherwise it would always see equal values. ComboBoxRok.SelectedItem is non-null
                // here because SprawdzParametry rejects a missing year.
                if (TParametr.FParamWojewodztwoWartosc != LabelWojSymbol.Text ||
                    TParametr.FParamPowiatWartosc != LabelPowSymbol.Text ||
                    TParametr.FParamRokWartosc != TWspolne.StrToIntDef(ComboBoxRok.SelectedItem.ToString(), TParametr.MIN_ROK) ||
                    TParametr.FParamKwartalWartosc != ComboBoxKwartal.SelectedIndex + 1) {

                    CzyZmianaParamSpecjalnych = true;
                }
                
                // Maps the checked radio button to the stored code 1, 2 or 3, matching the Tag
                // values set on the buttons.
                int ZakresKodowania = 0;
                if (RadioButtonWykazB07.Checked)
                    ZakresKodowania = 1;
                else if (RadioButtonWykaz.Checked)
                    ZakresKodowania = 2;
                else if (RadioButtonB07.Checked)
                    ZakresKodowania = 3;

                TParametr.FParamZakresWartosc = ZakresKodowania;
                TParametr.FParamRokWartosc = TWspolne.StrToIntDef(ComboBoxRok.SelectedItem.ToString(), TParametr.MIN_ROK);
                TParametr.FParamKwartalWartosc = ComboBoxKwartal.SelectedIndex + 1;
                TParametr.FParamRegonWartosc = TextBoxRegon.Text;
                TParametr.FParamNSKWartosc = LabelRegonNazwa.Text;
                TParametr.FParamAdresUlicaWartosc = FTmpUlica;
                TParametr.FParamAdresKodWartosc = FTmpKod;
                TParametr.FParamAdresMiejscowoscWartosc = FTmpMiejscowosc;
                TParametr.FParamEmailWartosc = TextBoxEmail.Text.Trim();
                TParametr.FParamWojewodztwoWartosc = LabelWojSymbol.Text;
                TParametr.FParamPowiatWartosc = LabelPowSymbol.Text;

                // Guarantees a trailing directory separator, so later code can append file names
                // directly; an empty text is left as it is.
                if (textBoxFolderDane.Text.Length > 0 && textBoxFolderDane.Text[textBoxFolderDane.Text.Length-1] != Path.DirectorySeparatorChar)		// Wielosystemowy jest
                    textBoxFolderDane.Text = textBoxFolderDane.Text + Path.DirectorySeparatorChar;
                TParametr.FParamFolderDaneWartosc = textBoxFolderDane.Text;

                // Only when no folder was configured on opening and the user accepted one of the
                // two default paths: the folder is created and seeded with the data file copied
                // from the user's default data directory. An existing folder is left untouched and
                // nothing is copied.
                if (CzyFolderDataPusty && !String.IsNullOrEmpty(textBoxFolderDane.Text)) {
                    if (textBoxFolderDane.Text.Equals(TParametr.DomyslnaSciezkaUsera + "\\dane")
                        || textBoxFolderDane.Text.Equals(TParametr.DomyslnaSciezkaUsera + TParametr.FKatalogDANE)) {
                        if (!Directory.Exists(textBoxFolderDane.Text)) {
                            Directory.CreateDirectory(textBoxFolderDane.Text);
                            TWspolne.KopiujPlik(TParametr.DomyslnaSciezkaUsera + TParametr.FKatalogDANE + TParametr.FPlikDane,
                                textBoxFolderDane.Text + TParametr.FPlikDane, false);
                        }
                    }
                }
                
                // Marks that parameters have been confirmed at least once, then persists them and
                // re-resolves the dictionaries for the new settings.
                TParametr.FParamCzyUstawioneWartosc = true;

                TParametr.ZapiszParametry();
                TParametr.UstawSlowniki();

                ((FormMain)(this.MdiParent)).UstawOpisParametrow();

                // Dictionary lists loaded for the previous region or period no longer match, so
                // they are emptied, trimmed and set to null; setting them to null signals that
                // they must be loaded again.
                if (CzyZmianaParamSpecjalnych)		// tylko gdy ZmianaSpecjalnych i nie data_folder
                { 
                    bool CzyGC = false;	// wlaczamy garbage collector
                    if (FormMain.FListaTeryt != null) {
                        FormMain.FListaTeryt.Clear();
                        FormMain.FListaTeryt.TrimExcess();
                        FormMain.FListaTeryt = null;
                        CzyGC = true;
                    }
                    if (FormMain.FListaMiejscowosci != null) {
                        FormMain.FListaMiejscowosci.Clear();
                        FormMain.FListaMiejscowosci.TrimExcess();
                        FormMain.FListaMiejscowosci = null;
                        CzyGC = true;
                    }
                    if (FormMain.FListaUlic != null) {
                        FormMain.FListaUlic.Clear();
                        FormMain.FListaUlic.TrimExcess();
                        FormMain.FListaUlic = null;
                        CzyGC = true;
                    }

                    // A full collection is forced only if at least one list was actually released.
                    if (CzyGC)
                        GC.Collect();
                }
                
                this.Close();
            }
        }

        /// <summary>
        /// Runs every check rather than stopping at the first failure, so all faulty fields are
        /// marked in one pass; returns true only if none failed.
        /// </summary>
        private bool SprawdzParametry()
        {
            Boolean Wynik = true;

            //rodzaj danych
            int ZakresKodowania = 0;
            if (RadioButtonWykazB07.Checked)
                ZakresKodowania = 1;
            else if (RadioButtonWykaz.Checked)
                ZakresKodowania = 2;
            else if (RadioButtonB07.Checked)
                ZakresKodowania = 3;

            // No option checked happens when the stored code was not 1, 2 or 3, because
            // FormParametry_Shown then checks nothing.
            if (ZakresKodowania == 0)
            {
                Wynik = false;
                GroupBoxDane.ForeColor = Color.Red;
                ToolTipBlad.SetToolTip(GroupBoxDane, "Wybierz rodzaj rejestrowanych danych");
            }

            //gdy wskazano jedyną jednostkę w powiecie to do wyboru jest wyłącznie /Wykaz + B07/
            if (FTmpLiczbaJednostekWPowiecie == 1 && ZakresKodowania > 1)
            {
                // Codes 2 and 3 are rejected for a unit whose registry entry has LJedn equal to 1;
                // code 1 is the only one accepted then.
                Wynik = false;
                GroupBoxDane.ForeColor = Color.Red;
                ToolTipBlad.SetToolTip(GroupBoxDane, "Jako jedyna jednostka w powiecie należy wybrać opcję /Wykaz + B07/");
            }

            //rok i kwartal
            int RokTmp = 0;
            // A missing selection leaves RokTmp at 0, which is below MIN_ROK and so fails the
            // range check.
            if (ComboBoxRok.SelectedItem != null)
            {
                RokTmp = TWspolne.StrToIntDef(ComboBoxRok.SelectedItem.ToString(), 0);
            }

            if ((RokTmp < TParametr.MIN_ROK) || (RokTmp > TParametr.MAX_ROK))
            {
                Wynik = false;
                GroupBoxRokKwartal.ForeColor = Color.Red;
                ToolTipBlad.SetToolTip(GroupBoxRokKwartal, "Nieprawidłowy rok sprawozdawczy");
            }

            //regon
            if (TextBoxRegon.Text.Length < 14)
            {
                // TextBoxRegon.MaxLength is 14, so this branch covers every shorter input and the
                // else branch sees exactly 14 characters.
                Wynik = false;
                LabelRegonNazwa.Text = "Numer REGON musi mieć 14 znaków (do regonów 9-cio znakowych należy dopisać pięć zer)";
                LabelRegonNazwa.ForeColor = Color.Red;
                UstawToolTipTextBox(TextBoxRegon, "Numer REGON musi mieć 14 znaków", true);
            } else
            {
                //jest 14-sci znakowy = sprawdzic
                if (!TWspolne.CzyRegonPoprawny(TextBoxRegon.Text))
                {
                    Wynik = false;
                    UstawToolTipTextBox(TextBoxRegon, "Numer REGON jest niepoprawny", true);
                }
                else
                {
                    // The checksum alone is not enough: the number must also have been found by
                    // the lookup in TextBoxRegon_TextChanged.
                    if (!FCzyRegonWKartotece)
                    {
                        Wynik = false;
                        UstawToolTipTextBox(TextBoxRegon, "Numer REGON nie został znaleziony w kartotece", true);
                    }
                }
            }

            //e-mail
            if (TextBoxEmail.Text.Length > 0)
            {
                // E-mail is mandatory; a non-empty value is checked after trimming, the same
                // trimmed text that ButtonOK_Click stores.
                if (!TWspolne.CzyPoprawnyMail(TextBoxEmail.Text.Trim()))
                {
                    Wynik = false;
                    UstawToolTipTextBox(TextBoxEmail, "Adres e-mail jest niepoprawny", true);
                }
            }
            else
            {
                Wynik = false;
                UstawToolTipTextBox(TextBoxEmail, "Należy podać adres e-mail", true);
            }       

            // A non-existing folder is not an error by itself: PrzeniesDane tries to create it and
            // move data into it, and only its failure is reported. This can create the folder even
            // when other checks in this pass have already failed.
            if ((textBoxFolderDane.Text.Length > 0) && (!Directory.Exists(textBoxFolderDane.Text)))
            {
                if (!PrzeniesDane())
                    {
                        Wynik = false;
                        UstawToolTipTextBox(textBoxFolderDane, "Wskazany folder nie istnieje", true);
                    }
            }               
            return Wynik;
        }

        /// <summary>
        /// Creates the folder named in textBoxFolderDane and copies the data file into it from the
        /// currently stored folder; TParametr.FParamFolderDaneWartosc still holds the old path here
        /// because ButtonOK_Click assigns the new one afterwards. Any exception makes it return
        /// false.
        /// </summary>
        private bool PrzeniesDane()
        {
            try 	// tworzenie brakujacych sciezek
            { 
                if (!Directory.Exists(textBoxFolderDane.Text)) {
                    Directory.CreateDirectory(textBoxFolderDane.Text);
                    TWspolne.KopiujPlik(TParametr.FParamFolderDaneWartosc + TParametr.FPlikDane,
                                            Path.Combine(textBoxFolderDane.Text, TParametr.FPlikDane), false);
                    // Saves and reloads the parameters so settings are read back from the newly
                    // placed parameter file, then re-resolves the dictionaries.
                    TParametr.ZapiszParametry();
                    TParametr.WczytajParametry();            // po to aby zaladowac ustawienia z nowego pliku parametry
                    TParametr.UstawSlowniki();

                    // A temporary main form is created only to run its update check, so that
                    // update files are also moved, and it is disposed straight away.
                    FormMain tmpFrm = new FormMain();
                    tmpFrm.SprawdzAktualizacje(false, false, false);        // zeby przeniosl tez pliki update-a
                    tmpFrm.Dispose();
                }
            } catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns every validated field to its neutral look; passing null text through
        /// UstawToolTipTextBox turns the boxes white whatever the last flag is.
        /// </summary>
        private void CzyscToolTipy()
        {
            GroupBoxDane.ForeColor = Color.Black;
            ToolTipBlad.SetToolTip(GroupBoxDane, null);
            GroupBoxRokKwartal.ForeColor = Color.Black;
            ToolTipBlad.SetToolTip(GroupBoxRokKwartal, null);
            GroupBoxSlowniki.ForeColor = Color.Black;
            ToolTipBlad.SetToolTip(GroupBoxSlowniki, null);
            UstawToolTipTextBox(TextBoxRegon, null, true);
            UstawToolTipTextBox(TextBoxEmail, null, false);
            UstawToolTipTextBox(textBoxFolderDane, null, false);

        }

        /// <summary>
        /// Colours a text box by severity: empty text means white with no tooltip, absolute errors
        /// turn it red, other messages turn it yellow. Each branch changes nothing when the box
        /// already has that colour, and yellow never replaces red. So a box keeps its first tooltip
        /// text until it is reset to white, which CzyscToolTipy does before each validation.
        /// </summary>
        private void UstawToolTipTextBox(TextBox ATextBox, String ATresc, Boolean ACzyBezwzgledny)
        {
            if ((ATresc == null) || (ATresc == ""))
            {
                if (ATextBox.BackColor != Color.White)
                {
                    ATextBox.BackColor = Color.White;
                    ToolTipBlad.SetToolTip(ATextBox, null);
                }
            }
            else
            {
                if (ACzyBezwzgledny)
                {
                    if (ATextBox.BackColor != Color.Red)
                    {
                        ATextBox.BackColor = Color.Red;
                        ToolTipBlad.SetToolTip(ATextBox, ATresc);
                    }
                }
                else
                {
                    if ((ATextBox.BackColor != Color.Yellow) && (ATextBox.BackColor != Color.Red))
                    {
                        ATextBox.BackColor = Color.Yellow;
                        ToolTipBlad.SetToolTip(ATextBox, ATresc);
                    }
                }
            }
        }

        private void ButtonAnuluj_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FormParametry_Shown(object sender, EventArgs e)
        {
            // A stored code other than 1 to 3 leaves all three buttons unchecked, which
            // SprawdzParametry then reports.
            switch (TParametr.FParamZakresWartosc)
            {
                case 1:
                    RadioButtonWykazB07.Checked = true;
                    break;

                case 2:
                    RadioButtonWykaz.Checked = true;
                    break;

                case 3:
                    RadioButtonB07.Checked = true;
                    break;
            }

            // rok
            ComboBoxRok.Items.Clear();
            // Years are stored as strings, so the selection below matches by string; a stored year
            // outside MIN_ROK..MAX_ROK leaves nothing selected.
            for (Int32 Rok = TParametr.MIN_ROK; Rok <= TParametr.MAX_ROK; Rok++)
            {
                ComboBoxRok.Items.Add(Rok.ToString());
            }
            ComboBoxRok.SelectedItem = TParametr.FParamRokWartosc.ToString();

            // kwartal
            ComboBoxKwartal.Items.Clear();
            // Quarters are listed as Roman numerals, and selection is done by the same conversion,
            // so IntToRzymska must return identical strings for identical numbers.
            for (int Kwartal = TParametr.MIN_KWARTAL; Kwartal <= TParametr.MAX_KWARTAL; Kwartal++)
            {
                ComboBoxKwartal.Items.Add(TWspolne.IntToRzymska(Kwartal));
            }
            ComboBoxKwartal.SelectedItem = TWspolne.IntToRzymska(TParametr.FParamKwartalWartosc);

            // Selecting year and quarter above already raises SelectedIndexChanged, which also
            // calls ZnajdzSlowniki; this call covers the case where neither selection changed.
            ZnajdzSlowniki();

            // inicjalize is still true here unless the REGON box has already changed; either way
            // the folder text is set before TextBoxRegon.Text, so the default path filled in by
            // TextBoxRegon_TextChanged is used only when this leaves the box empty.
            if (inicjalize)
                textBoxFolderDane.Text = TParametr.FParamFolderDaneWartosc;		// przy zmianie folderu zczytuje z tego parametru, a dopiero potem tu przypisuje
            else
                textBoxFolderDane.Text = TParametr.DomyslnaSciezkaUsera;

            // Assigning the REGON raises TextBoxRegon_TextChanged, which clears e-mail and region
            // labels and may fill them from the registry; the assignments after it then overwrite
            // those fields with the stored values, so saved parameters take precedence.
            TextBoxRegon.Text = TParametr.FParamRegonWartosc;
            TextBoxEmail.Text = TParametr.FParamEmailWartosc;

            LabelWojSymbol.Text = TParametr.FParamWojewodztwoWartosc;
            LabelPowSymbol.Text = TParametr.FParamPowiatWartosc;

            // Paints the four thin panels around the year/quarter group orange to flag the changed
            // period to the user.
            if (FCzyZmianaKwartalu) {   // wizualna indykacja, ze zostal zmieniony kwartal lub rok
                Color KolorRamki = Color.Orange;
                PanelBorderKwartalGora.BackColor = KolorRamki;
                PanelBorderKwartalDol.BackColor = KolorRamki;
                PanelBorderKwartalLewy.BackColor = KolorRamki;
                PanelBorderKwartalPrawy.BackColor = KolorRamki;
            }
        }

        private void ButtonZmniejsz_Click(object sender, EventArgs e)
        {
            int Rok = TParametr.MIN_ROK;
            if (ComboBoxRok.SelectedItem != null)
            {
                // An unparsable year gives 0; the index plus one is taken as the quarter number.
                Rok = TWspolne.StrToIntDef(ComboBoxRok.SelectedItem.ToString(), 0);
            }

            int Kwartal = ComboBoxKwartal.SelectedIndex + 1;

            if ((Rok > TParametr.MIN_ROK) || (Kwartal > TParametr.MIN_KWARTAL))
            {
                if (Kwartal > TParametr.MIN_KWARTAL)
                {
                    Kwartal = Kwartal - 1;
                }
                else
                {
                    Rok = Rok - 1;
                    Kwartal = TParametr.MAX_KWARTAL;
                    // The year is changed only on wrap-around; each selection change runs
                    // ZnajdzSlowniki through the shared handler, so a wrap triggers it twice.
                    ComboBoxRok.SelectedItem = Rok.ToString();
                }
                
                ComboBoxKwartal.SelectedItem = TWspolne.IntToRzymska(Kwartal);
            }
        }

        /// <summary>
        /// Steps forward one quarter, wrapping to the first quarter of the next year; for example
        /// 2020, quarter IV becomes 2021, quarter I. At MAX_ROK with the last quarter it does
        /// nothing.
        /// </summary>
        private void ButtonZwieksz_Click(object sender, EventArgs e)
        {
            int Rok = TParametr.MIN_ROK;
            if (ComboBoxRok.SelectedItem != null)
            {
                Rok = TWspolne.StrToIntDef(ComboBoxRok.SelectedItem.ToString(), 0);
            }

            int Kwartal = ComboBoxKwartal.SelectedIndex + 1;

            if ((Rok < TParametr.MAX_ROK) || (Kwartal < TParametr.MAX_KWARTAL))
            {
                if (Kwartal < TParametr.MAX_KWARTAL)
                {
                    Kwartal++;
                }
                else
                {
                    Rok++;
                    Kwartal = TParametr.MIN_KWARTAL;
                }
                ComboBoxRok.SelectedItem = Rok.ToString();
                ComboBoxKwartal.SelectedItem = TWspolne.IntToRzymska(Kwartal);
            }
        }

        
        /// <summary>
        /// Records F4, F8 and F12 pressed without modifiers; once all three are recorded, Ctrl+F11
        /// clears the record and opens FormHiddenConvert.
        /// </summary>
        private void TextBoxRegon_KeyDown(object sender, KeyEventArgs e)		// to samo co w TextBoxProgramRegon_KeyDown	
        {
            if (e.KeyCode == Keys.F4 && e.Modifiers == Keys.None)
                FKlawisze[0] = Keys.F4;
            if (e.KeyCode == Keys.F8 && e.Modifiers == Keys.None)
                FKlawisze[1] = Keys.F8;
            if (e.KeyCode == Keys.F12 && e.Modifiers == Keys.None)
                FKlawisze[2] = Keys.F12;

            if (e.Control && e.KeyCode == Keys.F11 &&
                FKlawisze[0] == Keys.F4 && FKlawisze[1] == Keys.F8 && FKlawisze[2] == Keys.F12) {    // pokaz tajne menu
                for (int i = 0; i < FKlawisze.Length; i++)
                    FKlawisze[i] = Keys.None;
                FormHiddenConvert tmpFrm = new FormHiddenConvert();
                tmpFrm.MdiParent = this.MdiParent;      // ustalamy takiego samego szefa (inaczej jest poza aplikacja i za ukrytym okienkiem akwizycji)
                tmpFrm.Show();
            }
        }

        /// <summary>
        /// Shared by all three report-kind buttons: the sender gets a bold copy of its font and the
        /// others a regular one. New Font objects are created on every call.
        /// </summary>
        private void RadioButtonWykazB07_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton TmpRB = sender as RadioButton;
            Font FontPogrubiony = new Font(TmpRB.Font, FontStyle.Bold);
            Font FontRegularny = new Font(TmpRB.Font, FontStyle.Regular);
            RadioButtonWykazB07.Font = FontRegularny;
            RadioButtonWykaz.Font = FontRegularny;
            RadioButtonB07.Font = FontRegularny;
            TmpRB.Font = FontPogrubiony;
        }

        /// <summary>
        /// Picks, separately for the territorial, locality and street dictionaries, the .SLO file
        /// with the latest date in its name that is not after the last day of the selected quarter,
        /// and shows its name and that date.
        /// </summary>
        private void ZnajdzSlowniki()
        {
            LabelSlownikTeryt.Text = "";
            LabelSlownikMiejscowosci.Text = "";
            LabelSlownikUlice.Text = "";
            LabelDataTeryt.Text = "";
            LabelDataMiejscowosci.Text = "";
            LabelDataUlice.Text = "";

            //słowniki szukamy na ostatni dzień danego kwartalu

            string Rok = ComboBoxRok.SelectedItem != null ? ComboBoxRok.SelectedItem.ToString() : "";
            int Kwartal = ComboBoxKwartal.SelectedIndex + 1;

            // Month is quarter times three, zero-padded; quarters 1 and 4 end on day 31 and
            // quarters 2 and 3 on day 30. For example 2021 with quarter II gives 20210630.
            string Miesiac = (Kwartal * 3).ToString();
            if ((Kwartal * 3) < 10)
            {
                Miesiac = "0" + Miesiac;
            }
            string Dzien;
            switch (Kwartal)
            {
                case 1:
                case 4:
                    {
                        Dzien = "31";
                        break;
                    }
                default:
                    {
                        Dzien = "30";
                        break;
                    }
            }

            Int32 DataWzorzec = TWspolne.StrToIntDef(Rok + Miesiac + Dzien, 0);
            // Start values of 0 mean "nothing found yet", so any dated file satisfies the first
            // comparison.
            Int32 DataTerytOstatnia = 00000000;
            Int32 DataMscOstatnia = 0;
            Int32 DataUlcOstatnia = 0;

            Int32 DataZnajdowana = 0;
            // Dictionaries are searched under DomyslnaSciezkaRobocza, while the registry in
            // TextBoxRegon_TextChanged is read under DomyslnaSciezkaUsera.
            string KatalogSlownikow = TParametr.DomyslnaSciezkaRobocza + TParametr.FKatalogSLOWNIKI;
            DirectoryInfo InfoKatalogu = new DirectoryInfo(KatalogSlownikow);

            foreach (FileInfo Plik in InfoKatalogu.GetFiles())
            {
                if (Plik.Extension.ToUpper() == ".SLO")
                {
                    if (Plik.Name.StartsWith("tr", StringComparison.CurrentCultureIgnoreCase))
                    {
                        // Six characters after the two-letter prefix are read as day, month and
                        // two-digit year and rebuilt as 20YYMMDD; for example "tr150321.slo" gives
                        // 20210315.
                        DataZnajdowana = TWspolne.StrToIntDef("20" + Plik.Name.Substring(6, 2) + Plik.Name.Substring(4, 2) + Plik.Name.Substring(2, 2), 0);
                        if ((DataZnajdowana <= DataWzorzec) && (DataZnajdowana > DataTerytOstatnia))
                        {
                            DataTerytOstatnia = DataZnajdowana;
                            LabelSlownikTeryt.Text = Plik.Name;
                            // Turns 20210315 into "2021-03-15": a dash after the year, then after
                            // the month, counting the first dash.
                            LabelDataTeryt.Text = DataTerytOstatnia.ToString().Insert(4, "-").Insert(7, "-");
                        }
                    }
                    if (Plik.Name.StartsWith("wm", StringComparison.CurrentCultureIgnoreCase))
                    {
                        DataZnajdowana = TWspolne.StrToIntDef("20" + Plik.Name.Substring(6, 2) + Plik.Name.Substring(4, 2) + Plik.Name.Substring(2, 2), 0);
                        if ((DataZnajdowana <= DataWzorzec) && (DataZnajdowana > DataMscOstatnia))
                        {
                            DataMscOstatnia = DataZnajdowana;
                            LabelSlownikMiejscowosci.Text = Plik.Name;
                            LabelDataMiejscowosci.Text = DataMscOstatnia.ToString().Insert(4, "-").Insert(7, "-");
                        }
                    }
                    // Street files have a one-letter prefix, so the same date fields start one
                    // position earlier.
                    if (Plik.Name.StartsWith("u", StringComparison.CurrentCultureIgnoreCase))
                    {
                        DataZnajdowana = TWspolne.StrToIntDef("20" + Plik.Name.Substring(5, 2) + Plik.Name.Substring(3, 2) + Plik.Name.Substring(1, 2), 0);
                        if ((DataZnajdowana <= DataWzorzec) && (DataZnajdowana > DataUlcOstatnia))
                        {
                            DataUlcOstatnia = DataZnajdowana;
                            LabelSlownikUlice.Text = Plik.Name;
                            LabelDataUlice.Text = DataUlcOstatnia.ToString().Insert(4, "-").Insert(7, "-");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Also wired to ComboBoxRok, so changing either year or quarter refreshes the dictionary
        /// list.
        /// </summary>
        private void ComboBoxKwartal_SelectedIndexChanged(object sender, EventArgs e)
        {
            ZnajdzSlowniki();
        }

        /// <summary>
        /// Every edit first discards the previous lookup result and clears e-mail and region
        /// labels; the registry is searched only once the text is exactly 14 characters and passes
        /// the REGON check.
        /// </summary>
        private void TextBoxRegon_TextChanged(object sender, EventArgs e)
        {
            FCzyRegonWKartotece = false;
            LabelRegonNazwa.Text = "";
            LabelRegonNazwaAdres.Text = "";
            TextBoxEmail.Text = "";
            LabelWojSymbol.Text = "";
            LabelPowSymbol.Text = "";
            LabelWojNazwa.Text = "";
            LabelPowNazwa.Text = "";

            if (TextBoxRegon.Text.Length==14)		// od Incydentu: 5.0.2 to samo co w TWspolne.RegonZKartoteki
            {
                if (TWspolne.CzyRegonPoprawny(TextBoxRegon.Text))
                {
                    try
                    {
                        XmlDocument doc = new XmlDocument();
                        doc.XmlResolver = null;
                        // The registry file is decoded with TWspolne.Decode before parsing;
                        // XmlResolver is null, so no external resources are resolved while
                        // loading.
                        doc.LoadXml(TWspolne.Decode(File.ReadAllText(TParametr.DomyslnaSciezkaUsera + TParametr.FKatalogSLOWNIKI + TParametr.FPlikKartoteka)));
                        // Entries are read from the document's second child node; the first child
                        // node is not used.
                        XmlNode Xroot = doc.ChildNodes[1];
                        for (int i = 0; i < Xroot.ChildNodes.Count; i++)
                        {
                            // The first entry with a matching Regon attribute wins; its attributes
                            // fill the labels, the e-mail box and the address fields used when
                            // saving.
                            if (Xroot.ChildNodes[i].Attributes["Regon"].Value == TextBoxRegon.Text)
                            {
                                FCzyRegonWKartotece = true;
                                LabelRegonNazwa.Text = Xroot.ChildNodes[i].Attributes["Nazwa"].Value;
                                FTmpUlica = Xroot.ChildNodes[i].Attributes["Ulica"].Value;
                                FTmpKod = Xroot.ChildNodes[i].Attributes["Kod"].Value;
                                FTmpMiejscowosc = Xroot.ChildNodes[i].Attributes["Miejscowosc"].Value;
                                // LJedn falls back to 1 when it does not parse, which restricts
                                // the report kind in SprawdzParametry.
                                FTmpLiczbaJednostekWPowiecie = TWspolne.StrToIntDef(Xroot.ChildNodes[i].Attributes["LJedn"].Value, 1);
                                LabelRegonNazwaAdres.Text = FTmpUlica + ", " + FTmpKod + " " + FTmpMiejscowosc;
                                LabelRegonNazwa.ForeColor = Color.Green;
                                TextBoxEmail.Text = Xroot.ChildNodes[i].Attributes["Email"].Value;
                                LabelWojSymbol.Text = Xroot.ChildNodes[i].Attributes["WojDane"].Value;
                                LabelPowSymbol.Text = Xroot.ChildNodes[i].Attributes["PowDane"].Value;
                                LabelWojNazwa.Text = Xroot.ChildNodes[i].Attributes["WojNazwa"].Value;
                                LabelPowNazwa.Text = Xroot.ChildNodes[i].Attributes["PowNazwa"].Value;
                                break;
                            }
                        }
                        if (!FCzyRegonWKartotece)
                        {
                            LabelRegonNazwa.Text = "Brak regonu w kartotece";
                            LabelRegonNazwa.ForeColor = Color.Red;
                        }
                    }
                    catch (Exception Exc)
                    {
                        LabelRegonNazwa.Text = "Błąd podczas wczytywania pliku: " + Exc.Message;
                        LabelRegonNazwa.ForeColor = Color.Red;
                    }
                }
                else
                {
                    LabelRegonNazwa.Text = "Nieprawidłowy numer regon";
                    LabelRegonNazwa.ForeColor = Color.Red;
                }
            }
            // Fills the user's default data path only when no folder text exists at all.
            if (string.IsNullOrEmpty(textBoxFolderDane.Text))		// ustaw domyslny tylko gdy nie jest wcale zdefiniowany folder danych
                textBoxFolderDane.Text = TParametr.FKatalogUSERDATA + TParametr.FKatalogDANE;

			// Direct calls with a null sender leave inicjalize unchanged.
			if (sender != null)		// nie jestemy w Inicjalize
				inicjalize = false;
        }

        /// <summary>
        /// The chosen path replaces the text as it is; the trailing separator is added in
        /// ButtonOK_Click.
        /// </summary>
        private void buttonWybierzFolderDane_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialogDane.ShowDialog() == DialogResult.OK)
            {
                textBoxFolderDane.Text = folderBrowserDialogDane.SelectedPath;
            }
        }
    }
}
