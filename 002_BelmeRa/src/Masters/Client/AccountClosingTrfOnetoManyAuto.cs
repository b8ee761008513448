/*
 * Helpers for the account-closing transfer control: list filters, per-item numeric selectors, CSV
 * row builders and a handler for the close of the save-confirmation dialog. Several helper classes
 * keep state in public fields (Owner, boHolding, boId, e, the mode string), and their methods read
 * those fields each time they run, so the fields must be set before a method is called. The row
 * builders turn one AcClsISINDetails item plus the owner's AccountData into a single CSV line. The
 * dialog handler commits the owner's CRUD transaction and restarts the form in add or edit mode,
 * depending on saveFormState.
 */
#pragma warning disable CA2007

using System;
using System.Collections.Generic;
using AppControls;
using DevExpress.Xpf.Editors;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using BelmeRa.Model.Transactions;

namespace BelmeRa.Masters.Client
{
    public partial class AccountClosingTrfOnetoManyAuto : BaseControl, IBaseControl
    {
        private sealed partial class lz
        {
            /// <summary>
            /// Only the key of the pair is read; the RowState value is ignored, so a row gives the
            /// same CSV text whatever its state. The column order is nominee number, name, share
            /// percent, residual code, counter BO id.
            /// </summary>
            internal string cfbf22cc5b10e1c842e5c881f0850f46e(KeyValuePair<AccloseOnetoManyNommineeGridDetailsSC, RowState> item)
            {
                return AppControls.MyMethods.GetCSV(new object[] { item.Key.NNOMINEENO, item.Key.CNOMINEENAME, item.Key.NSHAREPERCENT, item.Key.CRESIDUALCODE, item.Key.CCOUNTERBOID });
            }

            /// <summary>
            /// Keeps transfer reasons whose CSTATUS equals the string for 39976. The match is
            /// ordinal and case-sensitive, so a status that differs only in case or spacing is
            /// dropped.
            /// </summary>
            internal bool c2e8354798ef26e0c1837738d4a01808e(AcTransferReasonSC item)
            {
                return item.CSTATUS == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(39976);
            }

            /// <summary>
            /// Matches a combo entry whose CValueMember equals the 8237 string exactly. The
            /// predicates at 38 and 43 run the same test.
            /// </summary>
            internal bool c037bfc1b2c17d030852873ae8991839c(ComboBoxData item)
            {
                return item.CValueMember == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(8237);
            }

            /// <summary>
            /// Same shape as the status filter above, but compares against the string for 48243, so
            /// the two filters select different reason sets from one list.
            /// </summary>
            internal bool cff6d6294f1f3570a414365cda100a579(AcTransferReasonSC item)
            {
                return item.CSTATUS == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(48243);
            }

            internal bool c8c54b28aa1513747ace48b5d8a99595d(ComboBoxData item)
            {
                return item.CValueMember == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(8237);
            }

            internal bool c10e108e793b5aca0f6f11872f4b1c872(ComboBoxData item)
            {
                return item.CValueMember == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(8237);
            }

            /// <summary>
            /// Projects an ISIN detail to its NQUANTITY. Every AcClsISINDetails selector in this
            /// class returns that same field.
            /// </summary>
            internal double ce541712f33e98025ef9dac8dbc187178(AcClsISINDetails item)
            {
                return item.NQUANTITY;
            }

            /// <summary>
            /// Projects a holding to NHOLDINGQTY. Every InstructionBOHoldingSC selector here reads
            /// that field, except the one at 133, which reads NVALUE.
            /// </summary>
            internal double c6a7789f7ded43fb7901768352853d2fa(InstructionBOHoldingSC item)
            {
                return item.NHOLDINGQTY;
            }

            internal double ca142182bf8457f7d1d3468b63087decc(AcClsISINDetails item)
            {
                return item.NQUANTITY;
            }

            internal double cc6bc53e193b2071f257863088eeec849(AcClsISINDetails item)
            {
                return item.NQUANTITY;
            }

            internal double c878fcd73e15a53c649a65b176a3eaa00(AcClsISINDetails item)
            {
                return item.NQUANTITY;
            }

            internal double cd24d63a4698edc8591e18d825b888088(InstructionBOHoldingSC item)
            {
                return item.NHOLDINGQTY;
            }

            internal double c7e42018f8a14d41534176a577f6eabc3(AcClsISINDetails item)
            {
                return item.NQUANTITY;
            }

            internal double c4ae016f7ce9487c1b57c75e7edbc93c3(AcClsISINDetails item)
            {
                return item.NQUANTITY;
            }

