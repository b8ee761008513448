/*
 * Holds one serializable row of five values, the bool SELECTCOL and the strings ccriteria,
 * column_name, comments and cqueryvalue, on top of ModelBase. Each property keeps a private field
 * and writes it only through the inherited SetValue, while DataMember sits on the public
 * properties.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class ClientQueryColumnsSC : ModelBase<ClientQueryColumnsSC>
    {
        private bool _SELECTCOL;
        [DataMember]
        public bool SELECTCOL
        {
            get { return _SELECTCOL; }
            // The name passed to SetValue is a plain string literal, so renaming a property needs
            // the literal changed by hand.
            set { SetValue(ref _SELECTCOL, value, "SELECTCOL"); }
        }

        private string _ccriteria;
        [DataMember]
        public string ccriteria
        {
            get { return _ccriteria; }
            set { SetValue(ref _ccriteria, value, "ccriteria"); }
        }

        private string _column_name;
        [DataMember]
        public string column_name
        {
            get { return _column_name; }
            set { SetValue(ref _column_name, value, "column_name"); }
        }

        private string _comments;
        [DataMember]
        public string comments
        {
            get { return _comments; }
            set { SetValue(ref _comments, value, "comments"); }
        }

        private string _cqueryvalue;
        [DataMember]
        public string cqueryvalue
        {
            get { return _cqueryvalue; }
            set { SetValue(ref _cqueryvalue, value, "cqueryvalue"); }
        }
    }
}
