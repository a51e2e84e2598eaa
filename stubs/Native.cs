// Stands in for the native core of the library, which is not available. Every native object is a
// zeroed unmanaged block whose byte offsets are the layout the wrappers read and write; the first
// pointer-sized slot holds a GCHandle to the object's managed state. A sub-object inside a block
// (XString, StringBuffer, DataBuffer, ...) keeps its own GCHandle in the slot at its offset.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

namespace Chilkat
{
    // The managed state of one native object: its settings by name. Areas derive from it.
    internal class NativeObject
    {
        public readonly Dictionary<string, object> Props = new Dictionary<string, object>();
        public string LastError = "";
    }

    // States shared between areas: a list of strings, a certificate (with its private key when
    // it has one), an email, and a key (RSA or DSA, private or public).
    internal class StringArrayObj : NativeObject
    {
        public List<string> Items = new List<string>();
    }

    internal class CertObj : NativeObject
    {
        public System.Security.Cryptography.X509Certificates.X509Certificate2 Cert;
    }

    internal class EmailObj : NativeObject
    {
        public MimeKit.MimeMessage Msg = new MimeKit.MimeMessage();
    }

    internal class KeyObj : NativeObject
    {
        public System.Security.Cryptography.AsymmetricAlgorithm Key;
        public bool IsPrivate;
    }

    // State of an XString sub-object: its text, and the buffers last handed out for it.
    internal class XStr
    {
        public StringBuilder Text = new StringBuilder();
        public IntPtr Utf8, Utf16;
    }

    // State of a DataBuffer sub-object.
    internal class DataBuf
    {
        public byte[] Data = new byte[0];
        public IntPtr Copy;
    }

    internal static unsafe class Native
    {
        public const int BlockSize = 8192;
        static readonly List<KeyValuePair<IntPtr, GCHandle>> subHandles = new List<KeyValuePair<IntPtr, GCHandle>>();
        // The blocks not yet freed: the wrappers' Dispose may pass the same pointer again.
        static readonly HashSet<IntPtr> live = new HashSet<IntPtr>();

        public static void* Create(object state)
        {
            IntPtr block = Marshal.AllocHGlobal(BlockSize);
            byte* b = (byte*)block;
            for (int i = 0; i < BlockSize; i++) b[i] = 0;
            *(IntPtr*)b = GCHandle.ToIntPtr(GCHandle.Alloc(state));
            lock (live) live.Add(block);
            return b;
        }

        public static IntPtr CreatePtr(object state) { return (IntPtr)Create(state); }

        public static void Free(void* p)
        {
            lock (live)
                if (!live.Remove((IntPtr)p)) return;
            IntPtr h = *(IntPtr*)p;
            if (h != IntPtr.Zero) GCHandle.FromIntPtr(h).Free();
            long lo = (long)p, hi = lo + BlockSize;
            lock (subHandles)
                subHandles.RemoveAll(kv => {
                    long a = (long)kv.Key;
                    if (a < lo || a >= hi) return false;
                    kv.Value.Free();
                    return true;
                });
            Marshal.FreeHGlobal((IntPtr)p);
        }

        public static void Free(IntPtr p) { Free((void*)p); }

        // Whether p is a block not yet freed: a second Dispose must not read a freed one.
        public static bool Live(void* p) { lock (live) return live.Contains((IntPtr)p); }

        // The managed state of a native object, or null for a null pointer.
        public static T Get<T>(void* p) where T : class
        {
            if (p == null) return null;
            IntPtr h = *(IntPtr*)p;
            return h == IntPtr.Zero ? null : GCHandle.FromIntPtr(h).Target as T;
        }

        public static T Get<T>(IntPtr p) where T : class { return Get<T>((void*)p); }

        // The state of a sub-object at pointer p, made on first use.
        public static T Slot<T>(void* p) where T : class, new()
        {
            IntPtr h = *(IntPtr*)p;
            if (h != IntPtr.Zero) return (T)GCHandle.FromIntPtr(h).Target;
            T t = new T();
            GCHandle gh = GCHandle.Alloc(t);
            *(IntPtr*)p = GCHandle.ToIntPtr(gh);
            lock (subHandles) subHandles.Add(new KeyValuePair<IntPtr, GCHandle>((IntPtr)p, gh));
            return t;
        }

        // A setting of the object: what was stored, else its default.
        public static T Prop<T>(void* p, string name, T def = default(T))
        {
            object v;
            return p != null && Obj(p).Props.TryGetValue(name, out v) ? (T)v : def;
        }

        // The state of p; a sub-object's is made on first use.
        static NativeObject Obj(void* p) { return Get<NativeObject>(p) ?? Slot<NativeObject>(p); }

        public static T Prop<T>(IntPtr p, string name, T def = default(T)) { return Prop<T>((void*)p, name, def); }

        public static void Set(void* p, string name, object value)
        {
            if (p != null) Obj(p).Props[name] = value;
        }

        public static void Set(IntPtr p, string name, object value) { Set((void*)p, name, value); }

        public static XStr X(XString* x) { return Slot<XStr>(x); }

        // Item i of a list, or the default past its ends.
        public static T At<T>(IList<T> l, long i) { return i >= 0 && i < l.Count ? l[(int)i] : default(T); }

        // The SOCKS port a proxy client starts with (RFC 1928).
        public const int SocksPort = 1080;
    }

    internal static unsafe partial class CkApi
    {
        public static void XString_Clear(XString* x) { Native.X(x).Text.Clear(); }

        public static void XString_appendUtf8(XString* x, sbyte* s) { Native.X(x).Text.Append(CkMarshal.p2s(s)); }

        public static void XString_appendUChar(XString* x, int c) { Native.X(x).Text.Append((char)c); }

        // The UTF-8 text, valid until the next call for this XString.
        public static sbyte* XString_getUtf8(XString* x)
        {
            XStr s = Native.X(x);
            if (s.Utf8 != IntPtr.Zero) Marshal.FreeHGlobal(s.Utf8);
            s.Utf8 = (IntPtr)CkMarshal.s2p(s.Text.ToString());
            return (sbyte*)s.Utf8;
        }

        public static byte* XML_bd_getBinary(DataBuffer* d)
        {
            DataBuf b = Native.Slot<DataBuf>(d);
            if (b.Copy != IntPtr.Zero) Marshal.FreeHGlobal(b.Copy);
            b.Copy = Marshal.AllocHGlobal(Math.Max(1, b.Data.Length));
            Marshal.Copy(b.Data, 0, b.Copy, b.Data.Length);
            return (byte*)b.Copy;
        }

        public static int XML_bd_getSize(DataBuffer* d) { return Native.Slot<DataBuf>(d).Data.Length; }

        public static void Sleep(uint ms) { System.Threading.Thread.Sleep((int)ms); }
    }

    internal unsafe partial class Module
    {
        // XString entry points that CkMarshal calls.
        public static void anx(XString* x) { Native.X(x).Text.Clear(); }

        public static void ctz(XString* x, ushort* s, int n) { Native.X(x).Text.Append(new string((char*)s, 0, n)); }

        // The text as zero-terminated UTF-16, valid until the next call for this XString.
        public static void* aly(XString* x)
        {
            XStr s = Native.X(x);
            if (s.Utf16 != IntPtr.Zero) Marshal.FreeHGlobal(s.Utf16);
            s.Utf16 = Marshal.StringToHGlobalUni(s.Text.ToString());
            return (void*)s.Utf16;
        }
    }
}
