/*
 * Unit tests pinning Localization's behaviour: how a language code selects strings, that each
 * supported language fills every key, and that lookups of absent keys throw.
 */
using System.Collections.Generic;
using Xunit;

namespace installer_binary.Tests
{
    public class LocalizationTests
    {
        /// <summary>
        /// The nine keys every supported language must define; EveryLanguageSetsAllNineKeys checks
        /// that each is non-empty.
        /// </summary>
        static readonly string[] s_Keys =
        {
            "APPLICATION_NAME", "INSTALL_PATH_TEXT", "INSTALL_BUTTON_TEXT", "MSVC_REDIST_POPUP_TITLE",
            "MSVC_REDIST_POPUP_TEXT", "START_BUTTON_TEXT", "ERROR_TITLE", "NOT_ENOUGH_STORAGE", "CONFIG_NAME",
        };

        /// <summary>
        /// Codes match in any case, and GetLocale returns the code upper-cased even when it is
        /// unknown. For example, "fr" yields locale FR but the English name, and an empty code
        /// yields an empty locale with English strings.
        /// </summary>
        [Theory]
        [InlineData("hu", "HU", "Land of Heroes Telepítő")]
        [InlineData("Ro", "RO", "Instalator Land of Heroes")]
        [InlineData("TR", "TR", "Land of Heroes Yükleyici")]
        [InlineData("de", "DE", "Land of Heroes Installateur")]
        [InlineData("pl", "PL", "Land of Heroes Instalator")]
        [InlineData("es", "ES", "Instalador de Land of Heroes")]
        [InlineData("fr", "FR", "Land of Heroes Installer")]
        [InlineData("", "", "Land of Heroes Installer")]
        public void CodePicksLanguageAnyCaseAndUnknownFallsBackToEnglish(string stCode, string stLocale, string stName)
        {
            Localization localization = new Localization(stCode);

            Assert.Equal(stLocale, localization.GetLocale());
            Assert.Equal(stName, localization.GetString("APPLICATION_NAME"));
        }

        [Theory]
        [InlineData("EN")]
        [InlineData("HU")]
        [InlineData("RO")]
        [InlineData("TR")]
        [InlineData("DE")]
        [InlineData("PL")]
        [InlineData("ES")]
        public void EveryLanguageSetsAllNineKeys(string stCode)
        {
            Localization localization = new Localization(stCode);

            foreach (string stKey in s_Keys)
                Assert.False(string.IsNullOrEmpty(localization.GetString(stKey)), stKey);
        }

        [Fact]
        public void UnknownOrMiscasedKeyThrows()
        {
            Localization localization = new Localization("de");

            // Key lookup is exact: an undefined key and a lower-cased known key both raise
            // KeyNotFoundException.
            Assert.Throws<KeyNotFoundException>(() => localization.GetString("WELCOME_TEXT"));
            Assert.Throws<KeyNotFoundException>(() => localization.GetString("application_name"));
        }
    }
}
