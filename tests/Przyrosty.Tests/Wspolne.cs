/*
 * Holds shared helpers for the UI tests: a small HTTP server that serves files from memory, and
 * resets of the user data folder and saved parameters. It also builds and writes dane.xml records,
 * answers modal dialogs on a timer, and gives reflection access to private fields and handlers.
 * The order is NowyUzytkownik, then UstawParametry, then ZapiszDane, then OknoGlowne. ZapiszDane
 * writes into the folder that UstawParametry sets. Tests run one at a time because they share
 * static program state and one home folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Przyrosty.Tests
{
    /// <summary>
    /// Serwer HTTP na 127.0.0.1 podający pliki z pamięci; na inne adresy odpowiada 404.
    /// </summary>
    public sealed class SerwerTestowy : IDisposable
    {
        /// <summary>
        /// Maps a request path, without its leading slash, to the response body. A path not in the
        /// map gets a 404 with an empty body.
        /// </summary>
        public readonly Dictionary<string, byte[]> Pliki = new Dictionary<string, byte[]>();
        public readonly string Adres;
        /// <summary>
        /// Port 0 makes the system pick a free port. The constructor reads the real port back into
        /// Adres.
        /// </summary>
        private readonly TcpListener FListener = new TcpListener(IPAddress.Loopback, 0);

        public SerwerTestowy()
        {
            FListener.Start();
            Adres = "http://127.0.0.1:" + ((IPEndPoint)FListener.LocalEndpoint).Port + "/";
            // A background thread does not keep the test process alive after the run.
            new Thread(Obsluz) { IsBackground = true }.Start();
        }

        private void Obsluz()
        {
            while (true)
            {
                TcpClient klient;
                // AcceptTcpClient throws once Dispose stops the listener, which ends the loop and
                // the thread.
                try { klient = FListener.AcceptTcpClient(); } catch { return; }
                using (klient)
                using (NetworkStream strumien = klient.GetStream())
                {
                    StreamReader czytnik = new StreamReader(strumien);
                    // From a request line such as "GET /a/b.xml HTTP/1.1", the second token gives
                    // the key "a/b.xml".
                    string sciezka = czytnik.ReadLine().Split(' ')[1].TrimStart('/');
                    // Header lines are read and skipped up to the blank line that ends them.
                    while (czytnik.ReadLine().Length > 0) { }
                    byte[] dane;
                    bool jest = Pliki.TryGetValue(sciezka, out dane);
                    if (!jest) dane = new byte[0];
                    // Connection: close plus the Content-Length header lets the client know where
                    // the body ends. The socket is closed after each response.
                    byte[] naglowek = System.Text.Encoding.ASCII.GetBytes((jest ? "HTTP/1.1 200 OK" : "HTTP/1.1 404 Not Found") + "\r\nContent-Length: " + dane.Length + "\r\nConnection: close\r\n\r\n");
                    strumien.Write(naglowek, 0, naglowek.Length);
                    strumien.Write(dane, 0, dane.Length);
                }
            }
        }

        public void Dispose()
        {
            FListener.Stop();
        }
    }

    public static class Wspolne
    {
        public static string NowyKatalog()
        {
            string katalog = Path.Combine(Path.GetTempPath(), "przyrosty_test_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(katalog);
            return katalog;
        }

        /// <summary>
        /// Czyści folder danych użytkownika w HOME testów (testy.runsettings), kopiuje słowniki zastępcze ze stubs/slowniki i uruchamia start programu (Program.Inicjalizuj).
        /// </summary>
        public static string NowyUzytkownik()
        {
            string home = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // Stops unless the home folder is the test home from the run settings, so the
            // recursive delete below cannot touch a real user's data.
            Assert.Equal("/tmp/przyrosty-testy-home", home);
            if (Directory.Exists(Path.Combine(home, "DRABETIA Przyrosty - dane lokalne")))
                Directory.Delete(Path.Combine(home, "DRABETIA Przyrosty - dane lokalne"), true);
            string slowniki = Path.Combine(home, "DRABETIA Przyrosty - dane lokalne", "slowniki");
            Directory.CreateDirectory(slowniki);
            // Walks up five levels from the test output folder to reach the stub dictionaries kept
            // with the sources.
            string stubs = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "stubs", "slowniki");
            foreach (string plik in Directory.GetFiles(stubs))
                File.Copy(plik, Path.Combine(slowniki, Path.GetFileName(plik)));
            // These static lists outlive a single test. Clearing them makes the program reload
            // them from the freshly copied dictionaries.
            FormMain.FListaTeryt = null;
            FormMain.FListaMiejscowosci = null;
            FormMain.FListaUlic = null;
            Properties.Settings.Default["AdresSerwera"] = "http://127.0.0.1:9/";
            // Runs after the folder and settings are ready, so startup sees a new user with only
            // the stub dictionaries.
            Program.Inicjalizuj();
            return home;
        }

        /// <summary>
        /// Parametry jednostki 12345678900000 (woj. 02, powiat 01) na dany okres, z folderem danych domyślnym.
        /// </summary>
        public static void UstawParametry(int ARok, int AKwartal)
        {
            TParametr.FParamCzyUstawioneWartosc = true;
            TParametr.FParamZakresWartosc = 1;
            TParametr.FParamRokWartosc = ARok;
            TParametr.FParamKwartalWartosc = AKwartal;
            TParametr.FParamRegonWartosc = "12345678900000";
            TParametr.FParamNSKWartosc = "PINB w Bolesławcu";
            TParametr.FParamEmailWartosc = "pinb@boleslawiec.example";
            TParametr.FParamWojewodztwoWartosc = "02";
            TParametr.FParamPowiatWartosc = "01";
            // Ends with a separator because ZapiszDane and Dane append the file name directly.
            TParametr.FParamFolderDaneWartosc = TParametr.DomyslnaSciezkaUsera + "\\dane\\";
            TParametr.ZapiszParametry();
            TParametr.UstawSlowniki();
        }

        /// <summary>
        /// Sets both the set of fields and their order in each record that Rekord writes.
        /// </summary>
        public static readonly string[] PolaRekordu = ("regon zakres e_mail_o rok kwartal data_ulic rek_dolacz nrform_dolacz woj pow gmi rodz nrform nazwa_woj nazwa_pow nazwa_gmi nazwrg " +
            "miej_s nazwa_miej nazwrm sym_u cecha nazwa_ul index_kl nrdomu nr_dzialki nr_b_na_nier adres_dod zamk cz wadr budow wlas rbud mieszk mieszk1 mieszk2 mieszk3 mieszk4 " +
            "mieszk5 mieszk6 mieszk7 mieszk8 izby obiekt_zz nazwa_zz miejsca_zz inwestor rmc rrk zmc zrk r2 r2_l r2_pow r3 r4 r5 r6_1 r6_2 r6_3 r6_4 r6_5 r6_6 r6_7 r6_8 r6_9 " +
            "r6_10 r6_11 r6_12 r6_13 r6_14 r7 gmirodz teryt kontrola wrodz geo r8 r9 r10 r11 r12 r13 data_dod data_mod").Split(' ');

        /// <summary>
        /// Rekord dane.xml (86 pól w kolejności zapisu programu): dom jednorodzinny w Bolesławcu przy ul. Mickiewicza;
        /// pary nazwa/wartość w AZmiany nadpisują pola.
        /// </summary>
        public static string Rekord(int AID, int ARok, int AKwartal, params string[] AZmiany)
        {
            // Values come in three layers, each overwriting the one before: empty strings, the
            // defaults below, then AZmiany.
            Dictionary<string, string> pola = new Dictionary<string, string>();
            foreach (string pole in PolaRekordu)
                pola[pole] = "";
            string[] wartosci = { "regon", "12345678900000", "zakres", "C", "e_mail_o", "pinb@boleslawiec.example", "rok", ARok.ToString(), "kwartal", AKwartal.ToString(),
                "data_ulic", "2011-01-01", "rek_dolacz", "0", "nrform_dolacz", AID.ToString(), "woj", "02", "pow", "01", "gmi", "01", "rodz", "1", "nrform", AID.ToString(),
                "nazwa_woj", "DOLNOŚLĄSKIE", "nazwa_pow", "bolesławiecki", "nazwa_gmi", "Bolesławiec", "nazwrg", "gmina miejska", "miej_s", "0935989",
                "nazwa_miej", "Bolesławiec", "nazwrm", "miasto", "sym_u", "12345", "cecha", "ul.", "nazwa_ul", "Adama Mickiewicza", "index_kl", "7",
                "nrdomu", (AID * 2).ToString(), "nr_dzialki", "10/" + AID, "nr_b_na_nier", "0", "zamk", "N", "cz", "C", "wadr", "N", "budow", "1", "wlas", "1", "rbud", "1",
                "mieszk", "1", "mieszk1", "0", "mieszk2", "0", "mieszk3", "0", "mieszk4", "1", "mieszk5", "0", "mieszk6", "0", "mieszk7", "0", "mieszk8", "0", "izby", "4",
                "obiekt_zz", "N", "miejsca_zz", "0", "inwestor", "Jan Kowalski", "rmc", "3", "rrk", (ARok - 2).ToString(), "zmc", (AKwartal * 3).ToString(), "zrk", ARok.ToString(),
                "r2", "11", "r3", "2", "r4", "600", "r5", "150", "r6_1", "101", "r6_2", "102", "r6_3", "103", "r6_4", "0", "r6_5", "0", "r6_6", "0", "r6_7", "107", "r6_8", "0",
                "r6_9", "0", "r6_10", "0", "r6_11", "0", "r6_12", "0", "r6_13", "0", "r6_14", "0", "r7", "1", "gmirodz", "011", "teryt", "0201011", "kontrola", "0", "wrodz", "2",
                "geo", "0001", "r8", "70", "r9", "0.20", "r10", "0.15", "r11", "0.30", "r12", "0.9", "r13", "1.3", "data_dod", "2026-01-02 10:00", "data_mod", "" };
            for (int i = 0; i < wartosci.Length; i += 2)
                pola[wartosci[i]] = wartosci[i + 1];
            // AZmiany is read as name/value pairs, so an odd count throws. A name not in
            // PolaRekordu is stored but never written.
            for (int i = 0; i < AZmiany.Length; i += 2)
                pola[AZmiany[i]] = AZmiany[i + 1];
            // For AID 3, the record gets nrform 3, nrdomu "6" and nr_dzialki "10/3". AKwartal 2
            // gives zmc "6", and rrk is ARok minus 2.
            string wynik = "<rekord ID=\"" + AID + "\">";
            foreach (string pole in PolaRekordu)
                wynik += "<" + pole + ">" + System.Security.SecurityElement.Escape(pola[pole]) + "</" + pole + ">";
            return wynik + "</rekord>";
        }

        public static string ZapiszDane(params string[] ARekordy)
        {
            string plik = TParametr.FParamFolderDaneWartosc + "dane.xml";
            Directory.CreateDirectory(TParametr.FParamFolderDaneWartosc);
            // Replaces the whole file. With no records it holds an empty dane element.
            File.WriteAllText(plik, "<?xml version=\"1.0\" encoding=\"utf-8\"?><dane>" + string.Concat(ARekordy) + "</dane>");
            return plik;
        }

        public static readonly List<string> FZamknieteOkna = new List<string>();

        /// <summary>
        /// Zegar, który każde modalne okno (MessageBox, FormMessageBox) zamyka z podaną odpowiedzią.
        /// </summary>
        public static System.Windows.Forms.Timer Odpowiadaj(DialogResult AOdpowiedz)
        {
            System.Windows.Forms.Timer zegar = new System.Windows.Forms.Timer();
            // This Windows Forms timer ticks on the UI thread, and it also ticks inside a modal
            // dialog's own message loop. That is what lets it answer a dialog the test is blocked
            // on.
            zegar.Interval = 100;
            zegar.Tick += (s, e) =>
            {
                // Copying OpenForms first matters because setting DialogResult closes the dialog,
                // which changes the collection during the loop.
                foreach (Form okno in new System.Collections.ArrayList(Application.OpenForms))
                    if (okno.Modal && okno.DialogResult == DialogResult.None)
                    {
                        FZamknieteOkna.Add(okno.GetType().Name + ": " + okno.Text);
                        okno.DialogResult = AOdpowiedz;
                    }
            };
            zegar.Start();
            return zegar;
        }

        public static object Pole(object AObiekt, string ANazwa)
        {
            // Reads a private instance field. A wrong name makes GetField return null and the call
            // throw.
            return AObiekt.GetType().GetField(ANazwa, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(AObiekt);
        }

        public static void Wywolaj(object AObiekt, string AMetoda)
        {
            // Passes a null sender and EventArgs.Empty, so it fits only handlers with the usual
            // (object, EventArgs) signature.
            AObiekt.GetType().GetMethod(AMetoda, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(AObiekt, new object[] { null, EventArgs.Empty });
        }

        public static FormMain OknoGlowne()
        {
            FormMain okno = new FormMain();
            okno.Show();
            // Handles pending messages so the window's load and show handlers have run before the
            // test uses its menu.
            Application.DoEvents();
            return okno;
        }

        public static bool Czekaj(Func<bool> AWarunek, int ASekundy)
        {
            // Polls every 200 ms until the deadline. One last check after the deadline means a
            // condition that becomes true during the final sleep still counts.
            DateTime koniec = DateTime.Now.AddSeconds(ASekundy);
            while (DateTime.Now < koniec)
            {
                if (AWarunek())
                    return true;
                Thread.Sleep(200);
            }
            return AWarunek();
        }
    }
}
