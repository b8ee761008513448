/*
 * Records the state of one check box into the _CommonFileUploadSC object as a 1 or 0 flag. When
 * the handler runs, it casts the sender to a CheckEdit and reads the Name of the CheckEdit child
 * in the sender's parent LayoutGroup. It compares that name against a long chain of values, and
 * the first matching branch writes 1 to its field if the box is checked, otherwise 0. Each call
 * changes at most one field of _CommonFileUploadSC, so every other flag keeps whatever value
 * earlier calls gave it. The handler must be attached to each participating box, and each box must
 * sit directly in a LayoutGroup.
 */
using System.Linq;
using System.Windows;
using AppControls;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.LayoutControl;

namespace BelmeRa.File.Export
{
    public partial class CommonFileUpload : BaseControl
    {
        /// <summary>
        /// Turns a CheckEdit's checked state into 1 or 0 on one field of _CommonFileUploadSC,
        /// chosen by name. It returns nothing and changes nothing when no name matches. Although it
        /// is named for the Checked event, every branch also writes 0, so the same handler can
        /// serve the Unchecked event and keep the flag in step in both directions.
        /// </summary>
        private void chkMarket_Checked(object sender, RoutedEventArgs e)
        {

            // The direct cast throws InvalidCastException if the handler is attached to anything
            // other than a CheckEdit, so it should only be wired to CheckEdit controls.
            CheckEdit chkEdit = (CheckEdit)sender;
            // The name comes from the CheckEdit children of the sender's parent group, not from
            // the sender itself, so each box needs its own LayoutGroup holding exactly one
            // CheckEdit. SingleOrDefault gives null when the group has none and throws
            // InvalidOperationException when it has two or more. The cast to LayoutGroup also
            // throws if the box is placed in any other kind of parent.
            string sCHName = ((LayoutGroup)chkEdit.Parent).GetChildren(true).Where(x => x is CheckEdit).Select(x => x.Name).SingleOrDefault();

            // The branches form one if/else-if chain that is tested top to bottom and stops at the
            // first match. A name equal to more than one comparison value only sets the earliest
            // field, and a null or unknown name falls through every branch and leaves all flags
            // unchanged.
            if (sCHName == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(567850))
            {
                // GetValueOrDefault turns an indeterminate (null) IsChecked into false, so a
                // three-state box in its middle state stores 0, the same as an unchecked one.
                if (chkEdit.IsChecked.GetValueOrDefault() == true)
                {
                    // Example: ticking the box whose group name equals the first comparison value
                    // makes IsChecked true, so nonmarket becomes 1. Unticking it later runs the
                    // same branch, and the else below sets it back to 0.
                    _CommonFileUploadSC.nonmarket = 1;
                }
                else
                {
                    // Writing 0 here, rather than leaving the field alone, is what lets a flag be
                    // cleared; without it, a box once ticked would stay 1 in _CommonFileUploadSC.
                    _CommonFileUploadSC.nonmarket = 0;
                }
            }
            else if (sCHName == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(568658))
            {
                if (chkEdit.IsChecked.GetValueOrDefault() == true)
                {
                    // Each field is written independently: setting noffmarket does not clear
                    // nonmarket or any other flag. Several boxes can therefore be 1 at once, and
                    // this handler enforces no exclusivity between them.
                    _CommonFileUploadSC.noffmarket = 1;
                }
                else
                {
                    _CommonFileUploadSC.noffmarket = 0;
                }
            }
            else if (sCHName == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(568709))
            {
                if (chkEdit.IsChecked.GetValueOrDefault() == true)
                {
                    _CommonFileUploadSC.ninterdp = 1;
                }
                else
                {
                    _CommonFileUploadSC.ninterdp = 0;
                }
            }
            else if (sCHName == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(567997))
            {
                if (chkEdit.IsChecked.GetValueOrDefault() == true)
                {
                    _CommonFileUploadSC.nearlypayin = 1;
                }
                else
                {
                    _CommonFileUploadSC.nearlypayin = 0;
                }
            }
            else if (sCHName == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(85598))
            {
                if (chkEdit.IsChecked.GetValueOrDefault() == true)
                {
                    // npledge and nunpledge, just below, have separate branches and separate
                    // fields, so ticking both boxes leaves both fields at 1; this handler does not
                    // reconcile them.
                    _CommonFileUploadSC.npledge = 1;
                }
                else
                {
                    _CommonFileUploadSC.npledge = 0;
                }
            }
            else if (sCHName == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(75487))
            {
                if (chkEdit.IsChecked.GetValueOrDefault() == true)
                {
                    _CommonFileUploadSC.nunpledge = 1;
                }
                else
                {
                    _CommonFileUploadSC.nunpledge = 0;
                }
            }
            else if (sCHName == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(568052))
            {
                if (chkEdit.IsChecked.GetValueOrDefault() == true)
                {
                    _CommonFileUploadSC.nautounpledge = 1;
                }
                else
                {
                    _CommonFileUploadSC.nautounpledge = 0;
                }
            }
            else if (sCHName == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(568081))
            {
                if (chkEdit.IsChecked.GetValueOrDefault() == true)
                {
                    // The field is simply overwritten on every call, so repeated events for the
                    // same state do no harm: ticking twice still leaves nconfiscate at 1.
                    _CommonFileUploadSC.nconfiscate = 1;
                }
                else
                {
                    _CommonFileUploadSC.nconfiscate = 0;
                }
            }
            else if (sCHName == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(85574))
            {
                if (chkEdit.IsChecked.GetValueOrDefault() == true)
                {
                    _CommonFileUploadSC.ndemat = 1;
                }
                else
                {
                    _CommonFileUploadSC.ndemat = 0;
                }
            }
            else if (sCHName == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(71798))
            {
                if (chkEdit.IsChecked.GetValueOrDefault() == true)
                {
                    _CommonFileUploadSC.nremat = 1;
                }
                else
                {
                    _CommonFileUploadSC.nremat = 0;
                }
            }
            else if (sCHName == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(85585))
            {
                if (chkEdit.IsChecked.GetValueOrDefault() == true)
                {
                    _CommonFileUploadSC.ndestat = 1;
                }
                else
                {
                    _CommonFileUploadSC.ndestat = 0;
                }
            }
            else if (sCHName == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(72553))
            {
                if (chkEdit.IsChecked.GetValueOrDefault() == true)
                {
                    _CommonFileUploadSC.nrestat = 1;
                }
                else
                {
                    _CommonFileUploadSC.nrestat = 0;
                }
            }
            else if (sCHName == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(568106))
            {
                if (chkEdit.IsChecked.GetValueOrDefault() == true)
                {
                    _CommonFileUploadSC.nbofreeze = 1;
                }
                else
                {
                    _CommonFileUploadSC.nbofreeze = 0;
                }
            }
            else if (sCHName == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(568168))
            {
                if (chkEdit.IsChecked.GetValueOrDefault() == true)
                {
                    _CommonFileUploadSC.nboisinunfreeze = 1;
                }
                else
                {
                    _CommonFileUploadSC.nboisinunfreeze = 0;
                }
            }
            else if (sCHName == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(568498))
            {
                if (chkEdit.IsChecked.GetValueOrDefault() == true)
                {
                    _CommonFileUploadSC.nunfreeze = 1;
                }
                else
                {
                    _CommonFileUploadSC.nunfreeze = 0;
                }
            }
            else if (sCHName == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(67188))
            {
                if (chkEdit.IsChecked.GetValueOrDefault() == true)
                {
                    // Matching needs the CheckEdit's Name to equal the compared value exactly. If
                    // a box is renamed in the layout without keeping that equality, no branch
                    // matches and its flag is never written.
                    _CommonFileUploadSC.npledgeaccrej = 1;
                }
                else
                {
                    _CommonFileUploadSC.npledgeaccrej = 0;
                }
            }
            else if (sCHName == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(568515))
            {
                if (chkEdit.IsChecked.GetValueOrDefault() == true)
                {
                    _CommonFileUploadSC.nunpledgeaccrej = 1;
                }
                else
                {
                    _CommonFileUploadSC.nunpledgeaccrej = 0;
                }
            }
            else if (sCHName == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(568317))
            {
                if (chkEdit.IsChecked.GetValueOrDefault() == true)
                {
                    _CommonFileUploadSC.nextpledgeaccrej = 1;
                }
                else
                {
                    _CommonFileUploadSC.nextpledgeaccrej = 0;
                }
            }
            else if (sCHName == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(568435))
            {
                if (chkEdit.IsChecked.GetValueOrDefault() == true)
                {
                    _CommonFileUploadSC.nextunpledgeaccrej = 1;
                }
                else
                {
                    _CommonFileUploadSC.nextunpledgeaccrej = 0;
                }
            }
            else if (sCHName == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(59928))
            {
                if (chkEdit.IsChecked.GetValueOrDefault() == true)
                {
                    _CommonFileUploadSC.nextconfaccrej = 1;
                }
                else
                {
                    _CommonFileUploadSC.nextconfaccrej = 0;
                }
            }
            else if (sCHName == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(568250))
            {
                if (chkEdit.IsChecked.GetValueOrDefault() == true)
                {
                    // Branch order has no meaning beyond first match. Support for another box can
                    // be added as a further else-if with its own comparison value and field,
                    // following the same 1/0 pattern used here for NOFFMARKETCLOSURE.
                    _CommonFileUploadSC.NOFFMARKETCLOSURE = 1;
                }
                else
                {
                    _CommonFileUploadSC.NOFFMARKETCLOSURE = 0;
                }
            }
            else if (sCHName == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(568770))
            {
                if (chkEdit.IsChecked.GetValueOrDefault() == true)
                {
                    _CommonFileUploadSC.NINTERDPCLOSURE = 1;
                }
                else
                {
                    _CommonFileUploadSC.NINTERDPCLOSURE = 0;
                }
            }
            else if (sCHName == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(568847))
            {
                if (chkEdit.IsChecked.GetValueOrDefault() == true)
                {
                    _CommonFileUploadSC.NISSUEDISCLIENT = 1;
                }
                else
                {
                    _CommonFileUploadSC.NISSUEDISCLIENT = 0;
                }
            }
            else if (sCHName == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(568137))
            {
                if (chkEdit.IsChecked.GetValueOrDefault() == true)
                {
                    _CommonFileUploadSC.NISSUEDISPOA = 1;
                }
                else
                {
                    _CommonFileUploadSC.NISSUEDISPOA = 0;
                }
            }
            else if (sCHName == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(568884))
            {
                if (chkEdit.IsChecked.GetValueOrDefault() == true)
                {
                    _CommonFileUploadSC.NCANCELDISCLIENT = 1;
                }
                else
                {
                    _CommonFileUploadSC.NCANCELDISCLIENT = 0;
                }
            }
            else if (sCHName == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(568923))
            {
                if (chkEdit.IsChecked.GetValueOrDefault() == true)
                {
                    _CommonFileUploadSC.NCANCELDISPOA = 1;
                }
                else
                {
                    _CommonFileUploadSC.NCANCELDISPOA = 0;
                }
            }
            else if (sCHName == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(568376))
            {
                if (chkEdit.IsChecked.GetValueOrDefault() == true)
                {
                    _CommonFileUploadSC.NINCLEXCLSTMTFREQ = 1;
                }
                else
                {
                    _CommonFileUploadSC.NINCLEXCLSTMTFREQ = 0;
                }
            }
            else if (sCHName == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(568209))
            {
                if (chkEdit.IsChecked.GetValueOrDefault() == true)
                {
                    _CommonFileUploadSC.NISSUEDISSWITCH = 1;
                }
                else
                {
                    _CommonFileUploadSC.NISSUEDISSWITCH = 0;
                }
            }
            else if (sCHName == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(413409))
            {
                if (chkEdit.IsChecked.GetValueOrDefault() == true)
                {
                    // Like every branch, this stores the literals 1 and 0 rather than the bool
                    // itself, so code reading nmarginpledge has to compare against those numbers.
                    _CommonFileUploadSC.nmarginpledge = 1;
                }
                else
                {
                    _CommonFileUploadSC.nmarginpledge = 0;
                }
            }
            else if (sCHName == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(551815))
            {
                if (chkEdit.IsChecked.GetValueOrDefault() == true)
                {
                    _CommonFileUploadSC.nmarginRepledge = 1;
                }
                else
                {
                    _CommonFileUploadSC.nmarginRepledge = 0;
                }
            }
            else if (sCHName == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(413469))
            {
                if (chkEdit.IsChecked.GetValueOrDefault() == true)
                {
                    _CommonFileUploadSC.nmarginUnpledge = 1;
                }
                else
                {
                    _CommonFileUploadSC.nmarginUnpledge = 0;
                }
            }
            else if (sCHName == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(413500))
            {
                if (chkEdit.IsChecked.GetValueOrDefault() == true)
                {
                    _CommonFileUploadSC.nmarginConfiscate = 1;
                }
                else
                {
                    _CommonFileUploadSC.nmarginConfiscate = 0;
                }
            }
            else if (sCHName == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(568560))
            {
                if (chkEdit.IsChecked.GetValueOrDefault() == true)
                {
                    _CommonFileUploadSC.nextmarginpledge = 1;
                }
                else
                {
                    _CommonFileUploadSC.nextmarginpledge = 0;
                }
            }
            else if (sCHName == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(567899))
            {
                if (chkEdit.IsChecked.GetValueOrDefault() == true)
                {
                    _CommonFileUploadSC.nextmarginRepledge = 1;
                }
                else
                {
                    _CommonFileUploadSC.nextmarginRepledge = 0;
                }
            }
            else if (sCHName == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(567948))
            {
                if (chkEdit.IsChecked.GetValueOrDefault() == true)
                {
                    _CommonFileUploadSC.nextmarginUnpledge = 1;
                }
                else
                {
                    _CommonFileUploadSC.nextmarginUnpledge = 0;
                }
            }
            else if (sCHName == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(568605))
            {
                // IsChecked is read at the moment the handler runs, so nextmarginConfiscate
                // receives the box's state after the change that raised the event, not its state
                // before it.
                if (chkEdit.IsChecked.GetValueOrDefault() == true)
                {
                    _CommonFileUploadSC.nextmarginConfiscate = 1;
                }
                else
                {
                    _CommonFileUploadSC.nextmarginConfiscate = 0;
                }
            }
        }
    }
}
