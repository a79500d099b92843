namespace Ixtelin.Synapse3.Model
{
    using Ixtelin.Synapse3.Common;

    /// <summary>
    /// Defines the <see cref="MouseDPIModel" />.
    /// </summary>
    public class MouseDPIModel : ObservableObjectModel
    {
    }
}
