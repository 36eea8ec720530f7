/*
 * Compares values case-insensitively, but when both are non-empty strings made only of the digits
 * 0 to 9, it converts them to int and compares those, so "9" sorts before "10".
 */
using System;
using System.Collections;
using System.Text.RegularExpressions;

namespace IxraVex
{
	public class NumberCaseInsensitiveComparer : CaseInsensitiveComparer
    {
        public NumberCaseInsensitiveComparer()
        {
		}
		/// <summary>
		/// This hides the base method rather than overriding it, so only calls made through this
		/// type reach it.
		/// </summary>
		public new int Compare(object x, object y) 
        {
            if(x is string && this.IsWholeNumber((string) x) && y is string && this.IsWholeNumber((string) y))
            {
                return base.Compare(Convert.ToInt32(x), Convert.ToInt32(y));
            }
            else
            {
                return base.Compare(x, y);
            }
		}

        private bool IsWholeNumber(string strNumber)
        {
            Regex objNotWholePattern = new Regex("[^0-9]");
            return strNumber.Length > 0 && !objNotWholePattern.IsMatch(strNumber);
        }
	}
}
