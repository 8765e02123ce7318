/*
 * Simple library to translieterate Hebrew to other cultural scripts
 * 
 *
 */

using System;
using System.Collections.Generic;

namespace Transliterator
{
    public class Transliteration
    {
        /// <summary>
        /// Splits the Scripts setting on ';' and keeps the first two characters of each entry as
        /// the value and the rest as the key. With the default setting "LRLatin;RLHebrew;RLArabic"
        /// this gives Latin to LR, Hebrew to RL and Arabic to RL. A repeated script name makes
        /// Dictionary.Add throw.
        /// </summary>
        public Dictionary<String, String> dictScripts = Helpers.CreateDictionary(Properties.Settings.Default.Scripts.Split(';'), true, 2);
        
        /// <summary>
        /// Returns true only for Arabic to Hebrew, Hebrew to Arabic and Hebrew to Latin. The names
        /// are compared exactly, so "hebrew" returns false.
        /// </summary>
        public bool CanTransliterate(String sOriginalScript, String sTransliteratedScript)
        {
            // Assume false until found otherwise
            if (sOriginalScript.Equals("Arabic"))
            {
                if (sTransliteratedScript.Equals("Hebrew"))
                {
                    return true;
                }
                return false;
            }

            if (sOriginalScript.Equals("Hebrew"))
            {
                if (sTransliteratedScript.Equals("Arabic"))
                {
                    return true;
                }
                if (sTransliteratedScript.Equals("Latin"))
                {
                    return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Sends the text to the transliterator for the source script. For any source that has no
        /// transliterator, including the pairs that CanTransliterate rejects, the text comes back
        /// unchanged instead of raising an error.
        /// </summary>
        public String Transliterate(String s, String sOriginalScript, String sTransliteratedScript)
        {
            if (sOriginalScript.Equals("Arabic"))
            {
                return TransliterateFromArabic(s, sTransliteratedScript);
            }
            if (sOriginalScript.Equals("Hebrew"))
            {
                return TransliterateFromHebrew(s, sTransliteratedScript);
            }
            return s;
        }
      
        #region Private Methods
        /// <summary>
        /// A target other than Arabic or Latin returns the text unchanged. Each call creates a new
        /// transliterator.
        /// </summary>
        string TransliterateFromHebrew(string s,string sTransliteratedScript)
        {
            if (sTransliteratedScript.Equals("Arabic"))
            {
                ScriptTransliteratorHebrewArabic HebrewArabicTransliterator = new ScriptTransliteratorHebrewArabic();
                return HebrewArabicTransliterator.Transliterate(s);
            }
            if (sTransliteratedScript.Equals("Latin"))
            {
                ScriptTransliteratorHebrewLatin HebrewLatinTransliterator = new ScriptTransliteratorHebrewLatin();
                return HebrewLatinTransliterator.Transliterate(s);
            }
            return s;
        }
        /// <summary>
        /// Hebrew is the only target handled here; any other target returns the text unchanged.
        /// </summary>
        String TransliterateFromArabic(string s, string sTransliteratedScript)
        {
            if (sTransliteratedScript.Equals("Hebrew"))
            {
                ScriptTransliteratorArabicHebrew ArabicHebrewTransliterator = new ScriptTransliteratorArabicHebrew();
                return ArabicHebrewTransliterator.Transliterate(s);
            }
            return s;
        }

        #endregion

    }
}
