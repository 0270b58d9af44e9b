/*
 * Holds one reference entry: an enum DEST, a text Value, and the S, T, BASE, BLUEPRINT_VALUE and
 * INDEX strings inherited from ARRefBase. ToXmlEx writes DEST and the non-null strings as
 * attributes and Value as the element text. ScanINCLUDED_LIBRARY_REF reads the attributes in any
 * order, rejects duplicates and a missing DEST, and then takes the text up to the end tag. The
 * collection class calls both methods with its own shared writer or scanner, so the scanner's
 * position must sit right after the tag name on entry.
 */
using XmlReadState = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MEASURED_EXECUTION_TIMEINCLUDED_LIBRARY_REFSINCLUDED_LIBRARY_REF;
namespace ValreRex.ASLL {
	public class MEASURED_EXECUTION_TIMEINCLUDED_LIBRARY_REFSINCLUDED_LIBRARY_REF: ARRefBase {
	
		protected DEPENDENCY_ON_ARTIFACT__SUBTYPES_ENUM m_DEST;
	
		protected string m_Value;
		
		public DEPENDENCY_ON_ARTIFACT__SUBTYPES_ENUM DEST
		{
			get
			{
				return this.m_DEST;
			}
			set
			{
				this.m_DEST = value;
			}
		}
		
		public string Value
		{
			get
			{
				return this.m_Value;
			}
			set
			{
				this.m_Value = value;
			}
		}
		
		/// <summary>
		/// When sType is left as null, ToXmlEx writes the xsi:type attribute.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType = null)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			this.ToXmlEx(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
			return ;
		}

