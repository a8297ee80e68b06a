/*
 * Event data carrying a current pass number and a total pass count, both set by the constructor;
 * cPass is also a public field and can be changed afterwards, while tPass cannot.
 */
using System;

namespace damanegar
{
    public class PassInfoEventArgs : System.EventArgs
    {
        public int cPass;
        readonly int tPass;
        public PassInfoEventArgs(int currentPass, int totalPasses)
        {
            this.cPass = currentPass;
            this.tPass = totalPasses;
        }

        public int CurrentPass
        {
            get
            {
                return cPass;
            }
        }

        public int TotalPasses
        {
            get
            {
                return tPass;
            }
        }
    }
}
