/*
 * Rounds doubles and decimals with halves going away from zero, to two decimal places unless a
 * digit count is given.
 */
using System;

namespace ZalneNex.Utility
{
    /// <summary>
    /// 四舍五入（.5 进位，不用银行家舍入）；不指定位数时取两位小数。
    /// </summary>
    public static class DlMath
    {
        public static double Round(double value)
        {
            return Round(value, 2);
        }

        public static double Round(double value, int nDigits)
        {
            return Math.Round(value, nDigits, MidpointRounding.AwayFromZero);
        }

        public static decimal Round(decimal value)
        {
            return Round(value, 2);
        }

        /// <summary>
        /// E.g. 2.345m gives 2.35 and -2.345m gives -2.35, where the default banker's rounding
        /// would give 2.34.
        /// </summary>
        public static decimal Round(decimal value, int nDigits)
        {
            return Math.Round(value, nDigits, MidpointRounding.AwayFromZero);
        }
    }
}
