/*
 * Converts the list wrapper element for clustered component references to and from XML. ToXml
 * writes the wrapper tag, then one CLUSTERED-COMPONENT-IREF element per non-null list entry, then
 * the end tag. FromXml reads consecutive matching child elements into the list until the first one
 * that does not match. The wrapper carries no attributes of its own.
 */
using ValreRex.Xml.Dialects.File_COMPONENT_CLUSTERINGCLUSTERED_COMPONENT_IREFS;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
	#region COMPONENT_CLUSTERINGCLUSTERED_COMPONENT_IREFS

	public class COMPONENT_CLUSTERINGCLUSTERED_COMPONENT_IREFS
	{
		/// <summary>Gets or sets the CLUSTERED_COMPONENT_IREF.</summary>
		/// <value>The CLUSTERED_COMPONENT_IREF.</value>
		public List<COMPONENT_IN_SYSTEM_INSTANCE_REF> CLUSTERED_COMPONENT_IREF { get => m_CLUSTERED_COMPONENT_IREF; set => m_CLUSTERED_COMPONENT_IREF = value; }
		/// <summary>
		/// Stays null when no child elements were parsed. Null entries in the list are skipped on
		/// output.
		/// </summary>
		protected List<COMPONENT_IN_SYSTEM_INSTANCE_REF> m_CLUSTERED_COMPONENT_IREF;

		#region ToXml

		/// <summary>Serialize the values of this object into an XML string.</summary>
		/// <param name="sbXml">The writer to which the values will be appended.</param>
		/// <param name="sTag">The XML tag name of this object.</param>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// As in the other element writers, _ToXml stops at the end tag and this entry adds the
			// line break.
			_ToXml(sbXml, sTag);
			sbXml.Add('\r', '\n');
		}

		internal void _ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Fixed markup plus the tag name; e.g. tag CLUSTERED-COMPONENT-IREFS (25 characters)
			// gives 4+1+25 = 30. Each child reserves its own room.
			int nCapacityNeeded = 4 + 1 + sTag.Length;
			sbXml.EnsureCapacity((uint)nCapacityNeeded);
			sbXml.Add('<');
			sbXml.Add(sTag);
			sbXml.Add('>', '\r', '\n');
			// A null or empty list still writes the wrapper with only a line break inside.
			if (m_CLUSTERED_COMPONENT_IREF != null)
			{
				foreach (var _CLUSTERED_COMPONENT_IREF in m_CLUSTERED_COMPONENT_IREF)
				{
					if (_CLUSTERED_COMPONENT_IREF != null)
					{
						_CLUSTERED_COMPONENT_IREF.ToXml(sbXml, "CLUSTERED-COMPONENT-IREF", "COMPONENT-IN-SYSTEM-INSTANCE-REF");
					}
				}
			}
			sbXml.AddEndTag(sTag);
		}

		#endregion

		#region FromXml

		/// <summary>
		/// Parse an XML string and build this object accordingly.
		/// </summary>
		/// <param name="sXml">The XML string.</param>
		/// <returns>The new object build from the XML string.</returns>
		public static COMPONENT_CLUSTERINGCLUSTERED_COMPONENT_IREFS FromXml(string sXml)
		{
			using (var s = new global::Native.XmlStreamScanner(sXml, "CLUSTERED-COMPONENT-IREFS", false))
			{
				bool bDummy;
				return FromXml(s, out bDummy);
			}
		}

		/// <summary>
		/// Called with the cursor just after the wrapper's name. With no attribute loop, a single
		/// closing character means content follows; otherwise ForwardEndTag decides.
		/// </summary>
		internal unsafe static COMPONENT_CLUSTERINGCLUSTERED_COMPONENT_IREFS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			var me = new COMPONENT_CLUSTERINGCLUSTERED_COMPONENT_IREFS();
			bScanEndTag = true;
			if (*(ushort*)((s.BasePointerText + s.IterText * 2)) == 62)
				++s.IterText;
			else
				bScanEndTag = s.ForwardEndTag();
			if (bScanEndTag)
			{
				// Level is raised once for the whole run of children, not once per child, and
				// lowered after the loop.
				++s.Level;
				s.Elements[s.Level] = "CLUSTERED-COMPONENT-IREF";
				while (true)
				{
					s.SkipWhitespace();
					s.EnsureLength(26);
					// The loop ends at the first text that is not CLUSTERED-COMPONENT-IREF (24
					// characters, compared as six 8-byte reads). IsEndOfName(25) rejects longer
					// names such as the plural wrapper name.
					if (*(ushort*)((s.BasePointerText + s.IterText * 2)) != 60 || *(ushort*)((s.BasePointerText + (s.IterText + 1) * 2)) != 67 || ((*(long*)((s.BasePointerText + (s.IterText + 1) * 2)) - 23362788144185411) | (*(long*)((s.BasePointerText + (s.IterText + 5) * 2)) - 19422125584875604) | (*(long*)((s.BasePointerText + (s.IterText + 9) * 2)) - 22236810925899844) | (*(long*)((s.BasePointerText + (s.IterText + 13) * 2)) - 21955387491090509) | (*(long*)((s.BasePointerText + (s.IterText + 17) * 2)) - 12666734734344261) | (*(long*)((s.BasePointerText + (s.IterText + 21) * 2)) - 19703544727863369)) != 0 || !s.IsEndOfName(25))
					{
						break;
					}
					// 25 = the opening character plus 24 name characters. The list is created on
					// the first match only.
					s.IterText += 25;
					if (me.m_CLUSTERED_COMPONENT_IREF == null) me.m_CLUSTERED_COMPONENT_IREF = new List<COMPONENT_IN_SYSTEM_INSTANCE_REF>();
					bool bScanEnd;
					me.m_CLUSTERED_COMPONENT_IREF.Add(COMPONENT_IN_SYSTEM_INSTANCE_REF.FromXml(s, out bScanEnd));
					if (bScanEnd)
					{
						s.EnsureLength(27);
						// End tag check as in the single-element readers: 26 = the two-character
						// opener plus 24 name characters.
						if ((((long)(ulong)(*(uint*)((s.BasePointerText + s.IterText * 2))) - 3080252u) | (*(long*)((s.BasePointerText + (s.IterText + 2) * 2)) - 23362788144185411) | (*(long*)((s.BasePointerText + (s.IterText + 6) * 2)) - 19422125584875604) | (*(long*)((s.BasePointerText + (s.IterText + 10) * 2)) - 22236810925899844) | (*(long*)((s.BasePointerText + (s.IterText + 14) * 2)) - 21955387491090509) | (*(long*)((s.BasePointerText + (s.IterText + 18) * 2)) - 12666734734344261) | (*(long*)((s.BasePointerText + (s.IterText + 22) * 2)) - 19703544727863369)) != 0)
							s.ScanEndTag("CLUSTERED-COMPONENT-IREF");
						s.IterText += 26;
						if (*(ushort*)((s.BasePointerText + s.IterText * 2)) == 62)
							++s.IterText;
						else
							s.ForwardBeyondTagEnd();
					}
				}
				// Drops unused list capacity once all items are read.
				if (me.m_CLUSTERED_COMPONENT_IREF != null) me.m_CLUSTERED_COMPONENT_IREF.TrimExcess();
				--s.Level;
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return me;
		}

		#endregion
	}
}
#endregion
