// Stand-in for DevExpress EditStrategyBase: holds values and raises events only.

namespace DevExpress.Xpf.Editors
{
    public class EditStrategyBase
    {
        public EditStrategyBase(BaseEdit editor)
        {
            Edit = editor;
        }

        protected BaseEdit Edit { get; }

        protected BaseEdit Editor => Edit;
    }
}
