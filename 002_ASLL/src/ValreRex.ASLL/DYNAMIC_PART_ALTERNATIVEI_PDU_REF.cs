/*
 * Writes and reads one reference element that has a required DEST attribute, the optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX attributes, and escaped text content stored in Value. ToXml
 * calls ToXmlBlock, which opens a writer block and writes the start tag, then the attributes that
 * are set, then the text. FromXml(string) opens a scanner over the text and hands it to the
 * scanner overload. That overload reads attributes in a loop until the tag closes, requires DEST,
 * and then reads the content.
 */
using ValreRex.Xml.Dialects.File_DYNAMIC_PART_ALTERNATIVEI_PDU_REF;
using System;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class @DYNAMIC_PART_ALTERNATIVEI_PDU_REF : ARRefBase 
	{
		/// <summary>
		/// Held as the enum value and converted through the
		/// AREnumNames.I_SIGNAL_I_PDU__SUBTYPES_ENUM name table when writing and parsing.
		/// </summary>
		protected	I_SIGNAL_I_PDU__SUBTYPES_ENUM m_DEST;
/// <summary>
/// When parsing, this is set from readstring plus m_line. It stays null when readssuffix returns
/// false.
/// </summary>
protected	string m_Value;
		public I_SIGNAL_I_PDU__SUBTYPES_ENUM DEST 
		{
			get { return m_DEST; } 
			set { m_DEST = value; }
		}
public string Value 
		{
			get { return m_Value; } 
			set { m_Value = value; }
		}
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            debug.trace();

            ToXmlBlock(sbXml, sTag, sType);

            // ToXmlBlock writes no line break, so only this public entry adds CRLF after the
            // element.
            sbXml.write('\r', '\n');
        }

		internal void ToXmlBlock(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The size handed to writeblockbegin is a set of fixed amounts plus eight per
			// character of each non-null string attribute. For example, a 10-character tag with
			// only a 3-character S gives 5+10+8+14+5+24+5+8+19+9+33+12 = 152.
			uint ix_1 = 
				(uint) (5
	 + sTag.Length
	 + 8
	 + 14
	 + 5
	 + (m_S != null ? m_S.Length*8 : 0)
	 + 5
	 + (m_T != null ? m_T.Length*8 : 0)
	 + 8
	 + (m_BASE != null ? m_BASE.Length*8 : 0)
	 + 19
	 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length*8 : 0)
	 + 9
	 + (m_INDEX != null ? m_INDEX.Length*8 : 0)
	 + 33
	 + 12
	);

			sbXml.writeblockbegin(ix_1); // begin of xml block writing ...

			sbXml.write('<'); sbXml.write(sTag);

			// When sType differs from this element's own type name, an xsi:type attribute names
			// it.
			if(sType != @"DYNAMIC-PART-ALTERNATIVEI-PDU-REF") { // is polymorpic object
				sbXml.write(@" xsi:type=""DYNAMIC-PART-ALTERNATIVEI-PDU-REF""");
			}

			sbXml.write(@" DEST=""");
			if((int)m_DEST < 1) {
				sbXml.writeenum(AREnumNames.I_SIGNAL_I_PDU__SUBTYPES_ENUM[(int)m_DEST]);
			}
			sbXml.write('"');
			// The optional attributes are written only when non-null, always in this order, with
			// their values escaped.
			if(m_S != null) { 
				sbXml.write(@" S="""); sbXml.writeescaped(m_S); sbXml.write('"'); 
			}
			if(m_T != null) { 
				sbXml.write(@" T="""); sbXml.writeescaped(m_T); sbXml.write('"'); 
			}
			if(m_BASE != null) { 
				sbXml.write(@" BASE="""); sbXml.writeescaped(m_BASE); sbXml.write('"'); 
			}
			if(m_BLUEPRINT_VALUE != null) { 
				sbXml.write(@" BLUEPRINT-VALUE="""); sbXml.writeescaped(m_BLUEPRINT_VALUE); sbXml.write('"'); 
			}
			if(m_INDEX != null) { 
				sbXml.write(@" INDEX="""); sbXml.writeescaped(m_INDEX); sbXml.write('"'); 
			}

			sbXml.write('>');
			// A null Value leaves the element body empty, and writeblockend then closes the tag.
			if(m_Value != null) {
			sbXml.writeescaped(m_Value); }

			sbXml.writeblockend(sTag);
		}

		public static @DYNAMIC_PART_ALTERNATIVEI_PDU_REF FromXml(string sXml)
		{	
			debug.trace();

			using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "I-PDU-REF", false))
			{
				bool bScanEndTag; return FromXml(scanner, out bScanEndTag);
			}
		}

		internal unsafe static @DYNAMIC_PART_ALTERNATIVEI_PDU_REF FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{	
			@DYNAMIC_PART_ALTERNATIVEI_PDU_REF sct = new @DYNAMIC_PART_ALTERNATIVEI_PDU_REF();

			// There is one flag per attribute. A second occurrence of an attribute throws
			// ErrorDuplicateXmlAttribute, and bt_DEST is checked after the loop.
			bool bt_S = false;
			bool bt_T = false;
			bool bt_BASE = false;
			bool bt_BLUEPRINT_VALUE = false;
			bool bt_INDEX = false;
			bool bt_DEST = false;

			// Each pass tests the text at s.i against DEST, S, T, BASE, BLUEPRINT-VALUE and INDEX
			// in turn. A match advances s.i past the matched text and then reads the value.
			while(true) {

				s.checknamespace();

				// Runs before the fixed-width comparisons below, which read several positions past
				// s.i.
				s.checkfreespace(16);

				//	Attribute DEST

				s.name = @"DEST";

				if(*(ushort*)(s.pXml + s.i + 1) == 69 &&  ((*(long*)(s.pXml + s.i) - 23644254530502724L) | 
        (long) (*(ushort*)(s.pXml + s.i + 4) - 61)) == 0L) { 

					s.i += 5;

					if(bt_DEST) { throw new XmlScanException(Error.ErrorDuplicateXmlAttribute, "DEST", s.sXml); }

					// m_enum converts the value text through the same name table that ToXmlBlock
					// uses.
					sct.m_DEST = (I_SIGNAL_I_PDU__SUBTYPES_ENUM) s.m_enum(AREnumNames.I_SIGNAL_I_PDU__SUBTYPES_ENUM);
					bt_DEST = true;

				} else {

					//	Attribute S

					s.name = @"S";

					if(*(uint*)(s.pXml + s.i) == (uint) 3997779) { 

						s.i += 2;

						if(bt_S) { throw new XmlScanException(Error.ErrorDuplicateXmlAttribute, "S", s.sXml); }

						sct.m_S = s.m_string();
						bt_S = true;

					} else {

						//	Attribute T

						s.name = @"T";

						if(*(uint*)(s.pXml + s.i) == (uint) 3997780) { 

							s.i += 2;

							if(bt_T) { throw new XmlScanException(Error.ErrorDuplicateXmlAttribute, "T", s.sXml); }

							sct.m_T = s.m_string();
							bt_T = true;

						} else {

							//	Attribute BASE

							s.name = @"BASE";

							if(*(ushort*)(s.pXml + s.i + 1) == 65 &&  ((*(long*)(s.pXml + s.i) - 19422129879580738L) | 
        (long) (*(ushort*)(s.pXml + s.i + 4) - 61)) == 0L) { 

								s.i += 5;

								if(bt_BASE) { throw new XmlScanException(Error.ErrorDuplicateXmlAttribute, "BASE", s.sXml); }

								sct.m_BASE = s.m_string();
								bt_BASE = true;

							} else {

								//	Attribute BLUEPRINT-VALUE

								s.name = @"BLUEPRINT-VALUE";

								if(*(ushort*)(s.pXml + s.i + 1) == 76 &&  ((*(long*)(s.pXml + s.i) - 19422138470236226L) | 
        (*(long*)(s.pXml + s.i + 4) - 21955361721417808L) | 
        (*(long*)(s.pXml + s.i + 8) - 18296242856329300L) | 
        (*(long*)(s.pXml + s.i + 12) - 17170269937664076L)) == 0L) { 

									s.i += 16;

									if(bt_BLUEPRINT_VALUE) { throw new XmlScanException(Error.ErrorDuplicateXmlAttribute, "BLUEPRINT-VALUE", s.sXml); }

									sct.m_BLUEPRINT_VALUE = s.m_string();
									bt_BLUEPRINT_VALUE = true;

								} else {

									//	Attribute INDEX

									s.name = @"INDEX";

									if(*(ushort*)(s.pXml + s.i + 1) == 78 &&  ((*(long*)(s.pXml + s.i) - 19422065455923273L) | 
        (long) (*(uint*)(s.pXml + s.i + 4) - 3997784u)) == 0L) { 

										s.i += 6;

										if(bt_INDEX) { throw new XmlScanException(Error.ErrorDuplicateXmlAttribute, "INDEX", s.sXml); }

										sct.m_INDEX = s.m_string();
										bt_INDEX = true;

									} else {
										// Only a closing '>' or '/>' ends the loop. Unrecognized
										// attributes are skipped rather than rejected.
										if(s.pXml[s.i] == '>' || (s.pXml[s.i] == '/' && s.pXml[s.i + 1] == '>')) { 
											break;
										}
										s.skipunknownattribute();
									}
								}
							}
						}
					}
				}
			}

			s.name = null;

			// DEST is the only required attribute, and the error names the element type.
			if(!bt_DEST) { throw new XmlScanException(Error.ErrorMissingXmlAttribute, "DYNAMIC-PART-ALTERNATIVEI-PDU-REF", s.sXml); }

			bScanEndTag = true;

			// A plain '>' is consumed and the content is read. Otherwise readssuffix decides
			// whether content is read.
			if(s.pXml[s.i] == '>') { s.i++; } else { bScanEndTag = s.readssuffix(); }

				if(bScanEndTag) {
					string sText = s.readstring(); sct.m_Value = sText + s.m_line();
					s.checknamespace();
				} else {

	s.checknamespace();
}

			return sct;
		}

	}
}
