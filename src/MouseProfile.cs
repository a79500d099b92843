namespace Ixtelin.Synapse3.Model
{
    using System;
    using System.Collections.ObjectModel;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using Contract.Common;
    using Newtonsoft.Json;
    using Ixtelin.Synapse3.Common;

    /// <summary>
    /// Defines the <see cref="MouseProfile" />.
    /// </summary>
    public class MouseProfile : ObservableObjectModel
    {
        /// <summary>
        /// Defines the brightnessModel.
        /// </summary>
        private BrightnessModel brightnessModel;

        /// <summary>
        /// Defines the objSensitivity.
        /// </summary>
        private MouseDPIModel objSensitivity;

        /// <summary>
        /// Defines the objSensitivityAccelarationModel.
        /// </summary>
        private SensitivityAccelarationModel objSensitivityAccelarationModel;

        /// <summary>
        /// Defines the objSensitivityPollingRateModel.
        /// </summary>
        private SensitivityPollingRateModel objSensitivityPollingRateModel;

        /// <summary>
        /// Defines the objLightingModel.
        /// </summary>
        private LightingModel objLightingModel;

        /// <summary>
        /// Defines the profileNameLocal.
        /// </summary>
        private string profileNameLocal;

        /// <summary>
        /// Defines the objProfile.
        /// </summary>
        private Profile objProfile;

        /// <summary>
        /// Defines the objButtonGroup.
        /// </summary>
        private ButtonGroup objButtonGroup;

        /// <summary>
        /// Defines the objButtonGroupList.
        /// </summary>
        private ObservableCollection<ButtonGroup> objButtonGroupList;

        /// <summary>
        /// Defines the isDualMode.
        /// </summary>
        private bool isDualMode;

        /// <summary>
        /// Defines the isTopViewActive.
        /// </summary>
        private bool isTopViewActive;

        /// <summary>
        /// Defines the isDragged.
        /// </summary>
        private bool isDragged;

        /// <summary>
        /// Defines the dragProfileLanguageKey.
        /// </summary>
        private string dragProfileLanguageKey;

        /// <summary>
        /// Initializes a new instance of the <see cref="MouseProfile"/> class.
        /// </summary>
        public MouseProfile()
        {
            // Every sub-model is created up front so a new profile always has non-null
            // sensitivity, polling rate, lighting, brightness and device profile objects.
            this.objSensitivity = new MouseDPIModel();
            this.objSensitivityAccelarationModel = new SensitivityAccelarationModel();
            this.objSensitivityPollingRateModel = new SensitivityPollingRateModel();
            this.objLightingModel = new LightingModel();
            this.brightnessModel = new BrightnessModel();
            this.objProfile = new Profile();
            this.objButtonGroup = new ButtonGroup();
            // This empty list stays in place if reading the assignment file fails, so
            // GetSetButtonGroup is never null after the constructor ends because of a read error.
            this.objButtonGroupList = new ObservableCollection<ButtonGroup>();
            this.isDualMode = false;
            this.isTopViewActive = true;
            this.isDragged = false;
            try
            {
                // The path is built from the executing assembly's file location: combining it with
                // two parent steps, given as separate parts so that they hold on every system, goes
                // up to the folder above the assembly's own folder. For example,
                // C:\App\bin\Model.dll becomes C:\App; a trailing backslash is trimmed before the
                // file name is added.
                var path = Path.GetFullPath(Path.Combine(Assembly.GetExecutingAssembly().Location, "..", "..")).TrimEnd('\\');
                // A forward slash is appended after trimming, so the result has exactly one
                // separator before the file name; Windows file APIs accept either separator.
                path = path + "/ButtonAssignmentList.txt";
                // The file is read again for every MouseProfile constructed, including the
                // placeholder profiles created by MouseModel and MouseOnBoardMemory, so each
                // instance gets its own separate deserialized list.
                using (StreamReader buttonReader = new StreamReader(path))
                {
                    string json = buttonReader.ReadToEnd();
                    // If the file contains the JSON literal null, DeserializeObject returns null
                    // and replaces the empty list, so GetSetButtonGroup can be null in that case.
                    this.objButtonGroupList = JsonConvert.DeserializeObject<ObservableCollection<ButtonGroup>>(json);
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing file, an I/O error or malformed JSON, is
                // swallowed, and the profile keeps the empty button group list it was given
                // before.
                ex.ToString();
            }
        }

        /// <summary>
        /// Gets or sets the DragProfileLanguageKey.
        /// </summary>
        public string DragProfileLanguageKey
        {
            get
            {
                return this.dragProfileLanguageKey;
            }

            set
            {
                if (this.dragProfileLanguageKey != value)
                {
                    var oldValue = this.dragProfileLanguageKey;
                    this.dragProfileLanguageKey = value;
                    this.OnPropertyChanged("DragProfileLanguageKey", oldValue, value);
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether IsDragged.
        /// </summary>
        public bool IsDragged
        {
            get
            {
                return this.isDragged;
            }

            set
            {
                if (this.isDragged != value)
                {
                    var oldValue = this.isDragged;
                    this.isDragged = value;
                    this.OnPropertyChanged("IsDragged", oldValue, value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the ProfileNameLocal.
        /// </summary>
        public string ProfileNameLocal
        {
            get
            {
                return this.profileNameLocal;
            }

            set
            {
                if (this.profileNameLocal != value)
                {
                    var oldValue = this.profileNameLocal;
                    this.profileNameLocal = value;
                    this.OnPropertyChanged("ProfileNameLocal", oldValue, value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the DeviceProfile.
        /// </summary>
        public Profile DeviceProfile
        {
            get
            {
                return this.objProfile;
            }

            set
            {
                if (this.objProfile != value)
                {
                    var oldValue = this.objProfile;
                    // The name cached here comes from the incoming profile and goes through its
                    // property, so a changed name raises a ProfileNameLocal notification. The line
                    // throws if the new profile is null.
                    this.ProfileNameLocal = value.Name;
                    this.objProfile = value;
                    this.OnPropertyChanged("DeviceProfile", oldValue, value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the GetSensitivity.
        /// </summary>
        public MouseDPIModel GetSensitivity
        {
            get
            {
                return this.objSensitivity;
            }

            set
            {
                if (this.objSensitivity != value)
                {
                    var oldValue = this.objSensitivity;
                    this.objSensitivity = value;
                    this.OnPropertyChanged("GetSensitivity", oldValue, value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the GetSensitivityAccelaration.
        /// </summary>
        public SensitivityAccelarationModel GetSensitivityAccelaration
        {
            get
            {
                return this.objSensitivityAccelarationModel;
            }

            set
            {
                if (this.objSensitivityAccelarationModel != value)
                {
                    var oldValue = this.objSensitivityAccelarationModel;
                    this.objSensitivityAccelarationModel = value;
                    this.OnPropertyChanged("GetSensitivityAccelaration", oldValue, value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the GetSensitivityPollingRate.
        /// </summary>
        public SensitivityPollingRateModel GetSensitivityPollingRate
        {
            get
            {
                return this.objSensitivityPollingRateModel;
            }

            set
            {
                if (this.objSensitivityPollingRateModel != value)
                {
                    var oldValue = this.objSensitivityPollingRateModel;
                    this.objSensitivityPollingRateModel = value;
                    this.OnPropertyChanged("GetSensitivityPollingRate", oldValue, value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the GetLighting.
        /// </summary>
        public LightingModel GetLighting
        {
            get
            {
                return this.objLightingModel;
            }

            set
            {
                if (this.objLightingModel != value)
                {
                    var oldValue = this.objLightingModel;
                    this.objLightingModel = value;
                    this.OnPropertyChanged("GetLighting", oldValue, value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the GetBrightness.
        /// </summary>
        public BrightnessModel GetBrightness
        {
            get
            {
                return this.brightnessModel;
            }

            set
            {
                if (this.brightnessModel != value)
                {
                    var oldValue = this.brightnessModel;
                    this.brightnessModel = value;
                    this.OnPropertyChanged("GetBrightness", oldValue, value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the GetSetButtonGroup.
        /// </summary>
        public ObservableCollection<ButtonGroup> GetSetButtonGroup
        {
            get
            {
                return this.objButtonGroupList;
            }

            set
            {
                if (this.objButtonGroupList != value)
                {
                    var oldValue = this.objButtonGroupList;
                    this.objButtonGroupList = value;
                    this.OnPropertyChanged("GetSetButtonGroup", oldValue, value);
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether IsDualMode.
        /// </summary>
        public bool IsDualMode
        {
            get
            {
                return this.isDualMode;
            }

            set
            {
                if (this.isDualMode != value)
                {
                    var oldValue = this.isDualMode;
                    this.isDualMode = value;
                    this.OnPropertyChanged("IsDualMode", oldValue, value);
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether IsTopViewActive.
        /// </summary>
        public bool IsTopViewActive
        {
            get
            {
                return this.isTopViewActive;
            }

            set
            {
                if (this.isTopViewActive != value)
                {
                    var oldValue = this.isTopViewActive;
                    this.isTopViewActive = value;
                    this.OnPropertyChanged("IsTopViewActive", oldValue, value);
                }
            }
        }

        /// <summary>
        /// The UpdateTranslations.
        /// </summary>
        public void UpdateTranslations()
        {
            // Only profiles with a language key are translated; without a key, ProfileNameLocal
            // keeps whatever value was last stored.
            if (this.dragProfileLanguageKey != null)
            {
                string oldValue = this.profileNameLocal;

                // The culture is matched exactly with the string "en-US"; every other culture,
                // including other English variants, reads from OthersDictionary.
                if (ApplicationSetting.GetApplicationSettingInstance().CurrentCulture == "en-US")
                {
                    // First throws InvalidOperationException if the key is missing from the
                    // dictionary. Because Where scans every entry, the lookup costs time in
                    // proportion to the dictionary's size.
                    this.profileNameLocal = ApplicationSetting.GetApplicationSettingInstance().EnglishDictionary.Where(x => x.Key == this.dragProfileLanguageKey).First().Value;
                }
                else
                {
                    this.profileNameLocal = ApplicationSetting.GetApplicationSettingInstance().OthersDictionary.Where(x => x.Key == this.dragProfileLanguageKey).First().Value;
                }

                // This notification is raised even when the translated text equals the old one,
                // unlike the property setters, which check for equality first.
                this.OnPropertyChanged("ProfileNameLocal", oldValue, this.profileNameLocal);
            }
        }
    }
}
