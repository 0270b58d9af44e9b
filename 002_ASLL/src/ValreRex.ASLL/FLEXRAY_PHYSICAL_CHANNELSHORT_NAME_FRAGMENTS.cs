/*
 * Serializes and parses the list of short-name-fragment child elements held by a
 * SHORT-NAME-FRAGMENTS element. Writing goes from ToXml to ToSdx and then to each non-null child.
 * Reading goes from FromXml to FromSdx, which matches each child start tag by comparing raw
 * characters and delegates the body to the child's FromSdx. For children that are not self-closed,
 * FromSdx then checks the end tag, and it keeps the scanner's TagLevel and MemberNames balanced
 * across the call.
 */
using FasterXmlReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	//	<FLEXRAY-PHYSICAL-CHANNEL>
	//		<SHORT-NAME-FRAGMENTS>
	//			<SHORT-NAME-FRAGMENT>
	//		</SHORT-NAME-FRAGMENTS>
	//	</FLEXRAY-PHYSICAL-CHANNEL>
	public partial class FLEXRAY_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null when no child was parsed.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }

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
			// Tag "SHORT-NAME-FRAGMENTS" (20 chars) gives a prefix of 25.
			int iLength = 5 + sTag.Length;
			sbXml.Append((uint)iLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT _FlxrDataModel in m_SHORT_NAME_FRAGMENT)
					if (_FlxrDataModel != null)
						_FlxrDataModel.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
			}
			sbXml.Append("</", sTag);
		}

		public static FLEXRAY_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			Contract.Requires(sXml != null);

			using (FasterXmlReader s = new FasterXmlReader(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bTagsClosed;
				return FromSdx(s, out bTagsClosed);
			}
		}

		internal static FLEXRAY_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS FromSdx(FasterXmlReader s, out Boolean bScanEndTag)
		{
			unsafe
			{
			FLEXRAY_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS result = new FLEXRAY_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;

			// A '>' right after the tag name means there are no attributes, so the element is open
			// with content.
			if ( *(s.Txt + s.Ptr) == '>' )
			{
				s.Ptr++;
			}
			else
				bScanEndTag = s.CheckAttributes();

			// When false, the element was self-closed, and the empty result is returned after the
			// end-tag index is updated.
			if (bScanEndTag) // true if SdxElement, false if self ended element
			{
				s.TagLevel++;
				s.MemberNames[s.TagLevel] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.UpdateEndTagIdx();

					s.Inc(21);
					// Matches '<' and 'S' followed by fixed multi-char constants, and
					// StopAtEndTagInStack must also succeed or the loop ends.
					if (
							*(s.Txt + s.Ptr) == '<' && 
							*(s.Txt + (s.Ptr+1)) == 'S' && 
							(*(long*)(s.Txt+s.Ptr+(1))==23081287397408851L &&
							*(long*)(s.Txt+s.Ptr+(5))==18296208496590932L &&
							*(long*)(s.Txt+s.Ptr+(9))==19703441647796301L &&
							*(long*)(s.Txt+s.Ptr+(13))==21673878153658450L &&
							(*(int*)(s.Txt+s.Ptr+(17)))==5111877 &&
							*(short*)(s.Txt+s.Ptr+(19))==84
							)
							&& s.StopAtEndTagInStack(20))
					{
						// Skips '<' plus the 19-char child name, which is 20 chars.
						s.Ptr += 20;
						result.SHORT_NAME_FRAGMENT = result.SHORT_NAME_FRAGMENT ?? new List<SHORT_NAME_FRAGMENT>();
						bool bEnd;
						result.SHORT_NAME_FRAGMENT.Add((SHORT_NAME_FRAGMENT)ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromSdx(s, out bEnd));
						if (bEnd)
						{
							// The end tag must match exactly, and any difference raises
							// SyntaxError naming the child.
							s.Inc(22); // match end tag
							if (
								(*(int*)(s.Txt + s.Ptr)) != 3080252 || 
								*(long*)(s.Txt+s.Ptr+2)!=23081287397408851L ||
								*(long*)(s.Txt+s.Ptr+(6))!=18296208496590932L ||
								*(long*)(s.Txt+s.Ptr+(10))!=19703441647796301L ||
								*(long*)(s.Txt+s.Ptr+(14))!=21673878153658450L ||
								(*(int*)(s.Txt+s.Ptr+(18)))!=5111877 ||
								*(short*)(s.Txt+s.Ptr+(20))!=84)
								s.SyntaxError("SHORT-NAME-FRAGMENT");
							// Skips "</" plus the 19-char name, which is 21 chars, and then
							// handles '>' or end-tag attributes.
							s.Ptr += 21;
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
				// Shrinks the list's capacity to its count once no more children follow.
				if(result.SHORT_NAME_FRAGMENT!=null)
					result.SHORT_NAME_FRAGMENT.TrimExcess();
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
