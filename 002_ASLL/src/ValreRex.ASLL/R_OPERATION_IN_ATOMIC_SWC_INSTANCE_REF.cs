/*
 * Converts an R-OPERATION-IN-ATOMIC-SWC-INSTANCE-REF element to and from XML text. The element
 * carries the optional S and T attributes and the optional children CONTEXT-R-PORT-REF and
 * TARGET-REQUIRED-OPERATION-REF, each handed to its own class. FromXml opens a scanner on the
 * string, and _FromXml1 fills a new object while moving the shared oScan position forward. ToXml
 * wraps _ToXml1, which writes the start tag and attributes, then each non-null child, then the
 * end. Both directions handle the children only in the order CONTEXT-R-PORT-REF, then
 * TARGET-REQUIRED-OPERATION-REF.
 */
using XmlScanner2 = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_R_OPERATION_IN_ATOMIC_SWC_INSTANCE_REF;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class R_OPERATION_IN_ATOMIC_SWC_INSTANCE_REF : ARObjectBase
    {
        /// <summary>
        /// Null means the CONTEXT-R-PORT-REF child was absent when parsed, and it is skipped when
        /// writing.
        /// </summary>
        protected R_OPERATION_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_R_PORT_REF m_CONTEXT_R_PORT_REF;
        /// <summary>
        /// Null means the TARGET-REQUIRED-OPERATION-REF child was absent when parsed, and it is
        /// skipped when writing.
        /// </summary>
        protected R_OPERATION_IN_ATOMIC_SWC_INSTANCE_REFTARGET_REQUIRED_OPERATION_REF m_TARGET_REQUIRED_OPERATION_REF;

        public R_OPERATION_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_R_PORT_REF CONTEXT_R_PORT_REF { get => m_CONTEXT_R_PORT_REF; set => m_CONTEXT_R_PORT_REF = value; }
        public R_OPERATION_IN_ATOMIC_SWC_INSTANCE_REFTARGET_REQUIRED_OPERATION_REF TARGET_REQUIRED_OPERATION_REF { get => m_TARGET_REQUIRED_OPERATION_REF; set => m_TARGET_REQUIRED_OPERATION_REF = value; }

        /// <summary>
        /// Public entry point that writes the whole element and ends it with a CR LF pair; _ToXml1
        /// writes the same element without that trailing line break.
        /// </summary>
        public override void ToXml (XmlStreamWriter sbXml, string sTag, string sType)
        {
          Reactor.React();
          _ToXml1(sbXml, sTag, sType);
          sbXml.Append('\r', '\n');
        } //end-method

        internal void _ToXml1 (XmlStreamWriter sbXml, string sTag, string sType)
        {
          int iLength;
          // Sizes the buffer reservation from the tag and attribute lengths, counting 8 per
          // attribute character. For example, a 3-character tag with a 4-character S and a null T
          // gives 5+3+5+32+5+0+38+12 = 100.
          iLength = 5 + sTag.Length
                    + 5 + ((m_S != null) ? m_S.Length*8 : 0)
                    + 5 + ((m_T != null) ? m_T.Length*8 : 0)
                    + 38
                    + 12;

          sbXml.ReserveCapacity((uint)iLength);
          sbXml.Append('<');
          sbXml.Append(sTag);
          // The xsi:type attribute is written only when the caller's expected type differs from
          // this class's type name.
          if (sType != "R-OPERATION-IN-ATOMIC-SWC-INSTANCE-REF")
          {
            sbXml.Append(" xsi:type=\"R-OPERATION-IN-ATOMIC-SWC-INSTANCE-REF\"");
          }
          // A null attribute is left out entirely, while an empty string is written as S="".
          if (m_S != null)
          {
            sbXml.Append(" S=\"");
            sbXml.AppendEscaped(m_S);
            sbXml.Append('"');
          }
          if (m_T != null)
          {
            sbXml.Append(" T=\"");
            sbXml.AppendEscaped(m_T);
            sbXml.Append('"');
          }
          // The start tag is always written in open form with a line break, even when both
          // children are null.
          sbXml.Append('>', '\r', '\n');

          // Each child writes its own tag and appends its own CR LF through its ToXml.
          if (m_CONTEXT_R_PORT_REF != null)
          {
            m_CONTEXT_R_PORT_REF.ToXml(sbXml, "CONTEXT-R-PORT-REF", "R-OPERATION-IN-ATOMIC-SWC-INSTANCE-REFCONTEXT-R-PORT-REF");
          }

          if (m_TARGET_REQUIRED_OPERATION_REF != null)
          {
            m_TARGET_REQUIRED_OPERATION_REF.ToXml(sbXml, "TARGET-REQUIRED-OPERATION-REF", "R-OPERATION-IN-ATOMIC-SWC-INSTANCE-REFTARGET-REQUIRED-OPERATION-REF");
          }

          // Called after the children, with the same tag name that opened the element.
          sbXml.SequenceDescriptor2(sTag);
        } //end-method

        /// <summary>
        /// Parses one standalone element from a string, using this type's tag name as the scanner's
        /// root name.
        /// </summary>
        public static R_OPERATION_IN_ATOMIC_SWC_INSTANCE_REF FromXml(string sXml)
        {
          Reactor.React();

          using (XmlScanner2 oScan = new XmlScanner2(sXml, "R-OPERATION-IN-ATOMIC-SWC-INSTANCE-REF", false))
          {
            // The end-tag flag is not needed here because no enclosing parser matches a closing
            // tag.
            return _FromXml1(oScan, out bool bTmp);
          }
        } //end-method

        /// <summary>
        /// Reads the attributes and content of an element whose tag name the caller has already
        /// consumed. bScanEndTag tells the caller whether it must still match a closing tag, as
        /// this method does itself for each child at the point where it reads that child's bTmp.
        /// </summary>
        internal static unsafe R_OPERATION_IN_ATOMIC_SWC_INSTANCE_REF _FromXml1(XmlScanner2 oScan, out bool bScanEndTag)
        {
          R_OPERATION_IN_ATOMIC_SWC_INSTANCE_REF obj = new R_OPERATION_IN_ATOMIC_SWC_INSTANCE_REF();

          bool bScant_S = false;
          bool bScant_T = false;

          // Attributes may come in any order. Each pass either reads one known attribute or leaves
          // the loop at '>' or "/>".
          while (true)
          {
            oScan.SkipWhiteSpace();
            oScan.ReadAheadCheck1(2);
            // The scanner's current attribute tag is set before each test, so any error raised
            // during the test or the read names the attribute being probed.
            oScan.m_sScanAttTag = "S";
            // A pair of UTF-16 chars is compared as one 32-bit read, so at least 2 characters must
            // be ready, as the ReadAheadCheck1(2) call asks.
            char* pAtt = oScan.m_pScanData + oScan.m_uPos;

            if (*(uint*)pAtt == 0x003D0053u)
            { //"S="
              // The position moves past the name and '=', leaving the scanner on the quoted value
              // for _ReadAttValue.
              oScan.m_uPos += 2;
              // A second S attribute on the same element raises DuplicatedAttribute.
              if (bScant_S) throw new XmlScanException(Error.DuplicatedAttribute, "S", oScan.m_sXmlDataToScan);
              obj.m_S = oScan._ReadAttValue();
              bScant_S = true;
            } //End-if found attribute token "S"

            else
            {
              oScan.m_sScanAttTag = "T";

              if (*(uint*)pAtt == 0x003D0054u)
              { //"T="
                oScan.m_uPos += 2;
                if (bScant_T) throw new XmlScanException(Error.DuplicatedAttribute, "T", oScan.m_sXmlDataToScan);
                obj.m_T = oScan._ReadAttValue();
                bScant_T = true;
              } //End-if found attribute token "T"

              else
              {
                // Any other text here goes to Expect_Attribute.
                if (pAtt[0] == '>' || (pAtt[0] == '/' && pAtt[1] == '>')) break;
                oScan.Expect_Attribute();
              } //End-else found attribute token "T"
            } //End-else found attribute token "S"
          } //End-While-Loop test for one or more known attributes

          // Cleared so that later errors are not tied to an attribute.
          oScan.m_sScanAttTag = null;

          // Close Out Found Attributes
          bScanEndTag = true;
          // With '>' the element has content and a closing tag. Otherwise the flag comes from
          // SkipFwdToMediaType.
          if (oScan.m_pScanData[oScan.m_uPos] == '>')
          {
            oScan.m_uPos++;
          }
          else
          {
            bScanEndTag = oScan.SkipFwdToMediaType();
          }
          // Children are read only when the element has content. An element ended as "/>" returns
          // with both children null.
          if (bScanEndTag)
          { // Found open sequence token (New Element Pair)

            // Register complex element for displaying high context if parse errors
            oScan.SkipWhiteSpace();
            // The depth slot records which child is being parsed, for error context, and is
            // released after the attempt whether or not the child was present.
            oScan.m_nElementDepth++;
            oScan.m_ParseSequences[oScan.m_nElementDepth] = "CONTEXT-R-PORT-REF";
            // 20 covers the 19 characters of '<' plus the name, along with the character after
            // them that PosFollowedBy(19) checks.
            oScan.ReadAheadCheck1(20);
            char* p = oScan.m_pScanData + oScan.m_uPos;

            // When the next tag is not CONTEXT-R-PORT-REF, nothing is consumed and the field stays
            // null, so this child is optional.
            if (   p[0] == '<'
                && *(ulong*)(p + 1) == 0x0054004E004F0043UL  //"CONT"
                && *(ulong*)(p + 5) == 0x002D005400580045UL  //"EXT-"
                && *(ulong*)(p + 9) == 0x004F0050002D0052UL  //"R-PO"
                && *(ulong*)(p + 13) == 0x0052002D00540052UL //"RT-R"
                && *(uint*)(p + 17) == 0x00460045u           //"EF"
                && oScan.PosFollowedBy(19))
            { // new element found "<CONTEXT-R-PORT-REF>"
              // Moves past '<' and the 18-character name, so the child's parser starts at its
              // attributes.
              oScan.m_uPos += 19;
              bool bTmp;
              obj.m_CONTEXT_R_PORT_REF = R_OPERATION_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_R_PORT_REF._FromXml1(oScan, out bTmp);

              // The closing tag is matched only when the child reported content, since a
              // self-closed child has none.
              if (bTmp == true)
              {
                oScan.ReadAheadCheck1(21);
                p = oScan.m_pScanData + oScan.m_uPos;
                if (   *(uint*)p != 0x002F003Cu                    //"</"
                    || *(ulong*)(p + 2) != 0x0054004E004F0043UL  //"CONT"
                    || *(ulong*)(p + 6) != 0x002D005400580045UL  //"EXT-"
                    || *(ulong*)(p + 10) != 0x004F0050002D0052UL //"R-PO"
                    || *(ulong*)(p + 14) != 0x0052002D00540052UL //"RT-R"
                    || *(uint*)(p + 18) != 0x00460045u           //"EF"
                  )
                { // Expecting "</CONTEXT-R-PORT-REF>"
                  oScan.Expect_EndTag_ForComplex("CONTEXT-R-PORT-REF");
                }
                // "</" plus the 18-character name is 20 characters, and ReadAheadCheck1(21) leaves
                // room for the '>' read next.
                oScan.m_uPos += 20;

                // Item has closing tag read next char
                if (oScan.m_pScanData[oScan.m_uPos] == '>')
                {
                  oScan.m_uPos++;
                }
                else
                {
                  oScan.Expect_CloseBracket();
                }
              }
            }

            // Unregister complex element for displaying high context if parse errors
            oScan.m_nElementDepth--;


            // Register complex element for displaying high context if parse errors
            oScan.SkipWhiteSpace();
            // A TARGET-REQUIRED-OPERATION-REF placed before CONTEXT-R-PORT-REF is still read here,
            // but a CONTEXT-R-PORT-REF after it is left unconsumed by this method.
            oScan.m_nElementDepth++;
            oScan.m_ParseSequences[oScan.m_nElementDepth] = "TARGET-REQUIRED-OPERATION-REF";
            // '<' plus the 29-character name is 30 characters, and one more covers the
            // PosFollowedBy(30) check.
            oScan.ReadAheadCheck1(31);
            p = oScan.m_pScanData + oScan.m_uPos;

            if (   p[0] == '<'
                && *(ulong*)(p + 1) == 0x0047005200410054UL  //"TARG"
                && *(ulong*)(p + 5) == 0x0052002D00540045UL  //"ET-R"
                && *(ulong*)(p + 9) == 0x0049005500510045UL  //"EQUI"
                && *(ulong*)(p + 13) == 0x002D004400450052UL //"RED-"
                && *(ulong*)(p + 17) == 0x005200450050004FUL //"OPER"
                && *(ulong*)(p + 21) == 0x004F004900540041UL //"ATIO"
                && *(ulong*)(p + 25) == 0x00450052002D004EUL //"N-RE"
                && p[29] == 'F'
                && oScan.PosFollowedBy(30))
            { // new element found "<TARGET-REQUIRED-OPERATION-REF>"
              // Skips '<' and the name so the child starts at its attributes.
              oScan.m_uPos += 30;
              bool bTmp;
              obj.m_TARGET_REQUIRED_OPERATION_REF = R_OPERATION_IN_ATOMIC_SWC_INSTANCE_REFTARGET_REQUIRED_OPERATION_REF._FromXml1(oScan, out bTmp);

              if (bTmp == true)
              {
                // "</" plus the 29-character name is 31 characters, plus 1 for the closing '>'.
                oScan.ReadAheadCheck1(32);
                p = oScan.m_pScanData + oScan.m_uPos;
                if (   *(uint*)p != 0x002F003Cu                    //"</"
                    || *(ulong*)(p + 2) != 0x0047005200410054UL  //"TARG"
                    || *(ulong*)(p + 6) != 0x0052002D00540045UL  //"ET-R"
                    || *(ulong*)(p + 10) != 0x0049005500510045UL //"EQUI"
                    || *(ulong*)(p + 14) != 0x002D004400450052UL //"RED-"
                    || *(ulong*)(p + 18) != 0x005200450050004FUL //"OPER"
                    || *(ulong*)(p + 22) != 0x004F004900540041UL //"ATIO"
                    || *(ulong*)(p + 26) != 0x00450052002D004EUL //"N-RE"
                    || p[30] != 'F'
                  )
                { // Expecting "</TARGET-REQUIRED-OPERATION-REF>"
                  oScan.Expect_EndTag_ForComplex("TARGET-REQUIRED-OPERATION-REF");
                }
                oScan.m_uPos += 31;

                // Item has closing tag read next char
                if (oScan.m_pScanData[oScan.m_uPos] == '>')
                {
                  oScan.m_uPos++;
                }
                else
                {
                  oScan.Expect_CloseBracket();
                }
              }
            }

            // Unregister complex element for displaying high context if parse errors
            oScan.m_nElementDepth--;

            // Leaves the position at the parent's closing tag, which the caller matches.
            oScan.SkipWhiteSpace();
          } // End-if element has content

          else
          {
            oScan.SkipWhiteSpace();
          }
          // The returned object can hold only attributes, with both children null.
          return obj;
        } //end-method
    }
}
