/*
 * Reads and writes a container element that holds a list of RPT_EXECUTABLE_ENTITY children.
 * Writing emits the container tags around each non-null child's own ToXml output. Reading works in
 * the same way: ReadXml matches each child start tag against fixed UTF-16 code units and delegates
 * the child body. Unlike the MC data assignments reader, an opening tag that does not end at once
 * is handled by ScanStartTag().
 */
using ValreRex.Xml.Dialects.File_RPT_COMPONENTRPT_EXECUTABLE_ENTITYS;
namespace ValreRex.ASLL
{

	using global::System;
	using global::System.Collections.Generic;
	using ValreRex.Xml.Helper;
	
	public partial class RPT_COMPONENTRPT_EXECUTABLE_ENTITYS
	{		
		/// <summary>
		/// Null means no children were read or assigned.
		/// </summary>
		protected List<RPT_EXECUTABLE_ENTITY> m_RPT_EXECUTABLE_ENTITY;
		public List<RPT_EXECUTABLE_ENTITY> RPT_EXECUTABLE_ENTITY { get {return this.m_RPT_EXECUTABLE_ENTITY;} set{this.m_RPT_EXECUTABLE_ENTITY = value;}}
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			WriteXml(sbXml, sTag);
		sbXml.Append('\r','\n');
		}
		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			 // Covers '<', the tag, '>', CR and LF (tag length plus 4) with one spare;
			 // "RPT-EXECUTABLE-ENTITYS" (22 characters) reserves 27.
			 uint n1 = (uint)(5 + sTag.Length);
		sbXml.AppendCheck(n1);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>','\r','\n');
			
			if(m_RPT_EXECUTABLE_ENTITY  != null)
			{
				foreach( RPT_EXECUTABLE_ENTITY i in m_RPT_EXECUTABLE_ENTITY ) 
				{
					// Null list entries are silently left out of the output.
					if (i != null)
					{
 					   i.ToXml(sbXml,"RPT-EXECUTABLE-ENTITY", "RPT-EXECUTABLE-ENTITY");
					}
				}
			}

			sbXml.AppendEndTag(sTag);
		}
		public static RPT_COMPONENTRPT_EXECUTABLE_ENTITYS FromXml(string sXml)
		{
			using (var s = new global::Native.XmlStreamScanner(sXml, "RPT-EXECUTABLE-ENTITYS", false))
			{
				bool cBEndTag;
				return ReadXml( s, out cBEndTag);
			}
		}
		internal unsafe static RPT_COMPONENTRPT_EXECUTABLE_ENTITYS ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			RPT_COMPONENTRPT_EXECUTABLE_ENTITYS ret = new RPT_COMPONENTRPT_EXECUTABLE_ENTITYS();
			// Reports to the caller whether it must consume this element's closing tag; it is
			// false when ScanStartTag() returns false, and then no children are read.
			bScanEndTag = true;
			if(s.pXml[s.I] == '>')
				s.I++;
			else
				if(!s.ScanStartTag())
					bScanEndTag = false;
			if(bScanEndTag)
			{
				s.S++;
				// The child name sits on the scanner stack for the length of the loop and is
				// popped afterwards.
				s.PAp[s.S] = "RPT-EXECUTABLE-ENTITY";
				while(true)
				{
					s.Scan();
					// 23 is one above the 22 units read by the start-tag test.
					s.AssertA((uint)23);
					// Twenty-two units are '<' plus the 21-character child name; ScanStartTag(22)
					// checks what follows them before the match counts.
					if
					(
							*((ushort*)			(((sbyte*)s.pXml)+(s.I+0)*2 )) == 0x003C  &&
							*((ushort*)			(((sbyte*)s.pXml)+(s.I+1)*2 )) == 0x0052  &&
							*((ulong*)			(((sbyte*)s.pXml)+(s.I+1)*2 )) == 0x002D005400500052  &&
							*((ulong*)			(((sbyte*)s.pXml)+(s.I+5)*2 )) == 0x0043004500580045  &&
							*((ulong*)			(((sbyte*)s.pXml)+(s.I+9)*2 )) == 0x0042004100540055  &&
							*((ulong*)			(((sbyte*)s.pXml)+(s.I+13)*2 )) == 0x0045002D0045004C &&
							*((ulong*)			(((sbyte*)s.pXml)+(s.I+17)*2 )) == 0x005400490054004E &&
							*((ushort*)			(((sbyte*)s.pXml)+(s.I+21)*2 )) == 0x0059 && 
							s.ScanStartTag(22)
						)
					{
						s.I+=22;
						// The list exists only once a first child is read.
						if(ret.m_RPT_EXECUTABLE_ENTITY==null)ret.m_RPT_EXECUTABLE_ENTITY = new  List<RPT_EXECUTABLE_ENTITY>();
						bool bScanEndElement;
						ret.m_RPT_EXECUTABLE_ENTITY.Add(ValreRex.ASLL.RPT_EXECUTABLE_ENTITY.ReadXml(s,out bScanEndElement));
						// The child's flag decides whether its closing tag is still in the input;
						// that tag is '</' plus the name, 23 units.
						if(bScanEndElement)
						{
							s.AssertA((uint)24);
							// A wrong closing name is reported, but the position still moves on by
							// 23.
							if
						(
							*((uint*)			(((sbyte*)s.pXml)+(s.I+0)*2 )) != 0x002F003C ||
							*((ulong*)			(((sbyte*)s.pXml)+(s.I+2)*2 )) != 0x002D005400500052 ||
							*((ulong*)			(((sbyte*)s.pXml)+(s.I+6)*2 )) != 0x0043004500580045 ||
							*((ulong*)			(((sbyte*)s.pXml)+(s.I+10)*2 )) != 0x0042004100540055 ||
							*((ulong*)			(((sbyte*)s.pXml)+(s.I+14)*2 ))!= 0x0045002D0045004C ||
							*((ulong*)			(((sbyte*)s.pXml)+(s.I+18)*2 ))!= 0x005400490054004E ||
							*((ushort*)			(((sbyte*)s.pXml)+(s.I+22)*2 ))!= 0x0059)
							s.SET_NOT_CLOSING_BRACKET("RPT-EXECUTABLE-ENTITY");
							s.I+=23;
							// A '>' directly after the name is consumed here; anything else goes
							// to ScanEndTag.
							if(s.pXml[s.I] == '>')
								s.I++;
							else
								s.ScanEndTag();
							
						}
						
					} else break;
				}
				if(ret.m_RPT_EXECUTABLE_ENTITY!=null)ret.m_RPT_EXECUTABLE_ENTITY.TrimExcess();
				// Pops the child name pushed before the loop.
				s.S--;
					s.Scan();
			
			}
			else
			{
					s.Scan();
			}
		return ret;
		}
		public RPT_COMPONENTRPT_EXECUTABLE_ENTITYS(){}		
	}
}
