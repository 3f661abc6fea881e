// Stand-in for the Visual Basic runtime's string and number functions: only the members that DNA logo calls.
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Microsoft.VisualBasic
{
    public static class Strings
    {
        public static string Mid(string str, int Start, int Length)
        {
            if (str == null || Start > str.Length)
                return "";
            return str.Substring(Start - 1, Math.Min(Length, str.Length - Start + 1));
        }

        public static int Len(string Expression)
        {
            return Expression == null ? 0 : Expression.Length;
        }

        public static char LCase(char Value)
        {
            return char.ToLower(Value);
        }

        public static string Trim(string str)
        {
            return str == null ? "" : str.Trim(' ');
        }
    }

    public static class Conversion
    {
        /// <summary>
        /// Numbers written with a &amp;H or &amp;O prefix give 0 here, whereas Visual Basic's Val
        /// reads them as hex or octal.
        /// </summary>
        public static double Val(string InputStr)
        {
            Match number = Regex.Match(Regex.Replace(InputStr, "[ \t\n]", ""), @"^[+-]?(\d+\.?\d*|\.\d+)([eE][+-]?\d+)?");
            return number.Success ? double.Parse(number.Value, CultureInfo.InvariantCulture) : 0.0;
        }

        public static double Int(double Number)
        {
            return Math.Floor(Number);
        }
    }
}
