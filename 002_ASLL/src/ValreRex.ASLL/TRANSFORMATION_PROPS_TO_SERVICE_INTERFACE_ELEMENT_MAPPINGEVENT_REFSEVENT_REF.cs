/*
 * Holds one EVENT-REF element: a required DEST enum attribute, the optional string attributes S,
 * T, BASE, BLUEPRINT-VALUE and INDEX from ARRefBase, and the element's text as Value.
 * FromXml_internal scans the attributes in any order, rejects repeats and a missing DEST, then
 * reads the text. The container parser consumes the end tag when bScanEndTag is returned true.
 * ToXmlInternal writes the attributes in a fixed order and escapes both the attribute values and
 * the text.
 */
using Reader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGEVENT_REFSEVENT_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGEVENT_REFSEVENT_REF : ARRefBase
	{
		/// <summary>
		/// Required when reading: the field keeps its default value until a DEST attribute is
		/// parsed, and parsing throws if none appears.
		/// </summary>
		protected VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;
		public VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM DEST {
			get {
				return m_DEST;
			}
			set {
				m_DEST = value;
			}
		}
		/// <summary>
		/// Stays null for a self-closed element. With content, the parser always assigns a string,
		/// even if it is empty.
		/// </summary>
		protected String m_Value;
		public String Value {
			get {
				return m_Value;
			}
			set {
				m_Value = value;
			}
		}

		/// <summary>
		/// Overrides the base writer and appends CR LF after the element.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			#region js
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			#endregion

			this.ToXmlInternal(sbXml, sTag, sType);
			
			#region trace
			sbXml.Write('\r', '\n');
			#endregion

		}
		
		/* This is the non-virtual method ToXml equivalent to the original virtual one, it is intended to spare virtual calls from nonlocal code */
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size hint: fixed markup counts, plus 8 for each character of every non-null optional
			// attribute.
			int iLength = 5 + sTag.Length + 8 + 23 + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + 76 + 12;
			sbXml.PreAllocate((uint) iLength);

			sbXml.Write('<');
			sbXml.Write(sTag);
			// The container always passes this exact name, so nested writes omit xsi:type.
			if (sType != "TRANSFORMATION-PROPS-TO-SERVICE-INTERFACE-ELEMENT-MAPPINGEVENT-REFSEVENT-REF")
				sbXml.Write(" xsi:type=\"TRANSFORMATION-PROPS-TO-SERVICE-INTERFACE-ELEMENT-MAPPINGEVENT-REFSEVENT-REF\"");
			// DEST is written even when unset, because it is required when the element is read
			// back.
			sbXml.Write(" DEST=" + '"');
			if ((int) m_DEST < 1) {
				sbXml.WriteAscii(ENUM_CONVERSION_TABLE.DEST[(int) m_DEST]);
			}
			sbXml.Write('"');
			// Each optional attribute is written only when non-null; an empty string still
			// produces an empty attribute.
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteWithAttrEscape(m_S);
				sbXml.Write('"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteWithAttrEscape(m_T);
				sbXml.Write('"');
			}
			if (m_BASE != null)
			{
				sbXml.Write(" BASE=\"");
				sbXml.WriteWithAttrEscape(m_BASE);
				sbXml.Write('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.WriteWithAttrEscape(m_BLUEPRINT_VALUE);
				sbXml.Write('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Write(" INDEX=\"");
				sbXml.WriteWithAttrEscape(m_INDEX);
				sbXml.Write('"');
			}
			sbXml.Write('>');
			if (m_Value != null)
			{
				// The text content goes through the attribute escaper.
				sbXml.WriteWithAttrEscape(m_Value);
			}
			sbXml.WriteEndTag(sTag);
		}

		public static TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGEVENT_REFSEVENT_REF FromXml(string sXml)
		{
			#region js
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			#endregion

			#region Record record
			using (Reader s = new Reader(sXml, "EVENT-REF", false)) {
				bool bScanEndTag;
				return FromXml_internal(s, out bScanEndTag);
			}
			#endregion

		}
		

		/// <summary>
		/// Expects the scanner just past the element name. On each pass it skips whitespace and
		/// tries the known attribute names in turn. The first match advances past 'name=' and reads
		/// the value; a repeated attribute throws AttrAlreadySet.
		/// </summary>
		internal static TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGEVENT_REFSEVENT_REF FromXml_internal(Reader s, out bool bScanEndTag)
		{
			TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGEVENT_REFSEVENT_REF Item = new TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGEVENT_REFSEVENT_REF();

			bool bSetM_DEST = false; /* 0 */ 
			bool bSetM_S = false; /* 1, ancestor */ 
			bool bSetM_T = false; /* 2, ancestor */ 
			bool bSetM_BASE = false; /* 3, ancestor */ 
			bool bSetM_BLUEPRINT_VALUE = false; /* 4, ancestor */ 
			bool bSetM_INDEX = false; /* 5, ancestor */ 

			for(;;)
			{
				s.SkipWhiteSpaceAndCommentAndPI();
				// 16 characters cover the longest name tried, 'BLUEPRINT-VALUE=', which is also
				// the 16 that m_i skips on a match.
				s.EnsureLength(16);
				// Names the attribute currently being tried for diagnostics; it is cleared after
				// the loop.
				s.m_sDebug_Class = "DEST";
				// The one-character test runs first, so the wider reads are only evaluated when it
				// passes.
				if (s.ReadUIntAscii(1) == 'E' && (s.ReadULong() ^ (ulong) 23644254530502724) == 0 && (s.ReadUIntAscii(4) ^ '=') == 0)
				{
					// Skip 'DEST=' (5 characters) before reading the value.
					s.m_i += 5;
					if (bSetM_DEST)
						throw new XmlScanException(Error.AttrAlreadySet, "DEST", s.m_line);
					// The enum value is parsed through the same conversion table that the writer
					// uses.
					Item.m_DEST = (VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM) s.ReadXsOrQuotedEnumUInt32(ENUM_CONVERSION_TABLE.DEST);
					bSetM_DEST = true;
				}
				else
				{
					s.m_sDebug_Class = "S";
					// For the one-letter names, the letter must be followed directly by '=', so a
					// name such as 'SX' falls through to the later tests.
					if (s.ReadUIntAscii() == 'S' && (s.ReadUIntAscii(1) ^ '=') == 0)
					{
						s.m_i += 2;
						if (bSetM_S)
							throw new XmlScanException(Error.AttrAlreadySet, "S", s.m_line);
						Item.m_S = s.ReadXmlValueToString();
						bSetM_S = true;
					}
					else
					{
						s.m_sDebug_Class = "T";
						if (s.ReadUIntAscii() == 'T' && (s.ReadUIntAscii(1) ^ '=') == 0)
						{
							s.m_i += 2;
							if (bSetM_T)
								throw new XmlScanException(Error.AttrAlreadySet, "T", s.m_line);
							Item.m_T = s.ReadXmlValueToString();
							bSetM_T = true;
						}
						else
						{
							s.m_sDebug_Class = "BASE";
							if (s.ReadUIntAscii(1) == 'A' && (s.ReadULong() ^ (ulong) 19422129879580738) == 0 && (s.ReadUIntAscii(4) ^ '=') == 0)
							{
								s.m_i += 5;
								if (bSetM_BASE)
									throw new XmlScanException(Error.AttrAlreadySet, "BASE", s.m_line);
								Item.m_BASE = s.ReadXmlValueToString();
								bSetM_BASE = true;
							}
							else
							{
								s.m_sDebug_Class = "BLUEPRINT-VALUE";
								if (s.ReadUIntAscii(1) == 'L' && (s.ReadULong() ^ (ulong) 19422138470236226) == 0 && (s.ReadULong(4) ^ (ulong) 21955361721417808) == 0 && (s.ReadULong(8) ^ (ulong) 18296242856329300) == 0 && (s.ReadULong(12) ^ (ulong) 17170269937664076) == 0)
								{
									s.m_i += 16;
									if (bSetM_BLUEPRINT_VALUE)
										throw new XmlScanException(Error.AttrAlreadySet, "BLUEPRINT-VALUE", s.m_line);
									Item.m_BLUEPRINT_VALUE = s.ReadXmlValueToString();
									bSetM_BLUEPRINT_VALUE = true;
								}
								else
								{
									s.m_sDebug_Class = "INDEX";
									if (s.ReadUIntAscii(1) == 'N' && (s.ReadULong() ^ (ulong) 19422065455923273) == 0 && (s.ReadUInt(4) ^ (uint) 3997784) == 0)
									{
										s.m_i += 6;
										if (bSetM_INDEX)
											throw new XmlScanException(Error.AttrAlreadySet, "INDEX", s.m_line);
										Item.m_INDEX = s.ReadXmlValueToString();
										bSetM_INDEX = true;
									}
									else if (s.ReadUIntAscii() == '>' || s.ReadUIntAscii() == '/' && s.ReadUIntAscii(1) == '>') {
										break;
									}
									else {
										// Any attribute name not listed above is read and its
										// value discarded, so it does not fail the parse.
										s.ReadXmlAttributeToString3();
									}
								}
							}
						}
					}
				}
			}
			s.m_sDebug_Class = null;
			

			// A missing DEST throws here, after all attributes have been seen.
			if (!bSetM_DEST)
				throw new XmlScanException(Error.ReqAttrMissing, "TRANSFORMATION-PROPS-TO-SERVICE-INTERFACE-ELEMENT-MAPPINGEVENT-REFSEVENT-REF", s.m_line);
				

			bScanEndTag = true;
			// '>' means content follows. Otherwise ReadStartTagClose handles the tag end and
			// decides bScanEndTag.
			if (s.ReadUIntAscii() == '>') {
				s.m_i++;
			}
			else {
				bScanEndTag = s.ReadStartTagClose();
			}
				

			if (bScanEndTag)
			{
				#region field
				// The text is the concatenation of two scanner reads; the enclosing container then
				// matches the end tag.
				Item.m_Value = s.ReadTrimStringChars() + s.ReadXmlValueToEscSeqString();
				#endregion

				#region assert
				s.SkipWhiteSpaceAndCommentAndPI();
				#endregion
				

			} /* bScanEndTag */
			else {
				s.SkipWhiteSpaceAndCommentAndPI();
			}
			return Item;
		} /* TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGEVENT_REFSEVENT_REF.FromXml */

	} /* class TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGEVENT_REFSEVENT_REF */
}
