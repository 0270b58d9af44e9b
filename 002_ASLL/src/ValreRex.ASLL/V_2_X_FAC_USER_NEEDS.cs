/*
 * Serializes and parses the V-2-X-FAC-USER-NEEDS element, an ARIdentifiable that adds a
 * SHORT-NAME-FRAGMENTS child. ToXml writes the start tag with its optional S, T and UUID
 * attributes, then writes each non-null child in a fixed order and closes the tag. FromXml reads
 * the same shape back from a string. Parsing runs on a shared XmlStreamScanner: each reader
 * advances s.m_iPointer through the raw buffer, pushes the current tag name on s.m_sActTagStack,
 * and hands off to the child type's FromXml, which reports whether a closing tag still has to be
 * consumed. The parser's child order matches the order ToXml writes, so the two must change
 * together.
 */
using ValreRex.Xml.Dialects.File_V_2_X_FAC_USER_NEEDS;
namespace ValreRex.ASLL
{
	public class V_2_X_FAC_USER_NEEDS : ARIdentifiable
	{
		/// <summary>
		/// This is the only field this type adds; the attributes and other children are inherited,
		/// and this child is written and read among them. When it is null, the child is left out of
		/// the output.
		/// </summary>
		protected V_2_X_FAC_USER_NEEDSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		public V_2_X_FAC_USER_NEEDSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get
			{
				return m_SHORT_NAME_FRAGMENTS;
			}
			set
			{
				m_SHORT_NAME_FRAGMENTS = value;
			}
		}

