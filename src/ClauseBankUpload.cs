/*
 * Carries the name, target folder, file identity, ETag and content of one clause bank document
 * upload, all as unchecked strings.
 */
namespace Telbeno.Lmo.Common
{
    public class ClauseBankUpload
    {
        public string DocFullName { get; set; }

        public string FolderId { get; set; }

        public string FileTitle { get; set; }

        public string FileID { get; set; }

        public string ETag { get; set; }

        public string DocContent { get; set; }
    }
}
