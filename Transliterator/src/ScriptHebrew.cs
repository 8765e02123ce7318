/*
 * Defines the Hebrew letters as char fields, which the Hebrew transliterators and the DeSofit and
 * Sofit helpers use. Alef through Yud are built from the Characters enum with
 * Char.ConvertFromUtf32, keeping the first UTF-16 unit. From Kaf_Sofit onward, each field is cast
 * from a literal code point, so these fields read only the first ten enum members.
 */
using System;

namespace Transliterator
{
    partial class ScriptHebrew : Script
    {
        public enum Characters{
            Alef=0x5D0,
            Bet=0x5D1,
            Gimel=0x5D2,
            Dalet=0x5D3,
            He=0x5D4,
            Waw=0x5D5,
            Zayin=0x5D6,
            Het=0x5D7,
            Tet=0x5D8,
            Yud=0x5D9,
            Kaf=0x5DB,
            Lamed=0x5DC,
            Mem=0x5DE,
            Nun=0x5E1,
            Samekh=0x5E2,
            Ayin=0x5E3,
            Pe=0x5E5,
            Sadi=0x5E7,
            Quf=0x5E8,
            Resh=0x5E9,
            Shin=0x5EA,
            Taw=0x5EB
        }
        public char Alef = Char.ConvertFromUtf32((Int32)Characters.Alef)[0];        
        public char Bet = Char.ConvertFromUtf32((Int32)Characters.Bet)[0];
        public char Gimel = Char.ConvertFromUtf32((Int32)Characters.Gimel)[0];
        public char Dalet = Char.ConvertFromUtf32((Int32)Characters.Dalet)[0];
        public char He = Char.ConvertFromUtf32((Int32)Characters.He)[0];
        public char Waw = Char.ConvertFromUtf32((Int32)Characters.Waw)[0];
        public char Zayin = Char.ConvertFromUtf32((Int32)Characters.Zayin)[0];
        public char Het = Char.ConvertFromUtf32((Int32)Characters.Het)[0];
        public char Tet = Char.ConvertFromUtf32((Int32)Characters.Tet)[0];
        public char Yud = Char.ConvertFromUtf32((Int32)Characters.Yud)[0];

        /// <summary>
        /// Each final form sits one code point below its normal form, for example Kaf_Sofit 0x5DA
        /// and Kaf 0x5DB. DeSofit and Sofit swap only the Kaf, Mem, Nun, Pe and Sadi pairs.
        /// </summary>
        public char Kaf_Sofit = (char)0x5DA;
        public char Kaf = (char)0x5DB;
        public char Lamed = (char)0x5DC;
        public char Mem_Sofit = (char)0x5DD;
        public char Mem = (char)0x5DE;
        public char Nun_Sofit = (char)0x5DF;
        public char Nun = (char)0x5E0;
        /// <summary>
        /// Samekh has no final-form field, so DeSofit leaves it as it is and the Latin
        /// transliterator turns it into a plain s.
        /// </summary>
        public char Samekh = (char)0x5E1; 
        public char Ayin = (char)0x5E2;
        public char Pe_Sofit = (char)0x5E3;
        public char Pe = (char)0x5E4;
        public char Sadi_Sofit = (char)0x5E5;
        public char Sadi = (char)0x5E6;
        public char Quf = (char)0x5E7;
        public char Resh = (char)0x5E8;
        public char Shin = (char)0x5E9;
        public char Taw = (char)0x5EA;
    }
}
