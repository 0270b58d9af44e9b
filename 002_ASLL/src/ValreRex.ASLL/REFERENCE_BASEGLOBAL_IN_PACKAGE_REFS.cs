/*
 * Maps a container element to a list of GLOBAL-IN-PACKAGE-REF children and back. WriteXml writes
 * the opening tag and a line break, then each non-null child through that child's ToXml, then the
 * end tag. FromXml reads consecutive GLOBAL-IN-PACKAGE-REF children, each parsed by the child
 * class's FromXml. It stops at the first content that does not open such a child.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_REFERENCE_BASEGLOBAL_IN_PACKAGE_REFS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public unsafe class REFERENCE_BASEGLOBAL_IN_PACKAGE_REFS
	{
		#region Fields

		/// <summary>
		/// GLOBAL-IN-PACKAGE-REF
		/// </summary>
		protected List<REFERENCE_BASEGLOBAL_IN_PACKAGE_REFSGLOBAL_IN_PACKAGE_REF> m_GLOBAL_IN_PACKAGE_REF;
		#endregion //Fields

		#region Properties
		/// <summary>
		/// GLOBAL_IN_PACKAGE_REF - Get/Set
		/// </summary>
		public List<REFERENCE_BASEGLOBAL_IN_PACKAGE_REFSGLOBAL_IN_PACKAGE_REF> GLOBAL_IN_PACKAGE_REF
		{
			get { return m_GLOBAL_IN_PACKAGE_REF; }
			set { m_GLOBAL_IN_PACKAGE_REF = value; }
		} // End of GLOBAL_IN_PACKAGE_REF

		#endregion // Properties

		#region ToXml
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ASoop.Check();
			WriteXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			// Only the container's own opening tag is sized here, because each child allocates for
			// itself.
			int __capacity = 5 + sTag.Length; 
			sbXml.Allocate ((uint)__capacity); // estimate
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			// A null list writes an empty container, and null entries are skipped.
			if (m_GLOBAL_IN_PACKAGE_REF != null)
			foreach (var __item in m_GLOBAL_IN_PACKAGE_REF)
			{
				if (__item != null)
					__item.ToXml(sbXml, "GLOBAL-IN-PACKAGE-REF", "REFERENCE-BASEGLOBAL-IN-PACKAGE-REFSGLOBAL-IN-PACKAGE-REF");
			}
			sbXml.AppendEndTag(sTag);
		} // End of WriteXml

		#endregion // ToXml

		#region FromXml
		public static REFERENCE_BASEGLOBAL_IN_PACKAGE_REFS FromXml(string sXml)
		{
			ASoop.Check();
			using (XmlScanner s = new XmlScanner(sXml, "GLOBAL-IN-PACKAGE-REFS", false))
			{
				bool sScanEndTag;
				return FromXml(s, out sScanEndTag);
			}
		}
		internal static REFERENCE_BASEGLOBAL_IN_PACKAGE_REFS FromXml(XmlScanner s, out bool bScanEndTag)
		{
			REFERENCE_BASEGLOBAL_IN_PACKAGE_REFS obj = new REFERENCE_BASEGLOBAL_IN_PACKAGE_REFS() ;
			bScanEndTag = true;
			// A consumed '>' means children may follow; otherwise IsElementEnd decides whether the
			// child loop runs.
			if (s.s[s.i] == '>')
				++s.i;
			else
				bScanEndTag = s.IsElementEnd();
			if (bScanEndTag)
			{
				// Pushes the child name onto scanPath at a new depth; the decrement after the loop
				// must stay paired with this.
				s.scanDepth++; s.scanPath[s.scanDepth] = "GLOBAL-IN-PACKAGE-REF";
				while (true)
				{
					s.SkipWS();
					s.Validate(23);
					// '<' plus GLOBAL-IN-PACKAGE-REF is 22 characters, which is why the index then
					// advances by 22.
					if (s.s[s.i] == '<' && s.s[s.i+1] == 'G' && s.EqualsAt(s.i+1, "GLOBAL-IN-PACKAGE-REF") && s.CheckEndTag(22))
					{
						s.i += 22;
						// The list is created only when a first child is found, so a container
						// with no children leaves it null.
						if (obj.m_GLOBAL_IN_PACKAGE_REF == null)
							obj.m_GLOBAL_IN_PACKAGE_REF = new List<REFERENCE_BASEGLOBAL_IN_PACKAGE_REFSGLOBAL_IN_PACKAGE_REF>();
						bool __bScanEndTag;
						obj.m_GLOBAL_IN_PACKAGE_REF.Add(REFERENCE_BASEGLOBAL_IN_PACKAGE_REFSGLOBAL_IN_PACKAGE_REF.FromXml(s, out __bScanEndTag));
						
						// When the child read content, its end tag must follow:
						// "</GLOBAL-IN-PACKAGE-REF" is 23 characters, and then either '>' or the
						// rest of the tag is consumed.
						if (__bScanEndTag)
						{
							s.Validate(24);
							if (s.EqualsAt(s.i, "</GLOBAL-IN-PACKAGE-REF") == false)
								s.EndTagError("GLOBAL-IN-PACKAGE-REF");
							s.i += 23;
							if (s.s[s.i] == '>')
								++s.i;
							else
								s.ScanEndTagRest();
						}
						continue;
					}
					// Other content is left unconsumed for the caller.
					break;
				} // end while elements
				if (obj.m_GLOBAL_IN_PACKAGE_REF != null)
					obj.m_GLOBAL_IN_PACKAGE_REF.TrimExcess();
				s.scanDepth--;
				s.SkipWS();
			}
			else
				s.SkipWS();
			return obj;
		} // End of FromXml
		#endregion // FromXml
	} // End of REFERENCE_BASEGLOBAL_IN_PACKAGE_REFS
} // End of namespace ValreRex.ASLL
