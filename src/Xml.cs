/*
 * Wraps a node of a native XML tree and forwards each operation to the bridge. One static lock is
 * shared by all Xml instances, so most calls on any node are serialized with calls on every other
 * node, not only with calls on the same tree. Navigation comes in two forms. Methods ending in 2
 * move this wrapper's own node and return a success flag. The others return a new Xml built by the
 * private constructor, or null when the bridge returns no node.
 */
using System;
using System.Threading;

namespace Chilkat
{
public class Xml : IDisposable
    {
    /// <summary>
    /// Because the lock is static, there is one lock for the whole process rather than one per node
    /// or per tree.
    /// </summary>
    private static Object m_lockImpl = new Object();

    private unsafe ClsXml *m_impl;
    /// <summary>
    /// Private: wrappers of existing nodes come only from navigation methods, which wrap a pointer
    /// the native side returned.
    /// </summary>
    private unsafe Xml(void *impl) {
	m_impl = (ClsXml *)impl;
	}

    public unsafe Xml() {
	m_impl = Chilkat.Bridge.cs_CreateXml();
	}

    
    /// <summary>
    /// AddChildTree, SwapTree, SwapNode and Copy use this to pass another node's pointer to the
    /// bridge.
    /// </summary>
    public unsafe void *GetImplementation()
		{
		return m_impl;
		}


    public void Dispose()
        {
	// Only suppresses finalization; the native node pointer is left as is.
	GC.SuppressFinalize(this);      
        }

	public unsafe  bool LoadXml(String xmlStr)
		{
		Monitor.Enter(m_lockImpl);
		// The string is passed to native code while the shared lock is held; the returned bool is
		// the bridge's result.
		bool retval = Chilkat.Bridge.cs_LoadXml1(m_impl,xmlStr);
		Monitor.Exit(m_lockImpl);
		return retval;
		}


	/// <summary>
	/// The content of the child at index, or null when there is no such child.
	/// </summary>
	public unsafe  string GetChildContentByIndex(int index)
		{
		Monitor.Enter(m_lockImpl);
		string retval = Chilkat.Bridge.cs_GetChildContentByIndex(m_impl,index);
		Monitor.Exit(m_lockImpl);
		return retval;
		}


	public unsafe  int NumChildren
		{
		get {
		    Monitor.Enter(m_lockImpl);
		    int retval = Chilkat.Bridge.cs_get_NumChildren(m_impl);
		    Monitor.Exit(m_lockImpl);
	        return retval;
		    }
		}


	public unsafe  Xml GetRoot() {
		Xml xml = null;
		Monitor.Enter(m_lockImpl);
		ClsXml *retImpl = Chilkat.Bridge.cs_GetRoot(m_impl);
		if (retImpl != null) {
		    // The wrapper is built while the lock is still held, and xml stays null when the
		    // bridge returns null, so callers get null rather than a wrapper around nothing.
		    xml = new Xml(retImpl);
		    }
		Monitor.Exit(m_lockImpl);
		return xml;
	    }

	public unsafe  bool PreviousSibling2() {
		Monitor.Enter(m_lockImpl);
		// Moves this wrapper's own position: after a successful move, later calls on this object
		// act on the previous sibling, and the bool reports whether the move happened.
		bool retval = Chilkat.Bridge.cs_SetSelfToPreviousSibling(m_impl);
		Monitor.Exit(m_lockImpl);
		return retval;
		}


	public unsafe  Xml PreviousSibling() {
		Xml xml = null;
		Monitor.Enter(m_lockImpl);
		ClsXml *retImpl = Chilkat.Bridge.cs_GetPreviousSibling(m_impl);
		if (retImpl != null) {
		    xml = new Xml(retImpl);
		    }
		Monitor.Exit(m_lockImpl);
		return xml;
	    }

	public unsafe  bool NextSibling2()
		{
		Monitor.Enter(m_lockImpl);
		bool retval = Chilkat.Bridge.cs_SetSelfToNextSibling(m_impl);
		Monitor.Exit(m_lockImpl);
		return retval;
		}


	public unsafe  Xml NextSibling() {
		Xml xml = null;
		Monitor.Enter(m_lockImpl);
		ClsXml *retImpl = Chilkat.Bridge.cs_GetNextSibling(m_impl);
		if (retImpl != null) {
		    xml = new Xml(retImpl);
		    }
		Monitor.Exit(m_lockImpl);
		return xml;
	    }


	public unsafe  Xml LastChild() {
		Xml xml = null;
		Monitor.Enter(m_lockImpl);
		ClsXml *retImpl = Chilkat.Bridge.cs_GetLastChild(m_impl);
		if (retImpl != null) {
		    xml = new Xml(retImpl);
		    }
		Monitor.Exit(m_lockImpl);
		return xml;
	    }


	public unsafe  Xml FirstChild() {
		Xml xml = null;
		Monitor.Enter(m_lockImpl);
		ClsXml *retImpl = Chilkat.Bridge.cs_GetFirstChild(m_impl);
		if (retImpl != null) {
		    xml = new Xml(retImpl);
		    }
		Monitor.Exit(m_lockImpl);
		return xml;
	    }


