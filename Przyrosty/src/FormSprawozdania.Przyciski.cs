/*
 * Handles the save, cancel and check buttons of the report form, keeping each building as a rekord
 * element of the XML document FDOCDane and writing that document to disk. Saving validates the
 * form, finds or creates the record by its numeric ID, fills its child elements from the controls
 * according to TParametr.FParamZakresWartosc, saves the file, makes two copies, switches to
 * Podgląd mode and reloads both grids. Checking validates the form, colours the info label through
 * PiszInfo and, when a non-archive record is only being viewed, stores the new result in that
 * record's kontrola element. Cancelling restores the mode kept in FPoprzedniTrybEdycji.
 * FTrybEdycji, FPoprzedniTrybEdycji, FDOCDane and the selected grid rows are the state these
 * handlers share.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace Przyrosty
{
	public partial class FormSprawozdania : Form
	{
		/// <summary>
		/// Saves the edited building: validate, pick the ID, find or build the rekord node, copy
		/// control values into it, write the file and backups, then return to view mode and refresh
		/// the grids. Every step from the ID lookup to the grid refresh runs inside one try block,
		/// so any exception ends in a single error message.
		/// </summary>
		private void ButtonZapisz_Click(object sender, EventArgs e)
		{
			// Sprawdź formularz
			int kontrola = this.SprawdzFormularz(false);

			// Relies on the numeric order of PodzialKontroli: any result below upoError is saved
			// along with that result. An error result writes nothing and only colours the info
			// label red.
			if (kontrola < (int)TXMLVAL.PodzialKontroli.upoError)
			{
				// Formularz jest dobry lub zawiera tylko ostrzeżenia - można go wysłać.
				try
				{
					// Ustal nr id regionu dla XML. Również do zapisu dla GridBudynki.
					Int32 NrIDXML = 0;
					// In modification mode the ID is taken from the first cell of the first
					// selected row of DataGridViewBudynki, so a row must be selected. It is parsed
					// with 0 as the default. The same number is later passed to
					// WypelnijGridBudynki.
					if (FTrybEdycji == TTrybEdycji.Modyfikacja)
						NrIDXML = TWspolne.StrToIntDef(DataGridViewBudynki.SelectedRows[0].Cells[0].Value.ToString(), 0);
					else
						NrIDXML = this.GetNoweID();

					// Ustal rekord XML i utwórz go jeśli potrzeba
					XmlNode NodeXML = null;

					XmlNodeList ListaWezlow;
					// Modification looks up an existing record, while adding builds a new one.
					// Only a found or newly built node reaches the field-filling code.
					if (FTrybEdycji == TTrybEdycji.Modyfikacja)
					{
						// Linear scan over every rekord, comparing the ID attribute as a number.
						// The break keeps the first match, so a later record with a duplicate ID
						// is never touched. With no match NodeXML stays null, and the else at the
						// end throws into the catch.
						ListaWezlow = FDOCDane.SelectNodes("/dane/rekord");
						foreach (XmlNode Wezel in ListaWezlow)
						{
							// A rekord without an ID attribute makes Attributes["ID"] null, and
							// the save ends in the catch block.
							if (NrIDXML == TWspolne.StrToIntDef(Wezel.Attributes["ID"].Value, 0))
							{
								NodeXML = Wezel;
								break;
							}
						}
					}
					else
					{
						// A new record gets every child element up front, all empty. The code
						// below writes through NodeXML["name"], which yields null for a missing
						// element, so assigning to it would throw. The creation order here also
						// fixes the element order in the file.
						NodeXML = FDOCDane.CreateElement("rekord");
						
						// The ID is stored as the decimal text of NrIDXML, which the numeric
						// lookups in both handlers parse back.
						XmlAttribute AttrID = FDOCDane.CreateAttribute("ID");
						AttrID.Value = NrIDXML.ToString();
						NodeXML.Attributes.Append(AttrID);
						NodeXML.AppendChild(FDOCDane.CreateElement("regon"));
						NodeXML.AppendChild(FDOCDane.CreateElement("zakres"));
						NodeXML.AppendChild(FDOCDane.CreateElement("e_mail_o"));
						NodeXML.AppendChild(FDOCDane.CreateElement("rok"));
						NodeXML.AppendChild(FDOCDane.CreateElement("kwartal"));
						NodeXML.AppendChild(FDOCDane.CreateElement("data_ulic"));
						NodeXML.AppendChild(FDOCDane.CreateElement("rek_dolacz"));
						NodeXML.AppendChild(FDOCDane.CreateElement("nrform_dolacz"));
						NodeXML.AppendChild(FDOCDane.CreateElement("woj"));
						NodeXML.AppendChild(FDOCDane.CreateElement("pow"));
						NodeXML.AppendChild(FDOCDane.CreateElement("gmi"));
						NodeXML.AppendChild(FDOCDane.CreateElement("rodz"));
						NodeXML.AppendChild(FDOCDane.CreateElement("nrform"));
						NodeXML.AppendChild(FDOCDane.CreateElement("nazwa_woj"));
						NodeXML.AppendChild(FDOCDane.CreateElement("nazwa_pow"));
						NodeXML.AppendChild(FDOCDane.CreateElement("nazwa_gmi"));
						NodeXML.AppendChild(FDOCDane.CreateElement("nazwrg"));
						NodeXML.AppendChild(FDOCDane.CreateElement("miej_s"));
						NodeXML.AppendChild(FDOCDane.CreateElement("nazwa_miej"));
						NodeXML.AppendChild(FDOCDane.CreateElement("nazwrm"));
						NodeXML.AppendChild(FDOCDane.CreateElement("sym_u"));
						NodeXML.AppendChild(FDOCDane.CreateElement("cecha"));
						NodeXML.AppendChild(FDOCDane.CreateElement("nazwa_ul"));
						NodeXML.AppendChild(FDOCDane.CreateElement("index_kl"));
						NodeXML.AppendChild(FDOCDane.CreateElement("nrdomu"));
						NodeXML.AppendChild(FDOCDane.CreateElement("nr_dzialki"));
						NodeXML.AppendChild(FDOCDane.CreateElement("nr_b_na_nier"));
						NodeXML.AppendChild(FDOCDane.CreateElement("adres_dod"));
						NodeXML.AppendChild(FDOCDane.CreateElement("zamk"));
						NodeXML.AppendChild(FDOCDane.CreateElement("cz"));
						NodeXML.AppendChild(FDOCDane.CreateElement("wadr"));
						NodeXML.AppendChild(FDOCDane.CreateElement("budow"));
						NodeXML.AppendChild(FDOCDane.CreateElement("wlas"));
						NodeXML.AppendChild(FDOCDane.CreateElement("rbud"));
						NodeXML.AppendChild(FDOCDane.CreateElement("mieszk"));
						NodeXML.AppendChild(FDOCDane.CreateElement("mieszk1"));
						NodeXML.AppendChild(FDOCDane.CreateElement("mieszk2"));
						NodeXML.AppendChild(FDOCDane.CreateElement("mieszk3"));
						NodeXML.AppendChild(FDOCDane.CreateElement("mieszk4"));
						NodeXML.AppendChild(FDOCDane.CreateElement("mieszk5"));
						NodeXML.AppendChild(FDOCDane.CreateElement("mieszk6"));
						NodeXML.AppendChild(FDOCDane.CreateElement("mieszk7"));
						NodeXML.AppendChild(FDOCDane.CreateElement("mieszk8"));
						NodeXML.AppendChild(FDOCDane.CreateElement("izby"));
						NodeXML.AppendChild(FDOCDane.CreateElement("obiekt_zz"));
						NodeXML.AppendChild(FDOCDane.CreateElement("nazwa_zz"));
						NodeXML.AppendChild(FDOCDane.CreateElement("miejsca_zz"));
						NodeXML.AppendChild(FDOCDane.CreateElement("inwestor"));
						NodeXML.AppendChild(FDOCDane.CreateElement("rmc"));
						NodeXML.AppendChild(FDOCDane.CreateElement("rrk"));
						NodeXML.AppendChild(FDOCDane.CreateElement("zmc"));
						NodeXML.AppendChild(FDOCDane.CreateElement("zrk"));
						NodeXML.AppendChild(FDOCDane.CreateElement("r2"));
						NodeXML.AppendChild(FDOCDane.CreateElement("r2_l"));
						NodeXML.AppendChild(FDOCDane.CreateElement("r2_pow"));
						NodeXML.AppendChild(FDOCDane.CreateElement("r3"));
						NodeXML.AppendChild(FDOCDane.CreateElement("r4"));
						NodeXML.AppendChild(FDOCDane.CreateElement("r5"));
						NodeXML.AppendChild(FDOCDane.CreateElement("r6_1"));
						NodeXML.AppendChild(FDOCDane.CreateElement("r6_2"));
						NodeXML.AppendChild(FDOCDane.CreateElement("r6_3"));
						NodeXML.AppendChild(FDOCDane.CreateElement("r6_4"));
						NodeXML.AppendChild(FDOCDane.CreateElement("r6_5"));
						NodeXML.AppendChild(FDOCDane.CreateElement("r6_6"));
						NodeXML.AppendChild(FDOCDane.CreateElement("r6_7"));
						NodeXML.AppendChild(FDOCDane.CreateElement("r6_8"));
						NodeXML.AppendChild(FDOCDane.CreateElement("r6_9"));
						NodeXML.AppendChild(FDOCDane.CreateElement("r6_10"));
						NodeXML.AppendChild(FDOCDane.CreateElement("r6_11"));
						NodeXML.AppendChild(FDOCDane.CreateElement("r6_12"));
						NodeXML.AppendChild(FDOCDane.CreateElement("r6_13"));
						NodeXML.AppendChild(FDOCDane.CreateElement("r6_14"));
						NodeXML.AppendChild(FDOCDane.CreateElement("r7"));
						NodeXML.AppendChild(FDOCDane.CreateElement("gmirodz"));
						NodeXML.AppendChild(FDOCDane.CreateElement("teryt"));
						NodeXML.AppendChild(FDOCDane.CreateElement("kontrola"));
						NodeXML.AppendChild(FDOCDane.CreateElement("wrodz"));
						NodeXML.AppendChild(FDOCDane.CreateElement("geo"));
						NodeXML.AppendChild(FDOCDane.CreateElement("r8"));
						NodeXML.AppendChild(FDOCDane.CreateElement("r9"));
						NodeXML.AppendChild(FDOCDane.CreateElement("r10"));
						NodeXML.AppendChild(FDOCDane.CreateElement("r11"));
						NodeXML.AppendChild(FDOCDane.CreateElement("r12"));
						NodeXML.AppendChild(FDOCDane.CreateElement("r13"));
						NodeXML.AppendChild(FDOCDane.CreateElement("data_dod"));
						NodeXML.AppendChild(FDOCDane.CreateElement("data_mod"));

						// The record is attached under /dane only after all its children exist. If
						// the document has no dane root, SelectSingleNode returns null, the append
						// throws and the file is not saved.
						XmlNode WezelDane = FDOCDane.SelectSingleNode("/dane");
						WezelDane.AppendChild(NodeXML);
					}

					// Zapisz atrybuty
					if (NodeXML != null)
					{
						// Jeśli brakuje atrybutu aktualizacja, to go dodaj. Potrzebny
						// w programie starszej wersji.
						if (NodeXML["wrodz"] == null) NodeXML.AppendChild(FDOCDane.CreateElement("wrodz"));
						// Elements added here go to the end of an existing record. In such records
						// they follow the older elements instead of keeping the order used for new
						// records.
						if (NodeXML["geo"] == null) NodeXML.AppendChild(FDOCDane.CreateElement("geo"));
						if (NodeXML["r6_9"] == null) NodeXML.AppendChild(FDOCDane.CreateElement("r6_9"));
						if (NodeXML["r6_10"] == null) NodeXML.AppendChild(FDOCDane.CreateElement("r6_10"));
						if (NodeXML["r6_11"] == null) NodeXML.AppendChild(FDOCDane.CreateElement("r6_11"));
						if (NodeXML["r6_12"] == null) NodeXML.AppendChild(FDOCDane.CreateElement("r6_12"));
						if (NodeXML["r6_13"] == null) NodeXML.AppendChild(FDOCDane.CreateElement("r6_13"));
						if (NodeXML["r6_14"] == null) NodeXML.AppendChild(FDOCDane.CreateElement("r6_14"));
						if (NodeXML["r8"] == null) NodeXML.AppendChild(FDOCDane.CreateElement("r8"));
						if (NodeXML["r9"] == null) NodeXML.AppendChild(FDOCDane.CreateElement("r9"));
						if (NodeXML["r10"] == null) NodeXML.AppendChild(FDOCDane.CreateElement("r10"));
						if (NodeXML["r11"] == null) NodeXML.AppendChild(FDOCDane.CreateElement("r11"));
						if (NodeXML["r12"] == null) NodeXML.AppendChild(FDOCDane.CreateElement("r12"));
						if (NodeXML["r13"] == null) NodeXML.AppendChild(FDOCDane.CreateElement("r13"));
						if (NodeXML["data_dod"] == null) NodeXML.AppendChild(FDOCDane.CreateElement("data_dod"));
						if (NodeXML["data_mod"] == null) NodeXML.AppendChild(FDOCDane.CreateElement("data_mod"));
						if (NodeXML["r2_l"] == null) NodeXML.AppendChild(FDOCDane.CreateElement("r2_l"));
						if (NodeXML["r2_pow"] == null) NodeXML.AppendChild(FDOCDane.CreateElement("r2_pow"));
						
						// These common fields are written in both add and modify mode. Any combo
						// box below whose SelectedItem is null makes its cast yield null, and
						// reading a property then throws, aborting the save.
						NodeXML["regon"].InnerText = TParametr.FParamRegonWartosc;
						NodeXML["zakres"].InnerText = TXMLVAL.ZakresDanychStr(TParametr.FParamZakresWartosc);
						NodeXML["e_mail_o"].InnerText = TParametr.FParamEmailWartosc;
						NodeXML["rok"].InnerText = TParametr.FParamRokWartosc.ToString();
						NodeXML["kwartal"].InnerText = TParametr.FParamKwartalWartosc.ToString();
						NodeXML["data_ulic"].InnerText = TParametr.GetDataUlic();
						// In modification mode rek_dolacz and nrform_dolacz keep their stored
						// values. Only a new record is marked with "0" and its own form number.
						if (FTrybEdycji == TTrybEdycji.Dodawanie)
						{
							// Zawsze dodawane są domy jako głowne.
							NodeXML["rek_dolacz"].InnerText = "0";
							NodeXML["nrform_dolacz"].InnerText = this.LabelNrFormularza.Text;
						}

						NodeXML["woj"].InnerText = TParametr.FParamWojewodztwoWartosc;
						NodeXML["pow"].InnerText = LabelPowiatSymbol.Text;
						// The gmina symbol is split: the first two characters become gmi and the
						// third becomes rodz, so "052" gives gmi "05" and rodz "2". A label
						// shorter than three characters makes Substring throw, and the save is
						// reported as failed.
						NodeXML["gmi"].InnerText = LabelGminaSymbol.Text.Substring(0, 2);
						NodeXML["rodz"].InnerText = LabelGminaSymbol.Text.Substring(2, 1);
						NodeXML["nrform"].InnerText = this.LabelNrFormularza.Text;
						NodeXML["nazwa_woj"].InnerText = ((TSlownikItem)this.ComboBoxWojewodztwo.SelectedItem).Text;
						NodeXML["nazwa_pow"].InnerText = ((TSlownikItem)this.ComboBoxPowiat.SelectedItem).Text;
						NodeXML["nazwa_gmi"].InnerText = ((TSlownikItem)this.ComboBoxGmina.SelectedItem).Opis1;
						NodeXML["nazwrg"].InnerText = ((TSlownikItem)this.ComboBoxGmina.SelectedItem).Opis2;
						NodeXML["miej_s"].InnerText = LabelMiejscowoscSymbol.Text;
						NodeXML["nazwa_miej"].InnerText = ((TSlownikItem)this.ComboBoxMiejscowosc.SelectedItem).Opis1;
						NodeXML["nazwrm"].InnerText = ((TSlownikItem)this.ComboBoxMiejscowosc.SelectedItem).Opis2;
						NodeXML["sym_u"].InnerText = LabelUlicaSymbol.Text;
						NodeXML["cecha"].InnerText = ((TSlownikItem)this.ComboBoxUlica.SelectedItem).Opis2;
						NodeXML["nazwa_ul"].InnerText = ((TSlownikItem)this.ComboBoxUlica.SelectedItem).Opis1;
						NodeXML["index_kl"].InnerText = ((TSlownikItem)this.ComboBoxUlica.SelectedItem).Opis3;
						NodeXML["nrdomu"].InnerText = this.TextBoxNrDomu.Text.Trim();
						NodeXML["nr_dzialki"].InnerText = this.TextBoxNrDzialki.Text.Trim();
						NodeXML["nr_b_na_nier"].InnerText = this.NumericUpDownNrBudynku.Value.ToString();
						// Yes/no flags are written as "T" or "N".
						NodeXML["wadr"].InnerText = this.CheckBoxBudynekWieloadresowy.Checked ? "T" : "N";
						NodeXML["adres_dod"].InnerText = this.TextBoxAdresDodatkowy.Text.Trim();
						NodeXML["geo"].InnerText = this.MaskedTextBoxGEO.Text.Trim();

						// Dla indywidualnych budynków i budynków w zbiorowym zakwaterowaniu
						if ((TParametr.FParamZakresWartosc == 1) || (TParametr.FParamZakresWartosc == 2))
						{
							NodeXML["zamk"].InnerText = this.CheckBoxObiektZamkniety.Checked ? "T" : "N";
							// Each nested conditional takes the first checked radio button in its
							// group. cz gets "C", "1", "K" or "O", and budow, wlas and rbud get
							// 1–3 or 1–2. When no button is checked, cz is "" and the others are
							// 0.
							NodeXML["cz"].InnerText = this.RadioButtonBudynekCaly.Checked ? "C" : this.RadioButtonBudynekCzescPierwsza.Checked ? "1" : this.RadioButtonBudynekCzescKolejna.Checked ? "K" : this.RadioButtonBudynekCzescOstatnia.Checked ? "O" : "";
							NodeXML["budow"].InnerText = (this.RadioButtonBudownictwoNowe.Checked ? 1 : this.RadioButtonBudownictwoRozbudowa.Checked ? 2 : this.RadioButtonBudownictwoAdaptacja.Checked ? 3 : 0).ToString();
							NodeXML["wlas"].InnerText = (this.RadioButtonWlasnoscPrywatna.Checked ? 1: this.RadioButtonWlasnoscInna.Checked ? 2 : 0).ToString();
							NodeXML["rbud"].InnerText = (this.RadioButtonRodzajMieszkalny.Checked ? 1: this.RadioButtonRodzajNiemieszkalny.Checked ? 2 : 0).ToString();
							// Flat counts are written only for an object that has flats and is not
							// closed. Otherwise all of them are forced to "0", so values from an
							// earlier edit cannot survive.
							if (this.CheckBoxObiektMieszkanie.Checked && !this.CheckBoxObiektZamkniety.Checked)
							{
								NodeXML["mieszk"].InnerText = this.NumericUpDownLiczbaMieszkan.Value.ToString();
								NodeXML["mieszk1"].InnerText = this.NumericUpDownIzby1.Value.ToString();
								NodeXML["mieszk2"].InnerText = this.NumericUpDownIzby2.Value.ToString();
								NodeXML["mieszk3"].InnerText = this.NumericUpDownIzby3.Value.ToString();
								NodeXML["mieszk4"].InnerText = this.NumericUpDownIzby4.Value.ToString();
								NodeXML["mieszk5"].InnerText = this.NumericUpDownIzby5.Value.ToString();
								NodeXML["mieszk6"].InnerText = this.NumericUpDownIzby6.Value.ToString();
								NodeXML["mieszk7"].InnerText = this.NumericUpDownIzby7.Value.ToString();
								NodeXML["mieszk8"].InnerText = this.NumericUpDownIzby8.Value.ToString();
								NodeXML["izby"].InnerText = this.NumericUpDownLiczbaIzb.Value.ToString();
							}
							else
							{
								NodeXML["mieszk"].InnerText = "0";
								NodeXML["mieszk1"].InnerText = "0";
								NodeXML["mieszk2"].InnerText = "0";
								NodeXML["mieszk3"].InnerText = "0";
								NodeXML["mieszk4"].InnerText = "0";
								NodeXML["mieszk5"].InnerText = "0";
								NodeXML["mieszk6"].InnerText = "0";
								NodeXML["mieszk7"].InnerText = "0";
								NodeXML["mieszk8"].InnerText = "0";
								NodeXML["izby"].InnerText = "0";
							}

							// Dla 2AB dodatkowo:
							if (this.CheckBoxObiektMieszkanie.Checked && !this.CheckBoxObiektZamkniety.Checked && this.RadioButtonRodzajMieszkalny.Checked && this.RadioButtonBudownictwoNowe.Checked && this.RadioButtonBudynekCzescPierwsza.Checked && this.NumericUpDownLiczbaMieszkan.Value == 1)
								NodeXML["wrodz"].InnerText = (this.RadioButtonCzyWielorodzinnyTak.Checked ? 1 : this.RadioButtonCzyWielorodzinnyNie.Checked ? 2 : 0).ToString();
							else
								NodeXML["wrodz"].InnerText = "0";
						
							// The same rule as for flats applies here. The name and number of
							// places are kept only for an open collective-accommodation object;
							// otherwise the name element is emptied and the places are set to "0".
							NodeXML["obiekt_zz"].InnerText = this.CheckBoxObiektZbiorowegoZakw.Checked ? "T" : "N";
							if (this.CheckBoxObiektZbiorowegoZakw.Checked && !this.CheckBoxObiektZamkniety.Checked)
							{
								NodeXML["nazwa_zz"].InnerText = this.TextBoxNazwaObiektuZbior.Text;
								NodeXML["miejsca_zz"].InnerText = this.NumericUpDownLiczbaMiejscZbior.Value.ToString();
							}
							else
							{
								// IsEmpty = true removes the element's content and makes it
								// serialize as a self-closing tag, which differs from the "" text
								// written elsewhere.
								NodeXML["nazwa_zz"].IsEmpty = true;
								NodeXML["miejsca_zz"].InnerText = "0";
							}
						}
						else	// Jeśli to budynek grupa obiektów, puste pola dotyczące budynków indywidualnych.
						{
							// For other ranges every individual-building element is cleared, so
							// changing the range of an existing record leaves none of its old
							// values.
							NodeXML["zamk"].IsEmpty = true;
							NodeXML["cz"].IsEmpty = true;
							NodeXML["budow"].IsEmpty = true;
							NodeXML["wlas"].IsEmpty = true;
							NodeXML["rbud"].IsEmpty = true;
							NodeXML["mieszk"].IsEmpty = true;
							NodeXML["mieszk1"].IsEmpty = true;
							NodeXML["mieszk2"].IsEmpty = true;
							NodeXML["mieszk3"].IsEmpty = true;
							NodeXML["mieszk4"].IsEmpty = true;
							NodeXML["mieszk5"].IsEmpty = true;
							NodeXML["mieszk6"].IsEmpty = true;
							NodeXML["mieszk7"].IsEmpty = true;
							NodeXML["mieszk8"].IsEmpty = true;
							NodeXML["izby"].IsEmpty = true;
							NodeXML["obiekt_zz"].IsEmpty = true;
							NodeXML["nazwa_zz"].IsEmpty = true;
							NodeXML["miejsca_zz"].IsEmpty = true;
							NodeXML["wrodz"].IsEmpty = true;
						}


						// Dla 2B, 2C
						if ((TParametr.FParamZakresWartosc == 1) || (TParametr.FParamZakresWartosc == 3))
						{
							// Ranges 1 and 3 fill this new-building block.
							NodeXML["inwestor"].InnerText = this.TextBoxB07Inwestor.Text.Trim();
							// Index 0 of the month and year combos means nothing chosen and writes
							// "". For the month the index itself is stored (index 5 gives "5"),
							// while for the year the selected item's text is stored.
							NodeXML["rmc"].InnerText = this.ComboBoxB07RozpoczecieMiesiac.SelectedIndex == 0 ? "" : this.ComboBoxB07RozpoczecieMiesiac.SelectedIndex.ToString();
							NodeXML["rrk"].InnerText = this.ComboBoxB07RozpoczecieRok.SelectedIndex == 0 ? "" : this.ComboBoxB07RozpoczecieRok.SelectedItem.ToString();
							NodeXML["zmc"].InnerText = this.ComboBoxB07ZakonczenieMiesiac.SelectedIndex == 0 ? "" : this.ComboBoxB07ZakonczenieMiesiac.SelectedIndex.ToString();
							NodeXML["zrk"].InnerText = this.ComboBoxB07ZakonczenieRok.SelectedIndex == 0 ? "" : this.ComboBoxB07ZakonczenieRok.SelectedItem.ToString();
							// Codes 11 to 16 belong to the first checked of six form radio
							// buttons, and 0 means none is checked.
							NodeXML["r2"].InnerText = (this.RadioButtonB07Forma1.Checked ? 11 : this.RadioButtonB07Forma2.Checked ? 12 : this.RadioButtonB07Forma3.Checked ? 13 : this.RadioButtonB07Forma4.Checked ? 14 : this.RadioButtonB07Forma5.Checked ? 15 : this.RadioButtonB07Forma6.Checked ? 16 : 0).ToString();
							// The test looks at the untrimmed text, so a value of only spaces
							// passes it and is stored as "" after Trim.
							NodeXML["r2_l"].InnerText = (String.IsNullOrEmpty(this.textBoxB07LiczbaMieszkWynajem.Text)) ? "" : this.textBoxB07LiczbaMieszkWynajem.Text.Trim();
							NodeXML["r2_pow"].InnerText = (String.IsNullOrEmpty(this.textBoxB07PowMieszkWynajem.Text)) ? "" : this.textBoxB07PowMieszkWynajem.Text.Trim();
							NodeXML["r3"].InnerText = this.comboBoxB07LiczbaKondygnacji.Text.Trim();
							NodeXML["r4"].InnerText = this.NumericUpDownB07Kubatura.Value.ToString();
							NodeXML["r5"].InnerText = this.NumericUpDownB07Powierzchnia.Value.ToString();
							// Each equipment checkbox n is stored as 100+n when ticked and 0
							// otherwise. For example, a ticked box 09 gives "109".
							NodeXML["r6_1"].InnerText = (this.CheckBoxB07Wyposazenie01.Checked ? 101 : 0).ToString();
							NodeXML["r6_2"].InnerText = (this.CheckBoxB07Wyposazenie02.Checked ? 102 : 0).ToString();
							NodeXML["r6_3"].InnerText = (this.CheckBoxB07Wyposazenie03.Checked ? 103 : 0).ToString();
							NodeXML["r6_4"].InnerText = (this.CheckBoxB07Wyposazenie04.Checked ? 104 : 0).ToString();
							NodeXML["r6_5"].InnerText = (this.CheckBoxB07Wyposazenie05.Checked ? 105 : 0).ToString();
							NodeXML["r6_6"].InnerText = (this.CheckBoxB07Wyposazenie06.Checked ? 106 : 0).ToString();
							NodeXML["r6_7"].InnerText = (this.CheckBoxB07Wyposazenie07.Checked ? 107 : 0).ToString();
							NodeXML["r6_8"].InnerText = (this.CheckBoxB07Wyposazenie08.Checked ? 108 : 0).ToString();
							NodeXML["r6_9"].InnerText = (this.CheckBoxB07Wyposazenie09.Checked ? 109 : 0).ToString();
							NodeXML["r6_10"].InnerText = (this.CheckBoxB07Wyposazenie10.Checked ? 110 : 0).ToString();
							NodeXML["r6_11"].InnerText = (this.CheckBoxB07Wyposazenie11.Checked ? 111 : 0).ToString();
							NodeXML["r6_12"].InnerText = (this.CheckBoxB07Wyposazenie12.Checked ? 112 : 0).ToString();
							NodeXML["r6_13"].InnerText = (this.CheckBoxB07Wyposazenie13.Checked ? 113 : 0).ToString();
							NodeXML["r6_14"].InnerText = (this.CheckBoxB07Wyposazenie14.Checked ? 114 : 0).ToString();							
							// Technology is stored as 1 to 6 for the first checked radio button,
							// or 0 if none is checked.
							NodeXML["r7"].InnerText = (this.RadioButtonB07Technologia1.Checked ? 1 : this.RadioButtonB07Technologia2.Checked ? 2 : this.RadioButtonB07Technologia3.Checked ? 3 : this.RadioButtonB07Technologia4.Checked ? 4 : this.RadioButtonB07Technologia5.Checked ? 5 : this.RadioButtonB07Technologia6.Checked ? 6 : 0).ToString();
							// These fields store the combo's displayed text, trimmed, not its
							// selected index.
							NodeXML["r8"].InnerText = this.comboBoxB07WskaznikEP.Text.Trim();
							NodeXML["r9"].InnerText = this.comboBoxB07WPCScian.Text.Trim();
							NodeXML["r10"].InnerText = this.comboBoxB07WPCDachu.Text.Trim();
							NodeXML["r11"].InnerText = this.comboBoxB07WPCPodlogi.Text.Trim();
							NodeXML["r12"].InnerText = this.comboBoxB07WPCOkien.Text.Trim();
							NodeXML["r13"].InnerText = this.comboBoxB07WPCDrzwi.Text.Trim();
						}
						else	// Jeśli to nie formularz 2B, 2C, to skasuj atrybuty budynków nowych.
						{
							// Outside ranges 1 and 3 every new-building element is cleared, so no
							// stale answers remain after the range changes.
							NodeXML["inwestor"].IsEmpty = true;
							NodeXML["rmc"].IsEmpty = true;
							NodeXML["rrk"].IsEmpty = true;
							NodeXML["zmc"].IsEmpty = true;
							NodeXML["zrk"].IsEmpty = true;
							NodeXML["r2"].IsEmpty = true;
							NodeXML["r2_l"].IsEmpty = true;
							NodeXML["r2_pow"].IsEmpty = true;
							NodeXML["r3"].IsEmpty = true;
							NodeXML["r4"].IsEmpty = true;
							NodeXML["r5"].IsEmpty = true;
							NodeXML["r6_1"].IsEmpty = true;
							NodeXML["r6_2"].IsEmpty = true;
							NodeXML["r6_3"].IsEmpty = true;
							NodeXML["r6_4"].IsEmpty = true;
							NodeXML["r6_5"].IsEmpty = true;
							NodeXML["r6_6"].IsEmpty = true;
							NodeXML["r6_7"].IsEmpty = true;
							NodeXML["r6_8"].IsEmpty = true;
							NodeXML["r6_9"].IsEmpty = true;
							NodeXML["r6_10"].IsEmpty = true;
							NodeXML["r6_11"].IsEmpty = true;
							NodeXML["r6_12"].IsEmpty = true;
							NodeXML["r6_13"].IsEmpty = true;
							NodeXML["r6_14"].IsEmpty = true;
							NodeXML["r7"].IsEmpty = true;
							NodeXML["r8"].IsEmpty = true;
							NodeXML["r9"].IsEmpty = true;
							NodeXML["r10"].IsEmpty = true;
							NodeXML["r11"].IsEmpty = true;
							NodeXML["r12"].IsEmpty = true;
							NodeXML["r13"].IsEmpty = true;
						}

						// gmirodz keeps the whole gmina symbol, which is the gmi and rodz values
						// joined together.
						NodeXML["gmirodz"].InnerText = this.LabelGminaSymbol.Text;
						// The region key is a plain concatenation of the voivodeship parameter and
						// the powiat and gmina symbols, e.g. "02" + "61" + "011" gives "0261011".
						// It is also used to reload the gmina grid.
						String TerytID = TParametr.FParamWojewodztwoWartosc + LabelPowiatSymbol.Text + LabelGminaSymbol.Text;
						NodeXML["teryt"].InnerText = TerytID;
						// The record keeps the result of this validation. ButtonSprawdz_Click
						// later rewrites it when a check in view mode gives a different value.
						NodeXML["kontrola"].InnerText = kontrola.ToString();
						// Adding sets data_dod and clears data_mod. Modifying sets only data_mod,
						// so the original data_dod stays.
						if(FTrybEdycji == TTrybEdycji.Dodawanie)
						{
							NodeXML["data_dod"].InnerText = DateTime.Now.ToString(TWspolne.DATA_FORMAT);
							NodeXML["data_mod"].IsEmpty = true;						
						}
						else
							if (FTrybEdycji == TTrybEdycji.Modyfikacja)
						{
							NodeXML["data_mod"].InnerText = DateTime.Now.ToString(TWspolne.DATA_FORMAT);
						}
						
						// The path is built by plain string concatenation, so the folder value
						// must already end with a directory separator. The whole document is
						// written over the file.
						FDOCDane.Save(TParametr.FParamFolderDaneWartosc + TParametr.FPlikDane);

						// Zrób kopie zapasowe formularzy.
						TWspolne.KopiujPlik(TParametr.FParamFolderDaneWartosc + TParametr.FPlikDane, TParametr.FParamFolderDaneWartosc + TParametr.FPlikDaneKopiaZapis, false);
						// Both copies are taken from the file just written. They differ only in
						// target name and in the third argument, whose effect lies inside
						// KopiujPlik.
						TWspolne.KopiujPlik(TParametr.FParamFolderDaneWartosc + TParametr.FPlikDane, TParametr.FParamFolderDaneWartosc + TParametr.FPlikDaneKopiaZapisWiekszy, true);
						
						// Włącz podgląd danych
						FTrybEdycji = TTrybEdycji.Podgląd;
						// Clearing the previous mode means a later cancel sets the mode to Nic,
						// not back to adding or modifying.
						FPoprzedniTrybEdycji = TTrybEdycji.Nic;
						
						// Przywróć kontrolki w oko
						UstawKontrolki();

						// Odśwież GridGminy
						string RegionIDGminy = TerytID;
						// If the first cell of the selected gmina row is empty, the grid is
						// reloaded with "" instead of this record's key. A row must be selected
						// here, or the indexer throws after the file was already saved.
						if (this.DataGridViewGminy.SelectedRows[0].Cells[0].Value.ToString() == "")
                        {
							RegionIDGminy = "";
                        }
						// The gmina grid is refilled first. The buildings grid then gets the same
						// key and the saved record's ID as text.
						WypelnijGridGminy(RegionIDGminy);

						// Odśwież GridBudynki
						WypelnijGridBudynki(RegionIDGminy, NrIDXML.ToString());
						
					}
					else
						throw new Exception("Nie znaleziono rekordu (ID " + NrIDXML.ToString() + ") w pliku dane.xml");
				}
				catch(Exception Blad)
				{
					// Any exception from the ID lookup through the grid refresh lands here. A
					// failure after the save step shows this message even though the file was
					// already written.
					MessageBox.Show("Błąd podczas zapisywania formularza: " + Blad.Message);
				}
			}
			else
				PiszInfo("Formularz zawiera błędy", kontrola);
		}



		/// <summary>
		/// Przycisk ANULUJ
		/// </summary>
		private void ButtonAnuluj_Click(object sender, EventArgs e)
		{
			// Przywróć tryb edycji
			FTrybEdycji = FPoprzedniTrybEdycji;

			// The mode is restored before WczytajFormularz and UstawKontrolki run, so both see the
			// restored mode. FPoprzedniTrybEdycji is then cleared to Nic.
			FPoprzedniTrybEdycji = TTrybEdycji.Nic;
			WczytajFormularz();
			UstawKontrolki();
		}


		/// <summary>
		/// Przycisk SPRAWDŹ
		/// </summary>
		private void ButtonSprawdz_Click(object sender, EventArgs e)
		{
			// The result is a PodzialKontroli number. A value outside the three cases below, such
			// as upoNieznane, falls through the switch and leaves the info label unchanged.
			int kontrola = this.SprawdzFormularz(true);
			switch (kontrola)
			{
				case (int)TXMLVAL.PodzialKontroli.upoPoprawnyBezUwag:
					PiszInfo("Formularz jest poprawny", kontrola);
					break;
				case (int)TXMLVAL.PodzialKontroli.upoBladUznaniowy:
					PiszInfo("Formularz zawiera tylko błędy uznaniowe", kontrola);
					break;
				case (int)TXMLVAL.PodzialKontroli.upoError:
					PiszInfo("Formularz zawiera błędy", kontrola);
					break;
			}

			// The result is stored here only while a non-archive record is being viewed. In add or
			// modify mode the save handler stores it instead.
			if((FTrybEdycji == TTrybEdycji.Podgląd) && (!this.FCzyArchiwum))
			{
				// Id rekordu wiersza aktywnego DataGridViewBudynki
				Int32 NrRekordu = 0;

				// Wyciągnij dla bieżącego wiersza DataGridViewBudynki numer id rekordu. 
				// Tylko w takim wypadku conajmniej jeden wiersz musi być zaznaczony.
				if ((this.DataGridViewBudynki.SelectedRows.Count > 0) && (this.DataGridViewBudynki.SelectedRows[0].Cells[this.ColumnBudynekID.Index].Value != null))
				{
					// The ID is read from Cells[0] and parsed with 0 as the default. A result of 0
					// or less skips the write entirely.
					NrRekordu = TWspolne.StrToIntDef(DataGridViewBudynki.SelectedRows[0].Cells[0].Value.ToString(), 0);
				}

				if (NrRekordu > 0)
				{
					try
					{

						XmlNodeList ListaWezlow = FDOCDane.SelectNodes("/dane/rekord");
						foreach (XmlNode Wezel in ListaWezlow)
						{
							if (TWspolne.StrToIntDef(Wezel.Attributes["ID"].Value, 0) == NrRekordu)
							{
								// The file is rewritten only when the stored value differs, so
								// repeating a check with the same result does not touch the disk.
								// The new result is also used as the index into ImageListKontrola
								// for the row icon.
								if (Wezel["kontrola"].InnerText != kontrola.ToString())
								{
									Wezel["kontrola"].InnerText = kontrola.ToString();
									FDOCDane.Save(TParametr.FParamFolderDaneWartosc + TParametr.FPlikDane);

									// Zmiana wyglądu ikonki bieżącego wiersza DataGridViewBudynki
									DataGridViewBudynki.SelectedRows[0].Cells[ColumnBudynekKontrola.Index].Value = ImageListKontrola.Images[kontrola];
								}
								// Stops at the first record with this ID, as the save handler
								// does.
								break;
							}
						}
					}
					catch (Exception ex)
					{
						// The result message was already shown above, so only storing the result
						// has failed at this point.
						MessageBox.Show("Nie udało się zapisać wyniku kontroli: " + ex.Message);
					}
				}
			}
		}

		/// <summary>
		/// Wyświetlanie tekstu informacji
		/// </summary>
		/// <param name="ATresc">Tekst informacji - jeśli pusty to wyzerowanie.</param>
		/// <param name="AKontrola">Stan kontroli (kolory)</param>
		private void PiszInfo(string ATresc, int AKontrola)
		{
			// upoPoprawnyBezUwag and upoBladUznaniowy are both green, upoError is red and
			// upoNieznane is black. Any other value keeps the current colour while the text is
			// still replaced.
			switch (AKontrola)
			{
				case (int)TXMLVAL.PodzialKontroli.upoNieznane:
					LabelFormularzInfo.ForeColor = Color.Black;
					break;
				case (int)TXMLVAL.PodzialKontroli.upoPoprawnyBezUwag:
					LabelFormularzInfo.ForeColor = Color.Green;
					break;
				case (int)TXMLVAL.PodzialKontroli.upoBladUznaniowy:
					LabelFormularzInfo.ForeColor = Color.Green;
					break;
				case (int)TXMLVAL.PodzialKontroli.upoError:
					LabelFormularzInfo.ForeColor = Color.Red;
					break;
			}
			// An empty ATresc leaves the label blank.
			LabelFormularzInfo.Text = ATresc;
		}

		/// <summary>
		/// Clears the label by passing "" with TKontrola.BRAK. The resulting colour depends on
		/// which case above, if any, that value matches.
		/// </summary>
		private void PiszInfo()
		{
			PiszInfo("", TKontrola.BRAK);
		}
	}
}
