/*
 * Serializes and parses a DELIVERY-ARTIFACTS element that holds a list of
 * AUTOSAR_ENGINEERING_OBJECT children of a single type. BodyToXml writes the start tag, each
 * non-null child and the end tag, and ToXml appends a line break. FromXml builds a scanner over a
 * string and calls BodyFromXml. That method keeps matching an AUTOSAR-ENGINEERING-OBJECT start tag
 * with unsafe pointer comparisons, passes each child to AUTOSAR_ENGINEERING_OBJECT.BodyFromXml and
 * then checks its closing tag. It stops at the first position that is not such a start tag.
 */
using ValreRex_System_Char = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BUILD_ACTIONDELIVERY_ARTIFACTS;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
	public partial class BUILD_ACTIONDELIVERY_ARTIFACTS
	{
		/// <summary>
		/// Null until the first child is parsed. Null entries are skipped when writing, so they are
		/// lost after a write and re-read.
		/// </summary>
		protected List<AUTOSAR_ENGINEERING_OBJECT> m_AUTOSAR_ENGINEERING_OBJECT;
		public List<AUTOSAR_ENGINEERING_OBJECT> AUTOSAR_ENGINEERING_OBJECT
		{
			get { return m_AUTOSAR_ENGINEERING_OBJECT; }
			set { m_AUTOSAR_ENGINEERING_OBJECT = value; }
		}
		#region ToXml_Serialize
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			DEBUG.Assert();
			BodyToXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void BodyToXml(XmlStreamWriter sbXml, string sTag)
		{
			int iCapacity = 5 + sTag.Length;
			sbXml.CheckCapacity((uint)iCapacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_AUTOSAR_ENGINEERING_OBJECT != null)
			{
				foreach (AUTOSAR_ENGINEERING_OBJECT sub in m_AUTOSAR_ENGINEERING_OBJECT)
				{
					if (sub != null)
					{
						sub.ToXml(sbXml, "AUTOSAR-ENGINEERING-OBJECT", "AUTOSAR-ENGINEERING-OBJECT");
					}
				}
			}
			sbXml.AppendEndTagWithCrLf(sTag);
		}
		#endregion ToXml_Serialize

		public static BUILD_ACTIONDELIVERY_ARTIFACTS FromXml(string sXml)
		{
			DEBUG.Assert();
			using (ValreRex_System_Char p = new ValreRex_System_Char(sXml, "DELIVERY-ARTIFACTS", false))
			{
				return BodyFromXml(p, out _);
			}
		}

		#region FromXml_Serialize
		internal static unsafe BUILD_ACTIONDELIVERY_ARTIFACTS BodyFromXml(ValreRex_System_Char s, out bool bScanEndTag)
		{
			BUILD_ACTIONDELIVERY_ARTIFACTS _o = new BUILD_ACTIONDELIVERY_ARTIFACTS();
			bScanEndTag = true;
			if (s._pChar[s._i] == XmlDefine.TAG_CHAR_CLOSE)
			{
				s._i++;
			}
			else
			{
				// When IsEndClose returns false, no children are scanned and the list stays null.
				bScanEndTag = s.IsEndClose();
			}
			if (bScanEndTag)
			{
				// The name is pushed once for the whole loop and popped after it, so the push and
				// pop must stay paired.
				s.TSP++;
				s.TS[s.TSP]="AUTOSAR-ENGINEERING-OBJECT";
				while (true)
				{
					s.SkipWhitespace();
					// '<' plus the 26-character name spans offsets 0 to 26, and IsTagEnd reads
					// offset 27, so 28 characters are needed. Offset 1 must be 'A' as a quick
					// pre-check before the chunked compare. In that compare each long covers four
					// characters, and the differences OR to zero only on a full match.
					s.CheckRemainingLength(28);
					if (s._pChar[s._i]!=XmlDefine.TAG_CHAR_OPEN || s._pChar[s._i+1]!='A'
					|| (((*(long*)(s._pChar+s._i+1)-22236883942965313L) // DELIVERY-ARTIFACTS.AUTOSAR-ENGINEERING-OBJECT[0]
					|(*(long*)(s._pChar+s._i+5)-12666726143557715L) // DELIVERY-ARTIFACTS.AUTOSAR-ENGINEERING-OBJECT[1]
					|(*(long*)(s._pChar+s._i+9)-20547978247667781L) // DELIVERY-ARTIFACTS.AUTOSAR-ENGINEERING-OBJECT[2]
					|(*(long*)(s._pChar+s._i+13)-23081244447539278L) // DELIVERY-ARTIFACTS.AUTOSAR-ENGINEERING-OBJECT[3]
					|(*(long*)(s._pChar+s._i+17)-12666678899769417L) // DELIVERY-ARTIFACTS.AUTOSAR-ENGINEERING-OBJECT[4]
					|(*(long*)(s._pChar+s._i+21)-19422091224940623L) // DELIVERY-ARTIFACTS.AUTOSAR-ENGINEERING-OBJECT[5]
					|(long)(*(uint*)(s._pChar+s._i+25)-5505091u))!=0L) // DELIVERY-ARTIFACTS.AUTOSAR-ENGINEERING-OBJECT[6]
					|| !s.IsTagEnd(27u))
					{ // <AUTOSAR-ENGINEERING-OBJECT>
						// Anything other than this start tag ends the list without consuming
						// input.
						break;
					}
					s._i+=27;
					if (_o.m_AUTOSAR_ENGINEERING_OBJECT==null) { _o.m_AUTOSAR_ENGINEERING_OBJECT = new List<AUTOSAR_ENGINEERING_OBJECT>(); }
					_o.m_AUTOSAR_ENGINEERING_OBJECT.Add(ValreRex.ASLL.AUTOSAR_ENGINEERING_OBJECT.BodyFromXml(s, out bool bLocal_bScanEndTag));
					if (bLocal_bScanEndTag)
					{
						// '</' plus the name plus '>' comes to 29 characters. After moving 28, the
						// current character must be '>', or error() is called.
						s.CheckRemainingLength(29);
						if (((long)(*(uint*)(s._pChar+s._i)-3080252u)
						|(*(long*)(s._pChar+s._i+2)-22236883942965313L)
						|(*(long*)(s._pChar+s._i+6)-12666726143557715L)
						|(*(long*)(s._pChar+s._i+10)-20547978247667781L)
						|(*(long*)(s._pChar+s._i+14)-23081244447539278L)
						|(*(long*)(s._pChar+s._i+18)-12666678899769417L)
						|(*(long*)(s._pChar+s._i+22)-19422091224940623L)
						|(long)(*(uint*)(s._pChar+s._i+26)-5505091u)) != 0L)
						{ // </AUTOSAR-ENGINEERING-OBJECT>
							s.EndClose("AUTOSAR-ENGINEERING-OBJECT");
						}
						s._i+=28;
						if (s._pChar[s._i]==XmlDefine.TAG_CHAR_CLOSE)
						{
							s._i++;
						}
						else
						{
							s.error();
						}
					}
				}
				// Drops spare capacity once no more children follow.
				if (_o.m_AUTOSAR_ENGINEERING_OBJECT!=null) { _o.m_AUTOSAR_ENGINEERING_OBJECT.TrimExcess(); }
				s.TSP--;
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return _o;
		}
		#endregion FromXml_Serialize
	}
}
