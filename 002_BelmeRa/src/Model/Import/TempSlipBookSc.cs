using System.Runtime.Serialization;

namespace BelmeRa.Model.Import
{
    /// <summary>A row of an imported slip book master file, as ImportDetails lists the import's rows.</summary>
    [DataContract]
    public class TempSlipBookSc : ModelBase<TempSlipBookSc>
    {
    }
}
