/*
 * Validates the building report form in a fixed sequence of rule groups, chosen by the scope value
 * FParamZakresWartosc (1, 2 or 3) and by which building options are ticked. Each rule that fires
 * calls UstawToolTipBlad with the offending control, a level (BŁĄD or OSTRZEŻENIE), a message, a
 * field label and usually a tab page. The running result lRes is replaced by that call's return
 * value. Before the checks the shared FormBledySprawozdania window is created if needed and
 * cleared along with CzyscBledy; afterwards it is refreshed, then shown or hidden based on its
 * FKontrola level and the caller's flag. In scope 1 the dwelling checkbox decides whether the B07
 * tab must stay empty or must be filled in and cross-checked.
 */
using System;
using System.IO;
using System.Windows.Forms;
using static System.Diagnostics.Process;
using static System.Environment;
using static System.IO.Directory;
using Przyrosty.Properties;
using static Przyrosty.TWspolne;
using static Przyrosty.TParametr;


namespace Przyrosty {
  public partial class FormSprawozdania : Form { 


    /// <summary>
    /// Runs every applicable rule and returns the combined result code. When the flag is true, the
    /// error window also opens if the worst recorded level is only a warning. When it is false, a
    /// warning-only run hides the window.
    /// </summary>
    private int SprawdzFormularz(bool ACzyListaBledowTylkoOstrzezenia) {
      // Starts at TKontrola.OK. Each fired rule passes this value into UstawToolTipBlad and stores
      // what comes back, so no later passing check resets it.
      int lRes = TKontrola.OK;  //ok

      // The error window is built once and kept in a field, so later calls reuse it. Its position
      // is set only on that first creation, so a spot the user moves it to survives later
      // validations.
      if (FFormBledySprawozdania == null) {
        FFormBledySprawozdania = new FormBledySprawozdania(this);
        FFormBledySprawozdania.Left = 10;
        FFormBledySprawozdania.Top = 10;
      }
      // Clearing the list and calling CzyscBledy before any check keeps findings from the previous
      // run from mixing with this one. Without this step, errors that were already corrected would
      // still show.
      FFormBledySprawozdania.FListaBledow.Clear(); 
      CzyscBledy();
  
  
      // Combos holding zero or one item are skipped entirely. Otherwise index 0 does not count as
      // a choice. For example, a list of 5 entries with index 0 selected is an error, and index 1
      // passes. The street and locality combos below follow the same rule.
      if ((ComboBoxGmina.Items.Count > 1) && (ComboBoxGmina.SelectedIndex < 1))
        lRes = UstawToolTipBlad(ComboBoxGmina, lRes, TKontrola.BŁĄD, "Wybierz gminę", "Gmina", null);

      if ((ComboBoxMiejscowosc.Items.Count > 1) && (ComboBoxMiejscowosc.SelectedIndex < 1))
        lRes = UstawToolTipBlad(ComboBoxMiejscowosc, lRes, TKontrola.BŁĄD, "Wybierz miejscowość", "Miejscowość", null);

      if ((ComboBoxUlica.Items.Count > 1) && (ComboBoxUlica.SelectedIndex < 1))
        lRes = UstawToolTipBlad(ComboBoxUlica, lRes, TKontrola.BŁĄD, "Wybierz ulicę", "Ulica", null);

      // The plot number is checked after trimming, so a value made only of spaces counts as empty.
      if (TextBoxNrDzialki.Text.Trim().Length == 0)
        lRes = UstawToolTipBlad(TextBoxNrDzialki, lRes, TKontrola.BŁĄD, "Podaj numer działki", "Numer działki", null);

      // Raises an error whenever CzyNumerDomuPusty returns false for the trimmed text. This test
      // is independent of the two below, so one box can collect two entries.
      if (!CzyNumerDomuPusty(TextBoxNrDomu.Text.Trim()))
          lRes = UstawToolTipBlad(TextBoxNrDomu, lRes, TKontrola.BŁĄD, "Numer domu nie może być pusty. Proszę podać numer domu lub BN (bez numeru)", "Numer domu", null);
      // The multi-building warning is reached only when CzyPoprawnyNrDomu accepts the number. An
      // invalid number reports the error alone and never the warning.
      if (!CzyPoprawnyNrDomu(TextBoxNrDomu.Text.Trim()))
          lRes = UstawToolTipBlad(TextBoxNrDomu, lRes, TKontrola.BŁĄD, "Numer domu jest nieprawidłowy.", "Numer domu", null);
      else if (!CzyNrDomuPojedynczy(TextBoxNrDomu.Text.Trim()))
          lRes = UstawToolTipBlad(TextBoxNrDomu, lRes, TKontrola.OSTRZEŻENIE, "Numer domu nie może dotyczyć wielu budynków." +
            System.Environment.NewLine + "Adresy budynku wieloadresowego należy uzupełnić w polu: Adres dodatkowy", "Numer domu", null);

      // The trimmed masked text goes to CzyPoprawnyGEO. Any rejection is reported as a missing
      // district number.
      if (!CzyPoprawnyGEO(MaskedTextBoxGEO.Text.Trim()))
        lRes = UstawToolTipBlad(MaskedTextBoxGEO, lRes, TKontrola.BŁĄD, "Podaj numer obrębu ewidencyjnego.", "Numer obrębu ewidencyjnego", null);

      // The building-description group applies to scopes 1 and 2 only. Scope 3 skips it and goes
      // straight to the B07 requirements further down. Every control in this group is reported
      // with TabPageWykaz.
      if ((FParamZakresWartosc == 1) || (FParamZakresWartosc == 2)) {
        // Each radio-button group must have at least one option checked. With none checked, the
        // whole panel is marked rather than a single button.
        if ((!RadioButtonBudynekCaly.Checked)  && (!RadioButtonBudynekCzescPierwsza.Checked)  &&
            (!RadioButtonBudynekCzescKolejna.Checked) && (!RadioButtonBudynekCzescOstatnia.Checked))
          lRes = UstawToolTipBlad(PanelBudynekCalyCzesc, lRes, TKontrola.BŁĄD, "Wybierz informację o budynku", "Cały lub część budynku", TabPageWykaz);
        if ((!RadioButtonBudownictwoNowe.Checked) && (!RadioButtonBudownictwoRozbudowa.Checked) &&
            (!RadioButtonBudownictwoAdaptacja.Checked))
          lRes = UstawToolTipBlad(PanelBudownictwo, lRes, TKontrola.BŁĄD, "Wybierz informację o budynku", "Budownictwo", TabPageWykaz);
        if ((!RadioButtonWlasnoscPrywatna.Checked) && (!RadioButtonWlasnoscInna.Checked))
          lRes = UstawToolTipBlad(PanelBudynekWlasnosc, lRes, TKontrola.BŁĄD, "Wybierz informację o budynku", "Własność budynku", TabPageWykaz);
        if ((!RadioButtonRodzajMieszkalny.Checked) && (!RadioButtonRodzajNiemieszkalny.Checked))
          lRes = UstawToolTipBlad(PanelBudynekRodzaj, lRes, TKontrola.BŁĄD, "Wybierz rodzaj budynku", "Rodzaj budynku", TabPageWykaz);
        // At least one of the three "in building" checkboxes must be ticked. Which ones are ticked
        // also gates the blocks that follow.
        if ((!CheckBoxObiektMieszkanie.Checked) && (!CheckBoxObiektZbiorowegoZakw.Checked) &&
            (!CheckBoxObiektZamkniety.Checked))
          lRes = UstawToolTipBlad(GroupBoxWykazWBudynku, lRes, TKontrola.BŁĄD, "Wybierz co najmniej jedną opcję w budynku", "W budynku", TabPageWykaz);

        // Dwelling totals are checked only when the dwelling checkbox is ticked.
        // ObliczLiczbeMieszkan is called twice, once to test for zero and once to compare with the
        // entered count.
        if (CheckBoxObiektMieszkanie.Checked) {
          if (ObliczLiczbeMieszkan() == 0) 
            lRes = UstawToolTipBlad(GroupBoxWykazOMieszkaniach, lRes, TKontrola.BŁĄD, "Podaj informację o mieszkaniach", "Mieszkania", TabPageWykaz);
          // The entered dwelling count must equal the computed total exactly. For example, a total
          // of 3 with 4 entered is an error.
          if (ObliczLiczbeMieszkan() != NumericUpDownLiczbaMieszkan.Value)
            lRes = UstawToolTipBlad(NumericUpDownLiczbaMieszkan, lRes, TKontrola.BŁĄD, "Liczba mieszkań nie jest równa sumie liczby mieszkań", "Liczba mieszkań", TabPageWykaz);
          // The room field may exceed the computed room total but not fall below it. For example,
          // a total of 7 with 6 entered is an error, and 7 or 8 passes.
          if (ObliczLiczbeIzb() > NumericUpDownLiczbaIzb.Value)
            lRes = UstawToolTipBlad(NumericUpDownLiczbaIzb, lRes, TKontrola.BŁĄD, "Liczba izb jest mniejsza od sumy liczby izb", "Liczba izb", TabPageWykaz);
        }
        // The multi-family question is required only when every listed condition holds at once.
        // These are: dwellings ticked, closed object not ticked, residential, new build, first
        // part of the building, and exactly 1 dwelling. With 2 dwellings the question is not
        // required at all.
        if (CheckBoxObiektMieszkanie.Checked && (!CheckBoxObiektZamkniety.Checked) && RadioButtonRodzajMieszkalny.Checked && 
          RadioButtonBudownictwoNowe.Checked && RadioButtonBudynekCzescPierwsza.Checked &&
          NumericUpDownLiczbaMieszkan.Value==1 && 
           (!RadioButtonCzyWielorodzinnyTak.Checked) && (!RadioButtonCzyWielorodzinnyNie.Checked))
          lRes = UstawToolTipBlad(GroupBoxBudynekWielorodzinny, lRes, TKontrola.BŁĄD, "Wybierz odpowiedź na pytanie", "Czy docelowo wielorodzinny", TabPageWykaz);

        // A collective-accommodation object needs a non-blank name and at least 1 place.
        if (CheckBoxObiektZbiorowegoZakw.Checked) {
          if (TextBoxNazwaObiektuZbior.Text.Trim().Length==0)
            lRes = UstawToolTipBlad(TextBoxNazwaObiektuZbior, lRes, TKontrola.BŁĄD, "Podaj nazwę obiektu zbiorowego zakwaterowania", "Obiekt zbiorowego zakwaterowania", TabPageWykaz);
          if (NumericUpDownLiczbaMiejscZbior.Value < 1)
            lRes = UstawToolTipBlad(NumericUpDownLiczbaMiejscZbior, lRes, TKontrola.BŁĄD, "Podaj liczbę miejsc większą od 0", "Obiekt zbiorowego zakwaterowania", TabPageWykaz);
        }
  
      }

      // In scope 1 with no dwellings the B07 tab must be empty. Each filled field is reported
      // separately, and all of them carry the same message in lKom.
      if (FParamZakresWartosc == 1 && (!CheckBoxObiektMieszkanie.Checked) ) {

        string lKom = "Nie można wypełniać sprawozdania B-07 jeśli w budynku nie ma mieszkań";
        if (TextBoxB07Inwestor.Text.Trim().Length>0)
          lRes = UstawToolTipBlad(TextBoxB07Inwestor, lRes, TKontrola.BŁĄD, lKom, "Inwestor", TabPageB07);
        // For the date combos, "filled" means an index above 0. Index 0 is treated as no
        // selection, matching the required checks in the next block.
        if (ComboBoxB07RozpoczecieMiesiac.SelectedIndex > 0)
          lRes = UstawToolTipBlad(ComboBoxB07RozpoczecieMiesiac, lRes, TKontrola.BŁĄD, lKom, "Miesiąc rozpoczęcia", TabPageB07);
        if (ComboBoxB07RozpoczecieRok.SelectedIndex > 0)
          lRes = UstawToolTipBlad(ComboBoxB07RozpoczecieRok, lRes, TKontrola.BŁĄD, lKom, "Rok rozpoczęcia", TabPageB07);
        if (ComboBoxB07ZakonczenieMiesiac.SelectedIndex > 0)
          lRes = UstawToolTipBlad(ComboBoxB07ZakonczenieMiesiac, lRes, TKontrola.BŁĄD, lKom, "Miesiąc zakończenia", TabPageB07);
        if (ComboBoxB07ZakonczenieRok.SelectedIndex > 0)
          lRes = UstawToolTipBlad(ComboBoxB07ZakonczenieRok, lRes, TKontrola.BŁĄD, lKom, "Rok zakończenia", TabPageB07);
        if (RadioButtonB07Forma1.Checked || RadioButtonB07Forma2.Checked || RadioButtonB07Forma3.Checked ||
          RadioButtonB07Forma4.Checked || RadioButtonB07Forma5.Checked || RadioButtonB07Forma6.Checked)
          lRes = UstawToolTipBlad(PanelForma, lRes, TKontrola.BŁĄD, lKom, "Forma budownictwa", TabPageB07);
        // The storey count counts as filled when it parses to a number above 0. Text that
        // StrToIntDef turns into 0 is not reported here.
        if (StrToIntDef(comboBoxB07LiczbaKondygnacji.Text,0) > 0)
          lRes = UstawToolTipBlad(comboBoxB07LiczbaKondygnacji, lRes, TKontrola.BŁĄD, lKom, "Liczba kondygnacji", TabPageB07);
        if (NumericUpDownB07Kubatura.Value>0)
          lRes = UstawToolTipBlad(NumericUpDownB07Kubatura, lRes, TKontrola.BŁĄD, lKom, "Kubatura", TabPageB07);
        if (NumericUpDownB07Powierzchnia.Value>0)
          lRes = UstawToolTipBlad(NumericUpDownB07Powierzchnia, lRes, TKontrola.BŁĄD, lKom, "Powierzchnia", TabPageB07);
        // Ticking any one of the 14 equipment boxes is enough to report the equipment panel once.
        if (CheckBoxB07Wyposazenie01.Checked || CheckBoxB07Wyposazenie02.Checked || CheckBoxB07Wyposazenie03.Checked || CheckBoxB07Wyposazenie04.Checked ||
          CheckBoxB07Wyposazenie05.Checked || CheckBoxB07Wyposazenie06.Checked || CheckBoxB07Wyposazenie07.Checked || CheckBoxB07Wyposazenie08.Checked ||
          CheckBoxB07Wyposazenie09.Checked || CheckBoxB07Wyposazenie10.Checked || CheckBoxB07Wyposazenie11.Checked || CheckBoxB07Wyposazenie12.Checked ||
          CheckBoxB07Wyposazenie13.Checked || CheckBoxB07Wyposazenie14.Checked)
          lRes = UstawToolTipBlad(PanelWyposazenie, lRes, TKontrola.BŁĄD, lKom, "Wyposażenie", TabPageB07);
        if (RadioButtonB07Technologia1.Checked || RadioButtonB07Technologia2.Checked || RadioButtonB07Technologia3.Checked || RadioButtonB07Technologia4.Checked ||
          RadioButtonB07Technologia5.Checked || RadioButtonB07Technologia6.Checked)
          lRes = UstawToolTipBlad(PanelTechnologia, lRes, TKontrola.BŁĄD, lKom, "Technologia", TabPageB07);
        if (comboBoxB07WskaznikEP.Text.Trim().Length>0)
          lRes = UstawToolTipBlad(comboBoxB07WskaznikEP, lRes, TKontrola.BŁĄD, lKom, "Wskaźnik EP", TabPageB07);
        if (comboBoxB07WPCScian.Text.Trim().Length>0)
          lRes = UstawToolTipBlad(comboBoxB07WPCScian, lRes, TKontrola.BŁĄD, lKom, "Współczynnik przenikania ciepła ścian", TabPageB07);
        if (comboBoxB07WPCDachu.Text.Trim().Length>0)
          lRes = UstawToolTipBlad(comboBoxB07WPCDachu, lRes, TKontrola.BŁĄD, lKom, "Współczynnik przenikania ciepła dachu", TabPageB07);
        if (comboBoxB07WPCPodlogi.Text.Trim().Length>0)
          lRes = UstawToolTipBlad(comboBoxB07WPCPodlogi, lRes, TKontrola.BŁĄD, lKom, "Współczynnik przenikania ciepła podłogi", TabPageB07);
        if (comboBoxB07WPCOkien.Text.Trim().Length>0)
          lRes = UstawToolTipBlad(comboBoxB07WPCOkien, lRes, TKontrola.BŁĄD, lKom, "Współczynnik przenikania ciepła okien", TabPageB07);
        if (comboBoxB07WPCDrzwi.Text.Trim().Length>0)
          lRes = UstawToolTipBlad(comboBoxB07WPCDrzwi, lRes, TKontrola.BŁĄD, lKom, "Współczynnik przenikania ciepła drzwi", TabPageB07);
      }


      // The B07 requirements apply to scope 1 with dwellings ticked and to every scope-3 form.
      // Scope 2 never reaches them.
      if ((FParamZakresWartosc == 1 && CheckBoxObiektMieszkanie.Checked) || (FParamZakresWartosc == 3) ) {
        // All four date combos need an index of at least 1. These are reported one by one, and the
        // checks below still run whether or not these passed.
        if (ComboBoxB07RozpoczecieMiesiac.SelectedIndex < 1)
          lRes = UstawToolTipBlad(ComboBoxB07RozpoczecieMiesiac, lRes, TKontrola.BŁĄD, "Wybierz miesiąc rozpoczęcia budowy", "Miesiąc rozpoczęcia", TabPageB07);
        if (ComboBoxB07RozpoczecieRok.SelectedIndex < 1)
          lRes = UstawToolTipBlad(ComboBoxB07RozpoczecieRok, lRes, TKontrola.BŁĄD, "Wybierz rok rozpoczęcia budowy", "Rok rozpoczęcia", TabPageB07);
        if (ComboBoxB07ZakonczenieMiesiac.SelectedIndex < 1)
          lRes = UstawToolTipBlad(ComboBoxB07ZakonczenieMiesiac, lRes, TKontrola.BŁĄD, "Wybierz miesiąc zakończenia budowy", "Miesiąc zakończenia", TabPageB07);
        if (ComboBoxB07ZakonczenieRok.SelectedIndex < 1)
          lRes = UstawToolTipBlad(ComboBoxB07ZakonczenieRok, lRes, TKontrola.BŁĄD, "Wybierz rok zakończenia budowy", "Rok zakończenia", TabPageB07);
   

        // The years are compared as numbers parsed from the selected items' text. For example, a
        // start of Y and an end of Y-1 is an error, and the same year passes on to the month
        // check.
        if (StrToIntDef(ComboBoxB07ZakonczenieRok.SelectedItem.ToString(), 0) < StrToIntDef(ComboBoxB07RozpoczecieRok.SelectedItem.ToString(),0))
          lRes = UstawToolTipBlad(ComboBoxB07ZakonczenieRok, lRes, TKontrola.BŁĄD, "Rok zakończenia nie może być wcześniejszy niż rok rozpoczęcia budowy",
            "Rok zakończenia", TabPageB07);
        // This test compares list positions, not parsed values. When both year combos sit at the
        // same index, the end month index must be strictly greater. For example, start month index
        // 4 and end month index 4 is reported, and 5 passes.
        if ((ComboBoxB07ZakonczenieRok.SelectedIndex == ComboBoxB07RozpoczecieRok.SelectedIndex) &&
           (ComboBoxB07ZakonczenieMiesiac.SelectedIndex <= ComboBoxB07RozpoczecieMiesiac.SelectedIndex))
          lRes = UstawToolTipBlad(ComboBoxB07ZakonczenieMiesiac, lRes, TKontrola.BŁĄD, "Miesiąc zakończenia nie może być wcześniejszy niż miesiąc rozpoczęcia budowy",
            "Miesiąc zakończenia", TabPageB07);
        // An end year whose text equals the reporting year must not have a month index past the
        // value KwartalToMiesiac returns for FParamKwartalWartosc with argument 3.
        if (ComboBoxB07ZakonczenieRok.SelectedItem.ToString() == FParamRokWartosc.ToString()) {
          if (ComboBoxB07ZakonczenieMiesiac.SelectedIndex > KwartalToMiesiac(FParamKwartalWartosc, 3))
            lRes = UstawToolTipBlad(ComboBoxB07ZakonczenieMiesiac, lRes, TKontrola.BŁĄD, "Miesiąc zakończenia budowy nie może być z przyszłego kwartału", "Miesiąc zakończenia", TabPageB07);
        }
        else if (StrToIntDef(ComboBoxB07ZakonczenieRok.SelectedItem.ToString(), 0) > FParamRokWartosc)
          lRes = UstawToolTipBlad(ComboBoxB07ZakonczenieRok, lRes, TKontrola.BŁĄD, "Rok zakończenia budowy nie może być większy niż rok sprawozdawczy",
           "Rok zakończenia", TabPageB07);
        else
          lRes = UstawToolTipBlad(ComboBoxB07ZakonczenieRok, lRes, TKontrola.OSTRZEŻENIE, "Rok zakończenia budowy nie powinien być mniejszy niż rok sprawozdawczy",
            "Rok zakończenia", TabPageB07);

        // Exactly one construction form is expected. Its choice later selects the storey and
        // duration limits.
        if (!RadioButtonB07Forma1.Checked && !RadioButtonB07Forma2.Checked  && !RadioButtonB07Forma3.Checked  &&
          !RadioButtonB07Forma4.Checked  && !RadioButtonB07Forma5.Checked  && !RadioButtonB07Forma6.Checked )
          lRes = UstawToolTipBlad(PanelForma, lRes, TKontrola.BŁĄD, "Wybierz formę budownictwa", "Forma budownictwa", TabPageB07);
        // Only form 3 uses the rental fields. Count and area must be given together or not at all,
        // so one without the other is an error.
        if (RadioButtonB07Forma3.Checked) {
          if (String.IsNullOrEmpty(textBoxB07PowMieszkWynajem.Text) && !String.IsNullOrEmpty(textBoxB07LiczbaMieszkWynajem.Text))
            lRes = UstawToolTipBlad(textBoxB07PowMieszkWynajem, lRes, TKontrola.BŁĄD, "Podano liczbę mieszkań na wynajem. Proszę podać ich powierzchnię użytkową", "Liczba mieszkań", TabPageB07);
          if (!String.IsNullOrEmpty(textBoxB07PowMieszkWynajem.Text) && String.IsNullOrEmpty(textBoxB07LiczbaMieszkWynajem.Text))
            lRes = UstawToolTipBlad(textBoxB07PowMieszkWynajem, lRes, TKontrola.BŁĄD, "Podano powierzchnię mieszkań na wynajem. Proszę podać liczbę tych mieszkań", "Powierzchnia mieszkań", TabPageB07);
          if (!String.IsNullOrEmpty(textBoxB07PowMieszkWynajem.Text) && !String.IsNullOrEmpty(textBoxB07LiczbaMieszkWynajem.Text)) {
            // The count must stay below the area. For example, 5 dwellings with an area of 5 is an
            // error, and with 60 it passes.
            if (StrToDecimalDef(textBoxB07LiczbaMieszkWynajem.Text, 0) >= StrToDecimalDef(textBoxB07PowMieszkWynajem.Text, 0))
              lRes = UstawToolTipBlad(textBoxB07LiczbaMieszkWynajem, lRes, TKontrola.BŁĄD, "Liczba mieszkań nie może być większa lub równa powierzchni mieszkań", "Liczba mieszkań", TabPageB07);
            // A count of 0 skips the ratio test, so the division below never divides by zero. The
            // average area must lie between 20 and 150. For example, 300 over 3 gives 100 and
            // passes; 300 over 20 gives 15, which warns; 300 over 2 gives exactly 150, which does
            // not warn because the bound is strict.
            if (StrToDecimalDef(textBoxB07LiczbaMieszkWynajem.Text, 1) != 0 &&
              (StrToDecimalDef(textBoxB07PowMieszkWynajem.Text, 0) / (StrToDecimalDef(textBoxB07LiczbaMieszkWynajem.Text, 1)) < 20 ||
              StrToDecimalDef(textBoxB07PowMieszkWynajem.Text, 0) / (StrToDecimalDef(textBoxB07LiczbaMieszkWynajem.Text, 1)) > 150))
              lRes = UstawToolTipBlad(textBoxB07PowMieszkWynajem, lRes, TKontrola.OSTRZEŻENIE, "Przeciętna powierzchnia użytkowa mieszkania na wynajem powinna mieścić się w przedziale 20-150m2",
                "Powierzchnia mieszkań", TabPageB07);
          }
        }
        // A usable area below 1 is an error. This also stops the volume ratio below from being
        // computed.
        if (NumericUpDownB07Powierzchnia.Value < 1)
          lRes = UstawToolTipBlad(NumericUpDownB07Powierzchnia, lRes, TKontrola.BŁĄD, "Podaj powierzchnię użytkową mieszkań",
            "Powierzchnia", TabPageB07);
        // Both values must be positive before dividing, so a zero area never reaches the division.
        if (NumericUpDownB07Kubatura.Value > 0 && NumericUpDownB07Powierzchnia.Value > 0) {
          // The ratio is computed in double and printed with ToString in the message. For example,
          // a volume of 500 over an area of 250 gives 2, which warns; 750 over 250 gives 3 and
          // passes.
          Double lKubaturaNaPowierzchnie = (Double)NumericUpDownB07Kubatura.Value/(Double)NumericUpDownB07Powierzchnia.Value;
          if (lKubaturaNaPowierzchnie < 2.5) {
            lRes = UstawToolTipBlad(NumericUpDownB07Kubatura, lRes, TKontrola.OSTRZEŻENIE, "Stosunek kubatury budynku do powierzchni użytkowej (" +
              lKubaturaNaPowierzchnie.ToString() + ") powinien być większy lub równy 2.5", "Kubatura", TabPageB07);
          }
        }
        // Here the technology is required only for scope 3. For scope 1 the same requirement sits
        // in the last block, and applies there only to new residential buildings.
        bool lTech = RadioButtonB07Technologia1.Checked || RadioButtonB07Technologia2.Checked || RadioButtonB07Technologia3.Checked ||
          RadioButtonB07Technologia4.Checked || RadioButtonB07Technologia5.Checked || RadioButtonB07Technologia6.Checked; 
        if (FParamZakresWartosc == 3 && !lTech)
          lRes = UstawToolTipBlad(PanelTechnologia, lRes, TKontrola.BŁĄD, "Wybierz technologię wznoszenia", "Technologia", TabPageB07);
        // The storey warning limit depends on the form: below 5 for form 1, and below 20 for forms
        // 2 to 6. For example, 5 storeys warn under form 1 and pass under form 2. With no form
        // checked, no storey check runs.
        if (RadioButtonB07Forma1.Checked) {
          if (StrToIntDef(comboBoxB07LiczbaKondygnacji.Text, 0) >= 5)
            lRes = UstawToolTipBlad(comboBoxB07LiczbaKondygnacji, lRes, TKontrola.OSTRZEŻENIE, "Liczba kondygnacji powinna być mniejsza od 5", "Liczba kondygnacji", TabPageB07);
        }
        else if (RadioButtonB07Forma2.Checked || RadioButtonB07Forma3.Checked || RadioButtonB07Forma4.Checked ||
          RadioButtonB07Forma5.Checked || RadioButtonB07Forma6.Checked) {
          if (StrToIntDef(comboBoxB07LiczbaKondygnacji.Text, 0) >= 20)
            lRes = UstawToolTipBlad(comboBoxB07LiczbaKondygnacji, lRes, TKontrola.OSTRZEŻENIE, "Liczba kondygnacji powinna być mniejsza od 20", "Liczba kondygnacji", TabPageB07);
        }

        // The build duration in months comes from ObliczMiesiaceBudowy. The warning is attached to
        // the start-month combo rather than a duration field.
        int lMiesiace = ObliczMiesiaceBudowy();
        if (RadioButtonB07Forma1.Checked) {
          // The lower bound is strict at both ends. For example, 6 months warns and 7 passes; for
          // form 1, 360 warns and 359 passes.
          if (lMiesiace <= 6 || lMiesiace >= 360)
            lRes = UstawToolTipBlad(ComboBoxB07RozpoczecieMiesiac, lRes, TKontrola.OSTRZEŻENIE, "Czas trwania budowy (" +
              lMiesiace.ToString() + ") powinien być większy od 6 i mniejszy niż 360 miesięcy", "Czas budowy", TabPageB07);
        }
        else if (RadioButtonB07Forma2.Checked || RadioButtonB07Forma3.Checked || RadioButtonB07Forma4.Checked ||
          RadioButtonB07Forma5.Checked || RadioButtonB07Forma6.Checked) {
          // Forms 2 to 6 allow a shorter span than form 1. For example, 60 months warns here,
          // while under form 1 it would pass.
          if (lMiesiace <= 6 || lMiesiace >= 60)
            lRes = UstawToolTipBlad(ComboBoxB07RozpoczecieMiesiac, lRes, TKontrola.OSTRZEŻENIE, "Czas trwania budowy (" + 
            lMiesiace.ToString() + ") powinien być większy od 6 i mniejszy niż 60 miesięcy", "Czas budowy", TabPageB07);
        }
        // The equipment checkboxes are copied into locals so the rules below can be written as
        // plain boolean tests.
        bool lW1 = CheckBoxB07Wyposazenie01.Checked;
        bool lW2 = CheckBoxB07Wyposazenie02.Checked;
        bool lW3 = CheckBoxB07Wyposazenie03.Checked;
        bool lW4 = CheckBoxB07Wyposazenie04.Checked;
        bool lW5 = CheckBoxB07Wyposazenie05.Checked;
        bool lW6 = CheckBoxB07Wyposazenie06.Checked;
        bool lW7 = CheckBoxB07Wyposazenie07.Checked;
        bool lW8 = CheckBoxB07Wyposazenie08.Checked;
        bool lW9 = CheckBoxB07Wyposazenie09.Checked;
        bool lW10 = CheckBoxB07Wyposazenie10.Checked;
        bool lW11 = CheckBoxB07Wyposazenie11.Checked;
        bool lW12 = CheckBoxB07Wyposazenie12.Checked;
        bool lW13 = CheckBoxB07Wyposazenie13.Checked;
        bool lW14 = CheckBoxB07Wyposazenie14.Checked;
        // lW6_12 is true when any of options 6 to 12 is ticked, and lOdp6_12 counts how many are
        // ticked. For example, ticking 6 and 9 gives true and 2.
        bool lW6_12 = lW6 || lW7 || lW8 || lW9 || lW10 || lW11 || lW12;
        int lOdp6_12 = (lW6 ? 1 : 0) + (lW7 ? 1 : 0) + (lW8 ? 1 : 0) + (lW9 ? 1 : 0) + (lW10 ? 1 : 0) + (lW11 ? 1 : 0) + (lW12 ? 1 : 0);


        // Option 14 without option 2 is an error.
        if (lW14 && !lW2)
          lRes = UstawToolTipBlad(PanelWyposazenie, lRes, TKontrola.BŁĄD, "Przy zaznaczonej opcji 14 musi być też wybrana opcja 2", "Wyposażenie", TabPageB07);
        // Option 5 excludes every option from 6 to 12. For example, 5 together with 8 is an error.
        if (lW5 && lW6_12)
          lRes = UstawToolTipBlad(PanelWyposazenie, lRes, TKontrola.BŁĄD, "W przypadku zaznaczenia centralnego ogrzewania z sieci (5) nie można zaznaczyć żadnej z opcji dotyczących centralnego ogrzewania indywidualnego (6-12)", "Wyposażenie", TabPageB07);
        // At most one of options 6 to 12 may be ticked. A count of 2 or more is an error,
        // independent of the option-5 rule above.
        if (lOdp6_12 > 1)
          lRes = UstawToolTipBlad(PanelWyposazenie, lRes, TKontrola.BŁĄD, "Może być zaznaczona tylko jedna opcja wyposażenia mieszkań w centralne ogrzewanie indywidualne (6-12)", "Wyposażenie", TabPageB07);
        // At least one of options 1 and 2 is required, and separately at least one of options 3
        // and 4.
        if (!lW1 && !lW2)
          lRes = UstawToolTipBlad(PanelWyposazenie, lRes, TKontrola.BŁĄD, "Żadna z odpowiedzi dotyczących wyposażenia nie została zaznaczona. Proszę o zaznaczenie symbolu (1) lub (2)", "Wyposażenie", TabPageB07);
        if (!lW3 && !lW4)
          lRes = UstawToolTipBlad(PanelWyposazenie, lRes, TKontrola.BŁĄD, "Żadna z odpowiedzi dotyczących kanalizacji nie została zaznaczona. Proszę o zaznaczenie symbolu (3) lub (4)", "Wyposażenie", TabPageB07);
        // Options 5 and 14 should be ticked together. Either one alone gives a warning, not an
        // error, so a form with only 14 ticked also gets the option-2 error above if 2 is missing.
        if (lW5 && !lW14)
          lRes = UstawToolTipBlad(PanelWyposazenie, lRes, TKontrola.OSTRZEŻENIE, "W przypadku zaznaczenia centralnego ogrzewania z sieci (5), zaznaczona powinna zostać również ciepła woda dostarczana z elektrociepłowni, ciepłowni lub kotłowni osiedlowej (14)", "Wyposażenie", TabPageB07);
        if (lW14 && !lW5)
          lRes = UstawToolTipBlad(PanelWyposazenie, lRes, TKontrola.OSTRZEŻENIE, "W przypadku zaznaczenia ciepłej wody dostarczanej z elektrociepłowni, ciepłowni lub kotłowni osiedlowej (14), zaznaczone powinno zostać również centralne ogrzewanie z sieci (5)", "Wyposażenie", TabPageB07);


        // The energy fields are expected for scope 1 new residential buildings and for all of
        // scope 3. In those cases a blank or out-of-range value is a warning. In every other case,
        // any filled energy field is an error, see the else branch.
        if ((FParamZakresWartosc == 1 && RadioButtonBudownictwoNowe.Checked && RadioButtonRodzajMieszkalny.Checked) ||
          (FParamZakresWartosc == 3) ) { 
          // The order is: blank warns, below 0 is an error, above 250 warns. When StrToIntDef
          // yields its fallback -1, the value is reported through the below-zero error.
          if (comboBoxB07WskaznikEP.Text.Trim().Length == 0)
            lRes = UstawToolTipBlad(comboBoxB07WskaznikEP, lRes, TKontrola.OSTRZEŻENIE, "Nie podano wskaźnika EP", "Wskaźnik EP", TabPageB07);
          else if (StrToIntDef(comboBoxB07WskaznikEP.Text.Trim(), -1) < 0)
            lRes = UstawToolTipBlad(comboBoxB07WskaznikEP, lRes, TKontrola.BŁĄD, "Wskaźnik EP nie może być mniejszy od 0", 
              "Wskaźnik EP", TabPageB07);
          else if (StrToIntDef(comboBoxB07WskaznikEP.Text.Trim(), -1) > 250)
            lRes = UstawToolTipBlad(comboBoxB07WskaznikEP, lRes, TKontrola.OSTRZEŻENIE, "Wskaźnik EP nie powinien być większy od 250", 
              "Wskaźnik EP", TabPageB07);

          // Each heat-transfer coefficient follows the same pattern: blank warns, then below the
          // minimum or above the maximum warns. The fallback 0 is below every minimum, so a value
          // StrToDecimalDef cannot read is reported as too small. For walls the range is 0.1 to
          // 0.3, bounds included, so 0.3 passes and 0.35 warns.
          if (comboBoxB07WPCScian.Text.Trim().Length == 0)
            lRes = UstawToolTipBlad(comboBoxB07WPCScian, lRes, TKontrola.OSTRZEŻENIE, "Nie podano współczynnika przenikania ciepła ścian zewnętrznych", "Współczynnik przenikania ciepła ścian", TabPageB07);
          else if (StrToDecimalDef(comboBoxB07WPCScian.Text.Trim(), 0) < (decimal)0.1)
            lRes = UstawToolTipBlad(comboBoxB07WPCScian, lRes, TKontrola.OSTRZEŻENIE, "Współczynnik przenikania ciepła ścian zewnętrznych nie powinien być mniejszy od 0,1", 
              "Współczynnik przenikania ciepła ścian", TabPageB07);
          else if (StrToDecimalDef(comboBoxB07WPCScian.Text.Trim(), 0) > (decimal)0.3)
            lRes = UstawToolTipBlad(comboBoxB07WPCScian, lRes, TKontrola.OSTRZEŻENIE, "Współczynnik przenikania ciepła ścian zewnętrznych nie powinien być większy od 0,3", 
              "Współczynnik przenikania ciepła ścian", TabPageB07);

          // Roof coefficients are accepted from 0.1 to 0.25.
          if (comboBoxB07WPCDachu.Text.Trim().Length == 0)
            lRes = UstawToolTipBlad(comboBoxB07WPCDachu, lRes, TKontrola.OSTRZEŻENIE, "Nie podano współczynnika przenikania ciepła dachu", "Współczynnik przenikania ciepła dachu", TabPageB07);
          else if (StrToDecimalDef(comboBoxB07WPCDachu.Text.Trim(), 0) < (decimal)0.1)
            lRes = UstawToolTipBlad(comboBoxB07WPCDachu, lRes, TKontrola.OSTRZEŻENIE, "Współczynnik przenikania ciepła dachu nie powinien być mniejszy od 0,1", 
              "Współczynnik przenikania ciepła dachu", TabPageB07);
          else if (StrToDecimalDef(comboBoxB07WPCDachu.Text.Trim(), 0) > (decimal)0.25)
            lRes = UstawToolTipBlad(comboBoxB07WPCDachu, lRes, TKontrola.OSTRZEŻENIE, "Współczynnik przenikania ciepła dachu nie powinien być większy od 0,25", 
              "Współczynnik przenikania ciepła dachu", TabPageB07);

          // Floor coefficients are accepted from 0.1 to 0.45.
          if (comboBoxB07WPCPodlogi.Text.Trim().Length == 0)
            lRes = UstawToolTipBlad(comboBoxB07WPCPodlogi, lRes, TKontrola.OSTRZEŻENIE, "Nie podano współczynnika przenikania ciepła podłogi", "Współczynnik przenikania ciepła podłogi", TabPageB07);
          else if (StrToDecimalDef(comboBoxB07WPCPodlogi.Text.Trim(), 0) < (decimal)0.10)
            lRes = UstawToolTipBlad(comboBoxB07WPCPodlogi, lRes, TKontrola.OSTRZEŻENIE, "Współczynnik przenikania ciepła podłogi nie powinien być mniejszy od 0,1", 
              "Współczynnik przenikania ciepła podłogi", TabPageB07);
          else if (StrToDecimalDef(comboBoxB07WPCPodlogi.Text.Trim(), 0) > (decimal)0.45)
            lRes = UstawToolTipBlad(comboBoxB07WPCPodlogi, lRes, TKontrola.OSTRZEŻENIE, "Współczynnik przenikania ciepła podłogi nie powinien być większy od 0,45", 
              "Współczynnik przenikania ciepła podłogi", TabPageB07);

          // Window coefficients are accepted from 0.6 to 1.8.
          if (comboBoxB07WPCOkien.Text.Trim().Length == 0)
            lRes = UstawToolTipBlad(comboBoxB07WPCOkien, lRes, TKontrola.OSTRZEŻENIE, "Nie podano współczynnika przenikania ciepła okien", "Współczynnik przenikania ciepła okien", TabPageB07);
          else if (StrToDecimalDef(comboBoxB07WPCOkien.Text.Trim(), 0) < (decimal)0.6)
            lRes = UstawToolTipBlad(comboBoxB07WPCOkien, lRes, TKontrola.OSTRZEŻENIE, "Współczynnik przenikania ciepła okien nie powinien być mniejszy od 0,6", 
              "Współczynnik przenikania ciepła okien", TabPageB07);
          else if (StrToDecimalDef(comboBoxB07WPCOkien.Text.Trim(), 0) > (decimal)1.8)
            lRes = UstawToolTipBlad(comboBoxB07WPCOkien, lRes, TKontrola.OSTRZEŻENIE, "Współczynnik przenikania ciepła okien nie powinien być większy od 1,8", 
              "Współczynnik przenikania ciepła okien", TabPageB07);

          // Door coefficients are accepted from 0.6 to 2.6, the widest range of the five.
          if (comboBoxB07WPCDrzwi.Text.Trim().Length == 0)
            lRes = UstawToolTipBlad(comboBoxB07WPCDrzwi, lRes, TKontrola.OSTRZEŻENIE, "Nie podano współczynnika przenikania ciepła drzwi", "Współczynnik przenikania ciepła drzwi", TabPageB07);
          else if (StrToDecimalDef(comboBoxB07WPCDrzwi.Text.Trim(), 0) < (decimal)0.6)
            lRes = UstawToolTipBlad(comboBoxB07WPCDrzwi, lRes, TKontrola.OSTRZEŻENIE, "Współczynnik przenikania ciepła drzwi nie powinien być mniejszy od 0,6", 
              "Współczynnik przenikania ciepła drzwi", TabPageB07);
          else if (StrToDecimalDef(comboBoxB07WPCDrzwi.Text.Trim(), 0) > (decimal)2.6)
            lRes = UstawToolTipBlad(comboBoxB07WPCDrzwi, lRes, TKontrola.OSTRZEŻENIE, "Współczynnik przenikania ciepła drzwi nie powinien być większy od 2,6", 
              "Współczynnik przenikania ciepła drzwi", TabPageB07);
        }
        else {
          // Outside the cases above, any non-blank energy field is an error, even when its value
          // is in range.
          if (comboBoxB07WskaznikEP.Text.Trim().Length>0)
            lRes = UstawToolTipBlad(comboBoxB07WskaznikEP, lRes, TKontrola.BŁĄD, "Wskaźnik EP można podać tylko dla nowego budynku mieszkalnego", "Wskaźnik EP", TabPageB07);
          if (comboBoxB07WPCScian.Text.Trim().Length>0)
            lRes = UstawToolTipBlad(comboBoxB07WPCScian, lRes, TKontrola.BŁĄD, "Współczynnik przenikania ciepła ścian zewnętrznych można podać tylko dla nowego budynku mieszkalnego", "Współczynnik przenikania ciepła ścian", TabPageB07);
          if (comboBoxB07WPCDachu.Text.Trim().Length>0)
            lRes = UstawToolTipBlad(comboBoxB07WPCDachu, lRes, TKontrola.BŁĄD, "Współczynnik przenikania ciepła dachu można podać tylko dla nowego budynku mieszkalnego", "Współczynnik przenikania ciepła dachu", TabPageB07);
          if (comboBoxB07WPCPodlogi.Text.Trim().Length>0)
            lRes = UstawToolTipBlad(comboBoxB07WPCPodlogi, lRes, TKontrola.BŁĄD, "Współczynnik przenikania ciepła podłogi można podać tylko dla nowego budynku mieszkalnego", "Współczynnik przenikania ciepła podłogi", TabPageB07);
          if (comboBoxB07WPCOkien.Text.Trim().Length>0)
            lRes = UstawToolTipBlad(comboBoxB07WPCOkien, lRes, TKontrola.BŁĄD, "Współczynnik przenikania ciepła okien można podać tylko dla nowego budynku mieszkalnego", "Współczynnik przenikania ciepła okien", TabPageB07);
          if (comboBoxB07WPCDrzwi.Text.Trim().Length>0)
            lRes = UstawToolTipBlad(comboBoxB07WPCDrzwi, lRes, TKontrola.BŁĄD, "Współczynnik przenikania ciepła drzwi można podać tylko dla nowego budynku mieszkalnego", "Współczynnik przenikania ciepła drzwi", TabPageB07);
        }
      }

      // Further consistency rules apply to scope 1 with dwellings only. They depend on the build
      // type (new, extension, adaptation) and the building kind (residential or not). lTech is
      // recomputed here because the earlier local belongs to the previous block.
      if (FParamZakresWartosc == 1 && CheckBoxObiektMieszkanie.Checked) {
        bool lTech = RadioButtonB07Technologia1.Checked || RadioButtonB07Technologia2.Checked || RadioButtonB07Technologia3.Checked ||
          RadioButtonB07Technologia4.Checked || RadioButtonB07Technologia5.Checked || RadioButtonB07Technologia6.Checked; 
        // A new residential building needs a technology and at least 1 storey.
        if (RadioButtonBudownictwoNowe.Checked && RadioButtonRodzajMieszkalny.Checked) {
          if (!lTech)
            lRes = UstawToolTipBlad(PanelTechnologia, lRes, TKontrola.BŁĄD, "Wybierz technologię wznoszenia", "Technologia", TabPageB07);
          if (StrToIntDef(comboBoxB07LiczbaKondygnacji.Text, 0) < 1)
            lRes = UstawToolTipBlad(comboBoxB07LiczbaKondygnacji, lRes, TKontrola.BŁĄD, "Podaj liczbę kondygnacji", "Liczba kondygnacji", TabPageB07);
        }

        // Extended or adapted residential buildings, and non-residential buildings, must report 0
        // storeys. Adapted and non-residential ones must also report a volume of 0.
        if (RadioButtonBudownictwoRozbudowa.Checked && RadioButtonRodzajMieszkalny.Checked && StrToIntDef(comboBoxB07LiczbaKondygnacji.Text, 0) > 0) { 
          lRes = UstawToolTipBlad(comboBoxB07LiczbaKondygnacji, lRes, TKontrola.BŁĄD, "Liczba kondygnacji musi wynosić 0", "Liczba kondygnacji", TabPageB07);
        }
        if (RadioButtonBudownictwoAdaptacja.Checked && RadioButtonRodzajMieszkalny.Checked) {  
          if (StrToIntDef(comboBoxB07LiczbaKondygnacji.Text, 0) > 0)
            lRes = UstawToolTipBlad(comboBoxB07LiczbaKondygnacji, lRes, TKontrola.BŁĄD, "Liczba kondygnacji musi wynosić 0", "Liczba kondygnacji", TabPageB07);
          if (NumericUpDownB07Kubatura.Value > 0)
            lRes = UstawToolTipBlad(NumericUpDownB07Kubatura, lRes, TKontrola.BŁĄD, "Kubatura budynku musi wynosić 0", "Kubatura", TabPageB07);
        }
        if (RadioButtonRodzajNiemieszkalny.Checked) {  
          if (StrToIntDef(comboBoxB07LiczbaKondygnacji.Text, 0) > 0)
            lRes = UstawToolTipBlad(comboBoxB07LiczbaKondygnacji, lRes, TKontrola.BŁĄD, "Liczba kondygnacji budynku niemieszkalnego musi wynosić 0", "Liczba kondygnacji", TabPageB07);
          if (NumericUpDownB07Kubatura.Value > 0)
            lRes = UstawToolTipBlad(NumericUpDownB07Kubatura, lRes, TKontrola.BŁĄD, "Kubatura budynku niemieszkalnego musi wynosić 0", "Kubatura", TabPageB07);
        }
        // New or extended residential buildings need a volume of at least 1. For an extension this
        // works alongside the rule above, which requires 0 storeys.
        if (RadioButtonBudownictwoNowe.Checked || RadioButtonBudownictwoRozbudowa.Checked) {  
          if (RadioButtonRodzajMieszkalny.Checked && NumericUpDownB07Kubatura.Value < 1)
            lRes = UstawToolTipBlad(NumericUpDownB07Kubatura, lRes, TKontrola.BŁĄD, "Podaj kubaturę budynku", "Kubatura", TabPageB07);
        }
        // Any of extension, adaptation or non-residential forbids a technology choice. This is the
        // mirror of the requirement for new residential buildings.
        if (RadioButtonBudownictwoRozbudowa.Checked || RadioButtonBudownictwoAdaptacja.Checked || RadioButtonRodzajNiemieszkalny.Checked) {  
          if (lTech)
            lRes = UstawToolTipBlad(PanelTechnologia, lRes, TKontrola.BŁĄD, "Nie można podać technologii wznoszenia dla rozbudowy lub adaptacji budynku ani dla budynku niemieszkalnego", "Technologia", TabPageB07);
        }


        // The rooms-per-storey ratio is checked only when the storey count is above 0, which
        // avoids dividing by zero. For example, 5 rooms over 3 storeys gives about 1.67, which
        // warns; 6 over 3 gives 2 and passes.
        if (RadioButtonBudownictwoNowe.Checked && RadioButtonRodzajMieszkalny.Checked) {  
          Double lKondygnacje = StrToIntDef(comboBoxB07LiczbaKondygnacji.Text, 0);
          Double lIzby = (Double)NumericUpDownLiczbaIzb.Value;
          if (lKondygnacje > 0) {
            Double lIzbyNaKondygnacje = lIzby/lKondygnacje;
            if (lIzbyNaKondygnacje < 2)
              lRes = UstawToolTipBlad(comboBoxB07LiczbaKondygnacji, lRes, TKontrola.OSTRZEŻENIE, "Liczba izb na kondygnację (" +
                lIzbyNaKondygnacje.ToString() + ") powinna być większa lub równa 2", "Liczba kondygnacji", TabPageB07);
          }
        }
        // The area-per-storey limit is inclusive. For example, 60 over 3 storeys gives exactly 20,
        // which warns; 63 over 3 gives 21 and passes.
        if (RadioButtonBudownictwoNowe.Checked && RadioButtonRodzajMieszkalny.Checked) {  
          Double lKondygnacje = StrToIntDef(comboBoxB07LiczbaKondygnacji.Text, 0);
          Double lPowierzchnia = (Double)NumericUpDownB07Powierzchnia.Value;
          if (lKondygnacje > 0) {
            Double lPowierzchniaNaKondygnacje = lPowierzchnia/lKondygnacje;
            if (lPowierzchniaNaKondygnacje <= 20)
              lRes = UstawToolTipBlad(NumericUpDownB07Powierzchnia, lRes, TKontrola.OSTRZEŻENIE, "Powierzchnia użytkowa mieszkań na kondygnację (" +
                lPowierzchniaNaKondygnacje.ToString() + ") powinna być większa od 20 m kw.",
                "Powierzchnia", TabPageB07);
          }
        }

        // Technologies 2 to 4 warn at 2 or fewer dwellings, and technology 5 warns at more than 2.
        // Each technology therefore fits only one side of the 2-dwelling line.
        if (RadioButtonB07Technologia2.Checked || RadioButtonB07Technologia3.Checked || RadioButtonB07Technologia4.Checked) {
          if (NumericUpDownLiczbaMieszkan.Value <= 2)
            lRes = UstawToolTipBlad(PanelTechnologia, lRes, TKontrola.OSTRZEŻENIE, "Technologie: wielkopłytowa (2), wielkoblokowa (3) oraz monolityczna (4) powinny być wybierane dla budynków wielorodzinnych", "Technologia", TabPageB07);
        }
        if (RadioButtonB07Technologia5.Checked && NumericUpDownLiczbaMieszkan.Value > 2)
          lRes = UstawToolTipBlad(PanelTechnologia, lRes, TKontrola.OSTRZEŻENIE, "Technologia konstrukcji drewnianych (5) powinna być wybierana dla budynków jednorodzinnych", "Technologia", TabPageB07);
        
        // For form 3, neither rental value may exceed the building total. The rental count is
        // parsed here with StrToIntDef, unlike the decimal parse used in the earlier ratio checks.
        // For example, 4 rental dwellings out of 3 in total is an error.
        if (RadioButtonB07Forma3.Checked) {
          Double lMieszkaniaWynajem = StrToIntDef(textBoxB07LiczbaMieszkWynajem.Text, 0);
          Double lMieszkania = (Double)NumericUpDownLiczbaMieszkan.Value;
          if (lMieszkaniaWynajem > lMieszkania)
            lRes = UstawToolTipBlad(textBoxB07LiczbaMieszkWynajem, lRes, TKontrola.BŁĄD, "Liczba mieszkań na wynajem nie może być większa niż liczba wszystkich mieszkań w budynku.", "Liczba mieszkań na wynajem", TabPageB07);

          Double lPowierzchniaWynajem = (Double)StrToDecimalDef(textBoxB07PowMieszkWynajem.Text, 0);
          Double lPowierzchnia = (Double)NumericUpDownB07Powierzchnia.Value;
          if (lPowierzchniaWynajem > lPowierzchnia)
            lRes = UstawToolTipBlad(textBoxB07PowMieszkWynajem, lRes, TKontrola.BŁĄD, "Powierzchnia mieszkań na wynajem nie może być większa niż łączna powierzchnia wszystkich mieszkań w budynku.", "Powierzchnia mieszkań na wynajem", TabPageB07);
        }
      }
      
      // The window is refreshed only after every rule has run, so its list and its FKontrola level
      // reflect the whole pass before the visibility decision below.
      FFormBledySprawozdania.Odswiez();

      if (FFormBledySprawozdania.FListaBledow.Count > 0)            //pokazuj tylko jeøeli sà b³edy lub ostrzeøenia lub opcja listy ostrzeøeo i b³edów jest (2=ostrzeøenia i b³edy)
        if ((FFormBledySprawozdania.FKontrola == TKontrola.BŁĄD) || (ACzyListaBledowTylkoOstrzezenia && (FFormBledySprawozdania.FKontrola == TKontrola.OSTRZEŻENIE))) {
          FFormBledySprawozdania.Show();
          FFormBledySprawozdania.Activate();
        }
        else
          FFormBledySprawozdania.Hide();
      else
        FFormBledySprawozdania.Hide();




      // The returned code comes only from the UstawToolTipBlad chain; whether the window was shown
      // or hidden does not change it.
      return lRes;
    }



  }


}
