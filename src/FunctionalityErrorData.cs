/*
 * Data contract for one error record, written as an element named error in its own namespace, with
 * a lower-case wire name set on each member. No member has an Order, so the serializer writes the
 * members alphabetically rather than in declaration order.
 */
using System;
using System.Runtime.Serialization;

namespace Telbeno.Lmo.Common
{
    [DataContract(Name = "error", Namespace = "http://telbeno.lmo.service/instrumentationservice/error")]
    public class FunctionalityErrorData
    {
        [DataMember(Name = "functionality")]
        public string Functionality { get; set; }

        /// <summary>
        /// The wire name is user, so renaming the property does not change what is written.
        /// </summary>
        [DataMember(Name = "user")]
        public string UserId { get; set; }

        [DataMember(Name = "message")]
        public string Message { get; set; }

        [DataMember(Name = "stacktrace")]
        public string StackTrace { get; set; }

        [DataMember(Name = "timestamp")]
        public DateTime Timestamp { get; set; }

        [DataMember(Name = "appType")]
        public string AppType { get; set; }

        [DataMember(Name = "version")]
        public string LmoVersion { get; set; }

        [DataMember(Name = "officeversion")]
        public string OfficeVersion { get; set; }

        [DataMember(Name = "screenresolution")]
        public string ScreenResolution { get; set; }

        [DataMember(Name = "osversion")]
        public string OsVersion { get; set; }

        [DataMember(Name = "LNGUID")]
        public string LNGUID { get; set; }
    }
}
