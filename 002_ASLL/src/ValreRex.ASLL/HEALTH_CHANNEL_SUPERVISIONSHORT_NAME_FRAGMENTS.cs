/*
 * Holds a list of SHORT_NAME_FRAGMENT children and converts it to and from XML. ToXml writes an
 * opening tag, each non-null child under a fixed child tag, and an end tag. FromXml wraps the
 * string in a scanner and hands off to FromXmlImpl, which reads child elements one after another
 * until the text at the scan position stops matching. Nested parsing shares the scanner's
 * position, tag level and tag stack, so FromXmlImpl expects the position to be just past the outer
 * tag name, and it leaves it after trailing whitespace.
 */
using System.Diagnostics.Contracts;
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_HEALTH_CHANNEL_SUPERVISIONSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    // Complex Type

    public partial class HEALTH_CHANNEL_SUPERVISIONSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until a child is parsed or a list is assigned. Both directions treat null as
        /// no children, so an empty container read back gives a null list, not an empty one.
        /// </summary>
        protected System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        // Properties

        public System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return m_SHORT_NAME_FRAGMENT;
            }
            set
            {
                m_SHORT_NAME_FRAGMENT = value;
            }
        }

        // Xml Serialization

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Contract.Requires(sbXml != null);
            // Only this public entry adds CR LF after the end tag; ToXmlImpl leaves it off.
            ToXmlImpl(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlImpl(XmlStreamWriter sbXml, string sTag)
        {
            // A 20-character tag reserves 25 positions; the opening '<', tag, '>' and CR LF use 24
            // of them.
            int nMaxLength = 5 + sTag.Length; // < />
            sbXml.EnsureCapacity((uint)(nMaxLength));

            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if(m_SHORT_NAME_FRAGMENT != null)
            {
                foreach(var entry in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped and so vanish from the output.
                    if(entry != null)
                    {
                        entry.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }

            sbXml.AppendEndTag(sTag);
        }

        // Xml Deserialization

        public static HEALTH_CHANNEL_SUPERVISIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            Contract.Requires(sXml != null);

            // The scanner is disposed on exit, and the end-tag flag is not needed at top level.
            using (XmlScanner xs = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return FromXmlImpl(xs, out bScanEndTag);
            }
        }

        internal static unsafe HEALTH_CHANNEL_SUPERVISIONSHORT_NAME_FRAGMENTS FromXmlImpl(XmlScanner s, out bool bScanEndTag)
        {
            HEALTH_CHANNEL_SUPERVISIONSHORT_NAME_FRAGMENTS t = new HEALTH_CHANNEL_SUPERVISIONSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;

            // A '>' right after the tag name is consumed as the start of content; otherwise
            // NextMaybe1 decides, and false skips child parsing altogether.
            if (s.pBuffer[s.nScanPosition] == /*>*/62)
            {
                s.nScanPosition += 1;
            }
            else
            {
                bScanEndTag = s.NextMaybe1();
            }

            if (bScanEndTag)
            {
                // Pushes the child tag onto the scanner's tag stack; the decrement after the loop
                // pops it, so the two must stay paired.
                s.nTagLevel += 1;
                s.asTag[s.nTagLevel] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.SkipWhitespace();
                    // Ensures 21 buffer positions remain before the raw multi-position reads
                    // below.
                    s.RequiredRemaining(21);
                    // Checks '<' and 'S', then subtracts packed constants from overlapping chunks
                    // read from position+1 and ORs the differences, so the sum is zero only if
                    // every chunk matches; NextMaybeN(20) then checks what follows. The first
                    // element that fails this test ends the loop.
                    if (
                        s.pBuffer[s.nScanPosition] == /*<*/60 &&
                        s.pBuffer[s.nScanPosition + 1] == /*S*/83 &&
                        ((
                        (*((long*)(&s.pBuffer[s.nScanPosition + 1 + 0]))) - (long)23081287397408851)
                         | ((*((long*)(&s.pBuffer[s.nScanPosition + 1 + 4]))) - (long)18296208496590932)
                         | ((*((long*)(&s.pBuffer[s.nScanPosition + 1 + 8]))) - (long)19703441647796301)
                         | ((*((long*)(&s.pBuffer[s.nScanPosition + 1 + 12]))) - (long)21673878153658450)
                         | ((((long)(ulong)(*((uint*)(&s.pBuffer[s.nScanPosition + 1 + 16]))) - (long)5111877))
                         | (((long)(ulong)(*((ushort*)(&s.pBuffer[s.nScanPosition + 1 + 18]))) - (long)84)))) == (long)0 &&
                         s.NextMaybeN(20)
                        )
                    {
                        // Steps past the 20 matched positions, so the child parser starts right
                        // after its tag name.
                        s.nScanPosition += 20;
                        if (t.m_SHORT_NAME_FRAGMENT == null)
                        {
                            t.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>();
                        }

                        bool bEndTagScanned;
                        // The child parser advances the shared scanner and reports whether a
                        // closing tag still has to be read.
                        t.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlImpl(s, out bEndTagScanned));

                        if (bEndTagScanned)
                        {
                            // A child with content must be followed by its closing tag: the same
                            // chunk comparison over 22 positions must give zero, else
                            // XmlProcessTagError is raised with the child tag name.
                            s.RequiredRemaining(22);
                            if (
                                (((long)(ulong)(*((uint*)(&s.pBuffer[s.nScanPosition + 0]))) - (long)3080252)
                                 | ((*((long*)(&s.pBuffer[s.nScanPosition + 0 + 2]))) - 23081287397408851)
                                 | ((*((long*)(&s.pBuffer[s.nScanPosition + 0 + 6]))) - 18296208496590932)
                                 | ((*((long*)(&s.pBuffer[s.nScanPosition + 0 + 10]))) - 19703441647796301)
                                 | ((*((long*)(&s.pBuffer[s.nScanPosition + 0 + 14]))) - 21673878153658450)
                                 | ((((long)(ulong)(*((uint*)(&s.pBuffer[s.nScanPosition + 0 + 18]))) - (long)5111877))
                                 | (((long)(ulong)(*((ushort*)(&s.pBuffer[s.nScanPosition + 0 + 20]))) - (long)84)))) != (long)0
                            )
                            {
                                s.XmlProcessTagError("SHORT-NAME-FRAGMENT");
                            }
                            // Skips 21 positions of the closing tag, then consumes '>' directly or
                            // lets NextMaybe2 handle what precedes it.
                            s.nScanPosition += 21;

                            if (s.pBuffer[s.nScanPosition] == /*>*/62)
                            {
                                s.nScanPosition += 1;
                            }
                            else
                            {
                                s.NextMaybe2();
                            }
                        }
                    }
                    else
                        break;
                }

                if (t.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Drops spare capacity left after the last Add.
                    t.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                // Pops the tag pushed before the loop; the container's own end tag is left to the
                // caller, since bScanEndTag stays true here.
                s.nTagLevel -= 1;

                s.SkipWhitespace();
            }
            else
            {
                // With no content only whitespace is skipped, and the object is returned with a
                // null list.
                s.SkipWhitespace();
            }

            return t;
        }
    }
}
