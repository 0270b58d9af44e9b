/*
 * Converts between a list of ECUC_MULTIPLICITY_CONFIGURATION_CLASS objects and an element of
 * repeated ECUC-MULTIPLICITY-CONFIGURATION-CLASS children. It writes through ToXml_ToXml and reads
 * through FromXml_FromXml, in the same pattern as the other config-class containers.
 */
using ValreRex.Xml.Dialects.File_ECUC_FUNCTION_NAME_DEFMULTIPLICITY_CONFIG_CLASSES;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class ECUC_FUNCTION_NAME_DEFMULTIPLICITY_CONFIG_CLASSES
    {

    /// <summary>
    /// Created only when the first child is parsed, so a parse with no children leaves it null.
    /// When writing, null and empty both produce an element with no children.
    /// </summary>
    protected System.Collections.Generic.List<ValreRex.ASLL.ECUC_MULTIPLICITY_CONFIGURATION_CLASS> m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS;
    public System.Collections.Generic.List<ValreRex.ASLL.ECUC_MULTIPLICITY_CONFIGURATION_CLASS> ECUC_MULTIPLICITY_CONFIGURATION_CLASS
    {
        get {
            return m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS;
        }
        set {
            m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS = value;
        }
    }

    public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, System.String sTag)
    {
            RuntimeCheck.Verify();

            ToXml_ToXml(sbXml, sTag);

    // Only the public entry adds CR LF after the end tag; ToXml_ToXml writes the element without
    // it.
    sbXml.Write((char)13, (char)10);
    }

    internal void ToXml_ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, System.String sTag)
    {
    int _fixedLength_Length = 5+sTag.Length;
    sbXml.FixedLengthEnsureCapacity((uint)_fixedLength_Length);
    sbXml.Write((char)60);
    sbXml.Write(sTag);
    sbXml.Write((char)62, (char)13, (char)10);

    if (m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS != null)
    {
        foreach( ECUC_MULTIPLICITY_CONFIGURATION_CLASS _ECUC_MULTIPLICITY_CONFIGURATION_CLASS in m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS )
        {
            // Null entries are skipped, so they are lost on a round trip.
            if (_ECUC_MULTIPLICITY_CONFIGURATION_CLASS != null) _ECUC_MULTIPLICITY_CONFIGURATION_CLASS.ToXml(sbXml, "ECUC-MULTIPLICITY-CONFIGURATION-CLASS", "ECUC-MULTIPLICITY-CONFIGURATION-CLASS");
        }
    }

    sbXml.WriteEndXmlTag(sTag);
    }

    public static ECUC_FUNCTION_NAME_DEFMULTIPLICITY_CONFIG_CLASSES FromXml(System.String sXml)
    {
            RuntimeCheck.Verify();

            // The using block disposes the scanner once parsing returns. The end-tag flag from
            // FromXml_FromXml is discarded here.
            using (global::Native.XmlStreamScanner _SAXHelper = new global::Native.XmlStreamScanner(sXml, "MULTIPLICITY-CONFIG-CLASSES", false))
            {
				System.Boolean _Dummy_bScanEndTag;
                return FromXml_FromXml(_SAXHelper, out _Dummy_bScanEndTag);
            }
    }

    /// <summary>
    /// Expects the scanner inside this element's start tag. bScanEndTag tells the caller whether it
    /// still has to consume this element's end tag.
    /// </summary>
    internal static unsafe ECUC_FUNCTION_NAME_DEFMULTIPLICITY_CONFIG_CLASSES FromXml_FromXml(global::Native.XmlStreamScanner s, out System.Boolean bScanEndTag)
    {
            ECUC_FUNCTION_NAME_DEFMULTIPLICITY_CONFIG_CLASSES _this = new ECUC_FUNCTION_NAME_DEFMULTIPLICITY_CONFIG_CLASSES();

            bScanEndTag = true;

            if (s.pBuffer[s.pos] == '>') s.pos++; else bScanEndTag = s.FromXml_StartTagOpen();
            if (bScanEndTag)
            {
                // Stack
                s.stackSize++;
                s.stackArray[s.stackSize] = "ECUC-MULTIPLICITY-CONFIGURATION-CLASS";

                while (true)
                {
					s.FromXml_Filler();
                    // 39 chars are '<', the 37-char name and one following character.
                    s.FixedLengthEnsureChars(39);
                    // The first element that does not match ends the loop, and so does a false
                    // result from FullOptimizedCheckOut(38). A closing tag of the parent ends it
                    // this way too.
                    if (s.pBuffer[s.pos] != '<' || !MatchesAt(s.pBuffer + s.pos + 1, "ECUC-MULTIPLICITY-CONFIGURATION-CLASS") || !s.FullOptimizedCheckOut(38)) break;
                    // Skips '<' and the 37-char name, leaving the child parser at the rest of its
                    // start tag.
                    s.pos += 38;
                    if (_this.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS == null) _this.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS = new System.Collections.Generic.List<ECUC_MULTIPLICITY_CONFIGURATION_CLASS>();
                    System.Boolean bIgnoredA;
                    _this.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS.Add(ValreRex.ASLL.ECUC_MULTIPLICITY_CONFIGURATION_CLASS.FromXml_FromXml(s, out bIgnoredA));
                    if (bIgnoredA)
                    {
						// "</" plus the 37-char name is 39 chars; 40 are ensured so that the char
						// after it can be tested for '>'.
						s.FixedLengthEnsureChars(40);
                        if (!MatchesAt(s.pBuffer + s.pos, "</ECUC-MULTIPLICITY-CONFIGURATION-CLASS")) s.SAXError("ECUC-MULTIPLICITY-CONFIGURATION-CLASS");
                        s.pos += 39;
                        if (s.pBuffer[s.pos] == '>') s.pos++; else s.FromXml_End();
                    }
                }

        // Releases spare list capacity once all children are read.
        if (_this.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS != null) _this.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS.TrimExcess();
                // Stack
                s.stackSize--;
                s.FromXml_Filler();
            }
            else
            {
                s.FromXml_Filler();
            }

            return _this;
    }

    private static unsafe System.Boolean MatchesAt(char* p, System.String sText)
    {
            for (int i = 0; i < sText.Length; i++)
            {
                if (p[i] != sText[i]) return false;
            }
            return true;
    }
    }
}
