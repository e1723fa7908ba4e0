// Example of the 004 library (VelveLia), its caller's side: one subcommand per library job.
//   jan DIGITS OUT.bmp [ADDON5]        EAN-8/EAN-13 (with an EAN-5 add-on) to BMP
//   nw7 CODE OUT.bmp|- [METHOD]        NW7 (Codabar) to BMP, or "-" to print the code text
using System;
using JAN_BARCODE;
using NW7_BARCODE;

static class Program
{
    static int Main(string[] args)
    {
        switch (args.Length > 0 ? args[0] : "")
        {
            case "jan":
            {
                string code = args[1], addon = args.Length > 3 ? args[3] : "";
                bool ok = JANBarCode.PaintBarCode(ref code, 0, false, args[2], 1, 0, "", ref addon, addon == "" ? 0 : 2);
                Console.WriteLine(ok ? "jan " + code + (addon == "" ? "" : " + " + addon) + " -> " + args[2] : "jan: rejected " + args[1]);
                return ok ? 0 : 1;
            }
            case "nw7":
            {
                string text = "", path = args[2] == "-" ? "" : args[2];
                int method = args.Length > 3 ? int.Parse(args[3]) : -1;
                using (var nw7 = new NW7())
                {
                    bool ok = nw7.PaintNW7(true, "A", "A", ref text, args[1], 40, "", 0, path, 2, false, method >= 0, 0, 1, false, Math.Max(method, 0));
                    Console.WriteLine(!ok ? "nw7: rejected " + args[1] : path == "" ? text : "nw7 " + args[1] + " -> " + path);
                    return ok ? 0 : 1;
                }
            }
            default:
                Console.Error.WriteLine("usage: VelveLiaExample jan|nw7 ...");
                return 2;
        }
    }
}
