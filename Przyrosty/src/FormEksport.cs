/*
 * Checks the records of a local XML data file that match the current REGON, year and quarter,
 * shows per-status counts in a grid, and, when nothing blocks it, writes those records into a new
 * XML export file. The constructor loads the data file into FDOCDane and calls WczytajInfoDane,
 * which counts the records and either blocks export or proposes a default output path in
 * richTextBoxSciezka. That path text is state shared by the export, folder-change and colouring
 * handlers, and each of them relies on it ending with FNazwaPliku. ButtonEksportuj_Click builds
 * the output with GenerujZbiorXML255 and reports progress by casting MdiParent to FormMain, as the
 * close handler also does. Every change to the two time fields is written back to TParametr.CZAS1
 * and CZAS2.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using Ionic.Zip;
using System.Drawing;
using System.Diagnostics;

namespace Przyrosty
{
    public partial class FormEksport : Form
    {
        /// <summary>
        /// Output file name, set once in the constructor as "p" + normalised REGON + ".xml". It is
        /// removed from the path text to get the folder, appended to a folder chosen in the dialog,
        /// and searched for to colour the name.
        /// </summary>
        private String FNazwaPliku     = "";
        /// <summary>
        /// Address opened from two places: the question shown after a successful export and the
        /// TransGUS button.
        /// </summary>
        private const String FAdresTransGus = "https://ankieter.stat.gov.pl/transgus/";

        /// <summary>
        /// Source data document. The constructor loads it only when the data file exists; when it
        /// is missing, the export button is disabled, so GenerujZbiorXML255 is not reached without
        /// it.
        /// </summary>
        XmlDocument FDOCDane;
        /// <summary>
        /// Document produced by the most recent successful call to GenerujZbiorXML255 and saved to
        /// the chosen path.
        /// </summary>
        XmlDocument FDOCEksport;
        /// <summary>
        /// Number of records matching REGON, year and quarter, counted in WczytajInfoDane.
        /// </summary>
        Int32       FLiczbaRekordow;
        /// <summary>
        /// Count of every /dane/rekord node, matching or not. It becomes the progress bar maximum
        /// because GenerujZbiorXML255 advances the bar by one per source record.
        /// </summary>
        Int32       FLiczbaWszystkichRekordow;

        /// <summary>
        /// Builds the form, fills the time fields from TParametr, and either loads and checks the
        /// data file or shows one blocking row and disables export.
        /// </summary>
        public FormEksport()
        {
            InitializeComponent();
            // Example: a REGON value "1234567890123U" becomes "12345678901203", so the file name
            // is "p12345678901203.xml". A value ending in "U" that is shorter than 13 characters
            // makes Substring throw here.
            FNazwaPliku = "p" + NormalizujUznaniowy(TParametr.FParamRegonWartosc) + ".xml";
            dataGridViewInfo.Rows.Clear();
            richTextBoxSciezka.Text  = "";
            // The TransGUS button stays disabled until an export in this form instance succeeds.
            buttonTransgus.Enabled   = false;
            // Assigning a value outside 0..99999, the range set in the designer, makes
            // NumericUpDown throw. Assignment raises ValueChanged only when the value actually
            // changes.
            NumericUpDownCzas1.Value = TParametr.CZAS1;
            NumericUpDownCzas2.Value = TParametr.CZAS2;
            // Calling the handler directly, with the controls as sender, makes sure truncation,
            // write-back and the yellow zero colouring happen even when the assignments above
            // raised no event.
            NumericUpDown_OnValueChanged(NumericUpDownCzas1, null);
            NumericUpDown_OnValueChanged(NumericUpDownCzas2, null);
            FDOCDane = new XmlDocument();
            // Folder and file name are joined by plain concatenation, so no separator is inserted
            // between them.
            if ( File.Exists( TParametr.FParamFolderDaneWartosc + TParametr.FPlikDane ) )
            {
                // XmlDocument.Load throws on malformed XML, and nothing in the constructor catches
                // it.
                FDOCDane.Load( TParametr.FParamFolderDaneWartosc + TParametr.FPlikDane );
                WczytajInfoDane();
            }
            else
            {
                // Status argument 3 is the same image index the summary rows use for blocking
                // counts.
                DodajRekord( "Brak pliku danych", 0, 3 );
                ButtonEksportuj.Enabled  = false;
                buttonZmienSciezke.Enabled = false;
            }
        }

        /// <summary>
        /// Asks for confirmation if a time estimate is zero, then creates the folder, builds the
        /// export document, writes it to the path shown, and offers to open the TransGUS page.
        /// </summary>
        private void ButtonEksportuj_Click( object sender, EventArgs e )
        {
            Boolean continueExport = true;
            String lFolder = TParametr.DomyslnaSciezkaRobocza;

            // Zero is the value the time fields mark in yellow. Each zero field adds its own line
            // to the warning, and answering No cancels the export.
            if ( NumericUpDownCzas1.Value == 0 || NumericUpDownCzas2.Value == 0 )
            {
                if ( MessageBox.Show( "Nie podano szacunkowego czasu:" +
                                        ( (NumericUpDownCzas1.Value == 0) ? Environment.NewLine + "- przygotowania danych" : "" ) +
                                        ( (NumericUpDownCzas2.Value == 0) ? Environment.NewLine + "- wprowadzania danych" : "" ) +
                                     Environment.NewLine + Environment.NewLine +
                                     "Czy kontynuować eksport?", "Szacunkowy czas", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1 ) == DialogResult.No )
                {
                    continueExport = false;
                }
            }
            if ( continueExport )
            {
                // Both buttons are disabled while the export runs. The finally block re-enables
                // them whether the export succeeds or throws.
                ButtonEksportuj.Enabled    = false;
                buttonZmienSciezke.Enabled = false;
                // The path comes straight from the text box. Example: "X:\w\p1.xml" with
                // FNazwaPliku "p1.xml" gives folder "X:\w\".
                string fileName = richTextBoxSciezka.Text;
                string folder = fileName.Replace(FNazwaPliku, "");
                try
                {
                    // Directory.CreateDirectory also creates any missing parent folders.
                    if(!Directory.Exists(folder))
                    {
                        Directory.CreateDirectory(folder);
                    }
                    ((FormMain)(this.MdiParent)).UstawPasekValue(0);
                    ((FormMain)(this.MdiParent)).UstawPasekMaximum(FLiczbaWszystkichRekordow);
                    // Progress must be reset and its maximum set before this call, because the
                    // generator steps the bar once per source record.
                    FDOCEksport = GenerujZbiorXML255();
                    if(File.Exists(fileName))
                    {
                        // An existing file is emptied before saving. If Save then fails, the file
                        // is left empty rather than holding the earlier export.
                        File.WriteAllText(fileName,"");
                    }
                    // XmlDocument.Save writes with the encoding named in the document's
                    // declaration, here windows-1250.
                    FDOCEksport.Save(fileName);
                    // Reached only after a successful save, so the TransGUS button becomes
                    // available only when a file exists to send.
                    buttonTransgus.Enabled     = true;
                    DialogResult result = MessageBox.Show("Utworzono plik do wysyłki:" + Environment.NewLine + 
                                                          fileName + Environment.NewLine + Environment.NewLine +
                                                          "Czy chcesz wejść teraz na stronę" + Environment.NewLine +
                                                           FAdresTransGus + Environment.NewLine + 
                                                          ("i wysłać zbiór na serwer zasobowy GUS?"), "Eksport OK", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1); 
                    if (result == DialogResult.Yes)
                    {
                        // Starting the address is still inside the try, so an error here is
                        // reported through the same failure message as the export.
                        ProcessStartInfo goTransGus = new ProcessStartInfo(FAdresTransGus);
                        System.Diagnostics.Process.Start(goTransGus);                        
                    }
                }
                catch(Exception ex)
                { 
                    // Any failure ends up here. This includes a NullReferenceException from a
                    // record missing one of the elements that are read without a null check, and
                    // the file, with an earlier export in it, is then left as it was.
                    MessageBox.Show("Nie udało się wyeksportować danych: " + ex.Message ); }
                finally { ButtonEksportuj.Enabled = true;
                          buttonZmienSciezke.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Builds a fresh export document. It contains a declaration, a "dane" root, an "ogolne"
        /// element with parameters and time estimates, and a "rekordy" element holding one
        /// "przyrost" per matching source record. Each przyrost carries address attributes, a
        /// "wykaz" child with "mieszkanie" and "obiektzz" children, and a "B07" child. Elements
        /// read without a null check must exist in every matching record. Optional ones get "" or
        /// "0". The method does not save the result.
        /// </summary>
        private XmlDocument GenerujZbiorXML255()
        {
            XmlNodeList lXMLNodeZRekordy;
            XmlDocument lXMLDOCZbiorEks = new XmlDocument();

            XmlNode node;
            // Nagłówek xml'a.
            node = lXMLDOCZbiorEks.CreateXmlDeclaration("1.0", "windows-1250", null);
            lXMLDOCZbiorEks.AppendChild(node);
            
            // Element główny
            XmlNode rootde = lXMLDOCZbiorEks.CreateElement("dane");
            lXMLDOCZbiorEks.AppendChild(rootde);

            // Dane ogólne.
            XmlNode dataOgolne = lXMLDOCZbiorEks.CreateElement("ogolne");
            rootde.AppendChild(dataOgolne);
            // Each attribute is created first and filled by name afterwards. The creation order
            // fixes the attribute order in the written file.
            dataOgolne.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("regon"));
            dataOgolne.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("zakres"));
            dataOgolne.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("rok"));
            dataOgolne.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("kwartal"));
            dataOgolne.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("data_ulic"));
            dataOgolne.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("e_mail_o"));
            dataOgolne.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("czas1"));
            dataOgolne.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("czas2"));
            dataOgolne.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("wersja"));
            dataOgolne.Attributes["regon"      ].Value = TParametr.FParamRegonWartosc;
            dataOgolne.Attributes["zakres"     ].Value = TXMLVAL.ZakresDanychStr(TParametr.FParamZakresWartosc);
            // Year and quarter are written via ToString of the parameters, the same form the
            // record filter compares against.
            dataOgolne.Attributes["rok"        ].Value = TParametr.FParamRokWartosc.ToString();
            dataOgolne.Attributes["kwartal"    ].Value = TParametr.FParamKwartalWartosc.ToString();
            dataOgolne.Attributes["data_ulic"  ].Value = TParametr.GetDataUlic();
            dataOgolne.Attributes["e_mail_o"   ].Value = TParametr.FParamEmailWartosc;
            dataOgolne.Attributes["czas1"      ].Value = NumericUpDownCzas1.Value.ToString();
            dataOgolne.Attributes["czas2"      ].Value = NumericUpDownCzas2.Value.ToString();
            //wersja pliku
            dataOgolne.Attributes["wersja"     ].Value = "2.6.2";

            XmlNode dataRekords = lXMLDOCZbiorEks.CreateElement("rekordy");
            rootde.AppendChild(dataRekords);

            // Rekordy.
            lXMLNodeZRekordy = FDOCDane.SelectNodes( "/dane/rekord" );
            // The progress bar is stepped once for every source record, including skipped ones, so
            // it ends at FLiczbaWszystkichRekordow.
            foreach ( XmlNode rek in lXMLNodeZRekordy )
            {
                // Comparison is exact text. Example: with quarter parameter 1, a record holding
                // "01" is skipped.
                if (    rek["regon"].InnerText == TParametr.FParamRegonWartosc &&
                        rek["rok"  ].InnerText == TParametr.FParamRokWartosc.ToString() &&
                        rek["kwartal"].InnerText == TParametr.FParamKwartalWartosc.ToString() )
                {
                    XmlNode przyrostNode = lXMLDOCZbiorEks.CreateElement("przyrost");
                    dataRekords.AppendChild(przyrostNode);
                    przyrostNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("rek_dolacz"));
                    przyrostNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("nrform_dolacz"));
                    przyrostNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("woj"));
                    przyrostNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("pow"));
                    przyrostNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("gmi"));
                    przyrostNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("rodz"));
                    przyrostNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("nrform"));
                    przyrostNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("nazwa_woj"));
                    przyrostNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("nazwa_pow"));
                    przyrostNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("nazwa_gmi"));
                    przyrostNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("miej_s"));
                    przyrostNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("nazwa_miej"));
                    przyrostNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("nazwrm"));
                    przyrostNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("sym_u"));
                    przyrostNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("cecha"));
                    przyrostNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("nazwa_ul"));
                    przyrostNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("index_kl"));
                    przyrostNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("nrdomu"));
                    przyrostNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("nr_dzialki"));
                    przyrostNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("geo"));
                    przyrostNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("nr_b_na_nier"));
                    przyrostNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("adres_dod"));
                    przyrostNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("zamk"));
                    przyrostNode.Attributes["rek_dolacz"  ].Value = rek[ "rek_dolacz"  ].InnerText;
                    // W przypadku formularza dokompletowującego uzupełnia pole nrform_dolacz.
                    przyrostNode.Attributes["nrform_dolacz"].Value = rek["nrform_dolacz"].InnerText;
                    przyrostNode.Attributes["woj"]           .Value = rek["woj"].InnerText;
                    przyrostNode.Attributes["pow"]           .Value = rek["pow"].InnerText;
                    przyrostNode.Attributes["gmi"]           .Value = rek["gmi"].InnerText;
                    przyrostNode.Attributes["rodz"]          .Value = rek["rodz"].InnerText;
                    przyrostNode.Attributes["nrform"]        .Value = rek["nrform"].InnerText;
                    przyrostNode.Attributes["nazwa_woj"]     .Value = rek["nazwa_woj"].InnerText;
                    przyrostNode.Attributes["nazwa_pow"]     .Value = rek["nazwa_pow"].InnerText;
                    przyrostNode.Attributes["nazwa_gmi"]     .Value = rek["nazwa_gmi"].InnerText;
                    przyrostNode.Attributes["miej_s"]        .Value = rek["miej_s"].InnerText;
                    przyrostNode.Attributes["nazwa_miej"]    .Value = rek["nazwa_miej"].InnerText;
                    przyrostNode.Attributes["nazwrm"]        .Value = rek["nazwrm"].InnerText;
                    // A street symbol equal to TParametr.ULICA_BRAK_SYMBOL is exported as an empty
                    // attribute.
                    przyrostNode.Attributes["sym_u"]         .Value = rek["sym_u"    ].InnerText == TParametr.ULICA_BRAK_SYMBOL ? "" : rek["sym_u"].InnerText;
                    przyrostNode.Attributes["cecha"]         .Value = rek["cecha"].InnerText;
                    przyrostNode.Attributes["nazwa_ul"]      .Value = rek["nazwa_ul"].InnerText;
                    przyrostNode.Attributes["index_kl"]      .Value = rek["index_kl"].InnerText;
                    przyrostNode.Attributes["nrdomu"]        .Value = rek["nrdomu"].InnerText;
                    przyrostNode.Attributes["nr_dzialki"]    .Value = rek["nr_dzialki"].InnerText;
                    // geo is optional here and exported as "" when missing, although
                    // WczytajInfoDane blocks export for OK records without it.
                    przyrostNode.Attributes["geo"]           .Value = rek["geo"] == null ? "" : rek["geo"].InnerText;
                    przyrostNode.Attributes["nr_b_na_nier"]  .Value = rek["nr_b_na_nier"].InnerText;
                    przyrostNode.Attributes["adres_dod"]     .Value = rek["adres_dod"].InnerText;
                    przyrostNode.Attributes["zamk"]          .Value = rek["zamk"].InnerText;


                    XmlNode wykazNode = lXMLDOCZbiorEks.CreateElement("wykaz");
                    przyrostNode.AppendChild(wykazNode);
                    wykazNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("cz"));
                    wykazNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("wadr"));
                    wykazNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("budow"));
                    wykazNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("wlas"));
                    wykazNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("rbud"));
                    wykazNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("wrodz"));
                    wykazNode.Attributes["cz"].Value = rek["cz"].InnerText;
                    wykazNode.Attributes["wadr"].Value = rek["wadr"].InnerText;
                    wykazNode.Attributes["budow"].Value = rek["budow"].InnerText;
                    wykazNode.Attributes["wlas"].Value = rek["wlas"].InnerText;
                    wykazNode.Attributes["rbud"].Value = rek["rbud"].InnerText;
                    // A missing wrodz is written as "0", unlike the other optional fields, which
                    // default to "".
                    wykazNode.Attributes["wrodz"].Value= rek["wrodz"] == null ? "0" : rek["wrodz"].InnerText;

                    //Dane w bloku 4 dotyczące lokali mieszkalnych
                    XmlNode mieszkanieNode = lXMLDOCZbiorEks.CreateElement("mieszkanie");
                    wykazNode.AppendChild(mieszkanieNode);
                    mieszkanieNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("mieszk"));
                    mieszkanieNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("mieszk1"));
                    mieszkanieNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("mieszk2"));
                    mieszkanieNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("mieszk3"));
                    mieszkanieNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("mieszk4"));
                    mieszkanieNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("mieszk5"));
                    mieszkanieNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("mieszk6"));
                    mieszkanieNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("mieszk7"));
                    mieszkanieNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("mieszk8"));
                    mieszkanieNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("izby"));

                    mieszkanieNode.Attributes["mieszk"].Value = rek["mieszk"].InnerText;
                    mieszkanieNode.Attributes["mieszk1"].Value = rek["mieszk1"].InnerText;
                    mieszkanieNode.Attributes["mieszk2"].Value = rek["mieszk2"].InnerText;
                    mieszkanieNode.Attributes["mieszk3"].Value = rek["mieszk3"].InnerText;
                    mieszkanieNode.Attributes["mieszk4"].Value = rek["mieszk4"].InnerText;
                    mieszkanieNode.Attributes["mieszk5"].Value = rek["mieszk5"].InnerText;
                    mieszkanieNode.Attributes["mieszk6"].Value = rek["mieszk6"].InnerText;
                    mieszkanieNode.Attributes["mieszk7"].Value = rek["mieszk7"].InnerText;
                    mieszkanieNode.Attributes["mieszk8"].Value = rek["mieszk8"].InnerText;
                    mieszkanieNode.Attributes["izby"].Value = rek["izby"].InnerText;


                    // Obiekt zbiorowego zakwaterowania
                    XmlNode obiektNode = lXMLDOCZbiorEks.CreateElement("obiektzz");
                    wykazNode.AppendChild(obiektNode);
                    obiektNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("obiekt_zz"));
                    obiektNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("nazwa_zz"));
                    obiektNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("miejsca_zz"));

                    obiektNode.Attributes["obiekt_zz"].Value = rek["obiekt_zz"].InnerText;
                    obiektNode.Attributes["nazwa_zz"].Value = rek["nazwa_zz"].InnerText;
                    obiektNode.Attributes["miejsca_zz"].Value = rek["miejsca_zz"].InnerText;

                    //Node z danymi z bloku 7
                    XmlNode blokBNode = lXMLDOCZbiorEks.CreateElement("B07");
                    przyrostNode.AppendChild(blokBNode);
                    blokBNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("inwestor"));
                    blokBNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("rmc"));
                    blokBNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("rrk"));
                    blokBNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("zmc"));
                    blokBNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("zrk"));
                    blokBNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("r2"));
                    blokBNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("r2_l"));
                    blokBNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("r2_pow"));
                    blokBNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("r3"));
                    blokBNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("r4"));
                    blokBNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("r5"));
                    blokBNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("r6_1"));
                    blokBNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("r6_2"));
                    blokBNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("r6_3"));
                    blokBNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("r6_4"));
                    blokBNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("r6_5"));
                    blokBNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("r6_6"));
                    blokBNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("r6_7"));
                    blokBNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("r6_8"));
                    blokBNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("r6_9"));
                    blokBNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("r6_10"));
                    blokBNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("r6_11"));
                    blokBNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("r6_12"));
                    blokBNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("r6_13"));
                    blokBNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("r6_14"));
                    blokBNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("r7"));
                    blokBNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("r8"));
                    blokBNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("r9"));
                    blokBNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("r10"));
                    blokBNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("r11"));
                    blokBNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("r12"));
                    blokBNode.Attributes.Append(lXMLDOCZbiorEks.CreateAttribute("r13"));

                    // When wlas is "1", inwestor is written empty and the record's inwestor
                    // element is not read at all. For any other wlas, that element must exist.
                    blokBNode.Attributes["inwestor"].Value       = rek["wlas"].InnerText=="1" ? "" : rek["inwestor"].InnerText;
                    blokBNode.Attributes["rmc"].Value            = rek["rmc"].InnerText;
                    blokBNode.Attributes["rrk"].Value            = rek["rrk"].InnerText;
                    blokBNode.Attributes["zmc"].Value            = rek["zmc"].InnerText;
                    blokBNode.Attributes["zrk"].Value            = rek["zrk"].InnerText;
                    // r2 codes 11..16 map to 1..6. Example: 13 gives "3"; 10, 17, a missing
                    // element or an unparsable value gives "0".
                    blokBNode.Attributes["r2"].Value             = GetNowaWartosc( rek["r2"], 11, 16, 10 );
                    blokBNode.Attributes["r2_l"].Value           = rek["r2_l"] == null ? "" : rek["r2_l"].InnerText;
                    blokBNode.Attributes["r2_pow"].Value         = rek["r2_pow"] == null ? "" : rek["r2_pow"].InnerText;
                    blokBNode.Attributes["r3"].Value             = rek["r3"].InnerText;
                    blokBNode.Attributes["r4"].Value             = rek["r4"].InnerText;
                    blokBNode.Attributes["r5"].Value             = rek["r5"].InnerText;
                    // r6 codes 101..114 map to 1..14. Example: 105 gives "5". Missing r6_9..r6_14
                    // elements become "0" through GetNowaWartosc's null check.
                    blokBNode.Attributes["r6_1"].Value           = GetNowaWartosc( rek["r6_1"], 101, 114, 100 );
                    blokBNode.Attributes["r6_2"].Value           = GetNowaWartosc( rek["r6_2"], 101, 114, 100 );
                    blokBNode.Attributes["r6_3"].Value           = GetNowaWartosc( rek["r6_3"], 101, 114, 100 );
                    blokBNode.Attributes["r6_4"].Value           = GetNowaWartosc( rek["r6_4"], 101, 114, 100 );
                    blokBNode.Attributes["r6_5"].Value           = GetNowaWartosc( rek["r6_5"], 101, 114, 100 );
                    blokBNode.Attributes["r6_6"].Value           = GetNowaWartosc( rek["r6_6"], 101, 114, 100 );
                    blokBNode.Attributes["r6_7"].Value           = GetNowaWartosc( rek["r6_7"], 101, 114, 100 );
                    blokBNode.Attributes["r6_8"].Value           = GetNowaWartosc( rek["r6_8"], 101, 114, 100 );
                    blokBNode.Attributes["r6_9"].Value           = GetNowaWartosc( rek["r6_9"], 101, 114, 100 );
                    blokBNode.Attributes["r6_10"].Value          = GetNowaWartosc( rek["r6_10"], 101, 114, 100 );
                    blokBNode.Attributes["r6_11"].Value          = GetNowaWartosc( rek["r6_11"], 101, 114, 100 );
                    blokBNode.Attributes["r6_12"].Value          = GetNowaWartosc( rek["r6_12"], 101, 114, 100 );
                    blokBNode.Attributes["r6_13"].Value          = GetNowaWartosc( rek["r6_13"], 101, 114, 100 );
                    blokBNode.Attributes["r6_14"].Value          = GetNowaWartosc( rek["r6_14"], 101, 114, 100 );
                    blokBNode.Attributes["r7"].Value             = rek["r7"].InnerText;
                    // r8..r13 are optional and exported as "" when absent.
                    blokBNode.Attributes["r8"].Value             = rek["r8" ] == null ? "" : rek["r8" ].InnerText;
                    blokBNode.Attributes["r9"].Value             = rek["r9" ] == null ? "" : rek["r9" ].InnerText;
                    blokBNode.Attributes["r10"].Value            = rek["r10"] == null ? "" : rek["r10"].InnerText;
                    blokBNode.Attributes["r11"].Value            = rek["r11"] == null ? "" : rek["r11"].InnerText;
                    blokBNode.Attributes["r12"].Value            = rek["r12"] == null ? "" : rek["r12"].InnerText;
                    blokBNode.Attributes["r13"].Value            = rek["r13"] == null ? "" : rek["r13"].InnerText;
                }
                ((FormMain)(this.MdiParent)).UstawPasekKrok(1);

            }
            // The caller saves the document and keeps it in FDOCEksport.
            return lXMLDOCZbiorEks;
        }

        /// <summary>
        /// Turns a coded element value into its ordinal. A null element yields "0". The parsed
        /// value is kept only when it lies in [AMin, AMax] inclusive, and then AOffset is
        /// subtracted from it. Anything else yields "0".
        /// </summary>
        String GetNowaWartosc( XmlElement AXMLElement, Int32 AMin, Int32 AMax, Int32 AOffset )
        {
            String lResult = "0";

            if ( AXMLElement != null )
            {
                Int32 lKod;
                lKod = TWspolne.StrToIntDef( AXMLElement.InnerText, 0 );
                if ( ( lKod >= AMin ) && ( lKod <= AMax ) )
                {
                    // Example: AMin 101, AMax 114, AOffset 100 and text "114" give "14".
                    lResult = ( lKod - AOffset ).ToString();
                }
            }
            return lResult;
        }

        /// <summary>
        /// Only a value ending in uppercase "U" is changed. The first 12 characters are kept, "0"
        /// is added, then the character at index 12 follows, and everything after it, including the
        /// "U", is dropped. Any other value is returned unchanged.
        /// </summary>
        public String NormalizujUznaniowy( String ARegon )
        {
            String lResult = ARegon;

            if ( ARegon.EndsWith( "U" ) )
            {
                String lZnak = ARegon.Substring( 12, 1 );

                // Example: "1234567890123U" becomes "123456789012" + "0" + "3" = "12345678901203".
                lResult = ARegon.Substring( 0, 12 ) + "0" + lZnak;
            }
            return lResult;
        }

        /// <summary>
        /// Counts matching records by their kontrola value into four buckets and counts scope
        /// mismatches. It then applies extra rules to OK records, each of which moves one record
        /// from bucket 1 to bucket 0. Afterwards it fills the summary grid and either blocks export
        /// or sets the default path.
        /// </summary>
        private void WczytajInfoDane()
        { 
            XmlNodeList lXMLNodeZRekordy;
            lXMLNodeZRekordy = FDOCDane.SelectNodes( "/dane/rekord" );

            // Stored before filtering because the export progress bar counts every source record.
            FLiczbaWszystkichRekordow = lXMLNodeZRekordy.Count;
            FLiczbaRekordow = 0;
            Int32     lLiczbaNOK = 0;
            // Buckets are indexed directly by the kontrola value, so a value outside 0..3 throws
            // IndexOutOfRangeException. Nothing catches it, since this method runs from the
            // constructor.
            Int32[]   lLiczba    = new Int32[4];
            for ( Int32 i = 0; i < lLiczba.Length; i++ )
            {
                lLiczba[i] = 0;
            }

            foreach ( XmlNode rek in lXMLNodeZRekordy )
            {
                if ( rek["regon"].InnerText == TParametr.FParamRegonWartosc &&
                     rek["rok"  ].InnerText == TParametr.FParamRokWartosc.ToString() &&
                     rek["kwartal"].InnerText == TParametr.FParamKwartalWartosc.ToString() )
                {
                    FLiczbaRekordow++;
                    lLiczba[TWspolne.StrToIntDef( rek["kontrola"].InnerText, 0 )]++;

                    // The trimmed scope must equal the same string GenerujZbiorXML255 writes to
                    // ogolne.zakres. A mismatch adds to lLiczbaNOK, but the record still stays in
                    // its kontrola bucket.
                    String lZakres = rek["zakres"].InnerText.Trim();
                    if ( lZakres != TXMLVAL.ZakresDanychStr( TParametr.FParamZakresWartosc ) )
                    { 
                        lLiczbaNOK++;
                    }

                    //Dodatkowa kontrola. Formularze z kontrolą OK, a mieszczące się w określonych niżej kryteriach, zmieniaj na formularze NOK

                    if ( TWspolne.StrToIntDef( rek["kontrola"].InnerText, 0 ) == TKontrola.OK )
                    {
                        // This flag makes the rules exclusive. Once one rule moves the record,
                        // later rules are skipped, so each record moves from bucket 1 to bucket 0
                        // at most once.
                        Boolean lDodatkowaKontrola = false;
                        String  lNrDzialki = rek["nr_dzialki"].InnerText.Trim();
                        String  lCZ        = rek["cz"       ].InnerText.Trim().ToUpper();
                        Int32   lBudow     = TWspolne.StrToIntDef( rek["budow" ].InnerText.Trim(), 0 );
                        Int32   lRbud      = TWspolne.StrToIntDef( rek["rbud"  ].InnerText.Trim(), 0 );
                        // A missing wrodz counts as 0, which can trigger the single-dwelling rule
                        // further down.
                        Int32   lWrodz     = rek["wrodz"] == null ? 0 : TWspolne.StrToIntDef( rek["wrodz"].InnerText.Trim(), 0 );
                        Int32   lMieszk    = TWspolne.StrToIntDef( rek["mieszk"].InnerText.Trim(), 0 );
                        Int32   lR7        = TWspolne.StrToIntDef( rek["r7"    ].InnerText.Trim(), 0 );

                        // Checked first: an OK record without a geo element is treated as
                        // unchecked.
                        if( rek["geo"] == null )
                        {
                            lLiczba[0 ] += 1;
                            lLiczba[1 ] -= 1;
                            lDodatkowaKontrola = true;
                        }
                        //a) brak nr działki
                        if (!lDodatkowaKontrola && lNrDzialki.Length == 0)
                        {
                            lLiczba[0] += 1;
                            lLiczba[1] -= 1;
                            lDodatkowaKontrola = true;
                        }
                        // Scope 3 requires r7 in 1..6.
                        if (!lDodatkowaKontrola && TParametr.FParamZakresWartosc == 3)
                        {
                            if (lR7 < 1 || lR7 > 6)
                            {
                                lLiczba[0] += 1;
                                lLiczba[1] -= 1;
                                lDodatkowaKontrola = true;
                            }
                        }
                        //a) wiek budynku = 1, rodzaj budynku = mieszkalny, liczba lokali mieszk. > 0, miejsce uzyskania danych = nieokreślony
                        if (!lDodatkowaKontrola && TParametr.FParamZakresWartosc == 1 && lMieszk > 0)
                        {
                            if (lBudow == 1 && lRbud == 1)
                            {
                                if (lR7 < 1 || lR7 > 6)
                                {
                                    lLiczba[0] += 1;
                                    lLiczba[1] -= 1;
                                    lDodatkowaKontrola = true;
                                }
                            }
                            if (lBudow == 2 || lBudow == 3 || lRbud == 2)
                            {
                                if (lR7 != 0)
                                {
                                    lLiczba[0] += 1;
                                    lLiczba[1] -= 1;
                                    lDodatkowaKontrola = true;
                                }
                            }
                        }

                        if (!lDodatkowaKontrola)
                        {
                            // In scopes 1 and 2, a residential record with budow 1, cz "1" and one
                            // dwelling is moved when wrodz is 0 or missing.
                            if (TParametr.FParamZakresWartosc == 1 || TParametr.FParamZakresWartosc == 2)
                            { 
                                if (lRbud == 1)
                                {
                                    if ( lBudow == 1)
                                    {
                                        if (lCZ == "1" && lMieszk == 1)
                                        {
                                            if (lWrodz == 0)
                                            {
                                                lLiczba[0] += 1;
                                                lLiczba[1] -= 1;
                                                lDodatkowaKontrola = true;
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        if (!lDodatkowaKontrola)
                        {
                            // A missing element among r8..r13 moves the record, even though the
                            // export itself would write these as "".
                            if (rek["r8"] == null || rek["r9"] == null || rek["r10"] == null || rek["r11"] == null || rek["r12"] == null || rek["r13"] == null)
                            {
                                lLiczba[0] += 1;
                                lLiczba[1] -= 1;
                                lDodatkowaKontrola = true;
                            }
                        }

                        if (!lDodatkowaKontrola)
                        {
                            // Likewise, a missing element among r6_9..r6_14 moves the record,
                            // although the export would write them as "0".
                            if (rek["r6_9"] == null || rek["r6_10"] == null || rek["r6_11"] == null || rek["r6_12"] == null || rek["r6_13"] == null || rek["r6_14"] == null)
                            {
                                lLiczba[0] += 1;
                                lLiczba[1] -= 1;
                                lDodatkowaKontrola = true;
                            }
                        }

                    }
                }
            }
            // The third argument is an image index into ImageListKontrola. Rows whose count blocks
            // export get index 3 when the count is nonzero.
            DodajRekord("Liczba rekordów w zbiorze danych", FLiczbaRekordow, FLiczbaRekordow > 0 ? 1 : 2);
            DodajRekord("Formularze bez kontroli", lLiczba[0], lLiczba[0] > 0 ? 3 : 1);
            DodajRekord("Formularze poprawne", lLiczba[1], lLiczba[1] > 0 ? 1 : 2);
            DodajRekord("Formularze z błędami uznaniowymi", lLiczba[2], lLiczba[2] > 0 ? 2 : 1);
            DodajRekord("Formularze błędne", lLiczba[3], lLiczba[3] > 0 ? 3 : 1);
            DodajRekord("Formularze z błędnym zakresem danych", lLiczbaNOK, lLiczbaNOK > 0 ? 3 : 1);
            // Unchecked forms, erroneous forms or scope mismatches block export. Forms with
            // discretionary errors (bucket 2) do not.
            if( lLiczba[0] > 0 || lLiczba[3] > 0 || lLiczbaNOK > 0 )
            {
                ButtonEksportuj.Enabled     = false;
                buttonZmienSciezke.Enabled = false;
                richTextBoxSciezka.ForeColor  = Color.Red;
                // In this branch SetRichText is not called, and the message does not contain the
                // file name.
                richTextBoxSciezka.Text = "Nie można dokonać eksportu danych ponieważ nie wszystkie formularze są poprawne. Proszę najpierw wykonać kontrolę zbioru danych.";
            }
            else
            {
                richTextBoxSciezka.Text = TParametr.DomyslnaSciezkaRobocza + String.Format("\\eksport\\{0}_{1}kw\\{2}", TParametr.FParamRokWartosc, TParametr.FParamKwartalWartosc, FNazwaPliku);
                // Only the file name turns black. The rest keeps the DarkGreen set in the
                // designer.
                SetRichText();
                // If an earlier export exists at the default path, its time estimates are loaded
                // back. That file must contain /dane/ogolne with czas1 and czas2 attributes,
                // otherwise a NullReferenceException escapes the constructor.
                if (File.Exists(richTextBoxSciezka.Text))
                {
                    XmlDocument docXML;
                    XmlNode nodeOgolne;
                    docXML = new XmlDocument();
                    docXML.Load(richTextBoxSciezka.Text);
                    nodeOgolne = docXML.SelectSingleNode("/dane/ogolne");
                    Int32 lCzas1  = TWspolne.StrToIntDef(nodeOgolne.Attributes["czas1"].Value, 0);
                    Int32 lCzas2 = TWspolne.StrToIntDef(nodeOgolne.Attributes["czas2"].Value, 0);
                    // Assigning here raises ValueChanged when the value changes, so the loaded
                    // estimates are also written back to TParametr.
                    NumericUpDownCzas1.Value = lCzas1;
                    NumericUpDownCzas2.Value = lCzas2;
                }
            }
        }

        /// <summary>
        /// Appends one row to the summary grid. Rows.Add returns the new row's index, and AStatus
        /// must be a valid index into the four-image list.
        /// </summary>
        private void DodajRekord( String AInfo, Int32 ALiczba, Int32 AStatus )
        {
            Int32 i = dataGridViewInfo.Rows.Add();
            dataGridViewInfo[ColumnInfo.Index, i].Value = AInfo;
            dataGridViewInfo[ColumnLiczba.Index, i].Value = ALiczba;
            dataGridViewInfo[ColumnStatus.Index, i].Value = ImageListKontrola.Images[AStatus];
        }

        /// <summary>
        /// Clears the shared progress bar on the parent form when this form closes.
        /// </summary>
        private void FormEksport_FormClosed( object sender, FormClosedEventArgs e )
        {
            ((FormMain)(this.MdiParent)).UstawPasekValue(0);
        }

        /// <summary>
        /// Shared by both time fields. It truncates the value to an integer, stores it in TParametr
        /// under the field's name, and colours a zero value yellow.
        /// </summary>
        private void NumericUpDown_OnValueChanged( object sender, EventArgs e )
        {
            (sender as NumericUpDown).Value = (Int32)((sender as NumericUpDown).Value);
            // The sender is matched by reference against the two fields. Any other NumericUpDown
            // would only be truncated and coloured.
            if ( sender == NumericUpDownCzas1 )
            {
                TParametr.CZAS1 = (Int32)((sender as NumericUpDown).Value);
            }
            else if ( sender == NumericUpDownCzas2 )
            {
                TParametr.CZAS2 = (Int32)((sender as NumericUpDown).Value);
            }
            // Yellow marks the same zero values that trigger the warning in ButtonEksportuj_Click.
            if ( (sender as NumericUpDown).Value > 0 )
            {
                (sender as NumericUpDown).BackColor = Color.White;
            }
            else
            {
                (sender as NumericUpDown).BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Opens the folder dialog at the current folder, found by removing the file name from the
        /// path text. The path is rebuilt only when the dialog returns OK.
        /// </summary>
        private void buttonZmienSciezke_Click( object sender, EventArgs e )
        {
            folderBrowserDialogSciezka.SelectedPath = richTextBoxSciezka.Text.Replace(FNazwaPliku, "");
            if( folderBrowserDialogSciezka.ShowDialog() == DialogResult.OK )
            {
                // The same file name is reattached to the new folder, so SetRichText and the
                // export handler can find it again.
                richTextBoxSciezka.Text = folderBrowserDialogSciezka.SelectedPath + "\\" + FNazwaPliku;
                SetRichText();
            }
        }

        /// <summary>
        /// Colours the file name part of the path black. IndexOf returns -1 when the name is
        /// absent, and Select would then throw, so this is called only after the text has been
        /// built to contain the name.
        /// </summary>
        private void SetRichText()
        {
            Int32 lStart = richTextBoxSciezka.Text.IndexOf(FNazwaPliku);
            richTextBoxSciezka.Select(lStart, FNazwaPliku.Length);
            richTextBoxSciezka.SelectionColor = Color.Black;
        }

        /// <summary>
        /// Opens the TransGUS address. The button becomes enabled only after a successful export in
        /// this form.
        /// </summary>
        private void buttonTransgus_Click(object sender, EventArgs e)
        {
            ProcessStartInfo lProcessStartInfo = new ProcessStartInfo(FAdresTransGus);
            System.Diagnostics.Process.Start(lProcessStartInfo);
    }
    }
}
