// InDesign stand-in: the text of a story as a list of characters, each with its own attributes.
// Characters, Paragraphs (split after "\r"), Lines (one per paragraph), InsertionPoints and Texts
// are views of that list; what is set on a view is kept on the characters it covers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace InDesignStandIn
{
    internal class Ch
    {
        public string S;
        public Dictionary<string, object> A;
    }

    public partial class Story
    {
        internal readonly List<Ch> Chars = new List<Ch>();
        internal readonly Dictionary<string, object> EndAttrs = new Dictionary<string, object>();
        readonly StoryPreference storyPreferences = new StoryPreference();
        public TextFrame Frame { get; internal set; }

        /// <summary>The text with each run of equal attributes, for reading results back.</summary>
        public IEnumerable<KeyValuePair<string, IDictionary<string, object>>> Runs()
        {
            var sb = new System.Text.StringBuilder();
            Dictionary<string, object> attrs = null;
            foreach (var c in Chars)
            {
                if (attrs != null && !(attrs.Count == c.A.Count && !attrs.Except(c.A).Any()))
                {
                    yield return new KeyValuePair<string, IDictionary<string, object>>(sb.ToString(), attrs);
                    sb.Clear();
                }
                attrs = c.A;
                sb.Append(c.S);
            }
            if (attrs != null) yield return new KeyValuePair<string, IDictionary<string, object>>(sb.ToString(), attrs);
        }

        /// <summary>An attribute of the n-th character (1-based), null when it was never set.</summary>
        public object Attribute(int n, string name)
        {
            object v;
            return Chars[n - 1].A.TryGetValue(name, out v) ? v : null;
        }

        internal Range All { get { return new Text().Of(this, 0, Chars.Count); } }

        protected override object GetValue(string name) { return All.Value(name); }
        protected override void Set(string name, object value) { All.Put(name, value); }

        public InDesign.Characters Characters { get { return All.Characters; } }
        public InDesign.Paragraphs Paragraphs { get { return All.Paragraphs; } }
        public InDesign.InsertionPoints InsertionPoints { get { return All.InsertionPoints; } }
        public InDesign.Lines Lines { get { return All.Lines; } }
        public InDesign.Texts Texts { get { return All.Texts; } }
        /// <summary>
        /// Always false in this stub, whereas InDesign reports true when the story's text runs past
        /// the end of its last frame.
        /// </summary>
        public bool Overflows { get { return false; } }
        public InDesign.StoryPreference StoryPreferences { get { return storyPreferences; } }
        public dynamic Contents { get { return All.Contents; } set { All.Contents = value; } }

        /// <summary>
        /// Each column here holds the whole story, repeated once per column of the frame (at least
        /// one, or one with no frame), whereas in InDesign each text column holds only the text
        /// composed into it.
        /// </summary>
        public InDesign.TextColumns TextColumns
        {
            get
            {
                var columns = new TextColumns();
                int n = Frame == null ? 1 : Math.Max(1, ((TextFramePreference)Frame.TextFramePreferences).TextColumnCount);
                for (int i = 0; i < n; i++) columns.Keep(new Text().Of(this, 0, Chars.Count));
                return columns;
            }
        }
    }

    /// <summary>Characters, paragraphs, lines, texts and insertion points: a range of a story.</summary>
    public abstract partial class Range : Item
    {
        internal Story Story;
        internal int Start, Length;
        readonly Dictionary<string, object> ipAttrs = new Dictionary<string, object>();

        internal Range Of(Story story, int start, int length)
        {
            Story = story;
            Start = start;
            Length = length;
            if (length == 0 && start > 0 && start < story.Chars.Count)
                foreach (var kv in story.Chars[start - 1].A) ipAttrs[kv.Key] = kv.Value;
            return this;
        }

        IEnumerable<Ch> Covered { get { return Story.Chars.Skip(Start).Take(Length); } }

        // An insertion point keeps its own attributes; at the end of the story they are the
        // story's typing attributes, so they last from one InsertionPoints[-1] to the next.
        Dictionary<string, object> IpAttrs { get { return Start >= Story.Chars.Count ? Story.EndAttrs : ipAttrs; } }

        // InDesign's own values of paragraph attributes never set.
        static readonly Dictionary<string, object> Defaults = new Dictionary<string, object>
        {
            { "LeftIndent", 0.0 }, { "RightIndent", 0.0 }, { "FirstLineIndent", 0.0 }, { "SpaceBefore", 0.0 }, { "SpaceAfter", 0.0 },
            { "HorizontalScale", 100.0 }, { "VerticalScale", 100.0 }, { "PointSize", 12.0 },
            { "Leading", InDesign.idLeading.idAuto }, { "AutoLeading", 175.0 },
        };

        internal object Value(string name)
        {
            object v;
            var first = Covered.FirstOrDefault();
            return (first != null ? first.A : IpAttrs).TryGetValue(name, out v) || Defaults.TryGetValue(name, out v) ? v : null;
        }

        internal void Put(string name, object value)
        {
            foreach (var c in Covered) c.A[name] = value;
            if (Length == 0 || Start + Length >= Story.Chars.Count) IpAttrs[name] = value;
        }

        protected override object GetValue(string name) { return Value(name); }
        protected override void Set(string name, object value) { Put(name, value); }

        internal void Insert(int at, string text, Dictionary<string, object> attrs, object anchored = null)
        {
            var elements = System.Globalization.StringInfo.GetTextElementEnumerator(text);
            var list = new List<Ch>();
            while (elements.MoveNext()) list.Add(new Ch { S = (string)elements.Current, A = new Dictionary<string, object>(attrs) });
            if (anchored != null) list.ForEach(c => c.A["Anchored"] = anchored);
            Story.Chars.InsertRange(at, list);
        }

        static string TextOf(object value)
        {
            if (value is Enum)
                return (InDesign.idSpecialCharacters)value == InDesign.idSpecialCharacters.idForcedLineBreak ? "\n" : "<" + value + ">";
            return Convert.ToString(value);
        }

        public dynamic Contents
        {
            get { return string.Concat(Covered.Select(c => c.S)); }
            set
            {
                var attrs = Length == 0 ? new Dictionary<string, object>(IpAttrs) : new Dictionary<string, object>(Story.Chars[Start].A);
                Story.Chars.RemoveRange(Start, Length);
                Insert(Start, TextOf(value), attrs);
            }
        }

        public int Index { get { return Start; } }
        public InDesign.Story ParentStory { get { return Story; } }

        public void Delete()
        {
            Story.Chars.RemoveRange(Start, Length);
        }

        public InDesign.Characters Characters
        {
            get
            {
                var list = new Characters();
                for (int i = Start; i < Start + Length; i++) list.Keep(new Character().Of(Story, i, 1));
                return list;
            }
        }

        /// <summary>The paragraphs overlapping the range; each ends after its "\r".</summary>
        internal List<int[]> ParagraphSpans()
        {
            var spans = new List<int[]>();
            int begin = 0;
            for (int i = 0; i < Story.Chars.Count; i++)
            {
                if (Story.Chars[i].S == "\r")
                {
                    spans.Add(new[] { begin, i + 1 - begin });
                    begin = i + 1;
                }
            }
            if (begin < Story.Chars.Count) spans.Add(new[] { begin, Story.Chars.Count - begin });
            return spans.Where(s => s[0] + s[1] > Start && s[0] <= Start + Math.Max(Length - 1, 0)).ToList();
        }

        public InDesign.Paragraphs Paragraphs
        {
            get
            {
                var list = new Paragraphs();
                foreach (var s in ParagraphSpans()) list.Keep(new Paragraph().Of(Story, s[0], s[1]));
                return list;
            }
        }

        public InDesign.Lines Lines
        {
            get
            {
                var list = new Lines();
                foreach (var s in ParagraphSpans()) list.Keep(new Line().Of(Story, s[0], s[1]));
                return list;
            }
        }

        public InDesign.InsertionPoints InsertionPoints
        {
            get
            {
                var list = new InsertionPoints();
                for (int i = Start; i <= Start + Length; i++) list.Keep(new InsertionPoint().Of(Story, i, 0));
                return list;
            }
        }

        public InDesign.Texts Texts
        {
            get
            {
                var list = new Texts();
                list.Keep(new Text().Of(Story, Start, Length));
                return list;
            }
        }

        /// <summary>The rectangles anchored in the range; Add on it anchors a new one there.</summary>
        public InDesign.Rectangles Rectangles
        {
            get
            {
                var list = new Rectangles { Anchor = this };
                foreach (var r in Covered.Select(c => c.A.ContainsKey("Anchored") ? c.A["Anchored"] : null).OfType<Rectangle>()) list.Keep(r);
                return list;
            }
        }

        /// <summary>
        /// Places a file at the range: an anchored graphic that keeps the file's path. A text file
        /// (tagged text) is not imported: the character keeps the file's text as PlacedText.
        /// </summary>
        public dynamic Place(string FileName, bool ShowingOptions)
        {
            var frame = new Rectangle();
            frame.Place(FileName, ShowingOptions);
            var attrs = new Dictionary<string, object>(Length == 0 ? IpAttrs : Story.Chars[Start].A);
            if (FileName.EndsWith(".txt")) attrs["PlacedText"] = System.IO.File.ReadAllText(FileName, System.Text.Encoding.GetEncoding("Shift-JIS"));
            Story.Chars.RemoveRange(Start, Length);
            Insert(Start, "\uFFFC", attrs, frame);
            return new object[] { frame };
        }

        /// <summary>
        /// The baseline of the range's first line from the frame top: the insets, the first
        /// line's ascent (the font's cell ascent at its point size) and the leading of the lines
        /// before it. No composition: a paragraph is one line.
        /// </summary>
        public dynamic Baseline
        {
            get
            {
                double top = 0;
                var frame = Story.Frame;
                if (frame != null)
                {
                    top = Convert.ToDouble(((object[])frame.GeometricBounds)[0]);
                    var inset = ((TextFramePreference)frame.TextFramePreferences).InsetSpacing as System.Collections.IEnumerable;
                    if (inset != null) top += Convert.ToDouble(inset.Cast<object>().First());
                }
                var spans = new Text().Of(Story, 0, Story.Chars.Count).ParagraphSpans();
                int line = spans.FindIndex(s => s[0] + s[1] > Start);
                for (int i = 0; i < line; i++) top += new Line().Of(Story, spans[i][0], spans[i][1]).LeadingPoints();
                return top + PointSizeOf(this) * Ascent(Value("AppliedFont"));
            }
        }

        static double PointSizeOf(Range r)
        {
            object size = r.Value("PointSize");
            return size == null ? 12 : Convert.ToDouble(size);
        }

        internal double LeadingPoints()
        {
            object leading = Value("Leading");
            if (leading != null && !(leading is InDesign.idLeading)) return Convert.ToDouble(leading);
            object auto = Value("AutoLeading");
            return PointSizeOf(this) * (auto == null ? 175 : Convert.ToDouble(auto)) / 100;
        }

        static double Ascent(object font)
        {
            string name = font == null ? null : font is string ? ((string)font).Split('\t')[0] : (string)((dynamic)font).Name;
            FontFamily family;
            try { family = string.IsNullOrEmpty(name) ? FontFamily.GenericSansSerif : new FontFamily(name); }
            catch (ArgumentException) { family = FontFamily.GenericSansSerif; }
            return (double)family.GetCellAscent(FontStyle.Regular) / family.GetEmHeight(FontStyle.Regular);
        }

        public void ApplyCharacterStyle(InDesign.CharacterStyle Using) { Put("AppliedCharacterStyle", Using); }
        /// <summary>
        /// ClearingOverrides is ignored: the style is only recorded and the characters keep their
        /// local attributes, whereas InDesign with true removes local formatting.
        /// </summary>
        public void ApplyParagraphStyle(InDesign.ParagraphStyle Using, bool ClearingOverrides) { Put("AppliedParagraphStyle", Using); }
    }

    public partial class Rectangles
    {
        internal Range Anchor;
    }

    public partial class TextFrame
    {
        readonly TextFramePreference textFramePreferences = new TextFramePreference();
        Story story;

        public InDesign.Story ParentStory { get { if (story == null) story = new Story { Frame = this }; return story; } }
        public InDesign.Characters Characters { get { return ParentStory.Characters; } }
        public InDesign.Lines Lines { get { return ParentStory.Lines; } }
        public dynamic Contents { get { return ParentStory.Contents; } set { ParentStory.Contents = value; } }
        /// <summary>
        /// Always false, as for Story, whereas InDesign reports true for a frame whose text does
        /// not fit.
        /// </summary>
        public bool Overflows { get { return false; } }
        public InDesign.TextFramePreference TextFramePreferences { get { return textFramePreferences; } }
        /// <summary>
        /// Empty in this stub, so the frame keeps its bounds; InDesign resizes the frame or its
        /// content by the fit option given.
        /// </summary>
        public void Fit(InDesign.idFitOptions Given) { }
        /// <summary>
        /// Does nothing here, whereas InDesign moves the item to the front of the stacking order.
        /// </summary>
        public void BringToFront(object Reference) { }
    }

    public partial class Cell
    {
        readonly Story story = new Story();

        public InDesign.Characters Characters { get { return story.Characters; } }
        public InDesign.Paragraphs Paragraphs { get { return story.Paragraphs; } }
        public InDesign.InsertionPoints InsertionPoints { get { return story.InsertionPoints; } }
        public InDesign.Lines Lines { get { return story.Lines; } }
        public InDesign.Texts Texts { get { return story.Texts; } }
        /// <summary>
        /// Always false here, whereas InDesign reports true for a cell whose text does not fit.
        /// </summary>
        public bool Overflows { get { return false; } }
        public dynamic Contents { get { return story.Contents; } set { story.Contents = value; } }
        public Story Text { get { return story; } }
    }
}

namespace InDesignStandIn
{
    public partial class Character
    {
        /// <summary>Reached late-bound, as on InDesign: the interop Character doesn't declare it.</summary>
        public short Jidori { get { return Get<short>("Jidori"); } set { Set("Jidori", value); } }
    }
}
