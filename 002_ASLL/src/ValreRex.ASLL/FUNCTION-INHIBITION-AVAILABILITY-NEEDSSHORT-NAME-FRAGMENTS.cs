/*
 * Wraps a list of SHORT_NAME_FRAGMENT objects as an XML element with no attributes of its own, one
 * child element per entry. ToXml_loc writes each non-null entry through the fragment's ToXml.
 * FromXml_loc reads any number of consecutive fragment children, handing each body to
 * SHORT_NAME_FRAGMENT.FromXml_loc and checking its closing tag itself. Both this parser and the
 * fragment parser advance the same scanner position.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FUNCTION_INHIBITION_AVAILABILITY_NEEDSSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	[Serializable()]
	public partial class FUNCTION_INHIBITION_AVAILABILITY_NEEDSSHORT_NAME_FRAGMENTS
	{

		#region class members

		/// <summary>
		/// Stays null until a fragment is read. An empty list and null both serialize to an element
		/// with no children, and reading that back yields null.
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
				m_SHORT_NAME_FRAGMENT
						= value;
			}
		}

		#endregion // class members

		#region serialization / deserialization

		/// <summary>
		/// serialize contents into a XmlStreamWriter
		/// </summary>
		public void ToXml
				(XmlStreamWriter sbXml, string sTag)
		{
			RuntimeGuard.Check();
			ToXml_loc(sbXml, sTag);
			sbXml.Append((char) '\r', (char) '\n');

		} // void ToXml

		/// <summary>
		/// serialize contents into a XmlStreamWriter - subroutine of meta-class
		/// </summary>
		internal void ToXml_loc
				(XmlStreamWriter sbXml, string sTag)
		{
			// Only the tag length counts here, since no attributes are written. For example, a
			// 20-character tag gives 25.
			int iAll = 5 + sTag.Length;
			sbXml.Format((uint) iAll);
			sbXml.Append((char) '<');
			sbXml.Append(sTag);
			sbXml.Append((char) '>', (char) '\r', (char) '\n');
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT fragment in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped, so they do not survive a write and read.
					if (fragment != null)
					{
						fragment.ToXml(sbXml, "SHORT-NAME-FRAGMENT",
							"SHORT-NAME-FRAGMENT");
					}
				} // foreach
			}
			sbXml.AppendXmlEnd(sTag);

		} // void ToXml_loc

		/// <summary>
		/// deserialize contents from an XML string
		/// into the components of this meta-class
		/// </summary>
		public static FUNCTION_INHIBITION_AVAILABILITY_NEEDSSHORT_NAME_FRAGMENTS
				FromXml(string sXml)
		{
			RuntimeGuard.Check();
			// The scanner is created for the SHORT-NAME-FRAGMENTS root element.
			using (XmlScanner s = new XmlScanner(sXml,
					"SHORT-NAME-FRAGMENTS",
					false))
			{
				bool bScanEnd;
				return FromXml_loc(s, out bScanEnd);
			} // using

		} // FromXml

		/// <summary>
		/// deserialize contents from an XML string
		/// into the components of this meta-class - subroutine of meta-class
		/// </summary>
		internal static unsafe
				FUNCTION_INHIBITION_AVAILABILITY_NEEDSSHORT_NAME_FRAGMENTS FromXml_loc
				(XmlScanner s, out bool bScanEndTag)
		{
			FUNCTION_INHIBITION_AVAILABILITY_NEEDSSHORT_NAME_FRAGMENTS
					x = new FUNCTION_INHIBITION_AVAILABILITY_NEEDSSHORT_NAME_FRAGMENTS();

		bScanEndTag = true;
		// A plain > means children may follow. Otherwise the no-attribute variant
		// ScanXmlTagRestNoAttr decides, matching an element that defines no attributes.
		if ((s.m_pwsEncoded[s.m_iChar]) == '>') { s.m_iChar++; }
				else { bScanEndTag = s.ScanXmlTagRestNoAttr(); }

		if (bScanEndTag)
		{
			s.PushTag("SHORT-NAME-FRAGMENT");
			// The loop ends at the first child that is not a fragment start tag, and that element
			// is left unread for the caller.
			while (true)
			{
				s.ScanWsp();
				s.FormatSequence(21);
				// Same subtract-and-OR comparison as elsewhere. 20 is the opening bracket plus the
				// 19-character name, and CheckSequence(20) must also pass.
				if ((s.m_pwsEncoded[s.m_iChar]) != '<'
				|| (s.m_pwsEncoded[s.m_iChar+1]) != 'S'
				|| (*((long*) ((s.m_pwsEncoded + (s.m_iChar+1))))
				-(long) 23081287397408851L
				|*((long*) ((s.m_pwsEncoded + (s.m_iChar+5))))
				-(long) 18296208496590932L
				|*((long*) ((s.m_pwsEncoded + (s.m_iChar+9))))
				-(long) 19703441647796301L
				|*((long*) ((s.m_pwsEncoded + (s.m_iChar+13))))
				-(long) 21673878153658450L
				|((long) ((ulong)(*((UInt32*)(s.m_pwsEncoded + (s.m_iChar+17))))
				-(ulong)5111877U)
				|(long) ((ulong)(*((UInt16*)(s.m_pwsEncoded + (s.m_iChar+19))))
				-(ulong)84)))	!= 0 || !s.CheckSequence(20))
					break;
				s.m_iChar += 20;
				// The list is created lazily, so an element without fragments leaves the field
				// null.
				if (x.m_SHORT_NAME_FRAGMENT == null) 
				{
					x.m_SHORT_NAME_FRAGMENT
							= new List<SHORT_NAME_FRAGMENT>();
				} // if == null
				bool bScanEnd;
				x.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_loc(s, out bScanEnd));
				if (bScanEnd)
				{
				s.FormatSequence(22);
				// The closing tag must match, or ThrowUnexpectedTag is raised. On success 21
				// characters, two plus the 19-character name, are skipped.
				if ((((long) ((ulong) (*((UInt32*)(s.m_pwsEncoded+s.m_iChar)))-(ulong)3080252U))
				|*((long*) ((s.m_pwsEncoded + (s.m_iChar+2))))
				-(long) 23081287397408851L
				|*((long*) ((s.m_pwsEncoded + (s.m_iChar+6))))
				-(long) 18296208496590932L
				|*((long*) ((s.m_pwsEncoded + (s.m_iChar+10))))
				-(long) 19703441647796301L
				|*((long*) ((s.m_pwsEncoded + (s.m_iChar+14))))
				-(long) 21673878153658450L
				|((long) ((ulong)(*((UInt32*)(s.m_pwsEncoded + (s.m_iChar+18))))
				-(ulong)5111877U)
				|(long) ((ulong)(*((UInt16*)(s.m_pwsEncoded + (s.m_iChar+20))))
				-(ulong)84)))	!= 0)
					s.ThrowUnexpectedTag("SHORT-NAME-FRAGMENT");
				s.m_iChar += 21;
				if ((s.m_pwsEncoded[s.m_iChar]) == '>') { s.m_iChar++; }
				else { s.ScanXmlStartTagRest(); }
				} // if bScanEnd
			} // while

					// TrimExcess drops spare capacity once the final count is known.
					if (x.m_SHORT_NAME_FRAGMENT != null) 
				{ x.m_SHORT_NAME_FRAGMENT.TrimExcess(); }
		// Balances the PushTag before the loop, whether or not any fragment was read.
		s.PopTag(); 
		s.ScanWsp();
		} // if bScanEndTag
		else { s.ScanWsp(); }

		return x;

		} // FUNCTION_INHIBITION_AVAILABILITY_NEEDSSHORT_NAME_FRAGMENTS FromXml_loc

		#endregion // serialization / deserialization

	} // class FUNCTION_INHIBITION_AVAILABILITY_NEEDSSHORT_NAME_FRAGMENTS
} // namespace ValreRex.ASLL
