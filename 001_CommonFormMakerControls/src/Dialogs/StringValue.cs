/*
 * Wraps a string in an object with a settable Value property, so strings can be bound to a grid
 * column, and converts between plain string lists and lists of these wrappers.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace CommonFormMakerControls.Dialogs
{
    public class StringValue
    {
        #region Private Fields

        private string _value;

        #endregion Private Fields

        #region Public Properties

        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }

        #endregion Public Properties

        #region Public Constructors

        public StringValue(string s)
        {
            _value = s;
        }

        #endregion Public Constructors

        #region Public Methods

        /// <summary>
        /// Returns null for a null input; otherwise one wrapper per string, in order, nulls
        /// included. The 20 is only an initial capacity.
        /// </summary>
        public static List<StringValue> getStringValueList(List<string> aList)
        {
            List<StringValue> retVal = null;
            if (aList != null)
            {
                retVal = new List<StringValue>(20);
                foreach (string s in aList)
                {
                    StringValue val = new StringValue(s);
                    retVal.Add(val);
                }
            }
            return retVal;
        }

        /// <summary>
        /// Returns null for a null input; otherwise the non-null values in order, with duplicates
        /// removed and the first occurrence kept. Example: [.jpg, blank, .jpg, .png] gives [.jpg,
        /// .png].
        /// </summary>
        public static List<string> getStringList(BindingList<StringValue> aList)
        {
            List<string> retVal = null;
            if (aList != null)
            {
                retVal = new List<string>(20);
                foreach (StringValue val in aList)
                {
                    if (val != null && val.Value != null)
                    {
                        retVal.Add(val.Value);
                    }
                }
            }
            return retVal == null ? null : retVal.Distinct().ToList();
        }

        #endregion Public Methods
    }
}
