namespace BelmeRa.Report.Type.Letters
{
    public partial class RptClientPledgeSetup
    {
        /// <summary>The search identity of the UDS client list (the user-defined selection).</summary>
        private const string ParentSwitch = nameof(ParentSwitch);
        /// <summary>The identities of the serial-number editors: their names in the view.</summary>
        private const string FromSerialControl = nameof(txtSrNoFrom);
        private const string ToSerialControl = nameof(txtSrNoTo);
        /// <summary>Parameter names of the pledge letter report; the texts are not in the source.</summary>
        private const string ReportFileName = nameof(ReportFileName);
        private const string DataObjectName = nameof(DataObjectName);
    }
}
