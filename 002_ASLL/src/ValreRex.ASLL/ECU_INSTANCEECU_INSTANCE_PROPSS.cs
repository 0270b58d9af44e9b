/*
 * Reads and writes a wrapper element that holds a list of ECU_INSTANCE_PROPS children. WriteXml
 * emits the start tag, passes each non-null entry to the child's ToXml, then writes the end tag,
 * and ToXml appends CR LF after it. The internal FromXml shares one scanner with the child
 * parsers. While children are read, it advances the scanner's cursor nScanLast and keeps the child
 * name in aStartTagName at a raised nStartTagDepth.
 */
using XmlManager = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECU_INSTANCEECU_INSTANCE_PROPSS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class ECU_INSTANCEECU_INSTANCE_PROPSS
	{
		protected List<ECU_INSTANCE_PROPS> m_ECU_INSTANCE_PROPS;
		public List<ECU_INSTANCE_PROPS> ECU_INSTANCE_PROPS {
			get {
				return m_ECU_INSTANCE_PROPS;
			}
			set {
				m_ECU_INSTANCE_PROPS = value;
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
				// For a tag of length n, the characters '<', the tag, '>' and CR LF take n + 4
				// characters, which fits within the n + 5 checked.
				int capacity = 5 + sTag.Length;
				sbXml.Check((uint)capacity);
				sbXml.Append('<');
				sbXml.Append(sTag);
				sbXml.Append('>','\r','\n');
				if (m_ECU_INSTANCE_PROPS != null)
				{
					foreach (ECU_INSTANCE_PROPS item in m_ECU_INSTANCE_PROPS)
					{
						// Null entries are skipped, so they disappear after a write and a re-read.
						if (item != null)
							item.ToXml(sbXml, "ECU-INSTANCE-PROPS","ECU-INSTANCE-PROPS");
					}
				}
				sbXml.AppendEndTag(sTag); 
			}
		}
		public static ECU_INSTANCEECU_INSTANCE_PROPSS FromXml(string sXml)
		{
			WhatTheFuck.WTF();
			using (XmlManager s = new XmlManager(sXml, "ECU-INSTANCE-PROPSS", false))
			{
				bool bScanEndTag;
#pragma warning disable 219
				return FromXml(s, out bScanEndTag);
#pragma warning restore 219
			}
		}
		internal static unsafe ECU_INSTANCEECU_INSTANCE_PROPSS FromXml(XmlManager s,  out bool bScanEndTag)
		{
			ECU_INSTANCEECU_INSTANCE_PROPSS _ECU_INSTANCEECU_INSTANCE_PROPSS = new ECU_INSTANCEECU_INSTANCE_PROPSS();
			bScanEndTag = true;
			// A '>' at this point means a plain start tag; otherwise FindTagEnd decides, and a
			// false result skips the child loop.
			if (*(s.sRaw + s.nScanLast) == '>')
				s.nScanLast++;
			else
				bScanEndTag = s.FindTagEnd();
			if (bScanEndTag)
			{
				s.nStartTagDepth++;
				s.aStartTagName[s.nStartTagDepth] = "ECU-INSTANCE-PROPS";
				while (true)
				{
					s.SkipWhitespaceAndClosingXmlComments();
					s.Check(20);
					// The expression is zero only when every XOR matches its constant, and any
					// mismatch ends the child loop.
					if (*(s.sRaw + s.nScanLast) != '<' || *(s.sRaw + s.nScanLast + 1) != 'E' ||
						((*(long*)(s.sRaw + s.nScanLast + 1) ^ 12666739028590661) |
						(*(long*)(s.sRaw + s.nScanLast + 5) ^ 23644254531092553) |
						(*(long*)(s.sRaw + s.nScanLast + 9) ^ 19422061160955969) |
						(*(long*)(s.sRaw + s.nScanLast + 13) ^ 22236875352703021) |
						(*(uint*)(s.sRaw + s.nScanLast + 17) ^ 5439568)) != 0 || !s.CheckForAdditionalSeriesDefinition(19))
						break;
					s.nScanLast += 19;
					// The list is created on the first child, so an element without children
					// leaves the property null.
					if (_ECU_INSTANCEECU_INSTANCE_PROPSS.m_ECU_INSTANCE_PROPS == null)
						_ECU_INSTANCEECU_INSTANCE_PROPSS.m_ECU_INSTANCE_PROPS = new List<ECU_INSTANCE_PROPS>();
					bool bScanEndTagOut;
					_ECU_INSTANCEECU_INSTANCE_PROPSS.m_ECU_INSTANCE_PROPS.Add(ValreRex.ASLL.ECU_INSTANCE_PROPS.FromXml(s, out bScanEndTagOut));
					// A true flag means the child's closing tag is still ahead, so its 20 compared
					// characters and the final '>' are consumed here.
					if (bScanEndTagOut)
					{
						s.Check(21);
						if (((*(uint*)(s.sRaw + s.nScanLast) ^ 3080252) |
							(*(long*)(s.sRaw + s.nScanLast + 2) ^ 12666739028590661) |
							(*(long*)(s.sRaw + s.nScanLast + 6) ^ 23644254531092553) |
							(*(long*)(s.sRaw + s.nScanLast + 10) ^ 19422061160955969) |
							(*(long*)(s.sRaw + s.nScanLast + 14) ^ 22236875352703021) |
							(*(uint*)(s.sRaw + s.nScanLast + 18) ^ 5439568)) != 0)
							s.EndTagError("ECU-INSTANCE-PROPS");
						s.nScanLast += 20;
						if (*(s.sRaw + s.nScanLast) == '>')
							s.nScanLast++;
						else
							s.SkipWrongTagEndChar();
					}
				}
				if (_ECU_INSTANCEECU_INSTANCE_PROPSS.m_ECU_INSTANCE_PROPS != null)
					_ECU_INSTANCEECU_INSTANCE_PROPSS.m_ECU_INSTANCE_PROPS.TrimExcess();
				// This undoes the depth raised before the loop, which keeps the scanner's tag
				// stack balanced.
				s.nStartTagDepth--;
				s.SkipWhitespaceAndClosingXmlComments();
			}
			else
				s.SkipWhitespaceAndClosingXmlComments();
			return _ECU_INSTANCEECU_INSTANCE_PROPSS;
		}
	}
}
