/*
 * Declares a delegate type that takes no arguments and returns nothing.
 */
namespace DesignCore.Control
{
    public delegate void DesignItemChange();
}
