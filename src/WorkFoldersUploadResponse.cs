/*
 * Holds the result of one work folder upload; IsSuccess is text rather than a boolean flag.
 */
namespace Telbeno.Lmo.Common
{
    public class WorkFoldersUploadResponse
    {
        public string DocumentName { get; set; }

        public string FileID { get; set; }

        public string ETag { get; set; }

        public string FolderId { get; set; }

        public string IsSuccess { get; set; }
    }
}
