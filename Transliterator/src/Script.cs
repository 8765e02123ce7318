using System;
using System.Text.RegularExpressions;

namespace Transliterator
{
    abstract class Script
    {
        #region Protected

        /// <summary>
        /// The character is used as a regex pattern, so it must not be a regex metacharacter.
        /// Letters are safe.
        /// </summary>
        protected String ReplaceCharacter( String s, Char oldc, Char newc)
        {
            return Regex.Replace( s, oldc.ToString(), newc.ToString());
        }

        /// <summary>
        /// oldc is a full regex pattern, so anchors such as '$' take effect.
        /// </summary>
        protected String ReplaceCharacters(String s, String oldc, String newc)
        {
            return Regex.Replace(s, oldc, newc);
        }

        #endregion

    }
}
