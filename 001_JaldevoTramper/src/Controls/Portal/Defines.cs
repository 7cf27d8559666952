using System.Reflection;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class Defines
    {
        public static Assembly Assembly => typeof(Defines).Assembly;
    }
}
