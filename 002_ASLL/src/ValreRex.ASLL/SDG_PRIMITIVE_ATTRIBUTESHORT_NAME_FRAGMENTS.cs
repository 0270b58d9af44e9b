/*
 * Writes and parses an XML element whose body is a list of child elements, with each child handled
 * by its own ToXml and FromXmlInternal. Writing emits the caller's tag, then each non-null child,
 * then the end tag. Parsing starts just after the opening tag name and reads children in a loop
 * until the next tag does not match. The list stays null when no child is read.
 */
using xml = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SDG_PRIMITIVE_ATTRIBUTESHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.ASLL;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class SDG_PRIMITIVE_ATTRIBUTESHORT_NAME_FRAGMENTS
	{
		#region Properties Declarations

        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}

		#endregion


		#region ToXml Implementation

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ToXmlInternal(sbXml, sTag);
			// Only the public entry point appends CRLF after the end tag.
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{
			uint uiLen = (uint)(5 + sTag.Length);

			sbXml.Reserve(uiLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');

			// A null list writes just the open and end tags; null entries are skipped, so they are
			// lost on a round trip.
			if (this.m_SHORT_NAME_FRAGMENT != null)
				foreach (SHORT_NAME_FRAGMENT SHORT_NAME_FRAGMENTValue in this.m_SHORT_NAME_FRAGMENT) if (SHORT_NAME_FRAGMENTValue != null) SHORT_NAME_FRAGMENTValue.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");

			sbXml.AppendXMLEndTag(sTag);
		}

		#endregion

		#region FromXml Implementation

		public static SDG_PRIMITIVE_ATTRIBUTESHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			using (xml s = new xml(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool x;
				return FromXmlInternal(s, out x);
			}
		}

		internal static unsafe SDG_PRIMITIVE_ATTRIBUTESHORT_NAME_FRAGMENTS FromXmlInternal(xml s, out bool bScanEndTag)
		{
			SDG_PRIMITIVE_ATTRIBUTESHORT_NAME_FRAGMENTS a = new SDG_PRIMITIVE_ATTRIBUTESHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// A '>' here means the open tag ends at once; otherwise FindTagEndOpen scans the rest
			// of it, and a false result skips the body so an empty object is returned.
			if (s.sXmlC[s.index] == '>')
			{
				s.index++;
			}
			else
			{
				bScanEndTag = s.FindTagEndOpen();
			}

			if (bScanEndTag)
			{
				s.endTagIndex++;
				// This push is paired with the decrement after the loop, so both must stay
				// together.
				s.endTagNameStack[s.endTagIndex] = "SHORT-NAME-FRAGMENT";

				while (true)
				{
					s.ScanWhiteSpaceNL();
					// Room is reserved before the unchecked pointer reads, which look up to 21
					// characters past the index.
					s.Reserve(21);

					// "<SHORT-NAME-FRAGMENT"
					char* pArray = s.sXmlC + s.index;
					// The ORed XOR terms are zero only if every compared block matches, and
					// PeekIsEndTag(20) rejects longer names, so any other tag ends the loop.
					if (pArray[0] == '<' && pArray[1] == 'S' && ((*(long*)(pArray + 1) ^ 0x0052004F00480053) | (*(long*)(pArray + 5) ^ 0x0041004E002D0054) | (*(long*)(pArray + 9) ^ 0x0046002D0045004D) | (*(long*)(pArray + 13) ^ 0x004D004700410052) | (long)(*(uint*)(pArray + 17) ^ 0x004E0045u) | (long)(pArray[19] ^ 'T')) == 0L && s.PeekIsEndTag(20) == true)
					{
						s.index += 20;
						if (a.m_SHORT_NAME_FRAGMENT == null) a.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						bool x0;
						a.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInternal(s, out x0));
						// When x0 is true the child had a body, so its close tag must follow here
						// or a syntax error is reported.
						if (x0)
						{
							s.Reserve(22);

							// "</SHORT-NAME-FRAGMENT"
							pArray = s.sXmlC + s.index;
							if (((long)(*(uint*)pArray ^ 0x002F003Cu) | (*(long*)(pArray + 2) ^ 0x0052004F00480053) | (*(long*)(pArray + 6) ^ 0x0041004E002D0054) | (*(long*)(pArray + 10) ^ 0x0046002D0045004D) | (*(long*)(pArray + 14) ^ 0x004D004700410052) | (long)(*(uint*)(pArray + 18) ^ 0x004E0045u) | (long)(pArray[20] ^ 'T')) != 0L)
							{
								s.SyntaxXmlEndTagExpected("SHORT-NAME-FRAGMENT");
							}
							s.index += 21;
							if (s.sXmlC[s.index] == '>')
							{
								s.index++;
							}
							else
							{
								s.ScanWhiteSpace();
							}
						}
					}
					else break;
				}

				// TrimExcess drops spare capacity once parsing of the list is finished.
				if (a.m_SHORT_NAME_FRAGMENT != null) a.m_SHORT_NAME_FRAGMENT.TrimExcess();

				s.endTagIndex--;
				s.ScanWhiteSpaceNL();
			}
			else
			{
				s.ScanWhiteSpaceNL();
			}

			return a;
		}

		#endregion


		#region Constructor Implementation

		public SDG_PRIMITIVE_ATTRIBUTESHORT_NAME_FRAGMENTS()
		{
		}

		#endregion
	}
}
