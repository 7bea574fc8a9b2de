/*
 * A static helper class used across the program: clamped month and quarter conversions with Polish
 * month names, culture-independent number parsing that falls back to a default, checks for e-mail,
 * REGON-style numbers, house numbers and four-digit GEO codes, a file copy that can keep the
 * larger file, reversible TripleDES text encoding to Base64, and an SHA-1 hex digest. All members
 * are independent and keep no mutable state. Encode and Decode share the derived key material, so
 * they must derive it the same way. Most parsers and validators return a default, an empty string
 * or false instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Przyrosty
{
    public static class TWspolne
    {
        /// <summary>
        /// Backslashes make the dash and colon literal, so the current culture's date and time
        /// separators do not replace them.
        /// </summary>
        public const string DATA_FORMAT = @"yyyy\-MM\-dd HH\:mm";

        public static String QuotedStr(String AText)
        {
            // The text is wrapped as it is; quote characters inside it are left unchanged.
            return '"' + AText + '"';
        }

        public static Int32 MiesiacToKwartal(Int32 AMiesiac)
        {
            // Out-of-range months are clamped to 1..12 rather than rejected, so the result is
            // always 1..4.
            if (AMiesiac < 1)
            {
                AMiesiac = 1;
            }

            if (AMiesiac > 12)
            {
                AMiesiac = 12;
            }

            // Integer division groups months in threes; for example, month 5 gives (5+2)/3 = 2,
            // and month 12 gives 14/3 = 4.
            Int32 Result = (AMiesiac + 2) / 3;
            return Result;
        }

        public static Int32 MiesiacToKwartal()
        {
            Int32 Result = MiesiacToKwartal(System.DateTime.Now.Month);
            return Result;
        }

        public static String MiesiacStr(Int32 AMiesiac)
        {
            String Result = "";

            // The same clamping as MiesiacToKwartal means 0 or negative values give "Styczeń" and
            // values over 12 give "Grudzień".
            if (AMiesiac < 1)
            {
                AMiesiac = 1;
            }

            if (AMiesiac > 12)
            {
                AMiesiac = 12;
            }

            switch (AMiesiac)
            {
                case 1: Result = "Styczeń"; break;
                case 2: Result = "Luty"; break;
                case 3: Result = "Marzec"; break;
                case 4: Result = "Kwiecień"; break;
                case 5: Result = "Maj"; break;
                case 6: Result = "Czerwiec"; break;
                case 7: Result = "Lipiec"; break;
                case 8: Result = "Sierpień"; break;
                case 9: Result = "Wrzesień"; break;
                case 10: Result = "Październik"; break;
                case 11: Result = "Listopad"; break;
                case 12: Result = "Grudzień"; break;
            }

            return Result;
        }

        public static int KwartalToMiesiac(int AKwartal, int AMiesiac)
        {
            if (AMiesiac < 1)
            {
                AMiesiac = 1;
            }

            if (AMiesiac > 3)
            {
                AMiesiac = 3;
            }

            if (AKwartal < 1)
            {
                AKwartal = 1;
            }

            if (AKwartal > 4)
            {
                AKwartal = 4;
            }

            // AMiesiac is the month within the quarter (1..3); for example, quarter 3, month 2
            // gives 9-3+2 = 8.
            int Result = AKwartal * 3 - 3 + AMiesiac;
            return Result;
        }

        public static Int32 StrToIntDef(string value, Int32 def)
        {
            Int32 Result = 0;
            try
            {
                // TryParse does not throw and returns false for null, empty or out-of-range text,
                // so the catch blocks only guard unexpected errors.
                if (!Int32.TryParse(value, out Result))
                {
                    Result = def;
                }
            }
            catch (FormatException)
            {
                Result = def;
            }
            catch (Exception)
            {
                Result = def;
            }
            return Result;
        }

        public static decimal StrToDecimalDef(string value, decimal def)
        {
            decimal Result = 0;
            bool ALewyZnak = false;

            // The sign is removed first so that the digit-only checks below see only digits and a
            // separator.
            if (value.StartsWith("-"))
            {
                ALewyZnak = true;
                value = value.Substring(1);
            }

            try
            {
                int l = value.Length - 1;
                // A comma is searched for before a dot, so either may serve as the decimal
                // separator. With both present, the remainder after the first one holds a
                // non-digit and the default is returned.
                int p = value.IndexOf(",");
                if (p < 0)
                {
                    p = value.IndexOf(".");
                }

                if (p < 0)
                {
                    for (int i = 0; i < value.Length; i++)
                    {
                        // Each character is parsed alone only so that any non-digit throws
                        // FormatException and leads to the default. An empty string (input "-")
                        // passes this loop, and decimal.Parse then throws.
                        int.Parse(value[i].ToString());
                    }
                    Result = decimal.Parse(value);
                    if (ALewyZnak)
                    {
                        Result = -Result;
                    }
                }
                else if (p == 0 || p == l)
                {
                    Result = def;
                }
                else
                {
                    string l1 = value.Substring(0, p);
                    string l2 = value.Substring(p + 1);
                    for (int i = 0; i < l1.Length; i++)
                    {
                        int.Parse(l1[i].ToString());
                    }

                    for (int i = 0; i < l2.Length; i++)
                    {
                        int.Parse(l2[i].ToString());
                    }

                    Result = decimal.Parse(l1);
                    // The separator never reaches decimal.Parse, so the result does not depend on
                    // the culture. For example, "12,05" gives 12 + 5/10^2 = 12.05. Very long parts
                    // can overflow, and the general catch then returns the default.
                    Result += decimal.Parse(l2) / (decimal)Math.Pow(10, l2.Length);
                    if (ALewyZnak)
                    {
                        Result = -Result;
                    }
                }
            }
            catch (FormatException)
            {
                Result = def;
            }
            catch (Exception)
            {
                Result = def;
            }
            return Result;
        }

        /// <summary>
        /// Encode and Decode derive both the TripleDES key and the IV from these two values, so
        /// changing either makes earlier Encode output undecodable.
        /// </summary>
        private const string FPrivKey = "PRIVATE_KEY_PLACEHOLDER";
        private static byte[] PRIVTAB = new byte[] { 0, 0, 0, 0, 0, 0, 0, 0 };


        public static string GetDataSlownika(string ANazwaPliku)
        {
            string Result = "";
            string czesc = "";
            // All digits in the name are joined, wherever they occur.
            for (int i = 0; i < ANazwaPliku.Length; i++)
            {
                if (char.IsNumber(ANazwaPliku[i]))
                {
                    czesc += ANazwaPliku[i].ToString();
                }
            }
            if (czesc.Length == 6)
            {
                // Exactly six digits are read as DDMMYY and returned as "20YY-MM-DD"; any other
                // digit count gives an empty string.
                Result = "20" + czesc.Substring(4, 2) + "-" + czesc.Substring(2, 2) + "-" + czesc.Substring(0, 2);
            }

            return Result;
        }

        public static string IntToRzymska(int AValue)
        {
            // Only 1 to 4 are mapped, which matches the quarter range of MiesiacToKwartal; any
            // other value gives an empty string.
            string Result = "";
            switch (AValue)
            {
                case 1: Result = "I"; break;
                case 2: Result = "II"; break;
                case 3: Result = "III"; break;
                case 4: Result = "IV"; break;
            }

            return Result;
        }

        public static void KopiujPlik(string APlikZrodlowy, string APlikDocelowy, bool ACzyTylkoWiekszy)
        {
            if (System.IO.File.Exists(APlikDocelowy))
            {
                // When the target exists and ACzyTylkoWiekszy is set, the copy happens only if the
                // source is strictly longer; with equal or smaller length the target is kept.
                if (ACzyTylkoWiekszy)
                {
                    System.IO.FileInfo fi1 = new System.IO.FileInfo(APlikZrodlowy);
                    System.IO.FileInfo fi2 = new System.IO.FileInfo(APlikDocelowy);
                    if (fi1.Length > fi2.Length)
                    {
                        fi1.CopyTo(APlikDocelowy, true);
                    }
                }
                else
                {
                    System.IO.File.Copy(APlikZrodlowy, APlikDocelowy, true);
                }
            }
            else
            {
                System.IO.File.Copy(APlikZrodlowy, APlikDocelowy, true);
            }
        }

        public static bool CzyPoprawnyMail(string AMail)
        {
            bool Result = true;
            // An empty address counts as valid, so a blank optional field passes; only non-empty
            // text must match the pattern.
            if (AMail.Length > 0)
            {
                System.Text.RegularExpressions.Regex rx = new System.Text.RegularExpressions.Regex(@"^\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*$");
                if (!rx.IsMatch(AMail))
                {
                    Result = false;
                }
            }

            return Result;
        }

        public static bool CzyRegonPoprawny(string ARegon)
        {
            bool Result = true;
            bool czySameZera = true;
            try
            {
                int liczba;
                // The last character is not examined. Every earlier character must be a digit, or
                // int.Parse throws and the result is false, and at least one of them must be
                // non-zero.
                for (int i = 0; i < ARegon.Length - 1; i++)
                {
                    liczba = int.Parse(ARegon[i].ToString());
                    if (liczba > 0)
                    {
                        czySameZera = false;
                    }
                }

                if (czySameZera)
                {
                    Result = false;
                }
            }
            catch
            {
                Result = false;
            }

            return Result;
        }

        public static bool CzyNumerDomuPusty(string ANrDomu)
        {
            bool Result = true;
            // It returns false for an empty string and true otherwise, so true means a number was
            // given.
            if (ANrDomu.Length == 0)
            {
                Result = false;
            }
            return Result;
        }

        public static bool CzyPoprawnyNrDomu(string ANrDomu)
        {
            bool Result = true;
            if (ANrDomu.Length > 0)
            {
                // "BN" is accepted as it is. Any other non-empty value must start with a digit 1-9
                // and contain none of the listed characters, so "12A" or "5/7" pass while "0" or
                // "A1" fail.
                if (ANrDomu != "BN")
                {
                    int liczba = 0;

                    if (!Int32.TryParse(ANrDomu.Substring(0, 1), out liczba))
                    {
                        Result = false;
                    }

                    // When TryParse fails, liczba stays 0, so this check also rejects a non-digit
                    // first character.
                    if (liczba < 1)
                    {
                        Result = false;
                    }

                    string Znaki = " `~!@#$%^&*()_=+[{]}\\|:'\"<.>?€";
                    for (int i = 0; i < Znaki.Length; i++)
                    {
                        if (ANrDomu.Contains(Znaki[i].ToString()))
                        {
                            Result = false;
                            break;
                        }
                    }
                }
            }

            return Result;
        }

        public static bool CzyNrDomuPojedynczy(string ANrDomu)
        {
            bool Result = true;
            if (ANrDomu.Length > 0)
            {
                // A semicolon or comma means several numbers were entered in one field.
                string Znaki = ";,";
                for (int i = 0; i < Znaki.Length; i++)
                {
                    if (ANrDomu.Contains(Znaki[i].ToString()))
                    {
                        Result = false;
                        break;
                    }
                }
            }

            return Result;
        }

        public static bool CzyPoprawnyGEO(string ANrGEO)
        {
            bool Result = false;

            // The length check comes first; TryParse also rejects "-123" here, but leading
            // whitespace or a plus sign, as in "+123", can pass.
            if ((ANrGEO.Length == 4) && (StrToIntDef(ANrGEO, -1) >= 0))
            {
                Result = true;
            }

            return Result;
        }

        public static string Encode(string value)
        {
            System.Security.Cryptography.TripleDESCryptoServiceProvider tdes = new System.Security.Cryptography.TripleDESCryptoServiceProvider();
            byte[] inputBytes = Encoding.UTF8.GetBytes(value);
            MemoryStream ms = new MemoryStream();

            System.Security.Cryptography.Rfc2898DeriveBytes pdb = new System.Security.Cryptography.Rfc2898DeriveBytes(FPrivKey, PRIVTAB);

            // The order of GetBytes calls matters: the first 24 bytes become the key and the next
            // 8 the IV. Decode repeats the same order to get identical values.
            byte[] pwd = pdb.GetBytes(24);

            tdes.Key = pwd;
            tdes.IV = pdb.GetBytes(8);

            System.Security.Cryptography.CryptoStream cs = new System.Security.Cryptography.CryptoStream(ms, tdes.CreateEncryptor(),
                              System.Security.Cryptography.CryptoStreamMode.Write);

            cs.Write(inputBytes, 0, inputBytes.Length);
            // FlushFinalBlock writes the final padded block before the buffer is read; without it
            // the Base64 text would be cut short.
            cs.FlushFinalBlock();

            return Convert.ToBase64String(ms.ToArray());
        }

        public static string Decode(string value)
        {
            try
            {
                // Spaces are turned back into '+' so that Base64 text whose plus signs became
                // spaces still decodes.
                value = value.Replace(' ', '+');
                System.Security.Cryptography.TripleDESCryptoServiceProvider tdes = new System.Security.Cryptography.TripleDESCryptoServiceProvider();
                byte[] inputBytes = Convert.FromBase64String(value);
                MemoryStream ms = new MemoryStream();

                MemoryStream ms1 = new MemoryStream(inputBytes);

                System.Security.Cryptography.Rfc2898DeriveBytes pdb = new System.Security.Cryptography.Rfc2898DeriveBytes(FPrivKey, PRIVTAB);

                byte[] pwd = pdb.GetBytes(24);

                tdes.Key = pwd;
                tdes.IV = pdb.GetBytes(8);

                System.Security.Cryptography.CryptoStream cs = new System.Security.Cryptography.CryptoStream(ms1, tdes.CreateDecryptor(),
                           System.Security.Cryptography.CryptoStreamMode.Read);
                System.IO.StreamWriter sw = new System.IO.StreamWriter(ms);
                System.IO.StreamReader sr = new System.IO.StreamReader(cs);
                // The decrypted bytes are read as text and written again through a StreamWriter.
                // The text is then re-read from the buffer as UTF-8.
                sw.Write(sr.ReadToEnd());
                sw.Flush();

                cs.Clear();
                tdes.Clear();

                return Encoding.UTF8.GetString(ms.ToArray());
            }

            catch
            {
                // Any failure, such as bad Base64, wrong padding or a different key, gives an
                // empty string rather than an exception.
                return "";
            }
        }

        public static string ObliczHash(string str)
        {
            string Result = string.Empty;

            System.Security.Cryptography.SHA1 sha1 = new System.Security.Cryptography.SHA1CryptoServiceProvider();

            // Przekodowanie danych do tablicy bajtów
            byte[] data = sha1.ComputeHash(System.Text.Encoding.UTF8.GetBytes(str));

            // oraz zamiana na string
            foreach (byte item in data)
            {
                // Each byte becomes two uppercase hex digits, so the 20-byte SHA-1 digest gives a
                // 40-character string.
                Result += string.Format("{0,2:X2}", item);
            }

            return Result;
        }
    }
}
