// Stand-in for DevExpress DXFontAdditionalProperty: holds values and raises events only.
namespace DevExpress.Drawing
{
    public class DXFontAdditionalProperty
    {
        public DXFontAdditionalProperty(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }
        public object Value { get; }
    }
}
