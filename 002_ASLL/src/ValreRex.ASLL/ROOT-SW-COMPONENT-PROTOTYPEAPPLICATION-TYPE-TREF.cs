/*
 * Converts one reference element, an enum-valued DEST attribute plus optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes and a text value, to and from XML. The public ToXml and
 * FromXml check VToolbox first, then hand off to internal versions that work directly on a shared
 * XmlStreamWriter or XmlScanner. The internal FromXml expects the scanner to sit just past the
 * element name. It reads attributes, then the text, and leaves the closing tag for the caller to
 * consume. The bScanEndTag out flag tells the caller whether that closing tag exists.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ROOT_SW_COMPONENT_PROTOTYPEAPPLICATION_TYPE_TREF;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL {
    public partial class ROOT_SW_COMPONENT_PROTOTYPEAPPLICATION_TYPE_TREF : ARRefBase
    {
			protected SW_COMPONENT_TYPE__SUBTYPES_ENUM m_DEST;
			protected string m_Value;
			
			public SW_COMPONENT_TYPE__SUBTYPES_ENUM DEST {
				get { return m_DEST; }
				set { m_DEST = value; }
			}
			
			public string Value {
				get { return m_Value; }
				set { m_Value = value; }
			}
			
			/// <summary>
			///	Serializes the complete object tree as XML document.
			/// </summary>
			public  override void ToXml (XmlStreamWriter sbXml, string sTag, string sType)
			{
				global::ValreRex.ASLL.VToolbox.INSTANCE.require();
				ToXmlInternal (sbXml, sTag, sType);
				sbXml.Append ('\r', '\n');
			}

			internal void ToXmlInternal (XmlStreamWriter sbXml, string sTag, string sType)
			{
				// The size estimate adds fixed overhead for the tag and the attribute names to
				// eight times the length of each optional base-class string, so the reserve grows
				// with content; m_Value is not counted.
				int	iSizeMax = 5+sTag.Length+8+39+5+(m_S != null ? m_S.Length*8 : 0)+5+(m_T != null ? m_T.Length*8 : 0)+8+(m_BASE != null ? m_BASE.Length*8 : 0)+19+(m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length*8 : 0)+9+(m_INDEX != null ? m_INDEX.Length*8 : 0)+48+12;

				// preallocate the buffer ...
				sbXml.Reserve ((uint)iSizeMax);

				sbXml.Append ('<');
				sbXml.Append (sTag);
				// The xsi:type attribute is written only when the slot's declared type differs
				// from this class, so a base-typed slot can still be read back as this class.
				if (sType != "ROOT-SW-COMPONENT-PROTOTYPEAPPLICATION-TYPE-TREF") {
					sbXml.Append (" xsi:type=\"ROOT-SW-COMPONENT-PROTOTYPEAPPLICATION-TYPE-TREF\"");
				}
				
				sbXml.Append (" DEST=\"");
				// An enum value of 12 or more is not looked up in the string table, so the output
				// gets an empty DEST="".
				if ((int)m_DEST < 12) {
					sbXml.AppendRaw (EnumStrings.SwComponentTypeSubtypes [(int)m_DEST]);
				}
				sbXml.Append ('"');
				
				if (m_S != null) {
					sbXml.Append (" S=\"");
					sbXml.AppendEscaped (m_S);
					sbXml.Append ('"');
				}
				if (m_T != null) {
					sbXml.Append (" T=\"");
					sbXml.AppendEscaped (m_T);
					sbXml.Append ('"');
				}
				if (m_BASE != null) {
					sbXml.Append (" BASE=\"");
					sbXml.AppendEscaped (m_BASE);
					sbXml.Append ('"');
				}
				if (m_BLUEPRINT_VALUE != null) {
					sbXml.Append (" BLUEPRINT-VALUE=\"");
					sbXml.AppendEscaped (m_BLUEPRINT_VALUE);
					sbXml.Append ('"');
				}
				if (m_INDEX != null) {
					sbXml.Append (" INDEX=\"");
					sbXml.AppendEscaped (m_INDEX);
					sbXml.Append ('"');
				}
				sbXml.Append ('>');

				// A null value gives an empty element, written as a start tag followed directly by
				// the end tag.
				if (m_Value != null) {
					sbXml.AppendEscaped (m_Value);
				}
				sbXml.AppendEndTag (sTag);
			}

			/// <summary>
			///	Deserializes the complete object tree from XML.
			/// </summary>
			public static ROOT_SW_COMPONENT_PROTOTYPEAPPLICATION_TYPE_TREF FromXml (string sXml)
			{
				global::ValreRex.ASLL.VToolbox.INSTANCE.require();
				using (XmlScanner s = new XmlScanner (sXml, "APPLICATION-TYPE-TREF", false)) {

					bool	bScanEndTag;
					// The end-tag flag is dropped here because the scanner is disposed straight
					// after parsing.
					return FromXml (s, out bScanEndTag);
				}
			}
			internal static unsafe ROOT_SW_COMPONENT_PROTOTYPEAPPLICATION_TYPE_TREF FromXml (XmlScanner s, out bool bScanEndTag)
			{
				ROOT_SW_COMPONENT_PROTOTYPEAPPLICATION_TYPE_TREF rv = new ROOT_SW_COMPONENT_PROTOTYPEAPPLICATION_TYPE_TREF();
				
				// scan attributes...
				bool bHasBeenRead1_DEST = false;
				bool bHasBeenRead2_S = false;
				bool bHasBeenRead3_T = false;
				bool bHasBeenRead4_BASE = false;
				bool bHasBeenRead5_BLUEPRINT_VALUE = false;
				bool bHasBeenRead6_INDEX = false;

				while (true) {

					// skip xml comments and whitespaces
					s.SkipWhitespaceAndComments ();
					// Sixteen characters are reserved because the longest attribute test,
					// BLUEPRINT-VALUE, reads 16 characters from the cursor before any match is
					// known.
					s.Reserve (16);


					s.sCurrentAttribute = "DEST";
					// Each test compares several UTF-16 characters at once as packed integers. The
					// differences are OR-ed together, so the whole expression is zero only if
					// every chunk matches, and the single-character check in front rejects most
					// mismatches cheaply. A match advances past the name and its '=', here 4 + 1 =
					// 5 characters.
					if ((s.chars[s.iI+1] == (ushort)'E') && ((*(long*)(s.chars + s.iI) - 0x0054005300450044L) | (long)(ulong)(uint)(*(ushort*)(s.chars + s.iI + 4) - (ushort)'='))==0L) {
						s.iI += 5;
						// An attribute that appears twice is an error, not a silent overwrite.
						if (bHasBeenRead1_DEST) {
							throw new XmlScanException (Error.AttrAlreadyRead, "DEST", s.iL);
						}
						rv.m_DEST = (SW_COMPONENT_TYPE__SUBTYPES_ENUM)s.ScanEnumAttribute (EnumStrings.SwComponentTypeSubtypes);
						bHasBeenRead1_DEST = true;
						continue;
					}
				
					s.sCurrentAttribute = "S";
					if (*(uint*)(s.chars + s.iI) == 0x003D0053u) {
						s.iI += 2;
						if (bHasBeenRead2_S) {
							throw new XmlScanException (Error.AttrAlreadyRead, "S", s.iL);
						}
						rv.m_S = s.ScanStringAttribute ();
						bHasBeenRead2_S = true;
						continue;
					}
				
					s.sCurrentAttribute = "T";
					if (*(uint*)(s.chars + s.iI) == 0x003D0054u) {
						s.iI += 2;
						if (bHasBeenRead3_T) {
							throw new XmlScanException (Error.AttrAlreadyRead, "T", s.iL);
						}
						rv.m_T = s.ScanStringAttribute ();
						bHasBeenRead3_T = true;
						continue;
					}
				
					s.sCurrentAttribute = "BASE";
					if ((s.chars[s.iI+1] == (ushort)'A') && ((*(long*)(s.chars + s.iI) - 0x0045005300410042L) | (long)(ulong)(uint)(*(ushort*)(s.chars + s.iI + 4) - (ushort)'='))==0L) {
						s.iI += 5;
						if (bHasBeenRead4_BASE) {
							throw new XmlScanException (Error.AttrAlreadyRead, "BASE", s.iL);
						}
						rv.m_BASE = s.ScanStringAttribute ();
						bHasBeenRead4_BASE = true;
						continue;
					}
				
					s.sCurrentAttribute = "BLUEPRINT-VALUE";
					if ((s.chars[s.iI+1] == (ushort)'L') && ((*(long*)(s.chars + s.iI) - 0x00450055004C0042L) | (*(long*)(s.chars + s.iI + 4) - 0x004E004900520050L) | (*(long*)(s.chars + s.iI + 8) - 0x00410056002D0054L) | (*(long*)(s.chars + s.iI + 12) - 0x003D00450055004CL))==0L) {
						s.iI += 16;
						if (bHasBeenRead5_BLUEPRINT_VALUE) {
							throw new XmlScanException (Error.AttrAlreadyRead, "BLUEPRINT-VALUE", s.iL);
						}
						rv.m_BLUEPRINT_VALUE = s.ScanStringAttribute ();
						bHasBeenRead5_BLUEPRINT_VALUE = true;
						continue;
					}
				
					s.sCurrentAttribute = "INDEX";
					if ((s.chars[s.iI+1] == (ushort)'N') && ((*(long*)(s.chars + s.iI) - 0x00450044004E0049L) | (long)(ulong)(*(uint*)(s.chars + s.iI + 4) - 0x003D0058u))==0L) {
						s.iI += 6;
						if (bHasBeenRead6_INDEX) {
							throw new XmlScanException (Error.AttrAlreadyRead, "INDEX", s.iL);
						}
						rv.m_INDEX = s.ScanStringAttribute ();
						bHasBeenRead6_INDEX = true;
						continue;
					}
				
					// Attribute scanning ends at '>' or '/>'; any unrecognized attribute is
					// skipped and the loop tries again.
					if (s.chars [s.iI] == (ushort)'>' || s.chars [s.iI] == (ushort)'/' && s.chars [s.iI + 1] == (ushort)'>') {
						break;
					}
					s.SkipUnknownAttribute ();
				}
				s.sCurrentAttribute = null;

				// check manditory attributes
				if (!bHasBeenRead1_DEST) {
					throw new XmlScanException (Error.AttrNotRead, "ROOT-SW-COMPONENT-PROTOTYPEAPPLICATION-TYPE-TREF", s.iL);
				}

				// scan the opening tag...
				bScanEndTag = true;
				// With '>' the element has content. Otherwise ScanValueTagEnd decides, and if it
				// returns false no text is read and m_Value stays null.
				if (s.chars [s.iI] == (ushort)'>') {
					s.iI++;
				} else {
					bScanEndTag = s.ScanValueTagEnd ();
				}

				if (bScanEndTag) {
					string STR_VALUE_STRING = s.ScanText();
					// The value joins the text read by ScanText with the rest of the text read up
					// to the end tag; the end tag itself is left for the caller.
					rv.m_Value = STR_VALUE_STRING + s.ScanTextToEndTag ();


					s.SkipWhitespaceAndComments ();
				} else {
					// skip xml comments and whitespaces
					s.SkipWhitespaceAndComments ();
				}

				return rv;
			}
    }
}
