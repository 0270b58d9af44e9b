/*
 * Serializes one ECUC-INSTANCE-REFERENCE-VALUE element to XML and parses it back. ToXmlData writes
 * a start tag with an optional xsi:type and the S and T attributes, then up to five optional child
 * elements in a fixed order, then the end tag. FromXmlData reads the same shape from a shared
 * XmlStreamScanner, advancing its nPos cursor through a UTF-16 buffer and comparing raw characters
 * against constants. It then hands each child's content to that child type's own FromXmlData.
 * FromXml is the string entry point: it wraps a scanner around the text and disposes it when done.
 */
using ValreRex.Xml.Dialects.File_ECUC_INSTANCE_REFERENCE_VALUE;
using System;
using XmlHelper = ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	/// <summary>
	/// Instance reference value of a configuration parameter.
	/// </summary>
	public partial class ECUC_INSTANCE_REFERENCE_VALUE : ARObjectBase
	{
		#region Fields, properties, methods

		/// <summary>
		/// Each of the five child values below is optional: ToXmlData skips a null field, and
		/// FromXmlData leaves a field null when its element is not found at its expected position.
		/// </summary>
		protected POSITIVE_INTEGER m_INDEX;
		
		protected ECUC_INSTANCE_REFERENCE_VALUEDEFINITION_REF m_DEFINITION_REF;
		
		protected ANNOTATIONS m_ANNOTATIONS;
		
		protected VARIATION_POINT m_VARIATION_POINT;
		
		protected ANY_INSTANCE_REF m_VALUE_IREF;
		public POSITIVE_INTEGER INDEX
		{
			get	{ return m_INDEX; }
			set	{ m_INDEX = value; }
		}
		public ECUC_INSTANCE_REFERENCE_VALUEDEFINITION_REF DEFINITION_REF
		{
			get	{ return m_DEFINITION_REF; }
			set	{ m_DEFINITION_REF = value; }
		}
		public ANNOTATIONS ANNOTATIONS
		{
			get	{ return m_ANNOTATIONS; }
			set	{ m_ANNOTATIONS = value; }
		}
		public VARIATION_POINT VARIATION_POINT
		{
			get	{ return m_VARIATION_POINT; }
			set	{ m_VARIATION_POINT = value; }
		}
		public ANY_INSTANCE_REF VALUE_IREF
		{
			get	{ return m_VALUE_IREF; }
			set	{ m_VALUE_IREF = value; }
		}
		#endregion


		/// <summary>
		/// RuntimeGuard.Check runs before any output; the element is then written by ToXmlData and
		/// followed by CR LF.
		/// </summary>
		public override void ToXml(XmlHelper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			#region Code
			#region Exceptions
			RuntimeGuard.Check(); 
			#endregion
			#region 
			
			ToXmlData(sbXml, sTag, sType); 
			sbXml.Write('\r', '\n'); 
			#endregion
			#endregion

		}

		/// <summary>
		/// Writes start tag, attributes, present children and end tag, in that order. sType is the
		/// type the caller's schema expects, and it decides whether an explicit xsi:type is needed.
		/// </summary>
		internal void ToXmlData(XmlHelper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			#region Code
			#region Estimation
			int iLength;
			
			// Space is reserved up front: fixed parts plus eight units per attribute character.
			// For a 10-character tag and no S or T this is 5+10+5+0+5+0+29+12 = 66.
			iLength = (5+sTag.Length+5+(m_S!=null ? m_S.Length*8 : 0)+5+(m_T!=null ? m_T.Length*8 : 0)
			+29+12);
			
			sbXml.EnsureSpace((uint)iLength); 
			#endregion
			#region Write start tag
			sbXml.Write('<'); 
			sbXml.Write(sTag); 
			
			// xsi:type is written only when the expected type differs from this class's own type
			// name, so a plain ECUC-INSTANCE-REFERENCE-VALUE slot gets no type attribute.
			if((sType!="ECUC-INSTANCE-REFERENCE-VALUE"))
			{
			sbXml.Write(" xsi:type=\"ECUC-INSTANCE-REFERENCE-VALUE\""); 
			}
			// S and T are written as attributes only when set, with their values passed through
			// WriteAttributeValueData rather than written raw.
			if((m_S!=null))
			{
			sbXml.Write(" S=\""); 
			sbXml.WriteAttributeValueData(m_S); 
			sbXml.Write('"'); 
			}
			if((m_T!=null))
			{
			sbXml.Write(" T=\""); 
			sbXml.WriteAttributeValueData(m_T); 
			sbXml.Write('"'); 
			}
			sbXml.Write('>', '\r', '\n'); 
			#endregion
			#region Write element values

			// Children are written in the same order in which FromXmlData tests for them; a
			// different order here would produce XML that FromXmlData does not read back into the
			// fields.
			if(m_INDEX != null)
			{
			
			m_INDEX.ToXml(sbXml, "INDEX", "POSITIVE-INTEGER");
			}
			if(m_DEFINITION_REF != null)
			{
			
			m_DEFINITION_REF.ToXml(sbXml, "DEFINITION-REF", "ECUC-INSTANCE-REFERENCE-VALUEDEFINITION-REF");
			}
			if(m_ANNOTATIONS != null)
			{
			
			m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			if(m_VARIATION_POINT != null)
			{
			
			m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if(m_VALUE_IREF != null)
			{
			
			m_VALUE_IREF.ToXml(sbXml, "VALUE-IREF", "ANY-INSTANCE-REF");
			}
			#endregion
			#region Write end tag
			sbXml.WriteClosingTag(sTag); 
			#endregion
			#endregion
		}

		/// <summary>
		/// Tries to construct an object from its XML string representation.
		/// </summary>
		/// <param name="sXml">The string that contains the XML representation of the object to create.</param>
		/// <returns>The new object. This function must never return 'null'.</returns>
		/// <exception cref="ValreRex.Xml.Helper.XmlScanException">Thrown if a syntax error occured.</exception>

		public static unsafe ECUC_INSTANCE_REFERENCE_VALUE FromXml(string sXml)
		{
			#region Code
			#region Exceptions
			RuntimeGuard.Check(); 
			#endregion
			#region Prepare scanning

			// The scanner is built over the whole string with the expected root name and disposed
			// by the using block even if parsing throws. FromXmlData's end-tag flag is discarded
			// here.
			using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "ECUC-INSTANCE-REFERENCE-VALUE", false))
			{
			#endregion
			#region Read
			return FromXmlData(s,out bool _); }
			#endregion
			#endregion
		}

		/// <summary>
		/// Returns a pointer to the character iOffset places past the cursor; the buffer holds
		/// 2-byte units, so nPos 10 with offset 3 gives byte 26.
		/// </summary>
		private static unsafe ushort* ScanPtr(global::Native.XmlStreamScanner s, uint iOffset)
		{
			return (ushort*)((byte*)s.pBuffer + (s.nPos + iOffset) * 2ul);
		}
		
		/// <summary>
		/// Expects the cursor just after the element name. It reads attributes until '&gt;' or
		/// '/&gt;', then scans children only if the start tag was not closed inline. It returns a
		/// new object and never returns null.
		/// </summary>
		internal static unsafe ECUC_INSTANCE_REFERENCE_VALUE FromXmlData(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			#region Code

			#region Data variables

			//++++++++++
			// Value variables
			//++++++++++
			ECUC_INSTANCE_REFERENCE_VALUE tr = new ECUC_INSTANCE_REFERENCE_VALUE();

			bool bS;
			bool bT;
			#endregion
			#region Process attributes
			// These flags make a second S or T attribute an error instead of a silent overwrite.
			bS = false; 
			bT = false; 
			while(true)
			{
				#region skip white space and CrLf
				s.SkipMiscData(); 
				#endregion
				#region Ensure element space
				s.EnsureSpace(2); 
				#endregion
				#region Scan "S"
				s.CurContextName="S";
				// A 32-bit read compares two characters at once against the constant for this
				// attribute; on a match the cursor skips those two characters before the value is
				// read.
				if(*(uint*)ScanPtr(s,0)==3997779u)
				{
				s.nPos+=2u;
				if(bS)	// Double occurrence of "S"
					throw new XmlHelper.XmlScanException(XmlHelper.Error.DUPLICATE, "S", s.nEndLine); 
				tr.m_S=s.AttributeValueData(); 
				bS=true; 
				continue;
				}
				#endregion
				#region Scan "T"
				s.CurContextName="T";
				if(*(uint*)ScanPtr(s,0)==3997780u)
				{
				s.nPos+=2u;
				if(bT)	// Double occurrence of "T"
					throw new XmlHelper.XmlScanException(XmlHelper.Error.DUPLICATE, "T", s.nEndLine); 
				tr.m_T=s.AttributeValueData(); 
				bT=true; 
				continue;
				}
				#endregion
				#region Done?
				// The loop stops at '>' or '/>' without consuming it, so the start-tag end logic
				// below can tell the two cases apart.
				if((*ScanPtr(s,0)=='>')||((*ScanPtr(s,0)=='/')&&(*ScanPtr(s,1)=='>')))
					break; 
				#endregion
				#region Unexpected data
				// Any attribute other than S or T is passed to ScanAttribute; S and T must be
				// tested first or they would go that way too.
				s.ScanAttribute(); 
				#endregion
			}
			#endregion
			#region Ensure space
			s.CurContextName=null;
			bScanEndTag=true; 
			#endregion
			#region Scan start tag end
			// A bare '>' means content follows, so bScanEndTag stays true; otherwise
			// ScanStartTagEnd's result decides whether content is scanned.
			if(*ScanPtr(s,0)=='>')
			{s.nPos++; }
			else
			{bScanEndTag=s.ScanStartTagEnd(); }
			#endregion
			#region Process content, if any
			if(bScanEndTag)
			{
			#region skip white space and CrLf
			s.SkipMiscData(); 
			#endregion
			#region Ensure element space
			// Each child scan pushes its element name onto ContextNames and pops it afterwards,
			// whether or not the element matched; the increments and decrements must stay paired.
			s.nContextDepth++;
			s.ContextNames[s.nContextDepth]="INDEX";
			s.EnsureSpace(7); 
			#endregion
			#region Scan element "INDEX"
			// A cheap test of '<' and one name character comes first. The OR of differences
			// between 64-bit reads and the name constants is zero only when every character
			// matches. EnsureSpaceNoError is evaluated last.
			if((*ScanPtr(s,0)=='<')&&(*ScanPtr(s,3)=='D')&&(((*(long*)ScanPtr(s,1)-19422065455923273L)|(long)(uint)(*ScanPtr(s,5)-'X'))==0L)&&(s.EnsureSpaceNoError(6u)))
			{
			// Skips '<' plus the five characters of INDEX; attributes and content are left for the
			// child parser.
			s.nPos+=6u; 
			tr.m_INDEX=POSITIVE_INTEGER.FromXmlData(s,out bool bIndexEndTag);
			if(bIndexEndTag)
			{
			#region Ensure element space
			s.EnsureSpace(8); 
			#endregion
			#region End checks
			// The end tag is checked by comparing the first two characters against a fixed
			// constant and the rest against the same name constants used for the start tag. Any
			// mismatch goes to HandleUnexpectedData.
			if(((long)(*(uint*)ScanPtr(s,0)-3080252u)|(*(long*)ScanPtr(s,2)-19422065455923273L)|(long)(uint)(*ScanPtr(s,6)-'X'))!=0L)
				s.HandleUnexpectedData("INDEX"); 
			#endregion
			#region Position adjustments
			// Moves past the two-character prefix and the name, 2+5 = 7; EnsureSpace(8) above
			// leaves one more character for the '>' test.
			s.nPos+=7u; 
			#endregion
			#region Scan end tag close
			// A '>' right after the name is consumed directly; anything else, such as whitespace
			// before '>', is left to CloseEndTag.
			if(*ScanPtr(s,0)=='>')
			{s.nPos+=1; }
			else
			{s.CloseEndTag(); }
			#endregion
			}
			}
			s.nContextDepth--;
			#endregion
			#region skip white space and CrLf
			s.SkipMiscData(); 
			#endregion
			#region Ensure element space
			s.nContextDepth++;
			s.ContextNames[s.nContextDepth]="DEFINITION-REF";
			s.EnsureSpace(16); 
			#endregion
			#region Scan element "DEFINITION-REF"
			// Same matching scheme for the 14-character DEFINITION-REF: 15 characters skipped on
			// the start tag, 16 on the end tag, 17 reserved.
			if((*ScanPtr(s,0)=='<')&&(*ScanPtr(s,3)=='F')&&(((*(long*)ScanPtr(s,1)-20547973952110660L)|(*(long*)ScanPtr(s,5)-20548034081914958L)|(*(long*)ScanPtr(s,9)-23081141368913999L)|(long)(*(uint*)ScanPtr(s,13)-4587589u))==0L)&&(s.EnsureSpaceNoError(15u)))
			{
			s.nPos+=15u; 
			tr.m_DEFINITION_REF=ECUC_INSTANCE_REFERENCE_VALUEDEFINITION_REF.FromXmlData(s,out bool bDefinitionRefEndTag);
			if(bDefinitionRefEndTag)
			{
			#region Ensure element space
			s.EnsureSpace(17); 
			#endregion
			#region End checks
			if(((long)(*(uint*)ScanPtr(s,0)-3080252u)|(*(long*)ScanPtr(s,2)-20547973952110660L)|(*(long*)ScanPtr(s,6)-20548034081914958L)|(*(long*)ScanPtr(s,10)-23081141368913999L)|(long)(*(uint*)ScanPtr(s,14)-4587589u))!=0L)
				s.HandleUnexpectedData("DEFINITION-REF"); 
			#endregion
			#region Position adjustments
			s.nPos+=16u; 
			#endregion
			#region Scan end tag close
			if(*ScanPtr(s,0)=='>')
			{s.nPos+=1; }
			else
			{s.CloseEndTag(); }
			#endregion
			}
			}
			s.nContextDepth--;
			#endregion
			#region skip white space and CrLf
			s.SkipMiscData(); 
			#endregion
			#region Ensure element space
			s.nContextDepth++;
			s.ContextNames[s.nContextDepth]="ANNOTATIONS";
			s.EnsureSpace(13); 
			#endregion
			#region Scan element "ANNOTATIONS"
			if((*ScanPtr(s,0)=='<')&&(*ScanPtr(s,3)=='N')&&(((*(long*)ScanPtr(s,1)-22236858172702785L)|(*(long*)ScanPtr(s,5)-20548034081390676L)|(long)(*(uint*)ScanPtr(s,9)-5111887u)|(long)(uint)(*ScanPtr(s,11)-'S'))==0L)&&(s.EnsureSpaceNoError(12u)))
			{
			s.nPos+=12u; 
			tr.m_ANNOTATIONS=ANNOTATIONS.FromXmlData(s,out bool bAnnotationsEndTag);
			if(bAnnotationsEndTag)
			{
			#region Ensure element space
			s.EnsureSpace(14); 
			#endregion
			#region End checks
			if(((long)(*(uint*)ScanPtr(s,0)-3080252u)|(*(long*)ScanPtr(s,2)-22236858172702785L)|(*(long*)ScanPtr(s,6)-20548034081390676L)|(long)(*(uint*)ScanPtr(s,10)-5111887u)|(long)(uint)(*ScanPtr(s,12)-'S'))!=0L)
				s.HandleUnexpectedData("ANNOTATIONS"); 
			#endregion
			#region Position adjustments
			s.nPos+=13u; 
			#endregion
			#region Scan end tag close
			if(*ScanPtr(s,0)=='>')
			{s.nPos+=1; }
			else
			{s.CloseEndTag(); }
			#endregion
			}
			}
			s.nContextDepth--;
			#endregion
			#region skip white space and CrLf
			s.SkipMiscData(); 
			#endregion
			#region Ensure element space
			s.nContextDepth++;
			s.ContextNames[s.nContextDepth]="VARIATION-POINT";
			s.EnsureSpace(17); 
			#endregion
			#region Scan element "VARIATION-POINT"
			if((*ScanPtr(s,0)=='<')&&(*ScanPtr(s,3)=='R')&&(((*(long*)ScanPtr(s,1)-20548025491456086L)|(*(long*)ScanPtr(s,5)-22236836698259521L)|(*(long*)ScanPtr(s,9)-22236866760474702L)|(long)(*(uint*)ScanPtr(s,13)-5111881u)|(long)(uint)(*ScanPtr(s,15)-'T'))==0L)&&(s.EnsureSpaceNoError(16u)))
			{
			s.nPos+=16u; 
			tr.m_VARIATION_POINT=VARIATION_POINT.FromXmlData(s,out bool bVariationPointEndTag);
			if(bVariationPointEndTag)
			{
			#region Ensure element space
			s.EnsureSpace(18); 
			#endregion
			#region End checks
			if(((long)(*(uint*)ScanPtr(s,0)-3080252u)|(*(long*)ScanPtr(s,2)-20548025491456086L)|(*(long*)ScanPtr(s,6)-22236836698259521L)|(*(long*)ScanPtr(s,10)-22236866760474702L)|(long)(*(uint*)ScanPtr(s,14)-5111881u)|(long)(uint)(*ScanPtr(s,16)-'T'))!=0L)
				s.HandleUnexpectedData("VARIATION-POINT"); 
			#endregion
			#region Position adjustments
			s.nPos+=17u; 
			#endregion
			#region Scan end tag close
			if(*ScanPtr(s,0)=='>')
			{s.nPos+=1; }
			else
			{s.CloseEndTag(); }
			#endregion
			}
			}
			s.nContextDepth--;
			#endregion
			#region skip white space and CrLf
			s.SkipMiscData(); 
			#endregion
			#region Ensure element space
			s.nContextDepth++;
			s.ContextNames[s.nContextDepth]="VALUE-IREF";
			s.EnsureSpace(12); 
			#endregion
			#region Scan element "VALUE-IREF"
			if((*ScanPtr(s,0)=='<')&&(*ScanPtr(s,3)=='L')&&(((*(long*)ScanPtr(s,1)-23925699442180182L)|(*(long*)ScanPtr(s,5)-23081261625835589L)|(long)(*(uint*)ScanPtr(s,9)-4587589u))==0L)&&(s.EnsureSpaceNoError(11u)))
			{
			s.nPos+=11u; 
			tr.m_VALUE_IREF=ANY_INSTANCE_REF.FromXmlData(s,out bool bValueIrefEndTag);
			if(bValueIrefEndTag)
			{
			#region Ensure element space
			s.EnsureSpace(13); 
			#endregion
			#region End checks
			if(((long)(*(uint*)ScanPtr(s,0)-3080252u)|(*(long*)ScanPtr(s,2)-23925699442180182L)|(*(long*)ScanPtr(s,6)-23081261625835589L)|(long)(*(uint*)ScanPtr(s,10)-4587589u))!=0L)
				s.HandleUnexpectedData("VALUE-IREF"); 
			#endregion
			#region Position adjustments
			s.nPos+=12u; 
			#endregion
			#region Scan end tag close
			if(*ScanPtr(s,0)=='>')
			{s.nPos+=1; }
			else
			{s.CloseEndTag(); }
			#endregion
			}
			}
			s.nContextDepth--;
			#endregion
			#region skip white space and CrLf
			s.SkipMiscData(); 
			#endregion
			}
			else
			{
			s.SkipMiscData(); 
			}
			#endregion
			// Returns with the cursor after any whitespace following the last child; the parent's
			// own end tag is not consumed here.
			return tr;
			#endregion
		}
		
		#region .ctor

		public ECUC_INSTANCE_REFERENCE_VALUE()
		{
		

		}
		#endregion
	}
}
