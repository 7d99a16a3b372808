/*
 * Static string helpers that take a prefix, a middle slice or a suffix of a string, and find a
 * substring starting from a given index; the three slicers return the input unchanged instead of
 * throwing when the requested range is out of bounds.
 */
namespace SolvaNix
{
    using System;

    public class Program1
    {

        #region StrLeft/StrMid/StrRight/Instr

        public static String StrLeft(String strValue, int intLength)
        {
            try
            {
                if (String.IsNullOrEmpty(strValue)) return strValue;
                // A negative length counts as its absolute value, so StrLeft("abcdef", -2) gives
                // "ab"; int.MinValue makes Math.Abs throw, and the catch then returns the whole
                // string.
                intLength = Math.Abs(intLength);
                return (strValue.Length <= intLength ? strValue : strValue.Substring(0, intLength));
            }
            catch (Exception)
            {
                return strValue;
            }
        }

        public static String StrMid(String strValue, int intStartPos, int intCharCnt)
        {
            try
            {
                // A start or count outside the string throws, and the catch returns the whole
                // input; a null input comes back as null.
                return (strValue.Substring(intStartPos, intCharCnt));
            }
            catch (Exception)
            {
                return strValue;
            }
        }

        public static String StrRight(String strValue, int intLength)
        {
            try
            {
                // The start index is Length minus intLength, so StrRight("abcdef", 2) starts at 4
                // and gives "ef"; a length above the string's length gives a negative start, which
                // is caught and returns the whole string.
                return (strValue.Substring(strValue.Length - intLength));
            }
            catch (Exception)
            {
                return strValue;
            }
        }

        public static int Instr(int StartPos, string SearchString, string chrInput, int IgnoreCaseFlag)
        {
            // Any flag other than 1 searches case-sensitively. The result is zero-based, or -1
            // when there is no match. A StartPos beyond the string's length, or a null string,
            // throws to the caller because this method has no catch.
            if (IgnoreCaseFlag == 1)      // IgnoreCaseFlag = 0-Exact, 1-Ignore-case
            {
                return SearchString.IndexOf(chrInput.ToString(), StartPos, StringComparison.OrdinalIgnoreCase);
            }
            else
            {
                return SearchString.IndexOf(chrInput.ToString(), StartPos);
            }
        }

        #endregion

    } // END: public class Program1
}
