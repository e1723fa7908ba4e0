// InDesign stand-in: frames anchored at an insertion point, text made into outlines, the
// transparency (drop shadow) settings of a page item, and fitting a frame to a placed EPS.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace InDesignStandIn
{
    public partial class TextFrames
    {
        internal Range Anchor;
    }

    public abstract partial class Range
    {
        /// <summary>The text frames anchored in the range; Add on it anchors a new one there.</summary>
        public InDesign.TextFrames TextFrames
        {
            get
            {
                var list = new TextFrames { Anchor = this };
                foreach (var f in Story.Chars.Skip(Start).Take(Length).Select(c => c.A.ContainsKey("Anchored") ? c.A["Anchored"] : null).OfType<TextFrame>()) list.Keep(f);
                return list;
            }
        }

        /// <summary>The range's text as one inline polygon that keeps the text it was made of.</summary>
        public InDesign.Objects CreateOutlines(bool DeleteOriginal)
        {
            var outline = new Polygon { OutlinedText = (string)Contents };
            outline.AnchoredObjectSettings.AnchoredPosition = InDesign.idAnchorPosition.idInlinePosition;
            var attrs = new Dictionary<string, object>(Story.Chars[Start].A);
            if (DeleteOriginal) Story.Chars.RemoveRange(Start, Length);
            Insert(Start, "\uFFFC", attrs, outline);
            var objects = new Objects();
            objects.Keep(outline);
            return objects;
        }
    }

    public abstract partial class PageItem
    {
        public InDesign.TransparencySetting TransparencySettings { get; } = new TransparencySetting();
        public dynamic FillColor { get; set; }
        public double FillTint { get; set; }
        public dynamic StrokeColor { get; set; }
        public double StrokeTint { get; set; }
    }

    public partial class Polygon
    {
        public string OutlinedText { get; internal set; }
        public dynamic StrokeWeight { get; set; }
    }

    public partial class Rectangle
    {
        /// <summary>Frame to content: the size of the placed EPS's bounding box, from the frame's top left.</summary>
        public void Fit(InDesign.idFitOptions Given)
        {
            string path = Graphics.Count == 0 ? null : (string)((dynamic)Graphics[1]).ItemLink.FilePath;
            if (Given != InDesign.idFitOptions.idFrameToContent || path == null || !File.Exists(path)) return;
            var box = Regex.Match(File.ReadAllText(path), @"%%BoundingBox:\s*(-?\d+)\s+(-?\d+)\s+(-?\d+)\s+(-?\d+)");
            if (!box.Success) return;
            var b = ((object[])GeometricBounds).Select(Convert.ToDouble).ToArray();
            var v = Enumerable.Range(1, 4).Select(i => double.Parse(box.Groups[i].Value)).ToArray();
            GeometricBounds = new[] { b[0], b[1], b[0] + v[3] - v[1], b[1] + v[2] - v[0] };
        }
    }

    public class TransparencySetting : Item, InDesign.TransparencySetting
    {
        public InDesign.BlendingSetting BlendingSettings { get; } = new BlendingSetting();
        public InDesign.DropShadowSetting DropShadowSettings { get; } = new DropShadowSetting();
    }

    public class BlendingSetting : Item, InDesign.BlendingSetting
    {
        public double Opacity { get; set; } = 100;
    }

    public class DropShadowSetting : Item, InDesign.DropShadowSetting
    {
        public dynamic Distance { get; set; }
        public double Angle { get; set; }
        public InDesign.idShadowMode Mode { get; set; }
        public InDesign.idBlendMode BlendMode { get; set; }
        public double Opacity { get; set; }
        public dynamic XOffset { get; set; }
        public dynamic YOffset { get; set; }
        public double Noise { get; set; }
        public double Spread { get; set; }
        public dynamic EffectColor { get; set; }
    }
}
