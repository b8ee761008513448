/*
 * A user control that shows a gallery of tab thumbnails and moves the selected tab with the arrow
 * keys, working against either a DocumentGroup (Container) or a DXTabControl (DXContainer).
 * Container takes precedence whenever it is set. Open makes a collapsed navigator visible, marks
 * it open through MoveUp and attaches the shared gallery group. HandleNavigation then turns arrow
 * keys into a new tab index and applies it to both the gallery check state and the container.
 * Three pieces of state tie these together: the single reused gallery group, the last checked item
 * and the open flag.
 */
using System;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Media;
using DevExpress.Xpf.Bars;
using System.Windows;
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.Core;

namespace AppControls
{
    /// <summary>
    /// Interaction logic for MyWindowNavigator.xaml
    /// </summary>
    public partial class MyWindowNavigator : UserControl
    {
        /// <summary>
        /// One group instance is reused for the life of the control: AddGroup attaches it to
        /// ThumbnailGallery and RemoveThumbnails clears and detaches it. Item positions in it are
        /// read as tab indices by the click handler and SelectThumbNail.
        /// </summary>
        GalleryItemGroup CurrGalleryItemGroup;
        /// <summary>
        /// Remembers the last item checked, so the next selection can uncheck it and these methods
        /// leave at most one item checked.
        /// </summary>
        GalleryItem TempPrevItem;
        /// <summary>
        /// Set by MoveUp and cleared by Hide; HandleNavigation moves the selection only while it is
        /// true.
        /// </summary>
        bool _IsOpen;

        /// <summary>
        /// The change callback passes the new value to HandleContainer, or null when the value is
        /// not a DocumentGroup.
        /// </summary>
        public static readonly DependencyProperty ContainerProperty =
          DependencyProperty.Register("Container", typeof(DocumentGroup), typeof(MyWindowNavigator),
          new PropertyMetadata(null, (src, e) => {
              MyWindowNavigator uc = src as MyWindowNavigator;
              DocumentGroup NewDocumentGroup = e.NewValue as DocumentGroup;
              uc.HandleContainer(NewDocumentGroup);
          }));

        /// <summary>
        /// Works like ContainerProperty, but for the DXTabControl path used when Container is null.
        /// </summary>
        public static readonly DependencyProperty DXContainerProperty =
        DependencyProperty.Register("DXContainer", typeof(DXTabControl), typeof(MyWindowNavigator),
        new PropertyMetadata(null, (src, e) => {
            MyWindowNavigator uc = src as MyWindowNavigator;
            DXTabControl NewDXTabControl = e.NewValue as DXTabControl;
            uc.HandleDXContainer(NewDXTabControl);
        }));

        public MyWindowNavigator()
        {            
            InitializeComponent();
            // Created here so the group exists before any clear, add or select call uses it.
            CurrGalleryItemGroup = new GalleryItemGroup();
            KeyDown += MyWindowNavigator_KeyDown;
        }
                
        private void MyWindowNavigator_KeyDown(object sender, KeyEventArgs e)
        {
        }

        public DocumentGroup Container
        {
            get { return (DocumentGroup)GetValue(ContainerProperty); }
            set { SetValue(ContainerProperty, value); }
        }

        public DXTabControl DXContainer
        {
            get { return (DXTabControl)GetValue(DXContainerProperty); }
            set { SetValue(DXContainerProperty, value); }
        }

        public bool IsOpen
        {
            get { return _IsOpen; }
            set { _IsOpen = value; }
        }
        public void AddThumbNail(BaseControl vUIElement)
        {
            ScaleTransform trans = new ScaleTransform();
            trans.ScaleX = 0.1;
            trans.ScaleY = 0.1;
            
            if (vUIElement != null)
            {
                UIElement UIE = vUIElement.Content as UIElement;
            }
        }

