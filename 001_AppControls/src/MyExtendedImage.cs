/*
 * Shows an image in a grey two-pixel frame, with a "No Image Found" placeholder when there is no
 * usable bitmap. On hover it slides a strip of icons up from the bottom for opening a file,
 * removing, scanning and zooming, each gated by the Allow* properties. The ImageSource dependency
 * property drives the framed image, the popup copy and the cached BitmapSource that every "has an
 * image" check reads; opening, scanning and removing all write back through ImageByte,
 * ImageByteArray and ImageSource. A TextEdit under the frame carries keyboard focus, recolours the
 * frame and lets F2 open the zoom dialog. With ShowImagePopUp on, a 200 by 200 popup holding a
 * copy of the image follows the pointer.
 */
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;

namespace AppControls
{
    public class MyExtendedImage : UserControl, IDisposable
    {
        /// <summary>
        /// image sits in the frame and imageCopy in the hover popup, because a WPF element can have
        /// only one parent.
        /// </summary>
        public Image image;
        public Image imageCopy;

        private Border _ParentBorder;
        private Border _InnerBorder;

        public PopupBase mPopBase;
        public MyZoom ImgView;

        /// <summary>
        /// This position is subtracted from the pointer position when the popup is offset in
        /// MouseMove.
        /// </summary>
        private Point startPosition;

        /// <summary>
        /// The current source is cached as a BitmapSource; it is null when the source is some other
        /// ImageSource type, and IsImageNull then reports no image.
        /// </summary>
        private BitmapSource _BitmapSource;

        private Grid _ToolTipGrid;
        private Grid _Grid;

        public TextBlock _TextBlock;
        TextEdit FocusableTextEdit;

        #region PropertyRegistry
        public static readonly DependencyProperty ImageByteArrayProperty = DependencyProperty.Register("ImageByteArray", typeof(Byte[]), typeof(MyExtendedImage), new PropertyMetadata(null));
        public static readonly DependencyProperty AllowScanningProperty = DependencyProperty.Register("AllowScanning", typeof(Boolean), typeof(MyExtendedImage), new PropertyMetadata(false));
        public static readonly DependencyProperty AllowZoomProperty = DependencyProperty.Register("AllowZoom", typeof(Boolean), typeof(MyExtendedImage), new PropertyMetadata(true));
        /// <summary>
        /// mPopBase exists only after this property has changed to true; every mouse handler that
        /// touches mPopBase first checks this flag.
        /// </summary>
        public static readonly DependencyProperty ShowImagePopUpProperty = DependencyProperty.Register("ShowImagePopUp", typeof(Boolean), typeof(MyExtendedImage), new PropertyMetadata(false, ShowImagePopUpChanged));
        public static readonly DependencyProperty AllowImageAddingProperty = DependencyProperty.Register("AllowImageAdding", typeof(Boolean), typeof(MyExtendedImage), new PropertyMetadata(false));
        /// <summary>
        /// Each change runs ImageSourceChanged, which updates both images, the cache and the
        /// placeholder.
        /// </summary>
        public static readonly DependencyProperty ImageSourceProperty = DependencyProperty.Register("ImageSource", typeof(ImageSource), typeof(MyExtendedImage), new PropertyMetadata(null, ImageSourceChanged));
        #endregion

        #region constructor
        public MyExtendedImage()
        {
            // _Grid must exist before FocusHelper, which adds the TextEdit to it. The add order
            // below stacks the TextEdit at the bottom, the frame over it and the placeholder text
            // on top.
            _Grid = new Grid();
            _TextBlock = new TextBlock() { Text = String.Format("No Image{0}   Found",Environment.NewLine), Foreground = new SolidColorBrush(Colors.Black),VerticalAlignment = VerticalAlignment.Center,HorizontalAlignment = HorizontalAlignment.Center };
            image = new Image() { Source = null };
            imageCopy = new Image();
            
            CreateImageFrame();

            FocusHelper();

            _Grid.Children.Add(_ParentBorder);
            _Grid.Children.Add(_TextBlock);

            Content = _Grid;
            Cursor = Cursors.Hand;

            // On load both images are set to fill their borders and reassigned from ImageSource.
            this.Loaded += (sender, e) =>
            {
                image.Stretch = Stretch.Fill;
                imageCopy.Stretch = Stretch.Fill;

                image.Source = this.ImageSource;
                imageCopy.Source = this.ImageSource;

            };

            MouseLeave += ExtendedImage_MouseLeave;
            MouseEnter += ExtendedImage_MouseEnter;
            MouseMove += ExtendedImage_MouseMove;
            // A click anywhere on the control gives focus to the TextEdit, so the frame turns to
            // the focus brush and key presses bubble up to the F2 handler.
            MouseLeftButtonUp += (src, res) =>
            {
                FocusableTextEdit.Focus();
            };
        }

