using System;

namespace Jaldevo.Tramper.Controls.Portal.Preview
{
    /// <summary>
    /// Makes the view models the previews ask for.
    /// </summary>
    public static class DI
    {
        public static Container Kernel { get; } = new Container();

        public class Container
        {
            public T Get<T>() where T : new() => new T();
        }
    }
}
