/*
 * Reads and writes an XML element whose body is a run of child elements, each of one of three
 * policy kinds, kept together in one ordered list. FromXml wraps the string in a scanner and
 * passes it to super_FromXml. That method reads the scanner's UTF-16 buffer through raw pointers
 * and hands each child to that kind's own super_FromXml. ToXml and CallToXml go the other way,
 * writing the element tag and then each listed item under its own tag. Both public entry points
 * call d.h.oop.EnsureInitialized before doing anything else.
 */
using ValreRex.Xml.Dialects.File_ACL_PERMISSIONBLUEPRINT_POLICYS;
using System.Collections.Generic;


using ValreRex.Xml.Helper;
using System.Runtime.CompilerServices;

#pragma warning disable CS0169, CS0660, CS0661, IDE1006, CS1591, CA1707, CA1012, CA1724, CA1002, CA2227

namespace ValreRex.ASLL
{
	public partial class ACL_PERMISSIONBLUEPRINT_POLICYS
	{
		/// <summary>
		/// Holds the children in document order, with the three policy kinds mixed in one list. It
		/// stays null when the body had no recognised child, and CallToXml then writes an empty
		/// element.
		/// </summary>
		protected System.Collections.Generic.List<ARObjectBase> m_Choice;
		public System.Collections.Generic.List<ARObjectBase> Choice
		{
			get { return m_Choice; }
			 set { m_Choice = value; }
		}
	

		/// <summary>
		/// Adds a CR LF after the closing tag. CallToXml writes the same element without that
		/// trailing line break.
		/// </summary>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{   d.h.oop.EnsureInitialized(); CallToXml(sbXml, sTag);
			sbXml.WriteConst('\r', '\n');
		}
		internal 			 void CallToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{ 
			int l=5+sTag.Length;
			// Reserves room for the tag plus five more characters before the fixed writes of the
			// opening tag below.
			sbXml.AppendCapacity((uint)l);
			sbXml.WriteConst('<');
			sbXml.WriteConst(sTag);
			sbXml.WriteConst('>', '\r', '\n');
			// A null list still produces an opening and a closing tag, with nothing between them.
			if (m_Choice!=null)
			{ foreach (ARObjectBase item in m_Choice)
				{
					// Items of any other type, and null entries, fail all three is tests and are
					// written as nothing.
					if (item is BLUEPRINT_POLICY_LIST)
					{( item as BLUEPRINT_POLICY_LIST)?.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
					}
					if (item is BLUEPRINT_POLICY_NOT_MODIFIABLE)
					{( item as BLUEPRINT_POLICY_NOT_MODIFIABLE)?.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
					}
					if (item is BLUEPRINT_POLICY_SINGLE)
					{( item as BLUEPRINT_POLICY_SINGLE)?.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
					}
				}
			}
			// Closes with the same sTag that opened the element.
			sbXml.WriteEndTagUpper(sTag);
		}

		public static ACL_PERMISSIONBLUEPRINT_POLICYS FromXml(string sXml)
		{
			d.h.oop.EnsureInitialized();
			// The scanner is disposed when this block ends. The end-tag flag from super_FromXml is
			// thrown away here.
			using (var s = new global::Native.XmlStreamScanner(sXml, "BLUEPRINT-POLICYS", false))
			{
				return super_FromXml(s, out var _);
			}
		}

