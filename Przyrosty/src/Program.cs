/*
 * Starts the Windows Forms application. It installs two handlers that add unhandled exceptions to
 * FormMain.FListaException, prepares the user folders and parameters, and then runs FormMain.
 * Inicjalizuj runs before Application.Run, so the TParametr paths, the year limit and the
 * dictionaries are already set when FormMain is constructed.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace Przyrosty
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // With this handler installed, an exception on the UI thread is logged and shown in a
            // message box, and the application keeps running instead of terminating.
            Application.ThreadException += Application_ThreadException;
            // Exceptions from other threads are only logged; no message is shown for them.
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;

            Inicjalizuj();
            Application.Run(new FormMain());
        }

        /// <summary>
        /// Ustawia katalogi programu i uzytkownika, tworzy brakujace foldery, wczytuje parametry i wybiera slowniki.
        /// </summary>
        internal static void Inicjalizuj()
        {
            TParametr.FKatalogPROGRAM = Application.StartupPath;
            TParametr.FKatalogUSERDATA = TParametr.DomyslnaSciezkaUsera;
            // MAX_ROK follows the system clock, so it moves with the current year.
            TParametr.MAX_ROK = DateTime.Now.Year;

            // Folders are created before parameters are read, and CreateDirectory does nothing if
            // a folder already exists. The paths are joined by plain concatenation, so the
            // separators must already be part of the pieces.
            Directory.CreateDirectory(TParametr.FKatalogUSERDATA + TParametr.FKatalogDANE);
            Directory.CreateDirectory(TParametr.FKatalogUSERDATA + TParametr.FKatalogSLOWNIKI);

            TParametr.WczytajParametry();
            TParametr.UstawSlowniki();
        }

        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // Each entry is a timestamp in TWspolne.DATA_FORMAT, a space, and the full exception
            // text.
            FormMain.FListaException.Add(DateTime.Now.ToString(TWspolne.DATA_FORMAT) + " " + e.Exception.ToString());
            MessageBox.Show("Błąd: " + e.Exception.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            FormMain.FListaException.Add(DateTime.Now.ToString(TWspolne.DATA_FORMAT) + " " + e.ExceptionObject.ToString());
        }
    }
}
