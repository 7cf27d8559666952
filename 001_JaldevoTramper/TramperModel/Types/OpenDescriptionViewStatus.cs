/*
 * States of an open description view: none, editing or referenced.
 */
namespace Jaldevo.Tramper.Types
{
    public enum OpenDescriptionViewStatus
    {
        NONE,
        EDITING,
        REFERENCED,
    }
}
