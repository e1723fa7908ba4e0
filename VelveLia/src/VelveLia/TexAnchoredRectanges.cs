using System.IO;
using System.Text.RegularExpressions;

namespace VelveLia
{
    /// <summary>
    /// An inline rectangle holding a placed TeX EPS image, with the image's height in points read
    /// from the %%BoundingBox of the linked EPS file. Success is false when the file can't be read
    /// or has no bounding box.
    /// </summary>
    public class TexAnchoredRectanges
    {
        public InDesign.Rectangle Rectangle { get; private set; }

        public bool Success { get; private set; }

        public int Height { get; private set; }

        public TexAnchoredRectanges(InDesign.Rectangle rect, object filePath)
        {
            Rectangle = rect;
            string path = filePath as string;
            if (string.IsNullOrEmpty(path) || !File.Exists(path)) return;
            using (var reader = new StreamReader(path, System.Text.Encoding.ASCII))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    Match m = Regex.Match(line, @"^%%BoundingBox:\s*(-?\d+)\s+(-?\d+)\s+(-?\d+)\s+(-?\d+)");
                    if (m.Success)
                    {
                        Height = int.Parse(m.Groups[4].Value) - int.Parse(m.Groups[2].Value);
                        Success = true;
                        return;
                    }
                }
            }
        }
    }
}
