/*
 * Drives the controls of a form that lists building records and edits one at a time. The
 * constructor checks whether the configured year and quarter lie before the quarter preceding the
 * current one, which makes the form archival. It pairs the room-count check boxes with their
 * spinners, keeps only the tab pages and tooltips for the configured scope, and then loads
 * parameters, controls and region data. The grid fillers read /dane/rekord nodes from FDOCDane
 * that match the configured year, quarter and regon. WypelnijGridBudynki sets FTrybEdycji and then
 * calls UstawKontrolki, so button visibility and enabled state follow the edit mode and the
 * archive flag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace Przyrosty
{
  public partial class FormSprawozdania : Form
  {
    public FormSprawozdania()
    {
      InitializeComponent();

      // Marks the form-number column as integer-typed, matching the int values WypelnijGridBudynki
      // writes into it, so the cells hold numbers rather than text.
      DataGridViewBudynki.Columns[ColumnBudynekNrFormularza.Index].ValueType = typeof(System.Int32);

      int rok = DateTime.Now.Year;
      // Steps back one quarter, wrapping into the previous year: quarter 3 of year Y gives quarter
      // 2 of Y, and quarter 1 of Y gives quarter 4 of Y-1.
      int kwartal = TWspolne.MiesiacToKwartal();
      int poprzedniRok = rok;
      int poprzedniKwartal = kwartal - 1;
      if (poprzedniKwartal == 0)
      {
        poprzedniRok--;
        poprzedniKwartal = 4;
      }

      // Archive when the configured period comes strictly before the previous quarter. Example:
      // now quarter 3, so previous is 2 of the same year; configured quarter 1 gives 2 > 1 and
      // archive; configured quarter 2 does not. Nothing in this code resets the flag to false.
      if (poprzedniRok > TParametr.FParamRokWartosc ||
         (poprzedniRok == TParametr.FParamRokWartosc && poprzedniKwartal > TParametr.FParamKwartalWartosc))
      {
        FCzyArchiwum = true;
      }

      // Tags cross-link each check box with its spinner in both directions, so code holding either
      // control can reach its partner through Tag.
      CheckBoxIzby1.Tag = NumericUpDownIzby1;
      CheckBoxIzby2.Tag = NumericUpDownIzby2;
      CheckBoxIzby3.Tag = NumericUpDownIzby3;
      CheckBoxIzby4.Tag = NumericUpDownIzby4;
      CheckBoxIzby5.Tag = NumericUpDownIzby5;
      CheckBoxIzby6.Tag = NumericUpDownIzby6;
      CheckBoxIzby7.Tag = NumericUpDownIzby7;
      CheckBoxIzby8.Tag = NumericUpDownIzby8;

      NumericUpDownIzby1.Tag = CheckBoxIzby1;
      NumericUpDownIzby2.Tag = CheckBoxIzby2;
      NumericUpDownIzby3.Tag = CheckBoxIzby3;
      NumericUpDownIzby4.Tag = CheckBoxIzby4;
      NumericUpDownIzby5.Tag = CheckBoxIzby5;
      NumericUpDownIzby6.Tag = CheckBoxIzby6;
      NumericUpDownIzby7.Tag = CheckBoxIzby7;
      NumericUpDownIzby8.Tag = CheckBoxIzby8;  

      // Scope 2 drops the second tab and scope 3 drops the first; any other value keeps both, and
      // only one page is removed, so the index shift after RemoveAt does not matter.
      if (TParametr.FParamZakresWartosc == 2)
        TabControlWykazB07.TabPages.RemoveAt(1);
      else if (TParametr.FParamZakresWartosc == 3)
        TabControlWykazB07.TabPages.RemoveAt(0);        
      
      // Tooltips are filled only for the tabs that survived the removal above: scope 1 fills both
      // sets.
      if ((TParametr.FParamZakresWartosc == 1) || (TParametr.FParamZakresWartosc == 2))
        WypelnijToolTipyWykaz();
      if ((TParametr.FParamZakresWartosc == 1) || (TParametr.FParamZakresWartosc == 3))
        WypelnijToolTipyB07();
      
      WypelnijParametry();
      WypelnijKontrolki();
      WczytajWojPowiaty();
    }

    /// <summary>
    /// Puts the list of non-residential building categories, one per line, on the non-residential
    /// radio button.
    /// </summary>
    private void WypelnijToolTipyWykaz()
    {
      ToolTipB07.SetToolTip(RadioButtonRodzajNiemieszkalny, "hotele i budynki zakwaterowania turystycznego" 
        + Environment.NewLine + "budynki biurowe" 
        + Environment.NewLine + "budynki handlowo - usługowe" 
        + Environment.NewLine + "budynki transportu i łączności" 
        + Environment.NewLine + "budynki przemysłowe i magazynowe" 
        + Environment.NewLine + "ogólnodostępne obiekty kulturalne, budynki o charakterze edukacyjnym, budynki szpitali i zakładów opieki medycznej oraz budynki kultury fizycznej" 
        + Environment.NewLine + "pozostałe budynki niemieszkalne" );
    }

    private void WypelnijToolTipyB07()
    {
      ToolTipB07.SetToolTip(RadioButtonB07Forma1, "1 - Indywidualne");
      ToolTipB07.SetToolTip(RadioButtonB07Forma2, "2 - Spółdzielcze");
      ToolTipB07.SetToolTip(RadioButtonB07Forma3, "3 - Przeznaczone na sprzedaż lub wynajem");
      ToolTipB07.SetToolTip(RadioButtonB07Forma4, "4 - Komunalne");
      ToolTipB07.SetToolTip(RadioButtonB07Forma5, "5 - Społeczne czynszowe");
      ToolTipB07.SetToolTip(RadioButtonB07Forma6, "6 - Zakładowe");
      // The label tooltip is built by reading back the six option tooltips set just above, so it
      // must run after them and always repeats their text.
      ToolTipB07.SetToolTip(LabelFormaBudownictwa, ToolTipB07.GetToolTip(RadioButtonB07Forma1) + Environment.NewLine +
        ToolTipB07.GetToolTip(RadioButtonB07Forma2) + Environment.NewLine +
        ToolTipB07.GetToolTip(RadioButtonB07Forma3) + Environment.NewLine +
        ToolTipB07.GetToolTip(RadioButtonB07Forma4) + Environment.NewLine +
        ToolTipB07.GetToolTip(RadioButtonB07Forma5) + Environment.NewLine +
        ToolTipB07.GetToolTip(RadioButtonB07Forma6));
      ToolTipB07.SetToolTip(textBoxB07LiczbaMieszkWynajem, "Liczba mieszkań na wynajem");
      ToolTipB07.SetToolTip(textBoxB07PowMieszkWynajem, "Powierzchnia mieszkań na wynajem");

      ToolTipB07.SetToolTip(CheckBoxB07Wyposazenie01, "1 - Wodociąg lokalny");
      ToolTipB07.SetToolTip(CheckBoxB07Wyposazenie02, "2 - Wodociąg z sieci");
      ToolTipB07.SetToolTip(CheckBoxB07Wyposazenie03, "3 - Kanalizacja lokalna");
      ToolTipB07.SetToolTip(CheckBoxB07Wyposazenie04, "4 - Kanalizacja z odprowadzeniem do sieci");
      ToolTipB07.SetToolTip(CheckBoxB07Wyposazenie05, "5 - Centralne ogrzewanie z sieci");
      ToolTipB07.SetToolTip(CheckBoxB07Wyposazenie06, "6 - Kocioł / piec na paliwa stałe");
      ToolTipB07.SetToolTip(CheckBoxB07Wyposazenie07, "7 - Kocioł / piec na paliwa gazowe");
      ToolTipB07.SetToolTip(CheckBoxB07Wyposazenie08, "8 - Kocioł / piec na paliwa ciekłe");
      ToolTipB07.SetToolTip(CheckBoxB07Wyposazenie09, "9 - Kocioł / piec na energię elektryczną");
      ToolTipB07.SetToolTip(CheckBoxB07Wyposazenie10, "10 - Kocioł / piec na biopaliwa");
      ToolTipB07.SetToolTip(CheckBoxB07Wyposazenie11, "11 - Kocioł / piec dwu- lub wielopaliwowy");
      ToolTipB07.SetToolTip(CheckBoxB07Wyposazenie12, "12 - Inny rodzaj ogrzewania");
      ToolTipB07.SetToolTip(CheckBoxB07Wyposazenie13, "13 - Gaz z sieci");
      ToolTipB07.SetToolTip(CheckBoxB07Wyposazenie14, "14 - Ciepła woda dostarczana z elektrociepłowni, ciepłowni lub kotłowni osiedlowej");
      // Same pattern as the form label: the fourteen equipment tooltips, one per line, read back
      // after they are set.
      ToolTipB07.SetToolTip(LabelWyposazenieMieszkan, ToolTipB07.GetToolTip(CheckBoxB07Wyposazenie01) + Environment.NewLine +
        ToolTipB07.GetToolTip(CheckBoxB07Wyposazenie02) + Environment.NewLine +
        ToolTipB07.GetToolTip(CheckBoxB07Wyposazenie03) + Environment.NewLine +
        ToolTipB07.GetToolTip(CheckBoxB07Wyposazenie04) + Environment.NewLine +
        ToolTipB07.GetToolTip(CheckBoxB07Wyposazenie05) + Environment.NewLine +
        ToolTipB07.GetToolTip(CheckBoxB07Wyposazenie06) + Environment.NewLine +
        ToolTipB07.GetToolTip(CheckBoxB07Wyposazenie07) + Environment.NewLine +
        ToolTipB07.GetToolTip(CheckBoxB07Wyposazenie08) + Environment.NewLine +
        ToolTipB07.GetToolTip(CheckBoxB07Wyposazenie09) + Environment.NewLine +
        ToolTipB07.GetToolTip(CheckBoxB07Wyposazenie10) + Environment.NewLine +
        ToolTipB07.GetToolTip(CheckBoxB07Wyposazenie11) + Environment.NewLine +
        ToolTipB07.GetToolTip(CheckBoxB07Wyposazenie12) + Environment.NewLine +
        ToolTipB07.GetToolTip(CheckBoxB07Wyposazenie13) + Environment.NewLine +
        ToolTipB07.GetToolTip(CheckBoxB07Wyposazenie14));

      ToolTipB07.SetToolTip(RadioButtonB07Technologia1, "1 - Tradycyjna udoskonalona");
      ToolTipB07.SetToolTip(RadioButtonB07Technologia2, "2 - Wielkopłytowa");
      ToolTipB07.SetToolTip(RadioButtonB07Technologia3, "3 - Wielkoblokowa");
      ToolTipB07.SetToolTip(RadioButtonB07Technologia4, "4 - Monolityczna");
      ToolTipB07.SetToolTip(RadioButtonB07Technologia5, "5 - Konstrukcji drewnianych");
      ToolTipB07.SetToolTip(RadioButtonB07Technologia6, "6 - Inna");
      // Joins the six technology tooltips set just above into the label tooltip.
      ToolTipB07.SetToolTip(LabelTechnologia, ToolTipB07.GetToolTip(RadioButtonB07Technologia1) + Environment.NewLine +
        ToolTipB07.GetToolTip(RadioButtonB07Technologia2) + Environment.NewLine +
        ToolTipB07.GetToolTip(RadioButtonB07Technologia3) + Environment.NewLine +
        ToolTipB07.GetToolTip(RadioButtonB07Technologia4) + Environment.NewLine +
        ToolTipB07.GetToolTip(RadioButtonB07Technologia5) + Environment.NewLine +
        ToolTipB07.GetToolTip(RadioButtonB07Technologia6));
      ToolTipB07.SetToolTip(LabelWPCScian, "ścian zewnętrznych przy temperaturze minimum 16 st. C");
      ToolTipB07.SetToolTip(LabelWPCDachu, "dachu, stropodachu, stropu pod nieogrzewanymi poddaszami lub nad przejazdami przy temperaturze minimum 16 st. C");
      ToolTipB07.SetToolTip(LabelWPCPodlogi, "podłogi na gruncie w pomieszczeniu ogrzewanym przy temperaturze minimum 16 st. C");
      ToolTipB07.SetToolTip(LabelWPCOkien, "okien (z wyjątkiem okien połaciowych), drzwi balkonowych przy temperaturze minimum 16 st. C");
      ToolTipB07.SetToolTip(LabelWPCDrzwi, "drzwi w przegrodach zewnętrznych lub w przegrodach między pomieszczeniami ogrzewanymi i nieogrzewanymi");
    }

    /// <summary>
    /// Sets visibility and enabled state from FCzyArchiwum and FTrybEdycji, then re-runs the
    /// dependent-control handlers. Callers change FTrybEdycji first and call this afterwards.
    /// </summary>
    private void UstawKontrolki()
    {      
      // In archive mode every editing button is hidden whatever the mode, and the grids stay
      // enabled for browsing. Only the check button can appear, and only in Podgląd.
      if (FCzyArchiwum)
      {
        //Widoczność
        PanelButtonDodaj.Visible = false;
        ButtonModyfikuj.Visible = false;
        ButtonUsun.Visible = false;
        ButtonZapisz.Visible = false;
        ButtonAnuluj.Visible = false;
        //Stan kontrolek
        DataGridViewGminy.Enabled = true;
        DataGridViewBudynki.Enabled = true;
        panelKopiaDanych.Enabled = true;
        //Widoczność
        ButtonSprawdz.Visible = FTrybEdycji == TTrybEdycji.Podgląd;
      }
      else
      {
        // Nic hides every button. Brak, used when the grid has no rows, shows only the add panel.
        // Podgląd adds modify, delete and check. Dodawanie and Modyfikacja show save, cancel and
        // check, and lock the grids and the copy panel so the selection cannot change mid-edit.
        switch (FTrybEdycji)
        {
          case TTrybEdycji.Nic:                        
            PanelButtonDodaj.Visible = false;
            ButtonModyfikuj.Visible = false;
            ButtonUsun.Visible = false;
            ButtonZapisz.Visible = false;
            ButtonAnuluj.Visible = false;
            ButtonSprawdz.Visible = false;
            //Stan kontrolek
            DataGridViewGminy.Enabled = true;
            DataGridViewBudynki.Enabled = true;
            panelKopiaDanych.Enabled = true;
            break;
          case TTrybEdycji.Brak:
            //Widoczność
            PanelButtonDodaj.Visible = true;
            ButtonModyfikuj.Visible = false;
            ButtonUsun.Visible = false;
            ButtonZapisz.Visible = false;
            ButtonAnuluj.Visible = false;
            ButtonSprawdz.Visible = false;
            //Stan kontrolek
            DataGridViewGminy.Enabled = true;
            DataGridViewBudynki.Enabled = true;
            panelKopiaDanych.Enabled = true;
            break;
          case TTrybEdycji.Podgląd:
            //Widoczność
            PanelButtonDodaj.Visible = true;
            ButtonModyfikuj.Visible = true;
            ButtonUsun.Visible = true;
            ButtonZapisz.Visible = false;
            ButtonAnuluj.Visible = false;
            ButtonSprawdz.Visible = true;
            //Stan kontrolek
            DataGridViewGminy.Enabled = true;
            DataGridViewBudynki.Enabled = true;
            panelKopiaDanych.Enabled = true;
            break;
          case TTrybEdycji.Dodawanie:
            //Widoczność
            PanelButtonDodaj.Visible = false;
            ButtonModyfikuj.Visible = false;
            ButtonUsun.Visible = false;
            ButtonZapisz.Visible = true;
            ButtonAnuluj.Visible = true;
            ButtonSprawdz.Visible = true;

            //Stan kontrolek
            DataGridViewGminy.Enabled = false;
            DataGridViewBudynki.Enabled = false;
            panelKopiaDanych.Enabled = false;
            // When adding, the rental count and area boxes always start disabled with a grey
            // background, whatever form option is checked.
            textBoxB07LiczbaMieszkWynajem.Enabled = false;
            textBoxB07LiczbaMieszkWynajem.BackColor = SystemColors.Control;
            textBoxB07PowMieszkWynajem.Enabled = false;
            textBoxB07PowMieszkWynajem.BackColor = SystemColors.Control;
            break;
          case TTrybEdycji.Modyfikacja:
            //Widoczność
            PanelButtonDodaj.Visible = false;
            ButtonModyfikuj.Visible = false;
            ButtonUsun.Visible = false;
            ButtonZapisz.Visible = true;
            ButtonAnuluj.Visible = true;
            ButtonSprawdz.Visible = true;

            //Stan kontrolek
            DataGridViewGminy.Enabled = false;
            DataGridViewBudynki.Enabled = false;
            panelKopiaDanych.Enabled = false;
            // When modifying, the rental boxes are editable only with form option 3 checked.
            // Otherwise they are disabled and emptied, so a stale rental value does not stay on
            // screen.
            if (RadioButtonB07Forma3.Checked)
            {
              textBoxB07LiczbaMieszkWynajem.Enabled = true;
              textBoxB07LiczbaMieszkWynajem.BackColor = Color.White;
              textBoxB07PowMieszkWynajem.Enabled = true;
              textBoxB07PowMieszkWynajem.BackColor = Color.White;
            }
            else
            {
              textBoxB07LiczbaMieszkWynajem.Enabled = false;
              textBoxB07PowMieszkWynajem.Enabled = false;
              textBoxB07LiczbaMieszkWynajem.BackColor = SystemColors.Control;
              textBoxB07PowMieszkWynajem.BackColor = SystemColors.Control;
              textBoxB07LiczbaMieszkWynajem.Text = String.Empty;
              textBoxB07PowMieszkWynajem.Text = String.Empty;
            }
            break;
        }
      }      

      // Reasserts the child order in the flow panel, which lays out children in that order, so the
      // buttons keep a fixed left-to-right order whichever are visible.
      PanelPrzyciskiFlow.Controls.SetChildIndex(PanelButtonDodaj, 0);
      PanelPrzyciskiFlow.Controls.SetChildIndex(ButtonModyfikuj, 1);
      PanelPrzyciskiFlow.Controls.SetChildIndex(ButtonUsun, 2);
      PanelPrzyciskiFlow.Controls.SetChildIndex(ButtonZapisz, 3);
      PanelPrzyciskiFlow.Controls.SetChildIndex(ButtonAnuluj, 4);
      PanelPrzyciskiFlow.Controls.SetChildIndex(ButtonSprawdz, 5);
      PanelPrzyciskiFlow.Controls.SetChildIndex(PanelFormularzInfo, 6);

      // Region combos and all data group boxes are editable only in Dodawanie or Modyfikacja. In
      // archive mode only the check button appears, so nothing is saved from these edits.
      bool dodMod = (FTrybEdycji == TTrybEdycji.Dodawanie || FTrybEdycji == TTrybEdycji.Modyfikacja);
      ComboBoxWojewodztwo.Enabled = dodMod;
      ComboBoxPowiat.Enabled = dodMod;
      ComboBoxGmina.Enabled = dodMod;
      // With form option 1 the investor box is disabled and cleared in every mode. Otherwise it is
      // enabled only when editing, though its background is white even when disabled.
      if (RadioButtonB07Forma1.Checked)
      {
        TextBoxB07Inwestor.Enabled = false;
        TextBoxB07Inwestor.BackColor = SystemColors.Control;
        TextBoxB07Inwestor.Text = String.Empty;
      }
      else
      {
        TextBoxB07Inwestor.Enabled = dodMod;
        TextBoxB07Inwestor.BackColor = Color.White;
      }

      GroupBoxAdresBudynku.Enabled = dodMod;
      GroupBoxWykazOBudynku.Enabled = dodMod;
      GroupBoxWykazWBudynku.Enabled = dodMod;
      GroupBoxWykazOMieszkaniach.Enabled = dodMod;
      GroupBoxWykazOObiekcie.Enabled = dodMod;
      GroupBoxB07OBudynku.Enabled = dodMod;

      // Calls the check-box handlers with null sender and args to reapply their dependent enabling
      // for the new mode, so those handlers must not use their arguments. The room-count spinner
      // follows CheckBoxIzby8 the same way.
      CheckBoxObiektMieszkanie_CheckedChanged(null, null);
      CheckBoxObiektZbiorowegoZakw_CheckedChanged(null, null);
      CheckBoxObiektZamkniety_CheckedChanged(null, null);
      NumericUpDownLiczbaIzb.Enabled = CheckBoxIzby8.Checked;
    }

    /// <summary>
    /// Rebuilds the commune grid with a leading all-communes row whose symbol is empty.
    /// ASelectedTeryt picks the row to select; null or empty selects the leading row.
    /// </summary>
    private void WypelnijGridGminy(string ASelectedTeryt)
    {
      DataGridViewGminy.Rows.Clear();

      int row = DataGridViewGminy.Rows.Add();
      DataGridViewGminy[0, row].Value = "";
      DataGridViewGminy[1, row].Value = "[Wszystkie gminy]";
      if (ASelectedTeryt == null || ASelectedTeryt == "")
      {
        DataGridViewGminy.Rows[0].Selected = true;
        // Setting Selected in code is followed by a direct call to the selection handler, so the
        // dependent view is refreshed right away for the chosen row.
        DataGridViewGminy_SelectionChanged(null, null);
      }

      XmlNodeList rekordy = FDOCDane.SelectNodes("/dane/rekord");
      foreach (XmlNode child in rekordy)
      {                
        if ((child["rok"].InnerText == TParametr.FParamRokWartosc.ToString()) &&
            (child["kwartal"].InnerText == TParametr.FParamKwartalWartosc.ToString()) &&
            (child["regon"].InnerText == TParametr.FParamRegonWartosc))
        {        
          bool exists = false;
          // Linear scan over the rows already added keeps one row per teryt. A record with an
          // empty teryt matches the leading row and is skipped.
          for (int i = 0; i < DataGridViewGminy.Rows.Count; i++)
          {
            if (child["teryt"].InnerText == DataGridViewGminy[0, i].Value.ToString())
            {
              exists = true;
              break;
            }
          }

          if (!exists)
          {
            row = DataGridViewGminy.Rows.Add();
            DataGridViewGminy[ColumnGminaSymbol.Index, row].Value = child["teryt"].InnerText;            
            DataGridViewGminy[ColumnGminaNazwa.Index, row].Value = child["nazwa_gmi"].InnerText + " (" + child["nazwrg"].InnerText + ")";
            // Only the first row added for a teryt can be selected here, and a match triggers the
            // selection handler immediately, before the remaining records are read.
            if (DataGridViewGminy[0, row].Value.ToString() == ASelectedTeryt)
            {
              DataGridViewGminy.Rows[row].Selected = true;
              DataGridViewGminy_SelectionChanged(null, null);
            }
          }
        }
      } 
      // Sorting by symbol ascending places the empty-symbol all-communes row first.
      DataGridViewGminy.Sort(ColumnGminaSymbol, ListSortDirection.Ascending);
    }

    /// <summary>
    /// Fills the building grid with matching records, selects one, and sets the mode. AFiltrTeryt
    /// empty lists every commune; otherwise only records with that exact teryt. ASelectedID is
    /// compared with each record's ID attribute.
    /// </summary>
    private void WypelnijGridBudynki(string AFiltrTeryt, string ASelectedID)
    {
      DataGridViewBudynki.Rows.Clear();
      bool selected = false;

      XmlNodeList rekordy = FDOCDane.SelectNodes("/dane/rekord");
      foreach (XmlNode child in rekordy)
      {
        if ((child["rok"].InnerText == TParametr.FParamRokWartosc.ToString()) &&
            (child["kwartal"].InnerText == TParametr.FParamKwartalWartosc.ToString()) &&
            (child["regon"].InnerText == TParametr.FParamRegonWartosc))
        {
          if ((AFiltrTeryt == "") || (AFiltrTeryt == child["teryt"].InnerText))
          {
            int row = DataGridViewBudynki.Rows.Add();            
            DataGridViewBudynki[ColumnBudynekID.Index, row].Value = child.Attributes["ID"].Value;
            // Non-numeric form numbers become 0 through StrToIntDef, so the integer column always
            // gets a number.
            DataGridViewBudynki[ColumnBudynekNrFormularza.Index, row].Value = TWspolne.StrToIntDef(child["nrform"].InnerText,0);
            DataGridViewBudynki[ColumnBudynekPowiat.Index, row].Value = child["nazwa_pow"].InnerText;
            DataGridViewBudynki[ColumnBudynekGmina.Index, row].Value = child["nazwa_gmi"].InnerText + " (" + child["nazwrg"].InnerText + ")";
            DataGridViewBudynki[ColumnBudynekMiejscowosc.Index, row].Value = child["nazwa_miej"].InnerText + " (" + child["nazwrm"].InnerText + ")";
            DataGridViewBudynki[ColumnBudynekUlica.Index, row].Value = child["nazwa_ul"].InnerText;
            DataGridViewBudynki[ColumnBudynekNrDomu.Index, row].Value = child["nrdomu"].InnerText;
            DataGridViewBudynki[ColumnBudynekNrDzialki.Index, row].Value = child["nr_dzialki"].InnerText;
            // The kontrola text picks an image by index, with 0 for non-numeric text, so its
            // values must stay within ImageListKontrola.
            DataGridViewBudynki[ColumnBudynekKontrola.Index, row].Value = ImageListKontrola.Images[TWspolne.StrToIntDef(child["kontrola"].InnerText, 0)];
            
            if (DataGridViewBudynki[ColumnBudynekID.Index, row].Value.ToString() == ASelectedID)
            {
              DataGridViewBudynki.Rows[row].Selected = true;
              selected = true;
            }
          }
        }
      }
      // With no match for ASelectedID, including null, the first row is selected. Rows present
      // gives Podgląd and the selected record is loaded. No rows gives Brak and an empty form.
      // UstawKontrolki runs last in either case to match the controls to the new mode.
      if (DataGridViewBudynki.Rows.Count > 0)
      {
        if (!selected)
          DataGridViewBudynki.Rows[0].Selected = true;

        FTrybEdycji = TTrybEdycji.Podgląd;
        WczytajFormularz();
      }
      else
      {
        FTrybEdycji = TTrybEdycji.Brak;
        CzyscFormularz();
      }

      UstawKontrolki();
    }

    /// <summary>
    /// Selects the first TSlownikItem whose Value equals AValue. Outside archive mode, no match
    /// leaves the current selection as it was.
    /// </summary>
    private void SelectComboBoxSlownik(ComboBox AComboBox, Label ALabel, String AValue, String ANazwa = "")
    {
      Boolean selectedItemChanged = false;
      if (AComboBox.Items.Count > 0)
      {
        for (int i = 0; i < AComboBox.Items.Count; i++)
        {
          if ((AComboBox.Items[i] as TSlownikItem).Value == AValue)
          {
            AComboBox.SelectedIndex = i;
            selectedItemChanged = true;
            break;
          }
        }
      }
      
      // In archive mode an unmatched value replaces the whole list with one item built from AValue
      // and ANazwa, and shows the raw value in ALabel, so an archived code still displays even
      // when the current list lacks it.
      if ((!selectedItemChanged) && FCzyArchiwum)
      {
        AComboBox.Items.Clear();
        AComboBox.Items.Insert(0, new TSlownikItem(AValue, ANazwa));
        AComboBox.SelectedIndex = 0;

        ALabel.Text = AValue;
      }
    }

    /// <summary>
    /// Street variant: selects the first item whose Value equals AValue. No match leaves the
    /// selection unchanged, with no archive fallback.
    /// </summary>
    public void SelectComboBoxSlownikUlica(String AValue)
    {
      for (int i = 0; i < ComboBoxUlica.Items.Count; i++)
      {        
        if ((ComboBoxUlica.Items[i] as TSlownikItem).Value == AValue)
        {
          ComboBoxUlica.SelectedIndex = i;
          return;
        }
      }
    }
  }
}
