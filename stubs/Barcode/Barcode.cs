// Stand-in for the barcode COM component whose interface the program embeds as
// LordaBex._Barcode (src/LordaBex/_Barcode.cs); the component itself cannot be had here.
// Code128 encodes text as Code 128 for a Code 128 barcode font: start character, data (switching
// between code sets A, B and C as ISO/IEC 15417 advises), check character, stop character. Each
// symbol value v is written as the font's character v + 32 (v below 95) or v + 100 (95 to 106),
// so START B is 'Ì', START C 'Í' and STOP 'Î'.
namespace LordaBex
{
    using System;
    using System.Collections.Generic;
    using System.Text;

    public class Barcode : _Barcode
    {
        private const int CodeC = 99, CodeB = 100, CodeA = 101, StartA = 103, StartB = 104, StartC = 105, Stop = 106;

        /// <summary>
        /// ReturnType 0 gives the string to print in the barcode font, 1 the readable text, 2
        /// the check character alone. With ApplyTilde, "~dNNN" in the data stands for the
        /// character with ASCII code NNN.
        /// </summary>
        public string Code128(string DataToFormat, short ReturnType = 0, bool ApplyTilde = false)
        {
            string data = ApplyTilde ? Tilde(DataToFormat ?? "") : (DataToFormat ?? "");
            if (ReturnType == 1)
                return data;
            List<int> values = Encode(data);
            int sum = values[0];
            for (int i = 1; i < values.Count; i++)
                sum += i * values[i];
            char check = Glyph(sum % 103);
            if (ReturnType == 2)
                return check.ToString();
            StringBuilder sb = new StringBuilder();
            foreach (int v in values)
                sb.Append(Glyph(v));
            sb.Append(check).Append(Glyph(Stop));
            return sb.ToString();
        }

        /// <summary>
        /// Nothing in the program calls it, so nothing shows what it returns.
        /// </summary>
        public string aCode(string TxT)
        {
            throw new NotSupportedException("aCode: no caller in the program shows what it returns.");
        }

        private static char Glyph(int v)
        {
            return (char)(v < 95 ? v + 32 : v + 100);
        }

        private static string Tilde(string s)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                int code;
                if (s[i] == '~' && i + 4 < s.Length && s[i + 1] == 'd' && int.TryParse(s.Substring(i + 2, 3), out code))
                {
                    sb.Append((char)code);
                    i += 4;
                }
                else
                    sb.Append(s[i]);
            }
            return sb.ToString();
        }

        private static int Digits(string s, int from)
        {
            int n = 0;
            while (from + n < s.Length && s[from + n] >= '0' && s[from + n] <= '9')
                n++;
            return n;
        }

        /// <summary>
        /// Set A when a control character comes before any lower-case letter, else set B.
        /// </summary>
        private static char SetFor(string s, int from)
        {
            for (int i = from; i < s.Length; i++)
            {
                if (s[i] < 32) return 'A';
                if (s[i] >= 96) return 'B';
            }
            return 'B';
        }

        private static List<int> Encode(string s)
        {
            foreach (char ch in s)
                if (ch > 127)
                    throw new ArgumentException("Code 128 encodes ASCII characters only: '" + ch + "'.");
            List<int> v = new List<int>();
            char set;
            int lead = Digits(s, 0);
            if ((lead == 2 && s.Length == 2) || lead >= 4)
            {
                set = 'C';
                v.Add(StartC);
            }
            else
            {
                set = SetFor(s, 0);
                v.Add(set == 'A' ? StartA : StartB);
            }
            int i = 0;
            while (i < s.Length)
            {
                if (set == 'C')
                {
                    if (Digits(s, i) >= 2)
                    {
                        v.Add((s[i] - '0') * 10 + (s[i + 1] - '0'));
                        i += 2;
                        continue;
                    }
                    set = SetFor(s, i);
                    v.Add(set == 'A' ? CodeA : CodeB);
                    continue;
                }
                int run = Digits(s, i);
                if (run >= 4)
                {
                    // an odd run keeps its first digit in the current set
                    if (run % 2 == 1)
                    {
                        v.Add(s[i] - 32);
                        i++;
                    }
                    v.Add(CodeC);
                    set = 'C';
                    continue;
                }
                char c = s[i];
                if (set == 'B' && c < 32)
                {
                    set = 'A';
                    v.Add(CodeA);
                }
                else if (set == 'A' && c >= 96)
                {
                    set = 'B';
                    v.Add(CodeB);
                }
                v.Add(c < 32 ? c + 64 : c - 32);
                i++;
            }
            return v;
        }
    }
}
