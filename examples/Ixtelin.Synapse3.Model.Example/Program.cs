namespace Ixtelin.Synapse3.Model.Example
{
    using System;
    using System.ComponentModel;
    using Contract.Common;
    using Ixtelin.Synapse3.Common;
    using Ixtelin.Synapse3.Model;

    /// <summary>
    /// Defines the <see cref="Program" />, which does a caller's part with the mouse models.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// The Main.
        /// </summary>
        public static void Main()
        {
            // The program that uses the models sets the current device, the culture and the dictionaries.
            var settings = ApplicationSetting.GetApplicationSettingInstance();
            settings.CurrentDevice = new Device { Name = "Example Mouse" };
            settings.CurrentCulture = "en-US";
            settings.EnglishDictionary["PROFILE_FPS"] = "Shooter";

            var model = new MouseModel();
            model.PropertyChanged += PrintChange;

            var fps = new MouseProfile { DeviceProfile = new Profile { Name = "FPS" } };
            var moba = new MouseProfile { DeviceProfile = new Profile { Name = "MOBA" } };
            fps.PropertyChanged += PrintChange;
            model.GetProfileList.Add(fps);
            model.GetProfileList.Add(moba);
            model.SelectedProfile = moba;

            fps.DragProfileLanguageKey = "PROFILE_FPS";
            fps.UpdateTranslations();

            model.MouseOnBoardMemoryList.Add(new MouseOnBoardMemory { Profile = fps, ProfileAssigned = true, Index = 1 });
            var macro = new MouseStoredMacros { MacroName = "Reload", RequiredMem = 1.5 };
            macro.ProfileNames.Add(fps.ProfileNameLocal);
            model.MouseStoredMacrosList.Add(macro);
            model.AvailableMem = 62.5;

            Console.WriteLine($"Device: {model.DeviceName}");
            foreach (var profile in model.GetProfileList)
            {
                Console.WriteLine($"Profile: {profile.ProfileNameLocal} ({profile.DeviceProfile.Name}), {profile.GetSetButtonGroup.Count} button group(s)");
            }

            Console.WriteLine($"Selected: {model.SelectedProfile.ProfileNameLocal}");
            foreach (var slot in model.MouseOnBoardMemoryList)
            {
                Console.WriteLine($"On-board slot {slot.Index}: {slot.Profile.ProfileNameLocal}");
            }

            foreach (var stored in model.MouseStoredMacrosList)
            {
                Console.WriteLine($"Macro: {stored.MacroName}, {stored.RequiredMem}, for {string.Join(", ", stored.ProfileNames)}");
            }

            Console.WriteLine($"Free memory: {model.AvailableMem}");
        }

        /// <summary>
        /// Prints a change with its old and new value.
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="PropertyChangedEventArgs"/>.</param>
        private static void PrintChange(object sender, PropertyChangedEventArgs e)
        {
            var change = (PropertyChangedExtendedEventArgs)e;
            Console.WriteLine($"{sender.GetType().Name}.{e.PropertyName}: {Describe(change.OldValue)} -> {Describe(change.NewValue)}");
        }

        /// <summary>
        /// Describes a value for printing.
        /// </summary>
        /// <param name="value">The value<see cref="object"/>.</param>
        /// <returns>The <see cref="string"/>.</returns>
        private static string Describe(object value)
        {
            return value is MouseProfile profile ? $"profile {profile.ProfileNameLocal}" : value?.ToString() ?? "null";
        }
    }
}
