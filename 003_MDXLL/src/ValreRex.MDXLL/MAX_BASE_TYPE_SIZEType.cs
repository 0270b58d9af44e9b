using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MAX_BASE_TYPE_SIZEType;
using System.Xml ;
using System.Xml.Serialization ;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
	public class MAX_BASE_TYPE_SIZEType
	{
		protected string m_S;
		protected string m_SI;
		protected string m_T;
		protected string m_VIEW;
		protected string m_Value;

		///<remarks/>
		public string S {
			get { return m_S; }
			set { m_S = value; }
		}

		///<remarks/>
		public string SI {
			get { return m_SI; }
			set { m_SI = value; }
		}

		///<remarks/>
		public string T {
			get { return m_T; }
			set { m_T = value; }
		}

		///<remarks/>
		public string VIEW {
			get { return m_VIEW; }
			set { m_VIEW = value; }
		}

		///<remarks/>
		public string Value {
			get { return m_Value; }
			set { m_Value = value; }
		}

		/// <summary>
		/// Serializes current MAX_BASE_TYPE_SIZEType object into an XML document
		/// </summary>
		/// <param name="sbXml">XmlStreamWriter object to write XML</param>
		/// <param name="sTag">tag name to be used to contain serialized data</param>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ToXml(sbXml, sTag, 0);
			sbXml.Append('\r', '\n');
		}

		internal void ToXml(XmlStreamWriter sbXml, string sTag, int iRecycle)
		{
			// calculate approximate buffer needed: 5+Length(sTag)+5+m_S.Length*8+6+m_SI.Length*8+5+m_T.Length*8+8+m_VIEW.Length*8
			int iBufferSpaceNeeded = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 6 + ((m_SI != null) ? (m_SI.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_VIEW != null) ? (m_VIEW.Length * 8) : 0) ;
			// extend buffer space
			sbXml.EnsureSpaceInBuffer((uint)iBufferSpaceNeeded) ;
			// STag start
			sbXml.Append('<');
			sbXml.Append(sTag);
			if(m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if(m_SI != null)
			{
				sbXml.Append(" SI=\"");
				sbXml.AppendEscaped(m_SI);
				sbXml.Append('"');
			}
			if(m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if(m_VIEW != null)
			{
				sbXml.Append(" VIEW=\"");
				sbXml.AppendEscaped(m_VIEW);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			// STag end

			// serialize simple type
			if ( (m_Value != null) ) {
				sbXml.AppendEscaped(m_Value) ;
			}

			// generate end tag
			sbXml.AppendEndTag(sTag) ;
		}

		public static MAX_BASE_TYPE_SIZEType FromXml(string sXml)
		{
			using(XmlScan s = new XmlScan(sXml, "MAX-BASE-TYPE-SIZEType", false))
			{
				bool bScanEndTag;
				return FromXml(s, out bScanEndTag);
			}
		}

		internal unsafe static MAX_BASE_TYPE_SIZEType FromXml(XmlScan s, out bool bScanEndTag)
		{
			MAX_BASE_TYPE_SIZEType aObj = new MAX_BASE_TYPE_SIZEType();
			bool bRead_S = false;
			bool bRead_SI = false;
			bool bRead_T = false;
			bool bRead_VIEW = false;
			while(true)
			{
				//scan for attributes
				s.SkipSpace();
				s.EnsureSpaceInBuffer(5);
				s.sIdent = "S";
				if ((*(uint*)(s.pbBufPosStart + s.iBufPos*2) == 'S' + ('=' << 16))) {
					s.iBufPos += 2;
					if(bRead_S) {
						throw(new XmlScanException(ValreRex.Xml.Helper.Error.AttributeMayOccurOnlyOnce, "S", s._sXml)) ;
					}
					aObj.m_S = s.ScanAttributeString();
					bRead_S = true;
				} else 
				{
					s.sIdent = "SI";
					if ( (*(uint*)(s.pbBufPosStart + s.iBufPos*2) == 'S' + ('I' << 16) ) && (*(char*)(s.pbBufPosStart + (s.iBufPos+2)*2 ) == '=') ) {
						s.iBufPos += 3;
						if(bRead_SI) {
							throw(new XmlScanException(ValreRex.Xml.Helper.Error.AttributeMayOccurOnlyOnce, "SI", s._sXml)) ;
						}
						aObj.m_SI = s.ScanAttributeString();
						bRead_SI = true;
					} else 
					{
						s.sIdent = "T";
						if ( (*(uint*)(s.pbBufPosStart + s.iBufPos*2) == 'T' + ('=' << 16)) ) {
							s.iBufPos += 2;
							if(bRead_T) {
								throw(new XmlScanException(ValreRex.Xml.Helper.Error.AttributeMayOccurOnlyOnce, "T", s._sXml)) ;
							}
							aObj.m_T = s.ScanAttributeString();
							bRead_T = true;
						} else 
						{
							s.sIdent = "VIEW";
							if ( (*(ulong*)(s.pbBufPosStart + s.iBufPos*2) == 'V' + ((ulong)'I' << 16) + ((ulong)'E' << 32) + ((ulong)'W' << 48)) && (*(char*)(s.pbBufPosStart + (s.iBufPos+4)*2 ) == '=' ) ) {
								s.iBufPos += 5;
								if(bRead_VIEW) {
									throw(new XmlScanException(ValreRex.Xml.Helper.Error.AttributeMayOccurOnlyOnce, "VIEW", s._sXml)) ;
								}
								aObj.m_VIEW = s.ScanAttributeString();
								bRead_VIEW = true;
							} else 
							{
								if ( (*(char*)(s.pbBufPosStart + s.iBufPos * 2 ) == '>') || ((*(char*)(s.pbBufPosStart + s.iBufPos * 2 ) == '/') && (*(char*)(s.pbBufPosStart + s.iBufPos * 2 + 2) == '>') )) {
									break ;
								}
								s.SkipUnknownAttribute();
							}
						}
					}
				}
			}
			s.sIdent = null;
			// is open tag: '<Tag ...>'   
			bScanEndTag = true ;
			if (*(char*)(s.pbBufPosStart + s.iBufPos * 2) == '>' ) {
				s.iBufPos += 1 ;
			} else {
				// must be short tag '<Tag .../>'
				bScanEndTag = s.CheckShortTag() ;
			}
			if (bScanEndTag) {
				// read simple-type contents of MAX_BASE_TYPE_SIZEType
				string sContent = s.ScanContent() ;
				aObj.m_Value = sContent + s.SimpleTypeContentError();
				// scan behind end tag
				s.SkipSpace() ;
			} else {
				// scan behind end tag
				s.SkipSpace() ;
			}
			return aObj;
		}
	}
}
