/*
 * Serializes and parses a reference element with a required DEST attribute holding an enum value
 * and a string as its text content. The optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes
 * are fields from ARRefBase. ToXml and FromXml wrap the internal WriteXmlContent and ReadXml,
 * which a parent element's code can also call directly on a shared XmlStreamWriter or scanner.
 * ReadXml expects the scanner to sit just after the start tag's name, consumes attributes until
 * the tag closes, then reads any text.
 */
using ValreRex.Xml.Dialects.File_TD_CP_SOFTWARE_CLUSTER_MAPPINGPROVIDER_REF;
using ValreRex.Xml.Helper;
using s = global::Native.XmlStreamScanner;
namespace ValreRex.ASLL
{ public class TD_CP_SOFTWARE_CLUSTER_MAPPINGPROVIDER_REF : ARRefBase {
		protected CP_SOFTWARE_CLUSTER__SUBTYPES_ENUM m_DEST;
		protected string m_Value;
		public CP_SOFTWARE_CLUSTER__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
		public string Value { get { return m_Value; } set { m_Value = value; } }
		/// <summary>
		/// Runs ApiGuard.Check, writes the element, then adds the CRLF that WriteXmlContent itself
		/// never writes.
		/// </summary>
		public override void ToXml (XmlStreamWriter sbXml, string sTag, string sType)
		{ ApiGuard.Check();
			WriteXmlContent(sbXml, sTag, sType);
			sbXml.Append('\r', '\n'); }
		
		internal void WriteXmlContent (XmlStreamWriter sbXml, string sTag, string sType)
		{ int iMinSize = 5 + sTag.Length + 8 + 19 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 42+12;
			sbXml.Reserve ((uint)iMinSize);
			sbXml.Append ('<');
			sbXml.Append (sTag);
			// xsi:type is written only when the caller's expected type name differs from this
			// type's own name.
			if (sType != "TD-CP-SOFTWARE-CLUSTER-MAPPINGPROVIDER-REF")
				sbXml.Append (" xsi:type=\"TD-CP-SOFTWARE-CLUSTER-MAPPINGPROVIDER-REF\"");
			{ sbXml.Append (" DEST=\"");
				// DEST is always written, but only an index below 1 is looked up in
				// EnumNames.CpSoftwareClusterSubtypes; for any other value nothing is written
				// between the quotes.
				if (((int)m_DEST) < 1)
					sbXml.AppendRaw (EnumNames.CpSoftwareClusterSubtypes[(int)m_DEST]);
				sbXml.Append ('"');
			} // S
			if (m_S != null)
			{ sbXml.Append (" S=\"");
				sbXml.AppendEscaped (m_S);
				sbXml.Append ('"');
			} // T
			if (m_T != null)
			{ sbXml.Append (" T=\"");
				sbXml.AppendEscaped (m_T);
				sbXml.Append ('"');
			} // BASE
			if (m_BASE != null)
			{ sbXml.Append (" BASE=\"");
				sbXml.AppendEscaped (m_BASE);
				sbXml.Append ('"');
			} // BLUEPRINT-VALUE
			if (m_BLUEPRINT_VALUE != null)
			{ sbXml.Append (" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped (m_BLUEPRINT_VALUE);
				sbXml.Append ('"');
			} // INDEX
			if (m_INDEX != null)
			{ sbXml.Append (" INDEX=\"");
				sbXml.AppendEscaped (m_INDEX);
				sbXml.Append ('"');
			}
			sbXml.Append ('>');
			// With null content the element is still closed by AppendEndTag, leaving it empty.
			if (m_Value != null)
				sbXml.AppendEscaped(m_Value);
			sbXml.AppendEndTag (sTag); }
		
		public static TD_CP_SOFTWARE_CLUSTER_MAPPINGPROVIDER_REF FromXml (string sXml)
		{ ApiGuard.Check();
			// The scanner is disposed when parsing ends, and the scanEndTag result is discarded
			// here.
			using (s xScan = new s(sXml, "PROVIDER-REF", false))
			{ bool scanEndTag;
				return ReadXml(xScan, out scanEndTag);
		}}
		
		internal unsafe static TD_CP_SOFTWARE_CLUSTER_MAPPINGPROVIDER_REF ReadXml (s s, out bool bScanEndTag)
		{ TD_CP_SOFTWARE_CLUSTER_MAPPINGPROVIDER_REF oRet = new TD_CP_SOFTWARE_CLUSTER_MAPPINGPROVIDER_REF (); 
			// Bit mask of attributes already read: 0x1 DEST, 0x2 S, 0x4 T, 0x8 BASE, 0x10
			// BLUEPRINT-VALUE, 0x20 INDEX. A repeated attribute throws XML_ELEMENT_DUPLICATED.
			int iChildTags = 0;
			while (true)
			{ s.SkipWhitespace ();
				// The unchecked pointer reads below reach up to 16 chars past Pos (a four-char
				// long at Pos+12), so that much is reserved first.
				s.Reserve (16);
				s.CurrentAttribute = "DEST";
				// Most name tests first check one char as a quick reject. They then read the
				// buffer as long, uint or char chunks, subtract constants and OR the differences,
				// so the test passes only when every chunk matches. On a match, Pos advances past
				// the matched chunks.
				if (* (char*)(s.BufferPtr + (s.Pos + 1) * sizeof(char)) == 'E' && (*(long*)(s.BufferPtr + s.Pos * sizeof(char)) - 23644254530502724 | ((long) *(char*)(s.BufferPtr + (s.Pos + 4) * sizeof(char))) - 61) == 0)
				{ s.Pos += 5;
					if ((iChildTags & 0x1) != 0)
						throw new XmlScanException (Error.XML_ELEMENT_DUPLICATED, "DEST", s.Location);
					// The value is mapped through the same EnumNames table the writer uses.
					oRet.m_DEST = (CP_SOFTWARE_CLUSTER__SUBTYPES_ENUM)(s.ReadEnumAttribute (EnumNames.CpSoftwareClusterSubtypes));
					iChildTags |= 0x1;
				}
				else
				{ s.CurrentAttribute = "S";
					if (* (uint*)(s.BufferPtr + s.Pos * sizeof(char)) == 3997779)
					{ s.Pos += 2;
						if ((iChildTags & 0x2) != 0)
							throw new XmlScanException (Error.XML_ELEMENT_DUPLICATED, "S", s.Location);
						oRet.m_S = s.ReadAttribute ();
						iChildTags |= 0x2;
					}
					else
					{ s.CurrentAttribute = "T";
						if (* (uint*)(s.BufferPtr + s.Pos * sizeof(char)) == 3997780)
						{ s.Pos += 2;
							if ((iChildTags & 0x4) != 0)
								throw new XmlScanException (Error.XML_ELEMENT_DUPLICATED, "T", s.Location);
							oRet.m_T = s.ReadAttribute ();
							iChildTags |= 0x4;
						}
						else
						{ s.CurrentAttribute = "BASE";
							if (* (char*)(s.BufferPtr + (s.Pos + 1) * sizeof(char)) == 'A' && (*(long*)(s.BufferPtr + s.Pos * sizeof(char)) - 19422129879580738 | ((long) *(char*)(s.BufferPtr + (s.Pos + 4) * sizeof(char))) - 61) == 0)
							{ s.Pos += 5;
								if ((iChildTags & 0x8) != 0)
									throw new XmlScanException (Error.XML_ELEMENT_DUPLICATED, "BASE", s.Location);
								oRet.m_BASE = s.ReadAttribute ();
								iChildTags |= 0x8;
							}
							else
							{ s.CurrentAttribute = "BLUEPRINT-VALUE";
								if (* (char*)(s.BufferPtr + (s.Pos + 1) * sizeof(char)) == 'L' && (*(long*)(s.BufferPtr + s.Pos * sizeof(char)) - 19422138470236226 | *(long*)(s.BufferPtr + (s.Pos + 4) * sizeof(char)) - 21955361721417808 | *(long*)(s.BufferPtr + (s.Pos + 8) * sizeof(char)) - 18296242856329300 | *(long*)(s.BufferPtr + (s.Pos + 12) * sizeof(char)) - 17170269937664076) == 0)
								{ s.Pos += 16;
									if ((iChildTags & 0x10) != 0)
										throw new XmlScanException (Error.XML_ELEMENT_DUPLICATED, "BLUEPRINT-VALUE", s.Location);
									oRet.m_BLUEPRINT_VALUE = s.ReadAttribute ();
									iChildTags |= 0x10;
								}
								else
								{ s.CurrentAttribute = "INDEX";
									if (* (char*)(s.BufferPtr + (s.Pos + 1) * sizeof(char)) == 'N' && (*(long*)(s.BufferPtr + s.Pos * sizeof(char)) - 19422065455923273 | ((long) *(uint*)(s.BufferPtr + (s.Pos + 4) * sizeof(char))) - 3997784) == 0)
									{ s.Pos += 6;
										if ((iChildTags & 0x20) != 0)
											throw new XmlScanException (Error.XML_ELEMENT_DUPLICATED, "INDEX", s.Location);
										oRet.m_INDEX = s.ReadAttribute ();
										iChildTags |= 0x20;
									}
									else
									{ if (* (char*)(s.BufferPtr + s.Pos * sizeof(char)) == '>' || * (char*)(s.BufferPtr + s.Pos * sizeof(char)) == '/' && * (char*)(s.BufferPtr + (s.Pos + 1) * sizeof(char)) == '>')
											break;
										s.SkipAttribute ();
					}}}}}}}
			s.CurrentAttribute = null;
			// DEST is required: without it MISSING_ELEMENT is thrown, even if other attributes
			// were read.
			if ((iChildTags & 0x1) == 0)
				throw new XmlScanException (Error.MISSING_ELEMENT, "TD-CP-SOFTWARE-CLUSTER-MAPPINGPROVIDER-REF", s.Location);
			bScanEndTag = true;
			// A plain '>' means content follows. Otherwise ScanSimpleTagEnd handles the tag end,
			// and its result says whether content follows.
			if (* (char*)(s.BufferPtr + s.Pos * sizeof(char)) == '>')
				s.Pos++;
			else
			{ bScanEndTag = s.ScanSimpleTagEnd ();
				} 
			if (bScanEndTag)
			{ string z = s.ReadText ();
				oRet.m_Value = z + s.ReadTextToEndTag ();
				s.SkipWhitespace ();
			} else
			{ s.SkipWhitespace (); }
			return oRet;
		}
	}
}
