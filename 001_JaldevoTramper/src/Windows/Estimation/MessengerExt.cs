namespace Jaldevo.Tramper.Windows.Estimation
{
    public static class MessengerExt
    {
        /// <summary>
        /// The channel the program's windows share.
        /// </summary>
        public static MessageChannel TaskbarGroupSubject => Messenger.Default;
    }
}
