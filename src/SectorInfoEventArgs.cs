/*
 * Event data carrying a current sector number and a total sector count, both read-only after
 * construction and exposed through CurrentSector and TotalSectors; no check relates one to the
 * other.
 */
using System;

namespace damanegar
{
    public class SectorInfoEventArgs : System.EventArgs
    {
        readonly int cSector;
        readonly int tSectors;

        public SectorInfoEventArgs(int currentSector, int totalSectors)
        {
            this.cSector = currentSector;
            this.tSectors = totalSectors;
        }

        public int CurrentSector
        {
            get
            {
                return cSector;
            }
        }

        public int TotalSectors
        {
            get
            {
                return tSectors;
            }
        }
    }
}
