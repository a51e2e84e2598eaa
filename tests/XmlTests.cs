/*
 * These tests check the library's Xml tree: parsing, moving around by returned node objects or by
 * in-place "2" methods, editing, sorting, zip compression of content and subtrees, and moving
 * subtrees between trees. They also cover the Xmp, Rss and Atom builders. Load asserts that
 * parsing succeeds, and Contents joins the child contents so that one string comparison checks
 * both order and values.
 */
using Chilkat;
using Xunit;

public class XmlTests
{
    static Xml Load(string text)
    {
        Xml x = new Xml();
        Assert.True(x.LoadXml(text));
        return x;
    }

    static string Contents(Xml x)
    {
        // Each child's content is followed by a comma, so children 1, two, 40 give "1,two,40,",
        // and a node with no children gives "".
        string s = "";
        for (int i = 0; i < x.NumChildren; i++) s += x.GetChildContentByIndex(i) + ",";
        return s;
    }

    [Fact]
    public void XmlLoadsWalksAndEditsATree()
    {
        // Attribute n="7" reads as 7 while m="x" reads as 0. The CDATA child reads as its
        // unwrapped text, "two".
        Xml x = Load("<a n=\"7\" m=\"x\"><b>1</b><c><![CDATA[two]]></c><d>40</d></a>");
        Assert.Equal(3, x.NumChildren);
        Assert.Equal(2, x.NumAttributes);
        Assert.Equal(7, x.GetAttributeValueInt(0));
        Assert.Equal(0, x.GetAttributeValueInt(1));
        Assert.Equal("two", x.GetChildContentByIndex(1));

        Xml c = x.FirstChild().NextSibling();
        Assert.True(c.Cdata);
        Assert.Equal(1, c.PreviousSibling().ContentInt);
        Assert.Equal(3, c.GetParent().NumChildren);
        // Every node of one document shares a TreeId, and a separate new Xml object gets a
        // different one.
        Assert.Equal(x.TreeId, c.TreeId);
        Assert.Equal(x.TreeId, c.GetRoot().TreeId);
        Assert.NotEqual(x.TreeId, new Xml().TreeId);

        // GetSelf gives a second handle on the same node. The "2" methods move that handle in
        // place and return false when the move is impossible.
        Xml w = x.GetSelf();
        Assert.True(w.LastChild2());
        // w now sits on <d>, so adding 2 to its content 40 gives 42.
        w.AddToContent(2);
        Assert.Equal(42, w.ContentInt);
        // The handle moves from <d> to <c>, up to <a>, then to child 0 <b>. FirstChild2 fails
        // because <b> has no element children, and NextSibling2 returns the handle to <c>.
        Assert.True(w.PreviousSibling2());
        Assert.True(w.GetParent2());
        Assert.True(w.GetChild2(0));
        Assert.False(w.FirstChild2());
        Assert.True(w.NextSibling2());
        Assert.Equal("two", x.GetChildContentByIndex(1));
        Assert.Null(x.LastChild().NextSibling());

        // Removing <b> leaves "two,42,", and removing index 0 then drops <c>.
        x.FirstChild().RemoveFromTree();
        Assert.Equal("two,42,", Contents(x));
        x.RemoveChildByIndex(0);
        Assert.Equal("42,", Contents(x));
        Assert.True(x.RemoveAllAttributes());
        Assert.Equal(0, x.NumAttributes);
        x.RemoveAllChildren();
        Assert.Equal(0, x.NumChildren);
    }

    [Fact]
    public void MalformedTextLeavesTheTreeUnchanged()
    {
        Xml x = Load("<a><b>1</b></a>");
        int id = x.TreeId;
        // The bad inputs are an unclosed tag, empty text, non-XML text and two root elements. Each
        // one fails, and the unchanged TreeId and contents show that a failed load keeps the old
        // tree.
        foreach (string bad in new[] { "<a><b></a>", "", "not xml", "<a/><b/>" })
            Assert.False(x.LoadXml(bad));
        Assert.Equal(id, x.TreeId);
        Assert.Equal("1,", Contents(x));
        x.FirstChild().Copy(Load("<q z=\"1\">zip</q>"));
        // Content that was never zipped makes both unzip calls fail and stays as it was.
        Assert.False(x.FirstChild().UnzipContent());
        Assert.False(x.FirstChild().UnzipTree());
        Assert.Equal("zip,", Contents(x));
    }

