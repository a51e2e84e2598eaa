/*
 * Wraps one native object, created in the constructor and kept in m_conv, and hands that pointer
 * as the first argument to a Module function in every member except op_Assign and Dispose. Methods
 * that take file names turn each string into a native buffer with CkMarshal.s2p, make the call,
 * free each buffer with CkMarshal.free, then return the native bool. The From_ and To_ methods
 * take no arguments and return nothing, so any effect they have stays inside the native object and
 * is shared with later calls on the same instance.
 */
namespace Chilkat
{
	using System;

	public class CharsetConvert : IDisposable
	{
		/// <summary>
		/// The constructor assigns this pointer; Dispose does nothing with it, so nothing in this
		/// class frees the native object.
		/// </summary>
		private unsafe ClsCharset* m_conv;
		/// <summary>
		/// The pointer set here is the only link to the native side, and every later Module call on
		/// this instance reuses it.
		/// </summary>
		public unsafe CharsetConvert() {
			m_conv = Module.CharsetConvert_Create();
		}

		/// <summary>
		/// SpecialName marks this as an operator method; it returns lhs unchanged and ignores rhs,
		/// so each wrapper keeps its own m_conv.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public static CharsetConvert op_Assign(CharsetConvert lhs, CharsetConvert rhs)
		{
			return lhs;
		}
		public virtual void Dispose()
		{
		}

		/// <summary>
		/// U1 marshals the native result as a one-byte bool; Module.aae takes a ClsBase*, which is
		/// why m_conv is cast from ClsCharset* below.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool SaveLastError(string filename)
		{
			sbyte* str = CkMarshal.s2p(filename);
			bool bRetVal = Module.aae((ClsBase*)m_conv, str);

			CkMarshal.free(str);
			return bRetVal;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool ConvertHtmlFile(string inFilename, string outFilename)
		{
			sbyte* str = CkMarshal.s2p(inFilename);
			sbyte* str2 = CkMarshal.s2p(outFilename);
			// Both buffers are built before the native call and freed only after it returns, so
			// they stay valid for the whole call; the result is held in bRetVal until both frees
			// are done.
			bool bRetVal = Module.aev(m_conv, str, str2);

			CkMarshal.free(str);
			CkMarshal.free(str2);
			return bRetVal;
		}

		/// <summary>
		/// Nothing is cached on the managed side; each read calls afe on the native object again.
		/// </summary>
		public unsafe bool LastMethodFailed
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				bool result = Module.afe(m_conv);
				return result;
			}
		}

