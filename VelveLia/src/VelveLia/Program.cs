using System;
using System.Windows.Forms;

namespace VelveLia
{
    /// <summary>
    /// The utilities program: opens the utility named on the command line,
    /// e.g. "VelveLia.exe UtilSimpleSort" or "VelveLia.exe WatchFolder 1".
    /// </summary>
    static class Program
    {
        // No licence check exists in this program, so it always runs as the evaluation (trial)
        // edition and the utilities keep their trial limits.
        const bool bEvaluation = true;

        [STAThread]
        static int Main(string[] args)
        {
            Application.EnableVisualStyles();
            string param = args.Length > 1 ? args[1] : string.Empty;
            Form form;
            switch (args.Length > 0 ? args[0] : string.Empty)
            {
                case "UtilRegex": form = new UtilRegex(bEvaluation); break;
                case "UtilRowHandling": form = new UtilRowHandling(bEvaluation); break;
                case "UtilSimpleSort": form = new UtilSimpleSort(bEvaluation); break;
                case "WatchFolder": form = new WatchFolder(param == string.Empty ? 0 : int.Parse(param)); break;
                case "Code128Param": form = new Code128Param(param); break;
                case "PDFMentsuke": form = new PDFMentsuke(new tagDataParam()); break;
                case "UtilPDFFile": form = new UtilPDFFile(bEvaluation); break;
                case "UtilPDFConvert": form = new UtilPDFConvert(bEvaluation); break;
                case "CustomJidoriDialog": form = new CustomJidoriDefine.CustomJidoriDialog(); break;
                default:
                    Console.Error.WriteLine("usage: VelveLia.exe UtilRegex|UtilRowHandling|UtilSimpleSort|WatchFolder [0-3]|Code128Param [parameters]|PDFMentsuke|UtilPDFFile|UtilPDFConvert|CustomJidoriDialog");
                    return 2;
            }
            DialogResult result = form.ShowDialog();
            if (form is Code128Param && result == DialogResult.OK)
            {
                Console.WriteLine(((Code128Param)form).ParameterText);
            }
            return 0;
        }
    }
}
