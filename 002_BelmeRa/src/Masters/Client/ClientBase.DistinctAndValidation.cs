/*
 * Holds the parts of the client screen that drop duplicate sub-statuses, start a blank record and
 * end loading. Sub-statuses count as duplicates when their customer product numbers match, and a
 * new record starts with an empty ClientBaseSC after the controls are bound.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using AppControls;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Printing;
using BelmeRa.Model;
using DevExpress.Xpf.Core.Serialization;
using System.Collections.Generic;
using System.Collections;
using A = AppControls.Resource;
using BelmeRa.Model.Masters.Client;
using BelmeRa.Model.Masters;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.Docking.Base;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.LayoutControl;
using DevExpress.Xpf.Ribbon;
using Newtonsoft.Json;
using Ionic.Zip;
using System.ServiceModel;
using BelmeRa.BLL;
using BelmeRa.DataControls;

namespace BelmeRa.Masters.Client
{
    public partial class ClientBase : BaseControl, IBaseControl
    {
        #region Class Variables
        /// <summary>
        /// Two SubStatusSC items are equal when their CCUSTOMERPRODUCTNO values match, whatever
        /// their other fields hold.
        /// </summary>
        public sealed class Distinct : IEqualityComparer<SubStatusSC>
        {
            /// <summary>
            /// A null argument, even when both are null, gives false, so null entries never match
            /// each other.
            /// </summary>
            public bool Equals(SubStatusSC x, SubStatusSC y)
            {

                //Check whether any of the compared objects is null.
                if (Object.ReferenceEquals(x, null) || Object.ReferenceEquals(y, null))
                    return false;

                //Check whether the products' properties are equal.
                return x.CCUSTOMERPRODUCTNO == y.CCUSTOMERPRODUCTNO;
            }


            /// <summary>
            /// The hash uses the same field as Equals, so items that compare equal share a hash
            /// code.
            /// </summary>
            public int GetHashCode(SubStatusSC obj)
            {
                return obj.CCUSTOMERPRODUCTNO.GetHashCode();
            }
        }
        #endregion

        #region Constructor
        #endregion

        #region Events
        #endregion

        #region Methods
        /// <summary>
        /// Binds the controls first, then replaces Data with a fresh ClientBaseSC.
        /// </summary>
        private void New()
        {
            BindControls();
            Data = new BelmeRa.Model.Masters.Client.ClientBaseSC();
        }
        #endregion

        #region Validations
        /// <summary>
        /// Only clears the base IsLoading flag; no fields are checked here.
        /// </summary>
        private void ValidateControls()
        {
            base.IsLoading = false;
        }
        #endregion

    }
}
