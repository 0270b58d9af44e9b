/*
 * Writes and parses a container element whose content is an ordered, mixed list of three policy
 * element kinds, held in Choice. WriteXml writes the open tag, then each item through its own
 * ToXml under the matching element name, then the end tag; ToXml adds a trailing CR LF.
 * FromXml(string) wraps the text in a scanner, and the scanner overload finishes the open tag and
 * then loops, appending each parsed child until no kind matches. m_Choice is the only state shared
 * by writing and parsing.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_CONSTRBLUEPRINT_POLICYS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class DATA_CONSTRBLUEPRINT_POLICYS
	{

		/// <summary>
		/// Children in document order. Parsing creates the list on the first child, so it stays
		/// null when none is read.
		/// </summary>
		protected List<ARObjectBase> m_Choice;
		public System.Collections.Generic.List<ARObjectBase> Choice
		{
			get {return m_Choice;}
			set {m_Choice = value;}
		}

		// Generate XML
		public void ToXml( XmlStreamWriter sbXml, string sTag)
		{
			Operator.ConsoleAssert();
			WriteXml( sbXml, sTag);
			sbXml.Append((char)'\r', (char)'\n');
		}

		internal void WriteXml( XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for '<', the tag name, '>' and CR LF; for example 5 + 17 = 22 chars
			// for "BLUEPRINT-POLICYS".
			sbXml.EnsureCapacity( (uint)(5 + sTag.Length));
			sbXml.Append((char)'<');
			sbXml.Append(sTag);
			sbXml.Append((char)'>', (char)'\r', (char)'\n');

			if (m_Choice != null)
			{
			foreach (ARObjectBase SPECIFIC_OBJECT in m_Choice)
			{
			// An item of any type other than these three, or a null item, fails every test and is
			// silently left out of the output.
			if ( SPECIFIC_OBJECT is BLUEPRINT_POLICY_LIST lBLUEPRINT_POLICY_LIST) 
			{
			lBLUEPRINT_POLICY_LIST.ToXml( sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
			}
			if ( SPECIFIC_OBJECT is BLUEPRINT_POLICY_NOT_MODIFIABLE lBLUEPRINT_POLICY_NOT_MODIFIABLE) 
			{
			lBLUEPRINT_POLICY_NOT_MODIFIABLE.ToXml( sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
			}
			if ( SPECIFIC_OBJECT is BLUEPRINT_POLICY_SINGLE lBLUEPRINT_POLICY_SINGLE) 
			{
			lBLUEPRINT_POLICY_SINGLE.ToXml( sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
			}
			}}

			sbXml.AppendEndTag(sTag);
		}


		// Parse the XML file back into the object hierarchy
		public static DATA_CONSTRBLUEPRINT_POLICYS FromXml(String sXml)
		{
			Operator.ConsoleAssert();

			// The scanner is disposed when parsing returns or throws. The end-tag flag is not used
			// at top level.
			using (XmlScan xs = new XmlScan( sXml, "BLUEPRINT-POLICYS", false))
			{
				Boolean bScanEndTag;
				return FromXml(xs, out bScanEndTag);
			}
		}

		// Parse the XML scan back into the object hierarchy
		internal unsafe static DATA_CONSTRBLUEPRINT_POLICYS FromXml(XmlScan xs, out Boolean bScanEndTag)
		{
			DATA_CONSTRBLUEPRINT_POLICYS sd = new DATA_CONSTRBLUEPRINT_POLICYS();

			bScanEndTag = true;

			// first, scan any attributes
			if (*(xs.pcc + xs.pos) == '>')
			{
				++xs.pos;
			}
			else
			{
				// The returned flag says whether element content follows. When it is false, the
				// child loop is skipped and only StartScan runs.
				bScanEndTag = xs.ScanStartTagAttributes();
			}

			if (bScanEndTag)
			{
			// Each pass tries the three kinds in a fixed order and keeps the first match. Kinds
			// may repeat and mix, and the loop ends at the first element that matches none of
			// them.
			while (true)
			{
				xs.StartScan();
				ARObjectBase specific_object = null;

				// The candidate name stays on the scanner's name stack only while this kind is
				// tried, and is popped whether or not it matched.
				++xs.tosStack;		xs.stackNames[xs.tosStack] = "BLUEPRINT-POLICY-LIST";
				xs.EnsureCapacity( 23);
				// This is a cheap prefilter: it checks '<', one letter and several 64-bit reads
				// against fixed constants. ScanForTag(22) then confirms the tag.
				if (*(xs.pcc+(xs.pos)) == '<' && *(xs.pcc+(xs.pos)+18) == 'L' &&
					*(long*)(xs.pcc+(xs.pos)+1) == 19422138470236226L && *(long*)(xs.pcc+(xs.pos)+5) == 21955361721417808L && *(long*)(xs.pcc+(xs.pos)+9) == 22236866760474708L && *(long*)(xs.pcc+(xs.pos)+13) == 25051560694841420L && *(long*)(xs.pcc+(xs.pos)+17) == 23362736604577837L && *(xs.pcc+(xs.pos)+21) == 'T' &&
					xs.ScanForTag( 22 /* cScanTagLength */))
				{
					// Skips '<' plus the 21-char name, so the child parser starts at the
					// attributes or at '>'.
					xs.pos += 22;
					if (specific_object != null) { throw new XmlScanException( Error.InvalidXMLElement, "BLUEPRINT-POLICY-LIST", xs.varName);}

					Boolean bScan;
					specific_object = BLUEPRINT_POLICY_LIST.FromXml( xs, out bScan);
					// When the child reports that its end tag is still unread, the next 23 chars
					// must be '</' plus the name, or ScanTagError is raised. After that, a '>'
					// that follows directly is consumed; otherwise PositionTag is called.
					if (bScan)
					{
						xs.EnsureCapacity( 24);
						if ( *(UInt32*)(xs.pcc + (xs.pos+0)) != 3080252U ||  *(Int64*)(xs.pcc + (xs.pos+2)) != 19422138470236226L ||  *(Int64*)(xs.pcc + (xs.pos+6)) != 21955361721417808L ||  *(Int64*)(xs.pcc + (xs.pos+10)) != 22236866760474708L ||  *(Int64*)(xs.pcc + (xs.pos+14)) != 25051560694841420L ||  *(Int64*)(xs.pcc + (xs.pos+18)) != 23362736604577837L ||  *(xs.pcc + (xs.pos+22)) != 'T')
						{
							xs.ScanTagError( "BLUEPRINT-POLICY-LIST");
						}
						xs.pos += 23;
						if (*(xs.pcc + xs.pos) == '>')
						{
							++xs.pos;
						}
						else
						{
							xs.PositionTag();
						}

					}
				}
				--xs.tosStack;
				// Later kinds are tried only if no earlier kind matched in this pass.
				if (specific_object == null)
				{
				++xs.tosStack;		xs.stackNames[xs.tosStack] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
				xs.EnsureCapacity( 33);
				if (*(xs.pcc+(xs.pos)) == '<' && *(xs.pcc+(xs.pos)+18) == 'N' &&
					*(long*)(xs.pcc+(xs.pos)+1) == 19422138470236226L && *(long*)(xs.pcc+(xs.pos)+5) == 21955361721417808L && *(long*)(xs.pcc+(xs.pos)+9) == 22236866760474708L && *(long*)(xs.pcc+(xs.pos)+13) == 25051560694841420L && *(long*)(xs.pcc+(xs.pos)+17) == 23644237351223341L && *(long*)(xs.pcc+(xs.pos)+21) == 19140637723787309L && *(long*)(xs.pcc+(xs.pos)+25) == 18296187023392841L && *(uint*)(xs.pcc+(xs.pos)+29) == 4980802U && *(xs.pcc+(xs.pos)+31) == 'E' &&
					xs.ScanForTag( 32 /* cScanTagLength */))
				{
					xs.pos += 32;
					if (specific_object != null) { throw new XmlScanException( Error.InvalidXMLElement, "BLUEPRINT-POLICY-NOT-MODIFIABLE", xs.varName);}

					Boolean bScan;
					specific_object = BLUEPRINT_POLICY_NOT_MODIFIABLE.FromXml( xs, out bScan);
					if (bScan)
					{
						xs.EnsureCapacity( 34);
						if ( *(UInt32*)(xs.pcc + (xs.pos+0)) != 3080252U ||  *(Int64*)(xs.pcc + (xs.pos+2)) != 19422138470236226L ||  *(Int64*)(xs.pcc + (xs.pos+6)) != 21955361721417808L ||  *(Int64*)(xs.pcc + (xs.pos+10)) != 22236866760474708L ||  *(Int64*)(xs.pcc + (xs.pos+14)) != 25051560694841420L ||  *(Int64*)(xs.pcc + (xs.pos+18)) != 23644237351223341L ||  *(Int64*)(xs.pcc + (xs.pos+22)) != 19140637723787309L ||  *(Int64*)(xs.pcc + (xs.pos+26)) != 18296187023392841L ||  *(UInt32*)(xs.pcc + (xs.pos+30)) != 4980802U ||  *(xs.pcc + (xs.pos+32)) != 'E')
						{
							xs.ScanTagError( "BLUEPRINT-POLICY-NOT-MODIFIABLE");
						}
						xs.pos += 33;
						if (*(xs.pcc + xs.pos) == '>')
						{
							++xs.pos;
						}
						else
						{
							xs.PositionTag();
						}

					}
				}
				--xs.tosStack;
				}
				if (specific_object == null)
				{
				++xs.tosStack;		xs.stackNames[xs.tosStack] = "BLUEPRINT-POLICY-SINGLE";
				xs.EnsureCapacity( 25);
				if (*(xs.pcc+(xs.pos)) == '<' && *(xs.pcc+(xs.pos)+18) == 'S' &&
					*(long*)(xs.pcc+(xs.pos)+1) == 19422138470236226L && *(long*)(xs.pcc+(xs.pos)+5) == 21955361721417808L && *(long*)(xs.pcc+(xs.pos)+9) == 22236866760474708L && *(long*)(xs.pcc+(xs.pos)+13) == 25051560694841420L && *(long*)(xs.pcc+(xs.pos)+17) == 21955361721483309L && *(uint*)(xs.pcc+(xs.pos)+21) == 4980807U && *(xs.pcc+(xs.pos)+23) == 'E' &&
					xs.ScanForTag( 24 /* cScanTagLength */))
				{
					xs.pos += 24;
					if (specific_object != null) { throw new XmlScanException( Error.InvalidXMLElement, "BLUEPRINT-POLICY-SINGLE", xs.varName);}

					Boolean bScan;
					specific_object = BLUEPRINT_POLICY_SINGLE.FromXml( xs, out bScan);
					if (bScan)
					{
						xs.EnsureCapacity( 26);
						if ( *(UInt32*)(xs.pcc + (xs.pos+0)) != 3080252U ||  *(Int64*)(xs.pcc + (xs.pos+2)) != 19422138470236226L ||  *(Int64*)(xs.pcc + (xs.pos+6)) != 21955361721417808L ||  *(Int64*)(xs.pcc + (xs.pos+10)) != 22236866760474708L ||  *(Int64*)(xs.pcc + (xs.pos+14)) != 25051560694841420L ||  *(Int64*)(xs.pcc + (xs.pos+18)) != 21955361721483309L ||  *(UInt32*)(xs.pcc + (xs.pos+22)) != 4980807U ||  *(xs.pcc + (xs.pos+24)) != 'E')
						{
							xs.ScanTagError( "BLUEPRINT-POLICY-SINGLE");
						}
						xs.pos += 25;
						if (*(xs.pcc + xs.pos) == '>')
						{
							++xs.pos;
						}
						else
						{
							xs.PositionTag();
						}

					}
				}
				--xs.tosStack;
				}
				if (specific_object == null) { break;}
				if (sd.m_Choice == null) {sd.m_Choice = new List<ARObjectBase>();} 
				sd.m_Choice.Add( specific_object);
			}
			// Drops spare capacity left by the repeated Add calls.
			if (sd.m_Choice != null) { sd.m_Choice.TrimExcess();}

			xs.StartScan();
			}
			else
			{
				xs.StartScan();
			}

			return sd;
		}
	}
}
