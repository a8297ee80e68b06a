/*
 * Delegate type for handlers that take a WipeErrorEventArgs argument.
 */
namespace damanegar
{
    public delegate void WipeErrorEventHandler(WipeErrorEventArgs e);
}
