/*
 * Converts Hebrew text to Arabic letter by letter. DeSofit first turns every final form into its
 * normal letter, so the replacements that follow need only map the normal Hebrew letters. Each
 * later step swaps one Hebrew letter for one Arabic letter on the string returned by the step
 * before.
 */
namespace Transliterator
{
    class ScriptTransliteratorHebrewArabic : ScriptTransliterator
    {
        /// <summary>
        /// Characters that are not Hebrew letters pass through unchanged.
        /// </summary>
        public override string Transliterate(string s)
        {
            // Both script objects are created anew on each call and are used only for their letter
            // values.
            ScriptArabic SArabic = new ScriptArabic();
            ScriptHebrew SHebrew = new ScriptHebrew();

            // Remove any sofit character
            s = SHebrew.DeSofit(s);

            // Set Arabic
            s = ReplaceCharacter(s, SHebrew.Alef, SArabic.Alef);
            s = ReplaceCharacter(s, SHebrew.Ayin, SArabic.Ayin);
            s = ReplaceCharacter(s, SHebrew.Bet, SArabic.Bet);
            s = ReplaceCharacter(s, SHebrew.Dalet, SArabic.Dalet);
            s = ReplaceCharacter(s, SHebrew.Pe, SArabic.Fe);
            s = ReplaceCharacter(s, SHebrew.Gimel, SArabic.Gimel);
            s = ReplaceCharacter(s, SHebrew.He, SArabic.He);
            s = ReplaceCharacter(s, SHebrew.Het, SArabic.Het);    
            s = ReplaceCharacter(s, SHebrew.Kaf, SArabic.Kaf);
            s = ReplaceCharacter(s, SHebrew.Lamed, SArabic.Lamed);
            s = ReplaceCharacter(s, SHebrew.Mem, SArabic.Mem);
            s = ReplaceCharacter(s, SHebrew.Nun, SArabic.Nun);
            s = ReplaceCharacter(s, SHebrew.Quf, SArabic.Quf);
            s = ReplaceCharacter(s, SHebrew.Resh, SArabic.Resh);
            // Sadi always becomes Sad, so Arabic Dad, which the Arabic to Hebrew direction also
            // maps to Sadi, is never produced here.
            s = ReplaceCharacter(s, SHebrew.Sadi, SArabic.Sadi_Sad);
            s = ReplaceCharacter(s, SHebrew.Shin, SArabic.Shin);
            s = ReplaceCharacter(s, SHebrew.Samekh, SArabic.Sin);
            s = ReplaceCharacter(s, SHebrew.Taw, SArabic.Taw);
            s = ReplaceCharacter(s, SHebrew.Tet, SArabic.Tet);
            s = ReplaceCharacter(s, SHebrew.Waw, SArabic.Waw);
            s = ReplaceCharacter(s, SHebrew.Yud, SArabic.Yud);  
            s = ReplaceCharacter(s, SHebrew.Zayin, SArabic.Zayin);
            return s;
        }
    }
}
