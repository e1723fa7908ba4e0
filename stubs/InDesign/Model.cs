// InDesign stand-in: documents, pages, styles, page items and matrices of the in-memory model.
// No layout and no rendering: bounds are kept as set and changed only by Transform.
using System;
using System.Collections.Generic;
using System.Linq;

namespace InDesignStandIn
{
    public partial class Application
    {
        readonly Documents documents = new Documents();
        readonly ScriptPreference scriptPreferences = new ScriptPreference();

        public InDesign.Documents Documents { get { return documents; } }
        public InDesign.TransformationMatrices TransformationMatrices { get { return new TransformationMatrices(); } }
        public InDesign.ScriptPreference ScriptPreferences { get { return scriptPreferences; } }
        public InDesign.Document ActiveDocument
        {
            // With nothing set, this gives the last document added, or null when there are none.
            // InDesign gives no null here; it raises an error when no document is open.
            get { return Get<InDesign.Document>("ActiveDocument") ?? (documents.Count > 0 ? (InDesign.Document)documents.LastItem() : null); }
            set { Set("ActiveDocument", value); }
        }
    }

    public partial class Documents
    {
        /// <summary>A new document with one page and one layer.</summary>
        public Document Add()
        {
            var doc = Keep(new Document { Name = "Untitled-" + (Count + 1) });
            doc.pages.Add(InDesign.idLocationOptions.idAtEnd, null);
            doc.layers.Keep(new Layer { Name = "Layer 1" });
            return doc;
        }
    }

    public partial class Document
    {
        internal readonly Pages pages = new Pages();
        internal readonly Layers layers = new Layers();
        internal readonly TextFrames textFrames = new TextFrames();
        public readonly ObjectStyles ObjectStyleList = new ObjectStyles();
        public readonly ObjectStyleGroups ObjectStyleGroupList = new ObjectStyleGroups();
        public readonly ParagraphStyles ParagraphStyleList = new ParagraphStyles();
        public readonly ParagraphStyleGroups ParagraphStyleGroupList = new ParagraphStyleGroups();
        public readonly CharacterStyles CharacterStyleList = new CharacterStyles();
        public readonly CharacterStyleGroups CharacterStyleGroupList = new CharacterStyleGroups();
        public readonly CellStyles CellStyleList = new CellStyles();
        public readonly CellStyleGroups CellStyleGroupList = new CellStyleGroups();
        public readonly TableStyles TableStyleList = new TableStyles();
        public readonly TableStyleGroups TableStyleGroupList = new TableStyleGroups();

        public bool Closed { get; private set; }
        /// <summary>
        /// Gives the document name, not the full path of the saved file that InDesign reports.
        /// </summary>
        public string FullName { get { return Name; } }
        public InDesign.Pages Pages { get { return pages; } }
        public InDesign.Layers Layers { get { return layers; } }
        public InDesign.TextFrames TextFrames { get { return textFrames; } }
        public InDesign.ObjectStyles ObjectStyles { get { return ObjectStyleList; } }
        public InDesign.ObjectStyleGroups ObjectStyleGroups { get { return ObjectStyleGroupList; } }
        public InDesign.ParagraphStyles ParagraphStyles { get { return ParagraphStyleList; } }
        public InDesign.ParagraphStyleGroups ParagraphStyleGroups { get { return ParagraphStyleGroupList; } }
        public InDesign.CharacterStyles CharacterStyles { get { return CharacterStyleList; } }
        public InDesign.CharacterStyleGroups CharacterStyleGroups { get { return CharacterStyleGroupList; } }
        public InDesign.CellStyles CellStyles { get { return CellStyleList; } }
        public InDesign.CellStyleGroups CellStyleGroups { get { return CellStyleGroupList; } }
        public InDesign.TableStyles TableStyles { get { return TableStyleList; } }
        public InDesign.TableStyleGroups TableStyleGroups { get { return TableStyleGroupList; } }

        /// <summary>
        /// Only sets Closed. The arguments are ignored, nothing is saved, and the document stays in
        /// Documents, whereas InDesign saves as asked and removes the document from the collection.
        /// </summary>
        public void Close(InDesign.idSaveOptions Saving, object SavingIn, string VersionComments, bool ForceSave)
        {
            Closed = true;
        }
    }

