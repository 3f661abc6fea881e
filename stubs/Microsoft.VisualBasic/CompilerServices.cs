// Stand-in for the Visual Basic runtime's compiler helpers: only the members that DNA logo calls.
using System;

namespace Microsoft.VisualBasic.CompilerServices
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DesignerGeneratedAttribute : Attribute
    {
    }

    public static class Operators
    {
        /// <summary>
        /// TextCompare is ignored, so strings always compare ordinally and case-sensitively, unlike
        /// Visual Basic, which ignores case when TextCompare is true.
        /// </summary>
        public static int CompareString(string Left, string Right, bool TextCompare)
        {
            return string.CompareOrdinal(Left ?? "", Right ?? "");
        }
    }

    public static class Conversions
    {
        public static string ToString(int Value)
        {
            return Value.ToString();
        }

        public static string ToString(float Value)
        {
            return Value.ToString();
        }

        public static string ToString(double Value)
        {
            return Value.ToString();
        }

        public static char ToChar(string Value)
        {
            return string.IsNullOrEmpty(Value) ? '\0' : Value[0];
        }

        public static float ToSingle(string Value)
        {
            return float.Parse(Value);
        }

        public static double ToDouble(string Value)
        {
            return double.Parse(Value);
        }
    }
}
