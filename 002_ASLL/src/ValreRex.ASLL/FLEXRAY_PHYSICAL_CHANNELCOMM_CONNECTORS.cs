/*
 * Serializes and parses the list of connector-reference child elements held by a COMM-CONNECTORS
 * element. ToXml wraps ToSdx and adds a line break, and ToSdx writes a length-prefixed open tag,
 * each non-null child, then the closing text. FromXml builds a scanner over a whole string and
 * hands it to FromSdx, which walks the scanner's character buffer with raw pointer reads. For each
 * child start tag it finds, it delegates to the child's FromSdx and then checks the matching end
 * tag. The scanner's TagLevel and MemberNames are shared state that FromSdx raises on entry and
 * lowers on exit.
 */
using FasterXmlReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_PHYSICAL_CHANNELCOMM_CONNECTORS;
using System;
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	//	<FLEXRAY-PHYSICAL-CHANNEL>
	//		<COMM-CONNECTORS>
	//			<COMMUNICATION-CONNECTOR-REF-CONDITIONAL>
	//		</COMM-CONNECTORS>
	//	</FLEXRAY-PHYSICAL-CHANNEL>
	public partial class FLEXRAY_PHYSICAL_CHANNELCOMM_CONNECTORS
	{
		/// <summary>
		/// Stays null until the first child is parsed or a caller assigns it, so readers must check
		/// for null.
		/// </summary>
		protected List<COMMUNICATION_CONNECTOR_REF_CONDITIONAL> m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL;
		public List<COMMUNICATION_CONNECTOR_REF_CONDITIONAL> COMMUNICATION_CONNECTOR_REF_CONDITIONAL { get { return m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL; } set { m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL = value; } }

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			Contract.Requires(sbXml != null);
			Contract.Requires(!String.IsNullOrEmpty(sTag));

			ToSdx(sbXml, sTag);
			sbXml.Append('\r');
			sbXml.Append('\n');
		}

		internal void ToSdx(XmlStreamWriter sbXml, string sTag)
		{
			// The uint prefix counts 5 plus the tag length, so "COMM-CONNECTORS" (15 chars) gives
			// 20.
			int iLength = 5 + sTag.Length;
			sbXml.Append((uint)iLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL != null)
			{
				// Null entries in the list are skipped, so they leave no element in the output.
				foreach (COMMUNICATION_CONNECTOR_REF_CONDITIONAL _FlxrDataModel in m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL)
					if (_FlxrDataModel != null)
						_FlxrDataModel.ToXml(sbXml, "COMMUNICATION-CONNECTOR-REF-CONDITIONAL", "COMMUNICATION-CONNECTOR-REF-CONDITIONAL");
			}
			sbXml.Append("</", sTag);
		}

		public static FLEXRAY_PHYSICAL_CHANNELCOMM_CONNECTORS FromXml(string sXml)
		{
			Contract.Requires(sXml != null);

			// The out flag is discarded here because no enclosing element needs its end tag
			// matched.
			using (FasterXmlReader s = new FasterXmlReader(sXml, "COMM-CONNECTORS", false))
			{
				bool bTagsClosed;
				return FromSdx(s, out bTagsClosed);
			}
		}

		internal static FLEXRAY_PHYSICAL_CHANNELCOMM_CONNECTORS FromSdx(FasterXmlReader s, out Boolean bScanEndTag)
		{
			unsafe
			{
			FLEXRAY_PHYSICAL_CHANNELCOMM_CONNECTORS result = new FLEXRAY_PHYSICAL_CHANNELCOMM_CONNECTORS();
			bScanEndTag = true;

			// Ptr starts just after the tag name, so a '>' here means the element has no
			// attributes.
			if ( *(s.Txt + s.Ptr) == '>' )
			{
				s.Ptr++;
			}
			else
				bScanEndTag = s.CheckAttributes();

			// When this is false, the element was self-closed, no children are read, and the
			// returned object keeps a null list.
			if (bScanEndTag) // true if SdxElement, false if self ended element
			{
				s.TagLevel++;
				// Records the expected child name for the new nesting level, and it is dropped
				// again by the TagLevel decrement after the loop.
				s.MemberNames[s.TagLevel] = "COMMUNICATION-CONNECTOR-REF-CONDITIONAL";
				while (true)
				{
					s.UpdateEndTagIdx();

					s.Inc(41);
					// Compares the text at Ptr, which must start with '<' and 'C', against fixed
					// constants using wide reads, and the scanner must also agree via
					// StopAtEndTagInStack.
					if (
							*(s.Txt + s.Ptr) == '<' && 
							*(s.Txt + (s.Ptr+1)) == 'C' && 
							(*(long*)(s.Txt+s.Ptr+(1))==21673903924379715L &&
							*(long*)(s.Txt+s.Ptr+(5))==18859136977338453L &&
							*(long*)(s.Txt+s.Ptr+(9))==22236836698259521L &&
							*(long*)(s.Txt+s.Ptr+(13))==22236810925899854L &&
							*(long*)(s.Txt+s.Ptr+(17))==18859119797469262L &&
							*(long*)(s.Txt+s.Ptr+(21))==12666726144475220L &&
							*(long*)(s.Txt+s.Ptr+(25))==12666674604212306L &&
							*(long*)(s.Txt+s.Ptr+(29))==19140633428951107L &&
							*(long*)(s.Txt+s.Ptr+(33))==22236836698259529L &&
							(*(int*)(s.Txt+s.Ptr+(37)))==4259918 &&
							*(short*)(s.Txt+s.Ptr+(39))==76
							)
							&& s.StopAtEndTagInStack(40))
					{
						// This is 40 chars, '<' plus the 39-char child name, which leaves Ptr
						// where the child's FromSdx expects it.
						s.Ptr += 40;
						result.COMMUNICATION_CONNECTOR_REF_CONDITIONAL = result.COMMUNICATION_CONNECTOR_REF_CONDITIONAL ?? new List<COMMUNICATION_CONNECTOR_REF_CONDITIONAL>();
						bool bEnd;
						result.COMMUNICATION_CONNECTOR_REF_CONDITIONAL.Add((COMMUNICATION_CONNECTOR_REF_CONDITIONAL)ValreRex.ASLL.COMMUNICATION_CONNECTOR_REF_CONDITIONAL.FromSdx(s, out bEnd));
						// Only children with content have an end tag to match, because self-closed
						// children set bEnd to false.
						if (bEnd)
						{
							s.Inc(42); // match end tag
							if (
								(*(int*)(s.Txt + s.Ptr)) != 3080252 || 
								*(long*)(s.Txt+s.Ptr+2)!=21673903924379715L ||
								*(long*)(s.Txt+s.Ptr+(6))!=18859136977338453L ||
								*(long*)(s.Txt+s.Ptr+(10))!=22236836698259521L ||
								*(long*)(s.Txt+s.Ptr+(14))!=22236810925899854L ||
								*(long*)(s.Txt+s.Ptr+(18))!=18859119797469262L ||
								*(long*)(s.Txt+s.Ptr+(22))!=12666726144475220L ||
								*(long*)(s.Txt+s.Ptr+(26))!=12666674604212306L ||
								*(long*)(s.Txt+s.Ptr+(30))!=19140633428951107L ||
								*(long*)(s.Txt+s.Ptr+(34))!=22236836698259529L ||
								(*(int*)(s.Txt+s.Ptr+(38)))!=4259918 ||
								*(short*)(s.Txt+s.Ptr+(40))!=76)
								s.SyntaxError("COMMUNICATION-CONNECTOR-REF-CONDITIONAL");
							// This skips "</" plus the 39-char name, and the '>' or trailing
							// attributes are handled next.
							s.Ptr += 41;
							if ( *(s.Txt + s.Ptr) == '>' )
							{
								s.Ptr++;
							}
							else
								s.CheckEndAttribut();
						}
					}
					else
						break;
				}
				// The loop stops at the first text that is not another child start tag.
				if(result.COMMUNICATION_CONNECTOR_REF_CONDITIONAL!=null)
					result.COMMUNICATION_CONNECTOR_REF_CONDITIONAL.TrimExcess();
				s.TagLevel--;
				s.UpdateEndTagIdx();
			}
			else
			{
				s.UpdateEndTagIdx();
			}
			return result;
			}
		}
	}
}