		/// <summary>
		/// The getter and setter go to two separate native functions, afd and aff, on the same
		/// object, and both move the bool as a single byte.
		/// </summary>
		public unsafe bool SaveLast
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				bool result = Module.afd(m_conv);
				return result;
			}
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			set
			{
				Module.aff(m_conv, value);
			}
		}

		/// <summary>
		/// With no managed state and no return value, any setting made here or by the other From_
		/// and To_ methods lives only in the native object behind m_conv.
		/// </summary>
		public unsafe void From_US_ASCII()
		{
			Module.acc(m_conv);
		}

		public unsafe void To_US_ASCII()
		{
			Module.acd(m_conv);
		}

		public unsafe void To_Windows_1258()
		{
			Module.ace(m_conv);
		}

		public unsafe void To_Windows_1257()
		{
			Module.acf(m_conv);
		}

		public unsafe void To_Windows_1256()
		{
			Module.acg(m_conv);
		}

		public unsafe void To_Windows_1255()
		{
			Module.ach(m_conv);
		}

		public unsafe void To_Windows_1254()
		{
			Module.aci(m_conv);
		}

		public unsafe void To_Windows_1253()
		{
			Module.acj(m_conv);
		}

		public unsafe void To_Windows_1252()
		{
			Module.ack(m_conv);
		}

		public unsafe void To_Windows_1251()
		{
			Module.acl(m_conv);
		}

		public unsafe void To_Windows_1250()
		{
			Module.acm(m_conv);
		}

		public unsafe void To_ISO_8859_9()
		{
			Module.acn(m_conv);
		}

		public unsafe void To_ISO_8859_8()
		{
			Module.aco(m_conv);
		}

		public unsafe void To_ISO_8859_7()
		{
			Module.acp(m_conv);
		}

		public unsafe void To_ISO_8859_6()
		{
			Module.acq(m_conv);
		}

		public unsafe void To_ISO_8859_5()
		{
			Module.acr(m_conv);
		}

		public unsafe void To_ISO_8859_4()
		{
			Module.acs(m_conv);
		}

		public unsafe void To_ISO_8859_3()
		{
			Module.act(m_conv);
		}

		public unsafe void To_ISO_8859_2()
		{
			Module.acu(m_conv);
		}

		public unsafe void To_ISO_8859_1()
		{
			Module.acv(m_conv);
		}

		public unsafe void From_Windows_1258()
		{
			Module.acw(m_conv);
		}

		public unsafe void From_Windows_1257()
		{
			Module.acx(m_conv);
		}

		public unsafe void From_Windows_1256()
		{
			Module.acy(m_conv);
		}

		public unsafe void From_Windows_1255()
		{
			Module.acz(m_conv);
		}

		public unsafe void From_Windows_1254()
		{
			Module.ada(m_conv);
		}

		public unsafe void From_Windows_1253()
		{
			Module.adb(m_conv);
		}

		public unsafe void From_Windows_1252()
		{
			Module.adc(m_conv);
		}

		public unsafe void From_Windows_1251()
		{
			Module.ade(m_conv);
		}

		public unsafe void From_Windows_1250()
		{
			Module.adf(m_conv);
		}

		public unsafe void From_ISO_8859_9()
		{
			Module.adg(m_conv);
		}

		public unsafe void From_ISO_8859_8()
		{
			Module.adh(m_conv);
		}

		public unsafe void From_ISO_8859_7()
		{
			Module.adi(m_conv);
		}

		public unsafe void From_ISO_8859_6()
		{
			Module.adj(m_conv);
		}

		public unsafe void From_ISO_8859_5()
		{
			Module.adk(m_conv);
		}

		public unsafe void From_ISO_8859_4()
		{
			Module.adl(m_conv);
		}

		public unsafe void From_ISO_8859_3()
		{
			Module.adm(m_conv);
		}

		public unsafe void From_ISO_8859_2()
		{
			Module.adn(m_conv);
		}

		public unsafe void From_ISO_8859_1()
		{
			Module.ado(m_conv);
		}

		public unsafe void To_KOI8_U()
		{
			Module.adp(m_conv);
		}

		public unsafe void To_KOI8_R()
		{
			Module.adq(m_conv);
		}

		public unsafe void To_UTF_8()
		{
			Module.adr(m_conv);
		}

		public unsafe void To_SHIFT_JIS()
		{
			Module.ads(m_conv);
		}

		public unsafe void To_BIG5()
		{
			Module.adt(m_conv);
		}

		public unsafe void To_GB2312()
		{
			Module.adu(m_conv);
		}

		public unsafe void To_EUC_KR()
		{
			Module.adv(m_conv);
		}

		public unsafe void To_EUC_CN()
		{
			Module.adw(m_conv);
		}

		public unsafe void To_EUC_JP()
		{
			Module.adx(m_conv);
		}

		public unsafe void To_ISO_2022_KR()
		{
			Module.ady(m_conv);
		}

		public unsafe void To_ISO_2022_JP()
		{
			Module.adz(m_conv);
		}

		public unsafe void From_KOI8_U()
		{
			Module.aea(m_conv);
		}

		public unsafe void From_KOI8_R()
		{
			Module.aeb(m_conv);
		}

		public unsafe void From_UTF_8()
		{
			Module.aec(m_conv);
		}

		public unsafe void From_SHIFT_JIS()
		{
			Module.aed(m_conv);
		}

		public unsafe void From_BIG5()
		{
			Module.aee(m_conv);
		}

		public unsafe void From_GB2312()
		{
			Module.aef(m_conv);
		}

		public unsafe void From_EUC_KR()
		{
			Module.aeg(m_conv);
		}

		public unsafe void From_EUC_CN()
		{
			Module.aeh(m_conv);
		}

		public unsafe void From_EUC_JP()
		{
			Module.aei(m_conv);
		}

		public unsafe void From_ISO_2022_KR()
		{
			Module.aej(m_conv);
		}

		public unsafe void From_ISO_2022_JP()
		{
			Module.aek(m_conv);
		}

		/// <summary>
		/// The charset and filename strings are marshalled in parameter order and passed to aep in
		/// that order, so swapping them hands the native side the wrong string for each.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool VerifyFile(string charset, string filename)
		{
			sbyte* str = CkMarshal.s2p(charset);
			sbyte* str2 = CkMarshal.s2p(filename);
			bool bRetVal = Module.aep(m_conv, str, str2);

			CkMarshal.free(str);
			CkMarshal.free(str2);
			return bRetVal;
		}

		/// <summary>
		/// Follows the same marshal, call, free order as ConvertHtmlFile, but through aer, and
		/// returns the native bool as it comes back.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool ConvertFile(string inFilename, string outFilename)
		{
			sbyte* str = CkMarshal.s2p(inFilename);
			sbyte* str2 = CkMarshal.s2p(outFilename);
			bool bRetVal = Module.aer(m_conv, str, str2);

			CkMarshal.free(str);
			CkMarshal.free(str2);
			return bRetVal;
		}
	}
}
