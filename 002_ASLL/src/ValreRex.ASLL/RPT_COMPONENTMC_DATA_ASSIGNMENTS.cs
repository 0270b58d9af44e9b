/*
 * Reads and writes a container element whose content is a list of ROLE_BASED_MC_DATA_ASSIGNMENT
 * children. WriteXml writes the container's opening tag, hands each non-null child to its own
 * ToXml, and then closes the tag. FromXml opens a scanner over a string and passes it to ReadXml.
 * ReadXml finds each child start tag by comparing raw UTF-16 code units and lets the child's
 * ReadXml consume the body. Both ReadXml methods share the scanner's position s.I and its name
 * stack s.PAp.
 */
using ValreRex.Xml.Dialects.File_RPT_COMPONENTMC_DATA_ASSIGNMENTS;
namespace ValreRex.ASLL
{

	using global::System;
	using global::System.Collections.Generic;
	using ValreRex.Xml.Helper;
	
	public partial class RPT_COMPONENTMC_DATA_ASSIGNMENTS
	{		
		/// <summary>
		/// Stays null until a child is read or a list is assigned; WriteXml treats null as no
		/// children.
		/// </summary>
		protected List<ROLE_BASED_MC_DATA_ASSIGNMENT> m_ROLE_BASED_MC_DATA_ASSIGNMENT;
		public List<ROLE_BASED_MC_DATA_ASSIGNMENT> ROLE_BASED_MC_DATA_ASSIGNMENT { get {return this.m_ROLE_BASED_MC_DATA_ASSIGNMENT;} set{this.m_ROLE_BASED_MC_DATA_ASSIGNMENT = value;}}
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			WriteXml(sbXml, sTag);
		// Only the public ToXml adds this CR LF after the end tag.
		sbXml.Append('\r','\n');
		}
		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			 // Reserves room for the opening tag written next: '<', the tag, '>', CR and LF make
			 // tag length plus 4, and 5 leaves one spare; a 19-character tag gives 24.
			 uint n1 = (uint)(5 + sTag.Length);
		sbXml.AppendCheck(n1);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>','\r','\n');
			
			if(m_ROLE_BASED_MC_DATA_ASSIGNMENT  != null)
			{
				foreach( ROLE_BASED_MC_DATA_ASSIGNMENT i in m_ROLE_BASED_MC_DATA_ASSIGNMENT ) 
				{
					// Null entries are skipped, so they do not appear in the output.
					if (i != null)
					{
 					   i.ToXml(sbXml,"ROLE-BASED-MC-DATA-ASSIGNMENT", "ROLE-BASED-MC-DATA-ASSIGNMENT");
					}
				}
			}

