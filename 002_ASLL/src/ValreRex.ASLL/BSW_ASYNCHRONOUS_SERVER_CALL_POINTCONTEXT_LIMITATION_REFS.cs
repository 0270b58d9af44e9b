/*
 * Writes and reads an element that holds a list of CONTEXT-LIMITATION-REF child elements. ToXml
 * and FromXml are the entry points; they delegate to axd for writing and axe for reading. axd
 * writes the open tag, then each non-null child through the child's ToXml, then the close tag. axe
 * walks an XmlScan cursor, hands each matching child to the child class's axc, and stops at the
 * first token that does not match. The list stays null when no child is read, and writing treats
 * null as empty.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_ASYNCHRONOUS_SERVER_CALL_POINTCONTEXT_LIMITATION_REFS;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class BSW_ASYNCHRONOUS_SERVER_CALL_POINTCONTEXT_LIMITATION_REFS
	{
		/// <summary>
		/// Created lazily by axe on the first child, so null means the element had no children.
		/// </summary>
		protected List<BSW_ASYNCHRONOUS_SERVER_CALL_POINTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF> m_CONTEXT_LIMITATION_REF;
		public List<BSW_ASYNCHRONOUS_SERVER_CALL_POINTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF> CONTEXT_LIMITATION_REF
		{
			get
			{
				return this.m_CONTEXT_LIMITATION_REF;
			}
			set
			{
				this.m_CONTEXT_LIMITATION_REF = value;
			}
		}
		/// <summary>
		/// The line break is added only here; axd itself ends right after the closing tag.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			DomainNamespace53ff0a1d_3e15_45e5_bef4_fbc134b6bb12.__n27e57941036901c1dd22e0d4();
			this.axd(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		internal void axd(XmlStreamWriter sbXml, string sTag)
		{
			// Count passed to the writer before the opening tag. For example, sTag
			// "CONTEXT-LIMITATION-REFS" (23 chars) gives 28.
			int num = 5 + sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383((uint)num);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			if (this.m_CONTEXT_LIMITATION_REF != null)
			{
				// Null entries are skipped. Each child gets the child class's own type name as
				// sType, so the child writes no xsi:type attribute.
				foreach (BSW_ASYNCHRONOUS_SERVER_CALL_POINTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF item in this.m_CONTEXT_LIMITATION_REF)
				{
					if (item != null)
					{
						item.ToXml(sbXml, "CONTEXT-LIMITATION-REF", "BSW-ASYNCHRONOUS-SERVER-CALL-POINTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF");
					}
				}
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		/// <summary>
		/// The scanner is created over the whole string with the root element name and disposed by
		/// the using block; the end-tag flag from axe is dropped.
		/// </summary>
		public static BSW_ASYNCHRONOUS_SERVER_CALL_POINTCONTEXT_LIMITATION_REFS FromXml(string sXml)
		{
			DomainNamespace53ff0a1d_3e15_45e5_bef4_fbc134b6bb12.__n27e57941036901c1dd22e0d4();
			using (XmlScan xmlScan = new XmlScan(sXml, "CONTEXT-LIMITATION-REFS", false))
			{
				bool scanEndTag;
				return ValreRex.ASLL.BSW_ASYNCHRONOUS_SERVER_CALL_POINTCONTEXT_LIMITATION_REFS.axe(xmlScan, out scanEndTag);
			}
		}
		/// <summary>
		/// If the code unit at the cursor equals 62, it is consumed and content follows. Otherwise
		/// a scanner method decides, and false skips the child loop and returns a result whose list
		/// is null.
		/// </summary>
		internal unsafe static ValreRex.ASLL.BSW_ASYNCHRONOUS_SERVER_CALL_POINTCONTEXT_LIMITATION_REFS axe(XmlScan s, out bool bScanEndTag)
		{
			BSW_ASYNCHRONOUS_SERVER_CALL_POINTCONTEXT_LIMITATION_REFS result = new BSW_ASYNCHRONOUS_SERVER_CALL_POINTCONTEXT_LIMITATION_REFS();
			bScanEndTag = true;
			// The cursor counts 16-bit units, so it is doubled to get a byte offset into the
			// buffer.
			if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (ulong)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 62)
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
			}
			if (bScanEndTag)
			{
				// The counter is raised and its slot gets the child name before the loop, then
				// lowered after the loop, so the two steps must stay paired.
				s.__n422bc3492ff34cb974613531 += 1;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CONTEXT-LIMITATION-REF";
				for (;;)
				{
					s.__n5e747b5623309ecb8547ce49();
					// Each pass compares 23 code units at the cursor with fixed constants. The
					// differences are OR-ed, so any mismatch gives a nonzero value and ends the
					// list without an error here.
					s.__n25847212264bcb4a2fbc2383(24);
					if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (ulong)(s.__nfbf985a0b409cfd823ca7453 * 2u)) != 60 || *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (ulong)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) != 67 || (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (ulong)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) - 23644233056321603L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (ulong)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2u)) - 12666734734999621L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (ulong)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2u)) - 20548004017143884L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (ulong)((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2u)) - 20548034081390676L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (ulong)((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2u)) - 23081141368913999L | (long)((ulong)((uint)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (ulong)((s.__nfbf985a0b409cfd823ca7453 + 21u) * 2u)) - 4587589u)))) != 0L || !s.__nc8d19c0233e2ff22d8e08c18(23u))
					{
						break;
					}
					// Skips the 23 units just matched before the child parser runs.
					s.__nfbf985a0b409cfd823ca7453 += 23u;
					if (result.m_CONTEXT_LIMITATION_REF == null)
					{
						result.m_CONTEXT_LIMITATION_REF = new List<BSW_ASYNCHRONOUS_SERVER_CALL_POINTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF>();
					}
					bool childHasEndTag;
					// childHasEndTag tells whether the child has content and a closing tag still
					// to consume.
					result.m_CONTEXT_LIMITATION_REF.Add(BSW_ASYNCHRONOUS_SERVER_CALL_POINTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF.axc(s, out childHasEndTag));
					if (childHasEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(25);
						// Checks 24 units of the closing tag the same OR-ed way; on mismatch the
						// expected name goes to a scanner method. The cursor then advances 24
						// either way.
						if (((long)((ulong)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (ulong)(s.__nfbf985a0b409cfd823ca7453 * 2u)) - 3080252u)) | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (ulong)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2u)) - 23644233056321603L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (ulong)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2u)) - 12666734734999621L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (ulong)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2u)) - 20548004017143884L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (ulong)((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2u)) - 20548034081390676L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (ulong)((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2u)) - 23081141368913999L | (long)((ulong)((uint)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (ulong)((s.__nfbf985a0b409cfd823ca7453 + 22u) * 2u)) - 4587589u)))) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("CONTEXT-LIMITATION-REF");
						}
						s.__nfbf985a0b409cfd823ca7453 += 24u;
						if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (ulong)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 62)
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				if (result.m_CONTEXT_LIMITATION_REF != null)
				{
					// Drops spare capacity once the child count is final.
					result.m_CONTEXT_LIMITATION_REF.TrimExcess();
				}
				s.__n422bc3492ff34cb974613531 -= 1;
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				// The no-content path still runs the same scanner step, then returns the empty
				// result.
				s.__n5e747b5623309ecb8547ce49();
			}
			return result;
		}
	}
}
