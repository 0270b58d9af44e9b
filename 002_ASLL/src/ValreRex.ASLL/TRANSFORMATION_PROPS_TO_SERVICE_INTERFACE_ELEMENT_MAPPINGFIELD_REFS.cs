/*
 * Serializes and parses an element that holds a list of FIELD-REF children. WriteXml writes an
 * open tag with the name the caller passes, then each non-null child through the child's own
 * ToXml, then the end tag. FromXml(string) wraps the text in an XmlStreamScanner and hands it to
 * the scanner overload. That overload finishes the open tag, pushes FIELD-REF onto the scanner's
 * tag stack and reads FIELD-REF children until the next element is something else, then pops the
 * stack.
 */
using ValreRex.Xml.Dialects.File_TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGFIELD_REFS;
using System.Collections.Generic;
using System.Diagnostics;

namespace ValreRex.ASLL
{
    public partial class TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGFIELD_REFS
    {
        /// <summary>
        /// Stays null until the first FIELD-REF is parsed, so an element with no children gives a
        /// null list, not an empty one.
        /// </summary>
        protected List<global::ValreRex.ASLL.TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGFIELD_REFSFIELD_REF> m_FIELD_REF;

        public List<global::ValreRex.ASLL.TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGFIELD_REFSFIELD_REF> FIELD_REF
        {
            get { return m_FIELD_REF; }
            set { m_FIELD_REF = value; }
        }

        public void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            System.Diagnostics.Debug.Assert(sTag.Length != 0);
            WriteXml(sbXml, sTag);
            // ToXml adds a CRLF after what WriteXml writes.
            sbXml.AppendUnsafe('\r', '\n');
        }

        internal void WriteXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            System.Diagnostics.Debug.Assert(sbXml != null);
            System.Diagnostics.Debug.Assert(sTag != null);
            System.Diagnostics.Debug.Assert(sTag.Length != 0);
            // Reserves room for '<', the tag, '>' and CRLF. For the tag FIELD-REFS (10 characters)
            // it reserves 15, which covers the 14 characters written here.
            int nEstimatedSize =
                5 + sTag.Length;
            sbXml.EnsureCapacityPlus((uint)nEstimatedSize);
            sbXml.AppendUnsafe('<');
            sbXml.AppendUnsafe(sTag);
            sbXml.AppendUnsafe('>', '\r', '\n');
            // A null list and a list holding only nulls both produce an element with no children.
            if (FIELD_REF != null)
            {
                foreach (var current in FIELD_REF)
                {
                    if (current != null) current.ToXml(sbXml, "FIELD-REF", "TRANSFORMATION-PROPS-TO-SERVICE-INTERFACE-ELEMENT-MAPPINGFIELD-REFSFIELD-REF");
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        public static TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGFIELD_REFS FromXml(string sXml)
        {
            System.Diagnostics.Debug.Assert(sXml != null);
            using (global::Native.XmlStreamScanner sr = new global::Native.XmlStreamScanner(sXml, "FIELD-REFS", false))
            {
                bool bScanEnd;
                return FromXml(sr, out bScanEnd);
            }
        }

        internal static unsafe TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGFIELD_REFS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            Debug.Assert(s != null);
            TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGFIELD_REFS x = new TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGFIELD_REFS();
            bScanEndTag = true;

            // A plain '>' means the open tag is done and children follow. Otherwise
            // CollectEndOfTag reads the rest of the tag, and a false result skips child scanning.
            if (s.m_p[s.m_i] == '>')
            {
                s.m_i++;
            }
            else
            {
                bScanEndTag = s.CollectEndOfTag();
            }
            if (bScanEndTag == true)
            {
                {
                    // Pushes the child name while children are read; it is popped after the loop.
                    s.m_tagStackTop++;
                    s.m_tagStack[s.m_tagStackTop] = "FIELD-REF";
                    // collect sequence
                    while (true)
                    {
                        s.CollectSpaces();
                        // Makes sure there are enough characters for the '<FIELD-REF' prefix plus
                        // one more before the direct pointer reads below.
                        s.EnsureMinRemaining(11);

                        // CTag: FIELD-REF
                        if (s.m_p[s.m_i] != '<' || s.m_p[s.m_i + 1] != 'F' ||
                            (*(long*)(s.m_p + s.m_i + 1) /*"FIEL"*/ - 21392394587537478L |
                             *(long*)(s.m_p + s.m_i + 5) /*"D-RE"*/ - 19422125583302724L |
                             (long)(uint)(s.m_p[s.m_i + 9] - 'F')) != 0L ||
                            !s.EnsureRemaining(10u))
                        {
                            // Any other element or end tag ends the sequence and is left for the
                            // caller.
                            break;
                        }

                        // Skips '<FIELD-REF' so the child parser starts at its attributes or '>'.
                        s.m_i += 10;
                        if (x.m_FIELD_REF == null)
                        {
                            x.m_FIELD_REF = new List<global::ValreRex.ASLL.TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGFIELD_REFSFIELD_REF>();
                        }
                        bool bScanEmpty;
                        x.m_FIELD_REF.Add(TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGFIELD_REFSFIELD_REF.FromXml(s, out bScanEmpty));
                        // A true flag means the child had content, so '</FIELD-REF' must come
                        // next. Any mismatch goes to CollectException.
                        if (bScanEmpty)
                        {
                            s.EnsureMinRemaining(12);
                            if (((long)(*(uint*)(s.m_p + s.m_i) /*"</"*/ - 3080252u) |
                                 *(long*)(s.m_p + s.m_i + 2) /*"FIEL"*/ - 21392394587537478L |
                                 *(long*)(s.m_p + s.m_i + 6) /*"D-RE"*/ - 19422125583302724L |
                                 (long)(uint)(s.m_p[s.m_i + 10] - 'F')) != 0L)
                                s.CollectException("FIELD-REF");
                            // Skips the 11 characters of '</FIELD-REF', then the closing '>' or
                            // whatever remains of the tag.
                            s.m_i += 11;

                            if (s.m_p[s.m_i] == '>') s.m_i++; else s.SkipToEndOfTag();
                        }
                    }
                    // Drops spare list capacity once every child has been added.
                    if (x.m_FIELD_REF != null) x.m_FIELD_REF.TrimExcess();
                    s.m_tagStackTop--;
                }
                s.CollectSpaces();
            }
            else
            {
                s.CollectSpaces();
            }
            return x;
        }
    }
}
