using ValreRex.Xml.Dialects.File_NAMELOCType;
using System;

namespace ValreRex.MDXLL
{
	public class NAMELOCType
	{
		/// <summary>
		/// xml Attribute EXT_ID_CLASS
		/// </summary>
		protected string m_EXT_ID_CLASS = null;

		public string EXT_ID_CLASS
		{
			get { return m_EXT_ID_CLASS; }
			set { m_EXT_ID_CLASS = value; }
		}

		/// <summary>
		/// xml Attribute F_ID_CLASS
		/// </summary>
		protected string m_F_ID_CLASS = "EXTERNAL";

		public string F_ID_CLASS
		{
			get { return m_F_ID_CLASS; }
			set { m_F_ID_CLASS = value; }
		}

		/// <summary>
		/// xml Attribute ID
		/// </summary>
		protected string m_ID = null;

		public string ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}

		/// <summary>
		/// xml Attribute S
		/// </summary>
		protected string m_S = null;

		public string S
		{
			get { return m_S; }
			set { m_S = value; }
		}

		/// <summary>
		/// xml Attribute SI
		/// </summary>
		protected string m_SI = null;

		public string SI
		{
			get { return m_SI; }
			set { m_SI = value; }
		}

		/// <summary>
		/// xml Attribute T
		/// </summary>
		protected string m_T = null;

		public string T
		{
			get { return m_T; }
			set { m_T = value; }
		}

		/// <summary>
		/// xml Attribute VIEW
		/// </summary>
		protected string m_VIEW = null;

		public string VIEW
		{
			get { return m_VIEW; }
			set { m_VIEW = value; }
		}

		/// <summary>
		/// xml Tag SHORT-NAME
		/// </summary>
		protected SHORT_NAMEType m_SHORT_NAME = null;

		public SHORT_NAMEType SHORT_NAME
		{
			get { return m_SHORT_NAME; }
			set { m_SHORT_NAME = value; }
		}

		/// <summary>
		/// xml Tag LONG-NAME
		/// </summary>
		protected LONG_NAMEType m_LONG_NAME = null;

		public LONG_NAMEType LONG_NAME
		{
			get { return m_LONG_NAME; }
			set { m_LONG_NAME = value; }
		}

		/// <summary>
		/// xml Tag NMLIST
		/// </summary>
		protected NMLISTType m_NMLIST = null;

		public NMLISTType NMLIST
		{
			get { return m_NMLIST; }
			set { m_NMLIST = value; }
		}

		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			XmlRuntime.Guard.Instance.Check();
			WriteXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
		  int iCapacity = 5 + sTag.Length + 16 + (m_EXT_ID_CLASS != null ? m_EXT_ID_CLASS.Length*8 : 0) + 14 + (m_F_ID_CLASS != null ? m_F_ID_CLASS.Length*8 : 0) + 6 + (m_ID != null ? m_ID.Length*8 : 0) + 5 + (m_S != null ? m_S.Length*8 : 0) + 6 + (m_SI != null ? m_SI.Length*8 : 0) + 5 + (m_T != null ? m_T.Length*8 : 0) + 8 + (m_VIEW != null ? m_VIEW.Length*8 : 0);
		  sbXml.EnsureCapacity((uint)iCapacity);
		  sbXml.Append('<');
		  sbXml.Append(sTag);
		  if (m_EXT_ID_CLASS != null)
		  {
			sbXml.Append(" EXT-ID-CLASS=\"");
			sbXml.AppendEscaped(m_EXT_ID_CLASS);
			sbXml.Append('"');
		  }
		  if (m_F_ID_CLASS != null)
		  {
			sbXml.Append(" F-ID-CLASS=\"");
			sbXml.AppendEscaped(m_F_ID_CLASS);
			sbXml.Append('"');
		  }
		  if (m_ID != null)
		  {
			sbXml.Append(" ID=\"");
			sbXml.AppendEscaped(m_ID);
			sbXml.Append('"');
		  }
		  if (m_S != null)
		  {
			sbXml.Append(" S=\"");
			sbXml.AppendEscaped(m_S);
			sbXml.Append('"');
		  }
		  if (m_SI != null)
		  {
			sbXml.Append(" SI=\"");
			sbXml.AppendEscaped(m_SI);
			sbXml.Append('"');
		  }
		  if (m_T != null)
		  {
			sbXml.Append(" T=\"");
			sbXml.AppendEscaped(m_T);
			sbXml.Append('"');
		  }
		  if (m_VIEW != null)
		  {
			sbXml.Append(" VIEW=\"");
			sbXml.AppendEscaped(m_VIEW);
			sbXml.Append('"');
		  }
		  sbXml.Append('>', '\r', '\n');

