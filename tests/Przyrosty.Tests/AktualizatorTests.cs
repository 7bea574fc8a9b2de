/*
 * Tests the separate updater executable. PrzygotujProgram builds a program folder whose update
 * subfolder holds copies of the test build's libraries and updater files. Pakiet builds an
 * in-memory zip whose _PackInfo.xml lists each file together with its target subfolder. Uruchom
 * starts the updater under mono, passing a version and the server address. The tests check that
 * listed files land in place and the temp folder is removed, that a listed file missing from the
 * zip leaves temp behind and is logged, and that a 404 from the server is logged with nothing
 * copied.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Przyrosty.Tests
{
    public class AktualizatorTests
    {
        internal static string PrzygotujProgram()
        {
            string program = Wspolne.NowyKatalog();
            string update = Path.Combine(program, "update");
            Directory.CreateDirectory(update);
            Directory.CreateDirectory(Path.Combine(program, "dane"));
            // Only .dll files, plus files whose names begin with AktualizatorPrzyrosty3.exe, are
            // copied into update, which is the folder the updater is started from.
            foreach (string plik in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory))
                if (plik.EndsWith(".dll") || Path.GetFileName(plik).StartsWith("AktualizatorPrzyrosty3.exe"))
                    File.Copy(plik, Path.Combine(update, Path.GetFileName(plik)));
            return program;
        }

        private static Process Uruchom(string AProgram, string AAdres)
        {
            // The executable path is quoted so a path containing spaces stays a single argument.
            // The arguments after it are the version 2.0.1 and the server address.
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + Path.Combine(AProgram, "update", "AktualizatorPrzyrosty3.exe") + "\" 2.0.1 " + AAdres);
            info.UseShellExecute = false;
            info.WorkingDirectory = Path.Combine(AProgram, "update");
            // MONO_IOMAP=all tells mono to map path case and backslash separators onto the Unix
            // file system.
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            return Process.Start(info);
        }

        /// <summary>
        /// APlikSpozaPakietu is raw XML inserted between the two plik entries. Passing an entry
        /// whose file is not in the zip yields a pack list that names a file the updater cannot
        /// copy. An empty sciezka means the program folder itself.
        /// </summary>
        internal static byte[] Pakiet(string APlikSpozaPakietu = "")
        {
            MemoryStream strumien = new MemoryStream();
            // Passing leaveOpen as true keeps the MemoryStream usable after the archive is
            // disposed. The zip's central directory is written only on dispose, so ToArray must
            // come after the using block.
            using (ZipArchive zip = new ZipArchive(strumien, ZipArchiveMode.Create, true))
            {
                foreach (string[] wpis in new[] {
                    new[] { "_PackInfo.xml", "<?xml version=\"1.0\" encoding=\"utf-8\"?><pack><plik nazwa=\"nowy.txt\" sciezka=\"\" />" + APlikSpozaPakietu + "<plik nazwa=\"opis.txt\" sciezka=\"dane\" /></pack>" },
                    new[] { "nowy.txt", "nowa wersja" },
                    new[] { "opis.txt", "opis danych" } })
                {
                    using (StreamWriter w = new StreamWriter(zip.CreateEntry(wpis[0]).Open()))
                        w.Write(wpis[1]);
                }
            }
            return strumien.ToArray();
        }

        [Fact]
        public void PakietZSerweraTrafiaNaMiejsceATempZnika()
        {
            string program = PrzygotujProgram();
            using (SerwerTestowy serwer = new SerwerTestowy())
            {
                serwer.Pliki["PrzyrostyUpdatePack.zip"] = Pakiet();
                Process proces = Uruchom(program, serwer.Adres);
                try
                {
                    // The update counts as complete once both files are in place and update/temp
                    // has been removed.
                    Assert.True(Wspolne.Czekaj(() => File.Exists(Path.Combine(program, "nowy.txt")) && File.Exists(Path.Combine(program, "dane", "opis.txt"))
                        && !Directory.Exists(Path.Combine(program, "update", "temp")), 60));
                    Assert.Equal("nowa wersja", File.ReadAllText(Path.Combine(program, "nowy.txt")));
                    Assert.Equal("opis danych", File.ReadAllText(Path.Combine(program, "dane", "opis.txt")));
                    // The downloaded zip is also deleted from the update folder.
                    Assert.False(File.Exists(Path.Combine(program, "update", "PrzyrostyUpdatePack.zip")));
                }
                finally
                {
                    if (!proces.HasExited) proces.Kill();
                }
            }
        }

        [Fact]
        public void NieskopiowanyPlikZostawiaTempIKonczySieBledem()
        {
            string program = PrzygotujProgram();
            using (SerwerTestowy serwer = new SerwerTestowy())
            {
                serwer.Pliki["PrzyrostyUpdatePack.zip"] = Pakiet("<plik nazwa=\"brak.txt\" sciezka=\"\" />");
                // Here the updater form is created in-process, so reflection can set its private
                // fields and call Download directly instead of passing command-line arguments.
                AktualizatorPrzyrosty.fAktualizatorPrzyrosty okno = new AktualizatorPrzyrosty.fAktualizatorPrzyrosty();
                // Reading Handle creates the native window before Download runs.
                IntPtr uchwyt = okno.Handle;
                // Each pair names a private field and the value written into it: the program
                // folder, the zip address and the log file path.
                foreach (string[] pole in new[] { new[] { "FKatalogPROGRAM", program }, new[] { "ADRES_SERWERA_ZIP", serwer.Adres }, new[] { "FPlikLOG", Path.Combine(program, "update", "log.txt") } })
                    okno.GetType().GetField(pole[0], BindingFlags.NonPublic | BindingFlags.Instance).SetValue(okno, pole[1]);
                Wspolne.FZamknieteOkna.Clear();

                using (Wspolne.Odpowiadaj(DialogResult.OK))
                    okno.GetType().GetMethod("Download", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(okno, null);

                // Both error message boxes are expected, and each is answered with OK.
                Assert.Equal(new[] { "MessageBoxForm: Błąd aktualizacji", "MessageBoxForm: Błąd aktualizacji" }, Wspolne.FZamknieteOkna);
                // opis.txt is still copied even though brak.txt is missing, so copying continues
                // past the failed file and the failure is reported afterwards.
                Assert.True(File.Exists(Path.Combine(program, "dane", "opis.txt")));
                Assert.True(Directory.Exists(Path.Combine(program, "update", "temp")));
                Assert.Contains("Nie skopiowano wszystkich plików aktualizacji", File.ReadAllText(Path.Combine(program, "update", "log.txt")));
                okno.Dispose();
            }
        }

        [Fact]
        public void Blad404TrafiaDoLoguINicNieJestKopiowane()
        {
            string program = PrzygotujProgram();
            using (SerwerTestowy serwer = new SerwerTestowy())
            {
                // No package is published, so the server answers the download with 404.
                Process proces = Uruchom(program, serwer.Adres);
                try
                {
                    // The updater writes a log named _update_errors_*.log into update; the test
                    // waits for it and reads the first match.
                    Assert.True(Wspolne.Czekaj(() => Directory.GetFiles(Path.Combine(program, "update"), "_update_errors_*.log").Length > 0, 60));
                    string log = File.ReadAllText(Directory.GetFiles(Path.Combine(program, "update"), "_update_errors_*.log")[0]);
                    Assert.Contains("GetResponse", log);
                    Assert.Contains("404", log);
                    // The program folder holds no files of its own, only the update and dane
                    // subfolders.
                    Assert.Empty(Directory.GetFiles(program));
                    Assert.False(Directory.Exists(Path.Combine(program, "update", "temp")));
                }
                finally
                {
                    if (!proces.HasExited) proces.Kill();
                }
            }
        }
    }
}
