/*
 * Event argument types for reporting results, errors, text messages and progress. Each one is a
 * plain property bag derived from EventArgs and has no behaviour of its own.
 */
namespace VelveLia
{
    using System;
    using iTextSharp.text.pdf;
    using System.Resources;



    public class SuccessCompleteArgs : EventArgs
    {
        public int TotalPage { get; set; }
        public int OverSet { get; set; }
        public int FileNotFound { get; set; }
        public int NoConvert { get; set; }
        public int NoIta { get; set; }
    }

    public class ErrorCompleteArgs : EventArgs
    {
        public bool Abort { get; set; }
        public string ErrorMessage { get; set; }
    }

    public class FlowMessageArgs : EventArgs
    {
        public string Message { get; set; }
    }

    public class BatchInfoMessage : EventArgs
    {
        public string Message { get; set; }
    }

    public class ProgressIndicateArgs : EventArgs
    {
        /// <summary>
        /// Both values default to zero, so an args object created without setting them reports an
        /// empty progress range.
        /// </summary>
        public int NPos { get; set; } = 0;
        public int NMax { get; set; } = 0;
    }
}
