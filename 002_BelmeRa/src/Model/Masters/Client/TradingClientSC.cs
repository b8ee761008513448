/*
 * Carries a client code and a client name as two independently set strings, each serialized under
 * its property name.
 */
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    /// <summary>The trading client that ClModifyMain shows (ClientBaseSC.Trading).</summary>
    [DataContract]
    public class TradingClientSC : ModelBase<TradingClientSC>
    {
        /// <summary>
        /// ClientCode and ClientName are not checked against each other, so a code with no name is
        /// representable.
        /// </summary>
        private string _ClientCode;
        [DataMember]
        public string ClientCode
        {
            get { return _ClientCode; }
            set { SetValue(ref _ClientCode, value, "ClientCode"); }
        }

        private string _ClientName;
        [DataMember]
        public string ClientName
        {
            get { return _ClientName; }
            set { SetValue(ref _ClientName, value, "ClientName"); }
        }
    }
}
