/*
 * A WPF layout group that shows a holder's stored signature images in three areas: the BO picture,
 * a pageable list of POA signatures, and the CM picture. Setting BOID, or SlipNo when ShowSlip is
 * on, sends an asynchronous request through the helpers service client. The completion handler
 * fills the BO and CM images and the POASignatures list. LoadPOASignature then shows the first POA
 * entry, sets up paging and raises POASignatureChanged. The Next and Previous buttons walk the
 * list in a circle, and Dispose detaches the client and handlers and clears the properties.
 */
#pragma warning disable 1591

using System;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.DataControls {
    /// <summary>
    /// Interaction logic for Signatures.xaml
    /// </summary>
    public partial class Signatures : DevExpress.Xpf.LayoutControl.LayoutGroup, System.IDisposable, System.Windows.Markup.IComponentConnector {
		
		#region Variables
		/// <summary>
		/// Position of the POA signature now shown. LoadPOASignature resets it to 0 for each new
		/// list, and the paging handlers keep it within 0..Count-1 by wrapping.
		/// </summary>
		int _SignIndex=0;
        /// <summary>
        /// Raised with the CPOAID of the POA signature now shown, or with null when there is none,
        /// so a host screen can follow the selection.
        /// </summary>
        public event EventHandler<POASignatureChangedArgs> POASignatureChanged;
        /// <summary>
        /// Service client created in the constructor. Its GetSignatureListCompleted handler is the
        /// only route by which fetched images reach the control.
        /// </summary>
        HelpersRef.HelpersSrvClient _Helpers;
        /// <summary>
        /// Holds a fresh GUID each time a scan button moves from tag "1" to "2".
        /// </summary>
        string _Guid;
        
		#endregion

		#region Constructor
        /// <summary>
        /// In design mode the constructor returns before a service client exists, so _Helpers stays
        /// null inside the designer.
        /// </summary>
        public Signatures() {
            this.InitializeComponent();
            if (System.ComponentModel.DesignerProperties.GetIsInDesignMode(this))
                return;

            // The completion handler is hooked here once, and Dispose removes it again before
            // aborting the client.
            this._Helpers = ServiceFactory.GetHelpersSrvClient();
			this._Helpers.GetSignatureListCompleted += this.Helpers_GetSignatureListCompleted;
        }
		#endregion

        /// <summary>
        /// The picture that a screen sets straight (a scanned or browsed image): the BO picture.
        /// </summary>
        public AppControls.MyExtendedImage CurrentImgSource
        {
            get { return this.BOPicture; }
        }

		#region Dependency Properties
		/// <summary>
		/// ShowModifySign has no change callback. It is only read through CSIGNFLAG when a request
		/// is sent, so changing it affects the next fetch, not the images already shown.
		/// </summary>
		public static readonly System.Windows.DependencyProperty ShowModifySignProperty = System.Windows.DependencyProperty.Register("ShowModifySign", typeof(bool), typeof(Signatures), new System.Windows.PropertyMetadata(false));
        /// <summary>
        /// True stacks the BO and POA areas vertically and false places them side by side. WPF does
        /// not call the callback for the default value, so the starting orientation comes from the
        /// markup.
        /// </summary>
        public static readonly System.Windows.DependencyProperty SetBOPOAOrientationProperty = DependencyProperty.Register("SetBOPOAOrientation", typeof(bool), typeof(Signatures), new PropertyMetadata(false, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            if ((bool)e.NewValue == true)
                ((Signatures)d).SignatureGroup.Orientation = Orientation.Vertical;
            else
                ((Signatures)d).SignatureGroup.Orientation = Orientation.Horizontal;
        }));
        /// <summary>
        /// Pushes the value to all three picture areas and their three images, so tabbing skips or
        /// includes the whole control at once.
        /// </summary>
        public static readonly System.Windows.DependencyProperty IsTabStopProperty = DependencyProperty.Register("IsTabStop", typeof(bool), typeof(Signatures), new PropertyMetadata(true, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            if ((e.NewValue != null) && (d != null))
            {
                var __tabstop = (bool)e.NewValue;
                ((Signatures)d).BOPictureArea.IsTabStop = __tabstop;
                ((Signatures)d).POAPictureArea.IsTabStop = __tabstop;
                ((Signatures)d).CMPictureArea.IsTabStop = __tabstop;
                ((Signatures)d).BOPicture.IsTabStop = __tabstop;
                ((Signatures)d).POAPicture.IsTabStop = __tabstop;
                ((Signatures)d).CMPicture.IsTabStop = __tabstop;
            }
        }));
        /// <summary>
        /// Applies one label position to all three picture areas through SetLabelPosition.
        /// </summary>
        public static readonly System.Windows.DependencyProperty LabelPositionProperty = DependencyProperty.Register("LabelPosition", typeof(DevExpress.Xpf.LayoutControl.LayoutItemLabelPosition), typeof(Signatures), new PropertyMetadata(DevExpress.Xpf.LayoutControl.LayoutItemLabelPosition.Left, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            ((Signatures)d).SetLabelPosition((DevExpress.Xpf.LayoutControl.LayoutItemLabelPosition)e.NewValue);
        }));
        public DevExpress.Xpf.LayoutControl.LayoutItemLabelPosition LabelPosition
        {
            get
            {
                return (DevExpress.Xpf.LayoutControl.LayoutItemLabelPosition)GetValue(LabelPositionProperty);
            }
            set
            {
                SetValue(LabelPositionProperty, value);
            }
        }
        /// <summary>
        /// Like the other Show* properties, this callback only runs on a real change. The starting
        /// visibility of each area therefore comes from the markup until the value is set to
        /// something other than its default.
        /// </summary>
        public static readonly System.Windows.DependencyProperty ShowPOAProperty = DependencyProperty.Register("ShowPOA", typeof(bool), typeof(Signatures), new PropertyMetadata(true, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            ((Signatures)d).SetPOAPanelVisibility((bool)e.NewValue);
        }));
        public static readonly System.Windows.DependencyProperty ShowBOProperty = DependencyProperty.Register("ShowBO", typeof(bool), typeof(Signatures), new PropertyMetadata(true, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            ((Signatures)d).SetBOPanelVisibility((bool)e.NewValue);
        }));
        public static readonly System.Windows.DependencyProperty ShowSlipProperty = DependencyProperty.Register("ShowSlip", typeof(bool), typeof(Signatures), new PropertyMetadata(false, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            ((Signatures)d).SetCMPanelVisibility((bool)e.NewValue);
        }));
        /// <summary>
        /// Has no change callback. Assigning the list alone does not refresh the view;
        /// SetPOASignature and the completion handler call LoadPOASignature after assigning it.
        /// </summary>
        public static readonly System.Windows.DependencyProperty POASignaturesProperty = System.Windows.DependencyProperty.Register("POASignatures", typeof(System.Collections.Generic.List<BelmeRa.Model.POASignatureSC>), typeof(Signatures), new System.Windows.PropertyMetadata(null));
        /// <summary>
        /// The change callback is empty, so changing FirmNumber alone never triggers a fetch. A
        /// value of 0 makes GetSignature use the current company firm number.
        /// </summary>
        public static readonly System.Windows.DependencyProperty FirmNumberProperty = DependencyProperty.Register("FirmNumber", typeof(int), typeof(Signatures), new PropertyMetadata(0,delegate(DependencyObject d, DependencyPropertyChangedEventArgs e) {
        }));
        /// <summary>
        /// A new BOID triggers a fetch. When ShowSlip is on and no slip number is set yet, the
        /// request is deferred, and the SlipNo callback sends it once a slip number arrives. An
        /// empty or whitespace BOID clears the images instead.
        /// </summary>
        public static readonly System.Windows.DependencyProperty BOIDProperty = DependencyProperty.Register("BOID", typeof(string), typeof(Signatures), new PropertyMetadata(string.Empty, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            var __sig = ((Signatures)d);
            if (__sig.ShowSlip == true && string.IsNullOrEmpty(__sig.SlipNo)) return;
            ((Signatures)d).GetSignature((string)e.NewValue, __sig.FirmNumber, __sig.SlipNo);
        }));
        /// <summary>
        /// An empty slip number does nothing. A non-empty one fetches with the current BOID, so
        /// setting SlipNo before BOID first runs the clearing branch and leaves the real fetch to
        /// the BOID change.
        /// </summary>
        public static readonly System.Windows.DependencyProperty SlipNoProperty = System.Windows.DependencyProperty.Register("SlipNo", typeof(string), typeof(Signatures), new System.Windows.PropertyMetadata(string.Empty, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            if (!string.IsNullOrEmpty((string)e.NewValue))
            {
                var __sig = ((Signatures)d);
                ((Signatures)d).GetSignature(__sig.BOID, __sig.FirmNumber, (string)e.NewValue);
            }
        }));
        /// <summary>
        /// Shows or collapses the BO scan button; its default of false leaves the markup's
        /// visibility untouched.
        /// </summary>
        public static readonly System.Windows.DependencyProperty AllowBoScanningProperty = DependencyProperty.Register("AllowBoScanning", typeof(bool), typeof(Signatures), new PropertyMetadata(false, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            if ((bool)e.NewValue)
            {
                ((Signatures)d).BtnBOScan.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                ((Signatures)d).BtnBOScan.Visibility = System.Windows.Visibility.Collapsed;
            }
        }));
        public static readonly System.Windows.DependencyProperty AllowPOAScanningProperty = DependencyProperty.Register("AllowPOAScanning", typeof(bool), typeof(Signatures), new PropertyMetadata(false, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            if ((bool)e.NewValue)
            {
                ((Signatures)d).BtnPOAScan.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                ((Signatures)d).BtnPOAScan.Visibility = System.Windows.Visibility.Collapsed;
            }
        }));
        /// <summary>
        /// Flag sent with each signature request. ShowModifySign wins over ShowBO, and if neither
        /// is set the request asks for "CMSIGN".
        /// </summary>
        private string CSIGNFLAG { get { return ShowModifySign ? "MODIFYSIGN" : ShowBO ? "BOSIGN" : "CMSIGN"; } }
        public bool ShowModifySign
        {
            get
            {
                return (bool)GetValue(ShowModifySignProperty);
            }
            set
            {
                SetValue(ShowModifySignProperty, value);
            }
        }
        public bool SetBOPOAOrientation
        {
            get
            {
                return (bool)GetValue(SetBOPOAOrientationProperty);
            }
            set
            {
                SetValue(SetBOPOAOrientationProperty, value);
            }
        }
        public bool IsTabStop
        {
            get
            {
                return (bool)GetValue(IsTabStopProperty);
            }
            set
            {
                SetValue(IsTabStopProperty, value);
            }
        }
        private void SetLabelPosition(DevExpress.Xpf.LayoutControl.LayoutItemLabelPosition vLabelPosition)
        {
            BOPictureArea.LabelPosition = vLabelPosition;
            POAPictureArea.LabelPosition = vLabelPosition;
            CMPictureArea.LabelPosition = vLabelPosition;
        }
        public bool ShowPOA
        {
            get
            {
                return (bool)GetValue(ShowPOAProperty);
            }
            set
            {
                SetValue(ShowPOAProperty, value);
            }
        }
        public bool ShowBO
        {
            get
            {
                return (bool)GetValue(ShowBOProperty);
            }
            set
            {
                SetValue(ShowBOProperty, value);
            }
        }
        public bool ShowSlip
        {
            get
            {
                return (bool)GetValue(ShowSlipProperty);
            }
            set
            {
                SetValue(ShowSlipProperty, value);
            }
        }
        public System.Collections.Generic.List<BelmeRa.Model.POASignatureSC> POASignatures
        {
            get
            {
                return (System.Collections.Generic.List<BelmeRa.Model.POASignatureSC>)GetValue(POASignaturesProperty);
            }
            set
            {
                SetValue(POASignaturesProperty, value);
            }
        }
        public int FirmNumber
        {
            get
            {
                return (int)GetValue(FirmNumberProperty);
            }
            set
            {
                SetValue(FirmNumberProperty, value);
            }
        }
        public string BOID
        {
            get
            {
                return (string)GetValue(BOIDProperty);
            }
            set
            {
                SetValue(BOIDProperty, value);
            }
        }
        public string SlipNo
        {
            get
            {
                return (string)GetValue(SlipNoProperty);
            }
            set
            {
                SetValue(SlipNoProperty, value);
            }
        }
        public bool AllowBoScanning
        {
            get
            {
                return (bool)GetValue(AllowBoScanningProperty);
            }
            set
            {
                SetValue(AllowBoScanningProperty, value);
            }
        }
        public bool AllowPOAScanning
        {
            get
            {
                return (bool)GetValue(AllowPOAScanningProperty);
            }
            set
            {
                SetValue(AllowPOAScanningProperty, value);
            }
        }
		#endregion

		#region Event Handler
		/// <summary>
		/// Moves to the next POA signature with wrap-around. For example, with Count 3 and index 2,
		/// the index becomes 3, which resets to 0, and the counter shows "1 Of 3".
		/// </summary>
		private void BtnNext_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _SignIndex += 1;
            if (_SignIndex >= POASignatures.Count)
            {   
                _SignIndex = 0;
            }
            // The counter is 1-based while _SignIndex is 0-based.
            POAPageCount.Text = string.Format("{0} Of {1}", (_SignIndex + 1), POASignatures.Count);
            POAPicture.ImageSource = AppControls.MyMethods.ConvertByteToImageSource(POASignatures[_SignIndex].PSCANNEDIMAGE);
            if (POASignatureChanged != null)
            {
                // Announces the newly shown signature so listeners see the same CPOAID as the
                // image.
                POASignatureChanged(this, new POASignatureChangedArgs(POASignatures[_SignIndex].CPOAID));
            }
        }
        /// <summary>
        /// Moves back with wrap-around. For example, with Count 3 and index 0, the index becomes
        /// -1, which resets to 2, and the counter shows "3 Of 3".
        /// </summary>
        private void BtnPrevious_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _SignIndex -= 1;
            if (_SignIndex < 0)
            {
                _SignIndex = POASignatures.Count - 1;
            }
            POAPageCount.Text = string.Format("{0} Of {1}", (_SignIndex + 1), POASignatures.Count);
            POAPicture.ImageSource = AppControls.MyMethods.ConvertByteToImageSource(POASignatures[_SignIndex].PSCANNEDIMAGE);
            if (POASignatureChanged != null)
            {
                POASignatureChanged(this, new POASignatureChangedArgs(POASignatures[_SignIndex].CPOAID));
            }
        }
        private void ImgPOASignature_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
        }
        private void BtnPoaDetails_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            ShowPOADetails();
        }
        /// <summary>
        /// Runs when the asynchronous request finishes and fills the control from the returned
        /// container.
        /// </summary>
        private void Helpers_GetSignatureListCompleted(object sender, HelpersRef.GetSignatureListCompletedEventArgs e)
        {
            // On error the message is shown and the images and list from the previous fetch stay
            // as they were.
            if (e.Error != null)
            {
                var __err = AppControls.MyMessageHelper.ShowError(e.Error);
                return;
            }
            // Slot 1 of the deserialized container holds the BO image bytes, slot 2 the POA
            // signature list and slot 3 the CM image bytes.
            BelmeRa.Model.ListContainer __lv = Decompressor.DeSerialize(e.Result);
            byte[] __picture1 = (byte[])__lv[1];
            // The list must be assigned before LoadPOASignature runs, because that method reads
            // POASignatures to pick the first image and set up paging.
            POASignatures = (System.Collections.Generic.List<BelmeRa.Model.POASignatureSC>)__lv[2];
            BOPicture.ImageSource = AppControls.MyMethods.ConvertByteToImageSource(__picture1);
            byte[] __CMCharmapImage = (byte[])__lv[3];
            CMPicture.ImageSource = AppControls.MyMethods.ConvertByteToImageSource(__CMCharmapImage);
            LoadPOASignature();
        }
        private void SetOrientation(System.Windows.Controls.Orientation value)
        {
            ((DevExpress.Xpf.LayoutControl.ILayoutGroupModel)Root).Orientation = value;
        }
        /// <summary>
        /// Starts a fetch for a non-blank BOID. A blank BOID clears the BO and POA images and the
        /// list and hides the paging controls; the CM picture is left as it is.
        /// </summary>
        private void GetSignature(string vBOID, int vFirmNumber, string vSlipNo)
        {
            if (!string.IsNullOrWhiteSpace(vBOID))
            {
                // A firm number of 0 counts as unset and falls back to the current company firm
                // number.
                if (vFirmNumber == 0)
                {
                    vFirmNumber = BelmeRa.Company.CurrentFirmNumber;
                }
                // The slip number sent here is read from the SlipNo property. The flag comes from
                // CSIGNFLAG at the moment of the call.
                this._Helpers.GetSignatureListAsync(vFirmNumber, vBOID, SlipNo, CSIGNFLAG);
            }
            else
            {
                BOPicture.ImageSource = null;
                POAPicture.ImageSource = null;
                POASignatures = null;
                POAPanel.Visibility = System.Windows.Visibility.Collapsed;
                PreviousPanel.Visibility = System.Windows.Visibility.Collapsed;
                PageCountBorder.Visibility = System.Windows.Visibility.Collapsed;
            }
        }
        private void SetPOAPanelVisibility(bool value)
        {
            if (value)
            {
                POAPictureArea.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                POAPictureArea.Visibility = System.Windows.Visibility.Collapsed;
            }
        }
        private void SetBOPanelVisibility(bool value)
        {
            if (value)
            {
                BOPictureArea.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                BOPictureArea.Visibility = System.Windows.Visibility.Collapsed;
            }
        }
        private void SetCMPanelVisibility(bool value)
        {
            if (value)
            {
                CMPictureArea.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                CMPictureArea.Visibility = System.Windows.Visibility.Collapsed;
            }
        }
        private void OnPOASignatureChanged(string CPOAID)
        {
           if (POASignatureChanged != null)
            {
                POASignatureChangedArgs __args = new POASignatureChangedArgs(CPOAID);
                this.POASignatureChanged(this, __args);
            }
        }
        /// <summary>
        /// Opens a modal dialog whose grid lists the current POASignatures. If the last load found
        /// none, the list is null and the grid gets no rows.
        /// </summary>
        private void ShowPOADetails()
        {
            BelmeRa.DataControls.POADetails __fr = new BelmeRa.DataControls.POADetails();
            __fr.newGrid.ItemsSource = POASignatures;
            __fr.ShowDialog();

        }
        /// <summary>
        /// Resets the POA area from POASignatures. A null or empty list clears the image, sets the
        /// list to null, hides paging and raises the change event with null.
        /// </summary>
        private void LoadPOASignature()
        {
            if (POASignatures != null)
            {
                if (POASignatures.Count > 0)
                {
                    _SignIndex = 0;
                    // Paging controls and the counter appear only when there is more than one
                    // signature. For example, with Count 1 they are hidden, and with Count 4 the
                    // counter starts at "1 Of 4".
                    if (POASignatures.Count > 1)
                    {
                        POAPanel.Visibility = System.Windows.Visibility.Visible;
                        PreviousPanel.Visibility = System.Windows.Visibility.Visible;
                        PageCountBorder.Visibility = System.Windows.Visibility.Visible;
                        POAPageCount.Text = string.Format("{0} Of {1}", (_SignIndex + 1), POASignatures.Count);
                    }
                    else
                    {
                        POAPanel.Visibility = System.Windows.Visibility.Collapsed;
                        PreviousPanel.Visibility = System.Windows.Visibility.Collapsed;
                        PageCountBorder.Visibility = System.Windows.Visibility.Collapsed;
                    }
                    // Always starts at the first entry and announces its CPOAID, whatever index
                    // was shown before.
                    POAPicture.ImageSource = AppControls.MyMethods.ConvertByteToImageSource(POASignatures[0].PSCANNEDIMAGE);
                    OnPOASignatureChanged(POASignatures[0].CPOAID);
                    
                }
                else
                {
                    // An empty list is replaced with null, so later callers see the same state as
                    // when no list arrived.
                    POAPicture.ImageSource = null;
                    POASignatures = null;
                    POAPanel.Visibility = System.Windows.Visibility.Collapsed;
                    PreviousPanel.Visibility = System.Windows.Visibility.Collapsed;
                    PageCountBorder.Visibility = System.Windows.Visibility.Collapsed;
                    OnPOASignatureChanged(null);
                }
            }
            else
            {
                POAPicture.ImageSource = null;
                POASignatures = null;
                POAPanel.Visibility = System.Windows.Visibility.Collapsed;
                PreviousPanel.Visibility = System.Windows.Visibility.Collapsed;
                PageCountBorder.Visibility = System.Windows.Visibility.Collapsed;
                OnPOASignatureChanged(null);
            }

        }
        /// <summary>
        /// Lets a host supply the POA list directly, bypassing the service, and then refreshes the
        /// view the same way a fetch does.
        /// </summary>
        public void SetPOASignature(System.Collections.Generic.List<BelmeRa.Model.POASignatureSC> vSetPOASignature)
        {
            POASignatures = vSetPOASignature;
            LoadPOASignature();
        }
        /// <summary>
        /// Tag "1" marks the idle state. A click there stores a new GUID and switches the button to
        /// tag "2" and stop text; a click in any other state does nothing.
        /// </summary>
        private void BtnBOScan_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (object.Equals(((Button)sender).Tag, "1"))
            {
                _Guid = System.Guid.NewGuid().ToString();
                ((Button)sender).Content = "Stop BO Scan";
                ((Button)sender).Tag = "2";
            }
        }
        /// <summary>
        /// Same state change as the BO scan button, driven by the POA scan button's own tag.
        /// </summary>
        private void BtnPOAScan_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (object.Equals(((Button)sender).Tag, "1"))
            {
                _Guid = System.Guid.NewGuid().ToString();
                ((Button)sender).Content = "Stop BO Scan";
                ((Button)sender).Tag = "2";
            }
        }
		#endregion		
		
		#region Dispose
        /// <summary>
        /// Detaches the service client and UI handlers and resets the state so the control holds no
        /// further references.
        /// </summary>
        public void Dispose()
        {
            if (this._Helpers != null)
            {
                // The handler is removed before Abort so that a late completion cannot write into
                // the disposed control.
                this._Helpers.GetSignatureListCompleted -= this.Helpers_GetSignatureListCompleted;
                this._Helpers.Abort();
                this._Helpers = null;
            }
            BtnPOAPageNext.Click -= this.BtnNext_Click;
            BtnPOAPagePrevious.Click -= this.BtnPrevious_Click;
            this.POAPicture.KeyDown -= this.ImgPOASignature_KeyDown;
            BtnPOAPrint.Click -= this.BtnPoaDetails_Click;
            
            // The client is already null at this point, so setting BOID to null below takes the
            // clearing branch of GetSignature, which does not use the client. Setting SlipNo to
            // null then triggers no fetch, because its callback ignores empty values.
            this._SignIndex = 0;
            this.POASignatureChanged = null;
            this.POASignatures = null;
            this.FirmNumber = 0;
            this.BOID = null;
            this.SlipNo = null;
        }
        #endregion
    }
}
#pragma warning restore 1591
