using System.Collections.Generic;
using System.Runtime.Serialization;

namespace BelmeRa.Model
{
    /// <summary>The items of a combo box, as the services send them.</summary>
    [CollectionDataContract]
    public class ComboBoxSource : List<ComboBoxData>
    {
    }
}
