/*
 * Holds one uploaded file's raw bytes with its name, previous name, extension and an optional
 * LeadId.
 */
using System;

namespace ObtaRel.Shared.ReportModels
{
    public class UploadedFile
    {
        public Guid Id { get; set; }
        public string FileName { get; set; }
        public byte[] FileContent { get; set; }
        public string OldFileName { get; set; }
        public Guid? LeadId { get; set; }
        public string Extension { get; set; }
    }
}
