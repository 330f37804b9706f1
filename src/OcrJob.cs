using Newtonsoft.Json;
using System;

namespace minoTec
{
    /// <summary>
    /// The states a job passes through on the server. Every state below ConversionFailed means the
    /// job is not finished yet; ConversionFailed and Converted are both final.
    /// </summary>
    public enum OcrJobStatus
    {
        Created,
        FileUploaded,
        Scheduled,
        Processing,
        ConversionFailed,
        Converted
    }

    /// <summary>
    /// An OCR job as the server's REST API sends and takes it. Options left null are not written
    /// to the text boxes, and the server leaves them unset.
    /// </summary>
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class OcrJob
    {
        public int Id { get; set; }
        public string Descr { get; set; }
        public bool? Autostart { get; set; }
        public bool? Deskew { get; set; }
        public bool? RemoveHolePunch { get; set; }
        public bool? AutoOrientation { get; set; }
        public bool? DetectBarcodes { get; set; }
        public string RecognitionLanguages { get; set; }
        public int? NrOfOCRThreads { get; set; }

        public OcrJobStatus Status { get; set; }
        public DateTime Started { get; set; }
        public DateTime Finished { get; set; }
        public int NumberOfPages { get; set; }
        public string ErrorDescription { get; set; }
    }
}
