/*
 * Serializes and parses a SHORT-NAME-FRAGMENTS wrapper holding a list of SHORT_NAME_FRAGMENT
 * children. ToXml wraps dox, which writes the wrapper tag, each child through that child's own
 * ToXml, and then the end tag. FromXml opens a scanner and calls doy. doy reads children one after
 * another, hands each to SHORT_NAME_FRAGMENT.aef, and checks the closing tag. doy raises the
 * scanner's depth counter and tag stack while it reads children and restores them afterwards.
 */
using XmlSc = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPINGSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

using d.h;
namespace ValreRex.ASLL
{
	/// <summary>
	/// <para>Valid XML element tag names: SHORT-NAME-FRAGMENTS</para>
	/// </summary>
	[Serializable]
	public partial class DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPINGSHORT_NAME_FRAGMENTS
	{
		#region Members

		/// <summary>
		/// Stays null when the parsed wrapper has no children, because doy creates the list only
		/// when it meets the first child.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		#endregion Members
		#region Properties

		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get
			{ return m_SHORT_NAME_FRAGMENT; }
			set
			{ m_SHORT_NAME_FRAGMENT = value; }
		}

		#endregion Properties
		#region Methods

		/// <summary>
		/// <para>Return the XML structure of this class instance.</para>
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			SmartObjectPooling.xOOP();
			dox(sbXml, sTag);
			sbXml.p("\r\n");
		}

		internal void dox(XmlStreamWriter sbXml, string sTag)
		{
			// Only the wrapper tag counts toward the size estimate; children are not included. For
			// example, a 20-character tag gives 25.
			uint l = 5 + (uint)sTag.Length;
			sbXml.S(l);
			sbXml.p('<', sTag, '>', '\r', '\n');
			{
				// A null list and null entries are both skipped, so a null list and an empty one
				// give the same childless wrapper.
				if (m_SHORT_NAME_FRAGMENT != null)
				{
					foreach (SHORT_NAME_FRAGMENT SHORT_NAME_FRAGMENT_Value in m_SHORT_NAME_FRAGMENT)
					{
						if (SHORT_NAME_FRAGMENT_Value != null)
						{
							SHORT_NAME_FRAGMENT_Value.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
						}
					} // for
				} // if
			}	//  closed couple for/if tags
			sbXml.F(sTag);
		} // ToXml

		#endregion Methods
		#region Parser

		public static DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			SmartObjectPooling.xOOP();
			using (XmlSc s = new XmlSc(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool b;
				DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPINGSHORT_NAME_FRAGMENTS Obj = doy(s, out b);
				return Obj;
			} // using
		}

		internal unsafe static DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPINGSHORT_NAME_FRAGMENTS doy(XmlSc s, out bool bScanEndTag)
		{
			DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPINGSHORT_NAME_FRAGMENTS Obj = new DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPINGSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// A plain '>' after the tag name means children may follow; otherwise s.oc() decides,
			// and when it returns false nothing more is read and the list stays null.
			if (*(char*)(s.m_sz_Xml + (s.m_lPos))== '>')
			{
				s.m_lPos += 1;
			}
			else
			{
				bScanEndTag = s.oc();
			} // if
			if (bScanEndTag) 
			{
				// The expected child name goes one level deeper on m_ascTag; the decrement after
				// the loop must stay paired with this increment.
				s.m_iDepth++;
				s.m_ascTag[s.m_iDepth] = "SHORT-NAME-FRAGMENT";
				while (true) 
				{
					s.ReallocPoolMem();
					s.I(21);
					// Tests for '<', the 19-character child name, and a name end at offset 20.
					// Anything else ends the loop, so children must follow one another with
					// nothing between them.
					if (*(char*)(s.m_sz_Xml + (s.m_lPos)) == '<' && *(char*)(s.m_sz_Xml + (s.m_lPos + 1)) == 'S' && *(ulong*)(s.m_sz_Xml + (s.m_lPos + 1)) == 23081287397408851 && *(ulong*)(s.m_sz_Xml + (s.m_lPos + 5)) == 18296208496590932 && *(ulong*)(s.m_sz_Xml + (s.m_lPos + 9)) == 19703441647796301 && *(ulong*)(s.m_sz_Xml + (s.m_lPos + 13)) == 21673878153658450 && *(uint*)(s.m_sz_Xml + (s.m_lPos + 17)) == 5111877 && *(char*)(s.m_sz_Xml + (s.m_lPos + 19)) == 'T' && s.IsEndOfName(20))
					{
						// Skips '<' and the 19-character name, leaving the cursor at the child's
						// attributes for aef.
						s.m_lPos += 20;
						if (Obj.m_SHORT_NAME_FRAGMENT==null)
						{
							Obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						} // if
						bool bScanEndTag2;
						// aef reports through bScanEndTag2 whether the child has an end tag left
						// for this loop to consume.
						Obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bScanEndTag2));
						if (bScanEndTag2)
						{
							s.I(22);
							// Checks "</" plus the name, 21 characters in all. A mismatch calls
							// s.w with the expected name, and either way the cursor then moves
							// past those 21 characters.
							if (*(uint*)(s.m_sz_Xml + (s.m_lPos)) != 3080252 || *(ulong*)(s.m_sz_Xml + (s.m_lPos + 2)) != 23081287397408851 || *(ulong*)(s.m_sz_Xml + (s.m_lPos + 6)) != 18296208496590932 || *(ulong*)(s.m_sz_Xml + (s.m_lPos + 10)) != 19703441647796301 || *(ulong*)(s.m_sz_Xml + (s.m_lPos + 14)) != 21673878153658450 || *(uint*)(s.m_sz_Xml + (s.m_lPos + 18)) != 5111877 || *(char*)(s.m_sz_Xml + (s.m_lPos + 20)) != 'T')
							{
								s.w("SHORT-NAME-FRAGMENT");
							} // if
							s.m_lPos += 21;
							// A '>' right after the end-tag name is consumed here; anything else
							// goes to s.p().
							if (*(char*)(s.m_sz_Xml + (s.m_lPos))== '>')
							{
								s.m_lPos += 1;
							}
							else
							{
								s.p();
							} // if
						} // if
					}
					else
					{
						break;
					} // if
				} // while TRUE
				if (Obj.m_SHORT_NAME_FRAGMENT != null)
				{
					// Drops spare list capacity once the last child has been added.
					Obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
				} // if
				s.m_iDepth--;
				s.ReallocPoolMem();
			}
			else
			{
				s.ReallocPoolMem();
			} // if
			return Obj;
		} // FromXml
		#endregion Parser
	}
}
