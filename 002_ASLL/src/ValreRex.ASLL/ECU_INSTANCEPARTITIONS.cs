/*
 * Reads and writes a wrapper element whose content is a list of ECU_PARTITION children. Writing
 * skips null entries and gives each child ECU-PARTITION as both its tag and its type name. Parsing
 * loops while the next start tag matches the child, and ECU_PARTITION.FromXml reads each child
 * from the shared scanner. The child's closing tag is consumed here when the child reports one.
 */
using XmlManager = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECU_INSTANCEPARTITIONS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class ECU_INSTANCEPARTITIONS
	{
		protected List<ECU_PARTITION> m_ECU_PARTITION;
		public List<ECU_PARTITION> ECU_PARTITION {
			get {
				return m_ECU_PARTITION;
			}
			set {
				m_ECU_PARTITION = value;
			}
		}
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			WhatTheFuck.WTF();
#pragma warning disable 219
			WriteXml(sbXml, sTag);
#pragma warning restore 219
			sbXml.Append('\r','\n');
		}
		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			unsafe
			{
				int capacity = 5 + sTag.Length;
				sbXml.Check((uint)capacity);
				sbXml.Append('<');
				sbXml.Append(sTag);
				sbXml.Append('>','\r','\n');
				if (m_ECU_PARTITION != null)
				{
					foreach (ECU_PARTITION item in m_ECU_PARTITION)
					{
						if (item != null)
							item.ToXml(sbXml, "ECU-PARTITION","ECU-PARTITION");
					}
				}
				sbXml.AppendEndTag(sTag); 
			}
		}
		public static ECU_INSTANCEPARTITIONS FromXml(string sXml)
		{
			WhatTheFuck.WTF();
			// The string entry point opens the scanner with the name PARTITIONS, while children
			// are matched as ECU-PARTITION.
			using (XmlManager s = new XmlManager(sXml, "PARTITIONS", false))
			{
				bool bScanEndTag;
#pragma warning disable 219
				return FromXml(s, out bScanEndTag);
#pragma warning restore 219
			}
		}
		internal static unsafe ECU_INSTANCEPARTITIONS FromXml(XmlManager s,  out bool bScanEndTag)
		{
			ECU_INSTANCEPARTITIONS _ECU_INSTANCEPARTITIONS = new ECU_INSTANCEPARTITIONS();
			bScanEndTag = true;
			if (*(s.sRaw + s.nScanLast) == '>')
				s.nScanLast++;
			else
				bScanEndTag = s.FindTagEnd();
			if (bScanEndTag)
			{
				s.nStartTagDepth++;
				// This marks the child name at the new depth while the children are scanned.
				s.aStartTagName[s.nStartTagDepth] = "ECU-PARTITION";
				while (true)
				{
					s.SkipWhitespaceAndClosingXmlComments();
					s.Check(15);
					// Any mismatch in the XOR comparison, or a false
					// CheckForAdditionalSeriesDefinition(14), ends the list without moving the
					// cursor.
					if (*(s.sRaw + s.nScanLast) != '<' || *(s.sRaw + s.nScanLast + 1) != 'E' ||
						((*(long*)(s.sRaw + s.nScanLast + 1) ^ 12666739028590661) |
						(*(long*)(s.sRaw + s.nScanLast + 5) ^ 23644250235273296) |
						(*(long*)(s.sRaw + s.nScanLast + 9) ^ 22236836698259529) |
						(uint)(*(ushort*)(s.sRaw + s.nScanLast + 13) ^ 78)) != 0 || !s.CheckForAdditionalSeriesDefinition(14))
						break;
					s.nScanLast += 14;
					// The list exists only once a child is found, so zero children leave
					// ECU_PARTITION null.
					if (_ECU_INSTANCEPARTITIONS.m_ECU_PARTITION == null)
						_ECU_INSTANCEPARTITIONS.m_ECU_PARTITION = new List<ECU_PARTITION>();
					bool bScanEndTagOut;
					_ECU_INSTANCEPARTITIONS.m_ECU_PARTITION.Add(ValreRex.ASLL.ECU_PARTITION.FromXml(s, out bScanEndTagOut));
					if (bScanEndTagOut)
					{
						s.Check(16);
						// The closing tag checked here is one character longer than the start tag
						// matched above, which is why 15 characters are skipped instead of 14.
						if (((*(uint*)(s.sRaw + s.nScanLast) ^ 3080252) |
							(*(long*)(s.sRaw + s.nScanLast + 2) ^ 12666739028590661) |
							(*(long*)(s.sRaw + s.nScanLast + 6) ^ 23644250235273296) |
							(*(long*)(s.sRaw + s.nScanLast + 10) ^ 22236836698259529) |
							(uint)(*(ushort*)(s.sRaw + s.nScanLast + 14) ^ 78)) != 0)
							s.EndTagError("ECU-PARTITION");
						s.nScanLast += 15;
						if (*(s.sRaw + s.nScanLast) == '>')
							s.nScanLast++;
						else
							s.SkipWrongTagEndChar();
					}
				}
				// TrimExcess drops spare capacity once the list is final.
				if (_ECU_INSTANCEPARTITIONS.m_ECU_PARTITION != null)
					_ECU_INSTANCEPARTITIONS.m_ECU_PARTITION.TrimExcess();
				s.nStartTagDepth--;
				s.SkipWhitespaceAndClosingXmlComments();
			}
			else
				s.SkipWhitespaceAndClosingXmlComments();
			return _ECU_INSTANCEPARTITIONS;
		}
	}
}