        #endregion 

        #region public properties

        /// <summary>
        /// ImageByte is a plain property kept equal to ImageByteArray by the open, scan and remove
        /// paths.
        /// </summary>
        public byte[] ImageByte { get; set; }
        public string ImageName { get; set; }
        /// <summary>
        /// Passed to the zoom dialog as dynamic in ShowZoomControl.
        /// </summary>
        public object SetItemSource { get; set; } 

        public Byte[] ImageByteArray
        {
            get
            {
                return ((Byte[])GetValue(ImageByteArrayProperty));
            }
            set
            {
                SetValue(ImageByteArrayProperty, value);
            }
        }
        public Boolean AllowZoom
        {
            get
            {
                return ((Boolean)GetValue(AllowZoomProperty));
            }
            set
            {
                SetValue(AllowZoomProperty, value);
            }
        }
        public Boolean AllowImageAdding
        {
            get
            {
                return ((Boolean)GetValue(AllowImageAddingProperty));
            }
            set
            {
                SetValue(AllowImageAddingProperty, value);
            }
        }
        public Boolean AllowScanning
        {
            get
            {
                return ((Boolean)GetValue(AllowScanningProperty));
            }
            set
            {
                SetValue(AllowScanningProperty, value);
            }
        }
        public ImageSource ImageSource
        {
            get
            {
                return ((ImageSource)GetValue(ImageSourceProperty));
            }
            set
            {
                SetValue(ImageSourceProperty, value);
            }
        }
        public Boolean ShowImagePopUp
        {
            get
            {
                return ((Boolean)GetValue(ShowImagePopUpProperty));
            }
            set
            {
                SetValue(ShowImagePopUpProperty, value);
            }


        }

        #endregion

        /// <summary>
        /// Only a change to true acts. Each such change builds a fresh popup and moves imageCopy
        /// into it; a change to false leaves mPopBase as it is.
        /// </summary>
        protected static void ShowImagePopUpChanged(object o, DependencyPropertyChangedEventArgs e)
        {
            if ((bool)e.NewValue)
            {
                ((MyExtendedImage)o).GetPopUpBase();
            }
        }

        /// <summary>
        /// A non-null new source hides the placeholder, shows the source in both images and
        /// refreshes the cache; null clears all three. Visibility is then decided by IsImageNull,
        /// so a source that is not a BitmapSource, or has zero pixel width or height, is displayed
        /// but still shows the placeholder.
        /// </summary>
        protected static void ImageSourceChanged(object o, DependencyPropertyChangedEventArgs e)
        {
            MyExtendedImage mControl = o as MyExtendedImage;
            if (mControl != null && mControl.image != null)
            {
                if (mControl.ImageSource != null)
                {
                    if (e.NewValue != null)
                    {
                        mControl._TextBlock.Visibility = Visibility.Hidden;
                        mControl.image.Source = e.NewValue as ImageSource;
                        mControl._BitmapSource = mControl.image.Source as BitmapSource;


                        mControl.imageCopy.Source = e.NewValue as ImageSource;

                    }
                }
                else
                {
                    mControl.image.Source = null;
                    mControl.imageCopy.Source = null;
                    mControl._BitmapSource = null;
                }
                if (mControl.IsImageNull())
                {
                    mControl._TextBlock.Visibility = Visibility.Visible;
                }
                else
                {
                    mControl._TextBlock.Visibility = Visibility.Hidden;
                }
            }
        }

