// Stand-in for DevExpress 23.2: DevExpress.Xpf.Editors.Validation.Native: the source of an editor update that validation reports.
// Written from the callers in this repository: only the members they use; nothing is drawn, printed or exported.

namespace DevExpress.Xpf.Editors.Validation.Native
{
    public enum UpdateEditorSource { ClosePopup, DataContextChanged, DataControl, DataControllerChanged, DataSourceChanged, DataSourceChanging, DataSourcePropertyChanged, DoValidate, DontValidate, DxPropertyChanged, EditCore, EditValue, EditValueChanged, EditValueChanging, EditorChanged, EditorClosed, EditorClosingUp, EditorKeyDelayed, EditorKeyUp, EditorLoaded, EditorLostFocus, EditorTextChanged, EditorValueChanged, EnterKeyPressed, FallbackValue, FocusOut, GotFocus, Immediate, ImmediateAction, ImmediateActions, ImmediateHandler, ImmediateLostFocus, ImmediateUpdate, ImmediateUserAction, ImmediatelyOnValueChanged, ImmediatelyUserInput, Internal, KeyDown, LoseFocus, LostFocus, LostKeyboardFocus, MouseUp, OwnerEditIsFocused, PreviewKeyDown, Programmatically, Revalidation, SelectCommit, SourceRemoved, TabKey, TextInput, Unknown, UserInput, ValueChanged, ValueChanging }
}
