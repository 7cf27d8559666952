/*
 * Narrows a lookup editor's displayed rows to those whose port code contains the typed search
 * text, building the criteria and applying it later on the editor's dispatcher.
 */
using System;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
using DevExpress.Xpf.Grid.LookUp;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Controls;

public class PortInfoEditStrategy : LookUpEditStrategy
{
    public PortInfoEditStrategy(LookUpEdit editor) : base(editor) { }

    public override void UpdateDisplayFilter()
    {
        // An empty search text is passed on as null, not as an empty string.
        var searchText = string.IsNullOrEmpty(SearchText) ? null : SearchText;

        // Queued rather than run inline, so the display filter is set after the current call has
        // returned.
        this.Editor.Dispatcher.BeginInvoke(new Action(() =>
        {
            ItemsProvider.SetDisplayFilterCriteria(CreateDisplayFilterCriteria(searchText), CurrentDataViewHandle);
        }));
    }
    protected CriteriaOperator CreateDisplayFilterCriteria(string searchText)
    {
        var criteria = new List<CriteriaOperator>()
        {
            new OperandProperty(nameof(PortInfo.PortCd)),
            new OperandValue(searchText),
        };

        // Gives Contains(PortCd, searchText) as a function criterion.
        return new FunctionOperator(FunctionOperatorType.Contains, criteria);
    }

}
