/*
 * Reads and writes one parent element whose body is a list of TRANSMIT-PDU-REF children. Writing
 * emits the start tag, each child through
 * FLEXRAY_AR_TP_CONNECTIONTRANSMIT_PDU_REFSTRANSMIT_PDU_REF.ToXml, and then hands the tag to the
 * writer again. Reading starts in FromXml, which makes a scanner over the string. gqv then
 * consumes the start tag's end, collects children through the child type's gqt, and checks each
 * closing tag. The scanner's position is advanced in place by every step, so these calls must run
 * in that order on one scanner.
 */
using ValreRex.Xml.Dialects.File_FLEXRAY_AR_TP_CONNECTIONTRANSMIT_PDU_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class FLEXRAY_AR_TP_CONNECTIONTRANSMIT_PDU_REFS
	{
		/// <summary>
		/// Created lazily by gqv, so it is null for an element with no children.
		/// </summary>
		protected List<FLEXRAY_AR_TP_CONNECTIONTRANSMIT_PDU_REFSTRANSMIT_PDU_REF> m_TRANSMIT_PDU_REF;
		public List<FLEXRAY_AR_TP_CONNECTIONTRANSMIT_PDU_REFSTRANSMIT_PDU_REF> TRANSMIT_PDU_REF
		{
			get
			{
				return m_TRANSMIT_PDU_REF;
			}
			set
			{
				m_TRANSMIT_PDU_REF = value;
			}
		}
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			gqu(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		internal void gqu(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// The tag length plus 5 is given to the writer first; a 17-character tag gives 22.
			int capacity = 5 + sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383((uint)capacity);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			if (m_TRANSMIT_PDU_REF != null)
			{
				foreach (FLEXRAY_AR_TP_CONNECTIONTRANSMIT_PDU_REFSTRANSMIT_PDU_REF current in m_TRANSMIT_PDU_REF)
				{
					// Null list entries produce no output.
					if (current != null)
					{
						current.ToXml(sbXml, "TRANSMIT-PDU-REF", "FLEXRAY-AR-TP-CONNECTIONTRANSMIT-PDU-REFSTRANSMIT-PDU-REF");
					}
				}
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		public static FLEXRAY_AR_TP_CONNECTIONTRANSMIT_PDU_REFS FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			FLEXRAY_AR_TP_CONNECTIONTRANSMIT_PDU_REFS result;
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "TRANSMIT-PDU-REFS", false))
			{
				bool s2;
				// The end-tag flag is not used by this caller.
				result = FLEXRAY_AR_TP_CONNECTIONTRANSMIT_PDU_REFS.gqv(s, out s2);
			}
			return result;
		}
		internal unsafe static FLEXRAY_AR_TP_CONNECTIONTRANSMIT_PDU_REFS gqv(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			FLEXRAY_AR_TP_CONNECTIONTRANSMIT_PDU_REFS refs = new FLEXRAY_AR_TP_CONNECTIONTRANSMIT_PDU_REFS();
			bScanEndTag = true;
			// When '>' closes the start tag it is consumed and the body is scanned; otherwise the
			// scanner call decides whether a body follows at all.
			if (CharAt(s, 0u) == '>')
			{
				s.__nfbf985a0b409cfd823ca7453 += 1u;
			}
			else
			{
				bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
			}
			if (bScanEndTag)
			{
				// Pushes the expected child name at a new counter index and pops it again after
				// the loop, keeping the counter balanced for the caller.
				s.__n422bc3492ff34cb974613531 += 1u;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "TRANSMIT-PDU-REF";
				for (;;)
				{
					s.__n5e747b5623309ecb8547ce49();
					s.__n25847212264bcb4a2fbc2383(18u);
					// All compared blocks must equal their constants at once, since the OR of the
					// differences is zero only then; the first element that fails, or a failed
					// scanner check, stops the loop.
					bool isChildStart = CharAt(s, 0u) == '<' && CharAt(s, 1u) == 'T'
						&& (FourCharsAt(s, 1u) - 21955327361679444L | FourCharsAt(s, 5u) - 23644211581354067L | FourCharsAt(s, 9u) - 23925665083424813L | FourCharsAt(s, 13u) - 19703544727863341L) == 0L;
					if (!isChildStart || !s.__nc8d19c0233e2ff22d8e08c18(17u))
					{
						break;
					}
					s.__nfbf985a0b409cfd823ca7453 += 17u;
					if (refs.m_TRANSMIT_PDU_REF == null)
					{
						refs.m_TRANSMIT_PDU_REF = new List<FLEXRAY_AR_TP_CONNECTIONTRANSMIT_PDU_REFSTRANSMIT_PDU_REF>();
					}
					bool childHasEndTag;
					refs.m_TRANSMIT_PDU_REF.Add(FLEXRAY_AR_TP_CONNECTIONTRANSMIT_PDU_REFSTRANSMIT_PDU_REF.gqt(s, out childHasEndTag));
					if (childHasEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(19u);
						// The closing tag after a child with content is compared against one more
						// leading block than the opening tag, and a mismatch passes the expected
						// name to the scanner before the position moves 18 units.
						bool isChildEnd = (TwoCharsAt(s, 0u) - 3080252L | FourCharsAt(s, 2u) - 21955327361679444L | FourCharsAt(s, 6u) - 23644211581354067L | FourCharsAt(s, 10u) - 23925665083424813L | FourCharsAt(s, 14u) - 19703544727863341L) == 0L;
						if (!isChildEnd)
						{
							s.__ne0e72642323c3b9944a1ee93("TRANSMIT-PDU-REF");
						}
						s.__nfbf985a0b409cfd823ca7453 += 18u;
						if (CharAt(s, 0u) == '>')
						{
							s.__nfbf985a0b409cfd823ca7453 += 1u;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				if (refs.m_TRANSMIT_PDU_REF != null)
				{
					// Drops the list's spare capacity once no more children can be added.
					refs.m_TRANSMIT_PDU_REF.TrimExcess();
				}
				s.__n422bc3492ff34cb974613531 -= 1u;
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}
			return refs;
		}
		private static unsafe ushort CharAt(global::Native.XmlStreamScanner s, uint offset)
		{
			// CharAt reads one 2-byte unit, TwoCharsAt two and FourCharsAt four, all starting at
			// the scanner position plus offset.
			return *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (ulong)(s.__nfbf985a0b409cfd823ca7453 + offset) * 2uL);
		}
		private static unsafe uint TwoCharsAt(global::Native.XmlStreamScanner s, uint offset)
		{
			return *(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (ulong)(s.__nfbf985a0b409cfd823ca7453 + offset) * 2uL);
		}
		private static unsafe long FourCharsAt(global::Native.XmlStreamScanner s, uint offset)
		{
			return *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (ulong)(s.__nfbf985a0b409cfd823ca7453 + offset) * 2uL);
		}
	}
}
