/*
 * Shows the conversion tabs only while the text typed in the top box hashes, via
 * TWspolne.ObliczHash, to the stored constant. Once shown, the buttons pass the source box through
 * TWspolne's Encode, Decode or ObliczHash into the result box. Double-clicking the source box
 * loads a file into it, and double-clicking the result box saves it. The Exceptions button lists
 * FormMain.FListaException.
 */
using System;
using System.Windows.Forms;

namespace Przyrosty
{
  public partial class FormHiddenConvert : Form
  {
    private const string FPASSHASH = "A2C7AA037E297B6CAFAC98D0FC309C9EBA29A6EB";
    public FormHiddenConvert()
    {
      InitializeComponent();
      FileDialogOpen.InitialDirectory = TParametr.DomyslnaSciezkaRobocza;
    }

    private void TextBoxPass_TextChanged(object sender, EventArgs e)
    {
      // Runs on every keystroke, so the tabs hide again as soon as the text stops matching.
      TabControlConvert.Visible = TWspolne.ObliczHash(TextBoxPass.Text) == FPASSHASH;
    }

    private void ButtonSzyfruj_Click(object sender, EventArgs e)
    {
      // An empty source leaves the previous result in place.
      if (TextBoxZrodlo.Text.Length > 0)
        TextBoxWynik.Text = TWspolne.Encode(TextBoxZrodlo.Text);
    }

    private void ButtonDeszyfruj_Click(object sender, EventArgs e)
    {
      if (TextBoxZrodlo.Text.Length > 0)
        TextBoxWynik.Text = TWspolne.Decode(TextBoxZrodlo.Text);

    }

    private void ButtonHash_Click(object sender, EventArgs e)
    {
      if (TextBoxZrodlo.Text.Length > 0)
        TextBoxWynik.Text = TWspolne.ObliczHash(TextBoxZrodlo.Text);
    }

    private void TextBoxZrodlo_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      try
      {
        // Cancelling the dialog leaves the source text unchanged, and read errors go to a message
        // box instead of propagating.
        if (FileDialogOpen.ShowDialog() == DialogResult.OK)
          TextBoxZrodlo.Text = System.IO.File.ReadAllText(FileDialogOpen.FileName);
      }
      catch (Exception ex)
      {
        MessageBox.Show("Nie udało się wybrać pliku: " + ex.Message);
      }
    }

    private void TextBoxWynik_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      try
      {
        // Saves the text of whichever box raised the event, which is the result box.
        if (FileDialogSave.ShowDialog() == DialogResult.OK)
          System.IO.File.WriteAllText(FileDialogSave.FileName, (sender as TextBox).Text);
      }
      catch (Exception ex)
      {
        MessageBox.Show("Nie udało się zapisać pliku: " + ex.Message);
      }
    }

    private void ButtonExceptions_Click(object sender, EventArgs e)
    {
      // Clearing first keeps repeated clicks from appending the list twice; each entry is followed
      // by a blank line.
      TextBoxWynik.Text = "";
      foreach (string tekst in FormMain.FListaException)
        TextBoxWynik.Text += tekst + Environment.NewLine + Environment.NewLine;
    }
  }
}
