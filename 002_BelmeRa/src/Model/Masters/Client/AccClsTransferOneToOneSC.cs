/*
 * Serializable record holding a client identifier and name, a TRANSFERTOCLIENTID and
 * TRANSFERTOCLIENTNAME pair, branch and DP details, closure codes, remarks, several dates,
 * balances, and firm and transaction numbers. Every property stores into a private field and
 * writes through the inherited SetValue. The name literal it passes must stay equal to the
 * property name. Balances appear twice: as text in CCDSLLEDGERBAL, CCLOSUREBALANCE and
 * CLEDGERBALANCE, and as int? in NCDSLLEDGERBAL and NLEDGERBALANCE. The class never synchronizes
 * the two forms.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class AccClsTransferOneToOneSC : ModelBase<AccClsTransferOneToOneSC>
    {
        private string _CBRANCHCODE;
        [DataMember]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        /// <summary>
        /// The text form of a balance. The int? NCDSLLEDGERBAL below is set independently, so code
        /// that updates one must update the other itself.
        /// </summary>
        private string _CCDSLLEDGERBAL;
        [DataMember]
        public string CCDSLLEDGERBAL
        {
            get { return _CCDSLLEDGERBAL; }
            set { SetValue(ref _CCDSLLEDGERBAL, value, "CCDSLLEDGERBAL"); }
        }

        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        /// <summary>
        /// A second identifier string beside CCLIENTBOID; no code here derives it from CCLIENTBOID.
        /// </summary>
        private string _CCLIENTBOIDGRP;
        [DataMember]
        public string CCLIENTBOIDGRP
        {
            get { return _CCLIENTBOIDGRP; }
            set { SetValue(ref _CCLIENTBOIDGRP, value, "CCLIENTBOIDGRP"); }
        }

        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        /// <summary>
        /// Nullable, so null means no value was recorded; compare DDATEOFRECEIPT, which cannot be
        /// null.
        /// </summary>
        private DateTime? _CCLOSUREAPPROVALDATE;
        [DataMember]
        public DateTime? CCLOSUREAPPROVALDATE
        {
            get { return _CCLOSUREAPPROVALDATE; }
            set { SetValue(ref _CCLOSUREAPPROVALDATE, value, "CCLOSUREAPPROVALDATE"); }
        }

        private string _CCLOSUREBALANCE;
        [DataMember]
        public string CCLOSUREBALANCE
        {
            get { return _CCLOSUREBALANCE; }
            set { SetValue(ref _CCLOSUREBALANCE, value, "CCLOSUREBALANCE"); }
        }

        /// <summary>
        /// The reason code and reason description are stored separately; nothing here looks up the
        /// description for a code.
        /// </summary>
        private string _CCLOSUREREASONCODE;
        [DataMember]
        public string CCLOSUREREASONCODE
        {
            get { return _CCLOSUREREASONCODE; }
            set { SetValue(ref _CCLOSUREREASONCODE, value, "CCLOSUREREASONCODE"); }
        }

        private string _CCLOSUREREASONDESC;
        [DataMember]
        public string CCLOSUREREASONDESC
        {
            get { return _CCLOSUREREASONDESC; }
            set { SetValue(ref _CCLOSUREREASONDESC, value, "CCLOSUREREASONDESC"); }
        }

        private string _CCLOSURETYPE;
        [DataMember]
        public string CCLOSURETYPE
        {
            get { return _CCLOSURETYPE; }
            set { SetValue(ref _CCLOSURETYPE, value, "CCLOSURETYPE"); }
        }

        /// <summary>
        /// Typed int?, although CDPNAME beside it is a string; null leaves it unset.
        /// </summary>
        private int? _CDPID;
        [DataMember]
        public int? CDPID
        {
            get { return _CDPID; }
            set { SetValue(ref _CDPID, value, "CDPID"); }
        }

        private string _CDPNAME;
        [DataMember]
        public string CDPNAME
        {
            get { return _CDPNAME; }
            set { SetValue(ref _CDPNAME, value, "CDPNAME"); }
        }

        /// <summary>
        /// Holds only a file name and no directory, unlike AccloseOnetoManyNommineeGridDetailsSC,
        /// which keeps CFILEDIRECTORY alongside its CFILENAME.
        /// </summary>
        private string _CFILENAME;
        [DataMember]
        public string CFILENAME
        {
            get { return _CFILENAME; }
            set { SetValue(ref _CFILENAME, value, "CFILENAME"); }
        }

        private string _CINVESTORCATEGORYCODE;
        [DataMember]
        public string CINVESTORCATEGORYCODE
        {
            get { return _CINVESTORCATEGORYCODE; }
            set { SetValue(ref _CINVESTORCATEGORYCODE, value, "CINVESTORCATEGORYCODE"); }
        }

        private string _CLEDGERBALANCE;
        [DataMember]
        public string CLEDGERBALANCE
        {
            get { return _CLEDGERBALANCE; }
            set { SetValue(ref _CLEDGERBALANCE, value, "CLEDGERBALANCE"); }
        }

        /// <summary>
        /// Free-text string; no length or format limit is applied here.
        /// </summary>
        private string _CMAKER;
        [DataMember]
        public string CMAKER
        {
            get { return _CMAKER; }
            set { SetValue(ref _CMAKER, value, "CMAKER"); }
        }

        private string _CMARKETTYPE;
        [DataMember]
        public string CMARKETTYPE
        {
            get { return _CMARKETTYPE; }
            set { SetValue(ref _CMARKETTYPE, value, "CMARKETTYPE"); }
        }

        private string _CREMARKS;
        [DataMember]
        public string CREMARKS
        {
            get { return _CREMARKS; }
            set { SetValue(ref _CREMARKS, value, "CREMARKS"); }
        }

        /// <summary>
        /// A nullable date; nothing here requires it to fall before or after DEXECUTIONDATE or any
        /// other date.
        /// </summary>
        private DateTime? _CREQUESTEDCLOSUREDATE;
        [DataMember]
        public DateTime? CREQUESTEDCLOSUREDATE
        {
            get { return _CREQUESTEDCLOSUREDATE; }
            set { SetValue(ref _CREQUESTEDCLOSUREDATE, value, "CREQUESTEDCLOSUREDATE"); }
        }

        private string _CSTATUSFLAG;
        [DataMember]
        public string CSTATUSFLAG
        {
            get { return _CSTATUSFLAG; }
            set { SetValue(ref _CSTATUSFLAG, value, "CSTATUSFLAG"); }
        }

        private string _CTRANSFERCODE;
        [DataMember]
        public string CTRANSFERCODE
        {
            get { return _CTRANSFERCODE; }
            set { SetValue(ref _CTRANSFERCODE, value, "CTRANSFERCODE"); }
        }

        /// <summary>
        /// Nullable like every other date in this class except DDATEOFRECEIPT. Code reading it must
        /// handle null, for example by checking HasValue before using Value.
        /// </summary>
        private DateTime? _DDATEOFNOTICE;
        [DataMember]
        public DateTime? DDATEOFNOTICE
        {
            get { return _DDATEOFNOTICE; }
            set { SetValue(ref _DDATEOFNOTICE, value, "DDATEOFNOTICE"); }
        }

        /// <summary>
        /// The only non-nullable date in this class. When unset it holds DateTime.MinValue and is
        /// serialized as that value rather than left out.
        /// </summary>
        private DateTime _DDATEOFRECEIPT;
        [DataMember]
        public DateTime DDATEOFRECEIPT
        {
            get { return _DDATEOFRECEIPT; }
            set { SetValue(ref _DDATEOFRECEIPT, value, "DDATEOFRECEIPT"); }
        }

        private DateTime? _DEXECUTIONDATE;
        [DataMember]
        public DateTime? DEXECUTIONDATE
        {
            get { return _DEXECUTIONDATE; }
            set { SetValue(ref _DEXECUTIONDATE, value, "DEXECUTIONDATE"); }
        }

        /// <summary>
        /// A nullable int, so null separates a missing balance from 0. A balance with a fractional
        /// part cannot be stored: 1250.75 would have to be rounded or truncated first.
        /// </summary>
        private int? _NCDSLLEDGERBAL;
        [DataMember]
        public int? NCDSLLEDGERBAL
        {
            get { return _NCDSLLEDGERBAL; }
            set { SetValue(ref _NCDSLLEDGERBAL, value, "NCDSLLEDGERBAL"); }
        }

        /// <summary>
        /// NCOUNTERSTATUSGRP, NEXACHANGEID, NFIRMNUMBER, NINITIATEDBYDP and NTRANNO are plain int
        /// and read 0 when unset. Among the integer fields, only CDPID, NCDSLLEDGERBAL and
        /// NLEDGERBALANCE can be null.
        /// </summary>
        private int _NCOUNTERSTATUSGRP;
        [DataMember]
        public int NCOUNTERSTATUSGRP
        {
            get { return _NCOUNTERSTATUSGRP; }
            set { SetValue(ref _NCOUNTERSTATUSGRP, value, "NCOUNTERSTATUSGRP"); }
        }

        private int _NEXACHANGEID;
        [DataMember]
        public int NEXACHANGEID
        {
            get { return _NEXACHANGEID; }
            set { SetValue(ref _NEXACHANGEID, value, "NEXACHANGEID"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// An int, not a bool, so any integer value is accepted; the class gives no meaning to
        /// particular values.
        /// </summary>
        private int _NINITIATEDBYDP;
        [DataMember]
        public int NINITIATEDBYDP
        {
            get { return _NINITIATEDBYDP; }
            set { SetValue(ref _NINITIATEDBYDP, value, "NINITIATEDBYDP"); }
        }

        private int? _NLEDGERBALANCE;
        [DataMember]
        public int? NLEDGERBALANCE
        {
            get { return _NLEDGERBALANCE; }
            set { SetValue(ref _NLEDGERBALANCE, value, "NLEDGERBALANCE"); }
        }

        private int _NTRANNO;
        [DataMember]
        public int NTRANNO
        {
            get { return _NTRANNO; }
            set { SetValue(ref _NTRANNO, value, "NTRANNO"); }
        }

        /// <summary>
        /// A double amount that is neither nullable nor text, unlike the balance fields, so it
        /// reads 0 when unset.
        /// </summary>
        private double _NVALUE;
        [DataMember]
        public double NVALUE
        {
            get { return _NVALUE; }
            set { SetValue(ref _NVALUE, value, "NVALUE"); }
        }

        /// <summary>
        /// TRANSFERTOCLIENTID and TRANSFERTOCLIENTNAME are independent strings; setting one does
        /// not look up or fill in the other.
        /// </summary>
        private string _TRANSFERTOCLIENTID;
        [DataMember]
        public string TRANSFERTOCLIENTID
        {
            get { return _TRANSFERTOCLIENTID; }
            set { SetValue(ref _TRANSFERTOCLIENTID, value, "TRANSFERTOCLIENTID"); }
        }

        private string _TRANSFERTOCLIENTNAME;
        [DataMember]
        public string TRANSFERTOCLIENTNAME
        {
            get { return _TRANSFERTOCLIENTNAME; }
            set { SetValue(ref _TRANSFERTOCLIENTNAME, value, "TRANSFERTOCLIENTNAME"); }
        }
    }
}
