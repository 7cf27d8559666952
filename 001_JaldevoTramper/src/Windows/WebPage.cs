/*
 * Two web pages named as values: Purchase and Inquiry.
 */
namespace Jaldevo.Tramper.Windows
{
    public enum WebPage
    {
        Purchase,
        Inquiry,
    }
}
