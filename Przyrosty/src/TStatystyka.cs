/*
 * Holds one row of figures: a text label in Wyszczegolnienie and fifteen public integer totals
 * whose names group them into LiczbaBudynkow, LiczbaMieszkan and LiczbaIzb families plus
 * LiczbaMiejscWOZZ. Any caller can read or change the fields directly, and the single
 * parameterless constructor gives every new instance an empty label with all totals at zero.
 */
namespace Przyrosty
{
    public class TStatystyka
    {
        public string  Wyszczegolnienie;
        public int     LiczbaBudynkowOgolem;
        public int     LiczbaBudynkowZMieszkaniami;
        public int     LiczbaBudynkowZOZZ;
        public int     LiczbaBudynkowNowych;
        public int     LiczbaBudynkowRozbudowywanych;
        public int     LiczbaBudynkowZaadaptowanych;
        /// <summary>
        /// No Ogolem total is tied to its parts here; nothing enforces, for example, that
        /// LiczbaMieszkanOgolem equals the sum of the three LiczbaMieszkanWBudynkach fields.
        /// </summary>
        public int     LiczbaMieszkanOgolem;
        public int     LiczbaMieszkanWBudynkachNowych;
        public int     LiczbaMieszkanWBudynkachRozbudowywanych;
        public int     LiczbaMieszkanWBudynkachZaadaptowanych;
        public int     LiczbaIzbOgolem;
        public int     LiczbaIzbWBudynkachNowych;
        public int     LiczbaIzbWBudynkachRozbudowywanych;
        public int     LiczbaIzbWBudynkachZaadaptowanych;
        public int     LiczbaMiejscWOZZ;

        /// <summary>
        /// Wyszczegolnienie starts as "" rather than null, so its Length can be read or it can be
        /// concatenated without a null check; the int fields would default to 0 anyway.
        /// </summary>
        public TStatystyka()
        {
            Wyszczegolnienie = "";
            LiczbaBudynkowOgolem = 0;
            LiczbaBudynkowZMieszkaniami = 0;
            LiczbaBudynkowZOZZ = 0;
            LiczbaBudynkowNowych = 0;
            LiczbaBudynkowRozbudowywanych = 0;
            LiczbaBudynkowZaadaptowanych = 0;
            LiczbaMieszkanOgolem = 0;
            LiczbaMieszkanWBudynkachNowych = 0;
            LiczbaMieszkanWBudynkachRozbudowywanych = 0;
            LiczbaMieszkanWBudynkachZaadaptowanych = 0;
            LiczbaIzbOgolem = 0;
            LiczbaIzbWBudynkachNowych = 0;
            LiczbaIzbWBudynkachRozbudowywanych = 0;
            LiczbaIzbWBudynkachZaadaptowanych = 0;
            LiczbaMiejscWOZZ = 0;
        }
    }
}
