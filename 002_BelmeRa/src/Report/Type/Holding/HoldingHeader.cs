/*
 * Holds the header values of a holding report for one client: the client's identity, the branch,
 * group and family it belongs to, and a ledger balance kept both as a number and as text. Every
 * setter passes its backing field, the new value and a label string to the SetValue inherited from
 * ModelBase instead of assigning the field directly.
 */
using System;

namespace BelmeRa.Report.Type.Holding
{
    public class HoldingHeader : BelmeRa.Model.ModelBase<HoldingHeader>
    {
        private string family;
        private string branch;
        private string group;
        private string clientName;
        private string clientBOID;
        /// <summary>
        /// Holds the numeric balance, which nothing in this class converts to or from the text form
        /// in ledgerString; each is set separately.
        /// </summary>
        private double ledgerBalance;
        private string ledgerString;

        public HoldingHeader()
        {
        }

        public string ClientBOID
        {
            get { return clientBOID; }
            set { this.SetValue(ref clientBOID, value, "Client/BOID"); }
        }

        public string ClientName
        {
            get { return clientName; }
            set { this.SetValue(ref clientName, value, "Client/ClientName"); }
        }

        public string Branch
        {
            get { return branch; }
            set { this.SetValue(ref branch, value, "ClientBranch"); }
        }

        public string Group
        {
            get { return group; }
            set { this.SetValue(ref group, value, "Client/RefAccount/ClientGroup"); }
        }

        public string Family
        {
            get { return family; }
            set { this.SetValue(ref family, value, "Family"); }
        }
        public double LedgerBalance
        {
            get { return ledgerBalance; }
            set { this.SetValue(ref ledgerBalance, value, "Balance"); }
        }
        public string LedgerString
        {
            get { return ledgerString; }
            // Passes the same "Balance" label as LedgerBalance.
            set { this.SetValue(ref ledgerString, value, "Balance"); }
        }
    }
}
