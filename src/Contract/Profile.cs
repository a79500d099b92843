namespace Contract.Common
{
    /// <summary>
    /// Defines the <see cref="Profile" />.
    /// </summary>
    public class Profile
    {
        /// <summary>
        /// Gets or sets the Name.
        /// </summary>
        public string Name { get; set; }
    }
}