        void mGalleryItem_Click(object sender, EventArgs e)
        {
            GalleryItem mGalleryItem = sender as GalleryItem;

            // Uses the clicked item's position in the group as the tab index, which assumes the
            // gallery items are in the same order as the tabs.
            Container.SelectedTabIndex = CurrGalleryItemGroup.Items.IndexOf(mGalleryItem);

            // Unchecks the previous item first, so only the clicked item ends up checked.
            if (TempPrevItem != null)
            {
                TempPrevItem.IsChecked = false;                
            }
                            
            TempPrevItem = sender as GalleryItem;

            mGalleryItem.IsChecked = true;            
            
        }

       internal void Open()
        {            
                       
            // When no DocumentGroup is set, the DXTabControl path handles the open instead.
            if (Container == null) { OpenDX(); return; }

            int iCount = Container.Items.Count;

            // An empty container hides the navigator and leaves IsOpen unchanged.
            if (iCount == 0)
            {
                this.Visibility = Visibility.Collapsed;
                return;
            }

            this.Focus();

            // The control is filled only when it is collapsed, so calling Open again while it is
            // visible does not add the group a second time.
            if (this.Visibility== Visibility.Collapsed)
            {
                this.Focus();

                this.Visibility = Visibility.Visible;

                MoveUp();

                // The foreach casts each item to DocumentPanel, so an item of any other type would
                // throw InvalidCastException.
                foreach (DocumentPanel v in Container.Items)
                {
                    AddThumbNail(v.Content as BaseControl);
                }

                // The group is attached after the per-item pass.
                AddGroup();
                
            }
            

        }
        /// <summary>
        /// Mirrors Open for DXContainer and does nothing when that is also null.
        /// </summary>
        internal void OpenDX()
        {
            if (DXContainer == null) return;

            int iCount = DXContainer.Items.Count;

            if (iCount == 0)
            {
                this.Visibility = Visibility.Collapsed;
                return;
            }
            this.Focus();

            if (this.Visibility == Visibility.Collapsed)
            {
                this.Focus();

                this.Visibility = Visibility.Visible;

                MoveUp();

                foreach (DXTabItem v in DXContainer.Items)
                {
                    AddThumbNail(v.Content as BaseControl);
                }

                AddGroup();

            }
        }

        /// <summary>
        /// Open calls this before the thumbnails are processed, so the panel takes the current
        /// theme colour and arrow keys become active.
        /// </summary>
        public void MoveUp()
        {
            BackGroundPanel.Background = MyThemeSettings.GetCurrentThemeColor();
            IsOpen = true;
        }
        public void ClearAllThumbNail()
        {
            CurrGalleryItemGroup.Items.Clear();
        }
        public void AddGroup()
        {
            ThumbnailGallery.Groups.Add(CurrGalleryItemGroup);
        }
        public void RemoveThumbnails()
        {
            CurrGalleryItemGroup.Items.Clear();
            ThumbnailGallery.Groups.Remove(CurrGalleryItemGroup);
        }
        public void SelectThumbNail(int vIndex)
        {
            // An index at or past the item count leaves the selection unchanged; for example, with
            // 3 items an index of 3 returns. Negative indices are not checked here, and
            // HandleNavigation only passes values of 0 or more.
            if (CurrGalleryItemGroup.Items.Count <= vIndex) { return; }

            GalleryItem CurrItem = CurrGalleryItemGroup.Items[vIndex];

            if (TempPrevItem != null)
            {
                TempPrevItem.IsChecked = false;
            }

            TempPrevItem = CurrItem;

            CurrItem.IsChecked = true;
            // Shows the selected item's caption as the form name.
            TxtFormName.Text = CurrGalleryItemGroup.Items[vIndex].Caption.ToString();
        }

        public void Hide()
        {            
            
            // Only the flag is cleared and Visibility stays as it is, so later arrow keys stop
            // moving the selection until MoveUp runs again.
            IsOpen = false;
        }

        private void HandleContainer(DocumentGroup vDocumentGroup)
        {
        }


