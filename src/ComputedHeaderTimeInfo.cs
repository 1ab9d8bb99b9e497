/*
 * Plain value type grouping an acquisition timestamp, a microsecond count and three double
 * readings.
 */
using System;

namespace QUADATRA
{
    public struct ComputedHeaderTimeInfo
    {
        public DateTime AcqTime;
        public int AcqMicroSecond;
        public double AD_SystemV;
        public double AD_P11V;
        public double AD_N11V;
    }
}
