/*
 * Serializes and parses a container element holding a list of SHORT-NAME-FRAGMENT children.
 * WriteXml writes the open tag and a line break, then each non-null child through its own ToXml,
 * then the end tag. The scanner-based FromXml registers the child tag one level deeper on the
 * scanner's tag stack. It then loops: it matches the child's start tag, hands the child to
 * SHORT_NAME_FRAGMENT.FromXml, and checks the child's end tag when the child had content, stopping
 * at the first thing that is not such a child. The list is created only for the first child, so a
 * container with no children leaves the property null.
 */
using __XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ETHERNET_RAW_DATA_STREAM_MAPPINGSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
	using System.Collections.Generic;
	using ValreRex.Xml.Helper;

	/// <summary>
	/// Implements <see cref="T:ETHERNET-RAW-DATA-STREAM-MAPPINGSHORT-NAME-FRAGMENTS"/>.
	/// </summary>
	public partial class ETHERNET_RAW_DATA_STREAM_MAPPINGSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Gets or sets the <c>SHORT-NAME-FRAGMENT</c> elements.
		/// </summary>
		/// <value>The <c>SHORT-NAME-FRAGMENT</c> elements.</value>
		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}

		/// <summary>
		/// Adds a CR LF after the end tag, as the DEPLOYMENT-REF writer does.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ModuleGuard.Check();
			WriteXml(sbXml, sTag);
			sbXml.__Write('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			int nTag = sTag.Length;

			// alloc
			int nCap = 0;

			// open tag, '>' and line break
			nCap += 5 + nTag;

			// Only the open tag, '>' and line break are reserved up front.
			sbXml.EnsureFreeCapacity((uint)nCap);

			sbXml.__Write('<');
			sbXml.__Write(sTag);
			sbXml.__Write('>', '\r', '\n');

			// A null list writes an empty container, and null entries in the list are skipped.
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (var fragment in m_SHORT_NAME_FRAGMENT)
				{
					if (fragment != null)
					{
						fragment.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}

			sbXml.__WriteEndTag(sTag);
		}

		public static ETHERNET_RAW_DATA_STREAM_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			ModuleGuard.Check();
			using (__XmlScanner xs = new __XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool __bScanEndTag;
				return FromXml(xs, out __bScanEndTag);
			}
		}

		/// <summary>
		/// Reads no attributes; the tag must close with '&gt;' or be handled by __ScanInTag, whose
		/// result decides whether children are read.
		/// </summary>
		internal unsafe static ETHERNET_RAW_DATA_STREAM_MAPPINGSHORT_NAME_FRAGMENTS FromXml(__XmlScanner s, out bool bScanEndTag)
		{
			var var_ret = new ETHERNET_RAW_DATA_STREAM_MAPPINGSHORT_NAME_FRAGMENTS();

			bScanEndTag = true;

			// expect >
			if (s.__pTagChars[s.__nCurrent] == '>')
			{
				s.__nCurrent++;
			}
			else
			{
				bScanEndTag = s.__ScanInTag();
			}

			if (bScanEndTag)
			{
				// Pushes a tag-stack level; the matching __nDepth-- after the loop must run on
				// every non-throwing path.
				s.__nDepth++;
				s.__TagStack[s.__nDepth] = "SHORT-NAME-FRAGMENT";

				while (true)
				{
					s.__SkipWhiteSpace();
					// Reserves room for the character reads below, which reach p[19].
					s.EnsureFreeCapacity(21);
					char* p = s.__pTagChars + s.__nCurrent;

					// test <SHORT-NAME-FRAGMENT
					if (p[0] != '<' || p[1] != 'S'
						|| *(long*)(p + 1) != 23081287397408851L
						|| *(long*)(p + 5) != 18296208496590932L
						|| *(long*)(p + 9) != 19703441647796301L
						|| *(long*)(p + 13) != 21673878153658450L
						|| *(uint*)(p + 17) != 5111877u
						|| p[19] != 'T'
						|| !s.__HasMore(20))
					{
						break;
					}

					// Skips '<' and the 19-character name, leaving the scanner at the child's
					// attributes as the child parser expects.
					s.__nCurrent += 20;

					if (var_ret.m_SHORT_NAME_FRAGMENT == null)
					{
						var_ret.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}

					bool __bScanEndTag;
					var_ret.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out __bScanEndTag));
					// Only a child that had content still has an end tag to consume; a
					// self-closing child is already finished.
					if (__bScanEndTag)
					{
						s.EnsureFreeCapacity(22);
						p = s.__pTagChars + s.__nCurrent;

						// </SHORT-NAME-FRAGMENT>
						if (*(uint*)p != 3080252u
							|| *(long*)(p + 2) != 23081287397408851L
							|| *(long*)(p + 6) != 18296208496590932L
							|| *(long*)(p + 10) != 19703441647796301L
							|| *(long*)(p + 14) != 21673878153658450L
							|| *(uint*)(p + 18) != 5111877u
							|| p[20] != 'T')
						{
							s.__ExpectEndTag("SHORT-NAME-FRAGMENT");
						}

						s.__nCurrent += 21;

						// expect >
						if (s.__pTagChars[s.__nCurrent] == '>')
						{
							s.__nCurrent++;
						}
						else
						{
							s.__ExpectTagClose();
						}
					}
				}

				if (var_ret.m_SHORT_NAME_FRAGMENT != null)
				{
					// Shrinks the list's spare capacity once all children are read.
					var_ret.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}

				s.__nDepth--;
				s.__SkipWhiteSpace();
			}
			else
			{
				s.__SkipWhiteSpace();
			}

			return var_ret;
		}
	}
}
