// Stands in for the native core of the library, which is not available: the xml entry points
// that src/ calls, with the caller's types, over the object state of Native.cs. An Xml, Rss or
// Atom block points at one node of an element tree (XElt); System.Xml reads the text.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Xml;

namespace Chilkat
{
    // One element: its tag, attributes in order, text content (written as CDATA or not), children.
    // A root also keeps its tree's SortCaseInsensitive and Standalone, so every node sees them.
    internal class XElt
    {
        static int lastId;
        public readonly int Id = System.Threading.Interlocked.Increment(ref lastId);
        public string Tag, Content = "";
        public bool Cdata, SortCi, Standalone;
        public List<KeyValuePair<string, string>> Attrs = new List<KeyValuePair<string, string>>();
        public List<XElt> Kids = new List<XElt>();
        public XElt Parent;

        public XElt(string tag, string attr = null, string value = null)
        {
            Tag = tag;
            if (attr != null) Attrs.Add(new KeyValuePair<string, string>(attr, value));
        }

        public XElt Root => Parent == null ? this : Parent.Root;
        public XElt Kid(int i) => i >= 0 && i < Kids.Count ? Kids[i] : null;
        public XElt Sibling(int d) => Parent?.Kid(Parent.Kids.IndexOf(this) + d);
        public XElt Add(XElt k) { k.Parent = this; Kids.Add(k); return k; }
        public XElt Detach() { Parent?.Kids.Remove(this); Parent = null; return this; }
        public void DropKids() { foreach (XElt k in Kids) k.Parent = null; Kids.Clear(); }
        public bool Under(XElt a) => Parent != null && (Parent == a || Parent.Under(a));
        public IEnumerable<XElt> All() { yield return this; foreach (XElt k in Kids) foreach (XElt d in k.All()) yield return d; }
        public IEnumerable<XElt> Named(string tag) => Kids.Where(k => k.Tag == tag);
    }

    // State of an Xml, Rss or Atom object: the node it points at. A navigation result is a new block.
    internal class XmlObj : NativeObject { public XElt Node; }

    internal class XmpObj : NativeObject { public List<XElt> Embedded = new List<XElt>(); }

    internal class CsvObj : NativeObject { public List<List<string>> Rows = new List<List<string>>(); }

    internal class HtmlToXmlObj : NativeObject { public HashSet<string> Dropped = new HashSet<string>(); }

    internal static unsafe class XT
    {
        public static readonly string[] FormatTags = { "b", "i", "u", "s", "em", "strong", "small", "big", "sub", "sup", "tt", "strike", "font" };

        public static XElt N(void* p) => Native.Get<XmlObj>(p).Node;
        public static void* W(XElt n) => n == null ? null : Native.Create(new XmlObj { Node = n });
        public static bool Move(void* p, XElt n) { if (n != null) Native.Get<XmlObj>(p).Node = n; return n != null; }
        public static void* AddW(void* p, string tag) => W(N(p).Add(new XElt(tag)));
        public static XElt RssDoc() => new XElt("rss", "version", "2.0");
        public static XElt Feed() => new XElt("feed", "xmlns", "http://www.w3.org/2005/Atom");
        public static int Int(string s) { int v; return int.TryParse(s, out v) ? v : 0; }

        // The root element of text, or null when the text is not well-formed XML.
        public static XElt Parse(string text)
        {
            var r = new XmlTextReader(new StringReader(text ?? "")) { Namespaces = false, DtdProcessing = DtdProcessing.Ignore };
            XElt root = null, cur = null;
            try
            {
                while (r.Read())
                    switch (r.NodeType)
                    {
                        case XmlNodeType.Element:
                            XElt n = new XElt(r.Name);
                            bool empty = r.IsEmptyElement;
                            while (r.MoveToNextAttribute()) n.Attrs.Add(new KeyValuePair<string, string>(r.Name, r.Value));
                            if (cur == null) root = n; else cur.Add(n);
                            if (!empty) cur = n;
                            break;
                        case XmlNodeType.EndElement: cur = cur.Parent; break;
                        case XmlNodeType.CDATA: cur.Cdata = true; cur.Content += r.Value; break;
                        case XmlNodeType.Text: cur.Content += r.Value; break;
                    }
            }
            catch (XmlException) { return null; }
            return root;
        }

