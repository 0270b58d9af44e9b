/*
 * Reads and writes an XML element whose content is a run of I-SIGNAL-TRIGGERING children, kept in
 * a typed list. ToXml writes the start tag, each non-null item, and the end tag. FromXml scans the
 * string, and Constructor parses consecutive children until a different tag appears, checking each
 * child's closing tag.
 */
using ValreRex.Xml.Dialects.File_LIN_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS;
using System.Collections.Generic;
using System.Xml;

using ValreRex.Xml.Helper;


// using static ValreRex.Xml.Helper.ErrorLogging;

namespace ValreRex.ASLL
{
	//*******************************************************************************
	public partial class LIN_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS
	{
		/// <summary>
		/// Holds the children in document order. After parsing it stays null when there is no
		/// child.
		/// </summary>
		protected List<I_SIGNAL_TRIGGERING>	m_I_SIGNAL_TRIGGERING;
		public List<I_SIGNAL_TRIGGERING>	I_SIGNAL_TRIGGERING
		{
			get {return m_I_SIGNAL_TRIGGERING;}
			set {m_I_SIGNAL_TRIGGERING	=value;}
		}

		//***************************************************************************
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ToXmlInner(sbXml, sTag);
			sbXml.Append('\r','\n');
		}
		internal void ToXmlInner(XmlStreamWriter sbXml, string sTag)
		{
			// The reserve covers the start tag: '<', the tag, '>' and CRLF make 4 + sTag.Length
			// characters.
			int      iLen            = 5 + sTag.Length;
			sbXml.CapacityCheck((uint)iLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>','\r','\n');
			if (m_I_SIGNAL_TRIGGERING != null)
			{
				// Null entries are skipped, so a list holding nulls writes only its real items.
				foreach (I_SIGNAL_TRIGGERING oi in m_I_SIGNAL_TRIGGERING)
					if (oi != null)
						oi.ToXml(sbXml, "I-SIGNAL-TRIGGERING", "I-SIGNAL-TRIGGERING");
			}
			sbXml.Append('<','/');
			sbXml.Append(sTag);
			sbXml.Append('>');
		}
		//***************************************************************************
		public static LIN_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS FromXml(string sXml)
		{
			// The scanner is disposed on return, and the bScanEndTag result is ignored.
			using (global::Native.XmlStreamScanner xtr = new global::Native.XmlStreamScanner(sXml, "I-SIGNAL-TRIGGERINGS", false))
			{
				bool               bScanEndTag;
				return                             Constructor(xtr, out bScanEndTag);
			}
		}
		//***************************************************************************
		internal static unsafe LIN_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS Constructor(global::Native.XmlStreamScanner xtr, out bool bScanEndTag)
		{
			LIN_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS  item = new LIN_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS();
			bScanEndTag             = true;
			if (*(xtr.pString + xtr.iCurPos) == '>')
				xtr.iCurPos++;
			else
				bScanEndTag    = xtr.Scan_End_Tag();
			if (bScanEndTag)
			{
				// Every child has the same tag, so the name is pushed once for the whole loop and
				// popped after it ends.
				xtr.iCurStackPtrPlus1++;
				xtr.nameArray[xtr.iCurStackPtrPlus1] = "I-SIGNAL-TRIGGERING";
				while (true)
				{
					// skip ws
					xtr.u16skipws();
					xtr.CapacityCheck(21);
					// '<' plus the 19 characters of I-SIGNAL-TRIGGERING gives 20. Any difference,
					// or a failing nEquals(20), ends the loop with the position left at that
					// content.
					if (*(xtr.pString + xtr.iCurPos) != '<'
						|| *(xtr.pString + xtr.iCurPos + 1) != 'I'
						|| (       *(long*)(xtr.pString + xtr.iCurPos + 1) - 20548029785112649L
						| *(long*)(xtr.pString + xtr.iCurPos + 5) - 21392377407995975L
						| *(long*)(xtr.pString + xtr.iCurPos + 9) - 20548025492701229L
						| *(long*)(xtr.pString + xtr.iCurPos + 13) - 23081244447670343L
						| (long)(*(uint*)(xtr.pString + xtr.iCurPos + 17) - 5111881u)
						| (long)(*(xtr.pString + xtr.iCurPos + 19) - 71)) != 0L
						|| !xtr.nEquals(20))
						break;
					xtr.iCurPos   += 20;
					if (item.m_I_SIGNAL_TRIGGERING == null)
						item.m_I_SIGNAL_TRIGGERING = new List<I_SIGNAL_TRIGGERING>();
					bool            bScanEndTag2;
					// Each parsed child is appended as it completes, so the list keeps document
					// order.
					item.m_I_SIGNAL_TRIGGERING.Add(ValreRex.ASLL.I_SIGNAL_TRIGGERING.Constructor(xtr, out bScanEndTag2));
					if (bScanEndTag2)
					{
						xtr.CapacityCheck(22);
						// The closing tag is '</' plus the 19-character name, 21 characters;
						// CapacityCheck(22) also covers the '>' read after them.
						if ((       *(uint*)(xtr.pString + xtr.iCurPos) - 0x002F003C
							| *(long*)(xtr.pString + xtr.iCurPos + 2) - 20548029785112649L
							| *(long*)(xtr.pString + xtr.iCurPos + 6) - 21392377407995975L
							| *(long*)(xtr.pString + xtr.iCurPos + 10) - 20548025492701229L
							| *(long*)(xtr.pString + xtr.iCurPos + 14) - 23081244447670343L
							| (long)(*(uint*)(xtr.pString + xtr.iCurPos + 18) - 5111881u)
							| (long)(*(xtr.pString + xtr.iCurPos + 20) - 71)) != 0L)
							// </  I  -  S  I  G  N  A  L  -  T  R  I  G  G  E  R  I  N  G
							xtr.ScanEndTag("I-SIGNAL-TRIGGERING");
						xtr.iCurPos   += 21;
						if (*(xtr.pString + xtr.iCurPos) == '>')
							xtr.iCurPos++;
						else
							xtr.Skip_Scan_End_Tag();
					}
				}
				// Trims capacity only when at least one child was read; with no children the list
				// stays null.
				if (item.m_I_SIGNAL_TRIGGERING != null)
					item.m_I_SIGNAL_TRIGGERING.TrimExcess();
				xtr.iCurStackPtrPlus1--;
				// skip ws
				xtr.u16skipws();
			}
			else
				// skip ws
				xtr.u16skipws();
			return item;
		}

	}
}
