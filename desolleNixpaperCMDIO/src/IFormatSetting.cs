/*
 * Read-only format strings for the date, time and counter values.
 */
using System;

namespace de.solleNix.paperCMD.IO
{
    public interface IFormatSetting
    {
        String DateFormat { get; }
        
        String TimeFormat { get; }

        String CounterFormat { get; }
    }
}
