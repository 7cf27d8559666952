using System;
using System.Collections.Generic;
using System.Linq;

namespace Jaldevo.Tramper.Controls.Account
{
    public partial class AccountEditStrategy
    {
        private partial class AccountAliasesStartsWithFunction
        {
            /// <summary>
            /// Whether one of the account's aliases (the first operand) starts with the typed text
            /// (the second), whatever its case; no text narrows nothing.
            /// </summary>
            public object Evaluate( params object[] operands )
                => !( operands[1] is string text ) || ( operands[0] as IEnumerable<string> ?? Enumerable.Empty<string>() ).Any( alias => alias != null && alias.StartsWith( text, StringComparison.OrdinalIgnoreCase ) );
        }
    }
}
