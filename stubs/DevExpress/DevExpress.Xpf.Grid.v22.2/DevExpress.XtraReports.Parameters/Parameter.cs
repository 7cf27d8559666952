// Stand-in for DevExpress Parameter: holds values and raises events only.
using System;
using System.ComponentModel;
namespace DevExpress.XtraReports.Parameters
{
    public class Parameter : Component
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public Type Type { get; set; } = typeof(string);
        public object Value { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
        public bool AllowNull { get; set; }
        public bool MultiValue { get; set; }
        public bool SelectAllValues { get; set; }
        public ValueSourceSettings ValueSourceSettings { get; set; }
        public LookUpSettings LookUpSettings
        {
            get => ValueSourceSettings as LookUpSettings;
            set => ValueSourceSettings = value;
        }

        public object ValueInfo
        {
            get => Value;
            set => Value = value;
        }
    }
}
