/*
 * Serializes and parses a reference element whose text is the reference value. Its attributes are
 * DEST, which is required and held as an enum, and the optional strings S, T, BASE,
 * BLUEPRINT-VALUE and INDEX. ToXml writes only the optional attributes that are non-null, and adds
 * xsi:type when the caller expects another type. FromXmlEvil reads attributes in any order. It
 * throws on a repeated one, skips unknown ones and throws if DEST never appeared, then reads the
 * text and leaves the end tag to the caller.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_FOREIGN_REFERENCE_DEFRELATED_TRACE_ITEM_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class ECUC_FOREIGN_REFERENCE_DEFRELATED_TRACE_ITEM_REF : ARRefBase
	{
		/// <summary>
		/// Index into EnumNameTables.TraceableSubtypes.Names. Values from 18 up have no name
		/// written.
		/// </summary>
		protected TRACEABLE__SUBTYPES_ENUM m_DEST;
		protected string m_Value;

		public TRACEABLE__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
		public string Value { get => m_Value; set => m_Value = value; }

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			this.ToXmlEvil(sbXml, sTag,sType);
			sbXml.Append("\r\n");
		}
		internal void ToXmlEvil(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimates the worst-case size by adding fixed overheads to eight units per character
			// of each non-null optional attribute. It is reserved in one Need call before any
			// append.
			int ciTotalLength = 5 + sTag.Length +
				8 +33+
				5+(m_S!=null?(int)m_S.Length*8:0)+
				5+(m_T!=null?(int)m_T.Length*8:0)+
				8+(m_BASE!=null?(int)m_BASE.Length*8:0)+
				19+(m_BLUEPRINT_VALUE!=null?(int)m_BLUEPRINT_VALUE.Length*8:0)+
				9+(m_INDEX!=null?(int)m_INDEX.Length*8:0)+
				48+
				12;
			sbXml.Need((uint)ciTotalLength);
			sbXml.Append("<");
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's expected type name differs from this
			// element's own type.
			if(sType!="ECUC-FOREIGN-REFERENCE-DEFRELATED-TRACE-ITEM-REF")
				sbXml.Append(" xsi:type=\"ECUC-FOREIGN-REFERENCE-DEFRELATED-TRACE-ITEM-REF\"");
			sbXml.Append(" DEST=\"");
			// The enum is written by name only for values below 18. For any other value, DEST is
			// emitted with empty quotes.
			if((int)m_DEST<18)		sbXml.AppendEnum(EnumNameTables.TraceableSubtypes.Names[(int)m_DEST]);
			sbXml.Append('\"');
			if(m_S!=null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendWithXMLConversion(m_S);
				sbXml.Append('\"');
			}
			if(m_T!=null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendWithXMLConversion(m_T);
				sbXml.Append('\"');
			}
			if(m_BASE!=null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendWithXMLConversion(m_BASE);
				sbXml.Append('\"');
			}
			if(m_BLUEPRINT_VALUE!=null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendWithXMLConversion(m_BLUEPRINT_VALUE);
				sbXml.Append('\"');
			}
			if(m_INDEX!=null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendWithXMLConversion(m_INDEX);
				sbXml.Append('\"');
			}
			sbXml.Append('>');
			// A null value gives an element with no text, with the end tag directly after the
			// start tag.
			if(m_Value!=null) sbXml.AppendWithXMLConversion(m_Value);
			sbXml.AppendEndTag(sTag);
		}

		public static ECUC_FOREIGN_REFERENCE_DEFRELATED_TRACE_ITEM_REF FromXml(string sXml)
		{
			// The scanner is disposed on return, and the bScanEndTag result is not used.
			using var s = new XmlScanner(sXml, "RELATED-TRACE-ITEM-REF", false) ;
			return FromXmlEvil(s, out bool bScanEndTag);
		}
		internal unsafe static ECUC_FOREIGN_REFERENCE_DEFRELATED_TRACE_ITEM_REF FromXmlEvil(XmlScanner s, out bool bScanEndTag)
		{
			var frdirr = new ECUC_FOREIGN_REFERENCE_DEFRELATED_TRACE_ITEM_REF();
			// Seen-flags, one per attribute. Each makes a repeat throw Error.Multiple, and
			// b_m_DEST also enforces that DEST is present.
			bool b_m_DEST=false;
			bool b_m_S=false;
			bool b_m_T=false;
			bool b_m_BASE=false;
			bool b_m_BLUEPRINT_VALUE=false;
			bool b_m_INDEX=false;
			// Each pass reads one attribute. The name, including its '=', is tried against each
			// known attribute in turn. A '>' or '/>' ends the loop, and any other name goes to
			// SkipUnkAttrib.
			while(true)
			{
					s.ScanWhiteSpaceOrComment();
					// 16 chars cover the longest match tried, BLUEPRINT-VALUE= with its '='.
					s.Need(16);
					s.attr="DEST";
				// The check on the second char rejects most names before the 8-byte packed
				// compare. The name and '=' must be adjacent to match.
				if(s.pc[s.pos+1]=='E' && ((*(long*)&s.pc[s.pos+0]-0x0054_0053_0045_0044L)| (s.pc[s.pos+4]-'=') )==0)
				{
					s.pos += 5;
					if(b_m_DEST) throw new XmlScanException(Error.Multiple, "DEST", s.Location);
					// ScanEnum maps the quoted value through the same name table that ToXml uses.
					frdirr.m_DEST = (TRACEABLE__SUBTYPES_ENUM)s.ScanEnum(EnumNameTables.TraceableSubtypes.Names);
					b_m_DEST = true;
				}
				else
				{
					s.attr="S";
				// One 4-byte read compares the single-letter name and its '=' together.
				if(*(uint*)&s.pc[s.pos]==0x003D_0053u)
				{
					s.pos += 2;
					if(b_m_S) throw new XmlScanException(Error.Multiple, "S", s.Location);
					frdirr.m_S = s.ScanAttribString(); 
					b_m_S = true;
				}
				else
				{
					s.attr="T";
				if(*(uint*)&s.pc[s.pos]==0x003D_0054u)
				{
					s.pos += 2;
					if(b_m_T) throw new XmlScanException(Error.Multiple, "T", s.Location);
					frdirr.m_T = s.ScanAttribString(); 
					b_m_T = true;
				}
				else
				{
					s.attr="BASE";
				if(s.pc[s.pos+1]=='A' && ((*(long*)&s.pc[s.pos+0]-0x0045_0053_0041_0042L)| (s.pc[s.pos+4]-'=') )==0)
				{
					s.pos += 5;
					if(b_m_BASE) throw new XmlScanException(Error.Multiple, "BASE", s.Location);
					frdirr.m_BASE = s.ScanAttribString(); 
					b_m_BASE = true;
				}
				else
				{
					s.attr="BLUEPRINT-VALUE";
				if(s.pc[s.pos+1]=='L' && ((*(long*)&s.pc[s.pos+0]-0x0045_0055_004C_0042L)| (*(long*)&s.pc[s.pos+4]-0x004E_0049_0052_0050L)| (*(long*)&s.pc[s.pos+8]-0x0041_0056_002D_0054L)| (*(long*)&s.pc[s.pos+12]-0x003D_0045_0055_004CL) )==0)
				{
					s.pos += 16;
					if(b_m_BLUEPRINT_VALUE) throw new XmlScanException(Error.Multiple, "BLUEPRINT-VALUE", s.Location);
					frdirr.m_BLUEPRINT_VALUE = s.ScanAttribString(); 
					b_m_BLUEPRINT_VALUE = true;
				}
				else
				{
					s.attr="INDEX";
				if(s.pc[s.pos+1]=='N' && ((*(long*)&s.pc[s.pos+0]-0x0045_0044_004E_0049L)| (*(uint*)&s.pc[s.pos+4]-0x003D_0058u) )==0)
				{
					s.pos += 6;
					if(b_m_INDEX) throw new XmlScanException(Error.Multiple, "INDEX", s.Location);
					frdirr.m_INDEX = s.ScanAttribString(); 
					b_m_INDEX = true;
				}
				else
				{
				// Reached only when no known name matched. '>' or '/>' is left unconsumed for the
				// tag-end handling below.
				if(s.pc[s.pos]=='>' || s.pc[s.pos] == '/' && s.pc[s.pos+1] == '>')
					break;
				else
					s.SkipUnkAttrib();
				}}}}}}
			}
			s.attr=null;
			// The error names the element type, not the missing attribute.
			if(!b_m_DEST) throw new XmlScanException(Error.Mandatory, "ECUC-FOREIGN-REFERENCE-DEFRELATED-TRACE-ITEM-REF", s.Location);
			bScanEndTag = true;
			// '>' means text follows. Otherwise ScanTagEnd returns false for a self-closing tag.
			if (s.pc[s.pos] == '>')
				s.pos += 1;
			else
				bScanEndTag = s.ScanTagEnd();		
			if (bScanEndTag)
			{
				// Text is read in two calls and joined into m_Value. The caller then checks and
				// consumes the end tag, as the list parsers here do after each child.
				string sCharData = s.ScanCharData();
				frdirr.m_Value = sCharData + s.ScanRemainingCharData();
				s.ScanWhiteSpaceOrComment();
			}
			else // empty tag
			{
				// A self-closing element leaves m_Value null.
				s.ScanWhiteSpaceOrComment();
			}
			return frdirr;
		}
		}
}
