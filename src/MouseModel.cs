namespace Ixtelin.Synapse3.Model
{
    using System.Collections.ObjectModel;
    using Ixtelin.Synapse3.Common;

    /// <summary>
    /// Defines the <see cref="MouseModel" />.
    /// </summary>
    public class MouseModel : ObservableObjectModel
    {
        /// <summary>
        /// Defines the objProfileList.
        /// </summary>
        private ObservableCollection<MouseProfile> objProfileList;

        /// <summary>
        /// Defines the selectedProfile.
        /// </summary>
        private MouseProfile selectedProfile;

        /// <summary>
        /// Defines the deviceName.
        /// </summary>
        private string deviceName;

        /// <summary>
        /// Defines the isButtonListVisible.
        /// </summary>
        private bool isButtonListVisible;

        /// <summary>
        /// Defines the isButtonActionVisible.
        /// </summary>
        private bool isButtonActionVisible;

        /// <summary>
        /// Defines the buttonActionName.
        /// </summary>
        private string buttonActionName;

        /// <summary>
        /// Defines the isFromMacro.
        /// </summary>
        private bool isFromMacro;

        /// <summary>
        /// Defines the mouseOnBoardMemoryList.
        /// </summary>
        private ObservableCollection<MouseOnBoardMemory> mouseOnBoardMemoryList;

        /// <summary>
        /// Defines the mouseStoredMacrosList.
        /// </summary>
        private ObservableCollection<MouseStoredMacros> mouseStoredMacrosList;

        /// <summary>
        /// Defines the isRightHanded.
        /// </summary>
        private bool isRightHanded;

        /// <summary>
        /// Defines the showPopup.
        /// </summary>
        private bool showPopup;

        /// <summary>
        /// Defines the popupText.
        /// </summary>
        private string popupText;

        /// <summary>
        /// Defines the availableMem.
        /// </summary>
        private double availableMem;

        /// <summary>
        /// Initializes a new instance of the <see cref="MouseModel"/> class.
        /// </summary>
        public MouseModel()
        {
            // Each model starts with empty, non-null collections, so bindings and callers can
            // enumerate them before any profiles, slots or macros are loaded.
            this.objProfileList = new ObservableCollection<MouseProfile>();
            // A placeholder profile keeps SelectedProfile non-null until a real profile is chosen;
            // note that constructing it reads the button assignment file from disk.
            this.selectedProfile = new MouseProfile();
            // The device name is taken once at construction from the current device setting; a
            // later device change does not update it unless DeviceName is set. The cast throws if
            // CurrentDevice is not a Contract.Common.Device.
            this.deviceName = ((Contract.Common.Device)ApplicationSetting.GetApplicationSettingInstance().CurrentDevice).Name;
            this.isButtonListVisible = false;
            this.isButtonActionVisible = false;
            this.mouseOnBoardMemoryList = new ObservableCollection<MouseOnBoardMemory>();
            this.mouseStoredMacrosList = new ObservableCollection<MouseStoredMacros>();
            // Right-handed is the default layout.
            this.isRightHanded = true;
            this.showPopup = false;
            this.popupText = string.Empty;
            // Available memory starts at zero until the caller supplies the device's free space.
            this.availableMem = 0;
        }

        /// <summary>
        /// Gets or sets a value indicating whether IsCallFromRemoveProfile.
        /// </summary>
        public bool IsCallFromRemoveProfile { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether IsCallFromUI.
        /// </summary>
        public bool IsCallFromUI { get; set; } = true;

        /// <summary>
        /// Gets or sets the AvailableMem.
        /// </summary>
        public double AvailableMem
        {
            get
            {
                return this.availableMem;
            }

            set
            {
                // Doubles are compared with exact inequality, so any difference, however small,
                // raises a notification; NaN never equals itself and would notify on every
                // assignment.
                if (this.availableMem != value)
                {
                    var oldValue = this.availableMem;
                    this.availableMem = value;
                    // Every setter passes both old and new values, so listeners can compare states
                    // or undo without keeping their own copy.
                    this.OnPropertyChanged("AvailableMem", oldValue, value);
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether ShowPopup.
        /// </summary>
        public bool ShowPopup
        {
            get
            {
                return this.showPopup;
            }

            set
            {
                // The equality guard suppresses notifications when the same value is assigned
                // again, which prevents feedback loops with two-way bindings.
                if (this.showPopup != value)
                {
                    var oldValue = this.showPopup;
                    this.showPopup = value;
                    this.OnPropertyChanged("ShowPopup", oldValue, value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the PopupText.
        /// </summary>
        public string PopupText
        {
            get
            {
                return this.popupText;
            }

            set
            {
                // String comparison here is by value and ordinal, so a value differing only in
                // case still counts as a change.
                if (this.popupText != value)
                {
                    var oldValue = this.popupText;
                    this.popupText = value;
                    this.OnPropertyChanged("PopupText", oldValue, value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the IsRightHanded.
        /// </summary>
        public bool IsRightHanded
        {
            get
            {
                return this.isRightHanded;
            }

            set
            {
                if (this.isRightHanded != value)
                {
                    var oldValue = this.isRightHanded;
                    this.isRightHanded = value;
                    this.OnPropertyChanged("IsRightHanded", oldValue, value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the MouseStoredMacrosList.
        /// </summary>
        public ObservableCollection<MouseStoredMacros> MouseStoredMacrosList
        {
            get
            {
                return this.mouseStoredMacrosList;
            }

            set
            {
                // Collections are compared by reference: replacing the list with another instance
                // notifies, even if the contents match, while adding or removing items only raises
                // the collection's own events, not this property change.
                if (this.mouseStoredMacrosList != value)
                {
                    var oldValue = this.mouseStoredMacrosList;
                    this.mouseStoredMacrosList = value;
                    this.OnPropertyChanged("MouseStoredMacrosList", oldValue, value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the MouseOnBoardMemoryList.
        /// </summary>
        public ObservableCollection<MouseOnBoardMemory> MouseOnBoardMemoryList
        {
            get
            {
                return this.mouseOnBoardMemoryList;
            }

            set
            {
                if (this.mouseOnBoardMemoryList != value)
                {
                    var oldValue = this.mouseOnBoardMemoryList;
                    this.mouseOnBoardMemoryList = value;
                    this.OnPropertyChanged("MouseOnBoardMemoryList", oldValue, value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the ButtonActionName.
        /// </summary>
        public string ButtonActionName
        {
            get
            {
                return this.buttonActionName;
            }

            set
            {
                if (this.buttonActionName != value)
                {
                    var oldValue = this.buttonActionName;
                    this.buttonActionName = value;
                    this.OnPropertyChanged("ButtonActionName", oldValue, value);
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether IsButtonListVisible.
        /// </summary>
        public bool IsButtonListVisible
        {
            get
            {
                return this.isButtonListVisible;
            }

            set
            {
                if (this.isButtonListVisible != value)
                {
                    var oldValue = this.isButtonListVisible;
                    this.isButtonListVisible = value;
                    this.OnPropertyChanged("IsButtonListVisible", oldValue, value);
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether IsButtonActionVisible.
        /// </summary>
        public bool IsButtonActionVisible
        {
            get
            {
                return this.isButtonActionVisible;
            }

            set
            {
                if (this.isButtonActionVisible != value)
                {
                    var oldValue = this.isButtonActionVisible;
                    this.isButtonActionVisible = value;
                    this.OnPropertyChanged("IsButtonActionVisible", oldValue, value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the DeviceName.
        /// </summary>
        public string DeviceName
        {
            get
            {
                return this.deviceName;
            }

            set
            {
                if (this.deviceName != value)
                {
                    var oldValue = this.deviceName;
                    this.deviceName = value;
                    this.OnPropertyChanged("DeviceName", oldValue, value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the GetProfileList.
        /// </summary>
        public ObservableCollection<MouseProfile> GetProfileList
        {
            get
            {
                return this.objProfileList;
            }

            set
            {
                // Assigning a new profile list swaps the whole reference; listeners attached to
                // the old collection's events must move to the new one themselves.
                if (this.objProfileList != value)
                {
                    var oldValue = this.objProfileList;
                    this.objProfileList = value;
                    this.OnPropertyChanged("GetProfileList", oldValue, value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the SelectedProfile.
        /// </summary>
        public MouseProfile SelectedProfile
        {
            get
            {
                return this.selectedProfile;
            }

            set
            {
                // MouseProfile does not override equality, so selection changes
                // are detected by reference; a different instance holding the same data still
                // counts as a new selection.
                if (this.selectedProfile != value)
                {
                    var oldValue = this.selectedProfile;
                    this.selectedProfile = value;
                    this.OnPropertyChanged("SelectedProfile", oldValue, value);
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether IsFromMacro.
        /// </summary>
        public bool IsFromMacro
        {
            get
            {
                return this.isFromMacro;
            }

            set
            {
                if (this.isFromMacro != value)
                {
                    var oldValue = this.isFromMacro;
                    this.isFromMacro = value;
                    this.OnPropertyChanged("IsFromMacro", oldValue, value);
                }
            }
        }
    }
}
