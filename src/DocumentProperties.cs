/*
 * Describes an open document with six data members: its Guid id, the Office application type and
 * version, a name, the current operation and a mail compose flag. Each stays at its default, such
 * as Guid.Empty for DocumentId, until set.
 */
using System;
using System.Runtime.Serialization;

namespace Telbeno.Lmo.Common
{
    [Serializable]
    [DataContract]
    public class DocumentProperties
    {
        /// <summary>
        /// Gets or sets the unique identifier for the document.
        /// </summary>
        [DataMember]
        public Guid DocumentId
        {
            get;
            set;
        }

        [DataMember]
        public OfficeAppType AppType
        {
            get;
            set;
        }

        [DataMember]
        public string OfficeVersion
        {
            get;
            set;
        }

        [DataMember]
        public string Name
        {
            get;
            set;
        }

        [DataMember]
        public string CurrentOperation
        {
            get;
            set;
        }
		
		[DataMember]
        public bool MailComposeMode
        {
            get;
            set;
        }
    }
}
