// Example of the 004 library (VelveLia), its caller's side: one subcommand per library job.
//   jan DIGITS OUT.bmp [ADDON5]        EAN-8/EAN-13 (with an EAN-5 add-on) to BMP
//   nw7 CODE OUT.bmp|- [METHOD]        NW7 (Codabar) to BMP, or "-" to print the code text
//   story|cell|path TAGGED.txt         inserts tagged text into a story, a table cell or a text
//                                      path of a document on the InDesign stand-in and prints
//                                      the result run by run
using System;
using System.IO;
using System.Linq;
using InDesignStandIn;
using VelveLia;
using JAN_BARCODE;
using NW7_BARCODE;

static class Program
{
    static int Main(string[] args)
    {
        // No arguments at all gives the empty string, which falls to the usage message and exit
        // code 2. The jan and nw7 cases need at least three arguments, and anything after the
        // fourth is ignored.
        switch (args.Length > 0 ? args[0] : "")
        {
            case "jan":
            {
                // A missing fourth argument leaves addon empty, so only the EAN-8 or EAN-13 symbol
                // is painted.
                string code = args[1], addon = args.Length > 3 ? args[3] : "";
                // The last argument is 2 when an add-on was given and 0 when it was not. Because
                // code and addon are passed by ref, the line printed next shows whatever values
                // PaintBarCode left in them, which may differ from the raw arguments.
                bool ok = JANBarCode.PaintBarCode(ref code, 0, false, args[2], 1, 0, "", ref addon, addon == "" ? 0 : 2);
                Console.WriteLine(ok ? "jan " + code + (addon == "" ? "" : " + " + addon) + " -> " + args[2] : "jan: rejected " + args[1]);
                return ok ? 0 : 1;
            }
            case "nw7":
            {
                // An output of "-" becomes an empty path, and the code text that comes back
                // through the ref argument is then printed in place of a file name.
                string text = "", path = args[2] == "-" ? "" : args[2];
                // A missing METHOD gives -1. The call below turns this into the flag false and the
                // value 0, while any METHOD of zero or more sets the flag and is passed as given.
                // A METHOD that is not an integer makes int.Parse throw.
                int method = args.Length > 3 ? int.Parse(args[3]) : -1;
                using (var nw7 = new NW7())
                {
                    bool ok = nw7.PaintNW7(true, "A", "A", ref text, args[1], 40, "", 0, path, 2, false, method >= 0, 0, 1, false, Math.Max(method, 0));
                    // On success this prints the code text when no file was written, or the source
                    // and target names when one was.
                    Console.WriteLine(!ok ? "nw7: rejected " + args[1] : path == "" ? text : "nw7 " + args[1] + " -> " + path);
                    return ok ? 0 : 1;
                }
            }
            case "story":
            case "cell":
            case "path":
                return Insert(args[0], File.ReadAllText(args[1]));
            default:
                Console.Error.WriteLine("usage: VelveLiaExample jan|nw7|story|cell|path ...");
                return 2;
        }
    }

