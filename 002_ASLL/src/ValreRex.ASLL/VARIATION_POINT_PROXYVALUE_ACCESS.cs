/*
 * Writes and reads an element whose content is at most one of thirteen alternative child elements,
 * kept in m_Choice. On output, ToXml calls WriteXml, which writes the start tag, picks the child
 * writer by testing the runtime type of m_Choice, and closes with the end tag. On input, FromXml
 * wraps the string in an XmlFragment with the root name "VALUE-ACCESS" and calls ScanXml. ScanXml
 * tries the alternatives in a fixed order, matching each start tag byte by byte, handing the body
 * to that child's ScanXml and then checking the end tag. All parsing state lives in the shared
 * scanner: its Pos, its TagEnd depth and its TagNames slots. ScanXml expects Pos to sit just past
 * the element name.
 */
using XmlFragment = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_VARIATION_POINT_PROXYVALUE_ACCESS;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using static RuntimeSupport;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class VARIATION_POINT_PROXYVALUE_ACCESS
	{
		/// <summary>
		/// Holds the one alternative child, or null when the element has no content. ScanXml
		/// assigns it; WriteXml reads it.
		/// </summary>
		protected ARObjectBase m_Choice;
		/// <summary>
		/// Has no checks of its own. Any ARObjectBase can be stored here, but WriteXml emits a
		/// child only for the thirteen types it tests for.
		/// </summary>
		public ARObjectBase Choice
		{
			get
			{
				return m_Choice;
			}
			set
			{
				m_Choice = value;
			}
		}
		/// <summary>
		/// Public entry for writing. It writes the element and then a line break, so consecutive
		/// elements end up on separate lines.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			// Runs before any output is produced, so nothing reaches sbXml if this call throws.
			RuntimeGuard.Check();
			WriteXml(sbXml, sTag);
			// The line break follows the end tag that WriteXml writes last.
			sbXml.Append('\r', '\n');
		}
		/// <summary>
		/// Writes the start tag on its own line, then at most one child for each type test that
		/// matches, then the end tag through WriteEndTag. If m_Choice is null, or is none of the
		/// listed types, only the start and end tags are written. For example, a LIMIT choice with
		/// sTag "X" writes "&lt;X&gt;", a line break, whatever LIMIT.ToXml produces, and then the
		/// end tag.
		/// </summary>
		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves at least the tag length plus five characters, which covers the start-tag
			// line written by the next three Append calls. With an 11-character tag the request is
			// 16.
			int capacity = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)capacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			// Each alternative uses the same pattern. An `as` cast gives null when the type does
			// not match, so only a matching alternative writes anything. The element name is
			// passed twice to the child's ToXml.
			BOOLEAN_VALUE_VARIATION_POINT booleanValue = m_Choice as BOOLEAN_VALUE_VARIATION_POINT;
			if (booleanValue != null)
			{
				booleanValue.ToXml(sbXml, "BOOLEAN-VALUE-VARIATION-POINT", "BOOLEAN-VALUE-VARIATION-POINT");
			}
			// Same pattern for the debounce-behavior alternative. The child writes its own element
			// using the name it is given.
			DIAGNOSTIC_DEBOUNCE_BEHAVIOR_ENUM_VALUE_VARIATION_POINT debounceBehavior = m_Choice as DIAGNOSTIC_DEBOUNCE_BEHAVIOR_ENUM_VALUE_VARIATION_POINT;
			if (debounceBehavior != null)
			{
				debounceBehavior.ToXml(sbXml, "DIAGNOSTIC-DEBOUNCE-BEHAVIOR-ENUM-VALUE-VARIATION-POINT", "DIAGNOSTIC-DEBOUNCE-BEHAVIOR-ENUM-VALUE-VARIATION-POINT");
			}
			DIAGNOSTIC_INDICATOR_TYPE_ENUM_VALUE_VARIATION_POINT indicatorType = m_Choice as DIAGNOSTIC_INDICATOR_TYPE_ENUM_VALUE_VARIATION_POINT;
			if (indicatorType != null)
			{
				indicatorType.ToXml(sbXml, "DIAGNOSTIC-INDICATOR-TYPE-ENUM-VALUE-VARIATION-POINT", "DIAGNOSTIC-INDICATOR-TYPE-ENUM-VALUE-VARIATION-POINT");
			}
			DIAGNOSTIC_TEST_RESULT_UPDATE_ENUM_VALUE_VARIATION_POINT testResultUpdate = m_Choice as DIAGNOSTIC_TEST_RESULT_UPDATE_ENUM_VALUE_VARIATION_POINT;
			if (testResultUpdate != null)
			{
				testResultUpdate.ToXml(sbXml, "DIAGNOSTIC-TEST-RESULT-UPDATE-ENUM-VALUE-VARIATION-POINT", "DIAGNOSTIC-TEST-RESULT-UPDATE-ENUM-VALUE-VARIATION-POINT");
			}
			DIAGNOSTIC_WWH_OBD_DTC_CLASS_ENUM_VALUE_VARIATION_POINT wwhObdDtcClass = m_Choice as DIAGNOSTIC_WWH_OBD_DTC_CLASS_ENUM_VALUE_VARIATION_POINT;
			if (wwhObdDtcClass != null)
			{
				wwhObdDtcClass.ToXml(sbXml, "DIAGNOSTIC-WWH-OBD-DTC-CLASS-ENUM-VALUE-VARIATION-POINT", "DIAGNOSTIC-WWH-OBD-DTC-CLASS-ENUM-VALUE-VARIATION-POINT");
			}
			FLOAT_VALUE_VARIATION_POINT floatValue = m_Choice as FLOAT_VALUE_VARIATION_POINT;
			if (floatValue != null)
			{
				floatValue.ToXml(sbXml, "FLOAT-VALUE-VARIATION-POINT", "FLOAT-VALUE-VARIATION-POINT");
			}
			INTEGER_VALUE_VARIATION_POINT integerValue = m_Choice as INTEGER_VALUE_VARIATION_POINT;
			if (integerValue != null)
			{
				integerValue.ToXml(sbXml, "INTEGER-VALUE-VARIATION-POINT", "INTEGER-VALUE-VARIATION-POINT");
			}
			// The LIMIT alternative is passed the short name "LIMIT" for both arguments, unlike
			// the longer variation-point names.
			LIMIT limit = m_Choice as LIMIT;
			if (limit != null)
			{
				limit.ToXml(sbXml, "LIMIT", "LIMIT");
			}
			NAME_TOKEN_VALUE_VARIATION_POINT nameToken = m_Choice as NAME_TOKEN_VALUE_VARIATION_POINT;
			if (nameToken != null)
			{
				nameToken.ToXml(sbXml, "NAME-TOKEN-VALUE-VARIATION-POINT", "NAME-TOKEN-VALUE-VARIATION-POINT");
			}
			NUMERICAL_VALUE_VARIATION_POINT numericalValue = m_Choice as NUMERICAL_VALUE_VARIATION_POINT;
			if (numericalValue != null)
			{
				numericalValue.ToXml(sbXml, "NUMERICAL-VALUE-VARIATION-POINT", "NUMERICAL-VALUE-VARIATION-POINT");
			}
			POSITIVE_INTEGER_VALUE_VARIATION_POINT positiveInteger = m_Choice as POSITIVE_INTEGER_VALUE_VARIATION_POINT;
			if (positiveInteger != null)
			{
				positiveInteger.ToXml(sbXml, "POSITIVE-INTEGER-VALUE-VARIATION-POINT", "POSITIVE-INTEGER-VALUE-VARIATION-POINT");
			}
			TIME_VALUE_VALUE_VARIATION_POINT timeValue = m_Choice as TIME_VALUE_VALUE_VARIATION_POINT;
			if (timeValue != null)
			{
				timeValue.ToXml(sbXml, "TIME-VALUE-VALUE-VARIATION-POINT", "TIME-VALUE-VALUE-VARIATION-POINT");
			}
			UNLIMITED_INTEGER_VALUE_VARIATION_POINT unlimitedInteger = m_Choice as UNLIMITED_INTEGER_VALUE_VARIATION_POINT;
			if (unlimitedInteger != null)
			{
				unlimitedInteger.ToXml(sbXml, "UNLIMITED-INTEGER-VALUE-VARIATION-POINT", "UNLIMITED-INTEGER-VALUE-VARIATION-POINT");
			}
			// Closes the element with the same sTag that opened it. The trailing line break is
			// added only by ToXml, not here.
			sbXml.WriteEndTag(sTag);
		}
		/// <summary>
		/// Parses a standalone string. It creates a scanner over sXml and parses from the scanner's
		/// starting position.
		/// </summary>
		public static VARIATION_POINT_PROXYVALUE_ACCESS FromXml(string sXml)
		{
			RuntimeGuard.Check();
			// The using block disposes the scanner when parsing finishes, even if ScanXml throws.
			using (XmlFragment xmlFragment = new XmlFragment(sXml, "VALUE-ACCESS", false))
			{
				// The end-tag flag is not needed at this level, so it is discarded.
				return ScanXml(xmlFragment, out var _);
			}
		}
		/// <summary>
		/// Parses the body of this element. Pos must point just past the element name on entry.
		/// bScanEndTag reports whether the element has a separate body and end tag: it is true when
		/// the start tag closes directly, and otherwise comes from ScanAttributes. The method
		/// returns a new instance whose m_Choice holds the single alternative found, or null.
		/// </summary>
		internal static unsafe VARIATION_POINT_PROXYVALUE_ACCESS ScanXml(XmlFragment pScn, out bool bScanEndTag)
		{
			// A fresh object is created on every call, so nothing carries over between parses.
			VARIATION_POINT_PROXYVALUE_ACCESS result = new VARIATION_POINT_PROXYVALUE_ACCESS();
			// Stays true for the fast path below, where the start tag closes at once with no
			// attributes.
			bScanEndTag = true;
			// A single-byte check at the current position. On a match the start tag ends here and
			// the scanner steps over that one byte; otherwise ScanAttributes parses the remainder
			// of the start tag.
			if (pScn.pBufferBrief[pScn.Pos] == 62u)
			{
				pScn.Pos++;
			}
			else
			{
				// A false result skips every child branch and goes straight to the final Scan in
				// the else branch, leaving m_Choice null.
				bScanEndTag = pScn.ScanAttributes();
			}
			// Children are looked for only when the element has a body.
			if (bScanEndTag)
			{
				// Moves the scanner forward to the next markup before the byte comparisons start.
				pScn.Scan();
				// Stays null until a branch matches. A non-null value at the start of any later
				// branch means an earlier alternative has already been read.
				ARObjectBase choice = null;
				// Pushes one depth level for the child. Each later branch pops and pushes again,
				// so the slot is reused, and the decrement at the end restores the caller's depth.
				pScn.TagEnd++;
				// Records the name of the alternative being tried in the current depth slot before
				// its start tag is matched.
				pScn.TagNames[pScn.TagEnd] = "BOOLEAN-VALUE-VARIATION-POINT";
				// Called before each start-tag comparison with one more than that branch's advance
				// count; here 31 against an advance of 30.
				pScn.FillNextSignature(31);
				// Checks two single bytes first, then a run of overlapping 8-byte reads. Each read
				// is subtracted from its own constant and all the differences are OR-ed together,
				// so the whole expression is zero only when every window matches exactly.
				// IsNextSignature(30) must also return true before the branch is taken.
				if (pScn.pBufferBrief[pScn.Pos] == 60 && pScn.pBufferBrief[pScn.Pos + 1] == 66 && ((*(long*)(pScn.pBufferBrief + pScn.Pos + 1) - 21392437537603650L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 5) - 12666708963688517L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 9) - 23925699442180182L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 13) - 18296242856329285L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 17) - 23644177221353554L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 21) - 12666708964606025L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 25) - 21955361721221200L) | (pScn.pBufferBrief[pScn.Pos + 29] - 84)) == 0L && pScn.IsNextSignature(30u))
				{
					// The 30-byte advance is one more than the 29-character name
					// "BOOLEAN-VALUE-VARIATION-POINT". This leaves Pos just past the name, which
					// is the position the child's ScanXml expects.
					pScn.Pos += 30u;
					// This is the first branch, so choice is still null here; the same check in
					// later branches is the one that can throw.
					if (choice != null)
					{
						throw new XmlScanException(Error.Internal, "BOOLEAN-VALUE-VARIATION-POINT", pScn.endTagValid);
					}
					// The child parses its own attributes and body and reports whether it has a
					// separate end tag.
					choice = BOOLEAN_VALUE_VARIATION_POINT.ScanXml(pScn, out var bChildEndTag);
					// When the child had no separate end tag, no end tag is looked for and parsing
					// moves on to the next branch.
					if (bChildEndTag)
					{
						// Requests one byte more than the 31-byte end-tag match that follows.
						pScn.FillNextSignature(32);
						// Compares the end tag with a 4-byte read at Pos followed by overlapping
						// 8-byte reads from Pos+2. A non-zero OR means at least one window differs
						// from the expected end tag of this alternative.
						if (((*(uint*)(pScn.pBufferBrief + pScn.Pos) - 3080252u) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 2) - 21392437537603650L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 6) - 12666708963688517L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 10) - 23925699442180182L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 14) - 18296242856329285L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 18) - 23644177221353554L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 22) - 12666708964606025L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 26) - 21955361721221200L) | (pScn.pBufferBrief[pScn.Pos + 30] - 84)) != 0L)
						{
							// Reports the name of the end tag that was expected.
							pScn.ExpectingErrorEndTag("BOOLEAN-VALUE-VARIATION-POINT");
						}
						// 31 is two more than the 29-character name. It steps over the whole
						// matched end tag up to the closing byte.
						pScn.Pos += 31u;
						// Same single-byte check as at the start: on a match the tag closes at
						// once; otherwise ScanTagClose handles whatever comes before the close.
						if (pScn.pBufferBrief[pScn.Pos] == 62u)
						{
							pScn.Pos++;
						}
						else
						{
							pScn.ScanTagClose();
						}
					}
				}
				// The decrement and the increment that follows cancel out. Depth stays one below
				// the caller's, and the next name overwrites the same TagNames slot.
				pScn.TagEnd--;
				pScn.TagEnd++;
				pScn.TagNames[pScn.TagEnd] = "DIAGNOSTIC-DEBOUNCE-BEHAVIOR-ENUM-VALUE-VARIATION-POINT";
				pScn.FillNextSignature(57);
				// The same wide comparison, for a 55-character name. The start-tag match is 56
				// bytes, one more than the name, and the end-tag match further down is 57 bytes.
				if (pScn.pBufferBrief[pScn.Pos] == 60 && pScn.pBufferBrief[pScn.Pos + 1] == 68 && ((*(long*)(pScn.pBufferBrief + pScn.Pos + 1) - 19985002524115012L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 5) - 23644254531158094L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 9) - 19140491694243913L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 13) - 23925712327147589L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 17) - 12666670309113934L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 21) - 18296182728360002L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 25) - 23081287397474390L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 29) - 23925708032376877L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 33) - 18296242856329293L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 37) - 12666670310293580L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 41) - 20548025491456086L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 45) - 22236836698259521L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 49) - 22236866760474702L) | (*(uint*)(pScn.pBufferBrief + pScn.Pos + 53) - 5111881u) | (pScn.pBufferBrief[pScn.Pos + 55] - 84)) == 0L && pScn.IsNextSignature(56u))
				{
					pScn.Pos += 56u;
					// Throws Error.Internal if an earlier branch in this sequence has already set
					// choice, so a second alternative is rejected instead of replacing the first.
					if (choice != null)
					{
						throw new XmlScanException(Error.Internal, "DIAGNOSTIC-DEBOUNCE-BEHAVIOR-ENUM-VALUE-VARIATION-POINT", pScn.endTagValid);
					}
					// Only the child's ScanXml is called here; its result replaces the null in
					// choice.
					choice = DIAGNOSTIC_DEBOUNCE_BEHAVIOR_ENUM_VALUE_VARIATION_POINT.ScanXml(pScn, out var bChildEndTag);
					if (bChildEndTag)
					{
						pScn.FillNextSignature(58);
						// End-tag check over 57 bytes, the 55-character name plus two.
						if (((*(uint*)(pScn.pBufferBrief + pScn.Pos) - 3080252u) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 2) - 19985002524115012L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 6) - 23644254531158094L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 10) - 19140491694243913L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 14) - 23925712327147589L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 18) - 12666670309113934L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 22) - 18296182728360002L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 26) - 23081287397474390L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 30) - 23925708032376877L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 34) - 18296242856329293L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 38) - 12666670310293580L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 42) - 20548025491456086L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 46) - 22236836698259521L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 50) - 22236866760474702L) | (*(uint*)(pScn.pBufferBrief + pScn.Pos + 54) - 5111881u) | (pScn.pBufferBrief[pScn.Pos + 56] - 84)) != 0L)
						{
							pScn.ExpectingErrorEndTag("DIAGNOSTIC-DEBOUNCE-BEHAVIOR-ENUM-VALUE-VARIATION-POINT");
						}
						pScn.Pos += 57u;
						if (pScn.pBufferBrief[pScn.Pos] == 62u)
						{
							pScn.Pos++;
						}
						else
						{
							pScn.ScanTagClose();
						}
					}
				}
				pScn.TagEnd--;
				pScn.TagEnd++;
				pScn.TagNames[pScn.TagEnd] = "DIAGNOSTIC-INDICATOR-TYPE-ENUM-VALUE-VARIATION-POINT";
				pScn.FillNextSignature(54);
				// The branch for the 52-character indicator-type name. The start tag advances 53
				// bytes, and the end tag checked further down advances 54.
				if (pScn.pBufferBrief[pScn.Pos] == 60 && pScn.pBufferBrief[pScn.Pos + 1] == 68 && ((*(long*)(pScn.pBufferBrief + pScn.Pos + 1) - 19985002524115012L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 5) - 23644254531158094L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 9) - 20547866577797193L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 13) - 18859136976683086L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 17) - 23081287398195265L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 21) - 22518380394446893L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 25) - 21955344539123781L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 29) - 24207041275691093L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 33) - 19422138470236225L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 37) - 23081227268784173L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 41) - 20548034081390665L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 45) - 22518191415492687L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 49) - 23644233055928399L)) == 0L && pScn.IsNextSignature(53u))
				{
					pScn.Pos += 53u;
					// Same rejection of a second alternative, reported with this branch's name.
					if (choice != null)
					{
						throw new XmlScanException(Error.Internal, "DIAGNOSTIC-INDICATOR-TYPE-ENUM-VALUE-VARIATION-POINT", pScn.endTagValid);
					}
					choice = DIAGNOSTIC_INDICATOR_TYPE_ENUM_VALUE_VARIATION_POINT.ScanXml(pScn, out var bChildEndTag);
					if (bChildEndTag)
					{
						pScn.FillNextSignature(55);
						// End-tag comparison for the indicator-type alternative. Its last window
						// is a full 8-byte read, with no trailing single-byte term.
						if (((*(uint*)(pScn.pBufferBrief + pScn.Pos) - 3080252u) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 2) - 19985002524115012L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 6) - 23644254531158094L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 10) - 20547866577797193L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 14) - 18859136976683086L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 18) - 23081287398195265L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 22) - 22518380394446893L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 26) - 21955344539123781L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 30) - 24207041275691093L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 34) - 19422138470236225L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 38) - 23081227268784173L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 42) - 20548034081390665L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 46) - 22518191415492687L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 50) - 23644233055928399L)) != 0L)
						{
							pScn.ExpectingErrorEndTag("DIAGNOSTIC-INDICATOR-TYPE-ENUM-VALUE-VARIATION-POINT");
						}
						pScn.Pos += 54u;
						if (pScn.pBufferBrief[pScn.Pos] == 62u)
						{
							pScn.Pos++;
						}
						else
						{
							pScn.ScanTagClose();
						}
					}
				}
				pScn.TagEnd--;
				pScn.TagEnd++;
				pScn.TagNames[pScn.TagEnd] = "DIAGNOSTIC-TEST-RESULT-UPDATE-ENUM-VALUE-VARIATION-POINT";
				pScn.FillNextSignature(58);
				// The 56-character test-result-update name gives a 57-byte start match and a
				// 58-byte end match.
				if (pScn.pBufferBrief[pScn.Pos] == 60 && pScn.pBufferBrief[pScn.Pos + 1] == 68 && ((*(long*)(pScn.pBufferBrief + pScn.Pos + 1) - 19985002524115012L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 5) - 23644254531158094L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 9) - 23644091321614409L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 13) - 12666734734671941L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 17) - 23925729507213394L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 21) - 23925566299439180L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 25) - 23644177221025872L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 29) - 21955344539123781L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 33) - 24207041275691093L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 37) - 19422138470236225L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 41) - 23081227268784173L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 45) - 20548034081390665L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 49) - 22518191415492687L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 53) - 23644233055928399L)) == 0L && pScn.IsNextSignature(57u))
				{
					pScn.Pos += 57u;
					// A second alternative found after any earlier one throws here before its body
					// is scanned.
					if (choice != null)
					{
						throw new XmlScanException(Error.Internal, "DIAGNOSTIC-TEST-RESULT-UPDATE-ENUM-VALUE-VARIATION-POINT", pScn.endTagValid);
					}
					choice = DIAGNOSTIC_TEST_RESULT_UPDATE_ENUM_VALUE_VARIATION_POINT.ScanXml(pScn, out var bChildEndTag);
					if (bChildEndTag)
					{
						pScn.FillNextSignature(59);
						// Any differing window makes the OR non-zero and reports the expected end
						// tag.
						if (((*(uint*)(pScn.pBufferBrief + pScn.Pos) - 3080252u) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 2) - 19985002524115012L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 6) - 23644254531158094L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 10) - 23644091321614409L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 14) - 12666734734671941L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 18) - 23925729507213394L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 22) - 23925566299439180L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 26) - 23644177221025872L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 30) - 21955344539123781L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 34) - 24207041275691093L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 38) - 19422138470236225L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 42) - 23081227268784173L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 46) - 20548034081390665L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 50) - 22518191415492687L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 54) - 23644233055928399L)) != 0L)
						{
							pScn.ExpectingErrorEndTag("DIAGNOSTIC-TEST-RESULT-UPDATE-ENUM-VALUE-VARIATION-POINT");
						}
						pScn.Pos += 58u;
						if (pScn.pBufferBrief[pScn.Pos] == 62u)
						{
							pScn.Pos++;
						}
						else
						{
							pScn.ScanTagClose();
						}
					}
				}
				pScn.TagEnd--;
				pScn.TagEnd++;
				pScn.TagNames[pScn.TagEnd] = "DIAGNOSTIC-WWH-OBD-DTC-CLASS-ENUM-VALUE-VARIATION-POINT";
				pScn.FillNextSignature(57);
				// The 55-character name gives a 56-byte start match and, further down, a 57-byte
				// end match.
				if (pScn.pBufferBrief[pScn.Pos] == 60 && pScn.pBufferBrief[pScn.Pos + 1] == 68 && ((*(long*)(pScn.pBufferBrief + pScn.Pos + 1) - 19985002524115012L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 5) - 23644254531158094L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 9) - 24488516251746377L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 13) - 22236716438388823L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 17) - 19140491694309442L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 21) - 18859016717533268L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 25) - 23362779553529932L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 29) - 23925708032376877L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 33) - 18296242856329293L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 37) - 12666670310293580L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 41) - 20548025491456086L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 45) - 22236836698259521L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 49) - 22236866760474702L) | (*(uint*)(pScn.pBufferBrief + pScn.Pos + 53) - 5111881u) | (pScn.pBufferBrief[pScn.Pos + 55] - 84)) == 0L && pScn.IsNextSignature(56u))
				{
					pScn.Pos += 56u;
					// Throws if any of the four branches before this one has already filled
					// choice.
					if (choice != null)
					{
						throw new XmlScanException(Error.Internal, "DIAGNOSTIC-WWH-OBD-DTC-CLASS-ENUM-VALUE-VARIATION-POINT", pScn.endTagValid);
					}
					choice = DIAGNOSTIC_WWH_OBD_DTC_CLASS_ENUM_VALUE_VARIATION_POINT.ScanXml(pScn, out var bChildEndTag);
					if (bChildEndTag)
					{
						pScn.FillNextSignature(58);
						// End-tag comparison for the alternative just parsed. It ends with a
						// 4-byte read and a single byte, as the start-tag check did.
						if (((*(uint*)(pScn.pBufferBrief + pScn.Pos) - 3080252u) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 2) - 19985002524115012L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 6) - 23644254531158094L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 10) - 24488516251746377L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 14) - 22236716438388823L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 18) - 19140491694309442L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 22) - 18859016717533268L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 26) - 23362779553529932L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 30) - 23925708032376877L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 34) - 18296242856329293L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 38) - 12666670310293580L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 42) - 20548025491456086L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 46) - 22236836698259521L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 50) - 22236866760474702L) | (*(uint*)(pScn.pBufferBrief + pScn.Pos + 54) - 5111881u) | (pScn.pBufferBrief[pScn.Pos + 56] - 84)) != 0L)
						{
							pScn.ExpectingErrorEndTag("DIAGNOSTIC-WWH-OBD-DTC-CLASS-ENUM-VALUE-VARIATION-POINT");
						}
						pScn.Pos += 57u;
						if (pScn.pBufferBrief[pScn.Pos] == 62u)
						{
							pScn.Pos++;
						}
						else
						{
							pScn.ScanTagClose();
						}
					}
				}
				pScn.TagEnd--;
				pScn.TagEnd++;
				pScn.TagNames[pScn.TagEnd] = "FLOAT-VALUE-VARIATION-POINT";
				pScn.FillNextSignature(29);
				// "FLOAT-VALUE-VARIATION-POINT" has 27 characters, so the start tag advances 28
				// bytes and the end tag 29.
				if (pScn.pBufferBrief[pScn.Pos] == 60 && pScn.pBufferBrief[pScn.Pos + 1] == 70 && ((*(long*)(pScn.pBufferBrief + pScn.Pos + 1) - 18296212793589830L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 5) - 18296242856329300L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 9) - 12666670310293580L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 13) - 20548025491456086L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 17) - 22236836698259521L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 21) - 22236866760474702L) | (*(uint*)(pScn.pBufferBrief + pScn.Pos + 25) - 5111881u) | (pScn.pBufferBrief[pScn.Pos + 27] - 84)) == 0L && pScn.IsNextSignature(28u))
				{
					pScn.Pos += 28u;
					if (choice != null)
					{
						throw new XmlScanException(Error.Internal, "FLOAT-VALUE-VARIATION-POINT", pScn.endTagValid);
					}
					// The float alternative parses its own body through its ScanXml; this method
					// only frames it with start-tag and end-tag matching.
					choice = FLOAT_VALUE_VARIATION_POINT.ScanXml(pScn, out var bChildEndTag);
					if (bChildEndTag)
					{
						pScn.FillNextSignature(30);
						// Mismatch here reports the float end tag. Pos still advances by 29
						// afterwards.
						if (((*(uint*)(pScn.pBufferBrief + pScn.Pos) - 3080252u) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 2) - 18296212793589830L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 6) - 18296242856329300L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 10) - 12666670310293580L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 14) - 20548025491456086L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 18) - 22236836698259521L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 22) - 22236866760474702L) | (*(uint*)(pScn.pBufferBrief + pScn.Pos + 26) - 5111881u) | (pScn.pBufferBrief[pScn.Pos + 28] - 84)) != 0L)
						{
							pScn.ExpectingErrorEndTag("FLOAT-VALUE-VARIATION-POINT");
						}
						pScn.Pos += 29u;
						if (pScn.pBufferBrief[pScn.Pos] == 62u)
						{
							pScn.Pos++;
						}
						else
						{
							pScn.ScanTagClose();
						}
					}
				}
				pScn.TagEnd--;
				pScn.TagEnd++;
				pScn.TagNames[pScn.TagEnd] = "INTEGER-VALUE-VARIATION-POINT";
				pScn.FillNextSignature(31);
				// "INTEGER-VALUE-VARIATION-POINT" has 29 characters: start advance 30, end advance
				// 31, the same lengths as the boolean branch.
				if (pScn.pBufferBrief[pScn.Pos] == 60 && pScn.pBufferBrief[pScn.Pos + 1] == 73 && ((*(long*)(pScn.pBufferBrief + pScn.Pos + 1) - 19422134175400009L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 5) - 12666726143819847L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 9) - 23925699442180182L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 13) - 18296242856329285L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 17) - 23644177221353554L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 21) - 12666708964606025L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 25) - 21955361721221200L) | (pScn.pBufferBrief[pScn.Pos + 29] - 84)) == 0L && pScn.IsNextSignature(30u))
				{
					pScn.Pos += 30u;
					if (choice != null)
					{
						throw new XmlScanException(Error.Internal, "INTEGER-VALUE-VARIATION-POINT", pScn.endTagValid);
					}
					choice = INTEGER_VALUE_VARIATION_POINT.ScanXml(pScn, out var bChildEndTag);
					if (bChildEndTag)
					{
						pScn.FillNextSignature(32);
						// End-tag check for the integer alternative, over 31 bytes.
						if (((*(uint*)(pScn.pBufferBrief + pScn.Pos) - 3080252u) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 2) - 19422134175400009L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 6) - 12666726143819847L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 10) - 23925699442180182L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 14) - 18296242856329285L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 18) - 23644177221353554L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 22) - 12666708964606025L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 26) - 21955361721221200L) | (pScn.pBufferBrief[pScn.Pos + 30] - 84)) != 0L)
						{
							pScn.ExpectingErrorEndTag("INTEGER-VALUE-VARIATION-POINT");
						}
						pScn.Pos += 31u;
						if (pScn.pBufferBrief[pScn.Pos] == 62u)
						{
							pScn.Pos++;
						}
						else
						{
							pScn.ScanTagClose();
						}
					}
				}
				pScn.TagEnd--;
				pScn.TagEnd++;
				pScn.TagNames[pScn.TagEnd] = "LIMIT";
				pScn.FillNextSignature(7);
				// The shortest branch. Besides the two single-byte checks it needs one 8-byte read
				// and one byte. "LIMIT" has 5 characters, so the start advance is 6 and the end
				// advance 7.
				if (pScn.pBufferBrief[pScn.Pos] == 60 && pScn.pBufferBrief[pScn.Pos + 1] == 76 && ((*(long*)(pScn.pBufferBrief + pScn.Pos + 1) - 20548004017143884L) | (pScn.pBufferBrief[pScn.Pos + 5] - 84)) == 0L && pScn.IsNextSignature(6u))
				{
					pScn.Pos += 6u;
					if (choice != null)
					{
						throw new XmlScanException(Error.Internal, "LIMIT", pScn.endTagValid);
					}
					// LIMIT is the only alternative without the variation-point naming, but it is
					// parsed in the same way as the rest.
					choice = LIMIT.ScanXml(pScn, out var bChildEndTag);
					if (bChildEndTag)
					{
						pScn.FillNextSignature(8);
						// The 7-byte end match is the five characters of "LIMIT" plus two.
						if (((*(uint*)(pScn.pBufferBrief + pScn.Pos) - 3080252u) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 2) - 20548004017143884L) | (pScn.pBufferBrief[pScn.Pos + 6] - 84)) != 0L)
						{
							pScn.ExpectingErrorEndTag("LIMIT");
						}
						pScn.Pos += 7u;
						if (pScn.pBufferBrief[pScn.Pos] == 62u)
						{
							pScn.Pos++;
						}
						else
						{
							pScn.ScanTagClose();
						}
					}
				}
				pScn.TagEnd--;
				pScn.TagEnd++;
				pScn.TagNames[pScn.TagEnd] = "NAME-TOKEN-VALUE-VARIATION-POINT";
				pScn.FillNextSignature(34);
				// The 32-character name-token name: start advance 33, end advance 34.
				if (pScn.pBufferBrief[pScn.Pos] == 60 && pScn.pBufferBrief[pScn.Pos + 1] == 78 && ((*(long*)(pScn.pBufferBrief + pScn.Pos + 1) - 19422104109776974L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 5) - 21110962561220653L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 9) - 24207041275756613L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 13) - 19422138470236225L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 17) - 23081227268784173L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 21) - 20548034081390665L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 25) - 22518191415492687L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 29) - 23644233055928399L)) == 0L && pScn.IsNextSignature(33u))
				{
					pScn.Pos += 33u;
					if (choice != null)
					{
						throw new XmlScanException(Error.Internal, "NAME-TOKEN-VALUE-VARIATION-POINT", pScn.endTagValid);
					}
					choice = NAME_TOKEN_VALUE_VARIATION_POINT.ScanXml(pScn, out var bChildEndTag);
					if (bChildEndTag)
					{
						pScn.FillNextSignature(35);
						// Checks the name-token end tag before stepping over it.
						if (((*(uint*)(pScn.pBufferBrief + pScn.Pos) - 3080252u) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 2) - 19422104109776974L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 6) - 21110962561220653L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 10) - 24207041275756613L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 14) - 19422138470236225L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 18) - 23081227268784173L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 22) - 20548034081390665L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 26) - 22518191415492687L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 30) - 23644233055928399L)) != 0L)
						{
							pScn.ExpectingErrorEndTag("NAME-TOKEN-VALUE-VARIATION-POINT");
						}
						pScn.Pos += 34u;
						if (pScn.pBufferBrief[pScn.Pos] == 62u)
						{
							pScn.Pos++;
						}
						else
						{
							pScn.ScanTagClose();
						}
					}
				}
				pScn.TagEnd--;
				pScn.TagEnd++;
				pScn.TagNames[pScn.TagEnd] = "NUMERICAL-VALUE-VARIATION-POINT";
				pScn.FillNextSignature(33);
				// The 31-character numerical name: start advance 32, end advance 33.
				if (pScn.pBufferBrief[pScn.Pos] == 60 && pScn.pBufferBrief[pScn.Pos + 1] == 78 && ((*(long*)(pScn.pBufferBrief + pScn.Pos + 1) - 19422104111087694L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 5) - 18296161253785682L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 9) - 18296242856329292L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 13) - 12666670310293580L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 17) - 20548025491456086L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 21) - 22236836698259521L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 25) - 22236866760474702L) | (*(uint*)(pScn.pBufferBrief + pScn.Pos + 29) - 5111881u) | (pScn.pBufferBrief[pScn.Pos + 31] - 84)) == 0L && pScn.IsNextSignature(32u))
				{
					pScn.Pos += 32u;
					if (choice != null)
					{
						throw new XmlScanException(Error.Internal, "NUMERICAL-VALUE-VARIATION-POINT", pScn.endTagValid);
					}
					choice = NUMERICAL_VALUE_VARIATION_POINT.ScanXml(pScn, out var bChildEndTag);
					if (bChildEndTag)
					{
						pScn.FillNextSignature(34);
						// End-tag comparison for the numerical alternative, ending in a 4-byte
						// read and a single byte.
						if (((*(uint*)(pScn.pBufferBrief + pScn.Pos) - 3080252u) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 2) - 19422104111087694L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 6) - 18296161253785682L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 10) - 18296242856329292L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 14) - 12666670310293580L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 18) - 20548025491456086L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 22) - 22236836698259521L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 26) - 22236866760474702L) | (*(uint*)(pScn.pBufferBrief + pScn.Pos + 30) - 5111881u) | (pScn.pBufferBrief[pScn.Pos + 32] - 84)) != 0L)
						{
							pScn.ExpectingErrorEndTag("NUMERICAL-VALUE-VARIATION-POINT");
						}
						pScn.Pos += 33u;
						if (pScn.pBufferBrief[pScn.Pos] == 62u)
						{
							pScn.Pos++;
						}
						else
						{
							pScn.ScanTagClose();
						}
					}
				}
				pScn.TagEnd--;
				pScn.TagEnd++;
				pScn.TagNames[pScn.TagEnd] = "POSITIVE-INTEGER-VALUE-VARIATION-POINT";
				pScn.FillNextSignature(40);
				// The 38-character positive-integer name: start advance 39, end advance 40. The
				// final window is a 4-byte read.
				if (pScn.pBufferBrief[pScn.Pos] == 60 && pScn.pBufferBrief[pScn.Pos + 1] == 80 && ((*(long*)(pScn.pBufferBrief + pScn.Pos + 1) - 20548029787340880L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 5) - 19422142765006932L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 9) - 23644233055928365L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 13) - 23081244447670341L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 17) - 21392377408520237L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 21) - 24207041275166805L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 25) - 18296187024179265L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 29) - 21955387490631764L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 33) - 20548012607537197L) | (*(uint*)(pScn.pBufferBrief + pScn.Pos + 37) - 5505102u)) == 0L && pScn.IsNextSignature(39u))
				{
					pScn.Pos += 39u;
					if (choice != null)
					{
						throw new XmlScanException(Error.Internal, "POSITIVE-INTEGER-VALUE-VARIATION-POINT", pScn.endTagValid);
					}
					choice = POSITIVE_INTEGER_VALUE_VARIATION_POINT.ScanXml(pScn, out var bChildEndTag);
					if (bChildEndTag)
					{
						pScn.FillNextSignature(41);
						// Checks the positive-integer end tag before the 40-byte advance.
						if (((*(uint*)(pScn.pBufferBrief + pScn.Pos) - 3080252u) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 2) - 20548029787340880L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 6) - 19422142765006932L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 10) - 23644233055928365L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 14) - 23081244447670341L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 18) - 21392377408520237L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 22) - 24207041275166805L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 26) - 18296187024179265L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 30) - 21955387490631764L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 34) - 20548012607537197L) | (*(uint*)(pScn.pBufferBrief + pScn.Pos + 38) - 5505102u)) != 0L)
						{
							pScn.ExpectingErrorEndTag("POSITIVE-INTEGER-VALUE-VARIATION-POINT");
						}
						pScn.Pos += 40u;
						if (pScn.pBufferBrief[pScn.Pos] == 62u)
						{
							pScn.Pos++;
						}
						else
						{
							pScn.ScanTagClose();
						}
					}
				}
				pScn.TagEnd--;
				pScn.TagEnd++;
				pScn.TagNames[pScn.TagEnd] = "TIME-VALUE-VALUE-VARIATION-POINT";
				pScn.FillNextSignature(34);
				// The 32-character time-value name: start advance 33, end advance 34.
				if (pScn.pBufferBrief[pScn.Pos] == 60 && pScn.pBufferBrief[pScn.Pos + 1] == 84 && ((*(long*)(pScn.pBufferBrief + pScn.Pos + 1) - 19422104110301268L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 5) - 21392377408520237L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 9) - 24207041275166805L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 13) - 19422138470236225L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 17) - 23081227268784173L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 21) - 20548034081390665L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 25) - 22518191415492687L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 29) - 23644233055928399L)) == 0L && pScn.IsNextSignature(33u))
				{
					pScn.Pos += 33u;
					if (choice != null)
					{
						throw new XmlScanException(Error.Internal, "TIME-VALUE-VALUE-VARIATION-POINT", pScn.endTagValid);
					}
					choice = TIME_VALUE_VALUE_VARIATION_POINT.ScanXml(pScn, out var bChildEndTag);
					if (bChildEndTag)
					{
						pScn.FillNextSignature(35);
						// Mismatch reports the time-value end tag.
						if (((*(uint*)(pScn.pBufferBrief + pScn.Pos) - 3080252u) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 2) - 19422104110301268L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 6) - 21392377408520237L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 10) - 24207041275166805L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 14) - 19422138470236225L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 18) - 23081227268784173L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 22) - 20548034081390665L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 26) - 22518191415492687L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 30) - 23644233055928399L)) != 0L)
						{
							pScn.ExpectingErrorEndTag("TIME-VALUE-VALUE-VARIATION-POINT");
						}
						pScn.Pos += 34u;
						if (pScn.pBufferBrief[pScn.Pos] == 62u)
						{
							pScn.Pos++;
						}
						else
						{
							pScn.ScanTagClose();
						}
					}
				}
				pScn.TagEnd--;
				pScn.TagEnd++;
				pScn.TagNames[pScn.TagEnd] = "UNLIMITED-INTEGER-VALUE-VARIATION-POINT";
				pScn.FillNextSignature(41);
				// The last and longest branch after the diagnostic ones, a 39-character name:
				// start advance 40, end advance 41.
				if (pScn.pBufferBrief[pScn.Pos] == 60 && pScn.pBufferBrief[pScn.Pos + 1] == 85 && ((*(long*)(pScn.pBufferBrief + pScn.Pos + 1) - 20547999722504277L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 5) - 19422134175072333L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 9) - 21955361718992964L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 13) - 19422078340235348L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 17) - 18296242856329298L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 21) - 12666670310293580L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 25) - 20548025491456086L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 29) - 22236836698259521L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 33) - 22236866760474702L) | (*(uint*)(pScn.pBufferBrief + pScn.Pos + 37) - 5111881u) | (pScn.pBufferBrief[pScn.Pos + 39] - 84)) == 0L && pScn.IsNextSignature(40u))
				{
					pScn.Pos += 40u;
					// Throws if any of the twelve earlier branches has set choice.
					if (choice != null)
					{
						throw new XmlScanException(Error.Internal, "UNLIMITED-INTEGER-VALUE-VARIATION-POINT", pScn.endTagValid);
					}
					choice = UNLIMITED_INTEGER_VALUE_VARIATION_POINT.ScanXml(pScn, out var bChildEndTag);
					if (bChildEndTag)
					{
						pScn.FillNextSignature(42);
						// End-tag check over 41 bytes for the last alternative.
						if (((*(uint*)(pScn.pBufferBrief + pScn.Pos) - 3080252u) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 2) - 20547999722504277L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 6) - 19422134175072333L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 10) - 21955361718992964L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 14) - 19422078340235348L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 18) - 18296242856329298L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 22) - 12666670310293580L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 26) - 20548025491456086L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 30) - 22236836698259521L) | (*(long*)(pScn.pBufferBrief + pScn.Pos + 34) - 22236866760474702L) | (*(uint*)(pScn.pBufferBrief + pScn.Pos + 38) - 5111881u) | (pScn.pBufferBrief[pScn.Pos + 40] - 84)) != 0L)
						{
							pScn.ExpectingErrorEndTag("UNLIMITED-INTEGER-VALUE-VARIATION-POINT");
						}
						pScn.Pos += 41u;
						if (pScn.pBufferBrief[pScn.Pos] == 62u)
						{
							pScn.Pos++;
						}
						else
						{
							pScn.ScanTagClose();
						}
					}
				}
				// Pops the depth level pushed before the first branch, so TagEnd is back at the
				// caller's depth.
				pScn.TagEnd--;
				// If no branch matched, the stored choice is null.
				result.m_Choice = choice;
				// Moves the scanner on after all the branches have been tried. The caller then
				// continues from the resulting position.
				pScn.Scan();
			}
			else
			{
				// With no body, the scanner still moves forward, so both paths leave it advanced
				// before returning.
				pScn.Scan();
			}
			// Returns the instance whether or not a choice was found. Errors reach the caller as
			// thrown exceptions, not as a null result.
			return result;
		}
	}
}
