/*
 * Builds the display-filter criteria for the cargo lookup editor and reloads the list through the
 * cargo master data client. Filter text that is not blank matches Name by substring. When folders
 * are shown, the matches are further limited to leaf entries.
 */
using System;
using System.Collections.Generic;

using DevExpress.Data.Filtering;
using DevExpress.Xpf.Grid.LookUp;


namespace Jaldevo.Tramper.Controls.Cargo {
    public class CargoEditStrategy : LookUpEditStrategy {
        readonly bool showCargoFolder;

        public CargoEditStrategy(DevExpress.Xpf.Grid.LookUp.LookUpEdit editor, Boolean showCargoFolder)
            : base(editor)
        {
            this.showCargoFolder = showCargoFolder;
        }
        public override void UpdateDisplayFilter() {
            TryHandle(ThisDataAccessServiceRequest, () => {
                // The criteria is null for a blank filter; it is passed to ReloadByCriteria
                // together with showCargoFolder, and the whole call runs inside TryHandle.
                ReloadByCriteria(ThisCargoMasterDataAccessClient, this.CreateDisplayFilterCriteria(), showCargoFolder);
            });
        }
        CriteriaOperator CreateDisplayFilterCriteria() {
            if (String.IsNullOrWhiteSpace(DisplayFilter)) {
                return null;
            }
            String value = DisplayFilter;
            FunctionOperator contains = new FunctionOperator(FunctionOperatorType.Contains, new List<CriteriaOperator> { new OperandProperty("Name"), new OperandValue(value) });

            // Example: the filter "ore" gives Contains([Name], 'ore'); with showCargoFolder set,
            // it becomes Contains([Name], 'ore') And [IsLeaf] = True.
            if (!showCargoFolder) {
                return contains;
            }

            var onlyLeaf = new BinaryOperator("IsLeaf", true);
            return CriteriaOperator.And(contains, onlyLeaf);
        }
    }
}
