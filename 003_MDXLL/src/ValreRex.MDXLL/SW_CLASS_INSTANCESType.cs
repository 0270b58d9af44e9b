using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_CLASS_INSTANCESType;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
//
// Definition of the type "SW-CLASS-INSTANCES-TYPE"
//
public class SW_CLASS_INSTANCESType
{

	// Method to export this instance into an XML string
	public void ToXml(XmlStreamWriter sbXml, string sTag)
	{
		WriteXml(sbXml, sTag);
		sbXml.Append('\x0D', '\x0A');
	}

	// Method to export this instance into an existing XML stream
	internal void WriteXml(XmlStreamWriter sbXml, string sTag)
	{
		int iXmlLength =
			5 + sTag.Length +
			5 + (this.m_S != null ? 8 * this.m_S.Length : 0) +
			6 + (this.m_SI != null ? 8 * this.m_SI.Length : 0) +
			5 + (this.m_T != null ? 8 * this.m_T.Length : 0) +
			8 + (this.m_VIEW != null ? 8 * this.m_VIEW.Length : 0);
		sbXml.Reserve((uint)iXmlLength);

		// Write the opening tag
		sbXml.Append('<');
		sbXml.Append(sTag);

		if (this.m_S != null)
		{
			sbXml.Append(" S=\"");
			sbXml.AppendXmlAttribute(this.m_S);
			sbXml.Append('"');
		}
		if (this.m_SI != null)
		{
			sbXml.Append(" SI=\"");
			sbXml.AppendXmlAttribute(this.m_SI);
			sbXml.Append('"');
		}
		if (this.m_T != null)
		{
			sbXml.Append(" T=\"");
			sbXml.AppendXmlAttribute(this.m_T);
			sbXml.Append('"');
		}
		if (this.m_VIEW != null)
		{
			sbXml.Append(" VIEW=\"");
			sbXml.AppendXmlAttribute(this.m_VIEW);
			sbXml.Append('"');
		}

		sbXml.Append('>', '\x0D', '\x0A');

		//
		// Write the object tags
		//
		if (this.m_SW_CLASS_INSTANCE != null)
		{
			foreach(SW_CLASS_INSTANCEType child in this.m_SW_CLASS_INSTANCE)
			{
				if (child != null) child.ToXml(sbXml, "SW-CLASS-INSTANCE");
			}
		}
		// Write the end tag
		sbXml.AppendEndTag(sTag);
	}

	// Method to load the object from an XML string
	public static SW_CLASS_INSTANCESType FromXml(string sXml)
	{
		using (XmlScanner s = new XmlScanner(sXml, "SW-CLASS-INSTANCESType", false))
		{
			bool bScan;
			return ReadXml(s, out bScan);
		}
	}

