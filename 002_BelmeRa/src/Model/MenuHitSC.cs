/*
 * Holds five serializable properties, each stored in a private field and set through the inherited
 * SetValue with the property name passed as a literal.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model
{
    [DataContract]
    public class MenuHitSC : ModelBase<MenuHitSC>
    {
        /// <summary>
        /// A short, so values outside -32768 to 32767 cannot be stored; an unchecked cast of 40000
        /// would wrap to -25536.
        /// </summary>
        private short _AspUniqueId;
        [DataMember]
        public short AspUniqueId
        {
            get { return _AspUniqueId; }
            set { SetValue(ref _AspUniqueId, value, "AspUniqueId"); }
        }

        /// <summary>
        /// An int that reads 0 until assigned, while the two name properties are strings that read
        /// null.
        /// </summary>
        private int _CAccessedFrom;
        [DataMember]
        public int CAccessedFrom
        {
            get { return _CAccessedFrom; }
            set { SetValue(ref _CAccessedFrom, value, "CAccessedFrom"); }
        }

        private string _MenuLevelName;
        [DataMember]
        public string MenuLevelName
        {
            get { return _MenuLevelName; }
            set { SetValue(ref _MenuLevelName, value, "MenuLevelName"); }
        }

        private string _MenuName;
        [DataMember]
        public string MenuName
        {
            get { return _MenuName; }
            set { SetValue(ref _MenuName, value, "MenuName"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }
    }
}
