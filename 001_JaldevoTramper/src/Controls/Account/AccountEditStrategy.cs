/*
 * Filters a lookup editor's account items so that an item shows when its Name starts with the
 * typed text or the custom "AccountAliasesStartsWithFunction" accepts its Aliases and that text.
 * Constructing the strategy registers that function; later filter updates build the combined
 * criteria and hand it to the items provider.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpf.Grid.LookUp;
using System;
using System.Collections.Generic;

namespace Jaldevo.Tramper.Controls.Account
{
    public partial class AccountEditStrategy : LookUpEditStrategy
    {
        public AccountEditStrategy( LookUpEdit editor ) : base( editor ) => AccountAliasesStartsWithFunction.Register();

        /// <summary>
        /// BeginInvoke queues the work on the view's dispatcher, so FilterString is read when the
        /// queued action runs, not when this method is called.
        /// </summary>
        public override void UpdateDisplayFilter()
            => this.View.Dispatcher.BeginInvoke( new Action( () => this.ItemsProvider.SetDisplayFilterCriteria( this.CreateDisplayFilterCriteria(), this.CurrentDataViewHandle ) ) );

        private CriteriaOperator CreateDisplayFilterCriteria()
        {
            // An empty or null filter string becomes a null operand value in both checks.
            string searchText = string.IsNullOrEmpty( this.FilterString ) ? null : this.FilterString;
            // The | operator joins the two function calls into one OR criteria.
            return (CriteriaOperator)new FunctionOperator(
                FunctionOperatorType.StartsWith,
                ( IList<CriteriaOperator> )new List<CriteriaOperator>()
                {
                    ( CriteriaOperator ) new OperandProperty( "Name" ),
                    ( CriteriaOperator )new OperandValue( searchText )
                } ) | (CriteriaOperator)new FunctionOperator( "AccountAliasesStartsWithFunction",
                ( IList<CriteriaOperator> )new List<CriteriaOperator>()
                {
                    ( CriteriaOperator ) new OperandProperty( "Aliases" ),
                    ( CriteriaOperator )new OperandValue( searchText )
                } );
        }

        private partial class AccountAliasesStartsWithFunction : ICustomFunctionOperator
        {
            private static readonly AccountAliasesStartsWithFunction instance;

            /// <summary>
            /// One shared instance means every Register call checks and registers the same object.
            /// </summary>
            static AccountAliasesStartsWithFunction() => instance = new AccountAliasesStartsWithFunction();

            public string Name { get; } = "AccountAliasesStartsWithFunction";

            public static void Register()
            {
                // Registration goes into CriteriaOperator's static registry, so later editors skip
                // it once the name is present.
                if( CriteriaOperator.GetCustomFunction( instance.Name ) != null )
                    return;
                CriteriaOperator.RegisterCustomFunction( instance );
            }

            /// <summary>
            /// The result type is bool for any operand types.
            /// </summary>
            public Type ResultType( params Type[] operands ) => typeof( bool );
        }
    }
}