		/// <summary>
		/// Expects _pos just past the opening tag's name. The out flag tells the caller whether a
		/// closing tag must still be read, which is how this method treats its own children below.
		/// </summary>
		internal unsafe static ACL_PERMISSIONBLUEPRINT_POLICYS super_FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			ACL_PERMISSIONBLUEPRINT_POLICYS thisP = new ACL_PERMISSIONBLUEPRINT_POLICYS();
			bScanEndTag=true;
			// A '>' right after the name is skipped directly. Otherwise GoToEndOfOpeningTag
			// decides, and when it returns false the body is not scanned and an instance with no
			// children is returned.
			if (*(ushort *)((long)s._buffer + (long)s._pos * 2)==(ushort)'>')
			{++s._pos;}
			else
			{bScanEndTag=s.GoToEndOfOpeningTag();}
			if (bScanEndTag)
			{
				// Each pass tries the three kinds in a fixed order, and the first match wins. A
				// pass with no match ends the loop, so an unrecognised element is left unread for
				// the caller.
				while (true)
				{ s.NoSpace();
					ValreRex.ASLL.ARObjectBase choice__this=null;
					// The tag name is pushed on the scope stack for the length of this one probe
					// and popped just after it, whether or not it matched.
					s._scopeDepth++;s._tags[s._scopeDepth]="BLUEPRINT-POLICY-LIST";
					// Requests 23 characters from _pos: the probe below reads indices 0 to 21, and
					// IsEndOfTagName(22u) looks at index 22.
					s.AppendCapacity(23);
					// Checks the '<' and the single character at offset 18 first; that offset
					// holds 'L', 'N' or 'S' in the three branches. The rest is compared four
					// characters at a time as longs, and the differences are OR-ed so that any
					// mismatch gives a nonzero result. On a match _pos moves 22 characters, which
					// is '<' plus 21 name characters.
					if(*(ushort *)((long)s._buffer + (long)s._pos * 2)==(ushort)('<') && *(ushort *)((long)s._buffer + (long)(s._pos + 18) * 2)==(ushort)('L') && ((*(long *)((long)s._buffer + (long)(s._pos + 1) * 2)-19422138470236226) |(*(long *)((long)s._buffer + (long)(s._pos + 5) * 2)-21955361721417808) |(*(long *)((long)s._buffer + (long)(s._pos + 9) * 2)-22236866760474708) |(*(long *)((long)s._buffer + (long)(s._pos + 13) * 2)-25051560694841420) |(*(long *)((long)s._buffer + (long)(s._pos + 17) * 2)-23362736604577837) |(*(ushort *)((long)s._buffer + (long)(s._pos + 21) * 2)-84))==0 && s.IsEndOfTagName(22u))
					{s._pos+=22;
						if (choice__this!=null)
						{throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.BlockAlreadyFilled, "BLUEPRINT-POLICY-LIST", s._location);}
						
						choice__this=BLUEPRINT_POLICY_LIST.super_FromXml(s, out bool bListEndTag);
						// Only when the child says its body was scanned does this level consume
						// the child's closing tag.
						if (bListEndTag)
						{
							s.AppendCapacity(24);
							// Compares a two-character uint at index 0, then longs and a ushort up
							// to index 22. The position then advances 23 characters, and '>' must
							// sit at index 23, so 24 characters are requested.
							if(((*(uint *)((long)s._buffer + (long)s._pos * 2)-3080252u) |(*(long *)((long)s._buffer + (long)(s._pos + 2) * 2)-19422138470236226) |(*(long *)((long)s._buffer + (long)(s._pos + 6) * 2)-21955361721417808) |(*(long *)((long)s._buffer + (long)(s._pos + 10) * 2)-22236866760474708) |(*(long *)((long)s._buffer + (long)(s._pos + 14) * 2)-25051560694841420) |(*(long *)((long)s._buffer + (long)(s._pos + 18) * 2)-23362736604577837) |(*(ushort *)((long)s._buffer + (long)(s._pos + 22) * 2)-84))!=0)
							{s.ThrowExceptionWrongEndingTag("BLUEPRINT-POLICY-LIST");}
							s._pos+=23;
							if(*(ushort *)((long)s._buffer + (long)s._pos * 2)==(ushort)'>')
							{++s._pos;}
							else
							{s.ThrowExceptionIncompleteEndingTag();}
						}
					} s._scopeDepth--;
					// Later kinds are tried only when no earlier kind produced an object in this
					// pass.
					if (choice__this==null)
					{
						s._scopeDepth++;s._tags[s._scopeDepth]="BLUEPRINT-POLICY-NOT-MODIFIABLE";
						s.AppendCapacity(33);
						if(*(ushort *)((long)s._buffer + (long)s._pos * 2)==(ushort)('<') && *(ushort *)((long)s._buffer + (long)(s._pos + 18) * 2)==(ushort)('N') && ((*(long *)((long)s._buffer + (long)(s._pos + 1) * 2)-19422138470236226) |(*(long *)((long)s._buffer + (long)(s._pos + 5) * 2)-21955361721417808) |(*(long *)((long)s._buffer + (long)(s._pos + 9) * 2)-22236866760474708) |(*(long *)((long)s._buffer + (long)(s._pos + 13) * 2)-25051560694841420) |(*(long *)((long)s._buffer + (long)(s._pos + 17) * 2)-23644237351223341) |(*(long *)((long)s._buffer + (long)(s._pos + 21) * 2)-19140637723787309) |(*(long *)((long)s._buffer + (long)(s._pos + 25) * 2)-18296187023392841) |(*(uint *)((long)s._buffer + (long)(s._pos + 29) * 2)-4980802u) |(*(ushort *)((long)s._buffer + (long)(s._pos + 31) * 2)-69))==0 && s.IsEndOfTagName(32u))
						{s._pos+=32;
							if (choice__this!=null)
							{throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.BlockAlreadyFilled, "BLUEPRINT-POLICY-NOT-MODIFIABLE", s._location);}
							
							choice__this=BLUEPRINT_POLICY_NOT_MODIFIABLE.super_FromXml(s, out bool bNotModifiableEndTag);
							if (bNotModifiableEndTag)
							{
								s.AppendCapacity(34);
								if(((*(uint *)((long)s._buffer + (long)s._pos * 2)-3080252u) |(*(long *)((long)s._buffer + (long)(s._pos + 2) * 2)-19422138470236226) |(*(long *)((long)s._buffer + (long)(s._pos + 6) * 2)-21955361721417808) |(*(long *)((long)s._buffer + (long)(s._pos + 10) * 2)-22236866760474708) |(*(long *)((long)s._buffer + (long)(s._pos + 14) * 2)-25051560694841420) |(*(long *)((long)s._buffer + (long)(s._pos + 18) * 2)-23644237351223341) |(*(long *)((long)s._buffer + (long)(s._pos + 22) * 2)-19140637723787309) |(*(long *)((long)s._buffer + (long)(s._pos + 26) * 2)-18296187023392841) |(*(uint *)((long)s._buffer + (long)(s._pos + 30) * 2)-4980802u) |(*(ushort *)((long)s._buffer + (long)(s._pos + 32) * 2)-69))!=0)
								{s.ThrowExceptionWrongEndingTag("BLUEPRINT-POLICY-NOT-MODIFIABLE");}
								s._pos+=33;
								if(*(ushort *)((long)s._buffer + (long)s._pos * 2)==(ushort)'>')
								{++s._pos;}
								else
								{s.ThrowExceptionIncompleteEndingTag();}
							}
						} s._scopeDepth--;
					}
					if (choice__this==null)
					{
						s._scopeDepth++;s._tags[s._scopeDepth]="BLUEPRINT-POLICY-SINGLE";
						s.AppendCapacity(25);
						if(*(ushort *)((long)s._buffer + (long)s._pos * 2)==(ushort)('<') && *(ushort *)((long)s._buffer + (long)(s._pos + 18) * 2)==(ushort)('S') && ((*(long *)((long)s._buffer + (long)(s._pos + 1) * 2)-19422138470236226) |(*(long *)((long)s._buffer + (long)(s._pos + 5) * 2)-21955361721417808) |(*(long *)((long)s._buffer + (long)(s._pos + 9) * 2)-22236866760474708) |(*(long *)((long)s._buffer + (long)(s._pos + 13) * 2)-25051560694841420) |(*(long *)((long)s._buffer + (long)(s._pos + 17) * 2)-21955361721483309) |(*(uint *)((long)s._buffer + (long)(s._pos + 21) * 2)-4980807u) |(*(ushort *)((long)s._buffer + (long)(s._pos + 23) * 2)-69))==0 && s.IsEndOfTagName(24u))
						{s._pos+=24;
							if (choice__this!=null)
							{throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.BlockAlreadyFilled, "BLUEPRINT-POLICY-SINGLE", s._location);}
							
							choice__this=BLUEPRINT_POLICY_SINGLE.super_FromXml(s, out bool bSingleEndTag);
							if (bSingleEndTag)
							{
								s.AppendCapacity(26);
								if(((*(uint *)((long)s._buffer + (long)s._pos * 2)-3080252u) |(*(long *)((long)s._buffer + (long)(s._pos + 2) * 2)-19422138470236226) |(*(long *)((long)s._buffer + (long)(s._pos + 6) * 2)-21955361721417808) |(*(long *)((long)s._buffer + (long)(s._pos + 10) * 2)-22236866760474708) |(*(long *)((long)s._buffer + (long)(s._pos + 14) * 2)-25051560694841420) |(*(long *)((long)s._buffer + (long)(s._pos + 18) * 2)-21955361721483309) |(*(uint *)((long)s._buffer + (long)(s._pos + 22) * 2)-4980807u) |(*(ushort *)((long)s._buffer + (long)(s._pos + 24) * 2)-69))!=0)
								{s.ThrowExceptionWrongEndingTag("BLUEPRINT-POLICY-SINGLE");}
								s._pos+=25;
								if(*(ushort *)((long)s._buffer + (long)s._pos * 2)==(ushort)'>')
								{++s._pos;}
								else
								{s.ThrowExceptionIncompleteEndingTag();}
							}
						} s._scopeDepth--;
					}
					if (choice__this==null)
					{break;}
					// The list is created on the first child, so an element with no children
					// leaves m_Choice null.
					if (thisP.m_Choice==null)
					{thisP.m_Choice=new System.Collections.Generic.List<ValreRex.ASLL.ARObjectBase>();}
					thisP.m_Choice.Add(choice__this);
				}
				// Shrinks the list's capacity to its count once no more children will be added.
				if (thisP.m_Choice!=null)
				{thisP.m_Choice.TrimExcess();}
				s.NoSpace();
			}
			else
			{s.NoSpace();}
			return thisP;
		}
	}

}
