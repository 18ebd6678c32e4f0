/*
 * Lets a list of ContentType items serialize as one data-contract collection.
 */
using System.Runtime.Serialization;
using System.Collections.ObjectModel;

namespace Telbeno.Lmo.Common
{
    [CollectionDataContract]
     public class ContentTypeCollection : Collection<ContentType>
    { }

}
