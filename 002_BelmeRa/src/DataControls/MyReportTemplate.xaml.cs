/*
 * Loads report template images from the helpers service, shows them in flowlayout1, and lets the
 * user make one the default (left click) or delete one (right click), each after a confirmation.
 * Both actions go through one service call, UpdateSelectedTemplateAsync, and share one completion
 * handler. That handler tells the actions apart by mSelectedtemp and acts on templateid, so both
 * fields must be set before the call. Each async completion handler is subscribed just before its
 * request and unsubscribes itself first when it runs. ReportTemplateId holds the current default
 * so that template can be kept from being deleted.
 */
using AppControls;
using Ionic.Zip;
using BelmeRa.HelpersRef;
using BelmeRa.Model;
using BelmeRa.Model.Helpers;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media.Imaging;


namespace BelmeRa.DataControls
{
    public partial class MyReportTemplate : System.Windows.Controls.UserControl
    {

        private List<ReportSettingSC> ListSettings;
        /// <summary>
        /// Id of the current default template; 0 until GetReportTemplates reads Data.ReportSettings
        /// or a set-default call succeeds.
        /// </summary>
        private int ReportTemplateId = 0;
        /// <summary>
        /// Id of the template last clicked; it is read only after the dialog closes or the service
        /// replies, so a newer click before then changes which template is acted on.
        /// </summary>
        private int templateid = 0;
        private int selectImageId = 0;
        string templatePath = string.Empty;
        /// <summary>
        /// Pending action label, compared by exact string in the completion handler and also sent
        /// to the service.
        /// </summary>
        string mSelectedtemp = string.Empty;
        /// <summary>
        /// Decoded images currently shown; the delete path filters this list and rebuilds the view
        /// from it.
        /// </summary>
        private List<ReportImage> lstImages;
        // Holds the ContextMenu currently being constructed.
        ContextMenu mReportOptions;
         HelpersSrvClient _HelpersSrvClient;
        private EventHandler mMessageClosed;
        public MyReportTemplate()
        {
            InitializeComponent();
            _HelpersSrvClient = ServiceFactory.GetHelpersSrvClient();
        }
         /// <summary>
         /// The getter reads DataContext while the setter writes flowlayout1.ItemsSource, so
         /// reading this back does not return the value just assigned unless DataContext holds the
         /// same object.
         /// </summary>
         public ReportViewModel mEmployeesViewModel
        {
            get
            {
                return this.DataContext as ReportViewModel;
            }
            set
            {
                flowlayout1.ItemsSource = null;
                this.flowlayout1.ItemsSource = (IEnumerable)value;
            }
        }

        /// <summary>
        /// Takes the first entry of Data.ReportSettings as the default id, then requests all
        /// templates for the current company's NFIRMNUMBER; the images arrive in
        /// _HelpersSrvClient_GetAllTemplatesCompleted.
        /// </summary>
        public void GetReportTemplates()
        {
            if (Data.ReportSettings != null)
            {

                if (Data.ReportSettings.HasRows())
                {
                    ReportTemplateId = Data.ReportSettings.FirstOrDefault().ID; // when select default setting.
                }
            }
            // The completion handler removes itself, so a later call does not add a second
            // subscription once the earlier reply has come back.
            _HelpersSrvClient.GetAllTemplatesCompleted += new EventHandler<GetAllTemplatesCompletedEventArgs>(_HelpersSrvClient_GetAllTemplatesCompleted);
            _HelpersSrvClient.GetAllTemplatesAsync(Company.Current.NFIRMNUMBER);
        }

        /// <summary>
        /// The action is carried by mSelectedtemp and the path by templatePath, so callers set
        /// mSelectedtemp before calling.
        /// </summary>
        private void UpdateSelectedTemplate(int id, bool isDelete)
        {
            _HelpersSrvClient.UpdateSelectedTemplateCompleted += new EventHandler<UpdateSelectedTemplateCompletedEventArgs>(_HelpersSrvClient_UpdateSelectedTemplateCompleted);
            _HelpersSrvClient.UpdateSelectedTemplateAsync(id, templatePath, mSelectedtemp, Company.Current.NFIRMNUMBER, null);
        }

