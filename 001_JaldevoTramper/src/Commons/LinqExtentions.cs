namespace Commons
{
    public static class LinqExtentions
    {
        /// <summary>
        /// The value, or a new empty one in place of null.
        /// </summary>
        public static T Unwrap<T>(T value) where T : class, new()
        {
            return value ?? new T();
        }
    }
}
