/*
 * Converts a BLUEPRINT-POLICYS element to and from XML text, holding its children as one list of
 * mixed policy objects. Writing goes from ToXml to WriteXml, which emits the start tag, then each
 * list entry under the tag name that matches its runtime type, then the end tag. Reading goes from
 * FromXml to Scan. Scan reads UTF-16 characters straight from the scanner buffer through unsafe
 * pointers at position Tp, and keeps trying the three child tags in order until none matches. Each
 * child is parsed by its own type's Scan, and TagStack and rsbarri are kept balanced around every
 * attempt.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_INTERFACEBLUEPRINT_POLICYS;
#pragma warning disable 1591

namespace ValreRex.ASLL
{
	using System;
	using ValreRex.Xml.Helper;

	///<summary>
	///No documentation available.
	///</summary>
	public class CLIENT_SERVER_INTERFACEBLUEPRINT_POLICYS{
		
		///<summary>
		/// The "oneof" block is defined in the XML Schema as follows:
		///<xs:choice>
		///	<xs:element name="BLUEPRINT-POLICY-LIST" type="xs:BLUEPRINT-POLICY-LIST" minOccurs="1" maxOccurs="1"/>
		///	<xs:element name="BLUEPRINT-POLICY-NOT-MODIFIABLE" type="xs:BLUEPRINT-POLICY-NOT-MODIFIABLE" minOccurs="1" maxOccurs="1"/>
		///	<xs:element name="BLUEPRINT-POLICY-SINGLE" type="xs:BLUEPRINT-POLICY-SINGLE" minOccurs="1" maxOccurs="1"/>
		///</xs:choice>
		///</summary>
		protected System.Collections.Generic.List<ARObjectBase> m_Choice;
		/// <summary>
		/// Null means no child elements. Scan leaves it null when none are found, and WriteXml then
		/// writes only the start and end tags.
		/// </summary>
		public System.Collections.Generic.List<ARObjectBase> Choice{get{return m_Choice;}set{m_Choice = value;}}
		#region ToXml
		/// <summary>
		/// Store instance in XML encoding.
		/// </summary>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// The public entry points call require first, but the internal WriteXml and Scan do
			// not, so nested calls from a parent rely on the parent having made that call.
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			WriteXml(sbXml, sTag);
			// WriteXml stops after the end tag, so this line break is added only at the top level.
			sbXml.Append('\r', '\n');
		}
		internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			uint u;
			sbXml.AppendCapacity(u = (uint)(5+sTag.Length));
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>','\r','\n');

			if (m_Choice!= null)
			{
				// Entries are written in list order. A null entry, or one of none of the three
				// types, fails every type test and is left out of the output without any error.
				foreach (ARObjectBase abo in m_Choice)
				{
					if (abo is BLUEPRINT_POLICY_LIST imBLUEPRINT_POLICY_LIST)
						imBLUEPRINT_POLICY_LIST.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
					if (abo is BLUEPRINT_POLICY_NOT_MODIFIABLE imBLUEPRINT_POLICY_NOT_MODIFIABLE)
						imBLUEPRINT_POLICY_NOT_MODIFIABLE.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
					if (abo is BLUEPRINT_POLICY_SINGLE imBLUEPRINT_POLICY_SINGLE)
						imBLUEPRINT_POLICY_SINGLE.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
				}
			}
			sbXml.AppendEndTag(sTag);
		}
		#endregion		
		#region FromXml
		/// <summary>
		/// Factory method that lets the instance construct itself from XML-encoded data.
		/// </summary>
		public static CLIENT_SERVER_INTERFACEBLUEPRINT_POLICYS FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The scanner is built for the root tag and disposed when Scan returns or throws; the
			// end-tag flag that Scan reports is not used here.
			using(var s = new XmlScanner(sXml, "BLUEPRINT-POLICYS", false)){
			return Scan(s, out var bScanEndTag);
			}
		}
		internal static unsafe CLIENT_SERVER_INTERFACEBLUEPRINT_POLICYS Scan(XmlScanner s, out bool bScanEndTag)
		{
			var sut = new CLIENT_SERVER_INTERFACEBLUEPRINT_POLICYS();

			//Get the end ">" of the start Tag
			bScanEndTag = true;
			// Tp counts characters, so it is doubled to get the byte offset into Buffer. A '>'
			// here closes the start tag; otherwise ScanEndTag decides, and when it returns false
			// no content is read and Choice stays null.
			if (*(char*)(s.Buffer+s.Tp* 2)=='>')
				s.Tp++;
			else
      		bScanEndTag = s.ScanEndTag();

			if (bScanEndTag)
			{
			//Content OneOf
			while(true)
			{//Repeat
				// Each pass skips blanks and comments, then tries the three child tags in a fixed
				// order. A later option runs only while tSub is still null, so each pass consumes
				// at most one child.
				s.BlankAndOrComment();
				// Option 1 of type CLIENT-SERVER-INTERFACEBLUEPRINT-POLICY-LIST
				ARObjectBase tSub= null;
				{//local scope
				// The candidate tag name is pushed for the length of this attempt and popped at
				// the end of the block whether or not it matched, so the depth returns to where it
				// started.
				s.rsbarri++;
				s.TagStack[s.rsbarri] = "BLUEPRINT-POLICY-LIST";
				const int nameLength = 21;
				//Check if BLUEPRINT-POLICY-LIST is the next Tag
				s.CheckCapacity(nameLength+2);
				// The three options share their first 17 name characters, so the single character
				// at Tp+18 is the first one that tells them apart and rejects wrong options
				// cheaply. The XOR chain compares the name against constants in 8-, 4- and 2-byte
				// chunks and is zero only if every chunk matches; IsKeyWordComplete then has the
				// final say on the match.
				if (*(char*)(s.Buffer+s.Tp* 2)=='<'
	 			 && *(char*)(s.Buffer+(s.Tp+(18))* 2)=='L' 
	 			 && ((*(long*)(s.Buffer+(s.Tp+1)* 2) ^ 19422138470236226) 
	 			 | (*(long*)(s.Buffer+(s.Tp+5)* 2) ^ 21955361721417808) 
	 			 | (*(long*)(s.Buffer+(s.Tp+9)* 2) ^ 22236866760474708) 
	 			 | (*(long*)(s.Buffer+(s.Tp+13)* 2) ^ 25051560694841420) 
	 			 | (*(long*)(s.Buffer+(s.Tp+17)* 2) ^ 23362736604577837) 
	 			 | (*(short*)(s.Buffer+(s.Tp+21)* 2) ^ 84))==0 && s.IsKeyWordComplete(nameLength+1))	
				{//Found
					// Moves past '<' and the name, so the child Scan begins at the end of its own
					// start tag.
					s.Tp+=nameLength+1;
					//TAG BLUEPRINT-POLICY-LIST
					//Content CLIENT-SERVER-INTERFACEBLUEPRINT-POLICY-LIST.
					if (tSub!=null) throw new XmlScanException(Error.OpOneOfSubElementRedefinition, "BLUEPRINT-POLICY-LIST", s.ThreadPos);
					// bOK plays the same role for the child as bScanEndTag does here; when it is
					// false, no closing tag is expected.
					tSub = ValreRex.ASLL.BLUEPRINT_POLICY_LIST.Scan(s, out var bOK);
					if (bOK)
          {
						s.CheckCapacity(nameLength+3);
						// When bOK is true the closing tag is required. It is compared the same
						// way, starting with two characters read as one int, and any mismatch
						// throws through ThrowTag.
						if (((*(int*)(s.Buffer+s.Tp* 2) ^ 3080252) 
			 			 | (*(long*)(s.Buffer+(s.Tp+2)* 2) ^ 19422138470236226) 
			 			 | (*(long*)(s.Buffer+(s.Tp+6)* 2) ^ 21955361721417808) 
			 			 | (*(long*)(s.Buffer+(s.Tp+10)* 2) ^ 22236866760474708) 
			 			 | (*(long*)(s.Buffer+(s.Tp+14)* 2) ^ 25051560694841420) 
			 			 | (*(long*)(s.Buffer+(s.Tp+18)* 2) ^ 23362736604577837) 
			 			 | (*(short*)(s.Buffer+(s.Tp+22)* 2) ^ 84))!=0) s.ThrowTag("BLUEPRINT-POLICY-LIST");	
						// Skips the two leading characters and the name, leaving Tp on the
						// expected '>' or on whatever ScanTagEnd must consume.
						s.Tp+=nameLength+1+1;
						if (*(char*)(s.Buffer+s.Tp* 2)=='>')
							s.Tp++;
			 			else
           		s.ScanTagEnd();
						//TAG BLUEPRINT-POLICY-LIST
						//Closing Tag OK
          }
				}//match keyword
				s.rsbarri--;
				}//local scope
				// Option 2 of type CLIENT-SERVER-INTERFACEBLUEPRINT-POLICY-NOT-MODIFIABLE
				if (tSub==null)
				{//local scope
				s.rsbarri++;
				s.TagStack[s.rsbarri] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
				const int nameLength = 31;
				//Check if BLUEPRINT-POLICY-NOT-MODIFIABLE is the next Tag
				s.CheckCapacity(nameLength+2);
				// Same match as the first option but with a 31-character name; the character at
				// Tp+18 tells it apart from the other two.
				if (*(char*)(s.Buffer+s.Tp* 2)=='<'
	 			 && *(char*)(s.Buffer+(s.Tp+18)* 2)=='N' 
	 			 && ((*(long*)(s.Buffer+(s.Tp+1)* 2) ^ 19422138470236226) 
	 			 | (*(long*)(s.Buffer+(s.Tp+5)* 2) ^ 21955361721417808) 
	 			 | (*(long*)(s.Buffer+(s.Tp+9)* 2) ^ 22236866760474708) 
	 			 | (*(long*)(s.Buffer+(s.Tp+13)* 2) ^ 25051560694841420) 
	 			 | (*(long*)(s.Buffer+(s.Tp+17)* 2) ^ 23644237351223341) 
	 			 | (*(long*)(s.Buffer+(s.Tp+21)* 2) ^ 19140637723787309) 
	 			 | (*(long*)(s.Buffer+(s.Tp+25)* 2) ^ 18296187023392841) 
	 			 | (*(int*)(s.Buffer+(s.Tp+29)* 2) ^ 4980802) 
	 			 | (*(short*)(s.Buffer+(s.Tp+31)* 2) ^ 69))==0 && s.IsKeyWordComplete(nameLength+1))	
				{//Found
					s.Tp+=nameLength+1;
					//TAG BLUEPRINT-POLICY-NOT-MODIFIABLE
					//Content CLIENT-SERVER-INTERFACEBLUEPRINT-POLICY-NOT-MODIFIABLE.
					if (tSub!=null) throw new XmlScanException(Error.OpOneOfSubElementRedefinition, "BLUEPRINT-POLICY-NOT-MODIFIABLE", s.ThreadPos);
					tSub = ValreRex.ASLL.BLUEPRINT_POLICY_NOT_MODIFIABLE.Scan(s, out var bOK);
					if (bOK)
          {
						s.CheckCapacity(nameLength+3);
						if (((*(int*)(s.Buffer+s.Tp* 2) ^ 3080252) 
			 			 | (*(long*)(s.Buffer+(s.Tp+2)* 2) ^ 19422138470236226) 
			 			 | (*(long*)(s.Buffer+(s.Tp+6)* 2) ^ 21955361721417808) 
			 			 | (*(long*)(s.Buffer+(s.Tp+10)* 2) ^ 22236866760474708) 
			 			 | (*(long*)(s.Buffer+(s.Tp+14)* 2) ^ 25051560694841420) 
			 			 | (*(long*)(s.Buffer+(s.Tp+18)* 2) ^ 23644237351223341) 
			 			 | (*(long*)(s.Buffer+(s.Tp+22)* 2) ^ 19140637723787309) 
			 			 | (*(long*)(s.Buffer+(s.Tp+26)* 2) ^ 18296187023392841) 
			 			 | (*(int*)(s.Buffer+(s.Tp+30)* 2) ^ 4980802) 
			 			 | (*(short*)(s.Buffer+(s.Tp+32)* 2) ^ 69))!=0) s.ThrowTag("BLUEPRINT-POLICY-NOT-MODIFIABLE");	
						s.Tp+=nameLength+1+1;
						if (*(char*)(s.Buffer+s.Tp* 2)=='>')
							s.Tp++;
			 			else
           		s.ScanTagEnd();
						//TAG BLUEPRINT-POLICY-NOT-MODIFIABLE
						//Closing Tag OK
          }
				}//match keyword
				s.rsbarri--;
				}//local scope
				// Option 3 of type CLIENT-SERVER-INTERFACEBLUEPRINT-POLICY-SINGLE
				if (tSub==null)
				{//local scope
				s.rsbarri++;
				s.TagStack[s.rsbarri] = "BLUEPRINT-POLICY-SINGLE";
				const int nameLength = 23;
				//Check if BLUEPRINT-POLICY-SINGLE is the next Tag
				s.CheckCapacity(nameLength+2);
				// Same match again with a 23-character name, checking the character at Tp+18
				// first.
				if (*(char*)(s.Buffer+s.Tp* 2)=='<'
	 			 && *(char*)(s.Buffer+(s.Tp+18)* 2)=='S' 
	 			 && ((*(long*)(s.Buffer+(s.Tp+1)* 2) ^ 19422138470236226) 
	 			 | (*(long*)(s.Buffer+(s.Tp+5)* 2) ^ 21955361721417808) 
	 			 | (*(long*)(s.Buffer+(s.Tp+9)* 2) ^ 22236866760474708) 
	 			 | (*(long*)(s.Buffer+(s.Tp+13)* 2) ^ 25051560694841420) 
	 			 | (*(long*)(s.Buffer+(s.Tp+17)* 2) ^ 21955361721483309) 
	 			 | (*(int*)(s.Buffer+(s.Tp+21)* 2) ^ 4980807) 
	 			 | (*(short*)(s.Buffer+(s.Tp+23)* 2) ^ 69))==0 && s.IsKeyWordComplete(nameLength+1))	
				{//Found
					s.Tp+=nameLength+1;
					//TAG BLUEPRINT-POLICY-SINGLE
					//Content CLIENT-SERVER-INTERFACEBLUEPRINT-POLICY-SINGLE.
					if (tSub!=null) throw new XmlScanException(Error.OpOneOfSubElementRedefinition, "BLUEPRINT-POLICY-SINGLE", s.ThreadPos);
					tSub = ValreRex.ASLL.BLUEPRINT_POLICY_SINGLE.Scan(s, out var bOK);
					if (bOK)
          {
						s.CheckCapacity(nameLength+3);
						if (((*(int*)(s.Buffer+s.Tp* 2) ^ 3080252) 
			 			 | (*(long*)(s.Buffer+(s.Tp+2)* 2) ^ 19422138470236226) 
			 			 | (*(long*)(s.Buffer+(s.Tp+6)* 2) ^ 21955361721417808) 
			 			 | (*(long*)(s.Buffer+(s.Tp+10)* 2) ^ 22236866760474708) 
			 			 | (*(long*)(s.Buffer+(s.Tp+14)* 2) ^ 25051560694841420) 
			 			 | (*(long*)(s.Buffer+(s.Tp+18)* 2) ^ 21955361721483309) 
			 			 | (*(int*)(s.Buffer+(s.Tp+22)* 2) ^ 4980807) 
			 			 | (*(short*)(s.Buffer+(s.Tp+24)* 2) ^ 69))!=0) s.ThrowTag("BLUEPRINT-POLICY-SINGLE");	
						s.Tp+=nameLength+1+1;
						if (*(char*)(s.Buffer+s.Tp* 2)=='>')
							s.Tp++;
			 			else
           		s.ScanTagEnd();
						//TAG BLUEPRINT-POLICY-SINGLE
						//Closing Tag OK
          }
				}//match keyword
				s.rsbarri--;
				}//local scope
				// A pass that finds nothing ends the loop. Children can therefore come in any
				// order and any number, and they are stored in the order they were read.
				if (tSub==null) break;	//Not found:Ready.
				// The list is created on the first child, so an element with no children yields
				// null rather than an empty list.
				if (sut.m_Choice==null) sut.m_Choice = new System.Collections.Generic.List<ARObjectBase>();
				sut.m_Choice.Add(tSub);
			}//Repeat
			if (sut.m_Choice!=null)
				sut.m_Choice.TrimExcess();
			//Terminate OneOf
			s.BlankAndOrComment();
			}//Check that we have ">"<EndTag> of the opening tag.
			else
				s.BlankAndOrComment();
			// Tp is left at the first text that matched none of the three options.
			return sut;
		}
		#endregion
	} // CLIENT_SERVER_INTERFACEBLUEPRINT_POLICYS
} // namespace ValreRex.ASLL
#pragma warning restore 1591
