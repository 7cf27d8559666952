/*
 * Builds the lookup display filter for a ContractEdit from the editor's property names and its
 * current search values. The constructor registers both custom search-type functions so that
 * criteria naming them can be resolved. UpdateDisplayFilter reads the values from the editor, and
 * CreateDisplayFilterCriteria combines three conditions. These require that the contract name
 * starts with the search text and that the contract and charter types pass their custom functions.
 * The result is applied to the items provider on the editor's dispatcher.
 */
#nullable disable
using DevExpress.Data.Filtering;
using DevExpress.Xpf.Grid.LookUp;
using Jaldevo.Tramper.Types;
using System.Collections.Generic;

namespace Jaldevo.Tramper.Controls;

public class ContractEditStrategy : LookUpEditStrategy
{
    public ContractEditStrategy(LookUpEdit editor) : base(editor)
    {
        // These calls run each operator's static constructor, registering it globally before any
        // filter below refers to it by name.
        ContractSearchTypeOperator.Register();
        ContractCharterSearchTypeOperator.Register();
    }

    public override void UpdateDisplayFilter()
    {
        ContractEdit editor = (ContractEdit)Editor;
        var contractNamePropertyName = editor.ContractNamePropertyName;
        // An empty search string is passed on as null rather than as an empty value.
        var searchText = string.IsNullOrEmpty(SearchText) ? null : SearchText;
        var contractTypePropertyName = editor.ContractTypePropertyName;
        var contractSearchType = editor.ContractSearchType;
        var charterTypePropertyName = editor.CharterTypePropertyName;
        var charterSearchType = editor.CharterSearchType;

        // The values are captured before the dispatcher call, and Invoke runs the lambda
        // synchronously on the editor's UI thread.
        editor.Dispatcher.Invoke(() =>
        {
            ItemsProvider.SetDisplayFilterCriteria(
                CreateDisplayFilterCriteria(
                    contractNamePropertyName,
                    searchText,
                    contractTypePropertyName, contractSearchType,
                    charterTypePropertyName, charterSearchType),
                CurrentDataViewHandle);
        });
    }

    private CriteriaOperator CreateDisplayFilterCriteria(
        string contractNamePropertyName, string searchText,
        string contractTypePropertyName, ContractType? contractSearchType,
        string charterTypePropertyName, ContractCharterType? charterSearchType)
    {
        FunctionOperator filter1 =
            new(
                FunctionOperatorType.StartsWith,
                new List<CriteriaOperator>()
                {
                    new OperandProperty(contractNamePropertyName),
                    new OperandValue(searchText)
                });

        // Supplies the contract type property and the wanted type to the custom ContractSearchType
        // function, with the type passed as a nullable value.
        FunctionOperator filter2 =
            new(
                ContractSearchTypeOperator.FunctionName,
                new List<CriteriaOperator>()
                {
                    new OperandProperty(contractTypePropertyName),
                    new OperandValue(contractSearchType)
                });

        FunctionOperator filter3 =
            new(
                ContractCharterSearchTypeOperator.FunctionName,
                new List<CriteriaOperator>()
                {
                    new OperandProperty(charterTypePropertyName),
                    new OperandValue(charterSearchType)
                });

        // This GroupOperator constructor joins its operands with And, so an item is shown only
        // when all three conditions hold.
        return new GroupOperator(filter1, filter2, filter3);
    }
}
