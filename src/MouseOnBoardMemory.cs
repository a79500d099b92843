namespace Ixtelin.Synapse3.Model
{
    using Ixtelin.Synapse3.Common;

    /// <summary>
    /// Defines the <see cref="MouseOnBoardMemory" />.
    /// </summary>
    public class MouseOnBoardMemory : ObservableObjectModel
    {
        /// <summary>
        /// Defines the circleColor.
        /// </summary>
        private string circleColor;

        /// <summary>
        /// Defines the profile.
        /// </summary>
        private MouseProfile profile;

        /// <summary>
        /// Defines the profileAssigned.
        /// </summary>
        private bool profileAssigned;

        /// <summary>
        /// Defines the dropped.
        /// </summary>
        private bool dropped;

        /// <summary>
        /// Defines the deletePressed.
        /// </summary>
        private bool deletePressed;

        /// <summary>
        /// Defines the dropDownZone.
        /// </summary>
        private bool dropDownZone;

        /// <summary>
        /// Defines the index.
        /// </summary>
        private int index;

        /// <summary>
        /// Defines the requiredMemory.
        /// </summary>
        private int requiredMemory;

        /// <summary>
        /// Defines the isEnabled.
        /// </summary>
        private bool isEnabled;

        /// <summary>
        /// Defines the canCycleUpOBMProfile.
        /// </summary>
        private bool canCycleUpOBMProfile = true;

        /// <summary>
        /// Defines the slotBelongToActiveUser.
        /// </summary>
        private bool slotBelongToActiveUser;

        /// <summary>
        /// Initializes a new instance of the <see cref="MouseOnBoardMemory"/> class.
        /// </summary>
        public MouseOnBoardMemory()
        {
            // A new slot is treated as belonging to the active user and enabled until the caller
            // says otherwise.
            this.slotBelongToActiveUser = true;
            this.circleColor = "red";
            // Each empty slot still holds its own placeholder profile rather than null, so
            // bindings into Profile members do not fail; ProfileAssigned, not a null check, marks
            // whether a real profile was placed.
            this.profile = new MouseProfile();
            this.profileAssigned = false;
            this.dropped = false;
            this.deletePressed = false;
            this.dropDownZone = false;
            // Index and RequiredMemory default to zero, so a slot that has not been numbered or
            // measured looks like slot zero with no memory cost.
            this.index = 0;
            this.requiredMemory = 0;
            this.isEnabled = true;
        }

        /// <summary>
        /// Gets or sets the CircleColor.
        /// </summary>
        public string CircleColor
        {
            get
            {
                return this.circleColor;
            }

            set
            {
                if (this.circleColor != value)
                {
                    var oldValue = this.circleColor;
                    this.circleColor = value;
                    this.OnPropertyChanged("CircleColor", oldValue, value);
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether SlotBelongToActiveUser.
        /// </summary>
        public bool SlotBelongToActiveUser
        {
            get
            {
                return this.slotBelongToActiveUser;
            }

            set
            {
                if (this.slotBelongToActiveUser != value)
                {
                    var oldValue = this.slotBelongToActiveUser;
                    this.slotBelongToActiveUser = value;
                    this.OnPropertyChanged("SlotBelongToActiveUser", oldValue, value);
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether IsEnabled.
        /// </summary>
        public bool IsEnabled
        {
            get
            {
                return this.isEnabled;
            }

            set
            {
                if (this.isEnabled != value)
                {
                    var oldValue = this.isEnabled;
                    this.isEnabled = value;
                    this.OnPropertyChanged("IsEnabled", oldValue, value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the Profile.
        /// </summary>
        public MouseProfile Profile
        {
            get
            {
                return this.profile;
            }

            set
            {
                if (this.profile != value)
                {
                    var oldValue = this.profile;
                    this.profile = value;
                    this.OnPropertyChanged("Profile", oldValue, value);
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether ProfileAssigned.
        /// </summary>
        public bool ProfileAssigned
        {
            get
            {
                return this.profileAssigned;
            }

            set
            {
                if (this.profileAssigned != value)
                {
                    var oldValue = this.profileAssigned;
                    this.profileAssigned = value;
                    this.OnPropertyChanged("ProfileAssigned", oldValue, value);
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether Dropped.
        /// </summary>
        public bool Dropped
        {
            get
            {
                return this.dropped;
            }

            set
            {
                if (this.dropped != value)
                {
                    var oldValue = this.dropped;
                    this.dropped = value;
                    this.OnPropertyChanged("Dropped", oldValue, value);
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether DeletePressed.
        /// </summary>
        public bool DeletePressed
        {
            get
            {
                return this.deletePressed;
            }

            set
            {
                if (this.deletePressed != value)
                {
                    var oldValue = this.deletePressed;
                    this.deletePressed = value;
                    this.OnPropertyChanged("DeletePressed", oldValue, value);
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether DropDownZone.
        /// </summary>
        public bool DropDownZone
        {
            get
            {
                return this.dropDownZone;
            }

            set
            {
                if (this.dropDownZone != value)
                {
                    var oldValue = this.dropDownZone;
                    this.dropDownZone = value;
                    this.OnPropertyChanged("DropDownZone", oldValue, value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the Index.
        /// </summary>
        public int Index
        {
            get
            {
                return this.index;
            }

            set
            {
                if (this.index != value)
                {
                    var oldValue = this.index;
                    this.index = value;
                    this.OnPropertyChanged("Index", oldValue, value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the RequiredMemory.
        /// </summary>
        public int RequiredMemory
        {
            get
            {
                return this.requiredMemory;
            }

            set
            {
                if (this.requiredMemory != value)
                {
                    var oldValue = this.requiredMemory;
                    this.requiredMemory = value;
                    this.OnPropertyChanged("RequiredMemory", oldValue, value);
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether CanCycleUpOBMProfile.
        /// </summary>
        public bool CanCycleUpOBMProfile
        {
            get
            {
                return this.canCycleUpOBMProfile;
            }

            set
            {
                // Unlike the other setters, this notification carries only the property name, with
                // no old and new values, so listeners that rely on those values get nothing for
                // this property.
                if (this.canCycleUpOBMProfile != value)
                {
                    this.canCycleUpOBMProfile = value;
                    this.OnPropertyChanged("CanCycleUpOBMProfile");
                }
            }
        }
    }
}
