// Stand-in for the Visual Basic runtime's Microsoft.VisualBasic.CompilerServices (Mono does not ship it):
// only the members that the forms call, with Visual Basic's meaning for Boolean, String, Integer and Nothing.
using System;

namespace Microsoft.VisualBasic.CompilerServices
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DesignerGeneratedAttribute : Attribute
    {
    }

    public static class Operators
    {
        public static bool ConditionalCompareObjectEqual(object Left, object Right, bool TextCompare)
        {
            return ObjectEqual(Left, Right, TextCompare);
        }

        public static bool ConditionalCompareObjectNotEqual(object Left, object Right, bool TextCompare)
        {
            return !ObjectEqual(Left, Right, TextCompare);
        }

        public static object NotObject(object Operand)
        {
            if (Operand is bool)
                return !(bool)Operand;
            return ~Convert.ToInt32(Operand);
        }

        public static object AndObject(object Left, object Right)
        {
            if (IsBoolean(Left, Right))
                return Conversions.ToBoolean(Left) & Conversions.ToBoolean(Right);
            return ToInteger(Left) & ToInteger(Right);
        }

        // Nothing takes the type of the other operand: "" beside a String, False beside a Boolean, 0 beside a number.
        private static bool ObjectEqual(object Left, object Right, bool TextCompare)
        {
            if ((Left ?? Right) is string && (Right ?? Left) is string)
                return string.Equals((string)Left ?? "", (string)Right ?? "", TextCompare ? StringComparison.CurrentCultureIgnoreCase : StringComparison.Ordinal);
            if (Left is bool || Right is bool)
                return Conversions.ToBoolean(Left) == Conversions.ToBoolean(Right);
            return Convert.ToDouble(Left) == Convert.ToDouble(Right);
        }

        private static bool IsBoolean(object Left, object Right)
        {
            return (Left ?? Right) is bool && (Right ?? Left) is bool;
        }

        // True is -1 as a number.
        private static int ToInteger(object Value)
        {
            return Value is bool ? ((bool)Value ? -1 : 0) : Convert.ToInt32(Value);
        }
    }

    public static class Conversions
    {
        public static bool ToBoolean(object Value)
        {
            bool result;
            if (Value is string && !bool.TryParse((string)Value, out result))
                return Convert.ToDouble(Value) != 0;
            return Convert.ToBoolean(Value);
        }
    }
}
