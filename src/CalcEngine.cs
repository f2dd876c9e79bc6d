using System;
using System.Collections.Generic;
using System.Collections;

namespace Syncfusion.OfficeChart.Calculate
{
    /// <summary>
    /// Represents Calculation engine for the workbook
    /// </summary>
    internal partial class CalcEngine : IDisposable
    {
        #region Fields

        /// <summary>
        /// Quote mark that wraps a string in a formula
        /// </summary>
        private const string TIC = "\"";

        /// <summary>
        /// Error values of a formula
        /// </summary>
        private ArrayList ErrorStrings = new ArrayList { "#N/A", "#VALUE!", "#REF!", "#DIV/0!", "#NUM!", "#NAME?", "#NULL!" };

        #endregion

        #region Methods

        /// <summary>
        /// Releases what the engine holds
        /// </summary>
        public void Dispose()
        {
            ErrorStrings = null;
        }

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
