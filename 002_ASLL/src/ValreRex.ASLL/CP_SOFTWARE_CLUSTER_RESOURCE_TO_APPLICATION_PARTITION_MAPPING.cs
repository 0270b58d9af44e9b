/*
 * Reads and writes one mapping element as XML: a start tag with optional S, T and UUID attributes,
 * then child elements in one fixed order from SHORT-NAME through VARIATION-POINT, then an end tag.
 * WriteXml emits only the non-null fields, and ToXml adds a line break after it. FromXml wraps a
 * string in a scanner and passes it to ScanXml, which other scanners can also call while reading a
 * larger document. ScanXml works on the scanner's shared state: the read position iRdPos, which
 * each match advances, and the Sequence index into Elements, which each child step raises before
 * its test and lowers after. The writer and the reader walk the children in the same order, so
 * output from WriteXml has the order ScanXml expects.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPING;
using System;
using ValreRex.Xml.Helper;


#pragma warning disable 0219

namespace ValreRex.ASLL
{
	public partial class CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPING : ARIdentifiable
	{
		/// <summary>
		/// This field and the three below each back a property with no checks. A null field makes
		/// WriteXml leave out its element, and ScanXml leaves a field null when its element is
		/// absent.
		/// </summary>
		protected CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		public CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

		protected CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPINGAPPLICATION_PARTITION_REF m_APPLICATION_PARTITION_REF;
		public CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPINGAPPLICATION_PARTITION_REF APPLICATION_PARTITION_REF
		{
			get
			{
				return m_APPLICATION_PARTITION_REF;
			}
			set
			{
				m_APPLICATION_PARTITION_REF = value;
			}
		}

		protected CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPINGRESOURCE_REF m_RESOURCE_REF;
		public CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPINGRESOURCE_REF RESOURCE_REF
		{
			get
			{
				return m_RESOURCE_REF;
			}
			set
			{
				m_RESOURCE_REF = value;
			}
		}

		protected VARIATION_POINT m_VARIATION_POINT;
		public VARIATION_POINT VARIATION_POINT
		{
			get
			{
				return m_VARIATION_POINT;
			}
			set
			{
				m_VARIATION_POINT = value;
			}
		}

		/// <summary>
		/// RuntimeGuard.Check runs before anything is written, and CR LF follows the element's end
		/// tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
		{
			RuntimeGuard.Check();
			WriteXml(sbXml, sTag, sType);
			sbXml.Append('\x000D', '\x000A');
		}

		/// <summary>
		/// Unlike ToXml, adds no line break after the end tag.
		/// </summary>
		internal void WriteXml(XmlStreamWriter sbXml, String sTag, String sType)
		{
			// Estimates the room the start tag needs so that Ensure can reserve it once: a fixed
			// amount per part plus eight per character of each present attribute value. Child
			// elements are not counted. For sTag "X" (length 1), no S or T, and a 36-character
			// UUID: 5+1 + 5 + 5 + 8+288 + 61+12 = 385.
			Int32 iLength = 
                5 + sTag.Length +
                5 + (null == m_S ? 0 : m_S.Length * 2 * 4) + 
                5 + (null == m_T ? 0 : m_T.Length * 2 * 4) + 
                8 + (null == m_UUID ? 0 : m_UUID.Length * 2 * 4) +
				61 + 12;
			sbXml.Ensure((UInt32)iLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's expected type name differs from this
			// element's own type name, so passing that exact name writes no xsi:type.
			if ("CP-SOFTWARE-CLUSTER-RESOURCE-TO-APPLICATION-PARTITION-MAPPING" != sType)
			{
				sbXml.Append(" xsi:type=\"CP-SOFTWARE-CLUSTER-RESOURCE-TO-APPLICATION-PARTITION-MAPPING\"");
			}
			// Each attribute is written only when its field is non-null, so an empty string still
			// produces an empty attribute. Values go through WriteAttrVal rather than a plain
			// Append.
			if (null != m_S)
			{
				sbXml.Append(" S=\"");
				sbXml.WriteAttrVal(m_S);
				sbXml.Append('"');
			}
			if (null != m_T)
			{
				sbXml.Append(" T=\"");
				sbXml.WriteAttrVal(m_T);
				sbXml.Append('"');
			}
			if (null != m_UUID)
			{
				sbXml.Append(" UUID=\"");
				sbXml.WriteAttrVal(m_UUID);
				sbXml.Append('"');
			}
			// Closes the start tag and breaks the line before the children, even when every child
			// is null.
			sbXml.Append('>', '\x000D', '\x000A');
			// Children are written in the order ScanXml tests for them. If these blocks were
			// reordered, ScanXml would no longer read the output back into the same fields.
			if (null != m_SHORT_NAME)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (null != m_SHORT_NAME_FRAGMENTS)
			{
				// SHORT-NAME-FRAGMENTS and ANNOTATIONS are written without a type name argument,
				// unlike the other children.
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (null != m_LONG_NAME)
			{
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (null != m_DESC)
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (null != m_CATEGORY)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (null != m_ADMIN_DATA)
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if (null != m_INTRODUCTION)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (null != m_ANNOTATIONS)
			{
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			if (null != m_APPLICATION_PARTITION_REF)
			{
				m_APPLICATION_PARTITION_REF.ToXml(sbXml, "APPLICATION-PARTITION-REF", "CP-SOFTWARE-CLUSTER-RESOURCE-TO-APPLICATION-PARTITION-MAPPINGAPPLICATION-PARTITION-REF");
			}
			if (null != m_RESOURCE_REF)
			{
				m_RESOURCE_REF.ToXml(sbXml, "RESOURCE-REF", "CP-SOFTWARE-CLUSTER-RESOURCE-TO-APPLICATION-PARTITION-MAPPINGRESOURCE-REF");
			}
			if (null != m_VARIATION_POINT)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			// The end tag is always written, so an element with no children still gets separate
			// start and end tags.
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// The end-tag flag from ScanXml is not used here. The using block disposes the scanner
		/// whether ScanXml returns or throws.
		/// </summary>
		public static CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPING FromXml(String sXml)
		{
			RuntimeGuard.Check();
			using (XmlScanner oScan = new XmlScanner(sXml, "CP-SOFTWARE-CLUSTER-RESOURCE-TO-APPLICATION-PARTITION-MAPPING", false))
			{
				Boolean bScanEndTag;
				return ScanXml(oScan, out bScanEndTag);
			}
		}

		/// <summary>
		/// Expects the read position to be just past the tag name, in the attribute list, and
		/// leaves it after this element's content. Each call returns a new instance, and any field
		/// not read stays null. A true bScanEndTag means the start tag had content after it, and
		/// the caller must then match this element's end tag itself, as this method does for each
		/// child.
		/// </summary>
		internal static unsafe CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPING ScanXml(XmlScanner s, out Boolean bScanEndTag)
		{
			CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPING ret = new CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPING();
			// One flag per attribute, so a second occurrence throws AlreadyWrittenElement instead
			// of overwriting the first value.
			Boolean bfS = false;
			Boolean bfT = false;
			Boolean bfUUID = false;
			// Attributes may come in any order. Each pass tests the read position against S, T and
			// UUID in turn and starts over after a match.
			for (;;)
			{
				s.AssertDTC();
				// Five units are ensured because the widest test, for UUID, reads offsets 0
				// through 4: an Int64 covering 0 to 3 plus a UInt16 at 4.
				s.Ensure(5);
				s.sIdentifier = "S";
				if (3997779 == *(UInt32*)(s.pwBuf + s.iRdPos)) // "S="
				{
					// Steps over the two units that the UInt32 compare covered, leaving
					// sScanAttrVal at the value.
					s.iRdPos += 2;
					if (bfS)
					{
						throw new XmlScanException(Error.AlreadyWrittenElement, "S", s.sThisLocation);
					}
					ret.m_S = s.sScanAttrVal();
					bfS = true;
					continue;
				}
				s.sIdentifier = "T";
				if (3997780 == *(UInt32*)(s.pwBuf + s.iRdPos)) // "T="
				{
					s.iRdPos += 2;
					if (bfT)
					{
						throw new XmlScanException(Error.AlreadyWrittenElement, "T", s.sThisLocation);
					}
					ret.m_T = s.sScanAttrVal();
					bfT = true;
					continue;
				}
				s.sIdentifier = "UUID";
				// The single-unit test comes first, so the Int64 and UInt16 reads run only when
				// the first unit already matches. Together the reads cover five units, which
				// matches the advance below.
				if (85 == s.pwBuf[s.iRdPos] && 19140611954507861 == *(Int64*)(s.pwBuf + s.iRdPos) && 61 == *(UInt16*)(s.pwBuf + s.iRdPos + 4))
				{
					s.iRdPos += 5;
					if (bfUUID)
					{
						throw new XmlScanException(Error.AlreadyWrittenElement, "UUID", s.sThisLocation);
					}
					ret.m_UUID = s.sScanAttrVal();
					bfUUID = true;
					continue;
				}
				// The loop ends only on one of these two stop patterns. Any other input here, such
				// as an unknown attribute, goes to ExceedException.
				if (62 == s.pwBuf[s.iRdPos] || (47 == s.pwBuf[s.iRdPos] && 62 == s.pwBuf[s.iRdPos + 1]))
				{
					break;
				}
				s.ExceedException();
			}
			// sIdentifier was set before each attribute test and is cleared once the attribute
			// loop ends.
			s.sIdentifier = null;
			bScanEndTag = true;
			// For the one-unit stop pattern the scanner steps past it and content follows, so
			// bScanEndTag stays true. For the two-unit pattern, bScanEndTag() decides whether
			// children are read.
			if (62 == s.pwBuf[s.iRdPos])
			{
				s.iRdPos++;
			}
			else
			{
				bScanEndTag = s.bScanEndTag();
			}
			// When this is false, no child is read and every child field stays null, including
			// SHORT-NAME, which is otherwise required.
			if (bScanEndTag)
			{
				s.AssertDTC();
				// Each child step raises Sequence and stores its element name in Elements before
				// testing, then lowers Sequence after. While a step runs, Elements at that depth
				// names the element being looked for.
				s.Sequence++;
				s.Elements[s.Sequence] = "SHORT-NAME";
				// Twelve units are ensured because the compares reach offset 10 (the UInt32 at
				// offset 9 spans 9 and 10) and AsequenceToTag is given 11.
				s.Ensure(12);
				// Offsets step by 4 for each Int64 and by 2 for a UInt32 because the buffer holds
				// 16-bit units. The compares are chained with &&, so a later read runs only when
				// the earlier ones pass.
				if (60 == s.pwBuf[s.iRdPos] && 83 == s.pwBuf[s.iRdPos + 1] && 23081287397408851 == *(Int64*)(s.pwBuf + s.iRdPos + 1) && 18296208496590932 == *(Int64*)(s.pwBuf + s.iRdPos + 5) && 4522061 == *(UInt32*)(s.pwBuf + s.iRdPos + 9) && s.AsequenceToTag(11))
				{
					s.iRdPos += 11;
					Boolean bInner;
					// bInner tells whether the child had content, and so whether its end tag must
					// be matched here.
					ret.m_SHORT_NAME = IDENTIFIER.ScanXml(s, out bInner);
					if (bInner)
					{
						s.Ensure(13);
						// The end-tag compare reads the same Int64 and UInt32 constants as the
						// start-tag compare, one unit further on. A mismatch goes to ExpectEndTag
						// with the element name.
						if (3080252 != *(UInt32*)(s.pwBuf + s.iRdPos) || 23081287397408851 != *(Int64*)(s.pwBuf + s.iRdPos + 2) || 18296208496590932 != *(Int64*)(s.pwBuf + s.iRdPos + 6) || 4522061 != *(UInt32*)(s.pwBuf + s.iRdPos + 10))
						{
							s.ExpectEndTag("SHORT-NAME");
						}
						s.iRdPos += 12;
						// After the end-tag name, the scanner either steps over the one-unit stop
						// directly or leaves AdvanceTo to move the position on.
						if (62 == s.pwBuf[s.iRdPos])
						{
							s.iRdPos++;
						}
						else
						{
							s.AdvanceTo();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only child whose absence throws. The later steps have no
					// else branch, so a missing child just leaves its field null.
					throw new XmlScanException(Error.ElementExpected, "SHORT-NAME", s.sThisLocation);
				}
				s.Sequence--;
				s.AssertDTC();
				s.Sequence++;
				s.Elements[s.Sequence] = "SHORT-NAME-FRAGMENTS";
				// Twenty-two units are ensured because the last Int64 at offset 17 spans 17 to 20
				// and AsequenceToTag is given 21.
				s.Ensure(22);
				if (60 == s.pwBuf[s.iRdPos] && 83 == s.pwBuf[s.iRdPos + 1] && 23081287397408851 == *(Int64*)(s.pwBuf + s.iRdPos + 1) && 18296208496590932 == *(Int64*)(s.pwBuf + s.iRdPos + 5) && 19703441647796301 == *(Int64*)(s.pwBuf + s.iRdPos + 9) && 21673878153658450 == *(Int64*)(s.pwBuf + s.iRdPos + 13) && 23362783849349189 == *(Int64*)(s.pwBuf + s.iRdPos + 17) && s.AsequenceToTag(21))
				{
					s.iRdPos += 21;
					Boolean bInner;
					ret.m_SHORT_NAME_FRAGMENTS = CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPINGSHORT_NAME_FRAGMENTS.ScanXml(s, out bInner);
					if (bInner)
					{
						s.Ensure(23);
						if (3080252 != *(UInt32*)(s.pwBuf + s.iRdPos) || 23081287397408851 != *(Int64*)(s.pwBuf + s.iRdPos + 2) || 18296208496590932 != *(Int64*)(s.pwBuf + s.iRdPos + 6) || 19703441647796301 != *(Int64*)(s.pwBuf + s.iRdPos + 10) || 21673878153658450 != *(Int64*)(s.pwBuf + s.iRdPos + 14) || 23362783849349189 != *(Int64*)(s.pwBuf + s.iRdPos + 18))
						{
							s.ExpectEndTag("SHORT-NAME-FRAGMENTS");
						}
						s.iRdPos += 22;
						if (62 == s.pwBuf[s.iRdPos])
						{
							s.iRdPos++;
						}
						else
						{
							s.AdvanceTo();
						}
					}
				}
				s.Sequence--;
				s.AssertDTC();
				s.Sequence++;
				s.Elements[s.Sequence] = "LONG-NAME";
				s.Ensure(11);
				// Offset 9 is tested as a single unit after two Int64 reads, so the compares cover
				// offsets 0 to 9 and AsequenceToTag gets 10.
				if (60 == s.pwBuf[s.iRdPos] && 76 == s.pwBuf[s.iRdPos + 1] && 19985058359083084 == *(Int64*)(s.pwBuf + s.iRdPos + 1) && 21673852384706605 == *(Int64*)(s.pwBuf + s.iRdPos + 5) && 69 == s.pwBuf[s.iRdPos + 9] && s.AsequenceToTag(10))
				{
					s.iRdPos += 10;
					Boolean bInner;
					ret.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanXml(s, out bInner);
					if (bInner)
					{
						s.Ensure(12);
						if (3080252 != *(UInt32*)(s.pwBuf + s.iRdPos) || 19985058359083084 != *(Int64*)(s.pwBuf + s.iRdPos + 2) || 21673852384706605 != *(Int64*)(s.pwBuf + s.iRdPos + 6) || 69 != s.pwBuf[s.iRdPos + 10])
						{
							s.ExpectEndTag("LONG-NAME");
						}
						s.iRdPos += 11;
						if (62 == s.pwBuf[s.iRdPos])
						{
							s.iRdPos++;
						}
						else
						{
							s.AdvanceTo();
						}
					}
				}
				s.Sequence--;
				s.AssertDTC();
				s.Sequence++;
				s.Elements[s.Sequence] = "DESC";
				s.Ensure(6);
				// The shortest start-tag test: one Int64 at offset 1 covers offsets 1 to 4, so six
				// units are ensured and AsequenceToTag gets 5.
				if (60 == s.pwBuf[s.iRdPos] && 68 == s.pwBuf[s.iRdPos + 1] && 18859179926421572 == *(Int64*)(s.pwBuf + s.iRdPos + 1) && s.AsequenceToTag(5))
				{
					s.iRdPos += 5;
					Boolean bInner;
					ret.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXml(s, out bInner);
					if (bInner)
					{
						s.Ensure(7);
						if (3080252 != *(UInt32*)(s.pwBuf + s.iRdPos) || 18859179926421572 != *(Int64*)(s.pwBuf + s.iRdPos + 2))
						{
							s.ExpectEndTag("DESC");
						}
						s.iRdPos += 6;
						if (62 == s.pwBuf[s.iRdPos])
						{
							s.iRdPos++;
						}
						else
						{
							s.AdvanceTo();
						}
					}
				}
				s.Sequence--;
				s.AssertDTC();
				s.Sequence++;
				s.Elements[s.Sequence] = "CATEGORY";
				s.Ensure(10);
				if (60 == s.pwBuf[s.iRdPos] && 67 == s.pwBuf[s.iRdPos + 1] && 19422134174548035 == *(Int64*)(s.pwBuf + s.iRdPos + 1) && 25051625119744071 == *(Int64*)(s.pwBuf + s.iRdPos + 5) && s.AsequenceToTag(9))
				{
					s.iRdPos += 9;
					Boolean bInner;
					ret.m_CATEGORY = CATEGORY_STRING.ScanXml(s, out bInner);
					if (bInner)
					{
						s.Ensure(11);
						if (3080252 != *(UInt32*)(s.pwBuf + s.iRdPos) || 19422134174548035 != *(Int64*)(s.pwBuf + s.iRdPos + 2) || 25051625119744071 != *(Int64*)(s.pwBuf + s.iRdPos + 6))
						{
							s.ExpectEndTag("CATEGORY");
						}
						s.iRdPos += 10;
						if (62 == s.pwBuf[s.iRdPos])
						{
							s.iRdPos++;
						}
						else
						{
							s.AdvanceTo();
						}
					}
				}
				s.Sequence--;
				s.AssertDTC();
				s.Sequence++;
				s.Elements[s.Sequence] = "ADMIN-DATA";
				s.Ensure(12);
				if (60 == s.pwBuf[s.iRdPos] && 65 == s.pwBuf[s.iRdPos + 1] && 20548004016816193 == *(Int64*)(s.pwBuf + s.iRdPos + 1) && 18296165546917966 == *(Int64*)(s.pwBuf + s.iRdPos + 5) && 4259924 == *(UInt32*)(s.pwBuf + s.iRdPos + 9) && s.AsequenceToTag(11))
				{
					s.iRdPos += 11;
					Boolean bInner;
					ret.m_ADMIN_DATA = ADMIN_DATA.ScanXml(s, out bInner);
					if (bInner)
					{
						s.Ensure(13);
						if (3080252 != *(UInt32*)(s.pwBuf + s.iRdPos) || 20548004016816193 != *(Int64*)(s.pwBuf + s.iRdPos + 2) || 18296165546917966 != *(Int64*)(s.pwBuf + s.iRdPos + 6) || 4259924 != *(UInt32*)(s.pwBuf + s.iRdPos + 10))
						{
							s.ExpectEndTag("ADMIN-DATA");
						}
						s.iRdPos += 12;
						if (62 == s.pwBuf[s.iRdPos])
						{
							s.iRdPos++;
						}
						else
						{
							s.AdvanceTo();
						}
					}
				}
				s.Sequence--;
				s.AssertDTC();
				s.Sequence++;
				s.Elements[s.Sequence] = "INTRODUCTION";
				s.Ensure(14);
				if (60 == s.pwBuf[s.iRdPos] && 73 == s.pwBuf[s.iRdPos + 1] && 23081308872638537 == *(Int64*)(s.pwBuf + s.iRdPos + 1) && 18859188516290639 == *(Int64*)(s.pwBuf + s.iRdPos + 5) && 21955387490631764 == *(Int64*)(s.pwBuf + s.iRdPos + 9) && s.AsequenceToTag(13))
				{
					s.iRdPos += 13;
					Boolean bInner;
					ret.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanXml(s, out bInner);
					if (bInner)
					{
						s.Ensure(15);
						if (3080252 != *(UInt32*)(s.pwBuf + s.iRdPos) || 23081308872638537 != *(Int64*)(s.pwBuf + s.iRdPos + 2) || 18859188516290639 != *(Int64*)(s.pwBuf + s.iRdPos + 6) || 21955387490631764 != *(Int64*)(s.pwBuf + s.iRdPos + 10))
						{
							s.ExpectEndTag("INTRODUCTION");
						}
						s.iRdPos += 14;
						if (62 == s.pwBuf[s.iRdPos])
						{
							s.iRdPos++;
						}
						else
						{
							s.AdvanceTo();
						}
					}
				}
				s.Sequence--;
				s.AssertDTC();
				s.Sequence++;
				s.Elements[s.Sequence] = "ANNOTATIONS";
				s.Ensure(13);
				// Here a UInt32 at offset 9 and a single unit at offset 11 finish the compare, so
				// the match covers twelve units.
				if (60 == s.pwBuf[s.iRdPos] && 65 == s.pwBuf[s.iRdPos + 1] && 22236858172702785 == *(Int64*)(s.pwBuf + s.iRdPos + 1) && 20548034081390676 == *(Int64*)(s.pwBuf + s.iRdPos + 5) && 5111887 == *(UInt32*)(s.pwBuf + s.iRdPos + 9) && 83 == s.pwBuf[s.iRdPos + 11] && s.AsequenceToTag(12))
				{
					s.iRdPos += 12;
					Boolean bInner;
					ret.m_ANNOTATIONS = ANNOTATIONS.ScanXml(s, out bInner);
					if (bInner)
					{
						s.Ensure(14);
						if (3080252 != *(UInt32*)(s.pwBuf + s.iRdPos) || 22236858172702785 != *(Int64*)(s.pwBuf + s.iRdPos + 2) || 20548034081390676 != *(Int64*)(s.pwBuf + s.iRdPos + 6) || 5111887 != *(UInt32*)(s.pwBuf + s.iRdPos + 10) || 83 != s.pwBuf[s.iRdPos + 12])
						{
							s.ExpectEndTag("ANNOTATIONS");
						}
						s.iRdPos += 13;
						if (62 == s.pwBuf[s.iRdPos])
						{
							s.iRdPos++;
						}
						else
						{
							s.AdvanceTo();
						}
					}
				}
				s.Sequence--;
				s.AssertDTC();
				s.Sequence++;
				s.Elements[s.Sequence] = "APPLICATION-PARTITION-REF";
				// This child needs the longest match, six Int64 reads plus one unit at offset 25,
				// so 27 units are ensured.
				s.Ensure(27);
				if (60 == s.pwBuf[s.iRdPos] && 65 == s.pwBuf[s.iRdPos + 1] && 21392441832636481 == *(Int64*)(s.pwBuf + s.iRdPos + 1) && 23644177220960329 == *(Int64*)(s.pwBuf + s.iRdPos + 5) && 12666708964606025 == *(Int64*)(s.pwBuf + s.iRdPos + 9) && 23644250235273296 == *(Int64*)(s.pwBuf + s.iRdPos + 13) && 22236836698259529 == *(Int64*)(s.pwBuf + s.iRdPos + 17) && 19422125583302734 == *(Int64*)(s.pwBuf + s.iRdPos + 21) && 70 == s.pwBuf[s.iRdPos + 25] && s.AsequenceToTag(26))
				{
					s.iRdPos += 26;
					Boolean bInner;
					ret.m_APPLICATION_PARTITION_REF = CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPINGAPPLICATION_PARTITION_REF.ScanXml(s, out bInner);
					if (bInner)
					{
						s.Ensure(28);
						if (3080252 != *(UInt32*)(s.pwBuf + s.iRdPos) || 21392441832636481 != *(Int64*)(s.pwBuf + s.iRdPos + 2) || 23644177220960329 != *(Int64*)(s.pwBuf + s.iRdPos + 6) || 12666708964606025 != *(Int64*)(s.pwBuf + s.iRdPos + 10) || 23644250235273296 != *(Int64*)(s.pwBuf + s.iRdPos + 14) || 22236836698259529 != *(Int64*)(s.pwBuf + s.iRdPos + 18) || 19422125583302734 != *(Int64*)(s.pwBuf + s.iRdPos + 22) || 70 != s.pwBuf[s.iRdPos + 26])
						{
							s.ExpectEndTag("APPLICATION-PARTITION-REF");
						}
						s.iRdPos += 27;
						if (62 == s.pwBuf[s.iRdPos])
						{
							s.iRdPos++;
						}
						else
						{
							s.AdvanceTo();
						}
					}
				}
				s.Sequence--;
				s.AssertDTC();
				s.Sequence++;
				s.Elements[s.Sequence] = "RESOURCE-REF";
				s.Ensure(14);
				// Each optional step tests only once. If this element came before
				// APPLICATION-PARTITION-REF in the input, this step would consume it, and the
				// earlier element would never be matched.
				if (60 == s.pwBuf[s.iRdPos] && 82 == s.pwBuf[s.iRdPos + 1] && 22236879646949458 == *(Int64*)(s.pwBuf + s.iRdPos + 1) && 19422061161218133 == *(Int64*)(s.pwBuf + s.iRdPos + 5) && 19703544727863341 == *(Int64*)(s.pwBuf + s.iRdPos + 9) && s.AsequenceToTag(13))
				{
					s.iRdPos += 13;
					Boolean bInner;
					ret.m_RESOURCE_REF = CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPINGRESOURCE_REF.ScanXml(s, out bInner);
					if (bInner)
					{
						s.Ensure(15);
						if (3080252 != *(UInt32*)(s.pwBuf + s.iRdPos) || 22236879646949458 != *(Int64*)(s.pwBuf + s.iRdPos + 2) || 19422061161218133 != *(Int64*)(s.pwBuf + s.iRdPos + 6) || 19703544727863341 != *(Int64*)(s.pwBuf + s.iRdPos + 10))
						{
							s.ExpectEndTag("RESOURCE-REF");
						}
						s.iRdPos += 14;
						if (62 == s.pwBuf[s.iRdPos])
						{
							s.iRdPos++;
						}
						else
						{
							s.AdvanceTo();
						}
					}
				}
				s.Sequence--;
				s.AssertDTC();
				s.Sequence++;
				// VARIATION-POINT is the last step. Any element these steps left unmatched, such
				// as one out of order, is not consumed here, and the method returns with the
				// position on it.
				s.Elements[s.Sequence] = "VARIATION-POINT";
				s.Ensure(17);
				if (60 == s.pwBuf[s.iRdPos] && 86 == s.pwBuf[s.iRdPos + 1] && 20548025491456086 == *(Int64*)(s.pwBuf + s.iRdPos + 1) && 22236836698259521 == *(Int64*)(s.pwBuf + s.iRdPos + 5) && 22236866760474702 == *(Int64*)(s.pwBuf + s.iRdPos + 9) && 5111881 == *(UInt32*)(s.pwBuf + s.iRdPos + 13) && 84 == s.pwBuf[s.iRdPos + 15] && s.AsequenceToTag(16))
				{
					s.iRdPos += 16;
					Boolean bInner;
					ret.m_VARIATION_POINT = VARIATION_POINT.ScanXml(s, out bInner);
					if (bInner)
					{
						s.Ensure(18);
						if (3080252 != *(UInt32*)(s.pwBuf + s.iRdPos) || 20548025491456086 != *(Int64*)(s.pwBuf + s.iRdPos + 2) || 22236836698259521 != *(Int64*)(s.pwBuf + s.iRdPos + 6) || 22236866760474702 != *(Int64*)(s.pwBuf + s.iRdPos + 10) || 5111881 != *(UInt32*)(s.pwBuf + s.iRdPos + 14) || 84 != s.pwBuf[s.iRdPos + 16])
						{
							s.ExpectEndTag("VARIATION-POINT");
						}
						s.iRdPos += 17;
						if (62 == s.pwBuf[s.iRdPos])
						{
							s.iRdPos++;
						}
						else
						{
							s.AdvanceTo();
						}
					}
				}
				s.Sequence--;
				s.AssertDTC();
			}
			else
			{
				// With no content, only AssertDTC runs before the instance, holding any attributes
				// read, is returned.
				s.AssertDTC();
			}
			return ret;
		}
	}
}
