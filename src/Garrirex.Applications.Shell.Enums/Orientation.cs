/*
 * How an action strip lines up its buttons: across or down.
 */
namespace Garrirex.Applications.Shell.Enums
{
    public enum Orientation
    {
        Horizontal = 0,
        Vertical = 1
    }
}
