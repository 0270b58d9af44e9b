/*
 * Serializes and parses an XML element that holds a list of DIAGNOSTIC-IUMPR-GROUP-IDENTIFIER
 * children. ToXml and FromXml are the public entry points: each runs the license check and then
 * delegates to ToXml2 or FromXml2, which work on a writer or scanner that the enclosing element
 * can share. FromXml2 is entered with the scanner before the closing '>' of the opening tag. It
 * reads child elements until the next content is not a child opening tag, and it does not consume
 * this element's own end tag.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_IUMPR_GROUPIUMPR_GROUP_IDENTIFIERS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_IUMPR_GROUPIUMPR_GROUP_IDENTIFIERS
	{
		#region Properties

		protected List<DIAGNOSTIC_IUMPR_GROUP_IDENTIFIER> m_DIAGNOSTIC_IUMPR_GROUP_IDENTIFIER;
		/// <summary>
		/// Null when parsing found no child; ToXml2 skips a null list and null entries, so both
		/// write an empty element.
		/// </summary>
		public List<DIAGNOSTIC_IUMPR_GROUP_IDENTIFIER> DIAGNOSTIC_IUMPR_GROUP_IDENTIFIER
		{
			get => m_DIAGNOSTIC_IUMPR_GROUP_IDENTIFIER;
			set => m_DIAGNOSTIC_IUMPR_GROUP_IDENTIFIER = value;
		}

		#endregion

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ValreRex.Toolbox.VerifyComLicense.ASLL();
			ToXml2(sbXml, sTag);
			sbXml.W('\r', '\n');
		}

		internal void ToXml2(XmlStreamWriter sbXml, string sTag)
		{
			int nSize = 5 + sTag.Length;
			sbXml.Wnd((uint)nSize);

			sbXml.W('<');
			sbXml.W(sTag);
			sbXml.W('>','\r','\n');
			
			if (m_DIAGNOSTIC_IUMPR_GROUP_IDENTIFIER != null)
			{
				foreach(var child in m_DIAGNOSTIC_IUMPR_GROUP_IDENTIFIER)
				{
					if (child != null)
					{
						child.ToXml(sbXml, "DIAGNOSTIC-IUMPR-GROUP-IDENTIFIER", "DIAGNOSTIC-IUMPR-GROUP-IDENTIFIER");
					}
				}
			}
		
			sbXml.WriteEndTag( sTag);
		}

		public static DIAGNOSTIC_IUMPR_GROUPIUMPR_GROUP_IDENTIFIERS FromXml(string sXml)
		{
			ValreRex.Toolbox.VerifyComLicense.ASLL();
			bool bScanEndTag;
			using( XmlStreamReader xml = new XmlStreamReader(sXml, "IUMPR-GROUP-IDENTIFIERS", false) )
			{
				return FromXml2(xml, out bScanEndTag);
			}
		}

		internal static unsafe DIAGNOSTIC_IUMPR_GROUPIUMPR_GROUP_IDENTIFIERS FromXml2(XmlStreamReader sXml, out bool bScanEndTag)
		{
			DIAGNOSTIC_IUMPR_GROUPIUMPR_GROUP_IDENTIFIERS obj = new DIAGNOSTIC_IUMPR_GROUPIUMPR_GROUP_IDENTIFIERS();
			bScanEndTag = true;
			
			// A '>' means children may follow. Otherwise ScanUntilGT moves past the rest of the
			// tag, and a false result skips the loop and returns an object whose list is null.
			if( sXml.CharBuffer[sXml.ReadPosition] == '>')
			{
				sXml.m_p += 1;
			}
			else
			{
				bScanEndTag = sXml.ScanUntilGT();
			}

			if( bScanEndTag )
			{
				//	infinite Loop: go until end of block
				sXml.m_nTreeIdx += 1;
				// Pushes the child name one level deeper in the scanner's tree, and the code after
				// the loop pops it again; the two steps must stay paired or later parsers see the
				// wrong depth.
				sXml.m_asTree[sXml.m_nTreeIdx] = "DIAGNOSTIC-IUMPR-GROUP-IDENTIFIER";
				while(true)
				{
					sXml.SkipWS();
					sXml.AssertBufferSize(35);
					// Compares the next characters with '<' and fixed constants using 8-byte
					// reads. Any mismatch ends the loop, including this element's own end tag,
					// because its second character is '/' and not 'D'.
					if( *(ushort*)(sXml.m_pData+(sXml.m_p+0)) != '<' ||
						*(ushort*)(sXml.m_pData+(sXml.m_p+1)) != (ushort)'D' ||
						(*(long*)(sXml.m_pData+(sXml.m_p+1)) != 0x0047004100490044L ||
						 *(long*)(sXml.m_pData+(sXml.m_p+5)) != 0x00540053004F004EL ||
						 *(long*)(sXml.m_pData+(sXml.m_p+9)) != 0x0049002D00430049L ||
						 *(long*)(sXml.m_pData+(sXml.m_p+13)) != 0x00520050004D0055L ||
						 *(long*)(sXml.m_pData+(sXml.m_p+17)) != 0x004F00520047002DL ||
						 *(long*)(sXml.m_pData+(sXml.m_p+21)) != 0x0049002D00500055L ||
						 *(long*)(sXml.m_pData+(sXml.m_p+25)) != 0x0054004E00450044L ||
						 *(long*)(sXml.m_pData+(sXml.m_p+29)) != 0x0045004900460049L ||
						 *(ushort*)(sXml.m_pData+(sXml.m_p+33)) != (ushort)'R'))
					{
						break;
					}

					if( !sXml.Peek(34) )
					{
						//	not enough data peeked. Break. Will cause error below
						break;
					}
					// 34 equals '<' plus the 33 characters of the name pushed onto m_asTree, so
					// the child parser starts at its attributes or '>'.
					sXml.m_p += 34;

					if (obj.m_DIAGNOSTIC_IUMPR_GROUP_IDENTIFIER == null)
					{
						obj.m_DIAGNOSTIC_IUMPR_GROUP_IDENTIFIER = new List<DIAGNOSTIC_IUMPR_GROUP_IDENTIFIER>();
					} // renew

					bool bScanEndTag2;
					// The child parser reports in bScanEndTag2 whether content followed; in that
					// case the child's end tag is consumed here, not by the child.
					obj.m_DIAGNOSTIC_IUMPR_GROUP_IDENTIFIER.Add(ValreRex.ASLL.DIAGNOSTIC_IUMPR_GROUP_IDENTIFIER.FromXml2(sXml, out bScanEndTag2));

					if( bScanEndTag2 )
					{
						//	we dont care about that Tag Name!
						sXml.AssertBufferSize(36);
						// This is a fast compare against '</' and fixed constants, with ScanEndTag
						// on the child name as the fallback. The 35 skipped positions equal '</'
						// plus the 33-character name, and the '>' after them is consumed next.
						if( *(uint*)(sXml.m_pData+(sXml.m_p+0)) != '<' + ('/' << 16) ||
							*(long*)(sXml.m_pData+(sXml.m_p+2)) != 0x0047004100490044 ||
							*(long*)(sXml.m_pData+(sXml.m_p+6)) != 0x00540053004F004E ||
							*(long*)(sXml.m_pData+(sXml.m_p+10)) != 0x0049002D00430049 ||
							*(long*)(sXml.m_pData+(sXml.m_p+14)) != 0x00520050004D0055 ||
							*(long*)(sXml.m_pData+(sXml.m_p+18)) != 0x004F00520047002D ||
							*(long*)(sXml.m_pData+(sXml.m_p+22)) != 0x0049002D00500055 ||
							*(long*)(sXml.m_pData+(sXml.m_p+26)) != 0x0054004E00450044 ||
							*(long*)(sXml.m_pData+(sXml.m_p+30)) != 0x0045004900460049 ||
							*(ushort*)(sXml.m_pData+(sXml.m_p+34)) != (ushort)'R' )
						{
							sXml.ScanEndTag("DIAGNOSTIC-IUMPR-GROUP-IDENTIFIER");
						}
						sXml.m_p += 35;
						if( sXml.CharBuffer[sXml.ReadPosition] == '>')
						{
							sXml.m_p += 1;
						}
						else
						{
							sXml.SkipUntilGT();
						}
					}
				} // loop IUMPR-GROUP-IDENTIFIERS

				if (obj.m_DIAGNOSTIC_IUMPR_GROUP_IDENTIFIER != null)
				{
					obj.m_DIAGNOSTIC_IUMPR_GROUP_IDENTIFIER.TrimExcess();
				}
				sXml.m_nTreeIdx -= 1;
				sXml.SkipWS();
			}
			else
			{
				sXml.SkipWS();
			}

			return obj;
		}
	}
}