        private void ImageContainer_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // The action is recorded before the dialog opens, so the shared completion handler
            // treats the reply as a set-default.
            mSelectedtemp = "Set As Default";
            ImageContainer container = (ImageContainer)sender;
            MyMessageHelper.Closed += new EventHandler((src, res) =>
            {
                if (MyMessageHelper.DialogResult.Value)
                {
                    // The id comes from the clicked container's ViewModel, read only once the user
                    // has confirmed.
                    templateid = ((ViewModel)container.DataContext).imgid;
                    UpdateSelectedTemplate(templateid, false);
                }
            });
            MyMessageHelper.ShowConfirmation("Set this template as default?");
        }

        private void ImageContainer_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            mSelectedtemp = "Delete";
            mReportOptions = new ContextMenu();
            MenuItem mMenuItem = null;
            // Marking the press handled stops it from being processed further once this menu is
            // built.
            e.Handled = true;
            ImageContainer container = (ImageContainer)sender;
            // The id is captured now, at the right click, not when the menu item is chosen.
            templateid = ((ViewModel)container.DataContext).imgid;
            mMenuItem = new MenuItem();
            mMenuItem.Header = "Delete";
            mReportOptions.Items.Add(mMenuItem);
            mMenuItem.Click += new RoutedEventHandler(mMenuItem_Click);
            mReportOptions.IsOpen = true;
            // GetPosition(null) gives the pointer relative to the window root, and that position
            // is used as the menu offset.
            mReportOptions.VerticalOffset = e.GetPosition(null).Y;
            mReportOptions.HorizontalOffset = e.GetPosition(null).X;
        }

        private void mMenuItem_Click(object sender, RoutedEventArgs e)
        {
            // Blocks deleting the current default: with a default of 5, choosing Delete on
            // template 5 only shows the message.
            if (ReportTemplateId == templateid)
            {
                MyMessageHelper.ShowMessage("The default template cannot be deleted.", null);
                return;
            }
            MyMessageHelper.Closed += new EventHandler(DeleteConfirmation_Closed);
            MyMessageHelper.ShowConfirmation("Delete this template?");
        }

        /// <summary>
        /// Detaches itself first and stops after showing any service error; otherwise the result is
        /// handled according to the recorded action.
        /// </summary>
        private void _HelpersSrvClient_UpdateSelectedTemplateCompleted(object sender, UpdateSelectedTemplateCompletedEventArgs e)
        {
            _HelpersSrvClient.UpdateSelectedTemplateCompleted -= new EventHandler<UpdateSelectedTemplateCompletedEventArgs>(_HelpersSrvClient_UpdateSelectedTemplateCompleted);
            if (e.Error != null)
            {
                MyMessageHelper.ShowError(e.Error);
                return;
            }

            if (mSelectedtemp == "Set As Default")
            {
                ListContainer list = new ListContainer();
                // The reply is a compressed ListContainer whose first source is the updated
                // settings list.
                list = (ListContainer)Decompressor.DeSerialize(e.Result);
                ListSettings = list.GetSourceOfType<List<ReportSettingSC>>(0);
                // The new default is recorded here, so the delete guard protects it from now on.
                ReportTemplateId = templateid;
                Data.ReportSettings.RemoveAll(r => r.Isselected = true);
                // Each returned setting is copied field by field into Data.ReportSettings as a new
                // object.
                foreach (var spdata in ListSettings)
                {
                    Data.ReportSettings.Add(new ReportSettingSC()
                    {
                        NFIRMNUMBER = spdata.NFIRMNUMBER,
                        ID = spdata.ID,
                        Isselected = spdata.Isselected,
                        PageHeaderLableBC = spdata.PageHeaderLableBC,
                        PageHeaderLableFC = spdata.PageHeaderLableFC,
                        PageHeaderDataBC = spdata.PageHeaderDataBC,
                        PageHeaderDataFC = spdata.PageHeaderDataFC,
                        GroupHeaderDataBC = spdata.GroupHeaderDataBC,
                        GroupHeaderDataFC = spdata.GroupHeaderDataFC,
                        GroupHeaderLableBC = spdata.GroupHeaderLableBC,
                        GroupHeaderLableFC = spdata.GroupHeaderLableFC,
                        TableHeaderFooterBC = spdata.TableHeaderFooterBC,
                        TableHeaderFooterFC = spdata.TableHeaderFooterFC,
                        TableHeader2BC = spdata.TableHeader2BC,
                        TableHeader2FC = spdata.TableHeader2FC,
                        TableRowEvenBC = spdata.TableRowEvenBC,
                        TableRowEvenFC = spdata.TableRowEvenFC,
                        TableRowOddBC = spdata.TableRowOddBC,
                        TableRowOddFC = spdata.TableRowOddFC,
                        ReportFooterBC = spdata.ReportFooterBC,
                        ReportFooterFC = spdata.ReportFooterFC,
                        PageTitleFC = spdata.PageTitleFC,
                    });
                }
                MyMessageHelper.ShowMessage("Template Details are changed.", null);

            }

            else if (mSelectedtemp == "Delete")
            {
                // remove from the selected image list.
                lstImages = lstImages.Where(r => r.Id != templateid).ToList();
                // Rebuilding from the filtered list refreshes the layout without calling the
                // service again; for shown ids 3, 5 and 8, deleting 5 leaves 3 and 8.
                mEmployeesViewModel = new ReportViewModel(lstImages);
                MyMessageHelper.ShowMessage("Template is deleted.", null);
            }
        }


        /// <summary>
        /// Detaches itself and stops on error; otherwise the first element of the deserialized list
        /// is taken as the image list, and each image's bytes are decoded into a bitmap before the
        /// whole set is bound to the layout.
        /// </summary>
        private void _HelpersSrvClient_GetAllTemplatesCompleted(object sender, GetAllTemplatesCompletedEventArgs e)
        {
            _HelpersSrvClient.GetAllTemplatesCompleted -= new EventHandler<GetAllTemplatesCompletedEventArgs>(_HelpersSrvClient_GetAllTemplatesCompleted);
            if (e.Error != null)
            {
                MyMessageHelper.ShowError(e.Error);
                return;
            }
            List<ImageSourceSC> ls = new List<ImageSourceSC>();
            ls = Decompressor.DeSerialize<List<Object>>(e.Result)[0] as List<ImageSourceSC>;

            lstImages = new List<ReportImage>();
            foreach (var itm in ls)
            {
                BitmapImage bi = ConvertReportImage(itm.ImageData);
                lstImages.Add(new ReportImage() { Id = itm.Id, Img = bi });
            }
            mEmployeesViewModel = new ReportViewModel(lstImages);
        }
        BitmapImage GetReportImage(byte[] imageData) => new BitmapImage();
        /// <summary>
        /// BitmapCacheOption.OnLoad makes the bitmap read the whole stream during EndInit, so the
        /// image stays usable after the using block disposes the MemoryStream.
        /// </summary>
        public BitmapImage ConvertReportImage(byte[] array)
        {
            using (var ms = new System.IO.MemoryStream(array))
            {
                var image = new BitmapImage();
                image.BeginInit();
                image.CacheOption = BitmapCacheOption.OnLoad;
                image.StreamSource = ms;
                image.EndInit();
                return image;
            }
        }

        /// <summary>
        /// Aborts the service client, detaches both completion handlers, then empties the bound
        /// list and clears bindings and references.
        /// </summary>
        public void Dispose()
        {
            if (_HelpersSrvClient != null)
                _HelpersSrvClient.Abort();
            _HelpersSrvClient.GetAllTemplatesCompleted -= new EventHandler<GetAllTemplatesCompletedEventArgs>(_HelpersSrvClient_GetAllTemplatesCompleted);
            _HelpersSrvClient.UpdateSelectedTemplateCompleted -= new EventHandler<UpdateSelectedTemplateCompletedEventArgs>(_HelpersSrvClient_UpdateSelectedTemplateCompleted);
            mMessageClosed = null;
            if (lstImages != null)
            {
                lstImages.Clear();
                lstImages = null;
            }
            if (mEmployeesViewModel != null)
            {
                // Clear empties the list held in DataContext, which the getter returns.
                mEmployeesViewModel.Clear();
                mEmployeesViewModel = null;
            }
            flowlayout1.DataContext = null;
            flowlayout1.ItemsSource = null;
            flowlayout1 = null;
            mReportOptions = null;
            MainContent = null;
            this.BusyContent = null;
            mSelectedtemp = null;
            this.DataContext = null;
            this.Content = null;
        }

        /// <summary>
        /// Runs when the delete confirmation closes; if confirmed, it sends the update with the
        /// "Delete" action and the id that were recorded at the right click.
        /// </summary>
        private void DeleteConfirmation_Closed(object src, EventArgs res)
        {
            if (MyMessageHelper.DialogResult.Value)
            {
                UpdateSelectedTemplate(templateid, true);
            }
        }
    }
}
