namespace Ixtelin.Synapse3.Model.Tests
{
    using System.IO;
    using Contract.Common;
    using Ixtelin.Synapse3.Common;
    using Xunit;

    /// <summary>
    /// Tests of a profile's button assignments, device profile and translated name.
    /// </summary>
    public class MouseProfileTests
    {
        /// <summary>
        /// Creates a profile while the button assignment file holds the given text, then puts back what was there.
        /// </summary>
        /// <param name="text">The file's text.</param>
        /// <returns>The <see cref="MouseProfile"/>.</returns>
        private static MouseProfile CreateWithButtonFile(string text)
        {
            var path = Path.Combine(Path.GetDirectoryName(typeof(MouseProfile).Assembly.Location), "..", "ButtonAssignmentList.txt");
            var saved = File.Exists(path) ? File.ReadAllText(path) : null;
            try
            {
                File.WriteAllText(path, text);
                return new MouseProfile();
            }
            finally
            {
                if (saved == null)
                {
                    File.Delete(path);
                }
                else
                {
                    File.WriteAllText(path, saved);
                }
            }
        }

        /// <summary>
        /// A profile reads its button groups from the folder above the assembly's folder.
        /// </summary>
        [Fact]
        public void ProfileReadsButtonGroupsFromFolderAboveAssembly()
        {
            Assert.Equal(2, CreateWithButtonFile("[{}, {}]").GetSetButtonGroup.Count);
        }

        /// <summary>
        /// A malformed button file leaves the list empty.
        /// </summary>
        [Fact]
        public void MalformedButtonFileLeavesListEmpty()
        {
            Assert.Empty(CreateWithButtonFile("[{").GetSetButtonGroup);
        }

        /// <summary>
        /// A device profile gives the profile its name and tells the change.
        /// </summary>
        [Fact]
        public void DeviceProfileGivesItsNameToProfile()
        {
            var profile = new MouseProfile();
            var fps = new Profile { Name = "FPS" };
            var moba = new Profile { Name = "MOBA" };
            profile.DeviceProfile = fps;
            var changes = MouseModelTests.Listen(profile);

            profile.DeviceProfile = moba;

            Assert.Equal("MOBA", profile.ProfileNameLocal);
            Assert.Equal(2, changes.Count);
            MouseModelTests.AssertChange(changes[0], "ProfileNameLocal", "FPS", "MOBA");
            MouseModelTests.AssertChange(changes[1], "DeviceProfile", fps, moba);
        }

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
