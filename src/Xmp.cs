using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;


namespace Chilkat {
	public partial class Xmp : IDisposable
	{
		bool m_structInnerDescrip;
		private string m_errorInfo;
		private unsafe ClsXmp* m_impl;

		
		// Must keep a reference to Xml-objects embedded in the parent XMP 
		// object so they will not get destroyed as long as the parent exists.

		Xml[] m_xml;

        unsafe private void getNamespace(XString * xProperty, 	XString * xNamespace)
		{
			// Builds the prefix with a trailing colon. For example, "dc" becomes "dc:".
			CkApi.XString_Clear(xNamespace);
			CkApi.XString_appendUtf8(xNamespace, CkApi.XString_getUtf8(xProperty));
			CkApi.XString_appendUChar(xNamespace,58);  // 58 == ': (colon)'
		}

        private StringArray buildArray(Xml xml) 
        {
            int i;
            StringArray sa;

            sa = new StringArray();

            int n;
            n = xml.NumChildren;           

            // Keeps children in document order; a node with no children gives an empty array.
            for (i = 0; i < n; i++) 
            {
                sa.Append(xml.GetChildContentByIndex(i));
            }

            return sa;
        }

		/// <summary>
		/// Constructor for 'Xmp'.  This constructor is internally by Chilkat.  Do 
		/// not use.
		/// </summary>
		unsafe public Xmp(void * impl)
		{
			m_impl = (ClsXmp*)impl;
			m_xml = new Xml[256];
		}

		unsafe public Xmp()
		{
			m_impl = CkApi.xmpCreate();
			m_xml = new Xml[256];
		}

		/// <summary>
		/// Adds a simple string property, such as xmp:CreateDate, to the rdf:Description of xml.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool AddSimpleStr(Xml xml, string propName, string propVal)
		{
			return Chilkat.Bridge.cs_XmpAddSimpleStr((ClsXml*)xml.GetImplementation(), propName, propVal);
		}

		/// <summary>
		/// Removes the named property from xml; false when it was not there.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool RemoveSimple(Xml xml, string propName)
		{
			return Chilkat.Bridge.cs_XmpRemoveSimple((ClsXml*)xml.GetImplementation(), propName);
		}

		/// <summary>
		/// An ISO 8601 date-time, such as 2026-12-14T10:30:00Z.
		/// </summary>
		public string DateToString(System.DateTime dt)
		{
			return System.Xml.XmlConvert.ToString(dt, System.Xml.XmlDateTimeSerializationMode.RoundtripKind);
		}



		/// <summary>
		/// Implements <code>System.IDisposable</code>.
		/// </summary>
		public virtual void Dispose()
		{
		}



		/// <summary>
		/// Provides additional verbose information about the success or failure of a method call.  May or may not
		/// contain additional information.
		/// </summary>
		public string ErrorInfo
		{
			get {
				return m_errorInfo;
			}
		}





		/// <summary>
		/// The number of embedded xml documents.
		/// </summary>
		unsafe public int NumEmbedded
		{
			get {
				int retval = CkApi.xmpGetNumEmbedded(m_impl);
				return retval;
			}
		}

        /// <summary>
        /// Adds a new simple date property to xml.
        /// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool AddSimpleDate(Xml xml, string propName, System.DateTime propVal)
		{
		    string s;
			s = DateToString(propVal);
		    return AddSimpleStr(xml, propName, s);
		}


		/// <summary>
		/// Appends the specified xml to the end of this list of embedded xml objects.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool Append(Xml xml)
        {
            int n;
            // The native append returns the starting index, and the search moves forward to the
            // first free managed slot.
            n = CkApi.xmpAppend(m_impl, (ClsXml*)xml.GetImplementation());

            // Find an empty slot..
            while ((n < 256) && (m_xml[n] != null)) {
                n = n + 1;
            }

            // All slots up to 256 are taken (or the native index is past them), so the managed
            // reference cannot be stored, and the native append is taken back.
            if (n >= 256)
            {
                CkApi.xmpRemoveEmbedded(m_impl, CkApi.xmpGetNumEmbedded(m_impl) - 1);
                return false;
            }

            // Keeps the Xml object alive for as long as this Xmp instance exists.
            m_xml[n] = xml;
            return true;
        }





		/// <summary>
		/// Removes all embedded xml documents.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool RemoveAllEmbedded()
		{
			CkApi.xmpRemoveAllEmbedded(m_impl);
			Array.Clear(m_xml, 0, 256);
			return true;
		}

        /// <summary>
        /// Removes the embedded xml at a given index.  The index can range from 0 to NumEmbedded-1.
        /// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool RemoveEmbedded(int index)
		{
			CkApi.xmpRemoveEmbedded(m_impl,index);
			// The native list closes the gap, so the managed slots above index move down with it.
			if ((index >= 0) && (index < 256))
			{
				Array.Copy(m_xml, index + 1, m_xml, index, 255 - index);
				m_xml[255] = null;
			}
			return true;
		}





		/// <summary>
		/// Controls whether the struct property appears as a simple string as a child of the parent
		/// XML rdf:Description tag, or whether the inner description is formatted as a sub-rdf:Description.
		/// </summary>
		public bool StructInnerDescrip
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get {
					return m_structInnerDescrip;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
					m_structInnerDescrip = value;
			}
		}


		/// <summary>
		/// Removes an array property from xml.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool RemoveArray(Xml xml, string propName)
        {
            // Array and struct properties are removed the same way as simple properties, by name.
            return RemoveSimple(xml, propName);
        }




		/// <summary>
		/// Removes a struct property from xml.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool RemoveStruct(Xml xml, string structName)
        {
            return RemoveSimple(xml, structName);
        }
	}
}
