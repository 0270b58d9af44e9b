/*
 * Serializes and parses an XML element holding a list of SHORT-NAME-FRAGMENT children. The public
 * ToXml and FromXml run the license check and delegate to ToXml2 and FromXml2, which share a
 * writer or scanner with the enclosing element. FromXml2 reads child elements until the next
 * content is not a child opening tag. It creates the list only when a child is found and trims its
 * capacity at the end.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_IUMPR_GROUPSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_IUMPR_GROUPSHORT_NAME_FRAGMENTS
	{
		#region Properties

		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		/// <summary>
		/// Null after parsing an element with no children; writing treats a null list like an empty
		/// one.
		/// </summary>
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get => m_SHORT_NAME_FRAGMENT;
			set => m_SHORT_NAME_FRAGMENT = value;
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
			
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach(var child in m_SHORT_NAME_FRAGMENT)
				{
					if (child != null)
					{
						child.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}

			sbXml.WriteEndTag( sTag);
		}

		public static DIAGNOSTIC_IUMPR_GROUPSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			ValreRex.Toolbox.VerifyComLicense.ASLL();
			bool bScanEndTag;
			using( XmlStreamReader xml = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false) )
			{
				return FromXml2(xml, out bScanEndTag);
			}
		}

		internal static unsafe DIAGNOSTIC_IUMPR_GROUPSHORT_NAME_FRAGMENTS FromXml2(XmlStreamReader sXml, out bool bScanEndTag)
		{
			DIAGNOSTIC_IUMPR_GROUPSHORT_NAME_FRAGMENTS obj = new DIAGNOSTIC_IUMPR_GROUPSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			
			// After '>' the children follow. A false result from ScanUntilGT skips the loop and
			// returns an object with a null list.
			if( sXml.Here[0] == '>')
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
				sXml.m_asTree[sXml.m_nTreeIdx] = "SHORT-NAME-FRAGMENT";
				while(true)
				{
					sXml.SkipWS();
					// Compares the next characters with '<' and fixed constants. Any mismatch ends
					// the loop, such as this element's end tag, whose second character is '/' and
					// not 'S'.
					sXml.AssertBufferSize(21);
					if( *(ushort*)(sXml.m_pData+(sXml.m_p+0)) != '<' ||
						*(ushort*)(sXml.m_pData+(sXml.m_p+1)) != (ushort)'S' ||
						(*(long*)(sXml.m_pData+(sXml.m_p+1)) != 0x0052004F00480053L ||
						 *(long*)(sXml.m_pData+(sXml.m_p+5)) != 0x0041004E002D0054L ||
						 *(long*)(sXml.m_pData+(sXml.m_p+9)) != 0x0046002D0045004DL ||
						 *(long*)(sXml.m_pData+(sXml.m_p+13)) != 0x004D004700410052L ||
						 *(uint*)(sXml.m_pData+(sXml.m_p+17)) != 0x004E0045u ||
						 *(ushort*)(sXml.m_pData+(sXml.m_p+19)) != (ushort)'T'))
					{
						break;
					}

					if( !sXml.Peek(20) )
					{
						//	not enough data peeked. Break. Will cause error below
						break;
					}
					// 20 equals '<' plus the 19 characters of the name stored in m_asTree, so the
					// child parser starts at its attributes or '>'.
					sXml.m_p += 20;

					if (obj.m_SHORT_NAME_FRAGMENT == null)
					{
						obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					} // renew

					bool bScanEndTag2;
					obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml2(sXml, out bScanEndTag2));

					if( bScanEndTag2 )
					{
						//	we dont care about that Tag Name!
						sXml.AssertBufferSize(22);
						// Fast compare against '</' and fixed constants, with ScanEndTag on the
						// child name as the fallback. The 21 skipped positions equal '</' plus the
						// name, and the '>' after them is consumed next.
						if( *(uint*)(sXml.m_pData+(sXml.m_p+0)) != '<' + ('/' << 16) ||
							*(long*)(sXml.m_pData+(sXml.m_p+2)) != 0x0052004F00480053 ||
							*(long*)(sXml.m_pData+(sXml.m_p+6)) != 0x0041004E002D0054 ||
							*(long*)(sXml.m_pData+(sXml.m_p+10)) != 0x0046002D0045004D ||
							*(long*)(sXml.m_pData+(sXml.m_p+14)) != 0x004D004700410052 ||
							*(uint*)(sXml.m_pData+(sXml.m_p+18)) != 0x004E0045u ||
							*(ushort*)(sXml.m_pData+(sXml.m_p+20)) != (ushort)'T' )
						{
							sXml.ScanEndTag("SHORT-NAME-FRAGMENT");
						}
						sXml.m_p += 21;
						if( sXml.Here[0] == '>')
						{
							sXml.m_p += 1;
						}
						else
						{
							sXml.SkipUntilGT();
						}
					}
				} // loop SHORT-NAME-FRAGMENTS

				if (obj.m_SHORT_NAME_FRAGMENT != null)
				{
					obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				// Pops the tree depth pushed before the loop.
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
