/*
 * Holds the short code values written inside XML elements, plus a mapping from a numeric data
 * range to its code.
 */
namespace Przyrosty
{
    class TXMLVAL
    {
        public const string TAK = "T";
        public const string NIE = "N";

        //Dla zakresu danych
        public const string CALY = "C";

        //Dla typu formularza
        public const string PIERWSZA = "1";
        public const string KOLEJNA = "K";
        public const string OSTATNIA = "O";

        /// <summary>
        /// WYKAZ_B07 shares the value C with CALY, so a C read from a file can be told apart only
        /// by the element that holds it.
        /// </summary>
        public const string WYKAZ_B07 = "C";
        public const string WYKAZ = "W";
        public const string B07 = "B";

        /// <summary>
        /// Wynik kontroli formularza, te same wartości co w TKontrola.
        /// </summary>
        public enum PodzialKontroli { upoNieznane = 0, upoPoprawnyBezUwag = 1, upoBladUznaniowy = 2, upoError = 3 }

        /// <summary>
        /// Maps 1, 2 and 3 to C, W and B; any other number, such as 0 or 7, keeps the initial
        /// WYKAZ_B07 and so returns C, the same as 1.
        /// </summary>
        public static string ZakresDanychStr(int AZakres)
        {
            string ZakresRet = WYKAZ_B07;

            switch (AZakres)
            {
                case 1:
                    ZakresRet = WYKAZ_B07;
                    break;
                case 2:
                    ZakresRet = WYKAZ;
                    break;
                case 3:
                    ZakresRet = B07;
                    break;
            }

            return ZakresRet;
        }

    }
}
