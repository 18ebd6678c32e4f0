/*
 * Holds the result of one clause bank upload; IsSuccess is text, not a true or false flag.
 */
namespace Telbeno.Lmo.Common
{
    public class ClauseBankUploadResponse
    {
        public string DocumentName { get; set; }

        public string FileID { get; set; }

        public string ETag { get; set; }

        public string FolderId { get; set; }

        public string IsSuccess { get; set; }
    }
}
