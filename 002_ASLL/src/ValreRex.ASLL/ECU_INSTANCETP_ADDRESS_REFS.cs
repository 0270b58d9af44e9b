/*
 * Serializes and parses an element that holds a list of TP-ADDRESS-REF children. ToXml writes the
 * given open tag, hands each non-null entry to the child type's ToXml, and then writes the end
 * tag. The string FromXml opens a scanner with "TP-ADDRESS-REFS" as the root and passes it to the
 * scanner overload. That overload reads consecutive TP-ADDRESS-REF children until the next tag
 * differs, pushing the child name on the scanner's depth stack first and popping it afterwards.
 * The list stays null when no child is read.
 */
using ValreRex.Xml.Dialects.File_ECU_INSTANCETP_ADDRESS_REFS;
namespace ValreRex.ASLL
{
	/// <summary>
	/// List of TP-ADDRESS-REF entries of an ECU instance.
	/// </summary>
	public partial class ECU_INSTANCETP_ADDRESS_REFS
	{

		/// <summary>
		/// List of TP_ADDRESS_REF object to deserialize
		/// </summary>
		protected System.Collections.Generic.List<ValreRex.ASLL.ECU_INSTANCETP_ADDRESS_REFSTP_ADDRESS_REF> m_TP_ADDRESS_REF;
		/// <summary>
		/// Access property for TP_ADDRESS_REF.
		/// </summary>
		/// <returns>List of TP_ADDRESS_REF objects.</returns>
		public System.Collections.Generic.List<ValreRex.ASLL.ECU_INSTANCETP_ADDRESS_REFSTP_ADDRESS_REF> TP_ADDRESS_REF
		{
			get
			{
				return m_TP_ADDRESS_REF;
			}
			set
			{
				m_TP_ADDRESS_REF = value;
			}
		}