        static string Esc(string s) => System.Security.SecurityElement.Escape(s);

        public static void Write(StringBuilder sb, XElt n)
        {
            sb.Append('<').Append(n.Tag);
            foreach (var a in n.Attrs) sb.Append(' ').Append(a.Key).Append("=\"").Append(Esc(a.Value)).Append('"');
            sb.Append('>').Append(n.Cdata ? "<![CDATA[" + n.Content.Replace("]]>", "]]]]><![CDATA[>") + "]]>" : Esc(n.Content));
            foreach (XElt k in n.Kids) Write(sb, k);
            sb.Append("</").Append(n.Tag).Append('>');
        }

        // Deflated and Base64-encoded UTF-8, and back (null when s is not such text).
        public static string Zip(string s)
        {
            var ms = new MemoryStream();
            byte[] b = Encoding.UTF8.GetBytes(s);
            using (var d = new DeflateStream(ms, CompressionMode.Compress)) d.Write(b, 0, b.Length);
            return Convert.ToBase64String(ms.ToArray());
        }

        public static string Unzip(string s)
        {
            try
            {
                using (var d = new DeflateStream(new MemoryStream(Convert.FromBase64String(s)), CompressionMode.Decompress))
                using (var r = new StreamReader(d, Encoding.UTF8)) return r.ReadToEnd();
            }
            catch (Exception e) when (e is FormatException || e is IOException || e is InvalidDataException) { return null; }
        }

        public static void Sort(void* p, int asc, Func<XElt, string> key)
        {
            XElt n = N(p);
            StringComparer c = n.Root.SortCi ? StringComparer.OrdinalIgnoreCase : StringComparer.Ordinal;
            n.Kids = (asc != 0 ? n.Kids.OrderBy(key, c) : n.Kids.OrderByDescending(key, c)).ToList();
        }

        public static bool SwapTree(XElt a, XElt b)
        {
            if (b == null || a.Under(b) || b.Under(a)) return false;
            XElt pa = a.Parent, pb = b.Parent;
            int ia = pa == null ? -1 : pa.Kids.IndexOf(a), ib = pb == null ? -1 : pb.Kids.IndexOf(b);
            if (pa != null) pa.Kids[ia] = b;
            if (pb != null) pb.Kids[ib] = a;
            a.Parent = pb;
            b.Parent = pa;
            return true;
        }

        public static bool SwapNode(XElt a, XElt b)
        {
            if (b == null) return false;
            XElt t = new XElt(a.Tag);
            Copy(t, a);
            Copy(a, b);
            Copy(b, t);
            return true;
        }

        public static void Copy(XElt to, XElt from)
        {
            to.Tag = from.Tag;
            to.Content = from.Content;
            to.Cdata = from.Cdata;
            to.Attrs = new List<KeyValuePair<string, string>>(from.Attrs);
        }

        public static bool ZipTree(XElt n)
        {
            var sb = new StringBuilder();
            foreach (XElt k in n.Kids) Write(sb, k);
            n.Content = Zip(sb.ToString());
            n.DropKids();
            return true;
        }

        public static bool UnzipTree(XElt n)
        {
            string s = Unzip(n.Content);
            XElt t = s == null ? null : Parse("<t>" + s + "</t>");
            if (t == null) return false;
            n.Content = "";
            foreach (XElt k in t.Kids) n.Add(k);
            return true;
        }

        public static bool AddProp(XElt x, string name, string value)
        {
            if (string.IsNullOrEmpty(name)) return false;
            XElt d = x.All().FirstOrDefault(n => n.Tag == "rdf:Description");
            if (d == null)
            {
                XElt rdf = x.All().FirstOrDefault(n => n.Tag == "rdf:RDF") ?? x.Add(new XElt("rdf:RDF", "xmlns:rdf", "http://www.w3.org/1999/02/22-rdf-syntax-ns#"));
                d = rdf.Add(new XElt("rdf:Description", "rdf:about", ""));
            }
            (d.Named(name).FirstOrDefault() ?? d.Add(new XElt(name))).Content = value ?? "";
            return true;
        }

