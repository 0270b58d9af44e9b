/*
 * Writes and reads a reference element whose text content is kept in Value and whose DEST
 * attribute is an enum value, alongside optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes.
 * WriteXmlCore turns DEST into text through
 * EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM_.m_aaTextLookup, and ScanXml maps it back
 * with ReadEnumAttribute on the same table, so both directions depend on that table's order.
 * FromXml starts the scanner with "ACTIVATION-REASON-REPRESENTATION-REF" as the root tag name, not
 * the type name written into xsi:type. ScanXml requires DEST, accepts the other attributes in any
 * order and then reads the element's text.
 */
using TextScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_MODE_SWITCH_EVENTACTIVATION_REASON_REPRESENTATION_REF;
using System;

namespace ValreRex.ASLL
{
	public partial class BSW_MODE_SWITCH_EVENTACTIVATION_REASON_REPRESENTATION_REF : ARRefBase
	{
		/// <summary>
		/// Required on input: ScanXml throws eMissingTag when the start tag has no DEST attribute.
		/// </summary>
		protected
			EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM              m_DEST;				// <string>
		public
			EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM              DEST
		{
			get { return this.m_DEST; }
			set { this.m_DEST = value; }
		}

		/// <summary>
		/// Holds the element's text; it stays null when the element is self-closing.
		/// </summary>
		protected
			string                                                          m_Value;
		public
			string                                                          Value
		{
			get { return this.m_Value; }
			set { this.m_Value = value; }
		}

