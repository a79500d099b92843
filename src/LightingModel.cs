namespace Ixtelin.Synapse3.Model
{
    using Ixtelin.Synapse3.Common;

    /// <summary>
    /// Defines the <see cref="LightingModel" />.
    /// </summary>
    public class LightingModel : ObservableObjectModel
    {
    }
}
