// Stand-in for DevExpress PanelBrick: holds values and raises events only.
namespace DevExpress.XtraPrinting
{
    public class PanelBrick : VisualBrick
    {
        public PanelBrick() { }
        public PanelBrick(IBrickOwner brickOwner) : base(brickOwner) { }

        public BrickCollection Bricks { get; } = new BrickCollection();
    }
}
