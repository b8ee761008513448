/*
 * Event handlers for a margin pledge entry screen: they check header editors (sequence and PRF
 * numbers, pledger and pledgee BO IDs, setup, effective and receipt dates), rebuild the subtype
 * list when the pledge type changes, and drive edits in the ISIN grid. BO IDs are matched against
 * the cached _Clients list before the full client is fetched, stored in PledgerData or
 * PledgeeData, and ValidatePledgerPledgee runs. The grid handlers record row states in PledgeDtls,
 * check ISIN codes against ISINDetails.Source, fill the name and DP name cells once a code is
 * chosen, and move focus to the next column. Most handlers return at once when the editor value is
 * null or IsNewItem is true, and they share PledgeData and the control fields.
 */
using AppControls;
using DevExpress.Xpf.Docking.Base;
using DevExpress.Xpf.Grid;
using BelmeRa.BLL;
using BelmeRa.DataControls;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Transactions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace BelmeRa.Transactions
{
    public partial class MarginPledge : BaseControl
    {

        /// <summary>
        /// Builds a PledgeInstSC from the typed sequence number and passes it to
        /// ClientBLL.FillPledgeData, with IMPORTCDSLDATA false, ISBACKEND taken from IsForLoad and
        /// the import date from dteFrom.
        /// </summary>
        private void txtSequenceNo_Validate(object sender, DevExpress.Xpf.Editors.Validation.ValidateEventArgs e)
        {
            // The braces after this return are plain blocks, not an else, so the code below runs
            // only when the value is present and IsNewItem is not true.
            if (txtSequenceNo.EditValue == null || txtSequenceNo.IsNewItem == true) return;
            {
                // Empty text stops here before Convert.ToInt64 runs; text that is not a whole
                // number would make Convert.ToInt64 throw, and nothing in this handler catches
                // that.
                if (string.IsNullOrEmpty(txtSequenceNo.EditValue.ToString())) return;
                {
                    ClientBLL.FillPledgeData(new Model.PledgeInstSC
                    {
                        NPLEDGESEQUENCENO = Convert.ToInt64(txtSequenceNo.EditValue.ToString()),
                        IMPORTCDSLDATA = false,
                        ISBACKEND = IsForLoad == true,
                        IMPORTDATE = dteFrom.EditValue
                    });
                }
            }
        }

        /// <summary>
        /// Runs FillPledgeDetails only once the PRF editor holds non-empty text that is not a new
        /// item.
        /// </summary>
        private void TxtPRFNo_Validate(object sender, DevExpress.Xpf.Editors.Validation.ValidateEventArgs e)
        {
            if (txtPRFNo.EditValue == null || txtPRFNo.IsNewItem == true) return;
            {
                if (string.IsNullOrEmpty(txtPRFNo.EditValue.ToString())) return;
                {
                    FillPledgeDetails();
                }
            }
        }

        /// <summary>
        /// Prepares the pledger search: the filter keeps BO IDs that contain the typed text, have a
        /// last modified date and have IDCID equal to 0.
        /// </summary>
        private void TxtPledgerBOID_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            MySimpleSearchArgs arg = (MySimpleSearchArgs)e.SearchArgs;

            arg.FilterExpression = "CCLIENTBOID.Contains(@CCLIENTBOID) AND DLASTMODIFIEDDATE != null AND IDCID == 0";

            // Binds the @CCLIENTBOID parameter of the filter to the current text of
            // txtPledgerBOID.
            arg.AddFilterControl("CCLIENTBOID.Contains", txtPledgerBOID);
        }

        /// <summary>
        /// The BO ID must appear in _Clients; the NSDLID flag picks which rule sets CISHOLDTOPLEDGE
        /// and what happens to an unknown ID, but a known ID gets the same steps on both paths.
        /// </summary>
        private void TxtPledgerBOID_Validate(object sender, DevExpress.Xpf.Editors.Validation.ValidateEventArgs e)
        {
            if (txtPledgerBOID.EditValue == null || txtPledgerBOID.IsNewItem == true) return;
            {
                if (string.IsNullOrEmpty(txtPledgerBOID.EditValue.ToString())) return;
                {
                    string CCLIENTBOID = txtPledgerBOID.EditValue.ToString();

                    var CDSLData = _Clients;

                    if (!NSDLID)
                    {
                        // True when at least one cached client has exactly this BO ID; the match
                        // is case-sensitive string equality.
                        if (CDSLData.Count(x => x.CCLIENTBOID == CCLIENTBOID) > 0)
                        {
                            // The fetch uses PledgeData.CPLEDGERBOID rather than the local
                            // CCLIENTBOID, so its result follows whatever PledgeData holds at this
                            // moment.
                            var ClientData = ClientBLL.GetClientByID(new ClientDetailsSC
                            {
                                CCLIENTBOID = PledgeData.CPLEDGERBOID
                            });

                            // True when the first eight characters of the pledger BO ID equal
                            // InitialData.CCMBPID_CREDIT, e.g. "12345678" followed by any eight
                            // characters against "12345678"; an ID shorter than eight characters
                            // makes Substring throw ArgumentOutOfRangeException.
                            PledgeData.CISHOLDTOPLEDGE = PledgeData.CPLEDGERBOID.Substring(0, 8) == InitialData.CCMBPID_CREDIT;

                            // LastTransNo and PledgerData are updated before
                            // ValidatePledgerPledgee so that check sees the new pledger.
                            LastTransNo = ClientData.NLASTTRANSNO;

                            PledgerData = ClientData;

                            var d = ClientBLL.GroupClients(new ClientDetailsSC { CPANNO = PledgeData.CPLEDGERPAN, IEXACTMATCH = false, ISHOLDINGOFFICIAL = true });

                            ValidatePledgerPledgee();
                        }
                        else
                        {
                            // An ID missing from the cache is checked with DataEntryAllowed; when
                            // that returns true the value is accepted with no further step.
                            var entryAllowed = ClientBLL.DataEntryAllowed(new ClientDetailsSC { CCLIENTBOID = CCLIENTBOID, ISBACKEND = false });

                            if (!entryAllowed)
                            {
                                // Asks a yes/no question whose text embeds InitialData.CSETUPBOID.
                                MessageBoxResult mr = MessageBox.Show(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(31604) + InitialData.CSETUPBOID + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(31625), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(1394), MessageBoxButton.YesNo);

                                // Answering No marks the editor invalid, so the bad BO ID stays
                                // flagged.
                                if (mr == MessageBoxResult.No)
                                {
                                    e.ErrorContent = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(31667);
                                    e.IsValid = false;
                                }
                                else
                                {
                                    // A Yes answer is still refused when no setup BO ID is set: an
                                    // info message from StaticInfoMessages is shown and the same
                                    // error text as the No answer is applied.
                                    if (string.IsNullOrEmpty(InitialData.CSETUPBOID))
                                    {
                                        MessageBox.Show(InternalConstants.StaticInfoMessages[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(31712)] );
                                        e.ErrorContent = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(31667);
                                        e.IsValid = false;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // On this path an ID missing from the cache is always refused, with no
                        // DataEntryAllowed check and no question to the user.
                        if (CDSLData.Count(x => x.CCLIENTBOID == CCLIENTBOID) > 0)
                        {
                            var ClientData = ClientBLL.GetClientByID(new ClientDetailsSC
                            {
                                CCLIENTBOID = PledgeData.CPLEDGERBOID
                            });

                            // Here the hold flag compares only the third character (index 2) of
                            // the pledger BO ID with a constant string; an ID shorter than three
                            // characters makes the indexer throw.
                            PledgeData.CISHOLDTOPLEDGE = PledgeData.CPLEDGERBOID[2].ToString() == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(16405);

                            LastTransNo = ClientData.NLASTTRANSNO;

                            PledgerData = ClientData;

                            var d = ClientBLL.GroupClients(new ClientDetailsSC { CPANNO = PledgeData.CPLEDGERPAN, IEXACTMATCH = false, ISHOLDINGOFFICIAL = true });

                            ValidatePledgerPledgee();
                        }
                        else
                        {
                            // The message wraps the rejected BO ID between two constant strings,
                            // and the editor is then marked invalid.
                            MessageBox.Show(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(31104) + CCLIENTBOID + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(31183));
                            e.ErrorContent = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(31227);
                            e.IsValid = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as the pledger check without the NSDLID split or hold flag: a known pledgee BO
        /// ID is fetched by PledgeData.CPLEDGEEBOID, stored in PledgeeData, and
        /// ValidatePledgerPledgee runs again.
        /// </summary>
        private void TxtPledgeeBOID_Validate(object sender, DevExpress.Xpf.Editors.Validation.ValidateEventArgs e)
        {
            if (txtPledgeeBOID.EditValue == null || txtPledgeeBOID.IsNewItem == true) return;
            {
                if(string.IsNullOrEmpty(txtPledgeeBOID.EditValue.ToString())) return;
                {
                    string CCLIENTBOID = txtPledgeeBOID.EditValue.ToString();

                    var CDSLData = _Clients;

                    if (CDSLData.Count(x => x.CCLIENTBOID == CCLIENTBOID) > 0)
                    {
                        var ClientData = ClientBLL.GetClientByID(new ClientDetailsSC
                        {
                            CCLIENTBOID = PledgeData.CPLEDGEEBOID
                        });

                        PledgeeData = ClientData;

                        ValidatePledgerPledgee();
                    }
                    else
                    {
                        // Reuses the trailing message text and the error content of the pledger
                        // rejection; only the leading text differs.
                        MessageBox.Show(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(31352) + CCLIENTBOID + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(31183));
                        e.ErrorContent = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(31227);
                        e.IsValid = false;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds PledgeSubTypes for the chosen type: the type value is formatted as two digits
        /// and matched against the first two characters of each CPLEDGESUBCODE, e.g. EditValue 5
        /// gives "05" and keeps subcodes starting with "05".
        /// </summary>
        private void CboType_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (cboType.EditValue == null || cboType.IsNewItem == true) return;
            {
                var SubType = (MarginPledgeSubTypeSC)CboSubType.EditValue;

                // Cleared before refilling so subtypes of the previous type do not remain.
                PledgeSubTypes.Source.Clear();

                var type = Convert.ToInt32(cboType.EditValue).ToString("D2");

                // When NSDLID is false, one type code is replaced by another before matching, so
                // that type lists the subtypes filed under the other prefix.
                if (!NSDLID && type == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(31643))
                {
                    type = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(31659);
                }

                // Substring(0, 2) throws for any subcode shorter than two characters.
                var s1 = mPledgeSubType.Where(x => x.CPLEDGESUBCODE.Substring(0, 2) == type).ToList();

                foreach (var item in s1)
                {
                    // Each Add has its own try, so an item that fails to add is skipped and the
                    // rest still load.
                    try
                    {

                        PledgeSubTypes.Source.Add(item);
                    }
                    catch (Exception)
                    {
                    }
                }

                // The test reads PledgeData.CPLEDGETYPE, not the local type string; only that one
                // type keeps the lock-in column editable, and any other type resets lock-in shares
                // and ISIN to 0, clears ISINToLocks and locks the column.
                if (PledgeData.CPLEDGETYPE == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(31643))
                {
                    gridColumnLockInShare.ReadOnly = false;
                }
                else
                {
                    PledgeData.NLOCKINSHARES = 0;

                    PledgeData.LOCKINSHAREISIN = 0;

                    ISINToLocks.Clear();

                    gridColumnLockInShare.ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// Choosing the free option sets lock-in shares and ISIN to null (the type change uses 0
        /// instead) and disables the lock-in combo.
        /// </summary>
        private void OptFree_Checked(object sender, RoutedEventArgs e)
        {
            if (cmbLockIn.IsNewItem == true) return;
            {
                PledgeData.NLOCKINSHARES = null;

                PledgeData.LOCKINSHAREISIN = null;

                cmbLockIn.IsEnabled = false;
            }
        }


        /// <summary>
        /// Only while adding, the effective and receipt dates are copied from the setup date; when
        /// editing they keep their own values.
        /// </summary>
        private void DtpSetup_Validate(object sender, DevExpress.Xpf.Editors.Validation.ValidateEventArgs e)
        {
            if (dteSetup.EditValue == null || dteSetup.IsNewItem == true) return;
            {
                if (Track == OperationTrack.IsAdding)
                {
                    dteEffective.EditValue = dteSetup.EditValue;

                    dteReceipt.EditValue = dteSetup.EditValue;
                }
            }
        }

        /// <summary>
        /// Three checks in order: the effective date must not fall before the setup date, then a
        /// check against the confirmation date when the session is empty, then a reset for edited
        /// incoming pledges.
        /// </summary>
        private void DtpEffective_Validate(object sender, DevExpress.Xpf.Editors.Validation.ValidateEventArgs e)
        {
            if (dteEffective.EditValue == null || dteEffective.IsNewItem == true) return;
            {
                DateTime date1, date2;

                // Both values go through ToString and TryParse, and the comparison runs only when
                // both parse; dteSetup.EditValue.ToString throws if the setup date is null.
                if (DateTime.TryParse(dteEffective.EditValue.ToString(), out date1) && DateTime.TryParse(dteSetup.EditValue.ToString(), out date2))
                {
                    // E.g. setup 10 Jan and effective 9 Jan fail here, while the same day passes
                    // because the full DateTime values are compared.
                    if (date1 < date2)
                    {
                        e.ErrorContent = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(31728);
                        e.IsValid = false;
                        return;
                    }
                }

                // date1 holds the parsed effective date, or default(DateTime) if its TryParse
                // failed; the short time text of date1 is compared with the text of
                // DCONFIRMATIONDATE.
                if (string.IsNullOrEmpty(txtSeesion.EditValue.ToString()))
                {
                    if (date1.ToShortTimeString() == PledgeData.DCONFIRMATIONDATE.ToString())
                    {
                        e.ErrorContent = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(31765);
                        e.IsValid = false;
                        return;
                    }
                }

                // When an incoming pledge is edited and its process flag equals a constant string,
                // the effective date is overwritten with the confirmation date, so a typed value
                // does not stay.
                if(IncomingPledge && Track == OperationTrack.IsEditing)
                {
                    if(PledgeData.CPROCESSFLAG == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(29146))
                    {
                        dteEffective.EditValue = PledgeData.DCONFIRMATIONDATE;
                    }
                }
            }
        }

        /// <summary>
        /// The receipt date must not be before the setup date nor before the date part of
        /// DLASTMODIFIEDDATE; incoming pledges also reject any receipt edit while the process flag
        /// has the same value as in the effective date check.
        /// </summary>
        private void DtpReceipt_Validate(object sender, DevExpress.Xpf.Editors.Validation.ValidateEventArgs e)
        {
            if (dteReceipt.EditValue == null || dteReceipt.IsNewItem == true) return;
            {
                DateTime date1, date2;

                // Like the effective date check, the setup comparison is skipped when either value
                // fails to parse.
                if (DateTime.TryParse(dteReceipt.EditValue.ToString(), out date1) && DateTime.TryParse(dteSetup.EditValue.ToString(), out date2))
                {
                    if (date1 < date2)
                    {
                        e.ErrorContent = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(31828);
                        e.IsValid = false;

                        return;
                    }
                }

                if (IncomingPledge)
                {
                    // Only the date parts are compared, so any time on the same day passes;
                    // DLASTMODIFIEDDATE.Value throws InvalidOperationException when it has no
                    // value.
                    if (date1.Date < PledgeData.DLASTMODIFIEDDATE.Value.Date)
                    {
                        e.ErrorContent = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(31904);
                        e.IsValid = false;

                        return;
                    }

                    // With the same flag value, the effective date handler forces the confirmation
                    // date, while this handler refuses the receipt change.
                    if(Track == OperationTrack.IsEditing && PledgeData.CPROCESSFLAG == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(29146))
                    {
                        e.ErrorContent = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(31955);
                        e.IsValid = false;

                        return;
                    }
                }
                else
                {
                    // Non-incoming pledges get the same last-modified floor with a different
                    // message.
                    if (date1.Date < PledgeData.DLASTMODIFIEDDATE.Value.Date)
                    {
                        e.ErrorContent = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(31994);
                        e.IsValid = false;

                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Resets ISIN rows by reflection: each public property is cleared by the type of its
        /// current value (string to empty, nullable long and double to null, nullable DateTime to
        /// DTE), two named properties are skipped and two are set to constant strings, and each row
        /// ends view-only.
        /// </summary>
        private void FillIsinDetails()
        {
            if(PledgeData.PledgeISINScs == null || PledgeData.PledgeISINScs.Count == 0)
            {
                // An empty list gets one blank row so the loop below has a row to reset.
                PledgeData.PledgeISINScs.Add(new MarginPledgeISINSC());
            }

            foreach (var item in PledgeData.PledgeISINScs)
            {
                var Prop = item.GetType().GetProperties();

                foreach (var rowProperty in Prop)
                {
                    if (rowProperty.Name == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(29432) || rowProperty.Name == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(29439)) continue;

                    if (rowProperty.Name == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(29387))
                    {
                        rowProperty.SetValue(item, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(18439), null);
                    }
                    else if (rowProperty.Name == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(27589))
                    {
                        rowProperty.SetValue(item, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(31040), null);
                    }
                    else
                    {
                        // TypeSwitch picks the branch from the value read from the property, so a
                        // property whose value matches none of the four cases keeps its value.
                        TypeSwitch.On(rowProperty.GetValue(item, null))
                        .Case<string>(() => rowProperty.SetValue(item, string.Empty, null))
                        .Case<long?>(() => rowProperty.SetValue(item, null, null))
                        .Case<double?>(() => rowProperty.SetValue(item, null, null))
                        .Case<DateTime?>(() => rowProperty.SetValue(item, DTE, null));
                    }
                }

                // Set after the properties are cleared, so IsViewOnly is not reset by the
                // reflection loop.
                item.IsViewOnly = true;
            }
        }

        /// <summary>
        /// Reacts to grid edits in three columns: an ISIN picker, a column whose work depends on
        /// the current column name, and a quantity column feeding txtTotalQty.
        /// </summary>
        private void DgvISINView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {

            switch (e.Column.FieldName)
            {
                // Picker column: collects holding and negative holding ISINs that are not yet in
                // PledgeDtls, lets the user choose one in FrmPOAISINList and writes it into the
                // focused row.
                case string fieldName when fieldName == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(31023):
                    {

                        var curData = (MarginPledgeISINSC)e.Column.View.DataControl.CurrentItem;

                        // Stops when any ISIN row already carries a non-null code equal to the
                        // current row's code.
                        if (PledgeData.PledgeISINScs.Count(x => x.CISINCODE != null && x.CISINCODE == curData.CISINCODE) > 0) return;

                        // HoldData holds tracked rows with the same ISIN; NegData holds tracked
                        // rows whose state is not D.
                        var HoldData = PledgeDtls.Where(x => x.Key.CISINCODE != null && x.Key.CISINCODE == curData.CISINCODE).ToList().Select(x => x.Key).ToList();

                        var NegData = PledgeDtls.Where(x => x.Value != AppControls.RowState.D).ToList().Select(x => x.Key).ToList();

                        // Keeps holding detail items whose ISIN is a key of ClientHoldingISINsB.
                        var HoldingDetails = (from m in HoldingDetailItems
                                              join n in ClientHoldingISINsB
                                               on m.CISINCODE equals n.Key
                                              select m);

                        var HoldingFilt = (from m in HoldingDetails
                                           where string.IsNullOrEmpty(m.CCLIENTSTATUS)
                                           && (m.CCLIENTSTATUS == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(5501) || m.CCLIENTSTATUS == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(15215))
                                           select m).ToList();

                        // ISIN codes of PledgeData.Holdings that also appear in HoldingFilt.
                        var FiltholdingDetails = (from m in PledgeData.Holdings
                                                  join n in HoldingFilt
                                                      on m.CISINCODE equals n.CISINCODE
                                                  select m).Select(x => x.CISINCODE).ToList();

                        var FiltNegative = (from m in PledgeData.NegativeHoldings
                                                  join n in HoldingFilt
                                                      on m.CISINCODE equals n.CISINCODE
                                                  select m).Select(x => x.CISINCODE).ToList();

                        // Except removes codes already tracked and also drops repeated codes,
                        // since it returns distinct values.
                        var FiltHCK = FiltholdingDetails.Except(HoldData.Select(x => x.CISINCODE)).ToList();

                        var FiltNCK = FiltNegative.Except(NegData.Select(x => x.CISINCODE)).ToList();

                        List<ISINDetailsSC> Data = new List<ISINDetailsSC>();

                        if (FiltHCK.Count > 0)
                        {
                            // Candidate rows come from ISINDetails.Source; an ISIN present in both
                            // lists is added once from each.
                            Data.AddRange(ISINDetails.Source.Where(x => FiltHCK.Contains(x.CISIN)).ToList());
                        }

                        if (FiltNCK.Count > 0)
                        {
                            Data.AddRange(ISINDetails.Source.Where(x => FiltNCK.Contains(x.CISIN)).ToList());
                        }

                        // With no candidates the dialog is not shown and nothing changes.
                        if (Data.Count == 0)
                        {
                            return;
                        }

                        var frmList = new Transactions.MFApplication.FrmPOAISINList(Data, false);

                        // A cancelled dialog, or one closed with a null result, leaves the row
                        // untouched.
                        if (!frmList.ShowDialog().GetValueOrDefault())
                        {
                            return;
                        }

                        // The focused row is taken from the sender, which must be a TableView for
                        // the casts to succeed.
                        var row = (MarginPledgeISINSC)(((DevExpress.Xpf.Grid.TableView)sender).GetRowElementByRowHandle(((DevExpress.Xpf.Grid.TableView)sender).FocusedRowHandle)).Row;

                        // FirstOrDefault gives null when no ISINDetails row has the chosen code,
                        // and the next line would then throw on data.CISIN.
                        var data = ISINDetails.Source.Where(x => x.CISIN == ((CodesISINNSDLsSC)frmList.ListForm.View.SelectedItem).CISINCODE).FirstOrDefault();

                        row.CISINCODE = data.CISIN;

                        gContent.View.SetFocusedRowCellValue(gColISINCode, data.CISIN);

                        gContent.View.SetFocusedRowCellValue(gColISINName, data.CISINNAME);

                        // The DP name cell gets the pledger's client name here.
                        gContent.View.SetFocusedRowCellValue(gColDPName, PledgerData.CCLIENTNAME);

                        // Moves to the next column and opens its editor only when the current
                        // column is not the last.
                        if (gContent.View.DataControl.CurrentColumn.VisibleIndex < gContent.Columns.Count - 1)
                        {
                            gContent.CurrentColumn = gContent.Columns[dgvISINView.DataControl.CurrentColumn.VisibleIndex + 1];

                            (sender as MyTableView).ShowEditor(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(31573));
                        }

                        break;
                    }
                // Work depends on the current column name: one branch fills the ISIN details, one
                // checks the account, and one fills bank pledge data.
                case string fieldName when fieldName == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(31017):
                    {
                        var index = ((DevExpress.Xpf.Grid.TableView)sender).DataControl.CurrentItem == null ? ((DevExpress.Xpf.Grid.TableView)sender).FocusedRowHandle : ((DevExpress.Xpf.Grid.TableView)sender).DataControl.GetRowHandleByListIndex(((PledgeData.PledgeISINScs.IndexOf((MarginPledgeISINSC)((DevExpress.Xpf.Grid.TableView)sender).DataControl.CurrentItem))));

                        var currData = (MarginPledgeISINSC)((DevExpress.Xpf.Grid.TableView)sender).DataControl.CurrentItem;

                        // A row without an ISIN code needs no work.
                        if (currData.CISINCODE == null) return;

                        // CurData is null when the code is not in ISINDetails.Source, and reading
                        // CurData.IDPID below would then throw.
                        var CurData = ISINDetails.Source.FirstOrDefault(x => x.CISIN == currData.CISINCODE);

                        if (((DevExpress.Xpf.Grid.TableView)sender).DataControl.CurrentColumn.Name == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(20663))
                        {

                            // && binds tighter than ||, so each account type is paired with its
                            // own account number: the pledger BO ID for one type, BICICICICLIENTID
                            // for the other; a count above 1 means another row matches, e.g. two
                            // rows with the same IDPID and the pledger BO ID give 2.
                            var IsDuplicate = PledgeData.PledgeISINScs.Count(x => x.IDPID == CurData.IDPID && (x.CACCOUNTTYPE == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(15313) && x.CACCOUNTNO == PledgeData.CPLEDGERBOID || x.CACCOUNTTYPE == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(15316) && x.CACCOUNTNO == PledgeData.BICICICICLIENTID)) > 1;

                            if (IsDuplicate)
                            {
                                // A duplicate undoes the selection by clearing the row's code and
                                // the code and name cells.
                                currData.CISINCODE = null;

                                gContent.View.SetFocusedRowCellValue(gColISINCode, null);

                                gContent.View.SetFocusedRowCellValue(gColISINName, string.Empty);

                                return;
                            }

                            // The first subtype with the same IDPID supplies the pledge subcode;
                            // the reason code is set to a constant string every time.
                            var PledgeSubCode = (from m in mPledgeSubType where m.IDPID == CurData.IDPID select m).FirstOrDefault();

                            PledgeData.CREASONCODE = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(29415);

                            if (PledgeSubCode != null && !string.IsNullOrEmpty(PledgeSubCode.CPLEDGESUBCODE))
                            {
                                PledgeData.CPLEDGESUBCODE = PledgeSubCode.CPLEDGESUBCODE;
                            }

                            // Cleared first, so if the reload below throws the exception is
                            // swallowed and HoldingItems stays empty.
                            HoldingItems.Clear();

                            try
                            {
                                // Reloads holdings whose ISIN equals the grid value read at the
                                // list index of the current item.
                                HoldingItems.Source = HoldingDetailItems.Where(x => x.CISINCODE == dgvISINView.Grid.GetListSourceRowCellValue(((PledgeData.PledgeISINScs.IndexOf((MarginPledgeISINSC)dgvISINView.DataControl.CurrentItem))), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(27589)) as string).ToList();
                            }
                            catch (Exception)
                            {
                            }

                            gContent.View.SetFocusedRowCellValue(gColISINName, CurData.CISINNAME);

                            gColISINName.ReadOnly = true;

                            // Three ways to fill DP name and focus: no subcode and an empty
                            // subtype description use the pledger name; a subcode whose first two
                            // characters differ from the constant for the depository (NSDLID or
                            // not) also uses the pledger name; any other case uses the pledgee
                            // name.
                            if (string.IsNullOrEmpty(PledgeData.CPLEDGESUBCODE) && string.IsNullOrEmpty(txtPledgeSubTypeDesc.EditValue.ToString()))
                            {
                                gContent.View.SetFocusedRowCellValue(gColDPName, PledgerData.CCLIENTNAME);

                                // Focus moves only when a column exists to the right of the
                                // current one.
                                if (dgvISINView.Columns.Count > dgvISINView.DataControl.CurrentColumn.VisibleIndex + 1)
                                {
                                    dgvISINView.DataControl.CurrentColumn = dgvISINView.Columns[dgvISINView.DataControl.CurrentColumn.VisibleIndex + 1];

                                    (sender as MyTableView).ShowEditor(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(31573));
                                }
                            }
                            else if ((!NSDLID && (!string.IsNullOrEmpty(PledgeData.CPLEDGESUBCODE) && PledgeData.CPLEDGESUBCODE.Substring(0, 2) != A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(31683))) || (NSDLID && !string.IsNullOrEmpty(PledgeData.CPLEDGESUBCODE) && (PledgeData.CPLEDGESUBCODE.Substring(0, 2) != A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(15346))))
                            {
                                // Unlike the first case, the editor below opens even when no
                                // column to the right exists.
                                gContent.View.SetFocusedRowCellValue(gColDPName, PledgerData.CCLIENTNAME);

                                if (dgvISINView.Columns.Count > dgvISINView.DataControl.CurrentColumn.VisibleIndex + 1)
                                {
                                    dgvISINView.DataControl.CurrentColumn = dgvISINView.Columns[dgvISINView.DataControl.CurrentColumn.VisibleIndex + 1];
                                }

                                (sender as MyTableView).ShowEditor(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(31573));
                            }
                            else
                            {
                                // In this case the DP name comes from the pledgee details, and
                                // CommitEditing saves it before focus moves.
                                gContent.View.SetFocusedRowCellValue(gColDPName, PledgeData.PledgeeDetails.CCLIENTNAME1);

                                dgvISINView.CommitEditing();

                                if (dgvISINView.Columns.Count > dgvISINView.DataControl.CurrentColumn.VisibleIndex + 1)
                                {
                                    dgvISINView.DataControl.CurrentColumn = dgvISINView.Columns[dgvISINView.DataControl.CurrentColumn.VisibleIndex + 1];
                                }

                                ShowISINEditor();
                            }

                            // Opens the editor on whatever column is current after the moves
                            // above.
                            dgvISINView.ShowEditor();
                        }
                        else if (((DevExpress.Xpf.Grid.TableView)sender).DataControl.CurrentColumn.Name == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(31523))
                        {
                            // The account column check uses only the pledger account type and BO
                            // ID; a count above 1 clears IDPID and the column edit value.
                            var IsDuplicate = PledgeData.PledgeISINScs.Count(x => x.IDPID == CurData.IDPID && x.CACCOUNTTYPE == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(15313) && x.CACCOUNTNO == PledgeData.CPLEDGERBOID) > 1;

                            if (IsDuplicate)
                            {
                                currData.IDPID = null;

                                gColAccountNo.EditValue = null;

                                return;
                            }
                        }
                        else if(((DevExpress.Xpf.Grid.TableView)sender).DataControl.CurrentColumn.Name == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(23711))
                        {
                            // Only when bank ISIN data is missing, the pledge instructions for
                            // Bankprf are fetched and the first one listing the current ISIN fills
                            // BankPledge.
                            if(PledgeData.BankPledge.IBANKISINDATAMISSING)
                            {
                                var InstData = MarginPledgeBLL.GetPledgeInstruction(new PledgeInstSC { BankPrf = PledgeData.Bankprf });

                                if (InstData.Count > 0)
                                {
                                    // Keeps instructions whose ISIN list contains the current
                                    // code, so the inner FirstOrDefault calls below always find a
                                    // row.
                                    var lstInst = InstData.Where(x => x.PledgeISINScs.Count(y => y.CISINCODE == currData.CISINCODE) > 0).ToList();

                                    // FirstOrDefault on the projection gives null when no
                                    // instruction lists the ISIN, and the copy below is then
                                    // skipped.
                                    var CheckData = lstInst.Select(x => new
                                    {
                                        CPLEDGERBOID = x.CPLEDGERBOID,
                                        CPLEDGERNAME = x.CPLEDGERNAME,
                                        CPLEDGEEBOID = x.CPLEDGEEBOID,
                                        CPLEDGEENAME = x.CPLEDGEENAME,
                                        CPLEDGERPRF = x.CPLEDGERPRF,
                                        NPLEDGESEQUENCENO = x.NPLEDGESEQUENCENO,
                                        NSERIALNO = x.NSERIALNO,
                                        ISINCODE = x.PledgeISINScs.Where(y => y.CISINCODE == currData.CISINCODE).FirstOrDefault().CISINCODE,
                                        NQTY = x.PledgeISINScs.Where(y => y.CISINCODE == currData.CISINCODE).FirstOrDefault().NQTY,
                                        BICICICICLIENTID = x.BICICICICLIENTID,
                                        CBANKACCOUNTNO = x.CBANKACCOUNTNO,
                                        BBANKCODE = x.BBANKCODE,
                                        CCLIENTNAME = x.CCLIENTNAME,
                                        CPANNO = x.CPANNO,
                                        CMICRCODE = x.CMICRCODE,
                                        CBENEFICIARYNAME = x.CBENEFICIARYNAME,
                                        CIFSCCODE = x.CIFSCCODE,
                                        CALTPAN = x.CALTPAN,
                                        CPHONE = x.CPHONE,
                                        CFAXNO = x.CFAXNO,
                                        CEMAILID = x.CEMAILID,
                                        CPLEDGERAUTHREF = x.CPLEDGERAUTHREF
                                    }).FirstOrDefault();

                                    if (CheckData != null)
                                    {
                                        PledgeData.BankPledge.CPLEDGERBOID = CheckData.CPLEDGERBOID;
                                        PledgeData.BankPledge.CPLEDGERNAME = CheckData.CPLEDGERNAME;
                                        PledgeData.BankPledge.CPLEDGEEBOID = CheckData.CPLEDGEEBOID;
                                        PledgeData.BankPledge.CPLEDGEENAME = CheckData.CPLEDGEENAME;
                                        PledgeData.BankPledge.CPLEDGERPRF = CheckData.CPLEDGERPRF;
                                        PledgeData.BankPledge.NPLEDGESEQUENCENO = CheckData.NPLEDGESEQUENCENO;
                                        PledgeData.BankPledge.NSERIALNO = CheckData.NSERIALNO;
                                        PledgeData.BankPledge.CISINCODE = CheckData.ISINCODE;
                                        PledgeData.BankPledge.NPLEDGEREQQTY = Convert.ToDouble(CheckData.NQTY);
                                        PledgeData.BankPledge.BICICICICLIENTID = CheckData.BICICICICLIENTID;
                                        PledgeData.BankPledge.CBANKACCOUNTNO = CheckData.CBANKACCOUNTNO;
                                        PledgeData.BankPledge.BBANKCODE = CheckData.BBANKCODE;
                                        PledgeData.BankPledge.CCLIENTNAME = CheckData.CCLIENTNAME;
                                        PledgeData.BankPledge.CPANNO = CheckData.CPANNO;
                                        PledgeData.BankPledge.CMICRCODE = CheckData.CMICRCODE;
                                        PledgeData.BankPledge.CBENEFICIARYNAME = CheckData.CBENEFICIARYNAME;
                                        PledgeData.BankPledge.CIFSCCODE = CheckData.CIFSCCODE;
                                        PledgeData.BankPledge.CALTPAN = CheckData.CALTPAN;
                                        PledgeData.BankPledge.CPHONE = CheckData.CPHONE;
                                        PledgeData.BankPledge.CFAXNO = CheckData.CFAXNO;
                                        PledgeData.BankPledge.CEMAILID = CheckData.CEMAILID;
                                        PledgeData.BankPledge.CPLEDGERAUTHREF = CheckData.CPLEDGERAUTHREF;
                                    }
                                }

                            }
                        }

                        break;
                    }

                // Shows the current row's quantity in txtTotalQty, not a sum over all rows.
                case string fieldName when fieldName == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(31044):
                    {
                        txtTotalQty.EditValue = ((MarginPledgeISINSC)dgvISINView.DataControl.CurrentItem).NQTY;

                        break;
                    }
            }
        }

        /// <summary>
        /// Opens the grid editor on one fixed column; the DP name branch of the cell change handler
        /// calls it after moving focus.
        /// </summary>
        private void ShowISINEditor()
        {
            dgvISINView.ShowEditor(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(31573));
        }

        /// <summary>
        /// A non-null row stores the state name on the row; a null row adds a pair of the current
        /// item and its state to PledgeDtls, which the ISIN picker reads to exclude ISINs, and
        /// repeated calls add repeated pairs.
        /// </summary>
        private void DgvISINView_GridRowStateChanged(object sender, MarginPledgeISINSC gridRow, AppControls.RowState rowState)
        {
            if (gridRow != null)
            {
                gridRow.RowState = rowState.ToString();
            }
            else
            {
                PledgeDtls.Add(new KeyValuePair<MarginPledgeISINSC, AppControls.RowState>(((MarginPledgeISINSC)dgvISINView.DataControl.CurrentItem), rowState));
            }
        }


        /// <summary>
        /// Validates only the ISIN column, and only while the grid is editing and a value is
        /// present.
        /// </summary>
        private void DgvISINView_ValidateCell(object sender, GridCellValidationEventArgs e)
        {
            switch(e.Column.FieldName)
            {
                case string fieldName when fieldName == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(31023):
                    {
                        if (!dgvISINView.IsEditing) return;

                        if (e.Value == null) return;

                        var isin = (MarginPledgeISINSC)e.Row;

                        var ISINCode = e.Value.ToString();

                        // A count above 1 means the code appears on more than one ISIN row, and
                        // the cell is refused with the code in the message.
                        var IsDuplicate = PledgeData.PledgeISINScs.Count(x => x.CISINCODE == ISINCode) > 1;

                        if (IsDuplicate)
                        {
                            e.ErrorContent = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(31860) + e.Value;

                            e.IsValid = false;

                            return;
                        }
                        else
                        {
                            var IISIN = new List<ISINDetailsSC>();

                            // SeriesBond starts as a constant string and is replaced by the
                            // CFILTER of the first ISIN filter whose CINTERNALNO matches a
                            // constant.
                            var SeriesBond = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(23746);

                            if(InitialData.ISINFiltersScs != null)
                            {
                                var Filter = InitialData.ISINFiltersScs.Where(x => x.CINTERNALNO == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(31891)).FirstOrDefault();

                                if(Filter != null)
                                {
                                    SeriesBond = Filter.CFILTER;
                                }
                            }

                            // Restricts the candidate ISINs to those whose MF flag equals IsMF.
                            IISIN = ISINDetails.Source.Where(x => x.ISMFCDSLISIN == IsMF).ToList();

                            if (e.Row == null || IISIN.IsNull())
                            {
                                e.ErrorContent = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(2651);

                                e.IsValid = false;
                                return;
                            }

                            var iISINData = IISIN.FirstOrDefault(x => x.CISIN == ISINCode);

                            // A code outside the filtered list is accepted only when bank ISIN
                            // data is missing and the code exists in the full source with series
                            // type SeriesBond; every other case gets its own error.
                            if (iISINData == null)
                            {
                                if (PledgeData.BankPledge != null && PledgeData.BankPledge.IBANKISINDATAMISSING)
                                {
                                    var Data = ISINDetails.Source.Where(x => x.CISIN == ISINCode).FirstOrDefault();

                                    if(Data == null)
                                    {
                                        e.ErrorContent = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(31912);

                                        e.IsValid = false;
                                        return;
                                    }
                                    else if(Data.CSERIESTYPE != SeriesBond)
                                    {
                                        e.ErrorContent = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(31940);

                                        e.IsValid = false;
                                        return;
                                    }
                                }
                                else
                                {
                                    e.ErrorContent = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(31989);

                                    e.IsValid = false;

                                    return;
                                }
                            }
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// Prepares the reason code search: a constant filter expression whose parameter is bound
        /// to txtReasonCode.
        /// </summary>
        private void seReasonCode_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            MySimpleSearchArgs arg = (MySimpleSearchArgs)e.SearchArgs;

            arg.FilterExpression = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(31783);

            arg.AddFilterControl(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(31807), txtReasonCode);
        }

        /// <summary>
        /// Has no body, so every reason code value passes.
        /// </summary>
        private void seReasonCode_Validate(object sender, DevExpress.Xpf.Editors.Validation.ValidateEventArgs e)
        {
        }

        /// <summary>
        /// Builds the unbound cell text as the sequence number, a constant separator and the serial
        /// number, e.g. 12 and 3 give "12", the separator, then "3".
        /// </summary>
        private void DgcOpeningBalance_CustomUnboundColumnData(object sender, DevExpress.Xpf.Grid.GridColumnDataEventArgs e)
        {
            var dgData = (MarginPledgeSC)e.Row;

            e.Value = dgData.NPLEDGESEQUENCENO + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(32152) + dgData.NSERIALNO;
        }
    }
}
