namespace Ixtelin.Synapse3.Common
{
    using System.ComponentModel;

    /// <summary>
    /// Defines the <see cref="PropertyChangedExtendedEventArgs" />, a property change with its old and new value.
    /// </summary>
    public class PropertyChangedExtendedEventArgs : PropertyChangedEventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PropertyChangedExtendedEventArgs"/> class.
        /// </summary>
        /// <param name="propertyName">The propertyName<see cref="string"/>.</param>
        /// <param name="oldValue">The oldValue<see cref="object"/>.</param>
        /// <param name="newValue">The newValue<see cref="object"/>.</param>
        public PropertyChangedExtendedEventArgs(string propertyName, object oldValue, object newValue)
            : base(propertyName)
        {
            this.OldValue = oldValue;
            this.NewValue = newValue;
        }

        /// <summary>
        /// Gets the OldValue.
        /// </summary>
        public object OldValue { get; }

        /// <summary>
        /// Gets the NewValue.
        /// </summary>
        public object NewValue { get; }
    }
}
