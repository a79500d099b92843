namespace Ixtelin.Synapse3.Model.Tests
{
    using Ixtelin.Synapse3.Common;
    using Xunit;

    /// <summary>
    /// Tests of a profile's translated name.
    /// </summary>
    public class MouseProfileTests
    {
        /// <summary>
        /// The translated name comes from the dictionary of the current culture; no language key changes nothing.
        /// </summary>
        [Fact]
        public void TranslationFollowsCurrentCulture()
        {
            var settings = ApplicationSetting.GetApplicationSettingInstance();
            settings.EnglishDictionary["PROFILE_FPS"] = "Shooter";
            settings.OthersDictionary["PROFILE_FPS"] = "Tireur";
            var profile = new MouseProfile { DragProfileLanguageKey = "PROFILE_FPS" };
            var untranslated = new MouseProfile { ProfileNameLocal = "Mine" };
            var changes = MouseModelTests.Listen(untranslated);

            settings.CurrentCulture = "en-US";
            profile.UpdateTranslations();
            Assert.Equal("Shooter", profile.ProfileNameLocal);
            settings.CurrentCulture = "fr-FR";
            profile.UpdateTranslations();
            untranslated.UpdateTranslations();

            Assert.Equal("Tireur", profile.ProfileNameLocal);
            Assert.Equal("Mine", untranslated.ProfileNameLocal);
            Assert.Empty(changes);
        }
    }
}
