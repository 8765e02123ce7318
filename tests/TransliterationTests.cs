/*
 * Checks the Transliteration class directly, with no window: whole words in each supported
 * direction, which script pairs it accepts, that an unsupported pair returns the input unchanged,
 * the order and directions of its script table, and letter rules for final forms, folded Arabic
 * letters and characters outside the source alphabet. xUnit creates a new test class object for
 * each test, so every case gets its own fresh instance from the field.
 */
using System.Linq;
using Xunit;

namespace Transliterator.Tests
{
    public class TransliterationTests
    {
        Transliteration transliteration = new Transliteration();

        [Fact]
        public void HebrewToArabicPairsLettersByName()
        {
            Assert.Equal("شلوم سوس", transliteration.Transliterate("שלום סוס", "Hebrew", "Arabic"));
        }

        [Fact]
        public void HebrewToLatin()
        {
            Assert.Equal("šlwm 3wlm", transliteration.Transliterate("שלום עולם", "Hebrew", "Latin"));
        }

        [Fact]
        public void ArabicToHebrew()
        {
            Assert.Equal("סלאמ עליכמ", transliteration.Transliterate("سلام عليكم", "Arabic", "Hebrew"));
        }

        [Theory]
        [InlineData("Arabic", "Hebrew", true)]
        [InlineData("Arabic", "Latin", false)]
        [InlineData("Hebrew", "Arabic", true)]
        [InlineData("Hebrew", "Latin", true)]
        [InlineData("Hebrew", "Hebrew", false)]
        [InlineData("Latin", "Hebrew", false)]
        public void CanTransliterateOnlySupportedPairs(string sOriginalScript, string sTransliteratedScript, bool tfExpected)
        {
            // Hebrew to Hebrew is expected to be false, so a script paired with itself does not
            // count as a supported pair.
            Assert.Equal(tfExpected, transliteration.CanTransliterate(sOriginalScript, sTransliteratedScript));
        }

        [Theory]
        [InlineData("abc", "Latin", "Hebrew")]
        [InlineData("שלום", "Hebrew", "Hebrew")]
        [InlineData("سلام", "Arabic", "Latin")]
        public void UnsupportedPairHandsTextBack(string s, string sOriginalScript, string sTransliteratedScript)
        {
            Assert.Equal(s, transliteration.Transliterate(s, sOriginalScript, sTransliteratedScript));
        }

        [Fact]
        public void ScriptsAndDirectionsComeFromSetting()
        {
            // The keys and values are joined in enumeration order, so this checks the order of the
            // dictionary's entries as well as their directions.
            Assert.Equal("Latin=LR Hebrew=RL Arabic=RL", string.Join(" ", transliteration.dictScripts.Select(kvp => kvp.Key + "=" + kvp.Value)));
        }

        [Theory]
        [InlineData("Arabic", "ككممننففصص")]
        [InlineData("Latin", "kkmmnnppşş")]
        public void FinalFormsBecomeNormalAnywhere(string sTransliteratedScript, string sExpected)
        {
            // The input alternates each final form with its normal form, so each expected pair is
            // one letter written twice.
            Assert.Equal(sExpected, transliteration.Transliterate("ךכםמןנףפץצ", "Hebrew", sTransliteratedScript));
        }

        [Fact]
        public void ArabicLettersFoldIntoOneHebrewLetter()
        {
            Assert.Equal("אאאא עע דד הה חח צצ תת טט וו ייי ש ס",
                transliteration.Transliterate("اأإآ عغ دذ هة حخ صض تث طظ وؤ يىئ ش س", "Arabic", "Hebrew"));
        }

        [Theory]
        [InlineData("Hebrew", "Arabic", "ב 1,x.", "ب 1,x.")]
        [InlineData("Hebrew", "Latin", "ב 1,x.", "b 1,x.")]
        [InlineData("Arabic", "Hebrew", "ب 1,x.ء", "ב 1,x.ء")]
        public void OtherCharactersPassThrough(string sOriginalScript, string sTransliteratedScript, string s, string sExpected)
        {
            // Digits, the space, the comma, Latin letters and the period come through unchanged,
            // and for Arabic to Hebrew so does the last Arabic sign.
            Assert.Equal(sExpected, transliteration.Transliterate(s, sOriginalScript, sTransliteratedScript));
        }
    }
}
