/*
 * Handles the port-reference form of the same element: DEST names a port prototype subtype, with
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes and a text value. The write path puts
 * the set attributes and value into an XmlStreamWriter. The parse path scans attributes by raw
 * UTF-16 comparison, rejects repeats and a missing DEST, and collects the text content. FromXml
 * builds a scanner for a string, and FromXmlTag does the work on an open scanner.
 */
using CXmlScanHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MODE_IN_SWC_INSTANCE_REFCONTEXT_PORT_REF;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.CompilerServices;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{		
	public partial class MODE_IN_SWC_INSTANCE_REFCONTEXT_PORT_REF : ARRefBase
	{
		/// <summary>
		/// An index into Convert_sa_PORT_PROTOTYPE._Subtypes, filled by LookUp when parsing and
		/// turned back into a name when writing.
		/// </summary>
		protected PORT_PROTOTYPE__SUBTYPES_ENUM m_DEST;
		protected string m_Value;
		public PORT_PROTOTYPE__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
		public string Value { get { return m_Value; } set { m_Value = value; } }

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ToXmlBody(sbXml, sTag, sType);
			// A CRLF follows the element that ToXmlBody writes.
			sbXml.Write('\r', '\n');		
		}
		internal void   ToXmlBody(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The buffer size is a fixed-length sum plus 8 per character of each non-null optional
			// string. For example, with tag CONTEXT-PORT-REF (16 chars) and nothing optional set,
			// 5+16+8+32+5+5+8+19+9+40+12 = 159.
			int iBuffer = 5 + sTag.Length + 8 + 32 + 5 + (null != m_S ? m_S.Length*8 : 0) + 5 + (null != m_T ? m_T.Length*8 : 0) + 8 + (null != m_BASE ? m_BASE.Length*8 : 0) + 19 + (null != m_BLUEPRINT_VALUE ? m_BLUEPRINT_VALUE.Length*8 : 0) + 9 + (null != m_INDEX ? m_INDEX.Length*8 : 0) + 40 + 12;
			sbXml.SetBufferSize((uint)iBuffer);
			sbXml.Write('<');	sbXml.Write(sTag);
			// The value comparison adds xsi:type only when the expected type passed in is another
			// type.
			if("MODE-IN-SWC-INSTANCE-REFCONTEXT-PORT-REF" != sType)
			{		sbXml.Write(" xsi:type=\"MODE-IN-SWC-INSTANCE-REFCONTEXT-PORT-REF\"");
			}
			// Indexes 0 to 5 have their name written; a larger value writes an empty DEST="".
			sbXml.Write(" DEST=\"");		if((int)m_DEST < 6)sbXml.WriteString(Convert_sa_PORT_PROTOTYPE._Subtypes[(int)m_DEST]);
			sbXml.Write('\"');
			if(null != m_S) {	sbXml.Write(" S=\"");	sbXml.WriteEscaped(m_S);	sbXml.Write('\"');	}
			if(null != m_T) {	sbXml.Write(" T=\"");	sbXml.WriteEscaped(m_T);	sbXml.Write('\"');	}
			if(null != m_BASE) {	sbXml.Write(" BASE=\"");	sbXml.WriteEscaped(m_BASE);	sbXml.Write('\"');	}
			if(null != m_BLUEPRINT_VALUE) {	sbXml.Write(" BLUEPRINT-VALUE=\"");	sbXml.WriteEscaped(m_BLUEPRINT_VALUE);	sbXml.Write('\"');	}
			if(null != m_INDEX) {	sbXml.Write(" INDEX=\"");	sbXml.WriteEscaped(m_INDEX);	sbXml.Write('\"');	}
			// The text value is escaped and written only if non-null; the end tag is written
			// either way.
			sbXml.Write('>');	if(null != m_Value) sbXml.WriteEscaped(m_Value);
			sbXml.WriteEndTag(sTag);
		}
		public static MODE_IN_SWC_INSTANCE_REFCONTEXT_PORT_REF FromXml(string sXml)
		{
			using(var helper = new CXmlScanHelper(sXml, "CONTEXT-PORT-REF", false))
			{
				// Only the object is returned; the end-tag flag is dropped.
				return FromXmlTag(helper, out _);
			}
		}
		/// <summary>
		/// Loops over attributes, each recognised at most once, until the start tag closes. It then
		/// requires DEST and reads text content into m_Value when the tag has content.
		/// </summary>
		internal unsafe static MODE_IN_SWC_INSTANCE_REFCONTEXT_PORT_REF FromXmlTag(CXmlScanHelper s, out bool bScanEndTag)
		{
			MODE_IN_SWC_INSTANCE_REFCONTEXT_PORT_REF oObj = new MODE_IN_SWC_INSTANCE_REFCONTEXT_PORT_REF() ;
			bool	DEST__=false;
			bool	S__=false;
			bool	T__=false;
			bool	BASE__=false;
			bool	BLUEPRINT_VALUE__=false;
			bool	INDEX__=false;
			while(true)
			{
				s.SkipWS();
				// The widest test below reads 16 chars past Offset.
				s.MoreBytes(16);
				s.OleTagMessage = "DEST";
				// Chars are compared in wide chunks through pointer casts, and the differences are
				// ORed so any mismatch makes the test nonzero.
				if(*(ushort*)(s.pData + 2*(s.Offset+1)) == 69u && (*(long*)(s.pData + 2*s.Offset) - 23644254530502724L | (long)(61u - *(ushort*)(s.pData + 2*(s.Offset+4))))==0L)// DEST
				{
					s.Offset		+= 5;
					// A second DEST throws XML_1599_ELEMENT_DUPLICATE; every other attribute has
					// the same guard.
					if(DEST__)	{	throw new XmlScanException(Error.XML_1599_ELEMENT_DUPLICATE, "DEST", s.sXml) ;}
					oObj.m_DEST = (PORT_PROTOTYPE__SUBTYPES_ENUM)s.LookUp(Convert_sa_PORT_PROTOTYPE._Subtypes);
					DEST__ = true;
					continue;
				}
				s.OleTagMessage = "S";
				if(*(uint*)(s.pData + 2*s.Offset) == 3997779u) // "S"
				{
					s.Offset		+= 2;
					if(S__)	{	throw new XmlScanException(Error.XML_1599_ELEMENT_DUPLICATE, "S", s.sXml) ;}
					oObj.m_S = s.NamedQuotedString();
					S__ = true;
					continue;
				}
				s.OleTagMessage = "T";
				if(*(uint*)(s.pData + 2*s.Offset) == 3997780u) // "T"
				{
					s.Offset		+= 2;
					if(T__)	{	throw new XmlScanException(Error.XML_1599_ELEMENT_DUPLICATE, "T", s.sXml) ;}
					oObj.m_T = s.NamedQuotedString();
					T__ = true;
					continue;
				}
				s.OleTagMessage = "BASE";
				if(*(ushort*)(s.pData + 2*(s.Offset+1)) == 65u && (*(long*)(s.pData + 2*s.Offset) - 19422129879580738L | (long)(61u - *(ushort*)(s.pData + 2*(s.Offset+4))))==0L)// BASE
				{
					s.Offset		+= 5;
					if(BASE__)	{	throw new XmlScanException(Error.XML_1599_ELEMENT_DUPLICATE, "BASE", s.sXml) ;}
					oObj.m_BASE = s.NamedQuotedString();
					BASE__ = true;
					continue;
				}
				s.OleTagMessage = "BLUEPRINT-VALUE";
				if(*(ushort*)(s.pData + 2*(s.Offset+1)) == 76u && (*(long*)(s.pData + 2*s.Offset) - 19422138470236226L | *(long*)(s.pData + 2*(s.Offset+4)) - 21955361721417808L | *(long*)(s.pData + 2*(s.Offset+8)) - 18296242856329300L | *(long*)(s.pData + 2*(s.Offset+12)) - 17170269937664076L)==0L)// BLUEPRINT-VALUE
				{
					s.Offset		+= 16;
					if(BLUEPRINT_VALUE__)	{	throw new XmlScanException(Error.XML_1599_ELEMENT_DUPLICATE, "BLUEPRINT-VALUE", s.sXml) ;}
					oObj.m_BLUEPRINT_VALUE = s.NamedQuotedString();
					BLUEPRINT_VALUE__ = true;
					continue;
				}
				s.OleTagMessage = "INDEX";
				if(*(ushort*)(s.pData + 2*(s.Offset+1)) == 78u && (*(long*)(s.pData + 2*s.Offset) - 19422065455923273L | (long)(3997784u - *(uint*)(s.pData + 2*(s.Offset+4))))==0L)// INDEX
				{
					s.Offset		+= 6;
					if(INDEX__)	{	throw new XmlScanException(Error.XML_1599_ELEMENT_DUPLICATE, "INDEX", s.sXml) ;}
					oObj.m_INDEX = s.NamedQuotedString();
					INDEX__ = true;
					continue;
				}
				// Stops at '>' or "/>".
				if(*(ushort*)(s.pData + 2*s.Offset) == '>' || (*(ushort*)(s.pData + 2*s.Offset) == '/' && *(ushort*)(s.pData + 2*(s.Offset+1)) == '>'))
				{     
					break;
				}
				// unhandled + not searcched for
				s.ScanOverUnknownTag() ;
			}
			s.OleTagMessage = null;
			// A missing DEST throws XML_1631_ELEMENT_MISSING with this type's name.
			if(false == DEST__) {	throw new XmlScanException(Error.XML_1631_ELEMENT_MISSING, "MODE-IN-SWC-INSTANCE-REFCONTEXT-PORT-REF", s.sXml) ;}
			bScanEndTag = true;
			// Only a bare '>' is consumed here; the "/>" case goes to EmptyTag, whose result
			// becomes the out flag.
			if(*(ushort*)(s.pData + 2*s.Offset) == '>')
			{	s.Offset++;
			}
			else
			{	bScanEndTag = s.EmptyTag() ;
			}
			if(bScanEndTag)
			{
				string sNow = s.StringUntilTag();
				// m_Value joins the text read before the next tag with the string block after it.
				oObj.m_Value = sNow + s.NamedStringBlockUTF16();
				s.SkipWS();
			}
			else
			{
				s.SkipWS();
			}
			return oObj;
		}
	}
}
