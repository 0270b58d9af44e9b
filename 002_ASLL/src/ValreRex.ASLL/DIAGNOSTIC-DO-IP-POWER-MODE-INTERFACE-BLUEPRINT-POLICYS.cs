/*
 * Converts a container of blueprint-policy elements between XML text and an ordered list of
 * objects, each of which is one of three policy types. ToXml and ToXml_Core write the opening tag,
 * each list entry under its own element name, and the closing tag. FromXml wraps FromXml_Core in a
 * scanner that it disposes afterwards. FromXml_Core reads from a shared scanner position counted
 * in two-byte character units. It tries the three element names in a fixed order, appends each
 * parsed child, and stops when no name matches, so children keep their document order.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACE_BLUEPRINT_POLICYS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
  
	public partial class DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACEBLUEPRINT_POLICYS  
	{
		//	BLUEPRINT_POLICY_LIST: BLUEPRINT-POLICY-LIST object
		//	BLUEPRINT_POLICY_NOT_MODIFIABLE: BLUEPRINT-POLICY-NOT-MODIFIABLE object
		//	BLUEPRINT_POLICY_SINGLE: BLUEPRINT-POLICY-SINGLE object
		protected List<ARObjectBase> m_Choice;
		//	Choice: BLUEPRINT-POLICY-LIST,BLUEPRINT-POLICY-NOT-MODIFIABLE,BLUEPRINT-POLICY-SINGLE
		public List<ARObjectBase> Choice 
		{
			// Returns the stored list reference itself, so a caller that edits it changes what
			// ToXml writes. It is null until a child is parsed or a list is assigned.
			get { return m_Choice; }
			set { m_Choice = value; }
		}
		/// <summary>
		/// Writes the whole element and then CR/LF, because ToXml_Core ends with the closing tag
		/// and no line end.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml,string sTag)
		{
			ToXml_Core(sbXml,sTag);
			//	append CR/LF at the end of string
			sbXml.Append( '\r', '\n' );
		}
		/// <summary>
		/// Writes '&lt;tag&gt;' followed by CR/LF, then the children, then '&lt;/tag&gt;' with no
		/// line end.
		/// </summary>
		internal void ToXml_Core(XmlStreamWriter sbXml,string sTag)
		{
			//	make strTag header
			int nStrTagLength = 5/* '</', '>', CR, LF*/ + sTag.Length;
			// Reserves 5 plus the tag length before the header. For "BLUEPRINT-POLICYS" (17
			// characters) that is 22, while the header itself takes 21 characters: '<', the tag,
			// '>' and CR/LF.
			sbXml.CheckBufferAvailable( (uint)nStrTagLength);
			sbXml.Append( '<' );
			sbXml.Append( sTag );
			sbXml.Append( (char)'>', '\r', '\n');

			// A null list produces an empty element made of just the header and the trailer.
			if(m_Choice!=null)
			{
				// Each entry is tested against all three types. An entry that is null, or of none
				// of the three types, writes nothing; every other entry is written under its own
				// element name, in list order.
				foreach(ARObjectBase v in m_Choice)
				{
					{
						BLUEPRINT_POLICY_LIST v2=v as BLUEPRINT_POLICY_LIST;
						if(v2!=null)
						{
							v2.ToXml( sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
						}
					}
					{
						BLUEPRINT_POLICY_NOT_MODIFIABLE v2=v as BLUEPRINT_POLICY_NOT_MODIFIABLE;
						if(v2!=null)
						{
							v2.ToXml( sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
						}
					}
					{
						BLUEPRINT_POLICY_SINGLE v2=v as BLUEPRINT_POLICY_SINGLE;
						if(v2!=null)
						{
							v2.ToXml( sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
						}
					}
				}
			}
			//	make strTag trailer
			sbXml.Append( "</", sTag, ">");
		}
		/// <summary>
		/// Parses a string whose root element is BLUEPRINT-POLICYS. The end-tag flag returned by
		/// FromXml_Core is discarded, and the using block disposes the scanner on return or on an
		/// exception.
		/// </summary>
		public static DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACEBLUEPRINT_POLICYS FromXml( String sXml )
		{
			using(XmlScanner scanner = new XmlScanner(sXml,"BLUEPRINT-POLICYS",false) )
			{
				bool bScanEndTag;
				return FromXml_Core( scanner, out bScanEndTag );
			}
		}
		/// <summary>
		/// Expects the scanner to stand just past the opening tag name. bScanEndTag becomes true
		/// when the tag closes with a plain '&gt;' or when SkipAttributeAndTagOpen returns true,
		/// and children are read only in that case. A caller uses this flag to decide whether to
		/// consume the matching end tag, as this method does for its own children.
		/// </summary>
		internal unsafe static DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACEBLUEPRINT_POLICYS FromXml_Core( XmlScanner s, out bool bScanEndTag )
		{
			DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACEBLUEPRINT_POLICYS objData= new DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACEBLUEPRINT_POLICYS();
			bScanEndTag = true;
			if(*((ushort *) (s.m_pByteStart+s.m_nPosition*2))=='>' ){
				s.m_nPosition ++;
			}else{
				bScanEndTag	= s.SkipAttributeAndTagOpen();
			}
			if(bScanEndTag){

				//	Children Choice
				for(;;)
				{
					//	skip CR / LF / TAB /SP
					s.SkipWhiteSpace();
					// objChoice stays null unless a name below matches, and each later candidate
					// is tried only while it is still null. The first match in the order LIST,
					// NOT-MODIFIABLE, SINGLE therefore wins.
					ARObjectBase objChoice=null;

					//	Choice
					s.PushNestContext(1,"BLUEPRINT-POLICY-LIST");
					//	Check BLUEPRINT-POLICY-LIST
					s.CheckBufferAvailable(23);	//	BLUEPRINT-POLICY-LIST:23
					// A quick pre-filter checks '<' at offset 0 and 'L' at offset 18. The
					// remaining characters are compared by subtracting constants from 8-byte and
					// 2-byte reads and OR-ing the differences, which gives zero only when every
					// read matches. The reads cover offsets 0 to 21, which are the 22 characters
					// skipped below.
					if (*((ushort *) (s.m_pByteStart+s.m_nPosition*2))=='<' && *((ushort *) (s.m_pByteStart+(s.m_nPosition+18)*2))=='L' && ((*((long *) (s.m_pByteStart+(s.m_nPosition+1)*2))-19422138470236226L) | (*((long *) (s.m_pByteStart+(s.m_nPosition+5)*2))-21955361721417808L) | (*((long *) (s.m_pByteStart+(s.m_nPosition+9)*2))-22236866760474708L) | (*((long *) (s.m_pByteStart+(s.m_nPosition+13)*2))-25051560694841420L) | (*((long *) (s.m_pByteStart+(s.m_nPosition+17)*2))-23362736604577837L) | (long)(uint)(*((ushort *) (s.m_pByteStart+(s.m_nPosition+21)*2))-'T')) ==0L && s.CheckRepeat(22)) {
						///	skip primary instance
						s.m_nPosition += 22;
						//	Create a new child element
						if(objChoice != null) throw new XmlScanException( Error.ErrChoiceElementConflict, "BLUEPRINT-POLICY-LIST", s.m_nFailedPos );
						// The child parser continues from the shared scanner position. Through
						// bDummy it reports whether its content was read, in which case its end
						// tag must be consumed here.
						ARObjectBase objTemp = BLUEPRINT_POLICY_LIST.FromXml_Core(s, out bool bDummy );
						//	Create a new child element
						objChoice =objTemp;
						if (bDummy)
						{
							s.CheckBufferAvailable(24);	//	BLUEPRINT-POLICY-LIST:24
							// Applies the same OR-of-differences test to 23 characters from the
							// current position, starting with a 4-byte read of the first two. A
							// mismatch goes to ParseError; otherwise those 23 characters are
							// skipped.
							if (((long)(*((uint *) (s.m_pByteStart+s.m_nPosition*2))-3080252u) | (*((long *) (s.m_pByteStart+(s.m_nPosition+2)*2))-19422138470236226L) | (*((long *) (s.m_pByteStart+(s.m_nPosition+6)*2))-21955361721417808L) | (*((long *) (s.m_pByteStart+(s.m_nPosition+10)*2))-22236866760474708L) | (*((long *) (s.m_pByteStart+(s.m_nPosition+14)*2))-25051560694841420L) | (*((long *) (s.m_pByteStart+(s.m_nPosition+18)*2))-23362736604577837L) | (long)(uint)(*((ushort *) (s.m_pByteStart+(s.m_nPosition+22)*2))-'T')) !=0L)
							{
								s.ParseError("BLUEPRINT-POLICY-LIST");
							}
							s.m_nPosition += 23;
							//	skip terminate char of attribute
							if(*((ushort *) (s.m_pByteStart+s.m_nPosition*2))=='>' ){
								s.m_nPosition ++;
							}else{
								s.SkipTerminateCharOfAttribute();
							}
						}
					}
					// Each PushNestContext is matched by this PopNestContext whether or not the
					// name matched.
					s.PopNestContext();
					if (objChoice==null)
						{
						s.PushNestContext(1,"BLUEPRINT-POLICY-NOT-MODIFIABLE");
						//	Check BLUEPRINT-POLICY-NOT-MODIFIABLE
						s.CheckBufferAvailable(33);	//	BLUEPRINT-POLICY-NOT-MODIFIABLE:33
						// Pre-filters on 'N' at offset 18, then compares offsets 0 to 31, the 32
						// characters skipped below.
						if (*((ushort *) (s.m_pByteStart+s.m_nPosition*2))=='<' && *((ushort *) (s.m_pByteStart+(s.m_nPosition+18)*2))=='N' && ((*((long *) (s.m_pByteStart+(s.m_nPosition+1)*2))-19422138470236226L) | (*((long *) (s.m_pByteStart+(s.m_nPosition+5)*2))-21955361721417808L) | (*((long *) (s.m_pByteStart+(s.m_nPosition+9)*2))-22236866760474708L) | (*((long *) (s.m_pByteStart+(s.m_nPosition+13)*2))-25051560694841420L) | (*((long *) (s.m_pByteStart+(s.m_nPosition+17)*2))-23644237351223341L) | (*((long *) (s.m_pByteStart+(s.m_nPosition+21)*2))-19140637723787309L) | (*((long *) (s.m_pByteStart+(s.m_nPosition+25)*2))-18296187023392841L) | (long)(*((uint *) (s.m_pByteStart+(s.m_nPosition+29)*2))-4980802u) | (long)(uint)(*((ushort *) (s.m_pByteStart+(s.m_nPosition+31)*2))-'E')) ==0L && s.CheckRepeat(32)) {
							///	skip primary instance
							s.m_nPosition += 32;
							//	Create a new child element
							if(objChoice != null) throw new XmlScanException( Error.ErrChoiceElementConflict, "BLUEPRINT-POLICY-NOT-MODIFIABLE", s.m_nFailedPos );
							ARObjectBase objTemp = BLUEPRINT_POLICY_NOT_MODIFIABLE.FromXml_Core(s, out bool bDummy );
							//	Create a new child element
							objChoice =objTemp;
							if (bDummy)
							{
								s.CheckBufferAvailable(34);	//	BLUEPRINT-POLICY-NOT-MODIFIABLE:34
								// The end tag is compared over 33 characters, which are then
								// skipped.
								if (((long)(*((uint *) (s.m_pByteStart+s.m_nPosition*2))-3080252u) | (*((long *) (s.m_pByteStart+(s.m_nPosition+2)*2))-19422138470236226L) | (*((long *) (s.m_pByteStart+(s.m_nPosition+6)*2))-21955361721417808L) | (*((long *) (s.m_pByteStart+(s.m_nPosition+10)*2))-22236866760474708L) | (*((long *) (s.m_pByteStart+(s.m_nPosition+14)*2))-25051560694841420L) | (*((long *) (s.m_pByteStart+(s.m_nPosition+18)*2))-23644237351223341L) | (*((long *) (s.m_pByteStart+(s.m_nPosition+22)*2))-19140637723787309L) | (*((long *) (s.m_pByteStart+(s.m_nPosition+26)*2))-18296187023392841L) | (long)(*((uint *) (s.m_pByteStart+(s.m_nPosition+30)*2))-4980802u) | (long)(uint)(*((ushort *) (s.m_pByteStart+(s.m_nPosition+32)*2))-'E')) !=0L)
								{
									s.ParseError("BLUEPRINT-POLICY-NOT-MODIFIABLE");
								}
								s.m_nPosition += 33;
								//	skip terminate char of attribute
								if(*((ushort *) (s.m_pByteStart+s.m_nPosition*2))=='>' ){
									s.m_nPosition ++;
								}else{
									s.SkipTerminateCharOfAttribute();
								}
							}
						}
						s.PopNestContext();
						}
					if (objChoice==null)
						{
						s.PushNestContext(1,"BLUEPRINT-POLICY-SINGLE");
						//	Check BLUEPRINT-POLICY-SINGLE
						s.CheckBufferAvailable(25);	//	BLUEPRINT-POLICY-SINGLE:25
						// Pre-filters on 'S' at offset 18, then compares offsets 0 to 23, the 24
						// characters skipped below.
						if (*((ushort *) (s.m_pByteStart+s.m_nPosition*2))=='<' && *((ushort *) (s.m_pByteStart+(s.m_nPosition+18)*2))=='S' && ((*((long *) (s.m_pByteStart+(s.m_nPosition+1)*2))-19422138470236226L) | (*((long *) (s.m_pByteStart+(s.m_nPosition+5)*2))-21955361721417808L) | (*((long *) (s.m_pByteStart+(s.m_nPosition+9)*2))-22236866760474708L) | (*((long *) (s.m_pByteStart+(s.m_nPosition+13)*2))-25051560694841420L) | (*((long *) (s.m_pByteStart+(s.m_nPosition+17)*2))-21955361721483309L) | (long)(*((uint *) (s.m_pByteStart+(s.m_nPosition+21)*2))-4980807u) | (long)(uint)(*((ushort *) (s.m_pByteStart+(s.m_nPosition+23)*2))-'E')) ==0L && s.CheckRepeat(24)) {
							///	skip primary instance
							s.m_nPosition += 24;
							//	Create a new child element
							if(objChoice != null) throw new XmlScanException( Error.ErrChoiceElementConflict, "BLUEPRINT-POLICY-SINGLE", s.m_nFailedPos );
							ARObjectBase objTemp = BLUEPRINT_POLICY_SINGLE.FromXml_Core(s, out bool bDummy );
							//	Create a new child element
							objChoice =objTemp;
							if (bDummy)
							{
								s.CheckBufferAvailable(26);	//	BLUEPRINT-POLICY-SINGLE:26
								if (((long)(*((uint *) (s.m_pByteStart+s.m_nPosition*2))-3080252u) | (*((long *) (s.m_pByteStart+(s.m_nPosition+2)*2))-19422138470236226L) | (*((long *) (s.m_pByteStart+(s.m_nPosition+6)*2))-21955361721417808L) | (*((long *) (s.m_pByteStart+(s.m_nPosition+10)*2))-22236866760474708L) | (*((long *) (s.m_pByteStart+(s.m_nPosition+14)*2))-25051560694841420L) | (*((long *) (s.m_pByteStart+(s.m_nPosition+18)*2))-21955361721483309L) | (long)(*((uint *) (s.m_pByteStart+(s.m_nPosition+22)*2))-4980807u) | (long)(uint)(*((ushort *) (s.m_pByteStart+(s.m_nPosition+24)*2))-'E')) !=0L)
								{
									s.ParseError("BLUEPRINT-POLICY-SINGLE");
								}
								s.m_nPosition += 25;
								//	skip terminate char of attribute
								if(*((ushort *) (s.m_pByteStart+s.m_nPosition*2))=='>' ){
									s.m_nPosition ++;
								}else{
									s.SkipTerminateCharOfAttribute();
								}
							}
						}
						s.PopNestContext();
						}
					// No candidate matched, so the child list has ended and the scanner is left at
					// the unmatched text.
					if(objChoice == null ) break;
					// The list is created only for the first child, so an element with no children
					// leaves m_Choice null rather than empty.
					if(objData.m_Choice==null) objData.m_Choice= new List<ARObjectBase>();
					objData.m_Choice.Add(objChoice);
				}
				//	trim list
				if(objData.m_Choice!=null) objData.m_Choice.TrimExcess();
				// Both branches skip trailing whitespace, so the caller finds the next tag or text
				// at the scanner position.
				s.SkipWhiteSpace();
			}else{
				s.SkipWhiteSpace();
			}
			return objData;
		}
	}
}