    [Fact]
    public void SortingFollowsSortCaseInsensitive()
    {
        Xml x = Load("<r><b>b</b><C>C</C><a>a</a></r>");
        // The case-sensitive ascending sort puts "C" (0x43) before "a" and "b".
        x.SortByTag(true);
        Assert.Equal("C,a,b,", Contents(x));
        // The flag is set through a child but changes how the root sorts, so it applies to the
        // whole tree; Standalone below behaves the same way.
        x.FirstChild().SortCaseInsensitive = true;
        x.GetSelf().SortByTag(true);
        Assert.Equal("a,b,C,", Contents(x));
        x.LastChild().Standalone = true;
        Assert.True(x.Standalone);
        // Case-insensitive descending order gives C, b, a. The ordinal descending order after the
        // flag is cleared gives b (0x62), a (0x61), C (0x43).
        x.SortByContent(false);
        Assert.Equal("C,b,a,", Contents(x));
        x.SortCaseInsensitive = false;
        x.SortByContent(false);
        Assert.Equal("b,a,C,", Contents(x));
    }

    [Fact]
    public void ZipAndUnzipRoundTrip()
    {
        // The content of <m> is split across two CDATA sections so that it can contain "]]>". Its
        // text is "<raw>]]>".
        Xml x = Load("<r><k a=\"&lt;1&gt;\">text &amp; more text &amp; more text</k><m><![CDATA[<raw>]]]]><![CDATA[>]]></m></r>");
        Xml k = x.FirstChild();
        Assert.True(k.ZipContent());
        Assert.NotEqual("text & more text & more text", x.GetChildContentByIndex(0));
        Assert.True(k.UnzipContent());
        Assert.Equal("text & more text & more text", x.GetChildContentByIndex(0));

        // ZipTree replaces the children with compressed data, leaving none. UnzipTree brings them
        // back with their CDATA flag and attribute intact.
        Assert.True(x.ZipTree());
        Assert.Equal(0, x.NumChildren);
        Assert.True(x.UnzipTree());
        Assert.Equal("text & more text & more text,<raw>]]>,", Contents(x));
        Assert.True(x.LastChild().Cdata);
        Assert.Equal(1, x.FirstChild().NumAttributes);
    }

    [Fact]
    public void SubtreesSwapExtractAndAdd()
    {
        Xml x = Load("<r><a>1<x>9</x></a><b>2</b></r>");
        Xml a = x.FirstChild(), b = x.LastChild();
        // SwapTree exchanges the two nodes together with their subtrees. Swapping with a node's
        // own descendant, or with null, fails.
        Assert.True(a.SwapTree(b));
        Assert.Equal("2,1,", Contents(x));
        Assert.False(a.SwapTree(a.FirstChild()));
        Assert.False(a.SwapTree(null));

        // SwapNode exchanges the contents back, but the <x> child stays in the last position.
        Assert.True(a.SwapNode(b));
        Assert.Equal("1,2,", Contents(x));
        Assert.Equal(1, x.LastChild().NumChildren);

        // The extracted subtree gets a new TreeId. AddChildTree then reattaches it under the root,
        // after which e reports the root's TreeId.
        Xml e = x.ExtractChildByIndex(1);
        Assert.Equal("1,", Contents(x));
        Assert.NotEqual(x.TreeId, e.TreeId);
        Assert.Equal(1, e.NumChildren);
        Assert.True(x.AddChildTree(e.FirstChild()));
        Assert.Equal(x.TreeId, e.TreeId);
        Assert.Equal("1,2,", Contents(x));
        // A node's own child and null are both rejected.
        Assert.False(x.AddChildTree(x.FirstChild()));
        Assert.False(x.AddChildTree(null));
    }

