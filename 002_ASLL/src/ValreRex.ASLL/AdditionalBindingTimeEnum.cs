/*
 * Writes an additional binding time value as one XML element and reads it back. The element
 * carries optional S and T attributes and the enumeration name as content, and
 * EnumNames.AdditionalBindingTime supplies the names in both directions. FromXml wraps a string in
 * a scanner for this tag, and FromXmlScan does the attribute loop and content read.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_AdditionalBindingTimeEnum;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public class ADDITIONAL_BINDING_TIME_ENUM : ARObjectBase
	{
		protected ADDITIONAL_BINDING_TIME_ENUM__SIMPLE m_Value;
		public ADDITIONAL_BINDING_TIME_ENUM__SIMPLE Value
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
			// Here the type name term is 28, the length of ADDITIONAL-BINDING-TIME-ENUM. For a
			// 4-character tag and S of length 3 with no T, the bound is 5+4+5+24+5+28+12 = 83.
			int iLen = 5 + sTag.Length													// tag
						+ 5 + (m_S != null ? m_S.Length*8 : 0)	// S
						+ 5 + (m_T != null ? m_T.Length*8 : 0)	// T
						+ 28 + 12;
			// Ensure buffer iLen-long fits

			sbXml.EnsureBuffer((uint)iLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// Check whether base type is maybe not ADDITIONAL-BINDING-TIME-ENUM, but rather a derived one
			if( sType!="ADDITIONAL-BINDING-TIME-ENUM" )
				sbXml.Append(" xsi:type=\"ADDITIONAL-BINDING-TIME-ENUM\"");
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
			// Only values within the enumeration are written
			if( (int)m_Value < 2 )
				sbXml.AppendValue(EnumNames.AdditionalBindingTime[(int)m_Value]);
			// Finish normal close tag
			sbXml.CloseTag(sTag);
		}
		#endregion
		#region FromXml
		/// <summary>
		/// The scanner is built for the expected root tag and disposed by the using block, and the
		/// end-tag flag from FromXmlScan is dropped.
		/// </summary>
		public static ADDITIONAL_BINDING_TIME_ENUM FromXml( string sXml )
		{
			AssemTrack.Track();
			using( XmlStreamReader s = new XmlStreamReader(sXml, "ADDITIONAL-BINDING-TIME-ENUM", false) )
			{
				bool bScanEndTag;
				return FromXmlScan(s, out bScanEndTag);
			}
		}
		internal static unsafe ADDITIONAL_BINDING_TIME_ENUM FromXmlScan( XmlStreamReader s, out bool bScanEndTag )
		{
			ADDITIONAL_BINDING_TIME_ENUM h = new ADDITIONAL_BINDING_TIME_ENUM();
			bool bS = false;
			bool bT = false;
			// Each pass moves to the next token and tries S, then T, leaving on > or />. Any other
			// text goes to AttError, and a repeated S or T throws XmlScanException with the
			// current tag.
			while( true ) {
				s.PrepForNext();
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
				s.PrepForNext();
				// The cast relies on the same numbering that ToXmlEmit uses to index the name
				// table, so the value round-trips.
				h.m_Value = (ADDITIONAL_BINDING_TIME_ENUM__SIMPLE)s.ScanSimpleEnum(EnumNames.AdditionalBindingTime);
				s.PrepForNext();
			} else {
				s.PrepForNext();
			}
			return h;
		}
		#endregion
	}
}
