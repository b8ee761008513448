/*
 * Holds one repledge detail row as a serializable data contract. Every property is backed by a
 * private field and assigned through ModelBase's SetValue with the property name. Its three dates
 * are non-nullable DateTime, so a missing date cannot be null and reads as DateTime.MinValue.
 * Quantities mix double and int, and sequence and serial numbers mix int and long, so code
 * combining them must convert.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class MargineRePledgeDetailsSC : ModelBase<MargineRePledgeDetailsSC>
    {
        private string _CAGREEMENTNO;
        [DataMember]
        public string CAGREEMENTNO
        {
            get { return _CAGREEMENTNO; }
            set { SetValue(ref _CAGREEMENTNO, value, "CAGREEMENTNO"); }
        }

        private string _CCMID;
        [DataMember]
        public string CCMID
        {
            get { return _CCMID; }
            set { SetValue(ref _CCMID, value, "CCMID"); }
        }

        private string _CENTITY;
        [DataMember]
        public string CENTITY
        {
            get { return _CENTITY; }
            set { SetValue(ref _CENTITY, value, "CENTITY"); }
        }

        /// <summary>
        /// Spelled CEXCHNGEID, and with no DataMember Name that spelling is the wire name, so data
        /// sent under CEXCHANGEID as in MarginePledgeDetailsSC does not bind here.
        /// </summary>
        private string _CEXCHNGEID;
        [DataMember]
        public string CEXCHNGEID
        {
            get { return _CEXCHNGEID; }
            set { SetValue(ref _CEXCHNGEID, value, "CEXCHNGEID"); }
        }

        private string _CISINCODE;
        [DataMember]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        private string _CPLEDGEEBOID;
        [DataMember]
        public string CPLEDGEEBOID
        {
            get { return _CPLEDGEEBOID; }
            set { SetValue(ref _CPLEDGEEBOID, value, "CPLEDGEEBOID"); }
        }

        private string _CREASONCODE;
        [DataMember]
        public string CREASONCODE
        {
            get { return _CREASONCODE; }
            set { SetValue(ref _CREASONCODE, value, "CREASONCODE"); }
        }

        private string _CSECURITYTYPE;
        [DataMember]
        public string CSECURITYTYPE
        {
            get { return _CSECURITYTYPE; }
            set { SetValue(ref _CSECURITYTYPE, value, "CSECURITYTYPE"); }
        }

        private string _CSEGMENTCODE;
        [DataMember]
        public string CSEGMENTCODE
        {
            get { return _CSEGMENTCODE; }
            set { SetValue(ref _CSEGMENTCODE, value, "CSEGMENTCODE"); }
        }

        private string _CTMID;
        [DataMember]
        public string CTMID
        {
            get { return _CTMID; }
            set { SetValue(ref _CTMID, value, "CTMID"); }
        }

        private string _CUCC;
        [DataMember]
        public string CUCC
        {
            get { return _CUCC; }
            set { SetValue(ref _CUCC, value, "CUCC"); }
        }

        /// <summary>
        /// Plain DateTime: a payload without this member leaves DateTime.MinValue, unlike the
        /// nullable DDATEOFPLEDGE in MarginePledgeDetailsSC.
        /// </summary>
        private DateTime _DDATEOFPLEDGE;
        [DataMember]
        public DateTime DDATEOFPLEDGE
        {
            get { return _DDATEOFPLEDGE; }
            set { SetValue(ref _DDATEOFPLEDGE, value, "DDATEOFPLEDGE"); }
        }

        private DateTime _DPLEDGEEXECDATE;
        [DataMember]
        public DateTime DPLEDGEEXECDATE
        {
            get { return _DPLEDGEEXECDATE; }
            set { SetValue(ref _DPLEDGEEXECDATE, value, "DPLEDGEEXECDATE"); }
        }

        private DateTime _DPLEDGEEXPDATE;
        [DataMember]
        public DateTime DPLEDGEEXPDATE
        {
            get { return _DPLEDGEEXPDATE; }
            set { SetValue(ref _DPLEDGEEXPDATE, value, "DPLEDGEEXPDATE"); }
        }

        /// <summary>
        /// Non-nullable double, so 0 stands in for both none available and not sent.
        /// </summary>
        private double _NAVAILABLEQTY;
        [DataMember]
        public double NAVAILABLEQTY
        {
            get { return _NAVAILABLEQTY; }
            set { SetValue(ref _NAVAILABLEQTY, value, "NAVAILABLEQTY"); }
        }

        private int _NCCID;
        [DataMember]
        public int NCCID
        {
            get { return _NCCID; }
            set { SetValue(ref _NCCID, value, "NCCID"); }
        }

        /// <summary>
        /// int here but long in MarginePledgeDetailsSC and MargineUnPledgeHelpSC; assigning from
        /// those needs a cast that cannot keep values above 2,147,483,647.
        /// </summary>
        private int _NPLEDGESEQUENCENO;
        [DataMember]
        public int NPLEDGESEQUENCENO
        {
            get { return _NPLEDGESEQUENCENO; }
            set { SetValue(ref _NPLEDGESEQUENCENO, value, "NPLEDGESEQUENCENO"); }
        }

        private int _NPLEDGESUBTRAN;
        [DataMember]
        public int NPLEDGESUBTRAN
        {
            get { return _NPLEDGESUBTRAN; }
            set { SetValue(ref _NPLEDGESUBTRAN, value, "NPLEDGESUBTRAN"); }
        }

        /// <summary>
        /// long, while NPLEDGESEQUENCENO above is int, so the two identifiers have different ranges
        /// in the same row.
        /// </summary>
        private long _NSERIALNO;
        [DataMember]
        public long NSERIALNO
        {
            get { return _NSERIALNO; }
            set { SetValue(ref _NSERIALNO, value, "NSERIALNO"); }
        }

        /// <summary>
        /// The confiscate total is int while the unpledge total below is double; adding them yields
        /// double, e.g. 5 + 2.5 = 7.5.
        /// </summary>
        private int _NTOTCONFISCATEQUANTITY;
        [DataMember]
        public int NTOTCONFISCATEQUANTITY
        {
            get { return _NTOTCONFISCATEQUANTITY; }
            set { SetValue(ref _NTOTCONFISCATEQUANTITY, value, "NTOTCONFISCATEQUANTITY"); }
        }

        private double _NTOTUNPLEDGEQTY;
        [DataMember]
        public double NTOTUNPLEDGEQTY
        {
            get { return _NTOTUNPLEDGEQTY; }
            set { SetValue(ref _NTOTUNPLEDGEQTY, value, "NTOTUNPLEDGEQTY"); }
        }

        /// <summary>
        /// The lowercase name becomes the lowercase wire name; contract member names are
        /// case-sensitive, so NCLOSINGRATE in a payload would not bind here.
        /// </summary>
        private double _nclosingrate;
        [DataMember]
        public double nclosingrate
        {
            get { return _nclosingrate; }
            set { SetValue(ref _nclosingrate, value, "nclosingrate"); }
        }
    }
}
