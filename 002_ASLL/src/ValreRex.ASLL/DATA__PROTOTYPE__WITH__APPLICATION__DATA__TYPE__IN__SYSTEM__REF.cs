/*
 * Converts one element with two optional children between an object and XML text. ToXml calls
 * WriteXmlContent, which writes the start tag, an optional xsi:type and the S and T attributes,
 * then the children, then the end tag. FromXml opens a scanner on a string and hands it to
 * ScanXml. ScanXml reads the attributes and then the children by comparing raw UTF-16 chars in the
 * scanner buffer through unsafe pointer reads. Each child is parsed by its own type's ScanXml,
 * after which this code checks the child's end tag. Both directions use the same child order,
 * TAG-ID then DATA-PROTOTYPE-IREF.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA__PROTOTYPE__WITH__APPLICATION__DATA__TYPE__IN__SYSTEM__REF;
using System;
using ValreRex.Xml.Helper;

using ValreRex.Toolbox;





namespace ValreRex.ASLL
{
	/**
	 * <summary>Reference to a data prototype with application data type in the system. <br/>	Attributes: <br/>		None <br/>	Elements: <br/>		- TAG-ID: Tag identifier <br/>		- DATA-PROTOTYPE-IREF: identifies the data prototype <br/></summary>
	*/
	public partial class DATA_PROTOTYPE_WITH_APPLICATION_DATA_TYPE_IN_SYSTEM_REF : ARObjectBase
	{
		/**
		 * <summary>Tag identifier <br/>	type: POSITIVE-INTEGER </summary>
		*/
		protected POSITIVE_INTEGER m_TAG_ID;
		/**
		 * <summary>identifies the data prototype <br/>	type: APPLICATION-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REF <br/>	mult: 0..1 <br/>	aggr: aggregated </summary>
		*/
		protected APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF m_DATA_PROTOTYPE_IREF;
		/**
		 * <summary>Tag identifier</summary>
		*/
		public POSITIVE_INTEGER TAG_ID
		{
			get { return m_TAG_ID; }
			set { m_TAG_ID = value; }
		}
		/**
		 * <summary>identifies the data prototype</summary>
		*/
		public APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF DATA_PROTOTYPE_IREF
		{
			// May be null, in which case WriteXmlContent writes no DATA-PROTOTYPE-IREF element.
			get { return m_DATA_PROTOTYPE_IREF; }
			set { m_DATA_PROTOTYPE_IREF = value; }
		}
		/**
		 * <summary>Store this element as an XML text</summary>
		*/
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Internal.Guard.Check();
			WriteXmlContent(sbXml, sTag, sType);
			// WriteXmlContent ends at the end tag, so only this public entry adds the trailing CR
			// LF.
			sbXml.Append((char)13, (char)10);
		}
		/**
		 * <summary>Store this element as an XML text</summary>
		*/
		internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimates the size to reserve. For example, a 10-char tag, a 3-char S and a null T
			// give 5+10+5+24+5+0+55+12 = 116.
			int nLen = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 55 + 12;
			sbXml.Reserve((uint)nLen);
			sbXml.Append((char)('<'));
			// <sTag
			sbXml.Append(sTag);
			// The type attribute is written only when the type the caller expects differs from
			// this element's own type name.
			if(sType != "DATA-PROTOTYPE-WITH-APPLICATION-DATA-TYPE-IN-SYSTEM-REF") sbXml.Append(" xsi:type=\"DATA-PROTOTYPE-WITH-APPLICATION-DATA-TYPE-IN-SYSTEM-REF\"");
			if(m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if(m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			sbXml.Append('>', (char)13, (char)10);
			// Children are written in the order ScanXml checks for them, and each null child is
			// omitted.
			if(m_TAG_ID != null)
				m_TAG_ID.ToXml(sbXml, "TAG-ID", "POSITIVE-INTEGER");
			if(m_DATA_PROTOTYPE_IREF != null)
				m_DATA_PROTOTYPE_IREF.ToXml(sbXml, "DATA-PROTOTYPE-IREF", "APPLICATION-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REF");
			sbXml.AppendEndTag(sTag);
		}
		/**
		 * <summary>Scan an XML text and construct the scanned elements</summary>
		*/
		public static DATA_PROTOTYPE_WITH_APPLICATION_DATA_TYPE_IN_SYSTEM_REF FromXml(string sXml)
		{
			Internal.Guard.Check();
			// The using block disposes the scanner even when scanning throws, and the end-tag flag
			// is discarded.
			using(XmlScanner sc = new XmlScanner(sXml, "DATA-PROTOTYPE-WITH-APPLICATION-DATA-TYPE-IN-SYSTEM-REF", false))
				return ScanXml(sc, out _);
		}
		/**
		 * <summary>Scan an XML text and construct the scanned elements</summary>
		*/
		internal static unsafe DATA_PROTOTYPE_WITH_APPLICATION_DATA_TYPE_IN_SYSTEM_REF ScanXml(XmlScanner s, out bool bScanEndTag)
		{
			// Local scan variables
			bool S_found = false;
			bool T_found = false;
			DATA_PROTOTYPE_WITH_APPLICATION_DATA_TYPE_IN_SYSTEM_REF ee = new DATA_PROTOTYPE_WITH_APPLICATION_DATA_TYPE_IN_SYSTEM_REF();
			// Attributes
			for(; ; )
			{
				// Each pass reads two chars at once as a 32-bit value, so two chars are reserved
				// first.
				s.SkipWhitespace();
				s.Reserve(2);
				s.CurrentAttribute = "S";
				if(*(uint*)(s.Buffer + s.Position * sizeof(char)) == 3997779U) // " S"
				{
					s.Position += 2;
					// A second S attribute is rejected rather than overwriting the first.
					if(S_found) throw new XmlScanException(Error.XmlRepeatedAttribute, "S", s.Location);
					ee.m_S = s.ScanAttributeValue();
					S_found = true;
				}
				else
				{
					s.CurrentAttribute = "T";
					// If neither S nor T matches, the loop ends at the end of the start tag,
					// either its closing char alone or "/" followed by it. Any other attribute is
					// skipped without being stored.
					if(*(uint*)(s.Buffer + s.Position * sizeof(char)) == 3997780U) // " T"
					{
						s.Position += 2;
						if(T_found) throw new XmlScanException(Error.XmlRepeatedAttribute, "T", s.Location);
						ee.m_T = s.ScanAttributeValue();
						T_found = true;
					}
					else if(*(ushort*)(s.Buffer + s.Position * sizeof(char)) == 62 || *(ushort*)(s.Buffer + s.Position * sizeof(char)) == 47U && *(ushort*)(s.Buffer + (s.Position + 1) * sizeof(char)) == 62) break; // Go to elements
					else s.SkipUnknownAttribute();
				}
			}
			// Scan the end of the start tag
			s.CurrentAttribute = null;
			// The flag tells the caller whether an explicit end tag still has to be matched. It
			// stays true when the start tag closes right here.
			bScanEndTag = true;
			if(*(ushort*)(s.Buffer + s.Position * sizeof(char)) == 62) s.Position++; // Closed start/end tag, nothing else to scan
			else bScanEndTag = s.ScanStartTagEnd(); // Normal start tag
			// Elements
			if(bScanEndTag)
			{
				s.SkipWhitespace();
				// Depth is raised for each child slot and lowered afterwards, so
				// ElementPath[Depth] names the child being looked for and both children share one
				// level.
				s.Depth++;
				s.ElementPath[s.Depth] = "TAG-ID";
				//	Optional element: TAG-ID - POSITIVE-INTEGER
				s.Reserve(8);
				// The first char is a cheap pre-check. The chunk differences are ORed, so the
				// result is zero only when every chunk matches: one ulong of four chars plus one
				// uint of two chars covers the six name chars. IsNameEnd(7) rejects longer names
				// that merely start with this one.
				if(*(ushort*)(s.Buffer + s.Position * sizeof(char)) == 60 && // "<"
					*(ushort*)(s.Buffer + (s.Position + 1) * sizeof(char)) == 84U && // "T"
					(*(ulong*)(s.Buffer + (s.Position + 1) * sizeof(char)) - 12666678898917460UL | 
					*(uint*)(s.Buffer + (s.Position + 5) * sizeof(char)) - 4456521U) == 0 && // "TAG-ID"
					s.IsNameEnd(7))
				{
					s.Position += 7;
					// The child parser reports through its out flag whether an end tag follows
					// that this code must match.
					ee.m_TAG_ID = POSITIVE_INTEGER.ScanXml(s, out bool _bScanEndTag1);
					if(_bScanEndTag1)
					{
						s.Reserve(9);
						// Eight chars are compared, two in the first uint, four in the ulong and
						// two in the last uint. A mismatch throws instead of skipping.
						if((*(uint*)(s.Buffer + s.Position * sizeof(char)) - 3080252U | 
							*(ulong*)(s.Buffer + (s.Position + 2) * sizeof(char)) - 12666678898917460UL | 
							*(uint*)(s.Buffer + (s.Position + 6) * sizeof(char)) - 4456521U) != 0) s.ThrowEndTagMismatch("TAG-ID"); // "</TAG-ID"
						s.Position += 8;
						if(*(ushort*)(s.Buffer + s.Position * sizeof(char)) == 62) s.Position++; // Normal end tag
						else s.ScanClosedEndTag(); // Closed end tag
					}
				}
				// If TAG-ID was absent, nothing was consumed, so the same position is tried for
				// the next child.
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "DATA-PROTOTYPE-IREF";
				//	Optional element: DATA-PROTOTYPE-IREF - APPLICATION-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REF
				s.Reserve(21);
				// Covers the 19 name chars: four ulongs of four chars, one uint of two and one
				// ushort of one. 21 chars were reserved beforehand.
				if(*(ushort*)(s.Buffer + s.Position * sizeof(char)) == 60 && // "<"
					*(ushort*)(s.Buffer + (s.Position + 1) * sizeof(char)) == 68U && // "D"
					(*(ulong*)(s.Buffer + (s.Position + 1) * sizeof(char)) - 18296234267705412UL | 
					*(ulong*)(s.Buffer + (s.Position + 5) * sizeof(char)) - 22236875352703021UL | 
					*(ulong*)(s.Buffer + (s.Position + 9) * sizeof(char)) - 25051633709678676UL | 
					*(ulong*)(s.Buffer + (s.Position + 13) * sizeof(char)) - 20547866577928272UL | 
					*(uint*)(s.Buffer + (s.Position + 17) * sizeof(char)) - 4522066U | // "DATA-PROTOTYPE-IREF"
					*(ushort*)(s.Buffer + (s.Position + 19) * sizeof(char)) - 70U) == 0 &&
					s.IsNameEnd(20))
				{
					s.Position += 20;
					ee.m_DATA_PROTOTYPE_IREF = APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF.ScanXml(s, out bool _bScanEndTag2);
					if(_bScanEndTag2)
					{
						s.Reserve(22);
						// Matches "</" plus the 19-char name, 21 chars in all, which is why 22
						// chars were reserved.
						if((*(uint*)(s.Buffer + s.Position * sizeof(char)) - 3080252U | 
							*(ulong*)(s.Buffer + (s.Position + 2) * sizeof(char)) - 18296234267705412UL | 
							*(ulong*)(s.Buffer + (s.Position + 6) * sizeof(char)) - 22236875352703021UL | 
							*(ulong*)(s.Buffer + (s.Position + 10) * sizeof(char)) - 25051633709678676UL | 
							*(ulong*)(s.Buffer + (s.Position + 14) * sizeof(char)) - 20547866577928272UL | 
							*(uint*)(s.Buffer + (s.Position + 18) * sizeof(char)) - 4522066U | // "</DATA-PROTOTYPE-IREF"
							*(ushort*)(s.Buffer + (s.Position + 20) * sizeof(char)) - 70U) != 0) s.ThrowEndTagMismatch("DATA-PROTOTYPE-IREF");
						s.Position += 21;
						if(*(ushort*)(s.Buffer + s.Position * sizeof(char)) == 62) s.Position++; // Normal end tag
						else s.ScanClosedEndTag(); // Closed end tag
					}
				}
				s.Depth--;
				s.SkipWhitespace();
			}
			else s.SkipWhitespace();
			// Any other child element at the current position is left unconsumed for the caller.
			return ee;
		}
	}
}
