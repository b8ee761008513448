using DevExpress.Xpf.Editors;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Masters.Client;
using Newtonsoft.Json;
using System.Windows;
using System.Windows.Controls;
using AppControls;

namespace BelmeRa.Masters.ClientModify
{
    /// <summary>
    /// Interaction logic for NomineeDetails.xaml
    /// </summary>
    public partial class NomineeDetails:BaseControl, IBaseControl
    {
        /// <summary>
        /// Handles the first slot's checkbox, pairing it with Data and CNOMINEE1NAME; the nine
        /// handlers below repeat this logic for their own slots.
        /// </summary>
        private void NewNomineeIDetails_CheckChanged(object sender, CheckChangedArgs e)
        {
            // These three controls are switched off on every toggle, whether the box was checked
            // or unchecked, so no path in this handler ever re-enables them.
            c8d8e265609fa708533a66639cb754b8a.IsEnabled = false;
            cab6eeff42fbeb3682cbc0741fc205b13.IsEnabled = false;
            ccff13ec0f2d90236a20c3b7af6ea38f3.IsEnabled = false;
            // The two controls follow the checkbox control's IsChecked property rather than
            // e.IsChecked, so they mirror whatever state the box holds when the handler runs.
            cfa43697a55d526136bb11cb04d13824d.IsEnabled = NewNomineeIDetails.IsChecked;
            c79fc405021ff0bb61ff43578c8473232.IsEnabled = NewNomineeIDetails.IsChecked;

            // From here only the fifth control is decided, and it uses the event's flag instead of
            // the checkbox property.
            if (e.IsChecked)
            {
                // When Data is null the fifth control is left exactly as it was, so checking the
                // box does not change it in that case.
                if (Data != null)
                {
                    // The name test reads CurrParent.mMainNomineeDetails, not Data, so Data only
                    // gates whether the check happens; a name of "" or "   " counts as blank and
                    // keeps the control disabled.
                    if (string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CNOMINEE1NAME))
                    {
                        c47ec4daf8c92a161f289d928c85cc86f.IsEnabled = false;
                    }
                    else
                    {
                        c47ec4daf8c92a161f289d928c85cc86f.IsEnabled = true;
                    }
                }
            }
            else
            {
                // Unchecking always disables the fifth control, whatever Data or the stored name
                // hold.
                c47ec4daf8c92a161f289d928c85cc86f.IsEnabled = false;
            }
        }

