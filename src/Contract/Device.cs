namespace Contract.Common
{
    /// <summary>
    /// Defines the <see cref="Device" />.
    /// </summary>
    public class Device
    {
        /// <summary>
        /// Gets or sets the Name.
        /// </summary>
        public string Name { get; set; }
    }
}
