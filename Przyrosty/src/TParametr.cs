/*
 * Keeps the program's settings in public static fields of TParametr and stores them either in an
 * XML file under the user's Documents folder or under the current user's registry key.
 * WczytajParametry clears the fields, creates a default file if there is none, and reads each
 * value by its Nazwa attribute; it deletes a file it cannot read. It then looks up the stored
 * REGON in the encoded register file and forces the range setting to 1 when that unit count is 1.
 * ZapiszParametry writes the fields back into the file's existing nodes. UstawSlowniki and
 * GetDataUlic read Rok and Kwartal from these shared fields, so the settings must be loaded before
 * they are called.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Security.Cryptography;
using System.IO;
using Ionic.Zip;
using Microsoft.Win32;
using System.Data;


namespace Przyrosty
{
    /// <summary>
    /// Read-only dictionary entry: a value, its display text and three extra description strings,
    /// all set once in the constructor and exposed only through getters.
    /// </summary>
    public class TSlownikItem
    {
        private string FValue;
        private string FText;
        private string FOpis1;
        private string FOpis2;
        private string FOpis3;


        /// <summary>
        /// Stores the arguments exactly as passed, with no trimming and no null checks.
        /// </summary>
        public TSlownikItem(string AValue, string AText, string AOpis1, string AOpis2, string AOpis3)
        {
            FValue = AValue;
            FText = AText;
            FOpis1 = AOpis1;
            FOpis2 = AOpis2;
            FOpis3 = AOpis3;
        }

        /// <summary>
        /// Chains to the full constructor with empty strings, so an item built this way has ""
        /// rather than null in Opis1 to Opis3.
        /// </summary>
        public TSlownikItem(string AValue, string AText) : this(AValue, AText, "", "", "")
        {
        }

        public string Value
        {
            get { return FValue; }
        }

        public string Text
        {
            get { return FText; }
        }

        public string Opis1
        {
            get { return FOpis1; }
        }

        public string Opis2
        {
            get { return FOpis2; }
        }

        public string Opis3
        {
            get { return FOpis3; }
        }
    }

    /// <summary>
    /// All members are static, so every part of the program shares one set of settings; loading or
    /// clearing them changes what every caller sees.
    /// </summary>
    class TParametr
    {
        /// <summary>
        /// Bounds for year and quarter; MIN_KWARTAL is the floor when UtworzPlikParametry steps
        /// back one quarter.
        /// </summary>
        public const int MIN_ROK = 2011;
        public const int MIN_KWARTAL = 1;
        public const int MAX_KWARTAL = 4;
        public const int MIN_ROK_ROZPOCZECIA_BUDOWY = 1950;
        public const int MIN_ROK_ZAKONCZENIA_BUDOWY = 2011;

        /// <summary>
        /// Not a constant; as a static int it is 0 until something assigns it.
        /// </summary>
        public static int MAX_ROK;

        /// <summary>
        /// Registry path segments under HKEY_CURRENT_USER\Software used by the two registry
        /// methods.
        /// </summary>
        private const string RootAppName = "Statystyka Publiczna";
        private const string AppName = "DRABETIA - Aplikacja Przyrosty v2";

        /// <summary>
        /// The settings file has the shape &lt;Parametry&gt;&lt;Parametr Nazwa="..."
        /// Wartosc="..."/&gt;...&lt;/Parametry&gt;, with one element per setting.
        /// </summary>
        private const string PARAMETRY_NODE = "Parametry";
        private const string PARAM_NODE = "Parametr";
        private const string PARAM_ATRYBUT_NAZWA = "Nazwa";
        private const string PARAM_ATRYBUT_WARTOSC = "Wartosc";

        /// <summary>
        /// Values of the Nazwa attribute that identify each setting in the XML file; the read and
        /// write loops match nodes by these exact strings.
        /// </summary>
        private const string FParamCzyUstawioneNazwa = "CzyUstawione";
        private const string FParamZakresNazwa = "Dane";
        private const string FParamRokNazwa = "Rok";
        private const string FParamKwartalNazwa = "Kwartal";
        private const string FParamRegonNazwa = "Regon";


        private const string FParamEmailNazwa = "Email";
        private const string FParamWojewodztwoNazwa = "Wojewodztwo";
        private const string FParamPowiatNazwa = "Powiat";
        private const string FParamFolderDaneNazwa = "FolderDane";

        /// <summary>
        /// Current settings shared by the whole program; CzyscParametry resets them to false, 0 and
        /// empty strings.
        /// </summary>
        public static bool FParamCzyUstawioneWartosc;
        public static int FParamZakresWartosc;
        public static int FParamRokWartosc;
        public static int FParamKwartalWartosc;
        public static string FParamRegonWartosc;

        /// <summary>
        /// Its XML key is FParamNSKNazwa, which is the string "Nazwa"; it is compared with the
        /// attribute's value, so it does not collide with the attribute name itself.
        /// </summary>
        public static string FParamNSKWartosc;

        public static string FParamAdresUlicaWartosc;
        public static string FParamAdresMiejscowoscWartosc;
        public static string FParamAdresKodWartosc;

        public static string FParamEmailWartosc;
        public static string FParamWojewodztwoWartosc;
        public static string FParamPowiatWartosc;
        public static string FParamFolderDaneWartosc;


        /// <summary>
        /// Folder fragments carry leading and trailing backslashes because they are concatenated
        /// directly onto a root path and then onto a file name.
        /// </summary>
        public const string FKatalogDANE = "\\dane\\";
        public const string FKatalogSLOWNIKI = "\\slowniki\\";
        public const string FKatalogUPDATE = "\\update\\";

        public const string FPlikParametry = "parametry.xml";
        public const string FPlikKartoteka = "regon.slo";
        public const string FPlikDane = "dane.xml";
        public const string FPlikDaneKopia = "dane_kopia.xml";

        public const string FPlikDaneKopiaAktualna = "dane_kopia_A.xml";
        public const string FPlikDaneKopiaBezpieczenstwa = "dane_kopia_B.xml";
        public const string FPlikDaneKopiaZapis = "dane_kopia_Z.xml";

        public const string FPlikDaneKopiaZapisWiekszy = "dane_kopia_W.xml";

        public const string FPlikAktualizatorEXE = "AktualizatorPrzyrosty3.exe";
        public const string FPlikSerwerWersjaAplikacji = "PrzyrostyWersja2.txt";

        public const string FAdresSerweraDefault = "https://aktualizacje.example/PINB/zip/";


        public static string FKatalogPROGRAM;
        public static string FKatalogUSERDATA;

        /// <summary>
        /// Set by UstawSlowniki to bare file names, not full paths; they are null until that method
        /// runs and "" when no file qualifies.
        /// </summary>
        public static string FSlownikTeryt;
        public static string FSlownikMiejscowosci;
        public static string FSlownikUlice;

        public static int CZAS1 = 0;
        public static int CZAS2 = 0;

        /// <summary>
        /// These keys are static fields rather than constants, so changing them at runtime changes
        /// which XML node is read or written.
        /// </summary>
        public static string FParamNSKNazwa = "Nazwa";
        public const string ULICA_NIENAZWANA_SYMBOL = "99901";
        public const string ULICA_BRAK_SYMBOL = "00000";

        public static string FParamAdresUlicaNazwa = "Ulica";
        public static string FParamAdresMiejscowoscNazwa = "Miejscowosc";
        public static string FParamAdresKodNazwa = "Kod";

        /// <summary>
        /// Documents folder plus a fixed subfolder; the settings file is read and written under
        /// this root.
        /// </summary>
        public static string DomyslnaSciezkaUsera
        {
            get
            {
                return Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\DRABETIA Przyrosty - dane lokalne";
            }
        }

        /// <summary>
        /// Returns the same path as DomyslnaSciezkaUsera, so the register file is read from the
        /// same root as the settings.
        /// </summary>
        public static string DomyslnaSciezkaRobocza
        {
            get
            {
                return Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\DRABETIA Przyrosty - dane lokalne";
            }
        }


        /// <summary>
        /// Mirrors the settings into HKCU\Software\&lt;RootAppName&gt;\&lt;AppName&gt;\Ustawienia.
        /// The RootAppName key is expected to exist already, because OpenSubKey returns null for a
        /// missing key and the next call would then throw.
        /// </summary>
        public static void ZapiszParametryDoRejestru()
        {
            RegistryKey regkeyroot = Registry.CurrentUser.OpenSubKey("Software", true);

            RegistryKey regkey = regkeyroot.OpenSubKey(RootAppName, true);
            // CreateSubKey makes the key if it is missing; its returned handle is discarded and
            // the key is reopened as writable on the next line.
            regkey.CreateSubKey(AppName);

            regkey = regkey.OpenSubKey(AppName, true);
            regkey.CreateSubKey("Ustawienia");

            // Registry key names are case-insensitive, so the lowercase name opens the
            // "Ustawienia" key created above.
            regkey = regkey.OpenSubKey("ustawienia", true);

            // The flag is stored with DWord kind while all other values are strings;
            // WczytajParametryRejestru reads it back with Convert.ToBoolean, where a nonzero
            // number gives true.
            regkey.SetValue("FParamCzyUstawioneWartosc", FParamCzyUstawioneWartosc ? "1" : "0", RegistryValueKind.DWord);
            // Numbers are stored as strings and must stay strings, because the reader casts each
            // value to String and calls Int32.Parse on it.
            regkey.SetValue("FParamZakresWartosc", FParamZakresWartosc.ToString(), RegistryValueKind.String);
            regkey.SetValue("FParamRokWartosc", FParamRokWartosc.ToString(), RegistryValueKind.String);
            regkey.SetValue("FParamKwartalWartosc", FParamKwartalWartosc.ToString(), RegistryValueKind.String);

            // RegistryKey.SetValue rejects a null value, so these string fields must not be null
            // here; CzyscParametry sets them to "" rather than null.
            regkey.SetValue("FParamRegonWartosc", FParamRegonWartosc, RegistryValueKind.String);
            regkey.SetValue("FParamNSKWartosc", FParamNSKWartosc, RegistryValueKind.String);
            regkey.SetValue("FParamAdresUlicaWartosc", FParamAdresUlicaWartosc, RegistryValueKind.String);
            regkey.SetValue("FParamAdresKodWartosc", FParamAdresKodWartosc, RegistryValueKind.String);
            regkey.SetValue("FParamAdresMiejscowoscWartosc", FParamAdresMiejscowoscWartosc, RegistryValueKind.String);

            regkey.SetValue("FParamEmailWartosc", FParamEmailWartosc, RegistryValueKind.String);
            regkey.SetValue("FParamWojewodztwoWartosc", FParamWojewodztwoWartosc, RegistryValueKind.String);
            regkey.SetValue("FParamPowiatWartosc", FParamPowiatWartosc, RegistryValueKind.String);
            regkey.SetValue("FParamFolderDaneWartosc", FParamFolderDaneWartosc, RegistryValueKind.String);

        }

        /// <summary>
        /// Clears all fields and then reads them back from the registry. The numeric values must
        /// already exist there: GetValue returns null for a missing name and Int32.Parse then
        /// throws, leaving the remaining fields at their cleared values.
        /// </summary>
        public static void WczytajParametryRejestru()
        {
            CzyscParametry();

            RegistryKey regkeyroot = Registry.CurrentUser.OpenSubKey("Software", true);

            RegistryKey regkey = regkeyroot.OpenSubKey(RootAppName, true);
            regkey.CreateSubKey(AppName);

            regkey = regkey.OpenSubKey(AppName, true);
            regkey.CreateSubKey("Ustawienia");

            regkey = regkey.OpenSubKey("ustawienia", true);

            FParamZakresWartosc = Int32.Parse((String)regkey.GetValue("FParamZakresWartosc"));
            FParamRokWartosc = Int32.Parse((String)regkey.GetValue("FParamRokWartosc"));
            FParamKwartalWartosc = Int32.Parse((String)regkey.GetValue("FParamKwartalWartosc"));

            FParamRegonWartosc = (String)regkey.GetValue("FParamRegonWartosc");
            FParamNSKWartosc = (String)regkey.GetValue("FParamNSKWartosc");
            FParamAdresUlicaWartosc = (String)regkey.GetValue("FParamAdresUlicaWartosc");
            FParamAdresKodWartosc = (String)regkey.GetValue("FParamAdresKodWartosc");
            FParamAdresMiejscowoscWartosc = (String)regkey.GetValue("FParamAdresMiejscowoscWartosc");

            FParamEmailWartosc = (String)regkey.GetValue("FParamEmailWartosc");
            FParamWojewodztwoWartosc = (String)regkey.GetValue("FParamWojewodztwoWartosc");
            FParamPowiatWartosc = (String)regkey.GetValue("FParamPowiatWartosc");
            FParamFolderDaneWartosc = (String)regkey.GetValue("FParamFolderDaneWartosc");

            // The flag is read last; if the value is missing, GetValue returns null and
            // Convert.ToBoolean turns that into false.
            FParamCzyUstawioneWartosc = Convert.ToBoolean(regkey.GetValue("FParamCzyUstawioneWartosc"));
        }

        /// <summary>
        /// Writes the current static values into the settings file. It creates the default file
        /// first if there is none, and adds a FolderDane node to files that lack one. Only nodes
        /// already in the file are updated; it never adds a node for any other setting.
        /// </summary>
        public static void ZapiszParametry()
        {
            string FSciezkaParametry = DomyslnaSciezkaUsera + TParametr.FKatalogDANE + TParametr.FPlikParametry;
            XmlDocument FPlikWczytany = new XmlDocument();
            // With no resolver, DTDs and external references in the loaded text are not fetched.
            FPlikWczytany.XmlResolver = null;


            if (!System.IO.File.Exists(FSciezkaParametry))
            {
                UtworzPlikParametry();
            }

            try
            {
                FPlikWczytany.LoadXml(System.IO.File.ReadAllText(FSciezkaParametry));
                // Index 1 assumes the XML declaration is child 0 and the Parametry element is
                // child 1, which is the layout UtworzPlikParametry writes; a file without a
                // declaration would break this.
                XmlNode FRootNode = FPlikWczytany.ChildNodes[1];

                // XPath lookup of the Parametr element whose Nazwa is "FolderDane". If it is
                // missing, an element with an empty Wartosc is appended so that the loop below
                // fills it in.
                XmlNode FNodeFolderDane = FPlikWczytany.SelectSingleNode("/" + TParametr.PARAMETRY_NODE + "/" + PARAM_NODE + "[@" + PARAM_ATRYBUT_NAZWA + "='" + FParamFolderDaneNazwa + "']");
                if (FNodeFolderDane == null)
                {
                    XmlElement paramNode = FPlikWczytany.CreateElement(PARAM_NODE);
                    XmlAttribute paramAtrNazwa = FPlikWczytany.CreateAttribute(PARAM_ATRYBUT_NAZWA);
                    paramAtrNazwa.Value = FParamFolderDaneNazwa;
                    XmlAttribute paramAtrWartosc = FPlikWczytany.CreateAttribute(PARAM_ATRYBUT_WARTOSC);
                    paramAtrWartosc.Value = "";

                    paramNode.Attributes.Append(paramAtrNazwa);
                    paramNode.Attributes.Append(paramAtrWartosc);

                    // Appending at the end of the root keeps the new node inside the range the
                    // loop walks.
                    FRootNode.AppendChild(paramNode);
                }


                // Every child of the root must carry a Nazwa attribute. Otherwise the lookup
                // throws and the error reaches the caller. Names that match no setting are left
                // untouched.
                for (int indexNode = 0; indexNode <= FRootNode.ChildNodes.Count - 1; indexNode++)
                {
                    // The checks are independent ifs, not else-ifs. A node is compared against
                    // every key, and if two nodes share a Nazwa, both receive the same value. A
                    // matching node must also have a Wartosc attribute, or assigning to it throws.
                    if (FRootNode.ChildNodes[indexNode].Attributes[TParametr.PARAM_ATRYBUT_NAZWA].Value == FParamCzyUstawioneNazwa)
                    {
                        // Written as "1" or "0" because WczytajParametry treats only the exact
                        // text "1" as true.
                        FRootNode.ChildNodes[indexNode].Attributes[TParametr.PARAM_ATRYBUT_WARTOSC].Value = (FParamCzyUstawioneWartosc ? "1" : "0");
                    }

                    if (FRootNode.ChildNodes[indexNode].Attributes[TParametr.PARAM_ATRYBUT_NAZWA].Value == FParamZakresNazwa)
                    {
                        FRootNode.ChildNodes[indexNode].Attributes[TParametr.PARAM_ATRYBUT_WARTOSC].Value = FParamZakresWartosc.ToString();
                    }

                    if (FRootNode.ChildNodes[indexNode].Attributes[TParametr.PARAM_ATRYBUT_NAZWA].Value == FParamRokNazwa)
                    {
                        FRootNode.ChildNodes[indexNode].Attributes[TParametr.PARAM_ATRYBUT_WARTOSC].Value = FParamRokWartosc.ToString();
                    }

                    if (FRootNode.ChildNodes[indexNode].Attributes[TParametr.PARAM_ATRYBUT_NAZWA].Value == FParamKwartalNazwa)
                    {
                        FRootNode.ChildNodes[indexNode].Attributes[TParametr.PARAM_ATRYBUT_WARTOSC].Value = FParamKwartalWartosc.ToString();
                    }

                    if (FRootNode.ChildNodes[indexNode].Attributes[TParametr.PARAM_ATRYBUT_NAZWA].Value == FParamRegonNazwa)
                    {
                        // String values are written exactly as held; only the reader trims them.
                        FRootNode.ChildNodes[indexNode].Attributes[TParametr.PARAM_ATRYBUT_WARTOSC].Value = FParamRegonWartosc;
                    }

                    if (FRootNode.ChildNodes[indexNode].Attributes[TParametr.PARAM_ATRYBUT_NAZWA].Value == FParamNSKNazwa)
                    {
                        FRootNode.ChildNodes[indexNode].Attributes[TParametr.PARAM_ATRYBUT_WARTOSC].Value = FParamNSKWartosc;
                    }

                    if (FRootNode.ChildNodes[indexNode].Attributes[TParametr.PARAM_ATRYBUT_NAZWA].Value == FParamAdresUlicaNazwa)
                    {
                        FRootNode.ChildNodes[indexNode].Attributes[TParametr.PARAM_ATRYBUT_WARTOSC].Value = FParamAdresUlicaWartosc;
                    }

                    if (FRootNode.ChildNodes[indexNode].Attributes[TParametr.PARAM_ATRYBUT_NAZWA].Value == FParamAdresKodNazwa)
                    {
                        FRootNode.ChildNodes[indexNode].Attributes[TParametr.PARAM_ATRYBUT_WARTOSC].Value = FParamAdresKodWartosc;
                    }

                    if (FRootNode.ChildNodes[indexNode].Attributes[TParametr.PARAM_ATRYBUT_NAZWA].Value == FParamAdresMiejscowoscNazwa)
                    {
                        FRootNode.ChildNodes[indexNode].Attributes[TParametr.PARAM_ATRYBUT_WARTOSC].Value = FParamAdresMiejscowoscWartosc;
                    }

                    if (FRootNode.ChildNodes[indexNode].Attributes[TParametr.PARAM_ATRYBUT_NAZWA].Value == FParamEmailNazwa)
                    {
                        FRootNode.ChildNodes[indexNode].Attributes[TParametr.PARAM_ATRYBUT_WARTOSC].Value = FParamEmailWartosc;
                    }

                    if (FRootNode.ChildNodes[indexNode].Attributes[TParametr.PARAM_ATRYBUT_NAZWA].Value == FParamWojewodztwoNazwa)
                    {
                        FRootNode.ChildNodes[indexNode].Attributes[TParametr.PARAM_ATRYBUT_WARTOSC].Value = FParamWojewodztwoWartosc;
                    }

                    if (FRootNode.ChildNodes[indexNode].Attributes[TParametr.PARAM_ATRYBUT_NAZWA].Value == FParamPowiatNazwa)
                    {
                        FRootNode.ChildNodes[indexNode].Attributes[TParametr.PARAM_ATRYBUT_WARTOSC].Value = FParamPowiatWartosc;
                    }

                    if (FRootNode.ChildNodes[indexNode].Attributes[TParametr.PARAM_ATRYBUT_NAZWA].Value == FParamFolderDaneNazwa)
                    {
                        FRootNode.ChildNodes[indexNode].Attributes[TParametr.PARAM_ATRYBUT_WARTOSC].Value = FParamFolderDaneWartosc;
                    }

                }

                // After saving, the file's text is read back and rewritten with File.WriteAllText,
                // which stores it as UTF-8 with no byte order mark, whatever preamble Save
                // produced.
                FPlikWczytany.Save(FSciezkaParametry);
                System.IO.File.WriteAllText(FSciezkaParametry, System.IO.File.ReadAllText(FSciezkaParametry));
            }
            catch
            {
                // On any failure the in-memory settings are kept, the file is not removed, and
                // the caller gets the error.
                throw;
            }
        }

        /// <summary>
        /// Strings become "" rather than null, which the registry writer and the REGON comparison
        /// depend on.
        /// </summary>
        private static void CzyscParametry()
        {
            FParamCzyUstawioneWartosc = false;
            FParamZakresWartosc = 0;
            FParamRokWartosc = 0;
            FParamKwartalWartosc = 0;

            FParamRegonWartosc = "";
            FParamNSKWartosc = "";
            FParamAdresUlicaWartosc = "";
            FParamAdresKodWartosc = "";
            FParamAdresMiejscowoscWartosc = "";
            FParamEmailWartosc = "";
            FParamWojewodztwoWartosc = "";
            FParamPowiatWartosc = "";
            FParamFolderDaneWartosc = "";
        }

        /// <summary>
        /// Loads the settings file into the static fields. A setting missing from the file keeps
        /// its cleared value. A file that fails to read or parse is deleted, and the fields stay
        /// cleared. The register check at the end can change the range setting and save the file.
        /// </summary>
        public static void WczytajParametry()
        {
            CzyscParametry();

            string FSciezkaParametry = DomyslnaSciezkaUsera + TParametr.FKatalogDANE + TParametr.FPlikParametry;
            XmlDocument FPlikWczytany = new XmlDocument();
            FPlikWczytany.XmlResolver = null;

            if (!System.IO.File.Exists(FSciezkaParametry))
            {
                // A missing file is replaced with defaults and then read like any other file, so a
                // first run loads those defaults.
                UtworzPlikParametry();
            }

            try
            {
                FPlikWczytany.LoadXml(System.IO.File.ReadAllText(FSciezkaParametry));
                // Same layout assumption as in ZapiszParametry: the declaration is child 0 and the
                // root is child 1.
                XmlNode FRootNode = FPlikWczytany.ChildNodes[1];

                for (int indexNode = 0; indexNode <= FRootNode.ChildNodes.Count - 1; indexNode++)
                {
                    if (FRootNode.ChildNodes[indexNode].Attributes[TParametr.PARAM_ATRYBUT_NAZWA].Value == FParamCzyUstawioneNazwa)
                    {
                        // Only the exact text "1" gives true; "true", " 1" or any other text gives
                        // false.
                        FParamCzyUstawioneWartosc = (FRootNode.ChildNodes[indexNode].Attributes[TParametr.PARAM_ATRYBUT_WARTOSC].Value == "1" ? true : false);
                    }


                    if (FRootNode.ChildNodes[indexNode].Attributes[TParametr.PARAM_ATRYBUT_NAZWA].Value == FParamZakresNazwa)
                    {
                        // Numeric settings go through TWspolne.StrToIntDef with 0 as its fallback
                        // argument.
                        FParamZakresWartosc = TWspolne.StrToIntDef(FRootNode.ChildNodes[indexNode].Attributes[TParametr.PARAM_ATRYBUT_WARTOSC].Value, 0);
                    }

                    if (FRootNode.ChildNodes[indexNode].Attributes[TParametr.PARAM_ATRYBUT_NAZWA].Value == FParamRokNazwa)
                    {
                        FParamRokWartosc = TWspolne.StrToIntDef(FRootNode.ChildNodes[indexNode].Attributes[TParametr.PARAM_ATRYBUT_WARTOSC].Value, 0);
                    }

                    if (FRootNode.ChildNodes[indexNode].Attributes[TParametr.PARAM_ATRYBUT_NAZWA].Value == FParamKwartalNazwa)
                    {
                        FParamKwartalWartosc = TWspolne.StrToIntDef(FRootNode.ChildNodes[indexNode].Attributes[TParametr.PARAM_ATRYBUT_WARTOSC].Value, 0);
                    }

                    if (FRootNode.ChildNodes[indexNode].Attributes[TParametr.PARAM_ATRYBUT_NAZWA].Value == FParamRegonNazwa)
                    {
                        // String settings are trimmed on reading, so surrounding spaces in the
                        // file never reach the fields.
                        FParamRegonWartosc = FRootNode.ChildNodes[indexNode].Attributes[TParametr.PARAM_ATRYBUT_WARTOSC].Value.Trim();
                    }

                    if (FRootNode.ChildNodes[indexNode].Attributes[TParametr.PARAM_ATRYBUT_NAZWA].Value == FParamNSKNazwa)
                    {
                        FParamNSKWartosc = FRootNode.ChildNodes[indexNode].Attributes[TParametr.PARAM_ATRYBUT_WARTOSC].Value.Trim();
                    }

                    if (FRootNode.ChildNodes[indexNode].Attributes[TParametr.PARAM_ATRYBUT_NAZWA].Value == FParamAdresUlicaNazwa)
                    {
                        FParamAdresUlicaWartosc = FRootNode.ChildNodes[indexNode].Attributes[TParametr.PARAM_ATRYBUT_WARTOSC].Value.Trim();
                    }

                    if (FRootNode.ChildNodes[indexNode].Attributes[TParametr.PARAM_ATRYBUT_NAZWA].Value == FParamAdresKodNazwa)
                    {
                        FParamAdresKodWartosc = FRootNode.ChildNodes[indexNode].Attributes[TParametr.PARAM_ATRYBUT_WARTOSC].Value.Trim();
                    }

                    if (FRootNode.ChildNodes[indexNode].Attributes[TParametr.PARAM_ATRYBUT_NAZWA].Value == FParamAdresMiejscowoscNazwa)
                    {
                        FParamAdresMiejscowoscWartosc = FRootNode.ChildNodes[indexNode].Attributes[TParametr.PARAM_ATRYBUT_WARTOSC].Value.Trim();
                    }

                    if (FRootNode.ChildNodes[indexNode].Attributes[TParametr.PARAM_ATRYBUT_NAZWA].Value == FParamEmailNazwa)
                    {
                        FParamEmailWartosc = FRootNode.ChildNodes[indexNode].Attributes[TParametr.PARAM_ATRYBUT_WARTOSC].Value.Trim();
                    }

                    if (FRootNode.ChildNodes[indexNode].Attributes[TParametr.PARAM_ATRYBUT_NAZWA].Value == FParamWojewodztwoNazwa)
                    {
                        FParamWojewodztwoWartosc = FRootNode.ChildNodes[indexNode].Attributes[TParametr.PARAM_ATRYBUT_WARTOSC].Value.Trim();
                    }

                    if (FRootNode.ChildNodes[indexNode].Attributes[TParametr.PARAM_ATRYBUT_NAZWA].Value == FParamPowiatNazwa)
                    {
                        FParamPowiatWartosc = FRootNode.ChildNodes[indexNode].Attributes[TParametr.PARAM_ATRYBUT_WARTOSC].Value.Trim();
                    }

                    if (FRootNode.ChildNodes[indexNode].Attributes[TParametr.PARAM_ATRYBUT_NAZWA].Value == FParamFolderDaneNazwa)
                    {
                        FParamFolderDaneWartosc = FRootNode.ChildNodes[indexNode].Attributes[TParametr.PARAM_ATRYBUT_WARTOSC].Value.Trim();
                    }
                }
            }

            catch
            {
                // The unreadable file is deleted, and the register check below still runs with
                // the cleared values.
                CzyscParametry();
                // Deleting the file means the next load recreates it with defaults through
                // UtworzPlikParametry. If Delete itself throws, that error reaches the caller.
                System.IO.File.Delete(FSciezkaParametry);
            }

            // Runs after both the success and the failure path, using whatever REGON is now in the
            // field; after a failed load that is "".
            int iloscJednostek = GetLiczbaJednostekWPowiecie();

            // GetLiczbaJednostekWPowiecie returns 1 when nothing matches, so for example a file
            // holding Dane=2 with a REGON not in the register is changed to 1 and saved through
            // ZapiszParametry. A freshly created file already holds 1, so nothing is rewritten.
            if (iloscJednostek == 1 && FParamZakresWartosc != 1)
            {
                FParamZakresWartosc = 1;
                ZapiszParametry();
            }

        }

        /// <summary>
        /// Writes a new settings file with one Parametr node for each setting key: CzyUstawione
        /// "0", Dane "1", Rok the current year, Kwartal the previous quarter, and empty strings for
        /// the rest. The dane folder must already exist, or Save throws DirectoryNotFoundException.
        /// </summary>
        private static void UtworzPlikParametry()
        {
            string FSciezkaParametry = DomyslnaSciezkaUsera + TParametr.FKatalogDANE + TParametr.FPlikParametry;

            XmlDocument FPlikWczytany = new XmlDocument();
            // The declaration is appended first, so the Parametry root becomes ChildNodes[1],
            // which both readers index directly.
            XmlNode docNode = FPlikWczytany.CreateXmlDeclaration("1.0", null, null);

            FPlikWczytany.AppendChild(docNode);

            XmlNode FRootNode = FPlikWczytany.CreateElement(PARAMETRY_NODE);
            FPlikWczytany.AppendChild(FRootNode);

            XmlElement paramNode = FPlikWczytany.CreateElement(PARAM_NODE);
            XmlAttribute paramAtrNazwa = FPlikWczytany.CreateAttribute(PARAM_ATRYBUT_NAZWA);
            paramAtrNazwa.Value =FParamCzyUstawioneNazwa;
            XmlAttribute paramAtrWartosc = FPlikWczytany.CreateAttribute(PARAM_ATRYBUT_WARTOSC);
            paramAtrWartosc.Value = "0";

            paramNode.Attributes.Append(paramAtrNazwa);
            paramNode.Attributes.Append(paramAtrWartosc);

            FRootNode.AppendChild(paramNode);

            paramNode = FPlikWczytany.CreateElement(PARAM_NODE);
            paramAtrNazwa = FPlikWczytany.CreateAttribute(PARAM_ATRYBUT_NAZWA);
            paramAtrNazwa.Value = FParamZakresNazwa;
            paramAtrWartosc = FPlikWczytany.CreateAttribute(PARAM_ATRYBUT_WARTOSC);
            paramAtrWartosc.Value = "1";

            paramNode.Attributes.Append(paramAtrNazwa);
            paramNode.Attributes.Append(paramAtrWartosc);

            FRootNode.AppendChild(paramNode);

            paramNode = FPlikWczytany.CreateElement(PARAM_NODE);
            paramAtrNazwa = FPlikWczytany.CreateAttribute(PARAM_ATRYBUT_NAZWA);
            paramAtrNazwa.Value = FParamRokNazwa;
            paramAtrWartosc = FPlikWczytany.CreateAttribute(PARAM_ATRYBUT_WARTOSC);
            paramAtrWartosc.Value = DateTime.Now.Year.ToString();

            paramNode.Attributes.Append(paramAtrNazwa);
            paramNode.Attributes.Append(paramAtrWartosc);

            FRootNode.AppendChild(paramNode);

            paramNode = FPlikWczytany.CreateElement(PARAM_NODE);
            paramAtrNazwa = FPlikWczytany.CreateAttribute(PARAM_ATRYBUT_NAZWA);
            paramAtrNazwa.Value = FParamKwartalNazwa;
            paramAtrWartosc = FPlikWczytany.CreateAttribute(PARAM_ATRYBUT_WARTOSC);
            // The quarter comes from TWspolne.MiesiacToKwartal for the current month.
            int kwartalBiezacy = TWspolne.MiesiacToKwartal(DateTime.Now.Month);
            // Steps back one quarter without changing the year. If the helper returns 3, the value
            // is "2"; if it returns 1, the value stays "1" rather than moving to quarter 4 of the
            // previous year.
            paramAtrWartosc.Value = kwartalBiezacy > TParametr.MIN_KWARTAL ? (kwartalBiezacy - 1).ToString() : kwartalBiezacy.ToString();

            paramNode.Attributes.Append(paramAtrNazwa);
            paramNode.Attributes.Append(paramAtrWartosc);

            FRootNode.AppendChild(paramNode);

            //puste: Regon, NSK, Email,
            // Ulica, Kod, Miejscowosc

            paramNode = FPlikWczytany.CreateElement(PARAM_NODE);
            paramAtrNazwa = FPlikWczytany.CreateAttribute(PARAM_ATRYBUT_NAZWA);
            paramAtrNazwa.Value = FParamRegonNazwa;
            paramAtrWartosc = FPlikWczytany.CreateAttribute(PARAM_ATRYBUT_WARTOSC);
            paramAtrWartosc.Value = "";

            paramNode.Attributes.Append(paramAtrNazwa);
            paramNode.Attributes.Append(paramAtrWartosc);

            FRootNode.AppendChild(paramNode);

            paramNode = FPlikWczytany.CreateElement(PARAM_NODE);
            paramAtrNazwa = FPlikWczytany.CreateAttribute(PARAM_ATRYBUT_NAZWA);
            paramAtrNazwa.Value = FParamNSKNazwa;
            paramAtrWartosc = FPlikWczytany.CreateAttribute(PARAM_ATRYBUT_WARTOSC);
            paramAtrWartosc.Value = "";

            paramNode.Attributes.Append(paramAtrNazwa);
            paramNode.Attributes.Append(paramAtrWartosc);

            FRootNode.AppendChild(paramNode);

            paramNode = FPlikWczytany.CreateElement(PARAM_NODE);
            paramAtrNazwa = FPlikWczytany.CreateAttribute(PARAM_ATRYBUT_NAZWA);
            paramAtrNazwa.Value = FParamAdresUlicaNazwa;
            paramAtrWartosc = FPlikWczytany.CreateAttribute(PARAM_ATRYBUT_WARTOSC);
            paramAtrWartosc.Value = "";

            paramNode.Attributes.Append(paramAtrNazwa);
            paramNode.Attributes.Append(paramAtrWartosc);

            FRootNode.AppendChild(paramNode);

            paramNode = FPlikWczytany.CreateElement(PARAM_NODE);
            paramAtrNazwa = FPlikWczytany.CreateAttribute(PARAM_ATRYBUT_NAZWA);
            paramAtrNazwa.Value = FParamAdresKodNazwa;
            paramAtrWartosc = FPlikWczytany.CreateAttribute(PARAM_ATRYBUT_WARTOSC);
            paramAtrWartosc.Value = "";

            paramNode.Attributes.Append(paramAtrNazwa);
            paramNode.Attributes.Append(paramAtrWartosc);

            FRootNode.AppendChild(paramNode);

            paramNode = FPlikWczytany.CreateElement(PARAM_NODE);
            paramAtrNazwa = FPlikWczytany.CreateAttribute(PARAM_ATRYBUT_NAZWA);
            paramAtrNazwa.Value = FParamAdresMiejscowoscNazwa;
            paramAtrWartosc = FPlikWczytany.CreateAttribute(PARAM_ATRYBUT_WARTOSC);
            paramAtrWartosc.Value = "";

            paramNode.Attributes.Append(paramAtrNazwa);
            paramNode.Attributes.Append(paramAtrWartosc);

            FRootNode.AppendChild(paramNode);

            paramNode = FPlikWczytany.CreateElement(PARAM_NODE);
            paramAtrNazwa = FPlikWczytany.CreateAttribute(PARAM_ATRYBUT_NAZWA);
            paramAtrNazwa.Value = FParamEmailNazwa;
            paramAtrWartosc = FPlikWczytany.CreateAttribute(PARAM_ATRYBUT_WARTOSC);
            paramAtrWartosc.Value = "";

            paramNode.Attributes.Append(paramAtrNazwa);
            paramNode.Attributes.Append(paramAtrWartosc);

            FRootNode.AppendChild(paramNode);

            paramNode = FPlikWczytany.CreateElement(PARAM_NODE);
            paramAtrNazwa = FPlikWczytany.CreateAttribute(PARAM_ATRYBUT_NAZWA);
            paramAtrNazwa.Value = FParamWojewodztwoNazwa;
            paramAtrWartosc = FPlikWczytany.CreateAttribute(PARAM_ATRYBUT_WARTOSC);
            paramAtrWartosc.Value = "";

            paramNode.Attributes.Append(paramAtrNazwa);
            paramNode.Attributes.Append(paramAtrWartosc);

            FRootNode.AppendChild(paramNode);

            paramNode = FPlikWczytany.CreateElement(PARAM_NODE);
            paramAtrNazwa = FPlikWczytany.CreateAttribute(PARAM_ATRYBUT_NAZWA);
            paramAtrNazwa.Value = FParamPowiatNazwa;
            paramAtrWartosc = FPlikWczytany.CreateAttribute(PARAM_ATRYBUT_WARTOSC);
            paramAtrWartosc.Value = "";

            paramNode.Attributes.Append(paramAtrNazwa);
            paramNode.Attributes.Append(paramAtrWartosc);

            FRootNode.AppendChild(paramNode);

            // FolderDane is also created empty, so ZapiszParametry never needs to add it to a file
            // made here.
            paramNode = FPlikWczytany.CreateElement(PARAM_NODE);
            paramAtrNazwa = FPlikWczytany.CreateAttribute(PARAM_ATRYBUT_NAZWA);
            paramAtrNazwa.Value = FParamFolderDaneNazwa;
            paramAtrWartosc = FPlikWczytany.CreateAttribute(PARAM_ATRYBUT_WARTOSC);
            paramAtrWartosc.Value = "";

            paramNode.Attributes.Append(paramAtrNazwa);
            paramNode.Attributes.Append(paramAtrWartosc);

            FRootNode.AppendChild(paramNode);


            // Same save-then-rewrite step as in ZapiszParametry, leaving the file as UTF-8 without
            // a byte order mark.
            FPlikWczytany.Save(FSciezkaParametry);
            System.IO.File.WriteAllText(FSciezkaParametry, System.IO.File.ReadAllText(FSciezkaParametry));
        }

        /// <summary>
        /// Reads regon.slo from the slowniki folder, passes its text through TWspolne.Decode, and
        /// parses the result as XML. It returns the LJedn attribute of the first entry whose Regon
        /// attribute equals the loaded REGON. Any failure (missing file, decode or parse error,
        /// missing attribute) and a REGON with no match all give 1.
        /// </summary>
        private static int GetLiczbaJednostekWPowiecie()
        {
            int wynik = 1;

            try
            {
                XmlDocument plikWczytany = new XmlDocument();
                plikWczytany.XmlResolver = null;
                plikWczytany.LoadXml(TWspolne.Decode(System.IO.File.ReadAllText(DomyslnaSciezkaRobocza + TParametr.FKatalogSLOWNIKI + TParametr.FPlikKartoteka)));
                XmlNode rootNode = plikWczytany.ChildNodes[1];

                for (int indexNode = 0; indexNode <= rootNode.ChildNodes.Count - 1; indexNode++)
                {
                    // The attribute name comes from FParamRegonNazwa ("Regon"). The comparison is
                    // exact and case-sensitive against the trimmed value from the settings file.
                    if (rootNode.ChildNodes[indexNode].Attributes[FParamRegonNazwa].Value == FParamRegonWartosc)
                    {
                        // The break makes the first matching entry win if the register lists a
                        // REGON more than once.
                        wynik = TWspolne.StrToIntDef(rootNode.ChildNodes[indexNode].Attributes["LJedn"].Value, 1);
                        break;
                    }
                }
            }
            catch
            {
                wynik = 1;
            }

            return wynik;
        }

        /// <summary>
        /// Returns the root element's Data attribute from the decoded register file as stored text,
        /// without parsing it; the result is "" when the attribute is missing or anything fails.
        /// </summary>
        public static string GetDataKartoteki()
        {
            string wynik = "";

            try
            {
                XmlDocument plikWczytany = new XmlDocument();
                plikWczytany.XmlResolver = null;

                plikWczytany.LoadXml(TWspolne.Decode(System.IO.File.ReadAllText(DomyslnaSciezkaRobocza + TParametr.FKatalogSLOWNIKI + TParametr.FPlikKartoteka)));

                XmlNode rootNode = plikWczytany.ChildNodes[1];

                if (rootNode.Attributes["Data"] != null)
                {
                    wynik = rootNode.Attributes["Data"].Value;
                }
            }
            catch 
            {
                wynik = "";
            }

            return wynik;
        }


        /// <summary>
        /// For each of the three dictionary kinds (names starting with tr, wm or u), picks the .SLO
        /// file whose name-encoded date is the latest one not after the last day of the selected
        /// quarter. It stores only the file names; a kind with no qualifying file is left as "".
        /// </summary>
        public static void UstawSlowniki()
        {
            FSlownikTeryt = "";
            FSlownikMiejscowosci = "";
            FSlownikUlice = "";

            // Builds a yyyymmdd number for the quarter's last day. Rok 2023 with Kwartal 2 gives
            // "2023"+"0"+"6"+"30" = 20230630; Kwartal 4 gives "2023"+"12"+"31" = 20231231; Kwartal
            // 1 gives 20230331.
            int rokkwartal = TWspolne.StrToIntDef(FParamRokWartosc.ToString() + (FParamKwartalWartosc * 3 < 10 ? "0" : "") + (FParamKwartalWartosc * 3).ToString() + (FParamKwartalWartosc == 1 || FParamKwartalWartosc == 4 ? "31" : "30"), 0);

            int daterfile;

            int daterteryt = 0;
            int datermiej = 0;
            int dateruli = 0;

            string pathslowniki = TParametr.DomyslnaSciezkaUsera + TParametr.FKatalogSLOWNIKI;
            DirectoryInfo dirslowniki = new DirectoryInfo(pathslowniki);

            // A newly created, empty folder means no file qualifies and all three names stay "".
            if (!Directory.Exists(pathslowniki))
            {
                Directory.CreateDirectory(pathslowniki);
            }

            foreach (FileInfo fileslo in dirslowniki.GetFiles())
            {
                // Uppercasing makes the extension test case-insensitive, so ".slo" and ".SLO" both
                // pass.
                if (fileslo.Extension.ToUpper() == ".SLO")
                {
                    if (fileslo.Name.StartsWith("tr", StringComparison.CurrentCultureIgnoreCase))
                    {
                        // Expects two prefix characters followed by ddmmyy. For example,
                        // "tr150323.slo" gives "20"+"23"+"03"+"15" = 20230315. A name shorter than
                        // eight characters makes Substring throw, and that error is not caught
                        // here.
                        daterfile = TWspolne.StrToIntDef("20" + fileslo.Name.Substring(6, 2) + fileslo.Name.Substring(4, 2) + fileslo.Name.Substring(2, 2), 0);

                        // Keeps the newest date at or before the cutoff. A later file with the
                        // same date does not replace the earlier one, so ties depend on the order
                        // GetFiles returns.
                        if (daterfile <= rokkwartal && daterfile > daterteryt)
                        {
                            daterteryt = daterfile;
                            FSlownikTeryt = fileslo.Name;
                        }
                    }

                    // The three prefix checks are separate ifs; tr, wm and u do not overlap, so
                    // each file counts for at most one kind.
                    if (fileslo.Name.StartsWith("wm", StringComparison.CurrentCultureIgnoreCase))
                    { 
                        daterfile = TWspolne.StrToIntDef("20" + fileslo.Name.Substring(6, 2) + fileslo.Name.Substring(4, 2) + fileslo.Name.Substring(2, 2), 0);
                        if (daterfile <= rokkwartal && daterfile > datermiej)
                        {
                            datermiej = daterfile;
                            FSlownikMiejscowosci = fileslo.Name;
                        }
                    }

                    if (fileslo.Name.StartsWith("u", StringComparison.CurrentCultureIgnoreCase))
                    {
                        // The prefix is one character, so every offset shifts left by one:
                        // "u150323.slo" gives 20230315.
                        daterfile = TWspolne.StrToIntDef("20" + fileslo.Name.Substring(5, 2) + fileslo.Name.Substring(3, 2) + fileslo.Name.Substring(1, 2), 0);

                        if (daterfile <= rokkwartal && daterfile > dateruli)
                        {
                            dateruli = daterfile;
                            FSlownikUlice = fileslo.Name;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Formats the chosen street dictionary's date as yyyy-mm-dd using the same offsets as
        /// UstawSlowniki; "u150323.slo" gives "2023-03-15". UstawSlowniki must run first, since
        /// FSlownikUlice is null until then and reading Length would throw.
        /// </summary>
        public static string GetDataUlic()
        {
            string wynik = "";

            // An empty name means no street file qualified, and the method returns "".
            if (FSlownikUlice.Length > 0)
            {
                wynik = "20" + FSlownikUlice.Substring(5, 2) + "-" + FSlownikUlice.Substring(3, 2) + "-" + FSlownikUlice.Substring(1, 2);
            }

            return wynik;
        }

    }
}
