// Stand-in for DevExpress PaddingInfo: holds values and raises events only.
namespace DevExpress.XtraPrinting
{
    public struct PaddingInfo
    {
        public static readonly PaddingInfo Empty = new PaddingInfo();

        public PaddingInfo(int left, int right, int top, int bottom) : this(left, right, top, bottom, 100F) { }
        public PaddingInfo(int left, int right, int top, int bottom, float dpi)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
            Dpi = dpi;
        }
        public PaddingInfo(int all, float dpi) : this(all, all, all, all, dpi) { }

        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public float Dpi { get; set; }
        public int All
        {
            get => Left == Right && Left == Top && Left == Bottom ? Left : -1;
            set => Left = Right = Top = Bottom = value;
        }
    }
}
