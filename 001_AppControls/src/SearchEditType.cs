namespace AppControls
{
    /// <summary>
    /// Tells MySearchEdit's event handlers why the event was raised: the search pane is to be
    /// shown, or the typed value is to be validated. The members after Validate are named by the
    /// program's screens.
    /// </summary>
    public enum SearchEditType
    {
        ShowSearchPane,
        Validate,
        Multi,
        Single,
        PDF,
        Excel,
        AGENT,
        CLOSURE,
        SUBBROKER,
        SUBBROKERCATEGORY,
        Search,
        ShowAll,
        BOIDEdit,
        List,
        Searchbox,
        DropdownSearchbox
    }
}
