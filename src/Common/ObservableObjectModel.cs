namespace Ixtelin.Synapse3.Common
{
    using System.ComponentModel;

    /// <summary>
    /// Defines the <see cref="ObservableObjectModel" />, the base of the models that tell listeners of their changes.
    /// </summary>
    public class ObservableObjectModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises a plain change of the property.
        /// </summary>
        /// <param name="propertyName">The propertyName<see cref="string"/>.</param>
        protected void OnPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Raises a change of the property whose arguments carry its old and new value.
        /// </summary>
        /// <param name="propertyName">The propertyName<see cref="string"/>.</param>
        /// <param name="oldValue">The oldValue<see cref="object"/>.</param>
        /// <param name="newValue">The newValue<see cref="object"/>.</param>
        protected void OnPropertyChanged(string propertyName, object oldValue, object newValue)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedExtendedEventArgs(propertyName, oldValue, newValue));
        }
    }
}
