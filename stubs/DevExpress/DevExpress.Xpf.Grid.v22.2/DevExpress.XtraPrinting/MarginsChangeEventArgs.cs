// Stand-in for DevExpress MarginsChangeEventArgs: holds values and raises events only.
using System;
namespace DevExpress.XtraPrinting
{
    public class MarginsChangeEventArgs : EventArgs
    {
        public MarginsChangeEventArgs(MarginSide side, float value)
        {
            Side = side;
            Value = value;
        }

        public MarginSide Side { get; }
        public float Value { get; }
        public MarginSide MarginSide => Side;
        public float MarginValue => Value;
    }
}
