/*
 * Holds four strings, ICIMPORTFILENAME, INFIRMNUMBER, MULTIPLEDP and RESTRICT, as one serializable
 * object. Each is stored through the inherited SetValue with its name as a literal.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Admin
{
    [DataContract]
    public class MultiDPSettingsSC : ModelBase<MultiDPSettingsSC>
    {
        private string _ICIMPORTFILENAME;
        [DataMember]
        public string ICIMPORTFILENAME
        {
            get { return _ICIMPORTFILENAME; }
            set { SetValue(ref _ICIMPORTFILENAME, value, "ICIMPORTFILENAME"); }
        }

        /// <summary>
        /// INFIRMNUMBER is a string, while other classes carry an int NFIRMNUMBER. A value such as
        /// 12 has to be converted between "12" and 12 by whoever copies it across.
        /// </summary>
        private string _INFIRMNUMBER;
        [DataMember]
        public string INFIRMNUMBER
        {
            get { return _INFIRMNUMBER; }
            set { SetValue(ref _INFIRMNUMBER, value, "INFIRMNUMBER"); }
        }

        /// <summary>
        /// MULTIPLEDP and RESTRICT are plain strings; nothing here limits their allowed values.
        /// </summary>
        private string _MULTIPLEDP;
        [DataMember]
        public string MULTIPLEDP
        {
            get { return _MULTIPLEDP; }
            set { SetValue(ref _MULTIPLEDP, value, "MULTIPLEDP"); }
        }

        private string _RESTRICT;
        [DataMember]
        public string RESTRICT
        {
            get { return _RESTRICT; }
            set { SetValue(ref _RESTRICT, value, "RESTRICT"); }
        }
    }
}
