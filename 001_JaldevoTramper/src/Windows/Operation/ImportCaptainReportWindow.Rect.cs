using System;
using System.Windows;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Windows.Operation
{
    public partial class ImportCaptainReportWindow
    {
        /// <summary>
        /// The reports of the port, in a window placed at <paramref name="windowRect" /> over <paramref name="owner" />.
        /// </summary>
        public ImportCaptainReportWindow(Window owner, Rect windowRect, OperationWorkbook workbook, TimeZoneData timeZoneData, IPort port, DateTime? prevTime, DateTime? nextTime, Type recordReportType, bool isStartPortItem)
            : this(new WindowPosition(windowRect.X, windowRect.Y, windowRect.Width, windowRect.Height, WindowPositionType.Default), workbook, timeZoneData, port, prevTime, nextTime, recordReportType, isStartPortItem)
        {
            Owner = owner;
        }
    }
}
