/*
 * One shared instance holds the navigator that reaches the exchange-rate screen.
 */
namespace Jaldevo.Tramper.Controls.Eu
{
    internal class MainNavigator
    {
        public static MainNavigator Instance { get; } = new MainNavigator();

        public Navigator Navigator { get; } = new Navigator();
    }
}
