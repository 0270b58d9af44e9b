/*
 * Reads and writes a container element with optional S and T attributes and two optional child
 * elements, SUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF and VARIATION-POINT, in that order. _ToXml
 * writes the start tag, hands each non-null child to its own ToXml under a fixed element name and
 * then closes the tag. _FromXml reads the attributes and then, for each child, records the child's
 * name in the scanner's tag path, calls that child's _FromXml and checks the matching close tag.
 * The whole parse depends on shared scanner state (_m_index, _m_nScanLevel and _m_sScanTagPath),
 * which each step advances in sequence.
 */
using XmlScanStruct = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF_CONDITIONAL_U;
using System;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// U-Class for SUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF-CONDITIONAL
	/// </summary>
	public partial class SUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF_CONDITIONAL : ARObjectBase
	{
		/// <summary>
		/// SUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF-CONDITIONAL elements
		/// </summary>
		protected SUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF_CONDITIONALSUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF m_SUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF;
		/// <summary>
		/// SUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF-CONDITIONAL elements
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT;

		/// <summary>
		/// SUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF-CONDITIONAL elements
		/// </summary>
		public SUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF_CONDITIONALSUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF SUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF
		{
			get { return m_SUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF; }
			set { m_SUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF = value; }
		}
		/// <summary>
		/// SUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF-CONDITIONAL elements
		/// </summary>
		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}

		/// <summary>
		/// Create XML from U-Class
		/// </summary>
		/// <param name="sbXml">Reference to xml file/param>
		/// <param name="sTag">Tag</param>
		/// <param name="sType">Type</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			_ToXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		/// <summary>
		/// Create XML from U-Class
		/// </summary>
		/// <param name="sbXml">Reference to xml file/param>
		/// <param name="sTag">Tag</param>
		/// <param name="sType">Type</param>
		internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The estimate covers only this element's own tag and attributes; each child reserves
			// space for itself inside its own _ToXml.
			int l=5 + sTag.Length;
			l+=5+(m_S!=null ? m_S.Length*8 : 0) ;			// S
			l+=5+(m_T!=null ? m_T.Length*8 : 0) ;			// T
			l+=50; // PROPERTIES for construction
			l+=12;
			sbXml.PrefetchPage((uint)l);
			sbXml.Append('<');
			sbXml.Append(sTag);
			if(sType != "SUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF-CONDITIONAL")
				sbXml.Append(" xsi:type=\"SUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF-CONDITIONAL\"");
			if(m_S!=null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('\"');
			}
			if(m_T!=null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('\"');
			}
			// The start tag is followed by a line break because child elements start on new lines;
			// each child's ToXml ends with its own line break.
			sbXml.Append('>', '\r', '\n');
			if(m_SUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF!=null){
				// Passing the child's own type name as sType means the child writes no xsi:type
				// attribute.
				m_SUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF.ToXml(sbXml, "SUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF", "SUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF-CONDITIONALSUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF");
			}
			if(m_VARIATION_POINT!=null){
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			sbXml.CloseTag(sTag);
		}

		/// <summary>
		/// Create U-Class from XML
		/// </summary>
		/// <param name="sXml">XML-Document String</param>
		/// <returns>Class</returns>
		public static SUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF_CONDITIONAL FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using(XmlScanStruct scan=new XmlScanStruct(sXml, "SUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF-CONDITIONAL", false))
			{
				bool bScanEndTag;
				return _FromXml(scan, out bScanEndTag);
			}
		}
		internal unsafe static SUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF_CONDITIONAL _FromXml(XmlScanStruct s, out bool bScanEndTag)
		{
			SUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF_CONDITIONAL o = new SUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF_CONDITIONAL();
			// Only S and T are tracked, and neither is required, so no check follows the loop.
			bool bS=false;
			bool bT=false;
			{
			do
			{
				s._ScanBlanks();
				// Two buffered characters are enough here because the longest name test reads only
				// the two characters of "S=" or "T=".
				s.WaitingForChars(2);
				s._Tag	// S
				=	"S";
				if( *(uint*)(&s._m_pcXml[s._m_index])==3997779)
				{
					s._m_index+=2;
					if(bS)
						throw new XmlScanException(Error.XmlEntityAlreadyScanned, "S", s.m_sDocument);
					o.m_S = s._ScanText();
					bS=true;					// S
				}
				else				// T
				{
				s._Tag
				=	"T";
				if( *(uint*)(&s._m_pcXml[s._m_index])==3997780)
				{
					s._m_index+=2;
					if(bT)
						throw new XmlScanException(Error.XmlEntityAlreadyScanned, "T", s.m_sDocument);
					o.m_T = s._ScanText();
					bT=true;					// T
				}
				else if( *(UInt16*)(&s._m_pcXml[s._m_index])==62 || *(uint*)(&s._m_pcXml[s._m_index])==4063279)		/// ">"
					break;
				else
					s._ScanSkipUnknownAttribute();
				}
			}
			while(true);
			}
			s._Tag
			=	null;
			// The flag follows the same rule as in the child class: false means there is no
			// content or closing tag to scan.
			bScanEndTag=true;
			// scan start-of-element: SUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF
			if( *(UInt16*)(&s._m_pcXml[s._m_index])==62)		/// ">"
				s._m_index++;
			else if(!s._ScanEndOfElement())
				bScanEndTag=false;
			if(bScanEndTag)
			{
				s._ScanBlanks();
				// The level is raised and the slot filled before the child test, so the scanner's
				// tag path names the child that is expected at this depth.
				s._m_nScanLevel++;
				s._m_sScanTagPath[s._m_nScanLevel]="SUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF";
				// SUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF is 38 characters long. The test checks
				// '<' and the full name and requires 39 characters in bounds, so on a match the
				// index moves 1 + 38 = 39, to just after the name.
				s.WaitingForChars(40);
				if( *(UInt16*)(&s._m_pcXml[s._m_index])==60				// S
				 && *(UInt16*)(&s._m_pcXml[s._m_index+1])==83
				 && (*(ulong*)(&s._m_pcXml[s._m_index+1])^0x0045005000550053)==0				// SUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF 
				 && (*(ulong*)(&s._m_pcXml[s._m_index+5])^0x0053004900560052)==0
				 && (*(ulong*)(&s._m_pcXml[s._m_index+9])^0x0045002D00440045)==0
				 && (*(ulong*)(&s._m_pcXml[s._m_index+13])^0x005400490054004E)==0
				 && (*(ulong*)(&s._m_pcXml[s._m_index+17])^0x00480043002D0059)==0
				 && (*(ulong*)(&s._m_pcXml[s._m_index+21])^0x0050004B00430045)==0
				 && (*(ulong*)(&s._m_pcXml[s._m_index+25])^0x0054004E0049004F)==0
				 && (*(ulong*)(&s._m_pcXml[s._m_index+29])^0x00450045004E002D)==0
				 && (*(ulong*)(&s._m_pcXml[s._m_index+33])^0x0052002D00530044)==0
				 && (*(uint*)(&s._m_pcXml[s._m_index+37])^0x00460045)==0
				 && s.CheckInBound(39))
				{
					s._m_index+=39;
					bool bChildEndTag;
					// The child parser starts reading attributes right where this index stops, and
					// it reports whether a closing tag follows.
					o.m_SUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF=SUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF_CONDITIONALSUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF._FromXml(s, out bChildEndTag);
					// The close tag is checked only when the child reports one. The check expects
					// "</" plus the name, and any mismatch goes to _UnexpectedEndOfElement.
					if(bChildEndTag)
					{
					s.WaitingForChars(41);
					if( (*(uint*)(&s._m_pcXml[s._m_index])^0x002F003C)!=0
						 || (*(ulong*)(&s._m_pcXml[s._m_index+2])^0x0045005000550053)!=0				// SUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF 
						 || (*(ulong*)(&s._m_pcXml[s._m_index+6])^0x0053004900560052)!=0
						 || (*(ulong*)(&s._m_pcXml[s._m_index+10])^0x0045002D00440045)!=0
						 || (*(ulong*)(&s._m_pcXml[s._m_index+14])^0x005400490054004E)!=0
						 || (*(ulong*)(&s._m_pcXml[s._m_index+18])^0x00480043002D0059)!=0
						 || (*(ulong*)(&s._m_pcXml[s._m_index+22])^0x0050004B00430045)!=0
						 || (*(ulong*)(&s._m_pcXml[s._m_index+26])^0x0054004E0049004F)!=0
						 || (*(ulong*)(&s._m_pcXml[s._m_index+30])^0x00450045004E002D)!=0
						 || (*(ulong*)(&s._m_pcXml[s._m_index+34])^0x0052002D00530044)!=0
						 || (*(uint*)(&s._m_pcXml[s._m_index+38])^0x00460045)!=0)
							s._UnexpectedEndOfElement("SUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF");	// SUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF
					// The advance is 2 for "</" plus 38 for the name; after that the tag ends
					// either at '>' or through _ScanEndOfEndTag.
					s._m_index+=40;
					if( *(UInt16*)(&s._m_pcXml[s._m_index])==62)		/// ">"
						s._m_index++;
					else
						s._ScanEndOfEndTag();
				}
				}		// SUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF
				// The level is dropped to the parent's depth while blanks between children are
				// skipped, and then raised again for the next child slot.
				s._m_nScanLevel-=1;
				s._ScanBlanks();
				s._m_nScanLevel+=1;
				s._m_sScanTagPath[s._m_nScanLevel]="VARIATION-POINT";
				// VARIATION-POINT has 15 characters, so a match moves the index past '<' and the
				// name by 16. If it is absent nothing is consumed and the field stays null.
				s.WaitingForChars(17);
				if( *(UInt16*)(&s._m_pcXml[s._m_index])==60				// V
				 && *(UInt16*)(&s._m_pcXml[s._m_index+1])==86
				 && (*(ulong*)(&s._m_pcXml[s._m_index+1])^0x0049005200410056)==0				// VARIATION-POINT
				 && (*(ulong*)(&s._m_pcXml[s._m_index+5])^0x004F004900540041)==0
				 && (*(ulong*)(&s._m_pcXml[s._m_index+9])^0x004F0050002D004E)==0
				 && (*(uint*)(&s._m_pcXml[s._m_index+13])^0x004E0049)==0
				 && (*(UInt16*)(&s._m_pcXml[s._m_index+15])^0x0054)==0
				 && s.CheckInBound(16))
				{
					s._m_index+=16;
					bool bChildEndTag;
					// Children are tried only in this order, once each; a child that appears in
					// another position is not picked up by these tests.
					o.m_VARIATION_POINT=ValreRex.ASLL.VARIATION_POINT._FromXml(s, out bChildEndTag);
					if(bChildEndTag)
					{
					s.WaitingForChars(18);
					if( (*(uint*)(&s._m_pcXml[s._m_index])^0x002F003C)!=0
						 || (*(ulong*)(&s._m_pcXml[s._m_index+2])^0x0049005200410056)!=0				// VARIATION-POINT
						 || (*(ulong*)(&s._m_pcXml[s._m_index+6])^0x004F004900540041)!=0
						 || (*(ulong*)(&s._m_pcXml[s._m_index+10])^0x004F0050002D004E)!=0
						 || (*(uint*)(&s._m_pcXml[s._m_index+14])^0x004E0049)!=0
						 || (*(UInt16*)(&s._m_pcXml[s._m_index+16])^0x0054)!=0)
							s._UnexpectedEndOfElement("VARIATION-POINT");	// VARIATION-POINT
					s._m_index+=17;
					if( *(UInt16*)(&s._m_pcXml[s._m_index])==62)		/// ">"
						s._m_index++;
					else
						s._ScanEndOfEndTag();
				}
				}		// VARIATION-POINT
				// The level is restored to this element's depth. Its own closing tag is left for
				// the caller, just as this method checks its children's closing tags.
				s._m_nScanLevel-=1;
				s._ScanBlanks();
			} // bScanEndTag
			else
			{
				// When there is no content, no child is scanned and both child fields stay null.
				s._ScanBlanks();
			}
			return o;
		}
	} // Class
} // Namespace
