using System;
using System.Collections.Generic;
using Syncfusion.OfficeChart.Implementation.XmlSerialization;
using Syncfusion.OfficeChart.Implementation;
using System.Collections;

namespace Syncfusion.OfficeChart.Calculate
{
    /// <summary>
    /// Represents Calculation engine for the workbook
    /// </summary>
    internal partial class CalcEngine : IDisposable
    {
        #region Methods

        /// <summary>
        /// Checks the string is error string
        /// </summary>
        private bool IsErrorString(string s1, ref Stack<object> _stack, ref int i)
        {
            s1 = s1.Replace(TIC, string.Empty);
            // A lone "#" or an empty string fails the length and first-character test before the
            // lookup, so the lookup only ever runs on text that starts with "#".
            if (s1.Length > 0 && s1[0] == '#' && ErrorStrings.IndexOf(s1) > -1)
            {
                // The stack is cleared so the error alone remains as the result.
                _stack.Clear();
                _stack.Push(s1);
                // Advances the caller's position past the error token.
                i++;
                return true;
            }
            return false;
        }

        #endregion
    }
}
