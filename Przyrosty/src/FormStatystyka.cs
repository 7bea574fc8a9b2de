/*
 * Reads the records in the data file, keeps only those whose year, quarter and REGON equal the
 * current parameters, and sums sixteen building, dwelling, room and collective-accommodation
 * counts at three levels. The levels are a grand total, each powiat (keyed by woj+pow) and each
 * gmina (keyed by teryt). The grid shows the total row first. Each powiat follows in sorted key
 * order, and under each powiat come the gminy whose teryt starts with that powiat key. The
 * constructor runs the first load. F5 in the grid and the "Odśwież" menu item rerun the same
 * WczytajStatystyki, which rebuilds everything from the file each time.
 */
#region using

using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Resources;
using System.Xml;
using System.IO;

#endregion

namespace Przyrosty
{
    public partial class FormStatystyka : Form
    {
        #region private

        /// <summary>
        /// Created once and reused on every refresh; each Load replaces its previous contents, so
        /// no records from an earlier read remain.
        /// </summary>
        XmlDocument FDOCDane;
        /// <summary>
        /// Used both as the dictionary key of the grand-total entry and as the text shown in its
        /// first cell.
        /// </summary>
        const string RAZEM = "Razem";
        /// <summary>
        /// Only scratch storage for the current record's keys inside WczytajStatystyki; nothing
        /// reads these values between calls.
        /// </summary>
        string SYMBOL_POWIATU;
        string SYMBOL_GMINY;

        #endregion

        #region constructor

        public FormStatystyka()
        {
            InitializeComponent();

            FDOCDane = new XmlDocument();
            // With no resolver, external references such as a DTD are not fetched while the file
            // is loaded.
            FDOCDane.XmlResolver = null;

            // The path is the folder value and the file name joined with no separator added, so
            // the folder value must already end with one.
            if (File.Exists(TParametr.FParamFolderDaneWartosc + TParametr.FPlikDane))
            {
                WczytajStatystyki();
            }
            else
            {
                // The grid is left empty. The refresh handlers call WczytajStatystyki directly,
                // without this existence check.
                MessageBox.Show(@"Brak pliku danych");
            }
        }

        #endregion

        #region  procedure/ function

