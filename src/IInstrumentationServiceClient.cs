using System.Collections.ObjectModel;

namespace Telbeno.Lmo.Common
{
    /// <summary>
    /// IInstrumentation service client.
    /// </summary>
    public interface IInstrumentationServiceClient
    {
        /// <summary>
        /// Invokes the service-call to log the specified activity associated with the IDMHandle.
        /// </summary>
        /// <param name="logData">The collection of log data objects that store the activity data.</param>
        void InstrumentLog(Collection<InstrumentationData> logData);

        /// <summary>
        /// Invokes the service-call to log the specified activity associated with the IDMHandle.
        /// </summary>
        /// <param name="logData">The log data object that stores the activity data.</param>
        void InstrumentLog(InstrumentationData logData);

        /// <summary>
        /// Invokes the service-call to log the specified activity in the correct order.
        /// </summary>
        /// <param name="logData">The collection of log data objects that store the activity data.</param>
        void InstrumentLogSync(Collection<InstrumentationData> logData);

        /// <summary>
        /// Invokes the service-call to log the specified activity in the correct order.
        /// </summary>
        /// <param name="logData">The log data object that stores the activity data.</param>
        void InstrumentLogSync(InstrumentationData logData);

        /// <summary>
        /// Invokes the service-call to log the specified activity error associated with the IDMHandle.
        /// </summary>
        /// <param name="errorData">The error data object that stores the activity error data.</param>
        void InstrumentError(FunctionalityErrorData errorData);
    }
}
