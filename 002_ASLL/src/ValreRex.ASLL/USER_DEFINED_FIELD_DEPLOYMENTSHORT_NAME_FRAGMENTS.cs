/*
 * Converts two element types to and from text, so that a parse of generated output rebuilds the
 * same objects. The first is a wrapper element that holds a list of SHORT-NAME-FRAGMENT children.
 * The second is a FIELD-REF element with a mandatory DEST enum attribute, optional attributes from
 * ARRefBase, and a text value. Writing goes through XmlStreamWriter, and each ToXml adds CRLF
 * after the element that ToXmlBody builds. Reading runs on one shared XmlClassScanner cursor: each
 * Parse starts just past the tag name and leaves the cursor after its own closing tag and any
 * spaces that follow it.
 */
using XmlClassScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_USER_DEFINED_FIELD_DEPLOYMENTSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class USER_DEFINED_FIELD_DEPLOYMENTSHORT_NAME_FRAGMENTS {
		/// <summary>
		/// Stays null until a child is parsed, so a parse with no children leaves it null rather
		/// than empty.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return this.m_SHORT_NAME_FRAGMENT; } set { this.m_SHORT_NAME_FRAGMENT = value; } } // SHORT-NAME-FRAGMENT

		public void ToXml(XmlStreamWriter sbXml, string sTag) {
			this.ToXmlBody(sbXml, sTag);
			sbXml.AppendUInt8Or16LE('\r', '\n');
		}

		internal void ToXmlBody(XmlStreamWriter sbXml, string sTag) {
			// Covers '<', the tag, '>', CR and LF. For the wrapper tag "SHORT-NAME-FRAGMENTS" (20
			// chars) this reserves 25.
			int nSize = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)nSize);
			sbXml.AppendUInt8Or16LE('<');
			sbXml.AppendUInt8Or16LE(sTag);
			sbXml.AppendUInt8Or16LE('>', '\r', '\n');
			// A null list and an empty list both produce an element with no children, and null
			// entries are skipped.
			if (this.m_SHORT_NAME_FRAGMENT!=null) {
				foreach (var item in this.m_SHORT_NAME_FRAGMENT) {
					if (item!=null) {
						item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.EndTag(sTag);
		}

		public static USER_DEFINED_FIELD_DEPLOYMENTSHORT_NAME_FRAGMENTS FromXml(string sXml) {
			// The scanner is disposed when parsing ends, and whether the root had a closing tag is
			// discarded.
			using (XmlClassScanner s = new XmlClassScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {
				return USER_DEFINED_FIELD_DEPLOYMENTSHORT_NAME_FRAGMENTS.Parse(s, out _/*bScanEndTag*/);
			}
		} // FromXml

		/// <summary>
		/// Called with the cursor right after the tag name. The result's list keeps the children in
		/// document order.
		/// </summary>
		internal static unsafe USER_DEFINED_FIELD_DEPLOYMENTSHORT_NAME_FRAGMENTS Parse(XmlClassScanner s, out bool bScanEndTag) {
			USER_DEFINED_FIELD_DEPLOYMENTSHORT_NAME_FRAGMENTS pObject = new USER_DEFINED_FIELD_DEPLOYMENTSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// '>' means the open tag is closed here. Any other character is handed to
			// NextBrokenTag, and when it returns false no children are read and the list stays
			// null.
			if (*(UInt16*)(((byte*)s.BaseAddress) + s.m_uHeaderPos*sizeof(UInt16))=='>') {
				s.m_uHeaderPos++;
			} else {
				bScanEndTag = s.NextBrokenTag();
			}
			if (bScanEndTag) {
				// Depth goes up and the expected child name goes on the tag stack for the whole
				// loop, then depth goes back down after it.
				s.m_uDepthLevel++;
				s.m_stackPreviousTags[s.m_uDepthLevel] = "SHORT-NAME-FRAGMENT";
				while (true) { // Повтор для обработки тега SHORT-NAME-FRAGMENT
					s.SkipSpaces();
					// Guarantees 21 UTF-16 units past the cursor, so all reads below stay inside
					// the buffer.
					s.EnsureCapacity(21);
					// The cheap '<' and 'S' checks fail fast, then 8-, 4- and 2-byte reads compare
					// the 19 name characters and LastTagName checks what follows them. Any
					// mismatch, such as the parent's closing tag, ends the child loop.
					if (*(UInt16*)(((byte*)s.BaseAddress) + (s.m_uHeaderPos  )*sizeof(UInt16))!='<'
						|| *(UInt16*)(((byte*)s.BaseAddress) + (s.m_uHeaderPos+1)*sizeof(UInt16))!='S'
						|| *(Int64 *)(((byte*)s.BaseAddress) + (s.m_uHeaderPos+1)*sizeof(UInt16)) != 0x0052004F00480053L // SHOR
						|| *(Int64 *)(((byte*)s.BaseAddress) + (s.m_uHeaderPos+5)*sizeof(UInt16)) != 0x0041004E002D0054L // T-NA
						|| *(Int64 *)(((byte*)s.BaseAddress) + (s.m_uHeaderPos+9)*sizeof(UInt16)) != 0x0046002D0045004DL // ME-F
						|| *(Int64 *)(((byte*)s.BaseAddress) + (s.m_uHeaderPos+13)*sizeof(UInt16)) != 0x004D004700410052L // RAGM
						|| *(UInt32  *)(((byte*)s.BaseAddress) + (s.m_uHeaderPos+17)*sizeof(UInt16)) != 0x004E0045u // EN
						|| *(UInt16*)(((byte*)s.BaseAddress) + (s.m_uHeaderPos+19)*sizeof(UInt16)) != 'T'
						|| !s.LastTagName(20)) {
						break;
					}
					// The cursor is placed after the name, which is where the child's Parse
					// expects it.
					s.m_uHeaderPos+=20; // пропуск <SHORT-NAME-FRAGMENT
					if (pObject.m_SHORT_NAME_FRAGMENT==null) {
						pObject.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}
					bool bScanEndTag_1;
					// The child parser reports through bScanEndTag_1 whether a separate closing
					// tag must still be consumed.
					pObject.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.Parse(s, out bScanEndTag_1));
					if (bScanEndTag_1) {
						// "</SHORT-NAME-FRAGMENT" is 21 units, and the extra unit allows the check
						// for '>' right after it.
						s.EnsureCapacity(22);
						if (*(UInt32  *)(((byte*)s.BaseAddress) + s.m_uHeaderPos*sizeof(UInt16))!=0x002F003Cu // </
										|| *(Int64 *)(((byte*)s.BaseAddress) + (s.m_uHeaderPos+2)*sizeof(UInt16)) != 0x0052004F00480053L // SHOR
										|| *(Int64 *)(((byte*)s.BaseAddress) + (s.m_uHeaderPos+6)*sizeof(UInt16)) != 0x0041004E002D0054L // T-NA
										|| *(Int64 *)(((byte*)s.BaseAddress) + (s.m_uHeaderPos+10)*sizeof(UInt16)) != 0x0046002D0045004DL // ME-F
										|| *(Int64 *)(((byte*)s.BaseAddress) + (s.m_uHeaderPos+14)*sizeof(UInt16)) != 0x004D004700410052L // RAGM
										|| *(UInt32  *)(((byte*)s.BaseAddress) + (s.m_uHeaderPos+18)*sizeof(UInt16)) != 0x004E0045u // EN
										|| *(UInt16*)(((byte*)s.BaseAddress) + (s.m_uHeaderPos+20)*sizeof(UInt16)) != 'T'
										) {
							// A closing tag that does not match the child name stops parsing with
							// an exception.
							s.ShowAndThrowXmlScanException("SHORT-NAME-FRAGMENT");
						}
						s.m_uHeaderPos+=21; // пропуск </SHORT-NAME-FRAGMENT
						// If '>' directly follows the name it is consumed here, and otherwise the
						// scanner finds the end of the tag itself.
						if (*(UInt16*)(((byte*)s.BaseAddress) + s.m_uHeaderPos*sizeof(UInt16))=='>') {
							s.m_uHeaderPos++;
						} else {
							s.InvokeXmlScannerNextEndTag();
						}
					}
				}
				// Конец повтора для обработки тегов SHORT-NAME-FRAGMENT
				if (pObject.m_SHORT_NAME_FRAGMENT!=null) {
					// Releases spare list capacity that was grown during the adds.
					pObject.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				s.m_uDepthLevel--;
				s.SkipSpaces();
			} else {
				s.SkipSpaces();
			}
			return pObject;
		}

	} // class USER_DEFINED_FIELD_DEPLOYMENTSHORT_NAME_FRAGMENTS

	public partial class USER_DEFINED_FIELD_DEPLOYMENTFIELD_REF: ARRefBase {

		/// <summary>
		/// Mandatory on input: Parse throws if DEST is absent.
		/// </summary>
		protected FIELD__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Element text content, left null when the element has no body.
		/// </summary>
		protected string m_Value;

		/// <summary>
		///Тип атрибута: FIELD-SUBTYPES-ENUM
		///</summary>
		public FIELD__SUBTYPES_ENUM DEST { get { return this.m_DEST; } set { this.m_DEST = value; } } // DEST attribute
		public string Value { get { return this.m_Value; } set { this.m_Value = value; } }

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			this.ToXmlBody(sbXml, sTag, sType);
			sbXml.AppendUInt8Or16LE('\r', '\n');
		}

		internal void ToXmlBody(XmlStreamWriter sbXml, string sTag, string sType) {
			// Fixed constants total 114, plus the tag length, plus 8 per character of each present
			// optional attribute. With tag "FIELD-REF" and no optional attributes this is 123, and
			// an S of 3 characters raises it to 147.
			int nSize = 5 + sTag.Length
			+ 8 + 5 + 5 + (this.m_S != null ? this.m_S.Length*8 : 0) + 5 + (this.m_T != null ? this.m_T.Length*8 : 0) + 8 + (this.m_BASE != null ? this.m_BASE.Length*8 : 0) + 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length*8 : 0) + 9 + (this.m_INDEX != null ? this.m_INDEX.Length*8 : 0) + 38 + 12 // FIELD-REF max
			;
			sbXml.EnsureCapacity((uint)nSize);
			sbXml.AppendUInt8Or16LE('<');
			sbXml.AppendUInt8Or16LE(sTag);
			// The xsi:type attribute is written only when the caller's expected type name differs
			// from this class's.
			if (sType != "USER-DEFINED-FIELD-DEPLOYMENTFIELD-REF") {
				sbXml.AppendUInt8Or16LE(" xsi:type=\"USER-DEFINED-FIELD-DEPLOYMENTFIELD-REF\"");
			}
			sbXml.AppendUInt8Or16LE(" DEST=\"");
			// Enum text is written only for values below 1, and for any other value DEST is
			// written with empty quotes.
			if ((int)this.m_DEST < 1) {
				sbXml.AppendAscii(Types.EnumStrings.FIELD__SUBTYPES_ENUM[(int)m_DEST]);
			}
			sbXml.AppendUInt8Or16LE('"');
			// Optional attributes are written only when non-null, with their values escaped by
			// AppendXmlQuot.
			if (this.m_S != null) {
				sbXml.AppendUInt8Or16LE(" S=\"");
				sbXml.AppendXmlQuot(this.m_S);
				sbXml.AppendUInt8Or16LE('"');
			}
			if (this.m_T != null) {
				sbXml.AppendUInt8Or16LE(" T=\"");
				sbXml.AppendXmlQuot(this.m_T);
				sbXml.AppendUInt8Or16LE('"');
			}
			if (this.m_BASE != null) {
				sbXml.AppendUInt8Or16LE(" BASE=\"");
				sbXml.AppendXmlQuot(this.m_BASE);
				sbXml.AppendUInt8Or16LE('"');
			}
			if (this.m_BLUEPRINT_VALUE != null) {
				sbXml.AppendUInt8Or16LE(" BLUEPRINT-VALUE=\"");
				sbXml.AppendXmlQuot(this.m_BLUEPRINT_VALUE);
				sbXml.AppendUInt8Or16LE('"');
			}
			if (this.m_INDEX != null) {
				sbXml.AppendUInt8Or16LE(" INDEX=\"");
				sbXml.AppendXmlQuot(this.m_INDEX);
				sbXml.AppendUInt8Or16LE('"');
			}
			sbXml.AppendUInt8Or16LE('>');
			// A null Value produces an element with no text between its tags.
			if (this.m_Value!=null) {
				sbXml.AppendXmlQuot(m_Value);
			}
			sbXml.EndTag(sTag);
		}

		public static USER_DEFINED_FIELD_DEPLOYMENTFIELD_REF FromXml(string sXml) {
			// The root tag name passed to the scanner is "FIELD-REF", and the end-tag flag is
			// discarded.
			using (XmlClassScanner s = new XmlClassScanner(sXml, "FIELD-REF", false)) {
				return USER_DEFINED_FIELD_DEPLOYMENTFIELD_REF.Parse(s, out _/*bScanEndTag*/);
			}
		}

		internal static unsafe USER_DEFINED_FIELD_DEPLOYMENTFIELD_REF Parse(XmlClassScanner s, out bool bScanEndTag) {
			USER_DEFINED_FIELD_DEPLOYMENTFIELD_REF pObject = new USER_DEFINED_FIELD_DEPLOYMENTFIELD_REF();
			// One flag per attribute, so a second occurrence of the same attribute throws
			// AttributeRepeated.
			bool bOnceS = false;
			bool bOnceT = false;
			bool bOnceBASE = false;
			bool bOnceBLUEPRINT_VALUE = false;
			bool bOnceINDEX = false;
			bool bOnce__DEST = false;
			while (true) {
				s.SkipSpaces();
				// 16 units is the length of "BLUEPRINT-VALUE=", the longest pattern tested, so
				// every read in one pass stays in range.
				s.EnsureCapacity(16); // Использование наибольшей подобной строки для максимального рассчета необходимого размера буфера для получения атрибутов
				// The name currently being tested is held on the scanner during matching and
				// cleared to null after the loop.
				s.CurrentAttrName = "DEST";
				// The single-character check at offset 1 rejects most other attributes before the
				// 8-byte comparison. The name must be followed directly by '='.
				if (*(UInt16*)(((byte*)s.BaseAddress) + (s.m_uHeaderPos + 1)*sizeof(UInt16))=='E'
					&& *(Int64 *)(((byte*)s.BaseAddress) + (s.m_uHeaderPos  )*sizeof(UInt16)) == 0x0054005300450044L // "DEST"
					&& *(UInt16*)(((byte*)s.BaseAddress) + (s.m_uHeaderPos+4)*sizeof(UInt16)) == '='
				) {
					s.m_uHeaderPos+=5;
					// The cursor has already moved past "DEST=" before the repeat check throws.
					if (bOnce__DEST) {
						throw new XmlScanException(Error.AttributeRepeated, "DEST", s.m_sXml);
					}
					// The quoted text is mapped to an index in the shared enum string table, which
					// is the same table ToXmlBody writes from.
					pObject.m_DEST = (FIELD__SUBTYPES_ENUM)s.NextEnumQuot(Types.EnumStrings.FIELD__SUBTYPES_ENUM);
					bOnce__DEST = true;
				} else {
					s.CurrentAttrName = "S";
					// One 4-byte read matches 'S' and '=' together, so longer names that start
					// with S fall through to the next test.
					if (*(UInt32 *)(((byte*)s.BaseAddress) + s.m_uHeaderPos*sizeof(UInt16))
						==0x003D0053u // "S="
						) {
						s.m_uHeaderPos+=2;
						if (bOnceS) {
							throw new XmlScanException(Error.AttributeRepeated, "S", s.m_sXml);
						}
						pObject.m_S = s.NextStringQuot();
						bOnceS = true;
					} else {
						s.CurrentAttrName = "T";
						if (*(UInt32 *)(((byte*)s.BaseAddress) + s.m_uHeaderPos*sizeof(UInt16))
							==0x003D0054u // "T="
							) {
							s.m_uHeaderPos+=2;
							if (bOnceT) {
								throw new XmlScanException(Error.AttributeRepeated, "T", s.m_sXml);
							}
							pObject.m_T = s.NextStringQuot();
							bOnceT = true;
						} else {
							s.CurrentAttrName = "BASE";
							if (*(UInt16*)(((byte*)s.BaseAddress) + (s.m_uHeaderPos + 1)*sizeof(UInt16))=='A'
								&& *(Int64 *)(((byte*)s.BaseAddress) + (s.m_uHeaderPos  )*sizeof(UInt16)) == 0x0045005300410042L // "BASE"
								&& *(UInt16*)(((byte*)s.BaseAddress) + (s.m_uHeaderPos+4)*sizeof(UInt16)) == '='
								) {
								s.m_uHeaderPos+=5;
								if (bOnceBASE) {
									throw new XmlScanException(Error.AttributeRepeated, "BASE", s.m_sXml);
								}
								pObject.m_BASE = s.NextStringQuot();
								bOnceBASE = true;
							} else {
								s.CurrentAttrName = "BLUEPRINT-VALUE";
								// The four 8-byte reads cover all 16 units, including the trailing
								// '='.
								if (*(UInt16*)(((byte*)s.BaseAddress) + (s.m_uHeaderPos + 1)*sizeof(UInt16))=='L'
									&& *(Int64 *)(((byte*)s.BaseAddress) + (s.m_uHeaderPos  )*sizeof(UInt16)) == 0x00450055004C0042L // "BLUE"
									&& *(Int64 *)(((byte*)s.BaseAddress) + (s.m_uHeaderPos+4)*sizeof(UInt16)) == 0x004E004900520050L // "PRIN"
									&& *(Int64 *)(((byte*)s.BaseAddress) + (s.m_uHeaderPos+8)*sizeof(UInt16)) == 0x00410056002D0054L // "T-VA"
									&& *(Int64 *)(((byte*)s.BaseAddress) + (s.m_uHeaderPos+12)*sizeof(UInt16)) == 0x003D00450055004CL // "LUE="
									) {
									s.m_uHeaderPos+=16;
									if (bOnceBLUEPRINT_VALUE) {
										throw new XmlScanException(Error.AttributeRepeated, "BLUEPRINT-VALUE", s.m_sXml);
									}
									pObject.m_BLUEPRINT_VALUE = s.NextStringQuot();
									bOnceBLUEPRINT_VALUE = true;
								} else {
									s.CurrentAttrName = "INDEX";
									// 'N' at offset 1 is checked first, then "INDE" and "X=" are
									// compared.
									if (*(UInt16*)(((byte*)s.BaseAddress) + (s.m_uHeaderPos + 1)*sizeof(UInt16))=='N'
										&& *(Int64 *)(((byte*)s.BaseAddress) + (s.m_uHeaderPos  )*sizeof(UInt16)) == 0x00450044004E0049L // "INDE"
										&& *(UInt32 *)(((byte*)s.BaseAddress) + (s.m_uHeaderPos+4)*sizeof(UInt16)) == 0x003D0058u // "X="
										) {
										s.m_uHeaderPos+=6;
										if (bOnceINDEX) {
											throw new XmlScanException(Error.AttributeRepeated, "INDEX", s.m_sXml);
										}
										pObject.m_INDEX = s.NextStringQuot();
										bOnceINDEX = true;
									} else {
										// The loop ends at '>' or "/>" (&& binds tighter than ||).
										// Any other unknown attribute is skipped and scanning goes
										// on.
										if (*(UInt16*)(((byte*)s.BaseAddress) + s.m_uHeaderPos*sizeof(UInt16))=='>'
											|| *(UInt16*)(((byte*)s.BaseAddress) + s.m_uHeaderPos*sizeof(UInt16))=='/' && *(UInt16*)(((byte*)s.BaseAddress) + (s.m_uHeaderPos+1)*sizeof(UInt16))=='>') break;
										// Пропуск игнорируемых атрибутов
										s.NextAttribute();
									}
								}
							}
						}
					}
				}
			}
			s.CurrentAttrName = null;
			// DEST is checked after all attributes are read, so it may appear in any position.
			if (!bOnce__DEST) {
				throw new XmlScanException(Error.MandatoryXmlAttributeMissed, "USER-DEFINED-FIELD-DEPLOYMENTFIELD-REF", s.m_sXml);
			}
			bScanEndTag = true;
			// '>' means content follows. Otherwise NextEndTag decides, and when it returns false
			// Value stays null.
			if (*(UInt16*)(((byte*)s.BaseAddress) + s.m_uHeaderPos*sizeof(UInt16))=='>') {
				s.m_uHeaderPos++;
			} else {
				bScanEndTag = s.NextEndTag();
			}
			if (bScanEndTag) {
				string _s1 = s.NextStringLess();
				// Назначение значения Value класса USER_DEFINED_FIELD_DEPLOYMENTFIELD_REF свойству элемента класса USER_DEFINED_FIELD_DEPLOYMENTFIELD_REF
				pObject.m_Value = _s1 + s.ToStringLastChar();
				s.SkipSpaces();
			} else {
				s.SkipSpaces();
			}
			return pObject;
		}
	} // class USER_DEFINED_FIELD_DEPLOYMENTFIELD_REF
}
