/*
 * Reads and writes list-wrapper XML elements, each an element that holds zero or more child
 * elements of one type. Each of the four partial classes keeps its children in one nullable list.
 * FromXml builds a Native.XmlStreamScanner over a string and hands it to an internal parser. That
 * parser matches child tags directly in the scanner's character buffer and passes each child to
 * that child type's own parser. ToXml does the reverse through an internal writer. Every public
 * entry first checks the shared process handler's state and calls EmergreencyStop if it is not
 * Normal, then records the operation name with XMethod.
 */
using ValreRex.Xml.Dialects.File_PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTION_Lists;
namespace ValreRex.ASLL
{
	public partial class PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTIONSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null until jnm matches a first child, so a parsed element with no children keeps a
		/// null list; the writer treats null and empty the same way.
		/// </summary>
		protected  System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = null;
		public  System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get
			{
				return m_SHORT_NAME_FRAGMENT;
			}
			set
			{
				m_SHORT_NAME_FRAGMENT = value;
			}
		}

		/// <summary>
		/// After the process-state guard, writes the element through jnl and then adds the line
		/// break that jnl leaves to its callers.
		/// </summary>
		public  void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
// If the shared process handler is in any state but Normal, EmergreencyStop is called with that
// state before any output is written.
if (ValreRex.LorneRenMetrics.DevTools.Processhandler.instance().processState != ValreRex.LorneRenMetrics.DevTools.enumProcessState.Normal)
ValreRex.LorneRenMetrics.DevTools.Processhandler.EmergreencyStop("ValreRex.LorneRenMetrics.DevTools", "0.0.1.5", ValreRex.LorneRenMetrics.DevTools.Processhandler.instance().processState);
// Records this operation's name with the shared XMethod instance before the work starts.
ValreRex.LorneRenMetrics.DevTools.XMethod.instance().SetActParams("ASLL.Types.PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTION.SHORT_NAME_FRAGMENT", "13/2/2025 5:01:43 am");

			jnl(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		/// <summary>
		/// Writes the opening tag on its own line, then each list item as a SHORT-NAME-FRAGMENT
		/// child, then the closing tag with no trailing line break; it has none of the public
		/// method's guard steps.
		/// </summary>
		internal  void jnl(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Reserves buffer space for the opening line before appending to it; for a
			// 19-character tag this asks for 24.
			int nLenT = 5 + sTag.Length;
			sbXml.CheckCapacity((uint)nLenT);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			// A null list writes an empty element. Null entries are skipped, so reading the output
			// back gives only the non-null items, in their original order.
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (var SHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
				{
					if (SHORT_NAME_FRAGMENT != null)
						SHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}
			sbXml.AppendEndTag(sTag);
		}
		/// <summary>
		/// Parses a whole string whose root element is SHORT-NAME-FRAGMENTS; the scanner is
		/// disposed when parsing ends, and the end-tag flag returned by jnm is not used here.
		/// </summary>
		public static PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
if (ValreRex.LorneRenMetrics.DevTools.Processhandler.instance().processState != ValreRex.LorneRenMetrics.DevTools.enumProcessState.Normal)
ValreRex.LorneRenMetrics.DevTools.Processhandler.EmergreencyStop("ValreRex.LorneRenMetrics.DevTools", "0.0.1.5", ValreRex.LorneRenMetrics.DevTools.Processhandler.instance().processState);
ValreRex.LorneRenMetrics.DevTools.XMethod.instance().SetActParams("ASLL.Types.PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTION.SHORT_NAME_FRAGMENT.Main.FromXml(sXml:string)", "13/2/2025 5:01:43 am");

			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return jnm(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// Parses the list body with the scanner just past the wrapper's tag name. Through
		/// bScanEndTag it tells the caller whether the wrapper's end tag still has to be checked.
		/// When that flag is false there is no body, and the returned object keeps a null list.
		/// </summary>
		internal static unsafe PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTIONSHORT_NAME_FRAGMENTS jnm(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTIONSHORT_NAME_FRAGMENTS r = new PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTIONSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// A '>' at once means a plain opening tag with content after it, and it is consumed.
			// Otherwise EndTagNotInList decides whether a body follows.
			if ((s.m_pszSrc[s.m_nBufPos] == 62)) s.m_nBufPos++; else bScanEndTag = s.EndTagNotInList();
			if (bScanEndTag)
			{
				// Pushes the expected child name onto the scanner's list-name stack while the loop
				// runs; the decrement after the loop must stay paired with this.
				s.m_nListSequenceLevel++;
				s.m_pszListNames[s.m_nListSequenceLevel] = "SHORT-NAME-FRAGMENT";
				for(;;)
				{
					// Each pass skips to the next token, makes sure enough input is buffered for a
					// child opening tag plus one character, and tries to match that tag.
					s.Skip();
					s.CheckFileData(21);
					// Tests the first two characters one by one, then compares the rest of the tag
					// name against fixed constants in overlapping 8-, 4- and 2-byte reads. The
					// differences are OR-ed, so any mismatch gives a nonzero result, and
					// CheckTag(20) must also accept the match. The 20 characters are '<' plus the
					// 19-character name.
					if ((s.m_pszSrc[s.m_nBufPos] == 60) && (s.m_pszSrc[(s.m_nBufPos + 1)] == 83) && ((*(long*)(s.m_pszSrc + (s.m_nBufPos + 1))).Xor(23081287397408851L) | (*(long*)(s.m_pszSrc + (s.m_nBufPos + 5))).Xor(18296208496590932L) | (*(long*)(s.m_pszSrc + (s.m_nBufPos + 9))).Xor(19703441647796301L) | (*(long*)(s.m_pszSrc + (s.m_nBufPos + 13))).Xor(21673878153658450L) | ((*(uint*)(s.m_pszSrc + (s.m_nBufPos + 17)) - 5111877) | (*(ushort*)(s.m_pszSrc + (s.m_nBufPos + 19)) - 84))) == 0 && s.CheckTag(20))
					{
						// Consumes the matched opening tag so the child parser starts just after
						// the name, in the same position this method was given.
						s.m_nBufPos += 20;
						if (r.m_SHORT_NAME_FRAGMENT == null) r.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
						bool bScanEndTagT;
						// The child type's parser reads one child from the current position and
						// reports through bScanEndTagT whether the child's end tag still has to be
						// checked here.
						r.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bScanEndTagT));
						if (bScanEndTagT)
						{
							// The child's end tag is 21 characters: two leading characters plus
							// the 19-character name. It is compared with the same name constants
							// one character further along, and any difference raises an exception
							// that names the child.
							s.CheckFileData(22);
							if (((*(uint*)(s.m_pszSrc + (s.m_nBufPos + 0)) - 3080252) | (*(long*)(s.m_pszSrc + (s.m_nBufPos + 2))).Xor(23081287397408851L) | (*(long*)(s.m_pszSrc + (s.m_nBufPos + 6))).Xor(18296208496590932L) | (*(long*)(s.m_pszSrc + (s.m_nBufPos + 10))).Xor(19703441647796301L) | (*(long*)(s.m_pszSrc + (s.m_nBufPos + 14))).Xor(21673878153658450L) | ((*(uint*)(s.m_pszSrc + (s.m_nBufPos + 18)) - 5111877) | (*(ushort*)(s.m_pszSrc + (s.m_nBufPos + 20)) - 84))) != 0) s.RaiseScanEndTagException("SHORT-NAME-FRAGMENT");
							s.m_nBufPos += 21;
							// The closing '>' must follow at once; any other character raises a
							// tag-mismatch exception.
							if ((s.m_pszSrc[s.m_nBufPos] == 62)) s.m_nBufPos++; else s.RaiseMismatchTagEndsException();
						}
					}
					else break;
				}
				// The loop ends at the first token that is not the expected child, without
				// consuming it, so the wrapper's own end tag is left for the caller. The list's
				// spare capacity is then trimmed to its item count.
				if (r.m_SHORT_NAME_FRAGMENT != null) r.m_SHORT_NAME_FRAGMENT.TrimExcess();
				// Pops the name pushed before the loop, then skips ahead so the caller starts at
				// the next token.
				s.m_nListSequenceLevel--;
				s.Skip();
			}
			else s.Skip();
			return r;
		}
	}

	public partial class PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTIONCHECKPOINTS
	{
		/// <summary>
		/// Same role as m_SHORT_NAME_FRAGMENT: stays null when no SUPERVISION-CHECKPOINT child was
		/// parsed.
		/// </summary>
		protected  System.Collections.Generic.List<SUPERVISION_CHECKPOINT> m_SUPERVISION_CHECKPOINT = null;
		public  System.Collections.Generic.List<SUPERVISION_CHECKPOINT> SUPERVISION_CHECKPOINT
		{
			get
			{
				return m_SUPERVISION_CHECKPOINT;
			}
			set
			{
				m_SUPERVISION_CHECKPOINT = value;
			}
		}

		public  void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
if (ValreRex.LorneRenMetrics.DevTools.Processhandler.instance().processState != ValreRex.LorneRenMetrics.DevTools.enumProcessState.Normal)
ValreRex.LorneRenMetrics.DevTools.Processhandler.EmergreencyStop("ValreRex.LorneRenMetrics.DevTools", "0.0.1.5", ValreRex.LorneRenMetrics.DevTools.Processhandler.instance().processState);
ValreRex.LorneRenMetrics.DevTools.XMethod.instance().SetActParams("ASLL.Types.PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTION.CHECKPOINTS", "13/2/2025 5:01:43 am");

			jnn(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		/// <summary>
		/// Same layout as jnl, with each non-null item written as a SUPERVISION-CHECKPOINT child.
		/// </summary>
		internal  void jnn(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			int nLenT = 5 + sTag.Length;
			sbXml.CheckCapacity((uint)nLenT);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_SUPERVISION_CHECKPOINT != null)
			{
				foreach (var SUPERVISION_CHECKPOINT in m_SUPERVISION_CHECKPOINT)
				{
					if (SUPERVISION_CHECKPOINT != null)
						SUPERVISION_CHECKPOINT.ToXml(sbXml, "SUPERVISION-CHECKPOINT", "SUPERVISION-CHECKPOINT");
				}
			}
			sbXml.AppendEndTag(sTag);
		}
		/// <summary>
		/// Parses a string whose root element is CHECKPOINTS; the end-tag flag from jno is not
		/// used.
		/// </summary>
		public static PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTIONCHECKPOINTS FromXml(string sXml)
		{
if (ValreRex.LorneRenMetrics.DevTools.Processhandler.instance().processState != ValreRex.LorneRenMetrics.DevTools.enumProcessState.Normal)
ValreRex.LorneRenMetrics.DevTools.Processhandler.EmergreencyStop("ValreRex.LorneRenMetrics.DevTools", "0.0.1.5", ValreRex.LorneRenMetrics.DevTools.Processhandler.instance().processState);
ValreRex.LorneRenMetrics.DevTools.XMethod.instance().SetActParams("ASLL.Types.PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTION.CHECKPOINTS.Main.FromXml(sXml:string)", "13/2/2025 5:01:43 am");

			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "CHECKPOINTS", false))
			{
				bool bScanEndTag;
				return jno(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// Same steps as jnm for SUPERVISION-CHECKPOINT children. The 22-character name gives a
		/// 23-character opening match and a 24-character end tag. CheckFileData is called with one
		/// more than each of those: 24 before the opening match and 25 before the end tag.
		/// </summary>
		internal static unsafe PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTIONCHECKPOINTS jno(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTIONCHECKPOINTS r = new PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTIONCHECKPOINTS();
			bScanEndTag = true;
			if ((s.m_pszSrc[s.m_nBufPos] == 62)) s.m_nBufPos++; else bScanEndTag = s.EndTagNotInList();
			if (bScanEndTag)
			{
				s.m_nListSequenceLevel++;
				s.m_pszListNames[s.m_nListSequenceLevel] = "SUPERVISION-CHECKPOINT";
				for(;;)
				{
					s.Skip();
					s.CheckFileData(24);
					// The leading-character test and the constants differ from the other classes
					// because each class compares against its own child name.
					if ((s.m_pszSrc[s.m_nBufPos] == 60) && (s.m_pszSrc[(s.m_nBufPos + 1)] == 83) && ((*(long*)(s.m_pszSrc + (s.m_nBufPos + 1))).Xor(19422116995989587L) | (*(long*)(s.m_pszSrc + (s.m_nBufPos + 5))).Xor(23362736605233234L) | (*(long*)(s.m_pszSrc + (s.m_nBufPos + 9))).Xor(12666708964606025L) | (*(long*)(s.m_pszSrc + (s.m_nBufPos + 13))).Xor(18859119797076035L) | (*(long*)(s.m_pszSrc + (s.m_nBufPos + 17))).Xor(20548012607537227L) | (*(uint*)(s.m_pszSrc + (s.m_nBufPos + 21)) - 5505102)) == 0 && s.CheckTag(23))
					{
						s.m_nBufPos += 23;
						if (r.m_SUPERVISION_CHECKPOINT == null) r.m_SUPERVISION_CHECKPOINT = new System.Collections.Generic.List<SUPERVISION_CHECKPOINT>();
						bool bScanEndTagT;
						// Each child is parsed by SUPERVISION_CHECKPOINT.lzw, which returns the
						// same end-tag flag that the other child parsers return.
						r.m_SUPERVISION_CHECKPOINT.Add(ValreRex.ASLL.SUPERVISION_CHECKPOINT.lzw(s, out bScanEndTagT));
						if (bScanEndTagT)
						{
							s.CheckFileData(25);
							// The end-tag check repeats the opening-name constants two characters
							// in, after the check on the leading characters.
							if (((*(uint*)(s.m_pszSrc + (s.m_nBufPos + 0)) - 3080252) | (*(long*)(s.m_pszSrc + (s.m_nBufPos + 2))).Xor(19422116995989587L) | (*(long*)(s.m_pszSrc + (s.m_nBufPos + 6))).Xor(23362736605233234L) | (*(long*)(s.m_pszSrc + (s.m_nBufPos + 10))).Xor(12666708964606025L) | (*(long*)(s.m_pszSrc + (s.m_nBufPos + 14))).Xor(18859119797076035L) | (*(long*)(s.m_pszSrc + (s.m_nBufPos + 18))).Xor(20548012607537227L) | (*(uint*)(s.m_pszSrc + (s.m_nBufPos + 22)) - 5505102)) != 0) s.RaiseScanEndTagException("SUPERVISION-CHECKPOINT");
							s.m_nBufPos += 24;
							if ((s.m_pszSrc[s.m_nBufPos] == 62)) s.m_nBufPos++; else s.RaiseMismatchTagEndsException();
						}
					}
					else break;
				}
				// The list stays null if no checkpoint matched; otherwise it is trimmed before the
				// stack level is popped.
				if (r.m_SUPERVISION_CHECKPOINT != null) r.m_SUPERVISION_CHECKPOINT.TrimExcess();
				s.m_nListSequenceLevel--;
				s.Skip();
			}
			else s.Skip();
			return r;
		}
	}

	public partial class PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTIONLOCAL_SUPERVISIONS
	{
		/// <summary>
		/// Stays null when no LOCAL-SUPERVISION child was parsed.
		/// </summary>
		protected  System.Collections.Generic.List<LOCAL_SUPERVISION> m_LOCAL_SUPERVISION = null;
		public  System.Collections.Generic.List<LOCAL_SUPERVISION> LOCAL_SUPERVISION
		{
			get
			{
				return m_LOCAL_SUPERVISION;
			}
			set
			{
				m_LOCAL_SUPERVISION = value;
			}
		}

		public  void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
if (ValreRex.LorneRenMetrics.DevTools.Processhandler.instance().processState != ValreRex.LorneRenMetrics.DevTools.enumProcessState.Normal)
ValreRex.LorneRenMetrics.DevTools.Processhandler.EmergreencyStop("ValreRex.LorneRenMetrics.DevTools", "0.0.1.5", ValreRex.LorneRenMetrics.DevTools.Processhandler.instance().processState);
ValreRex.LorneRenMetrics.DevTools.XMethod.instance().SetActParams("ASLL.Types.PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTION.LOCAL_SUPERVISIONS", "13/2/2025 5:01:43 am");

			jnp(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		/// <summary>
		/// Same layout as jnl, with each non-null item written as a LOCAL-SUPERVISION child.
		/// </summary>
		internal  void jnp(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			int nLenT = 5 + sTag.Length;
			sbXml.CheckCapacity((uint)nLenT);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_LOCAL_SUPERVISION != null)
			{
				foreach (var LOCAL_SUPERVISION in m_LOCAL_SUPERVISION)
				{
					if (LOCAL_SUPERVISION != null)
						LOCAL_SUPERVISION.ToXml(sbXml, "LOCAL-SUPERVISION", "LOCAL-SUPERVISION");
				}
			}
			sbXml.AppendEndTag(sTag);
		}
		/// <summary>
		/// Parses a string whose root element is LOCAL-SUPERVISIONS, through jnq.
		/// </summary>
		public static PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTIONLOCAL_SUPERVISIONS FromXml(string sXml)
		{
if (ValreRex.LorneRenMetrics.DevTools.Processhandler.instance().processState != ValreRex.LorneRenMetrics.DevTools.enumProcessState.Normal)
ValreRex.LorneRenMetrics.DevTools.Processhandler.EmergreencyStop("ValreRex.LorneRenMetrics.DevTools", "0.0.1.5", ValreRex.LorneRenMetrics.DevTools.Processhandler.instance().processState);
ValreRex.LorneRenMetrics.DevTools.XMethod.instance().SetActParams("ASLL.Types.PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTION.LOCAL_SUPERVISIONS.Main.FromXml(sXml:string)", "13/2/2025 5:01:43 am");

			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "LOCAL-SUPERVISIONS", false))
			{
				bool bScanEndTag;
				return jnq(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// Same steps as jnm for LOCAL-SUPERVISION children. The 17-character name gives an
		/// 18-character opening match and a 19-character end tag, checked after CheckFileData(19)
		/// and CheckFileData(20).
		/// </summary>
		internal static unsafe PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTIONLOCAL_SUPERVISIONS jnq(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTIONLOCAL_SUPERVISIONS r = new PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTIONLOCAL_SUPERVISIONS();
			bScanEndTag = true;
			if ((s.m_pszSrc[s.m_nBufPos] == 62)) s.m_nBufPos++; else bScanEndTag = s.EndTagNotInList();
			if (bScanEndTag)
			{
				s.m_nListSequenceLevel++;
				s.m_pszListNames[s.m_nListSequenceLevel] = "LOCAL-SUPERVISION";
				for(;;)
				{
					s.Skip();
					s.CheckFileData(19);
					// The shorter name ends its comparison with a 2-byte read at offset 17, not a
					// 4-byte one.
					if ((s.m_pszSrc[s.m_nBufPos] == 60) && (s.m_pszSrc[(s.m_nBufPos + 1)] == 76) && ((*(long*)(s.m_pszSrc + (s.m_nBufPos + 1))).Xor(18296161254178892L) | (*(long*)(s.m_pszSrc + (s.m_nBufPos + 5))).Xor(23925729505640524L) | (*(long*)(s.m_pszSrc + (s.m_nBufPos + 9))).Xor(24207200188956752L) | (*(long*)(s.m_pszSrc + (s.m_nBufPos + 13))).Xor(22236836698193993L) | (*(ushort*)(s.m_pszSrc + (s.m_nBufPos + 17)) - 78)) == 0 && s.CheckTag(18))
					{
						s.m_nBufPos += 18;
						if (r.m_LOCAL_SUPERVISION == null) r.m_LOCAL_SUPERVISION = new System.Collections.Generic.List<LOCAL_SUPERVISION>();
						bool bScanEndTagT;
						// LOCAL_SUPERVISION.igo parses each child, and the end-tag flag it returns
						// decides whether the end tag is checked below.
						r.m_LOCAL_SUPERVISION.Add(ValreRex.ASLL.LOCAL_SUPERVISION.igo(s, out bScanEndTagT));
						if (bScanEndTagT)
						{
							s.CheckFileData(20);
							if (((*(uint*)(s.m_pszSrc + (s.m_nBufPos + 0)) - 3080252) | (*(long*)(s.m_pszSrc + (s.m_nBufPos + 2))).Xor(18296161254178892L) | (*(long*)(s.m_pszSrc + (s.m_nBufPos + 6))).Xor(23925729505640524L) | (*(long*)(s.m_pszSrc + (s.m_nBufPos + 10))).Xor(24207200188956752L) | (*(long*)(s.m_pszSrc + (s.m_nBufPos + 14))).Xor(22236836698193993L) | (*(ushort*)(s.m_pszSrc + (s.m_nBufPos + 18)) - 78)) != 0) s.RaiseScanEndTagException("LOCAL-SUPERVISION");
							s.m_nBufPos += 19;
							if ((s.m_pszSrc[s.m_nBufPos] == 62)) s.m_nBufPos++; else s.RaiseMismatchTagEndsException();
						}
					}
					else break;
				}
				// Trims the list if any child matched, then pops the name pushed before the loop.
				if (r.m_LOCAL_SUPERVISION != null) r.m_LOCAL_SUPERVISION.TrimExcess();
				s.m_nListSequenceLevel--;
				s.Skip();
			}
			else s.Skip();
			return r;
		}
	}

	public partial class PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTIONGLOBAL_SUPERVISIONS
	{
		/// <summary>
		/// Stays null when no GLOBAL-SUPERVISION child was parsed.
		/// </summary>
		protected  System.Collections.Generic.List<GLOBAL_SUPERVISION> m_GLOBAL_SUPERVISION = null;
		public  System.Collections.Generic.List<GLOBAL_SUPERVISION> GLOBAL_SUPERVISION
		{
			get
			{
				return m_GLOBAL_SUPERVISION;
			}
			set
			{
				m_GLOBAL_SUPERVISION = value;
			}
		}

		public  void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
if (ValreRex.LorneRenMetrics.DevTools.Processhandler.instance().processState != ValreRex.LorneRenMetrics.DevTools.enumProcessState.Normal)
ValreRex.LorneRenMetrics.DevTools.Processhandler.EmergreencyStop("ValreRex.LorneRenMetrics.DevTools", "0.0.1.5", ValreRex.LorneRenMetrics.DevTools.Processhandler.instance().processState);
ValreRex.LorneRenMetrics.DevTools.XMethod.instance().SetActParams("ASLL.Types.PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTION.GLOBAL_SUPERVISIONS", "13/2/2025 5:01:43 am");

			jnr(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		/// <summary>
		/// Same layout as jnl, with each non-null item written as a GLOBAL-SUPERVISION child.
		/// </summary>
		internal  void jnr(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			int nLenT = 5 + sTag.Length;
			sbXml.CheckCapacity((uint)nLenT);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_GLOBAL_SUPERVISION != null)
			{
				foreach (var GLOBAL_SUPERVISION in m_GLOBAL_SUPERVISION)
				{
					if (GLOBAL_SUPERVISION != null)
						GLOBAL_SUPERVISION.ToXml(sbXml, "GLOBAL-SUPERVISION", "GLOBAL-SUPERVISION");
				}
			}
			sbXml.AppendEndTag(sTag);
		}
		/// <summary>
		/// Parses a string whose root element is GLOBAL-SUPERVISIONS, through jns.
		/// </summary>
		public static PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTIONGLOBAL_SUPERVISIONS FromXml(string sXml)
		{
if (ValreRex.LorneRenMetrics.DevTools.Processhandler.instance().processState != ValreRex.LorneRenMetrics.DevTools.enumProcessState.Normal)
ValreRex.LorneRenMetrics.DevTools.Processhandler.EmergreencyStop("ValreRex.LorneRenMetrics.DevTools", "0.0.1.5", ValreRex.LorneRenMetrics.DevTools.Processhandler.instance().processState);
ValreRex.LorneRenMetrics.DevTools.XMethod.instance().SetActParams("ASLL.Types.PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTION.GLOBAL_SUPERVISIONS.Main.FromXml(sXml:string)", "13/2/2025 5:01:43 am");

			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "GLOBAL-SUPERVISIONS", false))
			{
				bool bScanEndTag;
				return jns(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// Same steps as jnm for GLOBAL-SUPERVISION children. The 18-character name gives a
		/// 19-character opening match and a 20-character end tag, checked after CheckFileData(20)
		/// and CheckFileData(21).
		/// </summary>
		internal static unsafe PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTIONGLOBAL_SUPERVISIONS jns(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTIONGLOBAL_SUPERVISIONS r = new PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTIONGLOBAL_SUPERVISIONS();
			bScanEndTag = true;
			if ((s.m_pszSrc[s.m_nBufPos] == 62)) s.m_nBufPos++; else bScanEndTag = s.EndTagNotInList();
			if (bScanEndTag)
			{
				s.m_nListSequenceLevel++;
				s.m_pszListNames[s.m_nListSequenceLevel] = "GLOBAL-SUPERVISION";
				for(;;)
				{
					s.Skip();
					s.CheckFileData(20);
					if ((s.m_pszSrc[s.m_nBufPos] == 60) && (s.m_pszSrc[(s.m_nBufPos + 1)] == 71) && ((*(long*)(s.m_pszSrc + (s.m_nBufPos + 1))).Xor(18577687770300487L) | (*(long*)(s.m_pszSrc + (s.m_nBufPos + 5))).Xor(23362616345493569L) | (*(long*)(s.m_pszSrc + (s.m_nBufPos + 9))).Xor(23081244448260181L) | (*(long*)(s.m_pszSrc + (s.m_nBufPos + 13))).Xor(20548029786947670L) | (*(uint*)(s.m_pszSrc + (s.m_nBufPos + 17)) - 5111887)) == 0 && s.CheckTag(19))
					{
						s.m_nBufPos += 19;
						if (r.m_GLOBAL_SUPERVISION == null) r.m_GLOBAL_SUPERVISION = new System.Collections.Generic.List<GLOBAL_SUPERVISION>();
						bool bScanEndTagT;
						// GLOBAL_SUPERVISION.hci parses each child and reports whether its end tag
						// still has to be verified.
						r.m_GLOBAL_SUPERVISION.Add(ValreRex.ASLL.GLOBAL_SUPERVISION.hci(s, out bScanEndTagT));
						if (bScanEndTagT)
						{
							s.CheckFileData(21);
							// A mismatch here raises an exception naming GLOBAL-SUPERVISION, and
							// the position is not advanced.
							if (((*(uint*)(s.m_pszSrc + (s.m_nBufPos + 0)) - 3080252) | (*(long*)(s.m_pszSrc + (s.m_nBufPos + 2))).Xor(18577687770300487L) | (*(long*)(s.m_pszSrc + (s.m_nBufPos + 6))).Xor(23362616345493569L) | (*(long*)(s.m_pszSrc + (s.m_nBufPos + 10))).Xor(23081244448260181L) | (*(long*)(s.m_pszSrc + (s.m_nBufPos + 14))).Xor(20548029786947670L) | (*(uint*)(s.m_pszSrc + (s.m_nBufPos + 18)) - 5111887)) != 0) s.RaiseScanEndTagException("GLOBAL-SUPERVISION");
							s.m_nBufPos += 20;
							if ((s.m_pszSrc[s.m_nBufPos] == 62)) s.m_nBufPos++; else s.RaiseMismatchTagEndsException();
						}
					}
					else break;
				}
				// Any other token ends the list unconsumed; the list is trimmed and the stack
				// level popped before the final skip.
				if (r.m_GLOBAL_SUPERVISION != null) r.m_GLOBAL_SUPERVISION.TrimExcess();
				s.m_nListSequenceLevel--;
				s.Skip();
			}
			else s.Skip();
			return r;
		}
	}
}
