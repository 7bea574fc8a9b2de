/*
 * A Windows Forms dialog that loads the XML data file into memory and lists the records whose rok,
 * kwartal and regon match the current values in TParametr. Each row has a drop-down for a target
 * quarter, which the user can set per cell, for the selected rows or for all rows. On confirm,
 * every row whose target differs from the current quarter gets a new form number and the new year
 * and quarter in the XML. The file is then saved and the grid reloaded. The shared XmlDocument is
 * read by the grid loader, the confirm handler and the numbering helper, so each sees the earlier
 * edits. Two small types follow: a set of int codes and a plain error-description holder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace Przyrosty
{
    /// <summary>
    /// Lists the unit's records for the current year and quarter, lets the user assign each a new
    /// quarter, and on confirm moves the records to it with new form numbers.
    /// </summary>
    public class FormKwartaly : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView DataGridViewBudynki;
        private System.Windows.Forms.Button ButtonZatwierdz;
        private System.Windows.Forms.ComboBox ComboBoxKwartalWszystkie;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonUstawWszystkie;
        private System.Windows.Forms.Button buttonUstawZaznaczone;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnBudynekID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnBudynekNrFormularza;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnBudynekPowiat;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnBudynekGmina;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnBudynekMiejscowosc;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnBudynekUlica;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnBudynekNrDomu;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnBudynekNrDzialki;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDataDodania;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnBudynekKwartal;

        /// <summary>
        /// Shared by every method here. Nothing reloads it from disk after the constructor, so the
        /// grid and numbering always reflect unsaved edits made in the current pass.
        /// </summary>
        XmlDocument FDOCDane;

        public FormKwartaly()
        {
            // Must run first, because every control and column used below is created there.
            InitializeComponent();
            
            FDOCDane = new System.Xml.XmlDocument();
            // The file is loaded once. All edits go to this in-memory document and are written
            // back to the same path on confirm.
            FDOCDane.Load(TParametr.FParamFolderDaneWartosc + TParametr.FPlikDane);

            // An Int32 column makes the final sort numeric, so form 2 comes before form 10.
            DataGridViewBudynki.Columns[ColumnBudynekNrFormularza.Index].ValueType = typeof(Int32);
            (DataGridViewBudynki.Columns[ColumnBudynekKwartal.Index] as DataGridViewComboBoxColumn).DisplayMember = "Text";
            (DataGridViewBudynki.Columns[ColumnBudynekKwartal.Index] as DataGridViewComboBoxColumn).ValueMember = "Value";

            // Quarter items must exist before the grid is filled, because each row's combo cell
            // value has to match an item Value.
            WypelnijKwartaly();
            WypelnijGridBudynki();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The quarter combo column is the only grid column that is not read-only.
        /// With AllowUserToAddRows off there is no placeholder new row, so every row counted by
        /// Rows.Count holds real values. The confirm loop depends on this when it calls ToString on
        /// each cell.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKwartaly));
            this.DataGridViewBudynki = new System.Windows.Forms.DataGridView();
            this.ColumnBudynekID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnBudynekNrFormularza = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnBudynekPowiat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnBudynekGmina = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnBudynekMiejscowosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnBudynekUlica = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnBudynekNrDomu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnBudynekNrDzialki = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDataDodania = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnBudynekKwartal = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ButtonZatwierdz = new System.Windows.Forms.Button();
            this.ComboBoxKwartalWszystkie = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonUstawWszystkie = new System.Windows.Forms.Button();
            this.buttonUstawZaznaczone = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewBudynki)).BeginInit();
            this.SuspendLayout();
            // 
            // DataGridViewBudynki
            // 
            this.DataGridViewBudynki.AllowUserToAddRows = false;
            this.DataGridViewBudynki.AllowUserToDeleteRows = false;
            this.DataGridViewBudynki.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.PaleGreen;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.DataGridViewBudynki.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DataGridViewBudynki.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.DataGridViewBudynki.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DataGridViewBudynki.BackgroundColor = System.Drawing.Color.White;
            this.DataGridViewBudynki.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DataGridViewBudynki.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DataGridViewBudynki.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridViewBudynki.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.ColumnBudynekID,
                this.ColumnBudynekNrFormularza,
                this.ColumnBudynekPowiat,
                this.ColumnBudynekGmina,
                this.ColumnBudynekMiejscowosc,
                this.ColumnBudynekUlica,
                this.ColumnBudynekNrDomu,
                this.ColumnBudynekNrDzialki,
                this.ColumnDataDodania,
                this.ColumnBudynekKwartal});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.PaleGreen;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DataGridViewBudynki.DefaultCellStyle = dataGridViewCellStyle3;
            this.DataGridViewBudynki.Location = new System.Drawing.Point(4, 4);
            this.DataGridViewBudynki.Name = "DataGridViewBudynki";
            this.DataGridViewBudynki.RowHeadersVisible = false;
            this.DataGridViewBudynki.RowTemplate.Height = 18;
            this.DataGridViewBudynki.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DataGridViewBudynki.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DataGridViewBudynki.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DataGridViewBudynki.Size = new System.Drawing.Size(741, 369);
            this.DataGridViewBudynki.TabIndex = 1;
            this.DataGridViewBudynki.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DataGridViewBudynki_CellFormatting);
            this.DataGridViewBudynki.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridViewBudynki_CellValueChanged);
            this.DataGridViewBudynki.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DataGridViewBudynki_EditingControlShowing);
            // 
            // ColumnBudynekID
            // 
            this.ColumnBudynekID.HeaderText = "ID";
            this.ColumnBudynekID.Name = "ColumnBudynekID";
            this.ColumnBudynekID.ReadOnly = true;
            this.ColumnBudynekID.Visible = false;
            // 
            // ColumnBudynekNrFormularza
            // 
            this.ColumnBudynekNrFormularza.FillWeight = 10F;
            this.ColumnBudynekNrFormularza.HeaderText = "Nr form.";
            this.ColumnBudynekNrFormularza.Name = "ColumnBudynekNrFormularza";
            this.ColumnBudynekNrFormularza.ReadOnly = true;
            // 
            // ColumnBudynekPowiat
            // 
            this.ColumnBudynekPowiat.FillWeight = 20F;
            this.ColumnBudynekPowiat.HeaderText = "Powiat";
            this.ColumnBudynekPowiat.Name = "ColumnBudynekPowiat";
            this.ColumnBudynekPowiat.ReadOnly = true;
            // 
            // ColumnBudynekGmina
            // 
            this.ColumnBudynekGmina.FillWeight = 20F;
            this.ColumnBudynekGmina.HeaderText = "Gmina";
            this.ColumnBudynekGmina.Name = "ColumnBudynekGmina";
            this.ColumnBudynekGmina.ReadOnly = true;
            // 
            // ColumnBudynekMiejscowosc
            // 
            this.ColumnBudynekMiejscowosc.FillWeight = 20F;
            this.ColumnBudynekMiejscowosc.HeaderText = "Miejscowość";
            this.ColumnBudynekMiejscowosc.Name = "ColumnBudynekMiejscowosc";
            this.ColumnBudynekMiejscowosc.ReadOnly = true;
            // 
            // ColumnBudynekUlica
            // 
            this.ColumnBudynekUlica.FillWeight = 20F;
            this.ColumnBudynekUlica.HeaderText = "Ulica";
            this.ColumnBudynekUlica.Name = "ColumnBudynekUlica";
            this.ColumnBudynekUlica.ReadOnly = true;
            // 
            // ColumnBudynekNrDomu
            // 
            this.ColumnBudynekNrDomu.FillWeight = 15F;
            this.ColumnBudynekNrDomu.HeaderText = "Nr domu";
            this.ColumnBudynekNrDomu.Name = "ColumnBudynekNrDomu";
            this.ColumnBudynekNrDomu.ReadOnly = true;
            // 
            // ColumnBudynekNrDzialki
            // 
            this.ColumnBudynekNrDzialki.FillWeight = 15F;
            this.ColumnBudynekNrDzialki.HeaderText = "Nr działki";
            this.ColumnBudynekNrDzialki.Name = "ColumnBudynekNrDzialki";
            this.ColumnBudynekNrDzialki.ReadOnly = true;
            // 
            // ColumnDataDodania
            // 
            this.ColumnDataDodania.FillWeight = 20F;
            this.ColumnDataDodania.HeaderText = "Data dodania";
            this.ColumnDataDodania.Name = "ColumnDataDodania";
            this.ColumnDataDodania.ReadOnly = true;
            // 
            // ColumnBudynekKwartal
            // 
            this.ColumnBudynekKwartal.DropDownWidth = 8;
            this.ColumnBudynekKwartal.FillWeight = 25F;
            this.ColumnBudynekKwartal.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ColumnBudynekKwartal.HeaderText = "Nowy kwartał";
            this.ColumnBudynekKwartal.Name = "ColumnBudynekKwartal";
            this.ColumnBudynekKwartal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnBudynekKwartal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // ButtonZatwierdz
            // 
            this.ButtonZatwierdz.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ButtonZatwierdz.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ButtonZatwierdz.Location = new System.Drawing.Point(4, 407);
            this.ButtonZatwierdz.Name = "ButtonZatwierdz";
            this.ButtonZatwierdz.Size = new System.Drawing.Size(741, 32);
            this.ButtonZatwierdz.TabIndex = 2;
            this.ButtonZatwierdz.Text = "Zatwierdź zmiany kwartałów";
            this.ButtonZatwierdz.UseVisualStyleBackColor = true;
            this.ButtonZatwierdz.Click += new System.EventHandler(this.ButtonZatwierdz_Click);
            // 
            // ComboBoxKwartalWszystkie
            // 
            this.ComboBoxKwartalWszystkie.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.ComboBoxKwartalWszystkie.DisplayMember = "Text";
            this.ComboBoxKwartalWszystkie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxKwartalWszystkie.FormattingEnabled = true;
            this.ComboBoxKwartalWszystkie.Location = new System.Drawing.Point(241, 380);
            this.ComboBoxKwartalWszystkie.Name = "ComboBoxKwartalWszystkie";
            this.ComboBoxKwartalWszystkie.Size = new System.Drawing.Size(118, 21);
            this.ComboBoxKwartalWszystkie.TabIndex = 3;
            this.ComboBoxKwartalWszystkie.ValueMember = "Value";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(162, 383);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Nowy kwartał";
            // 
            // buttonUstawWszystkie
            // 
            this.buttonUstawWszystkie.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonUstawWszystkie.Location = new System.Drawing.Point(558, 379);
            this.buttonUstawWszystkie.Name = "buttonUstawWszystkie";
            this.buttonUstawWszystkie.Size = new System.Drawing.Size(187, 23);
            this.buttonUstawWszystkie.TabIndex = 5;
            this.buttonUstawWszystkie.Text = "Ustaw wszystkim budynkom";
            this.buttonUstawWszystkie.UseVisualStyleBackColor = true;
            this.buttonUstawWszystkie.Click += new System.EventHandler(this.buttonUstawWszystkie_Click);
            // 
            // buttonUstawZaznaczone
            // 
            this.buttonUstawZaznaczone.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonUstawZaznaczone.Location = new System.Drawing.Point(365, 379);
            this.buttonUstawZaznaczone.Name = "buttonUstawZaznaczone";
            this.buttonUstawZaznaczone.Size = new System.Drawing.Size(187, 23);
            this.buttonUstawZaznaczone.TabIndex = 8;
            this.buttonUstawZaznaczone.Text = "Ustaw zaznaczonym budynkom";
            this.buttonUstawZaznaczone.UseVisualStyleBackColor = true;
            this.buttonUstawZaznaczone.Click += new System.EventHandler(this.buttonUstawZaznaczone_Click);
            // 
            // FormKwartaly
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(748, 449);
            this.Controls.Add(this.buttonUstawZaznaczone);
            this.Controls.Add(this.buttonUstawWszystkie);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ComboBoxKwartalWszystkie);
            this.Controls.Add(this.ButtonZatwierdz);
            this.Controls.Add(this.DataGridViewBudynki);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(620, 320);
            this.Name = "FormKwartaly";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Przenoszenie sprawozdań między kwartałami";
            this.Load += new System.EventHandler(this.FormKwartaly_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewBudynki)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Builds one list of quarter items and shares the same objects between the bulk combo box
        /// and the grid's combo column. The two lists therefore always offer identical choices.
        /// </summary>
        private void WypelnijKwartaly()
        {
            TSlownikItem ALiniaZaznaczona = null;
            List<TSlownikItem> AKwartaly = new List<TSlownikItem>();

            // Each item's Value is "year,quarter" and its text is the year plus a Roman numeral;
            // for example, 2014 and 3 give the Value "2014,3". If the current quarter is outside
            // this range, nothing gets selected.
            for (int i = TParametr.MIN_ROK; i <= TParametr.MAX_ROK; i++)
            {
                // Produces one item per year and quarter pair in the TParametr ranges, so the list
                // length is years times quarters.
                for (int j = TParametr.MIN_KWARTAL; j <= TParametr.MAX_KWARTAL; j++)
                {
                    TSlownikItem ALinia = new TSlownikItem(i.ToString() + "," + j.ToString(), i.ToString() + " " + TWspolne.IntToRzymska(j));
                    ComboBoxKwartalWszystkie.Items.Add(ALinia);
                    AKwartaly.Add(ALinia);

                    if (i == TParametr.FParamRokWartosc && j == TParametr.FParamKwartalWartosc)
                    {
                        ALiniaZaznaczona = ALinia;
                    }
                }
            }

            (DataGridViewBudynki.Columns[ColumnBudynekKwartal.Index] as DataGridViewComboBoxColumn).DataSource = AKwartaly;
            // If the current quarter was not found, this stays null and both bulk buttons return
            // without doing anything.
            ComboBoxKwartalWszystkie.SelectedItem = ALiniaZaznaczona;
        }

        /// <summary>
        /// Rebuilds the grid from scratch from the in-memory document. It runs at construction and
        /// after each save, so any change in filtering shows up in both.
        /// </summary>
        private void WypelnijGridBudynki()
        {
            DataGridViewBudynki.Rows.Clear();

            XmlNodeList ANodeRekordy = FDOCDane.SelectNodes("/dane/rekord");

            int ARowAktualny;

            foreach (XmlNode ANodeRekord in ANodeRekordy)
            {
                // Matching is by string, so rok and kwartal must be stored exactly as
                // int.ToString() would print them. Each record needs rok, kwartal and regon
                // elements.
                if (ANodeRekord["rok"].InnerText == TParametr.FParamRokWartosc.ToString() && ANodeRekord["kwartal"].InnerText == TParametr.FParamKwartalWartosc.ToString() && ANodeRekord["regon"].InnerText == TParametr.FParamRegonWartosc)
                {
                    // Rows.Add returns the new row's index, which the cell assignments below use.
                    ARowAktualny = DataGridViewBudynki.Rows.Add();

                    // The hidden ID column is what ties a row back to its XML node on confirm,
                    // whatever order the rows end up in after sorting.
                    DataGridViewBudynki[ColumnBudynekID.Index, ARowAktualny].Value = ANodeRekord.Attributes["ID"].Value;
                    // A missing or non-numeric form number shows as 0.
                    DataGridViewBudynki[ColumnBudynekNrFormularza.Index, ARowAktualny].Value = TWspolne.StrToIntDef(ANodeRekord["nrform"].InnerText, 0);
                    DataGridViewBudynki[ColumnBudynekPowiat.Index, ARowAktualny].Value = ANodeRekord["nazwa_pow"].InnerText;
                    DataGridViewBudynki[ColumnBudynekGmina.Index, ARowAktualny].Value = ANodeRekord["nazwa_gmi"].InnerText + " (" + ANodeRekord["nazwrg"].InnerText + ")";
                    DataGridViewBudynki[ColumnBudynekMiejscowosc.Index, ARowAktualny].Value = ANodeRekord["nazwa_miej"].InnerText + " (" + ANodeRekord["nazwrm"].InnerText + ")";
                    DataGridViewBudynki[ColumnBudynekUlica.Index, ARowAktualny].Value = ANodeRekord["nazwa_ul"].InnerText;
                    DataGridViewBudynki[ColumnBudynekNrDomu.Index, ARowAktualny].Value = ANodeRekord["nrdomu"].InnerText;
                    DataGridViewBudynki[ColumnBudynekNrDzialki.Index, ARowAktualny].Value = ANodeRekord["nr_dzialki"].InnerText;
                    // Only data_dod is optional; every other element read here must be present.
                    DataGridViewBudynki[ColumnDataDodania.Index, ARowAktualny].Value = ANodeRekord["data_dod"] != null ? ANodeRekord["data_dod"].InnerText : "";
                    // Every row starts at the current quarter, so rows the user leaves alone are
                    // skipped on confirm.
                    DataGridViewBudynki[ColumnBudynekKwartal.Index, ARowAktualny].Value = TParametr.FParamRokWartosc.ToString() + "," + TParametr.FParamKwartalWartosc;
                }
            }

            // Sorting happens after all rows are added. Row indices then follow the sorted order,
            // which does no harm because confirm finds each record by its ID.
            DataGridViewBudynki.Sort(ColumnBudynekNrFormularza, ListSortDirection.Ascending);
        }

        /// <summary>
        /// Compares each row's chosen quarter with the current one and rewrites only the records
        /// that differ. It saves at most once per click.
        /// </summary>
        private void ButtonZatwierdz_Click(object sender, EventArgs e)
        {
            bool jest_zmiana = false;

            for (int i = 0; i < DataGridViewBudynki.Rows.Count; i++)
            {
                string ABudynekID;
                int ARok, AKwartal;

                ABudynekID = DataGridViewBudynki[ColumnBudynekID.Index, i].Value.ToString();
                // This relies on the "YYYY,Q" layout: characters 0-3 hold the year and character 5
                // the quarter. "2013,4" gives 2013 and 4.
                ARok = TWspolne.StrToIntDef(DataGridViewBudynki[ColumnBudynekKwartal.Index, i].Value.ToString().Substring(0, 4), TParametr.FParamRokWartosc);
                // A part that fails to parse falls back to the current value, so that part alone
                // does not make the row count as moved.
                AKwartal = TWspolne.StrToIntDef(DataGridViewBudynki[ColumnBudynekKwartal.Index, i].Value.ToString().Substring(5, 1), TParametr.FParamKwartalWartosc);

                if (ARok != TParametr.FParamRokWartosc ||
                    AKwartal != TParametr.FParamKwartalWartosc)
                {
                    // Set before the try, so the file is still saved and the grid reloaded even if
                    // this row's update throws.
                    jest_zmiana = true;

                    try
                    {
                        // The ID is placed straight into the XPath. If no record has that ID,
                        // ANode is null and the next line throws, which the catch reports.
                        XmlNode ANode = FDOCDane.SelectSingleNode("/dane/rekord[@ID='" + ABudynekID + "']");
                        // The number is taken before rok and kwartal change, so the record itself
                        // is not counted in the target quarter. Later records in the same pass see
                        // the updated document. If the target holds 1, 2 and 5, moved records get
                        // 6, then 7.
                        ANode["nrform"].InnerText = GetNowyNrFormularza(TParametr.FParamRegonWartosc, ARok.ToString(), AKwartal.ToString()).ToString();
                        ANode["rok"].InnerText = ARok.ToString();
                        ANode["kwartal"].InnerText = AKwartal.ToString();
                    }
                    catch (Exception xcp)
                    {
                        // An error is reported and the loop moves on to the remaining rows. Any
                        // rows already changed are still saved.
                        MessageBox.Show("Błąd: " + xcp.Message);
                    }
                }
            }

            // With no differing rows, nothing is written to disk and the grid is left as is.
            if (jest_zmiana)
            {
                // Moved rows no longer match the current quarter, so the reload drops them from
                // the grid.
                FDOCDane.Save(TParametr.FParamFolderDaneWartosc + TParametr.FPlikDane);
                WypelnijGridBudynki();
            }
        }

        /// <summary>
        /// Funkcja zwraca unikatowy numer formularza budynku
        /// </summary>
        /// <param name="ARegon">Parametr typu string. Numer Regon jednostki.</param>
        /// <param name="ARok">Parametr typu string. Rok.</param>
        /// <param name="AKwartal">Parametr typu string. Kwartał.</param>
        private int GetNowyNrFormularza(string ARegon, string ARok, string AKwartal)
        {
            // Returns one more than the highest form number among records with the same regon,
            // year and quarter, or 1 if there are none. Non-numeric numbers count as 0.
            int ALast = 0;
            // Holds each record's parsed number. A missing or non-numeric value gives 0, which
            // never raises ALast.
            int AWsk = 0;

            XmlNodeList ANodeRekordy = FDOCDane.SelectNodes("/dane/rekord");

            foreach (XmlNode ANodeRekord in ANodeRekordy)
            {
                // Plain string comparison. The caller passes int.ToString() values, so stored rok
                // and kwartal must have the same form, with no leading zeros or spaces.
                if (ANodeRekord["rok"].InnerText == ARok && ANodeRekord["kwartal"].InnerText == AKwartal && ANodeRekord["regon"].InnerText == ARegon)
                {
                    AWsk = TWspolne.StrToIntDef(ANodeRekord["nrform"].InnerText, 0);

                    if (AWsk > ALast)
                    {
                        ALast = AWsk;
                    }
                }
            }

            // If the matching numbers are 3, 0 and 7, ALast is 7 and the result is 8; an empty
            // quarter gives 0 + 1 = 1.
            return ALast + 1;
        }

        /// <summary>
        /// This only changes the grid; nothing is saved until confirm.
        /// </summary>
        private void buttonUstawWszystkie_Click(object sender, EventArgs e)
        {
            // With no bulk quarter selected, nothing is changed.
            if (ComboBoxKwartalWszystkie.SelectedItem == null)
                return;
            for (int i = 0; i < DataGridViewBudynki.Rows.Count; i++)
            {
                // This stores the item's Value, such as "2014,3". The CellValueChanged handler
                // then looks for an item whose Text equals that string, finds none, and leaves the
                // value alone.
                DataGridViewBudynki[ColumnBudynekKwartal.Index, i].Value = (ComboBoxKwartalWszystkie.SelectedItem as TSlownikItem).Value;
            }
        }

        /// <summary>
        /// Because of full-row selection, selected rows are the ones the user highlighted.
        /// </summary>
        private void buttonUstawZaznaczone_Click(object sender, EventArgs e)
        {
            if (ComboBoxKwartalWszystkie.SelectedItem == null)
                return;
            for (int i = 0; i < DataGridViewBudynki.Rows.Count; i++)
            {
                // Rows that are not selected keep whatever quarter they already had.
                if (DataGridViewBudynki.Rows[i].Selected == true)
                {
                    DataGridViewBudynki[ColumnBudynekKwartal.Index, i].Value = (ComboBoxKwartalWszystkie.SelectedItem as TSlownikItem).Value;
                }
            }
        }

        /// <summary>
        /// The quarter cells hold an item's Value ("2026,3") and show its text ("2026 III"); a cell's
        /// drop-down opens on the cell's own quarter, and a text chosen in it is stored back as that item's Value.
        /// </summary>
        private void DataGridViewBudynki_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only the quarter column is translated; null cells keep default formatting.
            if (e.ColumnIndex == ColumnBudynekKwartal.Index && e.Value != null)
            {
                // Looks up the item whose Value equals the stored string, for example "2014,3"
                // gives the item shown as "2014 III".
                TSlownikItem ALinia = (ColumnBudynekKwartal.DataSource as List<TSlownikItem>).Find(x => x.Value == e.Value.ToString());
                // A value with no matching item is shown as stored, with default formatting.
                if (ALinia != null)
                {
                    e.Value = ALinia.Text;
                    e.FormattingApplied = true;
                }
            }
        }

        private void DataGridViewBudynki_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The check keeps the ComboBox cast to the quarter column, because other columns do
            // not produce a combo editing control.
            if (DataGridViewBudynki.CurrentCell.ColumnIndex == ColumnBudynekKwartal.Index)
            {
                (e.Control as ComboBox).SelectedValue = DataGridViewBudynki.CurrentCell.Value;
            }
        }

        private void DataGridViewBudynki_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex below zero is the header row, which has no value to convert.
            if (e.ColumnIndex == ColumnBudynekKwartal.Index && e.RowIndex >= 0)
            {
                // Convert.ToString turns a null cell into an empty string, which matches no item,
                // so nothing happens.
                TSlownikItem ALinia = (ColumnBudynekKwartal.DataSource as List<TSlownikItem>).Find(x => x.Text == Convert.ToString(DataGridViewBudynki[e.ColumnIndex, e.RowIndex].Value));
                if (ALinia != null)
                {
                    // This assignment raises CellValueChanged again. On that second pass the cell
                    // holds a Value string that matches no item Text, so the handler stops there.
                    DataGridViewBudynki[e.ColumnIndex, e.RowIndex].Value = ALinia.Value;
                }
            }
        }

        private void FormKwartaly_Load(object sender, EventArgs e)
        {
            // Marks the only column that is not read-only.
            ColumnBudynekKwartal.HeaderCell.Style.BackColor = System.Drawing.Color.Red;
        }
    }

    /// <summary>
    /// Four ordered int codes from 0 to 3, kept as constants rather than an enum, so they are used
    /// and compared as plain ints.
    /// </summary>
    public class TKontrola
    {
        public const int BRAK = 0;
        public const int OK = 1;
        public const int OSTRZEŻENIE = 2;
        public const int BŁĄD = 3;
    }

    /// <summary>
    /// A plain holder with public fields and no constructor. Until they are assigned, the
    /// references are null, Kontrola is 0 and Kolor is the default Color.
    /// </summary>
    public class TBlad
    {
        public Control Kontrolka;
        public TabPage Zakladka;
        public string Pole;
        public string Opis;
        public Color Kolor;
        public int Kontrola;
    }
}
