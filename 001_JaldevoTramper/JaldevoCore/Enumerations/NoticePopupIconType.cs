/*
 * Icon kinds for notice popups; the only value defined is None.
 */
namespace JaldevoCore.Enumerations
{
    public enum NoticePopupIconType
    {
        None,
    }
}
