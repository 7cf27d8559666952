namespace Jaldevo.Tramper.Controls.Operation
{
    public partial class CargoReletPortControl
    {
        /// <summary>
        /// Sets the section up for a newly shown sheet; only the section passed true takes the focus.
        /// </summary>
        public void InitFocus(bool focus)
        {
            if (focus)
                SetFocus(true);
        }
    }
}