            internal double c8f6d8de6273008886517c44807074818(InstructionBOHoldingSC item)
            {
                return item.NHOLDINGQTY;
            }

            internal double cbfecf27a0936e8607be1fd75968c0799(AcClsISINDetails item)
            {
                return item.NQUANTITY;
            }

            internal double cda8d099fd4c336f9732c5014ef4d753f(InstructionBOHoldingSC item)
            {
                return item.NHOLDINGQTY;
            }

            internal double c1a9bdb5163b7178c160f5734b12e12ad(AcClsISINDetails item)
            {
                return item.NQUANTITY;
            }

            internal double c909dadabe68dcc908ddf730ac0f70308(InstructionBOHoldingSC item)
            {
                return item.NHOLDINGQTY;
            }

            internal double c75874b38471fe4f235c7f44b54ba0245(AcClsISINDetails item)
            {
                return item.NQUANTITY;
            }

            internal double c5d21039207a141840a01887eb14c6365(InstructionBOHoldingSC item)
            {
                return item.NHOLDINGQTY;
            }

            internal double ccc90ebcfae05d159852c8e1d52ddc8c7(AcClsISINDetails item)
            {
                return item.NQUANTITY;
            }

            internal double ca7e18a78916f7a63ffc8eeb47d7c457f(InstructionBOHoldingSC item)
            {
                return item.NHOLDINGQTY;
            }

            /// <summary>
            /// Unlike its neighbours, this selector returns NVALUE, so a total built from it is a
            /// value rather than a quantity.
            /// </summary>
            internal double c7ef2624711c9455e8f37bf6a0477a77e(InstructionBOHoldingSC item)
            {
                return item.NVALUE;
            }

            internal double c267ab8f44a96707c24f94e7175ec6512(InstructionBOHoldingSC item)
            {
                return item.NHOLDINGQTY;
            }
        }

        /// <summary>
        /// Carries one holding for the ISIN-and-holding-type match. Set boHolding first, then use
        /// the predicates.
        /// </summary>
        private sealed class c3172efb1bbf5e53ab6d126d5499b59d4
        {
            /// <summary>
            /// If this is still null when a predicate runs, reading boHolding.CISINCODE throws
            /// NullReferenceException.
            /// </summary>
            public InstructionBOHoldingSC boHolding;

            public c3172efb1bbf5e53ab6d126d5499b59d4()
            {
            }

            /// <summary>
            /// A holding matches only when both the security code and the holding type description
            /// are equal. The same code under another holding type counts as a separate line.
            /// String == is ordinal and case-sensitive, and it treats two nulls as equal.
            /// boHolding must be assigned before this runs.
            /// </summary>
            internal bool ca0b0b440c41eeab7a3e5c727a58ae6d1(AcClsISINDetails item)
            {
                if (item.CISINCODE == boHolding.CISINCODE)
                {
                    return item.CHOLDINGTYPEDESCRIPTION == boHolding.CHOLDINGTYPEDESCRIPTION;
                }
                return false;
            }

            /// <summary>
            /// Runs the same two-field test as the documented predicate above, so both give the
            /// same result for the same holding and item.
            /// </summary>
            internal bool c02df1ccc71df61714d6ff38c6374a974(AcClsISINDetails item)
            {
                if (item.CISINCODE == boHolding.CISINCODE)
                {
                    return item.CHOLDINGTYPEDESCRIPTION == boHolding.CHOLDINGTYPEDESCRIPTION;
                }
                return false;
            }
        }

        /// <summary>
        /// Keeps the owner and the form mode for OnConfirmationClosed, which is attached to the
        /// dialog's close event.
        /// </summary>
        private sealed class SaveConfirmationClosedState
        {
            public AccountClosingTrfOnetoManyAuto Owner;

            /// <summary>
            /// Compared with the 8473 and 44903 strings. Any other value, including null, leaves
            /// the form without an add or edit restart, though the commit still happens.
            /// </summary>
            public string saveFormState;

            public SaveConfirmationClosedState()
            {
            }

