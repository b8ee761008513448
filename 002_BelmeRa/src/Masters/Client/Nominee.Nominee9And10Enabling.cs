/*
 * Switches two fixed groups of controls on the Nominee user control between enabled and disabled,
 * with one public method per group. Each method takes a single flag and writes it to the IsEnabled
 * property of 26 fields, reading and changing no other state. The two groups can therefore be
 * toggled independently and in any order. Neither method checks the current state, so repeating a
 * call just writes the same value again.
 */
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using System.Windows;
using System.Windows.Controls;
using AppControls;
using BelmeRa.BLL;
using DevExpress.Xpf.Core.ConditionalFormatting;

namespace BelmeRa.Masters.Client
{
	public partial class Nominee : UserControl
	{
        /// <summary>
        /// Applies vValue to every control in the first group. Passing false stops those controls
        /// from taking input or focus, and passing true re-enables them, although WPF keeps a
        /// control disabled while any ancestor has IsEnabled set to false.
        /// </summary>
        public void SetNomineeDetails9Enabled(bool vValue)
        {
            // The assignments are independent, so their order does not matter. If any field were
            // null, the NullReferenceException would stop the method partway, leaving the controls
            // above it changed and those below it untouched.
            this.c2126ff1fce6d6ac2df237466b3ea086d.IsEnabled = vValue;
            this.ccfc8940cb162327e2a6978cc8fbf0447.IsEnabled = vValue;
            this.c151d2a19dbecd9ef99deee48bbc6987e.IsEnabled = vValue;
            this.c6ed5958a46abb861a217283a22b8f5f4.IsEnabled = vValue;
            this.c9fa89b9a6394df5f3125c931859d138e.IsEnabled = vValue;
            this.ce5df44e822e201f0df2e52330328e56f.IsEnabled = vValue;
            this.c04179094fa43d1d9579fb357aee5a8c4.IsEnabled = vValue;
            this.ce775336a7138a576b2da1bac4092505c.IsEnabled = vValue;
            this.ce954fd13c69c14e4344a3d7ff84991a8.IsEnabled = vValue;
            this.caa68df9aded56633182bc60408c64b9f.IsEnabled = vValue;
            this.c4f9e010602b2697d3072c62fe3522b51.IsEnabled = vValue;
            this.c33225b1d7472bdb7f388dab255c4b980.IsEnabled = vValue;
            this.c61b4b6621cd2feb051639dd4b2966bda.IsEnabled = vValue;
            this.cc26b244dd5439784cfa41c7c8be633e6.IsEnabled = vValue;
            this.c7f9541383a8c645a225bb78cc440798b.IsEnabled = vValue;
            this.c425bfd8d8a715857c8873b8281d28806.IsEnabled = vValue;
            this.c8e14aa0c341dc701f10a93eb45c13c2a.IsEnabled = vValue;
            this.c60b5509952924b4c40dc39607c9dc424.IsEnabled = vValue;
            this.c9649f9a9aae0ed74b8a2ba433c009105.IsEnabled = vValue;
            this.cbff664473047b983bf39a28c6de003d6.IsEnabled = vValue;
            this.c31d116f088da76ea71e138b0706bd2bc.IsEnabled = vValue;
            this.c4a950fa965c07c9545a4a2e03f0457cf.IsEnabled = vValue;
            this.c6b111c0420ca9c1c0da44b4f7ac32ac6.IsEnabled = vValue;
            this.c86466c4271e2e7f80b4b25f3d950ffdb.IsEnabled = vValue;
            this.c3e76bff407c707fef78c6de3a0279b19.IsEnabled = vValue;
            this.c2d2df88af04425c7e288d6812bfee32f.IsEnabled = vValue;
        }
        /// <summary>
        /// Follows the same pattern as SetNomineeDetails9Enabled but covers a separate set of 26
        /// controls, and shares no field with that method.
        /// </summary>
        public void SetNomineeDetails10Enabled(bool vValue )
        {
            // For example, calling SetNomineeDetails10Enabled(false) and then
            // SetNomineeDetails9Enabled(true) leaves these 26 controls disabled while the first
            // group is enabled.
            this.c052d8f03fdea4f57e37203e9461ee6ec.IsEnabled = vValue;
            this.cfbd9f0ee52cc26fedd221d17e02052fe.IsEnabled = vValue;
            this.c63334b3cd786a5bd5f2ed1c204d3aba7.IsEnabled = vValue;
            this.c217613af74867689bb6d93bc87f63a58.IsEnabled = vValue;
            this.c88c6076fea03ff8d1c199d7d87f7ae7e.IsEnabled = vValue;
            this.c27beb018f1f4f677152d14b1d6f0c3a9.IsEnabled = vValue;
            this.c16ec0ca0954b94caa5b0c6feeed07b31.IsEnabled = vValue;
            this.c2b19316a6b063b596fe370764cc791e8.IsEnabled = vValue;
            this.cc1d845679cb46fa4ea327575efc7ab11.IsEnabled = vValue;
            this.c4ff8dd7c47dd502c3223dffc7e7992ca.IsEnabled = vValue;
            this.c5000a2dff0733184a15d7ff6a93d886c.IsEnabled = vValue;
            this.cc0c63ffc1025138c0cec6617e7447b43.IsEnabled = vValue;
            this.c016e31eed05ad4c232230df76025f29c.IsEnabled = vValue;
            this.cae8080fb09222abe5cd4528dd9b1817c.IsEnabled = vValue;
            this.cb195dd2eea8dd6a5e0170f2a42fe2717.IsEnabled = vValue;
            this.c88ea2b6e498df8f840bb561a7445c93d.IsEnabled = vValue;
            this.c99cf9d634f5e92f84a0a93467bdf5e4d.IsEnabled = vValue;
            this.c2a10d4cae7fd7675cf79786667c75e1a.IsEnabled = vValue;
            this.ca5d07b75646aae1c305578478e5142a4.IsEnabled = vValue;
            this.ccb849aa5e31405ebbb4fa06777a94cb9.IsEnabled = vValue;
            this.c62f55d09c412298b42bdbbf9be77505c.IsEnabled = vValue;
            this.c4c723cd5e6d80eebe214982eb389bc0c.IsEnabled = vValue;
            this.c3eb719e44e8ca04829f1bb7991fda39a.IsEnabled = vValue;
            this.c8520a991512475092213c06fdc56e379.IsEnabled = vValue;
            this.c8a575f2888f6fde02446ab6080ac1022.IsEnabled = vValue;
            this.cc69a4f969fbfe5702e529ba48eabc077.IsEnabled = vValue;
        }
	
	}
}
