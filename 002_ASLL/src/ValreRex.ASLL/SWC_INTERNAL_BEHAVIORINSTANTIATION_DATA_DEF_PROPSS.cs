/*
 * Maps a container element to a list of INSTANTIATION-DATA-DEF-PROPS objects in both directions.
 * Writing emits the container tag, every non-null child under its fixed tag name, and a closing
 * tag. Reading walks child start tags in order until the next token is something else. It appends
 * each parsed child and consumes that child's closing tag when the child reports one. The
 * scanner's index and nesting level are shared state that each step advances.
 */
using XmlCursor = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_INTERNAL_BEHAVIORINSTANTIATION_DATA_DEF_PROPSS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class SWC_INTERNAL_BEHAVIORINSTANTIATION_DATA_DEF_PROPSS
	{
		protected List<INSTANTIATION_DATA_DEF_PROPS> m_INSTANTIATION_DATA_DEF_PROPS;
		public List<INSTANTIATION_DATA_DEF_PROPS> INSTANTIATION_DATA_DEF_PROPS
		{
			get { return m_INSTANTIATION_DATA_DEF_PROPS; }
			set { m_INSTANTIATION_DATA_DEF_PROPS = value; }
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			RuntimeCheck.Verify();
			ToXmlCustom(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		
		internal void ToXmlCustom(XmlStreamWriter sbXml, string sTag)
		{
			// The ensured length covers the opening tag and its CR LF; children and the closing
			// tag reserve their own space.
			int wLength = 5 + sTag.Length;
			sbXml.Ensure((uint) wLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_INSTANTIATION_DATA_DEF_PROPS != null)
			{
				foreach (INSTANTIATION_DATA_DEF_PROPS item in m_INSTANTIATION_DATA_DEF_PROPS)
				{
					if (item != null)
					{
						item.ToXml(sbXml, "INSTANTIATION-DATA-DEF-PROPS", "INSTANTIATION-DATA-DEF-PROPS");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}

		public static SWC_INTERNAL_BEHAVIORINSTANTIATION_DATA_DEF_PROPSS FromXml(string sXml)
		{
			RuntimeCheck.Verify();
			// The scanner is opened with the container's element name and disposed when parsing
			// returns.
			using ( XmlCursor s = new XmlCursor(sXml, "INSTANTIATION-DATA-DEF-PROPSS", false))
			{
				return FromXmlCustom(s, out var bScanEndTag);
			}
		}



		internal unsafe static SWC_INTERNAL_BEHAVIORINSTANTIATION_DATA_DEF_PROPSS FromXmlCustom(XmlCursor s, out bool bScanEndTag)
		{
			SWC_INTERNAL_BEHAVIORINSTANTIATION_DATA_DEF_PROPSS v = new SWC_INTERNAL_BEHAVIORINSTANTIATION_DATA_DEF_PROPSS();
			bScanEndTag = true;
			ushort* f = (ushort*) (void*) s.m_wAdjustedTextP + s.m_dwIndex;
			// Code 62 is '>', the end of an attribute-free start tag, consumed in place.
			if ((*f) == 62)
			{
				s.m_dwIndex++;
			}
			else
			{
				bScanEndTag = s.SkipAttributesUntilTagEnd();
			}
			if (bScanEndTag)
			{
				s.m_dwNestedLevel++;
				s.m_sNestedTag[s.m_dwNestedLevel] = "INSTANTIATION-DATA-DEF-PROPS";
				while (true)
				{
					s.AssertNotEndOfProcessingData();
					// 30 characters are made available before the pointer reads: '<', the
					// 28-character name, and the character CheckToken(29) examines.
					s.Ensure(30);
					f = (ushort*) (void*) s.m_wAdjustedTextP + s.m_dwIndex;
					// The 'I' test rejects most other tags before the wide comparisons run. Any
					// failure breaks out with the index unchanged.
					if (((*f) != 60) || (f[1] != 'I') ||
					    ((*(long*) (f + 1) - 23644254531092553L) | (*(long*) (f + 5) - 20548034082242625L) | (*(long*) (f + 9) - 22236836698259521L) | (*(long*) (f + 13) - 18296165546917966L) | (*(long*) (f + 17) - 19140491694112852L) | (*(long*) (f + 21) - 22518191414968389L) | (*(long*) (f + 25) - 23362766669545554L)) != 0L || !s.CheckToken(29))
						break;
					s.m_dwIndex += 29;
					if (v.m_INSTANTIATION_DATA_DEF_PROPS == null)
						v.m_INSTANTIATION_DATA_DEF_PROPS = new List<INSTANTIATION_DATA_DEF_PROPS>();
					v.m_INSTANTIATION_DATA_DEF_PROPS.Add(ValreRex.ASLL.INSTANTIATION_DATA_DEF_PROPS.FromXmlCustom(s, out var dummy));
					// When the child reports an end tag, this loop must read '</' and the name, 30
					// characters, then '>' or whatever SkipEndToken handles.
					if (dummy)
					{
						s.Ensure(31);
						f = (ushort*) (void*) s.m_wAdjustedTextP + s.m_dwIndex;
						if (((long) (*(uint*) f - 3080252u) | (*(long*) (f + 2) - 23644254531092553L) | (*(long*) (f + 6) - 20548034082242625L) | (*(long*) (f + 10) - 22236836698259521L) | (*(long*) (f + 14) - 18296165546917966L) | (*(long*) (f + 18) - 19140491694112852L) | (*(long*) (f + 22) - 22518191414968389L) | (*(long*) (f + 26) - 23362766669545554L)) != 0L)
						{
							s.EndTokenError("INSTANTIATION-DATA-DEF-PROPS");
						}
						s.m_dwIndex += 30;
						f = (ushort*) (void*) s.m_wAdjustedTextP + s.m_dwIndex;
						if ((*f) == 62)
						{
							s.m_dwIndex++;
						}
						else
						{
							s.SkipEndToken();
						}
					}
				}
				// The list is null if no child start tag matched, which writes back as an empty
				// container.
				if (v.m_INSTANTIATION_DATA_DEF_PROPS != null)
					v.m_INSTANTIATION_DATA_DEF_PROPS.TrimExcess();
				// The depth returns to the container's level, and the remaining input is checked
				// so the caller can read the container's closing tag.
				s.m_dwNestedLevel--;
				s.AssertNotEndOfProcessingData();
			}
			else // bScanEndTag && ... Scanned with error
			{
				s.AssertNotEndOfProcessingData();
			}
			return v;
		}
	} // class
} // namespace