		/// <summary>
		/// Runs LicenseGuard.Check, writes the element through ToXmlx, and then appends a line
		/// break after the closing tag. ToXmlx on its own leaves that break out.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			LicenseGuard.Check();
			V_2_X_FAC_USER_NEEDS v_2_X_FAC_USER_NEED;
			v_2_X_FAC_USER_NEED = this;
			v_2_X_FAC_USER_NEED.ToXmlx(sbXml, sTag, sType);
			sbXml.AppendXmlStart('\r', '\n');
		}

		/// <summary>
		/// Writes the whole element. It reserves buffer space, emits the start tag with its
		/// attributes, writes each non-null child through that child's own ToXml, and finally
		/// writes the end tag for sTag.
		/// </summary>
		internal void ToXmlx(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Gives an upper estimate of the start-tag size: fixed overhead, plus the tag length,
			// plus eight units per attribute character. Example: sTag "X" with S and T null and
			// UUID "ab" gives 11 + 0 + 5 + 0 + 8 + 16 + 20 + 12 = 72.
			int num = (5 + sTag.Length + 5) + ((this.m_S == null ? 0 : (int)this.m_S.Length) * 8) + 5 + ((this.m_T == null ? 0 : (int)this.m_T.Length) * 8) + 8 + ((this.m_UUID == null ? 0 : (int)this.m_UUID.Length) * 8) + 20 + 12;
			sbXml.CheckSpaceInStack((uint)num);
			sbXml.AppendXmlStart('<');
			sbXml.AppendXmlStart(sTag);
			// The xsi:type attribute is added only when the caller passes a different type name.
			// An element placed in a slot declared with another type therefore still records its
			// real type.
			if (sType != "V-2-X-FAC-USER-NEEDS")
			{
				sbXml.AppendXmlStart(" xsi:type=\"V-2-X-FAC-USER-NEEDS\"");
			}
			// Each attribute is written only when it is set. Values go through AppendXmlString,
			// while the fixed text goes through AppendXmlStart.
			if (this.m_S != null)
			{
				sbXml.AppendXmlStart(" S=\"");
				sbXml.AppendXmlString(this.m_S);
				sbXml.AppendXmlStart('\"');
			}
			if (this.m_T != null)
			{
				sbXml.AppendXmlStart(" T=\"");
				sbXml.AppendXmlString(this.m_T);
				sbXml.AppendXmlStart('\"');
			}
			if (this.m_UUID != null)
			{
				sbXml.AppendXmlStart(" UUID=\"");
				sbXml.AppendXmlString(this.m_UUID);
				sbXml.AppendXmlStart('\"');
			}
			// Children follow in the order FromXml below checks for them. If the order changed
			// here, the parser would not match the later children.
			sbXml.AppendXmlStart('>', '\r', '\n');
			if (this.m_SHORT_NAME != null)
			{
				this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (this.m_SHORT_NAME_FRAGMENTS != null)
			{
				this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (this.m_LONG_NAME != null)
			{
				this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (this.m_DESC != null)
			{
				this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (this.m_CATEGORY != null)
			{
				this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (this.m_ADMIN_DATA != null)
			{
				this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if (this.m_INTRODUCTION != null)
			{
                this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (this.m_ANNOTATIONS != null)
			{
				this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			sbXml.AppendXmlEnd(sTag);
		}

		/// <summary>
		/// Parses a standalone V-2-X-FAC-USER-NEEDS document. The scanner is built for that root
		/// tag, and the using block disposes it once parsing ends.
		/// </summary>
		public static V_2_X_FAC_USER_NEEDS FromXml(string sXml)
		{
			global::Native.XmlStreamScanner s;
			V_2_X_FAC_USER_NEEDS v_2_X_FAC_USER_NEED;
			LicenseGuard.Check();
			bool flag;
			using (s = new global::Native.XmlStreamScanner(sXml, "V-2-X-FAC-USER-NEEDS", false))
			{
				// The closing-tag flag is not needed at top level, so it is discarded.
				v_2_X_FAC_USER_NEED = V_2_X_FAC_USER_NEEDS.FromXml(s, out flag);
			}
			return v_2_X_FAC_USER_NEED;
		}

		/// <summary>
		/// Reads the element from the scanner's current position, which callers in this file set to
		/// just past the start-tag name. It first loops over the attributes. If the start tag has
		/// content, it then reads each child in a fixed order. The out flag tells the caller
		/// whether it still has to consume this element's closing tag.
		/// </summary>
		internal static unsafe V_2_X_FAC_USER_NEEDS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			V_2_X_FAC_USER_NEEDS v_2_X_FAC_USER_NEED = new V_2_X_FAC_USER_NEEDS();
			// flag, flag1 and flag2 record whether S, T and UUID were already read. A repeated
			// attribute raises AttributeExist instead of overwriting the earlier value.
			bool flag = false;
			bool flag1 = false;
			bool flag2 = false;
			while (true)
			{
				s.CheckCancelAndSuspend();
				// Makes room in the buffer before the compares below read several bytes at once
				// from the pointer.
				s.CheckSpaceInStack((uint)5);
				// m_sActFieldType is set before each test to name the attribute under check. It is
				// cleared once the loop ends.
				s.m_sActFieldType = "S";
				// The packed constant compares the next bytes against the attribute's name prefix
				// in one read. On a match, the pointer skips the two matched bytes before
				// ReadAttributeString.
				if (*(uint*)(s.m_pBuffer + s.m_iPointer) == 3997779u)
				{
					s.m_iPointer += 2;
					if (flag)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeExist, "S", s.m_sData);
					}
					v_2_X_FAC_USER_NEED.m_S = s.ReadAttributeString();
					flag = true;
				}
				else
				{
					s.m_sActFieldType = "T";
					if (*(uint*)(s.m_pBuffer + s.m_iPointer) == 3997780u)
					{
						s.m_iPointer += 2;
						if (flag1)
						{
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeExist, "T", s.m_sData);
						}
						v_2_X_FAC_USER_NEED.m_T = s.ReadAttributeString();
						flag1 = true;
					}
					else
					{
						s.m_sActFieldType = "UUID";
						// UUID needs a longer match: a single-byte test first, then a combined
						// compare of the following bytes. A match moves the pointer five bytes on.
						if ((s.m_pBuffer[s.m_iPointer] != 85 ? false : (*(long*)(s.m_pBuffer + s.m_iPointer) - 19140611954507861L | (long)(s.m_pBuffer[s.m_iPointer + 4] - 61)) == (long)0))
						{
							s.m_iPointer += 5;
							if (flag2)
							{
								throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeExist, "UUID", s.m_sData);
							}
							v_2_X_FAC_USER_NEED.m_UUID = s.ReadAttributeString();
							flag2 = true;
						}
						else
						{
							// None of the three attributes matched at this point. If the start tag
							// ends here, the loop stops. Otherwise UnknownAttribute handles the
							// name and the loop tries again.
							if ((s.m_pBuffer[s.m_iPointer] == 62 ? true : (s.m_pBuffer[s.m_iPointer] != 47 ? false : s.m_pBuffer[s.m_iPointer + 1] == 62)))
							{
								break;
							}
							s.UnknownAttribute();
						}
					}
				}
			}
			s.m_sActFieldType = null;
			// bScanEndTag starts true. A start tag that closes with a single byte just has that
			// byte skipped. Any other ending goes to ScanToEndOfStartTag, whose result decides
			// whether children are read.
			bScanEndTag = true;
			if (s.m_pBuffer[s.m_iPointer] == 62)
			{
				s.m_iPointer++;
			}
			else
			{
				bScanEndTag = s.ScanToEndOfStartTag();
			}
			// When this is false, no children are read, and the caller is told there is no closing
			// tag to look for.
			if (bScanEndTag)
			{
				s.CheckCancelAndSuspend();
				// Each child read is bracketed by pushing its tag name on m_sActTagStack and
				// popping it afterwards. The stack depth is therefore the same after every child,
				// whether or not that child was present.
				s.m_iActStackPointer++;
				s.m_sActTagStack[s.m_iActStackPointer] = "SHORT-NAME";
				// CheckSpaceInStack(12) covers the 11 compared bytes plus one more, which is the
				// offset passed to isEnd(11).
				s.CheckSpaceInStack((uint)12);
				if ((((s.m_pBuffer[s.m_iPointer] != 60 ? false : s.m_pBuffer[s.m_iPointer + 1] == 83) ? (*(long*)(s.m_pBuffer + s.m_iPointer + 1) - 23081287397408851L | *(long*)(s.m_pBuffer + s.m_iPointer + 5) - 18296208496590932L | (long)(*(uint*)(s.m_pBuffer + s.m_iPointer + 9) - 4522061u)) == (long)0 : false) ? s.isEnd(11u) : false))
				{
					// Skips the 11 matched bytes, one for the opening bracket and ten for
					// SHORT-NAME, so the child parser starts at its attributes.
					s.m_iPointer += 11;
					bool flag3;
					v_2_X_FAC_USER_NEED.m_SHORT_NAME = IDENTIFIER.FromXml(s, out flag3);
					// A true flag means the child had content and its closing tag is still ahead.
					// Here 13 bytes are reserved and 12 are compared: the two-byte closing prefix
					// plus the name. A mismatch goes to UnscanedRest.
					if (flag3)
					{
						s.CheckSpaceInStack((uint)13);
						if (((long)(*(uint*)(s.m_pBuffer + s.m_iPointer) - 3080252u) | *(long*)(s.m_pBuffer + s.m_iPointer + 2) - 23081287397408851L | *(long*)(s.m_pBuffer + s.m_iPointer + 6) - 18296208496590932L | (long)(*(uint*)(s.m_pBuffer + s.m_iPointer + 10) - 4522061u)) != (long)0)
						{
							s.UnscanedRest("SHORT-NAME");
						}
						s.m_iPointer += 12;
						// Moves past the end of the closing tag. If the tag ends at once, the
						// pointer advances one byte; otherwise SetPointerForwardAfterChar scans
						// forward.
						if (s.m_pBuffer[s.m_iPointer] == 62)
						{
							s.m_iPointer++;
						}
						else
						{
							s.SetPointerForwardAfterChar();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only required child. Every other child is optional and
					// stays null when its tag does not come next.
					throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MandatoryTagIsMissing, "SHORT-NAME", s.m_sData);
				}
				s.m_iActStackPointer--;
				s.CheckCancelAndSuspend();
				s.m_iActStackPointer++;
				s.m_sActTagStack[s.m_iActStackPointer] = "SHORT-NAME-FRAGMENTS";
				s.CheckSpaceInStack((uint)22);
				// SHORT-NAME-FRAGMENTS follows the same pattern with a 20-character name: 21 bytes
				// are matched and skipped on the open tag, and 22 on the close tag.
				if ((((s.m_pBuffer[s.m_iPointer] != 60 ? false : s.m_pBuffer[s.m_iPointer + 1] == 83) ? (*(long*)(s.m_pBuffer + s.m_iPointer + 1) - 23081287397408851L | *(long*)(s.m_pBuffer + s.m_iPointer + 5) - 18296208496590932L | *(long*)(s.m_pBuffer + s.m_iPointer + 9) - 19703441647796301L | *(long*)(s.m_pBuffer + s.m_iPointer + 13) - 21673878153658450L | *(long*)(s.m_pBuffer + s.m_iPointer + 17) - 23362783849349189L) == (long)0 : false) ? s.isEnd(21u) : false))
				{
					s.m_iPointer += 21;
					bool flag4;
					v_2_X_FAC_USER_NEED.m_SHORT_NAME_FRAGMENTS = V_2_X_FAC_USER_NEEDSSHORT_NAME_FRAGMENTS.FromXml(s, out flag4);
					if (flag4)
					{
						s.CheckSpaceInStack((uint)23);
						if (((long)(*(uint*)(s.m_pBuffer + s.m_iPointer) - 3080252u) | *(long*)(s.m_pBuffer + s.m_iPointer + 2) - 23081287397408851L | *(long*)(s.m_pBuffer + s.m_iPointer + 6) - 18296208496590932L | *(long*)(s.m_pBuffer + s.m_iPointer + 10) - 19703441647796301L | *(long*)(s.m_pBuffer + s.m_iPointer + 14) - 21673878153658450L | *(long*)(s.m_pBuffer + s.m_iPointer + 18) - 23362783849349189L) != (long)0)
						{
							s.UnscanedRest("SHORT-NAME-FRAGMENTS");
						}
						s.m_iPointer += 22;
						if (s.m_pBuffer[s.m_iPointer] == 62)
						{
							s.m_iPointer++;
						}
						else
						{
							s.SetPointerForwardAfterChar();
						}
					}
				}
				s.m_iActStackPointer--;
				s.CheckCancelAndSuspend();
				s.m_iActStackPointer++;
				s.m_sActTagStack[s.m_iActStackPointer] = "LONG-NAME";
				s.CheckSpaceInStack((uint)11);
				// LONG-NAME has nine characters, so the open tag skips 10 bytes and the close tag
				// skips 11.
				if ((((s.m_pBuffer[s.m_iPointer] != 60 ? false : s.m_pBuffer[s.m_iPointer + 1] == 76) ? (*(long*)(s.m_pBuffer + s.m_iPointer + 1) - 19985058359083084L | *(long*)(s.m_pBuffer + s.m_iPointer + 5) - 21673852384706605L | (long)(s.m_pBuffer[s.m_iPointer + 9] - 69)) == (long)0 : false) ? s.isEnd(10u) : false))
				{
					s.m_iPointer += 10;
					bool flag5;
					v_2_X_FAC_USER_NEED.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out flag5);
					if (flag5)
					{
						s.CheckSpaceInStack((uint)12);
						if (((long)(*(uint*)(s.m_pBuffer + s.m_iPointer) - 3080252u) | *(long*)(s.m_pBuffer + s.m_iPointer + 2) - 19985058359083084L | *(long*)(s.m_pBuffer + s.m_iPointer + 6) - 21673852384706605L | (long)(s.m_pBuffer[s.m_iPointer + 10] - 69)) != (long)0)
						{
							s.UnscanedRest("LONG-NAME");
						}
						s.m_iPointer += 11;
						if (s.m_pBuffer[s.m_iPointer] == 62)
						{
							s.m_iPointer++;
						}
						else
						{
							s.SetPointerForwardAfterChar();
						}
					}
				}
				s.m_iActStackPointer--;
				s.CheckCancelAndSuspend();
				s.m_iActStackPointer++;
				s.m_sActTagStack[s.m_iActStackPointer] = "DESC";
				s.CheckSpaceInStack((uint)6);
				// DESC fits in a single eight-byte compare: 5 bytes are skipped on the open tag
				// and 6 on the close tag.
				if ((((s.m_pBuffer[s.m_iPointer] != 60 ? false : s.m_pBuffer[s.m_iPointer + 1] == 68) ? *(long*)(s.m_pBuffer + s.m_iPointer + 1) - 18859179926421572L == (long)0 : false) ? s.isEnd(5u) : false))
				{
					s.m_iPointer += 5;
					bool flag6;
					v_2_X_FAC_USER_NEED.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out flag6);
					if (flag6)
					{
						s.CheckSpaceInStack((uint)7);
						if (((long)(*(uint*)(s.m_pBuffer + s.m_iPointer) - 3080252u) | *(long*)(s.m_pBuffer + s.m_iPointer + 2) - 18859179926421572L) != (long)0)
						{
							s.UnscanedRest("DESC");
						}
						s.m_iPointer += 6;
						if (s.m_pBuffer[s.m_iPointer] == 62)
						{
							s.m_iPointer++;
						}
						else
						{
							s.SetPointerForwardAfterChar();
						}
					}
				}
				s.m_iActStackPointer--;
				s.CheckCancelAndSuspend();
				s.m_iActStackPointer++;
				s.m_sActTagStack[s.m_iActStackPointer] = "CATEGORY";
				s.CheckSpaceInStack((uint)10);
				// CATEGORY has eight characters, so the open tag skips 9 bytes and the close tag
				// skips 10.
				if ((((s.m_pBuffer[s.m_iPointer] != 60 ? false : s.m_pBuffer[s.m_iPointer + 1] == 67) ? (*(long*)(s.m_pBuffer + s.m_iPointer + 1) - 19422134174548035L | *(long*)(s.m_pBuffer + s.m_iPointer + 5) - 25051625119744071L) == (long)0 : false) ? s.isEnd(9u) : false))
				{
					s.m_iPointer += 9;
					bool flag7;
					v_2_X_FAC_USER_NEED.m_CATEGORY = CATEGORY_STRING.FromXml(s, out flag7);
					if (flag7)
					{
						s.CheckSpaceInStack((uint)11);
						if (((long)(*(uint*)(s.m_pBuffer + s.m_iPointer) - 3080252u) | *(long*)(s.m_pBuffer + s.m_iPointer + 2) - 19422134174548035L | *(long*)(s.m_pBuffer + s.m_iPointer + 6) - 25051625119744071L) != (long)0)
						{
							s.UnscanedRest("CATEGORY");
						}
						s.m_iPointer += 10;
						if (s.m_pBuffer[s.m_iPointer] == 62)
						{
							s.m_iPointer++;
						}
						else
						{
							s.SetPointerForwardAfterChar();
						}
					}
				}
				s.m_iActStackPointer--;
				s.CheckCancelAndSuspend();
				s.m_iActStackPointer++;
				s.m_sActTagStack[s.m_iActStackPointer] = "ADMIN-DATA";
				s.CheckSpaceInStack((uint)12);
				// ADMIN-DATA has ten characters, so the open tag skips 11 bytes and the close tag
				// skips 12.
				if ((((s.m_pBuffer[s.m_iPointer] != 60 ? false : s.m_pBuffer[s.m_iPointer + 1] == 65) ? (*(long*)(s.m_pBuffer + s.m_iPointer + 1) - 20548004016816193L | *(long*)(s.m_pBuffer + s.m_iPointer + 5) - 18296165546917966L | (long)(*(uint*)(s.m_pBuffer + s.m_iPointer + 9) - 4259924u)) == (long)0 : false) ? s.isEnd(11u) : false))
				{
					s.m_iPointer += 11;
					bool flag8;
					v_2_X_FAC_USER_NEED.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out flag8);
					if (flag8)
					{
						s.CheckSpaceInStack((uint)13);
						if (((long)(*(uint*)(s.m_pBuffer + s.m_iPointer) - 3080252u) | *(long*)(s.m_pBuffer + s.m_iPointer + 2) - 20548004016816193L | *(long*)(s.m_pBuffer + s.m_iPointer + 6) - 18296165546917966L | (long)(*(uint*)(s.m_pBuffer + s.m_iPointer + 10) - 4259924u)) != (long)0)
						{
							s.UnscanedRest("ADMIN-DATA");
						}
						s.m_iPointer += 12;
						if (s.m_pBuffer[s.m_iPointer] == 62)
						{
							s.m_iPointer++;
						}
						else
						{
							s.SetPointerForwardAfterChar();
						}
					}
				}
				s.m_iActStackPointer--;
				s.CheckCancelAndSuspend();
				s.m_iActStackPointer++;
				s.m_sActTagStack[s.m_iActStackPointer] = "INTRODUCTION";
				s.CheckSpaceInStack((uint)14);
				// INTRODUCTION has twelve characters, so the open tag skips 13 bytes and the close
				// tag skips 14.
				if ((((s.m_pBuffer[s.m_iPointer] != 60 ? false : s.m_pBuffer[s.m_iPointer + 1] == 73) ? (*(long*)(s.m_pBuffer + s.m_iPointer + 1) - 23081308872638537L | *(long*)(s.m_pBuffer + s.m_iPointer + 5) - 18859188516290639L | *(long*)(s.m_pBuffer + s.m_iPointer + 9) - 21955387490631764L) == (long)0 : false) ? s.isEnd(13u) : false))
				{
					s.m_iPointer += 13;
					bool flag9;
					v_2_X_FAC_USER_NEED.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out flag9);
					if (flag9)
					{
						s.CheckSpaceInStack((uint)15);
						if (((long)(*(uint*)(s.m_pBuffer + s.m_iPointer) - 3080252u) | *(long*)(s.m_pBuffer + s.m_iPointer + 2) - 23081308872638537L | *(long*)(s.m_pBuffer + s.m_iPointer + 6) - 18859188516290639L | *(long*)(s.m_pBuffer + s.m_iPointer + 10) - 21955387490631764L) != (long)0)
						{
							s.UnscanedRest("INTRODUCTION");
						}
						s.m_iPointer += 14;
						if (s.m_pBuffer[s.m_iPointer] == 62)
						{
							s.m_iPointer++;
						}
						else
						{
							s.SetPointerForwardAfterChar();
						}
					}
				}
				s.m_iActStackPointer--;
				s.CheckCancelAndSuspend();
				s.m_iActStackPointer++;
				s.m_sActTagStack[s.m_iActStackPointer] = "ANNOTATIONS";
				s.CheckSpaceInStack((uint)13);
				// ANNOTATIONS has eleven characters, so the open tag skips 12 bytes and the close
				// tag skips 13.
				if ((((s.m_pBuffer[s.m_iPointer] != 60 ? false : s.m_pBuffer[s.m_iPointer + 1] == 65) ? (*(long*)(s.m_pBuffer + s.m_iPointer + 1) - 22236858172702785L | *(long*)(s.m_pBuffer + s.m_iPointer + 5) - 20548034081390676L | (long)(*(uint*)(s.m_pBuffer + s.m_iPointer + 9) - 5111887u) | (long)(s.m_pBuffer[s.m_iPointer + 11] - 83)) == (long)0 : false) ? s.isEnd(12u) : false))
				{
					s.m_iPointer += 12;
					bool flag10;
					v_2_X_FAC_USER_NEED.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out flag10);
					if (flag10)
					{
						s.CheckSpaceInStack((uint)14);
						if (((long)(*(uint*)(s.m_pBuffer + s.m_iPointer) - 3080252u) | *(long*)(s.m_pBuffer + s.m_iPointer + 2) - 22236858172702785L | *(long*)(s.m_pBuffer + s.m_iPointer + 6) - 20548034081390676L | (long)(*(uint*)(s.m_pBuffer + s.m_iPointer + 10) - 5111887u) | (long)(s.m_pBuffer[s.m_iPointer + 12] - 83)) != (long)0)
						{
							s.UnscanedRest("ANNOTATIONS");
						}
						s.m_iPointer += 13;
						if (s.m_pBuffer[s.m_iPointer] == 62)
						{
							s.m_iPointer++;
						}
						else
						{
							s.SetPointerForwardAfterChar();
						}
					}
				}
				// Pops the last pushed name, leaving the tag stack as it was on entry.
				s.m_iActStackPointer--;
				s.CheckCancelAndSuspend();
			}
			else
			{
				// The start tag had no content, so no children are read and the instance keeps
				// only its attributes.
				s.CheckCancelAndSuspend();
			}
			// Every absent optional child is left null, and bScanEndTag passes on to the caller
			// whether the closing tag remains to be consumed.
			return v_2_X_FAC_USER_NEED;
		}
	}
}