	public unsafe  bool LastChild2()
		{
		Monitor.Enter(m_lockImpl);
		bool retval = Chilkat.Bridge.cs_SetSelfToLastChild(m_impl);
		Monitor.Exit(m_lockImpl);
		return retval;
		}

	public unsafe  bool FirstChild2()
		{
		Monitor.Enter(m_lockImpl);
		bool retval = Chilkat.Bridge.cs_SetSelfToFirstChild(m_impl);
		Monitor.Exit(m_lockImpl);
		return retval;
		}


	public unsafe  bool GetParent2()
		{
		Monitor.Enter(m_lockImpl);
		bool retval = Chilkat.Bridge.cs_SetSelfToParent(m_impl);
		Monitor.Exit(m_lockImpl);
		return retval;
		}

	public unsafe  Xml GetParent() {
		Xml xml = null;
		Monitor.Enter(m_lockImpl);
		ClsXml *retImpl = Chilkat.Bridge.cs_GetParent(m_impl);
		if (retImpl != null) {
		    xml = new Xml(retImpl);
		    }
		Monitor.Exit(m_lockImpl);
		return xml;
	    }


	public unsafe  void Clear()
		{
		Monitor.Enter(m_lockImpl);
		Chilkat.Bridge.cs_Clear(m_impl);
		Monitor.Exit(m_lockImpl);
		}


	public unsafe  Xml ExtractChildByIndex(int index) {
		Xml xml = null;
		Monitor.Enter(m_lockImpl);
		// As with the navigation getters, a null result stays null; otherwise the new wrapper
		// holds the pointer the bridge returned for the extracted child.
		ClsXml *retImpl = Chilkat.Bridge.cs_ExtractChildByIndex(m_impl,index);
		if (retImpl != null) {
		    xml = new Xml(retImpl);
		    }
		Monitor.Exit(m_lockImpl);
		return xml;
	    }

	public unsafe  bool GetChild2(int index)
		{
		Monitor.Enter(m_lockImpl);
		// index is passed unchanged, and the bridge's result reports whether this wrapper moved to
		// that child.
		bool retval = Chilkat.Bridge.cs_SetSelfToChildByIndex(m_impl,index);
		Monitor.Exit(m_lockImpl);
		return retval;
		}

	public unsafe  bool AddChildTree(Xml tree)
		{
		Monitor.Enter(m_lockImpl);

		ClsXml *impl_tree = null;
		// A null tree sends a null pointer to the bridge rather than returning early, unlike Copy,
		// which returns at once on null.
		if (tree != null) impl_tree = (ClsXml *)tree.GetImplementation();

		bool retval = Chilkat.Bridge.cs_AddChildTree(m_impl,impl_tree);
		Monitor.Exit(m_lockImpl);
		return retval;
		}

	public unsafe  bool SwapTree(Xml tree) {
		Monitor.Enter(m_lockImpl);

		ClsXml *impl_tree = null;
		if (tree != null) impl_tree = (ClsXml *)tree.GetImplementation();

		bool retval = Chilkat.Bridge.cs_SwapTree(m_impl,impl_tree);
		Monitor.Exit(m_lockImpl);
		return retval;
		}
	
	public unsafe  bool SwapNode(Xml node) {
		Monitor.Enter(m_lockImpl);

		ClsXml *impl_node = null;
		if (node != null) impl_node = (ClsXml *)node.GetImplementation();

		bool retval = Chilkat.Bridge.cs_SwapNode(m_impl,impl_node);
		Monitor.Exit(m_lockImpl);
		return retval;
		}

	public unsafe  int TreeId
		{
		get {
		    Monitor.Enter(m_lockImpl);
		    int retval = Chilkat.Bridge.cs_get_TreeId(m_impl);
		    Monitor.Exit(m_lockImpl);
	        return retval;
		    }
		}

	public unsafe  int GetAttributeValueInt(int index) {
		Monitor.Enter(m_lockImpl);
		int retval = Chilkat.Bridge.cs_GetAttributeValueInt(m_impl,index);
		Monitor.Exit(m_lockImpl);
		return retval;
		}

	public unsafe  bool Cdata
		{
		get {
		    Monitor.Enter(m_lockImpl);
		    bool retval = Chilkat.Bridge.cs_get_Cdata(m_impl);
		    Monitor.Exit(m_lockImpl);
	        return retval;
		    }
		set {
		    Monitor.Enter(m_lockImpl);
		    Chilkat.Bridge.cs_put_Cdata(m_impl,value);
		    Monitor.Exit(m_lockImpl);
		    }
		}

	public unsafe  int ContentInt
		{
		get {
		    Monitor.Enter(m_lockImpl);
		    int retval = Chilkat.Bridge.cs_get_ContentInt(m_impl);
		    Monitor.Exit(m_lockImpl);
	        return retval;
		    }
		set {
		    Monitor.Enter(m_lockImpl);
		    Chilkat.Bridge.cs_put_ContentInt(m_impl,value);
		    Monitor.Exit(m_lockImpl);
		    }
		}

