/*
 * Converts a LIN-SLAVE-CONFIG-IDENT element to and from XML text. Writing goes through ToXml,
 * which calls WriteXml and then appends a line break; WriteXml emits the optional S and T
 * attributes, then the SHORT-NAME and SHORT-NAME-FRAGMENTS children. Reading starts either from a
 * string, which builds its own scanner, or from a scanner that a parent parser has already placed
 * just past the element name. The scanner's position, buffer and path stack are shared with each
 * child FromXml, so every child must leave pos after its own closing tag before the next check
 * runs.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LIN_SLAVE_CONFIG_IDENT;
using System;
using System.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class LIN_SLAVE_CONFIG_IDENT:ValreRex.ASLL.ARReferrable
    {
        /// <summary>
        /// Stays null when the input has no SHORT-NAME-FRAGMENTS child, and WriteXml then leaves
        /// that child out.
        /// </summary>
        protected LIN_SLAVE_CONFIG_IDENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        public LIN_SLAVE_CONFIG_IDENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        /// <summary>
		/// Write to Xml
		/// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // WriteXml ends at the closing tag with no line break, so this call adds the CRLF.
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
			// Capacity estimate: a fixed overhead plus 8 per attribute character. For a
			// 10-character sTag, an S of 4 characters and a null T: 5+10+5+32+5+0+22+12 = 91.
			int nLen = 5 + sTag.Length + 5 + ((null != m_S) ? m_S.Length * 8 : 0) + 5 + ((null != m_T) ? m_T.Length * 8 : 0) + 22 + 12;
            sbXml.ReserveCapacity((uint)nLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type differs from this element's
            // own type name.
            if (sType != "LIN-SLAVE-CONFIG-IDENT")
            {
                sbXml.Append(" xsi:type=\"LIN-SLAVE-CONFIG-IDENT\"");
            }
            if (null != m_S)
            {
                sbXml.Append(" S=\"");
                // Attribute values go through AppendEscaped, while tag names are appended as they
                // are.
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (null != m_T)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }

            sbXml.Append('>', '\r', '\n');

            // Children are written in the same order that FromXml checks them: SHORT-NAME first,
            // then SHORT-NAME-FRAGMENTS.
            if (null != m_SHORT_NAME)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                    m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }

		    sbXml.Append("</", sTag, '>');

		}
		
        /// <summary>
		/// Read From Xml
		/// </summary>
        static public LIN_SLAVE_CONFIG_IDENT FromXml(string sXml)
        {
            bool bScanEndTag;
            
			// The scanner is disposed when parsing ends. The end-tag flag is dropped here because
			// no enclosing parser needs it.
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "LIN-SLAVE-CONFIG-IDENT", false))
            {
                return FromXml(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// Expects pos just after the element name in the start tag. bScanEndTag returns true when
        /// content followed, and the caller must then read the matching closing tag. It returns
        /// false for a self-closed element.
        /// </summary>
        static internal unsafe LIN_SLAVE_CONFIG_IDENT FromXml(XmlStreamReader s, out bool bScanEndTag)
        {
            LIN_SLAVE_CONFIG_IDENT o = new LIN_SLAVE_CONFIG_IDENT();

			// These flags make a second S or T attribute throw DuplicateAttribute instead of
			// overwriting the first value.
			bool bSCheck = false;
			bool bTCheck = false;
			/* Read Attributes */
			for (;;)
			{
				s.ScanWhitespaces();
						
				// pos counts 16-bit characters, so the byte offset is pos*2. ReserveRead(2) makes
				// two characters available for the 32-bit read below.
				s.ReserveRead(2);
				s.nameToken = "S";
				// The 32-bit read covers two characters at once, the attribute name and the
				// character after it, which is why pos moves by 2 before S2String reads the value.
				if (*(UInt32*)(s.pArr + s.pos * 2) == 3997779u/*S*/)
				{
					
					s.pos += 2;
					if (bSCheck)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "S", s.sXml);
					}
					o.m_S = s.S2String();
					bSCheck = true;
				}
				else
				{
					s.nameToken = "T";
					if (*(UInt32*)(s.pArr + s.pos * 2) == 3997780u/*T*/)
					{
					
						s.pos += 2;
						if (bTCheck)
						{
							throw new XmlScanException(Error.DuplicateAttribute, "T", s.sXml);
						}
						o.m_T = s.S2String();
						bTCheck = true;
					}
					else
					{
						/* No more Attributes */
						if ((*(UInt16*)(s.pArr + s.pos * 2) == 62/*>*/)
						 || ((*(UInt16*)(s.pArr + s.pos * 2) == 47/*/*/)&& (*(UInt16*)(s.pArr + (s.pos + 1) * 2) == 62/*>*/)))
						{
							break;
						}
						// The loop ends only at '>' or '/>'. Any attribute other than S or T goes
						// to AbortUnknownAttribute.
						s.AbortUnknownAttribute();
					}

				}

			}
            s.nameToken = null;

            // A '>' means content follows, so pos steps over it and the flag is true. Otherwise
            // the loop stopped at '/>', and ScanEndTag sets the flag for the empty element.
            if (*(UInt16*)(s.pArr + s.pos * 2) == 62/*>*/)
            {
                /* End of start tag */
                s.pos += 1;
                bScanEndTag = true;
            }
            else
            {
                /* Empty element */
                bScanEndTag = s.ScanEndTag();
            }

            if (bScanEndTag)
            {
                s.ScanWhitespaces();

      
                // The child name is pushed on the path stack while it is parsed and popped
                // afterwards. Each push must be matched by a pop, or later path entries land at
                // the wrong depth.
                s.nPathLen++;
                s.m_arrPath[s.nPathLen] = "SHORT-NAME";
                /* Read Element SHORT-NAME */
                s.ReserveRead(12);
                // The code tests '<' and the first name character directly, then compares the rest
                // through overlapping packed reads XORed with constants. The ORed result is zero
                // only when every character matches, and only then does ReserveReadMoreXml run.
                if ((*(UInt16*)(s.pArr + s.pos * 2) == 60/*<*/
                    && *(UInt16*)(s.pArr + (s.pos + 1) * 2) == 83/*S*/
                    && (*(Int64 *)(s.pArr + (s.pos + 1) * 2) ^ 23081287397408851/*HORT-NAME>*/
                    | *(Int64 *)(s.pArr + (s.pos + 5) * 2) ^ 18296208496590932/*ORT-NAME>*/
                    | (Int64)(*(UInt32*)(s.pArr + (s.pos + 9) * 2) ^ 4522061/*ME>*/)) == 0)
                    && s.ReserveReadMoreXml(11))
                {
                    /* Match */
                    s.pos += 11; // Tag length minus 1

                    bool bCheck;
                    // pos now sits just after the 11-character "<SHORT-NAME", which is where
                    // IDENTIFIER.FromXml starts reading attributes.
                    o.m_SHORT_NAME = ValreRex.ASLL.IDENTIFIER.FromXml(s, out bCheck);

                    // A closing "</SHORT-NAME" of 12 characters exists only when the child had
                    // content. After it, either '>' follows at once or
                    // SkipUntilZeroWhitespaceScanEndTag deals with the text before it.
                    if (bCheck)
                    {
                        /* Read End Tag </xxx> */
                        s.ReserveRead(13);
                        if ((*(UInt32*)(s.pArr + s.pos * 2) ^ 3080252u/*</SH?*/
                            | *(Int64 *)(s.pArr + (s.pos + 2) * 2) ^ 23081287397408851/*HORT-NAME>*/
                            | *(Int64 *)(s.pArr + (s.pos + 6) * 2) ^ 18296208496590932/*ORT-NAME>*/
                            | (Int64)(*(UInt32*)(s.pArr + (s.pos + 10) * 2) ^ 4522061u/*ME>*/)) != 0)
                        {
                            s.AbortEndTagMismatch("SHORT-NAME");
                        }
                        s.pos += 12;
                        if (*(UInt16*)(s.pArr + s.pos * 2) == 62/*>*/)
                        {
                            s.pos++;
                        }
                        else
                        {
                            s.SkipUntilZeroWhitespaceScanEndTag();
                        }
                    }



                }
                else
                {
                    // SHORT-NAME is mandatory: any other next element stops parsing with
                    // MandatoryElementMissing.
                    throw new XmlScanException(Error.MandatoryElementMissing, "SHORT-NAME", s.sXml);
                }

                s.nPathLen--;

                s.ScanWhitespaces();

/* Read Element SHORT-NAME-FRAGMENTS */
                s.nPathLen++;
                s.m_arrPath[s.nPathLen] = "SHORT-NAME-FRAGMENTS";

                s.ReserveRead(22);
                // Same packed comparison, here for the 21-character "<SHORT-NAME-FRAGMENTS". This
                // child is optional, so on no match nothing is consumed and the field stays null.
                if ((*(UInt16*)(s.pArr + s.pos * 2) == 60/*<*/
                    && *(UInt16*)(s.pArr + (s.pos + 1) * 2) == 83/*S*/
                    && (*(Int64 *)(s.pArr + (s.pos + 1) * 2) ^ 23081287397408851/*HORT-NAME>*/
                    | *(Int64 *)(s.pArr + (s.pos + 5) * 2) ^ 18296208496590932/*ORT-NAME>*/
                    | *(Int64 *)(s.pArr + (s.pos + 9) * 2) ^ 19703441647796301/*NAME-FRAGMENT>*/
                    | *(Int64 *)(s.pArr + (s.pos + 13) * 2) ^ 21673878153658450/*E-FRAGMENT>*/
                    | *(Int64 *)(s.pArr + (s.pos + 17) * 2) ^ 23362783849349189/*ENT-FRAGMENT>*/) == 0)
                    && s.ReserveReadMoreXml(21))
                {
                    /* Match */
                    s.pos += 21; // Tag length minus 1

                    bool bRootEndTagScanned;
                    o.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.LIN_SLAVE_CONFIG_IDENTSHORT_NAME_FRAGMENTS.FromXml(s, out bRootEndTagScanned);

                    // The closing tag is 22 characters long, hence pos += 22 after it is verified.
                    if (bRootEndTagScanned)
                    {
                        /* Read End Tag </xxx> */
                        s.ReserveRead(23);
                        if ((*(UInt32*)(s.pArr + s.pos * 2) ^ 3080252u/*</SH?*/
                            | *(Int64 *)(s.pArr + (s.pos + 2) * 2) ^ 23081287397408851/*HORT-NAME>*/
                            | *(Int64 *)(s.pArr + (s.pos + 6) * 2) ^ 18296208496590932/*ORT-NAME>*/
                            | *(Int64 *)(s.pArr + (s.pos + 10) * 2) ^ 19703441647796301/*NAME-FRAGMENT>*/
                            | *(Int64 *)(s.pArr + (s.pos + 14) * 2) ^ 21673878153658450/*E-FRAGMENT>*/
                            | *(Int64 *)(s.pArr + (s.pos + 18) * 2) ^ 23362783849349189/*ENT-FRAGMENT>*/) != 0)
                        {
                            s.AbortEndTagMismatch("SHORT-NAME-FRAGMENTS");
                        }
                        s.pos += 22;
                        if (*(UInt16*)(s.pArr + s.pos * 2) == 62/*>*/)
                        {
                            s.pos++;
                        }
                        else
                        {
                            s.SkipUntilZeroWhitespaceScanEndTag();
                        }
                    }

                }


                s.nPathLen--;

                s.ScanWhitespaces();
            }
            else
            {
                // BScanEndTag is false
                s.ScanWhitespaces();
            }

            // Trailing whitespace has been consumed, so pos sits at this element's closing tag for
            // the caller to verify. An unexpected extra child shows up there as an end-tag
            // mismatch.
            return o;
        }
    }
}