            internal void OnConfirmationClosed(object sender, EventArgs e)
            {
                // DialogResult is a nullable bool, and GetValueOrDefault maps null to false. A
                // dialog closed without an answer therefore takes the decline branch.
                if (AppControls.MyMessageHelper.DialogResult.GetValueOrDefault())
                {
                    // The owner flag is set before c89b219cd431a220a652bd843a7d3ffbc is called, so
                    // that method sees the confirmed state when it runs.
                    Owner.c2119e40cb0fb5aa1ecbee552523ba937 = true;
                    // The commit and restart happen only when that method returns false. When it
                    // returns true, this branch does nothing more.
                    if (!Owner.c89b219cd431a220a652bd843a7d3ffbc())
                    {
                        // Without a current CRUD control, the commit is skipped, but the add or
                        // edit restart below still runs.
                        if (Owner.CurrCRUDControl != null)
                        {
                            Owner.CurrCRUDControl.CommitTransaction();
                        }
                        // The two mode checks are separate ifs, not an else-if chain, and each one
                        // compares against its own string.
                        if (saveFormState == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(8473))
                        {
                            // Save is turned off before ExecuteAdd, so the restarted form starts
                            // with Save disabled.
                            Owner.operations.SetEnable(ButtonType.Save, false);
                            bool added = Owner.operations.ExecuteAdd();
                        }
                        if (saveFormState == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(44903))
                        {
                            Owner.operations.SetEnable(ButtonType.Save, false);
                            bool edited = Owner.operations.ExecuteEdit();
                        }
                    }
                }
                else
                {
                    // Declining does the same commit and restart as confirming, without the
                    // c89b219cd431a220a652bd843a7d3ffbc check, and then moves focus back to
                    // Owner.cmbFirm.
                    if (Owner.CurrCRUDControl != null)
                    {
                        Owner.CurrCRUDControl.CommitTransaction();
                    }
                    if (saveFormState == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(8473))
                    {
                        Owner.operations.SetEnable(ButtonType.Save, false);
                        bool added = Owner.operations.ExecuteAdd();
                        // Focus moves only after ExecuteAdd, so it lands on the firm combo of the
                        // freshly restarted form.
                        BaseControl.SetFocus(Owner.cmbFirm);
                    }
                    if (saveFormState == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(44903))
                    {
                        Owner.operations.SetEnable(ButtonType.Save, false);
                        bool edited = Owner.operations.ExecuteEdit();
                        BaseControl.SetFocus(Owner.cmbFirm);
                    }
                }
            }
        }

        /// <summary>
        /// Another single-holding holder. Its predicate applies the same ISIN-plus-holding-type
        /// rule, and boHolding must be assigned before use.
        /// </summary>
        private sealed class cf2b16d46f01b69a3a970331458198eaa
        {
            public InstructionBOHoldingSC boHolding;

            public cf2b16d46f01b69a3a970331458198eaa()
            {
            }

            internal bool c9ca6b6ca5b91f4f94da384019e7a3a3e(AcClsISINDetails item)
            {
                if (item.CISINCODE == boHolding.CISINCODE)
                {
                    return item.CHOLDINGTYPEDESCRIPTION == boHolding.CHOLDINGTYPEDESCRIPTION;
                }
                return false;
            }
        }

        /// <summary>
        /// Owner supplies AccountData and intFormType. The string field is the mode, written into
        /// column two and tested against the 8473 value in both row builders.
        /// </summary>
        private sealed class ce1e206d65d0812a7d1639a9bf933ce31
        {
            public AccountClosingTrfOnetoManyAuto Owner;

            public string cc2ed5ef82cd0890c3409c6a3fd21f759;

            public ce1e206d65d0812a7d1639a9bf933ce31()
            {
            }