        #region Events

        /// <summary>
        /// The cache is re-read from image.Source before any check. A new icon strip is built and
        /// added on every entry, even with no image, so the open and scan icons stay available.
        /// </summary>
        void ExtendedImage_MouseEnter(object sender, MouseEventArgs e)
        {
            if (image != null)
            {
                _BitmapSource = image.Source as BitmapSource;
                if (!IsImageNull())
                {
                    imageCopy.Source = image.Source;

                    if (ShowImagePopUp)
                    {
                        mPopBase.Height = 200d;
                        mPopBase.Width = 200d;
                        mPopBase.IsOpen = true;
                    }
                }

                CreateToolTipBorder();
                _Grid.Children.Add(_ToolTipGrid);
                ShowToolTipAnimation();
            }
        }

        /// <summary>
        /// Example: left-to-right, pointer at (50, 30) over the image and startPosition at (0, 0)
        /// give a horizontal offset of 50 - 0 + 5 = 55 and a vertical offset of 30. Right-to-left
        /// gives -50 - 0 + 5 = -45, because mouse placement mirrors horizontally.
        /// </summary>
        void ExtendedImage_MouseMove(object sender, MouseEventArgs e)
        {
            if (ShowImagePopUp)
            {
                if (!IsImageNull())
                {
                    Point target = e.GetPosition(image);
                    mPopBase.Height = 200d;
                    mPopBase.Width = 200d;

                    if (FlowDirection == FlowDirection.RightToLeft)
                    {
                        mPopBase.HorizontalOffset = -Math.Abs(target.X) - startPosition.X + 5d;
                    }
                    else
                    {
                        mPopBase.HorizontalOffset = Math.Abs(target.X) - startPosition.X + 5d;
                    }

                    mPopBase.VerticalOffset = Math.Abs(target.Y) - startPosition.Y;
                    mPopBase.IsOpen = true;
                }
                
            }


        }

        /// <summary>
        /// Closes the popup when it is in use and collapses the icon strip; HideToolTipAnimation
        /// removes the strip from the grid when it finishes.
        /// </summary>
        void ExtendedImage_MouseLeave(object sender, MouseEventArgs e)
        {
            if (ShowImagePopUp)
                mPopBase.IsOpen = false;


            HideToolTipAnimation();

        }

        void mImageZoom_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            ShowZoomControl();
        }
        #endregion

        #region control make up



        /// <summary>
        /// The TwoWay binding keeps the TextEdit's IsTabStop and this control's IsTabStop equal, so
        /// keyboard focus enters through the TextEdit only when this control is a tab stop.
        /// </summary>
        void FocusHelper()
        {
            FocusableTextEdit = new TextEdit();

            Binding mBinding = new Binding("IsTabStop");
            mBinding.Mode = BindingMode.TwoWay;
            mBinding.Source = this;
            FocusableTextEdit.SetBinding(IsTabStopProperty, mBinding);

            FocusableTextEdit.GotFocus += (b, c) =>
                {
                    if (_ParentBorder != null)
                        _ParentBorder.Background = (Application.Current.Resources["FocusFrameBrush"] as LinearGradientBrush);
                };
            FocusableTextEdit.LostFocus += (b, c) =>
            {
                if (_ParentBorder != null)
                    _ParentBorder.Background = new SolidColorBrush(Color.FromArgb(255, 110, 110, 110));
            };

            // F2 arrives here from the focused TextEdit because KeyDown bubbles up to the control.
            KeyDown += (src, e) =>
                {
                    if (e.Key == Key.F2)
                    {
                        ShowZoomControl();
                        e.Handled = true;
                    }
                };

            // This is added before the frame, so it lies beneath it in the grid.
            _Grid.Children.Add(FocusableTextEdit);


        }

