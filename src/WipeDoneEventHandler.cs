/*
 * Delegate type for handlers that take a WipeDoneEventArgs argument.
 */
namespace damanegar
{
    public delegate void WipeDoneEventHandler(WipeDoneEventArgs e);
}
