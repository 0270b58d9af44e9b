/*
 * Writes and reads an XML element whose content is an ordered run of child elements, each a
 * BLUEPRINT-POLICY-LIST, BLUEPRINT-POLICY-NOT-MODIFIABLE or BLUEPRINT-POLICY-SINGLE, all kept in
 * the single Choice list. ToXml and FromXml are the public entry points. Both call
 * VToolbox.INSTANCE.require() first and then hand off to the internal methods. Parsing reads
 * characters through the scanner's pointer and pushes each candidate child tag name onto the
 * scanner's TagArray while that candidate is tried. Each matched child is handed to that child
 * type's own InternalFromXml, which reports whether the caller must still consume the closing tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_ECU_RESET_INTERFACE__BLUEPRINT_POLICYS;
namespace ValreRex.ASLL
{
    using System;
    using System.Collections.Generic;
    using ValreRex.Xml.Helper;

    public partial class DIAGNOSTIC_ECU_RESET_INTERFACEBLUEPRINT_POLICYS
    {

        #region Properties

        /// <summary>
        /// Holds the children in document order; it stays null when parsing found no recognised
        /// child, and the writer treats null as having no children.
        /// </summary>
        protected List<ARObjectBase> m_Choice = null;
        public List<ARObjectBase> Choice
        {
          get { return m_Choice; }
          set { m_Choice = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Writes the element as a complete line: InternalToXml emits the opening tag, the children
        /// and the end tag, and the CRLF appended here ends the line.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
          global::ValreRex.ASLL.VToolbox.INSTANCE.require();
          this.InternalToXml(sbXml, sTag);
          sbXml.Add('\r', '\n');
        }

        internal void InternalToXml(XmlStreamWriter sbXml, string sTag)
        {
          // This capacity is reserved before the opening tag is written; for sTag
          // "BLUEPRINT-POLICYS" (17 characters) it comes to 22.
          int iLength = 5 + sTag.Length;
          sbXml.CheckLength((uint) iLength);
          sbXml.Add('<');
          sbXml.Add(sTag);
          sbXml.Add('>', '\r', '\n');



          if (this.m_Choice != null)
          {
            // Each element is tested against the three known types in turn and written under its
            // own tag name; a null element, or one matching none of the three types, writes
            // nothing.
            foreach (ARObjectBase aContentType in this.m_Choice)
            {
              BLUEPRINT_POLICY_LIST oBLUEPRINT_POLICY_LIST = aContentType as BLUEPRINT_POLICY_LIST;
              if (oBLUEPRINT_POLICY_LIST != null)
              {
                oBLUEPRINT_POLICY_LIST.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
              }
              BLUEPRINT_POLICY_NOT_MODIFIABLE oBLUEPRINT_POLICY_NOT_MODIFIABLE = aContentType as BLUEPRINT_POLICY_NOT_MODIFIABLE;
              if (oBLUEPRINT_POLICY_NOT_MODIFIABLE != null)
              {
                oBLUEPRINT_POLICY_NOT_MODIFIABLE.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
              }
              BLUEPRINT_POLICY_SINGLE oBLUEPRINT_POLICY_SINGLE = aContentType as BLUEPRINT_POLICY_SINGLE;
              if (oBLUEPRINT_POLICY_SINGLE != null)
              {
                oBLUEPRINT_POLICY_SINGLE.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
              }
            }
          }
          sbXml.AddEndTag(sTag);

        }

        /// <summary>
        /// Parses a standalone document whose root tag is BLUEPRINT-POLICYS; the scanner is
        /// disposed when parsing ends, and the end-tag flag from InternalFromXml is discarded here.
        /// </summary>
        public static DIAGNOSTIC_ECU_RESET_INTERFACEBLUEPRINT_POLICYS FromXml(string sXml)
        {
          global::ValreRex.ASLL.VToolbox.INSTANCE.require();
          using (XmlScanner oScanner = new XmlScanner(sXml, "BLUEPRINT-POLICYS", false))
          {
            bool bScanEndTag;
            return InternalFromXml(oScanner, out bScanEndTag);
          }
        }

        /// <summary>
        /// Expects the scanner's Index to sit just after the opening tag's name, as the child calls
        /// below also arrange. A '&gt;' there closes the start tag and content follows; otherwise
        /// ScanEndTag decides. When ScanEndTag returns false, no content is read and the same false
        /// goes back through bScanEndTag, so the caller does not look for a closing tag.
        /// </summary>
        internal unsafe static DIAGNOSTIC_ECU_RESET_INTERFACEBLUEPRINT_POLICYS InternalFromXml(XmlScanner oScanner, out bool bScanEndTag)
        {
          DIAGNOSTIC_ECU_RESET_INTERFACEBLUEPRINT_POLICYS aContainer = new DIAGNOSTIC_ECU_RESET_INTERFACEBLUEPRINT_POLICYS();
          bScanEndTag = true;
          if (*(ushort*)(oScanner.Start + (oScanner.Index * 2)) == '>')
          {
            oScanner.Index++;
          }
          else
          {
            bScanEndTag = oScanner.ScanEndTag();
          }

          if (bScanEndTag)
          {
            // Each pass reads at most one child: the three alternatives are tried in a fixed
            // order, and a later one is tried only while oChoice is still null, so the first match
            // wins; the loop ends at the first position where none matches.
            while (true)
            {
                  oScanner.SkipWhiteSpace();
                  ARObjectBase oChoice = null;
                     // The candidate name is pushed onto the scanner's tag stack before the
                     // comparison and popped after the attempt, whether or not it matched, so
                     // TagArray names this element while the child parser runs.
                     oScanner.TagId++;
                     oScanner.TagArray[oScanner.TagId] = "BLUEPRINT-POLICY-LIST";
                     oScanner.CheckLength(23);
                     // The opening tag is recognised from '<', one character at a fixed offset and
                     // several blocks compared against constants, plus ArrayEquals(22). All block
                     // differences are ORed so one zero test covers them. The 22 is '<' plus the
                     // 21 characters of BLUEPRINT-POLICY-LIST, and the Index advance then skips
                     // exactly these.
                     if (*(ushort*)(oScanner.Start + (oScanner.Index * 2)) == '<' && *(ushort*)(oScanner.Start + ((oScanner.Index+18) * 2)) == 'L' && ((*(long*)(oScanner.Start + ((oScanner.Index+1) * 2)) - 19422138470236226L) | (*(long*)(oScanner.Start + ((oScanner.Index+5) * 2)) - 21955361721417808L) | (*(long*)(oScanner.Start + ((oScanner.Index+9) * 2)) - 22236866760474708L) | (*(long*)(oScanner.Start + ((oScanner.Index+13) * 2)) - 25051560694841420L) | (*(long*)(oScanner.Start + ((oScanner.Index+17) * 2)) - 23362736604577837L) | (*(ushort*)(oScanner.Start + ((oScanner.Index+21) * 2)) - 84)) == 0 && oScanner.ArrayEquals(22))
                     {
                        oScanner.Index += 22;

                        if (oChoice != null)
                        {
                           // More than one element of the optional content type is defined
                           throw new XmlScanException(Error.ChoiceContentTypeAmbiguous, "BLUEPRINT-POLICY-LIST", oScanner.Context);
                        }

                        bool bScanEndTag2;
                        // The child parser continues from just after the tag name and reports
                        // through bScanEndTag2 whether it read content and a closing tag must now
                        // follow.
                        oChoice = BLUEPRINT_POLICY_LIST.InternalFromXml(oScanner, out bScanEndTag2);
                        if (bScanEndTag2)
                        {
                           oScanner.CheckLength(24);
                           // The 23 characters compared here are the closing tag's first two
                           // characters and the 21-character name; on a mismatch CheckClosingTag
                           // gets the expected name, then Index moves past them.
                           if (((*(uint*)(oScanner.Start + (oScanner.Index * 2)) - 3080252U) | (*(long*)(oScanner.Start + ((oScanner.Index+2) * 2)) - 19422138470236226L) | (*(long*)(oScanner.Start + ((oScanner.Index+6) * 2)) - 21955361721417808L) | (*(long*)(oScanner.Start + ((oScanner.Index+10) * 2)) - 22236866760474708L) | (*(long*)(oScanner.Start + ((oScanner.Index+14) * 2)) - 25051560694841420L) | (*(long*)(oScanner.Start + ((oScanner.Index+18) * 2)) - 23362736604577837L) | (*(ushort*)(oScanner.Start + ((oScanner.Index+22) * 2)) - 84)) != 0)
                              oScanner.CheckClosingTag("BLUEPRINT-POLICY-LIST");
                           oScanner.Index += 23;

                           // A '>' right after the name ends the closing tag; any other character
                           // goes to CheckEndTag.
                           if (*(ushort*)(oScanner.Start + (oScanner.Index * 2)) == '>')
                              oScanner.Index++;
                           else
                              oScanner.CheckEndTag();
                        }
                     }
                     oScanner.TagId--;


                     // Tried only when the previous alternative did not match. The pattern is the
                     // same with 32 characters ('<' plus the 31-character name) for the opening
                     // tag and 33 for the closing tag.
                     if (oChoice == null)
                     {
                        oScanner.TagId++;
                        oScanner.TagArray[oScanner.TagId] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
                        oScanner.CheckLength(33);
                        if (*(ushort*)(oScanner.Start + (oScanner.Index * 2)) == '<' && *(ushort*)(oScanner.Start + ((oScanner.Index+18) * 2)) == 'N' && ((*(long*)(oScanner.Start + ((oScanner.Index+1) * 2)) - 19422138470236226L) | (*(long*)(oScanner.Start + ((oScanner.Index+5) * 2)) - 21955361721417808L) | (*(long*)(oScanner.Start + ((oScanner.Index+9) * 2)) - 22236866760474708L) | (*(long*)(oScanner.Start + ((oScanner.Index+13) * 2)) - 25051560694841420L) | (*(long*)(oScanner.Start + ((oScanner.Index+17) * 2)) - 23644237351223341L) | (*(long*)(oScanner.Start + ((oScanner.Index+21) * 2)) - 19140637723787309L) | (*(long*)(oScanner.Start + ((oScanner.Index+25) * 2)) - 18296187023392841L) | (*(uint*)(oScanner.Start + ((oScanner.Index+29) * 2)) - 4980802) | (*(ushort*)(oScanner.Start + ((oScanner.Index+31) * 2)) - 69)) == 0 && oScanner.ArrayEquals(32))
                        {
                           oScanner.Index += 32;

                           if (oChoice != null)
                           {
                              // More than one element of the optional content type is defined
                              throw new XmlScanException(Error.ChoiceContentTypeAmbiguous, "BLUEPRINT-POLICY-NOT-MODIFIABLE", oScanner.Context);
                           }

                           bool bScanEndTag2;
                           oChoice = BLUEPRINT_POLICY_NOT_MODIFIABLE.InternalFromXml(oScanner, out bScanEndTag2);
                           if (bScanEndTag2)
                           {
                              oScanner.CheckLength(34);
                              if (((*(uint*)(oScanner.Start + (oScanner.Index * 2)) - 3080252U) | (*(long*)(oScanner.Start + ((oScanner.Index+2) * 2)) - 19422138470236226L) | (*(long*)(oScanner.Start + ((oScanner.Index+6) * 2)) - 21955361721417808L) | (*(long*)(oScanner.Start + ((oScanner.Index+10) * 2)) - 22236866760474708L) | (*(long*)(oScanner.Start + ((oScanner.Index+14) * 2)) - 25051560694841420L) | (*(long*)(oScanner.Start + ((oScanner.Index+18) * 2)) - 23644237351223341L) | (*(long*)(oScanner.Start + ((oScanner.Index+22) * 2)) - 19140637723787309L) | (*(long*)(oScanner.Start + ((oScanner.Index+26) * 2)) - 18296187023392841L) | (*(uint*)(oScanner.Start + ((oScanner.Index+30) * 2)) - 4980802) | (*(ushort*)(oScanner.Start + ((oScanner.Index+32) * 2)) - 69)) != 0)
                                 oScanner.CheckClosingTag("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                              oScanner.Index += 33;

                              if (*(ushort*)(oScanner.Start + (oScanner.Index * 2)) == '>')
                                 oScanner.Index++;
                              else
                                 oScanner.CheckEndTag();
                           }
                        }
                        oScanner.TagId--;
                     }

                     // Last alternative, with 24 characters ('<' plus 23) for the opening tag and
                     // 25 for the closing tag.
                     if (oChoice == null)
                     {
                        oScanner.TagId++;
                        oScanner.TagArray[oScanner.TagId] = "BLUEPRINT-POLICY-SINGLE";
                        oScanner.CheckLength(25);
                        if (*(ushort*)(oScanner.Start + (oScanner.Index * 2)) == '<' && *(ushort*)(oScanner.Start + ((oScanner.Index+18) * 2)) == 'S' && ((*(long*)(oScanner.Start + ((oScanner.Index+1) * 2)) - 19422138470236226L) | (*(long*)(oScanner.Start + ((oScanner.Index+5) * 2)) - 21955361721417808L) | (*(long*)(oScanner.Start + ((oScanner.Index+9) * 2)) - 22236866760474708L) | (*(long*)(oScanner.Start + ((oScanner.Index+13) * 2)) - 25051560694841420L) | (*(long*)(oScanner.Start + ((oScanner.Index+17) * 2)) - 21955361721483309L) | (*(uint*)(oScanner.Start + ((oScanner.Index+21) * 2)) - 4980807) | (*(ushort*)(oScanner.Start + ((oScanner.Index+23) * 2)) - 69)) == 0 && oScanner.ArrayEquals(24))
                        {
                           oScanner.Index += 24;

                           if (oChoice != null)
                           {
                              // More than one element of the optional content type is defined
                              throw new XmlScanException(Error.ChoiceContentTypeAmbiguous, "BLUEPRINT-POLICY-SINGLE", oScanner.Context);
                           }

                           bool bScanEndTag2;
                           oChoice = BLUEPRINT_POLICY_SINGLE.InternalFromXml(oScanner, out bScanEndTag2);
                           if (bScanEndTag2)
                           {
                              oScanner.CheckLength(26);
                              if (((*(uint*)(oScanner.Start + (oScanner.Index * 2)) - 3080252U) | (*(long*)(oScanner.Start + ((oScanner.Index+2) * 2)) - 19422138470236226L) | (*(long*)(oScanner.Start + ((oScanner.Index+6) * 2)) - 21955361721417808L) | (*(long*)(oScanner.Start + ((oScanner.Index+10) * 2)) - 22236866760474708L) | (*(long*)(oScanner.Start + ((oScanner.Index+14) * 2)) - 25051560694841420L) | (*(long*)(oScanner.Start + ((oScanner.Index+18) * 2)) - 21955361721483309L) | (*(uint*)(oScanner.Start + ((oScanner.Index+22) * 2)) - 4980807) | (*(ushort*)(oScanner.Start + ((oScanner.Index+24) * 2)) - 69)) != 0)
                                 oScanner.CheckClosingTag("BLUEPRINT-POLICY-SINGLE");
                              oScanner.Index += 25;

                              if (*(ushort*)(oScanner.Start + (oScanner.Index * 2)) == '>')
                                 oScanner.Index++;
                              else
                                 oScanner.CheckEndTag();
                           }
                        }
                        oScanner.TagId--;
                     }

               // No alternative matched, so the content is over, and whatever sits at Index is
               // left for the caller.
               if (oChoice == null) break;


               // The list is created only on the first child, so an element without children
               // leaves Choice null.
               if (aContainer.m_Choice == null)
              aContainer.m_Choice = new List<ARObjectBase>();
               aContainer.m_Choice.Add(oChoice);
            }
            // Trims spare capacity once the child count is final.
            if (aContainer.m_Choice != null)
               aContainer.m_Choice.TrimExcess();

            oScanner.SkipWhiteSpace();
          }
          else
          {
            // Whitespace is skipped on both paths, so the caller finds the next markup at Index.
            oScanner.SkipWhiteSpace();
          }
          return aContainer;
        }



        #endregion
    }
}
