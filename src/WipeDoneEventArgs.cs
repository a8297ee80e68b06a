/*
 * Event data with no fields; raising it signals the event and carries nothing more.
 */
using System;

namespace damanegar
{
    public class WipeDoneEventArgs : System.EventArgs
    {
        public WipeDoneEventArgs()
        {

        }
    }
}
