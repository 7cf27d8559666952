/*
 * Opens the vessel dialog from the bunker windows, either from a VesselData alone or from a
 * ReadVesselResponse with a callback that receives the saved vessel. Every method forwards
 * unchanged to VesselDialog.Create.
 */
using System;
using System.Windows;
using Jaldevo.Tramper.Dialogs.Vessel;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Windows.Bunker
{
    public static class VesselDialogFactory
    {
        /// <summary>
        /// Whether the dialog is read-only comes only from isReadOnly, so this pair and the Create
        /// pair behave the same.
        /// </summary>
        public static VesselDialog CreateReadOnlyDialog(Window owner, VesselData vessel, bool isReadOnly) =>
            VesselDialog.Create(owner, vessel, isReadOnly);

        public static VesselDialog CreateReadOnlyDialog(Window owner, ReadVesselResponse response, Action<int?, VesselData> saveVessel, bool isReadOnly) =>
            VesselDialog.Create(owner, response, saveVessel, isReadOnly);

        public static VesselDialog Create(Window owner, VesselData vessel, bool isReadOnly) =>
            VesselDialog.Create(owner, vessel, isReadOnly);

        public static VesselDialog Create(Window owner, ReadVesselResponse response, Action<int?, VesselData> saveVessel, bool isReadOnly) =>
            VesselDialog.Create(owner, response, saveVessel, isReadOnly);
    }
}
