/*
 * The ways a refresh button can show content, a glyph, or both.
 */
namespace Jaldevo.Tramper.Controls
{
    public enum RefreshButtonDisplayMode
    {
        Default = 0,
        Content = 1,
        ContentAndGlyph = 2,
        Glyph = 3,
    }
}
