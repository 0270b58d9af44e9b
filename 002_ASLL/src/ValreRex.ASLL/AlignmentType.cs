/*
 * Holds an alignment type as text and writes or reads it as one XML element with optional S and T
 * attributes. ToXml adds a CR LF after the element that ToXmlEmit writes. FromXml builds a scanner
 * for the ALIGNMENT-TYPE tag, and FromXmlScan fills S, T and the text content.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_AlignmentType;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class ALIGNMENT_TYPE : ARObjectBase
	{
		protected string m_Value;
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
		#region ToXml
		public override void ToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType )
		{
			AssemTrack.Track();
			ToXmlEmit(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		internal void ToXmlEmit( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType )
		{
			// The type name term is 14, the length of ALIGNMENT-TYPE. With tag "A" and no S or T:
			// 5+1+5+5+14+12 = 42.
			int iLen = 5 + sTag.Length													// tag
						+ 5 + (m_S != null ? m_S.Length*8 : 0)	// S
						+ 5 + (m_T != null ? m_T.Length*8 : 0)	// T
						+ 14 + 12;
			// Ensure buffer iLen-long fits

			sbXml.EnsureBuffer((uint)iLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// Check whether base type is maybe not ALIGNMENT-TYPE, but rather a derived one
			if( sType!="ALIGNMENT-TYPE" )
				sbXml.Append(" xsi:type=\"ALIGNMENT-TYPE\"");
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendXML(m_S);
                sbXml.Append('\"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendXML(m_T);
                sbXml.Append('\"');
            }
			sbXml.Append('>');
			// A null value is written as empty content
			if (m_Value!=null)
				sbXml.AppendXML(m_Value);
			// Finish normal close tag
			sbXml.CloseTag(sTag);
		}
		#endregion
		#region FromXml
		public static ALIGNMENT_TYPE FromXml( string sXml )
		{
			AssemTrack.Track();
			using( XmlStreamReader s = new XmlStreamReader(sXml, "ALIGNMENT-TYPE", false) )
			{
				bool bScanEndTag;
				return FromXmlScan(s, out bScanEndTag);
			}
		}
		internal static unsafe ALIGNMENT_TYPE FromXmlScan( XmlStreamReader s, out bool bScanEndTag )
		{
			ALIGNMENT_TYPE h = new ALIGNMENT_TYPE();
			bool bS = false;
			bool bT = false;
			while( true ) {
				s.PrepForNext();
				// Two units are needed because the S and T checks read two characters at once, and
				// the /> check reads the unit after the slash.
				s.EnsureBuffer(2);
				s.m_sbNext = "S";
				if( *((uint*)(s.m_pbXML+s.m_ibXML*2)) == 0x3D0053u ) {
					s.m_ibXML = s.m_ibXML + 2;
					if( bS )
						throw new XmlScanException(Error.XS_AttError, "S", s.m_sbTag);
					h.m_S = s.ScanAttValue();
					bS = true;
				}
				else
					{
						s.m_sbNext = "T";
					if( *((uint*)(s.m_pbXML+s.m_ibXML*2)) == 0x3D0054u ) {
						s.m_ibXML = s.m_ibXML + 2;
						if( bT )
							throw new XmlScanException(Error.XS_AttError, "T", s.m_sbTag);
						h.m_T = s.ScanAttValue();
						bT = true;
					}
				else
					if( ((ushort*)(s.m_pbXML+s.m_ibXML*2))[0] == 0x3E || ((ushort*)(s.m_pbXML+s.m_ibXML*2))[0] == 0x2F && ((ushort*)(s.m_pbXML+s.m_ibXML*2))[1] == 0x3E )
					break; 
				else
					s.AttError();
				};
			}

			bScanEndTag = true;
			s.m_sbNext = null;
			if( ((ushort*)(s.m_pbXML+s.m_ibXML*2))[0] == 0x3E )
				{s.m_ibXML = s.m_ibXML+1;}
			else
				{bScanEndTag = s.ScanEndOfTag();}
			if (bScanEndTag) {
				// Content is the ScanBefLT text plus the ScanAftGT text. If the start tag ended
				// with /> and ScanEndOfTag returned false, Value stays null.
				string sz1 = s.ScanBefLT();
				h.m_Value = sz1 + s.ScanAftGT();
				s.PrepForNext();
			} else {
				s.PrepForNext();
			}
			// The scanner is left just past this element, so a caller can read on to the next one.
			return h;
		}
		#endregion
	}
}
