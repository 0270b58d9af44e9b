/*
 * Writes and parses an RPT-WRITES element that holds a list of ROLE_BASED_MC_DATA_ASSIGNMENT
 * children. ToXml calls AsStringEx, which writes the open tag, each non-null child and the end
 * tag. FromXml opens a scanner on a string and passes it to Ex_FromXml. Ex_FromXml reads child
 * elements in a loop until the next content is not a matching child start tag, hands each child to
 * that type's Ex_FromXml, and then checks the child's end tag.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RPT_EXECUTABLE_ENTITYRPT_WRITES;
using System.Collections.Generic;
using ValreRex;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class RPT_EXECUTABLE_ENTITYRPT_WRITES
	{
		/// <summary>
		/// Stays null until the parser meets a first child, so an element with no children yields a
		/// null list rather than an empty one.
		/// </summary>
		protected List<ROLE_BASED_MC_DATA_ASSIGNMENT> m_ROLE_BASED_MC_DATA_ASSIGNMENT;
		public List<ROLE_BASED_MC_DATA_ASSIGNMENT> ROLE_BASED_MC_DATA_ASSIGNMENT { get { return m_ROLE_BASED_MC_DATA_ASSIGNMENT; } set { m_ROLE_BASED_MC_DATA_ASSIGNMENT = value; } }
		public void ToXml( XmlStreamWriter sbXml, string sTag )
		{
			this.AsStringEx(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		internal void AsStringEx(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves space before the unchecked Appends; for the tag "RPT-WRITES" this is 5 + 10
			// = 15 characters.
			uint nMinLength = (uint)(5 + sTag.Length);
			sbXml.RoomAvail( nMinLength ); // "<" + sTag + ">32 2";
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (this.m_ROLE_BASED_MC_DATA_ASSIGNMENT != null)
			{
				// Null entries are skipped, so they are lost on a write-then-parse round trip.
				foreach (ROLE_BASED_MC_DATA_ASSIGNMENT elem in this.m_ROLE_BASED_MC_DATA_ASSIGNMENT)
				if (elem != null)
				elem.ToXml( sbXml, "ROLE-BASED-MC-DATA-ASSIGNMENT", "ROLE-BASED-MC-DATA-ASSIGNMENT" );
			}
			sbXml.AppendEndTag(sTag);
		}
		public static RPT_EXECUTABLE_ENTITYRPT_WRITES FromXml(string sXml)
		{
			using (XmlStreamReader s = new XmlStreamReader(sXml, "RPT-WRITES", false))
			{
				bool bScanEndTag;
				return Ex_FromXml( s, out bScanEndTag );
			}
		}
		internal static unsafe RPT_EXECUTABLE_ENTITYRPT_WRITES Ex_FromXml( XmlStreamReader s, out bool bScanEndTag )
		{
			RPT_EXECUTABLE_ENTITYRPT_WRITES result = new RPT_EXECUTABLE_ENTITYRPT_WRITES();
			bScanEndTag = true;
			// When ScanEndTag returns false, no children are read and an empty object is returned.
			if (s.szString[s.nLocation] == '>') { s.nLocation++; } else { bScanEndTag = s.ScanEndTag(); }
			if (bScanEndTag)
			{
				// Pushes the expected child name on the scope stack; it is popped again after the
				// loop.
				s.nStackLocation++;
				s.xscope[s.nStackLocation] = "ROLE-BASED-MC-DATA-ASSIGNMENT";
				while (true)
				{
					s.ScanWhiteSpaceOrComment();
					// Buffers the 30 characters compared below plus one more for the delimiter
					// check.
					s.RoomAvail(31);
					// Each 8-byte read minus its constant is zero only when those characters
					// match, so the ORed differences are zero only for a full 30-character match;
					// NameCharDelimited then rejects longer names that share this prefix.
					if (s.szString[s.nLocation] == '<' && s.szString[s.nLocation+1] == 'R' && ((*(long*)&s.szString[s.nLocation+1]-19422099815727186)|(*(long*)&s.szString[s.nLocation+5]-23362702244184109)|(*(long*)&s.szString[s.nLocation+9]-21673766484705349)|(*(long*)&s.szString[s.nLocation+13]-18296165546917955)|(*(long*)&s.szString[s.nLocation+17]-18296066763980884)|(*(long*)&s.szString[s.nLocation+21]-19985036884508755)|(*(long*)&s.szString[s.nLocation+25]-21955344541220942)|(s.szString[s.nLocation+29]-(uint)84)) == 0 && s.NameCharDelimited(30))
					{
						s.nLocation += 30;
						if (result.m_ROLE_BASED_MC_DATA_ASSIGNMENT == null) { result.m_ROLE_BASED_MC_DATA_ASSIGNMENT = new List<ROLE_BASED_MC_DATA_ASSIGNMENT>(); }
						bool bTempScanEndTag;
						result.m_ROLE_BASED_MC_DATA_ASSIGNMENT.Add( ValreRex.ASLL.ROLE_BASED_MC_DATA_ASSIGNMENT.Ex_FromXml( s, out bTempScanEndTag ) );
						if (bTempScanEndTag)
						{
							s.RoomAvail(32);
							// Same test for the closing tag, shifted two characters for its
							// opening prefix; a difference reports a mismatch, yet scanning still
							// moves past 31 characters.
							if ((*(uint*)&s.szString[s.nLocation]-3080252 | *(long*)&s.szString[s.nLocation+2]-19422099815727186|*(long*)&s.szString[s.nLocation+6]-23362702244184109|*(long*)&s.szString[s.nLocation+10]-21673766484705349|*(long*)&s.szString[s.nLocation+14]-18296165546917955|*(long*)&s.szString[s.nLocation+18]-18296066763980884|*(long*)&s.szString[s.nLocation+22]-19985036884508755|*(long*)&s.szString[s.nLocation+26]-21955344541220942|(s.szString[s.nLocation+30]-(uint)84)) != 0) { s.mismatched( "ROLE-BASED-MC-DATA-ASSIGNMENT" ); }
							s.nLocation += 31; if (s.szString[s.nLocation] == '>') { s.nLocation++; } else { s.SkipToTagEnd(); }
						}
					}
					else { break; }
				}
				// Drops spare list capacity once parsing ends.
				if (result.m_ROLE_BASED_MC_DATA_ASSIGNMENT != null) { result.m_ROLE_BASED_MC_DATA_ASSIGNMENT.TrimExcess(); }
				s.nStackLocation--;
				s.ScanWhiteSpaceOrComment();
			}
			else { s.ScanWhiteSpaceOrComment(); }
			return result;
		}

#region Constructors
public RPT_EXECUTABLE_ENTITYRPT_WRITES() {}
#endregion
	}
}
