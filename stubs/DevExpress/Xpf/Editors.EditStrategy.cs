// Stand-in for DevExpress 23.2: DevExpress.Xpf.Editors.EditStrategy: the edit strategies that editors create and derived editors replace.
// Written from the callers in this repository: only the members they use; nothing is drawn, printed or exported.
using System.Windows.Input;

namespace DevExpress.Xpf.Editors
{
    public class EditStrategyBase
    {
        public EditStrategyBase(BaseEdit editor) { }
    }
}

namespace DevExpress.Xpf.Editors.EditStrategy
{
    public class TextEditStrategy : EditStrategyBase
    {
        public TextEditStrategy(TextEdit editor) : base(editor) { }
        public virtual void UpdateNullTextForeground(bool isVisible) { }
        public virtual bool CanUndo() { return false; }
        public virtual void Cut() { }
        public virtual void Delete() { }
        public virtual void Undo() { }
        protected virtual bool NeedsEnter { get { return false; } }
        public virtual bool NeedsKey(Key key, ModifierKeys modifiers) { return false; }
    }
}
