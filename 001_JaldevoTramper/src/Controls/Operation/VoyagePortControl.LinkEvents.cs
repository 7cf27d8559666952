/*
 * Declares the public events a host can subscribe to on this port control, covering time-type and
 * sea-margin edits, port linking and unlinking, and distance requests.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Jaldevo.Tramper.Dialogs.Operation;
using Jaldevo.Tramper.Resources;
using Jaldevo.Tramper.Interface;
using Jaldevo.Model;
using System.Security.Policy;
using System.Data.SqlTypes;
using DevExpress.Mvvm.UI.Interactivity;
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Services;

namespace Jaldevo.Tramper.Controls.Operation
{
    public partial class VoyagePortControl : UserControl
    {
        /// <summary>
        /// Uses the DevExpress edit-value handler so subscribers receive the old and new values;
        /// the other events pass only plain EventArgs.
        /// </summary>
        public event EditValueChangedEventHandler TimeTypeChanged;
        public event EventHandler SeaMarginChanged;
        public event EventHandler PortLinkedChanged;
        public event EventHandler StartPortLink;
        public event EventHandler PortLinkClick;
        public event EventHandler PortUnlinkClick;
        public event EventHandler GetDistanceClick;
    }
}
