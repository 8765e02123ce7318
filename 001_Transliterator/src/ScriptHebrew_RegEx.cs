namespace Transliterator
{
    partial class ScriptHebrew
    {
        /// <summary>
        /// Functions that contain RegEx statements.
        /// </summary>
        public string DeSofit(string s)
        {
            // Every final form becomes its normal form wherever it appears. The transliterators
            // call this first so they only need to map normal letters.
            s = ReplaceCharacter(s, Kaf_Sofit, Kaf);
            s = ReplaceCharacter(s, Mem_Sofit, Mem);
            s = ReplaceCharacter(s, Nun_Sofit, Nun);
            s = ReplaceCharacter(s, Pe_Sofit, Pe);
            s = ReplaceCharacter(s, Sadi_Sofit, Sadi);
            return s;
        }
        
        /// <summary>
        /// Replaces a final form only when it is followed by a space or sits at the end of the
        /// string ('$' is a regex anchor here). A final form followed by punctuation or a newline
        /// is left unchanged.
        /// </summary>
        public string Sofit(string s)
        {
            s = ReplaceCharacters(s, Kaf_Sofit.ToString() + ' ', Kaf.ToString() + ' ');
            s = ReplaceCharacters(s, Kaf_Sofit.ToString() + '$', Kaf.ToString());
            s = ReplaceCharacters(s, Mem_Sofit.ToString() + ' ', Mem.ToString() + ' ');
            s = ReplaceCharacters(s, Mem_Sofit.ToString() + '$', Mem.ToString());
            s = ReplaceCharacters(s, Nun_Sofit.ToString() + ' ', Nun.ToString() + ' ');
            s = ReplaceCharacters(s, Nun_Sofit.ToString() + '$', Nun.ToString());
            s = ReplaceCharacters(s, Pe_Sofit.ToString() + ' ', Pe.ToString() + ' ');
            s = ReplaceCharacters(s, Pe_Sofit.ToString() + '$', Pe.ToString());
            s = ReplaceCharacters(s, Sadi_Sofit.ToString() + ' ', Sadi.ToString() + ' ');
            s = ReplaceCharacters(s, Sadi_Sofit.ToString() + '$', Sadi.ToString());
            return s;
        }
    }
}
