/*
 * A borderless popup that shows the items of a combo box's collection in a grid, narrowed by a
 * case-insensitive substring typed into the text box above it. Each change of the filter text
 * clears the grid and rebuilds it from the shared collection. Double-clicking a row sends that
 * row's hidden symbol value to the parent form and closes the popup. Escape or losing focus closes
 * it without a choice.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Przyrosty {
	public class FormUlice : Form {
		private ComboBox.ObjectCollection FLista;
		private String FSelectedValue;
		private FormSprawozdania FFormParent;

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.TextBox TextBoxUlicaFiltr;
		private System.Windows.Forms.DataGridView DataGridViewUlice;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnUlicaSymbol;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnUlicaNazwa;

		public FormUlice(ComboBox.ObjectCollection ACollection, String ASelectedValue, FormSprawozdania AFormParent) {
			InitializeComponent();

			FLista = ACollection;
			FSelectedValue = ASelectedValue;
			FFormParent = AFormParent;
			
			WypelnijUlice();
		}

		private void WypelnijUlice() {
			// ARowAW stays 0 unless the preselected value is found, so a match in row 0 looks the
			// same as no match and leaves the grid's default current cell.
			int ARowAC = 0, ARowAW = 0;
			string AFiltr = TextBoxUlicaFiltr.Text.ToLower().Trim();

			DataGridViewUlice.Rows.Clear();

			for (int i = 0; i < FLista.Count; i++) {
				// The filter is matched against Opis1, while the grid shows Text; an empty filter
				// keeps every item.
				if (AFiltr.Length == 0 || (AFiltr.Length > 0 && (FLista[i] as TSlownikItem).Opis1.ToLower().Contains(AFiltr))) {
					ARowAC = DataGridViewUlice.Rows.Add();
					DataGridViewUlice[0, ARowAC].Value = (FLista[i] as TSlownikItem).Value;
					DataGridViewUlice[1, ARowAC].Value = (FLista[i] as TSlownikItem).Text;
					if ((FLista[i] as TSlownikItem).Value == FSelectedValue) {
						ARowAW = ARowAC;
					}
				}
			}

			if (ARowAW > 0) {
				DataGridViewUlice.CurrentCell = DataGridViewUlice.Rows[ARowAW].Cells[1];
			}
		}

		private void FormUlice_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Escape) {
				this.Close();
			}
		}

		private void TextBoxUlicaFiltr_TextChanged(object sender, EventArgs e) {
			WypelnijUlice();
		}

		private void DataGridViewUlice_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
			// Column 0 is the hidden symbol column, so the parent receives the item's Value rather
			// than its displayed name.
			FSelectedValue = DataGridViewUlice.Rows[e.RowIndex].Cells[0].Value.ToString();
			FFormParent.SelectComboBoxSlownikUlica(FSelectedValue);
			this.Close();
		}

		/// <summary>
		/// Closing on deactivation makes the form behave like a dropdown: clicking anywhere outside
		/// it dismisses it.
		/// </summary>
		private void FormUlice_Deactivate(object sender, EventArgs e) {
			this.Close();
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.TextBoxUlicaFiltr = new System.Windows.Forms.TextBox();
			this.DataGridViewUlice = new System.Windows.Forms.DataGridView();
			this.ColumnUlicaSymbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnUlicaNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.DataGridViewUlice)).BeginInit();
			this.SuspendLayout();
			// 
			// TextBoxUlicaFiltr
			// 
			this.TextBoxUlicaFiltr.Dock = System.Windows.Forms.DockStyle.Top;
			this.TextBoxUlicaFiltr.Location = new System.Drawing.Point(0, 0);
			this.TextBoxUlicaFiltr.Name = "TextBoxUlicaFiltr";
			this.TextBoxUlicaFiltr.Size = new System.Drawing.Size(229, 20);
			this.TextBoxUlicaFiltr.TabIndex = 1;
			this.TextBoxUlicaFiltr.TextChanged += new System.EventHandler(this.TextBoxUlicaFiltr_TextChanged);
			this.TextBoxUlicaFiltr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormUlice_KeyDown);
			// 
			// DataGridViewUlice
			// 
			this.DataGridViewUlice.AllowUserToAddRows = false;
			this.DataGridViewUlice.AllowUserToDeleteRows = false;
			this.DataGridViewUlice.AllowUserToResizeRows = false;
			this.DataGridViewUlice.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.DataGridViewUlice.BackgroundColor = System.Drawing.Color.White;
			this.DataGridViewUlice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DataGridViewUlice.ColumnHeadersVisible = false;
			this.DataGridViewUlice.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.ColumnUlicaSymbol,
				this.ColumnUlicaNazwa});
			this.DataGridViewUlice.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DataGridViewUlice.GridColor = System.Drawing.Color.LightGray;
			this.DataGridViewUlice.Location = new System.Drawing.Point(0, 20);
			this.DataGridViewUlice.MultiSelect = false;
			this.DataGridViewUlice.Name = "DataGridViewUlice";
			this.DataGridViewUlice.ReadOnly = true;
			this.DataGridViewUlice.RowHeadersVisible = false;
			this.DataGridViewUlice.RowTemplate.Height = 20;
			this.DataGridViewUlice.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.DataGridViewUlice.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.DataGridViewUlice.Size = new System.Drawing.Size(229, 280);
			this.DataGridViewUlice.TabIndex = 2;
			this.DataGridViewUlice.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridViewUlice_CellDoubleClick);
			this.DataGridViewUlice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormUlice_KeyDown);
			// 
			// ColumnUlicaSymbol
			// 
			this.ColumnUlicaSymbol.HeaderText = "Symbol";
			this.ColumnUlicaSymbol.Name = "ColumnUlicaSymbol";
			this.ColumnUlicaSymbol.ReadOnly = true;
			this.ColumnUlicaSymbol.Visible = false;
			// 
			// ColumnUlicaNazwa
			// 
			this.ColumnUlicaNazwa.HeaderText = "Ulica";
			this.ColumnUlicaNazwa.Name = "ColumnUlicaNazwa";
			this.ColumnUlicaNazwa.ReadOnly = true;
			// 
			// FormUlice
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(229, 300);
			this.ControlBox = false;
			this.Controls.Add(this.DataGridViewUlice);
			this.Controls.Add(this.TextBoxUlicaFiltr);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "FormUlice";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Wybierz ulicę";
			this.Deactivate += new System.EventHandler(this.FormUlice_Deactivate);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormUlice_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.DataGridViewUlice)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