	// Method to import this instance from an existing XML input stream
	unsafe internal static SW_CLASS_INSTANCESType ReadXml(XmlScanner s, out bool bScanEndTag)
	{
		SW_CLASS_INSTANCESType i = new SW_CLASS_INSTANCESType();
		bool bSAttributeScanned = false;
		bool bSIAttributeScanned = false;
		bool bTAttributeScanned = false;
		bool bVIEWAttributeScanned = false;


		//
		// Scan the attributes of the object
		//
		while (true)
		{
			s.ScanWhitespace();
			s.Reserve(5); s.sEnclosing = "S";
			if (*(uint*)((long)s.unsafeInput + s.iBufferOffset * 2) == 0x003D0053) // 'S' , '='
			{
				s.iBufferOffset += 2;
				if (bSAttributeScanned) throw new XmlScanException(Error.XmlScanAttributeDuplicated, "S", s.iLine); 
				i.m_S = s.ScanXmlAttribute();
				bSAttributeScanned = true;
				continue;
			}
			s.sEnclosing = "SI";
			if (*(uint*)((long)s.unsafeInput + s.iBufferOffset * 2) == 0x00490053 && *(ushort*)((long)s.unsafeInput + (s.iBufferOffset + 2) * 2) == 0x003D) 
			{
				s.iBufferOffset += 3;
				if (bSIAttributeScanned) throw new XmlScanException(Error.XmlScanAttributeDuplicated, "SI", s.iLine); 
				i.m_SI = s.ScanXmlAttribute();
				bSIAttributeScanned = true;
				continue;
			}
			s.sEnclosing = "T";
			if (*(uint*)((long)s.unsafeInput + s.iBufferOffset * 2) == 0x003D0054) // 'T' , '='
			{
				s.iBufferOffset += 2;
				if (bTAttributeScanned) throw new XmlScanException(Error.XmlScanAttributeDuplicated, "T", s.iLine); 
				i.m_T = s.ScanXmlAttribute();
				bTAttributeScanned = true;
				continue;
			}
			s.sEnclosing = "VIEW";
			if (*(ushort*)((long)s.unsafeInput + s.iBufferOffset * 2) == 0x0056 && 
	((ulong)(*(long*)((long)s.unsafeInput + s.iBufferOffset * 2)) - (ulong)(long)(0x0057004500490056L) 
	 | ((ulong)(*(ushort*)((long)s.unsafeInput + (s.iBufferOffset + 4) * 2)) - (ulong)(long)(0x003D)) ) == 0) 
			{
				s.iBufferOffset += 5;
				if (bVIEWAttributeScanned) throw new XmlScanException(Error.XmlScanAttributeDuplicated, "VIEW", s.iLine); 
				i.m_VIEW = s.ScanXmlAttribute();
				bVIEWAttributeScanned = true;
				continue;
			}
			if (*(ushort*)((long)s.unsafeInput + s.iBufferOffset * 2) == 0x003E || 
	((*(ushort*)((long)s.unsafeInput + s.iBufferOffset * 2) == 0x002F) && (*(ushort*)((long)s.unsafeInput + (s.iBufferOffset + 1) * 2) == 0x003E))) 
			{
				break;
			}
			s.UnknownAttribute();
		} // WHILE

		s.sEnclosing = null;

		//
		// Scan the end of the open tag
		//
		bScanEndTag = true;
		if (*(ushort*)((long)s.unsafeInput + s.iBufferOffset * 2) == 0x003E)
		{
			s.iBufferOffset += 1;
		}
		else
		{
			bScanEndTag = s.ScanEndTagFinish();
		} // ELSE

		//
		// Scan the object tags
		//
		if(bScanEndTag)
		{
			s.iSp += 1; s.sSp[s.iSp] = "SW-CLASS-INSTANCE";
			while(true)
			{
				s.ScanWhitespace();

				// Try to scan the instance of the tag "SW-CLASS-INSTANCE"
				s.Reserve(19);
				if (*(ushort*)((long)s.unsafeInput + s.iBufferOffset * 2) == 0x003C && 
	*(ushort*)((long)s.unsafeInput + (s.iBufferOffset + 1) * 2) == 0x0053 && 
   ((ulong)(*(long*)((long)s.unsafeInput + (s.iBufferOffset + 1) * 2)) - (ulong)(long)(0x0043002D00570053L) 
	 | (ulong)(*(long*)((long)s.unsafeInput + (s.iBufferOffset + 5) * 2)) - (ulong)(long)(0x005300530041004CL) 
	 | (ulong)(*(long*)((long)s.unsafeInput + (s.iBufferOffset + 9) * 2)) - (ulong)(long)(0x0053004E0049002DL) 
	 | (ulong)(*(long*)((long)s.unsafeInput + (s.iBufferOffset + 13) * 2)) - (ulong)(long)(0x0043004E00410054L) 
	 | ((ulong)(*(ushort*)((long)s.unsafeInput + (s.iBufferOffset + 17) * 2)) - (ulong)(long)(0x0045)) ) == 0 && 
	s.ReserveEndTag(18))
				{
					s.iBufferOffset += 18;
					if (i.m_SW_CLASS_INSTANCE == null) i.m_SW_CLASS_INSTANCE = new List<SW_CLASS_INSTANCEType>();
					bool bScan;
					i.m_SW_CLASS_INSTANCE.Add(SW_CLASS_INSTANCEType.ReadXml(s, out bScan));
					if(bScan)
					{
						s.Reserve(20);
						if (
	((ulong)(*(uint*)((long)s.unsafeInput + s.iBufferOffset * 2)) - (ulong)(long)(0x002F003C) 
	 | (ulong)(*(long*)((long)s.unsafeInput + (s.iBufferOffset + 2) * 2)) - (ulong)(long)(0x0043002D00570053L) 
	 | (ulong)(*(long*)((long)s.unsafeInput + (s.iBufferOffset + 6) * 2)) - (ulong)(long)(0x005300530041004CL) 
	 | (ulong)(*(long*)((long)s.unsafeInput + (s.iBufferOffset + 10) * 2)) - (ulong)(long)(0x0053004E0049002DL) 
	 | (ulong)(*(long*)((long)s.unsafeInput + (s.iBufferOffset + 14) * 2)) - (ulong)(long)(0x0043004E00410054L) 
	 | ((ulong)(*(ushort*)((long)s.unsafeInput + (s.iBufferOffset + 18) * 2)) - (ulong)(long)(0x0045)) ) != 0) s.ScanEndTagError("SW-CLASS-INSTANCE");
						s.iBufferOffset += 19;
						if (*(ushort*)((long)s.unsafeInput + s.iBufferOffset * 2) == 0x003E)
						{
							s.iBufferOffset += 1;
						}
						else
						{
							s.ScanCloseTagFinish();
						} // ELSE
					} // IF
					continue;
				} // IF
				break;
			} // WHILE
			if (i.m_SW_CLASS_INSTANCE != null) i.m_SW_CLASS_INSTANCE.TrimExcess();
			s.iSp -= 1;
			s.ScanWhitespace();
		}
		else
		{
			s.ScanWhitespace();
		} // ELSE

		return i;
	}

	//
	// Accessor methods for the attributes
	//
	public string S
	{
		get
		{
			return this.m_S;
		}
		set
		{
			this.m_S = value;
		}
	}
	public string SI
	{
		get
		{
			return this.m_SI;
		}
		set
		{
			this.m_SI = value;
		}
	}
	public string T
	{
		get
		{
			return this.m_T;
		}
		set
		{
			this.m_T = value;
		}
	}
	public string VIEW
	{
		get
		{
			return this.m_VIEW;
		}
		set
		{
			this.m_VIEW = value;
		}
	}
	//
	// Accessor methods for the objects
	//
	public List<SW_CLASS_INSTANCEType> SW_CLASS_INSTANCE
	{
		get
		{
			return this.m_SW_CLASS_INSTANCE;
		}
		set
		{
			this.m_SW_CLASS_INSTANCE = value;
		}
	}

	//
	// Member variables for the attributes
	//
	protected string m_S;
	protected string m_SI;
	protected string m_T;
	protected string m_VIEW;
	//
	// Member variables for the objects
	//
	protected List<SW_CLASS_INSTANCEType> m_SW_CLASS_INSTANCE;

} // SW-CLASS-INSTANCES-TYPE

}
