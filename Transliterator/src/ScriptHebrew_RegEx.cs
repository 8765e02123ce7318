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
        /// Turns a normal letter into its final form only when it is followed by a space or sits at
        /// the end of the string ('$' is a regex anchor here). A letter followed by punctuation or a
        /// newline is left unchanged.
        /// </summary>
        public string Sofit(string s)
        {
            s = ReplaceCharacters(s, Kaf.ToString() + ' ', Kaf_Sofit.ToString() + ' ');
            s = ReplaceCharacters(s, Kaf.ToString() + '$', Kaf_Sofit.ToString());
            s = ReplaceCharacters(s, Mem.ToString() + ' ', Mem_Sofit.ToString() + ' ');
            s = ReplaceCharacters(s, Mem.ToString() + '$', Mem_Sofit.ToString());
            s = ReplaceCharacters(s, Nun.ToString() + ' ', Nun_Sofit.ToString() + ' ');
            s = ReplaceCharacters(s, Nun.ToString() + '$', Nun_Sofit.ToString());
            s = ReplaceCharacters(s, Pe.ToString() + ' ', Pe_Sofit.ToString() + ' ');
            s = ReplaceCharacters(s, Pe.ToString() + '$', Pe_Sofit.ToString());
            s = ReplaceCharacters(s, Sadi.ToString() + ' ', Sadi_Sofit.ToString() + ' ');
            s = ReplaceCharacters(s, Sadi.ToString() + '$', Sadi_Sofit.ToString());
            return s;
        }
    }
}
