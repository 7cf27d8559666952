using System;
using System.ComponentModel;
using System.Linq;

using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Xpf.Grid.LookUp;
using Jaldevo.Tramper.Stubs.TramperServer;
using Jaldevo.Tramper.Types.Cargo;
using Jaldevo.Tramper.ViewModel.Cargo;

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
        /// The editor's rows become the stored cargoes (the store's <see cref="CargoListVM.Kind" />
        /// records, as the cargo list reads them) that meet the criteria; the cargo editor lists no
        /// folders.
        /// </summary>
        protected void ReloadByCriteria(object client, CriteriaOperator criteria, bool showFolder) {
            var evaluator = new ExpressionEvaluator(TypeDescriptor.GetProperties(typeof(CargoItem)), criteria, false);
            Editor.ItemsSource = ServerStore.Records<CargoData>(CargoListVM.Kind).List()
                .Select(record => new CargoItem { Id = record.Id, Name = record.Value.Name })
                .Where(evaluator.Fit)
                .ToList();
        }
    }
}
