// Stands in for the native core of the library, which is not available: the xml entry points
// that src/ calls, with the caller's types, over the object state of Native.cs.
using System;

namespace Chilkat
{
    internal unsafe partial class Module
    {
        public static int acu(ClsAtom* a0) => Native.Prop<int>((void*)a0, "NumEntries"); // TODO Atom.NumEntries
        public static ClsAtom* adp(ClsAtom* a0, int a1) { return null; } // TODO Atom.GetEntry
        public static void adv(ClsAtom* a0) { } // TODO Atom.NewEntry
        public static void adw(ClsAtom* a0) { } // TODO Atom.NewFeed
        public static int ayy(ClsCsv* a0) => Native.Prop<int>((void*)a0, "NumRows"); // TODO Csv.NumRows
        public static int aza(ClsCsv* a0, int a1) { return 0; } // TODO Csv.GetNumCols
        public static bool azd(ClsCsv* a0) => Native.Prop<bool>((void*)a0, "Crlf");
        public static void aze(ClsCsv* a0, bool a1) => Native.Set((void*)a0, "Crlf", a1);
        public static bool azf(ClsCsv* a0) => Native.Prop<bool>((void*)a0, "HasColumnNames");
        public static void azg(ClsCsv* a0, bool a1) => Native.Set((void*)a0, "HasColumnNames", a1);
        public static int azh(ClsCsv* a0) => Native.Prop<int>((void*)a0, "NumColumns"); // TODO Csv.NumColumns
        public static int HtmlToText_get_RightMargin(ClsHtmlToText* a0) => Native.Prop<int>((void*)a0, "RightMargin");
        public static void HtmlToText_put_RightMargin(ClsHtmlToText* a0, int a1) => Native.Set((void*)a0, "RightMargin", a1);
        public static void HtmlToXml_DropTextFormattingTags(ClsHtmlToXml* a0) { } // TODO HtmlToXml.DropTextFormattingTags
        public static void HtmlToXml_UndropTextFormattingTags(ClsHtmlToXml* a0) { } // TODO HtmlToXml.UndropTextFormattingTags
        public static int HtmlToXml_get_Nbsp(ClsHtmlToXml* a0) => Native.Prop<int>((void*)a0, "Nbsp");
        public static void HtmlToXml_put_Nbsp(ClsHtmlToXml* a0, int a1) => Native.Set((void*)a0, "Nbsp", a1);
        public static bool HtmlToXml_get_DropCustomTags(ClsHtmlToXml* a0) => Native.Prop<bool>((void*)a0, "DropCustomTags"); // TODO HtmlToXml.DropCustomTags
        public static void HtmlToXml_DropCustomTags(ClsHtmlToXml* a0) { } // TODO HtmlToXml.DropCustomTags
        public static void HtmlToXml_UndropCustomTags(ClsHtmlToXml* a0) { } // TODO HtmlToXml.DropCustomTags
        public static ClsRss* Chilkat_Rss_AddNewChannel(ClsRss* a0) { return null; } // TODO Rss.AddNewChannel
        public static ClsRss* Chilkat_Rss_AddNewImage(ClsRss* a0) { return null; } // TODO Rss.AddNewImage
        public static ClsRss* Chilkat_Rss_AddNewItem(ClsRss* a0) { return null; } // TODO Rss.AddNewItem
        public static ClsRss* Chilkat_Rss_GetChannel(ClsRss* a0, int a1) { return null; } // TODO Rss.GetChannel
        public static ClsRss* Chilkat_Rss_GetImage(ClsRss* a0) { return null; } // TODO Rss.GetImage
        public static ClsRss* Chilkat_Rss_GetItem(ClsRss* a0, int a1) { return null; } // TODO Rss.GetItem
        public static void Chilkat_Rss_NewRss(ClsRss* a0) { } // TODO Rss.NewRss
        public static int Chilkat_Rss_get_NumChannels(ClsRss* a0) => Native.Prop<int>((void*)a0, "NumChannels"); // TODO Rss.NumChannels
        public static int Chilkat_Rss_get_NumItems(ClsRss* a0) => Native.Prop<int>((void*)a0, "NumItems"); // TODO Rss.NumItems
    }
    internal static unsafe partial class Bridge
    {
        public static bool cs_SetSelfToNextSibling(ClsXml* a0) { return false; } // TODO Xml.NextSibling2
        public static ClsXml* cs_GetNextSibling(ClsXml* a0) { return null; } // TODO Xml.NextSibling
        public static ClsXml* cs_GetLastChild(ClsXml* a0) { return null; } // TODO Xml.LastChild
        public static ClsXml* cs_GetFirstChild(ClsXml* a0) { return null; } // TODO Xml.FirstChild
        public static bool cs_SetSelfToLastChild(ClsXml* a0) { return false; } // TODO Xml.LastChild2
        public static bool cs_SetSelfToFirstChild(ClsXml* a0) { return false; } // TODO Xml.FirstChild2
        public static bool cs_SetSelfToParent(ClsXml* a0) { return false; } // TODO Xml.GetParent2
        public static ClsXml* cs_GetParent(ClsXml* a0) { return null; } // TODO Xml.GetParent
        public static void cs_Clear(ClsXml* a0) { } // TODO Xml.Clear
        public static ClsXml* cs_ExtractChildByIndex(ClsXml* a0, int a1) { return null; } // TODO Xml.ExtractChildByIndex
        public static bool cs_SetSelfToChildByIndex(ClsXml* a0, int a1) { return false; } // TODO Xml.GetChild2
        public static bool cs_AddChildTree(ClsXml* a0, ClsXml* a1) { return false; } // TODO Xml.AddChildTree
        public static bool cs_SwapTree(ClsXml* a0, ClsXml* a1) { return false; } // TODO Xml.SwapTree
        public static bool cs_SwapNode(ClsXml* a0, ClsXml* a1) { return false; } // TODO Xml.SwapNode
        public static int cs_get_TreeId(ClsXml* a0) => Native.Prop<int>((void*)a0, "TreeId"); // TODO Xml.TreeId
        public static int cs_GetAttributeValueInt(ClsXml* a0, int a1) { return 0; } // TODO Xml.GetAttributeValueInt
        public static bool cs_get_Cdata(ClsXml* a0) => Native.Prop<bool>((void*)a0, "Cdata");
        public static void cs_put_Cdata(ClsXml* a0, bool a1) => Native.Set((void*)a0, "Cdata", a1);
        public static int cs_get_ContentInt(ClsXml* a0) => Native.Prop<int>((void*)a0, "ContentInt");
        public static void cs_put_ContentInt(ClsXml* a0, int a1) => Native.Set((void*)a0, "ContentInt", a1);
        public static bool cs_RemoveAllAttributes(ClsXml* a0) { return false; } // TODO Xml.RemoveAllAttributes
        public static bool cs_ZipContent(ClsXml* a0) { return false; } // TODO Xml.ZipContent
        public static bool cs_UnzipContent(ClsXml* a0) { return false; } // TODO Xml.UnzipContent
        public static bool cs_ZipTree(ClsXml* a0) { return false; } // TODO Xml.ZipTree
        public static bool cs_UnzipTree(ClsXml* a0) { return false; } // TODO Xml.UnzipTree
        public static void cs_RemoveFromTree(ClsXml* a0) { } // TODO Xml.RemoveFromTree
        public static void cs_SortByTag(ClsXml* a0, int a1) { } // TODO Xml.SortByTag
        public static void cs_SortByContent(ClsXml* a0, int a1) { } // TODO Xml.SortByContent
        public static bool cs_get_SortCaseInsensitive(ClsXml* a0) => Native.Prop<bool>((void*)a0, "SortCaseInsensitive");
        public static void cs_put_SortCaseInsensitive(ClsXml* a0, bool a1) => Native.Set((void*)a0, "SortCaseInsensitive", a1);
        public static void cs_CopyXmlNode(ClsXml* a0, ClsXml* a1) { } // TODO Xml.Copy
        public static void cs_AddToContent(ClsXml* a0, int a1) { } // TODO Xml.AddToContent
        public static void cs_RemoveChildByIndex(ClsXml* a0, int a1) { } // TODO Xml.RemoveChildByIndex
        public static void cs_RemoveAllChildren(ClsXml* a0) { } // TODO Xml.RemoveAllChildren
        public static int cs_get_NumAttributes(ClsXml* a0) => Native.Prop<int>((void*)a0, "NumAttributes"); // TODO Xml.NumAttributes
        public static bool cs_LoadXml1(ClsXml* a0, string a1) { return false; } // TODO Xml.LoadXml
        public static bool cs_get_Standalone(ClsXml* a0) => Native.Prop<bool>((void*)a0, "Standalone");
        public static void cs_put_Standalone(ClsXml* a0, bool a1) => Native.Set((void*)a0, "Standalone", a1);
        public static ClsXml* cs_GetSelf(ClsXml* a0) { return null; } // TODO Xml.GetSelf
        public static int cs_get_NumChildren(ClsXml* a0) => Native.Prop<int>((void*)a0, "NumChildren"); // TODO Xml.NumChildren
        public static ClsXml* cs_GetRoot(ClsXml* a0) { return null; } // TODO Xml.GetRoot
        public static bool cs_SetSelfToPreviousSibling(ClsXml* a0) { return false; } // TODO Xml.PreviousSibling2
        public static ClsXml* cs_GetPreviousSibling(ClsXml* a0) { return null; } // TODO Xml.PreviousSibling
        public static bool cs_XmpAddSimpleStr(ClsXml* a0, string a1, string a2) { return false; } // TODO Xmp.AddSimpleStr
        public static bool cs_XmpRemoveSimple(ClsXml* a0, string a1) { return false; } // TODO Xmp.RemoveSimple
        public static string cs_GetChildContentByIndex(ClsXml* a0, int a1) { return null; } // TODO Xml.GetChildContentByIndex
    }
    internal static unsafe partial class CkApi
    {
        public static int xmpAppend(ClsXmp* a0) { return 0; } // TODO Xmp.Append
        public static void xmpRemoveAllEmbedded(ClsXmp* a0) { } // TODO Xmp.RemoveAllEmbedded
        public static void xmpRemoveEmbedded(ClsXmp* a0, int a1) { } // TODO Xmp.RemoveEmbedded
        public static int xmpGetNumEmbedded(ClsXmp* a0) => Native.Prop<int>((void*)a0, "NumEmbedded"); // TODO Xmp.NumEmbedded
        public static ClsXmp* xmpCreate() { return null; } // TODO Xmp.Xmp()
    }
    internal unsafe partial class Module
    {
        public static ClsHtmlToXml* HtmlToXml_Create() { return (ClsHtmlToXml*)Native.Create(new NativeObject()); } // TODO HtmlToXml()
        public static ClsAtom* Atom_Create() { return (ClsAtom*)Native.Create(new NativeObject()); } // TODO Atom()
        public static ClsCsv* Csv_Create() { return (ClsCsv*)Native.Create(new NativeObject()); } // TODO Csv()
        public static ClsHtmlToText* HtmlToText_Create() { return (ClsHtmlToText*)Native.Create(new NativeObject()); } // TODO HtmlToText()
        public static ClsRss* Rss_Create() { return (ClsRss*)Native.Create(new NativeObject()); } // TODO Rss()
    }
}
