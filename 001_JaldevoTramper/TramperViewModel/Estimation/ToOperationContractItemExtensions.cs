/*
 * Finds the first contract item of a given type; gives null when none matches, and later items of
 * the same type are ignored.
 */
using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Estimation
{
    public static class ToOperationContractItemExtensions
    {
        public static ToOperationContractItem GetByType(this IEnumerable<ToOperationContractItem> items, ContractType type) =>
            items.FirstOrDefault(item => item.Type == type);
    }
}
