namespace Jaldevo.Tramper.Controls.Operation
{
    /// <summary>
    /// Stand-in for the cargo relet messages, which are not in the repository: it holds none of their texts; a message is its own name.
    /// </summary>
    public static class CargoReletMessage
    {
        public const string AlisPort = nameof(AlisPort);

        public const string PortName = nameof(PortName);

        public const string PortRatioSubSum100 = nameof(PortRatioSubSum100);

        public const string PortMbmUnder2 = nameof(PortMbmUnder2);

        public const string PortLoadLaodRateIsNullWithRate = nameof(PortLoadLaodRateIsNullWithRate);

        public const string PortDscgLaodRateIsNullWithRate = nameof(PortDscgLaodRateIsNullWithRate);

        public const string PortLoadDemDesWithRate = nameof(PortLoadDemDesWithRate);

        public const string PortDscgDemDesWithRate = nameof(PortDscgDemDesWithRate);

        public const string NotFromSyncPortItem = nameof(NotFromSyncPortItem);

        public const string CPInputListAfterLinkNext13 = nameof(CPInputListAfterLinkNext13);

        public const string EndMark20InputList20Go = nameof(EndMark20InputList20Go);

        public const string EndMark20InputListSync = nameof(EndMark20InputListSync);

        public const string LinkAskMessage = nameof(LinkAskMessage);
    }
}
