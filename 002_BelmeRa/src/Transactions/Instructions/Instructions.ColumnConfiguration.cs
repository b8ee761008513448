/*
 * Sets up the instruction grid's columns for the current window type: which are shown, in what
 * order, and which can be edited. Only columns that a branch touches change, and any other column
 * keeps the visibility and position it already had, so the result depends on the grid's state
 * before the call. The three columns made editable first may be turned read-only by the switch.
 * The block after the switch sets editing for the other columns, so its values hold for every
 * window type. Editing of QuantityOnOffer follows the checked state at the moment of the call.
 */
using System.Collections.Generic;
using System.Windows;
using AppControls;
using BelmeRa.BLL;
using BelmeRa.Model;
namespace BelmeRa.Transactions.Instructions
{
    /// <summary>
    /// Interaction logic for Instructions.xaml
    /// </summary>
    public partial class Instructions : BaseControl, IBaseControl
    {
        /// <summary>
        /// Reads CurrWindowType, the flag ccea46714ef825464c763d2e38cd5b157 and the checked state
        /// of cb5ff4134d60cbca109b95258f1a9dc66, writes only column properties, and returns
        /// nothing.
        /// </summary>
        private void ConfigureColumns()
        {
            // MessageType, Price and MaturityDate start editable; the switch may make them read-only.
            this.colSaxoMessageType.AllowEditing = DevExpress.Utils.DefaultBoolean.True;
            this.colPrice.AllowEditing = DevExpress.Utils.DefaultBoolean.True;
            this.colMaturityDate.AllowEditing = DevExpress.Utils.DefaultBoolean.True;
            // A window type with no case here skips the switch entirely, so it gets no visibility
            // or order changes, and MessageType, Price and MaturityDate stay editable.
            switch (CurrWindowType)
            {
                // Both pledge window types share one branch that hides sixteen columns, so the
                // grid keeps only columns this method does not touch, plus any this branch leaves
                // alone.
                case WindowType.Instructions_PledgeInstructionInstruction:
                case WindowType.Instructions_PledgeInstructionAdditionInstruction:
                    this.colQuantityOnOffer.Visible = false;
                    this.colConditionToPay.Visible = false;
                    this.colPayAgainst.Visible = false;
                    this.colSaxoMessageType.Visible = false;
                    this.colPrice.Visible = false;
                    this.colHRE.Visible = false;
                    this.colMaturityDate.Visible = false;
                    this.colTransactionType.Visible = false;
                    this.colWhen.Visible = false;
                    this.colRateType.Visible = false;
                    this.colForeignDepCurrency.Visible = false;
                    this.colInstrToCounterpartyIndicator.Visible = false;
                    this.colInstrType.Visible = false;
                    this.colBID.Visible = false;
                    this.colForeignDepAmt.Visible = false;
                    this.colForeignSetAmt.Visible = false;

                    // Positions 4 to 10 are assigned to columns that were hidden just above, with
                    // HRE placed at 9 between Price and MaturityDate.
                    this.colQuantityOnOffer.VisibleIndex = 4;
                    this.colConditionToPay.VisibleIndex = 5;
                    this.colPayAgainst.VisibleIndex = 6;
                    this.colSaxoMessageType.VisibleIndex = 7;
                    this.colPrice.VisibleIndex = 8;
                    this.colHRE.VisibleIndex = 9;
                    this.colMaturityDate.VisibleIndex = 10;
                    break;
                // Bond instructions only hide QuantityOnOffer and show ForeignSetAmt, and every
                // other column keeps its earlier visibility and order.
                case WindowType.Instructions_BondInstructionInstruction:
                    this.colQuantityOnOffer.Visible = false;
                    this.colForeignSetAmt.Visible = true;
                    break;
                // QuantityOnOffer goes to position 4, and TransactionType through ForeignDepAmt
                // take consecutive positions 16 to 23 in that order; for example, BID sits at 22,
                // just before ForeignDepAmt at 23.
                case WindowType.Instructions_AllotmentInstruction:
                    this.colQuantityOnOffer.Visible = true;
                    this.colQuantityOnOffer.VisibleIndex = 4;

                    this.colConditionToPay.Visible = false;
                    this.colPayAgainst.Visible = false;
                    this.colTransactionType.Visible = true;
                    this.colForeignSetAmt.Visible = false;

                    this.colTransactionType.VisibleIndex = 16;
                    this.colWhen.VisibleIndex = 17;
                    this.colRateType.VisibleIndex = 18;
                    this.colForeignDepCurrency.VisibleIndex = 19;
                    this.colInstrToCounterpartyIndicator.VisibleIndex = 20;
                    this.colInstrType.VisibleIndex = 21;
                    this.colBID.VisibleIndex = 22;
                    this.colForeignDepAmt.VisibleIndex = 23;

                    // When ccea46714ef825464c763d2e38cd5b157 is true, MessageType, Price and
                    // MaturityDate end up visible and read-only. When it is false, their
                    // visibility is not changed and they keep the editable setting from the top of
                    // the method.
                    if (this.ccea46714ef825464c763d2e38cd5b157)
                    {
                        this.colSaxoMessageType.Visible = false;
                        this.colPrice.Visible = false;
                        this.colMaturityDate.Visible = false;

                        this.colSaxoMessageType.Visible = true;
                        this.colPrice.Visible = true;
                        this.colMaturityDate.Visible = true;

                        this.colMaturityDate.AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                        this.colSaxoMessageType.AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                        this.colPrice.AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                    }
                    break;
                // Offer acceptance always shows MessageType, Price and MaturityDate at positions
                // 7, 8 and 10, the same positions as the pledge branch. It makes them read-only,
                // overriding the editable setting made before the switch.
                case WindowType.Instructions_OfferAcceptanceInstruction:
                    this.colSaxoMessageType.Visible = true;
                    this.colPrice.Visible = true;
                    this.colMaturityDate.Visible = true;

                    this.colSaxoMessageType.VisibleIndex = 7;
                    this.colPrice.VisibleIndex = 8;
                    this.colMaturityDate.VisibleIndex = 10;

                    this.colMaturityDate.AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                    this.colSaxoMessageType.AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                    this.colPrice.AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                    break;
            }
            // Runs after the switch for every window type, so these columns are editable whichever
            // branch was taken.
            this.colInstrGUID.AllowEditing = DevExpress.Utils.DefaultBoolean.True;
            this.colCancelled.AllowEditing = DevExpress.Utils.DefaultBoolean.True;

            // IsChecked is a nullable bool, and GetValueOrDefault turns null into false. A null
            // state therefore counts as unchecked and leaves QuantityOnOffer editable; only true
            // makes it read-only.
            if (this.cb5ff4134d60cbca109b95258f1a9dc66.IsChecked.GetValueOrDefault())
            {
                this.colQuantityOnOffer.AllowEditing = DevExpress.Utils.DefaultBoolean.False;
            }
            else
            {
                this.colQuantityOnOffer.AllowEditing = DevExpress.Utils.DefaultBoolean.True;
            }
            // These settings do not depend on the window type, so they also apply to columns that
            // the switch hid.
            this.colConditionToPay.AllowEditing = DevExpress.Utils.DefaultBoolean.True;
            this.colPayAgainst.AllowEditing = DevExpress.Utils.DefaultBoolean.True;
            this.colTransactionType.AllowEditing = DevExpress.Utils.DefaultBoolean.True;
            this.colInstrGUID.AllowEditing = DevExpress.Utils.DefaultBoolean.True;
            this.colCancelled.AllowEditing = DevExpress.Utils.DefaultBoolean.True;
            this.colWhen.AllowEditing = DevExpress.Utils.DefaultBoolean.True;
            this.colRateType.AllowEditing = DevExpress.Utils.DefaultBoolean.True;
            this.colForeignDepCurrency.AllowEditing = DevExpress.Utils.DefaultBoolean.True;
            this.colInstrToCounterpartyIndicator.AllowEditing = DevExpress.Utils.DefaultBoolean.True;
            this.colInstrType.AllowEditing = DevExpress.Utils.DefaultBoolean.True;
            this.colBID.AllowEditing = DevExpress.Utils.DefaultBoolean.True;
            this.colForeignDepAmt.AllowEditing = DevExpress.Utils.DefaultBoolean.True;
        }
    }
}
