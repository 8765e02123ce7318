using System;
using System.Text.RegularExpressions;
using System.Collections;

namespace Transliterator
{
    /// <summary>
    /// Base for one direction between a pair of scripts. Each subclass rewrites the text one letter
    /// at a time.
    /// </summary>
    abstract class ScriptTransliterator
    {
        #region Public Methods

        public abstract String Transliterate(String sOriginalText);

        #endregion

        #region Protected Methods
        
        /// <summary>
        /// Each call rescans the whole string through Regex.Replace. The character is treated as a
        /// pattern, so it must not be a regex metacharacter.
        /// </summary>
        protected String ReplaceCharacter(String sOriginalText, Char cOriginalCharacter, Char cNewCharacter)
        {
            return Regex.Replace(sOriginalText, cOriginalCharacter.ToString(), cNewCharacter.ToString());
        }

        /// <summary>
        /// Replace a set of characters by a single value
        /// For e.g. in Arabic characters differ by position but have the same transliteration in other scripts 
        /// </summary>
        /// <param name="sOriginalText"></param>
        /// <param name="aListOfOriginalCharacters"></param>
        /// <param name="cNewCharacter"></param>
        /// <returns></returns>
        protected String ReplaceCharacter(String sOriginalText, ArrayList aListOfOriginalCharacters, Char cNewCharacter)
        {
            // Every item must be a boxed Char, or the foreach cast throws InvalidCastException.
            // Each item is replaced in turn, so an empty list returns the text unchanged.
            foreach (Char cOriginalCharacter in aListOfOriginalCharacters)
            {
                sOriginalText = ReplaceCharacter(sOriginalText, cOriginalCharacter, cNewCharacter);
            }
            return sOriginalText;
        }

        #endregion
    }
}
