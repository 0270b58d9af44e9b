/*
 * Writes and reads the list of child events held by SWC_INTERNAL_BEHAVIOREVENTS as XML. ToXml
 * writes an open tag, then each element of Choice whose runtime type is one of sixteen event
 * classes, then an end tag. FromXml moves an XmlStreamScanner cursor (xs.m + xs.n1) through the
 * text and rebuilds the list. Both directions use the same sixteen types in the same order.
 * Reading compares raw characters at the cursor with fixed constants and hands each match to that
 * type's static deserializer. Around each candidate the scanner's iLevel and sTag are pushed and
 * then popped, so the level is unchanged after every one.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_INTERNAL_BEHAVIOREVENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class SWC_INTERNAL_BEHAVIOREVENTS
	{
		/// <summary>
		/// Backing list for Choice. It stays null until FromXml reads at least one element, and
		/// both ToXml and FromXml treat null as having no elements.
		/// </summary>
		protected List<ARIdentifiable> m_Choice;
		/// <summary>
		/// The setter stores the given reference as it is, so the caller and this object share the
		/// same list, and null is accepted.
		/// </summary>
		public List<ARIdentifiable> Choice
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
		/// Public entry for writing. It writes the element through __ToXml and then adds a CR LF
		/// pair after the end tag, which __ToXml itself does not write.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			DebugHelper.MayBreak();
			// The element is written first and the CR LF pair only after it, so the line break
			// comes after the closing tag and not inside the element.
			__ToXml(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}
		/// <summary>
		/// Writes the open tag, the child elements and the end tag, all named by sTag, with no
		/// trailing line break. The caller supplies the tag name, so the same content can be
		/// written under any element name.
		/// </summary>
		internal void __ToXml(XmlStreamWriter sbXml, string sTag)
		{
			// The reservation size is 5 plus the tag length, so for a tag of "EVENTS" the value
			// passed to Reserve is 11.
			int nWriteSize = 5 + sTag.Length;
			sbXml.Reserve((uint)nWriteSize);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// The open tag is followed by CR LF, so each child element starts on a new line.
			sbXml.Write('>', '\r', '\n');
			// A null list skips the loop entirely, so the output is just the open tag, a CR LF
			// pair and the end tag.
			if (m_Choice != null)
				foreach (var ic in m_Choice)
				{
					// Each element is cast with as to every one of the sixteen types in turn. The
					// tests are not chained with else, so all sixteen are checked for every
					// element. A null element, or one whose type matches none of them, writes
					// nothing. Each child type's ToXml receives its own tag name twice.
					var xic = ic as ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENT;
					if (xic != null)
						xic.ToXml(sbXml, "ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENT", "ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENT");
					var xic1 = ic as BACKGROUND_EVENT;
					if (xic1 != null)
						xic1.ToXml(sbXml, "BACKGROUND-EVENT", "BACKGROUND-EVENT");
					var xic2 = ic as DATA_RECEIVE_ERROR_EVENT;
					if (xic2 != null)
						xic2.ToXml(sbXml, "DATA-RECEIVE-ERROR-EVENT", "DATA-RECEIVE-ERROR-EVENT");
					var xic3 = ic as DATA_RECEIVED_EVENT;
					if (xic3 != null)
						xic3.ToXml(sbXml, "DATA-RECEIVED-EVENT", "DATA-RECEIVED-EVENT");
					var xic4 = ic as DATA_SEND_COMPLETED_EVENT;
					if (xic4 != null)
						xic4.ToXml(sbXml, "DATA-SEND-COMPLETED-EVENT", "DATA-SEND-COMPLETED-EVENT");
					var xic5 = ic as DATA_WRITE_COMPLETED_EVENT;
					if (xic5 != null)
						xic5.ToXml(sbXml, "DATA-WRITE-COMPLETED-EVENT", "DATA-WRITE-COMPLETED-EVENT");
					var xic6 = ic as EXTERNAL_TRIGGER_OCCURRED_EVENT;
					if (xic6 != null)
						xic6.ToXml(sbXml, "EXTERNAL-TRIGGER-OCCURRED-EVENT", "EXTERNAL-TRIGGER-OCCURRED-EVENT");
					var xic7 = ic as INIT_EVENT;
					if (xic7 != null)
						xic7.ToXml(sbXml, "INIT-EVENT", "INIT-EVENT");
					var xic8 = ic as INTERNAL_TRIGGER_OCCURRED_EVENT;
					if (xic8 != null)
						xic8.ToXml(sbXml, "INTERNAL-TRIGGER-OCCURRED-EVENT", "INTERNAL-TRIGGER-OCCURRED-EVENT");
					var xic9 = ic as MODE_SWITCHED_ACK_EVENT;
					if (xic9 != null)
						xic9.ToXml(sbXml, "MODE-SWITCHED-ACK-EVENT", "MODE-SWITCHED-ACK-EVENT");
					var xic10 = ic as OPERATION_INVOKED_EVENT;
					if (xic10 != null)
						xic10.ToXml(sbXml, "OPERATION-INVOKED-EVENT", "OPERATION-INVOKED-EVENT");
					var xic11 = ic as OS_TASK_EXECUTION_EVENT;
					if (xic11 != null)
						xic11.ToXml(sbXml, "OS-TASK-EXECUTION-EVENT", "OS-TASK-EXECUTION-EVENT");
					var xic12 = ic as SWC_MODE_MANAGER_ERROR_EVENT;
					if (xic12 != null)
						xic12.ToXml(sbXml, "SWC-MODE-MANAGER-ERROR-EVENT", "SWC-MODE-MANAGER-ERROR-EVENT");
					var xic13 = ic as SWC_MODE_SWITCH_EVENT;
					if (xic13 != null)
						xic13.ToXml(sbXml, "SWC-MODE-SWITCH-EVENT", "SWC-MODE-SWITCH-EVENT");
					var xic14 = ic as TIMING_EVENT;
					if (xic14 != null)
						xic14.ToXml(sbXml, "TIMING-EVENT", "TIMING-EVENT");
					var xic15 = ic as TRANSFORMER_HARD_ERROR_EVENT;
					if (xic15 != null)
						xic15.ToXml(sbXml, "TRANSFORMER-HARD-ERROR-EVENT", "TRANSFORMER-HARD-ERROR-EVENT");
				}
			// The end tag uses the same sTag as the open tag, so the pair always matches whatever
			// name the caller passed in.
			sbXml.WriteEndTag(sTag);
		}
		/// <summary>
		/// Static entry that parses a whole string. It builds a scanner over sXml with "EVENTS" and
		/// false, and returns the object built by the scanner overload.
		/// </summary>
		public static SWC_INTERNAL_BEHAVIOREVENTS FromXml(string sXml)
		{
			DebugHelper.MayBreak();
			// The using block disposes the scanner once parsing returns. The out flag from the
			// inner call is discarded, so a caller of this overload cannot tell whether the
			// content path was taken.
			using (XmlScanner xs = new XmlScanner(sXml, "EVENTS", false))
				return FromXml(xs, out bool bDummy);
		}
		/// <summary>
		/// Reads one element's content from the current scanner position. It always returns a new
		/// object and reports through bScanEndTag whether the content path was taken. It is unsafe
		/// because it reads characters through pointers at fixed offsets from the cursor.
		/// </summary>
		internal static unsafe SWC_INTERNAL_BEHAVIOREVENTS FromXml(XmlScanner xs, out bool bScanEndTag)
		{
			SWC_INTERNAL_BEHAVIOREVENTS _swc_internal_behaviorevents = new SWC_INTERNAL_BEHAVIOREVENTS();
			// The flag starts as true and is changed only when the character at the cursor is not
			// code 62.
			bScanEndTag = true;
			// If the character at the cursor is code 62, it is consumed by advancing n1 by one.
			// Otherwise SkipBlanksAndRequireEns is called, and its result decides the flag.
			if (*(xs.m + xs.n1) != 62)
				bScanEndTag = xs.SkipBlanksAndRequireEns();
			else xs.n1++;
			// A false flag means no child elements are read at all.
			if (!bScanEndTag)
			{
				xs.SkipWhiteSpaceForward();
				// Returns after skipping whitespace, with m_Choice still null, so Choice reads as
				// null rather than as an empty list.
				return _swc_internal_behaviorevents;
			}
			else while (true)
				{
					// Whitespace is skipped before every attempt, so the fixed-offset comparisons
					// start right at the next non-blank character.
					xs.SkipWhiteSpaceForward();
					// mergedValue is reset on each pass. It records whether a candidate has
					// matched, which gates the remaining candidates and ends the loop.
					ARIdentifiable mergedValue = null;
					// Pushes a scanner level for the first candidate. This push has no null check,
					// and it is balanced by the unconditional pop after the block.
					xs.iLevel++;
					// The name stored at the new level is the same string passed to UnexpectedTag
					// if the closing check fails.
					xs.sTag[xs.iLevel] = "ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENT";
					// Require is called with a count before each run of fixed-offset reads. Here
					// the count is 40, which is 2 more than the 38 characters of the name.
					xs.Require(40);
					// All conditions must hold: the first character is code 60, the character at
					// offset 6 is code 72, each 64-bit read (at offsets stepping by 4 from 1)
					// minus its constant is zero, the final 32-bit read equals its constant, and
					// End(39) is true. The && chain stops at the first condition that fails, so
					// reads further along are skipped once one test fails.
					if (*(xs.m + xs.n1) == 60 && *(xs.m + xs.n1 + 6) == 72 && *(long*)(xs.m + xs.n1 + 1) - 21955430440960065L == 0L && *(long*)(xs.m + xs.n1 + 5) - 22236875352178755L == 0L && *(long*)(xs.m + xs.n1 + 9) - 23362788144382030L == 0L && *(long*)(xs.m + xs.n1 + 13) - 23081244448456749L == 0L && *(long*)(xs.m + xs.n1 + 17) - 12666726143819862L == 0L && *(long*)(xs.m + xs.n1 + 21) - 21392424651784259L == 0L && *(long*)(xs.m + xs.n1 + 25) - 23644194401812525L == 0L && *(long*)(xs.m + xs.n1 + 29) - 23362758079807573L == 0L && *(long*)(xs.m + xs.n1 + 33) - 19422142764744749L == 0L && *(uint*)(xs.m + xs.n1 + 37) == 5505102u && xs.End(39))
					{
						// Advances by 39, which is 1 plus the 38-character name, so the child
						// deserializer starts right after the part just matched.
						xs.n1 += 39;
						// Calls the type's static deserializer on the same scanner. The result is
						// kept as an ARIdentifiable, which also marks the match for the later null
						// checks.
						mergedValue = ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENT.Xml_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTDeSerialize(xs, out bool bDummy);
						// A closing tag is checked only when the deserializer's out flag is true.
						// When it is false, the cursor is left wherever the deserializer put it.
						if (bDummy)
						{
							// The closing check reads one position further than the opening check
							// did, so here 41 is passed to Require instead of 40.
							xs.Require(41);
							// The closing test is a 32-bit compare at the cursor, followed by the
							// same 64-bit constants as the opening test, each read one position
							// later. Any mismatch calls UnexpectedTag with this candidate's name.
							if (*(uint*)(xs.m + xs.n1) != 3080252u || *(long*)(xs.m + xs.n1 + 2) - 21955430440960065L != 0L || *(long*)(xs.m + xs.n1 + 6) - 22236875352178755L != 0L || *(long*)(xs.m + xs.n1 + 10) - 23362788144382030L != 0L || *(long*)(xs.m + xs.n1 + 14) - 23081244448456749L != 0L || *(long*)(xs.m + xs.n1 + 18) - 12666726143819862L != 0L || *(long*)(xs.m + xs.n1 + 22) - 21392424651784259L != 0L || *(long*)(xs.m + xs.n1 + 26) - 23644194401812525L != 0L || *(long*)(xs.m + xs.n1 + 30) - 23362758079807573L != 0L || *(long*)(xs.m + xs.n1 + 34) - 19422142764744749L != 0L || *(uint*)(xs.m + xs.n1 + 38) != 5505102u)
								xs.UnexpectedTag("ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENT");
							// Advances by 40, which is 2 plus the 38-character name, past the part
							// the closing test compared.
							xs.n1 += 40;
							// A following character of code 62 is consumed directly. Anything else
							// is handed to SkipBlanksAndRequireB_E_Ens.
							if (*(ushort*)(xs.m + xs.n1) == 62) xs.n1++;
							else xs.SkipBlanksAndRequireB_E_Ens();
						}
					}
					// Pops the level pushed for the first candidate. Every later candidate pushes
					// and pops only inside its own null check, so the level stays balanced on each
					// path.
					xs.iLevel--;
					// Each later block runs only while nothing has matched yet. At most one
					// element is therefore read per pass, and the earliest matching candidate in
					// this fixed order wins.
					if (mergedValue == null)
					{
						// Pushes the level and stores the name in one statement, which does the
						// same as the separate increment and assignment used for the first
						// candidate.
						xs.sTag[++xs.iLevel] = "BACKGROUND-EVENT";
						xs.Require(18);
						// The offsets follow the name length. BACKGROUND-EVENT has 16 characters,
						// so Require gets 18, End gets 17, the cursor advances by 17, and the
						// closing path uses 19 and then 18.
						if (*(xs.m + xs.n1) == 60 && *(xs.m + xs.n1 + 6) == 82 && *(long*)(xs.m + xs.n1 + 1) - 21110911020367938L == 0L && *(long*)(xs.m + xs.n1 + 5) - 23925712328196167L == 0L && *(long*)(xs.m + xs.n1 + 9) - 19421966671020110L == 0L && *(long*)(xs.m + xs.n1 + 13) - 23644233055666262L == 0L && xs.End(17))
						{
							xs.n1 += 17;
							mergedValue = BACKGROUND_EVENT.Xml_BACKGROUND_EVENTDeSerialize(xs, out bool bDummy);
							if (bDummy)
							{
								xs.Require(19);
								if (*(uint*)(xs.m + xs.n1) != 3080252u || *(long*)(xs.m + xs.n1 + 2) - 21110911020367938L != 0L || *(long*)(xs.m + xs.n1 + 6) - 23925712328196167L != 0L || *(long*)(xs.m + xs.n1 + 10) - 19421966671020110L != 0L || *(long*)(xs.m + xs.n1 + 14) - 23644233055666262L != 0L)
									xs.UnexpectedTag("BACKGROUND-EVENT");
								xs.n1 += 18;
								if (*(ushort*)(xs.m + xs.n1) == 62) xs.n1++;
								else xs.SkipBlanksAndRequireB_E_Ens();
							}
						}
						xs.iLevel--;
					}
					// DATA-RECEIVE-ERROR-EVENT is tried before DATA-RECEIVED-EVENT. Each test must
					// also pass End at its own name length before it counts as a match.
					if (mergedValue == null)
					{
						xs.sTag[++xs.iLevel] = "DATA-RECEIVE-ERROR-EVENT";
						xs.Require(26);
						if (*(xs.m + xs.n1) == 60 && *(xs.m + xs.n1 + 6) == 82 && *(long*)(xs.m + xs.n1 + 1) - 18296234267705412L == 0L && *(long*)(xs.m + xs.n1 + 5) - 18859119797731373L == 0L && *(long*)(xs.m + xs.n1 + 9) - 19422142765006917L == 0L && *(long*)(xs.m + xs.n1 + 13) - 23081300282114093L == 0L && *(long*)(xs.m + xs.n1 + 17) - 19421966671937615L == 0L && *(long*)(xs.m + xs.n1 + 21) - 23644233055666262L == 0L && xs.End(25))
						{
							xs.n1 += 25;
							mergedValue = DATA_RECEIVE_ERROR_EVENT.Xml_DATA_RECEIVE_ERROR_EVENTDeSerialize(xs, out bool bDummy);
							if (bDummy)
							{
								xs.Require(27);
								if (*(uint*)(xs.m + xs.n1) != 3080252u || *(long*)(xs.m + xs.n1 + 2) - 18296234267705412L != 0L || *(long*)(xs.m + xs.n1 + 6) - 18859119797731373L != 0L || *(long*)(xs.m + xs.n1 + 10) - 19422142765006917L != 0L || *(long*)(xs.m + xs.n1 + 14) - 23081300282114093L != 0L || *(long*)(xs.m + xs.n1 + 18) - 19421966671937615L != 0L || *(long*)(xs.m + xs.n1 + 22) - 23644233055666262L != 0L)
									xs.UnexpectedTag("DATA-RECEIVE-ERROR-EVENT");
								xs.n1 += 26;
								if (*(ushort*)(xs.m + xs.n1) == 62) xs.n1++;
								else xs.SkipBlanksAndRequireB_E_Ens();
							}
						}
						xs.iLevel--;
					}
					if (mergedValue == null)
					{
						xs.sTag[++xs.iLevel] = "DATA-RECEIVED-EVENT";
						xs.Require(21);
						// Worked offsets: DATA-RECEIVED-EVENT has 19 characters, so the values are
						// Require(21), End(20) and an advance of 20 on opening, then Require(22)
						// and an advance of 21 on closing.
						if (*(xs.m + xs.n1) == 60 && *(xs.m + xs.n1 + 6) == 82 && *(long*)(xs.m + xs.n1 + 1) - 18296234267705412L == 0L && *(long*)(xs.m + xs.n1 + 5) - 18859119797731373L == 0L && *(long*)(xs.m + xs.n1 + 9) - 19422142765006917L == 0L && *(long*)(xs.m + xs.n1 + 13) - 24207144352809028L == 0L && *(uint*)(xs.m + xs.n1 + 17) == 5111877u && *(xs.m + xs.n1 + 19) == 84 && xs.End(20))
						{
							xs.n1 += 20;
							mergedValue = DATA_RECEIVED_EVENT.Xml_DATA_RECEIVED_EVENTDeSerialize(xs, out bool bDummy);
							if (bDummy)
							{
								xs.Require(22);
								if (*(uint*)(xs.m + xs.n1) != 3080252u || *(long*)(xs.m + xs.n1 + 2) - 18296234267705412L != 0L || *(long*)(xs.m + xs.n1 + 6) - 18859119797731373L != 0L || *(long*)(xs.m + xs.n1 + 10) - 19422142765006917L != 0L || *(long*)(xs.m + xs.n1 + 14) - 24207144352809028L != 0L || *(uint*)(xs.m + xs.n1 + 18) != 5111877u || *(xs.m + xs.n1 + 20) != 84)
									xs.UnexpectedTag("DATA-RECEIVED-EVENT");
								xs.n1 += 21;
								if (*(ushort*)(xs.m + xs.n1) == 62) xs.n1++;
								else xs.SkipBlanksAndRequireB_E_Ens();
							}
						}
						xs.iLevel--;
					}
					if (mergedValue == null)
					{
						xs.sTag[++xs.iLevel] = "DATA-SEND-COMPLETED-EVENT";
						xs.Require(27);
						if (*(xs.m + xs.n1) == 60 && *(xs.m + xs.n1 + 6) == 83 && *(long*)(xs.m + xs.n1 + 1) - 18296234267705412L == 0L && *(long*)(xs.m + xs.n1 + 5) - 21955344541614125L == 0L && *(long*)(xs.m + xs.n1 + 9) - 22236810925899844L == 0L && *(long*)(xs.m + xs.n1 + 13) - 19422099815792717L == 0L && *(long*)(xs.m + xs.n1 + 17) - 12666666014277716L == 0L && *(long*)(xs.m + xs.n1 + 21) - 21955344541810757L == 0L && *(xs.m + xs.n1 + 25) == 84 && xs.End(26))
						{
							xs.n1 += 26;
							mergedValue = DATA_SEND_COMPLETED_EVENT.Xml_DATA_SEND_COMPLETED_EVENTDeSerialize(xs, out bool bDummy);
							if (bDummy)
							{
								xs.Require(28);
								if (*(uint*)(xs.m + xs.n1) != 3080252u || *(long*)(xs.m + xs.n1 + 2) - 18296234267705412L != 0L || *(long*)(xs.m + xs.n1 + 6) - 21955344541614125L != 0L || *(long*)(xs.m + xs.n1 + 10) - 22236810925899844L != 0L || *(long*)(xs.m + xs.n1 + 14) - 19422099815792717L != 0L || *(long*)(xs.m + xs.n1 + 18) - 12666666014277716L != 0L || *(long*)(xs.m + xs.n1 + 22) - 21955344541810757L != 0L || *(xs.m + xs.n1 + 26) != 84)
									xs.UnexpectedTag("DATA-SEND-COMPLETED-EVENT");
								xs.n1 += 27;
								if (*(ushort*)(xs.m + xs.n1) == 62) xs.n1++;
								else xs.SkipBlanksAndRequireB_E_Ens();
							}
						}
						xs.iLevel--;
					}
					if (mergedValue == null)
					{
						xs.sTag[++xs.iLevel] = "DATA-WRITE-COMPLETED-EVENT";
						xs.Require(28);
						if (*(xs.m + xs.n1) == 60 && *(xs.m + xs.n1 + 6) == 87 && *(long*)(xs.m + xs.n1 + 1) - 18296234267705412L == 0L && *(long*)(xs.m + xs.n1 + 5) - 20548025492897837L == 0L && *(long*)(xs.m + xs.n1 + 9) - 18859016717664340L == 0L && *(long*)(xs.m + xs.n1 + 13) - 21392441832439887L == 0L && *(long*)(xs.m + xs.n1 + 17) - 19140594774573125L == 0L && *(long*)(xs.m + xs.n1 + 21) - 19422142764744749L == 0L && *(uint*)(xs.m + xs.n1 + 25) == 5505102u && xs.End(27))
						{
							xs.n1 += 27;
							mergedValue = DATA_WRITE_COMPLETED_EVENT.Xml_DATA_WRITE_COMPLETED_EVENTDeSerialize(xs, out bool bDummy);
							if (bDummy)
							{
								xs.Require(29);
								if (*(uint*)(xs.m + xs.n1) != 3080252u || *(long*)(xs.m + xs.n1 + 2) - 18296234267705412L != 0L || *(long*)(xs.m + xs.n1 + 6) - 20548025492897837L != 0L || *(long*)(xs.m + xs.n1 + 10) - 18859016717664340L != 0L || *(long*)(xs.m + xs.n1 + 14) - 21392441832439887L != 0L || *(long*)(xs.m + xs.n1 + 18) - 19140594774573125L != 0L || *(long*)(xs.m + xs.n1 + 22) - 19422142764744749L != 0L || *(uint*)(xs.m + xs.n1 + 26) != 5505102u)
									xs.UnexpectedTag("DATA-WRITE-COMPLETED-EVENT");
								xs.n1 += 28;
								if (*(ushort*)(xs.m + xs.n1) == 62) xs.n1++;
								else xs.SkipBlanksAndRequireB_E_Ens();
							}
						}
						xs.iLevel--;
					}
					// EXTERNAL-TRIGGER-OCCURRED-EVENT and INTERNAL-TRIGGER-OCCURRED-EVENT share
					// every constant after the first 64-bit read. That first read is the only
					// comparison that tells these two candidates apart.
					if (mergedValue == null)
					{
						xs.sTag[++xs.iLevel] = "EXTERNAL-TRIGGER-OCCURRED-EVENT";
						xs.Require(33);
						if (*(xs.m + xs.n1) == 60 && *(xs.m + xs.n1 + 6) == 78 && *(long*)(xs.m + xs.n1 + 1) - 19422134176055365L == 0L && *(long*)(xs.m + xs.n1 + 5) - 21392377407995986L == 0L && *(long*)(xs.m + xs.n1 + 9) - 20548025492701229L == 0L && *(long*)(xs.m + xs.n1 + 13) - 23081244447670343L == 0L && *(long*)(xs.m + xs.n1 + 17) - 18859111207600173L == 0L && *(long*)(xs.m + xs.n1 + 21) - 19422125585727573L == 0L && *(long*)(xs.m + xs.n1 + 25) - 24207144352809028L == 0L && *(uint*)(xs.m + xs.n1 + 29) == 5111877u && *(xs.m + xs.n1 + 31) == 84 && xs.End(32))
						{
							xs.n1 += 32;
							mergedValue = EXTERNAL_TRIGGER_OCCURRED_EVENT.Xml_EXTERNAL_TRIGGER_OCCURRED_EVENTDeSerialize(xs, out bool bDummy);
							if (bDummy)
							{
								xs.Require(34);
								if (*(uint*)(xs.m + xs.n1) != 3080252u || *(long*)(xs.m + xs.n1 + 2) - 19422134176055365L != 0L || *(long*)(xs.m + xs.n1 + 6) - 21392377407995986L != 0L || *(long*)(xs.m + xs.n1 + 10) - 20548025492701229L != 0L || *(long*)(xs.m + xs.n1 + 14) - 23081244447670343L != 0L || *(long*)(xs.m + xs.n1 + 18) - 18859111207600173L != 0L || *(long*)(xs.m + xs.n1 + 22) - 19422125585727573L != 0L || *(long*)(xs.m + xs.n1 + 26) - 24207144352809028L != 0L || *(uint*)(xs.m + xs.n1 + 30) != 5111877u || *(xs.m + xs.n1 + 32) != 84)
									xs.UnexpectedTag("EXTERNAL-TRIGGER-OCCURRED-EVENT");
								xs.n1 += 33;
								if (*(ushort*)(xs.m + xs.n1) == 62) xs.n1++;
								else xs.SkipBlanksAndRequireB_E_Ens();
							}
						}
						xs.iLevel--;
					}
					if (mergedValue == null)
					{
						xs.sTag[++xs.iLevel] = "INIT-EVENT";
						xs.Require(12);
						// Worked offsets for the shortest name: INIT-EVENT has 10 characters,
						// giving Require(12), End(11) and n1 += 11 on opening, then Require(13)
						// and n1 += 12 on closing.
						if (*(xs.m + xs.n1) == 60 && *(xs.m + xs.n1 + 6) == 69 && *(long*)(xs.m + xs.n1 + 1) - 23644211581419593L == 0L && *(long*)(xs.m + xs.n1 + 5) - 19422142764744749L == 0L && *(uint*)(xs.m + xs.n1 + 9) == 5505102u && xs.End(11))
						{
							xs.n1 += 11;
							mergedValue = INIT_EVENT.Xml_INIT_EVENTDeSerialize(xs, out bool bDummy);
							if (bDummy)
							{
								xs.Require(13);
								if (*(uint*)(xs.m + xs.n1) != 3080252u || *(long*)(xs.m + xs.n1 + 2) - 23644211581419593L != 0L || *(long*)(xs.m + xs.n1 + 6) - 19422142764744749L != 0L || *(uint*)(xs.m + xs.n1 + 10) != 5505102u)
									xs.UnexpectedTag("INIT-EVENT");
								xs.n1 += 12;
								if (*(ushort*)(xs.m + xs.n1) == 62) xs.n1++;
								else xs.SkipBlanksAndRequireB_E_Ens();
							}
						}
						xs.iLevel--;
					}
					if (mergedValue == null)
					{
						xs.sTag[++xs.iLevel] = "INTERNAL-TRIGGER-OCCURRED-EVENT";
						xs.Require(33);
						if (*(xs.m + xs.n1) == 60 && *(xs.m + xs.n1 + 6) == 78 && *(long*)(xs.m + xs.n1 + 1) - 19422134175400009L == 0L && *(long*)(xs.m + xs.n1 + 5) - 21392377407995986L == 0L && *(long*)(xs.m + xs.n1 + 9) - 20548025492701229L == 0L && *(long*)(xs.m + xs.n1 + 13) - 23081244447670343L == 0L && *(long*)(xs.m + xs.n1 + 17) - 18859111207600173L == 0L && *(long*)(xs.m + xs.n1 + 21) - 19422125585727573L == 0L && *(long*)(xs.m + xs.n1 + 25) - 24207144352809028L == 0L && *(uint*)(xs.m + xs.n1 + 29) == 5111877u && *(xs.m + xs.n1 + 31) == 84 && xs.End(32))
						{
							xs.n1 += 32;
							mergedValue = INTERNAL_TRIGGER_OCCURRED_EVENT.Xml_INTERNAL_TRIGGER_OCCURRED_EVENTDeSerialize(xs, out bool bDummy);
							if (bDummy)
							{
								xs.Require(34);
								if (*(uint*)(xs.m + xs.n1) != 3080252u || *(long*)(xs.m + xs.n1 + 2) - 19422134175400009L != 0L || *(long*)(xs.m + xs.n1 + 6) - 21392377407995986L != 0L || *(long*)(xs.m + xs.n1 + 10) - 20548025492701229L != 0L || *(long*)(xs.m + xs.n1 + 14) - 23081244447670343L != 0L || *(long*)(xs.m + xs.n1 + 18) - 18859111207600173L != 0L || *(long*)(xs.m + xs.n1 + 22) - 19422125585727573L != 0L || *(long*)(xs.m + xs.n1 + 26) - 24207144352809028L != 0L || *(uint*)(xs.m + xs.n1 + 30) != 5111877u || *(xs.m + xs.n1 + 32) != 84)
									xs.UnexpectedTag("INTERNAL-TRIGGER-OCCURRED-EVENT");
								xs.n1 += 33;
								if (*(ushort*)(xs.m + xs.n1) == 62) xs.n1++;
								else xs.SkipBlanksAndRequireB_E_Ens();
							}
						}
						xs.iLevel--;
					}
					if (mergedValue == null)
					{
						xs.sTag[++xs.iLevel] = "MODE-SWITCHED-ACK-EVENT";
						xs.Require(25);
						if (*(xs.m + xs.n1) == 60 && *(xs.m + xs.n1 + 6) == 83 && *(long*)(xs.m + xs.n1 + 1) - 19422065455988813L == 0L && *(long*)(xs.m + xs.n1 + 5) - 20548046967472173L == 0L && *(long*)(xs.m + xs.n1 + 9) - 19422082635071572L == 0L && *(long*)(xs.m + xs.n1 + 13) - 18859102615437380L == 0L && *(long*)(xs.m + xs.n1 + 17) - 24207144352809035L == 0L && *(uint*)(xs.m + xs.n1 + 21) == 5111877u && *(xs.m + xs.n1 + 23) == 84 && xs.End(24))
						{
							xs.n1 += 24;
							mergedValue = MODE_SWITCHED_ACK_EVENT.Xml_MODE_SWITCHED_ACK_EVENTDeSerialize(xs, out bool bDummy);
							if (bDummy)
							{
								xs.Require(26);
								if (*(uint*)(xs.m + xs.n1) != 3080252u || *(long*)(xs.m + xs.n1 + 2) - 19422065455988813L != 0L || *(long*)(xs.m + xs.n1 + 6) - 20548046967472173L != 0L || *(long*)(xs.m + xs.n1 + 10) - 19422082635071572L != 0L || *(long*)(xs.m + xs.n1 + 14) - 18859102615437380L != 0L || *(long*)(xs.m + xs.n1 + 18) - 24207144352809035L != 0L || *(uint*)(xs.m + xs.n1 + 22) != 5111877u || *(xs.m + xs.n1 + 24) != 84)
									xs.UnexpectedTag("MODE-SWITCHED-ACK-EVENT");
								xs.n1 += 25;
								if (*(ushort*)(xs.m + xs.n1) == 62) xs.n1++;
								else xs.SkipBlanksAndRequireB_E_Ens();
							}
						}
						xs.iLevel--;
					}
					if (mergedValue == null)
					{
						xs.sTag[++xs.iLevel] = "OPERATION-INVOKED-EVENT";
						xs.Require(25);
						if (*(xs.m + xs.n1) == 60 && *(xs.m + xs.n1 + 6) == 84 && *(long*)(xs.m + xs.n1 + 1) - 23081244448260175L == 0L && *(long*)(xs.m + xs.n1 + 5) - 22236836698259521L == 0L && *(long*)(xs.m + xs.n1 + 9) - 21955361718992974L == 0L && *(long*)(xs.m + xs.n1 + 13) - 19422095520759894L == 0L && *(long*)(xs.m + xs.n1 + 17) - 24207144352809028L == 0L && *(uint*)(xs.m + xs.n1 + 21) == 5111877u && *(xs.m + xs.n1 + 23) == 84 && xs.End(24))
						{
							xs.n1 += 24;
							mergedValue = OPERATION_INVOKED_EVENT.Xml_OPERATION_INVOKED_EVENTDeSerialize(xs, out bool bDummy);
							if (bDummy)
							{
								xs.Require(26);
								if (*(uint*)(xs.m + xs.n1) != 3080252u || *(long*)(xs.m + xs.n1 + 2) - 23081244448260175L != 0L || *(long*)(xs.m + xs.n1 + 6) - 22236836698259521L != 0L || *(long*)(xs.m + xs.n1 + 10) - 21955361718992974L != 0L || *(long*)(xs.m + xs.n1 + 14) - 19422095520759894L != 0L || *(long*)(xs.m + xs.n1 + 18) - 24207144352809028L != 0L || *(uint*)(xs.m + xs.n1 + 22) != 5111877u || *(xs.m + xs.n1 + 24) != 84)
									xs.UnexpectedTag("OPERATION-INVOKED-EVENT");
								xs.n1 += 25;
								if (*(ushort*)(xs.m + xs.n1) == 62) xs.n1++;
								else xs.SkipBlanksAndRequireB_E_Ens();
							}
						}
						xs.iLevel--;
					}
					if (mergedValue == null)
					{
						xs.sTag[++xs.iLevel] = "OS-TASK-EXECUTION-EVENT";
						xs.Require(25);
						if (*(xs.m + xs.n1) == 60 && *(xs.m + xs.n1 + 6) == 83 && *(long*)(xs.m + xs.n1 + 1) - 23644091322662991L == 0L && *(long*)(xs.m + xs.n1 + 5) - 12666696079966273L == 0L && *(long*)(xs.m + xs.n1 + 9) - 18859119798124613L == 0L && *(long*)(xs.m + xs.n1 + 13) - 22236836698259541L == 0L && *(long*)(xs.m + xs.n1 + 17) - 24207144352809038L == 0L && *(uint*)(xs.m + xs.n1 + 21) == 5111877u && *(xs.m + xs.n1 + 23) == 84 && xs.End(24))
						{
							xs.n1 += 24;
							mergedValue = OS_TASK_EXECUTION_EVENT.Xml_OS_TASK_EXECUTION_EVENTDeSerialize(xs, out bool bDummy);
							if (bDummy)
							{
								xs.Require(26);
								if (*(uint*)(xs.m + xs.n1) != 3080252u || *(long*)(xs.m + xs.n1 + 2) - 23644091322662991L != 0L || *(long*)(xs.m + xs.n1 + 6) - 12666696079966273L != 0L || *(long*)(xs.m + xs.n1 + 10) - 18859119798124613L != 0L || *(long*)(xs.m + xs.n1 + 14) - 22236836698259541L != 0L || *(long*)(xs.m + xs.n1 + 18) - 24207144352809038L != 0L || *(uint*)(xs.m + xs.n1 + 22) != 5111877u || *(xs.m + xs.n1 + 24) != 84)
									xs.UnexpectedTag("OS-TASK-EXECUTION-EVENT");
								xs.n1 += 25;
								if (*(ushort*)(xs.m + xs.n1) == 62) xs.n1++;
								else xs.SkipBlanksAndRequireB_E_Ens();
							}
						}
						xs.iLevel--;
					}
					// SWC-MODE-MANAGER-ERROR-EVENT and SWC-MODE-SWITCH-EVENT share the first two
					// 64-bit constants. They first differ at the read at offset 9.
					if (mergedValue == null)
					{
						xs.sTag[++xs.iLevel] = "SWC-MODE-MANAGER-ERROR-EVENT";
						xs.Require(30);
						if (*(xs.m + xs.n1) == 60 && *(xs.m + xs.n1 + 6) == 79 && *(long*)(xs.m + xs.n1 + 1) - 12666661720490067L == 0L && *(long*)(xs.m + xs.n1 + 5) - 19422065455988813L == 0L && *(long*)(xs.m + xs.n1 + 9) - 21955327361351725L == 0L && *(long*)(xs.m + xs.n1 + 13) - 23081244447670337L == 0L && *(long*)(xs.m + xs.n1 + 17) - 23081300282114093L == 0L && *(long*)(xs.m + xs.n1 + 21) - 19421966671937615L == 0L && *(long*)(xs.m + xs.n1 + 25) - 23644233055666262L == 0L && xs.End(29))
						{
							xs.n1 += 29;
							mergedValue = SWC_MODE_MANAGER_ERROR_EVENT.Xml_SWC_MODE_MANAGER_ERROR_EVENTDeSerialize(xs, out bool bDummy);
							if (bDummy)
							{
								xs.Require(31);
								if (*(uint*)(xs.m + xs.n1) != 3080252u || *(long*)(xs.m + xs.n1 + 2) - 12666661720490067L != 0L || *(long*)(xs.m + xs.n1 + 6) - 19422065455988813L != 0L || *(long*)(xs.m + xs.n1 + 10) - 21955327361351725L != 0L || *(long*)(xs.m + xs.n1 + 14) - 23081244447670337L != 0L || *(long*)(xs.m + xs.n1 + 18) - 23081300282114093L != 0L || *(long*)(xs.m + xs.n1 + 22) - 19421966671937615L != 0L || *(long*)(xs.m + xs.n1 + 26) - 23644233055666262L != 0L)
									xs.UnexpectedTag("SWC-MODE-MANAGER-ERROR-EVENT");
								xs.n1 += 30;
								if (*(ushort*)(xs.m + xs.n1) == 62) xs.n1++;
								else xs.SkipBlanksAndRequireB_E_Ens();
							}
						}
						xs.iLevel--;
					}
					if (mergedValue == null)
					{
						xs.sTag[++xs.iLevel] = "SWC-MODE-SWITCH-EVENT";
						xs.Require(23);
						if (*(xs.m + xs.n1) == 60 && *(xs.m + xs.n1 + 6) == 79 && *(long*)(xs.m + xs.n1 + 1) - 12666661720490067L == 0L && *(long*)(xs.m + xs.n1 + 5) - 19422065455988813L == 0L && *(long*)(xs.m + xs.n1 + 9) - 20548046967472173L == 0L && *(long*)(xs.m + xs.n1 + 13) - 12666683194015828L == 0L && *(long*)(xs.m + xs.n1 + 17) - 21955344541810757L == 0L && *(xs.m + xs.n1 + 21) == 84 && xs.End(22))
						{
							xs.n1 += 22;
							mergedValue = SWC_MODE_SWITCH_EVENT.Xml_SWC_MODE_SWITCH_EVENTDeSerialize(xs, out bool bDummy);
							if (bDummy)
							{
								xs.Require(24);
								if (*(uint*)(xs.m + xs.n1) != 3080252u || *(long*)(xs.m + xs.n1 + 2) - 12666661720490067L != 0L || *(long*)(xs.m + xs.n1 + 6) - 19422065455988813L != 0L || *(long*)(xs.m + xs.n1 + 10) - 20548046967472173L != 0L || *(long*)(xs.m + xs.n1 + 14) - 12666683194015828L != 0L || *(long*)(xs.m + xs.n1 + 18) - 21955344541810757L != 0L || *(xs.m + xs.n1 + 22) != 84)
									xs.UnexpectedTag("SWC-MODE-SWITCH-EVENT");
								xs.n1 += 23;
								if (*(ushort*)(xs.m + xs.n1) == 62) xs.n1++;
								else xs.SkipBlanksAndRequireB_E_Ens();
							}
						}
						xs.iLevel--;
					}
					if (mergedValue == null)
					{
						xs.sTag[++xs.iLevel] = "TIMING-EVENT";
						xs.Require(14);
						// TIMING-EVENT has 12 characters, so Require gets 14, End gets 13 and the
						// cursor moves by 13. Its last 64-bit constant is also the last one
						// checked for BACKGROUND-EVENT and for the other names here that end in
						// ERROR-EVENT.
						if (*(xs.m + xs.n1) == 60 && *(xs.m + xs.n1 + 6) == 71 && *(long*)(xs.m + xs.n1 + 1) - 20548004017143892L == 0L && *(long*)(xs.m + xs.n1 + 5) - 19421966671216718L == 0L && *(long*)(xs.m + xs.n1 + 9) - 23644233055666262L == 0L && xs.End(13))
						{
							xs.n1 += 13;
							mergedValue = TIMING_EVENT.Xml_TIMING_EVENTDeSerialize(xs, out bool bDummy);
							if (bDummy)
							{
								xs.Require(15);
								if (*(uint*)(xs.m + xs.n1) != 3080252u || *(long*)(xs.m + xs.n1 + 2) - 20548004017143892L != 0L || *(long*)(xs.m + xs.n1 + 6) - 19421966671216718L != 0L || *(long*)(xs.m + xs.n1 + 10) - 23644233055666262L != 0L)
									xs.UnexpectedTag("TIMING-EVENT");
								xs.n1 += 14;
								if (*(ushort*)(xs.m + xs.n1) == 62) xs.n1++;
								else xs.SkipBlanksAndRequireB_E_Ens();
							}
						}
						xs.iLevel--;
					}
					// This is the last candidate in the fixed order. Its offsets come from the
					// 28-character name: Require(30), End(29), an advance of 29, and then 31 and
					// 30 on the closing path.
					if (mergedValue == null)
					{
						xs.sTag[++xs.iLevel] = "TRANSFORMER-HARD-ERROR-EVENT";
						xs.Require(30);
						if (*(xs.m + xs.n1) == 60 && *(xs.m + xs.n1 + 6) == 70 && *(long*)(xs.m + xs.n1 + 1) - 21955327361679444L == 0L && *(long*)(xs.m + xs.n1 + 5) - 23081287397277779L == 0L && *(long*)(xs.m + xs.n1 + 9) - 12666726143819853L == 0L && *(long*)(xs.m + xs.n1 + 13) - 19140650607902792L == 0L && *(long*)(xs.m + xs.n1 + 17) - 23081300282114093L == 0L && *(long*)(xs.m + xs.n1 + 21) - 19421966671937615L == 0L && *(long*)(xs.m + xs.n1 + 25) - 23644233055666262L == 0L && xs.End(29))
						{
							xs.n1 += 29;
							mergedValue = TRANSFORMER_HARD_ERROR_EVENT.Xml_TRANSFORMER_HARD_ERROR_EVENTDeSerialize(xs, out bool bDummy);
							if (bDummy)
							{
								xs.Require(31);
								if (*(uint*)(xs.m + xs.n1) != 3080252u || *(long*)(xs.m + xs.n1 + 2) - 21955327361679444L != 0L || *(long*)(xs.m + xs.n1 + 6) - 23081287397277779L != 0L || *(long*)(xs.m + xs.n1 + 10) - 12666726143819853L != 0L || *(long*)(xs.m + xs.n1 + 14) - 19140650607902792L != 0L || *(long*)(xs.m + xs.n1 + 18) - 23081300282114093L != 0L || *(long*)(xs.m + xs.n1 + 22) - 19421966671937615L != 0L || *(long*)(xs.m + xs.n1 + 26) - 23644233055666262L != 0L)
									xs.UnexpectedTag("TRANSFORMER-HARD-ERROR-EVENT");
								xs.n1 += 30;
								if (*(ushort*)(xs.m + xs.n1) == 62) xs.n1++;
								else xs.SkipBlanksAndRequireB_E_Ens();
							}
						}
						xs.iLevel--;
					}
					// If none of the sixteen candidates matched, the loop ends. The cursor is left
					// where the whitespace skip at the top of this pass put it, and that content
					// is not consumed here.
					if (mergedValue == null)
						break;
					// The list is created only when the first element is read, so content with no
					// matching children leaves m_Choice null, just as the early return does.
					if (_swc_internal_behaviorevents.m_Choice == null)
						_swc_internal_behaviorevents.m_Choice = new List<ARIdentifiable>();
					// Elements are appended in the order they appear in the text, and repeated
					// types are all kept.
					_swc_internal_behaviorevents.m_Choice.Add(mergedValue);
				}
			// After the loop, TrimExcess shrinks the list's capacity to its final count. It is
			// called only when a list was created.
			if (_swc_internal_behaviorevents.m_Choice != null)
				_swc_internal_behaviorevents.m_Choice.TrimExcess();
			// Trailing whitespace is skipped before returning, so the caller sees the cursor at
			// the next non-blank character.
			xs.SkipWhiteSpaceForward();
			return _swc_internal_behaviorevents;
		}
	}
}
