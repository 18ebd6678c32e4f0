using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Threading;

namespace Telbeno.Lmo.Common
{
    /// <summary>
    /// Class to encapsulate Async-activity related utility methods.
    /// </summary>
    public static class AsyncUtilities
    {
        /// <summary>
        /// Create a new background worker.
        /// </summary>
        /// <param name="backgroundWorker">Existing background worker that will be destroyed.</param>
        [SuppressMessage("Microsoft.Design", "CA1045:DoNotPassTypesByReference", MessageId = "0#")]
        public static void CreateNewBackgroundWorker(ref BackgroundWorker backgroundWorker)
        {
            // The old worker is cancelled and disposed before it is replaced, so a caller keeping
            // the same ref never holds two live workers.
            if (backgroundWorker != null)
            {
                if (backgroundWorker.WorkerSupportsCancellation)
                {
                    // CancelAsync only sets a flag; the DoWork code must check
                    // CancellationPending, and it may still be running after Dispose.
                    backgroundWorker.CancelAsync();
                }

                backgroundWorker.Dispose();
                backgroundWorker = null;
            }

            // Marshalling problem fix
            if (SynchronizationContext.Current == null && UIThreadSynchronization.Context != null)
            {
                SynchronizationContext.SetSynchronizationContext(UIThreadSynchronization.Context);
            }

            // Cancellation is always enabled, so a later call to either helper can cancel this
            // worker.
            backgroundWorker = new BackgroundWorker { WorkerSupportsCancellation = true };
        }

        /// <summary>
        /// Destroy an existing background worker.
        /// </summary>
        /// <param name="backgroundWorker">Existing background worker that will be destroyed.</param>
        [SuppressMessage("Microsoft.Design", "CA1045:DoNotPassTypesByReference", MessageId = "0#")]
        public static void ClearBackgroundWorker(ref BackgroundWorker backgroundWorker)
        {
            // Null is accepted and left as null, so calling this twice does nothing the second
            // time.
            if (backgroundWorker != null)
            {
                if (backgroundWorker.WorkerSupportsCancellation)
                {
                    backgroundWorker.CancelAsync();
                }

                backgroundWorker.Dispose();
                backgroundWorker = null;
            }
        }
    }
}
