/*
 * Serializes an NM-INSTANTIATION element to XML text and parses it back from XML text. ToXml1
 * writes the optional S, T and UUID attributes and then each non-null child element in a fixed
 * order. FromXml_info reads those attributes in any order, then expects the child elements in that
 * same order. Each child parser receives the shared ReadContext, whose cursor i advances past
 * everything it consumes. Each child's tag name is pushed onto the aTag stack while that child is
 * read and popped afterwards. Both public entry points call VToolbox.INSTANCE.require() before
 * doing any work.
 */
using ReadContext = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_NM_INSTANTIATION;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL {
public partial class NM_INSTANTIATION : ARIdentifiable {
	/// <summary>
	/// Optional child; FromXml_info fills it through NM_INSTANTIATIONSHORT_NAME_FRAGMENTS.Ith, and
	/// ToXml1 writes it only when it is non-null.
	/// </summary>
	protected NM_INSTANTIATIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
	/// <summary>
	/// Optional child read last by FromXml_info through NM_INSTANTIATIONNETWORK_HANDLES.Itj; it is
	/// also the last child written by ToXml1.
	/// </summary>
	protected NM_INSTANTIATIONNETWORK_HANDLES m_NETWORK_HANDLES;
	
	public NM_INSTANTIATIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
		get { return m_SHORT_NAME_FRAGMENTS; }
		set { m_SHORT_NAME_FRAGMENTS = value; }
	}
	public NM_INSTANTIATIONNETWORK_HANDLES NETWORK_HANDLES {
		get { return m_NETWORK_HANDLES; }
		set { m_NETWORK_HANDLES = value; }
	}
	/// <summary>
	/// Writes the element through ToXml1 and then ends the line with CR LF, so consecutive
	/// top-level elements each start on their own line.
	/// </summary>
	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		ToXml1(sbXml, sTag, sType);
		sbXml.Write('\r', '\n');
	}
	/// <summary>
	/// The children are written in the same order in which FromXml_info expects them, so output
	/// from this method can be read back by that parser.
	/// </summary>
	internal void ToXml1(XmlStreamWriter sbXml, string sTag, string sType) {
		// Size estimate passed to DummyAdjust: 5 plus the tag length, 5 plus 8 per character for S
		// and for T, 8 plus 8 per character for UUID, plus 28. With tag NM-INSTANTIATION (16
		// characters) and no attributes this gives 5+16+5+5+8+16+12 = 67.
		int nLen = 5+sTag.Length + (5+(m_S == null ? 0 : (m_S.Length*8))) + (5+(m_T == null ? 0 : (m_T.Length*8))) + (8+(m_UUID == null ? 0 : (m_UUID.Length*8))) + 16+12;
		sbXml.DummyAdjust((uint)nLen);
		sbXml.Write('<');
		sbXml.Write(sTag);
		// xsi:type is emitted only when the caller's expected type differs from NM-INSTANTIATION,
		// for example when this element is written in place of a more general type.
		if (sType != "NM-INSTANTIATION") {
			sbXml.Write(" xsi:type=\"NM-INSTANTIATION\"");
		}
		if (m_S != null) {
			sbXml.Write(" S=\"");
			sbXml.WriteStandardEscapes(m_S);
			sbXml.Write('"');
		}
		if (m_T != null) {
			sbXml.Write(" T=\"");
			sbXml.WriteStandardEscapes(m_T);
			sbXml.Write('"');
		}
		if (m_UUID != null) {
			sbXml.Write(" UUID=\"");
			sbXml.WriteStandardEscapes(m_UUID);
			sbXml.Write('"');
		}
		// The opening tag is always closed with '>' and a line break, even when no child follows,
		// because EndTag writes a separate closing tag.
		sbXml.Write('>', '\r', '\n');
		if (m_SHORT_NAME != null) {
			m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
		}
		if (m_SHORT_NAME_FRAGMENTS != null) {
			m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
		}
		if (m_LONG_NAME != null) {
			m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
		}
		if (m_DESC != null) {
			m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
		}
		if (m_CATEGORY != null) {
			m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
		}
		if (m_ADMIN_DATA != null) {
			m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
		}
		if (m_INTRODUCTION != null) {
			m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
		}
		if (m_ANNOTATIONS != null) {
			m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
		}
		if (m_NETWORK_HANDLES != null) {
			m_NETWORK_HANDLES.ToXml(sbXml, "NETWORK-HANDLES");
		}
		sbXml.EndTag(sTag);
	}
	/// <summary>
	/// Parses a standalone string whose root element is NM-INSTANTIATION. The end-tag flag from
	/// FromXml_info is not used here, and the using block disposes the reader even when parsing
	/// throws.
	/// </summary>
	public static NM_INSTANTIATION FromXml(string sXml) {
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		using (ReadContext read = new ReadContext(sXml,"NM-INSTANTIATION",false)) {
			bool bScanEndTag;
			return FromXml_info(read,out bScanEndTag);
		}
	}
	/// <summary>
	/// Reads the attributes and children of one element whose name the caller has already consumed,
	/// leaving io_read.i after the element. bScanEndTag reports whether a closing tag follows; it
	/// is false for a self-closing element.
	/// </summary>
	internal static NM_INSTANTIATION FromXml_info(ReadContext io_read,out bool bScanEndTag) {
		NM_INSTANTIATION obj = new NM_INSTANTIATION();
		// These flags record which attributes have already been seen, so that a repeated S, T or
		// UUID throws DUPLICATE_TAG instead of silently overwriting the earlier value.
		bool S = false;
		bool T = false;
		bool UUID = false;
		// The loop handles one attribute per pass in any order and stops only at '>' or '/>'.
		// Unknown attributes are passed to SkipAtt rather than rejected.
		while (true) {
			io_read.CollectHws();
			// At least 5 characters are ensured so that the wide reads below, up to a 64-bit read
			// at i, have input to compare against.
			io_read.RequireLeast(5);
			// hsInfo names the attribute being tried, so a failure inside ReadAttValue can refer
			// to it; it is reset to null once the loop ends.
			io_read.hsInfo = "S";
			if (io_read.GetUInt32(io_read.i) == 3997779u) {
				io_read.i += 2;
				if (S) {
					throw new XmlScanException(Error.DUPLICATE_TAG,"S",io_read.sHws);
				}
				obj.m_S = io_read.ReadAttValue();
				S = true;
			} else {
				io_read.hsInfo = "T";
				if (io_read.GetUInt32(io_read.i) == 3997780u) {
					io_read.i += 2;
					if (T) {
						throw new XmlScanException(Error.DUPLICATE_TAG,"T",io_read.sHws);
					}
					obj.m_T = io_read.ReadAttValue();
					T = true;
				} else {
					io_read.hsInfo = "UUID";
					// UUID is tested by its first character and then by a combined XOR/OR check
					// that is zero only when every compared chunk matches. On a match, the cursor
					// skips 5 characters to the value.
					if (io_read.GetUInt16(io_read.i) == (ushort)'U' && ( (io_read.GetInt64(io_read.i)^19140611954507861) | ((uint)io_read.GetUInt16(io_read.i+4)^61) ) == (long)0) {
						io_read.i += 5;
						if (UUID) {
							throw new XmlScanException(Error.DUPLICATE_TAG,"UUID",io_read.sHws);
						}
						obj.m_UUID = io_read.ReadAttValue();
						UUID = true;
					} else {
						// && binds tighter than ||, so this reads as '>' or ('/' followed by '>').
						if (io_read.GetUInt16(io_read.i) == (ushort)'>' || io_read.GetUInt16(io_read.i) == (ushort)'/' && io_read.GetUInt16(io_read.i+1) == (ushort)'>') {
							break;
						} else {
							io_read.SkipAtt();
						}
					}
				}
			}
		}
		io_read.hsInfo = null;
		bScanEndTag = true;
		// A plain '>' means content follows, so the flag stays true. Otherwise SkipUntilGt
		// consumes '/>' and decides the flag.
		if (io_read.GetUInt16(io_read.i) == (ushort)'>') {
			io_read.i++;
		} else {
			bScanEndTag = io_read.SkipUntilGt();
		}
		// Children are read only when the start tag was not self-closing; a self-closing element
		// keeps just its attributes.
		if (bScanEndTag) {
			io_read.CollectHws();
			// Pushes the expected child name onto the tag stack; the matching iTag-- after each
			// block pops it again, so the depth is unchanged between children.
			io_read.iTag++;
			io_read.aTag[io_read.iTag] = "SHORT-NAME";
			io_read.RequireLeast(12);
			// A child tag matches only when the '<', its first letter and every packed chunk agree
			// and More(11) also holds. The cursor then moves past the tag name, and IDENTIFIER.Aed
			// parses the rest.
			if (io_read.GetUInt16(io_read.i) == (ushort)'<' && io_read.GetUInt16(io_read.i+1) == (ushort)'S' && ( (io_read.GetInt64(io_read.i+1)^23081287397408851) | (io_read.GetInt64(io_read.i+5)^18296208496590932) | (uint)(io_read.GetUInt32(io_read.i+9)^4522061) ) == (long)0 && io_read.More(11)) {
				io_read.i += 11;
				bool bScanEndTag2;
				obj.m_SHORT_NAME = IDENTIFIER.Aed(io_read,out bScanEndTag2);
				if (bScanEndTag2) {
					io_read.RequireLeast(13);
					// When the child parser reports a closing tag, the characters at the cursor
					// must match its closing tag or ThrowNoEnd is raised; a single OR of XORs
					// tests all chunks at once.
					if ( ((uint)io_read.GetUInt32(io_read.i)^3080252|(io_read.GetInt64(io_read.i+2)^23081287397408851)|(io_read.GetInt64(io_read.i+6)^18296208496590932)|(uint)(io_read.GetUInt32(io_read.i+10)^4522061) ) != (long)0) {
						io_read.ThrowNoEnd("SHORT-NAME");
					}
					io_read.i += 12;
					// Either '>' follows directly, or SkipUntilEndGt moves past whatever comes
					// before it.
					if (io_read.GetUInt16(io_read.i) == (ushort)'>') {
						io_read.i++;
					} else {
						io_read.SkipUntilEndGt();
					}
				}
			} else {
				// SHORT-NAME is the only mandatory child: a missing one throws NO_TAG, while every
				// later child is simply left null when its tag does not match.
				throw new XmlScanException(Error.NO_TAG,"SHORT-NAME",io_read.sHws);
			}
			io_read.iTag--;
			io_read.CollectHws();
			io_read.iTag++;
			io_read.aTag[io_read.iTag] = "SHORT-NAME-FRAGMENTS";
			io_read.RequireLeast(22);
			// The optional children below follow the SHORT-NAME pattern: match the opening tag,
			// delegate to the child parser, verify the closing tag when the parser reports one,
			// then consume '>'.
			if (io_read.GetUInt16(io_read.i) == (ushort)'<' && io_read.GetUInt16(io_read.i+1) == (ushort)'S' && ( (io_read.GetInt64(io_read.i+1)^23081287397408851) | (io_read.GetInt64(io_read.i+5)^18296208496590932) | (io_read.GetInt64(io_read.i+9)^19703441647796301) | (io_read.GetInt64(io_read.i+13)^21673878153658450) | (io_read.GetInt64(io_read.i+17)^23362783849349189) ) == (long)0 && io_read.More(21)) {
				io_read.i += 21;
				bool bScanEndTag2;
				obj.m_SHORT_NAME_FRAGMENTS = NM_INSTANTIATIONSHORT_NAME_FRAGMENTS.Ith(io_read,out bScanEndTag2);
				if (bScanEndTag2) {
					io_read.RequireLeast(23);
					if ( ((uint)io_read.GetUInt32(io_read.i)^3080252|(io_read.GetInt64(io_read.i+2)^23081287397408851)|(io_read.GetInt64(io_read.i+6)^18296208496590932)|(io_read.GetInt64(io_read.i+10)^19703441647796301)|(io_read.GetInt64(io_read.i+14)^21673878153658450)|(io_read.GetInt64(io_read.i+18)^23362783849349189) ) != (long)0) {
						io_read.ThrowNoEnd("SHORT-NAME-FRAGMENTS");
					}
					io_read.i += 22;
					if (io_read.GetUInt16(io_read.i) == (ushort)'>') {
						io_read.i++;
					} else {
						io_read.SkipUntilEndGt();
					}
				}
			}
			io_read.iTag--;
			io_read.CollectHws();
			io_read.iTag++;
			io_read.aTag[io_read.iTag] = "LONG-NAME";
			io_read.RequireLeast(11);
			if (io_read.GetUInt16(io_read.i) == (ushort)'<' && io_read.GetUInt16(io_read.i+1) == (ushort)'L' && ( (io_read.GetInt64(io_read.i+1)^19985058359083084) | (io_read.GetInt64(io_read.i+5)^21673852384706605) | (uint)(io_read.GetUInt16(io_read.i+9)^69) ) == (long)0 && io_read.More(10)) {
				io_read.i += 10;
				bool bScanEndTag2;
				obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Aeo(io_read,out bScanEndTag2);
				if (bScanEndTag2) {
					io_read.RequireLeast(12);
					if ( ((uint)io_read.GetUInt32(io_read.i)^3080252|(io_read.GetInt64(io_read.i+2)^19985058359083084)|(io_read.GetInt64(io_read.i+6)^21673852384706605)|(uint)(io_read.GetUInt16(io_read.i+10)^69) ) != (long)0) {
						io_read.ThrowNoEnd("LONG-NAME");
					}
					io_read.i += 11;
					if (io_read.GetUInt16(io_read.i) == (ushort)'>') {
						io_read.i++;
					} else {
						io_read.SkipUntilEndGt();
					}
				}
			}
			io_read.iTag--;
			io_read.CollectHws();
			io_read.iTag++;
			io_read.aTag[io_read.iTag] = "DESC";
			io_read.RequireLeast(6);
			// DESC needs just one 64-bit chunk after the '<' and first-letter checks, so it
			// compares directly against a single constant instead of ORing several XORs.
			if (io_read.GetUInt16(io_read.i) == (ushort)'<' && io_read.GetUInt16(io_read.i+1) == (ushort)'D' && io_read.GetInt64(io_read.i+1) == (long)18859179926421572 && io_read.More(5)) {
				io_read.i += 5;
				bool bScanEndTag2;
				obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Afa(io_read,out bScanEndTag2);
				if (bScanEndTag2) {
					io_read.RequireLeast(7);
					if ( ((uint)io_read.GetUInt32(io_read.i)^3080252|(io_read.GetInt64(io_read.i+2)^18859179926421572) ) != (long)0) {
						io_read.ThrowNoEnd("DESC");
					}
					io_read.i += 6;
					if (io_read.GetUInt16(io_read.i) == (ushort)'>') {
						io_read.i++;
					} else {
						io_read.SkipUntilEndGt();
					}
				}
			}
			io_read.iTag--;
			io_read.CollectHws();
			io_read.iTag++;
			io_read.aTag[io_read.iTag] = "CATEGORY";
			io_read.RequireLeast(10);
			if (io_read.GetUInt16(io_read.i) == (ushort)'<' && io_read.GetUInt16(io_read.i+1) == (ushort)'C' && ( (io_read.GetInt64(io_read.i+1)^19422134174548035) | (io_read.GetInt64(io_read.i+5)^25051625119744071) ) == (long)0 && io_read.More(9)) {
				io_read.i += 9;
				bool bScanEndTag2;
				obj.m_CATEGORY = CATEGORY_STRING.Afb(io_read,out bScanEndTag2);
				if (bScanEndTag2) {
					io_read.RequireLeast(11);
					if ( ((uint)io_read.GetUInt32(io_read.i)^3080252|(io_read.GetInt64(io_read.i+2)^19422134174548035)|(io_read.GetInt64(io_read.i+6)^25051625119744071) ) != (long)0) {
						io_read.ThrowNoEnd("CATEGORY");
					}
					io_read.i += 10;
					if (io_read.GetUInt16(io_read.i) == (ushort)'>') {
						io_read.i++;
					} else {
						io_read.SkipUntilEndGt();
					}
				}
			}
			io_read.iTag--;
			io_read.CollectHws();
			io_read.iTag++;
			io_read.aTag[io_read.iTag] = "ADMIN-DATA";
			io_read.RequireLeast(12);
			if (io_read.GetUInt16(io_read.i) == (ushort)'<' && io_read.GetUInt16(io_read.i+1) == (ushort)'A' && ( (io_read.GetInt64(io_read.i+1)^20548004016816193) | (io_read.GetInt64(io_read.i+5)^18296165546917966) | (uint)(io_read.GetUInt32(io_read.i+9)^4259924) ) == (long)0 && io_read.More(11)) {
				io_read.i += 11;
				bool bScanEndTag2;
				obj.m_ADMIN_DATA = ADMIN_DATA.Agd(io_read,out bScanEndTag2);
				if (bScanEndTag2) {
					io_read.RequireLeast(13);
					if ( ((uint)io_read.GetUInt32(io_read.i)^3080252|(io_read.GetInt64(io_read.i+2)^20548004016816193)|(io_read.GetInt64(io_read.i+6)^18296165546917966)|(uint)(io_read.GetUInt32(io_read.i+10)^4259924) ) != (long)0) {
						io_read.ThrowNoEnd("ADMIN-DATA");
					}
					io_read.i += 12;
					if (io_read.GetUInt16(io_read.i) == (ushort)'>') {
						io_read.i++;
					} else {
						io_read.SkipUntilEndGt();
					}
				}
			}
			io_read.iTag--;
			io_read.CollectHws();
			io_read.iTag++;
			io_read.aTag[io_read.iTag] = "INTRODUCTION";
			io_read.RequireLeast(14);
			if (io_read.GetUInt16(io_read.i) == (ushort)'<' && io_read.GetUInt16(io_read.i+1) == (ushort)'I' && ( (io_read.GetInt64(io_read.i+1)^23081308872638537) | (io_read.GetInt64(io_read.i+5)^18859188516290639) | (io_read.GetInt64(io_read.i+9)^21955387490631764) ) == (long)0 && io_read.More(13)) {
				io_read.i += 13;
				bool bScanEndTag2;
				obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.Afx(io_read,out bScanEndTag2);
				if (bScanEndTag2) {
					io_read.RequireLeast(15);
					if ( ((uint)io_read.GetUInt32(io_read.i)^3080252|(io_read.GetInt64(io_read.i+2)^23081308872638537)|(io_read.GetInt64(io_read.i+6)^18859188516290639)|(io_read.GetInt64(io_read.i+10)^21955387490631764) ) != (long)0) {
						io_read.ThrowNoEnd("INTRODUCTION");
					}
					io_read.i += 14;
					if (io_read.GetUInt16(io_read.i) == (ushort)'>') {
						io_read.i++;
					} else {
						io_read.SkipUntilEndGt();
					}
				}
			}
			io_read.iTag--;
			io_read.CollectHws();
			io_read.iTag++;
			io_read.aTag[io_read.iTag] = "ANNOTATIONS";
			io_read.RequireLeast(13);
			// When an optional tag does not match, the cursor is not moved, so the same position
			// is tested against the next expected child. An element out of order is therefore not
			// consumed by this method.
			if (io_read.GetUInt16(io_read.i) == (ushort)'<' && io_read.GetUInt16(io_read.i+1) == (ushort)'A' && ( (io_read.GetInt64(io_read.i+1)^22236858172702785) | (io_read.GetInt64(io_read.i+5)^20548034081390676) | (uint)(io_read.GetUInt32(io_read.i+9)^5111887) | (uint)(io_read.GetUInt16(io_read.i+11)^83) ) == (long)0 && io_read.More(12)) {
				io_read.i += 12;
				bool bScanEndTag2;
				obj.m_ANNOTATIONS = ANNOTATIONS.Ohw(io_read,out bScanEndTag2);
				if (bScanEndTag2) {
					io_read.RequireLeast(14);
					if ( ((uint)io_read.GetUInt32(io_read.i)^3080252|(io_read.GetInt64(io_read.i+2)^22236858172702785)|(io_read.GetInt64(io_read.i+6)^20548034081390676)|(uint)(io_read.GetUInt32(io_read.i+10)^5111887)|(uint)(io_read.GetUInt16(io_read.i+12)^83) ) != (long)0) {
						io_read.ThrowNoEnd("ANNOTATIONS");
					}
					io_read.i += 13;
					if (io_read.GetUInt16(io_read.i) == (ushort)'>') {
						io_read.i++;
					} else {
						io_read.SkipUntilEndGt();
					}
				}
			}
			io_read.iTag--;
			io_read.CollectHws();
			io_read.iTag++;
			io_read.aTag[io_read.iTag] = "NETWORK-HANDLES";
			io_read.RequireLeast(17);
			// NETWORK-HANDLES is the last child checked; anything after it is left for the caller
			// to handle.
			if (io_read.GetUInt16(io_read.i) == (ushort)'<' && io_read.GetUInt16(io_read.i+1) == (ushort)'N' && ( (io_read.GetInt64(io_read.i+1)^24488683755601998) | (io_read.GetInt64(io_read.i+5)^12666696079900751) | (io_read.GetInt64(io_read.i+9)^19140633428033608) | (uint)(io_read.GetUInt32(io_read.i+13)^4522060) | (uint)(io_read.GetUInt16(io_read.i+15)^83) ) == (long)0 && io_read.More(16)) {
				io_read.i += 16;
				bool bScanEndTag2;
				obj.m_NETWORK_HANDLES = NM_INSTANTIATIONNETWORK_HANDLES.Itj(io_read,out bScanEndTag2);
				if (bScanEndTag2) {
					io_read.RequireLeast(18);
					if ( ((uint)io_read.GetUInt32(io_read.i)^3080252|(io_read.GetInt64(io_read.i+2)^24488683755601998)|(io_read.GetInt64(io_read.i+6)^12666696079900751)|(io_read.GetInt64(io_read.i+10)^19140633428033608)|(uint)(io_read.GetUInt32(io_read.i+14)^4522060)|(uint)(io_read.GetUInt16(io_read.i+16)^83) ) != (long)0) {
						io_read.ThrowNoEnd("NETWORK-HANDLES");
					}
					io_read.i += 17;
					if (io_read.GetUInt16(io_read.i) == (ushort)'>') {
						io_read.i++;
					} else {
						io_read.SkipUntilEndGt();
					}
				}
			}
			// Pops the last pushed name and skips the whitespace before the parent's closing tag,
			// which the caller verifies using bScanEndTag.
			io_read.iTag--;
			io_read.CollectHws();
		} else {
			// The self-closing path also collects trailing whitespace, so both paths leave the
			// cursor at the same kind of position.
			io_read.CollectHws();
		}
		return obj;
	}
}
} // namespace