		  if (m_SHORT_NAME != null)
		  {
			m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME");
		  }

		  if (m_LONG_NAME != null)
		  {
			m_LONG_NAME.ToXml(sbXml, "LONG-NAME");
		  }

		  if (m_NMLIST != null)
		  {
			m_NMLIST.ToXml(sbXml, "NMLIST");
		  }

		  sbXml.AppendEndTag(sTag);
		}
		public static NAMELOCType FromXml(string sXml)
		{
			XmlRuntime.Guard.Instance.Check();

			using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "NAMELOCType", false))
			{
			  bool bScanEndTag;
			  return ScanXml(scanner, out bScanEndTag);
			}
		}

		unsafe internal static NAMELOCType ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			NAMELOCType a = new NAMELOCType();

			for (bool bEXT_ID_CLASS = false, bF_ID_CLASS = false, bID = false, bS = false, bSI = false, bT = false, bVIEW = false; ; )
			{
			  s.SkipWhitespace();
			  s.EnsureCapacity(13);
				s.pAS = "EXT-ID-CLASS";
				if (*((ushort*)(s.pDoc + s.i)) == ('E')
					&& (((*((long*)(s.pDoc + s.i)) ^ ((long)'E' | ((long)'X' << 16) | ((long)'T' << 32) | ((long)'-' << 48)))
					| (*((long*)(s.pDoc + s.i+4)) ^ ((long)'I' | ((long)'D' << 16) | ((long)'-' << 32) | ((long)'C' << 48)))
					| (*((long*)(s.pDoc + s.i+8)) ^ ((long)'L' | ((long)'A' << 16) | ((long)'S' << 32) | ((long)'S' << 48)))
					| (*((ushort*)(s.pDoc + s.i+12)) ^ ('='))) == 0)
					)
				{ s.i += (13); if (bEXT_ID_CLASS) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ATTRIBUTE, "EXT-ID-CLASS", s.pStack); }
				  a.m_EXT_ID_CLASS = s.ReadAttributeValue(); /* EXT-ID-CLASS */ bEXT_ID_CLASS = true; }
				else
				{
				s.pAS = "F-ID-CLASS";
				if (*((ushort*)(s.pDoc + s.i)) == ('F')
					&& (((*((long*)(s.pDoc + s.i)) ^ ((long)'F' | ((long)'-' << 16) | ((long)'I' << 32) | ((long)'D' << 48)))
					| (*((long*)(s.pDoc + s.i+4)) ^ ((long)'-' | ((long)'C' << 16) | ((long)'L' << 32) | ((long)'A' << 48)))
					| (*((uint*)(s.pDoc + s.i+8)) ^ ('S'|('S' << 16)))
					| (*((ushort*)(s.pDoc + s.i+10)) ^ ('='))) == 0)
					)
				{ s.i += (11); if (bF_ID_CLASS) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ATTRIBUTE, "F-ID-CLASS", s.pStack); }
				  a.m_F_ID_CLASS = s.ReadAttributeValue(); /* F-ID-CLASS */ bF_ID_CLASS = true; }
				else
				{
				s.pAS = "ID";
				if (*((uint*)(s.pDoc + s.i)) == (('I')|('D' << 16))
					&& (*((ushort*)(s.pDoc + s.i+2)) == ('='))
					)
				{ s.i += (3); if (bID) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ATTRIBUTE, "ID", s.pStack); }
					a.m_ID = s.ReadAttributeValue(); /* ID */ bID = true; }
				else
				{
				s.pAS = "S";
				if (*((uint*)(s.pDoc + s.i)) == (('S')|('=' << 16)))
				{ s.i += (2); if (bS) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ATTRIBUTE, "S", s.pStack); }
					a.m_S = s.ReadAttributeValue(); /* S */ bS = true; }
				else
				{
				s.pAS = "SI";
				if (*((uint*)(s.pDoc + s.i)) == (('S')|('I' << 16))
					&& (*((ushort*)(s.pDoc + s.i+2)) == ('='))
					)
				{ s.i += (3); if (bSI) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ATTRIBUTE, "SI", s.pStack); }
					a.m_SI = s.ReadAttributeValue(); /* SI */ bSI = true; }
				else
				{
				s.pAS = "T";
				if (*((uint*)(s.pDoc + s.i)) == (('T')|('=' << 16)))
				{ s.i += (2); if (bT) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ATTRIBUTE, "T", s.pStack); }
					a.m_T = s.ReadAttributeValue(); /* T */ bT = true; }
				else
				{
				s.pAS = "VIEW";
				if (*((ushort*)(s.pDoc + s.i)) == ('V')
					&& (((*((long*)(s.pDoc + s.i)) ^ ((long)'V' | ((long)'I' << 16) | ((long)'E' << 32) | ((long)'W' << 48)))
					| (*((ushort*)(s.pDoc + s.i+4)) ^ ('='))) == 0)
					)
				{ s.i += (5); if (bVIEW) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ATTRIBUTE, "VIEW", s.pStack); }
					a.m_VIEW = s.ReadAttributeValue(); /* VIEW */ bVIEW = true; }
				else {
						if (*((ushort*)(s.pDoc + s.i)) == ('>')
						 || *((uint*)(s.pDoc + s.i)) == (('/')|('>' << 16))
						)
							break;

						s.SkipAttribute();
								} } } } } } } }

            s.pAS = null;

            bScanEndTag = true;
            if (*((ushort*)(s.pDoc + s.i)) == (('>')))
            {
                s.i++;
            }
            else
            {
                bScanEndTag = s.ScanTagEnd();
            }


            if (bScanEndTag)
            {
                s.SkipWhitespace();

                s.iPath++;
                s.aPaths[s.iPath] = "SHORT-NAME";
                s.EnsureCapacity(12);
                if (*((ushort*)(s.pDoc + s.i)) == (('<'))
                    && *((ushort*)(s.pDoc + s.i+1)) == (('S'))
                    && (((*((long*)(s.pDoc + s.i+1)) ^ ((long)'S' | ((long)'H' << 16) | ((long)'O' << 32) | ((long)'R' << 48)))
                    | (*((long*)(s.pDoc + s.i+5)) ^ ((long)'T' | ((long)'-' << 16) | ((long)'N' << 32) | ((long)'A' << 48)))
                    | (*((uint*)(s.pDoc + s.i+9)) ^ ('M'|('E' << 16)))) == 0) && s.IsNameEnd(11))
                { s.i += (11);

                    bool bShortNameEnd; a.m_SHORT_NAME = SHORT_NAMEType.ScanXml(s, out bShortNameEnd);
                    if (bShortNameEnd)
                    {
                        s.EnsureCapacity(13);
                        if (((*((uint*)(s.pDoc + s.i)) ^ ('<'|('/' << 16)))
                            | (*((long*)(s.pDoc + s.i+2)) ^ ((long)'S' | ((long)'H' << 16) | ((long)'O' << 32) | ((long)'R' << 48)))
                            | (*((long*)(s.pDoc + s.i+6)) ^ ((long)'T' | ((long)'-' << 16) | ((long)'N' << 32) | ((long)'A' << 48)))
                            | (*((uint*)(s.pDoc + s.i+10)) ^ ('M'|('E' << 16)))) != 0)
                            s.EndTagMismatch("SHORT-NAME");

                        s.i += (12);
                        if (*((ushort*)(s.pDoc + s.i)) == (('>')))
                        {
                            s.i++;
                        }
                        else
                            s.SkipToTagEnd();
                    }
                }
                else
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MISSING_TAG, "SHORT-NAME", s.pStack);

                s.iPath--;
                s.SkipWhitespace();

                s.iPath++;
                s.aPaths[s.iPath] = "LONG-NAME";
                s.EnsureCapacity(11);
                if (*((ushort*)(s.pDoc + s.i)) == (('<'))
                    && *((ushort*)(s.pDoc + s.i+1)) == (('L'))
                    && (((*((long*)(s.pDoc + s.i+1)) ^ ((long)'L' | ((long)'O' << 16) | ((long)'N' << 32) | ((long)'G' << 48)))
                    | (*((long*)(s.pDoc + s.i+5)) ^ ((long)'-' | ((long)'N' << 16) | ((long)'A' << 32) | ((long)'M' << 48)))
                    | (*((ushort*)(s.pDoc + s.i+9)) ^ ('E'))) == 0) && s.IsNameEnd(10))
                { s.i += (10);

                    bool bLongNameEnd; a.m_LONG_NAME = LONG_NAMEType.ScanXml(s, out bLongNameEnd);
                    if (bLongNameEnd)
                    {
                        s.EnsureCapacity(12);
                        if (((*((uint*)(s.pDoc + s.i)) ^ ('<'|('/' << 16)))
                            | (*((long*)(s.pDoc + s.i+2)) ^ ((long)'L' | ((long)'O' << 16) | ((long)'N' << 32) | ((long)'G' << 48)))
                            | (*((long*)(s.pDoc + s.i+6)) ^ ((long)'-' | ((long)'N' << 16) | ((long)'A' << 32) | ((long)'M' << 48)))
                            | (*((ushort*)(s.pDoc + s.i+10)) ^ ('E'))) != 0)
                            s.EndTagMismatch("LONG-NAME");

                        s.i += (11);
                        if (*((ushort*)(s.pDoc + s.i)) == (('>')))
                        {
                            s.i++;
                        }
                        else
                            s.SkipToTagEnd();
                    }
                }

                s.iPath--;
                s.SkipWhitespace();

                s.iPath++;
                s.aPaths[s.iPath] = "NMLIST";
                s.EnsureCapacity(8);
                if (*((ushort*)(s.pDoc + s.i)) == (('<'))
                    && *((ushort*)(s.pDoc + s.i+1)) == (('N'))
                    && (((*((long*)(s.pDoc + s.i+1)) ^ ((long)'N' | ((long)'M' << 16) | ((long)'L' << 32) | ((long)'I' << 48)))
                    | (*((uint*)(s.pDoc + s.i+5)) ^ ('S'|('T' << 16)))) == 0) && s.IsNameEnd(7))
                { s.i += (7);

                    bool bNmListEnd; a.m_NMLIST = NMLISTType.ScanXml(s, out bNmListEnd);
                    if (bNmListEnd)
                    {
                        s.EnsureCapacity(9);
                        if (((*((uint*)(s.pDoc + s.i)) ^ ('<'|('/' << 16)))
                            | (*((long*)(s.pDoc + s.i+2)) ^ ((long)'N' | ((long)'M' << 16) | ((long)'L' << 32) | ((long)'I' << 48)))
                            | (*((uint*)(s.pDoc + s.i+6)) ^ ('S'|('T' << 16)))) != 0)
                            s.EndTagMismatch("NMLIST");

                        s.i += (8);
                        if (*((ushort*)(s.pDoc + s.i)) == (('>')))
                        {
                            s.i++;
                        }
                        else
                            s.SkipToTagEnd();
                    }
                }
                else
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MISSING_TAG, "NMLIST", s.pStack);

                s.iPath--;

                s.SkipWhitespace();
            } else
                s.SkipWhitespace();

            return a;
        }
  }
}
