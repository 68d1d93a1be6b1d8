/*
 * EditText extensions. SetMaxLength swaps in a new length limit and keeps the view's other input
 * filters. SetError sets an error message and can move focus to the field.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;

namespace LanvoDex
{
    public static class ControlUtils
    {
        public static void SetMaxLength(this EditText view, int length)
        {
            var currentFilters = view.GetFilters().ToList();
            if (currentFilters == null)
            {
                currentFilters = new List<IInputFilter>();
            }
            IInputFilter lengthFilter = new InputFilterLengthFilter(length);
            // Matches the exact type, so only a plain InputFilterLengthFilter is replaced.
            // Removing it first keeps two length limits from applying at once.
            var existingLenfthFilter = currentFilters.FirstOrDefault(p => p.GetType() == typeof(InputFilterLengthFilter));
            if (existingLenfthFilter != null)
            {
                currentFilters.Remove(existingLenfthFilter);
            }
            currentFilters.Add(lengthFilter);
            view.SetFilters(currentFilters.ToArray());
        }

        #region Common Android Controls Methods
        public static void SetError(this EditText pEditText, string pErrorMsg, bool pRequestFocus)
        {
            pEditText.Error = pErrorMsg;
            if (pRequestFocus)
            {
                pEditText.RequestFocus();
            }
        }
        #endregion
    }
}
