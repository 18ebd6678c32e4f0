/*
 * Data contract for one log record, written as an element named logEntry in its own namespace.
 * Every member has an explicit Name and Order, so the element names and their sequence come from
 * the attributes and not from the property names or the declaration order. The class holds only
 * data.
 */
using System;
using System.Runtime.Serialization;

namespace Telbeno.Lmo.Common
{
    /// <summary>
    /// Changing Name or Namespace here changes the root element that a receiver must expect.
    /// </summary>
    [DataContract(Name = "logEntry", Namespace = "http://telbeno.lmo.service/instrumentationservice/logEntry")]
    public class InstrumentationData
    {
        [DataMember(Name = "Functionality", Order = 1)]
        public String Functionality { get; set; }

        [DataMember(Name = "Category", Order = 2)]
        public String Category { get; set; }

        [DataMember(Name = "UserId", Order = 3)]
        public String UserId { get; set; }

        [DataMember(Name = "ScreenResolution", Order = 4)]
        public String ScreenResolution { get; set; }

        [DataMember(Name = "LmoVersion", Order = 5)]
        public String LmoVersion { get; set; }

        [DataMember(Name = "Details", Order = 6)]
        public String Details { get; set; }

        [DataMember(Name = "LNGUID", Order = 7)]
        public String LNGUID { get; set; }

        [DataMember(Name = "Ip", Order = 8)]
        public String Ip { get; set; }

        /// <summary>
        /// Written under the name BeginDate, not the property name, so renaming the property leaves
        /// the wire name unchanged.
        /// </summary>
        [DataMember(Name = "BeginDate", Order = 10)]
        public DateTime BeginTimeStamp { get; set; }

        [DataMember(Name = "AppType", Order = 11)]
        public String AppType { get; set; }

        [DataMember(Name = "WebId", Order = 12)]
        public String WebId { get; set; }

        [DataMember(Name = "OS", Order = 13)]
        public String OS { get; set; }

        /// <summary>
        /// EndTimeStamp (order 14) and Timestamp (order 22) are separate members, each written on
        /// its own.
        /// </summary>
        [DataMember(Name = "EndTimeStamp", Order = 14)]
        public DateTime EndTimeStamp { get; set; }

        [DataMember(Name = "HostName", Order = 15)]
        public String HostName { get; set; }

        [DataMember(Name = "Resource", Order = 16)]
        public String Resource { get; set; }

        [DataMember(Name = "Citation", Order = 17)]
        public String Citation { get; set; }

        [DataMember(Name = "ContentType", Order = 18)]
        public String ContentType { get; set; }

        [DataMember(Name = "DocIdPage", Order = 19)]
        public String DocIdPage { get; set; }

        [DataMember(Name = "HomeCSI", Order = 20)]
        public String HomeCSI { get; set; }

        [DataMember(Name = "OfficeVersion", Order = 21)]
        public String OfficeVersion { get; set; }

        [DataMember(Name = "Timestamp", Order = 22)]
        public DateTime Timestamp { get; set; }

        [DataMember(Name = "InstalledComponents", Order = 23)]
        public String InstalledComponents { get; set; }

        [DataMember(Name = "ComputerId", Order = 24)]
        public String ComputerId { get; set; }

        [DataMember(Name = "ClientUsed", Order = 25)]
        public String ClientUsed { get; set; }
    }
}
