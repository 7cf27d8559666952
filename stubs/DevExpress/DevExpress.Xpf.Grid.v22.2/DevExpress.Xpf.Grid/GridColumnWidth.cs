// Stand-in for DevExpress GridColumnWidth: holds values and raises events only.
using System.ComponentModel;

namespace DevExpress.Xpf.Grid
{
    [TypeConverter(typeof(GridColumnWidthConverter))]
    public struct GridColumnWidth
    {
        public GridColumnWidth(double value) : this(value, GridColumnUnitType.Pixel) { }
        public GridColumnWidth(double value, GridColumnUnitType unitType)
        {
            Value = value;
            UnitType = unitType;
        }
        public double Value { get; }
        public GridColumnUnitType UnitType { get; }
        public bool IsAbsolute => UnitType == GridColumnUnitType.Pixel;
        public bool IsStar => UnitType == GridColumnUnitType.Star;
        public bool IsAuto => UnitType == GridColumnUnitType.Auto;
        public static implicit operator GridColumnWidth(double value) => new GridColumnWidth(value);
    }
}