        /// <summary>
        /// Only a single .png or .jpg file can be picked; cancelling changes nothing. The file is
        /// read fully into memory, the bytes go to both byte properties, and the converted
        /// ImageSource is assigned last, which runs ImageSourceChanged.
        /// </summary>
        private void GetImage()
        {
            Microsoft.Win32.OpenFileDialog mDialog = new Microsoft.Win32.OpenFileDialog();
            mDialog.Multiselect = false;
            mDialog.InitialDirectory = "C:\\";
            mDialog.Filter = "(*.png, *.jpg)|*.png;*.jpg";

            bool? mDialogResult = mDialog.ShowDialog();
            if (mDialogResult == true)
            {
                var mSource = new BitmapImage();
                {
                    ImageName = mDialog.SafeFileName;
                    using (Stream stream = mDialog.OpenFile())
                    {
                        using (MemoryStream memoryStream = new MemoryStream())
                        {
                            stream.CopyTo(memoryStream);
                            memoryStream.Seek(0, SeekOrigin.Begin);
                            ImageByte = memoryStream.ToArray();
                            ImageByteArray = ImageByte;
                            ImageSource = MyMethods.ConvertByteToImageSource(ImageByte);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// The popup is placed at the mouse relative to image. imageCopy is detached from the
        /// border of any earlier popup before it is reattached, since adding an element that still
        /// has a parent throws.
        /// </summary>
        void GetPopUpBase()
        {
            mPopBase = new PopupBase();
            mPopBase.Placement = PlacementMode.Mouse;
            mPopBase.PlacementTarget = image;

            Border mOuterBorder = CreateOuterBorder();
            Border mInnerborder = CreateInnerBorder();

            Border mOldParent = imageCopy.Parent as Border;
            if (mOldParent != null)
                mOldParent.Child = null;

            mInnerborder.Child = imageCopy;
            mOuterBorder.Child = mInnerborder;
            mPopBase.Child = mOuterBorder;
        }

        /// <summary>
        /// The grey outer border's 2-pixel padding around the white inner border forms the visible
        /// frame.
        /// </summary>
        void CreateImageFrame()
        {
            _InnerBorder = CreateInnerBorder();
            _InnerBorder.Child = image;
            _ParentBorder = CreateOuterBorder();
            _ParentBorder.Child = _InnerBorder;
        }

        Border CreateInnerBorder()
        {
            return new Border()
            {
                Background = new SolidColorBrush(Colors.White),
            };
            
        }
        Border CreateOuterBorder()
        {
            return new Border()
            {
                Background = new SolidColorBrush(Color.FromArgb(255, 110, 110, 110)),
                Margin = new Thickness(0,0,0,0),
                Padding = new Thickness(2d)

            };
        }

        /// <summary>
        /// Builds a 35-high strip aligned to the bottom of the grid. The TranslateTransform is
        /// required by the property path in ShowToolTipAnimation. Icons are added in the order
        /// open, remove, scan and zoom; open needs AllowImageAdding, remove needs that and a
        /// non-empty bitmap, scan needs AllowScanning, and zoom needs a non-empty bitmap.
        /// </summary>
        void CreateToolTipBorder()
        {
            Grid MGrid = new Grid();
            _ToolTipGrid = new Grid()
            {
                Height = 35d,
                Width = _ParentBorder.Width,
                HorizontalAlignment = HorizontalAlignment.Center,
                RenderTransform = new TranslateTransform(),
                VerticalAlignment = VerticalAlignment.Bottom
            };


            Border mBorder = new Border()
            {
                Background = new SolidColorBrush(Colors.White)
            };


            StackPanel mEditorPanel = new StackPanel()
            {
                Background = new SolidColorBrush(Colors.Transparent),
                HorizontalAlignment = HorizontalAlignment.Center,
                Orientation = Orientation.Horizontal
            };

            if (AllowImageAdding)
            {
                Image mImageAdd = new Image()
                {
                    Source = MySettings.GetImageSource("folder"),
                    Width = 20d,
                    Height = 20d,
                    Margin = new Thickness(5d)
                };

                ToolTip mImagToolTips = new ToolTip()
                {
                    Content = "Open"
                };

                mImageAdd.SetToolTip(mImagToolTips);
                mImageAdd.MouseLeftButtonDown += (sender, e) =>
                               {
                                   GetImage();
                               };
                mEditorPanel.Children.Add(mImageAdd);
            }

            if (AllowImageAdding && _BitmapSource != null && _BitmapSource.PixelHeight != 0 && _BitmapSource.PixelWidth != 0)
            {
                Image mImageRemove = new Image()
                {
                    Source = MySettings.GetImageSource("delete"),
                    Width = 20d,
                    Height = 20d,
                    Margin = new Thickness(5d)
                };

                ToolTip mImageRemoveToolTips = new ToolTip()
                {
                    Content = "Remove"
                };

                mImageRemove.SetToolTip(mImageRemoveToolTips);
                mImageRemove.MouseLeftButtonDown += mImageDelete_MouseLeftButtonDown;
                mEditorPanel.Children.Add(mImageRemove);
            }

            if (AllowScanning)
            {
                Image mImageScan = new Image()
                {
                    Source = MySettings.GetImageSource("Scanner"),
                    Width = 20d,
                    Height = 20d,
                    Margin = new Thickness(5d)
                };

                ToolTip mImageScanToolTips = new ToolTip()
                {
                    Content = "Scan"
                };

                mImageScan.SetToolTip(mImageScanToolTips);
                mImageScan.MouseLeftButtonDown += mImageScan_MouseLeftButtonDown;
                mEditorPanel.Children.Add(mImageScan);
            }

            if (_BitmapSource != null && _BitmapSource.PixelHeight != 0 && _BitmapSource.PixelWidth != 0)
            {
                Image mImageZoom = new Image()
                {
                    Source = MySettings.GetImageSource("zoom"),
                    Width = 20d,
                    Height = 20d,
                    Margin = new Thickness(5d)
                };

                ToolTip mImageZoomToolTips = new ToolTip()
                {
                    Content = "Zoom"
                };

                mImageZoom.SetToolTip(mImageZoomToolTips);

                // The icon is created fresh here, so it is always shown when there is an image;
                // only its click handler depends on AllowZoom.
                if (!AllowZoom)
                {
                    mImageZoom.MouseLeftButtonUp -= mImageZoom_MouseLeftButtonUp;
                }
                else
                {
                    mImageZoom.MouseLeftButtonUp += mImageZoom_MouseLeftButtonUp;
                }

                mEditorPanel.Children.Add(mImageZoom);
            }

            _ToolTipGrid.Children.Add(mBorder);
            MGrid.Children.Add(mEditorPanel);


            _ToolTipGrid.Children.Add(MGrid);
        }

        /// <summary>
        /// The scan runs through MyExtendedMethods.BeginInvoke on this control's dispatcher. A
        /// result updates the framed image, both byte properties and then ImageSource, which runs
        /// ImageSourceChanged; a null result closes the popup when it is in use and collapses the
        /// strip.
        /// </summary>
        void mImageScan_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            MyScannerService mMyScannerService = new MyScannerService();

            MyExtendedMethods.BeginInvoke(this.Dispatcher, () =>
            {
                ScannerSetting mScannerSetting = null;
                mScannerSetting = mMyScannerService.Scan();
                if (mScannerSetting != null)
                {
                    image.Source = MyMethods.ConvertByteToImageSource(mScannerSetting.ImageByte);

                    ImageByte = mScannerSetting.ImageByte;
                    ImageByteArray = mScannerSetting.ImageByte;
                    ImageSource = mScannerSetting.ScannedImage;
                }
                else
                {
                    if (ShowImagePopUp)
                        mPopBase.IsOpen = false;

                    HideToolTipAnimation();
                }
            });

        }

        /// <summary>
        /// Setting ImageSource to null runs ImageSourceChanged, which clears both images and the
        /// cache and shows the placeholder.
        /// </summary>
        void mImageDelete_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ImageByte = null;
            ImageByteArray = null;
            ImageSource = null;
        }

        /// <summary>
        /// Example: with ActualHeight 120 the strip moves up by (60 - 10) = 50 pixels over one
        /// second, and BackEase with amplitude 0.5 overshoots slightly at the start.
        /// </summary>
        void ShowToolTipAnimation()
        {
            DoubleAnimation mYMoveAnimation = new DoubleAnimation();
            mYMoveAnimation.To = -(Math.Abs(this.ActualHeight / 2) - 10d);
            mYMoveAnimation.Duration = new Duration(new TimeSpan(0, 0, 1));
            Storyboard mStory = new Storyboard();


            BackEase mBackEase = new BackEase() { Amplitude = 0.5 };
            mYMoveAnimation.EasingFunction = mBackEase;

            Storyboard.SetTarget(mYMoveAnimation, _ToolTipGrid);
            Storyboard.SetTargetProperty(mYMoveAnimation, new PropertyPath("(UIElement.RenderTransform).(TranslateTransform.Y)"));
            mStory.Children.Add(mYMoveAnimation);
            mStory.Begin();
        }
        /// <summary>
        /// Example: with ActualHeight 120 the strip's Height goes from 60 to 0 in 20 ms, and the
        /// strip is then removed from the grid; a new one is built on the next MouseEnter.
        /// </summary>
        void HideToolTipAnimation()
        {
            DoubleAnimation mHeightAnimation = new DoubleAnimation();
            mHeightAnimation.From = this.ActualHeight / 2;
            mHeightAnimation.To = 0;
            mHeightAnimation.Duration = new Duration(new TimeSpan(0, 0, 0, 0, 20));

            Storyboard mStory1 = new Storyboard();

            Storyboard.SetTarget(mHeightAnimation, _ToolTipGrid);
            Storyboard.SetTargetProperty(mHeightAnimation, new PropertyPath(HeightProperty));

            mStory1.Children.Add(mHeightAnimation);

            mHeightAnimation.Completed += (b, c) =>
            {
                _Grid.Children.Remove(_ToolTipGrid);
            };
            mStory1.Begin();
        }

        /// <summary>
        /// Runs only when AllowZoom is set and the cached bitmap is non-empty. Each call opens a
        /// new modal MyZoom; its Closed handler unsubscribes itself and disposes the dialog. The
        /// dynamic cast makes the overload of MyZoom.SetItemSource be chosen at run time from the
        /// value's actual type.
        /// </summary>
        void ShowZoomControl()
        {


            if (AllowZoom)
            {
                if (_BitmapSource != null && _BitmapSource.PixelHeight != 0 && _BitmapSource.PixelWidth != 0)
                {
                    MyZoom mZoomControl = new MyZoom();
                    mZoomControl.ImgView.Source = ImageSource;
                    mZoomControl.SetItemSource((dynamic)SetItemSource);

                    EventHandler mEventHandler = null;
                    mEventHandler = (sender, e) =>
                    {
                        mZoomControl.Closed -= mEventHandler;
                        mEventHandler = null;
                        mZoomControl.Dispose();
                    };

                    mZoomControl.Closed += mEventHandler;
                    mZoomControl.ShowDialog();
                    
                }
            }
        }

        /// <summary>
        /// Returns true for a missing cache or a bitmap with zero pixel width or height.
        /// </summary>
        bool IsImageNull()
        {
            if (_BitmapSource != null && _BitmapSource.PixelHeight != 0 && _BitmapSource.PixelWidth != 0)
                return false;
            else
                return true;
        }
        #endregion

        /// <summary>
        /// Detaches only the three hover handlers and drops this control's references to its image
        /// data and child elements; Content still refers to the grid built in the constructor.
        /// </summary>
        public void Dispose()
        {

            this.MouseLeave -= ExtendedImage_MouseLeave;
            this.MouseEnter -= ExtendedImage_MouseEnter;
            this.MouseMove -= ExtendedImage_MouseMove;
            this.ImageByte = null;
            this.ImageName = null;
            this.SetItemSource = null;
            this.ImageByteArray = null;
            this._ParentBorder = null;
            this._InnerBorder = null;
            this.image = null;
            this.imageCopy = null;
            this.mPopBase = null;
            this.ImgView = null;
            this._BitmapSource = null;
            this._ToolTipGrid = null;
            this._Grid = null;
            this._TextBlock = null;
            this.FocusableTextEdit = null;
            
        }
    }
}
