/*
 * Reads and writes one XML element that holds a list of child reference elements. ToXml writes the
 * start tag, each non-null child through the child's own ToXml, then the end tag. FromXml wraps a
 * string in a scanner and passes it to FromXmlInternal, which reads child start tags one after
 * another until one does not match, building the list only when needed. Both public entry points
 * call require on the shared toolbox instance before any work.
 */
using ScannerBridge = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOFTWARE_CLUSTERCONTAINED_AR_ELEMENT_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class SOFTWARE_CLUSTERCONTAINED_AR_ELEMENT_REFS
	{
#region Elements
		/// <summary>
		/// Stays null until a child is read or a caller sets it; with null, ToXmlInternal writes no
		/// children.
		/// </summary>
		protected List<SOFTWARE_CLUSTERCONTAINED_AR_ELEMENT_REFSCONTAINED_AR_ELEMENT_REF> m_CONTAINED_AR_ELEMENT_REF =
			null;

		public List<SOFTWARE_CLUSTERCONTAINED_AR_ELEMENT_REFSCONTAINED_AR_ELEMENT_REF> CONTAINED_AR_ELEMENT_REF
		{
			get { return m_CONTAINED_AR_ELEMENT_REF; }
			set { m_CONTAINED_AR_ELEMENT_REF = value; }
		}

#endregion


#region Serialization
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXmlInternal(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for the start tag's fixed characters plus the tag name before
			// appending them.
			uint num = (uint)(5 + sTag.Length);
			sbXml.Ensure(num);
			sbXml.Append((char)60);
			sbXml.Append(sTag);
			sbXml.Append((char)62, '\r', '\n');
			if (m_CONTAINED_AR_ELEMENT_REF != null)
			{
				foreach (SOFTWARE_CLUSTERCONTAINED_AR_ELEMENT_REFSCONTAINED_AR_ELEMENT_REF item in m_CONTAINED_AR_ELEMENT_REF)
				{
					// Null entries are skipped, so only non-null children appear in the output.
					item?.ToXml(sbXml, "CONTAINED-AR-ELEMENT-REF", "SOFTWARE-CLUSTERCONTAINED-AR-ELEMENT-REFSCONTAINED-AR-ELEMENT-REF");
				}
			}
			sbXml.AppendEndTag(sTag);
		}

		public static SOFTWARE_CLUSTERCONTAINED_AR_ELEMENT_REFS FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (ScannerBridge s = new ScannerBridge(sXml, "CONTAINED-AR-ELEMENT-REFS", overloadSwitch: false))
			{
				return FromXmlInternal(s, out bool _);
			}
		}

		internal static unsafe SOFTWARE_CLUSTERCONTAINED_AR_ELEMENT_REFS FromXmlInternal(ScannerBridge s, out bool bScanEndTag)
		{
			SOFTWARE_CLUSTERCONTAINED_AR_ELEMENT_REFS sOFTWARE_CLUSTERCONTAINED_AR_ELEMENT_REFS = new SOFTWARE_CLUSTERCONTAINED_AR_ELEMENT_REFS();
			bScanEndTag = true;
			// A '>' here means the start tag has no attributes; otherwise ParseAttrEnd consumes
			// them, and its result decides whether child content is scanned at all.
			if (s.p[s._p] == '>')
			{
				s._p++;
			}
			else
			{
				bScanEndTag = s.ParseAttrEnd();
			}
			if (bScanEndTag)
			{
				// Pushes the expected child name onto the scanner's tag stack; it is popped again
				// after the loop.
				s.sStackTags[++s.iStackTg] = "CONTAINED-AR-ELEMENT-REF";
				while (true)
				{
					s.ExtendAttributes();
					// Guarantees 26 characters are available for the fixed-width comparison; the
					// OR of differences is zero only when every compared word matches, so any
					// mismatch ends the loop.
					s.Ensure(26);
					if (s.p[s._p] != '<' || s.p[s._p + 1] != 'C' || ((Unsafe.DwordAt(s.p, s._p + 1) - 23644233056321603L) | (Unsafe.DwordAt(s.p, s._p + 5) - 19422108405268545L) | (Unsafe.DwordAt(s.p, s._p + 9) - 23081227266097220L) | (Unsafe.DwordAt(s.p, s._p + 13) - 19422099815071789L) | (Unsafe.DwordAt(s.p, s._p + 17) - 23644233055666253L) | (Unsafe.DwordAt(s.p, s._p + 21) - 19703544727863341L)) != 0L || !s.TestStartTag(25u))
					{
						break;
					}
					s._p += 25u;
					if (sOFTWARE_CLUSTERCONTAINED_AR_ELEMENT_REFS.m_CONTAINED_AR_ELEMENT_REF == null)
					{
						sOFTWARE_CLUSTERCONTAINED_AR_ELEMENT_REFS.m_CONTAINED_AR_ELEMENT_REF =
							new List<SOFTWARE_CLUSTERCONTAINED_AR_ELEMENT_REFSCONTAINED_AR_ELEMENT_REF>();
					}
					sOFTWARE_CLUSTERCONTAINED_AR_ELEMENT_REFS.m_CONTAINED_AR_ELEMENT_REF.Add(
						SOFTWARE_CLUSTERCONTAINED_AR_ELEMENT_REFSCONTAINED_AR_ELEMENT_REF.FromXmlInternal(s,
							out bool bScanEndTag2));
					// When the child had a separate end tag, its closing text is checked the same
					// way and an unexpected token is reported before 26 characters are skipped.
					if (bScanEndTag2)
					{
						s.Ensure(27);
						if (((Unsafe.UintAt(s.p, s._p) - 3080252) | (Unsafe.DwordAt(s.p, s._p + 2) - 23644233056321603L) | (Unsafe.DwordAt(s.p, s._p + 6) - 19422108405268545L) | (Unsafe.DwordAt(s.p, s._p + 10) - 23081227266097220L) | (Unsafe.DwordAt(s.p, s._p + 14) - 19422099815071789L) | (Unsafe.DwordAt(s.p, s._p + 18) - 23644233055666253L) | (Unsafe.DwordAt(s.p, s._p + 22) - 19703544727863341L)) != 0L)
						{
							s.ErrorUnknownEndToken("CONTAINED-AR-ELEMENT-REF");
						}
						s._p += 26u;
						if (s.p[s._p] != '>')
						{
							s.ParseEndTag();
						}
						else
						{
							s._p++;
						}
					}
				}
				// Drops spare list capacity once all children are read.
				sOFTWARE_CLUSTERCONTAINED_AR_ELEMENT_REFS.m_CONTAINED_AR_ELEMENT_REF?.TrimExcess();
				s.iStackTg--;
				s.ExtendAttributes();
			}
			else
			{
				s.ExtendAttributes();
			}
			return sOFTWARE_CLUSTERCONTAINED_AR_ELEMENT_REFS;
		}

#endregion
}
}
