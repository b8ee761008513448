/*
 * Sets which client-form fields are required, enabled or visible from the selected product, status
 * and sub-status, and rebuilds the AMC fees help list used by the AMC fees details control.
 * ValidateProductAndStatus acts only while a client is being added or updated. It reads the three
 * lookup selections and replaces any missing one with a blank object. It then applies inline
 * rules, runs a fixed chain of block helpers and applies further rules, some of which overwrite
 * settings made earlier on the same controls, so the order of steps decides the final state.
 * blockUtility1 uses the same form-state guard and sets whether the four PAN entry fields accept
 * input.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using AppControls;

namespace BelmeRa.Masters.Client
{
    public partial class ClientBase : BaseControl, IBaseControl
    {
        /// <summary>
        /// Rebuilds the AMC fees help list as a new ComboBoxSource from the items in
        /// amcFeesHelpSource. If that source is null, the existing help list is
        /// left unchanged.
        /// </summary>
        private void LoadAMCFeesHelp()
        {
            if (amcFeesHelpSource != null)
            {
                // ToList materialises the source into a new list before it is added to a fresh
                // ComboBoxSource.
                List<ComboBoxData> amcFeesHelpList = amcFeesHelpSource.ToList();
                ComboBoxSource clientAMCFeesHelp = new ComboBoxSource();
                clientAMCFeesHelp.AddRange(amcFeesHelpList);
                // Assigning a new ComboBoxSource replaces the whole help list, so items from an
                // earlier load do not carry over.
                ucAMCFeesDetails.ClientAMCFeesHelp = clientAMCFeesHelp;
            }
        }

        /// <summary>
        /// Recomputes field rules each time it is called, so it can be run again whenever the
        /// product, status or sub-status selection changes.
        /// </summary>
        public void ValidateProductAndStatus()
        {
            // In any form state other than AddingNew or UpdatingPrevious the method returns
            // without touching any control.
            if (itemOperations.CurrFormState == FormStates.AddingNew || itemOperations.CurrFormState == FormStates.UpdatingPrevious)
            {
                ProductSC selectedProduct = (ProductSC)leProduct.SelectedItem;
                StatusSC selectedStatus = (StatusSC)leStatus.SelectedItem;
                SubStatusSC selectedSubStatus = (SubStatusSC)leSubStatus.SelectedItem;

                // Blank objects replace missing selections so later property reads never
                // dereference null; what a blank selection matches depends on the default property
                // values of a new ProductSC, StatusSC or SubStatusSC.
                selectedProduct = selectedProduct ?? new ProductSC();
                selectedStatus = selectedStatus ?? new StatusSC();
                selectedSubStatus = selectedSubStatus ?? new SubStatusSC();

                //for new client
                if (itemOperations.CurrFormState == FormStates.AddingNew)
                {
                    if (selectedStatus.CCUSTOMERSTATUSCODE == "2000200")
                    {
                        // Writes into the bound data only when adding a new client, so an existing
                        // client's nationality is never overwritten by this rule.
                        PrimaryDetail.Data.CNATIONALITY = "I";
                    }
                }

                //if sub status = hold, then center code is required field
                if (selectedSubStatus.CCUSTOMERSUBSTATUSCODE == "30001019")
                {
                    // There is no else branch, so picking another sub-status later does not undo
                    // these two settings in this method.
                    MyControlManager.SetIsRequired(PrimaryDetail.cbollcentercode, true);
                    oclientbaseBackofficeFirst.txtDirectAccNo.IsEnabled = false;
                }

                //if sales person required?
                if (!string.IsNullOrWhiteSpace(selectedProduct.CCUSTOMERPRODUCTNO))
                {
                    // These comparisons trim the product number, unlike the later product checks,
                    // so a number with trailing spaces matches here but not in the STT tab or
                    // visibility rules.
                    if (selectedProduct.CCUSTOMERPRODUCTNO.Trim() == "CS0002" || selectedProduct.CCUSTOMERPRODUCTNO.Trim() == "CS0006" || selectedProduct.CCUSTOMERPRODUCTNO.Trim() == "CS0008" || selectedProduct.CCUSTOMERPRODUCTNO.Trim() == "CS0020" || selectedProduct.CCUSTOMERPRODUCTNO.Trim() == "CS0025")
                    {
                        // Only relaxes the two requirements; no branch here sets them back to
                        // true.
                        MyControlManager.SetIsRequired(PrimaryDetail.cbosalesperson, false);
                        MyControlManager.SetIsRequired(PrimaryDetail.cboreferenceperson, false);
                    }
                }

                //for new client
                if (itemOperations.CurrFormState == FormStates.AddingNew)
                {
                    //if sub status = embassy
                    if (selectedSubStatus.CSUBSTATUS == "EMB")
                    {
                        // Like the nationality rule, this sets a data value only for new clients,
                        // leaving existing records untouched.
                        PrimaryDetail.Data.CCUSTOMEREDUCATIONCODE = "99";
                    }
                }

                // The helpers run in this fixed order after the inline rules above; any control
                // they touch that the rules below also set ends with the value set below.
                block1(selectedProduct);
                block2(selectedProduct, selectedSubStatus);
                block3(selectedProduct, selectedSubStatus);
                block4(selectedProduct, selectedSubStatus);
                block5(selectedProduct, selectedSubStatus);
                block6(selectedProduct, selectedSubStatus);
                block10(selectedProduct, selectedSubStatus);
                blockSetDefTradeParams1(selectedProduct);
                blockSetDefAMCFees1(selectedProduct);
                blockCommPOS1(selectedProduct);
                blockCommPOH1(selectedProduct);
                blockUtility1(selectedProduct);

                //for new client
                if (itemOperations.CurrFormState == FormStates.AddingNew)
                {
                    if (selectedStatus.CCUSTOMERSTATUS == "OTHERS")
                    {
                        if (selectedSubStatus.CSUBSTATUS == "SE")
                        {
                            // Adds the direct account number requirement only for new clients with
                            // status OTHERS and sub-status SE.
                            MyControlManager.SetIsRequired(oclientbaseBackofficeFirst.txtDirectAccNo, true);
                        }
                    }
                }

                //pan details are required only in below cases
                bool isreq = false;
                // Because && binds tighter than ||, the first clause means REGULAR with ADP, CHP
                // or SDP; any single clause makes the PAN fields required. For example, REGULAR
                // with CHP gives true, while REGULAR with DIR gives false here.
                if (selectedStatus.CCUSTOMERSTATUS == "REGULAR" && (selectedSubStatus.CSUBSTATUS == "ADP" || selectedSubStatus.CSUBSTATUS == "CHP" || selectedSubStatus.CSUBSTATUS == "SDP") ||
                   selectedStatus.CCUSTOMERPRODUCTNO == "NRI" ||
                   (selectedStatus.CCUSTOMERSTATUS == "SAPLING" && selectedProduct.CCUSTOMERPRODUCTNO == "CS0008") ||
                   ((selectedStatus.CCUSTOMERSTATUS == "SAPLING" && selectedProduct.CCUSTOMERPRODUCTNO == "CS0008")))
                    isreq = true;
                // Written whether true or false, so these four PAN fields always reflect this rule
                // at this point, clearing any requirement set earlier on them.
                MyControlManager.SetIsRequired(oclientbaseBackofficeFirst.txtPanNo, isreq);
                MyControlManager.SetIsRequired(oclientbaseBackofficeFirst.txtApplDate, isreq);
                MyControlManager.SetIsRequired(oclientbaseBackofficeFirst.txtPanVerficationBy, isreq);
                MyControlManager.SetIsRequired(oclientbaseBackofficeFirst.txtPanVerDone, isreq);

                // Reset before the nomination rule so the PAN result does not leak into it.
                isreq = false;
                if (selectedStatus.CCUSTOMERSTATUS == "REGULAR")
                {
                    if (selectedSubStatus.CSUBSTATUS == "DIR")
                    {
                        isreq = true;
                    }
                }
                // Nomination fields become required only for REGULAR with DIR and are explicitly
                // set not required for every other combination.
                MyControlManager.SetIsRequired(mdlCLFGNOMINATION.dtpDOB, isreq);
                MyControlManager.SetIsRequired(mdlCLFGNOMINATION.txtRelationship, isreq);
                MyControlManager.SetIsRequired(mdlCLFGNOMINATION.txtInPercentage, isreq);
                MyControlManager.SetIsRequired(mdlCLFGNOMINATION.txtBelow18Add1, isreq);
                MyControlManager.SetIsRequired(mdlCLFGNOMINATION.cbolegalgrd, isreq);
                MyControlManager.SetIsRequired(mdlCLFGNOMINATION.dtpLegalDOB, isreq);
                MyControlManager.SetIsRequired(mdlCLFGNOMINATION.txtLegalPanAdd, isreq);
                MyControlManager.SetIsRequired(mdlCLFGNOMINATION.txtLegalCity, isreq);

                // Defaults to enabled; only SAPLING with SDH turns the second-taken control off.
                isreq = true;
                if (selectedStatus.CCUSTOMERSTATUS == "SAPLING" && selectedSubStatus.CSUBSTATUS == "SDH")
                {
                    isreq = false;
                }
                if (Data != null)
                {
                    if (Data.CCLIENTSTATUS == "S" || Data.CCLIENTSTATUS == "H")
                    {
                        // The control is changed only when the client status is S or H; for other
                        // client statuses its enabled state is left as it was.
                        MyControlManager.IsEnabled(mdlCLFGNOMINATION, "cboSecondtaken", isreq);
                    }
                }

                isreq = false;
                // For example, status SAPLING with product CS0008 makes the PAN fields required
                // whatever the sub-status is. This rule only adds to the PAN rule above and never
                // clears what that rule required.
                if (selectedStatus.CCUSTOMERSTATUS == "SAPLING")
                {
                    // For example, SAPLING with SDH and a product other than CS0008 leaves isreq
                    // false, so the PAN requirement keeps whatever value the earlier rule gave it.
                    if (selectedSubStatus.CSUBSTATUS == "SDP" || selectedSubStatus.CSUBSTATUS == "SAPLING" || selectedProduct.CCUSTOMERPRODUCTNO == "CS0008")
                    {
                        isreq = true;
                    }
                }
                if (isreq)
                {
                    MyControlManager.SetIsRequired(oclientbaseBackofficeFirst.txtPanNo, isreq);
                    MyControlManager.SetIsRequired(oclientbaseBackofficeFirst.txtApplDate, isreq);
                    MyControlManager.SetIsRequired(oclientbaseBackofficeFirst.txtPanVerficationBy, isreq);
                    MyControlManager.SetIsRequired(oclientbaseBackofficeFirst.txtPanVerDone, isreq);
                }

                //TAB control
                if (selectedProduct.CCUSTOMERPRODUCTNO == "CS0020" ||
                   selectedProduct.CCUSTOMERPRODUCTNO == "CS0006" ||
                   selectedProduct.CCUSTOMERPRODUCTNO == "30001019" ||
                   selectedProduct.CCUSTOMERPRODUCTNO == "OTH" ||
                   selectedProduct.CCUSTOMERPRODUCTNO == "CS0020" ||
                   selectedProduct.CCUSTOMERPRODUCTNO == "REG0014" ||
                   selectedProduct.CCUSTOMERPRODUCTNO == "CS0008" ||
                   selectedProduct.CCUSTOMERPRODUCTNO == "REG0014" ||
                   selectedProduct.CCUSTOMERPRODUCTNO == "ICDST" ||
                   selectedProduct.CCUSTOMERPRODUCTNO == "TAM" ||
                   selectedProduct.CCUSTOMERPRODUCTNO == "OTH" ||
                   selectedProduct.CCUSTOMERPRODUCTNO == "CS0020" ||
                   selectedProduct.CCUSTOMERPRODUCTNO == "CS0022" ||
                   selectedProduct.CCUSTOMERPRODUCTNO == "CS0023" ||
                   selectedProduct.CCUSTOMERPRODUCTNO == "CS0002")
                {
                    // The STT tab is enabled for any product number in the list above and disabled
                    // otherwise; the comparison is exact and untrimmed.
                    oclientbaseBackofficeThird.tabSTT.IsEnabled = true;
                }
                else
                {
                    oclientbaseBackofficeThird.tabSTT.IsEnabled = false;
                }

                // The first five groups each combine a status code, a set of sub-status codes and
                // a set of product numbers; the later groups test only product and sub-status,
                // whatever the status. For example, product TAM with either of its two listed
                // sub-status codes shows the control. Any matching group shows it.
                if ((selectedStatus.CCUSTOMERSTATUSCODE == "CODE_92272" &&
                     (selectedSubStatus.CCUSTOMERSUBSTATUSCODE == "CODE_65627" ||
                      selectedSubStatus.CCUSTOMERSUBSTATUSCODE == "CODE_75727" ||
                      selectedSubStatus.CCUSTOMERSUBSTATUSCODE == "CODE_75732" ||
                      selectedSubStatus.CCUSTOMERSUBSTATUSCODE == "CODE_462990") &&
                     (selectedProduct.CCUSTOMERPRODUCTNO == "CODE_23172" ||
                      selectedProduct.CCUSTOMERPRODUCTNO == "CS0006")) ||
                    (selectedStatus.CCUSTOMERSTATUSCODE == "30001019" &&
                     (selectedSubStatus.CCUSTOMERSUBSTATUSCODE == "CODE_65632" ||
                      selectedSubStatus.CCUSTOMERSUBSTATUSCODE == "CODE_65637" ||
                      selectedSubStatus.CCUSTOMERSUBSTATUSCODE == "CODE_479712" ||
                      selectedSubStatus.CCUSTOMERSUBSTATUSCODE == "CODE_479719" ||
                      selectedSubStatus.CCUSTOMERSUBSTATUSCODE == "CODE_479726" ||
                      selectedSubStatus.CCUSTOMERSUBSTATUSCODE == "CODE_479733" ||
                      selectedSubStatus.CCUSTOMERSUBSTATUSCODE == "CODE_479740" ||
                      selectedSubStatus.CCUSTOMERSUBSTATUSCODE == "CODE_479747") &&
                     selectedProduct.CCUSTOMERPRODUCTNO == "CODE_41664") ||
                    (selectedStatus.CCUSTOMERSTATUSCODE == "CODE_479754" &&
                     (selectedSubStatus.CCUSTOMERSUBSTATUSCODE == "CODE_65642" ||
                      selectedSubStatus.CCUSTOMERSUBSTATUSCODE == "CODE_75737" ||
                      selectedSubStatus.CCUSTOMERSUBSTATUSCODE == "CODE_479759") &&
                     (selectedProduct.CCUSTOMERPRODUCTNO == "CS0020" ||
                      selectedProduct.CCUSTOMERPRODUCTNO == "CODE_479766")) ||
                    (selectedStatus.CCUSTOMERSTATUSCODE == "2000200" &&
                     selectedSubStatus.CCUSTOMERSUBSTATUSCODE == "CODE_57008" &&
                     selectedProduct.CCUSTOMERPRODUCTNO == "30001019") ||
                    (selectedStatus.CCUSTOMERSTATUSCODE == "CODE_463916" &&
                     selectedSubStatus.CCUSTOMERSUBSTATUSCODE == "CODE_479771" &&
                     selectedProduct.CCUSTOMERPRODUCTNO == "CODE_68139") ||
                    ((selectedProduct.CCUSTOMERPRODUCTNO == "NRI" ||
                      selectedProduct.CCUSTOMERPRODUCTNO == "ICDST") &&
                     (selectedSubStatus.CCUSTOMERSUBSTATUSCODE == "CODE_462990" ||
                      selectedSubStatus.CCUSTOMERSUBSTATUSCODE == "CODE_479778" ||
                      selectedSubStatus.CCUSTOMERSUBSTATUSCODE == "CODE_471244" ||
                      selectedSubStatus.CCUSTOMERSUBSTATUSCODE == "CODE_479789")) ||
                    (selectedProduct.CCUSTOMERPRODUCTNO == "CODE_479800" &&
                     (selectedSubStatus.CCUSTOMERSUBSTATUSCODE == "CODE_479719" ||
                      selectedSubStatus.CCUSTOMERSUBSTATUSCODE == "CODE_479807" ||
                      selectedSubStatus.CCUSTOMERSUBSTATUSCODE == "CODE_479818" ||
                      selectedSubStatus.CCUSTOMERSUBSTATUSCODE == "CODE_479829" ||
                      selectedSubStatus.CCUSTOMERSUBSTATUSCODE == "CODE_479840" ||
                      selectedSubStatus.CCUSTOMERSUBSTATUSCODE == "CODE_479851" ||
                      selectedSubStatus.CCUSTOMERSUBSTATUSCODE == "CODE_479862" ||
                      selectedSubStatus.CCUSTOMERSUBSTATUSCODE == "CODE_479873")) ||
                    ((selectedProduct.CCUSTOMERPRODUCTNO == "REG0014" ||
                      selectedProduct.CCUSTOMERPRODUCTNO == "CODE_479884") &&
                     (selectedSubStatus.CCUSTOMERSUBSTATUSCODE == "CODE_479891" ||
                      selectedSubStatus.CCUSTOMERSUBSTATUSCODE == "CODE_479902" ||
                      selectedSubStatus.CCUSTOMERSUBSTATUSCODE == "CODE_479913")) ||
                    (selectedProduct.CCUSTOMERPRODUCTNO == "TAM" &&
                     (selectedSubStatus.CCUSTOMERSUBSTATUSCODE == "CODE_57008" ||
                      selectedSubStatus.CCUSTOMERSUBSTATUSCODE == "CODE_479924")) ||
                    (selectedProduct.CCUSTOMERPRODUCTNO == "CODE_68139" &&
                     selectedSubStatus.CCUSTOMERSUBSTATUSCODE == "CODE_479935"))
                {
                    cb9c041fa42e2d1fcbcd83905e086d784.Visibility = Visibility.Visible;
                }
                else
                {
                    // Collapsed removes the control from layout, so it takes no space when no
                    // group matches.
                    cb9c041fa42e2d1fcbcd83905e086d784.Visibility = Visibility.Collapsed;
                }

                // The default AMC payment restriction box is disabled for CS0020 or REG0014 and
                // enabled for every other product, including a blank selection.
                ucBackOfficeII.cboDefAMCPaymentRes.IsEnabled = (selectedProduct.CCUSTOMERPRODUCTNO == "CS0020" || selectedProduct.CCUSTOMERPRODUCTNO == "REG0014") ? false : true;
            }
        }

        /// <summary>
        /// Enables or disables the four PAN entry fields for the given product; only IsEnabled is
        /// set here, while their required flags are set by the PAN rules in
        /// ValidateProductAndStatus after this runs.
        /// </summary>
        private void blockUtility1(ProductSC selectedProduct)
        {
            // Uses the same form-state guard as the caller, so the method does nothing in any
            // other state.
            if (itemOperations.CurrFormState == FormStates.AddingNew || itemOperations.CurrFormState == FormStates.UpdatingPrevious)
            {
                // LINQ Contains compares each entry exactly, case-sensitive and untrimmed; a
                // product number not in the array, including an empty one, disables all four
                // fields.
                bool isenable = new[] { "CODE_39538", "CODE_82175", "CODE_55057", "CS0020", "REG0014", "CODE_479946", "CS0008", "CODE_39538", "CODE_82175", "CODE_55057", "CS0020", "CS0022", "CODE_479951", "CS0023", "CODE_479962", "CS0002" }.Contains(selectedProduct.CCUSTOMERPRODUCTNO);
                oclientbaseBackofficeFirst.txtPanVerficationBy.IsEnabled = isenable;
                oclientbaseBackofficeFirst.txtPanNo.IsEnabled = isenable;
                oclientbaseBackofficeFirst.txtApplDate.IsEnabled = isenable;
                oclientbaseBackofficeFirst.txtPanVerDone.IsEnabled = isenable;
            }
        }
    }
}