        // Removes the property as an element or an attribute of every rdf:Description.
        public static bool RemoveProp(XElt x, string name)
        {
            bool found = false;
            foreach (XElt d in x.All().Where(n => n.Tag == "rdf:Description").ToList())
            {
                foreach (XElt k in d.Named(name).ToList()) { k.Detach(); found = true; }
                found |= d.Attrs.RemoveAll(a => a.Key == name) > 0;
            }
            return found;
        }
    }

    internal unsafe partial class Module
    {
        public static int acu(ClsAtom* a0) => XT.N(a0).Named("entry").Count();
        public static ClsAtom* adp(ClsAtom* a0, int a1) => (ClsAtom*)XT.W(XT.N(a0).Named("entry").ElementAtOrDefault(a1));
        public static void adv(ClsAtom* a0) => XT.N(a0).Add(new XElt("entry"));
        public static void adw(ClsAtom* a0) => XT.Move(a0, XT.Feed());
        public static int ayy(ClsCsv* a0) => Native.Get<CsvObj>(a0).Rows.Count;
        public static int aza(ClsCsv* a0, int a1) { var rows = Native.Get<CsvObj>(a0).Rows; return a1 >= 0 && a1 < rows.Count ? rows[a1].Count : -1; }
        public static bool azd(ClsCsv* a0) => Native.Prop<bool>(a0, "Crlf");
        public static void aze(ClsCsv* a0, bool a1) => Native.Set(a0, "Crlf", a1);
        public static bool azf(ClsCsv* a0) => Native.Prop<bool>(a0, "HasColumnNames");
        public static void azg(ClsCsv* a0, bool a1) => Native.Set(a0, "HasColumnNames", a1);
        public static int azh(ClsCsv* a0) => Math.Max(0, aza(a0, 0));
        public static int HtmlToText_get_RightMargin(ClsHtmlToText* a0) => Native.Prop<int>(a0, "RightMargin");
        public static void HtmlToText_put_RightMargin(ClsHtmlToText* a0, int a1) => Native.Set(a0, "RightMargin", a1);
        public static void HtmlToXml_DropTextFormattingTags(ClsHtmlToXml* a0) => Native.Get<HtmlToXmlObj>(a0).Dropped.UnionWith(XT.FormatTags);
        public static void HtmlToXml_UndropTextFormattingTags(ClsHtmlToXml* a0) => Native.Get<HtmlToXmlObj>(a0).Dropped.ExceptWith(XT.FormatTags);
        public static int HtmlToXml_get_Nbsp(ClsHtmlToXml* a0) => Native.Prop<int>(a0, "Nbsp");
        public static void HtmlToXml_put_Nbsp(ClsHtmlToXml* a0, int a1) => Native.Set(a0, "Nbsp", a1);
        public static bool HtmlToXml_get_DropCustomTags(ClsHtmlToXml* a0) => Native.Prop<bool>(a0, "DropCustomTags");
        public static void HtmlToXml_DropCustomTags(ClsHtmlToXml* a0) => Native.Set(a0, "DropCustomTags", true);
        public static void HtmlToXml_UndropCustomTags(ClsHtmlToXml* a0) => Native.Set(a0, "DropCustomTags", false);
        public static ClsRss* Chilkat_Rss_AddNewChannel(ClsRss* a0) => (ClsRss*)XT.AddW(a0, "channel");
        public static ClsRss* Chilkat_Rss_AddNewImage(ClsRss* a0) => (ClsRss*)XT.AddW(a0, "image");
        public static ClsRss* Chilkat_Rss_AddNewItem(ClsRss* a0) => (ClsRss*)XT.AddW(a0, "item");
        public static ClsRss* Chilkat_Rss_GetChannel(ClsRss* a0, int a1) => (ClsRss*)XT.W(XT.N(a0).Named("channel").ElementAtOrDefault(a1));
        public static ClsRss* Chilkat_Rss_GetImage(ClsRss* a0) => (ClsRss*)XT.W(XT.N(a0).Named("image").FirstOrDefault());
        public static ClsRss* Chilkat_Rss_GetItem(ClsRss* a0, int a1) => (ClsRss*)XT.W(XT.N(a0).Named("item").ElementAtOrDefault(a1));
        public static void Chilkat_Rss_NewRss(ClsRss* a0) => XT.Move(a0, XT.RssDoc());
        public static int Chilkat_Rss_get_NumChannels(ClsRss* a0) => XT.N(a0).Named("channel").Count();
        public static int Chilkat_Rss_get_NumItems(ClsRss* a0) => XT.N(a0).Named("item").Count();
    }
    internal static unsafe partial class Bridge
    {
        public static bool cs_SetSelfToNextSibling(ClsXml* a0) => XT.Move(a0, XT.N(a0).Sibling(1));
        public static ClsXml* cs_GetNextSibling(ClsXml* a0) => (ClsXml*)XT.W(XT.N(a0).Sibling(1));
        public static ClsXml* cs_GetLastChild(ClsXml* a0) => (ClsXml*)XT.W(XT.N(a0).Kids.LastOrDefault());
        public static ClsXml* cs_GetFirstChild(ClsXml* a0) => (ClsXml*)XT.W(XT.N(a0).Kid(0));
        public static bool cs_SetSelfToLastChild(ClsXml* a0) => XT.Move(a0, XT.N(a0).Kids.LastOrDefault());
        public static bool cs_SetSelfToFirstChild(ClsXml* a0) => XT.Move(a0, XT.N(a0).Kid(0));
        public static bool cs_SetSelfToParent(ClsXml* a0) => XT.Move(a0, XT.N(a0).Parent);
        public static ClsXml* cs_GetParent(ClsXml* a0) => (ClsXml*)XT.W(XT.N(a0).Parent);
        public static void cs_Clear(ClsXml* a0) { XElt n = XT.N(a0); n.Content = ""; n.Cdata = false; n.Attrs.Clear(); n.DropKids(); }
        public static ClsXml* cs_ExtractChildByIndex(ClsXml* a0, int a1) => (ClsXml*)XT.W(XT.N(a0).Kid(a1)?.Detach());
        public static bool cs_SetSelfToChildByIndex(ClsXml* a0, int a1) => XT.Move(a0, XT.N(a0).Kid(a1));
        public static bool cs_AddChildTree(ClsXml* a0, ClsXml* a1)
        {
            XElt r = a1 == null ? null : XT.N(a1).Root;
            if (r == null || r == XT.N(a0).Root) return false;
            XT.N(a0).Add(r);
            return true;
        }
        public static bool cs_SwapTree(ClsXml* a0, ClsXml* a1) => a1 != null && XT.SwapTree(XT.N(a0), XT.N(a1));
        public static bool cs_SwapNode(ClsXml* a0, ClsXml* a1) => a1 != null && XT.SwapNode(XT.N(a0), XT.N(a1));
        public static int cs_get_TreeId(ClsXml* a0) => XT.N(a0).Root.Id;
        public static int cs_GetAttributeValueInt(ClsXml* a0, int a1) { var at = XT.N(a0).Attrs; return a1 >= 0 && a1 < at.Count ? XT.Int(at[a1].Value) : 0; }
        public static bool cs_get_Cdata(ClsXml* a0) => XT.N(a0).Cdata;
        public static void cs_put_Cdata(ClsXml* a0, bool a1) => XT.N(a0).Cdata = a1;
        public static int cs_get_ContentInt(ClsXml* a0) => XT.Int(XT.N(a0).Content);
        public static void cs_put_ContentInt(ClsXml* a0, int a1) => XT.N(a0).Content = a1.ToString();
        public static bool cs_RemoveAllAttributes(ClsXml* a0) { XT.N(a0).Attrs.Clear(); return true; }
        public static bool cs_ZipContent(ClsXml* a0) { XElt n = XT.N(a0); n.Content = XT.Zip(n.Content); return true; }
        public static bool cs_UnzipContent(ClsXml* a0) { XElt n = XT.N(a0); string s = XT.Unzip(n.Content); if (s != null) n.Content = s; return s != null; }
        public static bool cs_ZipTree(ClsXml* a0) => XT.ZipTree(XT.N(a0));
        public static bool cs_UnzipTree(ClsXml* a0) => XT.UnzipTree(XT.N(a0));
        public static void cs_RemoveFromTree(ClsXml* a0) => XT.N(a0).Detach();
        public static void cs_SortByTag(ClsXml* a0, int a1) => XT.Sort(a0, a1, k => k.Tag);
        public static void cs_SortByContent(ClsXml* a0, int a1) => XT.Sort(a0, a1, k => k.Content);
        public static bool cs_get_SortCaseInsensitive(ClsXml* a0) => XT.N(a0).Root.SortCi;
        public static void cs_put_SortCaseInsensitive(ClsXml* a0, bool a1) => XT.N(a0).Root.SortCi = a1;
        public static void cs_CopyXmlNode(ClsXml* a0, ClsXml* a1) => XT.Copy(XT.N(a0), XT.N(a1));
        public static void cs_AddToContent(ClsXml* a0, int a1) => cs_put_ContentInt(a0, cs_get_ContentInt(a0) + a1);
        public static void cs_RemoveChildByIndex(ClsXml* a0, int a1) => XT.N(a0).Kid(a1)?.Detach();
        public static void cs_RemoveAllChildren(ClsXml* a0) => XT.N(a0).DropKids();
        public static int cs_get_NumAttributes(ClsXml* a0) => XT.N(a0).Attrs.Count;
        public static bool cs_LoadXml1(ClsXml* a0, string a1) => XT.Move(a0, XT.Parse(a1));
        public static bool cs_get_Standalone(ClsXml* a0) => XT.N(a0).Root.Standalone;
        public static void cs_put_Standalone(ClsXml* a0, bool a1) => XT.N(a0).Root.Standalone = a1;
        public static ClsXml* cs_GetSelf(ClsXml* a0) => (ClsXml*)XT.W(XT.N(a0));
        public static int cs_get_NumChildren(ClsXml* a0) => XT.N(a0).Kids.Count;
        public static ClsXml* cs_GetRoot(ClsXml* a0) => (ClsXml*)XT.W(XT.N(a0).Root);
        public static bool cs_SetSelfToPreviousSibling(ClsXml* a0) => XT.Move(a0, XT.N(a0).Sibling(-1));
        public static ClsXml* cs_GetPreviousSibling(ClsXml* a0) => (ClsXml*)XT.W(XT.N(a0).Sibling(-1));
        public static bool cs_XmpAddSimpleStr(ClsXml* a0, string a1, string a2) => XT.AddProp(XT.N(a0), a1, a2);
        public static bool cs_XmpRemoveSimple(ClsXml* a0, string a1) => XT.RemoveProp(XT.N(a0), a1);
        public static string cs_GetChildContentByIndex(ClsXml* a0, int a1) => XT.N(a0).Kid(a1)?.Content;
        public static ClsXml* cs_CreateXml() => (ClsXml*)XT.W(new XElt("unnamed"));
    }
    internal static unsafe partial class CkApi
    {
        // The index the appended Xml takes; the wrapper also keeps the Xml itself.
        public static int xmpAppend(ClsXmp* a0, ClsXml* a1) { XmpObj x = Native.Get<XmpObj>(a0); x.Embedded.Add(XT.N(a1)); return x.Embedded.Count - 1; }
        public static void xmpRemoveAllEmbedded(ClsXmp* a0) => Native.Get<XmpObj>(a0).Embedded.Clear();
        public static void xmpRemoveEmbedded(ClsXmp* a0, int a1) { XmpObj x = Native.Get<XmpObj>(a0); if (a1 >= 0 && a1 < x.Embedded.Count) x.Embedded.RemoveAt(a1); }
        public static int xmpGetNumEmbedded(ClsXmp* a0) => Native.Get<XmpObj>(a0).Embedded.Count;
        public static ClsXmp* xmpCreate() => (ClsXmp*)Native.Create(new XmpObj());
    }
    internal unsafe partial class Module
    {
        public static ClsHtmlToXml* HtmlToXml_Create() { return (ClsHtmlToXml*)Native.Create(new HtmlToXmlObj()); }
        public static ClsAtom* Atom_Create() => (ClsAtom*)XT.W(XT.Feed());
        public static ClsCsv* Csv_Create() { return (ClsCsv*)Native.Create(new CsvObj()); }
        public static ClsHtmlToText* HtmlToText_Create() { return (ClsHtmlToText*)Native.Create(new NativeObject()); }
        public static ClsRss* Rss_Create() => (ClsRss*)XT.W(XT.RssDoc());
    }
}
