/*
 * Converts a list of child entries to and from XML text. ToXml writes an opening tag, then each
 * non-null entry through the entry type's own ToXml, then the closing tag. FromXml builds a
 * scanner over the string, and FromXmlInternal walks it, reading every consecutive matching child
 * into the list by handing off to the entry type's FromXmlInternal. The scanner's buffer, position
 * and element stack are shared state: each step carries on from where the previous one left the
 * position.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TLS_IAM_REMOTE_SUBJECTACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REFSHelper;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class TLS_IAM_REMOTE_SUBJECTACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REFS
	{
		/// <summary>
		/// Stays null until the first child is parsed; null and empty both serialize to an element
		/// with no children.
		/// </summary>
		protected List<TLS_IAM_REMOTE_SUBJECTACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REFSACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REF> m_ACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REF;
		public List<TLS_IAM_REMOTE_SUBJECTACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REFSACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REF> ACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REF
		{
			get { return this.m_ACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REF; }
			set { this.m_ACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REF = value; }
		} //ACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REF

		/// <summary>
		/// Dumps all members of the class into the specified XmlStreamWriter
		/// </summary>
		/// <param name="sbXml">The XmlStreamWriter to build the xml in</param>
		/// <param name="sTag">The tag to use when surrounding the xml</param>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			AssemblyGuard.Check();
			this.ToXmlInternal(sbXml, sTag);
			// Only the public path adds a CRLF after the end tag, so nested output written via
			// ToXmlInternal gets no extra break.
			sbXml.Append('\r', '\n');
		} //ToXml

		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{
			// preallocate memory
			var l_iLen = 5 + sTag.Length;
			// Reserves room for the opening tag line from the tag length, e.g. a 41-character tag
			// reserves 46.
			sbXml.Preallocate((uint)l_iLen);

			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');

			if (this.m_ACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REF != null)
			{
				foreach (var l_ACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REF in this.m_ACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REF)
				{
					// Null items are skipped, so fewer children than the list's Count may be
					// written.
					if (l_ACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REF != null)
					{
						l_ACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REF.ToXml(sbXml, "ACCEPTED-CRYPTO-CIPHER-SUITE-WITH-PSK-REF", "TLS-IAM-REMOTE-SUBJECTACCEPTED-CRYPTO-CIPHER-SUITE-WITH-PSK-REFSACCEPTED-CRYPTO-CIPHER-SUITE-WITH-PSK-REF");
					}
				}
			}

			sbXml.AppendEndTag(sTag);
		} //ToXmlInternal

		/// <summary>
		/// Instantiates an instance of TLS_IAM_REMOTE_SUBJECTACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REFS from the given string.
		/// </summary>
		/// <param name="sXml"></param>
		/// <returns></returns>
		public static TLS_IAM_REMOTE_SUBJECTACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REFS FromXml(string sXml)
		{
			AssemblyGuard.Check();
			using (var l_Scanner = new Scanner(sXml, "ACCEPTED-CRYPTO-CIPHER-SUITE-WITH-PSK-REFS", false))
			{
				bool bScanEndTag;
				// The end-tag flag is not needed at top level and is discarded.
				return FromXmlInternal(l_Scanner, out bScanEndTag);

			}
		} //FromXml

		internal static unsafe TLS_IAM_REMOTE_SUBJECTACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REFS FromXmlInternal(Scanner s, out bool bScanEndTag)
		{
			var l_Obj = new TLS_IAM_REMOTE_SUBJECTACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REFS();
			bScanEndTag = true;
			// If '>' follows, the start tag is closed and content plus an end tag must be scanned;
			// otherwise ProcessTagEnd's result decides whether that happens.
			if (s.m_sBuf[s.m_iPos] == '>') s.m_iPos += 1;
			else bScanEndTag = s.ProcessTagEnd();


			// check if there are elements and if scanned, to scan the end tag
			if (bScanEndTag)
			{

				// Pushes the expected child name for the duration of the loop; the matching pop
				// happens after the loop, so the stack depth is restored on normal exit.
				s.m_iLastElement += 1;
				s.m_saElementStack[s.m_iLastElement] = "ACCEPTED-CRYPTO-CIPHER-SUITE-WITH-PSK-REF";
				// scan element repeating 0 to unbounded
				while (true)
				{
					s.SkipBlanksCommentsAndProcessingInstructions();
					s.Preallocate(43);
					// Checks '<' and the first letter cheaply, then ORs the differences of 64-bit
					// and 16-bit reads against fixed constants over the next characters; any
					// non-zero difference, or a name that continues past 42 characters, ends the
					// loop.
					if (s.m_sBuf[s.m_iPos] != '<' || s.m_sBuf[s.m_iPos + 1] != 'A' || (*(long*)(s.m_sBuf + s.m_iPos + 1) - 19422061160235073L | *(long*)(s.m_sBuf + s.m_iPos + 5) - 19140594774573136L | *(long*)(s.m_sBuf + s.m_iPos + 9) - 25051625118957613L | *(long*)(s.m_sBuf + s.m_iPos + 13) - 12666713259901008L | *(long*)(s.m_sBuf + s.m_iPos + 17) - 20266541925335107L | *(long*)(s.m_sBuf + s.m_iPos + 21) - 23362616345886789L | *(long*)(s.m_sBuf + s.m_iPos + 25) - 19422134175072341L | *(long*)(s.m_sBuf + s.m_iPos + 29) - 23644211582009389L | *(long*)(s.m_sBuf + s.m_iPos + 33) - 23362766667317320L | *(long*)(s.m_sBuf + s.m_iPos + 37) - 19422125583302731L | *(ushort*)(s.m_sBuf + s.m_iPos + 41) - 70L) != 0L || !s.IsTagNameEnd(42u))
						break;

					s.m_iPos += 42;
					// Created lazily, so input with no matching children leaves the property null.
					if (l_Obj.m_ACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REF == null)
						l_Obj.m_ACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REF = new List<TLS_IAM_REMOTE_SUBJECTACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REFSACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REF>();
					l_Obj.m_ACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REF.Add(TLS_IAM_REMOTE_SUBJECTACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REFSACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REF.FromXmlInternal(s
							, out bool ACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REF_bScanEndTag12));
					// True when the child had content; its closing tag must then be matched here,
					// and a mismatch is passed to ProcessEndTagError.
					if (ACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REF_bScanEndTag12)
					{
						s.Preallocate(44);
						// compare element name
						if ((*(uint*)(s.m_sBuf + s.m_iPos) - 3080252L | *(long*)(s.m_sBuf + s.m_iPos + 2) - 19422061160235073L | *(long*)(s.m_sBuf + s.m_iPos + 6) - 19140594774573136L | *(long*)(s.m_sBuf + s.m_iPos + 10) - 25051625118957613L | *(long*)(s.m_sBuf + s.m_iPos + 14) - 12666713259901008L | *(long*)(s.m_sBuf + s.m_iPos + 18) - 20266541925335107L | *(long*)(s.m_sBuf + s.m_iPos + 22) - 23362616345886789L | *(long*)(s.m_sBuf + s.m_iPos + 26) - 19422134175072341L | *(long*)(s.m_sBuf + s.m_iPos + 30) - 23644211582009389L | *(long*)(s.m_sBuf + s.m_iPos + 34) - 23362766667317320L | *(long*)(s.m_sBuf + s.m_iPos + 38) - 19422125583302731L | *(ushort*)(s.m_sBuf + s.m_iPos + 42) - 70L) != 0L)
						{
							s.ProcessEndTagError("ACCEPTED-CRYPTO-CIPHER-SUITE-WITH-PSK-REF");
						}
						// Steps past the 43 compared characters; a '>' is consumed directly, and
						// anything else is handled by ProcessEndTagEnd.
						s.m_iPos += 43;
						if (s.m_sBuf[s.m_iPos] == '>') s.m_iPos += 1;
						else s.ProcessEndTagEnd();

					}
				}
				// Drops spare capacity left over from the growth that happened while adding
				// children.
				if (l_Obj.m_ACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REF != null) l_Obj.m_ACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REF.TrimExcess();
				s.m_iLastElement -= 1;


				s.SkipBlanksCommentsAndProcessingInstructions();
			}
			else
			{
				// No content to read; trailing blanks are still skipped so the caller resumes at
				// the next markup.
				s.SkipBlanksCommentsAndProcessingInstructions();
			}


			return l_Obj;
		} //FromXmlInternal

	} //TLS_IAM_REMOTE_SUBJECTACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REFS

} //namespace
