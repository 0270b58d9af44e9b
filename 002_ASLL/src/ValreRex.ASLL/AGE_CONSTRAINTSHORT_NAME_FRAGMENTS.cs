/*
 * Reads and writes a SHORT-NAME-FRAGMENTS XML element that holds a list of SHORT-NAME-FRAGMENT
 * children. ToXml writes the start tag, passes each non-null list item to that item's own ToXml,
 * and then closes the tag. FromXml wraps the string in an XmlStreamScanner and calls FromUtil.
 * FromUtil parses the children in place from the scanner's buffer, hands each child's body to
 * SHORT_NAME_FRAGMENT.FromUtil, and checks the child's closing tag itself.
 */
using ValreRex.Xml.Dialects.File_AGE_CONSTRAINTSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ValreRex.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Class serializes/deserializes AGE-CONSTRAINTSHORT-NAME-FRAGMENTS To/From Xml
	/// (schema AGE-CONSTRAINTSHORT-NAME-FRAGMENTS type).
	/// </summary>
	
	public partial class AGE_CONSTRAINTSHORT_NAME_FRAGMENTS
	{
		#region Correlated Properties
		
		/// <summary>
		/// Stays null when no child was parsed. A null list and an empty list both serialize as an
		/// element with no children.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}
		#endregion
		
		#region To Xml
		public void ToXml(XmlStreamWriter sbXml, String sTag)
		{
			Tags.CheckVersion();
			ToXmlInternal(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}
		
		internal void ToXmlInternal(XmlStreamWriter sbXml, String sTag)
		{
			// Reserves room for the start tag and line break. For the 20-character tag
			// SHORT-NAME-FRAGMENTS this is 25 characters.
			Int32 nLen = 5 + sTag.Length;
			sbXml.RequireCapacity((UInt32) nLen);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');

			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT i in m_SHORT_NAME_FRAGMENT)
				{
					if (i != null)
						i.ToXml(sbXml, "SHORT-NAME-FRAGMENT", @"SHORT-NAME-FRAGMENT");
				}
			}

			sbXml.WriteEndTag(sTag);
		}
		#endregion
		
		#region From Xml
		public static AGE_CONSTRAINTSHORT_NAME_FRAGMENTS FromXml(String sXml)
		{
			Tags.CheckVersion();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool __bDummy;
				return FromUtil(s, out __bDummy);
			}
		}

		internal static unsafe AGE_CONSTRAINTSHORT_NAME_FRAGMENTS FromUtil(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			AGE_CONSTRAINTSHORT_NAME_FRAGMENTS __tValue = new AGE_CONSTRAINTSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			char* buf = s.Buffer;
			UInt32 __lStart = s.Start;
			// Start sits just past the element name. A '>' means a body follows; otherwise
			// ScanTagEnd decides, and a false result skips child parsing entirely.
			if (buf[__lStart] == '>')
				s.Start = __lStart + 1;
			else
				bScanEndTag = s.ScanTagEnd();

			if (bScanEndTag)
			{
				s.Depth++;
				// Records the expected child name one level deeper. Depth is restored after the
				// loop ends.
				s.TagStack[s.Depth] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.SkipWS();
					// 21 characters cover '<', the 19-character child name and one more position
					// for the IsNameEnd check. The pointer and offset are fetched after this
					// request.
					s.REQ_COMPLETE_BUFFER(21);
					buf = s.Buffer;
					__lStart = s.Start;
					// "<SHORT-NAME-FRAGMENT"
					if ((buf[__lStart] != '<')
						|| (buf[__lStart + 1U] != 'S')
						|| (*(UInt64*) &buf[__lStart + 1U] != 0x_0052_004F_0048_0053UL)
						|| (*(UInt64*) &buf[__lStart + 5U] != 0x_0041_004E_002D_0054UL)
						|| (*(UInt64*) &buf[__lStart + 9U] != 0x_0046_002D_0045_004DUL)
						|| (*(UInt64*) &buf[__lStart + 13U] != 0x_004D_0047_0041_0052UL)
						|| (*(UInt32*) &buf[__lStart + 17U] != 0x_004E_0045U)
						|| (buf[__lStart + 19U] != 'T')
						|| !s.IsNameEnd(20U))
						break;

					// Anything other than this child's start tag has already left the loop. Start
					// now skips the '<' and the 19-character name, so the child parser begins at
					// its attributes or '>'.
					s.Start = __lStart + 20;
					// The list is created only on the first matching child, which keeps it null
					// for an element with no children.
					if (__tValue.m_SHORT_NAME_FRAGMENT == null)
						__tValue.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();

					bool __bScanEndTag;
					__tValue.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromUtil(s, out __bScanEndTag));
					// The closing tag is checked here only when the child reported a body. 22
					// characters cover '</', the 19-character name and the final '>'.
					if (__bScanEndTag)
					{
						s.REQ_COMPLETE_BUFFER(22);
						buf = s.Buffer;
						__lStart = s.Start;
						// "</SHORT-NAME-FRAGMENT"
						if ((*(UInt32*) &buf[__lStart] != 0x_002F_003CU)
							|| (*(UInt64*) &buf[__lStart + 2U] != 0x_0052_004F_0048_0053UL)
							|| (*(UInt64*) &buf[__lStart + 6U] != 0x_0041_004E_002D_0054UL)
							|| (*(UInt64*) &buf[__lStart + 10U] != 0x_0046_002D_0045_004DUL)
							|| (*(UInt64*) &buf[__lStart + 14U] != 0x_004D_0047_0041_0052UL)
							|| (*(UInt32*) &buf[__lStart + 18U] != 0x_004E_0045U)
							|| (buf[__lStart + 20U] != 'T'))
							s.Unexpected("SHORT-NAME-FRAGMENT");
						s.Start = __lStart + 21;
						if (s.Buffer[s.Start] == '>')
							s.Start = s.Start + 1;
						else
							s.ScanEndTagError();
					}
				}
				// Releases spare list capacity once no more children can be added.
				if (__tValue.m_SHORT_NAME_FRAGMENT != null)
					__tValue.m_SHORT_NAME_FRAGMENT.TrimExcess();

				s.Depth--;
				s.SkipWS();
			}
			else
			{
				s.SkipWS();
			}
			return __tValue;
		}
		#endregion
	}
}