		internal void ToXmlEx(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType = null)
		{
			// Fixed amounts cover the tag, the punctuation and the attribute names, and each
			// character of a non-null attribute string counts as 8; Value is not counted. Example:
			// tag length 20, S = "ab" and the other strings null gives
			// 5+20+8+22+5+16+5+8+19+9+64+12 = 193.
			int nLength = 5 + (int)sTag.Length + 8 + 22 + 5 + (int)(this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (int)(this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (int)(this.m_BASE != null ? this.m_BASE.Length * 8 : 0) + 19 + (int)(this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (int)(this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0) + 64 + 12;
			sbXml.EnsureSpace((uint)nLength);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// Any other value, including the null default, causes the xsi:type attribute to be
			// written.
			if (sType != "MEASURED-EXECUTION-TIMEINCLUDED-LIBRARY-REFSINCLUDED-LIBRARY-REF")
			{
				sbXml.Write(" xsi:type=\"MEASURED-EXECUTION-TIMEINCLUDED-LIBRARY-REFSINCLUDED-LIBRARY-REF\"");
			}
			sbXml.Write(" DEST=\"");
			// The string table is used only when DEST's integer value is below 1; for any other
			// value DEST is written as an empty attribute.
			if ((int)this.m_DEST < 1)
			{
				sbXml.Write_Noclone(Associations.DEPENDENCY_ON_ARTIFACT__SUBTYPES__ENUM_Strings[(int)this.m_DEST]);
			}
			sbXml.Write('"');
			// Optional attributes are left out when null, but an empty string is still written, as
			// S="".
			if (this.m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEscaped(this.m_S);
				sbXml.Write('"');
			}
			if (this.m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(this.m_T);
				sbXml.Write('"');
			}
			if (this.m_BASE != null)
			{
				sbXml.Write(" BASE=\"");
				sbXml.WriteEscaped(this.m_BASE);
				sbXml.Write('"');
			}
			if (this.m_BLUEPRINT_VALUE != null)
			{
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.WriteEscaped(this.m_BLUEPRINT_VALUE);
				sbXml.Write('"');
			}
			if (this.m_INDEX != null)
			{
				sbXml.Write(" INDEX=\"");
				sbXml.WriteEscaped(this.m_INDEX);
				sbXml.Write('"');
			}
			sbXml.Write('>');
			if (this.m_Value != null)
			{
				sbXml.WriteEscaped(this.m_Value);
			}
			sbXml.WriteEndTag(sTag);

		}
		
		public static MEASURED_EXECUTION_TIMEINCLUDED_LIBRARY_REFSINCLUDED_LIBRARY_REF FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using(XmlReadState s = new XmlReadState(sXml, "INCLUDED-LIBRARY-REF", false))
			{
				bool bScanEndTag;
				return ScanINCLUDED_LIBRARY_REF(s, out bScanEndTag);
			}
		}

		internal static unsafe MEASURED_EXECUTION_TIMEINCLUDED_LIBRARY_REFSINCLUDED_LIBRARY_REF ScanINCLUDED_LIBRARY_REF(XmlReadState s, out bool bScanEndTag)
		{
			MEASURED_EXECUTION_TIMEINCLUDED_LIBRARY_REFSINCLUDED_LIBRARY_REF rc = new MEASURED_EXECUTION_TIMEINCLUDED_LIBRARY_REFSINCLUDED_LIBRARY_REF();
			// These flags record which attributes have already been seen, so that a repeat throws
			// DuplicateElementAttribute and a missing DEST can be caught after the loop.
			bool bDEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;
			while(true)
			{
				s.SkipWsCmts();
				// The longest attribute comparison reads characters pos through pos+15, so 16
				// characters must be available.
				s.EnsureChars((uint)16);
				// s.config is set to each attribute name just before that name is tested, and
				// reset to null after the loop.
				s.config = "DEST";
				// A single-character check cheaply rules out most candidates before the combined
				// word comparison, which is zero only when every compared word matches. On a
				// match, pos skips the 5 compared characters and ScanEnum reads the value as an
				// index into the same table the writer uses.
				if ((*((char*)((long)s.pStart + (((int)(s.pos + 1))) * 2)) == 'E') && (((*(((long*)(((long)s.pStart + (((int)(s.pos)))*2)))) - 23644254530502724L) | ((*((ushort*)((long)s.pStart + (((int)(s.pos + 4))) * 2))) - 61)) == 0))
				{
					s.pos += 5;
					if (bDEST)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateElementAttribute, "DEST", s.iLine);
					}
					rc.m_DEST = (DEPENDENCY_ON_ARTIFACT__SUBTYPES_ENUM)(s.ScanEnum(Associations.DEPENDENCY_ON_ARTIFACT__SUBTYPES__ENUM_Strings));
					bDEST = true;
					continue;
				}
				s.config = "S";
				// One 32-bit read compares two characters at once, and pos then advances by 2.
				if (*((uint*)((long)s.pStart + (((int)(s.pos))*2))) == 3997779)
				{
					s.pos += 2;
					if (bS)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateElementAttribute, "S", s.iLine);
					}
					rc.m_S = s.ScanString0x100();
					bS = true;
					continue;
				}
				s.config = "T";
				if (*((uint*)((long)s.pStart + (((int)(s.pos))*2))) == 3997780)
				{
					s.pos += 2;
					if (bT)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateElementAttribute, "T", s.iLine);
					}
					rc.m_T = s.ScanString0x100();
					bT = true;
					continue;
				}
				s.config = "BASE";
				if ((*((char*)((long)s.pStart + (((int)(s.pos + 1))) * 2)) == 'A') && (((*(((long*)(((long)s.pStart + (((int)(s.pos)))*2)))) - 19422129879580738) | ((*((ushort*)((long)s.pStart + (((int)(s.pos + 4))) * 2))) - 61)) == 0))
				{
					s.pos += 5;
					if (bBASE)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateElementAttribute, "BASE", s.iLine);
					}
					rc.m_BASE = s.ScanString0x100();
					bBASE = true;
					continue;
				}
				s.config = "BLUEPRINT-VALUE";
				if ((*((char*)((long)s.pStart + (((int)(s.pos + 1))) * 2)) == 'L') && ((*(((long*)(((long)s.pStart + (((int)(s.pos)))*2)))) - 19422138470236226 | *(((long*)(((long)s.pStart + (((int)(s.pos + 4))) * 2)))) - 21955361721417808 | *(((long*)(((long)s.pStart + (((int)(s.pos + 8))) * 2)))) - 18296242856329300 | *(((long*)(((long)s.pStart + (((int)(s.pos + 12))) * 2)))) - 17170269937664076) == 0))
				{
					s.pos += 16;
					if (bBLUEPRINT_VALUE)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateElementAttribute, "BLUEPRINT-VALUE", s.iLine);
					}
					rc.m_BLUEPRINT_VALUE = s.ScanString0x100();
					bBLUEPRINT_VALUE = true;
					continue;
				}
				s.config = "INDEX";
				// This test mixes a 64-bit read with a 32-bit read, covering 6 characters, which
				// matches the pos advance of 6.
				if ((*((char*)((long)s.pStart + (((int)(s.pos + 1))) * 2)) == 'N') && (((*(((long*)(((long)s.pStart + (((int)(s.pos)))*2)))) - 19422065455923273) | ((*((uint*)((long)s.pStart + (((int)(s.pos + 4))) * 2))) - 3997784)) == 0))
				{
					s.pos += 6;
					if (bINDEX)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateElementAttribute, "INDEX", s.iLine);
					}
					rc.m_INDEX = s.ScanString0x100();
					bINDEX = true;
					continue;
				}
				// Either '>' or "/>" ends the attribute list. Anything else goes to
				// ScanUnknownXmlAttr, and the loop then tries the known names again.
				if ((*((char*)((long)s.pStart + ((int)((s.pos))) * 2)) == '>') || ((*((char*)((long)s.pStart + ((int)((s.pos))) * 2)) == '/') && (*((char*)((long)s.pStart + ((int)((s.pos + 1))) * 2)) == '>')))
				{
					break;
				}
				s.ScanUnknownXmlAttr();
			}
			s.config = null;
			// DEST is required; without it the scan throws MissingMandatoryElement with the type
			// name and the current line.
			if (!bDEST)
			{
				throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingMandatoryElement, "MEASURED-EXECUTION-TIMEINCLUDED-LIBRARY-REFSINCLUDED-LIBRARY-REF", s.iLine);
			}
			bScanEndTag = true;
			// A '>' means content follows. Otherwise SkipToEndOfXmlTagWithContent's return value
			// decides whether content and an end tag are read.
			if (*((char*)((long)s.pStart + ((int)(s.pos)) * 2)) == '>')
			{
				s.pos += 1;
			}
			else
			{
				bScanEndTag = s.SkipToEndOfXmlTagWithContent();
			}
			if (bScanEndTag)
			{
				string aTail = s.ScanUntilEndTagName();
				// Value is the text scanned before the end tag, joined with the string that
				// ConsumeEndTag returns.
				rc.m_Value = aTail + s.ConsumeEndTag();
				s.SkipWsCmts();
			}
			else
			{
				s.SkipWsCmts();
			}
			return rc;
		}
		
	}

}