    [Fact]
    public void IndexesOutOfRangeFail()
    {
        Xml x = Load("<r v=\"1\"><a>1</a></r>");
        // Out-of-range indexes give null, 0 or false, RemoveChildByIndex(-1) changes nothing, and
        // the root has no parent.
        Assert.Null(x.GetChildContentByIndex(1));
        Assert.Null(x.GetChildContentByIndex(-1));
        Assert.Equal(0, x.GetAttributeValueInt(1));
        Assert.Null(x.ExtractChildByIndex(5));
        Assert.False(x.GetChild2(1));
        x.RemoveChildByIndex(-1);
        Assert.Equal(1, x.NumChildren);
        Assert.Null(x.GetParent());
        Assert.False(x.GetParent2());
        Assert.Null(x.FirstChild().PreviousSibling());

        Rss rss = new Rss();
        Assert.Null(rss.GetChannel(0));
        Assert.Null(rss.AddNewChannel().GetItem(-1));
        Assert.Null(new Atom().GetEntry(0));
    }

    [Fact]
    public void XmpAddsAndRemovesProperties()
    {
        Xmp xmp = new Xmp();
        Xml doc = Load("<x:xmpmeta xmlns:x=\"adobe:ns:meta/\"/>");
        // Both properties land under doc's first grandchild, and the date is written in UTC with a
        // "Z" suffix.
        Assert.True(xmp.AddSimpleStr(doc, "dc:format", "image/jpeg"));
        Assert.True(xmp.AddSimpleDate(doc, "xmp:CreateDate", new System.DateTime(2026, 12, 14, 10, 30, 0, System.DateTimeKind.Utc)));
        Xml desc = doc.FirstChild().FirstChild();
        Assert.Equal("image/jpeg,2026-12-14T10:30:00Z,", Contents(desc));
        Assert.True(xmp.RemoveSimple(doc, "dc:format"));
        // RemoveArray fails because the property was already removed as a simple value.
        Assert.False(xmp.RemoveArray(doc, "dc:format"));
        Assert.Equal("2026-12-14T10:30:00Z,", Contents(desc));

        // The embedded list takes both a populated document and an empty one.
        Assert.True(xmp.Append(doc));
        Assert.True(xmp.Append(new Xml()));
        Assert.Equal(2, xmp.NumEmbedded);
        xmp.RemoveEmbedded(0);
        Assert.Equal(1, xmp.NumEmbedded);
        xmp.RemoveAllEmbedded();
        Assert.Equal(0, xmp.NumEmbedded);
        // Removed documents free their slots: a full list takes one more after a removal.
        for (int i = 0; i < 256; i++) Assert.True(xmp.Append(new Xml()));
        xmp.RemoveEmbedded(0);
        Assert.True(xmp.Append(doc));
        Assert.Equal(256, xmp.NumEmbedded);
        // Once the list is full at 256, further Append calls fail and the count stays the same.
        Assert.False(xmp.Append(doc));
        Assert.False(xmp.Append(doc));
        Assert.Equal(256, xmp.NumEmbedded);
    }

    [Fact]
    public void RssBuildsChannelsItemsAndImage()
    {
        Rss rss = new Rss();
        rss.AddNewChannel();
        // NewRss drops the channel that was added before it.
        rss.NewRss();
        Assert.Equal(0, rss.NumChannels);
        Rss ch = rss.AddNewChannel();
        // A channel has no image until AddNewImage is called.
        Assert.Null(ch.GetImage());
        ch.AddNewImage();
        ch.AddNewItem();
        ch.AddNewItem();
        Assert.Equal(1, rss.NumChannels);
        Assert.Equal(2, rss.GetChannel(0).NumItems);
        Assert.NotNull(rss.GetChannel(0).GetImage());
        // An item holds no items of its own.
        Assert.Equal(0, rss.GetChannel(0).GetItem(1).NumItems);
    }

    [Fact]
    public void AtomBuildsEntries()
    {
        Atom feed = new Atom();
        // The first entry holds no entries itself.
        feed.NewEntry();
        Assert.Equal(0, feed.GetEntry(0).NumEntries);
        feed.NewEntry();
        Assert.Equal(2, feed.NumEntries);
        // NewFeed clears both entries.
        feed.NewFeed();
        Assert.Equal(0, feed.NumEntries);
    }
}
