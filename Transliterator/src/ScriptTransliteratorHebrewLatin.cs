/*
 * Turns Hebrew letters into Latin ones. It first rewrites every final form to its normal form,
 * then replaces each normal letter with one Latin character, one letter at a time.
 */
namespace Transliterator
{
    class ScriptTransliteratorHebrewLatin : ScriptTransliterator
    {
        #region Public Methods
        public override string Transliterate(string s)
        {
            // Needed only for its letter fields and for DeSofit.
            ScriptHebrew SHebrew = new ScriptHebrew();

            // Remove any sofit character
            s = SHebrew.DeSofit(s);

            // Set Latin
            s = ReplaceCharacter(s, SHebrew.Alef, '\'');           
            // Each output is a Latin character that matches none of the Hebrew patterns, so the
            // order of these steps does not change the result. For example, Shin, Lamed, Waw,
            // Mem_Sofit becomes Shin, Lamed, Waw, Mem after DeSofit, and then becomes "šlwm".
            // Characters that are not mapped, such as spaces, digits and Latin text, pass through
            // unchanged.
            s = ReplaceCharacter(s, SHebrew.Ayin, '3');
            s = ReplaceCharacter(s, SHebrew.Bet, 'b');
            s = ReplaceCharacter(s, SHebrew.Dalet, 'd');
            s = ReplaceCharacter(s, SHebrew.Pe, 'p');
            s = ReplaceCharacter(s, SHebrew.Gimel, 'g');
            s = ReplaceCharacter(s, SHebrew.He, 'h');
            s = ReplaceCharacter(s, SHebrew.Het, 'ħ');            
            s = ReplaceCharacter(s, SHebrew.Kaf, 'k');
            s = ReplaceCharacter(s, SHebrew.Lamed, 'l');
            s = ReplaceCharacter(s, SHebrew.Mem, 'm');
            s = ReplaceCharacter(s, SHebrew.Nun, 'n');
            s = ReplaceCharacter(s, SHebrew.Quf, 'q');
            s = ReplaceCharacter(s, SHebrew.Resh, 'r');
            s = ReplaceCharacter(s, SHebrew.Sadi, 'ş');
            s = ReplaceCharacter(s, SHebrew.Shin, 'š');
            s = ReplaceCharacter(s, SHebrew.Samekh, 's');
            s = ReplaceCharacter(s, SHebrew.Taw, 't');
            s = ReplaceCharacter(s, SHebrew.Tet, 'ť');
            s = ReplaceCharacter(s, SHebrew.Waw, 'w');
            s = ReplaceCharacter(s, SHebrew.Yud, 'y');
            s = ReplaceCharacter(s, SHebrew.Zayin, 'z');
            return s;
        }
        #endregion
    }
}
