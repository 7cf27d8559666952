namespace Jaldevo.Tramper.Controls
{
    public partial class TwinkleButton
    {
        /// <summary>
        /// Whether the button twinkles now: the name its windows set <see cref="IsTwinkleCondition" /> by.
        /// </summary>
        public bool IsTwinkling
        {
            get { return IsTwinkleCondition; }
            set { IsTwinkleCondition = value; }
        }

        public bool IsTwinkle
        {
            get { return IsTwinkling; }
            set { IsTwinkling = value; }
        }

        /// <summary>
        /// Whether the button draws attention, as twinkling does.
        /// </summary>
        public bool IsHighlighted
        {
            get => IsTwinkling;
            set => IsTwinkling = value;
        }

        public bool IsTwinkled
        {
            get => IsTwinkling;
            set => IsTwinkling = value;
        }
    }
}
