/*
 * Delegate type for handlers that take a PassInfoEventArgs argument.
 */
namespace damanegar
{
    public delegate void PassInfoEventHandler(PassInfoEventArgs e);
}