	public unsafe  bool RemoveAllAttributes()
		{
		Monitor.Enter(m_lockImpl);
		bool retval = Chilkat.Bridge.cs_RemoveAllAttributes(m_impl);
		Monitor.Exit(m_lockImpl);
		return retval;
		}

	public unsafe  bool ZipContent()
		{
		Monitor.Enter(m_lockImpl);
		bool retval = Chilkat.Bridge.cs_ZipContent(m_impl);
		Monitor.Exit(m_lockImpl);
		return retval;
		}

	public unsafe  bool UnzipContent()
		{
		Monitor.Enter(m_lockImpl);
		bool retval = Chilkat.Bridge.cs_UnzipContent(m_impl);
		Monitor.Exit(m_lockImpl);
		return retval;
		}

	public unsafe  bool ZipTree()
		{
		Monitor.Enter(m_lockImpl);
		bool retval = Chilkat.Bridge.cs_ZipTree(m_impl);
		Monitor.Exit(m_lockImpl);
		return retval;
		}

	public unsafe  bool UnzipTree()
		{
		Monitor.Enter(m_lockImpl);
		bool retval = Chilkat.Bridge.cs_UnzipTree(m_impl);
		Monitor.Exit(m_lockImpl);
		return retval;
		}

	public unsafe  void RemoveFromTree()
		{
		Monitor.Enter(m_lockImpl);
		Chilkat.Bridge.cs_RemoveFromTree(m_impl);
		Monitor.Exit(m_lockImpl);
		}

	public unsafe  void SortByTag(bool ascending)
		{
		Monitor.Enter(m_lockImpl);
		// The bridge takes an int flag, so ascending true becomes 1 and false stays 0.
		int b = 0;
		if (ascending == true) b = 1;
		Chilkat.Bridge.cs_SortByTag(m_impl,b);
		Monitor.Exit(m_lockImpl);
		}

	public unsafe  void SortByContent(bool ascending)
		{
		Monitor.Enter(m_lockImpl);
		int b = 0;
		if (ascending == true) b = 1;
		Chilkat.Bridge.cs_SortByContent(m_impl,b);
		Monitor.Exit(m_lockImpl);
		}

	/// <summary>
	/// SortCaseInsensitive, NumAttributes, Standalone and GetSelf call the bridge without taking
	/// m_lockImpl, unlike the rest of the class.
	/// </summary>
	public unsafe  bool SortCaseInsensitive
		{
		get {
		    bool retval = Chilkat.Bridge.cs_get_SortCaseInsensitive(m_impl);
	        return retval;
		    }
		set {
		    Chilkat.Bridge.cs_put_SortCaseInsensitive(m_impl,value);
		    }
		}

	public unsafe  void Copy(Xml node) {
	// A null node returns before the lock is taken; a node whose pointer is null is skipped inside
	// the lock, so nothing is copied in either case.
	if (node == null) {
	    return;
	    }

	Monitor.Enter(m_lockImpl);

	ClsXml *impl_node = (ClsXml *)node.GetImplementation();
	if(impl_node != null) {
	    Chilkat.Bridge.cs_CopyXmlNode(m_impl,impl_node);
	    }

	Monitor.Exit(m_lockImpl);
	}

	public unsafe  void AddToContent(int amount)
		{
		Monitor.Enter(m_lockImpl);
		// amount is passed to the bridge unchanged; no range check is made here.
		Chilkat.Bridge.cs_AddToContent(m_impl,amount);
		Monitor.Exit(m_lockImpl);
		}

	public unsafe  void RemoveChildByIndex(int index)
		{
		Monitor.Enter(m_lockImpl);
		// The method returns nothing, so an index with no child gives no signal here.
		Chilkat.Bridge.cs_RemoveChildByIndex(m_impl,index);
		Monitor.Exit(m_lockImpl);
		}

	public unsafe  void RemoveAllChildren()
		{
		Monitor.Enter(m_lockImpl);
		Chilkat.Bridge.cs_RemoveAllChildren(m_impl);
		Monitor.Exit(m_lockImpl);
		}

	public unsafe  int NumAttributes
		{
		get {
		    int retval = Chilkat.Bridge.cs_get_NumAttributes(m_impl);
	        return retval;
		    }
		}

	public unsafe  bool Standalone
		{
		get {
		    bool retval = Chilkat.Bridge.cs_get_Standalone(m_impl);
	        return retval;
		    }
		set {
		    Chilkat.Bridge.cs_put_Standalone(m_impl,value);
		    }
		}

	public unsafe  Xml GetSelf()
		{
		// Builds a new wrapper on each call; a null pointer from the bridge gives null.
		ClsXml *xml = Chilkat.Bridge.cs_GetSelf(m_impl);
		if (xml == null) return null;
		return new Xml(xml);
		}
	
    }	
}
