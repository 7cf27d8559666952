/*
 * Three refresh glyph sizes with explicit underlying values 16, 20 and 32.
 */
namespace Jaldevo.Tramper.Controls
{
    public enum RefreshGlyphSize
    {
        Small = 16,
        Medium = 20,
        Large = 32,
    }
}
