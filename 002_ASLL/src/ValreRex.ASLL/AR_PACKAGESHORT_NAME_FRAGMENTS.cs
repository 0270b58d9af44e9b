/*
 * Converts an element that holds a list of SHORT-NAME-FRAGMENT children to and from XML. Writing
 * emits the start tag, each non-null list entry through its own ToXml, and then the end tag.
 * Reading moves one XmlScanner cursor forward. It pushes the child name on the scanner's name
 * stack and then repeats three steps: match a child start tag, hand parsing to
 * SHORT_NAME_FRAGMENT.FromXml, and consume the closing tag when the child reports that one is
 * still due. The stack is popped once no further child start tag matches.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_AR_PACKAGESHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
	public partial class AR_PACKAGESHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null when no child element is read, because the reader creates the list only on
		/// the first match.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get
			{
				return m_SHORT_NAME_FRAGMENT;
			}
			set
			{
				m_SHORT_NAME_FRAGMENT = value;
			}
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			RuntimeGuard.Check();
			ToXmlx(sbXml, sTag);
			sbXml.Append("\r\n");
		}

		internal void ToXmlx(XmlStreamWriter sbXml, string sTag)
		{
			// The reserve size is the tag length plus five, so a 20-character tag such as
			// SHORT-NAME-FRAGMENTS gives 25. sTag must not be null, since its Length is read.
			int siz = 5 + sTag.Length;
			sbXml.Reserve((uint) siz);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append(">\r\n");
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT obj in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped, so they leave no trace in the output.
					if (obj != null)
					{
						obj.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}

		public static AR_PACKAGESHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			RuntimeGuard.Check();
			// The scanner is disposed when parsing ends, and the end-tag flag from the inner
			// overload is discarded.
			using (XmlScanner _x = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool _b;
				return FromXml(_x, out _b);
			}
		}

		internal static unsafe AR_PACKAGESHORT_NAME_FRAGMENTS FromXml(XmlScanner s, out bool bScanEndTag)
		{
			AR_PACKAGESHORT_NAME_FRAGMENTS o = new AR_PACKAGESHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// Xmlx counts UTF-16 units, so each position is scaled by two bytes from Xmlp. If the
			// character after the name matches the fixed value, the start tag closes here;
			// otherwise bScanTagEnd decides whether a body follows.
			if (*((ushort*) ((byte*) s.Xmlp + s.Xmlx * 2ul)) == 62)
			{
				s.Xmlx++;
			}
			else
			{
				bScanEndTag = s.bScanTagEnd();
			}
			if (bScanEndTag)
			{
				// Pushes the expected child name while children are read. The matching pop follows
				// the loop.
				s.NameTop++;
				s.NameStack[s.NameTop] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.ReadTokenSkipWhiteSpace();
					// 21 covers every position the test below reads: twenty compared characters
					// plus offset 20, which is passed to bTagNameEnd.
					s.Reserve(21);
					// Each chunk is subtracted from its fixed value and the differences are ORed
					// together, so the result is zero only when every chunk matches. Only then is
					// bTagNameEnd consulted at offset 20.
					if (*((ushort*) ((byte*) s.Xmlp + s.Xmlx * 2ul)) == '<' && *((ushort*) ((byte*) s.Xmlp + (s.Xmlx + 1u) * 2ul)) == 'S' && ((*((long*) ((byte*) s.Xmlp + (s.Xmlx + 1u) * 2ul)) - (23081287397408851L)) | (*((long*) ((byte*) s.Xmlp + (s.Xmlx + 5u) * 2ul)) - (18296208496590932L)) | (*((long*) ((byte*) s.Xmlp + (s.Xmlx + 9u) * 2ul)) - (19703441647796301L)) | (*((long*) ((byte*) s.Xmlp + (s.Xmlx + 13u) * 2ul)) - (21673878153658450L)) | (*((uint*) ((byte*) s.Xmlp + (s.Xmlx + 17u) * 2ul)) - (5111877u)) | (*((ushort*) ((byte*) s.Xmlp + (s.Xmlx + 19u) * 2ul)) - (84))) == 0 && s.bTagNameEnd(20u))
					{
						s.Xmlx = s.Xmlx + 20u;
						if (o.m_SHORT_NAME_FRAGMENT == null)
						{
							o.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						}
						bool _b;
						// The child parser continues from the shared cursor. Through _b it reports
						// whether its closing tag still has to be consumed here.
						o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out _b));
						if (_b)
						{
							s.Reserve(22);
							// A nonzero OR means the next 21 characters differ from the expected
							// closing tag, and ExpectEndTag handles that case.
							if (((*((uint*) ((byte*) s.Xmlp + s.Xmlx * 2ul)) - (3080252u)) | (*((long*) ((byte*) s.Xmlp + (s.Xmlx + 2u) * 2ul)) - (23081287397408851L)) | (*((long*) ((byte*) s.Xmlp + (s.Xmlx + 6u) * 2ul)) - (18296208496590932L)) | (*((long*) ((byte*) s.Xmlp + (s.Xmlx + 10u) * 2ul)) - (19703441647796301L)) | (*((long*) ((byte*) s.Xmlp + (s.Xmlx + 14u) * 2ul)) - (21673878153658450L)) | (*((uint*) ((byte*) s.Xmlp + (s.Xmlx + 18u) * 2ul)) - (5111877u)) | (*((ushort*) ((byte*) s.Xmlp + (s.Xmlx + 20u) * 2ul)) - (84))) != 0)
							{
								s.ExpectEndTag("SHORT-NAME-FRAGMENT");
							}
							s.Xmlx = s.Xmlx + 21u;
							if (*((ushort*) ((byte*) s.Xmlp + s.Xmlx * 2ul)) == 62)
							{
								s.Xmlx++;
							}
							else
							{
								s.ScanEndTagClose();
							}
						}
						continue;
					}
					// Any content that is not a matching child start tag ends the list.
					break;
				}
				if (o.m_SHORT_NAME_FRAGMENT != null)
				{
					o.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				s.NameTop--;
				s.ReadTokenSkipWhiteSpace();
			}
			else
			{
				s.ReadTokenSkipWhiteSpace();
			}
			return o;
		}
	}
}