        /// <summary>
        /// Every call starts from an empty grid and fresh lists and dictionary, so repeated
        /// refreshes show current file contents instead of adding onto old totals.
        /// </summary>
        void WczytajStatystyki()
        {
            DataGridViewStatystyka.Rows.Clear();

            // The lists record each powiat and gmina key once, on first sight, for later sorting
            // and output. The dictionary holds the running sums for the total, powiat and gmina
            // keys.
            ArrayList LPowiat = new ArrayList();
            ArrayList LGmina = new ArrayList();
            Dictionary<string, TStatystyka> DStatystyka = new Dictionary<string, TStatystyka>();
            // The total entry exists before any record is read, so the first grid row is present
            // even when no record matches; it then shows all zeros.
            DStatystyka.Add(RAZEM, new TStatystyka());
            DStatystyka[RAZEM].Wyszczegolnienie = RAZEM;

            FDOCDane.Load(TParametr.FParamFolderDaneWartosc + TParametr.FPlikDane);
            // Only "rekord" elements directly under the root "dane" element are processed.
            XmlNodeList LDane = FDOCDane.SelectNodes(@"/dane/rekord");

            int mieszkania;
            int izby;
            int miejsca_zz;
            bool budowa1;
            bool budowa2;
            bool budowa3;

            // N["name"] returns the first child element with that name, or null if there is none.
            // A record lacking any field read below therefore ends the load with a
            // NullReferenceException.
            foreach (XmlNode N in LDane)
            {
                // Exact string comparison: rok and kwartal are not trimmed, so surrounding
                // whitespace in them excludes the record, while regon must equal the parameter
                // value as stored.
                if ((N[@"rok"].InnerText == TParametr.FParamRokWartosc.ToString()) && (N[@"kwartal"].InnerText == TParametr.FParamKwartalWartosc.ToString()) && (N[@"regon"].InnerText == TParametr.FParamRegonWartosc))
                {
                    // Each numeric field is parsed with 0 passed as the fallback, so it then adds
                    // nothing to the sums.
                    mieszkania = TWspolne.StrToIntDef(N[@"mieszk"].InnerText, 0);
                    izby = TWspolne.StrToIntDef(N[@"izby"].InnerText, 0);
                    miejsca_zz = TWspolne.StrToIntDef(N[@"miejsca_zz"].InnerText, 0);
                    // The budow code is parsed three times, and at most one of the three flags can
                    // be true. A code other than 1, 2 or 3 still counts in the "ogółem" columns
                    // but in none of the new, extended or adapted columns. For example, budow 4
                    // with 3 dwellings adds 1 building and 3 dwellings to the totals only, so the
                    // sub-columns need not add up to the total.
                    budowa1 = (TWspolne.StrToIntDef(N[@"budow"].InnerText.Trim(), 0) == 1);
                    budowa2 = (TWspolne.StrToIntDef(N[@"budow"].InnerText.Trim(), 0) == 2);
                    budowa3 = (TWspolne.StrToIntDef(N[@"budow"].InnerText.Trim(), 0) == 3);

                    // The same sixteen updates are repeated below for the powiat and the gmina. A
                    // change to one block must be copied to the other two, or the rows will stop
                    // agreeing.
                    DStatystyka[RAZEM].LiczbaBudynkowOgolem++;
                    // A building counts once here however many dwellings it has. With mieszkania =
                    // 5, this adds 1, while the dwelling total below adds 5.
                    DStatystyka[RAZEM].LiczbaBudynkowZMieszkaniami += (mieszkania > 0) ? 1 : 0;
                    // Only an obiekt_zz of exactly "T" after trimming counts; "t" or "TAK" do not.
                    DStatystyka[RAZEM].LiczbaBudynkowZOZZ += (N[@"obiekt_zz"].InnerText.Trim() == @"T") ? 1 : 0;
                    DStatystyka[RAZEM].LiczbaBudynkowNowych += (budowa1) ? 1 : 0;
                    DStatystyka[RAZEM].LiczbaBudynkowRozbudowywanych += (budowa2) ? 1 : 0;
                    DStatystyka[RAZEM].LiczbaBudynkowZaadaptowanych += (budowa3) ? 1 : 0;
                    DStatystyka[RAZEM].LiczbaMieszkanOgolem += mieszkania;
                    DStatystyka[RAZEM].LiczbaMieszkanWBudynkachNowych += (budowa1) ? mieszkania : 0;
                    DStatystyka[RAZEM].LiczbaMieszkanWBudynkachRozbudowywanych += (budowa2) ? mieszkania : 0;
                    DStatystyka[RAZEM].LiczbaMieszkanWBudynkachZaadaptowanych += (budowa3) ? mieszkania : 0;
                    DStatystyka[RAZEM].LiczbaIzbOgolem += izby;
                    DStatystyka[RAZEM].LiczbaIzbWBudynkachNowych += (budowa1) ? izby : 0;
                    DStatystyka[RAZEM].LiczbaIzbWBudynkachRozbudowywanych += (budowa2) ? izby : 0;
                    DStatystyka[RAZEM].LiczbaIzbWBudynkachZaadaptowanych += (budowa3) ? izby : 0;
                    DStatystyka[RAZEM].LiczbaMiejscWOZZ += miejsca_zz;

                    // The powiat key is the trimmed woj and pow values joined. During output it is
                    // compared with the first four characters of teryt. For example, woj "14" with
                    // pow "65" gives "1465", which matches a gmina teryt of "1465011".
                    SYMBOL_POWIATU = N[@"woj"].InnerText.Trim() + N[@"pow"].InnerText.Trim();

                    // A key enters its list only when the dictionary lacks it, so the lists never
                    // hold duplicates.
                    if (!DStatystyka.ContainsKey(SYMBOL_POWIATU))
                    {
                        LPowiat.Add(SYMBOL_POWIATU);
                        DStatystyka.Add(SYMBOL_POWIATU, new TStatystyka());
                    }

                    // The label is rewritten for every record, so the last matching record's
                    // nazwa_pow is the one shown. The leading spaces indent powiat rows under the
                    // total.
                    DStatystyka[SYMBOL_POWIATU].Wyszczegolnienie = @"  Powiat " + N[@"nazwa_pow"].InnerText.Trim();
                    DStatystyka[SYMBOL_POWIATU].LiczbaBudynkowOgolem++;
                    DStatystyka[SYMBOL_POWIATU].LiczbaBudynkowZMieszkaniami += (mieszkania > 0) ? 1 : 0;
                    DStatystyka[SYMBOL_POWIATU].LiczbaBudynkowZOZZ += (N[@"obiekt_zz"].InnerText.Trim() == @"T") ? 1 : 0;
                    DStatystyka[SYMBOL_POWIATU].LiczbaBudynkowNowych += (budowa1) ? 1 : 0;
                    DStatystyka[SYMBOL_POWIATU].LiczbaBudynkowRozbudowywanych += (budowa2) ? 1 : 0;
                    DStatystyka[SYMBOL_POWIATU].LiczbaBudynkowZaadaptowanych += (budowa3) ? 1 : 0;
                    DStatystyka[SYMBOL_POWIATU].LiczbaMieszkanOgolem += mieszkania;
                    DStatystyka[SYMBOL_POWIATU].LiczbaMieszkanWBudynkachNowych += (budowa1) ? mieszkania : 0;
                    DStatystyka[SYMBOL_POWIATU].LiczbaMieszkanWBudynkachRozbudowywanych += (budowa2) ? mieszkania : 0;
                    DStatystyka[SYMBOL_POWIATU].LiczbaMieszkanWBudynkachZaadaptowanych += (budowa3) ? mieszkania : 0;
                    DStatystyka[SYMBOL_POWIATU].LiczbaIzbOgolem += izby;
                    DStatystyka[SYMBOL_POWIATU].LiczbaIzbWBudynkachNowych += (budowa1) ? izby : 0;
                    DStatystyka[SYMBOL_POWIATU].LiczbaIzbWBudynkachRozbudowywanych += (budowa2) ? izby : 0;
                    DStatystyka[SYMBOL_POWIATU].LiczbaIzbWBudynkachZaadaptowanych += (budowa3) ? izby : 0;
                    DStatystyka[SYMBOL_POWIATU].LiczbaMiejscWOZZ += miejsca_zz;

                    // A gmina is identified by the whole trimmed teryt, so two gminy with
                    // different teryt but the same name get separate rows.
                    SYMBOL_GMINY = N[@"teryt"].InnerText.Trim();

                    if (!DStatystyka.ContainsKey(SYMBOL_GMINY))
                    {
                        LGmina.Add(SYMBOL_GMINY);
                        DStatystyka.Add(SYMBOL_GMINY, new TStatystyka());
                    }

                    // Four spaces indent gmina rows one step deeper than powiat rows; as with
                    // powiat, the last record's name wins.
                    DStatystyka[SYMBOL_GMINY].Wyszczegolnienie = @"    " + N[@"nazwa_gmi"].InnerText.Trim();
                    DStatystyka[SYMBOL_GMINY].LiczbaBudynkowOgolem++;
                    DStatystyka[SYMBOL_GMINY].LiczbaBudynkowZMieszkaniami += (mieszkania > 0) ? 1 : 0;
                    DStatystyka[SYMBOL_GMINY].LiczbaBudynkowZOZZ += (N[@"obiekt_zz"].InnerText.Trim() == @"T") ? 1 : 0;
                    DStatystyka[SYMBOL_GMINY].LiczbaBudynkowNowych += (budowa1) ? 1 : 0;
                    DStatystyka[SYMBOL_GMINY].LiczbaBudynkowRozbudowywanych += (budowa2) ? 1 : 0;
                    DStatystyka[SYMBOL_GMINY].LiczbaBudynkowZaadaptowanych += (budowa3) ? 1 : 0;
                    DStatystyka[SYMBOL_GMINY].LiczbaMieszkanOgolem += mieszkania;
                    DStatystyka[SYMBOL_GMINY].LiczbaMieszkanWBudynkachNowych += (budowa1) ? mieszkania : 0;
                    DStatystyka[SYMBOL_GMINY].LiczbaMieszkanWBudynkachRozbudowywanych += (budowa2) ? mieszkania : 0;
                    DStatystyka[SYMBOL_GMINY].LiczbaMieszkanWBudynkachZaadaptowanych += (budowa3) ? mieszkania : 0;
                    DStatystyka[SYMBOL_GMINY].LiczbaIzbOgolem += izby;
                    DStatystyka[SYMBOL_GMINY].LiczbaIzbWBudynkachNowych += (budowa1) ? izby : 0;
                    DStatystyka[SYMBOL_GMINY].LiczbaIzbWBudynkachRozbudowywanych += (budowa2) ? izby : 0;
                    DStatystyka[SYMBOL_GMINY].LiczbaIzbWBudynkachZaadaptowanych += (budowa3) ? izby : 0;
                    DStatystyka[SYMBOL_GMINY].LiczbaMiejscWOZZ += miejsca_zz;
                }
            }

            // ArrayList.Sort uses the default comparer, which orders these string keys by
            // current-culture comparison. That sets the row order of powiaty and of gminy within
            // each powiat.
            LPowiat.Sort();
            LGmina.Sort();

            int DataGridViewStatystykaWiersz;

            // The total is always the first row added, at index 0, which the bold styling below
            // relies on.
            DataGridViewStatystykaWiersz = DataGridViewStatystyka.Rows.Add();
            DataGridViewStatystyka[ColumnStatystyka00Wyszczegolnienie.Index, DataGridViewStatystykaWiersz].Value = DStatystyka[RAZEM].Wyszczegolnienie;
            DataGridViewStatystyka[ColumnStatystyka01LiczbaBudynkowOgolem.Index, DataGridViewStatystykaWiersz].Value = DStatystyka[RAZEM].LiczbaBudynkowOgolem;
            DataGridViewStatystyka[ColumnStatystyka02LiczbaBudynkowZMieszkaniami.Index, DataGridViewStatystykaWiersz].Value = DStatystyka[RAZEM].LiczbaBudynkowZMieszkaniami;
            DataGridViewStatystyka[ColumnStatystyka03LiczbaBudynkowZOZZ.Index, DataGridViewStatystykaWiersz].Value = DStatystyka[RAZEM].LiczbaBudynkowZOZZ;
            DataGridViewStatystyka[ColumnStatystyka04LiczbaBudynkowNowych.Index, DataGridViewStatystykaWiersz].Value = DStatystyka[RAZEM].LiczbaBudynkowNowych;
            DataGridViewStatystyka[ColumnStatystyka05LiczbaBudynkowRozbudowywanych.Index, DataGridViewStatystykaWiersz].Value = DStatystyka[RAZEM].LiczbaBudynkowRozbudowywanych;
            DataGridViewStatystyka[ColumnStatystyka06LiczbaBudynkowZaadaptowanych.Index, DataGridViewStatystykaWiersz].Value = DStatystyka[RAZEM].LiczbaBudynkowZaadaptowanych;
            DataGridViewStatystyka[ColumnStatystyka07LiczbaMieszkanOgolem.Index, DataGridViewStatystykaWiersz].Value = DStatystyka[RAZEM].LiczbaMieszkanOgolem;
            DataGridViewStatystyka[ColumnStatystyka08LiczbaMieszkanWBudynkachNowych.Index, DataGridViewStatystykaWiersz].Value = DStatystyka[RAZEM].LiczbaMieszkanWBudynkachNowych;
            DataGridViewStatystyka[ColumnStatystyka09LiczbaMieszkanWBudynkachRozbudowywanych.Index, DataGridViewStatystykaWiersz].Value = DStatystyka[RAZEM].LiczbaMieszkanWBudynkachRozbudowywanych;
            DataGridViewStatystyka[ColumnStatystyka10LiczbaMieszkanWBudynkachZaadaptowanych.Index, DataGridViewStatystykaWiersz].Value = DStatystyka[RAZEM].LiczbaMieszkanWBudynkachZaadaptowanych;
            DataGridViewStatystyka[ColumnStatystyka11LiczbaIzbOgolem.Index, DataGridViewStatystykaWiersz].Value = DStatystyka[RAZEM].LiczbaIzbOgolem;
            DataGridViewStatystyka[ColumnStatystyka12LiczbaIzbWBudynkachNowych.Index, DataGridViewStatystykaWiersz].Value = DStatystyka[RAZEM].LiczbaIzbWBudynkachNowych;
            DataGridViewStatystyka[ColumnStatystyka13LiczbaIzbWBudynkachRozbudowywanych.Index, DataGridViewStatystykaWiersz].Value = DStatystyka[RAZEM].LiczbaIzbWBudynkachRozbudowywanych;
            DataGridViewStatystyka[ColumnStatystyka14LiczbaIzbWBudynkachZaadaptowanych.Index, DataGridViewStatystykaWiersz].Value = DStatystyka[RAZEM].LiczbaIzbWBudynkachZaadaptowanych;
            DataGridViewStatystyka[ColumnStatystyka15LiczbaMiejscWOZZ.Index, DataGridViewStatystykaWiersz].Value = DStatystyka[RAZEM].LiczbaMiejscWOZZ;

            {
                // For each powiat, its row is written first and the matching gminy follow, giving
                // a flat grid that reads as a hierarchy. Every gmina key is scanned for every
                // powiat.
                foreach (string P in LPowiat)
                {
                    DataGridViewStatystykaWiersz = DataGridViewStatystyka.Rows.Add();
                    DataGridViewStatystyka[ColumnStatystyka00Wyszczegolnienie.Index, DataGridViewStatystykaWiersz].Value = DStatystyka[P].Wyszczegolnienie;
                    DataGridViewStatystyka[ColumnStatystyka01LiczbaBudynkowOgolem.Index, DataGridViewStatystykaWiersz].Value = DStatystyka[P].LiczbaBudynkowOgolem;
                    DataGridViewStatystyka[ColumnStatystyka02LiczbaBudynkowZMieszkaniami.Index, DataGridViewStatystykaWiersz].Value = DStatystyka[P].LiczbaBudynkowZMieszkaniami;
                    DataGridViewStatystyka[ColumnStatystyka03LiczbaBudynkowZOZZ.Index, DataGridViewStatystykaWiersz].Value = DStatystyka[P].LiczbaBudynkowZOZZ;
                    DataGridViewStatystyka[ColumnStatystyka04LiczbaBudynkowNowych.Index, DataGridViewStatystykaWiersz].Value = DStatystyka[P].LiczbaBudynkowNowych;
                    DataGridViewStatystyka[ColumnStatystyka05LiczbaBudynkowRozbudowywanych.Index, DataGridViewStatystykaWiersz].Value = DStatystyka[P].LiczbaBudynkowRozbudowywanych;
                    DataGridViewStatystyka[ColumnStatystyka06LiczbaBudynkowZaadaptowanych.Index, DataGridViewStatystykaWiersz].Value = DStatystyka[P].LiczbaBudynkowZaadaptowanych;
                    DataGridViewStatystyka[ColumnStatystyka07LiczbaMieszkanOgolem.Index, DataGridViewStatystykaWiersz].Value = DStatystyka[P].LiczbaMieszkanOgolem;
                    DataGridViewStatystyka[ColumnStatystyka08LiczbaMieszkanWBudynkachNowych.Index, DataGridViewStatystykaWiersz].Value = DStatystyka[P].LiczbaMieszkanWBudynkachNowych;
                    DataGridViewStatystyka[ColumnStatystyka09LiczbaMieszkanWBudynkachRozbudowywanych.Index, DataGridViewStatystykaWiersz].Value = DStatystyka[P].LiczbaMieszkanWBudynkachRozbudowywanych;
                    DataGridViewStatystyka[ColumnStatystyka10LiczbaMieszkanWBudynkachZaadaptowanych.Index, DataGridViewStatystykaWiersz].Value = DStatystyka[P].LiczbaMieszkanWBudynkachZaadaptowanych;
                    DataGridViewStatystyka[ColumnStatystyka11LiczbaIzbOgolem.Index, DataGridViewStatystykaWiersz].Value = DStatystyka[P].LiczbaIzbOgolem;
                    DataGridViewStatystyka[ColumnStatystyka12LiczbaIzbWBudynkachNowych.Index, DataGridViewStatystykaWiersz].Value = DStatystyka[P].LiczbaIzbWBudynkachNowych;
                    DataGridViewStatystyka[ColumnStatystyka13LiczbaIzbWBudynkachRozbudowywanych.Index, DataGridViewStatystykaWiersz].Value = DStatystyka[P].LiczbaIzbWBudynkachRozbudowywanych;
                    DataGridViewStatystyka[ColumnStatystyka14LiczbaIzbWBudynkachZaadaptowanych.Index, DataGridViewStatystykaWiersz].Value = DStatystyka[P].LiczbaIzbWBudynkachZaadaptowanych;
                    DataGridViewStatystyka[ColumnStatystyka15LiczbaMiejscWOZZ.Index, DataGridViewStatystykaWiersz].Value = DStatystyka[P].LiczbaMiejscWOZZ;

                    foreach (string G in LGmina)
                    {
                        // Substring(0, 4) throws ArgumentOutOfRangeException for a teryt shorter
                        // than four characters. A gmina whose first four characters equal no
                        // powiat key is summed but never shown.
                        if (P == G.Substring(0, 4))
                        {
                            DataGridViewStatystykaWiersz = DataGridViewStatystyka.Rows.Add();
                            DataGridViewStatystyka[ColumnStatystyka00Wyszczegolnienie.Index, DataGridViewStatystykaWiersz].Value = DStatystyka[G].Wyszczegolnienie;
                            DataGridViewStatystyka[ColumnStatystyka01LiczbaBudynkowOgolem.Index, DataGridViewStatystykaWiersz].Value = DStatystyka[G].LiczbaBudynkowOgolem;
                            DataGridViewStatystyka[ColumnStatystyka02LiczbaBudynkowZMieszkaniami.Index, DataGridViewStatystykaWiersz].Value = DStatystyka[G].LiczbaBudynkowZMieszkaniami;
                            DataGridViewStatystyka[ColumnStatystyka03LiczbaBudynkowZOZZ.Index, DataGridViewStatystykaWiersz].Value = DStatystyka[G].LiczbaBudynkowZOZZ;
                            DataGridViewStatystyka[ColumnStatystyka04LiczbaBudynkowNowych.Index, DataGridViewStatystykaWiersz].Value = DStatystyka[G].LiczbaBudynkowNowych;
                            DataGridViewStatystyka[ColumnStatystyka05LiczbaBudynkowRozbudowywanych.Index, DataGridViewStatystykaWiersz].Value = DStatystyka[G].LiczbaBudynkowRozbudowywanych;
                            DataGridViewStatystyka[ColumnStatystyka06LiczbaBudynkowZaadaptowanych.Index, DataGridViewStatystykaWiersz].Value = DStatystyka[G].LiczbaBudynkowZaadaptowanych;
                            DataGridViewStatystyka[ColumnStatystyka07LiczbaMieszkanOgolem.Index, DataGridViewStatystykaWiersz].Value = DStatystyka[G].LiczbaMieszkanOgolem;
                            DataGridViewStatystyka[ColumnStatystyka08LiczbaMieszkanWBudynkachNowych.Index, DataGridViewStatystykaWiersz].Value = DStatystyka[G].LiczbaMieszkanWBudynkachNowych;
                            DataGridViewStatystyka[ColumnStatystyka09LiczbaMieszkanWBudynkachRozbudowywanych.Index, DataGridViewStatystykaWiersz].Value = DStatystyka[G].LiczbaMieszkanWBudynkachRozbudowywanych;
                            DataGridViewStatystyka[ColumnStatystyka10LiczbaMieszkanWBudynkachZaadaptowanych.Index, DataGridViewStatystykaWiersz].Value = DStatystyka[G].LiczbaMieszkanWBudynkachZaadaptowanych;
                            DataGridViewStatystyka[ColumnStatystyka11LiczbaIzbOgolem.Index, DataGridViewStatystykaWiersz].Value = DStatystyka[G].LiczbaIzbOgolem;
                            DataGridViewStatystyka[ColumnStatystyka12LiczbaIzbWBudynkachNowych.Index, DataGridViewStatystykaWiersz].Value = DStatystyka[G].LiczbaIzbWBudynkachNowych;
                            DataGridViewStatystyka[ColumnStatystyka13LiczbaIzbWBudynkachRozbudowywanych.Index, DataGridViewStatystykaWiersz].Value = DStatystyka[G].LiczbaIzbWBudynkachRozbudowywanych;
                            DataGridViewStatystyka[ColumnStatystyka14LiczbaIzbWBudynkachZaadaptowanych.Index, DataGridViewStatystykaWiersz].Value = DStatystyka[G].LiczbaIzbWBudynkachZaadaptowanych;
                            DataGridViewStatystyka[ColumnStatystyka15LiczbaMiejscWOZZ.Index, DataGridViewStatystykaWiersz].Value = DStatystyka[G].LiczbaMiejscWOZZ;
                        }
                    }
                }

                // Row 0 always exists because the total row is added unconditionally, so only the
                // total row is bold. A new Font object is created on each refresh.
                DataGridViewStatystyka.Rows[0].DefaultCellStyle.Font = new System.Drawing.Font(DataGridViewStatystyka.Font, System.Drawing.FontStyle.Bold);
            }
        }

        #endregion

        #region event

        /// <summary>
        /// Only fires while the grid has keyboard focus, and F5 is the only key handled.
        /// </summary>
        private void DataGridViewStatystyka_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F5:
                    WczytajStatystyki();
                    break;
            }
        }

        /// <summary>
        /// Runs the same full reload as F5, from the grid's context menu.
        /// </summary>
        private void ToolStripMenuItemOdswiez_Click(object sender, System.EventArgs e)
        {
            WczytajStatystyki();
        }

        #endregion
    }
}
