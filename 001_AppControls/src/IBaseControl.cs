namespace AppControls
{
    /// <summary>
    /// Implemented by every screen that derives from BaseControl. BaseControl reads its title, CRUD
    /// bar, backstage, Excel parameters and default focus through it, and calls Dispose when the
    /// screen is disposed.
    /// </summary>
    public interface IBaseControl
    {
        string GetTitle();
        Operations GetCRUDControl();
        void IntializeCRUD();
        object GetExcelParameters();
        MyBackStage GetBackStageControl();
        System.Windows.Controls.Control DefaultFocusableControl { get; }
        void Dispose();
    }
}