    public partial class Pages
    {
        /// <summary>
        /// At and Reference are ignored, so each page is appended at the end and named by its
        /// count.
        /// </summary>
        public InDesign.Page Add(InDesign.idLocationOptions At, object Reference)
        {
            return Keep(new Page { Name = (Count + 1).ToString() });
        }
    }

    public partial class Page
    {
        internal readonly Rectangles rectangles = new Rectangles();
        internal readonly Ovals ovals = new Ovals();
        internal readonly Polygons polygons = new Polygons();
        internal readonly GraphicLines graphicLines = new GraphicLines();
        internal readonly TextFrames textFrames = new TextFrames();

        /// <summary>The items of the applied master page, as MasterPageItems shows them.</summary>
        public readonly Objects MasterItems = new Objects();

        public dynamic MasterPageItems { get { return MasterItems; } }
        public InDesign.Ovals Ovals { get { return ovals; } }
        public InDesign.Rectangles Rectangles { get { return rectangles; } }
        public InDesign.GraphicLines GraphicLines { get { return graphicLines; } }
        public InDesign.TextFrames TextFrames { get { return textFrames; } }
        public InDesign.Polygons Polygons { get { return polygons; } }
    }

    public partial class TextFrames
    {
        /// <summary>
        /// Layer, At, Reference and WithProperties are ignored, so no properties are applied to the
        /// new frame, unlike InDesign.
        /// </summary>
        public InDesign.TextFrame Add(object Layer, InDesign.idLocationOptions At, object Reference, object WithProperties)
        {
            var frame = Keep(new TextFrame());
            frame.Parent = this;
            if (Anchor != null) Anchor.Insert(Anchor.Start, "\uFFFC", new Dictionary<string, object>(), frame);
            return frame;
        }
    }

    public partial class Rectangles
    {
        /// <summary>A new rectangle; on an insertion point's Rectangles it is anchored inline there.</summary>
        public InDesign.Rectangle Add(object Layer, InDesign.idLocationOptions At, object Reference)
        {
            var rect = Keep(new Rectangle());
            rect.Parent = this;
            if (Anchor != null)
            {
                rect.AnchoredObjectSettings.AnchoredPosition = InDesign.idAnchorPosition.idInlinePosition;
                Anchor.Insert(Anchor.Start, "\uFFFC", new Dictionary<string, object>(), rect);
            }
            return rect;
        }
    }

    public partial class ObjectStyleGroup
    {
        public readonly ObjectStyles ObjectStyleList = new ObjectStyles();
        public readonly ObjectStyleGroups ObjectStyleGroupList = new ObjectStyleGroups();
        public InDesign.ObjectStyles ObjectStyles { get { return ObjectStyleList; } }
        public InDesign.ObjectStyleGroups ObjectStyleGroups { get { return ObjectStyleGroupList; } }
    }

    public partial class ParagraphStyleGroup
    {
        public readonly ParagraphStyles ParagraphStyleList = new ParagraphStyles();
        public readonly ParagraphStyleGroups ParagraphStyleGroupList = new ParagraphStyleGroups();
        public InDesign.ParagraphStyles ParagraphStyles { get { return ParagraphStyleList; } }
        public InDesign.ParagraphStyleGroups ParagraphStyleGroups { get { return ParagraphStyleGroupList; } }
    }

    public partial class CharacterStyleGroup
    {
        public readonly CharacterStyles CharacterStyleList = new CharacterStyles();
        public readonly CharacterStyleGroups CharacterStyleGroupList = new CharacterStyleGroups();
        public InDesign.CharacterStyles CharacterStyles { get { return CharacterStyleList; } }
        public InDesign.CharacterStyleGroups CharacterStyleGroups { get { return CharacterStyleGroupList; } }
    }

    public partial class CellStyleGroup
    {
        public readonly CellStyles CellStyleList = new CellStyles();
        public readonly CellStyleGroups CellStyleGroupList = new CellStyleGroups();
        public InDesign.CellStyles CellStyles { get { return CellStyleList; } }
        public InDesign.CellStyleGroups CellStyleGroups { get { return CellStyleGroupList; } }
    }

