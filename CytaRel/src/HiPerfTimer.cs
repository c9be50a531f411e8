using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.ComponentModel;  // for the Win32Excecption

namespace CytaRel
{
    /// <summary>
    /// Measures elapsed time with the Windows performance counter. Duration reads correctly only
    /// after Start and then Stop.
    /// </summary>
    public class HiPerfTimer
    {
        private long startTime, stopTime;
        private long freq;

        [DllImport( "Kernel32.dll" )]
        private static extern bool QueryPerformanceCounter (  // Query Hi-res Counter
            out long lpPerformanceCount );                     // value

        [DllImport( "Kernel32.dll" )]
        private static extern bool QueryPerformanceFrequency (  // Query Counter Resolution
            out long lpFrequency );                              // value

        // Constructor - if no Highres counter exits, the 
        // constructor will throw a Win32 Exception
        public HiPerfTimer ()
        {
            startTime = 0;
            stopTime = 0;

            // Reads the tick frequency once, because Duration divides by it.
            if ( QueryPerformanceFrequency( out freq ) == false )
            {
                //high-performance counter not supported
                throw new Win32Exception();
            }
        }

        // Start the timer
        public void Start ()
        {
            // lets do the waiting threads there work
            Thread.Sleep( 0 );

            QueryPerformanceCounter( out startTime );
        }

        // Stop the timer
        public void Stop ()
        {
            QueryPerformanceCounter( out stopTime );
        }

        // Returns the duration of the timer (in seconds)
        public double Duration
        {
            get
            {
                // Ticks divided by ticks per second give seconds; 5000 ticks at 10000 per second
                // is 0.5.
                return ( double )( stopTime - startTime ) / ( double )freq;
            }
        }
    }
}
