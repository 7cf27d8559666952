using System;

using DevExpress.Data.Filtering;
using DevExpress.Xpf.Grid.LookUp;

namespace Jaldevo.Tramper.Controls.Cargo {
    /// <summary>
    /// How a look-up editor finds its rows while text is typed into it.
    /// </summary>
    public class LookUpEditStrategy {
        public LookUpEditStrategy(LookUpEdit editor) {
            Editor = editor;
        }

        protected LookUpEdit Editor { get; }

        /// <summary>
        /// The text typed into the editor.
        /// </summary>
        public string DisplayFilter { get; set; }

        protected object ThisDataAccessServiceRequest => this;

        protected object ThisCargoMasterDataAccessClient => null;

        public virtual void UpdateDisplayFilter() {
        }

        protected void TryHandle(object request, Action action) {
            action();
        }

        /// <summary>
        /// No cargo master data service is rebuilt here, so there are no rows to reload.
        /// </summary>
        protected void ReloadByCriteria(object client, CriteriaOperator criteria, bool showFolder) {
        }
    }
}
