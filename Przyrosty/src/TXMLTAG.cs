/*
 * Collects the element names used in the program's XML as string constants, grouped by comments
 * into main structure tags, general data and per-record fields. Because they are const, each value
 * is copied into the calling code at compile time, so a changed value takes effect only where
 * callers are recompiled. XML names match exactly and by case, so a value must equal the name in
 * the file character for character. No two constants in this class share a value.
 */
namespace Przyrosty
{
    class TXMLTAG
    {
        //Główne znaczniki
        public const string ROOT_DANE = "dane";
        public const string OGOLNE = "ogolne";
        public const string REKORDY = "rekordy";
        public const string REKORD = "rekord";
        public const string PRZYROST = "przyrost";
        public const string WYKAZ = "wykaz";
        public const string MIESZKANIE = "mieszkanie";
        public const string OBIEKTZZ = "obiektzz";
        /// <summary>
        /// B07 is the only value here with capital letters; since XML names are case-sensitive, b07
        /// in a file would not match it.
        /// </summary>
        public const string B07 = "B07";

        //Dane OGÓLNE

        //dla tnie
        public const string LICZBA_MIESZ_NA_WYNAJEM = "r2_l";
        public const string POW_MIESZ_NA_WYNAJEM = "r2_pow";

        public const string ZAKRES_DANYCH = "zakres";
        public const string REGON = "regon";
        public const string EMAIL = "e_mail_o";
        public const string ROK = "rok";
        public const string KWARTAL = "kwartal";
        public const string DATA_ULIC = "data_ulic";
        public const string CZAS1 = "czas1";
        public const string CZAS2 = "czas2";
        public const string WERSJA_APLIKACJI = "wersja";
        public const string REKORD_DOLACZONY = "rek_dolacz";
        public const string NR_FORM_DOLACZONEGO = "nrform_dolacz";
         
        //Dane REKORDÓW
        public const string WOJ = "woj";
        public const string POW = "pow";
        public const string GMI = "gmi";
        public const string RODZ = "rodz";
        public const string GMIRODZ = "gmirodz";
        public const string TERYT = "teryt";
        public const string NR_FORMULARZA = "nrform";
        public const string NAZWA_WOJEWODZTWA = "nazwa_woj";
        public const string NAZWA_POWIATU = "nazwa_pow";
        public const string NAZWA_GMINY = "nazwa_gmi";
        public const string RODZAJ_GMINY = "nazwrg";
        public const string SYMBOL_MIEJSCOWOSCI = "miej_s";
        public const string NAZWA_MIEJSCOWOSCI = "nazwa_miej";
        public const string RODZAJ_MIEJSCOWOSCI = "nazwrm";
        public const string SYMBOL_ULICY = "sym_u";
        public const string CECHA_ULICY = "cecha";
        public const string NAZWA_ULICY = "nazwa_ul";
        public const string INDEX_KL = "index_kl";
        public const string NR_DOMU = "nrdomu";
        public const string NR_DZIALKI = "nr_dzialki";
        /// <summary>
        /// Several constants carry values unlike their names, such as NR_OBREBU_EWIDENCYJNEGO with
        /// geo and RODZAJ_GMINY with nazwrg; only the value appears in the XML, so search files by
        /// value, not by constant name.
        /// </summary>
        public const string NR_OBREBU_EWIDENCYJNEGO = "geo";
        public const string NR_BUD_NA_NIERUCHOMOSCI = "nr_b_na_nier";
        public const string ADRES_DODATKOWY = "adres_dod";
        public const string OBIEKT_ZAMKNIETY = "zamk";
        public const string BUDYNEK_CALY_CZESC = "cz";
        public const string BUDYNEK_WIELOADRESOWY = "wadr";
        public const string BUDOWNICTWO = "budow";
        public const string WLASNOSC_BUDYNKU = "wlas";
        public const string RODZAJ_BUDYNKU = "rbud";
        public const string LICZBA_MIESZKAN = "mieszk";
        public const string BUDYNEK_WIELORODZINNY = "wrodz";
        /// <summary>
        /// IZBY1 to IZBY8 hold mieszk1 to mieszk8, the LICZBA_MIESZKAN value mieszk plus a digit,
        /// while the room total LICZBA_IZB uses izby; the digits run from 1 to 8 with no zero.
        /// </summary>
        public const string IZBY1 = "mieszk1";
        public const string IZBY2 = "mieszk2";
        public const string IZBY3 = "mieszk3";
        public const string IZBY4 = "mieszk4";
        public const string IZBY5 = "mieszk5";
        public const string IZBY6 = "mieszk6";
        public const string IZBY7 = "mieszk7";
        public const string IZBY8 = "mieszk8";
        public const string LICZBA_IZB = "izby";
        public const string OBIEKT_ZBIOR_ZAKW = "obiekt_zz";
        public const string NAZWA_OBIEKTU_ZBIOR_ZAKW = "nazwa_zz";
        public const string LICZBA_MIEJSC_OBIEKT_ZBIOR_ZAKW = "miejsca_zz";
        public const string NAZWA_INWESTORA = "inwestor";
        public const string MIESIAC_ROZPOCZECIA = "rmc";
        public const string ROK_ROZPOCZECIA = "rrk";
        public const string MIESIAC_ZAKONCZENIA = "zmc";
        public const string ROK_ZAKONCZENIA = "zrk";
        public const string FORMA_BUDOWNICTWA = "r2";
        public const string LICZBA_KONDYGNACJI = "r3";
        public const string KUBATURA = "r4";
        public const string POWIERZCHNIA = "r5";
        /// <summary>
        /// The zero padding is in the names only: WYPOSAZENIE05 is r6_5 and WYPOSAZENIE10 is r6_10,
        /// so a value built from an index must not pad the number.
        /// </summary>
        public const string WYPOSAZENIE01 = "r6_1";
        public const string WYPOSAZENIE02 = "r6_2";
        public const string WYPOSAZENIE03 = "r6_3";
        public const string WYPOSAZENIE04 = "r6_4";
        public const string WYPOSAZENIE05 = "r6_5";
        public const string WYPOSAZENIE06 = "r6_6";
        public const string WYPOSAZENIE07 = "r6_7";
        public const string WYPOSAZENIE08 = "r6_8";
        public const string WYPOSAZENIE09 = "r6_9";
        public const string WYPOSAZENIE10 = "r6_10";
        public const string WYPOSAZENIE11 = "r6_11";
        public const string WYPOSAZENIE12 = "r6_12";
        public const string WYPOSAZENIE13 = "r6_13";
        public const string WYPOSAZENIE14 = "r6_14";
        /// <summary>
        /// TECHNOLOGIA through WSPOLCZYNNIK_PC_DRZWI continue the r numbering from r7 to r13 after
        /// r2 to r5 and the r6_ group; no constant here has the value r1.
        /// </summary>
        public const string TECHNOLOGIA = "r7";
        public const string WSKAZNIK_EP = "r8";
        public const string WSPOLCZYNNIK_PC_SCIAN = "r9";
        public const string WSPOLCZYNNIK_PC_DACHU = "r10";
        public const string WSPOLCZYNNIK_PC_PODLOGI = "r11";
        public const string WSPOLCZYNNIK_PC_OKIEN = "r12";
        public const string WSPOLCZYNNIK_PC_DRZWI = "r13";
        
        public const string KONTROLA = "kontrola";
        /// <summary>
        /// data_dod and data_mod differ only in their last three letters and are both valid names,
        /// so swapping these two constants still compiles.
        /// </summary>
        public const string DATA_DODANIA = "data_dod";
        public const string DATA_MODYFIKACJI = "data_mod";
    }
}