        /// <summary>
        /// Second slot: the same steps, using Data2 and CNOMINEE2NAME.
        /// </summary>
        private void NewNomineeIIDetails_CheckChanged(object sender, CheckChangedArgs e)
        {
            ccdf226dfc8cc46d8dc396b5f0c4a00be.IsEnabled = false;
            c7bbcf65bcfed6646507c5b2bb6de573e.IsEnabled = false;
            c634ecf4c46405f142153cb4674c679a3.IsEnabled = false;
            // With the box checked, these two become enabled while the three above stay disabled.
            cf5abd1189028bdc895d724fd786ac9b1.IsEnabled = NewNomineeIIDetails.IsChecked;
            c7ee526b178f7f1b4075e57efaa149ace.IsEnabled = NewNomineeIIDetails.IsChecked;

            if (e.IsChecked)
            {
                // A null Data2 skips the name test and keeps the previous state of the fifth
                // control.
                if (Data2 != null)
                {
                    // Example: Data2 non-null and CNOMINEE2NAME "Asha" gives enabled; the same
                    // with CNOMINEE2NAME null gives disabled.
                    if (string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CNOMINEE2NAME))
                    {
                        c31f8e4120436285580b0f9ca296ff795.IsEnabled = false;
                    }
                    else
                    {
                        c31f8e4120436285580b0f9ca296ff795.IsEnabled = true;
                    }
                }
            }
            else
            {
                c31f8e4120436285580b0f9ca296ff795.IsEnabled = false;
            }

        }

        /// <summary>
        /// Third slot, tied to Data3 and CNOMINEE3NAME.
        /// </summary>
        private void NewNomineeIIIDetails_CheckChanged(object sender, CheckChangedArgs e)
        {
            cd451359b2799cbb9657f944558a59c06.IsEnabled = false;
            cd9febffdbd62119450431c2807e1165e.IsEnabled = false;
            c4a354f176a0aabce73337a2e216c5725.IsEnabled = false;
            cb599f2bec3d8a5ddb7a2ac780b3c41bb.IsEnabled = NewNomineeIIIDetails.IsChecked;
            c413bcdaee42b2346dc527d4ebb9a8f17.IsEnabled = NewNomineeIIIDetails.IsChecked;

            if (e.IsChecked)
            {
                // The null test on Data3 comes before the name lookup, so the name is only read
                // once slot data exists.
                if (Data3 != null)
                {
                    if (string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CNOMINEE3NAME))
                    {
                        c493e5c6345872b6242c2a90eee696a01.IsEnabled = false;
                    }
                    else
                    {
                        c493e5c6345872b6242c2a90eee696a01.IsEnabled = true;
                    }
                }
            }
            else
            {
                // Unchecked always means disabled here.
                c493e5c6345872b6242c2a90eee696a01.IsEnabled = false;
            }
        }

        /// <summary>
        /// Fourth slot, tied to Data4 and CNOMINEE4NAME; the order of steps matches the other
        /// slots.
        /// </summary>
        private void NewNomineeIVDetails_CheckChanged(object sender, CheckChangedArgs e)
        {
            c7bd7ad4faaae5051a89c3a9815846a33.IsEnabled = false;
            cd5cffac07d3e407af712e8f132187a5c.IsEnabled = false;
            c6270129950936827562357b16cc85d17.IsEnabled = false;
            // These two follow the checkbox, so toggling twice brings them back to their earlier
            // state, but the three disabled above stay off.
            c756a947338862cbb517fbd0db53c19f3.IsEnabled = NewNomineeIVDetails.IsChecked;
            c41dd98a68247f49a2325f9dce1c191fc.IsEnabled = NewNomineeIVDetails.IsChecked;
            if (e.IsChecked)
            {
                if (Data4 != null)
                {
                    // Only a non-blank stored name for nominee 4 enables the fifth control.
                    if (string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CNOMINEE4NAME))
                    {
                        c6bebdb82253befaf2734044f0ffc8f8e.IsEnabled = false;
                    }
                    else
                    {
                        c6bebdb82253befaf2734044f0ffc8f8e.IsEnabled = true;
                    }
                }
            }
            else
            {
                c6bebdb82253befaf2734044f0ffc8f8e.IsEnabled = false;
            }
        }

        /// <summary>
        /// Fifth slot, tied to Data5 and CNOMINEE5NAME.
        /// </summary>
        private void NewNomineeVDetails_CheckChanged(object sender, CheckChangedArgs e)
        {
            c67149a39b60bf1bc5c581fbba40da98e.IsEnabled = false;
            c5d7cb071e69e232cb824ac60cfd6552b.IsEnabled = false;
            cfb246255a41999214d6b57817890c285.IsEnabled = false;
            cd3cae5f91ea6e183ded4a888a7ada9c6.IsEnabled = NewNomineeVDetails.IsChecked;
            c8e6737698b50e89bc2d0687190193843.IsEnabled = NewNomineeVDetails.IsChecked;
            if (e.IsChecked)
            {
                // Checked with Data5 null leaves the fifth control unchanged, whether it was
                // enabled or disabled before.
                if (Data5 != null)
                {
                    if (string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CNOMINEE5NAME))
                    {
                        c0fed6b7f9c519c83e040bde231c75371.IsEnabled = false;
                    }
                    else
                    {
                        c0fed6b7f9c519c83e040bde231c75371.IsEnabled = true;
                    }
                }
            }
            else
            {
                // Unchecking disables the fifth control without regard to Data5.
                c0fed6b7f9c519c83e040bde231c75371.IsEnabled = false;
            }
        }

        /// <summary>
        /// Sixth slot, tied to Data6 and CNOMINEE6NAME.
        /// </summary>
        private void NewNomineeVIDetails_CheckChanged(object sender, CheckChangedArgs e)
        {
            cfa4af51bbeae169631a45f235dcd4825.IsEnabled = false;
            c72eb72ca2dc2384d731584caf933903c.IsEnabled = false;
            c91f41cd0d2c5724a44e199fb489507fc.IsEnabled = false;
            c6f5c7b804eed7e176658b3e31caf0857.IsEnabled = NewNomineeVIDetails.IsChecked;
            c04e5e67949399b98e19366b0f4f2857c.IsEnabled = NewNomineeVIDetails.IsChecked;
            if (e.IsChecked)
            {
                if (Data6 != null)
                {
                    // IsNullOrWhiteSpace treats null, empty and spaces-only names the same, and
                    // each of these disables the control.
                    if (string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CNOMINEE6NAME))
                    {
                        cccedf3f214824f2bc8af9e35f1696b98.IsEnabled = false;
                    }
                    else
                    {
                        cccedf3f214824f2bc8af9e35f1696b98.IsEnabled = true;
                    }
                }
            }
            else
            {
                cccedf3f214824f2bc8af9e35f1696b98.IsEnabled = false;
            }
        }

        /// <summary>
        /// Seventh slot, tied to Data7 and CNOMINEE7NAME.
        /// </summary>
        private void NewNomineeVIIDetails_CheckChanged(object sender, CheckChangedArgs e)
        {
            c0d13dadc9c76149e3afa8beead23d374.IsEnabled = false;
            cef96c857319da3d1e4f494826fcdff9f.IsEnabled = false;
            c9ba61bde52fcd6a633340a293feadb10.IsEnabled = false;
            c1d05b6f393b3cb2ea6d36c597077c3f1.IsEnabled = NewNomineeVIIDetails.IsChecked;
            c3c872e28cd6e14310d5deab944b5654b.IsEnabled = NewNomineeVIIDetails.IsChecked;
            if (e.IsChecked)
            {
                // Example: checked, Data7 set and CNOMINEE7NAME "Ravi" enables the control;
                // unchecking afterwards disables it again.
                if (Data7 != null)
                {
                    if (string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CNOMINEE7NAME))
                    {
                        cdf07f197f606a702e8549d816126bced.IsEnabled = false;
                    }
                    else
                    {
                        cdf07f197f606a702e8549d816126bced.IsEnabled = true;
                    }
                }
            }
            else
            {
                cdf07f197f606a702e8549d816126bced.IsEnabled = false;
            }
        }

        /// <summary>
        /// Eighth slot, tied to Data8 and CNOMINEE8NAME.
        /// </summary>
        private void NewNomineeVIIIDetails_CheckChanged(object sender, CheckChangedArgs e)
        {
            ca4117ab6cc37a1d1c92f0c96d65dab8c.IsEnabled = false;
            cba2361ba14f089b2f54abb6d74584009.IsEnabled = false;
            c03ee3f24dc25b5da2434bc892f819631.IsEnabled = false;
            c347dfc64567046fd694103389c0eae0d.IsEnabled = NewNomineeVIIIDetails.IsChecked;
            ce962c3c40f0fcff91d7b96937fbad768.IsEnabled = NewNomineeVIIIDetails.IsChecked;
            if (e.IsChecked)
            {
                if (Data8 != null)
                {
                    // The stored name comes from the parent's main nominee details, not from
                    // Data8.
                    if (string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CNOMINEE8NAME))
                    {
                        c9bffafeb0e3c2db81e6d5c984ec34348.IsEnabled = false;
                    }
                    else
                    {
                        c9bffafeb0e3c2db81e6d5c984ec34348.IsEnabled = true;
                    }
                }
            }
            else
            {
                c9bffafeb0e3c2db81e6d5c984ec34348.IsEnabled = false;
            }
        }

        /// <summary>
        /// Ninth slot, tied to Data9 and CNOMINEE9NAME.
        /// </summary>
        private void NewNomineeIXDetails_CheckChanged(object sender, CheckChangedArgs e)
        {
            c54bf020ed87984fa4188cc77a3f50041.IsEnabled = false;
            c2a66e4708072b6af3ab379b16b7e0976.IsEnabled = false;
            c5dd74a4e6b0851695ed029ad9a87d1ab.IsEnabled = false;
            ce75e26926066857443e653cab3f3b097.IsEnabled = NewNomineeIXDetails.IsChecked;
            c099afaaa2a245ae8b4c01e0e4249a8ca.IsEnabled = NewNomineeIXDetails.IsChecked;
            if (e.IsChecked)
            {
                // A null Data9 means a checked box changes only the five controls set above.
                if (Data9 != null)
                {
                    if (string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CNOMINEE9NAME))
                    {
                        cac52b8f23bd8473fa076d38910d82939.IsEnabled = false;
                    }
                    else
                    {
                        cac52b8f23bd8473fa076d38910d82939.IsEnabled = true;
                    }
                }
            }
            else
            {
                cac52b8f23bd8473fa076d38910d82939.IsEnabled = false;
            }
        }

        /// <summary>
        /// Tenth and last slot, tied to Data10 and CNOMINEE10NAME.
        /// </summary>
        private void NewNomineeXDetails_CheckChanged(object sender, CheckChangedArgs e)
        {
            ce3ba0d62dcfc45f4a37b982c7277ab8e.IsEnabled = false;
            cfecd08db55155b5538cc4ddd873c7e37.IsEnabled = false;
            ce79df1b30a0c6270aa56966f67725461.IsEnabled = false;
            c0cc9a89910024befeb0323f47260f012.IsEnabled = NewNomineeXDetails.IsChecked;
            c53f9e93101241929de742eb2b5bd5cc7.IsEnabled = NewNomineeXDetails.IsChecked;
            if (e.IsChecked)
            {
                // As in every slot, the fifth control is enabled only by checked plus non-null
                // Data10 plus a non-blank name.
                if (Data10 != null)
                {
                    if (string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CNOMINEE10NAME))
                    {
                        c2cef051916a125088198a20b721822c4.IsEnabled = false;
                    }
                    else
                    {
                        c2cef051916a125088198a20b721822c4.IsEnabled = true;
                    }
                }
            }
            else
            {
                // Unchecking the last slot disables its fifth control unconditionally.
                c2cef051916a125088198a20b721822c4.IsEnabled = false;
            }
        }
    }
}
