/*
 * Fills this combo box once, at construction, with the sheet types allowed for the logged-in
 * employee's contract type. Time charter users get time charter and brokerage, while voyage
 * charter and brokerage users get only their own type. Any other contract type leaves the items
 * unset.
 */
using System.Collections.Generic;
using Jaldevo.Tramper.Interface;
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Types;
using static Jaldevo.Tramper.Common.CommonSettings;
using static Jaldevo.Tramper.TypesString.SheetTypeString;
namespace Jaldevo.Tramper.Windows.Contract
{
    /// <summary>
    /// 契約形態コンボ
    /// </summary>
    public class EmploymentTypeComboBoxEdit : ComboBoxEdit
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EmploymentTypeComboBoxEdit()
        {
            // Whether the user can type into the box comes from the shared BasisUse setting rather
            // than being fixed here.
            base.IsTextEditable = BasisUse;
            // The contract type is read only here, so a later change to LoginEmployeeInfo does not
            // refresh the items.
            switch (LoginEmployeeInfo.ContractType)
            {
                case Types.SheetType.TimeCharter:
                    {
                        EmploymentTypeComboBoxEdit employmentTypeComboBoxEdit = this;
                        // This branch passes each type paired with its Name() text.
                        KeyValuePair<string, Types.SheetType>[] obj = new KeyValuePair<string, Types.SheetType>[2]
                        {
                            new KeyValuePair<string, Types.SheetType>((SheetType.TimeCharter.Name()), SheetType.TimeCharter),
                            new KeyValuePair<string, Types.SheetType>((SheetType.Brokerage.Name()), SheetType.Brokerage)
                        };
                        SetItemSourceToComboBoxEdit<Types.SheetType>(employmentTypeComboBoxEdit, obj);
                        break;
                    }
                case Types.SheetType.VoyageCharter:
                    // This branch passes only the bare enum value.
                    SetItemSourceToComboBoxEdit<Types.SheetType>(this, new SheetType[1]
                    {
                        SheetType.VoyageCharter
                    });
                    break;

                case Types.SheetType.Brokerage:
                    SetItemSourceToComboBoxEdit<Types.SheetType>(this, new SheetType[1]
                    {
                        SheetType.Brokerage
                    });
                    break;
            }
        }
    }
}
