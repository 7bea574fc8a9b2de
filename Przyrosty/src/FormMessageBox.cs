/*
 * Shows a modal two-button question with a caller-supplied title, text, button captions and text
 * color. Show creates the form, applies the texts through UstawOpisy, runs it modally and disposes
 * it afterwards. The buttons return Yes and No through their DialogResult.
 */
using System;
using System.Windows.Forms;
using System.Drawing;


namespace Przyrosty
{
    public partial class FormMessageBox : System.Windows.Forms.Form
    {
        public FormMessageBox()
        {
            InitializeComponent();
        }
        public static DialogResult Show(string AFormNaglowek, string ALabelPytanie, string AButtonTak, string AButtonNie, Color AKolor, Boolean ACzyToolTip)
        {
            using (FormMessageBox FMsg = new FormMessageBox())
            {
                FMsg.UstawOpisy(AFormNaglowek, ALabelPytanie, AButtonTak, AButtonNie, AKolor, ACzyToolTip);
                // The return happens inside the using block, so the form is still disposed after
                // ShowDialog returns.
                return FMsg.ShowDialog();
            }
        }
        public void UstawOpisy(string AFormNaglowek, string ALabelPytanie, string AButtonTak, string AButtonNie, Color AKolor, Boolean ACzyToolTip)
        {
            this.Text = AFormNaglowek;
            labelPytanie.Text = ALabelPytanie;
            buttonTak.Text = AButtonTak;
            buttonNie.Text = AButtonNie;
            labelPytanie.ForeColor = AKolor;
            // The hint is attached only when requested, and it appears on hover over the question
            // label.
            if (ACzyToolTip)
            {
                string tekstPodpowiedzi = "Informacja:" + Environment.NewLine
                    + "1. Wszystkie wprowadzone dane zostaną zachowane." + Environment.NewLine +
                    "2. Aby aktualizacja się powiodła należy posiadać uprawnienia \"zapisu\" do katalogu, w którym zainstalowana jest aplikacja.";
                this.toolTipInformacja.SetToolTip(labelPytanie, tekstPodpowiedzi);
            }
        }
    }
}
