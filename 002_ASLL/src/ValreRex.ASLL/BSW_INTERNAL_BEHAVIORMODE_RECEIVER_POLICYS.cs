/*
 * Converts a container element to and from a list of BSW_MODE_RECEIVER_POLICY children. ToXml
 * writes the opening tag, passes each non-null item to that item's own ToXml, then writes the
 * closing tag. FromXml wraps the string in a scanner and calls FromXmlImpl. FromXmlImpl matches
 * child start tags one after another and hands each child body to
 * BSW_MODE_RECEIVER_POLICY.FromXmlImpl2 on the same scanner.
 */
using XmlScanWrapper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_INTERNAL_BEHAVIORMODE_RECEIVER_POLICYS;
using System.Collections.Generic;
using System.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class BSW_INTERNAL_BEHAVIORMODE_RECEIVER_POLICYS
	{
		/// <summary>
		/// Stays null until the first child is parsed or a caller assigns it. A null list
		/// serializes as an element with no children.
		/// </summary>
		protected System.Collections.Generic.List<ValreRex.ASLL.BSW_MODE_RECEIVER_POLICY> m_BSW_MODE_RECEIVER_POLICY;
		public System.Collections.Generic.List<ValreRex.ASLL.BSW_MODE_RECEIVER_POLICY> BSW_MODE_RECEIVER_POLICY { get => m_BSW_MODE_RECEIVER_POLICY; set => m_BSW_MODE_RECEIVER_POLICY = value; }
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			ToXmlImpl(sbXml, sTag);
			// ToXmlImpl already ends its closing tag with a line break, so this entry point adds
			// one more empty line after the element.
			sbXml.Append('\r','\n');
		}
		internal void ToXmlImpl(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			int iLen = 5 + sTag.Length;
			sbXml.Capacity((uint)((uint)iLen));
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>','\r','\n');

			if (m_BSW_MODE_RECEIVER_POLICY != null)
			{
				foreach(ValreRex.ASLL.BSW_MODE_RECEIVER_POLICY obj in m_BSW_MODE_RECEIVER_POLICY)
				{
					if(obj != null)
					{
						obj.ToXml(sbXml, "BSW-MODE-RECEIVER-POLICY", "BSW-MODE-RECEIVER-POLICY");
					}
				}
			}
			sbXml.Append("</", ( sTag), ">", "\r", "\n");
		}

		public static ValreRex.ASLL.BSW_INTERNAL_BEHAVIORMODE_RECEIVER_POLICYS FromXml(string sXml)
		{
			using(XmlScanWrapper r = new XmlScanWrapper(sXml, "MODE-RECEIVER-POLICYS", false))
			{ return FromXmlImpl(r, out var bScanEndTag);}
		}
		internal unsafe static ValreRex.ASLL.BSW_INTERNAL_BEHAVIORMODE_RECEIVER_POLICYS FromXmlImpl(XmlScanWrapper s, out bool bScanEndTag)
		{
			ValreRex.ASLL.BSW_INTERNAL_BEHAVIORMODE_RECEIVER_POLICYS obj = new BSW_INTERNAL_BEHAVIORMODE_RECEIVER_POLICYS();

			bScanEndTag = true;
			// On entry pos sits just past the element name. A '>' means children follow. Anything
			// else goes to ScanTagClosing, and when that returns false no children are read and
			// the returned object keeps a null list.
			if(*((ushort*)(s.begin + s.pos)) == '>')
			{
				s.pos += 1;
			}
			else
			{
				bScanEndTag = s.ScanTagClosing();
			}
			if(bScanEndTag)
			{
				s.level += 1;
				s.tags[s.level] = "BSW-MODE-RECEIVER-POLICY";

				for (;;)
				{
					s.CheckBufferSize();
					s.EnsureBufferSize(26);
					// Ends the loop once the upcoming text is not a child start tag. Each 64-bit
					// read spans four 16-bit characters, so reads at offsets 1, 5, …, 21 cover
					// characters 1 to 24. The constants are subtracted and the differences ORed,
					// which gives zero only when every word matches. The cheap '<' and 'B' tests
					// reject most mismatches before these reads run.
					if (!(*((ushort*)(s.begin + s.pos)) == '<' && *((ushort*)(s.begin + (s.pos + 1))) == 'B' && ((*((long*)(s.begin + (s.pos + 1))) - 12666747619573826) | (*((long*)(s.begin + (s.pos + 5))) - 19422065455988813) | (*((long*)(s.begin + (s.pos + 9))) - 18859119797731373) | (*((long*)(s.begin + (s.pos + 13))) - 19422142765006917) | (*((long*)(s.begin + (s.pos + 17))) - 22236866760474706) | (*((long*)(s.begin + (s.pos + 21))) - 25051560694841420)) == 0 && s.SafeSkip(25u))) break;

					s.pos += 25;

					if(obj.m_BSW_MODE_RECEIVER_POLICY == null)obj.m_BSW_MODE_RECEIVER_POLICY = new System.Collections.Generic.List<ValreRex.ASLL.BSW_MODE_RECEIVER_POLICY>();
					bool bScanClosingTag;
					obj.m_BSW_MODE_RECEIVER_POLICY.Add(ValreRex.ASLL.BSW_MODE_RECEIVER_POLICY.FromXmlImpl2(s, out bScanClosingTag));
					if(bScanClosingTag)
					{
						s.EnsureBufferSize(27);
						// When bScanClosingTag is set, this loop must match the child's closing
						// tag itself. That tag is 26 characters: one 32-bit read covers two of
						// them, and the rest reuse the opening constants shifted one character
						// further. A mismatch goes to s.Error, and a missing '>' afterwards goes
						// to ScanGTError.
						if (((*((uint*)(s.begin + s.pos)) - 3080252) | (*((long*)(s.begin + (s.pos + 2))) - 12666747619573826) | (*((long*)(s.begin + (s.pos + 6))) - 19422065455988813) | (*((long*)(s.begin + (s.pos + 10))) - 18859119797731373) | (*((long*)(s.begin + (s.pos + 14))) - 19422142765006917) | (*((long*)(s.begin + (s.pos + 18))) - 22236866760474706) | (*((long*)(s.begin + (s.pos + 22))) - 25051560694841420)) != 0) s.Error("BSW-MODE-RECEIVER-POLICY");
						s.pos += 26;
						if(*((ushort*)(s.begin + s.pos)) == '>')
						{
							s.pos += 1;
						}
						else
						{
							s.ScanGTError();
						}
					}
				}
				if (obj.m_BSW_MODE_RECEIVER_POLICY != null)obj.m_BSW_MODE_RECEIVER_POLICY.TrimExcess();
				s.level -= 1;
				s.CheckBufferSize();
			}
			else
			{
				s.CheckBufferSize();
			}
			return obj;
		}
	}
}
