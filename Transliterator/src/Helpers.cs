using System;
using System.Collections.Generic;
using System.Linq;

namespace Transliterator
{
    /// <summary>
    /// Static helpers shared by the transliteration classes.
    /// </summary>
    public class Helpers
    {
        #region Public Methods
        /// <summary>
        /// Create a Dictionary containing values from a string list
        /// </summary>
        /// <param name="aSource">List of values to put in Dictionary</param>
        /// <param name="tfValueFirst">True if value should be BEFORE key position in the string list</param>
        /// <param name="division">Position where the division occurs</param>
        public static Dictionary<String, String> CreateDictionary(string[] aSource, bool tfValueFirst, Int32 division)
        {
            Dictionary<String, String> d = new Dictionary<String, String>();
            foreach (string pair in aSource)
            {
                string key;
                string value;
                if(tfValueFirst)
                {
                    value = pair.Substring(0, division);
                    key = pair.Substring(division);
                }
                else
                {
                    key = pair.Substring(0, division);
                    value = pair.Substring(division);
                }
                d.Add(key, value);
            }

            return d;
        }

        #endregion
    }
}
