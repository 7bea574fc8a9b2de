using System;
using System.Windows.Forms;
using System.Xml;

namespace Przyrosty
{
    public partial class FormImportDialog : Form
    {
        /// <summary>
        /// 1 imports the building as another building at this address, 2 as the same address in
        /// another location, 3 skips it. Read by FormImport only after OK.
        /// </summary>
        public int FBudynekWybor;
        public bool FCzyZapamietacWybor;

        /// <summary>
        /// Shows the incoming building. The fields are read the way FormImport's
        /// CzyBudynekWDanych reads them, and the nodes are not changed.
        /// </summary>
        public FormImportDialog(XmlNode AOgolne, XmlNode ARekord)
        {
            InitializeComponent();
            FBudynekWybor = 3;
            FCzyZapamietacWybor = false;

            string rok = "";
            string kwartal = "";
            string teryt = "";
            string miejs = "";
            string sym_u = "";
            string nrdomu = "";
            string nr_dzialki = "";
            string nr_b_na_nier = "";
            string adres_dod = "";
            // A null header means the old format, with every field as a child element of the
            // record. Otherwise year and quarter come from the header and the address from
            // attributes of the record.
            if (AOgolne == null)
            {
                rok = ARekord["rok"].InnerText;
                kwartal = ARekord["kwartal"].InnerText;
                teryt = ARekord["woj"].InnerText + ARekord["pow"].InnerText + ARekord["gmi"].InnerText + ARekord["rodz"].InnerText;
                miejs = ARekord["miej_s"].InnerText;
                sym_u = ARekord["sym_u"].InnerText;
                nrdomu = ARekord["nrdomu"].InnerText.Trim();
                nr_dzialki = (ARekord["nr_dzialki"] == null ? "" : ARekord["nr_dzialki"].InnerText.Trim());
                nr_b_na_nier = (ARekord["nr_b_na_nier"] == null ? "1" : ARekord["nr_b_na_nier"].InnerText.Trim());
                adres_dod = ARekord["adres_dod"].InnerText.Trim();
            }
            else
            {
                rok = AOgolne.Attributes["rok"].Value;
                kwartal = AOgolne.Attributes["kwartal"].Value;
                teryt = ARekord.Attributes["woj"].Value + ARekord.Attributes["pow"].Value + ARekord.Attributes["gmi"].Value + ARekord.Attributes["rodz"].Value;
                miejs = ARekord.Attributes["miej_s"].Value;
                sym_u = ARekord.Attributes["sym_u"].Value;
                nrdomu = ARekord.Attributes["nrdomu"].Value.Trim();
                nr_dzialki = ARekord.Attributes["nr_dzialki"].Value.Trim();
                nr_b_na_nier = ARekord.Attributes["nr_b_na_nier"].Value.Trim();
                adres_dod = ARekord.Attributes["adres_dod"].Value.Trim();
            }
            LabelBudynek.Text = "Rok: " + rok + ", kwartał: " + kwartal + Environment.NewLine
                + "Teryt: " + teryt + Environment.NewLine
                + "Symbol miejscowości: " + miejs + Environment.NewLine
                + "Symbol ulicy: " + sym_u + Environment.NewLine
                + "Numer domu: " + nrdomu + Environment.NewLine
                + "Numer działki: " + nr_dzialki + Environment.NewLine
                + "Numer budynku na nieruchomości: " + nr_b_na_nier + Environment.NewLine
                + "Adres dodatkowy: " + adres_dod;
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            if (RadioButtonKolejnyBudynek.Checked)
            {
                FBudynekWybor = 1;
            }
            else if (RadioButtonInnaLokalizacja.Checked)
            {
                FBudynekWybor = 2;
            }
            else
            {
                FBudynekWybor = 3;
            }
            FCzyZapamietacWybor = CheckBoxZapamietaj.Checked;
        }
    }
}
