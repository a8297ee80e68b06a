/*
 * Event data wrapping one exception, stored once by the constructor and read through WipeError; a
 * null argument is kept as null.
 */
using System;

namespace damanegar
{
    public class WipeErrorEventArgs : System.EventArgs
    {
        readonly Exception e;

        public WipeErrorEventArgs(Exception error)
        {
            this.e = error;
        }

        public Exception WipeError
        {
            get
            {
                return e;
            }
        }
    }
}
