namespace Ixtelin.Synapse3.Model
{
    using System.Collections.ObjectModel;
    using Ixtelin.Synapse3.Common;

    /// <summary>
    /// Defines the <see cref="MouseStoredMacros" />.
    /// </summary>
    public class MouseStoredMacros : ObservableObjectModel
    {
        /// <summary>
        /// Defines the macroName.
        /// </summary>
        private string macroName;

        /// <summary>
        /// Defines the profileNames.
        /// </summary>
        private ObservableCollection<string> profileNames;

        /// <summary>
        /// Defines the requiredMem.
        /// </summary>
        private double requiredMem;

        /// <summary>
        /// Defines the isSupported.
        /// </summary>
        private bool isSupported;

        /// <summary>
        /// Initializes a new instance of the <see cref="MouseStoredMacros"/> class.
        /// </summary>
        public MouseStoredMacros()
        {
            // The name starts empty rather than null, so string operations on MacroName do not
            // need a null check until a caller assigns null.
            this.macroName = string.Empty;
            // The list of profile names starts empty, so a new macro is not linked to any profile.
            this.profileNames = new ObservableCollection<string>();
            this.requiredMem = 0;
            // Macros are assumed to be supported until the caller marks one otherwise.
            this.isSupported = true;
        }

        /// <summary>
        /// Gets or sets the MacroName.
        /// </summary>
        public string MacroName
        {
            get
            {
                return this.macroName;
            }

            set
            {
                if (this.macroName != value)
                {
                    var oldValue = this.macroName;
                    this.macroName = value;
                    this.OnPropertyChanged("MacroName", oldValue, value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the ProfileNames.
        /// </summary>
        public ObservableCollection<string> ProfileNames
        {
            get
            {
                return this.profileNames;
            }

            set
            {
                if (this.profileNames != value)
                {
                    var oldValue = this.profileNames;
                    this.profileNames = value;
                    this.OnPropertyChanged("ProfileNames", oldValue, value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the RequiredMem.
        /// </summary>
        public double RequiredMem
        {
            get
            {
                return this.requiredMem;
            }

            set
            {
                // The memory requirement is a double compared exactly, while a slot's
                // RequiredMemory is an int, so totals that mix the two go through double
                // arithmetic.
                if (this.requiredMem != value)
                {
                    var oldValue = this.requiredMem;
                    this.requiredMem = value;
                    this.OnPropertyChanged("RequiredMem", oldValue, value);
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether IsSupported.
        /// </summary>
        public bool IsSupported
        {
            get
            {
                return this.isSupported;
            }

            set
            {
                if (this.isSupported != value)
                {
                    var oldValue = this.isSupported;
                    this.isSupported = value;
                    this.OnPropertyChanged("IsSupported", oldValue, value);
                }
            }
        }
    }
}
