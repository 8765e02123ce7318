using System;
using System.Collections;

namespace Transliterator
{
    /// <summary>
    /// Arabic to Hebrew. Several Arabic letters collapse into one Hebrew letter, so this direction
    /// cannot be reversed.
    /// </summary>
    class ScriptTransliteratorArabicHebrew : ScriptTransliterator
     {
        #region Public Methods

        public override string Transliterate(string s)
        {
            ScriptArabic SArabic = new ScriptArabic();
            ScriptHebrew SHebrew = new ScriptHebrew();

            // The output letters are Hebrew and never match an Arabic input, so the order of the
            // steps does not change the result.
            // Handle the multiple values pointing to Hebrew Alef
            ArrayList aListOfChars = new ArrayList();
            aListOfChars.Add(SArabic.Alef);
            aListOfChars.Add(SArabic.Alef_HamzaAbove);            
            aListOfChars.Add(SArabic.Alef_HamzaBelow);
            aListOfChars.Add(SArabic.Alef_MaddaAbove);
            s = ReplaceCharacter(s, aListOfChars, SHebrew.Alef);

            aListOfChars = new ArrayList();
            aListOfChars.Add(SArabic.Ayin);
            aListOfChars.Add(SArabic.Ayin_Ghayin);
            s = ReplaceCharacter(s, aListOfChars, SHebrew.Ayin);
            s = ReplaceCharacter(s, SArabic.Bet, SHebrew.Bet);
            
            aListOfChars = new ArrayList();
            aListOfChars.Add(SArabic.Dalet);
            aListOfChars.Add(SArabic.Dalet_Fricative);
            s = ReplaceCharacter(s, aListOfChars, SHebrew.Dalet);
            
            s = ReplaceCharacter(s, SArabic.Fe, SHebrew.Pe);
            s = ReplaceCharacter(s, SArabic.Gimel, SHebrew.Gimel);
            
            aListOfChars = new ArrayList();
            aListOfChars.Add(SArabic.He);
            aListOfChars.Add(SArabic.He_TawMarbuta);
            s = ReplaceCharacter(s, aListOfChars, SHebrew.He);
         
            aListOfChars = new ArrayList();
            aListOfChars.Add(SArabic.Het);
            aListOfChars.Add(SArabic.Het_Hard);
            s = ReplaceCharacter(s, aListOfChars, SHebrew.Het);
            s = ReplaceCharacter(s, SArabic.Kaf, SHebrew.Kaf);
            s = ReplaceCharacter(s, SArabic.Lamed, SHebrew.Lamed);  
            s = ReplaceCharacter(s, SArabic.Mem, SHebrew.Mem);
            s = ReplaceCharacter(s, SArabic.Nun, SHebrew.Nun);
            s = ReplaceCharacter(s, SArabic.Quf, SHebrew.Quf);
            s = ReplaceCharacter(s, SArabic.Resh, SHebrew.Resh);
            
            aListOfChars = new ArrayList();
            aListOfChars.Add(SArabic.Sadi_Dad);
            aListOfChars.Add(SArabic.Sadi_Sad);
            s = ReplaceCharacter(s, aListOfChars, SHebrew.Sadi);            
            s = ReplaceCharacter(s, SArabic.Shin, SHebrew.Shin);
            // Sin goes to Samekh and Shin goes to Shin, as in the Hebrew to Arabic pairing.
            s = ReplaceCharacter(s, SArabic.Sin, SHebrew.Samekh);
            
            aListOfChars = new ArrayList();
            aListOfChars.Add(SArabic.Taw);
            aListOfChars.Add(SArabic.Taw_Fricative);
            s = ReplaceCharacter(s, aListOfChars, SHebrew.Taw);
            
            aListOfChars = new ArrayList();
            aListOfChars.Add(SArabic.Tet);
            aListOfChars.Add(SArabic.Tet_Fricative);
            s = ReplaceCharacter(s, aListOfChars, SHebrew.Tet);
            
            // Waw_HamzaAbove pointst to HebrewWaw. Alef_MaddaAbove is already covered by the multiple Alef statement
            aListOfChars = new ArrayList();
            aListOfChars.Add(SArabic.Waw);
            aListOfChars.Add(SArabic.Waw_HamzaAbove);
            s = ReplaceCharacter(s, aListOfChars, SHebrew.Waw);

            // Yud_HamzaAbove points to Hebrew Yud. Yud_AlefMaksura is the same letter as Hebrew Yud but with a diacritic in Arabic
            aListOfChars = new ArrayList();
            aListOfChars.Add(SArabic.Yud);
            aListOfChars.Add(SArabic.Yud_AlefMaksura);
            aListOfChars.Add(SArabic.Yud_HamzaAbove);
            s = ReplaceCharacter(s, aListOfChars, SHebrew.Yud);
            
            s = ReplaceCharacter(s, SArabic.Zayin, SHebrew.Zayin);


            return s;

        }

        #endregion
    }
}
