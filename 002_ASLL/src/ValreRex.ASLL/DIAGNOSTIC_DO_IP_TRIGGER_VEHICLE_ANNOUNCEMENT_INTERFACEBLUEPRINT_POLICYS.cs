/*
 * Serializes and parses a BLUEPRINT-POLICYS element whose children are an ordered mix of
 * BLUEPRINT-POLICY-LIST, BLUEPRINT-POLICY-NOT-MODIFIABLE and BLUEPRINT-POLICY-SINGLE entries, all
 * held in one Choice list of ARObjectBase. ToXml writes the opening tag line, then each recognised
 * entry through that entry's own ToXml, then the closing tag. FromXml builds an XmlStreamScanner
 * over a string and hands it to the internal scanner routine. That routine reads children in
 * document order until none of the three names matches. Reading and writing share only the Choice
 * list, whose order is kept in both directions.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACEBLUEPRINT_POLICYS;
namespace ValreRex.ASLL
{
    using System;
    using System.Collections.Generic;
    public partial class DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACEBLUEPRINT_POLICYS
    {
        /// <summary>
        /// Holds the children in document order and stays null when no child was read; entries of
        /// any other ARObjectBase type can be stored here but are never written.
        /// </summary>
        protected List<ARObjectBase> m_Choice;
        public List<ARObjectBase> Choice { set { m_Choice = value; } get { return m_Choice; } }
        /// <summary>
        /// Public entry point: it runs the toolbox require check, writes the element, then adds a
        /// CR LF after the closing tag, which the internal writer does not add.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXml_1941824348(sbXml, sTag);
            sbXml.Append((Char)13, (Char)10);
        }
        internal void ToXml_1941824348(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag)
        {
            unsafe
            {
                // ###### Init
                Int32 iLength = (Int32)(5 + sTag.Length);
                // Reserves room for '<', the tag, '>' and CR LF; for the tag BLUEPRINT-POLICYS (17
                // characters) that is 5 + 17 = 22.
                sbXml.PrepareCapacity((UInt32)iLength);

                // ###### Add opening tag
                sbXml.Append('<');
                sbXml.Append(sTag);
                sbXml.Append((Char)62, (Char)13, (Char)10/* 62>_ */);

                // ###### Add children
                //-Choice
                if (m_Choice != null)
                {
                    // Each entry is tried against the three policy types with as; a null entry or
                    // one of another type matches none and is skipped without output, so the
                    // written order follows the stored order.
                    foreach (var m_ChoicelocalVar in m_Choice)
                    {
                        //-BLUEPRINT-POLICY-LIST
                        BLUEPRINT_POLICY_LIST oBLUEPRINT_POLICY_LIST = m_ChoicelocalVar as BLUEPRINT_POLICY_LIST;
                        if (oBLUEPRINT_POLICY_LIST != null)
                        {
                            oBLUEPRINT_POLICY_LIST.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
                        }

                        //-BLUEPRINT-POLICY-NOT-MODIFIABLE
                        BLUEPRINT_POLICY_NOT_MODIFIABLE oBLUEPRINT_POLICY_NOT_MODIFIABLE = m_ChoicelocalVar as BLUEPRINT_POLICY_NOT_MODIFIABLE;
                        if (oBLUEPRINT_POLICY_NOT_MODIFIABLE != null)
                        {
                            oBLUEPRINT_POLICY_NOT_MODIFIABLE.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
                        }

                        //-BLUEPRINT-POLICY-SINGLE
                        BLUEPRINT_POLICY_SINGLE oBLUEPRINT_POLICY_SINGLE = m_ChoicelocalVar as BLUEPRINT_POLICY_SINGLE;
                        if (oBLUEPRINT_POLICY_SINGLE != null)
                        {
                            oBLUEPRINT_POLICY_SINGLE.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
                        }
                    }
                }

                // ###### Add closing tag
                sbXml.AppendEndTag(sTag);
            }
        }


        /// <summary>
        /// Create a new (deserialized) DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACEBLUEPRINT_POLICYS object from Xml string
        /// </summary>
        /// <returns>Created object</returns>
        public static DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACEBLUEPRINT_POLICYS FromXml(String sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The scanner is built over the whole string with BLUEPRINT-POLICYS as the root name
            // and is disposed when parsing returns; the end-tag flag from the internal routine is
            // not used here.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "BLUEPRINT-POLICYS", false))
            {
                return FromXml_1941824348(s, out var bScanEndTag);
            }
        }

        /// <summary>
        /// Called with the scanner just past the element name; bScanEndTag tells the caller whether
        /// it must still match the closing tag, as the child branches below do for their own
        /// elements.
        /// </summary>
        internal static unsafe DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACEBLUEPRINT_POLICYS FromXml_1941824348(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACEBLUEPRINT_POLICYS r0 = new DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACEBLUEPRINT_POLICYS();

            bScanEndTag = true;
            // A '>' right here means the start tag is complete and children follow; otherwise
            // FindEndTag decides, and a false result skips child scanning, so r0 comes back with a
            // null Choice.
            if (s.cp[s.pos] == (UInt16)'>') { s.pos++; }
            else { bScanEndTag = s.FindEndTag(); }
            if (bScanEndTag)
            {
                // Each pass reads at most one child: the three names are tried in turn, each only
                // while e0 is still null, and a pass that matches none ends the loop; the names
                // differ after BLUEPRINT-POLICY-, so at most one can match.
                while (true)
                {
                    s.SkipWhitespaces();
                    ARObjectBase e0 = null;
                    // The expected child name is pushed on the scanner's tag stack for this
                    // attempt and popped right afterwards, matched or not, so the nesting level on
                    // leaving equals the level on entry.
                    s.nBracketOpenLevel++;
                    s.sTagEndStack[s.nBracketOpenLevel] = "BLUEPRINT-POLICY-LIST";
                    // Is this the element '<BLUEPRINT-POLICY-LIST'=60 66 76 85 69 80 82 73 78 84 45 80 79 76 73 67 89 45 76 73 83 84 ...
                    s.PrepareCapacity(23);
                    // The literal is 22 characters, hence PrepareCapacity(23) and the advance by
                    // 22 past the name before the child parser takes over.
                    if ((s.CEquals(s.pos, "<BLUEPRINT-POLICY-LIST") && s.CanMove(22)))
                    {
                        s.pos += 22;
                        if (e0 != null) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MultipleSubElements, "BLUEPRINT-POLICY-LIST", s.sFilename); }
                        bool bScanEndTagList;
                        e0 = BLUEPRINT_POLICY_LIST.FromXml_2133366049(s, out bScanEndTagList);
                        // The closing tag is checked only when the child reports an open body;
                        // '</BLUEPRINT-POLICY-LIST' is 23 characters and is matched without its
                        // '>', so a following '>' is consumed directly and anything else goes to
                        // SkipROfString.
                        if (bScanEndTagList)
                        {
                            s.PrepareCapacity(24);
                            if (!s.CEquals(s.pos, "</BLUEPRINT-POLICY-LIST")) { s.ThrowEndTag("BLUEPRINT-POLICY-LIST"); }
                            s.pos += 23;
                            if (s.cp[s.pos] == (UInt16)'>') { s.pos++; }
                            else { s.SkipROfString(); }
                        }
                    }
                    s.nBracketOpenLevel--;
                    if (e0 == null)
                    {
                        s.nBracketOpenLevel++;
                        s.sTagEndStack[s.nBracketOpenLevel] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
                        // Is this the element '<BLUEPRINT-POLICY-NOT-MODIFIABLE'=60 66 76 85 69 80 82 73 78 84 45 80 79 76 73 67 89 45 78 79 84 45 ...
                        s.PrepareCapacity(33);
                        // Same pattern for the 32-character '<BLUEPRINT-POLICY-NOT-MODIFIABLE' and
                        // its 33-character closing name.
                        if ((s.CEquals(s.pos, "<BLUEPRINT-POLICY-NOT-MODIFIABLE") && s.CanMove(32)))
                        {
                            s.pos += 32;
                            if (e0 != null) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MultipleSubElements, "BLUEPRINT-POLICY-NOT-MODIFIABLE", s.sFilename); }
                            bool bScanEndTagNotModifiable;
                            e0 = BLUEPRINT_POLICY_NOT_MODIFIABLE.FromXml_2779277514(s, out bScanEndTagNotModifiable);
                            if (bScanEndTagNotModifiable)
                            {
                                s.PrepareCapacity(34);
                                if (!s.CEquals(s.pos, "</BLUEPRINT-POLICY-NOT-MODIFIABLE")) { s.ThrowEndTag("BLUEPRINT-POLICY-NOT-MODIFIABLE"); }
                                s.pos += 33;
                                if (s.cp[s.pos] == (UInt16)'>') { s.pos++; }
                                else { s.SkipROfString(); }
                            }
                        }
                        s.nBracketOpenLevel--;
                    }
                    if (e0 == null)
                    {
                        s.nBracketOpenLevel++;
                        s.sTagEndStack[s.nBracketOpenLevel] = "BLUEPRINT-POLICY-SINGLE";
                        // Is this the element '<BLUEPRINT-POLICY-SINGLE'=60 66 76 85 69 80 82 73 78 84 45 80 79 76 73 67 89 45 83 73 78 71 76 69 ...
                        s.PrepareCapacity(25);
                        // Same pattern for '<BLUEPRINT-POLICY-SINGLE', 24 characters, with a
                        // 25-character closing name.
                        if ((s.CEquals(s.pos, "<BLUEPRINT-POLICY-SINGLE") && s.CanMove(24)))
                        {
                            s.pos += 24;
                            if (e0 != null) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MultipleSubElements, "BLUEPRINT-POLICY-SINGLE", s.sFilename); }
                            bool bScanEndTagSingle;
                            e0 = BLUEPRINT_POLICY_SINGLE.FromXml_3761433706(s, out bScanEndTagSingle);
                            if (bScanEndTagSingle)
                            {
                                s.PrepareCapacity(26);
                                if (!s.CEquals(s.pos, "</BLUEPRINT-POLICY-SINGLE")) { s.ThrowEndTag("BLUEPRINT-POLICY-SINGLE"); }
                                s.pos += 25;
                                if (s.cp[s.pos] == (UInt16)'>') { s.pos++; }
                                else { s.SkipROfString(); }
                            }
                        }
                        s.nBracketOpenLevel--;
                    }
                    if (e0 == null)
                    {
                        break;
                    }
                    // The list is created only on the first match, so an element with no
                    // recognised children keeps Choice null.
                    if (r0.m_Choice == null) { r0.m_Choice = new List<ARObjectBase>(); }
                    r0.m_Choice.Add(e0);
                }
                if (r0.m_Choice != null) r0.m_Choice.TrimExcess();

                s.SkipWhitespaces();
            }
            else
            {
                s.SkipWhitespaces();
            }

            return r0;
        }
    }
}
