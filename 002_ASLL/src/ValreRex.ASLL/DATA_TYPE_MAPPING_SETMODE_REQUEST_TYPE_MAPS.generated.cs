/*
 * Writes and reads an XML element that holds a list of MODE-REQUEST-TYPE-MAP children. ToXml
 * writes the opening tag, hands each non-null child to its own ToXml and then closes the element.
 * FromXml wraps the text in a scanner, and FromXmlImpl walks it by UTF-16 pointer arithmetic. Each
 * matching child goes to MODE_REQUEST_TYPE_MAP.FromXmlImpl, which shares the scanner's position
 * and level. Both public entry points call VToolbox.INSTANCE.require() first.
 */
using ValreRex.Xml.Dialects.File_DATA_TYPE_MAPPING_SETMODE_REQUEST_TYPE_MAPS_generated;
namespace ValreRex.ASLL
{
	public partial class DATA_TYPE_MAPPING_SETMODE_REQUEST_TYPE_MAPS
	{
		protected System.Collections.Generic.List<ValreRex.ASLL.MODE_REQUEST_TYPE_MAP> m_MODE_REQUEST_TYPE_MAP;
		public System.Collections.Generic.List<ValreRex.ASLL.MODE_REQUEST_TYPE_MAP> MODE_REQUEST_TYPE_MAP
		{
			get { return m_MODE_REQUEST_TYPE_MAP; }

			set { m_MODE_REQUEST_TYPE_MAP = value; }
		}

		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			this.ToXmlImpl(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}


		internal void ToXmlImpl(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// This covers '<', the tag, '>' and CRLF, with one char spare, so a 10-char tag
			// reserves 15.
			int nMinSizeNeeded = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)nMinSizeNeeded);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');

			// A null list still writes an empty element, and null entries are dropped, so they do
			// not survive a round trip.
			if (m_MODE_REQUEST_TYPE_MAP != null)
			{
				foreach (ValreRex.ASLL.MODE_REQUEST_TYPE_MAP local_MODE_REQUEST_TYPE_MAP in m_MODE_REQUEST_TYPE_MAP)
				{
					if (local_MODE_REQUEST_TYPE_MAP != null)
					{
						local_MODE_REQUEST_TYPE_MAP.ToXml(sbXml, "MODE-REQUEST-TYPE-MAP", "MODE-REQUEST-TYPE-MAP");
					}
				}
			}

			sbXml.WriteEndTag(sTag);
		}


		public static ValreRex.ASLL.DATA_TYPE_MAPPING_SETMODE_REQUEST_TYPE_MAPS FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "MODE-REQUEST-TYPE-MAPS", false))
			{
				bool bScanEndTag;
				return FromXmlImpl(scanner, out bScanEndTag);
			}
		}


		internal static unsafe ValreRex.ASLL.DATA_TYPE_MAPPING_SETMODE_REQUEST_TYPE_MAPS FromXmlImpl(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
		{
			ValreRex.ASLL.DATA_TYPE_MAPPING_SETMODE_REQUEST_TYPE_MAPS section = new ValreRex.ASLL.DATA_TYPE_MAPPING_SETMODE_REQUEST_TYPE_MAPS();
			// This stays true when '>' follows at once; otherwise SkipAttributesUntilTagEnd
			// decides whether a body follows.
			bScanEndTag = true;


			// nXmlPos counts chars, so it is doubled to get a byte offset into the UTF-16 buffer.
			if (*(char*)((long)scanner.pXml + (scanner.nXmlPos * 2)) == '>')
			{
				++scanner.nXmlPos;
			}
			else
			{
				bScanEndTag = scanner.SkipAttributesUntilTagEnd();
			}

			if (bScanEndTag)
			{
				++scanner.nLevel;
				scanner.sTags[scanner.nLevel] = "MODE-REQUEST-TYPE-MAP";
				for (; ; )
				{
					scanner.SkipScrap();
					// This makes sure the '<', the tag chars and one more char can be read before
					// the wide loads below.
					scanner.CheckCapacity(23);
					void* pXml = (void*)((long)scanner.pXml + (scanner.nXmlPos * 2));
					if (*(char*)pXml == '<' && *(char*)((long)pXml + (1 * 2)) == 'M')
					{
						// Each long load checks four chars at once, and the differences are ORed,
						// so compare is zero only when every char matches.
						long compare = *(long*)((long)pXml + (1 * 2)) - 19422065455988813L; // 'MODE-REQUEST-TYPE-MAP'
						compare |= *(long*)((long)pXml + (5 * 2)) - 22799769471680557L;
						compare |= *(long*)((long)pXml + (9 * 2)) - 23644254530502741L;
						compare |= *(long*)((long)pXml + (13 * 2)) - 22518380394446893L;
						compare |= *(long*)((long)pXml + (17 * 2)) - 18296204201623621L;
						compare |= (*(char*)((long)pXml + (21 * 2)) - 'P');

						if (compare == 0L)
						{
							// 22 skips '<' plus the name. If the scanner cannot advance, the loop
							// falls through to break.
							if (scanner.CanMoveForward(22))
							{
								scanner.nXmlPos += 22;

								if (section.m_MODE_REQUEST_TYPE_MAP == null)
								{
									section.m_MODE_REQUEST_TYPE_MAP = new System.Collections.Generic.List<ValreRex.ASLL.MODE_REQUEST_TYPE_MAP>();
								}

								bool bScanEndTag1;
								section.m_MODE_REQUEST_TYPE_MAP.Add(ValreRex.ASLL.MODE_REQUEST_TYPE_MAP.FromXmlImpl(scanner, out bScanEndTag1));


								if (bScanEndTag1)
								{
									scanner.CheckCapacity(24);
									{
										pXml = (void*)((long)scanner.pXml + (scanner.nXmlPos * 2));
										// The first load reads the two chars '<' and '/' as a
										// uint, and the rest repeats the check one char later. A
										// mismatch is reported, but the position still advances by
										// 23.
										compare = (long)*(uint*)pXml - 3080252L; // '</MODE-REQUEST-TYPE-MAP'
										compare |= *(long*)((long)pXml + (2 * 2)) - 19422065455988813L;
										compare |= *(long*)((long)pXml + (6 * 2)) - 22799769471680557L;
										compare |= *(long*)((long)pXml + (10 * 2)) - 23644254530502741L;
										compare |= *(long*)((long)pXml + (14 * 2)) - 22518380394446893L;
										compare |= *(long*)((long)pXml + (18 * 2)) - 18296204201623621L;
										compare |= (*(char*)((long)pXml + (22 * 2)) - 'P');

										if (compare != 0L)
										{
											scanner.ReportEndstrophe("MODE-REQUEST-TYPE-MAP");
										}
									}
									scanner.nXmlPos += 23;


									if (*(char*)((long)scanner.pXml + (scanner.nXmlPos * 2)) == '>')
									{
										++scanner.nXmlPos;
									}
									else
									{
										scanner.SkipChars();
									}
								}

								continue;
							}
						}
					}

					// Any other content ends the list and is left for the caller.
					break;
				}

				if (section.m_MODE_REQUEST_TYPE_MAP != null)
				{
					section.m_MODE_REQUEST_TYPE_MAP.TrimExcess();
				}

				// This restores the nesting level raised before the loop.
				--scanner.nLevel;
				scanner.SkipScrap();
			}
			else
			{
				scanner.SkipScrap();
			}

			return section;
		}
	}
}
