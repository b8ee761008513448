/*
 * Enables, disables and requires client form controls from the selected product code and, for the
 * tab methods, the selected sub-status code. Each method acts only while the form is adding a new
 * record or updating an existing one, and only when the client status is neither "C" nor "R" in
 * any letter case. In any other case the controls keep their current state. The first method works
 * on the primary detail panel through PrimaryDetail and its Data. The five tab methods run the
 * same test and each writes to a different tab.
 */
using AppControls;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Layout.Core;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Markup;

namespace BelmeRa.Masters.Client
{
    public partial class ClientBase : BaseControl
    {
        #region ProductCode and substatuscode Validations

        /// <summary>
        /// Sets up the birth date, status and GST type controls from product.CCUSTOMERPRODUCTNO.
        /// Products in the list turn these controls on and make the birth date required. Any other
        /// product turns them off and clears the birth date and sex stored in PrimaryDetail.Data.
        /// </summary>
        private void ProductCode_11spcl(ProductSC product)
        {
            // Outside the adding and updating states the method changes nothing, so a form only
            // being viewed keeps its controls as they are.
            if (itemOperations.CurrFormState == FormStates.AddingNew || itemOperations.CurrFormState == FormStates.UpdatingPrevious)
            {
                // ToUpper is called on CCLIENTSTATUS directly, so Data.CCLIENTSTATUS must not be
                // null when the form is in an editable state.
                if (Data.CCLIENTSTATUS.ToUpper() != "C" && Data.CCLIENTSTATUS.ToUpper() != "R")
                {
                    // Contains uses exact, case-sensitive string equality. For example, "10201"
                    // matches and gives true, while " 10201" with a leading space or "1020" gives
                    // false and takes the clearing branch.
                    bool lst = new List<string>()
                    { "00017","00023","00024","00025","00030","00031","10201","10203","10101","10999","10206","10204","10202","00017","00023","10220","10225","10221","10222","10223","10226","10227","10228"}.Contains(product.CCUSTOMERPRODUCTNO);
                    if (lst==true )
                    {
                        // The birth date picker is switched on and marked required together, so a
                        // listed product cannot be saved without a birth date.
                        PrimaryDetail.DdBirthcic.IsEnabled = true;
                        MyControlManager.SetIsRequired(PrimaryDetail.DdBirthcic, true);
                        PrimaryDetail.CmbStatuscic.IsEnabled = true;
                        PrimaryDetail.cmbGstTypecic.IsEnabled = true;
                    }
                    else if(lst==false)
                    {
                        // The bound birth date and sex values are cleared as well as disabled, so
                        // a value entered under a listed product is not kept once the product
                        // changes to an unlisted one.
                        PrimaryDetail.Data.DDATEOFBIRTH = null;
                        PrimaryDetail.DdBirthcic.IsEnabled = false;
                        PrimaryDetail.Data.CSEX = "";
                        MyControlManager.SetIsRequired(PrimaryDetail.DdBirthcic, false);
                        // The enabling branch above turns CmbStatuscic and cmbGstTypecic back on
                        // when the product is switched back to a listed one.
                        PrimaryDetail.CmbStatuscic.IsEnabled = false;
                        // "10205" is not in the list and so always reaches this branch. It is the
                        // only product that also disables the GST type combo. For any other
                        // unlisted product that combo keeps whatever state it had.
                        if (product.CCUSTOMERPRODUCTNO == "10205")
                        {
                            PrimaryDetail.cmbGstTypecic.IsEnabled = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Works out whether the tab on mdlCLFGSHSJOINT may be used. The value starts as true and
        /// becomes false if the product code or the sub-status code is in its blocking set. The
        /// next four methods repeat this exact test and differ only in the tab they set.
        /// </summary>
        private void ProductCode_13SUPP(ProductSC product, SubStatusSC substatus)
        {
            if (itemOperations.CurrFormState == FormStates.AddingNew || itemOperations.CurrFormState == FormStates.UpdatingPrevious)
            {
                if (Data.CCLIENTSTATUS.ToUpper() != "C" && Data.CCLIENTSTATUS.ToUpper() != "R")
                {
                    bool value = true;
                    // Product codes are compared with ==, so the match is exact and
                    // case-sensitive.
                    if (product.CCUSTOMERPRODUCTNO == "20101" || product.CCUSTOMERPRODUCTNO == "20201")
                    {
                        value = false;
                    }
                    // This check can only set the value to false, so the two checks can run in
                    // either order and any single match disables the tab. For example, product
                    // "20101" with sub-status "10210" gives false. Product "10101" with an
                    // unlisted sub-status keeps the value true.
                    if (substatus.CCUSTOMERSUBSTATUSCODE == "00017" || substatus.CCUSTOMERSUBSTATUSCODE == "10111" || substatus.CCUSTOMERSUBSTATUSCODE == "10101" || substatus.CCUSTOMERSUBSTATUSCODE == "10102" || substatus.CCUSTOMERSUBSTATUSCODE == "00013"
                        || substatus.CCUSTOMERSUBSTATUSCODE == "10100" || substatus.CCUSTOMERSUBSTATUSCODE == "10117" || substatus.CCUSTOMERSUBSTATUSCODE == "10111" || substatus.CCUSTOMERSUBSTATUSCODE == "10101" || substatus.CCUSTOMERSUBSTATUSCODE == "10102" || substatus.CCUSTOMERSUBSTATUSCODE == "00013" || substatus.CCUSTOMERSUBSTATUSCODE == "10210")
                    {
                        value = false;
                    }

                    // The tab is set on every pass that gets past both guards, so moving to an
                    // allowed product and sub-status turns the tab back on.
                    mdlCLFGSHSJOINT.clientsupptab.IsEnabled = value;
                }
            }
        }
        /// <summary>
        /// Uses the same rule as the method above and writes the result to clientPRMMtab on
        /// mdlCLFGLHLJHOINT.
        /// </summary>
        private void ProductCode_01PRMM(ProductSC product, SubStatusSC substatus)
        {
            if (itemOperations.CurrFormState == FormStates.AddingNew || itemOperations.CurrFormState == FormStates.UpdatingPrevious)
            {
                if (Data.CCLIENTSTATUS.ToUpper() != "C" && Data.CCLIENTSTATUS.ToUpper() != "R")
                {
                    bool value = true;
                    if (product.CCUSTOMERPRODUCTNO == "20101" || product.CCUSTOMERPRODUCTNO == "20201")
                    {
                        value = false;
                    }
                    if (substatus.CCUSTOMERSUBSTATUSCODE == "00017" || substatus.CCUSTOMERSUBSTATUSCODE == "10111" || substatus.CCUSTOMERSUBSTATUSCODE == "10101" || substatus.CCUSTOMERSUBSTATUSCODE == "10102" || substatus.CCUSTOMERSUBSTATUSCODE == "00013"
                        || substatus.CCUSTOMERSUBSTATUSCODE == "10100" || substatus.CCUSTOMERSUBSTATUSCODE == "10117" || substatus.CCUSTOMERSUBSTATUSCODE == "10111" || substatus.CCUSTOMERSUBSTATUSCODE == "10101" || substatus.CCUSTOMERSUBSTATUSCODE == "10102" || substatus.CCUSTOMERSUBSTATUSCODE == "00013" || substatus.CCUSTOMERSUBSTATUSCODE == "10210")
                    {
                        value = false;
                    }

                    mdlCLFGLHLJHOINT.clientPRMMtab.IsEnabled = value;
                }
            }
        }
        /// <summary>
        /// Uses the same rule and writes the result to clienttipstab on mdlCLFGLHLJHOINT2.
        /// </summary>
        private void ProductCode_05tips(ProductSC product, SubStatusSC substatus)
        {
            if (itemOperations.CurrFormState == FormStates.AddingNew || itemOperations.CurrFormState == FormStates.UpdatingPrevious)
            {
                if (Data.CCLIENTSTATUS.ToUpper() != "C" && Data.CCLIENTSTATUS.ToUpper() != "R")
                {
                    bool value = true;
                    if (product.CCUSTOMERPRODUCTNO == "20101" || product.CCUSTOMERPRODUCTNO == "20201")
                    {
                        value = false;
                    }
                    if (substatus.CCUSTOMERSUBSTATUSCODE == "00017" || substatus.CCUSTOMERSUBSTATUSCODE == "10111" || substatus.CCUSTOMERSUBSTATUSCODE == "10101" || substatus.CCUSTOMERSUBSTATUSCODE == "10102" || substatus.CCUSTOMERSUBSTATUSCODE == "00013"
                        || substatus.CCUSTOMERSUBSTATUSCODE == "10100" || substatus.CCUSTOMERSUBSTATUSCODE == "10117" || substatus.CCUSTOMERSUBSTATUSCODE == "10111" || substatus.CCUSTOMERSUBSTATUSCODE == "10101" || substatus.CCUSTOMERSUBSTATUSCODE == "10102" || substatus.CCUSTOMERSUBSTATUSCODE == "00013" || substatus.CCUSTOMERSUBSTATUSCODE == "10210")
                    {
                        value = false;
                    }

                    mdlCLFGLHLJHOINT2.clienttipstab.IsEnabled = value;
                }
            }
        }
        /// <summary>
        /// Uses the same rule and writes the result to clientUIDtab on mdlCLFGLHLJHOINT3.
        /// </summary>
        private void ProductCode_08UID(ProductSC product, SubStatusSC substatus)
        {
            if (itemOperations.CurrFormState == FormStates.AddingNew || itemOperations.CurrFormState == FormStates.UpdatingPrevious)
            {
                if (Data.CCLIENTSTATUS.ToUpper() != "C" && Data.CCLIENTSTATUS.ToUpper() != "R")
                {
                    bool value = true;
                    if (product.CCUSTOMERPRODUCTNO == "20101" || product.CCUSTOMERPRODUCTNO == "20201")
                    {
                        value = false;
                    }
                    if (substatus.CCUSTOMERSUBSTATUSCODE == "00017" || substatus.CCUSTOMERSUBSTATUSCODE == "10111" || substatus.CCUSTOMERSUBSTATUSCODE == "10101" || substatus.CCUSTOMERSUBSTATUSCODE == "10102" || substatus.CCUSTOMERSUBSTATUSCODE == "00013"
                        || substatus.CCUSTOMERSUBSTATUSCODE == "10100" || substatus.CCUSTOMERSUBSTATUSCODE == "10117" || substatus.CCUSTOMERSUBSTATUSCODE == "10111" || substatus.CCUSTOMERSUBSTATUSCODE == "10101" || substatus.CCUSTOMERSUBSTATUSCODE == "10102" || substatus.CCUSTOMERSUBSTATUSCODE == "00013" || substatus.CCUSTOMERSUBSTATUSCODE == "10210")
                    {
                        value = false;
                    }

                    mdlCLFGLHLJHOINT3.clientUIDtab.IsEnabled = value;
                }
            }
        }
        /// <summary>
        /// Uses the same rule and writes the result to clientsbitab on mdlCLFGLHLJHOINT4. Any
        /// change to the product or sub-status sets has to be made in all five methods to keep the
        /// tabs consistent.
        /// </summary>
        private void ProductCode_06SBI(ProductSC product, SubStatusSC substatus)
        {
            if (itemOperations.CurrFormState == FormStates.AddingNew || itemOperations.CurrFormState == FormStates.UpdatingPrevious)
            {
                if (Data.CCLIENTSTATUS.ToUpper() != "C" && Data.CCLIENTSTATUS.ToUpper() != "R")
                {
                    bool value = true;
                    if (product.CCUSTOMERPRODUCTNO == "20101" || product.CCUSTOMERPRODUCTNO == "20201")
                    {
                        value = false;
                    }
                    if (substatus.CCUSTOMERSUBSTATUSCODE == "00017" || substatus.CCUSTOMERSUBSTATUSCODE == "10111" || substatus.CCUSTOMERSUBSTATUSCODE == "10101" || substatus.CCUSTOMERSUBSTATUSCODE == "10102" || substatus.CCUSTOMERSUBSTATUSCODE == "00013"
                        || substatus.CCUSTOMERSUBSTATUSCODE == "10100" || substatus.CCUSTOMERSUBSTATUSCODE == "10117" || substatus.CCUSTOMERSUBSTATUSCODE == "10111" || substatus.CCUSTOMERSUBSTATUSCODE == "10101" || substatus.CCUSTOMERSUBSTATUSCODE == "10102" || substatus.CCUSTOMERSUBSTATUSCODE == "00013" || substatus.CCUSTOMERSUBSTATUSCODE == "10210")
                    {
                        value = false;
                    }

                    // Outside the editable states, or when the client status is "C" or "R", this
                    // line is not reached and the tab keeps its last state.
                    mdlCLFGLHLJHOINT4.clientsbitab.IsEnabled = value;
                }
            }
        }
        #endregion

    }

}