    public partial class TableStyleGroup
    {
        public readonly TableStyles TableStyleList = new TableStyles();
        public readonly TableStyleGroups TableStyleGroupList = new TableStyleGroups();
        public InDesign.TableStyles TableStyles { get { return TableStyleList; } }
        public InDesign.TableStyleGroups TableStyleGroups { get { return TableStyleGroupList; } }
    }

    public partial class AnchoredObjectSetting
    {
        public AnchoredObjectSetting()
        {
            Set("AnchorXoffset", 0d);
            Set("AnchorYoffset", 0d);
        }
    }

    /// <summary>An affine matrix [a b c d tx ty]: x' = a x + c y + tx, y' = b x + d y + ty.</summary>
    public partial class TransformationMatrix
    {
        public double[] Values = { 1, 0, 0, 1, 0, 0 };

        public InDesign.TransformationMatrix RotateMatrix(object ByAngle, object ByCosine, object BySine)
        {
            double cos, sin;
            if (ByAngle != null && ByAngle != Type.Missing)
            {
                double r = Convert.ToDouble(ByAngle) * Math.PI / 180;
                cos = Math.Cos(r);
                sin = Math.Sin(r);
            }
            else
            {
                cos = Convert.ToDouble(ByCosine);
                sin = Convert.ToDouble(BySine);
            }
            // Counterclockwise on the page, whose y axis points down.
            return Then(new[] { cos, -sin, sin, cos, 0, 0 });
        }

        internal TransformationMatrix Then(double[] m)
        {
            var v = Values;
            return new TransformationMatrix
            {
                Values = new[]
                {
                    v[0] * m[0] + v[1] * m[2], v[0] * m[1] + v[1] * m[3],
                    v[2] * m[0] + v[3] * m[2], v[2] * m[1] + v[3] * m[3],
                    v[4] * m[0] + v[5] * m[2] + m[4], v[4] * m[1] + v[5] * m[3] + m[5],
                },
            };
        }
    }

    public partial class TransformationMatrices
    {
        /// <summary>
        /// MatrixValues and MatrixMapping are ignored, so the matrix is built only from the scale,
        /// shear, rotation and translation arguments, whereas InDesign uses matrix values when they
        /// are given.
        /// </summary>
        public InDesign.TransformationMatrix Add(object HorizontalScaleFactor, object VerticalScaleFactor, object ClockwiseShearAngle, object CounterclockwiseRotationAngle, object HorizontalTranslation, object VerticalTranslation, object MatrixValues, object MatrixMapping)
        {
            Func<object, double, double> val = (o, d) => o == null || o == Type.Missing ? d : Convert.ToDouble(o);
            double shear = Math.Tan(val(ClockwiseShearAngle, 0) * Math.PI / 180);
            var m = new TransformationMatrix { Values = new[] { val(HorizontalScaleFactor, 1), 0, shear * val(VerticalScaleFactor, 1), val(VerticalScaleFactor, 1), val(HorizontalTranslation, 0), val(VerticalTranslation, 0) } };
            double angle = val(CounterclockwiseRotationAngle, 0);
            return Keep(angle == 0 ? m : (TransformationMatrix)m.RotateMatrix(angle, null, null));
        }
    }

    /// <summary>A placed file, as Graphics[n] of a frame shows it: ItemLink.FilePath is its path.</summary>
    public class Graphic : Item
    {
        public Link ItemLink { get; internal set; }
    }

    public class Link : Item
    {
        public string FilePath { get; internal set; }
    }

    /// <summary>What the frames, ovals, polygons and lines share.</summary>
    public abstract partial class PageItem : Item
    {
        readonly Dictionary<string, string> labels = new Dictionary<string, string>();
        readonly Graphics graphics = new Graphics();
        readonly AnchoredObjectSetting anchoredObjectSetting = new AnchoredObjectSetting();
        readonly TextWrapPreference textWrapPreference = new TextWrapPreference();
        internal Coll Parent;

        public bool Overridden { get; set; }
        public string Label { get; set; } = string.Empty;

        /// <summary>[top, left, bottom, right].</summary>
        public dynamic GeometricBounds
        {
            get { return (Get<object[]>("GeometricBounds") ?? new object[] { 0d, 0d, 0d, 0d }).ToArray(); }
            set { Set("GeometricBounds", ((System.Collections.IEnumerable)value).Cast<object>().Select(o => (object)Convert.ToDouble(o)).ToArray()); }
        }

