/*
 * Delegate type for handlers that take a SectorInfoEventArgs argument.
 */
namespace damanegar
{
    public delegate void SectorInfoEventHandler(SectorInfoEventArgs e);
}
