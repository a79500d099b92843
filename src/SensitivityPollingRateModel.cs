namespace Ixtelin.Synapse3.Model
{
    using Ixtelin.Synapse3.Common;

    /// <summary>
    /// Defines the <see cref="SensitivityPollingRateModel" />.
    /// </summary>
    public class SensitivityPollingRateModel : ObservableObjectModel
    {
    }
}