		public
			override
			void                                                            ToXml(
				Xml.Helper.XmlStreamWriter                                      sbXml,
				string                                                          sTag,
				string                                                          sType
)
		{
			RuntimeGuard.Check(); this.WriteXmlCore(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		internal

			void                                                            WriteXmlCore(
				Xml.Helper.XmlStreamWriter                                      sbXml,
				string                                                          sTag,
				string                                                          sType
)
		{
			// Size reservation: tag length plus 5, a fixed 43 for DEST, each optional attribute's
			// base count plus 8 per character, and 69 more. For tag "REF" with every optional
			// attribute null: 8 + 43 + 5 + 5 + 8 + 19 + 9 + 57 + 12 = 166.
			int nLength =
				(5 + sTag.Length)
				+ (8 + 35)
				+ (5 + (this.m_S != null ? this.m_S.Length * 8 : 0))
				+ (5 + (this.m_T != null ? this.m_T.Length * 8 : 0))
				+ (8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0))
				+ (19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0))
				+ (9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0))
				+ 57
				+ 12;
			sbXml.EnsureAvailable((uint)nLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			if (sType != "BSW-MODE-SWITCH-EVENTACTIVATION-REASON-REPRESENTATION-REF")
			{
				sbXml.Append(" xsi:type=\"BSW-MODE-SWITCH-EVENTACTIVATION-REASON-REPRESENTATION-REF\"");
			}
			// DEST is written unconditionally, so output always carries the attribute ScanXml
			// requires; lookup text goes between its quotes only when the enum's integer value is
			// below 1.
			sbXml.Append(" DEST=\"");
			if ((int)this.m_DEST < 1)
			{
				sbXml.AppendRaw(EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM_.m_aaTextLookup[(int)this.m_DEST]);
			}
			sbXml.Append('\"');
			if (this.m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(this.m_S);
				sbXml.Append('\"');
			}
			if (this.m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(this.m_T);
				sbXml.Append('\"');
			}
			if (this.m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(this.m_BASE);
				sbXml.Append('\"');
			}
			if (this.m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(this.m_BLUEPRINT_VALUE);
				sbXml.Append('\"');
			}
			if (this.m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(this.m_INDEX);
				sbXml.Append('\"');
			}
			// No line break follows '>' here, unlike elements with children, so the text starts
			// directly after the start tag.
			sbXml.Append('>');
			if (this.m_Value != null)
			{
				sbXml.AppendEscaped(this.m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}

		public static
			BSW_MODE_SWITCH_EVENTACTIVATION_REASON_REPRESENTATION_REF       FromXml(
				string                                                          sXml
)
		{
			RuntimeGuard.Check();
			using (TextScanner s = new TextScanner(sXml, "ACTIVATION-REASON-REPRESENTATION-REF", false))
			{
				bool bScanEndTag;
				return BSW_MODE_SWITCH_EVENTACTIVATION_REASON_REPRESENTATION_REF.ScanXml(s, out bScanEndTag);
			}
		}
		internal
			unsafe
			static
			BSW_MODE_SWITCH_EVENTACTIVATION_REASON_REPRESENTATION_REF       ScanXml(
				TextScanner                                                     s,
				out bool                                                        bScanEndTag
)
		{
			var e = new BSW_MODE_SWITCH_EVENTACTIVATION_REASON_REPRESENTATION_REF();
			{
				bool bScannedDEST = false;
				bool bScannedS = false;
				bool bScannedT = false;
				bool bScannedBASE = false;
				bool bScannedBLUEPRINT__VALUE = false;
				bool bScannedINDEX = false;
				do
				{
					// Sixteen characters match the longest test below, the BLUEPRINT-VALUE
					// comparison, which reads 16 characters.
					s.SkipWhitespace(); s.EnsureAvailable(16);
					s.CurrentAttribute = "DEST";
					// Because && short-circuits, the second-character test settles most mismatches
					// before the wider reads. A match needs the first four characters (compared in
					// one 64-bit read) and the fifth, and the cursor then moves past those five.
					if ((*(char*)((byte*)s.s + (1 * 2ul + s.i * 2))) == 'E' && ((*(Int64*)((byte*)s.s + (0 * 2ul + s.i * 2)))
						- 23644254530502724
						| ((*(char*)((byte*)s.s + (4 * 2ul + s.i * 2))) - 61)) == 0)
					{
						{
							s.i += 5;
							if (bScannedDEST) { throw new Xml.Helper.XmlScanException(Xml.Helper.Error.eRepeatedTag, "DEST", s.LineCount); }
							e.m_DEST = (EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM)s.ReadEnumAttribute(EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM_.m_aaTextLookup);
							bScannedDEST = true;
						}
					}
					else
					{
						s.CurrentAttribute = "S";
						if ((*(UInt32*)((byte*)s.s + (0 * 2ul + s.i * 2))) == 3997779u)
						{
							{
								s.i += 2;
								if (bScannedS) { throw new Xml.Helper.XmlScanException(Xml.Helper.Error.eRepeatedTag, "S", s.LineCount); }
								e.m_S = s.ReadAttributeValue();
								bScannedS = true;
							}
						}
						else
						{
							s.CurrentAttribute = "T";
							if ((*(UInt32*)((byte*)s.s + (0 * 2ul + s.i * 2))) == 3997780u)
							{
								{
									s.i += 2;
									if (bScannedT) { throw new Xml.Helper.XmlScanException(Xml.Helper.Error.eRepeatedTag, "T", s.LineCount); }
									e.m_T = s.ReadAttributeValue();
									bScannedT = true;
								}
							}
							else
							{
								s.CurrentAttribute = "BASE";
								if ((*(char*)((byte*)s.s + (1 * 2ul + s.i * 2))) == 'A' && ((*(Int64*)((byte*)s.s + (0 * 2ul + s.i * 2)))
									- 19422129879580738
									| ((*(char*)((byte*)s.s + (4 * 2ul + s.i * 2))) - 61)) == 0)
								{
									s.i += 5;
									if (bScannedBASE) { throw new Xml.Helper.XmlScanException(Xml.Helper.Error.eRepeatedTag, "BASE", s.LineCount); }
									e.m_BASE = s.ReadAttributeValue();
									bScannedBASE = true;
								}
								else
								{
									s.CurrentAttribute = "BLUEPRINT-VALUE";
									// Four 64-bit reads compare 16 characters; the differences are
									// ORed together, so the result is zero only when every part
									// matches.
									if ((*(char*)((byte*)s.s + (1 * 2ul + s.i * 2))) == 'L' && ((*(Int64*)((byte*)s.s + (0 * 2ul + s.i * 2)))
										- 19422138470236226
									| (*(Int64*)((byte*)s.s + (4 * 2ul + s.i * 2)))
										- 21955361721417808
									| (*(Int64*)((byte*)s.s + (8 * 2ul + s.i * 2)))
										- 18296242856329300
										| (*(Int64*)((byte*)s.s + (12 * 2ul + s.i * 2)))
											- 17170269937664076) == 0)
									{
										s.i += 16;
										if (bScannedBLUEPRINT__VALUE) { throw new Xml.Helper.XmlScanException(Xml.Helper.Error.eRepeatedTag, "BLUEPRINT-VALUE", s.LineCount); }
										e.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
										bScannedBLUEPRINT__VALUE = true;
									}
									else
									{
										s.CurrentAttribute = "INDEX";
										// INDEX compares four characters in one 64-bit read and
										// two more in a 32-bit read, six in all, which matches the
										// cursor advance below.
										if ((*(char*)((byte*)s.s + (1 * 2ul + s.i * 2))) == 'N' && ((*(Int64*)((byte*)s.s + (0 * 2ul + s.i * 2)))
											- 19422065455923273
											| ((*(UInt32*)((byte*)s.s + (4 * 2ul + s.i * 2))) - 3997784u)) == 0)
										{
											{
												s.i += 6;
												if (bScannedINDEX) { throw new Xml.Helper.XmlScanException(Xml.Helper.Error.eRepeatedTag, "INDEX", s.LineCount); }
												e.m_INDEX = s.ReadAttributeValue();
												bScannedINDEX = true;
											}
										}
										else if ((*(char*)((byte*)s.s + (0 * 2ul + s.i * 2))) == '>' || (*(char*)((byte*)s.s + (0 * 2ul + s.i * 2))) == '/' && (*(char*)((byte*)s.s + (1 * 2ul + s.i * 2))) == '>')
										{
											break;
										}
										else
										{
											// Unknown attributes are skipped without error.
											s.SkipAttribute();
										}
									}
								}
							}
						}
					}
				} while (true);
				s.CurrentAttribute = null;
				// The check runs only after the loop, so DEST may appear anywhere in the start
				// tag; the error names the element type rather than the attribute.
				if (!bScannedDEST)
				{
					throw new Xml.Helper.XmlScanException(Xml.Helper.Error.eMissingTag, "BSW-MODE-SWITCH-EVENTACTIVATION-REASON-REPRESENTATION-REF", s.LineCount);
				}
			}
			bScanEndTag = true;
			if ((*(char*)((byte*)s.s + (0 * 2ul + s.i * 2))) == '>')
			{
				s.i++;
			}
			else
			{
				bScanEndTag = s.ScanTagClose();
			}
			if (bScanEndTag)
			{
				// Value is what ReadText returns followed by what ReadTextToEndTag returns; on a
				// self-closing tag neither runs and Value remains null.
				string sFirstValuePart = s.ReadText();
				e.m_Value = sFirstValuePart + s.ReadTextToEndTag();
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return e;
		}
	}
}
