// InDesign stand-in: a document's hyperlinks, their text sources and their URL and text-anchor
// destinations, reached late-bound (document.Hyperlinks and so on) as the tagged-text engine does.
namespace InDesignStandIn
{
    public partial class Document
    {
        public readonly Hyperlinks Hyperlinks = new Hyperlinks();
        public readonly HyperlinkTextSources HyperlinkTextSources = new HyperlinkTextSources();
        public readonly HyperlinkURLDestinations HyperlinkURLDestinations = new HyperlinkURLDestinations();
        public readonly HyperlinkTextDestinations HyperlinkTextDestinations = new HyperlinkTextDestinations();
    }

    public class Hyperlinks : Coll
    {
        public Hyperlink Add(object Source, object Destination)
        {
            return Keep(new Hyperlink { Name = "Hyperlink " + (Count + 1), Source = Source, Destination = Destination, Visible = true });
        }
    }

    public partial class HyperlinkTextSources
    {
        public InDesign.HyperlinkTextSource Add(InDesign.Text Source)
        {
            return Keep(new HyperlinkTextSource { Name = "Hyperlink source " + (Count + 1), SourceText = Source });
        }
    }

    public partial class HyperlinkTextSource
    {
        public InDesign.Text SourceText { get; internal set; }
    }

    public partial class HyperlinkURLDestinations
    {
        public InDesign.HyperlinkURLDestination Add(object Destination)
        {
            return Keep(new HyperlinkURLDestination { Name = (string)Destination, DestinationURL = (string)Destination });
        }
    }

    public class HyperlinkTextDestinations : Coll
    {
        public HyperlinkTextDestination Add(InDesign.Text Destination)
        {
            return Keep(new HyperlinkTextDestination { Name = "Anchor " + (Count + 1), DestinationText = Destination });
        }
    }

    public class HyperlinkTextDestination : Item
    {
        public InDesign.Text DestinationText { get; internal set; }
    }

    public partial class Texts
    {
        /// <summary>The text from the start of one range to the end of the other, as one Text.</summary>
        public InDesign.Objects ItemByRange(object From, object To)
        {
            // Both ends must be Range objects here. An index or a name as either end throws
            // InvalidCastException, though InDesign's ItemByRange also takes those.
            var from = (Range)From;
            var to = (Range)To;
            var objects = new Objects();
            objects.Keep(new Text().Of(from.Story, from.Start, to.Start + to.Length - from.Start));
            return objects;
        }
    }
}
