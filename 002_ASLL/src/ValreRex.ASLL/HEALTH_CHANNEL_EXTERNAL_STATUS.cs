/*
 * Converts a HEALTH-CHANNEL-EXTERNAL-STATUS element between its object form and XML text. ToXml
 * and _ToXml write a start tag with the optional S, T and UUID attributes, then every non-null
 * child element in a fixed order, then the end tag. FromXml wraps a string in a TXmlScanner, and
 * _FromXml reads the attributes and then the children in that same order, handing each child to
 * its own type's _FromXml and then checking the child's closing tag. The scanner's position s.i
 * and its mark stack are shared by every nested _FromXml call, so each step leaves them where the
 * next step expects them. Both directions call VToolbox.INSTANCE.require() before any other work.
 */
using TXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_HEALTH_CHANNEL_EXTERNAL_STATUS;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	//----------------------------------------

	// Class HEALTH_CHANNEL_EXTERNAL_STATUS

	public partial class HEALTH_CHANNEL_EXTERNAL_STATUS : ARIdentifiable
	{
		/// <summary>
		/// Child elements specific to this type. A null field means the element is absent: _ToXml
		/// skips it, and _FromXml leaves it null when the tag does not appear.
		/// </summary>
		protected HEALTH_CHANNEL_EXTERNAL_STATUSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected RECOVERY_NOTIFICATION m_RECOVERY_NOTIFICATION;
		protected PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REF m_HEALTH_CHANNEL_IREF;
		protected HEALTH_CHANNEL_EXTERNAL_STATUSNOTIFIED_STATUSS m_NOTIFIED_STATUSS;
		protected HEALTH_CHANNEL_EXTERNAL_STATUSPROCESS_REF m_PROCESS_REF;
		/// <summary>
		/// Plain accessors over the fields above. They do no checks or copying, so assigning null
		/// removes that child from the next ToXml output.
		/// </summary>
		public HEALTH_CHANNEL_EXTERNAL_STATUSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}
		public RECOVERY_NOTIFICATION RECOVERY_NOTIFICATION
		{
			get { return m_RECOVERY_NOTIFICATION; }
			set { m_RECOVERY_NOTIFICATION = value; }
		}
		public PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REF HEALTH_CHANNEL_IREF
		{
			get { return m_HEALTH_CHANNEL_IREF; }
			set { m_HEALTH_CHANNEL_IREF = value; }
		}
		public HEALTH_CHANNEL_EXTERNAL_STATUSNOTIFIED_STATUSS NOTIFIED_STATUSS
		{
			get { return m_NOTIFIED_STATUSS; }
			set { m_NOTIFIED_STATUSS = value; }
		}
		public HEALTH_CHANNEL_EXTERNAL_STATUSPROCESS_REF PROCESS_REF
		{
			get { return m_PROCESS_REF; }
			set { m_PROCESS_REF = value; }
		}

		/// <summary>
		/// Writes this element followed by a CR LF pair. Nested elements are written through
		/// _ToXml, so only the outermost call appends the line break.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			_ToXml(sbXml, sTag, sType);
			// Characters 13 and 10 are CR and LF. This ends the output for the whole element with
			// a newline.
			sbXml.Append((char)13, (char)10);
		}
		/// <summary>
		/// Writes the start tag and its attributes, then the children, then the end tag. sType is
		/// the type name the caller expects for sTag. The child order here matches the order
		/// _FromXml reads them.
		/// </summary>
		internal void _ToXml(XmlStreamWriter sbXml,string sTag, string sType)
		{
			// Sizes the start tag before it is written, counting 8 per attribute character to
			// allow for escaping. For example, sTag "HEALTH-CHANNEL-EXTERNAL-STATUS" (30
			// characters) with no attributes gives 5+30+5+5+8+30+12 = 95. Setting S to a
			// 4-character value adds 32.
			long nLenTotal = 5+sTag.Length+5+(m_S==null?0:m_S.Length*8)+5+(m_T==null?0:m_T.Length*8)+8+(m_UUID==null?0:m_UUID.Length*8)+30+12; sbXml.CheckSpace((uint)nLenTotal);
			sbXml.Append((char)60); sbXml.Append(sTag);
			// The xsi:type attribute is added only when the caller's expected type name differs
			// from this class's own name. This lets a reader tell which concrete type was written
			// under a more general tag.
			if (sType != "HEALTH-CHANNEL-EXTERNAL-STATUS")
			{
				sbXml.Append(" xsi:type=\"HEALTH-CHANNEL-EXTERNAL-STATUS\"");
			}
			// Each attribute is written only when it is non-null, as name=" + escaped value + ".
			// Character 34 is the closing double quote.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendXmlEsc(m_S);
				sbXml.Append((char)34);
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendXmlEsc(m_T);
				sbXml.Append((char)34);
			}
			if (m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendXmlEsc(m_UUID);
				sbXml.Append((char)34);
			}sbXml.Append((char)62,(char)13,(char)10);
		            // Children are written in a fixed order: SHORT-NAME, SHORT-NAME-FRAGMENTS,
		            // LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION, ANNOTATIONS,
		            // RECOVERY-NOTIFICATION, HEALTH-CHANNEL-IREF, NOTIFIED-STATUSS, PROCESS-REF.
		            // _FromXml tests for them in this order. SHORT-NAME is skipped here when null,
		            // but _FromXml requires it.
		            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            // List-style children such as this one get only a tag name; their ToXml takes no type
            // argument.
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (m_DESC != null)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (m_INTRODUCTION != null)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            // These four children are the fields declared in this class. The tag names passed here
            // must match what the matching checks in _FromXml accept.
            if (m_RECOVERY_NOTIFICATION != null)
            {
                m_RECOVERY_NOTIFICATION.ToXml(sbXml, "RECOVERY-NOTIFICATION", "RECOVERY-NOTIFICATION");
            }
            if (m_HEALTH_CHANNEL_IREF != null)
            {
                m_HEALTH_CHANNEL_IREF.ToXml(sbXml, "HEALTH-CHANNEL-IREF", "PHM-HEALTH-CHANNEL-IN-EXECUTABLE-INSTANCE-REF");
            }
            if (m_NOTIFIED_STATUSS != null)
            {
                m_NOTIFIED_STATUSS.ToXml(sbXml, "NOTIFIED-STATUSS");
            }
            if (m_PROCESS_REF != null)
            {
                m_PROCESS_REF.ToXml(sbXml, "PROCESS-REF", "HEALTH-CHANNEL-EXTERNAL-STATUSPROCESS-REF");
            }
            // Characters 60, 47 and 62 are '<', '/' and '>', so this writes the end tag for sTag.
            // No line break follows; ToXml adds one only at the outer level.
            sbXml.Append((char)60,(char)47); sbXml.Append(sTag); sbXml.Append((char)62);
		}

		/// <summary> Read from XML </summary>
		/// <param name="sXml">AUTOSAR-XML dokument</param>
		/// <returns>Read class</returns>
		public static HEALTH_CHANNEL_EXTERNAL_STATUS FromXml(string sXml)
		{
			// Creates a scanner over the whole string, giving it the root element name, and
			// disposes it once parsing returns. The end-tag flag from _FromXml is not used here.
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (TXmlScanner s = new TXmlScanner(sXml, "HEALTH-CHANNEL-EXTERNAL-STATUS", false))
			{
                bool bScanEndTag;
				return _FromXml(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// Parses one element with the scanner positioned just after its tag name. It reads
		/// attributes first, then children. bScanEndTag tells the caller whether the element had
		/// content, so the caller must still consume a closing tag; it is false when the tag closed
		/// itself.
		/// </summary>
		internal static unsafe HEALTH_CHANNEL_EXTERNAL_STATUS _FromXml(TXmlScanner s, out bool bScanEndTag)
		{
			HEALTH_CHANNEL_EXTERNAL_STATUS result = new HEALTH_CHANNEL_EXTERNAL_STATUS();
            // Each flag records that an attribute was already read. A second occurrence throws
            // XmlScanException with Error.AttrMulti instead of overwriting the value.
            bool bS = false, bT = false, bUUID = false;
            // Loops once per attribute. Each pass tests the known names in turn and continues
            // after a match, so attributes may appear in any order.
            while(true)
            { 
            // CheckSpace(5) runs before the unaligned reads below, which read up to five
            // characters ahead of s.i. s.sMark records the attribute currently being tested.
            s.ScanMarks(); s.CheckSpace(5);
            s.sMark = "S";
            // Reads two UTF-16 characters at s.i as one 32-bit word and compares them against a
            // constant. A match advances s.i by 2 and hands the quoted value to ScanAttrString.
            if (*(((uint*)(s.pText+s.i))+0)==0x003D0053U) 
            {
                s.i+=2;
                // The duplicate check comes after s.i advances, so the exception is raised with
                // the scanner already past the attribute name.
                if (bS) throw new XmlScanException(Error.AttrMulti, "S", s.CurrentMarks);
                result.m_S = s.ScanAttrString();
                bS = true;
                continue;
            }
            s.sMark = "T";
            if (*(((uint*)(s.pText+s.i))+0)==0x003D0054U) 
            {
                s.i+=2;
                if (bT) throw new XmlScanException(Error.AttrMulti, "T", s.CurrentMarks);
                result.m_T = s.ScanAttrString();
                bT = true;
                continue;
            }
            s.sMark = "UUID";
            // This test reads two words plus the character at offset 4, which must be '='. s.i
            // then advances by 5 to the value.
            if (*(((uint*)(s.pText+s.i))+0)==0x00550055U && *(((uint*)(s.pText+s.i))+1)==0x00440049U && s.pText[s.i+4]=='=') 
            {
                s.i+=5;
                if (bUUID) throw new XmlScanException(Error.AttrMulti, "UUID", s.CurrentMarks);
                result.m_UUID = s.ScanAttrString();
                bUUID = true;
                continue;
            }
            // Stops at '>' or at "/>", the two ways a start tag can end. Any other text is an
            // attribute not listed above.
            if (s.pText[s.i]==(char)62 || (s.pText[s.i]==(char)47) && s.pText[s.i+1]==(char)62) break;
            // Unrecognized attributes are passed to the scanner and not stored on the result.
            s.ScanUnknownAttribute();
            } s.sMark = null;
            // A plain '>' means content follows, so the flag stays true and s.i steps past it.
            // Otherwise ScanNextTag consumes the rest of the tag and decides whether an end tag is
            // still expected.
            bScanEndTag = true;
            if (s.pText[s.i]==(char)62) s.i++; else bScanEndTag = s.ScanNextTag();
		    // Child elements are read only when the element has content. A self-closing element
		    // returns with every child field null.
		    if(bScanEndTag)
		    {
               // Pushes the child name onto the mark stack before testing for it, then checks that
               // 12 characters are available for the comparison words.
               s.ScanMarks(); ++s.iMark;s.asStackMarks[s.iMark]="SHORT-NAME"; s.CheckSpace(12);
            // The prefix is compared in 32-bit words plus one trailing character, and IsTagEnd
            // then confirms the name ends at that offset. This stops a longer tag name that starts
            // with the same characters from matching.
            if (*(((uint*)(s.pText+s.i))+0)==0x0053003CU && *(((uint*)(s.pText+s.i))+1)==0x004F0048U && *(((uint*)(s.pText+s.i))+2)==0x00540052U && *(((uint*)(s.pText+s.i))+3)==0x004E002DU 
            && *(((uint*)(s.pText+s.i))+4)==0x004D0041U && s.pText[s.i+10]=='E' && s.IsTagEnd(11)) 
            {
                s.i+=11;
                // The child's own _FromXml parses its attributes and content. Its bScan result
                // says whether this method must still consume the child's closing tag.
                bool bScan; result.m_SHORT_NAME = IDENTIFIER._FromXml(s, out bScan);           if(bScan) 
                {
              // The closing tag is compared the same way, word by word. Any mismatch is reported
              // through OnComplexEndTag with the child's name.
              s.CheckSpace(13);
            if (*(((uint*)(s.pText+s.i))+0)!=0x002F003CU || *(((uint*)(s.pText+s.i))+1)!=0x00480053U || *(((uint*)(s.pText+s.i))+2)!=0x0052004FU || *(((uint*)(s.pText+s.i))+3)!=0x002D0054U 
                     || *(((uint*)(s.pText+s.i))+4)!=0x0041004EU || *(((uint*)(s.pText+s.i))+5)!=0x0045004DU) s.OnComplexEndTag("SHORT-NAME");
                      // s.i advances past the closing tag's fixed text. Then either a bare '>' is
                      // consumed, or ScanEndTag handles whatever comes before it.
                      s.i+=12;
                      if (s.pText[s.i]==(char)62) s.i++; else s.ScanEndTag();
                }
            }
            else throw new XmlScanException(Error.ReqSubTag, "SHORT-NAME", s.CurrentMarks);
              // SHORT-NAME is the only required child: if its test fails, XmlScanException with
              // Error.ReqSubTag is thrown. Every later child, like this one, is optional and left
              // null when its test fails. Each step pops the previous name and pushes the next, so
              // only one child name sits on the stack at a time.
              --s.iMark; s.ScanMarks(); ++s.iMark;s.asStackMarks[s.iMark]="SHORT-NAME-FRAGMENTS"; s.CheckSpace(22);
            if (*(((uint*)(s.pText+s.i))+0)==0x0053003CU && *(((uint*)(s.pText+s.i))+1)==0x004F0048U && *(((uint*)(s.pText+s.i))+2)==0x00540052U && *(((uint*)(s.pText+s.i))+3)==0x004E002DU 
            && *(((uint*)(s.pText+s.i))+4)==0x004D0041U && *(((uint*)(s.pText+s.i))+5)==0x002D0045U && *(((uint*)(s.pText+s.i))+6)==0x00520046U && *(((uint*)(s.pText+s.i))+7)==0x00470041U 
            && *(((uint*)(s.pText+s.i))+8)==0x0045004DU && *(((uint*)(s.pText+s.i))+9)==0x0054004EU && s.pText[s.i+20]=='S' && s.IsTagEnd(21)) 
            {
                s.i+=21;
                // Every optional child follows the same shape: test the start prefix, call the
                // child type's _FromXml, then verify and consume the closing tag if bScan is true.
                bool bScan; result.m_SHORT_NAME_FRAGMENTS = HEALTH_CHANNEL_EXTERNAL_STATUSSHORT_NAME_FRAGMENTS._FromXml(s, out bScan);           if(bScan) 
                {
              s.CheckSpace(23);
            if (*(((uint*)(s.pText+s.i))+0)!=0x002F003CU || *(((uint*)(s.pText+s.i))+1)!=0x00480053U || *(((uint*)(s.pText+s.i))+2)!=0x0052004FU || *(((uint*)(s.pText+s.i))+3)!=0x002D0054U 
                     || *(((uint*)(s.pText+s.i))+4)!=0x0041004EU || *(((uint*)(s.pText+s.i))+5)!=0x0045004DU || *(((uint*)(s.pText+s.i))+6)!=0x0046002DU || *(((uint*)(s.pText+s.i))+7)!=0x00410052U 
               || *(((uint*)(s.pText+s.i))+8)!=0x004D0047U || *(((uint*)(s.pText+s.i))+9)!=0x004E0045U || *(((uint*)(s.pText+s.i))+10)!=0x00530054U) s.OnComplexEndTag("SHORT-NAME-FRAGMENTS");
                      s.i+=22;
                      if (s.pText[s.i]==(char)62) s.i++; else s.ScanEndTag();
                }
            }
              // Each child is tested once, in the fixed order. A child that appears after a
              // later-ordered child has already been tested is not matched by its check here.
              --s.iMark; s.ScanMarks(); ++s.iMark;s.asStackMarks[s.iMark]="LONG-NAME"; s.CheckSpace(11);
            if (*(((uint*)(s.pText+s.i))+0)==0x004C003CU && *(((uint*)(s.pText+s.i))+1)==0x004E004FU && *(((uint*)(s.pText+s.i))+2)==0x002D0047U && *(((uint*)(s.pText+s.i))+3)==0x0041004EU 
            && *(((uint*)(s.pText+s.i))+4)==0x0045004DU && s.IsTagEnd(10)) 
            {
                s.i+=10;
                bool bScan; result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME._FromXml(s, out bScan);           if(bScan) 
                {
              s.CheckSpace(12);
            if (*(((uint*)(s.pText+s.i))+0)!=0x002F003CU || *(((uint*)(s.pText+s.i))+1)!=0x004F004CU || *(((uint*)(s.pText+s.i))+2)!=0x0047004EU || *(((uint*)(s.pText+s.i))+3)!=0x004E002DU 
                     || *(((uint*)(s.pText+s.i))+4)!=0x004D0041U || s.pText[s.i+10]!='E') s.OnComplexEndTag("LONG-NAME");
                      s.i+=11;
                      if (s.pText[s.i]==(char)62) s.i++; else s.ScanEndTag();
                }
            }
              // Same pattern for the other optional children. The CheckSpace count is one more
              // than the prefix length tested, so the IsTagEnd lookahead stays in range.
              --s.iMark; s.ScanMarks(); ++s.iMark;s.asStackMarks[s.iMark]="DESC"; s.CheckSpace(6);
            if (*(((uint*)(s.pText+s.i))+0)==0x0044003CU && *(((uint*)(s.pText+s.i))+1)==0x00530045U && s.pText[s.i+4]=='C' && s.IsTagEnd(5)) 
            {
                s.i+=5;
                bool bScan; result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH._FromXml(s, out bScan);           if(bScan) 
                {
              s.CheckSpace(7);
            if (*(((uint*)(s.pText+s.i))+0)!=0x002F003CU || *(((uint*)(s.pText+s.i))+1)!=0x00450044U || *(((uint*)(s.pText+s.i))+2)!=0x00430053U) s.OnComplexEndTag("DESC");
                      s.i+=6;
                      if (s.pText[s.i]==(char)62) s.i++; else s.ScanEndTag();
                }
            }
              --s.iMark; s.ScanMarks(); ++s.iMark;s.asStackMarks[s.iMark]="CATEGORY"; s.CheckSpace(10);
            if (*(((uint*)(s.pText+s.i))+0)==0x0043003CU && *(((uint*)(s.pText+s.i))+1)==0x00540041U && *(((uint*)(s.pText+s.i))+2)==0x00470045U && *(((uint*)(s.pText+s.i))+3)==0x0052004FU 
            && s.pText[s.i+8]=='Y' && s.IsTagEnd(9)) 
            {
                s.i+=9;
                bool bScan; result.m_CATEGORY = CATEGORY_STRING._FromXml(s, out bScan);           if(bScan) 
                {
              s.CheckSpace(11);
            if (*(((uint*)(s.pText+s.i))+0)!=0x002F003CU || *(((uint*)(s.pText+s.i))+1)!=0x00410043U || *(((uint*)(s.pText+s.i))+2)!=0x00450054U || *(((uint*)(s.pText+s.i))+3)!=0x004F0047U 
                     || *(((uint*)(s.pText+s.i))+4)!=0x00590052U) s.OnComplexEndTag("CATEGORY");
                      s.i+=10;
                      if (s.pText[s.i]==(char)62) s.i++; else s.ScanEndTag();
                }
            }
              --s.iMark; s.ScanMarks(); ++s.iMark;s.asStackMarks[s.iMark]="ADMIN-DATA"; s.CheckSpace(12);
            if (*(((uint*)(s.pText+s.i))+0)==0x0041003CU && *(((uint*)(s.pText+s.i))+1)==0x004D0044U && *(((uint*)(s.pText+s.i))+2)==0x004E0049U && *(((uint*)(s.pText+s.i))+3)==0x0044002DU 
            && *(((uint*)(s.pText+s.i))+4)==0x00540041U && s.pText[s.i+10]=='A' && s.IsTagEnd(11)) 
            {
                s.i+=11;
                bool bScan; result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA._FromXml(s, out bScan);           if(bScan) 
                {
              s.CheckSpace(13);
            if (*(((uint*)(s.pText+s.i))+0)!=0x002F003CU || *(((uint*)(s.pText+s.i))+1)!=0x00440041U || *(((uint*)(s.pText+s.i))+2)!=0x0049004DU || *(((uint*)(s.pText+s.i))+3)!=0x002D004EU 
                     || *(((uint*)(s.pText+s.i))+4)!=0x00410044U || *(((uint*)(s.pText+s.i))+5)!=0x00410054U) s.OnComplexEndTag("ADMIN-DATA");
                      s.i+=12;
                      if (s.pText[s.i]==(char)62) s.i++; else s.ScanEndTag();
                }
            }
              --s.iMark; s.ScanMarks(); ++s.iMark;s.asStackMarks[s.iMark]="INTRODUCTION"; s.CheckSpace(14);
            if (*(((uint*)(s.pText+s.i))+0)==0x0049003CU && *(((uint*)(s.pText+s.i))+1)==0x0054004EU && *(((uint*)(s.pText+s.i))+2)==0x004F0052U && *(((uint*)(s.pText+s.i))+3)==0x00550044U 
            && *(((uint*)(s.pText+s.i))+4)==0x00540043U && *(((uint*)(s.pText+s.i))+5)==0x004F0049U && s.pText[s.i+12]=='N' && s.IsTagEnd(13)) 
            {
                s.i+=13;
                bool bScan; result.m_INTRODUCTION = DOCUMENTATION_BLOCK._FromXml(s, out bScan);           if(bScan) 
                {
              s.CheckSpace(15);
            if (*(((uint*)(s.pText+s.i))+0)!=0x002F003CU || *(((uint*)(s.pText+s.i))+1)!=0x004E0049U || *(((uint*)(s.pText+s.i))+2)!=0x00520054U || *(((uint*)(s.pText+s.i))+3)!=0x0044004FU 
                     || *(((uint*)(s.pText+s.i))+4)!=0x00430055U || *(((uint*)(s.pText+s.i))+5)!=0x00490054U || *(((uint*)(s.pText+s.i))+6)!=0x004E004FU) s.OnComplexEndTag("INTRODUCTION");
                      s.i+=14;
                      if (s.pText[s.i]==(char)62) s.i++; else s.ScanEndTag();
                }
            }
              --s.iMark; s.ScanMarks(); ++s.iMark;s.asStackMarks[s.iMark]="ANNOTATIONS"; s.CheckSpace(13);
            if (*(((uint*)(s.pText+s.i))+0)==0x0041003CU && *(((uint*)(s.pText+s.i))+1)==0x004E004EU && *(((uint*)(s.pText+s.i))+2)==0x0054004FU && *(((uint*)(s.pText+s.i))+3)==0x00540041U 
            && *(((uint*)(s.pText+s.i))+4)==0x004F0049U && *(((uint*)(s.pText+s.i))+5)==0x0053004EU && s.IsTagEnd(12)) 
            {
                s.i+=12;
                bool bScan; result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS._FromXml(s, out bScan);           if(bScan) 
                {
              s.CheckSpace(14);
            if (*(((uint*)(s.pText+s.i))+0)!=0x002F003CU || *(((uint*)(s.pText+s.i))+1)!=0x004E0041U || *(((uint*)(s.pText+s.i))+2)!=0x004F004EU || *(((uint*)(s.pText+s.i))+3)!=0x00410054U 
                     || *(((uint*)(s.pText+s.i))+4)!=0x00490054U || *(((uint*)(s.pText+s.i))+5)!=0x004E004FU || s.pText[s.i+12]!='S') 
                s.OnComplexEndTag("ANNOTATIONS");
                      s.i+=13;
                      if (s.pText[s.i]==(char)62) s.i++; else s.ScanEndTag();
                }
            }
              // RECOVERY-NOTIFICATION, HEALTH-CHANNEL-IREF, NOTIFIED-STATUSS and PROCESS-REF fill
              // the fields declared in this class. The others fill inherited fields.
              --s.iMark; s.ScanMarks(); ++s.iMark;s.asStackMarks[s.iMark]="RECOVERY-NOTIFICATION"; s.CheckSpace(23);
            if (*(((uint*)(s.pText+s.i))+0)==0x0052003CU && *(((uint*)(s.pText+s.i))+1)==0x00430045U && *(((uint*)(s.pText+s.i))+2)==0x0056004FU && *(((uint*)(s.pText+s.i))+3)==0x00520045U 
            && *(((uint*)(s.pText+s.i))+4)==0x002D0059U && *(((uint*)(s.pText+s.i))+5)==0x004F004EU && *(((uint*)(s.pText+s.i))+6)==0x00490054U && *(((uint*)(s.pText+s.i))+7)==0x00490046U 
            && *(((uint*)(s.pText+s.i))+8)==0x00410043U && *(((uint*)(s.pText+s.i))+9)==0x00490054U && *(((uint*)(s.pText+s.i))+10)==0x004E004FU && s.IsTagEnd(22)) 
            {
                s.i+=22;
                bool bScan; result.m_RECOVERY_NOTIFICATION = ValreRex.ASLL.RECOVERY_NOTIFICATION._FromXml(s, out bScan);           if(bScan) 
                {
              s.CheckSpace(24);
            if (*(((uint*)(s.pText+s.i))+0)!=0x002F003CU || *(((uint*)(s.pText+s.i))+1)!=0x00450052U || *(((uint*)(s.pText+s.i))+2)!=0x004F0043U || *(((uint*)(s.pText+s.i))+3)!=0x00450056U 
                     || *(((uint*)(s.pText+s.i))+4)!=0x00590052U || *(((uint*)(s.pText+s.i))+5)!=0x004E002DU || *(((uint*)(s.pText+s.i))+6)!=0x0054004FU || *(((uint*)(s.pText+s.i))+7)!=0x00460049U 
                     || *(((uint*)(s.pText+s.i))+8)!=0x00430049U || *(((uint*)(s.pText+s.i))+9)!=0x00540041U || *(((uint*)(s.pText+s.i))+10)!=0x004F0049U || s.pText[s.i+22]!='N') 
                s.OnComplexEndTag("RECOVERY-NOTIFICATION");
                      s.i+=23;
                      if (s.pText[s.i]==(char)62) s.i++; else s.ScanEndTag();
                }
            }
              --s.iMark; s.ScanMarks(); ++s.iMark;s.asStackMarks[s.iMark]="HEALTH-CHANNEL-IREF"; s.CheckSpace(21);
            if (*(((uint*)(s.pText+s.i))+0)==0x0048003CU && *(((uint*)(s.pText+s.i))+1)==0x00410045U && *(((uint*)(s.pText+s.i))+2)==0x0054004CU && *(((uint*)(s.pText+s.i))+3)==0x002D0048U 
            && *(((uint*)(s.pText+s.i))+4)==0x00480043U && *(((uint*)(s.pText+s.i))+5)==0x004E0041U && *(((uint*)(s.pText+s.i))+6)==0x0045004EU && *(((uint*)(s.pText+s.i))+7)==0x002D004CU 
            && *(((uint*)(s.pText+s.i))+8)==0x00520049U && *(((uint*)(s.pText+s.i))+9)==0x00460045U && s.IsTagEnd(20)) 
            {
                s.i+=20;
                bool bScan; result.m_HEALTH_CHANNEL_IREF = PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REF._FromXml(s, out bScan);           if(bScan) 
                {
              s.CheckSpace(22);
            if (*(((uint*)(s.pText+s.i))+0)!=0x002F003CU || *(((uint*)(s.pText+s.i))+1)!=0x00450048U || *(((uint*)(s.pText+s.i))+2)!=0x004C0041U || *(((uint*)(s.pText+s.i))+3)!=0x00480054U 
                     || *(((uint*)(s.pText+s.i))+4)!=0x0043002DU || *(((uint*)(s.pText+s.i))+5)!=0x00410048U || *(((uint*)(s.pText+s.i))+6)!=0x004E004EU || *(((uint*)(s.pText+s.i))+7)!=0x004C0045U 
                     || *(((uint*)(s.pText+s.i))+8)!=0x0049002DU || *(((uint*)(s.pText+s.i))+9)!=0x00450052U || s.pText[s.i+20]!='F') 
                s.OnComplexEndTag("HEALTH-CHANNEL-IREF");
                      s.i+=21;
                      if (s.pText[s.i]==(char)62) s.i++; else s.ScanEndTag();
                }
            }
              --s.iMark; s.ScanMarks(); ++s.iMark;s.asStackMarks[s.iMark]="NOTIFIED-STATUSS"; s.CheckSpace(18);
            if (*(((uint*)(s.pText+s.i))+0)==0x004E003CU && *(((uint*)(s.pText+s.i))+1)==0x0054004FU && *(((uint*)(s.pText+s.i))+2)==0x00460049U && *(((uint*)(s.pText+s.i))+3)==0x00450049U 
            && *(((uint*)(s.pText+s.i))+4)==0x002D0044U && *(((uint*)(s.pText+s.i))+5)==0x00540053U && *(((uint*)(s.pText+s.i))+6)==0x00540041U && *(((uint*)(s.pText+s.i))+7)==0x00530055U 
            && s.pText[s.i+16]=='S' && s.IsTagEnd(17)) 
            {
                s.i+=17;
                bool bScan; result.m_NOTIFIED_STATUSS = HEALTH_CHANNEL_EXTERNAL_STATUSNOTIFIED_STATUSS._FromXml(s, out bScan);           if(bScan) 
                {
              s.CheckSpace(19);
            if (*(((uint*)(s.pText+s.i))+0)!=0x002F003CU || *(((uint*)(s.pText+s.i))+1)!=0x004F004EU || *(((uint*)(s.pText+s.i))+2)!=0x00490054U || *(((uint*)(s.pText+s.i))+3)!=0x00490046U 
                     || *(((uint*)(s.pText+s.i))+4)!=0x00440045U || *(((uint*)(s.pText+s.i))+5)!=0x0053002DU || *(((uint*)(s.pText+s.i))+6)!=0x00410054U || *(((uint*)(s.pText+s.i))+7)!=0x00550054U 
               || *(((uint*)(s.pText+s.i))+8)!=0x00530053U) s.OnComplexEndTag("NOTIFIED-STATUSS");
                      s.i+=18;
                      if (s.pText[s.i]==(char)62) s.i++; else s.ScanEndTag();
                }
            }
              // PROCESS-REF is the last child tested. Whatever follows it is left for the caller,
              // positioned after ScanMarks.
              --s.iMark; s.ScanMarks(); ++s.iMark;s.asStackMarks[s.iMark]="PROCESS-REF"; s.CheckSpace(13);
            if (*(((uint*)(s.pText+s.i))+0)==0x0050003CU && *(((uint*)(s.pText+s.i))+1)==0x004F0052U && *(((uint*)(s.pText+s.i))+2)==0x00450043U && *(((uint*)(s.pText+s.i))+3)==0x00530053U 
            && *(((uint*)(s.pText+s.i))+4)==0x0052002DU && *(((uint*)(s.pText+s.i))+5)==0x00460045U && s.IsTagEnd(12)) 
            {
                s.i+=12;
                bool bScan; result.m_PROCESS_REF = HEALTH_CHANNEL_EXTERNAL_STATUSPROCESS_REF._FromXml(s, out bScan);           if(bScan) 
                {
              s.CheckSpace(14);
            if (*(((uint*)(s.pText+s.i))+0)!=0x002F003CU || *(((uint*)(s.pText+s.i))+1)!=0x00520050U || *(((uint*)(s.pText+s.i))+2)!=0x0043004FU || *(((uint*)(s.pText+s.i))+3)!=0x00530045U 
                     || *(((uint*)(s.pText+s.i))+4)!=0x002D0053U || *(((uint*)(s.pText+s.i))+5)!=0x00450052U || s.pText[s.i+12]!='F') s.OnComplexEndTag("PROCESS-REF");
                      s.i+=13;
                      if (s.pText[s.i]==(char)62) s.i++; else s.ScanEndTag();
                }
            }
            // Pops the final child name, so s.iMark is back to its value at entry before returning
            // to the caller.
            --s.iMark; s.ScanMarks();
            }
            else
                s.ScanMarks();
            // Returns the populated object. Fields whose tags were absent stay null, and so do all
            // children when the element closed itself.
            return result;
		}
	}
}
