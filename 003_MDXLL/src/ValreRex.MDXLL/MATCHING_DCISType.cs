using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MATCHING_DCISType;
using System.Xml ;
using System.Xml.Serialization ;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
	public class MATCHING_DCISType
	{
		protected string m_S;
		protected string m_SI;
		protected string m_T;
		protected string m_VIEW;
		protected List<MATCHING_DCIType> m_MATCHING_DCI;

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
		public List<MATCHING_DCIType> MATCHING_DCI {
			get { return m_MATCHING_DCI; }
			set { m_MATCHING_DCI = value; }
		}

		/// <summary>
		/// Serializes current MATCHING_DCISType object into an XML document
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
			sbXml.Append('>', '\r', '\n');
			// STag end

			if (m_MATCHING_DCI != null) {
				foreach (MATCHING_DCIType MATCHING_DCI in m_MATCHING_DCI)
				{
					if(MATCHING_DCI != null) {
						MATCHING_DCI.ToXml(sbXml, "MATCHING-DCI");
					}
				}
			}

			// generate end tag
			sbXml.AppendEndTag(sTag) ;
		}

		public static MATCHING_DCISType FromXml(string sXml)
		{
			using(XmlScan s = new XmlScan(sXml, "MATCHING-DCISType", false))
			{
				bool bScanEndTag;
				return FromXml(s, out bScanEndTag);
			}
		}

		internal unsafe static MATCHING_DCISType FromXml(XmlScan s, out bool bScanEndTag)
		{
			MATCHING_DCISType aObj = new MATCHING_DCISType();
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
				// check for content
			} else {
				// must be short tag '<Tag .../>'
				bScanEndTag = s.CheckShortTag() ;
			}
			if (bScanEndTag) {
				// recursion level
				s.iRecLevel ++ ;
				s.aTagsStack[s.iRecLevel] = "MATCHING-DCI";
				// read sub-elements of MATCHING_DCISType
				while(true) {
					//scan for elements
					s.SkipSpace() ;
					s.EnsureSpaceInBuffer(14) ;
					if ( (*(char*)(s.pbBufPosStart + s.iBufPos*2) == '<') && (*(ulong*)(s.pbBufPosStart + (s.iBufPos+1)*2) == 'M' + ((ulong)'A' << 16) + ((ulong)'T' << 32) + ((ulong)'C' << 48) ) && (*(ulong*)(s.pbBufPosStart + (s.iBufPos+5)*2) == 'H' + ((ulong)'I' << 16) + ((ulong)'N' << 32) + ((ulong)'G' << 48) ) && (*(ulong*)(s.pbBufPosStart + (s.iBufPos+9)*2) == '-' + ((ulong)'D' << 16) + ((ulong)'C' << 32) + ((ulong)'I' << 48) ) && s._IsRecEnd(13) ) {
						s.iBufPos += 13 ;
						if (aObj.m_MATCHING_DCI == null) {
							aObj.m_MATCHING_DCI = new List<MATCHING_DCIType>();
						}
						bool bChildScanEndTag;
						aObj.m_MATCHING_DCI.Add(MATCHING_DCIType.FromXml(s, out bChildScanEndTag));
						if (bChildScanEndTag) {
							s.EnsureSpaceInBuffer(15);
							if ( (*(uint*)(s.pbBufPosStart + s.iBufPos*2) != 0x2f003c) || (*(ulong*)(s.pbBufPosStart + (s.iBufPos+2)*2) != 'M' + ((ulong)'A' << 16) + ((ulong)'T' << 32) + ((ulong)'C' << 48) ) || (*(ulong*)(s.pbBufPosStart + (s.iBufPos+6)*2) != 'H' + ((ulong)'I' << 16) + ((ulong)'N' << 32) + ((ulong)'G' << 48) ) || (*(ulong*)(s.pbBufPosStart + (s.iBufPos+10)*2) != '-' + ((ulong)'D' << 16) + ((ulong)'C' << 32) + ((ulong)'I' << 48) ) ) {
								s.ScanEndTagError("MATCHING-DCI") ;
							}
							s.iBufPos += 14 ;
							if (*(char*)(s.pbBufPosStart + s.iBufPos * 2) == '>' ) {
								s.iBufPos += 1 ;
								// check for content
							} else {
								s.ScanShortTagError() ;
							}
						}
					} else {
						// no matching sub-element was found
						break;
					}
				}
				if (aObj.m_MATCHING_DCI != null) {
					aObj.m_MATCHING_DCI.TrimExcess() ;
				}
				s.iRecLevel -- ;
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
