/*
 * Serializes and parses a wrapper element whose content is a list of SUB-ELEMENT-MAPPING children,
 * handing each child to that type's own ToXml and FromXml2. Parsing shares one scanner: FromXml2
 * pushes the child tag onto the scanner's depth stack, reads children while the next tag matches,
 * checks each child's closing tag, then pops the stack.
 */
using ValreRex.Xml.Dialects.File_DataPrototypeMappingSubElementMappings;
using System.Collections.Generic;
using System.Linq;
using ValreRex.Xml.Helper;
using _XH = ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class DATA_PROTOTYPE_MAPPINGSUB_ELEMENT_MAPPINGS
	{
		#region properties
		/// <summary>
		/// Stays null until FromXml2 meets the first child; ToXml2 treats null and empty alike and
		/// writes no children.
		/// </summary>
		protected List<ValreRex.ASLL.SUB_ELEMENT_MAPPING> m_SUB_ELEMENT_MAPPING = null;
		public List<ValreRex.ASLL.SUB_ELEMENT_MAPPING> SUB_ELEMENT_MAPPING
		{
			get { return m_SUB_ELEMENT_MAPPING; }
			set { m_SUB_ELEMENT_MAPPING = value; }
		}
		#endregion
		#region xml serialization
		/// <summary>
		/// XML Serialization of this data member to give XML</summary>
		/// <param name="sbXml">XmlStreamWriter of XML Serialization</param>
		/// <param name="sTag">external XML tag</param>
		public void ToXml(_XH.XmlStreamWriter sbXml, string sTag)
		{
			__Scope.Check();
			ToXml2(sbXml, sTag);
			// ToXml2 ends without a line break, so the public entry point adds CR LF after it.
			sbXml.Append('\r', '\n');
		}
		
		internal void ToXml2(_XH.XmlStreamWriter sbXml, string sTag)
		{
			unchecked
			{
				int Length_ = 5 + sTag.Length;
				// Reserves room for '<', the tag, '>' and CR LF before the appends below.
				sbXml.AssureLength((uint)Length_);
				sbXml.Append('<');
				sbXml.Append(sTag);
				sbXml.Append('>', '\r', '\n');

				if (m_SUB_ELEMENT_MAPPING != null)
				{
					foreach (ValreRex.ASLL.SUB_ELEMENT_MAPPING item in m_SUB_ELEMENT_MAPPING)
					{
						if (item != null)
							item.ToXml(sbXml, "SUB-ELEMENT-MAPPING", "SUB-ELEMENT-MAPPING");
					}
				}
				sbXml.XmlAppendSafe(sTag);
			} // unchecked
		}
		#endregion
		#region xml de-serialization

		public static DATA_PROTOTYPE_MAPPINGSUB_ELEMENT_MAPPINGS FromXml(string sXml)
		{
			bool b;
			__Scope.Check();
            using(global::Native.XmlStreamScanner oXp = 
					new global::Native.XmlStreamScanner(sXml, "SUB-ELEMENT-MAPPINGS", false))
				return FromXml2(oXp, out b);
		}
		
		unsafe internal static DATA_PROTOTYPE_MAPPINGSUB_ELEMENT_MAPPINGS FromXml2(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			unchecked
			{
				DATA_PROTOTYPE_MAPPINGSUB_ELEMENT_MAPPINGS oDATA_PROTOTYPE_MAPPINGSUB_ELEMENT_MAPPINGS = new DATA_PROTOTYPE_MAPPINGSUB_ELEMENT_MAPPINGS();

				bScanEndTag = true;
				// A '>' here means the opening tag is complete and children may follow; otherwise
				// ScanEndTag decides, and a false result returns an empty object with the list
				// still null.
				if (s.m_uszBuffer[s.m_uPos] == '>') s.m_uPos++;
				else bScanEndTag = s.ScanEndTag();

				if (bScanEndTag)
				{
					// Pushes the expected child tag; the decrement after the loop keeps the
					// scanner's depth balanced for the caller.
					s.m_uScanningDepth++;
					s.m_uszXmlTag[s.m_uScanningDepth] = "SUB-ELEMENT-MAPPING";

					// Loop for SUB_ELEMENT_MAPPING
					while (true)
					{
						s.SkipWsComments();
						s.AssureLength(21);
						// XORs overlapping buffer chunks with fixed constants and ORs the results,
						// so the test passes only when every chunk matches; IsEndTag(20) then
						// requires the name to stop there.
						if (s.m_uszBuffer[s.m_uPos] == '<' && s.m_uszBuffer[s.m_uPos + 1] == 'S' &&
							((*(ulong*)(s.m_uszBuffer + s.m_uPos + 1) ^ 12666657425391699L)
							| (*(ulong*)(s.m_uszBuffer + s.m_uPos + 5) ^ 21673869564444741L)
							| (*(ulong*)(s.m_uszBuffer + s.m_uPos + 9) ^ 12666734734344261L)
							| (*(ulong*)(s.m_uszBuffer + s.m_uPos + 13) ^ 22518341738496077L)
							| (*(uint*)(s.m_uszBuffer + s.m_uPos + 17) ^ 5111881)
							| (uint)(*(char*)(s.m_uszBuffer + s.m_uPos + 19) ^ 'G')) == 0 && s.IsEndTag(20))
						{
							// Skips '<' plus the 19 characters of the name passed to
							// ThrowXmlException below.
							s.m_uPos += 20;

							if (oDATA_PROTOTYPE_MAPPINGSUB_ELEMENT_MAPPINGS.m_SUB_ELEMENT_MAPPING == null)
								oDATA_PROTOTYPE_MAPPINGSUB_ELEMENT_MAPPINGS.m_SUB_ELEMENT_MAPPING = new List<ValreRex.ASLL.SUB_ELEMENT_MAPPING>();
							bool bScannedEndTag;
							oDATA_PROTOTYPE_MAPPINGSUB_ELEMENT_MAPPINGS.m_SUB_ELEMENT_MAPPING.Add(ValreRex.ASLL.SUB_ELEMENT_MAPPING.FromXml2(s, out bScannedEndTag));
							// When the child reports that its closing tag is still unread, that
							// tag must follow now; a mismatch throws.
							if (bScannedEndTag)
							{
								s.AssureLength(22);
								if (((*(uint*)(s.m_uszBuffer + s.m_uPos) ^ 3080252) |
									(*(ulong*)(s.m_uszBuffer + s.m_uPos + 2) ^ 12666657425391699L) |
									(*(ulong*)(s.m_uszBuffer + s.m_uPos + 6) ^ 21673869564444741L) |
									(*(ulong*)(s.m_uszBuffer + s.m_uPos + 10) ^ 12666734734344261L) |
									(*(ulong*)(s.m_uszBuffer + s.m_uPos + 14) ^ 22518341738496077L) |
									(*(uint*)(s.m_uszBuffer + s.m_uPos + 18) ^ 5111881) |
									(uint)(*(char*)(s.m_uszBuffer + s.m_uPos + 20) ^ 'G')) != 0) s.ThrowXmlException("SUB-ELEMENT-MAPPING");
								// '</' plus the 19-character name is 21 characters.
								s.m_uPos += 21;

								if (s.m_uszBuffer[s.m_uPos] == '>') s.m_uPos++;
								else s.ScanBeyondEndTag();
							} // if(bScannedEndTag)
						} // if(...)
						else break;
					} // while(true)

					// Drops spare list capacity once the number of children is final.
					if (oDATA_PROTOTYPE_MAPPINGSUB_ELEMENT_MAPPINGS.m_SUB_ELEMENT_MAPPING != null)
						oDATA_PROTOTYPE_MAPPINGSUB_ELEMENT_MAPPINGS.m_SUB_ELEMENT_MAPPING.TrimExcess();

					s.m_uScanningDepth--;

					s.SkipWsComments();
				} // if(bScanEndTag)
				else
				{
					s.SkipWsComments();
				}
				return oDATA_PROTOTYPE_MAPPINGSUB_ELEMENT_MAPPINGS;
			} // unchecked
		}
		#endregion
	}
}
