/*
 * This is the main MDI window. When it is first shown, it fills the status bar, asks the update
 * server for a newer version and opens the parameters form if the parameters are unset or older
 * than the reporting quarter. Menu items open child forms inside it, and its progress-bar methods
 * are public for other code to drive. The static TERYT, SIMC and ULIC lists are loaded lazily on
 * the first lookup, from XML files filtered to rows matching TParametr.FParamWojewodztwoWartosc.
 * After that they are shared by every caller.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

namespace Przyrosty
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// These stay null until the first lookup. WczytajSlowniki fills only lists that are still
        /// null, so a filled list is reused by all later lookups.
        /// </summary>
        public static List<TTeryt> FListaTeryt;
        public static List<TMiejscowosc> FListaMiejscowosci;
        public static List<TUlica> FListaUlic;

        public static List<string> FListaException = new List<string>();

        public FormMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The status bar is filled before the update check, so it shows the current parameters
        /// even if a prompt appears.
        /// </summary>
        private void FormMain_Shown(object sender, EventArgs e)
        {
            UstawOpisParametrow();
            // This startup check stays silent on no update and on server failure, and speaks only
            // when a newer version exists.
            SprawdzAktualizacje(false, false, true);
            // po wyborze aktualizacji okno jest juz zamkniete
            if (IsDisposed)
                return;

            // okres sprawozdawczy to poprzedni kwartał
            int RokSprawozdawczy = DateTime.Now.Year;
            // The reporting period is one quarter back. When that drops below
            // TParametr.MIN_KWARTAL, it wraps to TParametr.MAX_KWARTAL of the previous year.
            int KwartalSprawozdawczy = TWspolne.MiesiacToKwartal() - 1;
            if (KwartalSprawozdawczy < TParametr.MIN_KWARTAL)
            {
                RokSprawozdawczy--;
                KwartalSprawozdawczy = TParametr.MAX_KWARTAL;
            }
            // Year * 4 + quarter turns a period into one ordinal. For example, stored year Y
            // quarter 4 gives 4Y+4, while reporting year Y+1 quarter 1 gives 4Y+5, so this is
            // true.
            bool CzyZmianaKwartalu = TParametr.FParamRokWartosc * 4 + TParametr.FParamKwartalWartosc < RokSprawozdawczy * 4 + KwartalSprawozdawczy;

            // A stored period equal to or later than the reporting period does not open the form.
            // Only unset parameters or an older stored period do.
            if (!TParametr.FParamCzyUstawioneWartosc || CzyZmianaKwartalu)
            {
                FormParametry tmpFrm = new FormParametry();
                // The flag is set before Show, so the form can see it when it loads.
                tmpFrm.CzyZmianaKwartalu = CzyZmianaKwartalu;
                PokazFormularz(tmpFrm);
            }
        }

        /// <summary>
        /// Porownuje wersje programu z wersja na serwerze aktualizacji i na zyczenie uruchamia aktualizator.
        /// Flagi mowia, czy informowac o braku nowej wersji, o braku polaczenia z serwerem i o dostepnej aktualizacji.
        /// </summary>
        public void SprawdzAktualizacje(bool ACzyInfoBrakAktualizacji, bool ACzyInfoBrakPolaczenia, bool ACzyInfoAktualizacja)
        {
            // The version file name is appended directly to this address, so the setting must end
            // where a file name can follow.
            string AdresSerwera = Properties.Settings.Default.AdresSerwera;
            Version WersjaSerwer;
            try
            {
                using (WebClient Klient = new WebClient())
                {
                    // Trim drops trailing whitespace or newlines from the server reply. A reply
                    // that is not a valid version string throws here and is handled like a network
                    // failure.
                    WersjaSerwer = new Version(Klient.DownloadString(AdresSerwera + TParametr.FPlikSerwerWersjaAplikacji).Trim());
                }
            }
            catch (Exception)
            {
                // Any failure ends the check with no further action. A message appears only when
                // the caller asks for it.
                if (ACzyInfoBrakPolaczenia)
                    MessageBox.Show("Nie udało się sprawdzić dostępności aktualizacji na serwerze.", "Aktualizacja", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The server version is compared with this executing assembly's version, so an equal
            // version counts as up to date.
            if (WersjaSerwer > Assembly.GetExecutingAssembly().GetName().Version)
            {
                if (ACzyInfoAktualizacja &&
                    FormMessageBox.Show("Aktualizacja", "Dostępna jest nowa wersja programu (" + WersjaSerwer.ToString() + "). Czy zaktualizować program?", "Tak", "Nie", Color.Black, true) == DialogResult.Yes)
                {
                    // The path parts are concatenated without separators, so the constants must
                    // carry their own. The updater receives the version and the server address as
                    // two space-separated arguments.
                    Process.Start(Path.GetFullPath(TParametr.FKatalogPROGRAM + TParametr.FKatalogUPDATE + TParametr.FPlikAktualizatorEXE), WersjaSerwer.ToString() + " " + AdresSerwera);
                    // Closing here disposes the form, which is why FormMain_Shown checks
                    // IsDisposed after this call.
                    Close();
                }
            }
            else if (ACzyInfoBrakAktualizacji)
            {
                MessageBox.Show("Program jest aktualny.", "Aktualizacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void ToolStripMenuItemAktualizacja_Click(object sender, EventArgs e)
        {
            // A manual check reports every outcome: up to date, server failure and available
            // update.
            SprawdzAktualizacje(true, true, true);
        }

        private void PokazFormularz(Form AForm)
        {
            // Each call shows a new, non-modal instance as a child of this window, so repeated
            // menu clicks open separate copies.
            AForm.MdiParent = this;
            AForm.Show();
        }

        public void UstawOpisParametrow()
        {
            ToolStripStatusLabelRegon.Text = "REGON: " + TParametr.FParamRegonWartosc + " " + TParametr.FParamNSKWartosc;
            ToolStripStatusLabelOkres.Text = "Okres: " + TParametr.FParamRokWartosc.ToString() + " " + TWspolne.IntToRzymska(TParametr.FParamKwartalWartosc) + " kw.";
            // Only 2 and 3 have their own labels. Any other value, including an unexpected one,
            // shows both.
            switch (TParametr.FParamZakresWartosc)
            {
                case 2: ToolStripStatusLabelZakres.Text = "Tylko Wykaz"; break;
                case 3: ToolStripStatusLabelZakres.Text = "Tylko B07"; break;
                default: ToolStripStatusLabelZakres.Text = "Wykaz + B07"; break;
            }
            ToolStripStatusLabelFolder.Text = "Folder danych: " + TParametr.FParamFolderDaneWartosc;
            ToolStripStatusLabelSlowniki.Text = "Słowniki: TERYT " + TWspolne.GetDataSlownika(TParametr.FSlownikTeryt)
                + ", SIMC " + TWspolne.GetDataSlownika(TParametr.FSlownikMiejscowosci)
                + ", ULIC " + TParametr.GetDataUlic()
                + ", kartoteka " + TParametr.GetDataKartoteki();

            // formularze danych sa dostepne dopiero po ustawieniu parametrow
            ToolStripMenuItemDane.Enabled = TParametr.FParamCzyUstawioneWartosc;
        }

        /// <summary>
        /// The ProgressBar throws if this value lies outside Minimum..Maximum, so callers should
        /// set the maximum first.
        /// </summary>
        public void UstawPasekValue(int AValue)
        {
            ToolStripProgressBarPasek.Value = AValue;
        }

        public void UstawPasekMaximum(int AMaximum)
        {
            ToolStripProgressBarPasek.Maximum = AMaximum;
        }

        /// <summary>
        /// Increment clamps the value to the bar's range. Refresh repaints at once, so the bar
        /// advances during long work on the UI thread.
        /// </summary>
        public void UstawPasekKrok(int AKrok)
        {
            ToolStripProgressBarPasek.Increment(AKrok);
            StatusStripMain.Refresh();
        }

        /// <summary>
        /// Wczytuje ze slownikow wybranych przez TParametr.UstawSlowniki listy, ktore sa puste (null),
        /// tylko dla wojewodztwa z parametrow.
        /// </summary>
        public static void WczytajSlowniki()
        {
            // Each list is loaded independently. A missing file yields an empty list rather than
            // null, so that file is not read again.
            if (FListaTeryt == null)
            {
                FListaTeryt = new List<TTeryt>();
                foreach (XmlNode Wiersz in WczytajWiersze(TParametr.FSlownikTeryt))
                    FListaTeryt.Add(new TTeryt(Pole(Wiersz, "WOJ"), Pole(Wiersz, "POW"), Pole(Wiersz, "GMI"), Pole(Wiersz, "RODZ"), Pole(Wiersz, "NAZWA"), Pole(Wiersz, "NAZWA_DOD")));
            }

            if (FListaMiejscowosci == null)
            {
                FListaMiejscowosci = new List<TMiejscowosc>();
                foreach (XmlNode Wiersz in WczytajWiersze(TParametr.FSlownikMiejscowosci))
                    FListaMiejscowosci.Add(new TMiejscowosc(Pole(Wiersz, "WOJ"), Pole(Wiersz, "POW"), Pole(Wiersz, "GMI"), Pole(Wiersz, "RODZ_GMI"), Pole(Wiersz, "RM"), Pole(Wiersz, "SYM"), Pole(Wiersz, "SYMPOD"), Pole(Wiersz, "NAZWA")));
            }

            if (FListaUlic == null)
            {
                FListaUlic = new List<TUlica>();
                foreach (XmlNode Wiersz in WczytajWiersze(TParametr.FSlownikUlice))
                    FListaUlic.Add(new TUlica(Pole(Wiersz, "WOJ"), Pole(Wiersz, "POW"), Pole(Wiersz, "GMI"), Pole(Wiersz, "RODZ_GMI"), Pole(Wiersz, "SYM"), Pole(Wiersz, "SYM_UL"), Pole(Wiersz, "CECHA"), Pole(Wiersz, "NAZWA_1"), Pole(Wiersz, "NAZWA_2")));
            }
        }

        /// <summary>
        /// This returns the rows of one dictionary file whose WOJ child equals the parameter value.
        /// </summary>
        private static XmlNodeList WczytajWiersze(string APlik)
        {
            XmlDocument Dokument = new XmlDocument();
            // With no resolver, the XML is parsed without fetching any external resources.
            Dokument.XmlResolver = null;
            string Sciezka = TParametr.DomyslnaSciezkaUsera + TParametr.FKatalogSLOWNIKI + APlik;
            // An empty name or a missing file leaves the document empty, and SelectNodes then
            // returns an empty list. The file text goes through TWspolne.Decode before parsing.
            if (!String.IsNullOrEmpty(APlik) && File.Exists(Sciezka))
                Dokument.LoadXml(TWspolne.Decode(File.ReadAllText(Sciezka)));
            return Dokument.SelectNodes("//row[WOJ='" + TParametr.FParamWojewodztwoWartosc + "']");
        }

        private static string Pole(XmlNode AWiersz, string ANazwa)
        {
            // A missing child element gives an empty string, so the dictionary constructors never
            // receive null.
            return AWiersz[ANazwa] != null ? AWiersz[ANazwa].InnerText : "";
        }

        /// <summary>
        /// This overload matches both level and symbol. Like the other two, it loads the lists on
        /// demand and returns the first match, or null when none exists.
        /// </summary>
        public static TTeryt ZnajdzWSlowniku(string ASymbolTeryt, TTeryt.TPoziom APoziom)
        {
            WczytajSlowniki();
            return FListaTeryt.Find(t => t.Poziom == APoziom && t.SymbolTeryt == ASymbolTeryt);
        }

        public static TMiejscowosc ZnajdzWSlowniku(string ASym)
        {
            WczytajSlowniki();
            return FListaMiejscowosci.Find(m => m.Sym == ASym);
        }

        /// <summary>
        /// Street symbols are looked up within a locality, so both the locality and the street
        /// symbol must match.
        /// </summary>
        public static TUlica ZnajdzWSlowniku(string ASym, string ASymUl)
        {
            WczytajSlowniki();
            return FListaUlic.Find(u => u.Sym == ASym && u.SymUl == ASymUl);
        }

        private void ToolStripMenuItemParametry_Click(object sender, EventArgs e)
        {
            PokazFormularz(new FormParametry());
        }

        private void ToolStripMenuItemSprawozdania_Click(object sender, EventArgs e)
        {
            PokazFormularz(new FormSprawozdania());
        }

        private void ToolStripMenuItemKontrola_Click(object sender, EventArgs e)
        {
            PokazFormularz(new FormKontrola());
        }

        private void ToolStripMenuItemEksport_Click(object sender, EventArgs e)
        {
            PokazFormularz(new FormEksport());
        }

        private void ToolStripMenuItemImport_Click(object sender, EventArgs e)
        {
            PokazFormularz(new FormImport());
        }

        private void ToolStripMenuItemStatystyka_Click(object sender, EventArgs e)
        {
            PokazFormularz(new FormStatystyka());
        }

        private void ToolStripMenuItemKwartaly_Click(object sender, EventArgs e)
        {
            PokazFormularz(new FormKwartaly());
        }

        private void ToolStripMenuItemZakoncz_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
