/*
 * Represents a reference element that carries a required DEST attribute, several optional text
 * attributes and a text value, and converts it to and from XML. ToXml writes DEST from an enum key
 * table, followed by S, T, BASE, BLUEPRINT-VALUE and INDEX when they are non-null, then the
 * escaped Value and the end tag. _FromXml scans attributes in any order by comparing the raw
 * UTF-16 buffer against each name followed by '='. It rejects a repeated attribute and passes
 * unknown ones to ScanUnknownAttribute. After the attributes it requires DEST and reads the
 * element text into Value.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TIMING_DESCRIPTION_EVENT_CHAINSTIMULUS_REF;
namespace ValreRex.ASLL {
	using System;
	using System.Diagnostics.CodeAnalysis;
	using ValreRex.Xml.Helper;


	using static ValreRex.ASLL.EnumTables;

	public partial class TIMING_DESCRIPTION_EVENT_CHAINSTIMULUS_REF : ARRefBase {

		/// <summary>
		/// Required on input: parsing throws XmlMissingAttribute when DEST is absent.
		/// </summary>
		protected	TIMING_DESCRIPTION_EVENT__SUBTYPES_ENUM	m_DEST;
		public		TIMING_DESCRIPTION_EVENT__SUBTYPES_ENUM	DEST {
			get => m_DEST;
			set => m_DEST = value;
		}

		/// <summary>
		/// The element's text content. It stays null when the element has no body to scan.
		/// </summary>
		protected	string	m_Value;
		public		string	Value {
			get => m_Value;
			set => m_Value = value;
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			RuntimeCheck.Verify();
			_ToXml(sbXml, sTag, sType);
			sbXml.Append((char) 0x0D, (char) 0x0A);
		}
		internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			// Estimates the output size in one reservation: fixed counts for the markup, plus 8
			// chars per char of each non-null attribute value.
			int nCapacity =
				5 +
				sTag.Length +
				8 +
				/*" xsi:type=*/40 +
				5 +
				(m_S == null ? 0 : m_S.Length * 8) +
				5 +
				(m_T == null ? 0 : m_T.Length * 8) +
				8 +
				(m_BASE == null ? 0 : m_BASE.Length * 8) +
				19 +
				(m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) +
				9 +
				(m_INDEX == null ? 0 : m_INDEX.Length * 8) +
				/*DEST=, ><*/42 +
				12;
			sbXml.EnsureCapacity((uint)nCapacity);
			sbXml.Append((char) '<');
			sbXml.Append(sTag);
			// The xsi:type attribute is emitted only when the caller expects a different type name
			// than this class's own.
			if (sType != "TIMING-DESCRIPTION-EVENT-CHAINSTIMULUS-REF") {
				sbXml.Append((string) " xsi:type=\"TIMING-DESCRIPTION-EVENT-CHAINSTIMULUS-REF\"");
			}
			sbXml.Append((string) " DEST=\"");
			// Only indexes 0 to 28 are looked up in the key table. For an enum value of 29 or
			// more, DEST is written as DEST="".
			if ((int)m_DEST < 29)	sbXml.AppendEnumKey(EnumKeys.TIMING_DESCRIPTION_EVENT__SUBTYPES[(int)m_DEST]);
			sbXml.Append((char) '"');
			// Each optional attribute is written only when non-null, so null and absent mean the
			// same thing on the round trip.
			if (m_S != null) {
				sbXml.Append((string) " S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append((char) '"');
			}
			if (m_T != null) {
				sbXml.Append((string) " T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append((char) '"');
			}
			if (m_BASE != null) {
				sbXml.Append((string) " BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append((char) '"');
			}
			if (m_BLUEPRINT_VALUE != null) {
				sbXml.Append((string) " BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append((char) '"');
			}
			if (m_INDEX != null) {
				sbXml.Append((string) " INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append((char) '"');
			}
			sbXml.Append((char) '>');
			if (m_Value != null) {
				sbXml.AppendEscaped(m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}

		public static TIMING_DESCRIPTION_EVENT_CHAINSTIMULUS_REF FromXml(
			string	sXml) {
			RuntimeCheck.Verify();
			using(XmlScanner s = new XmlScanner(sXml, "STIMULUS-REF", false)) {
				bool bScanEndTag;
				return _FromXml(s, out bScanEndTag);
			}
		}
		[SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "Code path doesn't depend on special conversion")]
		internal unsafe static TIMING_DESCRIPTION_EVENT_CHAINSTIMULUS_REF _FromXml(
			XmlScanner	s,
			out bool	bScanEndTag) {
			TIMING_DESCRIPTION_EVENT_CHAINSTIMULUS_REF o = new TIMING_DESCRIPTION_EVENT_CHAINSTIMULUS_REF();
			// One flag per attribute. Each flag detects duplicates, and bFound_DEST also enforces
			// that DEST is present.
			bool bFound_DEST = false;
			bool bFound_S = false;
			bool bFound_T = false;
			bool bFound_BASE = false;
			bool bFound_BLUEPRINT_VALUE = false;
			bool bFound_INDEX = false;
			for(;;) {
				s.ScanBlanks();
				// The longest name test, "BLUEPRINT-VALUE=", reads 16 chars from nIndex, so 16
				// chars must be available.
				s.EnsureCapacity(16);
				// The name under test is recorded before each comparison, and cleared once the
				// attribute loop ends.
				s.sAttributeName = "DEST";
				// A single-char check rejects most non-matches cheaply before the 8-byte XOR
				// comparison. For example, "DEST=" needs 'E' at offset 1, "DEST" in one long, and
				// '=' at offset 4.
				if (
					*(ushort*)((nint)s.pXml + (nint)(((ulong)s.nIndex+(ulong)1u) * (ulong)2u)) == (ushort)0x45/*E*/ &&
					((*(long*)((nint)s.pXml + (nint)(((ulong)s.nIndex + (ulong)0u) * 2u)) ^ (long)0x0054005300450044LU) | // DEST
					(uint)(*(ushort*)((nint)s.pXml + (nint)(((ulong)s.nIndex + (ulong)4u) * 2u)) ^ (ushort)0x003D)) == 0 /* =*/
				) {
					// Skips the 5 chars of "DEST=" so that ScanAttributeValue starts at the value.
					s.nIndex += 5;
					if (bFound_DEST) {
						throw new XmlScanException(Error.XmlAttributeDuplication, "DEST", s.sElementTag);
					}
					o.m_DEST = (TIMING_DESCRIPTION_EVENT__SUBTYPES_ENUM) s.ScanAttributeValue(EnumKeys.TIMING_DESCRIPTION_EVENT__SUBTYPES);
					bFound_DEST = true;
				} else {
					s.sAttributeName = "S";
					if (
						(*(uint*)((nint)s.pXml + (nint)(((ulong)s.nIndex + (ulong)0u) * 2u)) ^ (uint)0x003D0053U) == 0 /*S=*/
					) {
						s.nIndex += 2;
						if (bFound_S) {
							throw new XmlScanException(Error.XmlAttributeDuplication, "S", s.sElementTag);
						}
						o.m_S = s.ScanAttributeTextValue();
						bFound_S = true;
					} else {
						s.sAttributeName = "T";
						if (
							(*(uint*)((nint)s.pXml + (nint)(((ulong)s.nIndex + (ulong)0u) * 2u)) ^ (uint)0x003D0054U) == 0 /*T=*/
						) {
							s.nIndex += 2;
							if (bFound_T) {
								throw new XmlScanException(Error.XmlAttributeDuplication, "T", s.sElementTag);
							}
							o.m_T = s.ScanAttributeTextValue();
							bFound_T = true;
						} else {
							s.sAttributeName = "BASE";
							if (
								*(ushort*)((nint)s.pXml + (nint)(((ulong)s.nIndex+(ulong)1u) * (ulong)2u)) == (ushort)0x41/*A*/ &&
								((*(long*)((nint)s.pXml + (nint)(((ulong)s.nIndex + (ulong)0u) * 2u)) ^ (long)0x0045005300410042LU) | // BASE
								(uint)(*(ushort*)((nint)s.pXml + (nint)(((ulong)s.nIndex + (ulong)4u) * 2u)) ^ (ushort)0x003D)) == 0 /* =*/
							) {
								s.nIndex += 5;
								if (bFound_BASE) {
									throw new XmlScanException(Error.XmlAttributeDuplication, "BASE", s.sElementTag);
								}
								o.m_BASE = s.ScanAttributeTextValue();
								bFound_BASE = true;
							} else {
								s.sAttributeName = "BLUEPRINT-VALUE";
								if (
									*(ushort*)((nint)s.pXml + (nint)(((ulong)s.nIndex+(ulong)1u) * (ulong)2u)) == (ushort)0x4C/*L*/ &&
									((*(long*)((nint)s.pXml + (nint)(((ulong)s.nIndex + (ulong)0u) * 2u)) ^ (long)0x00450055004C0042LU) | // BLUE
									(*(long*)((nint)s.pXml + (nint)(((ulong)s.nIndex + (ulong)4u) * 2u)) ^ (long)0x004E004900520050LU) | // PRIN
									(*(long*)((nint)s.pXml + (nint)(((ulong)s.nIndex + (ulong)8u) * 2u)) ^ (long)0x00410056002D0054LU) | // T-VA
									(*(long*)((nint)s.pXml + (nint)(((ulong)s.nIndex + (ulong)12u) * 2u)) ^ (long)0x003D00450055004CLU)) == 0 // LUE=
								) {
									s.nIndex += 16;
									if (bFound_BLUEPRINT_VALUE) {
										throw new XmlScanException(Error.XmlAttributeDuplication, "BLUEPRINT-VALUE", s.sElementTag);
									}
									o.m_BLUEPRINT_VALUE = s.ScanAttributeTextValue();
									bFound_BLUEPRINT_VALUE = true;
								} else {
									s.sAttributeName = "INDEX";
									if (
										*(ushort*)((nint)s.pXml + (nint)(((ulong)s.nIndex+(ulong)1u) * (ulong)2u)) == (ushort)0x4E/*N*/ &&
										((*(long*)((nint)s.pXml + (nint)(((ulong)s.nIndex + (ulong)0u) * 2u)) ^ (long)0x00450044004E0049LU) | // INDE
										(*(uint*)((nint)s.pXml + (nint)(((ulong)s.nIndex + (ulong)4u) * 2u)) ^ (uint)0x003D0058U)) == 0 /*X=*/
									) {
										s.nIndex += 6;
										if (bFound_INDEX) {
											throw new XmlScanException(Error.XmlAttributeDuplication, "INDEX", s.sElementTag);
										}
										o.m_INDEX = s.ScanAttributeTextValue();
										bFound_INDEX = true;
									} else {
										// The attribute list ends at '>' or "/>"; anything else
										// that matched no known name is handed to
										// ScanUnknownAttribute.
										if (*(ushort*)((nint)s.pXml + (nint)((ulong)s.nIndex * (ulong)2u)) == (ushort)0x3E /*'>'*/ ||
											(*(uint*)((nint)s.pXml + (nint)(((ulong)s.nIndex+(ulong)0u) * (ulong)2u)) ^ (uint)0x003E002FU) == 0 // />
										) {
											break;
										}
										s.ScanUnknownAttribute();
									}
								}
							}
						}
					}
				}
			}
			s.sAttributeName = null;
			// DEST is checked only after the whole attribute list has been read, so its position
			// among the attributes does not matter.
			if (!bFound_DEST) {
				throw new XmlScanException(Error.XmlMissingAttribute, "TIMING-DESCRIPTION-EVENT-CHAINSTIMULUS-REF", s.sElementTag);
			}
			bScanEndTag = true;
			// A '>' means content follows and is consumed here. Otherwise ScanElementEndTag's
			// result decides whether text is read, and when it returns false Value stays null.
			if (*(ushort*)((nint)s.pXml + (nint)((ulong)s.nIndex * (ulong)2u)) == (ushort)0x3E /*'>'*/) {
				s.nIndex++;
			} else {
				bScanEndTag = s.ScanElementEndTag();
			}
			if (bScanEndTag) {
				// Value is the text from ScanText joined with the rest read by
				// ScanTextUntilEndTag.
				string s2 = s.ScanText();
				o.m_Value = s2 + s.ScanTextUntilEndTag();
				s.ScanBlanks();
			} else {
				s.ScanBlanks();
			}
			return(o);
		}
	}
}
