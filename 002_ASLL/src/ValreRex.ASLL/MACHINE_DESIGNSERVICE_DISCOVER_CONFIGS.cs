/*
 * Serialises and parses a container element holding a list of SOMEIP_SERVICE_DISCOVERY children
 * and no attributes of its own. ToXml writes the open tag and a line break, each non-null child,
 * then the end tag. FromXml skips any attributes and reads consecutive child elements until
 * something else appears. It pushes the child tag name on the scanner's context stack for that
 * span.
 */
using ValreRex.Xml.Dialects.File_MACHINE_DESIGNSERVICE_DISCOVER_CONFIGS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class MACHINE_DESIGNSERVICE_DISCOVER_CONFIGS
	{
		#region Public Fields
		protected List<SOMEIP_SERVICE_DISCOVERY> m_SOMEIP_SERVICE_DISCOVERY;
		#endregion

		#region Properties
		public List<SOMEIP_SERVICE_DISCOVERY> SOMEIP_SERVICE_DISCOVERY { get { return m_SOMEIP_SERVICE_DISCOVERY; } set { m_SOMEIP_SERVICE_DISCOVERY = value; } }
		#endregion

		#region Methods

		#region Public
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			__ToXml(sbXml, sTag);
			sbXml
				.Append('\r').Append('\n')
			;
		}
		#endregion

		#region Internal
		#region Pseudo Virtuals
		internal void __ToXml(XmlStreamWriter sbXml, string sTag)
		{
			// The reserve covers only '<', the tag, '>' and CR LF; children reserve their own
			// space.
			int cbLen =
				(sTag.Length + 5);
			sbXml
				.Reserve((uint)(cbLen))
				.Append('<')
				.Append(sTag)
				.Append('>')
				.Append('\r')
				.Append('\n')
			;
			// A null list and null entries are both skipped, so either gives just the open and end
			// tags.
			if (m_SOMEIP_SERVICE_DISCOVERY != null)
			{
				foreach(SOMEIP_SERVICE_DISCOVERY __Inst in m_SOMEIP_SERVICE_DISCOVERY)
				{
					if (__Inst != null)
					{
						__Inst.ToXml(sbXml, "SOMEIP-SERVICE-DISCOVERY", "SOMEIP-SERVICE-DISCOVERY");
					}
				}
			}
			sbXml
				.AppendEndTag(sTag);
		}
		#endregion
		#endregion

		#region Static
		#region Public
		public static MACHINE_DESIGNSERVICE_DISCOVER_CONFIGS FromXml(string sXml)
		{
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SERVICE-DISCOVER-CONFIGS", false))
			{
				bool __ScanEndTag;
				return FromXml(s, out __ScanEndTag);
			}
		}
		#endregion

		#region Internal
		#region Pseudo Virtuals
		internal static unsafe MACHINE_DESIGNSERVICE_DISCOVER_CONFIGS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			MACHINE_DESIGNSERVICE_DISCOVER_CONFIGS obj = new MACHINE_DESIGNSERVICE_DISCOVER_CONFIGS();

			// Attributes on this element are not kept: SkipAttributesAndScanSimpleTag passes over
			// them.
			bScanEndTag = true;
			if (s.m_Current[(uint)s.m_CurrentOffset] == '>')
			{
				++s.m_CurrentOffset;
			}
			else
			{
				bScanEndTag = s.SkipAttributesAndScanSimpleTag();
			}

			if (bScanEndTag)
			{
				// The context stack entry is pushed before the child loop and popped after it, so
				// it must stay balanced on every path out of the loop.
				++s.m_ContextStackDepth;
				s.m_ContextStack[s.m_ContextStackDepth] = "SOMEIP-SERVICE-DISCOVERY";

				for (;;)
				{
					s.SkipBlanks();
					// Twenty-six characters cover '<', the 24-character child name read as six
					// 64-bit chunks, and the position HaveBlanksAt checks.
					s.Reserve(26);
					if ((s.m_Current[(uint)(s.m_CurrentOffset + 0)] == '<') && (s.m_Current[(uint)(s.m_CurrentOffset + 1)] == 'S') && (((*(long*)(s.m_Current + s.m_CurrentOffset + 1) ^ 0x0045004D004F0053L) | (*(long*)(s.m_Current + s.m_CurrentOffset + 5) ^ 0x0053002D00500049L) | (*(long*)(s.m_Current + s.m_CurrentOffset + 9) ^ 0x0049005600520045L) | (*(long*)(s.m_Current + s.m_CurrentOffset + 13) ^ 0x0044002D00450043L) | (*(long*)(s.m_Current + s.m_CurrentOffset + 17) ^ 0x004F004300530049L) | (*(long*)(s.m_Current + s.m_CurrentOffset + 21) ^ 0x0059005200450056L)) == 0) && s.HaveBlanksAt(25))
					{
						s.m_CurrentOffset += 25;
						// The list is created only on the first child, so it stays null when no
						// child is present.
						if (obj.m_SOMEIP_SERVICE_DISCOVERY == null)
						{
							obj.m_SOMEIP_SERVICE_DISCOVERY = new List<SOMEIP_SERVICE_DISCOVERY>();
						}
						bool __ScanEndTag;
						obj.m_SOMEIP_SERVICE_DISCOVERY.Add(global::ValreRex.ASLL.SOMEIP_SERVICE_DISCOVERY.FromXml(s, out __ScanEndTag));
						// When the child reports content, its closing tag is checked here. A
						// 32-bit read covers '</' and six 64-bit reads cover the name, 26
						// characters in all, then '>' or ScanOpenEndTag finishes it.
						if (__ScanEndTag)
						{
							s.Reserve(27);
							if (((long)(*(uint*)(s.m_Current + s.m_CurrentOffset) ^ 0x002F003Cu) | (*(long*)(s.m_Current + s.m_CurrentOffset + 2) ^ 0x0045004D004F0053L) | (*(long*)(s.m_Current + s.m_CurrentOffset + 6) ^ 0x0053002D00500049L) | (*(long*)(s.m_Current + s.m_CurrentOffset + 10) ^ 0x0049005600520045L) | (*(long*)(s.m_Current + s.m_CurrentOffset + 14) ^ 0x0044002D00450043L) | (*(long*)(s.m_Current + s.m_CurrentOffset + 18) ^ 0x004F004300530049L) | (*(long*)(s.m_Current + s.m_CurrentOffset + 22) ^ 0x0059005200450056L)) != 0)
							{
								s.ScanBadEndTag("SOMEIP-SERVICE-DISCOVERY");
							}
							s.m_CurrentOffset += 26;
							if (s.m_Current[(uint)s.m_CurrentOffset] == '>')
							{
								++s.m_CurrentOffset;
							}
							else
							{
								s.ScanOpenEndTag();
							}
						}
						continue;
					}
					// The first non-matching content ends the loop; this element's own end tag is
					// left for the caller.
					break;
				}

				// TrimExcess drops unused list capacity once no more children will be added.
				if (obj.m_SOMEIP_SERVICE_DISCOVERY != null)
				{
					obj.m_SOMEIP_SERVICE_DISCOVERY.TrimExcess();
				}
				--s.m_ContextStackDepth;
				s.SkipBlanks();
			}
			else
			{
				s.SkipBlanks();
			}

			return obj;
		}
		#endregion
		#endregion
		#endregion
		#endregion
	}
}