    static int Insert(string target, string data)
    {
        ConvertJittaiSansyoToJittai.InitJittaiReference();
        var app = new Application();
        // Every insert runs against a fresh document holding a single text frame added at the end;
        // its story is the target of the story case and the run listing of the story and path
        // cases.
        var doc = ((Documents)app.Documents).Add();
        var frame = (TextFrame)doc.TextFrames.Add(null, InDesign.idLocationOptions.idAtEnd, null, null);
        frame.GeometricBounds = new double[] { 20, 20, 280, 190 };
        frame.Label = "本文";
        var story = (Story)frame.ParentStory;
        var log = new StreamWriter(Console.OpenStandardOutput()) { AutoFlush = true };
        // The insert calls fill these counters through ref. Only dataErr and noPath are printed,
        // and over and repair are passed only in the story case.
        int dataErr = 0, noPath = 0, tex = 0, over = 0, repair = 0;
        bool ok;
        var jidori = new CustomJidori(null);
        if (target == "story")
        {
            ok = SpicyTagStoryInsert.InsertString(app, doc, null, new tagDataParam(), story, frame, data, "", log, 1, ref dataErr, ref noPath, ref tex, ref over, ref repair, jidori);
        }
        else if (target == "cell")
        {
            var cell = new Cell();
            ok = SpicyTagCellInsert.InsertString(app, doc, frame, new Table(), null, new tagDataParam(), cell, data, log, 1, ref dataErr, ref noPath, ref tex, jidori);
            // From here on the run listing walks the cell's text instead of the frame's story, so
            // it shows what landed in the cell.
            story = cell.Text;
        }
        else
        {
            var line = new GraphicLine();
            // The path case inserts along a new, unplaced GraphicLine but still passes the frame's
            // story, and that story is what gets listed below.
            ok = SpicyTagTextPathInsert.InsertString(app, doc, null, new tagDataParam(), story, line, data, "", log, 1, ref dataErr, ref noPath, ref tex, jidori);
        }
        Console.WriteLine(target + ": " + (ok ? "inserted" : "failed") + ", dataErr " + dataErr + ", noPath " + noPath);
        foreach (var run in story.Runs())
        {
            // Attributes back at their unset value (restored after a tag) are left out.
            string attrs = string.Join(" ", run.Value.Where(a => !IsUnset(a.Value)).OrderBy(a => a.Key).Select(a => a.Key + "=" + Show(a.Value)));
            // Return and line-feed characters are shown as arrows, so each run stays on one
            // console line, followed by its remaining attributes sorted by name.
            Console.WriteLine("[" + run.Key.Replace("\r", "\u21b5").Replace("\n", "\u2193") + "] " + attrs);
        }
        foreach (Hyperlink link in doc.Hyperlinks)
        {
            // The destination is dynamic because it can be a URL destination, printed as its
            // address, or a text destination, printed as its bracketed contents.
            dynamic to = link.Destination;
            Console.WriteLine("hyperlink " + link.Name + ": [" + ((dynamic)((HyperlinkTextSource)link.Source).SourceText).Contents + "] -> "
                + (to is HyperlinkURLDestination ? to.DestinationURL : "[" + to.DestinationText.Contents + "]") + " " + link.Highlight + " " + link.BorderColor);
        }
        return ok ? 0 : 1;
    }

    static bool IsUnset(object value)
    {
        // Any non-string IConvertible counts as unset when it converts to zero. For example 0.0
        // and 0 are dropped while 12 is kept, and the string "0" is kept because strings only
        // count when empty.
        return value == null || value as string == "" || false.Equals(value) || (value is IConvertible && !(value is string) && Convert.ToDouble(value) == 0);
    }

    static string Show(object value)
    {
        // Anchored objects: a placed file with its bounds, a frame's text, an outline's text and fill.
        var rect = value as Rectangle;
        // The Count check stops a rectangle without a placed graphic from reaching Graphics[1];
        // such a rectangle falls through to the later checks.
        if (rect != null && rect.Graphics.Count > 0)
            return "{" + Path.GetFileName(((dynamic)rect.Graphics[1]).ItemLink.FilePath) + " " + string.Join(",", (object[])rect.GeometricBounds) + " " + rect.ExtractLabel("tkeyx") + "}";
        var frame = value as TextFrame;
        if (frame != null) return "{frame [" + frame.Contents + "] " + string.Join(",", (object[])frame.GeometricBounds) + "}";
        var outline = value as Polygon;
        if (outline != null) return "{outline [" + outline.OutlinedText + "] " + outline.FillColor + " " + outline.StrokeColor + "}";
        var item = value as Item;
        // Items that match none of the earlier cases print their name, and other values print
        // their plain string form.
        return item != null ? item.Name : Convert.ToString(value);
    }
}