        public InDesign.Graphics Graphics { get { return graphics; } }
        public InDesign.AnchoredObjectSetting AnchoredObjectSettings { get { return anchoredObjectSetting; } }
        public InDesign.TextWrapPreference TextWrapPreferences { get { return textWrapPreference; } }

        public void InsertLabel(string Key, string Value)
        {
            labels[Key] = Value;
        }

        public string ExtractLabel(string Key)
        {
            string v;
            return labels.TryGetValue(Key, out v) ? v : string.Empty;
        }

        /// <summary>Keeps the placed file's path; the frame's Graphics then holds it.</summary>
        public dynamic Place(string FileName, bool ShowingOptions)
        {
            // The file is neither read nor checked, so a missing path still places, and
            // ShowingOptions is ignored. InDesign raises an error for a file it cannot find.
            var graphic = new Graphic { ItemLink = new Link { FilePath = FileName } };
            graphics.Items.Clear();
            graphics.Keep(graphic);
            return new object[] { graphic };
        }

        /// <summary>
        /// DestinationPage is ignored, and the same item comes back flagged Overridden. InDesign
        /// instead returns a new item created on the destination page.
        /// </summary>
        public dynamic Override(InDesign.Page DestinationPage)
        {
            Overridden = true;
            return this;
        }

        public void Delete()
        {
            if (Parent != null) Parent.Items.Remove(this);
        }

        /// <summary>
        /// Applies the matrix around an anchor of the bounds (an idAnchorPoint) or a point
        /// [x, y]; the new bounds enclose the transformed corners.
        /// </summary>
        public void Transform(InDesign.idCoordinateSpaces In, object From, object WithMatrix, object ReplacingCurrent, bool ConsideringRulerUnits)
        {
            // In, ReplacingCurrent and ConsideringRulerUnits are ignored here, though InDesign
            // honours each of them.
            double[] b = ((object[])GeometricBounds).Select(Convert.ToDouble).ToArray();
            double top = b[0], left = b[1], bottom = b[2], right = b[3];
            double cx = (left + right) / 2, cy = (top + bottom) / 2, x, y;
            if (From is InDesign.idAnchorPoint)
            {
                switch ((InDesign.idAnchorPoint)From)
                {
                    case InDesign.idAnchorPoint.idTopLeftAnchor: x = left; y = top; break;
                    case InDesign.idAnchorPoint.idTopCenterAnchor: x = cx; y = top; break;
                    case InDesign.idAnchorPoint.idTopRightAnchor: x = right; y = top; break;
                    case InDesign.idAnchorPoint.idLeftCenterAnchor: x = left; y = cy; break;
                    case InDesign.idAnchorPoint.idRightCenterAnchor: x = right; y = cy; break;
                    case InDesign.idAnchorPoint.idBottomLeftAnchor: x = left; y = bottom; break;
                    case InDesign.idAnchorPoint.idBottomCenterAnchor: x = cx; y = bottom; break;
                    case InDesign.idAnchorPoint.idBottomRightAnchor: x = right; y = bottom; break;
                    default: x = cx; y = cy; break;
                }
            }
            else
            {
                var p = ((System.Collections.IEnumerable)From).Cast<object>().Select(Convert.ToDouble).ToArray();
                x = p[0];
                y = p[1];
            }
            double[] m = ((TransformationMatrix)WithMatrix).Values;
            var corners = new[] { new[] { left, top }, new[] { right, top }, new[] { left, bottom }, new[] { right, bottom } }
                .Select(c => new[] { m[0] * (c[0] - x) + m[2] * (c[1] - y) + m[4] + x, m[1] * (c[0] - x) + m[3] * (c[1] - y) + m[5] + y }).ToArray();
            GeometricBounds = new double[] { corners.Min(c => c[1]), corners.Min(c => c[0]), corners.Max(c => c[1]), corners.Max(c => c[0]) };
            Set("RotationAngle", Get<double>("RotationAngle") + Math.Atan2(-m[1], m[0]) * 180 / Math.PI);
        }
    }
}

namespace InDesignStandIn
{
    public partial class ObjectStyle
    {
        public InDesign.StoryPreference StoryPreferences { get; set; } = new StoryPreference();
    }
}
