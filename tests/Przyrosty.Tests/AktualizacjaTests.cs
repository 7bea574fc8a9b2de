/*
 * Tests FormMain's update check against a local SerwerTestowy that serves a version file and an
 * update package. Przygotuj creates a fresh user folder and program folder, publishes both files,
 * points the AdresSerwera setting at the server, and clears the recorded closed windows before it
 * builds the form. Each test then asserts on the dialogs recorded in Wspolne.FZamknieteOkna, on
 * whether the main form was disposed, and on whether package files reached the program folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Przyrosty.Tests
{
    public class AktualizacjaTests
    {
        /// <summary>
        /// A null server skips publishing, so AdresSerwera keeps whatever value it already had.
        /// </summary>
        private static FormMain Przygotuj(SerwerTestowy ASerwer, string AWersja)
        {
            Wspolne.NowyUzytkownik();
            TParametr.FKatalogPROGRAM = AktualizatorTests.PrzygotujProgram();
            if (ASerwer != null)
            {
                // The version file is one line ending in CRLF, and the package is the same zip the
                // updater tests build.
                ASerwer.Pliki["PrzyrostyWersja2.txt"] = Encoding.ASCII.GetBytes(AWersja + "\r\n");
                ASerwer.Pliki["PrzyrostyUpdatePack.zip"] = AktualizatorTests.Pakiet();
                Properties.Settings.Default["AdresSerwera"] = ASerwer.Adres;
            }
            Wspolne.FZamknieteOkna.Clear();
            return new FormMain();
        }

        [Fact]
        public void NowszaWersjaUruchamiaAktualizatorZWersjaIAdresem()
        {
            using (SerwerTestowy serwer = new SerwerTestowy())
            {
                // Version 2.0.1 is newer than the 2.0.0 the next test treats as current. Showing
                // the form therefore asks about updating, and a Yes answer launches the updater
                // and leaves the main form disposed.
                FormMain okno = Przygotuj(serwer, "2.0.1");
                using (Wspolne.Odpowiadaj(DialogResult.Yes))
                    okno.Show();
                Assert.Equal(new[] { "FormMessageBox: Aktualizacja" }, Wspolne.FZamknieteOkna);
                Assert.True(okno.IsDisposed);
                try
                {
                    // The updater runs as a separate process, and opis.txt appears in dane only
                    // once it has unpacked the package, so the test polls for it with Czekaj.
                    Assert.True(Wspolne.Czekaj(() => File.Exists(Path.Combine(TParametr.FKatalogPROGRAM, "dane", "opis.txt")), 60));
                }
                finally
                {
                    // Any updater process is killed even when the assertion fails, so none
                    // outlives the test.
                    foreach (Process proces in Process.GetProcessesByName("AktualizatorPrzyrosty3"))
                        proces.Kill();
                }
            }
        }

        [Fact]
        public void TaSamaWersjaNieUruchamiaNiczego()
        {
            using (SerwerTestowy serwer = new SerwerTestowy())
            {
                FormMain okno = Przygotuj(serwer, "2.0.0");
                using (Wspolne.Odpowiadaj(DialogResult.Yes))
                {
                    // When the versions are equal and the first argument is false, no dialog is
                    // shown. Passing true shows an update message box, but nothing is launched and
                    // the form stays open.
                    okno.SprawdzAktualizacje(false, true, true);
                    Assert.Empty(Wspolne.FZamknieteOkna);
                    okno.SprawdzAktualizacje(true, true, true);
                }
                Assert.Equal(new[] { "MessageBoxForm: Aktualizacja" }, Wspolne.FZamknieteOkna);
                Assert.False(okno.IsDisposed);
                // nowy.txt comes from the package, so if it is still missing after polling,
                // nothing was unpacked.
                Assert.False(Wspolne.Czekaj(() => File.Exists(Path.Combine(TParametr.FKatalogPROGRAM, "nowy.txt")), 3));
            }
        }

        [Fact]
        public void BrakSerweraZglaszanyTylkoNaZadanie()
        {
            SerwerTestowy serwer = new SerwerTestowy();
            FormMain okno = Przygotuj(serwer, "2.0.1");
            // Disposing the server before the check makes the download of the version file fail.
            serwer.Dispose();
            using (Wspolne.Odpowiadaj(DialogResult.OK))
            {
                // A failed check with the first argument false is silent; only the later call with
                // true reports the failure.
                okno.SprawdzAktualizacje(false, false, true);
                Assert.Empty(Wspolne.FZamknieteOkna);
                okno.SprawdzAktualizacje(true, true, true);
            }
            Assert.Equal(new[] { "MessageBoxForm: Aktualizacja" }, Wspolne.FZamknieteOkna);
            Assert.False(okno.IsDisposed);
        }
    }
}
