/*
 * A borderless Windows Forms updater that runs when started with two command-line arguments: a
 * version text and a server base address. On load it starts a background thread that downloads a
 * zip package, checks and extracts it into a temp folder under the update folder, and then moves
 * each file listed in the package's XML manifest into the program directory. The worker thread
 * changes the UI only through Invoke, using SetInfo, UpdateProgress and _Krok. Failures are
 * written by Loguj to a log file named with the run's timestamp and shown in message boxes. A
 * shared flag blocks closing the window while an update is running.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Cache;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Ionic.Zip;

namespace AktualizatorPrzyrosty
{
	public class fAktualizatorPrzyrosty : Form
	{
		/// <summary>
		/// Signature used to marshal downloaded and total byte counts to UpdateProgress on the UI
		/// thread.
		/// </summary>
		private delegate void UpdateProgressCallback(long BytesRead, long TotalBytes);

		private const string FKatalogUPDATE = "\\update\\";

		private const string FKatalogTEMP = "\\temp\\";

		private const string FPlikPrzyrostyEXE = "Przyrosty.exe";

		private const string FPlikSerwerAktualizacjaZIP = "PrzyrostyUpdatePack.zip";

		private const string FPlikPackXML = "_PackInfo.xml";

		private IContainer components;

		private ProgressBar ProgressBarPobieranie;

		private Label LabelProcentPobieranie;

		private Label LabelNazwa;

		private GroupBox GroupBoxWersja;

		private Label LabelWersja;

		private Label LabelInfoPobieranie;

		private GroupBox GroupBoxForm;

		private Label LabelProcentKopiowanie;

		private ProgressBar ProgressBarKopiowanie;

		private Label LabelInfoKopiowanie;

		private Label LabelBlad;

		private string WERSJA_PRZYROSTY_NOWA;

		/// <summary>
		/// The package file name is appended to this value directly, so it must already end with
		/// the separator the server expects.
		/// </summary>
		private string ADRES_SERWERA_ZIP;

		private bool FCzyPrawidlowoUruchomione;

		/// <summary>
		/// Set by the worker thread for the whole of Download and read by FormClosing to refuse
		/// closing.
		/// </summary>
		private bool FCzyTrwaAktualizacja;

		private string FKatalogPROGRAM;

		private string FPlikLOG;

		private Thread WatekDownload;

		/// <summary>
		/// Kept as fields so the download's finally block can close whichever streams were opened.
		/// </summary>
		private Stream strResponse;

		private Stream strLocal;

		private HttpWebRequest webRequest;

		private HttpWebResponse webResponse;

		private static int PercentProgress;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(fAktualizatorPrzyrosty));
			ProgressBarPobieranie = new ProgressBar();
			LabelProcentPobieranie = new Label();
			LabelNazwa = new Label();
			GroupBoxWersja = new GroupBox();
			LabelWersja = new Label();
			LabelInfoPobieranie = new Label();
			GroupBoxForm = new GroupBox();
			LabelBlad = new Label();
			LabelProcentKopiowanie = new Label();
			ProgressBarKopiowanie = new ProgressBar();
			LabelInfoKopiowanie = new Label();
			GroupBoxWersja.SuspendLayout();
			GroupBoxForm.SuspendLayout();
			SuspendLayout();
			ProgressBarPobieranie.BackColor = Color.White;
			ProgressBarPobieranie.ForeColor = Color.DarkOliveGreen;
			ProgressBarPobieranie.Location = new Point(12, 83);
			ProgressBarPobieranie.Name = "ProgressBarPobieranie";
			ProgressBarPobieranie.Size = new Size(423, 24);
			ProgressBarPobieranie.Step = 1;
			ProgressBarPobieranie.TabIndex = 0;
			ProgressBarPobieranie.Value = 100;
			LabelProcentPobieranie.AutoSize = true;
			LabelProcentPobieranie.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
			LabelProcentPobieranie.Location = new Point(441, 85);
			LabelProcentPobieranie.Name = "LabelProcentPobieranie";
			LabelProcentPobieranie.Size = new Size(44, 17);
			LabelProcentPobieranie.TabIndex = 1;
			LabelProcentPobieranie.Text = "100%";
			LabelNazwa.AutoSize = true;
			LabelNazwa.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 238);
			LabelNazwa.Location = new Point(68, 16);
			LabelNazwa.Name = "LabelNazwa";
			LabelNazwa.Size = new Size(217, 34);
			LabelNazwa.TabIndex = 2;
			LabelNazwa.Text = "Aktualizacja programu\r\nDRABETIA - Aplikacja Przyrosty v2";
			LabelNazwa.TextAlign = ContentAlignment.MiddleCenter;
			GroupBoxWersja.Controls.Add(LabelWersja);
			GroupBoxWersja.Location = new Point(375, 7);
			GroupBoxWersja.Name = "GroupBoxWersja";
			GroupBoxWersja.Size = new Size(107, 49);
			GroupBoxWersja.TabIndex = 3;
			GroupBoxWersja.TabStop = false;
			GroupBoxWersja.Text = "Wersja programu";
			LabelWersja.AutoSize = true;
			LabelWersja.Font = new Font("Microsoft Sans Serif", 15f, FontStyle.Regular, GraphicsUnit.Point, 238);
			LabelWersja.Location = new Point(25, 17);
			LabelWersja.Name = "LabelWersja";
			LabelWersja.Size = new Size(55, 25);
			LabelWersja.TabIndex = 0;
			LabelWersja.Text = "2.0.0";
			LabelInfoPobieranie.AutoSize = true;
			LabelInfoPobieranie.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 238);
			LabelInfoPobieranie.ForeColor = Color.DarkGreen;
			LabelInfoPobieranie.Location = new Point(12, 61);
			LabelInfoPobieranie.Name = "LabelInfoPobieranie";
			LabelInfoPobieranie.Size = new Size(35, 17);
			LabelInfoPobieranie.TabIndex = 4;
			LabelInfoPobieranie.Text = "Info";
			GroupBoxForm.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			GroupBoxForm.Controls.Add(LabelBlad);
			GroupBoxForm.Controls.Add(LabelProcentKopiowanie);
			GroupBoxForm.Controls.Add(ProgressBarKopiowanie);
			GroupBoxForm.Controls.Add(LabelInfoKopiowanie);
			GroupBoxForm.Controls.Add(LabelNazwa);
			GroupBoxForm.Location = new Point(5, 0);
			GroupBoxForm.Name = "GroupBoxForm";
			GroupBoxForm.Size = new Size(491, 186);
			GroupBoxForm.TabIndex = 5;
			GroupBoxForm.TabStop = false;
			LabelBlad.AutoSize = true;
			LabelBlad.ForeColor = Color.Red;
			LabelBlad.Location = new Point(7, 168);
			LabelBlad.Name = "LabelBlad";
			LabelBlad.Size = new Size(28, 13);
			LabelBlad.TabIndex = 7;
			LabelBlad.Text = "Blad";
			LabelProcentKopiowanie.AutoSize = true;
			LabelProcentKopiowanie.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
			LabelProcentKopiowanie.Location = new Point(436, 138);
			LabelProcentKopiowanie.Name = "LabelProcentKopiowanie";
			LabelProcentKopiowanie.Size = new Size(44, 17);
			LabelProcentKopiowanie.TabIndex = 6;
			LabelProcentKopiowanie.Text = "100%";
			ProgressBarKopiowanie.BackColor = Color.White;
			ProgressBarKopiowanie.ForeColor = Color.DarkOliveGreen;
			ProgressBarKopiowanie.Location = new Point(7, 136);
			ProgressBarKopiowanie.Name = "ProgressBarKopiowanie";
			ProgressBarKopiowanie.Size = new Size(423, 24);
			ProgressBarKopiowanie.Step = 1;
			ProgressBarKopiowanie.TabIndex = 6;
			ProgressBarKopiowanie.Value = 100;
			LabelInfoKopiowanie.AutoSize = true;
			LabelInfoKopiowanie.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 238);
			LabelInfoKopiowanie.ForeColor = Color.DarkGreen;
			LabelInfoKopiowanie.Location = new Point(7, 116);
			LabelInfoKopiowanie.Name = "LabelInfoKopiowanie";
			LabelInfoKopiowanie.Size = new Size(35, 17);
			LabelInfoKopiowanie.TabIndex = 6;
			LabelInfoKopiowanie.Text = "Info";
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.Gainsboro;
			base.ClientSize = new Size(500, 190);
			base.Controls.Add(LabelInfoPobieranie);
			base.Controls.Add(GroupBoxWersja);
			base.Controls.Add(LabelProcentPobieranie);
			base.Controls.Add(ProgressBarPobieranie);
			base.Controls.Add(GroupBoxForm);
			FormBorderStyle = FormBorderStyle.None;
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			MaximizeBox = false;
			base.MaximumSize = new Size(500, 190);
			MinimizeBox = false;
			base.MinimumSize = new Size(500, 190);
			base.Name = "fAktualizatorPrzyrosty";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "DRABETIA - Aplikacja Przyrosty - Aktualizator";
			base.FormClosing += fAktualizatorPrzyrosty_FormClosing;
			base.Load += fAktualizatorPrzyrosty_Load;
			GroupBoxWersja.ResumeLayout(false);
			GroupBoxWersja.PerformLayout();
			GroupBoxForm.ResumeLayout(false);
			GroupBoxForm.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}

		public fAktualizatorPrzyrosty()
		{
			InitializeComponent();
			FCzyTrwaAktualizacja = false;
			// The program directory is the parent of the folder holding this executable. The
			// trailing backslash is trimmed so the constant fragments join without a doubled
			// separator.
			FKatalogPROGRAM = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory).Parent.FullName;
			if (FKatalogPROGRAM.EndsWith("\\"))
			{
				FKatalogPROGRAM = FKatalogPROGRAM.Remove(FKatalogPROGRAM.Length - 1);
			}
			// The file name includes the start time to the second, so each run writes its own log
			// file.
			FPlikLOG = FKatalogPROGRAM + FKatalogUPDATE + "_update_errors_" + DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss") + ".log";
			string[] commandLineArgs = Environment.GetCommandLineArgs();
			// Element 0 is the executable path, so more than two elements means both user
			// arguments are present. Any extra arguments are ignored.
			if (commandLineArgs.Length > 2)
			{
				WERSJA_PRZYROSTY_NOWA = commandLineArgs[1].Trim();
				ADRES_SERWERA_ZIP = commandLineArgs[2].Trim();
				FCzyPrawidlowoUruchomione = true;
			}
			else
			{
				FCzyPrawidlowoUruchomione = false;
			}
			LabelWersja.Text = WERSJA_PRZYROSTY_NOWA;
			// Clears the placeholder values set by the designer.
			ProgressBarPobieranie.Value = 0;
			LabelProcentPobieranie.Text = "";
			LabelInfoPobieranie.Text = "";
			ProgressBarKopiowanie.Value = 0;
			LabelProcentKopiowanie.Text = "";
			LabelInfoKopiowanie.Text = "";
			LabelBlad.Text = "";
		}

		private void fAktualizatorPrzyrosty_Load(object sender, EventArgs e)
		{
			// Without valid arguments the application exits without showing any message.
			if (FCzyPrawidlowoUruchomione)
			{
				WatekDownload = new Thread(Download);
				WatekDownload.Start();
			}
			else
			{
				Application.Exit();
			}
		}

		private void fAktualizatorPrzyrosty_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (FCzyTrwaAktualizacja)
			{
				// Any close request is cancelled while the update runs, including the one raised
				// by Application.Exit.
				e.Cancel = true;
			}
		}

		private void Loguj()
		{
			Loguj(null);
		}

		/// <summary>
		/// Rewrites the whole log on each call: it reads any existing text, appends to it, then
		/// deletes and rewrites the file. A null or blank message adds only a newline. Write
		/// failures are swallowed so that logging never stops the update.
		/// </summary>
		private void Loguj(string ATresc)
		{
			string zawartosc = "";
			if (File.Exists(FPlikLOG))
			{
				zawartosc = File.ReadAllText(FPlikLOG);
			}
			if (ATresc == null || ATresc.Trim().Length == 0)
			{
				zawartosc += Environment.NewLine;
			}
			else
			{
				zawartosc = zawartosc + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "  ::  " + ATresc + Environment.NewLine;
			}
			try
			{
				if (File.Exists(FPlikLOG))
				{
					File.Delete(FPlikLOG);
				}
				File.WriteAllText(FPlikLOG, zawartosc);
			}
			catch
			{
			}
		}

		private void SetInfo(TInfo AInfo, string ATresc)
		{
			if (InvokeRequired)
			{
				// Called from the worker thread, the method runs itself again synchronously on the
				// UI thread.
				Invoke(new Action<TInfo, string>(SetInfo), AInfo, ATresc);
				return;
			}
			switch (AInfo)
			{
			case TInfo.POBIERANIE:
				LabelInfoPobieranie.Text = ATresc + "...";
				break;
			case TInfo.KOPIOWANIE:
				LabelInfoKopiowanie.Text = ATresc + "...";
				break;
			case TInfo.BLAD:
				LabelBlad.Text = ATresc;
				break;
			}
		}

		private void UsunProces(string ANazwaProcesu)
		{
			try
			{
				// Kills every process with this name, given without ".exe", and waits for each one
				// to exit. Errors are swallowed, so once one process fails the rest are skipped.
				foreach (Process process in Process.GetProcessesByName(ANazwaProcesu))
				{
					process.Kill();
					process.WaitForExit();
				}
			}
			catch
			{
			}
		}

		private void Download()
		{
			FCzyTrwaAktualizacja = true;
			if (ADRES_SERWERA_ZIP.Length > 0)
			{
				SetInfo(TInfo.POBIERANIE, "Przygotowanie do pobrania aktualizacji");
				bool czyPobrano = false;
				string adresPakietu = ADRES_SERWERA_ZIP + FPlikSerwerAktualizacjaZIP;
				string plikPakietu = FKatalogPROGRAM + FKatalogUPDATE + FPlikSerwerAktualizacjaZIP;
				WebClient webClient = new WebClient();
				try
				{
					// Sets the TLS versions for the whole process, not just this request.
					ServicePointManager.SecurityProtocol = (SecurityProtocolType.Tls | SecurityProtocolType.Tls12);
					webRequest = (HttpWebRequest)WebRequest.Create(adresPakietu);
					webRequest.CachePolicy = new RequestCachePolicy(RequestCacheLevel.NoCacheNoStore);
					webRequest.Credentials = CredentialCache.DefaultNetworkCredentials;
					// This first request gives the content length and shows whether the server can
					// be reached. The body itself is read by a second request to the same address
					// through WebClient.
					webResponse = (HttpWebResponse)webRequest.GetResponse();
					try
					{
						// ContentLength is -1 when the server sends no length; UpdateProgress then
						// leaves the bar unchanged.
						long contentLength = webResponse.ContentLength;
						strResponse = webClient.OpenRead(adresPakietu);
						strLocal = new FileStream(plikPakietu, FileMode.Create, FileAccess.Write, FileShare.None);
						int liczbaBajtow = 0;
						byte[] buffer = new byte[2048];
						SetInfo(TInfo.POBIERANIE, "Trwa pobieranie aktualizacji");
						while ((liczbaBajtow = strResponse.Read(buffer, 0, buffer.Length)) > 0)
						{
							strLocal.Write(buffer, 0, liczbaBajtow);
							// Synchronous Invoke after each chunk of up to 2048 bytes.
							// strLocal.Length is the number of bytes written so far.
							Invoke(new UpdateProgressCallback(UpdateProgress), strLocal.Length, contentLength);
						}
						czyPobrano = true;
						SetInfo(TInfo.POBIERANIE, "Zakończono pobieranie aktualizacji");
					}
					catch (Exception ex)
					{
						Loguj("Pobieranie: " + ex.Message);
						SetInfo(TInfo.BLAD, ex.Message);
						MessageBox.Show("Błąd: Nie udało się pobrać pliku aktualizacji.", "Błąd aktualizacji", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
					}
					finally
					{
						if (strResponse != null)
						{
							strResponse.Close();
						}
						if (strLocal != null)
						{
							strLocal.Close();
						}
						webResponse.Close();
					}
				}
				catch (Exception ex)
				{
					Loguj("GetResponse: " + ex.Message);
					SetInfo(TInfo.BLAD, ex.Message);
					MessageBox.Show("Błąd: Nie udało się połączyć z serwerem aktualizacji.", "Błąd aktualizacji", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
				}
				webClient.Dispose();
				// Extraction runs only if the download loop finished without throwing.
				if (czyPobrano)
				{
					bool czyRozpakowano = false;
					try
					{
						SetInfo(TInfo.KOPIOWANIE, "Rozpakowywanie aktualizacji");
						using (ZipFile zipFile = ZipFile.Read(plikPakietu))
						{
							string katalogTemp = FKatalogPROGRAM + FKatalogUPDATE + FKatalogTEMP;
							// Every entry is checked before ExtractAll, so a single bad entry
							// stops the whole archive before anything is written. For example,
							// "../x.dll" resolves outside the temp folder and throws.
							foreach (ZipEntry zipEntry in zipFile)
							{
								if (!CzyWewnatrzKatalogu(katalogTemp, Path.Combine(katalogTemp, zipEntry.FileName.Replace('/', '\\'))))
								{
									throw new IOException("Nieprawidłowa ścieżka w archiwum: " + zipEntry.FileName);
								}
							}
							zipFile.ExtractAll(katalogTemp, ExtractExistingFileAction.OverwriteSilently);
						}
						// The zip is deleted only after a successful extraction.
						if (File.Exists(plikPakietu))
						{
							File.Delete(plikPakietu);
						}
						czyRozpakowano = true;
						SetInfo(TInfo.KOPIOWANIE, "Zakończono rozpakowywanie aktualizacji");
					}
					catch (Exception ex)
					{
						Loguj("Rozpakowywanie: " + ex.Message);
						SetInfo(TInfo.BLAD, ex.Message);
						czyRozpakowano = false;
						MessageBox.Show("Błąd: Nie udało się rozpakować pobranej aktualizacji.", "Błąd aktualizacji", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
					}
					if (czyRozpakowano)
					{
						try
						{
							// Matching processes are terminated before any target files are
							// replaced.
							UsunProces("Przyrosty");
							UsunProces("Przyrosty.vshost");
							SetInfo(TInfo.KOPIOWANIE, "Kopiowanie plików");
							XmlDocument xmlDocument = new XmlDocument();
							xmlDocument.Load(FKatalogPROGRAM + FKatalogUPDATE + FKatalogTEMP + FPlikPackXML);
							// Each /pack/plik element names a file (nazwa) and an optional
							// subfolder under the program directory (sciezka).
							XmlNodeList xmlNodeList = xmlDocument.SelectNodes("/pack/plik");
							// The bar's Step is 1, so it reaches Maximum after the last listed
							// file.
							Invoke(new Action(() => ProgressBarKopiowanie.Maximum = xmlNodeList.Count));
							bool czySkopiowanoWszystkie = true;
							foreach (XmlNode plik in xmlNodeList)
							{
								try
								{
									string plikZrodlowy = FKatalogPROGRAM + FKatalogUPDATE + FKatalogTEMP + plik.Attributes["nazwa"].Value;
									// For example, nazwa "a.dll" with sciezka "lib" gives
									// <program>\lib\a.dll; a blank sciezka gives <program>\a.dll.
									string plikDocelowy = FKatalogPROGRAM + "\\" + ((plik.Attributes["sciezka"].Value.Trim().Length > 0) ? (plik.Attributes["sciezka"].Value + "\\") : "") + plik.Attributes["nazwa"].Value;
									if (!CzyWewnatrzKatalogu(FKatalogPROGRAM + FKatalogUPDATE + FKatalogTEMP, plikZrodlowy) || !CzyWewnatrzKatalogu(FKatalogPROGRAM, plikDocelowy))
									{
										throw new IOException("Nieprawidłowa ścieżka pliku: " + plik.Attributes["nazwa"].Value);
									}
									// File.Move throws if the target exists, so any existing file
									// is deleted first.
									if (File.Exists(plikDocelowy))
									{
										File.Delete(plikDocelowy);
									}
									File.Move(plikZrodlowy, plikDocelowy);
								}
								catch (Exception ex)
								{
									czySkopiowanoWszystkie = false;
									Loguj("Kopiowanie: " + ex.Message);
									MessageBox.Show("Błąd: Nie udało się skopiować pliku " + plik.Attributes["nazwa"].Value + ". Odmowa dostępu.", "Błąd aktualizacji", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
								}
								// The bar steps even after a failed file, so it still reaches its
								// maximum.
								_Krok();
							}
							// Any failed file skips the temp cleanup and the success message by
							// jumping to the outer catch.
							if (!czySkopiowanoWszystkie)
							{
								throw new IOException("Nie skopiowano wszystkich plików aktualizacji");
							}
							SetInfo(TInfo.KOPIOWANIE, "Zakończono kopiowanie plików");
							SetInfo(TInfo.KOPIOWANIE, "Usuwanie plików tymczasowych");
							try
							{
								Directory.Delete(FKatalogPROGRAM + FKatalogUPDATE + FKatalogTEMP, recursive: true);
							}
							catch (Exception ex)
							{
								Loguj("Usuwanie: " + ex.Message);
								MessageBox.Show("Błąd: Nie udało się usunąć danych tymczasowych.", "Błąd aktualizacji", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
							}
							MessageBox.Show("Aktualizacja przebiegła pomyślnie. Proszę ponownie uruchomić aplikację.", "Aktualizacja zakończona", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
						}
						catch (Exception ex)
						{
							Loguj("Błąd: " + ex.Message);
							SetInfo(TInfo.BLAD, ex.Message);
							MessageBox.Show("Błąd: Nie udało się zaktualizować aplikacji.", "Błąd aktualizacji", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
						}
					}
				}
			}
			else
			{
				Loguj("Brak adresu serwera");
				SetInfo(TInfo.BLAD, "Brak adresu serwera");
				MessageBox.Show("Błąd: Nie udało się odnaleźć adresu serwera.", "Błąd aktualizacji", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
			}
			// The flag is cleared first so the window can close, then every process with the given
			// name is terminated.
			FCzyTrwaAktualizacja = false;
			UsunProces("AktualizatorPrzyrosty3");
		}

		private static bool CzyWewnatrzKatalogu(string AKatalog, string ASciezka)
		{
			string katalog = Path.GetFullPath(AKatalog).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
			string pelnaSciezka = Path.GetFullPath(ASciezka);
			return pelnaSciezka.StartsWith(katalog, StringComparison.OrdinalIgnoreCase);
		}

		private void UpdateProgress(long BytesRead, long TotalBytes)
		{
			// Guards against an unknown length (-1) and against dividing by zero.
			if (TotalBytes <= 0)
			{
				return;
			}
			// Integer arithmetic: 1500 of 3000 bytes gives 150000 / 3000 = 50.
			PercentProgress = Convert.ToInt32(BytesRead * 100 / TotalBytes);
			ProgressBarPobieranie.Value = PercentProgress;
			LabelProcentPobieranie.Text = PercentProgress + "%";
		}

		/// <summary>
		/// Advances the copy bar by one file, moving to the UI thread when needed.
		/// </summary>
		private void _Krok()
		{
			if (InvokeRequired)
			{
				Invoke(new Action(_Krok));
				return;
			}
			ProgressBarKopiowanie.PerformStep();
			// Integer percentage: 3 of 8 files gives 300 / 8 = 37%.
			LabelProcentKopiowanie.Text = (ProgressBarKopiowanie.Value * 100 / ProgressBarKopiowanie.Maximum) + "%";
			// Repaints at once, because the UI thread is blocked in the worker's Invoke calls.
			Update();
		}
	}
}
