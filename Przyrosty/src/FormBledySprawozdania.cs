/*
 * Shows a list of report errors in a grid and lets the user jump to the field each one refers to.
 * Callers fill FListaBledow and call Odswiez, which rebuilds the rows and derives the overall
 * status in FKontrola. Each row keeps the error's control and tab page in hidden columns, which a
 * double-click reads back to bring the report form forward and focus that control. Closing only
 * hides the form, so the instance and its list persist between showings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;


namespace Przyrosty
{
    public partial class FormBledySprawozdania : System.Windows.Forms.Form
    {
        /// <summary>
        /// Filled by callers; the grid reflects changes only after the next Odswiez call.
        /// </summary>
        public List<TBlad> FListaBledow = new List<TBlad>();

        public FormBledySprawozdania(FormSprawozdania AForm)
        {
            InitializeComponent();
            DataGridViewKontrola.AutoGenerateColumns = false;
            FKontrola = TKontrola.OK;
            FFormSprawozdania = AForm;
        }

        public void Odswiez()
        {
            DataGridViewKontrola.Rows.Clear ();
            FKontrola = TKontrola.OK;
            int Indeks;
            foreach (TBlad blad in FListaBledow)
            {
                // Once an entry sets BŁĄD the status stays there; otherwise it ends as the last
                // entry's value, and an empty list leaves OK.
                if (FKontrola != TKontrola.BŁĄD) FKontrola = blad.Kontrola;
                Indeks = DataGridViewKontrola.Rows.Add ();
                DataGridViewKontrola[ColumnKontrolka.Index, Indeks].Value = blad.Kontrolka;
                DataGridViewKontrola[ColumnZakladka.Index, Indeks].Value = blad.Zakladka;
                DataGridViewKontrola[ColumnKontrolaPole.Index, Indeks].Value = blad.Pole;
                DataGridViewKontrola[ColumnKontrolaOpis.Index, Indeks].Value = blad.Opis;
                // The error's Kontrola value is also used as the index into the image list.
                DataGridViewKontrola[ColumnKontrolaObrazek.Index, Indeks].Value = ImageListKontrola.Images[blad.Kontrola];
                DataGridViewKontrola.Rows[Indeks].DefaultCellStyle.BackColor = blad.Kolor;
                // Selection uses the same color, so a selected row keeps its error color.
                DataGridViewKontrola.Rows[Indeks].DefaultCellStyle.SelectionBackColor = blad.Kolor;
            }
        }

        private void FormBledySprawozdania_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling stops the form from being disposed; it is hidden instead.
            e.Cancel = true;
            this.Hide();
        }

        private void DataGridViewKontrola_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // The hidden columns hold the objects themselves, not text.
                Control Kontrolka = DataGridViewKontrola[ColumnKontrolka.Index, e.RowIndex].Value as Control;
                TabPage Zakladka = DataGridViewKontrola[ColumnZakladka.Index, e.RowIndex].Value as TabPage;

                FFormSprawozdania.Activate();
                FFormSprawozdania.Focus();
                if (Zakladka != null)
                {
                    TabControl TC = Zakladka.Parent as TabControl;
                    // Switches tabs only when the page is not already selected.
                    if (TC.SelectedTab != Zakladka) { TC.SelectTab(Zakladka); Zakladka.Focus(); ; }
                }
                Kontrolka.Select();
                Kontrolka.Focus();
            }
        }
    }
}
