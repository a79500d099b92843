namespace Ixtelin.Synapse3.Model
{
    using Ixtelin.Synapse3.Common;

    /// <summary>
    /// Defines the <see cref="BrightnessModel" />.
    /// </summary>
    public class BrightnessModel : ObservableObjectModel
    {
    }
}
