/*
 * Reads and writes the XML form of an engineering object and its list of revision labels. Writing
 * goes top-down: AUTOSAR_ENGINEERING_OBJECT.ToXml writes its start tag with optional S and T
 * attributes, then each non-null child in a fixed order, and hands the label list to
 * AUTOSAR_ENGINEERING_OBJECTREVISION_LABELS.ToXml. Reading follows the same order. FromXml opens a
 * Native.XmlStreamScanner on the text, and ReadXml walks it by comparing UTF-16 characters at the
 * scanner's index, calling the nested ReadXml for the label list. Both readers share that index,
 * the counter __n422bc3492ff34cb974613531 and the name array it indexes, so every child step
 * raises and lowers the counter in pairs.
 */
using ValreRex.Xml.Dialects.File_AUTOSAR_ENGINEERING_OBJECT;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using ValreRex.ASLL;

namespace ValreRex.ASLL
{
  /// <summary>
  /// Holds the repeated REVISION-LABEL children of a REVISION-LABELS element and converts them to
  /// and from XML.
  /// </summary>
  public class AUTOSAR_ENGINEERING_OBJECTREVISION_LABELS
  {
		/// <summary>
		/// Stays null after reading when no REVISION-LABEL child matched, because ReadXml creates
		/// the list only when it adds the first item.
		/// </summary>
		protected List<REVISION_LABEL_STRING> m_REVISION_LABEL;

		public List<REVISION_LABEL_STRING> REVISION_LABEL
		{
			get { return m_REVISION_LABEL; }
			set
			{
				m_REVISION_LABEL = value;
			}
		}

