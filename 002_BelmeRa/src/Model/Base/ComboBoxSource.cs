using System.Collections.Generic;
using System.Runtime.Serialization;

namespace BelmeRa.Model
{
    /// <summary>The items of a combo box, as the services send them.</summary>
    [CollectionDataContract]
    public class ComboBoxSource : List<ComboBoxData>
    {
        /// <summary>Adds one item from its text and value (the form ClientBase fills it with).</summary>
        public void Add(string vDisplayMember, string vValueMember)
        {
            Add(new ComboBoxData { DisplayMember = vDisplayMember, CValueMember = vValueMember });
        }

        /// <summary>Adds one item from its value, text and further details (the form the instruction screens fill it with).</summary>
        public void Add(string vValueMember, string vDisplayMember, string vOtherDetails)
        {
            Add(new ComboBoxData { CValueMember = vValueMember, DisplayMember = vDisplayMember, COtherDetails = vOtherDetails });
        }
    }
}
