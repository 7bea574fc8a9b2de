/*
 * Merges building records from chosen XML files into the unit's own XML data file. Files are first
 * added to a grid, each with a count of the records that carry the unit's REGON. That count, taken
 * once by GetLiczbaRekordow, later decides whether a file is opened at all and also sizes the
 * progress bar. ButtonImportuj_Click reloads the shared FDOCDane document and recognises one of
 * three layouts for each file: old flat records, a header with rekordy, or a header with przyrost.
 * It asks FormImportDialog about buildings that CzyBudynekWDanych already finds, and appends each
 * accepted record as a new rekord with 86 child elements. GetNoweID, GetNowyNrFormularza and
 * CzyBudynekWDanych read FDOCDane, so they answer correctly only after that reload; records
 * appended earlier in the run count for them, and the merged document is saved once, after the
 * last file.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace Przyrosty
{
    public partial class FormImport : Form
    {
        /// <summary>
        /// Until ButtonImportuj_Click loads the data file, FDOCDane has no /dane root. GetNoweID
        /// and GetNowyNrFormularza would then find no records and return 1, and CzyBudynekWDanych
        /// would find no match, so these helpers only give meaningful answers inside an import.
        /// </summary>
        public FormImport()
        {
            // Runs first in the constructor, because the next statement sets a property on
            // FileDialogOpen, which must already exist at that point.
            InitializeComponent();
            // Only .xml files are offered. The dialog allows multiple selection.
            FileDialogOpen.Filter = "Pliki XML (*.xml)|*.xml";
            // This document is reused across imports and reloaded from the data file at the start
            // of each one.
            FDOCDane = new XmlDocument();
        }

        /// <summary>
        /// Adds the files picked in the open dialog to the grid, one row per new path, each with
        /// its name and its count of importable records. The count is taken here, so a file edited
        /// after being listed keeps its old count until it is removed and added again.
        /// </summary>
        private void ButtonDodajPliki_Click(object sender, EventArgs e)
        {
            // A cancelled dialog leaves the grid as it was, and nothing below runs.
            if (FileDialogOpen.ShowDialog() == DialogResult.OK)
            {
                // Each selected path is checked against the grid as it stands at that moment, so
                // rows added earlier in this same loop are already part of the check.
                for (int i = 0; i < FileDialogOpen.FileNames.Length; i++)
                {
                    // Already-listed files and the data file itself are silently ignored.
                    if (!CzyPlikNaLiscie(FileDialogOpen.FileNames[i]))
                    {
                        // Rows.Add with no arguments appends one empty row and returns its index,
                        // which the two cell assignments below use to address that row.
                        int index = DataGridViewPliki.Rows.Add();
                        // The path is stored exactly as the dialog returned it. CzyPlikNaLiscie
                        // compares later selections against this string, and the import passes it
                        // to XmlDocument.Load, so it has to stay the unaltered full path.
                        DataGridViewPliki[ColumnPlikiNazwa.Index, index].Value = FileDialogOpen.FileNames[i];
                        // The count is taken once, now, and stored in the grid. The import later
                        // uses it both to skip empty files and as the progress maximum.
                        DataGridViewPliki[ColumnPlikiLiczbaRekordow.Index, index].Value = GetLiczbaRekordow(FileDialogOpen.FileNames[i]);
                    }
                }
            }
        }

        /// <summary>
        /// Sums the stored counts. Each cell was filled when its row was added, and a value that
        /// does not parse counts as 0.
        /// </summary>
        private int GetSumaRekordow()
        {
            // Starts at 0, so an empty grid gives 0. The progress maximum then equals the row
            // count alone.
            int suma = 0;
            // Walks every grid row, including rows whose count is 0. Those rows add nothing to the
            // sum.
            for (int i = 0; i < DataGridViewPliki.Rows.Count; i++)
            {
                // ToString is called on each count cell, which relies on every row having had its
                // count filled when it was added. Example: rows holding 4, 0 and 7 give a sum of
                // 11.
                suma = suma + TWspolne.StrToIntDef(DataGridViewPliki[ColumnPlikiLiczbaRekordow.Index, i].Value.ToString(), 0);
            }
            // The import adds the number of rows to this sum to get the progress maximum, so both
            // must come from the same grid contents.
            return suma;
        }

        /// <summary>
        /// Counts the records that would be imported from the file, that is, those for the unit's
        /// own REGON. For the two newer generations REGON is checked once in the header, so the
        /// count is either all records or 0. For the old flat format each record's regon element is
        /// checked. Any exception gives 0: an unreadable file, no header attribute, or a record
        /// without regon. Such a file stays on the list, but the import skips it.
        /// </summary>
        private int GetLiczbaRekordow(string APlik)
        {
            // Stays 0 unless one of the branches below finds matching records.
            int lic = 0;
            // This local document hides the field of the same name, so counting never touches the
            // merged data held by the form.
            XmlDocument FDOCDane = new XmlDocument();
            // Everything that touches the file runs inside this try. A read, parse or missing-node
            // failure at any point therefore ends in the catch below.
            try
            {
                // Reads and parses the whole file. A file that cannot be opened, or malformed XML,
                // throws here, and the count becomes 0.
                FDOCDane.Load(APlik);
                // The export check is made only after the header check. CzyEksportPlikuNowy alone
                // cannot tell an old-format file from a header-format file without przyrost nodes.
                if (CzyFormatPlikuNowy(FDOCDane))
                {
                    // Reached only for header files, so the header node read next is known to
                    // exist, because CzyFormatPlikuNowy has just found it.
                    if (CzyEksportPlikuNowy(FDOCDane))
                    {
                        // SelectSingleNode returns the first /dane/ogolne node. Any further header
                        // nodes are not consulted.
                        XmlNode docNodeOgolne = FDOCDane.SelectSingleNode("/dane/ogolne");
                        // The header REGON decides for the whole file. When the regon attribute is
                        // absent, Attributes returns null and reading Value throws, so such a file
                        // counts as 0.
                        if (docNodeOgolne.Attributes["regon"].Value == TParametr.FParamRegonWartosc)
                        {
                            // Counts przyrost nodes only. Rekord nodes in the same file are not
                            // counted, which matches what the import reads for this layout.
                            // Example: a matching header with 5 przyrost nodes gives 5.
                            XmlNodeList docNodeList = FDOCDane.SelectNodes("/dane/rekordy/przyrost");
                            lic = docNodeList.Count;
                        }
                    }
                    else
                    {
                        // Same header read as in the przyrost branch, here for files whose records
                        // are rekord nodes under /dane/rekordy.
                        XmlNode docNodeOgolne = FDOCDane.SelectSingleNode("/dane/ogolne");
                        if (docNodeOgolne.Attributes["regon"].Value == TParametr.FParamRegonWartosc)
                        {
                            // Counts only the rekord nodes under /dane/rekordy, the same nodes the
                            // rekordy branch of the import walks. Example: 3 such nodes under a
                            // matching header give 3, and a foreign header gives 0.
                            XmlNodeList docNodeList = FDOCDane.SelectNodes("/dane/rekordy/rekord");
                            lic = docNodeList.Count;
                        }
                    }
                }
                else
                {
                    // In the old layout, records sit directly under /dane, and each carries its
                    // own REGON, which is checked record by record below.
                    XmlNodeList docNodeList = FDOCDane.SelectNodes("/dane/rekord");
                    foreach (XmlNode docNode in docNodeList)
                    {
                        // The indexer returns the first regon child element, or null when there is
                        // none. A null makes InnerText throw, and the whole file count falls to 0.
                        // The comparison is exact, so a REGON with surrounding spaces counts as
                        // foreign.
                        if (docNode["regon"].InnerText == TParametr.FParamRegonWartosc)
                        {
                            // Example: 4 records of which 3 carry the unit's REGON give a count of
                            // 3.
                            ++lic;
                        }
                    }
                }
            }
            catch
            {
                // Discards any partial count. Example: if two records matched and the third has no
                // regon element, the result is 0, not 2.
                lic = 0;
            }
            // This value is stored in the grid and is the only count the import consults, since
            // the import never recounts a file.
            return lic;
        }

        /// <summary>
        /// Presence of /dane/ogolne marks the two newer generations. The old format has bare
        /// /dane/rekord elements with every field inside each record.
        /// </summary>
        private bool CzyFormatPlikuNowy(XmlDocument AXML)
        {
            // Defaults to false, so a document without the header node is treated as the old
            // layout.
            bool res = false;
            // The path is absolute from the document root, so the root element must be named dane
            // for either header layout to be recognised.
            XmlNodeList docNodeList = AXML.SelectNodes("/dane/ogolne");
            // One header node is enough, and any larger number counts the same.
            if (docNodeList.Count > 0)
            {
                res = true;
            }
            return res;
        }

        /// <summary>
        /// At least one /dane/rekordy/przyrost node marks the newest export. A header-format file
        /// with no przyrost nodes is treated as the rekordy generation, even when it is empty.
        /// </summary>
        private bool CzyEksportPlikuNowy(XmlDocument AXML)
        {
            // Defaults to false, so a header file is taken as the rekordy layout unless a przyrost
            // node proves otherwise.
            bool res = false;
            // Only przyrost nodes directly under /dane/rekordy count. GetLiczbaRekordow and the
            // import use this same path.
            XmlNodeList docNodeList = AXML.SelectNodes("/dane/rekordy/przyrost");
            if (docNodeList.Count > 0)
            {
                res = true;
            }
            return res;
        }

        /// <summary>
        /// Rejects the unit's own data file, so it cannot be imported into itself. Both paths are
        /// compared in full, with backslashes taken as the system's separator. Other files are
        /// rejected when the exact same path string is already listed. The comparison is
        /// case-sensitive, so the same file in different case is listed twice.
        /// </summary>
        private bool CzyPlikNaLiscie(string APlik)
        {
            // Defaults to false, meaning the file may be added.
            bool res = false;
            // GetFullPath resolves a relative path against the current directory and normalises
            // it, so two spellings of the same data file, one relative and one absolute, compare
            // equal. The data file path is the folder value and the file name joined with no
            // separator, so the folder value is expected to end with one.
            if (Path.GetFullPath(APlik.Replace('\\', Path.DirectorySeparatorChar)) == Path.GetFullPath((TParametr.FParamFolderDaneWartosc + TParametr.FPlikDane).Replace('\\', Path.DirectorySeparatorChar)))
            {
                res = true;
            }
            else
            {
                // Reached only for paths other than the data file. The scan runs once over the
                // rows currently in the grid.
                for (int i = 0; i < DataGridViewPliki.Rows.Count; i++)
                {
                    // Plain string equality on the stored name, so only an identical path string
                    // counts as already listed.
                    if (DataGridViewPliki[ColumnPlikiNazwa.Index, i].Value.ToString() == APlik)
                    {
                        res = true;
                        // One match is enough, so the scan stops there.
                        break;
                    }
                }
            }
            // True both for the data file and for a path already listed. The caller does not tell
            // the two cases apart and simply skips the file without a message.
            return res;
        }

        /// <summary>
        /// Removes the selected rows from the file list. Indices are gathered first and removed
        /// afterwards, because removing while scanning forward would shift the later rows under the
        /// loop.
        /// </summary>
        private void ButtonUsunPliki_Click(object sender, EventArgs e)
        {
            // An ArrayList stores the indices as boxed objects, which is why each one is cast back
            // to int when it is removed.
            ArrayList itemsToRemove = new ArrayList();
            // Collects indices in ascending order. Only rows whose own Selected flag is set are
            // taken.
            for (int i = 0; i < DataGridViewPliki.Rows.Count; i++)
            {
                if (DataGridViewPliki.Rows[i].Selected)
                {
                    itemsToRemove.Add(i);
                }
            }
            // Rows are removed from the highest index down, so earlier removals do not shift rows
            // still to be removed. Example: with rows 1 and 3 selected, removing 1 first would
            // move old row 3 to index 2.
            itemsToRemove.Reverse();
            // Walks the reversed list, so the highest index is removed first.
            for (int i = 0; i < itemsToRemove.Count; i++)
            {
                // The unboxing cast succeeds because only int loop indices were added to the list.
                DataGridViewPliki.Rows.RemoveAt((int)itemsToRemove[i]);
            }
        }

        /// <summary>
        /// Empties the file list. With no rows, a later click on the import button loads nothing,
        /// logs nothing and saves nothing.
        /// </summary>
        private void ButtonCzysc_Click(object sender, EventArgs e)
        {
            DataGridViewPliki.Rows.Clear();
        }
		
		/// <summary>
		/// Resets the main window's progress bar. The form must be an MDI child of FormMain,
		/// because the cast result is used directly.
		/// </summary>
		private void FormImport_FormClosed(object sender, FormClosedEventArgs e)
		{
			(MdiParent as FormMain).UstawPasekValue(0);
		}

        /// <summary>
        /// Returns one above the highest numeric ID attribute in the data. Non-numeric IDs count as
        /// 0, and an empty data file gives 1. Example: IDs "3", "7" and "x" give 8. Every stored
        /// rekord must carry an ID attribute, or this throws.
        /// </summary>
        int GetNoweID()
        {
            // Starts at 0, so an empty data file gives 1 as the first ID.
            int maxID = 0;
            // Overwritten for each record before the comparison, so one record's value never
            // carries over to the next.
            int bieżacyID = 0;

            // Selects every record under the root of the merged document, including records
            // appended earlier in the current import.
            XmlNodeList docNodeList = FDOCDane.SelectNodes("/dane/rekord");
            foreach (XmlNode docNode in docNodeList)
            {
                // When the ID attribute is absent, Attributes returns null and Value throws. A
                // non-numeric ID parses as 0, so it never raises the maximum.
                bieżacyID = TWspolne.StrToIntDef(docNode.Attributes["ID"].Value, 0);
                // Only a strictly larger value replaces the maximum, so repeated IDs change
                // nothing.
                if (bieżacyID > maxID)
                {
                    maxID = bieżacyID;
                }
            }
            // Each call scans every stored record, and the import calls it once for each record it
            // imports.
            return maxID + 1;
        }

        /// <summary>
        /// Returns the next form number within one REGON, year and quarter: the highest numeric
        /// nrform among matching stored records plus one. An empty or non-numeric nrform counts as
        /// 0. Example: matching records numbered 1, 2 and 5 give 6. No matching record gives 1.
        /// Every stored record must have rok, kwartal, regon and nrform child elements, or this
        /// throws.
        /// </summary>
        int GetNowyNrFormularza(string ARegon, string ARok, string AKwartal)
        {
            // Starts at 0, so the first form within one REGON, year and quarter gets number 1.
            int maxNrFormularza = 0;
            int biezacyNrFormularza = 0;

            // Reads all records, including ones appended earlier in this import, so forms imported
            // from several files get consecutive numbers.
            XmlNodeList docNodeList = FDOCDane.SelectNodes("/dane/rekord");
            foreach (XmlNode docNode in docNodeList)
            {
                // All three keys are compared as exact strings, so a quarter stored as "01" does
                // not match one passed as "1". A stored record lacking any of these elements makes
                // the indexer return null, and InnerText then throws.
                if (docNode["rok"].InnerText == ARok && docNode["kwartal"].InnerText == AKwartal && docNode["regon"].InnerText == ARegon)
                {
                    // Example: matching records with nrform "3", "" and "7" give a maximum of 7,
                    // so the method returns 8.
                    biezacyNrFormularza = TWspolne.StrToIntDef(docNode["nrform"].InnerText, 0);
                    if (biezacyNrFormularza > maxNrFormularza)
                    {
                        maxNrFormularza = biezacyNrFormularza;
                    }
                }
            }
            // Only the maximum matters, so gaps in the numbering are never filled. Example:
            // existing numbers 1 and 5 give 6, not 2.
            return maxNrFormularza + 1;
        }

        /// <summary>
        /// Returns nine names looked up from the TERYT dictionaries, in this order: voivodeship,
        /// county, commune, the commune's NazDod, locality, the locality's RMNazwa, street Cecha,
        /// full street name, and GetIndexKL. Slots that cannot be filled stay "".
        /// </summary>
        string[] GetNazwySlownikowe(XmlNode docNodeOgolne, XmlNode docNodeRekord)
        {
            // The array length fixes the number of slots the import reads. Indices 0 to 8 are
            // copied into nine fields of the new record.
            string[] nazwy = new string[9];
            // Each slot starts as "", so callers always get strings, even when the lookups below
            // stop early.
            for (int i = 0; i < nazwy.Length; i++)
                nazwy[i] = "";
            // The six codes start empty. An empty code fails the width checks below, so its lookup
            // is skipped.
            string woj = "";
            string pow = "";
            string gmi = "";
            string rodz = "";
            string miejs = "";
            string sym_u = "";
            // A null header means the old format, with codes as child elements. Otherwise the
            // codes are attributes on the record node.
            if (docNodeOgolne == null)
            {
                // These reads sit outside the try below. A record lacking any of the six code
                // elements therefore throws to the caller instead of producing empty names. In the
                // import, that ends the current file through the per-file catch.
                woj = docNodeRekord["woj"].InnerText.Trim();
                pow = docNodeRekord["pow"].InnerText.Trim();
                gmi = docNodeRekord["gmi"].InnerText.Trim();
                rodz = docNodeRekord["rodz"].InnerText.Trim();
                // The locality code is read from the element named miej_s.
                miejs = docNodeRekord["miej_s"].InnerText.Trim();
                sym_u = docNodeRekord["sym_u"].InnerText.Trim();
            }
            else
            {
                // The attribute reads also sit outside the try. When an attribute is absent,
                // Attributes returns null and Value throws to the caller.
                woj = docNodeRekord.Attributes["woj"].Value.Trim();
                pow = docNodeRekord.Attributes["pow"].Value.Trim();
                gmi = docNodeRekord.Attributes["gmi"].Value.Trim();
                rodz = docNodeRekord.Attributes["rodz"].Value.Trim();
                // Trimming before the width checks lets a code padded with spaces still pass.
                // Example: " 12 " becomes "12" and passes the two-character check.
                miejs = docNodeRekord.Attributes["miej_s"].Value.Trim();
                sym_u = docNodeRekord.Attributes["sym_u"].Value.Trim();
            }
            // Any exception from a lookup stops filling. Names already set are kept, and the
            // remaining slots stay empty.
            try
            {
                // Each level is looked up only when every higher code has its exact width. The
                // voivodeship needs 2 characters, then the county 2, then the commune 2 plus the
                // rodz code 1, then the locality 7, then the street 5. The lookup key grows by
                // concatenation. Example: "12" and "34" look up "1234", and adding "56" and "7"
                // looks up "1234567".
                if (woj.Length == 2)
                {
                    // If the lookup yields null, reading Nazwa throws. The catch below then ends
                    // the filling, and all nine slots stay empty.
                    nazwy[0] = FormMain.ZnajdzWSlowniku(woj, TTeryt.TPoziom.Województwo).Nazwa;
                    if (pow.Length == 2)
                    {
                        // The county key is the voivodeship and county codes joined, four
                        // characters long. A null result throws as it does for the voivodeship,
                        // which leaves slot 0 filled and slots 1 to 8 empty.
                        nazwy[1] = FormMain.ZnajdzWSlowniku(woj + pow, TTeryt.TPoziom.Powiat).Nazwa;
                        if (gmi.Length == 2 && rodz.Length == 1)
                        {
                            // The commune result is checked for null. A missing commune leaves
                            // slots 2 and 3 empty but does not stop the locality and street
                            // lookups below.
                            TTeryt t = FormMain.ZnajdzWSlowniku(woj + pow + gmi + rodz, TTeryt.TPoziom.Gmina);
                            if (t != null)
                            {
                                nazwy[2] = t.Nazwa;
                                // Slot 3 takes NazDod from the same commune entry, so slots 2 and
                                // 3 are filled together or not at all.
                                nazwy[3] = t.NazDod;
                            }
                            // The locality lookup runs even when the commune was not found, but it
                            // still requires valid commune and rodz widths.
                            if (miejs.Length == 7)
                            {
                                // The locality is found by its seven-character code alone. The
                                // voivodeship, county and commune codes are not part of this key.
                                TMiejscowosc M = FormMain.ZnajdzWSlowniku(miejs);
                                if (M != null)
                                {
                                    // Slots 4 and 5 come from a single locality entry, so both are
                                    // filled or both stay empty.
                                    nazwy[4] = M.Nazwa;
                                    nazwy[5] = M.RMNazwa;
                                }
                                // "00000" is the value stored for "no street", so no street lookup
                                // is made for it.
                                if (sym_u.Length == 5 && sym_u != TParametr.ULICA_BRAK_SYMBOL)
                                {
                                    // The street is found by the locality code together with the
                                    // street code, so the same street code under another locality
                                    // is a separate entry.
                                    TUlica U = FormMain.ZnajdzWSlowniku(miejs, sym_u);
                                    if (U != null)
                                    {
                                        nazwy[6] = U.Cecha;
                                        nazwy[7] = U.GetNazwaPelna(false);
                                        // The index value is converted to its string form, because
                                        // every slot holds a string.
                                        nazwy[8] = U.GetIndexKL().ToString();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch
            {

            }
            // Returned even after an exception, carrying whatever slots were filled before it.
            return nazwy;
        }
        
        /// <summary>
        /// Returns true when the data already holds a building with the same year, quarter, TERYT
        /// parts, locality, street, house number, plot number, building number on the plot and
        /// additional address. REGON is not part of the key. Records appended earlier in this run
        /// are included, because they are already in FDOCDane.
        /// </summary>
        private bool CzyBudynekWDanych(XmlNode docNodeOgolne, XmlNode docNodeRekord)
        {
            // Defaults to false, so an empty data file never reports a duplicate.
            bool res = false;
            // All key parts start empty. Each branch below fills them from the layout of the
            // source record.
            string rok = "";
            string kwartal = "";
            string woj = "";
            string pow = "";
            string gmi = "";
            string rodz = "";
            string miejs = "";
            string sym_u = "";
            string nrdomu = "";
            string nr_dzialki = "";
            // Kept as a number, so "01" and "1" compare equal in the loop below.
            int nr_b_na_nier = 0;
            string adres_dod = "";
            // A null header means the old format. Every field is then a child element of the
            // record, including year and quarter. In the newer formats the year and quarter come
            // from the file header, and the address comes from attributes on the record node.
            if (docNodeOgolne == null)
            {
                // Year and quarter are read untrimmed, and the loop compares them untrimmed. The
                // import also stores them untrimmed, so a record re-imported unchanged still
                // matches.
                rok = docNodeRekord["rok"].InnerText;
                kwartal = docNodeRekord["kwartal"].InnerText;
                // The TERYT codes and the locality are taken untrimmed, the same way the import
                // copies them into a stored record.
                woj = docNodeRekord["woj"].InnerText;
                pow = docNodeRekord["pow"].InnerText;
                gmi = docNodeRekord["gmi"].InnerText;
                rodz = docNodeRekord["rodz"].InnerText;
                miejs = docNodeRekord["miej_s"].InnerText;
                // A blank street symbol is replaced with "00000", the same value the import
                // stores. Without this, a record stored from a blank source would never match that
                // source again.
                sym_u = (docNodeRekord["sym_u"].InnerText.Trim().Length == 0 ? TParametr.ULICA_BRAK_SYMBOL : docNodeRekord["sym_u"].InnerText);
                // An old-layout record must have a nrdomu element. Otherwise the indexer returns
                // null and InnerText throws out of this method.
                nrdomu = docNodeRekord["nrdomu"].InnerText.Trim();
                // Old-format files may lack nr_dzialki and nr_b_na_nier. The defaults "" and 1 are
                // the same values the old-format import stores, so a re-imported record still
                // matches.
                nr_dzialki = (docNodeRekord["nr_dzialki"] == null ? "" : docNodeRekord["nr_dzialki"].InnerText.Trim());
                // The building number on the plot is compared as a number, with 1 for missing or
                // non-numeric text. Example: "01", "1", "" and "x" are all equal here.
                nr_b_na_nier = (docNodeRekord["nr_b_na_nier"] == null ? 1 : TWspolne.StrToIntDef(docNodeRekord["nr_b_na_nier"].InnerText.Trim(), 1));
                // adres_dod must exist as a child element. Unlike nr_dzialki, it has no default
                // when absent.
                adres_dod = docNodeRekord["adres_dod"].InnerText.Trim();
            }
            else
            {
                // In the header layouts, year and quarter belong to the file, so every record of
                // one file shares them in its key.
                rok = docNodeOgolne.Attributes["rok"].Value;
                kwartal = docNodeOgolne.Attributes["kwartal"].Value;
                // The header layouts keep the address codes as attributes of the record node. Each
                // one must exist, or Value on a null attribute throws.
                woj = docNodeRekord.Attributes["woj"].Value;
                pow = docNodeRekord.Attributes["pow"].Value;
                gmi = docNodeRekord.Attributes["gmi"].Value;
                rodz = docNodeRekord.Attributes["rodz"].Value;
                miejs = docNodeRekord.Attributes["miej_s"].Value;
                // The same blank-to-"00000" rule as in the old-layout branch, so both layouts
                // store and compare street symbols alike.
                sym_u = (docNodeRekord.Attributes["sym_u"].Value.Trim().Length == 0 ? TParametr.ULICA_BRAK_SYMBOL : docNodeRekord.Attributes["sym_u"].Value);
                nrdomu = docNodeRekord.Attributes["nrdomu"].Value.Trim();
                // Here nr_dzialki has no default and must be present as an attribute.
                nr_dzialki = docNodeRekord.Attributes["nr_dzialki"].Value.Trim();
                // A non-numeric value becomes 1, so "x" and "1" are treated as the same building
                // number on the plot.
                nr_b_na_nier = TWspolne.StrToIntDef(docNodeRekord.Attributes["nr_b_na_nier"].Value.Trim(), 1);
                adres_dod = docNodeRekord.Attributes["adres_dod"].Value.Trim();
            }

            // The list is taken fresh on every call. It therefore includes records appended
            // earlier in this import, even ones from the same source file.
            XmlNodeList docNodeListRekord = FDOCDane.SelectNodes("/dane/rekord");
            foreach (XmlNode docNodeBudynek in docNodeListRekord)
            {
                // House number, plot number and additional address are trimmed on both sides
                // before comparing. The TERYT parts, locality, street symbol, year and quarter
                // must match exactly, including case and surrounding spaces. Stored records must
                // have all these child elements, or this throws.
                if (rok == docNodeBudynek["rok"].InnerText && kwartal == docNodeBudynek["kwartal"].InnerText
                    && woj == docNodeBudynek["woj"].InnerText && pow == docNodeBudynek["pow"].InnerText
                    && gmi == docNodeBudynek["gmi"].InnerText && rodz == docNodeBudynek["rodz"].InnerText
                    && miejs == docNodeBudynek["miej_s"].InnerText && sym_u == docNodeBudynek["sym_u"].InnerText
                    && nrdomu == docNodeBudynek["nrdomu"].InnerText.Trim() && nr_dzialki == docNodeBudynek["nr_dzialki"].InnerText.Trim()
                    && nr_b_na_nier == TWspolne.StrToIntDef(docNodeBudynek["nr_b_na_nier"].InnerText.Trim(), 1)
                    && adres_dod == docNodeBudynek["adres_dod"].InnerText.Trim()
                    )
                {
                    // A single match is enough, and the scan stops at the first one.
                    res = true;
                    break;
                }
            }
            // True sends the caller to the duplicate dialog or to the remembered choice. False
            // lets the record be imported without asking.
            return res;
        }

        /// <summary>
        /// Imports every listed file whose stored count is above zero into the merged data file,
        /// logs each building and its outcome, and saves once at the end. A failure inside one file
        /// is logged, and the remaining files still run. A failure loading or saving the data file
        /// ends the whole run with a message box.
        /// </summary>
        private void ButtonImportuj_Click(object sender, EventArgs e)
        {
            // The list buttons stay disabled while the import runs. The duplicate dialog pumps
            // messages, and the loop indexes rows by position, so the list must not change. The
            // finally block re-enables them on every path.
            ButtonCzysc.Enabled = false;
            ButtonDodajPliki.Enabled = false;
            ButtonImportuj.Enabled = false;
            ButtonUsunPliki.Enabled = false;
            // The log is cleared at the start of every run, so it shows only the current import.
            TextBoxInfo.Text = "";

            (MdiParent as FormMain).UstawPasekValue(0);

            // Everything from here up to the save runs under the outer catch. That includes the
            // count check at the top of each file's iteration, which sits outside the per-file
            // try.
            try
            {
                // With an empty list, nothing is loaded, logged or saved, and no totals are
                // written.
                if (DataGridViewPliki.Rows.Count > 0)
                {
                    // The merged data file is reloaded on every run, so records appended and saved
                    // by an earlier run are seen by the duplicate check, the ID numbering and the
                    // form numbering below. If this load throws, the outer catch reports it and
                    // nothing is saved. The progress maximum set next is the sum of the per-file
                    // counts plus one step per file, because each counted record steps the bar
                    // once and each file steps it once more after its loop.
                    FDOCDane.Load(TParametr.FParamFolderDaneWartosc + TParametr.FPlikDane);

                    (MdiParent as FormMain).UstawPasekMaximum(GetSumaRekordow() + DataGridViewPliki.Rows.Count);

                    // lic counts imported records, and poc counts skipped duplicates and
                    // foreign-REGON entries. wybor holds the remembered duplicate choice for this
                    // run: 0 means none, and 1, 2 or 3 answer every later duplicate without
                    // asking.
                    int lic = 0;
                    int poc = 0;
                    int wybor = 0;
					
                    // Files are processed in grid order. Example of the progress arithmetic: two
                    // files with counts 3 and 0 give a maximum of 3 + 2 = 5. The first file steps
                    // three times for its records and once after them, the second only once, and
                    // the bar reaches 5.
                    for (int plik = 0; plik < DataGridViewPliki.Rows.Count; plik++)
                    {
                        // Files whose stored count is 0 are not opened at all. The count was taken
                        // when the file was added to the list and is not refreshed here.
                        if (TWspolne.StrToIntDef(DataGridViewPliki[ColumnPlikiLiczbaRekordow.Index, plik].Value.ToString(), 0) > 0)
                        {
                            // Each file has its own try, so one broken file is logged and the rest
                            // still import. Records appended from that file before the exception
                            // stay in the merged document and are saved with the rest; the record
                            // being filled when it came is removed by the catch.
                            XmlNode nNewRekord = null;
                            // An exception in this block affects only the current file, and the
                            // loop then continues with the next row.
                            try
                            {
                                // A new document is used for each file, so nothing from one source
                                // file carries over to the next. Only FDOCDane accumulates across
                                // files.
                                XmlDocument FDOCBudynki = new XmlDocument();
                                // The file is loaded before its name is logged, so a file that
                                // fails to load shows only the error line.
                                FDOCBudynki.Load(DataGridViewPliki[ColumnPlikiNazwa.Index, plik].Value.ToString());
                                // The logged name is the grid string, the same one that was just
                                // loaded.
                                Loguj(DataGridViewPliki[ColumnPlikiNazwa.Index, plik].Value.ToString());
                                // The generation is decided from the header first and then from
                                // the node kind, the same order GetLiczbaRekordow uses, so the
                                // count shown in the list and the import read the same nodes.
                                if (CzyFormatPlikuNowy(FDOCBudynki))
                                {
                                    if (CzyEksportPlikuNowy(FDOCBudynki))
                                    {
                                        #region Import pliku w nowym formacie eksportu (przyrost)
                                        // Declared here and assigned just below. Both refer to
                                        // nodes of the source file, not of FDOCDane.
                                        XmlNodeList docNodeList;
                                        XmlNode docNodeOgolne;

                                        // All przyrost nodes of the file, in document order, which
                                        // is also the order in which they are imported and receive
                                        // new IDs and form numbers.
                                        docNodeList = FDOCBudynki.SelectNodes("/dane/rekordy/przyrost");
                                        // The header supplies REGON, year, quarter and the other
                                        // per-file fields that are copied into each record below.
                                        docNodeOgolne = FDOCBudynki.SelectSingleNode("/dane/ogolne");
                                        // REGON in the header is compared exactly, without
                                        // trimming, like in GetLiczbaRekordow.
                                        if (docNodeOgolne.Attributes["regon"].Value == TParametr.FParamRegonWartosc)
                                        {
                                            // Each przyrost node is handled fully, from the
                                            // duplicate check to the append, before the next one
                                            // is read. Later nodes in the same file therefore see
                                            // the earlier ones in FDOCDane.
                                            foreach (XmlNode docNodeBudynek in docNodeList)
                                            {
                                                // Records without a duplicate keep this true and are
                                                // imported without asking.
                                                bool obslBudynek = true;
                                                // The przyrost node is read by child position, not
                                                // by name. Child 0 holds the main fields and itself
                                                // contains the Mieszkanie block (child 0) and the ObiektZZ
                                                // block (child 1). Child 1 holds the B07 fields. Any
                                                // extra element or comment node placed before these
                                                // would shift the positions. Whitespace-only text is
                                                // dropped by XmlDocument's default loading, so it
                                                // does not shift them.
                                                XmlNode docNodeBudynekWykaz = docNodeBudynek.ChildNodes[0];
                                                // Child 1 of the przyrost node. When the node has
                                                // fewer than two children, the ChildNodes indexer
                                                // returns null, and the first attribute read from it
                                                // below throws, which ends this file.
                                                XmlNode docNodeBudynekB07 = docNodeBudynek.ChildNodes[1];
                                                XmlNode docNodeBudynekMieszkanie = docNodeBudynekWykaz.ChildNodes[0];
                                                // A main child with fewer than two children makes
                                                // this null as well, and the first ObiektZZ
                                                // attribute read below then throws.
                                                XmlNode docNodeBudynekObiektZZ = docNodeBudynekWykaz.ChildNodes[1];

                                                // The building is logged before the duplicate check,
                                                // so every handled record appears in the log before
                                                // its outcome line. A missing attribute here throws
                                                // and ends this file through the per-file catch.
                                                Loguj("BUDYNEK - Rok " + docNodeOgolne.Attributes["rok"].Value + ", Kwartał " + docNodeOgolne.Attributes["kwartal"].Value + ", Teryt " + docNodeBudynek.Attributes["woj"].Value + docNodeBudynek.Attributes["pow"].Value + docNodeBudynek.Attributes["gmi"].Value + docNodeBudynek.Attributes["rodz"].Value + ", SymM " + docNodeBudynek.Attributes["miej_s"].Value + ", SymU " + docNodeBudynek.Attributes["sym_u"].Value + ", NrDomu " + docNodeBudynek.Attributes["nrdomu"].Value.Trim() + ", NrDziałki " + docNodeBudynek.Attributes["nr_dzialki"].Value.Trim() + ", NrBudNaN " + docNodeBudynek.Attributes["nr_b_na_nier"].Value + ", AdresDod " + docNodeBudynek.Attributes["adres_dod"].Value.Trim());
                                                // Only records already present in the data reach the
                                                // dialog. All other records skip this block and are
                                                // imported as they are.
                                                if (CzyBudynekWDanych(docNodeOgolne, docNodeBudynek) == true)
                                                {
                                                    // Assigned on every path that reaches the switch:
                                                    // from wybor, from the dialog, or from the value set
                                                    // just before leaving the loop.
                                                    int wyborBudynek;
                                                    // A remembered choice answers every later duplicate
                                                    // in this run, in this file and in the following
                                                    // files, without showing the dialog. It is reset on
                                                    // each click, because wybor is local to this
                                                    // handler. Only values above 0 count as remembered.
                                                    if (wybor > 0)
                                                    {
                                                        wyborBudynek = wybor;// już zapamiętany
                                                    }
                                                    else
                                                    {
                                                        // The dialog gets the file header and the incoming
                                                        // record so it can show the building. It is shown
                                                        // modally, so the loop waits for the answer.
                                                        FormImportDialog dialog = new FormImportDialog(docNodeOgolne, docNodeBudynek);
                                                        // Passing this form as the owner keeps the dialog
                                                        // above the import form, and the call blocks until
                                                        // the user closes it.
                                                        DialogResult wynik = dialog.ShowDialog(this);
                                                        if (wynik == DialogResult.OK)
                                                        {
                                                            // The choice is read only after OK and then drives
                                                            // the switch below.
                                                            wyborBudynek = dialog.FBudynekWybor;
                                                            // The choice is kept for the rest of the run only
                                                            // when the user asks for it. Otherwise the next
                                                            // duplicate asks again.
                                                            if (dialog.FCzyZapamietacWybor == true)
                                                            {
                                                                // Stored only after OK, and only when the user asks
                                                                // for it. A cancelled dialog never changes wybor.
                                                                wybor = wyborBudynek;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // The break right after this leaves the record loop
                                                            // of this file, so this value never reaches the
                                                            // switch.
                                                            wyborBudynek = 0;
                                                            obslBudynek = false;
                                                            // Any dialog result other than OK leaves the record
                                                            // loop of this file. The remaining records of the
                                                            // file are neither imported nor counted, and the bar
                                                            // is not stepped for them. The following files are
                                                            // still processed, and records imported so far stay
                                                            // in the data.
                                                            break;
                                                        }
                                                    }
                                                    // Choices 1 and 2 import the duplicate with a note
                                                    // added to its additional address, and 3 skips it.
                                                    // Any other value imports it unchanged.
                                                    switch (wyborBudynek)
                                                    {
                                                        case 1:
                                                            {
                                                                if (docNodeOgolne == null)
                                                                {
                                                                    docNodeBudynek["adres_dod"].InnerText = (docNodeBudynek["adres_dod"].InnerText.Trim().Length == 0 ? "Kolejny budynek pod tym adresem" : docNodeBudynek["adres_dod"].InnerText.Trim() + Environment.NewLine + "Kolejny budynek pod tym adresem");
                                                                }
                                                                else
                                                                {
                                                                    // The note is written into the source node, and the
                                                                    // later copy of adres_dod picks it up. An empty
                                                                    // address becomes the note alone. Otherwise the
                                                                    // result is the trimmed address, a line break, then
                                                                    // the note. Example: "lok. B" becomes "lok. B", a
                                                                    // new line, "Kolejny budynek pod tym adresem".
                                                                    docNodeBudynek.Attributes["adres_dod"].Value = (docNodeBudynek.Attributes["adres_dod"].Value.Trim().Length == 0 ? "Kolejny budynek pod tym adresem" : docNodeBudynek.Attributes["adres_dod"].Value.Trim() + Environment.NewLine + "Kolejny budynek pod tym adresem");
                                                                }
                                                                break;
                                                            }
                                                        case 2:
                                                            {
                                                                if (docNodeOgolne == null)
                                                                {
                                                                    docNodeBudynek["adres_dod"].InnerText = (docNodeBudynek["adres_dod"].InnerText.Trim().Length == 0 ? "Taki sam adres w innej lokalizacji" : docNodeBudynek["adres_dod"].InnerText.Trim() + Environment.NewLine + "Taki sam adres w innej lokalizacji");
                                                                }
                                                                else
                                                                {
                                                                    // Same rule as choice 1, with the other note text.
                                                                    docNodeBudynek.Attributes["adres_dod"].Value = (docNodeBudynek.Attributes["adres_dod"].Value.Trim().Length == 0 ? "Taki sam adres w innej lokalizacji" : docNodeBudynek.Attributes["adres_dod"].Value.Trim() + Environment.NewLine + "Taki sam adres w innej lokalizacji");
                                                                }
                                                                break;
                                                            }
                                                        case 3:
                                                            {
                                                                // A skipped duplicate is logged as already present
                                                                // and counted in poc, like a foreign-REGON entry.
                                                                obslBudynek = false;
                                                                break;
                                                            }
                                                    }
                                                }
                                                // True for records that are not duplicates, for
                                                // choices 1 and 2, and for any other dialog value.
                                                // It is false only after choice 3.
                                                if (obslBudynek == true)
                                                {
                                                    // The element is created by FDOCDane because
                                                    // XmlNode.AppendChild accepts only nodes created by
                                                    // the same document. A node made by the source
                                                    // file's document could not be appended to the
                                                    // merged data.
                                                    nNewRekord = FDOCDane.CreateElement("rekord");
                                                    XmlAttribute nAttribute;
                                                    // ID is an attribute of the record, unlike every
                                                    // other field, which is a child element.
                                                    nAttribute = FDOCDane.CreateAttribute("ID");
                                                    // The ID is computed before the record is appended,
                                                    // and an appended record already has its ID. The
                                                    // next record in the run therefore gets the
                                                    // following number.
                                                    nAttribute.Value = GetNoweID().ToString();
                                                    // Once the record itself is appended, this attribute
                                                    // is what GetNoweID reads for it on later calls.
                                                    nNewRekord.Attributes.Append(nAttribute);
                                                    // The 86 child elements are created empty, in a
                                                    // fixed order that is also the order in which they
                                                    // are saved. The name indexer used below returns the
                                                    // first child of a given name, so each name must
                                                    // occur only once.
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("regon"));            // 1 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("zakres"));           // 2 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("e_mail_o"));         // 3 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("rok"));              // 4 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("kwartal"));          // 5 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("data_ulic"));        // 6 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("rek_dolacz"));       // 7 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("nrform_dolacz"));    // 8 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("woj"));              // 9 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("pow"));              // 10 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("gmi"));              // 11
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("rodz"));             // 12
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("nrform"));           // 13 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("nazwa_woj"));        // 14
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("nazwa_pow"));        // 15
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("nazwa_gmi"));        // 16
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("nazwrg"));           // 17
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("miej_s"));           // 18
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("nazwa_miej"));       // 19
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("nazwrm"));           // 20 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("sym_u"));            // 21 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("cecha"));            // 22 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("nazwa_ul"));         // 23 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("index_kl"));         // 24
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("nrdomu"));           // 25 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("nr_dzialki"));       // 26 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("nr_b_na_nier"));     // 27 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("adres_dod"));        // 28 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("zamk"));             // 29 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("cz"));               // 30 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("wadr"));             // 31 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("budow"));            // 32 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("wlas"));             // 33 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("rbud"));             // 34 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("mieszk"));           // 35 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("mieszk1"));          // 36 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("mieszk2"));          // 37 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("mieszk3"));          // 38 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("mieszk4"));          // 39 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("mieszk5"));          // 40 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("mieszk6"));          // 41 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("mieszk7"));          // 42 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("mieszk8"));          // 43 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("izby"));             // 44 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("obiekt_zz"));        // 45
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("nazwa_zz"));         // 46 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("miejsca_zz"));       // 47 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("inwestor"));         // 48 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("rmc"));              // 49 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("rrk"));              // 50 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("zmc"));              // 51 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("zrk"));              // 52 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("r2"));               // 53 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("r2_l"));             // 54
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("r2_pow"));           // 55
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("r3"));               // 56 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("r4"));               // 57 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("r5"));               // 58 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("r6_1"));             // 59 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("r6_2"));             // 60 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("r6_3"));             // 61 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("r6_4"));             // 62 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("r6_5"));             // 63 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("r6_6"));             // 64 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("r6_7"));             // 65 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("r6_8"));             // 66
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("r6_9"));             // 67
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("r6_10"));            // 68
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("r6_11"));            // 69
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("r6_12"));            // 70
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("r6_13"));            // 71
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("r6_14"));            // 72   
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("r7"));               // 73 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("gmirodz"));          // 74 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("teryt"));            // 75 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("kontrola"));         // 76 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("wrodz"));            // 77 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("geo"));              // 78 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("r8"));               // 79 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("r9"));               // 80 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("r10"));              // 81 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("r11"));              // 82 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("r12"));              // 83 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("r13"));              // 84
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("data_dod"));         // 85 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("data_mod"));         // 86 
                                                    // Assumes the merged document's root is named dane.
                                                    // A root with another name makes this null, and
                                                    // AppendChild then throws.
                                                    XmlNode nDane = FDOCDane.SelectSingleNode("/dane");
                                                    // The new record is appended to /dane before its
                                                    // fields are filled. From here on it takes part in
                                                    // later CzyBudynekWDanych, GetNoweID and
                                                    // GetNowyNrFormularza calls, so duplicates inside
                                                    // one batch, or even inside one file, are found as
                                                    // well. Because regon, rok and kwartal are set
                                                    // before nrform, the lookup on the nrform line
                                                    // already matches this record, but its still-empty
                                                    // nrform counts as 0 and does not raise the maximum.
                                                    nDane.AppendChild(nNewRekord);
                                                    // Names are looked up from the source node's codes.
                                                    // A failed code read here throws while the appended
                                                    // record is still empty, and the per-file catch then
                                                    // removes it.
                                                    string[] nazwy = GetNazwySlownikowe(docNodeOgolne, docNodeBudynek);
                                                    // The header attributes regon, zakres, e_mail_o,
                                                    // rok, kwartal and data_ulic are all required. If
                                                    // one is absent, the line throws and the per-file
                                                    // catch removes this partly filled record.
                                                    nNewRekord["regon"].InnerText = docNodeOgolne.Attributes["regon"].Value;
                                                    nNewRekord["zakres"].InnerText = docNodeOgolne.Attributes["zakres"].Value;
                                                    nNewRekord["e_mail_o"].InnerText = docNodeOgolne.Attributes["e_mail_o"].Value;
                                                    nNewRekord["rok"].InnerText = docNodeOgolne.Attributes["rok"].Value;
                                                    nNewRekord["kwartal"].InnerText = docNodeOgolne.Attributes["kwartal"].Value;
                                                    nNewRekord["data_ulic"].InnerText = docNodeOgolne.Attributes["data_ulic"].Value;
                                                    // Every record written by this import gets
                                                    // rek_dolacz "1". Its number in the source file goes
                                                    // to nrform_dolacz, while nrform is renumbered for
                                                    // the target data.
                                                    nNewRekord["rek_dolacz"].InnerText = "1";
                                                    // The source must carry nrform, even though its
                                                    // value is only kept for reference.
                                                    nNewRekord["nrform_dolacz"].InnerText = docNodeBudynek.Attributes["nrform"].Value;
                                                    // The TERYT codes are copied as they are, untrimmed,
                                                    // which is also how CzyBudynekWDanych reads them
                                                    // from the source and compares them with stored
                                                    // records.
                                                    nNewRekord["woj"].InnerText = docNodeBudynek.Attributes["woj"].Value;
                                                    nNewRekord["pow"].InnerText = docNodeBudynek.Attributes["pow"].Value;
                                                    nNewRekord["gmi"].InnerText = docNodeBudynek.Attributes["gmi"].Value;
                                                    nNewRekord["rodz"].InnerText = docNodeBudynek.Attributes["rodz"].Value;
                                                    // The form number from the source is not reused. The
                                                    // new number is one above the highest nrform already
                                                    // stored for this REGON, year and quarter, so
                                                    // numbers from several files cannot collide. The
                                                    // source number is kept in nrform_dolacz instead.
                                                    nNewRekord["nrform"].InnerText = GetNowyNrFormularza(docNodeOgolne.Attributes["regon"].Value, docNodeOgolne.Attributes["rok"].Value, docNodeOgolne.Attributes["kwartal"].Value).ToString();
                                                    // The dictionary names fill the name fields. A slot
                                                    // that could not be looked up stores an empty
                                                    // string.
                                                    nNewRekord["nazwa_woj"].InnerText = nazwy[0];
                                                    nNewRekord["nazwa_pow"].InnerText = nazwy[1];
                                                    nNewRekord["nazwa_gmi"].InnerText = nazwy[2];
                                                    nNewRekord["nazwrg"].InnerText = nazwy[3];
                                                    // The raw locality code is stored untrimmed, even
                                                    // though GetNazwySlownikowe trimmed its own copy.
                                                    nNewRekord["miej_s"].InnerText = docNodeBudynek.Attributes["miej_s"].Value;
                                                    nNewRekord["nazwa_miej"].InnerText = nazwy[4];
                                                    nNewRekord["nazwrm"].InnerText = nazwy[5];
                                                    // A blank street symbol is stored as "00000".
                                                    // CzyBudynekWDanych applies the same rule, and
                                                    // GetNazwySlownikowe treats "00000" as having no
                                                    // street to look up.
                                                    nNewRekord["sym_u"].InnerText = (docNodeBudynek.Attributes["sym_u"].Value.Trim().Length == 0 ? TParametr.ULICA_BRAK_SYMBOL : docNodeBudynek.Attributes["sym_u"].Value);
                                                    nNewRekord["cecha"].InnerText = nazwy[6];
                                                    nNewRekord["nazwa_ul"].InnerText = nazwy[7];
                                                    nNewRekord["index_kl"].InnerText = nazwy[8];
                                                    // House number, plot number and building number on
                                                    // the plot are stored untrimmed. CzyBudynekWDanych
                                                    // trims them when comparing, so padding does not
                                                    // split duplicates.
                                                    nNewRekord["nrdomu"].InnerText = docNodeBudynek.Attributes["nrdomu"].Value;
                                                    nNewRekord["nr_dzialki"].InnerText = docNodeBudynek.Attributes["nr_dzialki"].Value;
                                                    nNewRekord["nr_b_na_nier"].InnerText = docNodeBudynek.Attributes["nr_b_na_nier"].Value;
                                                    // In the przyrost layout, these building fields are
                                                    // read from the main child node, not from the
                                                    // przyrost node itself. The dwelling counts and
                                                    // rooms come from Mieszkanie, the
                                                    // collective-accommodation fields from ObiektZZ, and
                                                    // the investor, dates and r-fields from B07.
                                                    nNewRekord["wadr"].InnerText = docNodeBudynekWykaz.Attributes["wadr"].Value;
                                                    // Read from the source after the switch, so a note
                                                    // added for choice 1 or 2 is copied here.
                                                    nNewRekord["adres_dod"].InnerText = docNodeBudynek.Attributes["adres_dod"].Value;
                                                    // zamk is a required attribute of the przyrost node
                                                    // itself, not of its main child.
                                                    nNewRekord["zamk"].InnerText = docNodeBudynek.Attributes["zamk"].Value;
                                                    nNewRekord["cz"].InnerText = docNodeBudynekWykaz.Attributes["cz"].Value;
                                                    nNewRekord["budow"].InnerText = docNodeBudynekWykaz.Attributes["budow"].Value;
                                                    nNewRekord["wlas"].InnerText = docNodeBudynekWykaz.Attributes["wlas"].Value;
                                                    nNewRekord["rbud"].InnerText = docNodeBudynekWykaz.Attributes["rbud"].Value;
                                                    // The Mieszkanie child must carry all ten of these
                                                    // attributes, mieszk to mieszk8 and izby. Any one
                                                    // missing throws.
                                                    nNewRekord["mieszk"].InnerText = docNodeBudynekMieszkanie.Attributes["mieszk"].Value;
                                                    nNewRekord["mieszk1"].InnerText = docNodeBudynekMieszkanie.Attributes["mieszk1"].Value;
                                                    nNewRekord["mieszk2"].InnerText = docNodeBudynekMieszkanie.Attributes["mieszk2"].Value;
                                                    nNewRekord["mieszk3"].InnerText = docNodeBudynekMieszkanie.Attributes["mieszk3"].Value;
                                                    nNewRekord["mieszk4"].InnerText = docNodeBudynekMieszkanie.Attributes["mieszk4"].Value;
                                                    nNewRekord["mieszk5"].InnerText = docNodeBudynekMieszkanie.Attributes["mieszk5"].Value;
                                                    nNewRekord["mieszk6"].InnerText = docNodeBudynekMieszkanie.Attributes["mieszk6"].Value;
                                                    nNewRekord["mieszk7"].InnerText = docNodeBudynekMieszkanie.Attributes["mieszk7"].Value;
                                                    nNewRekord["mieszk8"].InnerText = docNodeBudynekMieszkanie.Attributes["mieszk8"].Value;
                                                    nNewRekord["izby"].InnerText = docNodeBudynekMieszkanie.Attributes["izby"].Value;
                                                    // The three ObiektZZ attributes are required. If the
                                                    // block is absent, the node reference is null, and
                                                    // reading from it throws.
                                                    nNewRekord["obiekt_zz"].InnerText = docNodeBudynekObiektZZ.Attributes["obiekt_zz"].Value;
                                                    nNewRekord["nazwa_zz"].InnerText = docNodeBudynekObiektZZ.Attributes["nazwa_zz"].Value;
                                                    nNewRekord["miejsca_zz"].InnerText = docNodeBudynekObiektZZ.Attributes["miejsca_zz"].Value;
                                                    // The B07 attributes from inwestor to zrk are
                                                    // required and copied unchanged.
                                                    nNewRekord["inwestor"].InnerText = docNodeBudynekB07.Attributes["inwestor"].Value;
                                                    nNewRekord["rmc"].InnerText = docNodeBudynekB07.Attributes["rmc"].Value;
                                                    nNewRekord["rrk"].InnerText = docNodeBudynekB07.Attributes["rrk"].Value;
                                                    nNewRekord["zmc"].InnerText = docNodeBudynekB07.Attributes["zmc"].Value;
                                                    nNewRekord["zrk"].InnerText = docNodeBudynekB07.Attributes["zrk"].Value;
                                                    // r2 is shifted into a separate value range. Source
                                                    // 1–6 becomes 11–16, and anything else, including
                                                    // blank or non-numeric text, becomes "0". Example:
                                                    // "3" gives "13" and "9" gives "0".
                                                    nNewRekord["r2"].InnerText = GetNowaWartosc(docNodeBudynekB07.Attributes["r2"].Value, 1, 6, 10);
                                                    // r2_l and r2_pow are optional attributes on B07 and
                                                    // are stored empty when absent.
                                                    nNewRekord["r2_l"].InnerText = (docNodeBudynekB07.Attributes["r2_l"] == null ? "" : docNodeBudynekB07.Attributes["r2_l"].Value);
                                                    nNewRekord["r2_pow"].InnerText = (docNodeBudynekB07.Attributes["r2_pow"] == null ? "" : docNodeBudynekB07.Attributes["r2_pow"].Value);
                                                    // r3 to r5 are required and copied as they are,
                                                    // without any range shift.
                                                    nNewRekord["r3"].InnerText = docNodeBudynekB07.Attributes["r3"].Value;
                                                    nNewRekord["r4"].InnerText = docNodeBudynekB07.Attributes["r4"].Value;
                                                    nNewRekord["r5"].InnerText = docNodeBudynekB07.Attributes["r5"].Value;
                                                    // Each r6 field is shifted by 100 when it is 1–14,
                                                    // and is otherwise "0". Example: "14" gives "114"
                                                    // and "15" gives "0". r6_1 to r6_8 are required
                                                    // attributes. A missing one throws, which ends this
                                                    // file through the per-file catch.
                                                    nNewRekord["r6_1"].InnerText = GetNowaWartosc(docNodeBudynekB07.Attributes["r6_1"].Value, 1, 14, 100);
                                                    nNewRekord["r6_2"].InnerText = GetNowaWartosc(docNodeBudynekB07.Attributes["r6_2"].Value, 1, 14, 100);
                                                    nNewRekord["r6_3"].InnerText = GetNowaWartosc(docNodeBudynekB07.Attributes["r6_3"].Value, 1, 14, 100);
                                                    nNewRekord["r6_4"].InnerText = GetNowaWartosc(docNodeBudynekB07.Attributes["r6_4"].Value, 1, 14, 100);
                                                    nNewRekord["r6_5"].InnerText = GetNowaWartosc(docNodeBudynekB07.Attributes["r6_5"].Value, 1, 14, 100);
                                                    nNewRekord["r6_6"].InnerText = GetNowaWartosc(docNodeBudynekB07.Attributes["r6_6"].Value, 1, 14, 100);
                                                    nNewRekord["r6_7"].InnerText = GetNowaWartosc(docNodeBudynekB07.Attributes["r6_7"].Value, 1, 14, 100);
                                                    nNewRekord["r6_8"].InnerText = GetNowaWartosc(docNodeBudynekB07.Attributes["r6_8"].Value, 1, 14, 100);
                                                    // r6_9 to r6_14 may be absent from the source.
                                                    // Absent gives "0", the same result as an
                                                    // out-of-range value.
                                                    nNewRekord["r6_9"].InnerText = (docNodeBudynekB07.Attributes["r6_9"] == null ? "0" : GetNowaWartosc(docNodeBudynekB07.Attributes["r6_9"].Value, 1, 14, 100));
                                                    nNewRekord["r6_10"].InnerText = (docNodeBudynekB07.Attributes["r6_10"] == null ? "0" : GetNowaWartosc(docNodeBudynekB07.Attributes["r6_10"].Value, 1, 14, 100));
                                                    nNewRekord["r6_11"].InnerText = (docNodeBudynekB07.Attributes["r6_11"] == null ? "0" : GetNowaWartosc(docNodeBudynekB07.Attributes["r6_11"].Value, 1, 14, 100));
                                                    nNewRekord["r6_12"].InnerText = (docNodeBudynekB07.Attributes["r6_12"] == null ? "0" : GetNowaWartosc(docNodeBudynekB07.Attributes["r6_12"].Value, 1, 14, 100));
                                                    nNewRekord["r6_13"].InnerText = (docNodeBudynekB07.Attributes["r6_13"] == null ? "0" : GetNowaWartosc(docNodeBudynekB07.Attributes["r6_13"].Value, 1, 14, 100));
                                                    nNewRekord["r6_14"].InnerText = (docNodeBudynekB07.Attributes["r6_14"] == null ? "0" : GetNowaWartosc(docNodeBudynekB07.Attributes["r6_14"].Value, 1, 14, 100));
                                                    // r7 is required. r8 to r13 below are optional and
                                                    // stored empty when absent.
                                                    nNewRekord["r7"].InnerText = docNodeBudynekB07.Attributes["r7"].Value;
                                                    nNewRekord["r8"].InnerText = (docNodeBudynekB07.Attributes["r8"] == null ? "" : docNodeBudynekB07.Attributes["r8"].Value);
                                                    nNewRekord["r9"].InnerText = (docNodeBudynekB07.Attributes["r9"] == null ? "" : docNodeBudynekB07.Attributes["r9"].Value);
                                                    nNewRekord["r10"].InnerText = (docNodeBudynekB07.Attributes["r10"] == null ? "" : docNodeBudynekB07.Attributes["r10"].Value);
                                                    nNewRekord["r11"].InnerText = (docNodeBudynekB07.Attributes["r11"] == null ? "" : docNodeBudynekB07.Attributes["r11"].Value);
                                                    nNewRekord["r12"].InnerText = (docNodeBudynekB07.Attributes["r12"] == null ? "" : docNodeBudynekB07.Attributes["r12"].Value);
                                                    nNewRekord["r13"].InnerText = (docNodeBudynekB07.Attributes["r13"] == null ? "" : docNodeBudynekB07.Attributes["r13"].Value);
                                                    // Built by concatenation, so the parts must already
                                                    // have their fixed widths. Example: gmi "56" and
                                                    // rodz "7" give "567", and with woj "12" and pow
                                                    // "34" teryt becomes "1234567".
                                                    nNewRekord["gmirodz"].InnerText = docNodeBudynek.Attributes["gmi"].Value + docNodeBudynek.Attributes["rodz"].Value;
                                                    nNewRekord["teryt"].InnerText = docNodeBudynek.Attributes["woj"].Value + docNodeBudynek.Attributes["pow"].Value + docNodeBudynek.Attributes["gmi"].Value + docNodeBudynek.Attributes["rodz"].Value;
                                                    // Every imported record starts with kontrola "0",
                                                    // whatever the source held.
                                                    nNewRekord["kontrola"].InnerText = "0";
                                                    // wrodz is optional on the main child and is stored
                                                    // as "0" when absent.
                                                    nNewRekord["wrodz"].InnerText = (docNodeBudynekWykaz.Attributes["wrodz"] == null ? "0" : docNodeBudynekWykaz.Attributes["wrodz"].Value);
                                                    // geo is read from the przyrost node itself and
                                                    // stored empty when absent.
                                                    nNewRekord["geo"].InnerText = (docNodeBudynek.Attributes["geo"] == null ? "" : docNodeBudynek.Attributes["geo"].Value);
                                                    // When the source has no date added, the current
                                                    // local time is used. The escaped '-' and ':' are
                                                    // literal characters, so the separators do not
                                                    // depend on the culture's date and time separators.
                                                    nNewRekord["data_dod"].InnerText = (docNodeBudynek.Attributes["data_dod"] == null ? DateTime.Now.ToString(TWspolne.DATA_FORMAT) : docNodeBudynek.Attributes["data_dod"].Value);
                                                    // An absent modification date is stored empty rather
                                                    // than set to now.
                                                    nNewRekord["data_mod"].InnerText = (docNodeBudynek.Attributes["data_mod"] == null ? "" : docNodeBudynek.Attributes["data_mod"].Value);

                                                    // Clearing the reference marks the record as
                                                    // complete. If a later record in this file fails,
                                                    // the catch removes only the record still being
                                                    // filled, not this one.
                                                    nNewRekord = null;
                                                    // Logged only after every field has been set, so an
                                                    // "OK" line always stands for a complete record.
                                                    Loguj("OK. Dane budynku zostały zaimportowane.");
                                                    // lic counts imported records, not files.
                                                    ++lic;
                                                }
                                                else
                                                {
                                                    // Reached only after choice 3, because a cancelled
                                                    // dialog leaves the loop before this point.
                                                    Loguj("INFO. Budynek pominięty - już występuje w danych.");
                                                    // poc also grows once for each whole file with a
                                                    // foreign header, so it mixes counts of records and
                                                    // of files.
                                                    ++poc;
                                                }
                                                (MdiParent as FormMain).UstawPasekKrok(1);
                                            }
                                        }
                                        else
                                        {
                                            // A file whose header REGON differs from the unit's
                                            // own is skipped whole and counts as one skipped
                                            // entry, not one per record. Such a file normally had
                                            // a count of 0 and was passed over earlier, so this is
                                            // reached only when the file changed after it was
                                            // added to the list.
                                            Loguj("BŁĄD. Nieznany numer REGON");
                                            ++poc;
                                        }
                                        #endregion
                                    }
                                    else
                                    {
                                        #region Import pliku w nowym formacie (rekordy)
                                        // The same variables as in the przyrost branch, here for
                                        // rekord nodes that carry every field as an attribute.
                                        XmlNodeList docNodeList;
                                        XmlNode docNodeOgolne;

                                        // Only rekord nodes under /dane/rekordy are imported, the
                                        // same nodes GetLiczbaRekordow counted.
                                        docNodeList = FDOCBudynki.SelectNodes("/dane/rekordy/rekord");
                                        docNodeOgolne = FDOCBudynki.SelectSingleNode("/dane/ogolne");
                                        // The header REGON is compared exactly, as in
                                        // GetLiczbaRekordow. An absent attribute throws, and the
                                        // file is logged as an error.
                                        if (docNodeOgolne.Attributes["regon"].Value == TParametr.FParamRegonWartosc)
                                        {
                                            // As in the przyrost branch, each record is appended
                                            // before the next one is checked.
                                            foreach (XmlNode docNodeBudynek in docNodeList)
                                            {
                                                // Stays true unless the user picks choice 3 or
                                                // cancels the dialog.
                                                bool obslBudynek = true;
                                                // Every attribute named in this line must exist. An
                                                // absent one throws before the duplicate check and
                                                // ends this file.
                                                Loguj("BUDYNEK - Rok " + docNodeOgolne.Attributes["rok"].Value + ", Kwartał " + docNodeOgolne.Attributes["kwartal"].Value + ", Teryt " + docNodeBudynek.Attributes["woj"].Value + docNodeBudynek.Attributes["pow"].Value + docNodeBudynek.Attributes["gmi"].Value + docNodeBudynek.Attributes["rodz"].Value + ", SymM " + docNodeBudynek.Attributes["miej_s"].Value + ", SymU " + docNodeBudynek.Attributes["sym_u"].Value + ", NrDomu " + docNodeBudynek.Attributes["nrdomu"].Value.Trim() + ", NrDziałki " + docNodeBudynek.Attributes["nr_dzialki"].Value.Trim() + ", NrBudNaN " + docNodeBudynek.Attributes["nr_b_na_nier"].Value + ", AdresDod " + docNodeBudynek.Attributes["adres_dod"].Value.Trim());
                                                // The header is passed, so CzyBudynekWDanych takes
                                                // year and quarter from it and the rest of the key
                                                // from the record's attributes.
                                                if (CzyBudynekWDanych(docNodeOgolne, docNodeBudynek) == true)
                                                {
                                                    int wyborBudynek;
                                                    // A choice remembered in any earlier file or layout
                                                    // during this run applies here too, because all
                                                    // three branches share wybor.
                                                    if (wybor > 0)
                                                    {
                                                        wyborBudynek = wybor;// już zapamiętany
                                                    }
                                                    else
                                                    {
                                                        // The same dialog as in the przyrost branch, given
                                                        // the header and the rekord node.
                                                        FormImportDialog dialog = new FormImportDialog(docNodeOgolne, docNodeBudynek);
                                                        DialogResult wynik = dialog.ShowDialog(this);
                                                        if (wynik == DialogResult.OK)
                                                        {
                                                            // Read only after OK, then used by the switch.
                                                            wyborBudynek = dialog.FBudynekWybor;
                                                            if (dialog.FCzyZapamietacWybor == true)
                                                            {
                                                                wybor = wyborBudynek;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // The break right after this leaves this file's
                                                            // record loop, so the value never reaches the
                                                            // switch.
                                                            wyborBudynek = 0;
                                                            obslBudynek = false;
                                                            break;
                                                        }
                                                    }
                                                    // The same three outcomes as in the przyrost branch.
                                                    // Values other than 1, 2 and 3 import the record
                                                    // unchanged.
                                                    switch (wyborBudynek)
                                                    {
                                                        case 1:
                                                            {
                                                                if (docNodeOgolne == null)
                                                                {
                                                                    docNodeBudynek["adres_dod"].InnerText = (docNodeBudynek["adres_dod"].InnerText.Trim().Length == 0 ? "Kolejny budynek pod tym adresem" : docNodeBudynek["adres_dod"].InnerText.Trim() + Environment.NewLine + "Kolejny budynek pod tym adresem");
                                                                }
                                                                else
                                                                {
                                                                    // The note is written into the source node and
                                                                    // copied into the new record below. An empty address
                                                                    // becomes the note alone, otherwise the note follows
                                                                    // the trimmed text on a new line.
                                                                    docNodeBudynek.Attributes["adres_dod"].Value = (docNodeBudynek.Attributes["adres_dod"].Value.Trim().Length == 0 ? "Kolejny budynek pod tym adresem" : docNodeBudynek.Attributes["adres_dod"].Value.Trim() + Environment.NewLine + "Kolejny budynek pod tym adresem");
                                                                }
                                                                break;
                                                            }
                                                        case 2:
                                                            {
                                                                if (docNodeOgolne == null)
                                                                {
                                                                    docNodeBudynek["adres_dod"].InnerText = (docNodeBudynek["adres_dod"].InnerText.Trim().Length == 0 ? "Taki sam adres w innej lokalizacji" : docNodeBudynek["adres_dod"].InnerText.Trim() + Environment.NewLine + "Taki sam adres w innej lokalizacji");
                                                                }
                                                                else
                                                                {
                                                                    // Same rule as choice 1, with the other note text.
                                                                    docNodeBudynek.Attributes["adres_dod"].Value = (docNodeBudynek.Attributes["adres_dod"].Value.Trim().Length == 0 ? "Taki sam adres w innej lokalizacji" : docNodeBudynek.Attributes["adres_dod"].Value.Trim() + Environment.NewLine + "Taki sam adres w innej lokalizacji");
                                                                }
                                                                break;
                                                            }
                                                        case 3:
                                                            {
                                                                obslBudynek = false;
                                                                break;
                                                            }
                                                    }
                                                }
                                                // The record is built as in the przyrost branch, but
                                                // every field is read from the rekord node itself.
                                                if (obslBudynek == true)
                                                {
                                                    // Created by FDOCDane so that it can be appended to
                                                    // that document.
                                                    nNewRekord = FDOCDane.CreateElement("rekord");
                                                    XmlAttribute nAttribute;
                                                    nAttribute = FDOCDane.CreateAttribute("ID");
                                                    // Computed from FDOCDane before the append, so this
                                                    // record's own ID is not yet counted.
                                                    nAttribute.Value = GetNoweID().ToString();
                                                    nNewRekord.Attributes.Append(nAttribute);
                                                    // The same 86-element layout as in the przyrost
                                                    // branch, so stored records have the same structure
                                                    // whatever their source layout.
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("regon"));            // 1 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("zakres"));           // 2 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("e_mail_o"));         // 3 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("rok"));              // 4 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("kwartal"));          // 5 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("data_ulic"));        // 6 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("rek_dolacz"));       // 7 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("nrform_dolacz"));    // 8 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("woj"));              // 9 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("pow"));              // 10 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("gmi"));              // 11
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("rodz"));             // 12
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("nrform"));           // 13 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("nazwa_woj"));        // 14
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("nazwa_pow"));        // 15
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("nazwa_gmi"));        // 16
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("nazwrg"));           // 17
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("miej_s"));           // 18
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("nazwa_miej"));       // 19
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("nazwrm"));           // 20 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("sym_u"));            // 21 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("cecha"));            // 22 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("nazwa_ul"));         // 23 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("index_kl"));         // 24
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("nrdomu"));           // 25 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("nr_dzialki"));       // 26 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("nr_b_na_nier"));     // 27 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("adres_dod"));        // 28 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("zamk"));             // 29 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("cz"));               // 30 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("wadr"));             // 31 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("budow"));            // 32 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("wlas"));             // 33 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("rbud"));             // 34 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("mieszk"));           // 35 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("mieszk1"));          // 36 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("mieszk2"));          // 37 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("mieszk3"));          // 38 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("mieszk4"));          // 39 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("mieszk5"));          // 40 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("mieszk6"));          // 41 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("mieszk7"));          // 42 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("mieszk8"));          // 43 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("izby"));             // 44 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("obiekt_zz"));        // 45
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("nazwa_zz"));         // 46 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("miejsca_zz"));       // 47 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("inwestor"));         // 48 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("rmc"));              // 49 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("rrk"));              // 50 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("zmc"));              // 51 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("zrk"));              // 52 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("r2"));               // 53 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("r2_l"));             // 54
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("r2_pow"));           // 55
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("r3"));               // 56 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("r4"));               // 57 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("r5"));               // 58 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("r6_1"));             // 59 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("r6_2"));             // 60 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("r6_3"));             // 61 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("r6_4"));             // 62 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("r6_5"));             // 63 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("r6_6"));             // 64 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("r6_7"));             // 65 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("r6_8"));             // 66
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("r6_9"));             // 67
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("r6_10"));            // 68
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("r6_11"));            // 69
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("r6_12"));            // 70
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("r6_13"));            // 71
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("r6_14"));            // 72   
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("r7"));               // 73 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("gmirodz"));          // 74 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("teryt"));            // 75 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("kontrola"));         // 76 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("wrodz"));            // 77 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("geo"));              // 78 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("r8"));               // 79 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("r9"));               // 80 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("r10"));              // 81 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("r11"));              // 82 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("r12"));              // 83 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("r13"));              // 84
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("data_dod"));         // 85 
                                                    nNewRekord.AppendChild(FDOCDane.CreateElement("data_mod"));         // 86 
                                                    // The root of the merged document must be named dane
                                                    // here too.
                                                    XmlNode nDane = FDOCDane.SelectSingleNode("/dane");
                                                    // Appended before filling, for the same reasons as
                                                    // in the przyrost branch: later records in this run
                                                    // see it, and its empty nrform counts as 0 in
                                                    // GetNowyNrFormularza.
                                                    nDane.AppendChild(nNewRekord);
                                                    // The codes for the names are read as attributes,
                                                    // because the header is not null.
                                                    string[] nazwy = GetNazwySlownikowe(docNodeOgolne, docNodeBudynek);

                                                    // The same six header attributes as in the przyrost
                                                    // branch are required here.
                                                    nNewRekord["regon"].InnerText = docNodeOgolne.Attributes["regon"].Value;
                                                    nNewRekord["zakres"].InnerText = docNodeOgolne.Attributes["zakres"].Value;
                                                    nNewRekord["e_mail_o"].InnerText = docNodeOgolne.Attributes["e_mail_o"].Value;
                                                    nNewRekord["rok"].InnerText = docNodeOgolne.Attributes["rok"].Value;
                                                    nNewRekord["kwartal"].InnerText = docNodeOgolne.Attributes["kwartal"].Value;
                                                    nNewRekord["data_ulic"].InnerText = docNodeOgolne.Attributes["data_ulic"].Value;
                                                    nNewRekord["rek_dolacz"].InnerText = "1";
                                                    // The source number goes to nrform_dolacz, and
                                                    // nrform itself is renumbered below.
                                                    nNewRekord["nrform_dolacz"].InnerText = docNodeBudynek.Attributes["nrform"].Value;
                                                    nNewRekord["woj"].InnerText = docNodeBudynek.Attributes["woj"].Value;
                                                    nNewRekord["pow"].InnerText = docNodeBudynek.Attributes["pow"].Value;
                                                    nNewRekord["gmi"].InnerText = docNodeBudynek.Attributes["gmi"].Value;
                                                    nNewRekord["rodz"].InnerText = docNodeBudynek.Attributes["rodz"].Value;
                                                    // Renumbered for the target data, as in the przyrost
                                                    // branch. The source number is kept in
                                                    // nrform_dolacz.
                                                    nNewRekord["nrform"].InnerText = GetNowyNrFormularza(docNodeOgolne.Attributes["regon"].Value, docNodeOgolne.Attributes["rok"].Value, docNodeOgolne.Attributes["kwartal"].Value).ToString();
                                                    nNewRekord["nazwa_woj"].InnerText = nazwy[0];
                                                    nNewRekord["nazwa_pow"].InnerText = nazwy[1];
                                                    nNewRekord["nazwa_gmi"].InnerText = nazwy[2];
                                                    nNewRekord["nazwrg"].InnerText = nazwy[3];
                                                    nNewRekord["miej_s"].InnerText = docNodeBudynek.Attributes["miej_s"].Value;
                                                    nNewRekord["nazwa_miej"].InnerText = nazwy[4];
                                                    nNewRekord["nazwrm"].InnerText = nazwy[5];
                                                    nNewRekord["sym_u"].InnerText = (docNodeBudynek.Attributes["sym_u"].Value.Trim().Length == 0 ? TParametr.ULICA_BRAK_SYMBOL : docNodeBudynek.Attributes["sym_u"].Value);
                                                    nNewRekord["cecha"].InnerText = nazwy[6];
                                                    nNewRekord["nazwa_ul"].InnerText = nazwy[7];
                                                    nNewRekord["index_kl"].InnerText = nazwy[8];
                                                    nNewRekord["nrdomu"].InnerText = docNodeBudynek.Attributes["nrdomu"].Value;
                                                    nNewRekord["nr_dzialki"].InnerText = docNodeBudynek.Attributes["nr_dzialki"].Value;
                                                    nNewRekord["nr_b_na_nier"].InnerText = docNodeBudynek.Attributes["nr_b_na_nier"].Value;
                                                    // In this layout, wadr, cz, budow, wlas and rbud are
                                                    // attributes of the rekord node, not of a separate
                                                    // child.
                                                    nNewRekord["wadr"].InnerText = docNodeBudynek.Attributes["wadr"].Value;
                                                    nNewRekord["adres_dod"].InnerText = docNodeBudynek.Attributes["adres_dod"].Value;
                                                    nNewRekord["zamk"].InnerText = docNodeBudynek.Attributes["zamk"].Value;
                                                    nNewRekord["cz"].InnerText = docNodeBudynek.Attributes["cz"].Value;
                                                    nNewRekord["budow"].InnerText = docNodeBudynek.Attributes["budow"].Value;
                                                    nNewRekord["wlas"].InnerText = docNodeBudynek.Attributes["wlas"].Value;
                                                    nNewRekord["rbud"].InnerText = docNodeBudynek.Attributes["rbud"].Value;
                                                    // The dwelling and room fields are plain attributes
                                                    // of the rekord node, and all of them must be
                                                    // present.
                                                    nNewRekord["mieszk"].InnerText = docNodeBudynek.Attributes["mieszk"].Value;
                                                    nNewRekord["mieszk1"].InnerText = docNodeBudynek.Attributes["mieszk1"].Value;
                                                    nNewRekord["mieszk2"].InnerText = docNodeBudynek.Attributes["mieszk2"].Value;
                                                    nNewRekord["mieszk3"].InnerText = docNodeBudynek.Attributes["mieszk3"].Value;
                                                    nNewRekord["mieszk4"].InnerText = docNodeBudynek.Attributes["mieszk4"].Value;
                                                    nNewRekord["mieszk5"].InnerText = docNodeBudynek.Attributes["mieszk5"].Value;
                                                    nNewRekord["mieszk6"].InnerText = docNodeBudynek.Attributes["mieszk6"].Value;
                                                    nNewRekord["mieszk7"].InnerText = docNodeBudynek.Attributes["mieszk7"].Value;
                                                    nNewRekord["mieszk8"].InnerText = docNodeBudynek.Attributes["mieszk8"].Value;
                                                    nNewRekord["izby"].InnerText = docNodeBudynek.Attributes["izby"].Value;
                                                    // The collective-accommodation fields are plain
                                                    // attributes here as well, all required.
                                                    nNewRekord["obiekt_zz"].InnerText = docNodeBudynek.Attributes["obiekt_zz"].Value;
                                                    nNewRekord["nazwa_zz"].InnerText = docNodeBudynek.Attributes["nazwa_zz"].Value;
                                                    nNewRekord["miejsca_zz"].InnerText = docNodeBudynek.Attributes["miejsca_zz"].Value;
                                                    nNewRekord["inwestor"].InnerText = docNodeBudynek.Attributes["inwestor"].Value;
                                                    nNewRekord["rmc"].InnerText = docNodeBudynek.Attributes["rmc"].Value;
                                                    nNewRekord["rrk"].InnerText = docNodeBudynek.Attributes["rrk"].Value;
                                                    nNewRekord["zmc"].InnerText = docNodeBudynek.Attributes["zmc"].Value;
                                                    nNewRekord["zrk"].InnerText = docNodeBudynek.Attributes["zrk"].Value;
                                                    // Uses the same GetNowaWartosc mapping as the
                                                    // przyrost branch, so stored r2 values agree across
                                                    // both header layouts.
                                                    nNewRekord["r2"].InnerText = GetNowaWartosc(docNodeBudynek.Attributes["r2"].Value, 1, 6, 10);
                                                    // In this format r2_l and r2_pow are read as child
                                                    // elements of the record, not as attributes. When
                                                    // absent, they are stored empty.
                                                    nNewRekord["r2_l"].InnerText = docNodeBudynek["r2_l"] == null ? "" : docNodeBudynek["r2_l"].InnerText;
                                                    nNewRekord["r2_pow"].InnerText = docNodeBudynek["r2_pow"] == null ? "" : docNodeBudynek["r2_pow"].InnerText;
                                                    nNewRekord["r3"].InnerText = docNodeBudynek.Attributes["r3"].Value;
                                                    nNewRekord["r4"].InnerText = docNodeBudynek.Attributes["r4"].Value;
                                                    nNewRekord["r5"].InnerText = docNodeBudynek.Attributes["r5"].Value;
                                                    // The eight required r6 fields. An absent one throws
                                                    // before any optional field is read, and the catch
                                                    // removes the record.
                                                    nNewRekord["r6_1"].InnerText = GetNowaWartosc(docNodeBudynek.Attributes["r6_1"].Value, 1, 14, 100);
                                                    nNewRekord["r6_2"].InnerText = GetNowaWartosc(docNodeBudynek.Attributes["r6_2"].Value, 1, 14, 100);
                                                    nNewRekord["r6_3"].InnerText = GetNowaWartosc(docNodeBudynek.Attributes["r6_3"].Value, 1, 14, 100);
                                                    nNewRekord["r6_4"].InnerText = GetNowaWartosc(docNodeBudynek.Attributes["r6_4"].Value, 1, 14, 100);
                                                    nNewRekord["r6_5"].InnerText = GetNowaWartosc(docNodeBudynek.Attributes["r6_5"].Value, 1, 14, 100);
                                                    nNewRekord["r6_6"].InnerText = GetNowaWartosc(docNodeBudynek.Attributes["r6_6"].Value, 1, 14, 100);
                                                    nNewRekord["r6_7"].InnerText = GetNowaWartosc(docNodeBudynek.Attributes["r6_7"].Value, 1, 14, 100);
                                                    nNewRekord["r6_8"].InnerText = GetNowaWartosc(docNodeBudynek.Attributes["r6_8"].Value, 1, 14, 100);
                                                    // An optional r6 field that is absent is stored as
                                                    // "0", the same value GetNowaWartosc gives for an
                                                    // out-of-range code.
                                                    nNewRekord["r6_9"].InnerText = (docNodeBudynek.Attributes["r6_9"] == null ? "0" : GetNowaWartosc(docNodeBudynek.Attributes["r6_9"].Value, 1, 14, 100));
                                                    nNewRekord["r6_10"].InnerText = (docNodeBudynek.Attributes["r6_10"] == null ? "0" : GetNowaWartosc(docNodeBudynek.Attributes["r6_10"].Value, 1, 14, 100));
                                                    nNewRekord["r6_11"].InnerText = (docNodeBudynek.Attributes["r6_11"] == null ? "0" : GetNowaWartosc(docNodeBudynek.Attributes["r6_11"].Value, 1, 14, 100));
                                                    nNewRekord["r6_12"].InnerText = (docNodeBudynek.Attributes["r6_12"] == null ? "0" : GetNowaWartosc(docNodeBudynek.Attributes["r6_12"].Value, 1, 14, 100));
                                                    nNewRekord["r6_13"].InnerText = (docNodeBudynek.Attributes["r6_13"] == null ? "0" : GetNowaWartosc(docNodeBudynek.Attributes["r6_13"].Value, 1, 14, 100));
                                                    nNewRekord["r6_14"].InnerText = (docNodeBudynek.Attributes["r6_14"] == null ? "0" : GetNowaWartosc(docNodeBudynek.Attributes["r6_14"].Value, 1, 14, 100));
                                                    // r7 is required here as well.
                                                    nNewRekord["r7"].InnerText = docNodeBudynek.Attributes["r7"].Value;
                                                    // A plain concatenation of the raw codes, as in the
                                                    // przyrost branch.
                                                    nNewRekord["gmirodz"].InnerText = docNodeBudynek.Attributes["gmi"].Value + docNodeBudynek.Attributes["rodz"].Value;
                                                    nNewRekord["teryt"].InnerText = docNodeBudynek.Attributes["woj"].Value + docNodeBudynek.Attributes["pow"].Value + docNodeBudynek.Attributes["gmi"].Value + docNodeBudynek.Attributes["rodz"].Value;
                                                    nNewRekord["kontrola"].InnerText = "0";
                                                    // wrodz is an optional attribute of the rekord node
                                                    // and is stored as "0" when absent.
                                                    nNewRekord["wrodz"].InnerText = (docNodeBudynek.Attributes["wrodz"] == null ? "0" : docNodeBudynek.Attributes["wrodz"].Value);
                                                    nNewRekord["geo"].InnerText = (docNodeBudynek.Attributes["geo"] == null ? "" : docNodeBudynek.Attributes["geo"].Value);
                                                    // r8 to r13 are optional and stored empty when
                                                    // absent.
                                                    nNewRekord["r8"].InnerText = (docNodeBudynek.Attributes["r8"] == null ? "" : docNodeBudynek.Attributes["r8"].Value);
                                                    nNewRekord["r9"].InnerText = (docNodeBudynek.Attributes["r9"] == null ? "" : docNodeBudynek.Attributes["r9"].Value);
                                                    nNewRekord["r10"].InnerText = (docNodeBudynek.Attributes["r10"] == null ? "" : docNodeBudynek.Attributes["r10"].Value);
                                                    nNewRekord["r11"].InnerText = (docNodeBudynek.Attributes["r11"] == null ? "" : docNodeBudynek.Attributes["r11"].Value);
                                                    nNewRekord["r12"].InnerText = (docNodeBudynek.Attributes["r12"] == null ? "" : docNodeBudynek.Attributes["r12"].Value);
                                                    nNewRekord["r13"].InnerText = (docNodeBudynek.Attributes["r13"] == null ? "" : docNodeBudynek.Attributes["r13"].Value);
                                                    // An absent data_dod gets the current time formatted
                                                    // with TWspolne.DATA_FORMAT. A present one is copied
                                                    // as it is, without reformatting.
                                                    nNewRekord["data_dod"].InnerText = (docNodeBudynek.Attributes["data_dod"] == null ? DateTime.Now.ToString(TWspolne.DATA_FORMAT) : docNodeBudynek.Attributes["data_dod"].Value);
                                                    nNewRekord["data_mod"].InnerText = (docNodeBudynek.Attributes["data_mod"] == null ? "" : docNodeBudynek.Attributes["data_mod"].Value);

                                                    // The record is complete, so the per-file catch will
                                                    // no longer remove it.
                                                    nNewRekord = null;
                                                    Loguj("OK. Dane budynku zostały zaimportowane.");
                                                    ++lic;
                                                }
                                                else
                                                {
                                                    // Reached only when the choice, asked or remembered,
                                                    // is 3.
                                                    Loguj("INFO. Budynek pominięty - już występuje w danych.");
                                                    ++poc;
                                                }
                                                (MdiParent as FormMain).UstawPasekKrok(1);
                                            }
                                        }
                                        else
                                        {
                                            // The whole file is skipped and counted once.
                                            Loguj("BŁĄD. Nieznany numer REGON");
                                            // Logged and counted once per file, not once per
                                            // record.
                                            ++poc;
                                        }
                                        #endregion
                                    }
                                }
                                else
                                {
                                    #region Import pliku w przypadku formatu aplikacji "stara"
                                    // The old layout has no header, so everything the new record
                                    // needs comes from the child elements of each record.
                                    XmlNodeList docNodeList;

                                    // Only records directly under /dane are read, the same path
                                    // GetLiczbaRekordow counted.
                                    docNodeList = FDOCBudynki.SelectNodes("/dane/rekord");
                                    // Records are handled in document order, and each appended
                                    // record is already in FDOCDane when the next one is checked.
                                    foreach (XmlNode docNodeBudynek in docNodeList)
                                    {
                                        // Stays true unless the user picks choice 3 or cancels.
                                        bool obslBudynek = true;
                                        // The old format carries REGON on each record, so a file
                                        // may mix the unit's records with foreign ones.
                                        if (docNodeBudynek["regon"].InnerText == TParametr.FParamRegonWartosc)
                                        {
                                            // Missing nr_dzialki and nr_b_na_nier are logged with
                                            // the same defaults the import stores.
                                            Loguj("BUDYNEK - Rok " + docNodeBudynek["rok"].InnerText + ", Kwartał " + docNodeBudynek["kwartal"].InnerText + ", Teryt " + docNodeBudynek["woj"].InnerText + docNodeBudynek["pow"].InnerText + docNodeBudynek["gmi"].InnerText + docNodeBudynek["rodz"].InnerText + ", SymM " + docNodeBudynek["miej_s"].InnerText + ", SymU " + docNodeBudynek["sym_u"].InnerText + ", NrDomu " + docNodeBudynek["nrdomu"].InnerText.Trim() + ", NrDziałki " +(docNodeBudynek["nr_dzialki"] == null ? "" : docNodeBudynek["nr_dzialki"].InnerText.Trim()) + ", NrBudNaN " + (docNodeBudynek["nr_b_na_nier"] == null ? "1" : docNodeBudynek["nr_b_na_nier"].InnerText) + ", AdresDod " + docNodeBudynek["adres_dod"].InnerText.Trim());
                                            // Passing null makes CzyBudynekWDanych read child
                                            // elements, with its defaults for missing nr_dzialki
                                            // and nr_b_na_nier.
                                            if (CzyBudynekWDanych(null, docNodeBudynek) == true)
                                            {
                                                int wyborBudynek;
                                                // A choice remembered in an earlier file, whatever
                                                // its layout, is applied here without asking.
                                                if (wybor > 0)
                                                {
                                                    wyborBudynek = wybor;// już zapamiętany
                                                }
                                                else
                                                {
                                                    // With a null header, the dialog receives only the
                                                    // record node.
                                                    FormImportDialog dialog = new FormImportDialog(null, docNodeBudynek);
                                                    DialogResult wynik = dialog.ShowDialog(this);
                                                    if (wynik == DialogResult.OK)
                                                    {
                                                        wyborBudynek = dialog.FBudynekWybor;
                                                        if (dialog.FCzyZapamietacWybor == true)
                                                        {
                                                            // Stored in the same wybor as in the header
                                                            // branches, so the choice also holds for the
                                                            // remaining files.
                                                            wybor = wyborBudynek;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // The break right after this leaves this file's
                                                        // record loop, so this value never reaches the
                                                        // switch.
                                                        wyborBudynek = 0;
                                                        obslBudynek = false;
                                                        break;
                                                    }
                                                }
                                                // The same three outcomes as in the header layouts.
                                                // Other values import the record unchanged.
                                                switch (wyborBudynek)
                                                {
                                                    case 1:
                                                        {
                                                            // Unlike the newer formats, an empty address still
                                                            // gets the line break before the note. Duplicate
                                                            // checks trim adres_dod, so that leading break does
                                                            // not affect later matching.
                                                            docNodeBudynek["adres_dod"].InnerText = docNodeBudynek["adres_dod"].InnerText.Trim() + Environment.NewLine + "Kolejny budynek pod tym adresem";
                                                            // Written into the source record's element, which
                                                            // the import copies into adres_dod below. Example:
                                                            // "lok. B" becomes "lok. B", a line break, then the
                                                            // note.
                                                            break;
                                                        }
                                                    case 2:
                                                        {
                                                            docNodeBudynek["adres_dod"].InnerText = docNodeBudynek["adres_dod"].InnerText.Trim() + Environment.NewLine + "Taki sam adres w innej lokalizacji";
                                                            break;
                                                        }
                                                    case 3:
                                                        {
                                                            obslBudynek = false;
                                                            // The record is skipped and counted as skipped.
                                                            break;
                                                        }
                                                }
                                            }
                                            if (obslBudynek == true)
                                            {
                                                // Created by FDOCDane so that it can be appended
                                                // there.
                                                nNewRekord = FDOCDane.CreateElement("rekord");
                                                XmlAttribute nAttribute;
                                                nAttribute = FDOCDane.CreateAttribute("ID");
                                                // The next free ID, computed before this record is
                                                // appended.
                                                nAttribute.Value = GetNoweID().ToString();
                                                nNewRekord.Attributes.Append(nAttribute);
                                                // The same 86-element layout as in the header
                                                // branches, so records from every layout have the
                                                // same structure.
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("regon"));            // 1 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("zakres"));           // 2 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("e_mail_o"));         // 3 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("rok"));              // 4 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("kwartal"));          // 5 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("data_ulic"));        // 6 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("rek_dolacz"));       // 7 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("nrform_dolacz"));    // 8 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("woj"));              // 9 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("pow"));              // 10 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("gmi"));              // 11
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("rodz"));             // 12
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("nrform"));           // 13 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("nazwa_woj"));        // 14
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("nazwa_pow"));        // 15
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("nazwa_gmi"));        // 16
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("nazwrg"));           // 17
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("miej_s"));           // 18
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("nazwa_miej"));       // 19
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("nazwrm"));           // 20 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("sym_u"));            // 21 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("cecha"));            // 22 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("nazwa_ul"));         // 23 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("index_kl"));         // 24
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("nrdomu"));           // 25 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("nr_dzialki"));       // 26 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("nr_b_na_nier"));     // 27 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("adres_dod"));        // 28 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("zamk"));             // 29 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("cz"));               // 30 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("wadr"));             // 31 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("budow"));            // 32 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("wlas"));             // 33 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("rbud"));             // 34 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("mieszk"));           // 35 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("mieszk1"));          // 36 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("mieszk2"));          // 37 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("mieszk3"));          // 38 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("mieszk4"));          // 39 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("mieszk5"));          // 40 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("mieszk6"));          // 41 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("mieszk7"));          // 42 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("mieszk8"));          // 43 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("izby"));             // 44 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("obiekt_zz"));        // 45
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("nazwa_zz"));         // 46 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("miejsca_zz"));       // 47 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("inwestor"));         // 48 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("rmc"));              // 49 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("rrk"));              // 50 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("zmc"));              // 51 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("zrk"));              // 52 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("r2"));               // 53 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("r2_l"));             // 54
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("r2_pow"));           // 55
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("r3"));               // 56 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("r4"));               // 57 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("r5"));               // 58 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("r6_1"));             // 59 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("r6_2"));             // 60 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("r6_3"));             // 61 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("r6_4"));             // 62 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("r6_5"));             // 63 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("r6_6"));             // 64 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("r6_7"));             // 65 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("r6_8"));             // 66
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("r6_9"));             // 67
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("r6_10"));            // 68
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("r6_11"));            // 69
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("r6_12"));            // 70
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("r6_13"));            // 71
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("r6_14"));            // 72   
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("r7"));               // 73 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("gmirodz"));          // 74 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("teryt"));            // 75 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("kontrola"));         // 76 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("wrodz"));            // 77 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("geo"));              // 78 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("r8"));               // 79 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("r9"));               // 80 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("r10"));              // 81 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("r11"));              // 82 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("r12"));              // 83 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("r13"));              // 84
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("data_dod"));         // 85 
                                                nNewRekord.AppendChild(FDOCDane.CreateElement("data_mod"));         // 86 
                                                // The root of the merged document must be named
                                                // dane, as for the other layouts.
                                                XmlNode nDane = FDOCDane.SelectSingleNode("/dane");
                                                // Appended before filling, as in the newer branches,
                                                // so the duplicate check and the numbering for later
                                                // records include it.
                                                nDane.AppendChild(nNewRekord);
                                                // A null header again, so the dictionary codes are
                                                // read from child elements.
                                                string[] nazwy = GetNazwySlownikowe(null, docNodeBudynek);

                                                // Taken from the record itself, which was already
                                                // checked to equal the unit's REGON.
                                                nNewRekord["regon"].InnerText = docNodeBudynek["regon"].InnerText;
                                                // Old-format records without zakres are stored with
                                                // "C".
                                                nNewRekord["zakres"].InnerText = (docNodeBudynek["zakres"] == null ? "C" : docNodeBudynek["zakres"].InnerText);
                                                // e_mail_o, rok, kwartal and data_ulic must exist as
                                                // child elements, because there are no defaults for
                                                // them.
                                                nNewRekord["e_mail_o"].InnerText = docNodeBudynek["e_mail_o"].InnerText;
                                                nNewRekord["rok"].InnerText = docNodeBudynek["rok"].InnerText;
                                                nNewRekord["kwartal"].InnerText = docNodeBudynek["kwartal"].InnerText;
                                                nNewRekord["data_ulic"].InnerText = docNodeBudynek["data_ulic"].InnerText;
                                                nNewRekord["rek_dolacz"].InnerText = "1";
                                                // The source record's own number is kept here for
                                                // reference.
                                                nNewRekord["nrform_dolacz"].InnerText = docNodeBudynek["nrform"].InnerText;
                                                nNewRekord["woj"].InnerText = docNodeBudynek["woj"].InnerText;
                                                nNewRekord["pow"].InnerText = docNodeBudynek["pow"].InnerText;
                                                nNewRekord["gmi"].InnerText = docNodeBudynek["gmi"].InnerText;
                                                nNewRekord["rodz"].InnerText = docNodeBudynek["rodz"].InnerText;
                                                // In the old format, REGON, year and quarter come
                                                // from the record itself, not from a file header.
                                                nNewRekord["nrform"].InnerText = GetNowyNrFormularza(docNodeBudynek["regon"].InnerText, docNodeBudynek["rok"].InnerText, docNodeBudynek["kwartal"].InnerText).ToString();
                                                nNewRekord["nazwa_woj"].InnerText = nazwy[0];
                                                nNewRekord["nazwa_pow"].InnerText = nazwy[1];
                                                nNewRekord["nazwa_gmi"].InnerText = nazwy[2];
                                                nNewRekord["nazwrg"].InnerText = nazwy[3];
                                                // The locality code is copied untrimmed.
                                                nNewRekord["miej_s"].InnerText = docNodeBudynek["miej_s"].InnerText;
                                                nNewRekord["nazwa_miej"].InnerText = nazwy[4];
                                                nNewRekord["nazwrm"].InnerText = nazwy[5];
                                                // Blank street symbols become "00000" here too,
                                                // matching CzyBudynekWDanych.
                                                nNewRekord["sym_u"].InnerText = (docNodeBudynek["sym_u"].InnerText.Trim().Length == 0 ? TParametr.ULICA_BRAK_SYMBOL : docNodeBudynek["sym_u"].InnerText);
                                                nNewRekord["cecha"].InnerText = nazwy[6];
                                                nNewRekord["nazwa_ul"].InnerText = nazwy[7];
                                                nNewRekord["index_kl"].InnerText = nazwy[8];
                                                // nrdomu is required and stored untrimmed, while
                                                // duplicate checks trim it.
                                                nNewRekord["nrdomu"].InnerText = docNodeBudynek["nrdomu"].InnerText;
                                                // An absent plot number is stored empty, the default
                                                // CzyBudynekWDanych uses for old-layout records.
                                                nNewRekord["nr_dzialki"].InnerText = (docNodeBudynek["nr_dzialki"] == null ? "" : docNodeBudynek["nr_dzialki"].InnerText);
                                                // A missing building number on the plot is stored as
                                                // "1". This matches the default used by
                                                // CzyBudynekWDanych, so re-importing the same file
                                                // finds the record again.
                                                nNewRekord["nr_b_na_nier"].InnerText = (docNodeBudynek["nr_b_na_nier"] == null ? "1" : docNodeBudynek["nr_b_na_nier"].InnerText);
                                                // Every element from wadr to zrk is required. An
                                                // absent one throws, and the per-file catch removes
                                                // this record.
                                                nNewRekord["wadr"].InnerText = docNodeBudynek["wadr"].InnerText;
                                                // Copied after the switch, so a note added for
                                                // choice 1 or 2 is included.
                                                nNewRekord["adres_dod"].InnerText = docNodeBudynek["adres_dod"].InnerText;
                                                nNewRekord["zamk"].InnerText = docNodeBudynek["zamk"].InnerText;
                                                nNewRekord["cz"].InnerText = docNodeBudynek["cz"].InnerText;
                                                nNewRekord["budow"].InnerText = docNodeBudynek["budow"].InnerText;
                                                nNewRekord["wlas"].InnerText = docNodeBudynek["wlas"].InnerText;
                                                nNewRekord["rbud"].InnerText = docNodeBudynek["rbud"].InnerText;
                                                nNewRekord["mieszk"].InnerText = docNodeBudynek["mieszk"].InnerText;
                                                nNewRekord["mieszk1"].InnerText = docNodeBudynek["mieszk1"].InnerText;
                                                nNewRekord["mieszk2"].InnerText = docNodeBudynek["mieszk2"].InnerText;
                                                nNewRekord["mieszk3"].InnerText = docNodeBudynek["mieszk3"].InnerText;
                                                nNewRekord["mieszk4"].InnerText = docNodeBudynek["mieszk4"].InnerText;
                                                nNewRekord["mieszk5"].InnerText = docNodeBudynek["mieszk5"].InnerText;
                                                nNewRekord["mieszk6"].InnerText = docNodeBudynek["mieszk6"].InnerText;
                                                nNewRekord["mieszk7"].InnerText = docNodeBudynek["mieszk7"].InnerText;
                                                nNewRekord["mieszk8"].InnerText = docNodeBudynek["mieszk8"].InnerText;
                                                nNewRekord["izby"].InnerText = docNodeBudynek["izby"].InnerText;
                                                nNewRekord["obiekt_zz"].InnerText = docNodeBudynek["obiekt_zz"].InnerText;
                                                nNewRekord["nazwa_zz"].InnerText = docNodeBudynek["nazwa_zz"].InnerText;
                                                nNewRekord["miejsca_zz"].InnerText = docNodeBudynek["miejsca_zz"].InnerText;
                                                nNewRekord["inwestor"].InnerText = docNodeBudynek["inwestor"].InnerText;
                                                nNewRekord["rmc"].InnerText = docNodeBudynek["rmc"].InnerText;
                                                nNewRekord["rrk"].InnerText = docNodeBudynek["rrk"].InnerText;
                                                nNewRekord["zmc"].InnerText = docNodeBudynek["zmc"].InnerText;
                                                nNewRekord["zrk"].InnerText = docNodeBudynek["zrk"].InnerText;
                                                // The old format copies r2 and the r6 fields as they
                                                // are, without the range shift applied to the newer
                                                // formats.
                                                nNewRekord["r2"].InnerText = docNodeBudynek["r2"].InnerText;
                                                // r2_l and r2_pow are optional child elements and
                                                // are stored empty when absent.
                                                nNewRekord["r2_l"].InnerText = docNodeBudynek["r2_l"] == null ? "" : docNodeBudynek["r2_l"].InnerText;
                                                nNewRekord["r2_pow"].InnerText = docNodeBudynek["r2_pow"] == null ? "" : docNodeBudynek["r2_pow"].InnerText;
                                                nNewRekord["r3"].InnerText = docNodeBudynek["r3"].InnerText;
                                                nNewRekord["r4"].InnerText = docNodeBudynek["r4"].InnerText;
                                                nNewRekord["r5"].InnerText = docNodeBudynek["r5"].InnerText;
                                                // Copied unchanged. The 1–14 to 101–114 shift used
                                                // for the newer formats is not applied to old-format
                                                // files.
                                                nNewRekord["r6_1"].InnerText = docNodeBudynek["r6_1"].InnerText;
                                                nNewRekord["r6_2"].InnerText = docNodeBudynek["r6_2"].InnerText;
                                                nNewRekord["r6_3"].InnerText = docNodeBudynek["r6_3"].InnerText;
                                                nNewRekord["r6_4"].InnerText = docNodeBudynek["r6_4"].InnerText;
                                                nNewRekord["r6_5"].InnerText = docNodeBudynek["r6_5"].InnerText;
                                                nNewRekord["r6_6"].InnerText = docNodeBudynek["r6_6"].InnerText;
                                                nNewRekord["r6_7"].InnerText = docNodeBudynek["r6_7"].InnerText;
                                                nNewRekord["r6_8"].InnerText = docNodeBudynek["r6_8"].InnerText;
                                                // An optional r6 element that is absent defaults to
                                                // "0". Present values are copied unchanged.
                                                nNewRekord["r6_9"].InnerText = (docNodeBudynek["r6_9"] == null ? "0" : docNodeBudynek["r6_9"].InnerText);
                                                nNewRekord["r6_10"].InnerText = (docNodeBudynek["r6_10"] == null ? "0" : docNodeBudynek["r6_10"].InnerText);
                                                nNewRekord["r6_11"].InnerText = (docNodeBudynek["r6_11"] == null ? "0" : docNodeBudynek["r6_11"].InnerText);
                                                nNewRekord["r6_12"].InnerText = (docNodeBudynek["r6_12"] == null ? "0" : docNodeBudynek["r6_12"].InnerText);
                                                nNewRekord["r6_13"].InnerText = (docNodeBudynek["r6_13"] == null ? "0" : docNodeBudynek["r6_13"].InnerText);
                                                nNewRekord["r6_14"].InnerText = (docNodeBudynek["r6_14"] == null ? "0" : docNodeBudynek["r6_14"].InnerText);
                                                nNewRekord["r7"].InnerText = docNodeBudynek["r7"].InnerText;
                                                // Built from the raw codes by concatenation, as in
                                                // the header layouts.
                                                nNewRekord["gmirodz"].InnerText = docNodeBudynek["gmi"].InnerText + docNodeBudynek["rodz"].InnerText;
                                                nNewRekord["teryt"].InnerText = docNodeBudynek["woj"].InnerText + docNodeBudynek["pow"].InnerText + docNodeBudynek["gmi"].InnerText + docNodeBudynek["rodz"].InnerText;
                                                nNewRekord["kontrola"].InnerText = "0";
                                                // An absent wrodz defaults to "0", as in the header
                                                // layouts.
                                                nNewRekord["wrodz"].InnerText = (docNodeBudynek["wrodz"] == null ? "0" : docNodeBudynek["wrodz"].InnerText);
                                                nNewRekord["geo"].InnerText = (docNodeBudynek["geo"] == null ? "" : docNodeBudynek["geo"].InnerText);
                                                nNewRekord["r8"].InnerText = (docNodeBudynek["r8"] == null ? "" : docNodeBudynek["r8"].InnerText);
                                                nNewRekord["r9"].InnerText = (docNodeBudynek["r9"] == null ? "" : docNodeBudynek["r9"].InnerText);
                                                nNewRekord["r10"].InnerText = (docNodeBudynek["r10"] == null ? "" : docNodeBudynek["r10"].InnerText);
                                                nNewRekord["r11"].InnerText = (docNodeBudynek["r11"] == null ? "" : docNodeBudynek["r11"].InnerText);
                                                nNewRekord["r12"].InnerText = (docNodeBudynek["r12"] == null ? "" : docNodeBudynek["r12"].InnerText);
                                                nNewRekord["r13"].InnerText = (docNodeBudynek["r13"] == null ? "" : docNodeBudynek["r13"].InnerText);
                                                // When data_dod is present, its text is copied
                                                // unchanged. Otherwise the current time is written.
                                                nNewRekord["data_dod"].InnerText = (docNodeBudynek["data_dod"] == null ? DateTime.Now.ToString(TWspolne.DATA_FORMAT) : docNodeBudynek["data_dod"].InnerText);
                                                nNewRekord["data_mod"].InnerText = (docNodeBudynek["data_mod"] == null ? "" : docNodeBudynek["data_mod"].InnerText);

                                                // The record is complete, so the per-file catch will
                                                // no longer remove it.
                                                nNewRekord = null;
                                                Loguj("OK. Dane budynku zostały zaimportowane.");
                                                ++lic;
                                            }
                                            else
                                            {
                                                // Reached only after choice 3.
                                                Loguj("INFO. Budynek pominięty - już występuje w danych.");
                                                ++poc;
                                            }
                                            (MdiParent as FormMain).UstawPasekKrok(1);
                                        }
                                        else
                                        {
                                            // In the old format REGON is checked per record, so
                                            // each foreign record is counted as one skipped entry.
                                            // No progress step is made for it, matching
                                            // GetLiczbaRekordow, which did not count it either.
                                            Loguj("BŁĄD. Nieznany numer REGON");
                                            // Here poc grows once per foreign record, while the
                                            // header layouts add one per foreign file.
                                            ++poc;
                                        }
                                    }
                                }
                                #endregion
                                // A blank log line separates the files.
                                Loguj("");
                            }
                            catch (Exception ex)
                            {
                                // Only the exception message is logged. The file name was logged
                                // before this line whenever the load itself succeeded.
                                Loguj("BŁĄD: " + ex.Message);
                                // The record being filled was appended to /dane before its fields
                                // were set. A failure while filling leaves it with a parent, so it
                                // is removed. If the failure came before the append, it has no
                                // parent and nothing is removed. Records finished earlier have had
                                // nNewRekord cleared, so they stay.
                                if (nNewRekord != null && nNewRekord.ParentNode != null)
                                    nNewRekord.ParentNode.RemoveChild(nNewRekord);
                            }
                        }
                        (MdiParent as FormMain).UstawPasekKrok(1);
                    }
                    // Saved once, after all files, including files that failed or were cut short
                    // by a cancelled dialog. This is reached only when at least one file was
                    // listed and the data file loaded.
                    FDOCDane.Save(TParametr.FParamFolderDaneWartosc + TParametr.FPlikDane);
                    // The totals cover the whole run, across all files.
                    Loguj("Liczba dodanych sprawozdań: " + lic.ToString());
                    // Skipped entries combine duplicates refused with choice 3 and entries with a
                    // foreign REGON.
                    Loguj("Liczba pominiętych sprawozdań: " + poc.ToString());
                }
            }
            catch (Exception ex)
            {
                // Reached when the data file cannot be loaded or saved, or when the main window is
                // not FormMain. Nothing is logged to the text box in that case.
                MessageBox.Show("BŁĄD. Nie udało się zaimportować danych: " + ex.Message);
            }
            finally
            {
                ButtonCzysc.Enabled = true;
                ButtonDodajPliki.Enabled = true;
                ButtonImportuj.Enabled = true;
                ButtonUsunPliki.Enabled = true;
            }
        }

        /// <summary>
        /// Appends one line to the log box. An empty argument gives a blank separator line.
        /// </summary>
        private void Loguj(string ATresc)
        {
            // The += replaces the whole text each time, so the box holds the full log of the run.
            TextBoxInfo.Text += ATresc + Environment.NewLine;
        }

        /// <summary>
        /// Maps a numeric code into another range by adding AOffset, but only when the code lies in
        /// AMin..AMax inclusive. Null, out-of-range and non-numeric input all give "0", because a
        /// failed parse yields 0, which is below AMin as called here (AMin is 1). Example: ("5", 1,
        /// 14, 100) gives "105", and ("0", 1, 14, 100) gives "0".
        /// </summary>
        string GetNowaWartosc(string AXMLValue, int AMin, int AMax, int AOffset)
        {
            // The default result for null, non-numeric and out-of-range input.
            string value = "0";
            // A null value skips parsing and yields "0".
            if (AXMLValue != null)
            {
                // Parsed with a default of 0.
                int kod = TWspolne.StrToIntDef(AXMLValue, 0);
                // Both bounds are inclusive. Example: with AMin 1 and AMax 6, "6" passes and "7"
                // does not.
                if (kod >= AMin && kod <= AMax)
                {
                    // Example: "6" with an offset of 10 gives "16".
                    value = (kod + AOffset).ToString();
                }
            }
            // The result is always a numeric string, never empty.
            return value;
        }
    }
}
