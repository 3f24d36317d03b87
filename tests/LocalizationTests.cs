/*
 * Builds LocalizedString values from language-keyed tables and checks which string
 * ResolveWithLanguageId returns, including its fallbacks.
 */
using Bewildered;
using Host;
using JaldaLor.ShopSimulatorModding.Localization;
using Xunit;

namespace JaldaLor.ShopSimulatorModding.Tests
{
    public class LocalizationTests
    {
        private static string Resolve(UDictionary<LanguageId, string> strings, LanguageId languageId)
        {
            LocalizedString localizedString = new LocalizedString();
            Inspector.Set(localizedString, "localizedStrings", strings);
            // The resolver takes the language as an int, so the enum is cast.
            return localizedString.ResolveWithLanguageId((int)languageId);
        }

        [Fact]
        public void ResolvesTheAskedLanguage()
        {
            var strings = new UDictionary<LanguageId, string> { { LanguageId.English, "Milk" }, { LanguageId.German, "Milch" } };

            Assert.Equal("Milch", Resolve(strings, LanguageId.German));
        }

        [Fact]
        public void FallsBackToEnglishThenFirstNonBlankThenEmpty()
        {
            // A blank German entry falls back to English; with English empty and German blank, the
            // first non-blank entry wins, French here, though Spanish was asked; with nothing
            // non-blank, or no entries at all, the result is the empty string, not null.
            Assert.Equal("Milk", Resolve(new UDictionary<LanguageId, string> { { LanguageId.German, " " }, { LanguageId.English, "Milk" } }, LanguageId.German));
            Assert.Equal("Lait", Resolve(new UDictionary<LanguageId, string> { { LanguageId.English, "" }, { LanguageId.German, " " }, { LanguageId.French, "Lait" } }, LanguageId.Spanish));
            Assert.Equal("", Resolve(new UDictionary<LanguageId, string> { { LanguageId.German, " " } }, LanguageId.German));
            Assert.Equal("", Resolve(new UDictionary<LanguageId, string>(), LanguageId.English));
        }
    }
}