        private void HandleDXContainer(DXTabControl mTabControl)
        {
        }

        /// <summary>
        /// Returns true for the four arrow keys and false for any other key, when no container is
        /// set, or when the container is empty. The starting index is the container's current
        /// selected tab.
        /// </summary>
        public bool HandleNavigation(KeyEventArgs e)
        {
            bool bRet = false;            

            // Container is preferred over DXContainer in every branch below.
            if (Container == null && DXContainer == null) return bRet;

            int iCount = 0;
            if (Container != null)
            {
                iCount = Container.Items.Count;
            }
            else
            {
                iCount = DXContainer.Items.Count;
            }

            if (iCount == 0)
            {
                this.Visibility = Visibility.Collapsed;
                return bRet;
            }

            this.Focus();

            int vNewIndex = 0;

            if (Container != null)
            {
                vNewIndex = Container.SelectedTabIndex;
            }
            else
            {
                vNewIndex = DXContainer.SelectedIndex;
            }


            switch (e.Key)
            {
                // Up moves back one gallery row, ColCount items. For example, with ColCount 4,
                // index 6 becomes 2, while index 2 stays at 2 because 2 - 4 is below zero.
                case Key.Up:
                    if (IsOpen)
                    {
                        if (Container != null)
                        {
                            if (Container.SelectedTabIndex - ThumbnailGallery.ColCount >= 0)
                            {
                                vNewIndex = Container.SelectedTabIndex - ThumbnailGallery.ColCount;
                            }
                        }
                        else
                        {
                            if (DXContainer.SelectedIndex - ThumbnailGallery.ColCount >= 0)
                            {
                                vNewIndex = DXContainer.SelectedIndex - ThumbnailGallery.ColCount;
                            }
                        }
                    }                    
                    break;
                // Left wraps around: with 5 items, index 0 becomes 4.
                case Key.Left:
                    if (IsOpen)
                    {                        
                        if (vNewIndex == 0)
                        {
                            vNewIndex = iCount - 1;
                        }
                        else
                        {
                            vNewIndex = vNewIndex - 1;
                        }                                                
                    }
                    break;
                // Right wraps from the last index back to 0: with 5 items, index 4 becomes 0.
                case Key.Right:

                    if (IsOpen)
                    {
                        if (iCount - 1 == vNewIndex)
                        {
                            vNewIndex = 0;
                        }
                        else
                        {
                            vNewIndex = vNewIndex + 1;
                        }                        
                    }
                    break;
                // Down moves forward one row only if the target exists: with 5 items and ColCount
                // 4, index 2 stays, because 6 is not less than 5, while index 0 becomes 4.
                case Key.Down:
                    if (IsOpen)
                    {
                        if (Container != null)
                        {
                            if (Container.SelectedTabIndex + ThumbnailGallery.ColCount < iCount)
                            {
                                vNewIndex = Container.SelectedTabIndex + ThumbnailGallery.ColCount;
                            }
                        }
                        else
                        {
                            if (DXContainer.SelectedIndex + ThumbnailGallery.ColCount < iCount)
                            {
                                vNewIndex = DXContainer.SelectedIndex + ThumbnailGallery.ColCount;
                            }
                        }
                    }
                    break;
                default:
                    // Any other key is reported as unhandled and changes nothing.
                    return bRet;
            }

            // An arrow key counts as handled even while the navigator is closed.
            bRet = true;

            // The new index is applied only while open. The thumbnail is checked first and the
            // container's index is set afterwards. If the gallery holds fewer items than the
            // container, SelectThumbNail returns early but the tab still changes.
            if (vNewIndex >= 0 && _IsOpen)
            {
               
                    SelectThumbNail(vNewIndex);

                    if (Container != null)
                    {
                        Container.SelectedTabIndex = vNewIndex;
                    }
                    else
                    {
                        DXContainer.SelectedIndex = vNewIndex;
                    }
            }                        
                        
            return bRet;
        }

    }
}
