/*
 * Record classes for register entries: regional units, localities and streets, each built from
 * string fields. Every constructor trims each argument before storing it. Sorting uses a
 * culture-aware comparison of the name only, while equality is an ordinal match of the name. Two
 * entries with the same name but different codes are therefore equal.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace Przyrosty
{
    public class TTeryt : IEquatable<TTeryt>, IComparable<TTeryt>
    {
        public enum TPoziom {Województwo=2, Powiat=4, Gmina=5}

        public TPoziom Poziom;
        public string Woj;
        public string Pow;
        public string Gmi;
        public string Rodz;
        public string Nazwa;
        public string NazDod;
        public string SymbolTeryt;

        /// <summary>
        /// SymbolTeryt joins the trimmed codes. The level is picked from the most specific code
        /// present: a non-empty Gmi gives Gmina, else a non-empty Pow gives Powiat, else
        /// Województwo. For example, Woj "02" with empty Pow and Gmi gives Województwo.
        /// </summary>
        public TTeryt(string AWoj, string APow, string AGmi, string ARodz, string ANazwa, string ANazDod)
        {
            Woj = AWoj.Trim();
            Pow = APow.Trim();
            Gmi = AGmi.Trim();
            Rodz = ARodz.Trim();
            Nazwa = ANazwa.Trim();
            NazDod = ANazDod.Trim();
            SymbolTeryt = Woj + Pow + Gmi + Rodz;
            if (Gmi.Length > 0)
                Poziom = TPoziom.Gmina;
            else if ((Pow.Length > 0) && (Gmi.Length == 0))
                Poziom = TPoziom.Powiat;
            else
                Poziom = TPoziom.Województwo;
        }

        /// <summary>
        /// A null other sorts before this entry. Otherwise the result is string.CompareTo on Nazwa,
        /// which uses the current culture.
        /// </summary>
        public int CompareTo(TTeryt other)
        {
            if (other == null)
                return 1;
            return this.Nazwa.CompareTo(other.Nazwa);
        }

        public bool Equals(TTeryt other)
        {
            if (other == null)
                return false;
            return this.Nazwa.Equals(other.Nazwa);
        }
    }

    public class TMiejscowosc : IEquatable<TMiejscowosc>, IComparable<TMiejscowosc>
    {
        public string Woj;
        public string Pow;
        public string Gmi;
        public string Rodz;
        public string RM;         //** informacja z SIMC, rodzaj miejscowości
        public string Sym;        //** informacja z SIMC, rodzaj wartość niepotzrebna
        public string SymPod;     //** informacja z SIMC, rodzaj wartość niepotzrebna
        public string Nazwa;
        public string RMNazwa;    //** rozszerzenie nazwy o rodzaj miejscowości

        public TMiejscowosc(string AWoj, string APow, string AGmi, string ARodz, string ARM, string ASym, string ASymPod, string ANazwa)
        {
            Woj = AWoj.Trim();
            Pow = APow.Trim();
            Gmi = AGmi.Trim();
            Rodz = ARodz.Trim();
            RM = ARM.Trim();
            Sym = ASym.Trim();
            SymPod = ASymPod.Trim();
            Nazwa = ANazwa.Trim();
            // Maps the two-character code to a readable name. A code not listed leaves RMNazwa
            // null.
            switch (RM)
            {
                case "01": RMNazwa = "wieś"; break;
                case "02": RMNazwa = "kolonia"; break;
                case "03": RMNazwa = "przysiółek"; break;
                case "04": RMNazwa = "osada"; break;
                case "05": RMNazwa = "osada leśna"; break;
                case "06": RMNazwa = "osiedle"; break;
                case "07": RMNazwa = "schronisko turystyczne"; break;
                case "95": RMNazwa = "dzielnica m. st. Warszawy"; break;
                case "96": RMNazwa = "miasto"; break;
                case "98": RMNazwa = "delegatura"; break;
                case "99": RMNazwa = "część miasta"; break;
                case "00": RMNazwa = "część miejscowości"; break;
            }
        }

        public int CompareTo(TMiejscowosc other)
        {
            if (other == null)
                return 1;
            return this.Nazwa.CompareTo(other.Nazwa);
        }

        public bool Equals(TMiejscowosc other)
        {
            if (other == null)
                return false;
            return this.Nazwa.Equals(other.Nazwa);
        }
    }

    public class TUlica : IEquatable<TUlica>, IComparable<TUlica>
    {
        public string Woj;
        public string Pow;
        public string Gmi;
        public string Rodz;
        public string Sym;
        public string SymUl;
        public string Cecha;
        public string Nazwa1;
        public string Nazwa2;

        public TUlica(string AWoj, string APow, string AGmi, string ARodz, string ASym, string ASymUl, string ACecha, string ANazwa1, string ANazwa2)
        {
            Woj = AWoj.Trim();
            Pow = APow.Trim();
            Gmi = AGmi.Trim();
            Rodz = ARodz.Trim();
            Sym = ASym.Trim();
            SymUl = ASymUl.Trim();
            Cecha = ACecha.Trim();
            Nazwa1 = ANazwa1.Trim();
            Nazwa2 = ANazwa2.Trim();
        }

        /// <summary>
        /// With Nazwa1 "Lipowa", Nazwa2 "Stara" and Cecha "ul.", the result is "ul. Stara Lipowa"
        /// with the feature and "Stara Lipowa" without it. An empty Nazwa2 gives just Nazwa1.
        /// </summary>
        public string GetNazwaPelna(bool ACzyCecha)
        {
            String Cecha = "";
            String Nazwa = Nazwa1;

            if (ACzyCecha) Cecha = this.Cecha + " ";
            if (Nazwa2.Length > 0) Nazwa = Nazwa2 + " " + Nazwa1;
            return Cecha + Nazwa;
        }

        /// <summary>
        /// Returns the 1-based position at which Nazwa1 starts in GetNazwaPelna(false). For Nazwa2
        /// "Stara" (5 characters) that is 7, and with no Nazwa2 it is 1.
        /// </summary>
        public int GetIndexKL()
        {
            int IndexKL = 1;
            if (Nazwa2.Length > 0) IndexKL = Nazwa2.Length + 2;
            return IndexKL;
        }

        /// <summary>
        /// Ordering and equality for streets use Nazwa1 only, so Nazwa2 and Cecha play no part.
        /// </summary>
        public int CompareTo(TUlica other)
        {
            if (other == null)
                return 1;
            return this.Nazwa1.CompareTo(other.Nazwa1);
        }

        public bool Equals(TUlica other)
        {
            if (other == null)
                return false;
            return this.Nazwa1.Equals(other.Nazwa1);
        }
    }


}
