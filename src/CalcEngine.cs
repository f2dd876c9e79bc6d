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
        private bool IsErrorString(string token, ref Stack<object> stack, ref int i)
        {
            token = token.Replace(TIC, string.Empty);
            // A lone "#" or an empty string fails the length and first-character test before the
            // lookup, so the lookup only ever runs on text that starts with "#".
            if (token.Length > 0 && token[0] == '#' && ErrorStrings.IndexOf(token) > -1)
            {
                // The stack is cleared so the error alone remains as the result.
                stack.Clear();
                stack.Push(token);
                // Advances the caller's position past the error token.
                i++;
                return true;
            }
            return false;
        }

        #endregion
    }
}
