/*
 * Checks the data file's records against field, dictionary and cross-field rules, lists every
 * finding in a grid and writes each checked record's resulting level back into the file. The
 * constructor only prepares an XmlDocument and disables the button when the data file is missing.
 * ButtonKontrola_Click does the work: it reloads the file, keeps only records matching the
 * program's regon, year and quarter, and runs the rules for each. Every finding goes through
 * DodajBlad, which adds a grid row and returns the record's running level, so KontrolaAkt is
 * threaded through every check and ends up in the record's kontrola element. The file is saved
 * only after the loop finishes without an exception, and the MDI parent's progress bar is driven
 * throughout.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;

namespace Przyrosty
{
    public partial class FormKontrola : Form
    {
        /// <summary>
        /// Shared by the constructor and the click handler: it is reloaded from disk on each run,
        /// its kontrola elements are overwritten during the checks, and it is saved back to the
        /// same path.
        /// </summary>
        private XmlDocument FDOCDane;

        /// <summary>
        /// Builds the controls, creates the document and, when the data file is absent, leaves the
        /// form open but unable to start a check.
        /// </summary>
        public FormKontrola()
        {
            // Must come first, because the lines below use ButtonKontrola, which exists only after
            // the designer code has run.
            InitializeComponent();

            FDOCDane = new XmlDocument();
            // With no resolver, Load does not fetch external resources such as DTDs or entities
            // that the data file refers to.
            FDOCDane.XmlResolver = null;

            // The path is a plain concatenation of the folder value and the file name, with no
            // separator added here; the same expression is used for Load and Save in the click
            // handler.
            if (!System.IO.File.Exists(TParametr.FParamFolderDaneWartosc + TParametr.FPlikDane))
            {
                // Nothing else turns the button back on, because the only re-enabling is in the
                // click handler's finally block, which cannot run while the button is disabled;
                // the form has to be reopened.
                this.ButtonKontrola.Enabled = false;
                MessageBox.Show("Nie znaleziono pliku z danymi.");
            }
        }

        /// <summary>
        /// Resets the parent's progress bar when the form closes, so a finished or interrupted run
        /// does not leave a filled bar behind.
        /// </summary>
        private void FormKontrola_FormClosed(object sender, FormClosedEventArgs e)
        {
            (this.MdiParent as FormMain).UstawPasekValue(0);
        }

        /// <summary>
        /// Adds one grid row for a finding and returns the level the record should carry from now
        /// on. Callers always pass the returned value back in as AKontrolaAktualna on the next
        /// call, which is how one record's findings combine into a single level.
        /// </summary>
        private int DodajBlad(string ANrFormularza, string AAdres, string APole, string AOpis, int AKontrolaAktualna, int AKontrolaNowa)
        {
            // The result starts as the current level, so once the record has reached BŁĄD the
            // value below is never replaced.
            int KontrolaDozwolonaNowa = AKontrolaAktualna; //0:OK, 1:Inf, 2:War, 3:Blad

            // Below BŁĄD the new finding's level simply replaces the current one. Example: OK then
            // OSTRZEŻENIE gives OSTRZEŻENIE, a BŁĄD after that gives BŁĄD, and a later OSTRZEŻENIE
            // still returns BŁĄD.
            if (AKontrolaAktualna != TKontrola.BŁĄD)
            {
                KontrolaDozwolonaNowa = AKontrolaNowa;
            }

            // Rows.Add() with no arguments appends an empty row and returns its index, which the
            // cell assignments below address by each column's Index.
            int WierszNum = this.DataGridViewKontrola.Rows.Add();

            this.DataGridViewKontrola[this.ColumnKontrolaNrFormularza.Index, WierszNum].Value = ANrFormularza;
            this.DataGridViewKontrola[this.ColumnKontrolaAdres.Index, WierszNum].Value = AAdres;
            this.DataGridViewKontrola[this.ColumnKontrolaPole.Index, WierszNum].Value = APole;
            this.DataGridViewKontrola[this.ColumnKontrolaOpis.Index, WierszNum].Value = AOpis;
            // The icon shows the level of this single finding, not the accumulated one, and it
            // indexes ImageListKontrola by AKontrolaNowa, so that value must be a valid index into
            // the list's four images.
            this.DataGridViewKontrola[this.ColumnKontrolaObrazek.Index, WierszNum].Value = this.ImageListKontrola.Images[AKontrolaNowa];

            // This value, not the icon's level, is what the caller stores and finally writes to
            // the record's kontrola element.
            return KontrolaDozwolonaNowa;
        }

        /// <summary>
        /// Runs the whole check synchronously on the UI thread: reset the UI, load the file, check
        /// every matching record, save, and report when the grid stayed empty.
        /// </summary>
        private void ButtonKontrola_Click(object sender, EventArgs e)
        {
            // The button stays disabled for the entire run; the finally block turns it back on
            // whether the run succeeds or throws.
            this.ButtonKontrola.Enabled = false;
            (this.MdiParent as FormMain).UstawPasekValue(0);
            // Old findings must be removed, because the empty-grid test after the loop is what
            // decides whether the "no errors" message is shown.
            this.DataGridViewKontrola.Rows.Clear();

            try
            {
                // Reloading discards whatever the previous run left in memory; a missing or
                // malformed file throws here and ends up in the catch below without anything being
                // saved.
                FDOCDane.Load(TParametr.FParamFolderDaneWartosc + TParametr.FPlikDane);
                // Only rekord elements directly under the root dane element are selected. The
                // progress maximum is the count of all of them, including records the filter below
                // skips, because the progress step at the end of the loop runs for every record.
                XmlNodeList REKORDs = FDOCDane.SelectNodes("/dane/rekord");
                (this.MdiParent as FormMain).UstawPasekMaximum(REKORDs.Count);

                // Any required child element missing from a record makes its indexer return null,
                // so the .InnerText read throws; the catch below then stops the whole run and the
                // file is not saved.
                foreach (XmlNode REKORD in REKORDs)
                {
                    // Only records whose regon, rok and kwartal text equals the program's
                    // parameters exactly are checked. The comparison uses untrimmed InnerText, so
                    // surrounding whitespace excludes a record, and unmatched records keep their
                    // stored kontrola value.
                    if (REKORD["regon"].InnerText == TParametr.FParamRegonWartosc && REKORD["rok"].InnerText == TParametr.FParamRokWartosc.ToString() && REKORD["kwartal"].InnerText == TParametr.FParamKwartalWartosc.ToString())
                    {
                        // Text fields are trimmed so that the length tests below are not thrown
                        // off by padding.
                        string Zakres = REKORD["zakres"].InnerText.Trim();
                        string EMailO = REKORD["e_mail_o"].InnerText.Trim();
                        string Rok = REKORD["rok"].InnerText.Trim();
                        string Kwartal = REKORD["kwartal"].InnerText.Trim();
                        string DataUlic = REKORD["data_ulic"].InnerText.Trim();
                        string Woj = REKORD["woj"].InnerText.Trim();
                        string Pow = REKORD["pow"].InnerText.Trim();
                        string Gmi = REKORD["gmi"].InnerText.Trim();
                        string Rodz = REKORD["rodz"].InnerText.Trim();
                        string NrForm = REKORD["nrform"].InnerText.Trim();
                        string NazwaPow = REKORD["nazwa_pow"].InnerText.Trim();
                        string NazwaGmi = REKORD["nazwa_gmi"].InnerText.Trim();
                        string MiejS = REKORD["miej_s"].InnerText.Trim();
                        string NazwaMiej = REKORD["nazwa_miej"].InnerText.Trim();
                        string SymU = REKORD["sym_u"].InnerText.Trim();
                        string NazwaUl = REKORD["nazwa_ul"].InnerText.Trim();
                        string NrDomu = REKORD["nrdomu"].InnerText.Trim();
                        string NrDzialki = REKORD["nr_dzialki"].InnerText.Trim();
                        // geo is optional; when the element is absent it becomes an empty string
                        // and is still passed to CzyPoprawnyGEO below.
                        string Geo = REKORD["geo"] == null ? "" : REKORD["geo"].InnerText.Trim();
                        string NrBNaNier = REKORD["nr_b_na_nier"].InnerText.Trim();
                        string Zamk = REKORD["zamk"].InnerText.Trim();
                        // Uppercased so that a lower-case entry matches the "C", "1", "K" and "O"
                        // comparisons in the part-of-building check.
                        string CZ = REKORD["cz"].InnerText.Trim().ToUpper();
                        // Numeric fields go through TWspolne.StrToIntDef with 0 as the fallback
                        // argument, so the range checks below compare plain ints.
                        int Budow = TWspolne.StrToIntDef(REKORD["budow"].InnerText.Trim(), 0);
                        int Wlas = TWspolne.StrToIntDef(REKORD["wlas"].InnerText.Trim(), 0);
                        int Rbud = TWspolne.StrToIntDef(REKORD["rbud"].InnerText.Trim(), 0);
                        // wrodz is optional; an absent element counts as 0, which the multi-family
                        // question check treats as unanswered.
                        int Wrodz = REKORD["wrodz"] == null ? 0 : TWspolne.StrToIntDef(REKORD["wrodz"].InnerText.Trim(), 0);
                        int Mieszk = TWspolne.StrToIntDef(REKORD["mieszk"].InnerText.Trim(), 0);
                        int Mieszk1 = TWspolne.StrToIntDef(REKORD["mieszk1"].InnerText.Trim(), 0);
                        int Mieszk2 = TWspolne.StrToIntDef(REKORD["mieszk2"].InnerText.Trim(), 0);
                        int Mieszk3 = TWspolne.StrToIntDef(REKORD["mieszk3"].InnerText.Trim(), 0);
                        int Mieszk4 = TWspolne.StrToIntDef(REKORD["mieszk4"].InnerText.Trim(), 0);
                        int Mieszk5 = TWspolne.StrToIntDef(REKORD["mieszk5"].InnerText.Trim(), 0);
                        int Mieszk6 = TWspolne.StrToIntDef(REKORD["mieszk6"].InnerText.Trim(), 0);
                        int Mieszk7 = TWspolne.StrToIntDef(REKORD["mieszk7"].InnerText.Trim(), 0);
                        int Mieszk8 = TWspolne.StrToIntDef(REKORD["mieszk8"].InnerText.Trim(), 0);
                        int Izby = TWspolne.StrToIntDef(REKORD["izby"].InnerText.Trim(), 0);
                        string ObiektZZ = REKORD["obiekt_zz"].InnerText.Trim();
                        string NazwaZZ = REKORD["nazwa_zz"].InnerText.Trim();
                        int MiejscaZZ = TWspolne.StrToIntDef(REKORD["miejsca_zz"].InnerText.Trim(), 0);
                        string Inwestor = REKORD["inwestor"].InnerText.Trim();
                        int RMC = TWspolne.StrToIntDef(REKORD["rmc"].InnerText.Trim(), 0);
                        int RRK = TWspolne.StrToIntDef(REKORD["rrk"].InnerText.Trim(), 0);
                        int ZMC = TWspolne.StrToIntDef(REKORD["zmc"].InnerText.Trim(), 0);
                        int ZRK = TWspolne.StrToIntDef(REKORD["zrk"].InnerText.Trim(), 0);
                        int R2 = TWspolne.StrToIntDef(REKORD["r2"].InnerText.Trim(), 0);
                        int R3 = TWspolne.StrToIntDef(REKORD["r3"].InnerText.Trim(), 0);
                        int R4 = TWspolne.StrToIntDef(REKORD["r4"].InnerText.Trim(), 0);
                        int R5 = TWspolne.StrToIntDef(REKORD["r5"].InnerText.Trim(), 0);
                        int R61 = TWspolne.StrToIntDef(REKORD["r6_1"].InnerText.Trim(), 0);
                        int R62 = TWspolne.StrToIntDef(REKORD["r6_2"].InnerText.Trim(), 0);
                        int R63 = TWspolne.StrToIntDef(REKORD["r6_3"].InnerText.Trim(), 0);
                        int R64 = TWspolne.StrToIntDef(REKORD["r6_4"].InnerText.Trim(), 0);
                        int R65 = TWspolne.StrToIntDef(REKORD["r6_5"].InnerText.Trim(), 0);
                        int R66 = TWspolne.StrToIntDef(REKORD["r6_6"].InnerText.Trim(), 0);
                        int R67 = TWspolne.StrToIntDef(REKORD["r6_7"].InnerText.Trim(), 0);
                        int R68 = TWspolne.StrToIntDef(REKORD["r6_8"].InnerText.Trim(), 0);
                        // r6_9 to r6_14 are optional; an absent element is turned into the text
                        // "0" before conversion, so it reads as not ticked.
                        int R69 = TWspolne.StrToIntDef(REKORD["r6_9"] == null ? "0" : REKORD["r6_9"].InnerText.Trim(), 0);
                        int R610 = TWspolne.StrToIntDef(REKORD["r6_10"] == null ? "0" : REKORD["r6_10"].InnerText.Trim(), 0);
                        int R611 = TWspolne.StrToIntDef(REKORD["r6_11"] == null ? "0" : REKORD["r6_11"].InnerText.Trim(), 0);
                        int R612 = TWspolne.StrToIntDef(REKORD["r6_12"] == null ? "0" : REKORD["r6_12"].InnerText.Trim(), 0);
                        int R613 = TWspolne.StrToIntDef(REKORD["r6_13"] == null ? "0" : REKORD["r6_13"].InnerText.Trim(), 0);
                        int R614 = TWspolne.StrToIntDef(REKORD["r6_14"] == null ? "0" : REKORD["r6_14"].InnerText.Trim(), 0);
                        int R7 = TWspolne.StrToIntDef(REKORD["r7"].InnerText.Trim(), 0);
                        // r8 to r13 stay as strings: an empty string means "not given", and only
                        // non-empty ones are parsed as decimals later.
                        string R8 = REKORD["r8"] == null ? "" : REKORD["r8"].InnerText.Trim();
                        string R9 = REKORD["r9"] == null ? "" : REKORD["r9"].InnerText.Trim();
                        string R10 = REKORD["r10"] == null ? "" : REKORD["r10"].InnerText.Trim();
                        string R11 = REKORD["r11"] == null ? "" : REKORD["r11"].InnerText.Trim();
                        string R12 = REKORD["r12"] == null ? "" : REKORD["r12"].InnerText.Trim();
                        string R13 = REKORD["r13"] == null ? "" : REKORD["r13"].InnerText.Trim();
                        int Kontrola = TWspolne.StrToIntDef(REKORD["kontrola"].InnerText.Trim(), 0);

                        // Only used as the grid's display address; empty name parts still leave
                        // their ", " separators in place.
                        string Adres = NazwaPow + ", " + NazwaGmi + ", " + NazwaMiej + ", " + NazwaUl + " " + NrDomu;
                        // Every check below passes this value into DodajBlad and stores the
                        // result, so the order of the checks never changes the final level: any
                        // BŁĄD wins, otherwise the last finding's level remains.
                        int KontrolaAkt = TKontrola.OK;

                        // The record's zakres text must equal the text TXMLVAL.ZakresDanychStr
                        // gives for the scope chosen in the program's parameters.
                        if (Zakres != TXMLVAL.ZakresDanychStr(TParametr.FParamZakresWartosc))
                            KontrolaAkt = this.DodajBlad(NrForm, Adres, "Zakres danych", "Zakres danych niezgodny z wybranymi parametrami programu", KontrolaAkt, TKontrola.BŁĄD);

                        if (EMailO.Length == 0)
                            KontrolaAkt = this.DodajBlad(NrForm, Adres, "E-mail", "Brak adres e-mail", KontrolaAkt, TKontrola.OSTRZEŻENIE);

                        if (DataUlic.Length == 0)
                            KontrolaAkt = this.DodajBlad(NrForm, Adres, "Data ulic", "Brak daty ulic", KontrolaAkt, TKontrola.OSTRZEŻENIE);

                        // The code checks are length tests only: two characters for Woj and Pow,
                        // three for Gmi and Rodz together, seven for MiejS, five for SymU.
                        // Example: Gmi "12" plus Rodz "3" gives "123", length 3, which passes.
                        if (Woj.Length != 2)
                            KontrolaAkt = this.DodajBlad(NrForm, Adres, "Województwo", "Brak województwa", KontrolaAkt, TKontrola.BŁĄD);

                        if (Pow.Length != 2)
                            KontrolaAkt = this.DodajBlad(NrForm, Adres, "Powiat", "Brak powiatu", KontrolaAkt, TKontrola.BŁĄD);

                        if ((Gmi + Rodz).Length != 3)
                            KontrolaAkt = this.DodajBlad(NrForm, Adres, "Gmina", "Brak gminy", KontrolaAkt, TKontrola.BŁĄD);

                        if (MiejS.Length != 7)
                            KontrolaAkt = this.DodajBlad(NrForm, Adres, "Miejscowość", "Brak miejscowości", KontrolaAkt, TKontrola.BŁĄD);

                        if (SymU.Length != 5)
                            KontrolaAkt = this.DodajBlad(NrForm, Adres, "Ulica", "Brak ulicy", KontrolaAkt, TKontrola.BŁĄD);

                        // The lookups run even when the length checks above failed, so a malformed
                        // code can produce both a "Brak" and a "spoza słownika" finding for the
                        // same field. The gmina key is the concatenation Woj+Pow+Gmi+Rodz looked
                        // up at the Gmina level.
                        TTeryt teryt = FormMain.ZnajdzWSlowniku(Woj + Pow + Gmi + Rodz, TTeryt.TPoziom.Gmina);
                        TMiejscowosc miejscowosc = FormMain.ZnajdzWSlowniku(MiejS);
                        TUlica ulica = FormMain.ZnajdzWSlowniku(MiejS, SymU);

                        if (teryt == null)
                            KontrolaAkt = this.DodajBlad(NrForm, Adres, "Gmina", "Symbol gminy spoza słownika", KontrolaAkt, TKontrola.BŁĄD);

                        if (miejscowosc == null)
                            KontrolaAkt = this.DodajBlad(NrForm, Adres, "Miejscowość", "Symbol miejscowości spoza słownika", KontrolaAkt, TKontrola.BŁĄD);

                        // A street missing from the dictionary is not reported when its symbol
                        // equals either of the two special symbols held in TParametr.
                        if (ulica == null && SymU != TParametr.ULICA_BRAK_SYMBOL && SymU != TParametr.ULICA_NIENAZWANA_SYMBOL)
                            KontrolaAkt = this.DodajBlad(NrForm, Adres, "Ulica", "Symbol ulicy spoza słownika", KontrolaAkt, TKontrola.BŁĄD);

                        if (NrDzialki.Length == 0)
                            KontrolaAkt = this.DodajBlad(NrForm, Adres, "Nr działki", "Brak numeru działki", KontrolaAkt, TKontrola.BŁĄD);

                        if (false == TWspolne.CzyNumerDomuPusty(NrDomu))
                            KontrolaAkt = this.DodajBlad(NrForm, Adres, "Nr domu", "Numer domu nie może byc pusty", KontrolaAkt, TKontrola.BŁĄD);

                        // Validity is tested first; the multi-address warning is reached only for
                        // numbers that passed, so one number never gets both findings.
                        if (false == TWspolne.CzyPoprawnyNrDomu(NrDomu))
                            KontrolaAkt = this.DodajBlad(NrForm, Adres, "Nr domu", "Numer domu jest nieprawidłowy", KontrolaAkt, TKontrola.BŁĄD);
                        else if (false == TWspolne.CzyNrDomuPojedynczy(NrDomu))
                            KontrolaAkt = this.DodajBlad(NrForm, Adres, "Nr domu", "Numer domu jest wieloadresowy", KontrolaAkt, TKontrola.OSTRZEŻENIE);

                        if (false == TWspolne.CzyPoprawnyGEO(Geo))
                            KontrolaAkt = this.DodajBlad(NrForm, Adres, "Nr obrębu ewid.", "Numer obrębu ewidencyjnego jest nieprawidłowy", KontrolaAkt, TKontrola.BŁĄD);

                        // Building checks apply only to scope values 1 and 2.
                        if ((TParametr.FParamZakresWartosc == 1) || (TParametr.FParamZakresWartosc == 2))
                        {
                            if ((CZ != "C") && (CZ != "1") && (CZ != "K") && (CZ != "O"))
                                KontrolaAkt = this.DodajBlad(NrForm, Adres, "Część budynku", "Brak informacji o części budynku", KontrolaAkt, TKontrola.BŁĄD);

                            if ((Budow < 1) || (Budow > 3))
                                KontrolaAkt = this.DodajBlad(NrForm, Adres, "Budownictwo", "Brak informacji o budownictwie", KontrolaAkt, TKontrola.BŁĄD);

                            if ((Wlas < 1) || (Wlas > 2))
                                KontrolaAkt = this.DodajBlad(NrForm, Adres, "Własność budynku", "Brak informacji o własności budynku", KontrolaAkt, TKontrola.BŁĄD);

                            if ((Rbud < 1) || (Rbud > 2))
                                KontrolaAkt = this.DodajBlad(NrForm, Adres, "Rodzaj budynku", "Brak informacji o rodzaju budynku", KontrolaAkt, TKontrola.BŁĄD);

                            if ((ObiektZZ != "T") && (ObiektZZ != "N"))
                                KontrolaAkt = this.DodajBlad(NrForm, Adres, "Obiekt zbior. zakw.", "Brak informacji o obiekcie zbior. zakwaterowania", KontrolaAkt, TKontrola.BŁĄD);

                            if ((Zamk != "T") && (Zamk != "N"))
                                KontrolaAkt = this.DodajBlad(NrForm, Adres, "Obiekt zamknięty", "Brak informacji, czy obiekt jest zamknięty", KontrolaAkt, TKontrola.BŁĄD);

                            // At least one of the three has to hold: Mieszk above zero, ObiektZZ
                            // "T" or Zamk "T".
                            if ((Mieszk <= 0) && (ObiektZZ != "T") && (Zamk != "T"))
                                KontrolaAkt = this.DodajBlad(NrForm, Adres, "W budynku", "Brak wybranej przynajmniej jednej opcji", KontrolaAkt, TKontrola.BŁĄD);

                            int MieszkSuma = Mieszk1 + Mieszk2 + Mieszk3 + Mieszk4 + Mieszk5 + Mieszk6 + Mieszk7 + Mieszk8;
                            // Each Mieszk1 to Mieszk8 count is weighted by its own position to
                            // give a room total. Example: Mieszk1 = 1 and Mieszk3 = 2 give
                            // MieszkSuma 3 and IzbySuma 1 + 6 = 7.
                            int IzbySuma = Mieszk1 + (Mieszk2 * 2) + (Mieszk3 * 3) + (Mieszk4 * 4) + (Mieszk5 * 5) + (Mieszk6 * 6) + (Mieszk7 * 7) + (Mieszk8 * 8);

                            // When Mieszk is above zero and every per-size count is 0, this
                            // finding and the sum mismatch below are both reported.
                            if ((Mieszk > 0) && (MieszkSuma == 0))
                                KontrolaAkt = this.DodajBlad(NrForm, Adres, "Mieszkania", "Brak informacji o mieszkaniach", KontrolaAkt, TKontrola.BŁĄD);

                            if (MieszkSuma != Mieszk)
                                KontrolaAkt = this.DodajBlad(NrForm, Adres, "Liczba mieszkań", "Liczba mieszkań nie jest równa sumie liczby mieszkań", KontrolaAkt, TKontrola.BŁĄD);

                            // Using the example above, Izby below 7 is reported at BŁĄD level;
                            // Izby of 7 or more passes.
                            if (IzbySuma > Izby)
                                KontrolaAkt = this.DodajBlad(NrForm, Adres, "Liczba izb", "Liczba izb jest mniejsza od sumy liczby izb", KontrolaAkt, TKontrola.BŁĄD);

                            if ((Rbud == 1) && (Budow == 1) && (CZ == "1") && (Mieszk == 1) && (Wrodz == 0))
                                KontrolaAkt = this.DodajBlad(NrForm, Adres, "Czy budynek wielorodzinny", "Nie wybrano odpowiedzi na pytanie", KontrolaAkt, TKontrola.BŁĄD);

                            // With "T" a name and at least one place are required; any other
                            // value, including an invalid one already reported above, forbids
                            // both.
                            if (ObiektZZ == "T")
                            {
                                if (NazwaZZ.Length == 0)
                                    KontrolaAkt = this.DodajBlad(NrForm, Adres, "Obiekt zbior. zakw.", "Brak nazwy obiektu zbior. zakwaterowania", KontrolaAkt, TKontrola.BŁĄD);

                                if (MiejscaZZ < 1)
                                    KontrolaAkt = this.DodajBlad(NrForm, Adres, "Obiekt zbior. zakw.", "Brak liczby miejsc w obiekcie zbior. zakwaterowania", KontrolaAkt, TKontrola.BŁĄD);
                            }
                            else
                            {
                                if (NazwaZZ.Length > 0)
                                    KontrolaAkt = this.DodajBlad(NrForm, Adres, "Obiekt zbior. zakw.", "Nie można podac nazwy obiektu zbior. zakwaterowania", KontrolaAkt, TKontrola.BŁĄD);

                                if (MiejscaZZ > 0)
                                    KontrolaAkt = this.DodajBlad(NrForm, Adres, "Obiekt zbior. zakw.", "Nie można podać liczby miejsc w obiekcie zbior. zakwaterowania", KontrolaAkt, TKontrola.BŁĄD);
                            }
                        }

                        // Scope 1 with no flats: every field that is filled in is reported with
                        // the same message. This branch and the next are exclusive; scope 2
                        // reaches neither, and a negative Mieszk under scope 1 skips both.
                        if ((TParametr.FParamZakresWartosc == 1) && (Mieszk == 0))
                        {
                            string STR = "Nie można wypełniać sprawozdania B-07 jeśli w budynku nie ma mieszkań";

                            if (Inwestor.Length > 0)
                                KontrolaAkt = this.DodajBlad(NrForm, Adres, "Inwestor", STR, KontrolaAkt, TKontrola.BŁĄD);

                            if (RMC > 0)
                                KontrolaAkt = this.DodajBlad(NrForm, Adres, "Miesiąc rozpoczęcia budowy", STR, KontrolaAkt, TKontrola.BŁĄD);

                            if (RRK > 0)
                                KontrolaAkt = this.DodajBlad(NrForm, Adres, "Rok rozpoczęcia budowy", STR, KontrolaAkt, TKontrola.BŁĄD);

                            if (ZMC > 0)
                                KontrolaAkt = this.DodajBlad(NrForm, Adres, "Miesiąc zakończenia budowy", STR, KontrolaAkt, TKontrola.BŁĄD);

                            if (ZRK > 0)
                                KontrolaAkt = this.DodajBlad(NrForm, Adres, "Rok zakończenia budowy", STR, KontrolaAkt, TKontrola.BŁĄD);

                            // R2, R7 and the r6 values are tested with != 0, so negative values
                            // count as filled too, while R3, R4, R5 and the date fields count only
                            // when positive.
                            if (R2 != 0)
                                KontrolaAkt = this.DodajBlad(NrForm, Adres, "Forma budownictwa", STR, KontrolaAkt, TKontrola.BŁĄD);

                            if (R3 > 0)
                                KontrolaAkt = this.DodajBlad(NrForm, Adres, "Liczba kondygnacji", STR, KontrolaAkt, TKontrola.BŁĄD);

                            if (R4 > 0)
                                KontrolaAkt = this.DodajBlad(NrForm, Adres, "Kubatura", STR, KontrolaAkt, TKontrola.BŁĄD);

                            if (R5 > 0)
                                KontrolaAkt = this.DodajBlad(NrForm, Adres, "Powierzchnia użytkowa", STR, KontrolaAkt, TKontrola.BŁĄD);

                            // Any of the fourteen r6 values being non-zero produces one shared
                            // finding rather than one per option.
                            if ((R61 != 0) || (R62 != 0) || (R63 != 0) || (R64 != 0) || (R65 != 0) || (R66 != 0) || (R67 != 0) || (R68 != 0)
                                || (R69 != 0) || (R610 != 0) || (R611 != 0) || (R612 != 0) || (R613 != 0) || (R614 != 0))
                                KontrolaAkt = this.DodajBlad(NrForm, Adres, "Wyposażenie mieszkań", STR, KontrolaAkt, TKontrola.BŁĄD);

                            if (R7 != 0)
                                KontrolaAkt = this.DodajBlad(NrForm, Adres, "Technologia wznoszenia", STR, KontrolaAkt, TKontrola.BŁĄD);

                            if (R8.Length > 0)
                                KontrolaAkt = this.DodajBlad(NrForm, Adres, "Wskaźnik EP", STR, KontrolaAkt, TKontrola.BŁĄD);

                            if (R9.Length > 0)
                                KontrolaAkt = this.DodajBlad(NrForm, Adres, "Współczynnik przenikania ciepła ścian zewnętrznych", STR, KontrolaAkt, TKontrola.BŁĄD);

                            if (R10.Length > 0)
                                KontrolaAkt = this.DodajBlad(NrForm, Adres, "Współczynnik przenikania ciepła dachu", STR, KontrolaAkt, TKontrola.BŁĄD);

                            if (R11.Length > 0)
                                KontrolaAkt = this.DodajBlad(NrForm, Adres, "Współczynnik przenikania ciepła podłogi", STR, KontrolaAkt, TKontrola.BŁĄD);

                            if (R12.Length > 0)
                                KontrolaAkt = this.DodajBlad(NrForm, Adres, "Współczynnik przenikania ciepła okien", STR, KontrolaAkt, TKontrola.BŁĄD);

                            if (R13.Length > 0)
                                KontrolaAkt = this.DodajBlad(NrForm, Adres, "Współczynnik przenikania ciepła drzwi", STR, KontrolaAkt, TKontrola.BŁĄD);
                        }
                        else if ((TParametr.FParamZakresWartosc == 3) || ((TParametr.FParamZakresWartosc == 1) && (Mieszk > 0)))
                        {
                            // Each of the four date parts must be at least 1; no upper bound, such
                            // as a month above 12, is checked here.
                            if (RMC < 1)
                                KontrolaAkt = this.DodajBlad(NrForm, Adres, "Miesiąc rozpoczęcia budowy", "Nie wybrano miesiąca rozpoczęcia budowy", KontrolaAkt, TKontrola.BŁĄD);

                            if (RRK < 1)
                                KontrolaAkt = this.DodajBlad(NrForm, Adres, "Rok rozpoczęcia budowy", "Nie wybrano roku rozpoczęcia budowy", KontrolaAkt, TKontrola.BŁĄD);

                            if (ZMC < 1)
                                KontrolaAkt = this.DodajBlad(NrForm, Adres, "Miesiąc zakończenia budowy", "Nie wybrano miesiąca zakończenia budowy", KontrolaAkt, TKontrola.BŁĄD);

                            if (ZRK < 1)
                                KontrolaAkt = this.DodajBlad(NrForm, Adres, "Rok zakończenia budowy", "Nie wybrano roku zakończenia budowy", KontrolaAkt, TKontrola.BŁĄD);

                            // With equal years, an end month equal to the start month is also
                            // reported by the month check that follows. Example: RRK = ZRK = 2020
                            // with RMC 5 and ZMC 5 gives that finding.
                            if (ZRK < RRK)
                                KontrolaAkt = this.DodajBlad(NrForm, Adres, "Rok zakończenia budowy", "Rok zakończenia wcześniejszy niż rok rozpoczęcia budowy", KontrolaAkt, TKontrola.BŁĄD);

                            if ((ZRK == RRK) && (ZMC <= RMC))
                                KontrolaAkt = this.DodajBlad(NrForm, Adres, "Miesiąc zakończenia budowy", "Miesiąc zakończenia wcześniejszy niż miesiąc rozpoczęcia budowy", KontrolaAkt, TKontrola.BŁĄD);

                            // The end year is compared with the reporting year in three ways. A
                            // missing end year (0) lands in the last branch, so it gets this
                            // warning on top of the BŁĄD already reported above.
                            if (ZRK == TParametr.FParamRokWartosc)
                            {
                                // The month limit comes from TWspolne.KwartalToMiesiac for the
                                // program's quarter with 3 as the second argument; only an end
                                // month above it is reported.
                                if (ZMC > TWspolne.KwartalToMiesiac(TParametr.FParamKwartalWartosc, 3))
                                    KontrolaAkt = this.DodajBlad(NrForm, Adres, "Miesiąc zakończenia budowy", "Miesiąc zakończenia budowy jest z przyszłego kwartału", KontrolaAkt, TKontrola.BŁĄD);
                            }
                            else if (ZRK > TParametr.FParamRokWartosc)
                                KontrolaAkt = this.DodajBlad(NrForm, Adres, "Rok zakończenia budowy", "Rok zakończenia budowy jest większy niż rok sprawozdawczy", KontrolaAkt, TKontrola.BŁĄD);
                            else
                                KontrolaAkt = this.DodajBlad(NrForm, Adres, "Rok zakończenia budowy", "Rok zakończenia budowy jest mniejszy niż rok sprawozdawczy", KontrolaAkt, TKontrola.OSTRZEŻENIE);

                            // R2 must be one of 11 to 16; the later floor-count and duration rules
                            // split on 11 versus 12 to 16.
                            if ((R2 < 11) || (R2 > 16))
                                KontrolaAkt = this.DodajBlad(NrForm, Adres, "Forma budownictwa", "Nie wybrano formy budownictwa", KontrolaAkt, TKontrola.BŁĄD);

                            if (R5 < 1)
                                KontrolaAkt = this.DodajBlad(NrForm, Adres, "Powierzchnia użytkowa", "Nie podano powierzchni użytkowej mieszkań", KontrolaAkt, TKontrola.BŁĄD);

                            // The ratio is computed only when both values are positive, which also
                            // keeps the division away from zero. Example: R4 400 and R5 200 give
                            // 2.0, below 2.5, so a warning is added.
                            if ((R4 > 0) && (R5 > 0))
                            {
                                double Val = (double)R4 / (double)R5;
                                if (Val < 2.5)
                                    KontrolaAkt = this.DodajBlad(NrForm, Adres, "Kubatura", "Stosunek kubatury budynku do powierzchni użytkowej (" + Val.ToString() + ") powinien być większy lub równy 2.5", KontrolaAkt, TKontrola.OSTRZEŻENIE);
                            }

                            // Under scope 3 the building technology R7 must be 1 to 6; under scope
                            // 1 the same rule is applied later, only for Rbud 1 with Budow 1.
                            if (TParametr.FParamZakresWartosc == 3)
                            {
                                if ((R7 < 1) || (R7 > 6))
                                    KontrolaAkt = this.DodajBlad(NrForm, Adres, "Technologia wznoszenia", "Nie wybrano technologii wznoszenia budynku", KontrolaAkt, TKontrola.BŁĄD);
                            }

                            // Warning limits on the floor count depend on R2: at 5 or more for 11,
                            // at 20 or more for 12 to 16; other R2 values are not checked.
                            if (R2 == 11)
                            {
                                if (R3 >= 5)
                                    KontrolaAkt = this.DodajBlad(NrForm, Adres, "Liczba kondygnacji", "Liczba kondygnacji powinna być mniejsza od 5", KontrolaAkt, TKontrola.OSTRZEŻENIE);
                            }
                            else if ((R2 >= 12) && (R2 <= 16))
                            {
                                if (R3 >= 20)
                                    KontrolaAkt = this.DodajBlad(NrForm, Adres, "Liczba kondygnacji", "Liczba kondygnacji powinna być mniejsza od 20", KontrolaAkt, TKontrola.OSTRZEŻENIE);
                            }

                            // Duration in months from start to end. Example: RRK 2020, RMC 3, ZRK
                            // 2021, ZMC 5 gives 12 + 2 = 14. An end before the start gives a
                            // negative value, which falls under the lower limits below.
                            int Miesiace = ((ZRK - RRK) * 12) + (ZMC - RMC);

                            if (R2 == 11)
                            {
                                // Both limits are exclusive: 6 months, or 360 months for R2 11, is
                                // itself reported, as is 60 months for R2 12 to 16.
                                if ((Miesiace <= 6) || (Miesiace >= 360))
                                    KontrolaAkt = this.DodajBlad(NrForm, Adres, "Czas trwania budowy", "Czas trwania budowy (" + Miesiace.ToString() + ") powinien być większy od 6 i mniejszy niż 360 miesięcy", KontrolaAkt, TKontrola.OSTRZEŻENIE);
                            }
                            else if ((R2 >= 12) && (R2 <= 16))
                            {
                                if ((Miesiace <= 6) || (Miesiace >= 60))
                                    KontrolaAkt = this.DodajBlad(NrForm, Adres, "Czas trwania budowy", "Czas trwania budowy (" + Miesiace.ToString() + ") powinien być większy od 6 i mniejszy niż 60 miesięcy", KontrolaAkt, TKontrola.OSTRZEŻENIE);
                            }

                            // A ticked r6 option n is held as 100 + n, as the messages show:
                            // option 14 is 114 and option 1 is 101.
                            if ((R614 == 114) && (R61 != 101))
                                KontrolaAkt = this.DodajBlad(NrForm, Adres, "Wyposażenie mieszkań", "Przy zaznaczonej opcji 14 musi być też wybrana opcja 1", KontrolaAkt, TKontrola.BŁĄD);

                            // r2_l and r2_pow are read only when R2 is 13; in that case both
                            // elements are required, and a missing one throws and stops the whole
                            // run.
                            if (R2 == 13)
                            {
                                int L = TWspolne.StrToIntDef(REKORD["r2_l"].InnerText.Trim(), 0);
                                int PowWynajem = TWspolne.StrToIntDef(REKORD["r2_pow"].InnerText.Trim(), 0);

                                // A count without an area and an area without a count are each
                                // reported, so exactly one of L and PowWynajem being zero always
                                // produces a finding.
                                if ((PowWynajem == 0) && (L != 0))
                                    KontrolaAkt = this.DodajBlad(NrForm, Adres, "Liczba mieszkań", "Podano liczbę mieszkań na wynajem. Proszę podać ich powierzchnię użytkową", KontrolaAkt, TKontrola.BŁĄD);

                                if ((PowWynajem != 0) && (L == 0))
                                    KontrolaAkt = this.DodajBlad(NrForm, Adres, "Powierzchnia mieszkań", "Podano powierzchnię mieszkań na wynajem. Proszę podać liczbę tych mieszkań", KontrolaAkt, TKontrola.BŁĄD);

                                if ((PowWynajem != 0) && (L != 0))
                                {
                                    // The count must be below the area. Example: L 5 with
                                    // PowWynajem 5 is reported.
                                    if (L >= PowWynajem)
                                        KontrolaAkt = this.DodajBlad(NrForm, Adres, "Liczba mieszkań", "Liczba mieszkań nie może być większa lub równa powierzchni mieszkań", KontrolaAkt, TKontrola.BŁĄD);

                                    if (R2 == 13)
                                    {
                                        decimal Z = PowWynajem / L;

                                        // The warning range is 20 to 150 inclusive. Example:
                                        // PowWynajem 300 and L 4 give 75, which passes; PowWynajem
                                        // 100 and L 10 give 10, which is reported.
                                        if ((Z < 20) || (Z > 150))
                                            KontrolaAkt = this.DodajBlad(NrForm, Adres, "Powierzchnia mieszkań", "Przeciętna powierzchnia użytkowa mieszkania na wynajem powinna mieścić się w przedziale" +
                                                " 20-150m2", KontrolaAkt, TKontrola.OSTRZEŻENIE);
                                    }
                                }
                            }

                            // Options 6 to 12 are codes 106 to 112; the bool says whether any is
                            // ticked and the count says how many. Example: R66 106 and R68 108
                            // give true and 2, which triggers the single-choice finding below.
                            bool wyposWymiana = ((R66 == 106) || (R67 == 107) || (R68 == 108) || (R69 == 109) || (R610 == 110) || (R611 == 111) || (R612 == 112));
                            int wyposWymianaCount = (R66 == 106 ? 1 : 0) + (R67 == 107 ? 1 : 0) + (R68 == 108 ? 1 : 0) + (R69 == 109 ? 1 : 0) + (R610 == 110 ? 1 : 0) + (R611 == 111 ? 1 : 0) + (R612 == 112 ? 1 : 0);
                            // Option 5 excludes all of options 6 to 12.
                            if (R65 == 105)
                            {
                                if (wyposWymiana)
                                    KontrolaAkt = this.DodajBlad(NrForm, Adres, "Wyposażenie mieszkań", "Przy zaznaczonej opcji 5 nie może być wybrana żadna z opcji 6 - 12", KontrolaAkt, TKontrola.BŁĄD);
                            }

                            if (wyposWymianaCount > 1)
                                KontrolaAkt = this.DodajBlad(NrForm, Adres, "Wyposażenie mieszkań", "Może być wybrana tylko jedna z opcji 6 - 12", KontrolaAkt, TKontrola.BŁĄD);

                            // At least one of options 1 and 2 must be ticked; the next check asks
                            // the same of options 3 and 4.
                            if ((R61 == 0) && (R62 == 0))
                            {
                                KontrolaAkt = this.DodajBlad(NrForm, Adres, "Wyposażenie mieszkań", "Żadna z odpowiedzi dotyczących wyposażenia nie została zaznaczona. Proszę o" +
                                    " zaznaczenie symbolu (1) lub (2)", KontrolaAkt, TKontrola.BŁĄD);
                            }

                            if ((R63 == 0) && (R64 == 0))
                            {
                                KontrolaAkt = this.DodajBlad(NrForm, Adres, "Wyposażenie mieszkań", "Żadna z odpowiedzi dotyczących kanalizacji nie została zaznaczona. Proszę o" +
                                    " zaznaczenie symbolu (3) lub (4)", KontrolaAkt, TKontrola.BŁĄD);
                            }

                            // Options 5 and 14 are expected together; a missing partner in either
                            // direction is only a warning.
                            if ((R65 == 105) && (R614 != 114))
                                KontrolaAkt = this.DodajBlad(NrForm, Adres, "Wyposażenie mieszkań", "Przy zaznaczonej opcji 5 powinna być też wybrana opcja 14", KontrolaAkt, TKontrola.OSTRZEŻENIE);

                            if ((R614 == 114) && (R65 != 105))
                                KontrolaAkt = this.DodajBlad(NrForm, Adres, "Wyposażenie mieszkań", "Przy zaznaczonej opcji 14 powinna być też wybrana opcja 5", KontrolaAkt, TKontrola.OSTRZEŻENIE);

                            // && binds tighter than ||, so this reads as (scope 1 and Rbud 1 and
                            // Budow 1) or scope 3; the else branch forbids these values in every
                            // other case.
                            if ((TParametr.FParamZakresWartosc == 1) && (Rbud == 1) && (Budow == 1) || (TParametr.FParamZakresWartosc == 3))
                            {
                                if (R8.Length == 0)
                                    KontrolaAkt = this.DodajBlad(NrForm, Adres, "Wskaźnik EP", "Nie podano wartości", KontrolaAkt, TKontrola.OSTRZEŻENIE);
                                else
                                {
                                    // R8 is parsed with -1 as the default argument, so text that
                                    // falls back to it is reported as below 0 at BŁĄD level; only
                                    // values above 250 give a warning.
                                    decimal Val = TWspolne.StrToDecimalDef(R8, -1);
                                    if (Val < 0M)
                                        KontrolaAkt = this.DodajBlad(NrForm, Adres, "Wskaźnik EP", "Wartość mniejsza od 0", KontrolaAkt, TKontrola.BŁĄD);
                                    else if (Val > 250M)
                                        KontrolaAkt = this.DodajBlad(NrForm, Adres, "Wskaźnik EP", "Wartość większa od 250", KontrolaAkt, TKontrola.OSTRZEŻENIE);
                                }

                                if (R9.Length == 0)
                                    KontrolaAkt = this.DodajBlad(NrForm, Adres, "Współczynnik przenikania ciepła ścian zewnętrznych", "Nie podano wartości", KontrolaAkt, TKontrola.OSTRZEŻENIE);
                                else
                                {
                                    // R9 to R13 use 0 as the default argument, so a value that
                                    // falls back to it is below each lower bound and gives a
                                    // warning, never a BŁĄD. The bounds are 0.1–0.3 for walls,
                                    // 0.1–0.25 for roof, 0.1–0.45 for floor, 0.6–1.8 for windows
                                    // and 0.6–2.6 for doors.
                                    decimal Val = TWspolne.StrToDecimalDef(R9, 0);
                                    if (Val < 0.1M)
                                        KontrolaAkt = this.DodajBlad(NrForm, Adres, "Współczynnik przenikania ciepła ścian zewnętrznych", "Wartość mniejsza od 0,1", KontrolaAkt, TKontrola.OSTRZEŻENIE);
                                    else if (Val > 0.3M)
                                        KontrolaAkt = this.DodajBlad(NrForm, Adres, "Współczynnik przenikania ciepła ścian zewnętrznych", "Wartość większa od 0,3", KontrolaAkt, TKontrola.OSTRZEŻENIE);
                                }

                                if (R10.Length == 0)
                                    KontrolaAkt = this.DodajBlad(NrForm, Adres, "Współczynnik przenikania ciepła dachu", "Nie podano wartości", KontrolaAkt, TKontrola.OSTRZEŻENIE);
                                else
                                {
                                    decimal Val = TWspolne.StrToDecimalDef(R10, 0);
                                    if (Val < 0.1M)
                                        KontrolaAkt = this.DodajBlad(NrForm, Adres, "Współczynnik przenikania ciepła dachu", "Wartość mniejsza od 0,1", KontrolaAkt, TKontrola.OSTRZEŻENIE);
                                    else if (Val > 0.25M)
                                        KontrolaAkt = this.DodajBlad(NrForm, Adres, "Współczynnik przenikania ciepła dachu", "Wartość większa od 0,25", KontrolaAkt, TKontrola.OSTRZEŻENIE);
                                }

                                if (R11.Length == 0)
                                    KontrolaAkt = this.DodajBlad(NrForm, Adres, "Współczynnik przenikania ciepła podłogi", "Nie podano wartości", KontrolaAkt, TKontrola.OSTRZEŻENIE);
                                else
                                {
                                    decimal Val = TWspolne.StrToDecimalDef(R11, 0);
                                    if (Val < 0.1M)
                                        KontrolaAkt = this.DodajBlad(NrForm, Adres, "Współczynnik przenikania ciepła podłogi", "Wartość mniejsza od 0,1", KontrolaAkt, TKontrola.OSTRZEŻENIE);
                                    else if (Val > 0.45M)
                                        KontrolaAkt = this.DodajBlad(NrForm, Adres, "Współczynnik przenikania ciepła podłogi", "Wartość większa od 0,45", KontrolaAkt, TKontrola.OSTRZEŻENIE);
                                }

                                if (R12.Length == 0)
                                    KontrolaAkt = this.DodajBlad(NrForm, Adres, "Współczynnik przenikania ciepła okien", "Nie podano wartości", KontrolaAkt, TKontrola.OSTRZEŻENIE);
                                else
                                {
                                    decimal Val = TWspolne.StrToDecimalDef(R12, 0);
                                    if (Val < 0.6M)
                                        KontrolaAkt = this.DodajBlad(NrForm, Adres, "Współczynnik przenikania ciepła okien", "Wartość mniejsza od 0,6", KontrolaAkt, TKontrola.OSTRZEŻENIE);
                                    else if (Val > 1.8M)
                                        KontrolaAkt = this.DodajBlad(NrForm, Adres, "Współczynnik przenikania ciepła okien", "Wartość większa od 1,8", KontrolaAkt, TKontrola.OSTRZEŻENIE);
                                }

                                if (R13.Length == 0)
                                    KontrolaAkt = this.DodajBlad(NrForm, Adres, "Współczynnik przenikania ciepła drzwi", "Nie podano wartości", KontrolaAkt, TKontrola.OSTRZEŻENIE);
                                else
                                {
                                    decimal Val = TWspolne.StrToDecimalDef(R13, 0);
                                    if (Val < 0.6M)
                                        KontrolaAkt = this.DodajBlad(NrForm, Adres, "Współczynnik przenikania ciepła drzwi", "Wartość mniejsza od 0,6", KontrolaAkt, TKontrola.OSTRZEŻENIE);
                                    else if (Val > 2.6M)
                                        KontrolaAkt = this.DodajBlad(NrForm, Adres, "Współczynnik przenikania ciepła drzwi", "Wartość większa od 2,6", KontrolaAkt, TKontrola.OSTRZEŻENIE);
                                }
                            }
                            else
                            {
                                // Outside the condition above, any filled value among R8 to R13 is
                                // reported at BŁĄD level.
                                string STR = "Wartość można podać tylko dla nowego budynku mieszkalnego";

                                if (R8.Length > 0)
                                    KontrolaAkt = this.DodajBlad(NrForm, Adres, "Wskaźnik EP", STR, KontrolaAkt, TKontrola.BŁĄD);

                                if (R9.Length > 0)
                                    KontrolaAkt = this.DodajBlad(NrForm, Adres, "Współczynnik przenikania ciepła ścian zewnętrznych", STR, KontrolaAkt, TKontrola.BŁĄD);

                                if (R10.Length > 0)
                                    KontrolaAkt = this.DodajBlad(NrForm, Adres, "Współczynnik przenikania ciepła dachu", STR, KontrolaAkt, TKontrola.BŁĄD);

                                if (R11.Length > 0)
                                    KontrolaAkt = this.DodajBlad(NrForm, Adres, "Współczynnik przenikania ciepła podłogi", STR, KontrolaAkt, TKontrola.BŁĄD);

                                if (R12.Length > 0)
                                    KontrolaAkt = this.DodajBlad(NrForm, Adres, "Współczynnik przenikania ciepła okien", STR, KontrolaAkt, TKontrola.BŁĄD);

                                if (R13.Length > 0)
                                    KontrolaAkt = this.DodajBlad(NrForm, Adres, "Współczynnik przenikania ciepła drzwi", STR, KontrolaAkt, TKontrola.BŁĄD);
                            }
                        }

                        // Further rules for scope 1 with flats, chosen by the Rbud and Budow
                        // combination.
                        if ((TParametr.FParamZakresWartosc == 1) && (Mieszk > 0))
                        {
                            if ((Rbud == 1) && (Budow == 1))
                            {
                                if ((R7 < 1) || (R7 > 6))
                                    KontrolaAkt = this.DodajBlad(NrForm, Adres, "Technologia wznoszenia", "Nie wybrano technologii wznoszenia budynku", KontrolaAkt, TKontrola.BŁĄD);

                                if (R3 < 1)
                                    KontrolaAkt = this.DodajBlad(NrForm, Adres, "Liczba kondygnacji", "Nie podano liczby kondygnacji", KontrolaAkt, TKontrola.BŁĄD);
                            }

                            // For Rbud 1 the floor count is required with Budow 1 and must be 0
                            // with Budow 2 or 3; the volume must be 0 with Budow 3.
                            if ((Rbud == 1) && (Budow == 2) && (R3 > 0))
                                KontrolaAkt = this.DodajBlad(NrForm, Adres, "Liczba kondygnacji", "Liczba kondygnacji musi wynosić 0", KontrolaAkt, TKontrola.BŁĄD);

                            if ((Rbud == 1) && (Budow == 3))
                            {
                                if (R3 > 0)
                                    KontrolaAkt = this.DodajBlad(NrForm, Adres, "Liczba kondygnacji", "Liczba kondygnacji musi wynosić 0", KontrolaAkt, TKontrola.BŁĄD);

                                if (R4 > 0)
                                    KontrolaAkt = this.DodajBlad(NrForm, Adres, "Kubatura", "Kubatura budynku musi wynosić 0", KontrolaAkt, TKontrola.BŁĄD);
                            }

                            // For Rbud 2 both the floor count and the volume must be 0.
                            if (Rbud == 2)
                            {
                                if (R3 > 0)
                                    KontrolaAkt = this.DodajBlad(NrForm, Adres, "Liczba kondygnacji", "Liczba kondygnacji budynku niemieszkalnego musi wynosić 0", KontrolaAkt, TKontrola.BŁĄD);

                                if (R4 > 0)
                                    KontrolaAkt = this.DodajBlad(NrForm, Adres, "Kubatura", "Kubatura budynku niemieszkalnego musi wynosić 0", KontrolaAkt, TKontrola.BŁĄD);
                            }

                            // Volume is required only for Rbud 1 with Budow 1 or 2, which fits the
                            // Budow 3 rule above that forces it to 0.
                            if ((Budow == 1) || (Budow == 2))
                            {
                                if ((Rbud == 1) && (R4 < 1))
                                    KontrolaAkt = this.DodajBlad(NrForm, Adres, "Kubatura", "Nie podano kubatury budynku", KontrolaAkt, TKontrola.BŁĄD);
                            }

                            // R7 may be filled only for Rbud 1 with Budow 1, the same case in
                            // which it is required above.
                            if (((Budow == 2) || (Budow == 3)) || (Rbud == 2))
                            {
                                if (R7 != 0)
                                    KontrolaAkt = this.DodajBlad(NrForm, Adres, "Technologia wznoszenia", "Nie można podać technologii wznoszenia dla rozbudowy" +
                                        " lub adaptacji budynku ani dla budynku niemieszkalnego", KontrolaAkt, TKontrola.BŁĄD);
                            }

                            if ((Rbud == 1) && (Budow == 1))
                            {
                                // Converted to double so the division keeps its fraction, and
                                // guarded by Kondygnacje > 0 against dividing by zero. Example:
                                // Izby 3 over 2 floors gives 1.5, which is reported; Izby 6 gives
                                // 3, which passes.
                                double Kondygnacje = R3;
                                double LiczbaIzb = Izby;
                                if (Kondygnacje > 0)
                                {
                                    double IzbyNaKondygnacje = LiczbaIzb / Kondygnacje;
                                    if (IzbyNaKondygnacje < 2)
                                        KontrolaAkt = this.DodajBlad(NrForm, Adres, "Liczba kondygnacji", "Liczba izb na kondygnację (" + IzbyNaKondygnacje.ToString() + ") powinna być większa lub równa 2", KontrolaAkt, TKontrola.OSTRZEŻENIE);
                                }
                            }

                            if ((Rbud == 1) && (Budow == 1))
                            {
                                double Kondygnacje = R3;
                                double PowierzchniaUzytkowa = R5;
                                if (Kondygnacje > 0)
                                {
                                    double PowierzchniaNaKondygnacje = PowierzchniaUzytkowa / Kondygnacje;
                                    // The limit is inclusive: R5 40 over 2 floors gives exactly 20
                                    // and is still reported.
                                    if (PowierzchniaNaKondygnacje <= 20)
                                        KontrolaAkt = this.DodajBlad(NrForm, Adres, "Powierzchnia użytkowa", "Powierzchnia użytkowa mieszkań na kondygnację (" + PowierzchniaNaKondygnacje.ToString() + ") powinna być większa od 20 m kw.", KontrolaAkt, TKontrola.OSTRZEŻENIE);
                                }
                            }

                            // Technologies 2, 3 and 4 warn when Mieszk is 2 or less; technology 5
                            // warns when it is above 2, so the two rules split at the same count.
                            if ((R7 == 2) || (R7 == 3) || (R7 == 4))
                            {
                                if (Mieszk <= 2)
                                    KontrolaAkt = this.DodajBlad(NrForm, Adres, "Technologia", "Technologie: wielkopłytowa (2), wielkoblokowa (3) oraz monolityczna (4) powinny być wybierane dla budynków wielorodzinnych", KontrolaAkt, TKontrola.OSTRZEŻENIE);
                            }

                            if ((R7 == 5) && (Mieszk > 2))
                                KontrolaAkt = this.DodajBlad(NrForm, Adres, "Technologia", "Technologia konstrukcji drewnianych (5) powinna być wybierana dla budynków jednorodzinnych", KontrolaAkt, TKontrola.OSTRZEŻENIE);
                        }

                        // Only records that passed the filter are written back; the new level
                        // replaces whatever the kontrola element held before.
                        REKORD["kontrola"].InnerText = KontrolaAkt.ToString();
                    }

                    (this.MdiParent as FormMain).UstawPasekKrok(1);
                }

                // The same path is overwritten. This is reached only when the loop completes, so
                // an exception part-way through leaves the file on disk as it was, even though
                // earlier records were changed in memory.
                FDOCDane.Save(TParametr.FParamFolderDaneWartosc + TParametr.FPlikDane);

                // An empty grid also results when no record matched the filter, in which case the
                // same "no errors found" message is shown.
                if (this.DataGridViewKontrola.Rows.Count == 0)
                    MessageBox.Show("OK. W zbiorze danych nie znaleziono żadnych błędów.", "Brak błędów", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception Ex)
            {
                // Rows added before the exception stay in the grid, so a partial list of findings
                // stays visible next to the error message.
                MessageBox.Show("Błąd podczas kontroli zbioru: " + Ex.Message);
            }
            finally
            {
                // Runs after success or failure, so the button is always usable again for the next
                // run.
                this.ButtonKontrola.Enabled = true;
            }
        }
    }
}