            internal string cccb812e7e8ec114a182cc064b675c1c2(AcClsISINDetails item)
            {
                object[] values;
                // DEXECUTIONDATE and CREQUESTEDCLOSUREDATE are read through .Value, so a null in
                // either throws InvalidOperationException. CCLOSUREAPPROVALDATE is the only
                // optional date, and a null there gives an empty field. The NVALUE test is strict
                // and account-level. At 500000 exactly the second string is used, at 500000.01 the
                // first, and every row of the account gets the same choice. When the mode string
                // equals the 8473 value, the exchange id column is forced to 0. When
                // intFormType is 323, the counterparty id and the second
                // transfer code come from AccountData, so all rows point at one target. Otherwise
                // the counterparty comes from each item.
                values = new object[]
                {
                    Owner.AccountData.NFIRMNUMBER,
                    cc2ed5ef82cd0890c3409c6a3fd21f759,
                    0,
                    Owner.AccountData.DEXECUTIONDATE.Value.ToString(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7434)),
                    Owner.AccountData.CCLIENTBOID,
                    Owner.AccountData.DEXECUTIONDATE.Value.ToString(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7434)),
                    cc2ed5ef82cd0890c3409c6a3fd21f759 == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(8473) ? 0 : Owner.AccountData.NEXACHANGEID,
                    2,
                    cc2ed5ef82cd0890c3409c6a3fd21f759 == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(8473) ? A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(10297) : "",
                    A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757),
                    A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757),
                    5,
                    item.ROWNO,
                    item.CISINCODE,
                    item.NQUANTITY,
                    (int)Owner.intFormType == 323 ? Owner.AccountData.TRANSFERTOCLIENTID : item.CCOUNTERCDSLBOID,
                    Owner.AccountData.NVALUE > 500000d ? A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(4407) : A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(10297),
                    0,
                    0,
                    0,
                    0,
                    Owner.AccountData.CBRANCHCODE,
                    User.Current.LoginName,
                    A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757),
                    0,
                    Owner.AccountData.CTRANSFERCODE,
                    (int)Owner.intFormType == 323 ? Owner.AccountData.CTRANSFERCODE : A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(119841),
                    Owner.AccountData.NINITIATEDBYDP,
                    Owner.AccountData.CCLOSUREREASONCODE,
                    Owner.AccountData.CREQUESTEDCLOSUREDATE.Value.ToString(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7434)),
                    Owner.AccountData.CCLOSUREAPPROVALDATE.HasValue ? Owner.AccountData.CCLOSUREAPPROVALDATE.Value.ToString(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7434)) : "",
                    item.NCONSIDERATIONAMT,
                    Owner.AccountData.NTRANNO
                };
                // GetCSV receives the 33 values in array order, so the array position is the CSV
                // column. Inserting or reordering one entry shifts every later column. For
                // example, with the mode equal to the 8473 value and NEXACHANGEID 12, column seven
                // is written as 0.
                return AppControls.MyMethods.GetCSV(values);
            }

            /// <summary>
            /// Builds 32 columns. Compared with the builder above, it writes the constants 1 and 4
            /// where that one writes 2 and 5. It drops the mode-dependent text column, places the
            /// NVALUE text before a DP id and BO id pair, and writes a fixed 2 in place of the two
            /// transfer-code columns.
            /// </summary>
            internal string c8ca814aecfe465650a754a45efb632f4(AcClsISINDetails item)
            {
                object[] values;
                // When intFormType is 323, both the DP id and the BO id come
                // from AccountData, so every row in the batch shares one target. Otherwise each
                // item supplies its own counterparty. The same null rules for the dates apply as
                // in the other row builder.
                values = new object[]
                {
                    Owner.AccountData.NFIRMNUMBER,
                    cc2ed5ef82cd0890c3409c6a3fd21f759,
                    0,
                    Owner.AccountData.DEXECUTIONDATE.Value.ToString(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7434)),
                    Owner.AccountData.CCLIENTBOID,
                    Owner.AccountData.DEXECUTIONDATE.Value.ToString(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7434)),
                    cc2ed5ef82cd0890c3409c6a3fd21f759 == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(8473) ? 0 : Owner.AccountData.NEXACHANGEID,
                    1,
                    A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757),
                    A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757),
                    4,
                    item.ROWNO,
                    item.CISINCODE,
                    item.NQUANTITY,
                    Owner.AccountData.NVALUE > 500000d ? A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(4407) : A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(10297),
                    (int)Owner.intFormType == 323 ? Owner.AccountData.CDPID : item.CCOUNTERDPID,
                    (int)Owner.intFormType == 323 ? Owner.AccountData.TRANSFERTOCLIENTID : item.CCOUNTERBOID,
                    0,
                    0,
                    0,
                    0,
                    Owner.AccountData.CBRANCHCODE,
                    User.Current.LoginName,
                    A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757),
                    0,
                    2,
                    Owner.AccountData.NINITIATEDBYDP,
                    Owner.AccountData.CCLOSUREREASONCODE,
                    Owner.AccountData.CREQUESTEDCLOSUREDATE.Value.ToString(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7434)),
                    Owner.AccountData.CCLOSUREAPPROVALDATE.HasValue ? Owner.AccountData.CCLOSUREAPPROVALDATE.Value.ToString(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7434)) : "",
                    item.NCONSIDERATIONAMT,
                    Owner.AccountData.NTRANNO
                };
                // The column order here differs from the other builder, so a consumer of these
                // lines must know which builder produced each one.
                return AppControls.MyMethods.GetCSV(values);
            }
        }

        /// <summary>
        /// Holds a BO id and the owner for client-detail lookups. Both fields must be set before
        /// either predicate runs.
        /// </summary>
        private sealed class c1091fe6674852134f4cfc377f74946f8
        {
            public string boId;

            public AccountClosingTrfOnetoManyAuto Owner;

            public c1091fe6674852134f4cfc377f74946f8()
            {
            }

            /// <summary>
            /// Matches on BO id, the firm selected in Owner.cmbFirm, and the
            /// current NTRANNO. c32ba7d46f86b23b0e33d844238e636e3 drops the NTRANNO test, so it
            /// also matches rows from other transactions of the same client and firm.
            /// </summary>
            internal bool c80c30d280e60da795f5400aad241f7e1(ACTranfClientDetailsSC item)
            {
                if (item.CCLIENTBOID == boId)
                {
                    if (item.NFIRMNUMBER == Owner.cmbFirm.SelectedFirmNumber)
                    {
                        return item.NTRANNO == Owner.AccountData.NTRANNO;
                    }
                }
                return false;
            }

            internal bool c32ba7d46f86b23b0e33d844238e636e3(ACTranfClientDetailsSC item)
            {
                if (item.CCLIENTBOID == boId)
                {
                    // The firm is read from Owner.cmbFirm each time the predicate runs. Changing
                    // the combo selection between calls changes which rows match.
                    return item.NFIRMNUMBER == Owner.cmbFirm.SelectedFirmNumber;
                }
                return false;
            }
        }

        /// <summary>
        /// Holds the validation event args so that both predicates compare against the value being
        /// validated.
        /// </summary>
        private sealed class c8f1b5c92f1d4459356bdf264918fc54e
        {
            public ValidationEventArgs e;

            public c8f1b5c92f1d4459356bdf264918fc54e()
            {
            }

            internal bool ca1a890ee07b16c837642f91e8a6de289(AcTransferReasonSC item)
            {
                // e.Value.ToString() is called on every item. A null e.Value throws
                // NullReferenceException here, rather than matching nothing.
                return item.CCLOSURECODE == e.Value.ToString();
            }

            internal bool c5dc3127efc87927fb2742426f7dca3cd(AcTransferReasonSC item)
            {
                // Same closure-code test as the predicate above. The comparison is ordinal, so
                // case differences do not match.
                return item.CCLOSURECODE == e.Value.ToString();
            }
        }

        /// <summary>
        /// Holds the validation event args for the DP id lookup.
        /// </summary>
        private sealed class cf9626a37382db3b79862d2856204467e
        {
            public ValidationEventArgs e;

            public cf9626a37382db3b79862d2856204467e()
            {
            }

            internal bool c288772868c0f14c3a96dee7c300eb0ed(NSDLDetailsSC item)
            {
                // Convert.ToString turns a null e.Value into an empty string, so unlike the
                // closure-code predicates, a null value does not throw. Converting both sides
                // allows a string comparison whatever CDPID's type.
                return Convert.ToString(item.CDPID) == Convert.ToString(e.Value);
            }

            internal bool c6aa9d6b147964889769455a0c684561a(NSDLDetailsSC item)
            {
                return Convert.ToString(item.CDPID) == Convert.ToString(e.Value);
            }
        }

        /// <summary>
        /// Holds a BO id and the owner. Its predicate applies the looser BO-id-and-firm test
        /// without NTRANNO, so rows from every transaction of that client and firm match.
        /// </summary>
        private sealed class c006094a8cd533c4ba77db28a5c76119d
        {
            public AccountClosingTrfOnetoManyAuto Owner;

            public string boId;

            public c006094a8cd533c4ba77db28a5c76119d()
            {
            }

            internal bool c340d124f6f508fe88bf40f25224ff9ff(ACTranfClientDetailsSC item)
            {
                if (item.CCLIENTBOID == boId)
                {
                    // As in the class above, the firm number comes from the live combo selection
                    // at call time.
                    return item.NFIRMNUMBER == Owner.cmbFirm.SelectedFirmNumber;
                }
                return false;
            }
        }

        private sealed partial class cd4745ed236a14d54a214ad2b4c9c29fb
        {
            /// <summary>
            /// The holding to match against. If it is not assigned before
            /// cd29060e7678a32db2ba8ea0bfafe2fa4 runs, the first comparison throws
            /// NullReferenceException.
            /// </summary>
            public InstructionBOHoldingSC c05758856a411c6000dac7b47a4add2c6;

            public cd4745ed236a14d54a214ad2b4c9c29fb()
            {
            }

            /// <summary>
            /// A match needs both the ISIN code and the holding type description to be equal. The
            /// same ISIN under another holding type is treated as a different line.
            /// </summary>
            internal bool cd29060e7678a32db2ba8ea0bfafe2fa4(AcClsISINDetails item)
            {
                if (item.CISINCODE == c05758856a411c6000dac7b47a4add2c6.CISINCODE)
                {
                    return item.CHOLDINGTYPEDESCRIPTION == c05758856a411c6000dac7b47a4add2c6.CHOLDINGTYPEDESCRIPTION;
                }
                return false;
            }
        }
    }
}
