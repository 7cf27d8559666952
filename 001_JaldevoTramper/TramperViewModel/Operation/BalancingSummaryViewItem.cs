/*
 * A node of the balancing summary tree, carrying the invoice, ArApType, account, port and
 * description data of one row.
 */
using System.Collections.Generic;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Account;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// A row of a workbook's balancing summary tree.
    /// </summary>
    public class BalancingSummaryViewItem
    {
        public List<InvoiceType?> InvoiceTypes { get; } = new List<InvoiceType?>();

        public InvoiceType? InvoiceType { get; set; }

        public ArApType? ArApType { get; set; }

        public AccountInfo Account { get; set; }

        public IPort Port { get; set; }

        public BalancingSummaryViewDescriptionItemType? DescriptionType { get; set; }

        /// <summary>
        /// The child, parent and sub lists are independent plain lists; adding a node to one does
        /// not add the reverse link to another.
        /// </summary>
        public List<BalancingSummaryViewItem> ChildItems { get; } = new List<BalancingSummaryViewItem>();

        public List<BalancingSummaryViewItem> ParentItems { get; } = new List<BalancingSummaryViewItem>();

        public List<BalancingSummaryViewItem> SubItems { get; } = new List<BalancingSummaryViewItem>();
    }
}
