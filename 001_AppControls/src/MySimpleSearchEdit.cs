/*
 * Turns a ButtonEdit into a single-button search field: clicking the search glyph or pressing F2
 * raises SearchClicked with that button and the current display text. IsSearchEnabled shows or
 * hides the editor buttons, which in turn gates F2. Dispose detaches what the constructor attached
 * and drops subscribers.
 */
using System;
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpf.Editors;
using System.Windows.Controls;

namespace AppControls
{
    public class MySimpleSearchEdit : ButtonEdit, IDisposable
    {
        /// <summary>
        /// The callback maps the flag onto ShowEditorButtons; the default true does not run it, so
        /// buttons start at ButtonEdit's own setting.
        /// </summary>
        public static readonly DependencyProperty IsSearchEnabledProperty = DependencyProperty.Register("IsSearchEnabled", typeof(bool),
                                                                            typeof(MySimpleSearchEdit), new PropertyMetadata(true, (src, e) =>
        {
            (src as MySimpleSearchEdit).ShowEditorButtons = Convert.ToBoolean(e.NewValue);
        }));

        /// <summary>
        /// A key that a view sets on the editor (ClassNameKey="ISLOCK"); nothing in the control
        /// reads it.
        /// </summary>
        public static readonly DependencyProperty ClassNameKeyProperty = DependencyProperty.Register("ClassNameKey", typeof(string),
                                                                            typeof(MySimpleSearchEdit), new PropertyMetadata(null));
        public string ClassNameKey
        {
            get { return (string)GetValue(ClassNameKeyProperty); }
            set { SetValue(ClassNameKeyProperty, value); }
        }

        /// <summary>
        /// Behaviors that a view lists inside the editor (MySimpleSearchEdit.Behaviors).
        /// </summary>
        private readonly DevExpress.Mvvm.UI.Interactivity.BehaviorCollection behaviors = new DevExpress.Mvvm.UI.Interactivity.BehaviorCollection();
        /// <summary>
        /// Read-only; the collection instance is created once per control, and only its contents
        /// change.
        /// </summary>
        public DevExpress.Mvvm.UI.Interactivity.BehaviorCollection Behaviors
        {
            get { return behaviors; }
        }

        /// <summary>
        /// Created in ConfigureButtonEdit and passed in every SearchClicked args.
        /// </summary>
        private ButtonInfo BtnSearch;

        /// <summary>
        /// Args carry BtnSearch and the DisplayText read at the moment of raising.
        /// </summary>
        public event EventHandler<SimpleSearchEditArgs> SearchClicked;
        #region DependencyProperties
        public bool IsSearchEnabled
        {
            get
            {
                return (bool)GetValue(IsSearchEnabledProperty);
            }
            set
            {
                SetValue(IsSearchEnabledProperty, value);
            }
        }  
        #endregion
        #region Events
        private void BtnSearch_Click(object sender, RoutedEventArgs e)
        {
            RaiseSearchClick();
        }

        /// <summary>
        /// F2 checks ShowEditorButtons rather than IsSearchEnabled, so the two agree only while
        /// nothing else sets ShowEditorButtons.
        /// </summary>
        private void MySimpleSearchEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F2)
            {
                if (((MySimpleSearchEdit)sender).ShowEditorButtons)
                {
                    RaiseSearchClick();
                }
            }
        }
        #endregion
        public MySimpleSearchEdit()
        {
            ConfigureButtonEdit();
        }
        #region Methods
        /// <summary>
        /// With AllowDefaultButton false, the search glyph is the only button added by the control.
        /// </summary>
        private void ConfigureButtonEdit()
        {
            BtnSearch = new ButtonInfo();
            BtnSearch.Click += BtnSearch_Click;
            BtnSearch.GlyphKind = DevExpress.Xpf.Editors.GlyphKind.Search;
            Buttons.Add(BtnSearch);
            this.KeyDown += MySimpleSearchEdit_KeyDown;
            this.Cursor = Cursors.Hand;
            AllowDefaultButton = false;
            ToolTipService.SetToolTip(this, "Press F2");
        }

        /// <summary>
        /// With no subscribers, no args are built.
        /// </summary>
        private void RaiseSearchClick()
        {
            if (SearchClicked != null)
            {
                SearchClicked(this, new SimpleSearchEditArgs(BtnSearch, DisplayText));
            }
        }
        #endregion
        #region IDisposable Members
        /// <summary>
        /// Reverses ConfigureButtonEdit and removes every SearchClicked subscriber; afterwards
        /// Buttons is empty and neither click nor F2 reaches a subscriber.
        /// </summary>
        public void Dispose()
        {
            BtnSearch.Click -= BtnSearch_Click;
            this.KeyDown -= MySimpleSearchEdit_KeyDown;
            Buttons.Clear();
            BtnSearch = null;
            SearchClicked = null;
        }
        #endregion
    }
}
