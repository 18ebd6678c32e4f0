namespace Telbeno.Lmo.Common
{
    using System.Threading;
    using System.Windows;
    using System.Windows.Threading;

    /// <summary>
    /// UI Thread Synchronization.
    /// </summary>
    public static class UIThreadSynchronization
    {        
        #region Public Properties

        /// <summary>
        /// Gets or sets Dispatcher.
        /// </summary>        
        public static Dispatcher Dispatcher { get; set; }

        /// <summary>
        /// Gets or sets the context under which a UIThreadSynchronization class will be running.
        /// </summary>        
        public static SynchronizationContext Context { get; set; }
        #endregion
    }
}
