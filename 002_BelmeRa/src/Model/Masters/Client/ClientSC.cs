using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class ClientSC : ModelBase<ClientSC>
    {
        /// <summary>Search identity of the client list; its value is not in the source (the member's name).</summary>
        public static string Identity
        {
            get { return nameof(Identity); }
        }
    }
}
