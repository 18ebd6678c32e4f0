using System;

namespace Telbeno.Lmo.Common
{
    /// <summary>
    /// Process-wide timing and count figures; being static, every caller shares and overwrites the
    /// same values.
    /// </summary>
    public static class PerformanceTimer
    {
        // Define a static property to set the processs start time.
        public static DateTime DTProcessStart { get; set; }

        // Define a static property to set the processs end time.
        public static DateTime DTProcessEnd { get; set; }


        // Define a static property to start the time taken for pre processing
        public static DateTime PreprocessStart { get; set; }
        // Define a static property to set the end of the post process
        public static DateTime PostProcessEnd { get; set; }



        // Define a static property to start the time taken for service with the call
        public static DateTime ServiceStart { get; set; }
        // Define a static property to end when the service call is ended
        public static DateTime ServiceEnd { get; set; }

        
        //Track the number of Entities processed
        public static int NoOfEntities { get; set; }
        
        // Track the number of citations called
        public static int NoOfCitations { get; set; }

        // Track the number of signals updated
        public static int NoOfSignals { get; set; }

    }
}
