/*
 * Defines the Arabic letters twice, once as Unicode code points in an enum and once as char
 * fields. The Arabic to Hebrew transliterator reads the char fields as the characters it searches
 * for. Each field passes its enum value to Char.ConvertFromUtf32 and keeps the first UTF-16 unit.
 * Every value lies in the Basic Multilingual Plane, so that one unit is the whole letter. These
 * are instance fields, so each new ScriptArabic computes them again.
 */
using System;

namespace Transliterator
{
    class ScriptArabic : Script
    {
        /// <summary>
        /// Code points of the Arabic block, from Hamza 0x621 up to Yud 0x64A. No member takes 0x63B
        /// to 0x640, so Fe at 0x641 comes straight after Ayin_Ghayin at 0x63A.
        /// </summary>
        public enum Characters{
            Hamza=0x621,
            Alef_MaddaAbove=0x622,
            Alef_HamzaAbove=0x623,
            Waw_HamzaAbove=0x624,
            Alef_HamzaBelow=0x625,
            Yud_HamzaAbove=0x626,
            Alef=0x627,
            Bet=0x628,
            He_TawMarbuta=0x629,
            Taw=0x62A,
            Taw_Fricative=0x62B,
            Gimel=0x62C,
            Het=0x62D,
            Het_Hard=0x62E,
            Dalet=0x62F,
            Dalet_Fricative=0x630,
            Resh=0x631,
            Zayin=0x632,
            Sin=0x633,
            Shin=0x634,
            Sadi_Sad=0x635,
            Sadi_Dad=0x636,
            Tet=0x637,
            Tet_Fricative=0x638,
            Ayin=0x639,
            Ayin_Ghayin=0x63A,
            Fe=0x641,
            Quf=0x642,
            Kaf=0x643,
            Lamed=0x644,
            Mem=0x645,
            Nun=0x646,
            He=0x647,
            Waw=0x648,
            Yud_AlefMaksura=0x649,
            Yud=0x64A
       }

        /// <summary>
        /// Hamza is in none of the replacement lists of the Arabic to Hebrew transliterator, so
        /// that transliterator leaves it unchanged.
        /// </summary>
        public char Hamza = Char.ConvertFromUtf32((Int32)Characters.Hamza)[0];
        /// <summary>
        /// Alef_MaddaAbove, Alef_HamzaAbove and Alef_HamzaBelow are grouped with Alef, and all of
        /// them become Hebrew Alef.
        /// </summary>
        public char Alef_MaddaAbove  = Char.ConvertFromUtf32((Int32)Characters.Alef_MaddaAbove )[0];
        public char Alef_HamzaAbove  = Char.ConvertFromUtf32((Int32)Characters.Alef_HamzaAbove )[0];
        public char Waw_HamzaAbove  = Char.ConvertFromUtf32((Int32)Characters.Waw_HamzaAbove )[0];
        public char Alef_HamzaBelow  = Char.ConvertFromUtf32((Int32)Characters.Alef_HamzaBelow )[0];
        public char Yud_HamzaAbove  = Char.ConvertFromUtf32((Int32)Characters.Yud_HamzaAbove )[0];
        public char Alef  = Char.ConvertFromUtf32((Int32)Characters.Alef )[0];
        public char Bet  = Char.ConvertFromUtf32((Int32)Characters.Bet )[0];
        /// <summary>
        /// He_TawMarbuta is folded together with He into Hebrew He.
        /// </summary>
        public char He_TawMarbuta  = Char.ConvertFromUtf32((Int32)Characters.He_TawMarbuta )[0];
        public char Taw  = Char.ConvertFromUtf32((Int32)Characters.Taw )[0];
        public char Taw_Fricative  = Char.ConvertFromUtf32((Int32)Characters.Taw_Fricative )[0];
        public char Gimel  = Char.ConvertFromUtf32((Int32)Characters.Gimel )[0];
        public char Het  = Char.ConvertFromUtf32((Int32)Characters.Het )[0];
        public char Het_Hard  = Char.ConvertFromUtf32((Int32)Characters.Het_Hard )[0];
        public char Dalet  = Char.ConvertFromUtf32((Int32)Characters.Dalet )[0];
        public char Dalet_Fricative  = Char.ConvertFromUtf32((Int32)Characters.Dalet_Fricative )[0];
        public char Resh  = Char.ConvertFromUtf32((Int32)Characters.Resh )[0];
        public char Zayin  = Char.ConvertFromUtf32((Int32)Characters.Zayin )[0];
        /// <summary>
        /// Sin becomes Hebrew Samekh, while Shin becomes Hebrew Shin.
        /// </summary>
        public char Sin  = Char.ConvertFromUtf32((Int32)Characters.Sin )[0];
        public char Shin  = Char.ConvertFromUtf32((Int32)Characters.Shin )[0];
        public char Sadi_Sad  = Char.ConvertFromUtf32((Int32)Characters.Sadi_Sad )[0];
        public char Sadi_Dad  = Char.ConvertFromUtf32((Int32)Characters.Sadi_Dad )[0];
        public char Tet  = Char.ConvertFromUtf32((Int32)Characters.Tet )[0];
        public char Tet_Fricative  = Char.ConvertFromUtf32((Int32)Characters.Tet_Fricative )[0];
        public char Ayin  = Char.ConvertFromUtf32((Int32)Characters.Ayin )[0];
        public char Ayin_Ghayin  = Char.ConvertFromUtf32((Int32)Characters.Ayin_Ghayin )[0];
        public char Fe  = Char.ConvertFromUtf32((Int32)Characters.Fe )[0];
        public char Quf  = Char.ConvertFromUtf32((Int32)Characters.Quf )[0];
        public char Kaf  = Char.ConvertFromUtf32((Int32)Characters.Kaf )[0];
        public char Lamed  = Char.ConvertFromUtf32((Int32)Characters.Lamed )[0];
        public char Mem  = Char.ConvertFromUtf32((Int32)Characters.Mem )[0];
        public char Nun  = Char.ConvertFromUtf32((Int32)Characters.Nun )[0];
        public char He  = Char.ConvertFromUtf32((Int32)Characters.He )[0];
        public char Waw  = Char.ConvertFromUtf32((Int32)Characters.Waw )[0];
        /// <summary>
        /// Yud_AlefMaksura, Yud and Yud_HamzaAbove all become Hebrew Yud.
        /// </summary>
        public char Yud_AlefMaksura  = Char.ConvertFromUtf32((Int32)Characters.Yud_AlefMaksura )[0];
        public char Yud  = Char.ConvertFromUtf32((Int32)Characters.Yud )[0];
    }
}
