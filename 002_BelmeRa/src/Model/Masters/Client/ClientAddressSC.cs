/*
 * Groups one address as separate strings (three lines plus Add32, city, state and country) so it
 * can be embedded in a larger [DataContract] record. Each setter stores its value through SetValue
 * with the property's literal name.
 */
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    /// <summary>An address as ClModifyMain shows it (ClientBaseSC.FhAdd, ClientBaseSC.InvAddNull).</summary>
    [DataContract]
    public class ClientAddressSC : ModelBase<ClientAddressSC>
    {
        private string _Add1;
        [DataMember]
        public string Add1
        {
            get { return _Add1; }
            set { SetValue(ref _Add1, value, "Add1"); }
        }

        private string _Add2;
        [DataMember]
        public string Add2
        {
            get { return _Add2; }
            set { SetValue(ref _Add2, value, "Add2"); }
        }

        private string _Add3;
        [DataMember]
        public string Add3
        {
            get { return _Add3; }
            set { SetValue(ref _Add3, value, "Add3"); }
        }

        /// <summary>
        /// Add32 is its own field, not a copy of Add3. Setting one leaves the other unchanged, and
        /// the two serialize as separate members.
        /// </summary>
        private string _Add32;
        [DataMember]
        public string Add32
        {
            get { return _Add32; }
            set { SetValue(ref _Add32, value, "Add32"); }
        }

        private string _City;
        [DataMember]
        public string City
        {
            get { return _City; }
            set { SetValue(ref _City, value, "City"); }
        }

        private string _State;
        [DataMember]
        public string State
        {
            get { return _State; }
            set { SetValue(ref _State, value, "State"); }
        }

        /// <summary>
        /// All seven strings are null on a new instance, and the type has no pin-code member.
        /// </summary>
        private string _Country;
        [DataMember]
        public string Country
        {
            get { return _Country; }
            set { SetValue(ref _Country, value, "Country"); }
        }
    }
}
