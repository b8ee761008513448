/*
 * Tree list view that raises PreviewKeyPressed for each key before the base preview handling runs,
 * and that switches off the base key-down handling.
 */
using System;
using System.Windows.Input;
using DevExpress.Xpf.Grid;
using System.Windows;
using DevExpress.Xpf.Grid.Native;

namespace AppControls
{
    public class MyTreeListView : TreeListView
    {
        private BaseControl _CurrParent;

        public event EventHandler<PreviewKeyPressedArgs> PreviewKeyPressed;

        private BaseControl CurrParent
        {
            get
            {
                // The lookup result is cached only when it is non-null, so a null result repeats
                // the search on every access.
                if (_CurrParent == null)
                {
                    CurrParent = MyExtendedMethods.GetBaseControl(this);
                }
                return _CurrParent;
            }
            set
            {
                this._CurrParent = value;
            }
        }
        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            if (PreviewKeyPressed != null)
            {
                PreviewKeyPressed(this, new PreviewKeyPressedArgs(e));
            }

            base.OnPreviewKeyDown(e);
        }

        /// <summary>
        /// Empty override: the base OnKeyDown never runs, so key handling depends on
        /// PreviewKeyPressed and the preview pass.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
        }
    }
}