		/// <summary>
		/// Writes the whole element through WriteXmlContent and then ends the line with CR LF, so a
		/// parent's output keeps one element per line.
		/// </summary>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{d.h.oop.__n27e57941036901c1dd22e0d4();
			WriteXmlContent(sbXml, sTag);
        sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		/// <summary>
		/// The value a is the tag length plus 5, for example 5 + 15 = 20 for "REVISION-LABELS", and
		/// goes to __n25847212264bcb4a2fbc2383 before any character is written; with a null list
		/// only the start and end tags appear.
		/// </summary>
		internal void WriteXmlContent(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{int a = 5 + sTag.Length;			sbXml.__n25847212264bcb4a2fbc2383((uint)a);sbXml.__n34ba19e9bfdbd1b774bd8080('<');sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			if (m_REVISION_LABEL != null)
			{
				foreach (REVISION_LABEL_STRING Item in m_REVISION_LABEL)
				{
					// Null entries are skipped rather than written as empty elements, so a list
					// holding nulls reads back shorter than it was.
					if (Item != null) { Item.ToXml(sbXml, "REVISION-LABEL", "REVISION-LABEL-STRING"); }
				}
			}
      sbXml.__n6d83278b37037cb5896dce68(sTag);
		}


		/// <summary>
		/// Parses a standalone REVISION-LABELS fragment; the using block disposes the scanner, and
		/// the end-tag flag from ReadXml is discarded.
		/// </summary>
		public static AUTOSAR_ENGINEERING_OBJECTREVISION_LABELS FromXml(string sXml)
		{d.h.oop.__n27e57941036901c1dd22e0d4();
			using (global::Native.XmlStreamScanner r = new global::Native.XmlStreamScanner(sXml, "REVISION-LABELS", false))
			{
				return ReadXml(r, out bool endTag);
			}
		}

		/// <summary>
		/// Expects the scanner index to sit just past the element name. On return, bScanEndTag
		/// tells the caller whether it still has to match a closing tag.
		/// </summary>
		internal static unsafe AUTOSAR_ENGINEERING_OBJECTREVISION_LABELS ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
            AUTOSAR_ENGINEERING_OBJECTREVISION_LABELS e = new AUTOSAR_ENGINEERING_OBJECTREVISION_LABELS();
			bScanEndTag = true;
            // A '>' here means a normal start tag with children, and the index steps over it;
            // otherwise the flag comes from __nb20b79d72fb45f4d02c9b038 and no children are
            // scanned.
            if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>') s.__nfbf985a0b409cfd823ca7453++;
            else bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();

      if (bScanEndTag)
			{
				// Raises the counter and stores the expected child name in the slot it now
				// indexes; the decrement after the loop restores the caller's level.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "REVISION-LABEL";
				while (true)
				{
					s.__n5e747b5623309ecb8547ce49();
					s.__n25847212264bcb4a2fbc2383(16);
					// One expression tests the open tag: '<' at the index, then the name in wide
					// loads of 4, 4, 4 and 2 characters, 14 in all, the length of
					// "REVISION-LABEL". The differences are ORed, so the result is zero only when
					// every piece matches. The loop ends at the first child that fails this test.
					if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) != '<' || *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) != 'R' || (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 0x0049005600450052L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 0x004E004F00490053L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 0x00420041004C002DL | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 0x004C0045u) != 0 || !s.__nc8d19c0233e2ff22d8e08c18('\x000f'))
						break;
					// Skips '<' and the 14 name characters: 1 + 14 = 15, the same count passed to
					// __nc8d19c0233e2ff22d8e08c18 above.
					s.__nfbf985a0b409cfd823ca7453 += 15;
					if (e.m_REVISION_LABEL == null) e.m_REVISION_LABEL = new List<REVISION_LABEL_STRING>();
                    e.m_REVISION_LABEL.Add(REVISION_LABEL_STRING.aff(s, out bool itemEndTag));
                    // The close tag is checked only when the item reader reports one is still
                    // pending. The first 32-bit load covers two characters and the rest the same
                    // 14 name characters; a mismatch goes to __ne0e72642323c3b9944a1ee93 with the
                    // child name.
                    if (itemEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(17);
						if (((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x002F003Cu) | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 0x0049005600450052L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 0x004E004F00490053L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 0x00420041004C002DL | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 0x004C0045u) != 0)
							s.__ne0e72642323c3b9944a1ee93("REVISION-LABEL");
						// Moves past 2 + 14 = 16 characters, then consumes '>' or hands the
						// remainder to __nf4a8642634f5dd9ed1159f35.
						s.__nfbf985a0b409cfd823ca7453 += 16;
						if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>') s.__nfbf985a0b409cfd823ca7453++;
						else s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				// Drops spare list capacity once all items have been read.
				if (e.m_REVISION_LABEL != null) e.m_REVISION_LABEL.TrimExcess();
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
			}
			else s.__n5e747b5623309ecb8547ce49();
			return e;
		}
  }
  public partial class AUTOSAR_ENGINEERING_OBJECT : ARObjectBase
  {
		/// <summary>
		/// The child fields are all optional; a null field is neither written nor filled when its
		/// element is absent in the input.
		/// </summary>
		protected NMTOKEN_STRING m_SHORT_LABEL;

		protected NMTOKEN_STRING m_CATEGORY;

		protected AUTOSAR_ENGINEERING_OBJECTREVISION_LABELS m_REVISION_LABELS;

		protected NMTOKEN_STRING m_DOMAIN;

		public NMTOKEN_STRING SHORT_LABEL
		{
			get { return m_SHORT_LABEL; }
			set
			{
				m_SHORT_LABEL = value;
			}
		}

		public NMTOKEN_STRING CATEGORY
		{
			get { return m_CATEGORY; }
			set
			{
				m_CATEGORY = value;
			}
		}

		public AUTOSAR_ENGINEERING_OBJECTREVISION_LABELS REVISION_LABELS
		{
			get { return m_REVISION_LABELS; }
			set
			{
				m_REVISION_LABELS = value;
			}
		}

		public NMTOKEN_STRING DOMAIN
		{
			get { return m_DOMAIN; }
			set
			{
				m_DOMAIN = value;
			}
		}

		/// <summary>
		/// Writes the element, then CR LF. sType is the type name the caller expects, and it
		/// decides whether an xsi:type attribute is needed.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
        sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
    internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{int a = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 26 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)a);sbXml.__n34ba19e9bfdbd1b774bd8080('<');sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// The type is written only when the caller's expected type differs, so an element in
			// its declared position carries no xsi:type.
			if (sType != "AUTOSAR-ENGINEERING-OBJECT") sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"AUTOSAR-ENGINEERING-OBJECT\"");
			if (m_S != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_T != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			// Children are written in the same order ReadXml checks them, and ReadXml does not go
			// back to an earlier slot.
			if (m_SHORT_LABEL != null) m_SHORT_LABEL.ToXml(sbXml, "SHORT-LABEL", "NMTOKEN-STRING");
			if (m_CATEGORY != null) m_CATEGORY.ToXml(sbXml, "CATEGORY", "NMTOKEN-STRING");
			if (m_REVISION_LABELS != null) m_REVISION_LABELS.ToXml(sbXml, "REVISION-LABELS");
			if (m_DOMAIN != null) m_DOMAIN.ToXml(sbXml, "DOMAIN", "NMTOKEN-STRING");
            sbXml.__n6d83278b37037cb5896dce68(sTag);
		}


		/// <summary>
		/// Parses a standalone AUTOSAR-ENGINEERING-OBJECT fragment and discards the end-tag flag,
		/// since no parent needs it.
		/// </summary>
		public static AUTOSAR_ENGINEERING_OBJECT FromXml(string sXml)
		{d.h.oop.__n27e57941036901c1dd22e0d4();
			using (global::Native.XmlStreamScanner r = new global::Native.XmlStreamScanner(sXml, "AUTOSAR-ENGINEERING-OBJECT", false))
			{
				return ReadXml(r, out bool endTag);
			}
		}

		/// <summary>
		/// Runs in two phases: first attributes until '&gt;' or "/&gt;", then the four optional
		/// children in fixed order.
		/// </summary>
		internal static unsafe AUTOSAR_ENGINEERING_OBJECT ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
            AUTOSAR_ENGINEERING_OBJECT e = new AUTOSAR_ENGINEERING_OBJECT();
			// These flags catch a repeated S or T attribute, which throws XmlScanException instead
			// of overwriting the first value.
			bool hasS = false;
			bool hasT = false;
			while (true)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(2);
				s.__n24ab43d3dfc57203cd8291af = "S";
				// One 32-bit read compares two characters at once: 'S' + '=' * 0x10000 places 'S'
				// in the low half and '=' in the high half, the order of two adjacent UTF-16
				// characters in a little-endian read.
				if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 'S' + '=' * 0x10000)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2;
					if (hasS)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.__n593b5ffda6b239e8ab1f6d4c, "S", s.__nc56c8504fd170a4b9af90909);
					e.m_S = s.__n895a7a184db74916e849a5ff();
					hasS = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "T";
				if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 'T' + '=' * 0x10000)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2;
					if (hasT)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.__n593b5ffda6b239e8ab1f6d4c, "T", s.__nc56c8504fd170a4b9af90909);
					e.m_T = s.__n895a7a184db74916e849a5ff();
					hasT = true;
					continue;
				}
				// Ends the attribute loop at '>' or at "/>"; any other text goes to
				// __n81a45d805e05f83160c284ff before the loop repeats.
				if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>' || *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '/' && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == '>')
					break;
				s.__n81a45d805e05f83160c284ff();
			}
			// Clears the attribute name set during the loop, since the child phase no longer works
			// on an attribute.
			s.__n24ab43d3dfc57203cd8291af = null;
			bScanEndTag = true;
			// As in the label reader, '>' is stepped over; otherwise __nfe493f531edc16447b242354
			// decides the flag, and a false value skips all children.
			if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>') s.__nfbf985a0b409cfd823ca7453++;
			else bScanEndTag = s.__nfe493f531edc16447b242354();
            if (bScanEndTag)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-LABEL";
				s.__n25847212264bcb4a2fbc2383(13);
				// The SHORT-LABEL test reads '<' and 4 + 4 + 2 + 1 = 11 name characters. The value
				// passed to __n25847212264bcb4a2fbc2383 is one more than the characters matched:
				// 13 here, 14 for the close tag.
				if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '<' && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 'S' && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 0x0052004F00480053L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 0x0041004C002D0054L | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 0x00450042u | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 11) * 2) - 'L') == 0 && s.__nc8d19c0233e2ff22d8e08c18('\f'))
				{
					// Steps past '<' and 11 name characters, 12 in all, matching the '\f' count
					// given to __nc8d19c0233e2ff22d8e08c18.
					s.__nfbf985a0b409cfd823ca7453 += 12;
					e.m_SHORT_LABEL = NMTOKEN_STRING.afg(s, out bool shortLabelEndTag);
					if (shortLabelEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(14);
						// The close check covers two characters plus the 11 name characters, so
						// the index then moves by 13.
						if (((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x002F003Cu) | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 0x0052004F00480053L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 0x0041004C002D0054L | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 0x00450042u | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 12) * 2) - 'L') != 0)
							s.__ne0e72642323c3b9944a1ee93("SHORT-LABEL");
						s.__nfbf985a0b409cfd823ca7453 += 13;
						if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>') s.__nfbf985a0b409cfd823ca7453++;
						else s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				// Each slot lowers and raises the counter around the skip call, so all four child
				// names use the same level, one above the caller's.
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";
				s.__n25847212264bcb4a2fbc2383(10);
				// CATEGORY is matched as 4 + 4 = 8 characters after '<'; the '\t' count is 9, and
				// the close tag spans 2 + 8 = 10 characters.
				if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '<' && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 'C' && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 0x0045005400410043L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 0x00590052004F0047L) == 0 && s.__nc8d19c0233e2ff22d8e08c18('\t'))
				{
					s.__nfbf985a0b409cfd823ca7453 += 9;
					e.m_CATEGORY = NMTOKEN_STRING.afg(s, out bool categoryEndTag);
					if (categoryEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(11);
						if (((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x002F003Cu) | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 0x0045005400410043L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 0x00590052004F0047L) != 0)
							s.__ne0e72642323c3b9944a1ee93("CATEGORY");
						s.__nfbf985a0b409cfd823ca7453 += 10;
						if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>') s.__nfbf985a0b409cfd823ca7453++;
						else s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "REVISION-LABELS";
				s.__n25847212264bcb4a2fbc2383(17);
				// REVISION-LABELS adds one more character to the 14 checked by the label reader,
				// giving 15 name characters; the '\x0010' count is 16 and the close tag spans 17.
				if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '<' && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 'R' && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 0x0049005600450052L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 0x004E004F00490053L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 0x00420041004C002DL | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 0x004C0045u | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 15) * 2) - 'S') == 0 && s.__nc8d19c0233e2ff22d8e08c18('\x0010'))
				{
					s.__nfbf985a0b409cfd823ca7453 += 16;
					// The nested reader receives the index just past the name and manages its own
					// child counter level for the REVISION-LABEL items.
					e.m_REVISION_LABELS = AUTOSAR_ENGINEERING_OBJECTREVISION_LABELS.ReadXml(s, out bool revisionLabelsEndTag);
					if (revisionLabelsEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(18);
						if (((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x002F003Cu) | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 0x0049005600450052L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 0x004E004F00490053L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 0x00420041004C002DL | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 0x004C0045u | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 16) * 2) - 'S') != 0)
							s.__ne0e72642323c3b9944a1ee93("REVISION-LABELS");
						s.__nfbf985a0b409cfd823ca7453 += 17;
						if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>') s.__nfbf985a0b409cfd823ca7453++;
						else s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DOMAIN";
				s.__n25847212264bcb4a2fbc2383(8);
				// DOMAIN is matched as 4 + 2 = 6 characters after '<'; the '\a' count is 7, and
				// the close tag spans 2 + 6 = 8.
				if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '<' && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 'D' && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 0x0041004D004F0044L | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 0x004E0049u) == 0 && s.__nc8d19c0233e2ff22d8e08c18('\a'))
				{
					s.__nfbf985a0b409cfd823ca7453 += 7;
					e.m_DOMAIN = NMTOKEN_STRING.afg(s, out bool domainEndTag);
					if (domainEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(9);
						if (((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x002F003Cu) | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 0x0041004D004F0044L | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 0x004E0049u) != 0)
							s.__ne0e72642323c3b9944a1ee93("DOMAIN");
						s.__nfbf985a0b409cfd823ca7453 += 8;
						if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>') s.__nfbf985a0b409cfd823ca7453++;
						else s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				// Restores the counter to the caller's level, so the caller's own close-tag check
				// sees the counter as it was on entry.
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
			}
			else s.__n5e747b5623309ecb8547ce49();
			return e;
		}

  }
}
