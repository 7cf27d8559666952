using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Context
{
    /// <summary>
    /// What the program knows of the signed-in session.
    /// </summary>
    public static class Context
    {
        /// <summary>
        /// The company signed in with; null while no one is signed in.
        /// </summary>
        public static Company LoginCompany { get; set; }
    }
}
