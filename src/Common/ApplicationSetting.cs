namespace Ixtelin.Synapse3.Common
{
    using System.Collections.Generic;

    /// <summary>
    /// Defines the <see cref="ApplicationSetting" />, the application's shared settings, set by the program that uses the models.
    /// </summary>
    public class ApplicationSetting
    {
        /// <summary>
        /// Defines the Instance.
        /// </summary>
        private static readonly ApplicationSetting Instance = new ApplicationSetting();

        /// <summary>
        /// Gets or sets the CurrentDevice.
        /// </summary>
        public object CurrentDevice { get; set; }

        /// <summary>
        /// Gets or sets the CurrentCulture.
        /// </summary>
        public string CurrentCulture { get; set; }

        /// <summary>
        /// Gets or sets the EnglishDictionary.
        /// </summary>
        public Dictionary<string, string> EnglishDictionary { get; set; } = new Dictionary<string, string>();

        /// <summary>
        /// Gets or sets the OthersDictionary.
        /// </summary>
        public Dictionary<string, string> OthersDictionary { get; set; } = new Dictionary<string, string>();

        /// <summary>
        /// The GetApplicationSettingInstance.
        /// </summary>
        /// <returns>The shared <see cref="ApplicationSetting"/>.</returns>
        public static ApplicationSetting GetApplicationSettingInstance()
        {
            return Instance;
        }
    }
}
