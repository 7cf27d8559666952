namespace Jaldevo.Tramper.Controls
{
    public partial class PortInfoEdit
    {
        /// <summary>
        /// Until <see cref="ResumeValueChanged" />, value changes are not taken as the user's input.
        /// </summary>
        public void SuspendValueChanged() => isChanging = true;

        public void ResumeValueChanged() => isChanging = false;
    }
}