			sbXml.AppendEndTag(sTag);
		}
		public static RPT_COMPONENTMC_DATA_ASSIGNMENTS FromXml(string sXml)
		{
			// The scanner is disposed once reading returns, and the end-tag flag is ignored.
			using (var s = new global::Native.XmlStreamScanner(sXml, "MC-DATA-ASSIGNMENTS", false))
			{
				bool cBEndTag;
				return ReadXml( s, out cBEndTag);
			}
		}
		internal unsafe static RPT_COMPONENTMC_DATA_ASSIGNMENTS ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			RPT_COMPONENTMC_DATA_ASSIGNMENTS ret = new RPT_COMPONENTMC_DATA_ASSIGNMENTS();
			// True tells the caller a closing tag still follows; if attribute skipping returns
			// false, no children are read and the caller must not look for one.
			bScanEndTag = true;
			if(s.pXml[s.I] == '>')
				s.I++;
			else
				if(!s.SkipAttributesUntilTagEnd())
					bScanEndTag = false;
			if(bScanEndTag)
			{
				// Pushes the expected child name; s.S-- below pops it before the final Scan.
				s.S++;
				s.PAp[s.S] = "ROLE-BASED-MC-DATA-ASSIGNMENT";
				while(true)
				{
					s.Scan();
					// Asks for 31, one more than the 30 code units the test below reads.
					s.AssertA((uint)31);
					// Checks '<' plus the 29 characters of the child name as fixed UTF-16
					// constants, then ScanStartTag(30) checks what follows; the first mismatch
					// ends the loop.
					if
					(
							*((ushort*)			(((sbyte*)s.pXml)+(s.I+0)*2 )) == 0x003C  &&
							*((ushort*)			(((sbyte*)s.pXml)+(s.I+1)*2 )) == 0x0052  &&
							*((ulong*)			(((sbyte*)s.pXml)+(s.I+1)*2 )) == 0x0045004C004F0052  &&
							*((ulong*)			(((sbyte*)s.pXml)+(s.I+5)*2 )) == 0x005300410042002D  &&
							*((ulong*)			(((sbyte*)s.pXml)+(s.I+9)*2 )) == 0x004D002D00440045  &&
							*((ulong*)			(((sbyte*)s.pXml)+(s.I+13)*2 )) == 0x00410044002D0043 &&
							*((ulong*)			(((sbyte*)s.pXml)+(s.I+17)*2 )) == 0x0041002D00410054 &&
							*((ulong*)			(((sbyte*)s.pXml)+(s.I+21)*2 )) == 0x0047004900530053 &&
							*((ulong*)			(((sbyte*)s.pXml)+(s.I+25)*2 )) == 0x004E0045004D004E &&
							*((ushort*)			(((sbyte*)s.pXml)+(s.I+29)*2 )) == 0x0054 &&
							s.ScanStartTag(30)
						)
					{
						s.I+=30;
						// Created lazily, so a container with no children keeps the field null.
						if(ret.m_ROLE_BASED_MC_DATA_ASSIGNMENT==null)ret.m_ROLE_BASED_MC_DATA_ASSIGNMENT = new  List<ROLE_BASED_MC_DATA_ASSIGNMENT>();
						bool bScanEndElement;
						ret.m_ROLE_BASED_MC_DATA_ASSIGNMENT.Add(ValreRex.ASLL.ROLE_BASED_MC_DATA_ASSIGNMENT.ReadXml(s,out bScanEndElement));
						// A closing tag is checked only when the child reported an open body; 31
						// units are '</' plus the 29-character name.
						if(bScanEndElement)
						{
							s.AssertA((uint)32);
							// A mismatch is reported under the child name, yet the next line still
							// skips 31 units.
							if
						(
							*((uint*)			(((sbyte*)s.pXml)+(s.I+0)*2 )) != 0x002F003C ||
							*((ulong*)			(((sbyte*)s.pXml)+(s.I+2)*2 )) != 0x0045004C004F0052 ||
							*((ulong*)			(((sbyte*)s.pXml)+(s.I+6)*2 )) != 0x005300410042002D ||
							*((ulong*)			(((sbyte*)s.pXml)+(s.I+10)*2 )) != 0x004D002D00440045 ||
							*((ulong*)			(((sbyte*)s.pXml)+(s.I+14)*2 ))!= 0x00410044002D0043 ||
							*((ulong*)			(((sbyte*)s.pXml)+(s.I+18)*2 ))!= 0x0041002D00410054 ||
							*((ulong*)			(((sbyte*)s.pXml)+(s.I+22)*2 ))!= 0x0047004900530053 ||
							*((ulong*)			(((sbyte*)s.pXml)+(s.I+26)*2 ))!= 0x004E0045004D004E ||
							*((ushort*)			(((sbyte*)s.pXml)+(s.I+30)*2 ))!= 0x0054)
							s.SET_NOT_CLOSING_BRACKET("ROLE-BASED-MC-DATA-ASSIGNMENT");
							s.I+=31;
							// When '>' does not follow directly, ScanEndTag consumes the rest of
							// the end tag.
							if(s.pXml[s.I] == '>')
								s.I++;
							else
								s.ScanEndTag();
							
						}
						
					} else break;
				}
				if(ret.m_ROLE_BASED_MC_DATA_ASSIGNMENT!=null)ret.m_ROLE_BASED_MC_DATA_ASSIGNMENT.TrimExcess();
				s.S--;
					s.Scan();
			
			}
			else
			{
					s.Scan();
			}
		return ret;
		}
		public RPT_COMPONENTMC_DATA_ASSIGNMENTS(){}		
	}
}
