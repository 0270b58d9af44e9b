/*
 * Serializes and parses one SUPERVISION-CHECKPOINT XML element: its S, T and UUID attributes, the
 * naming and documentation children, a checkpoint id and two references. ToXml writes the start
 * tag and its attributes, then each non-null child through that child's own ToXml, then the end
 * tag. FromXml wraps a string in a scanner and passes it to __FromXml. __FromXml reads the
 * attributes in any order, then expects the child elements in the same fixed order the writer
 * uses, reading each one through the child type's __FromXml. Writer and reader share this one
 * element order, so a change to the order in one must be made in the other.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SUPERVISION_CHECKPOINT;
using System.Diagnostics.Contracts;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class SUPERVISION_CHECKPOINT : ARIdentifiable
	{
		/// <summary>
		/// Optional child that comes right after SHORT-NAME in both the write order and the read
		/// order. When it is null, SHORT-NAME-FRAGMENTS is left out of the output.
		/// </summary>
		protected SUPERVISION_CHECKPOINTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;

		/// <summary>
		/// Holds the CHECKPOINT-ID child. It is null when the element was absent, and ToXml2 then
		/// omits it.
		/// </summary>
		protected POSITIVE_INTEGER m_CHECKPOINT_ID = null;

		/// <summary>
		/// Holds the PHM-CHECKPOINT-IREF child, which is read and written between CHECKPOINT-ID and
		/// PROCESS-REF.
		/// </summary>
		protected PHM_CHECKPOINT_IN_EXECUTABLE_INSTANCE_REF m_PHM_CHECKPOINT_IREF = null;

		/// <summary>
		/// Last child in both the write order and the read order. When it is null, PROCESS-REF is
		/// omitted.
		/// </summary>
		protected SUPERVISION_CHECKPOINTPROCESS_REF m_PROCESS_REF = null;

		/// <summary>
		/// These properties pass values straight to the fields without checks, so assigning null
		/// removes that element from the next ToXml output.
		/// </summary>
		public SUPERVISION_CHECKPOINTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get => m_SHORT_NAME_FRAGMENTS; set => m_SHORT_NAME_FRAGMENTS = value; }
		public POSITIVE_INTEGER CHECKPOINT_ID { get => m_CHECKPOINT_ID; set => m_CHECKPOINT_ID = value; }
		public PHM_CHECKPOINT_IN_EXECUTABLE_INSTANCE_REF PHM_CHECKPOINT_IREF { get => m_PHM_CHECKPOINT_IREF; set => m_PHM_CHECKPOINT_IREF = value; }
		public SUPERVISION_CHECKPOINTPROCESS_REF PROCESS_REF { get => m_PROCESS_REF; set => m_PROCESS_REF = value; }

		/// <summary>
		/// Writes the whole element through ToXml2 and then a CRLF after the end tag. sTag must be
		/// non-null because ToXml2 reads its length and writes it as both the opening and the
		/// closing name.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Contract.Requires(sTag != null);

			ToXml2(sbXml, sTag, sType);
			sbXml.WriteStringUnsafe("\r\n");
		}

		internal void ToXml2(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimates the size of the start tag only. It adds fixed allowances for the tag,
			// attribute names and quotes, plus eight units per character of each attribute value.
			// Example: a tag of length 15, S of length 3 and no T or UUID gives
			// 5+15+5+24+5+0+8+0+22+12 = 96.
			int nSize = 5 + sTag.Length + 5 + ((m_S == null) ? 0 : (m_S.Length * 8)) +
				5 + ((m_T == null) ? 0 : (m_T.Length * 8)) +
				8 + ((m_UUID == null) ? 0 : (m_UUID.Length * 8)) +
				22 + 3 * 4;

			// Reserves nSize in the writer before the start-tag writes that follow.
			sbXml.ToReserve((uint)nSize);
			sbXml.WriteCharUnsafe('<');
			sbXml.WriteStringUnsafe(sTag);

			// xsi:type is written only when the expected type name the caller passes differs from
			// this element's own type. An element written under its own type name therefore
			// carries no type attribute.
			if (sType != "SUPERVISION-CHECKPOINT") sbXml.WriteStringUnsafe(" xsi:type=\"SUPERVISION-CHECKPOINT\"");
			// Each attribute is written only when it is set. Its value goes through
			// WriteQuotAttributeValue and is placed between double quotes.
			if (m_S != null) { sbXml.WriteStringUnsafe(" S=\""); sbXml.WriteQuotAttributeValue(m_S); sbXml.WriteCharUnsafe('\"'); }
			if (m_T != null) { sbXml.WriteStringUnsafe(" T=\""); sbXml.WriteQuotAttributeValue(m_T); sbXml.WriteCharUnsafe('\"'); }
			if (m_UUID != null) { sbXml.WriteStringUnsafe(" UUID=\""); sbXml.WriteQuotAttributeValue(m_UUID); sbXml.WriteCharUnsafe('\"'); }

			sbXml.WriteStringUnsafe(">\r\n");

			// Children are written in the order __FromXml expects. The shared naming and
			// documentation members come first, then CHECKPOINT-ID, PHM-CHECKPOINT-IREF and
			// PROCESS-REF. Null members produce nothing.
			if (m_SHORT_NAME != null) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			if (m_SHORT_NAME_FRAGMENTS != null) { m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS"); }
			if (m_LONG_NAME != null) { m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME"); }
			if (m_DESC != null) { m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); }
			if (m_CATEGORY != null) { m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING"); }
			if (m_ADMIN_DATA != null) { m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA"); }
			if (m_INTRODUCTION != null) { m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK"); }
			if (m_ANNOTATIONS != null) { m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS"); }
			if (m_CHECKPOINT_ID != null) { m_CHECKPOINT_ID.ToXml(sbXml, "CHECKPOINT-ID", "POSITIVE-INTEGER"); }
			if (m_PHM_CHECKPOINT_IREF != null) { m_PHM_CHECKPOINT_IREF.ToXml(sbXml, "PHM-CHECKPOINT-IREF", "PHM-CHECKPOINT-IN-EXECUTABLE-INSTANCE-REF"); }
			if (m_PROCESS_REF != null) { m_PROCESS_REF.ToXml(sbXml, "PROCESS-REF", "SUPERVISION-CHECKPOINTPROCESS-REF"); }
			// Closes the element with the same sTag used to open it.
			sbXml.WriteEndTagUnsafe(sTag);
		}

		/// <param name="sXml">
		/// The xml string contains a start tag with the name "SUPERVISION-CHECKPOINT" (it is allowed that it contains an "xsi:type", but it must equal to the tag name).
		/// </param>
		public static SUPERVISION_CHECKPOINT FromXml(string sXml)
		{
			// Binds the scanner to the tag name SUPERVISION-CHECKPOINT and disposes it once
			// parsing returns. The bScanEndTag result is discarded because nothing more is read
			// from this string.
			Contract.Ensures(Contract.Result<SUPERVISION_CHECKPOINT>() != null);

			using (XmlScan s = new XmlScan(sXml, "SUPERVISION-CHECKPOINT", false))
			{
				return __FromXml(s, out _);
			}
		}

		/// <summary>
		/// Parses from a scanner whose cursor is inside the start tag, just after the tag name.
		/// bScanEndTag tells the caller whether the start tag was closed in the single-unit form,
		/// with children read, or in the form handled by __SkipEndAngleBracket. The method leaves
		/// this element's own end tag unconsumed.
		/// </summary>
		internal static SUPERVISION_CHECKPOINT __FromXml(XmlScan s, out bool bScanEndTag)
		{
			SUPERVISION_CHECKPOINT obj = new SUPERVISION_CHECKPOINT();
			// These flags make a repeated S, T or UUID attribute throw Error.Redefinition instead
			// of letting the later value overwrite the earlier one.
			bool bScanned_S = false;
			bool bScanned_T = false;
			bool bScanned_UUID = false;


			// Attribute loop. Each pass moves to the next character and tests the buffered units
			// against each known attribute prefix. On a match it reads one value and continues; it
			// stops at a closing marker, and anything else is skipped as an unknown attribute.
			for (; ; )
			{
				s.ScanToChar();
				// Requests at least five buffered units so the fixed-offset reads in the tests
				// below stay within loaded data.
				s.__CheckBufferSize(5);

				// __ScanContext is set before each test so that a Redefinition error, or an error
				// while reading the value, names the attribute involved.
				s.__ScanContext = "S";
				if (s.__ReadUInt32Unsafe(0) == 3997779)
				{
					// The skip count equals the length of the compared prefix: 2 here, 5 for UUID.
					// It must change together with the comparison constants.
					s.__Skip(2);
					if (bScanned_S) throw new XmlScanException(Error.Redefinition, s.__ScanContext, s.__GetErrPos());
					obj.m_S = s.__ReadFixedAttributeValueUnsafe();
					bScanned_S = true;

					continue;
				}

				s.__ScanContext = "T";
				if (s.__ReadUInt32Unsafe(0) == 3997780)
				{
					s.__Skip(2);
					if (bScanned_T) throw new XmlScanException(Error.Redefinition, s.__ScanContext, s.__GetErrPos());
					obj.m_T = s.__ReadFixedAttributeValueUnsafe();
					bScanned_T = true;

					continue;
				}

				s.__ScanContext = "UUID";
				// The cheap single-unit test runs first, so the wider reads happen only when the
				// first unit already matches. Each expected constant is subtracted and the
				// differences are OR-ed together, which gives zero only when every part matches;
				// the same pattern is used for every tag below.
				if (s.__ReadUInt16Unsafe(0) == 85 && ((s.__ReadUInt64Unsafe(0) - 19140611954507861) | (s.__ReadUInt16Unsafe(8) - 61)) == 0)
				{
					s.__Skip(5);
					if (bScanned_UUID) throw new XmlScanException(Error.Redefinition, s.__ScanContext, s.__GetErrPos());
					obj.m_UUID = s.__ReadFixedAttributeValueUnsafe();
					bScanned_UUID = true;

					continue;
				}

				// Two closing forms end the loop: a single unit, or a two-unit pair. Any other
				// text reaches __SkipOverUnknownAttribute, so unrecognised attributes are ignored
				// rather than rejected.
				if (s.__ReadUInt16Unsafe(0) == 62 || (s.__ReadUInt16Unsafe(0) == 47 && s.__ReadUInt16Unsafe(2) == 62))
				{
					break;
				}
				s.__SkipOverUnknownAttribute();
			}

			// Clears the attribute context so errors raised while reading children no longer
			// report an attribute name.
			s.__ScanContext = null;
			bScanEndTag = true;
			// In the single-unit form, bScanEndTag stays true and children are read. In the other
			// form, the result of __SkipEndAngleBracket decides whether they are read.
			if (s.__ReadUInt16Unsafe(0) == 62)
			{
				s.__Skip(1);
			}
			else
			{
				bScanEndTag = s.__SkipEndAngleBracket();
			}

			// When bScanEndTag is false, no children are parsed and obj carries only its
			// attributes.
			if (bScanEndTag)
			{
				s.ScanToChar();

				// Each child step follows the same sequence: push the tag name as error context,
				// request buffer space, match the start tag, parse through the child type, verify
				// and skip the matching end tag, then pop the context. A child that appears out of
				// this order is not matched at its slot.
				s.__PushContext("SHORT-NAME");
				// The buffer request is one more than the start-tag skip. Here it is 12 for a skip
				// of 11, and for the end tag it is 13 for a skip of 12.
				s.__CheckBufferSize(12);

				// SHORT-NAME is the only child whose absence throws, with Error.ExpectedStartTag.
				// __HasBufferCapacity must also confirm that the 11-unit skip fits.
				if ((s.__ReadUInt16Unsafe(0) == 60 && s.__ReadUInt16Unsafe(2) == 83 && ((s.__ReadUInt64Unsafe(2) - 23081287397408851) | (s.__ReadUInt64Unsafe(10) - 18296208496590932) | (s.__ReadUInt32Unsafe(18) - 4522061)) == 0) && s.__HasBufferCapacity(11))
				{
					// The skip is one more than the tag name's length (10 for SHORT-NAME), which
					// moves the cursor to where the child's parser begins.
					s.__Skip(11);
					obj.m_SHORT_NAME = IDENTIFIER.__FromXml(s, out bool bValid);
					// When the child reports false, the end-tag check and skip are bypassed. This
					// mirrors how this method reports the other start-tag closing form through
					// bScanEndTag.
					if (bValid)
					{
						s.__CheckBufferSize(13);
						// The end-tag test reuses the start tag's constants shifted by one extra
						// leading unit, after checking the leading constant. Any mismatch goes to
						// __UnexpectedStartTag with this tag's name.
						if ((s.__ReadUInt32Unsafe(0) - 3080252 | s.__ReadUInt64Unsafe(4) - 23081287397408851 | s.__ReadUInt64Unsafe(12) - 18296208496590932 | s.__ReadUInt32Unsafe(20) - 4522061) != 0)
						{
							s.__UnexpectedStartTag("SHORT-NAME");
						}

						// Skips one unit more than the start tag did, then the closing marker in
						// either of its two forms.
						s.__Skip(12);
						if (s.__ReadUInt16Unsafe(0) == 62)
								{
							s.__Skip(1);
						}
						else
						{
							s.__SkipEndAngleBracket();
						}
					}
				}
				else throw new XmlScanException(Error.ExpectedStartTag, "SHORT-NAME", s.__GetErrPos());

				s.__PopContext();
				s.ScanToChar();

				s.__PushContext("SHORT-NAME-FRAGMENTS");
				s.__CheckBufferSize(22);

				// From here on every child is optional. When its start tag does not match, nothing
				// is thrown and the field stays null.
				if ((s.__ReadUInt16Unsafe(0) == 60 && s.__ReadUInt16Unsafe(2) == 83 && ((s.__ReadUInt64Unsafe(2) - 23081287397408851) | (s.__ReadUInt64Unsafe(10) - 18296208496590932) | (s.__ReadUInt64Unsafe(18) - 19703441647796301) | (s.__ReadUInt64Unsafe(26) - 21673878153658450) | (s.__ReadUInt64Unsafe(34) - 23362783849349189)) == 0) && s.__HasBufferCapacity(21))
				{
					s.__Skip(21);
					// This element's own fragments type parses the content, and its bValid result
					// controls the end-tag handling as for SHORT-NAME.
					obj.m_SHORT_NAME_FRAGMENTS = SUPERVISION_CHECKPOINTSHORT_NAME_FRAGMENTS.__FromXml(s, out bool bValid);
					if (bValid)
					{
						s.__CheckBufferSize(23);
						if ((s.__ReadUInt32Unsafe(0) - 3080252 | s.__ReadUInt64Unsafe(4) - 23081287397408851 | s.__ReadUInt64Unsafe(12) - 18296208496590932 | s.__ReadUInt64Unsafe(20) - 19703441647796301 | s.__ReadUInt64Unsafe(28) - 21673878153658450 | s.__ReadUInt64Unsafe(36) - 23362783849349189) != 0)
						{
							s.__UnexpectedStartTag("SHORT-NAME-FRAGMENTS");
						}

						s.__Skip(22);
						if (s.__ReadUInt16Unsafe(0) == 62)
								{
							s.__Skip(1);
						}
						else
						{
							s.__SkipEndAngleBracket();
						}
					}
				}

				s.__PopContext();
				s.ScanToChar();

				s.__PushContext("LONG-NAME");
				s.__CheckBufferSize(11);

				// LONG-NAME is matched with two wide reads and one short read. The short read at
				// offset 18 becomes offset 20 in the end-tag test.
				if ((s.__ReadUInt16Unsafe(0) == 60 && s.__ReadUInt16Unsafe(2) == 76 && ((s.__ReadUInt64Unsafe(2) - 19985058359083084) | (s.__ReadUInt64Unsafe(10) - 21673852384706605) | (s.__ReadUInt16Unsafe(18) - 69)) == 0) && s.__HasBufferCapacity(10))
				{
					s.__Skip(10);
					obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.__FromXml(s, out bool bValid);
					if (bValid)
					{
						s.__CheckBufferSize(12);
						if ((s.__ReadUInt32Unsafe(0) - 3080252 | s.__ReadUInt64Unsafe(4) - 19985058359083084 | s.__ReadUInt64Unsafe(12) - 21673852384706605 | (s.__ReadUInt16Unsafe(20) - 69)) != 0)
						{
							s.__UnexpectedStartTag("LONG-NAME");
						}

						s.__Skip(11);
						if (s.__ReadUInt16Unsafe(0) == 62)
								{
							s.__Skip(1);
						}
						else
						{
							s.__SkipEndAngleBracket();
						}
					}
				}

				s.__PopContext();
				s.ScanToChar();

				s.__PushContext("DESC");
				s.__CheckBufferSize(6);

				// DESC is short enough that one wide comparison after the two-unit test covers the
				// whole tag; its end-tag skip is 6.
				if ((s.__ReadUInt16Unsafe(0) == 60 && s.__ReadUInt16Unsafe(2) == 68 && (s.__ReadUInt64Unsafe(2) - 18859179926421572) == 0) && s.__HasBufferCapacity(5))
				{
					s.__Skip(5);
					obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.__FromXml(s, out bool bValid);
					if (bValid)
					{
						s.__CheckBufferSize(7);
						if ((s.__ReadUInt32Unsafe(0) - 3080252 | s.__ReadUInt64Unsafe(4) - 18859179926421572) != 0)
						{
							s.__UnexpectedStartTag("DESC");
						}

						s.__Skip(6);
						if (s.__ReadUInt16Unsafe(0) == 62)
								{
							s.__Skip(1);
						}
						else
						{
							s.__SkipEndAngleBracket();
						}
					}
				}

				s.__PopContext();
				s.ScanToChar();

				s.__PushContext("CATEGORY");
				s.__CheckBufferSize(10);

				// CATEGORY is parsed as CATEGORY_STRING, with a start skip of 9 and an end skip of
				// 10.
				if ((s.__ReadUInt16Unsafe(0) == 60 && s.__ReadUInt16Unsafe(2) == 67 && ((s.__ReadUInt64Unsafe(2) - 19422134174548035) | (s.__ReadUInt64Unsafe(10) - 25051625119744071)) == 0) && s.__HasBufferCapacity(9))
				{
					s.__Skip(9);
					obj.m_CATEGORY = CATEGORY_STRING.__FromXml(s, out bool bValid);
					if (bValid)
					{
						s.__CheckBufferSize(11);
						if ((s.__ReadUInt32Unsafe(0) - 3080252 | s.__ReadUInt64Unsafe(4) - 19422134174548035 | s.__ReadUInt64Unsafe(12) - 25051625119744071) != 0)
						{
							s.__UnexpectedStartTag("CATEGORY");
						}

						s.__Skip(10);
						if (s.__ReadUInt16Unsafe(0) == 62)
								{
							s.__Skip(1);
						}
						else
						{
							s.__SkipEndAngleBracket();
						}
					}
				}

				s.__PopContext();
				s.ScanToChar();

				s.__PushContext("ADMIN-DATA");
				s.__CheckBufferSize(12);

				// ADMIN-DATA uses the same start and end skips as SHORT-NAME, 11 and 12, because
				// the two tag names have equal length.
				if ((s.__ReadUInt16Unsafe(0) == 60 && s.__ReadUInt16Unsafe(2) == 65 && ((s.__ReadUInt64Unsafe(2) - 20548004016816193) | (s.__ReadUInt64Unsafe(10) - 18296165546917966) | (s.__ReadUInt32Unsafe(18) - 4259924)) == 0) && s.__HasBufferCapacity(11))
				{
					s.__Skip(11);
					obj.m_ADMIN_DATA = ADMIN_DATA.__FromXml(s, out bool bValid);
					if (bValid)
					{
						s.__CheckBufferSize(13);
						if ((s.__ReadUInt32Unsafe(0) - 3080252 | s.__ReadUInt64Unsafe(4) - 20548004016816193 | s.__ReadUInt64Unsafe(12) - 18296165546917966 | s.__ReadUInt32Unsafe(20) - 4259924) != 0)
						{
							s.__UnexpectedStartTag("ADMIN-DATA");
						}

						s.__Skip(12);
						if (s.__ReadUInt16Unsafe(0) == 62)
								{
							s.__Skip(1);
						}
						else
						{
							s.__SkipEndAngleBracket();
						}
					}
				}

				s.__PopContext();
				s.ScanToChar();

				s.__PushContext("INTRODUCTION");
				s.__CheckBufferSize(14);

				// INTRODUCTION is parsed through DOCUMENTATION_BLOCK, with a start skip of 13 and
				// an end skip of 14.
				if ((s.__ReadUInt16Unsafe(0) == 60 && s.__ReadUInt16Unsafe(2) == 73 && ((s.__ReadUInt64Unsafe(2) - 23081308872638537) | (s.__ReadUInt64Unsafe(10) - 18859188516290639) | (s.__ReadUInt64Unsafe(18) - 21955387490631764)) == 0) && s.__HasBufferCapacity(13))
				{
					s.__Skip(13);
					obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.__FromXml(s, out bool bValid);
					if (bValid)
					{
						s.__CheckBufferSize(15);
						if ((s.__ReadUInt32Unsafe(0) - 3080252 | s.__ReadUInt64Unsafe(4) - 23081308872638537 | s.__ReadUInt64Unsafe(12) - 18859188516290639 | s.__ReadUInt64Unsafe(20) - 21955387490631764) != 0)
						{
							s.__UnexpectedStartTag("INTRODUCTION");
						}

						s.__Skip(14);
						if (s.__ReadUInt16Unsafe(0) == 62)
								{
							s.__Skip(1);
						}
						else
						{
							s.__SkipEndAngleBracket();
						}
					}
				}

				s.__PopContext();
				s.ScanToChar();

				s.__PushContext("ANNOTATIONS");
				s.__CheckBufferSize(13);

				// ANNOTATIONS needs four comparison parts, ending with a single unit at offset 22,
				// which becomes offset 24 in the end-tag test.
				if ((s.__ReadUInt16Unsafe(0) == 60 && s.__ReadUInt16Unsafe(2) == 65 && ((s.__ReadUInt64Unsafe(2) - 22236858172702785) | (s.__ReadUInt64Unsafe(10) - 20548034081390676) | (s.__ReadUInt32Unsafe(18) - 5111887) | (s.__ReadUInt16Unsafe(22) - 83)) == 0) && s.__HasBufferCapacity(12))
				{
					s.__Skip(12);
					obj.m_ANNOTATIONS = ANNOTATIONS.__FromXml(s, out bool bValid);
					if (bValid)
					{
						s.__CheckBufferSize(14);
						if ((s.__ReadUInt32Unsafe(0) - 3080252 | s.__ReadUInt64Unsafe(4) - 22236858172702785 | s.__ReadUInt64Unsafe(12) - 20548034081390676 | s.__ReadUInt32Unsafe(20) - 5111887 | s.__ReadUInt16Unsafe(24) - 83) != 0)
						{
							s.__UnexpectedStartTag("ANNOTATIONS");
						}

						s.__Skip(13);
						if (s.__ReadUInt16Unsafe(0) == 62)
								{
							s.__Skip(1);
						}
						else
						{
							s.__SkipEndAngleBracket();
						}
					}
				}

				s.__PopContext();
				s.ScanToChar();

				s.__PushContext("CHECKPOINT-ID");
				s.__CheckBufferSize(15);

				// CHECKPOINT-ID and the two reference children are the members this class
				// declares; the steps above read the members written first by ToXml2.
				if ((s.__ReadUInt16Unsafe(0) == 60 && s.__ReadUInt16Unsafe(2) == 67 && ((s.__ReadUInt64Unsafe(2) - 18859119797076035) | (s.__ReadUInt64Unsafe(10) - 20548012607537227) | (s.__ReadUInt64Unsafe(18) - 20547866578911310) | (s.__ReadUInt16Unsafe(26) - 68)) == 0) && s.__HasBufferCapacity(14))
				{
					s.__Skip(14);
					obj.m_CHECKPOINT_ID = POSITIVE_INTEGER.__FromXml(s, out bool bValid);
					if (bValid)
					{
						s.__CheckBufferSize(16);
						if ((s.__ReadUInt32Unsafe(0) - 3080252 | s.__ReadUInt64Unsafe(4) - 18859119797076035 | s.__ReadUInt64Unsafe(12) - 20548012607537227 | s.__ReadUInt64Unsafe(20) - 20547866578911310 | (s.__ReadUInt16Unsafe(28) - 68)) != 0)
						{
							s.__UnexpectedStartTag("CHECKPOINT-ID");
						}

						s.__Skip(15);
						if (s.__ReadUInt16Unsafe(0) == 62)
								{
							s.__Skip(1);
						}
						else
						{
							s.__SkipEndAngleBracket();
						}
					}
				}

				s.__PopContext();
				s.ScanToChar();

				s.__PushContext("PHM-CHECKPOINT-IREF");
				s.__CheckBufferSize(21);

				// This is the longest start-tag match in the method, a skip of 20 for a
				// 19-character name.
				if ((s.__ReadUInt16Unsafe(0) == 60 && s.__ReadUInt16Unsafe(2) == 80 && ((s.__ReadUInt64Unsafe(2) - 12666704669179984) | (s.__ReadUInt64Unsafe(10) - 18859119797076035) | (s.__ReadUInt64Unsafe(18) - 20548012607537227) | (s.__ReadUInt64Unsafe(26) - 20547866578911310) | (s.__ReadUInt32Unsafe(34) - 4522066) | (s.__ReadUInt16Unsafe(38) - 70)) == 0) && s.__HasBufferCapacity(20))
				{
					s.__Skip(20);
					obj.m_PHM_CHECKPOINT_IREF = PHM_CHECKPOINT_IN_EXECUTABLE_INSTANCE_REF.__FromXml(s, out bool bValid);
					if (bValid)
					{
						s.__CheckBufferSize(22);
						if ((s.__ReadUInt32Unsafe(0) - 3080252 | s.__ReadUInt64Unsafe(4) - 12666704669179984 | s.__ReadUInt64Unsafe(12) - 18859119797076035 | s.__ReadUInt64Unsafe(20) - 20548012607537227 | s.__ReadUInt64Unsafe(28) - 20547866578911310 | s.__ReadUInt32Unsafe(36) - 4522066 | s.__ReadUInt16Unsafe(40) - 70) != 0)
						{
							s.__UnexpectedStartTag("PHM-CHECKPOINT-IREF");
						}

						s.__Skip(21);
						if (s.__ReadUInt16Unsafe(0) == 62)
								{
							s.__Skip(1);
						}
						else
						{
							s.__SkipEndAngleBracket();
						}
					}
				}

				s.__PopContext();
				s.ScanToChar();

				s.__PushContext("PROCESS-REF");
				s.__CheckBufferSize(13);

				// PROCESS-REF is the final child. Anything after it is left for the caller.
				if ((s.__ReadUInt16Unsafe(0) == 60 && s.__ReadUInt16Unsafe(2) == 80 && ((s.__ReadUInt64Unsafe(2) - 18859162747404368) | (s.__ReadUInt64Unsafe(10) - 12666730439704645) | (s.__ReadUInt32Unsafe(18) - 4522066) | (s.__ReadUInt16Unsafe(22) - 70)) == 0) && s.__HasBufferCapacity(12))
				{
					s.__Skip(12);
					obj.m_PROCESS_REF = SUPERVISION_CHECKPOINTPROCESS_REF.__FromXml(s, out bool bValid);
					if (bValid)
					{
						s.__CheckBufferSize(14);
						if ((s.__ReadUInt32Unsafe(0) - 3080252 | s.__ReadUInt64Unsafe(4) - 18859162747404368 | s.__ReadUInt64Unsafe(12) - 12666730439704645 | s.__ReadUInt32Unsafe(20) - 4522066 | s.__ReadUInt16Unsafe(24) - 70) != 0)
						{
							s.__UnexpectedStartTag("PROCESS-REF");
						}

						s.__Skip(13);
						if (s.__ReadUInt16Unsafe(0) == 62)
								{
							s.__Skip(1);
						}
						else
						{
							s.__SkipEndAngleBracket();
						}
					}
				}

				s.__PopContext();
				// Moves to the next character without consuming anything more, so this element's
				// own end tag stays in place.
				s.ScanToChar();
			}

			else
			{
				// The start tag was closed in the form that yields no children, so the method only
				// moves to the next character.
				s.ScanToChar();

			}

			// Fields for children that were not found stay null, and ToXml2 then leaves those
			// elements out.
			return obj;
		}
	}
}
