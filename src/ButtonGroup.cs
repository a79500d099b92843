namespace Ixtelin.Synapse3.Model
{
    using Ixtelin.Synapse3.Common;

    /// <summary>
    /// Defines the <see cref="ButtonGroup" />.
    /// </summary>
    public class ButtonGroup : ObservableObjectModel
    {
    }
}