        public void ToXml(
            ValreRex.Xml.Helper.XmlStreamWriter sbXml, // Stream with serialized data.
            string sTag) // Start/end tag to use in serialized class.
        {
            this.ToXmlInner(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void ToXmlInner(
            ValreRex.Xml.Helper.XmlStreamWriter sbXml,
            string sTag) // Start/end tag to use in serialized class.
        {
            // Reserves room before the open tag is written; for example, the tag "TP-ADDRESS-REFS"
            // (15 characters) reserves 20.
            int iLengthSTag = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)iLengthSTag);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>','\r','\n');
            // A null list still produces an open and end tag with nothing between them, and null
            // entries are skipped.
            if (this.m_TP_ADDRESS_REF != null)
            {
                foreach (ValreRex.ASLL.ECU_INSTANCETP_ADDRESS_REFSTP_ADDRESS_REF myTP_ADDRESS_REF in this.m_TP_ADDRESS_REF)
                {
                    if (myTP_ADDRESS_REF != null)
                    {
                        myTP_ADDRESS_REF.ToXml(sbXml, "TP-ADDRESS-REF", "ECU-INSTANCETP-ADDRESS-REFSTP-ADDRESS-REF");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        public static ValreRex.ASLL.ECU_INSTANCETP_ADDRESS_REFS FromXml(
            string sXml)
        {
            ValreRex.ASLL.ECU_INSTANCETP_ADDRESS_REFS myECU_INSTANCETP_ADDRESS_REFS = new ValreRex.ASLL.ECU_INSTANCETP_ADDRESS_REFS();
            using (global::Native.XmlStreamScanner myScan = new global::Native.XmlStreamScanner(sXml, "TP-ADDRESS-REFS", false))
            {
                bool vSign;
                myECU_INSTANCETP_ADDRESS_REFS = ValreRex.ASLL.ECU_INSTANCETP_ADDRESS_REFS.FromXml(myScan, out vSign);
            }
            return myECU_INSTANCETP_ADDRESS_REFS;
        }
        internal static unsafe ValreRex.ASLL.ECU_INSTANCETP_ADDRESS_REFS FromXml(
            global::Native.XmlStreamScanner refScan,
            out bool bScanEndTag)
        {
            char* pCurrScan;
            ValreRex.ASLL.ECU_INSTANCETP_ADDRESS_REFS myECU_INSTANCETP_ADDRESS_REFS = new ValreRex.ASLL.ECU_INSTANCETP_ADDRESS_REFS();
            bScanEndTag = true;
            // If the start tag closes with '>' straight away, the element has content. Otherwise
            // IsEndTag decides, and a false result skips the child loop and returns an empty
            // object.
            if (refScan.pBuffer[refScan.end] == '>')
            {
                ++refScan.end;
            }
            else
            {
                bScanEndTag = refScan.IsEndTag();
            }
            if (bScanEndTag == true)
            {
                // Records the expected child name at the new depth before any child is scanned.
                ++refScan.iSDepth;
                refScan.iDepth[refScan.iSDepth] = "TP-ADDRESS-REF";
                while (true)
                {
                    refScan.ScanTag();
                    // Sixteen characters are needed: '<', the 14 name characters read below, and
                    // the one IsNameEnd checks at offset 15.
                    refScan.ScanRange(16);
                    pCurrScan = refScan.pBuffer + refScan.end;
                    // The cheap '<' and 'T' tests run first. The remaining name characters are
                    // compared in wide chunks whose differences are ORed, so one zero test covers
                    // them all. Any mismatch, such as the parent's closing tag, ends the loop.
                    if ((pCurrScan[0] != '<')
                    ||  (pCurrScan[1] != 'T')
                    ||  ((*(long*)(pCurrScan + 1) - 18296066764963924L           // "TP-A"
                        | *(long*)(pCurrScan + 5) - 19422125584810052L           // "DDRE"
                        | *(long*)(pCurrScan + 9) - 23081141369241683L           // "SS-R"
                        | (long)(*(uint*)(pCurrScan + 13) - 4587589u)) != 0L)     // "EF"
                    ||  (refScan.IsNameEnd(15u) == false))
                    {
                        break;
                    }
                    // Moves past '<' and the name, so the child parser starts just after its tag
                    // name, as this method does.
                    refScan.end += 15;
                    // The list is created only on the first match, so an element without children
                    // keeps a null list.
                    if (myECU_INSTANCETP_ADDRESS_REFS.m_TP_ADDRESS_REF == null)
                    {
                        myECU_INSTANCETP_ADDRESS_REFS.m_TP_ADDRESS_REF = new System.Collections.Generic.List<ValreRex.ASLL.ECU_INSTANCETP_ADDRESS_REFSTP_ADDRESS_REF>();
                    }
                    bool bScanEndTagMy;
                    myECU_INSTANCETP_ADDRESS_REFS.m_TP_ADDRESS_REF.Add(ValreRex.ASLL.ECU_INSTANCETP_ADDRESS_REFSTP_ADDRESS_REF.FromXml(refScan, out bScanEndTagMy));
                    // The child had content, so its closing tag must follow. The 17 buffered
                    // characters cover "</", the name and the final '>'.
                    if (bScanEndTagMy == true)
                    {
                        refScan.ScanRange(17);
                        pCurrScan = refScan.pBuffer + refScan.end;
                        if (((long)(*(uint*)pCurrScan - 3080252u)                        // "</"
                            | *(long*)(pCurrScan + 2) - 18296066764963924L               // "TP-A"
                            | *(long*)(pCurrScan + 6) - 19422125584810052L               // "DDRE"
                            | *(long*)(pCurrScan + 10) - 23081141369241683L              // "SS-R"
                            | (long)(*(uint*)(pCurrScan + 14) - 4587589u)) != 0L)         // "EF"
                        {
                            refScan.ScanEndTagError("TP-ADDRESS-REF");
                        }
                        // Skips "</" and the name; the next character must be '>', otherwise
                        // ScanCharError is raised.
                        refScan.end += 16;
                        if (refScan.pBuffer[refScan.end] == '>')
                        {
                            ++refScan.end;
                        }
                        else
                        {
                            refScan.ScanCharError();
                        }
                    }
                }
                if (myECU_INSTANCETP_ADDRESS_REFS.m_TP_ADDRESS_REF != null)
                {
                    // Drops spare list capacity once the number of children is final.
                    myECU_INSTANCETP_ADDRESS_REFS.m_TP_ADDRESS_REF.TrimExcess();
                }
                // Pops the child level and scans on to the next tag for the caller.
                --refScan.iSDepth;
                refScan.ScanTag();
            }
            else
            {
                refScan.ScanTag();
            }
            return myECU_INSTANCETP_ADDRESS_REFS;
        }
    }
}
