/*
 * Serializes and parses an XML element whose only content is a list of child conditional elements.
 * ToXmlEx writes the start tag, then each non-null list item through that item's own ToXml, then
 * the end tag. FromXml wraps the string in a scanner and calls FromXmlEx, which calls the child
 * type's FromXmlEx for each matching child tag. The parser and its nested calls share the
 * scanner's position s.t and tag stack, so each child call must leave s.t just past its own
 * element.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_END_TO_END_TRANSFORMATION_I_SIGNAL_PROPSEND_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_VARIANTS;
using System.Linq;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class END_TO_END_TRANSFORMATION_I_SIGNAL_PROPSEND_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_VARIANTS
    {
        /// <summary>
        /// Stays null until a child is parsed or a list is assigned; in that case ToXmlEx writes an
        /// element with no children instead of failing.
        /// </summary>
        protected List<END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL> m_END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL;
        public List<END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL> END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL { get => m_END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL; set { m_END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL = value; } }

        /// <summary>
        /// Appends CR LF after the element that ToXmlEx writes.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
			ToXmlEx(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void ToXmlEx(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves writer capacity, sized from the tag name, before the start-tag writes
            // below.
            int iCapacityEstimate = 5 + sTag.Length;
            sbXml.AppendCapacityEstimate((uint)iCapacityEstimate);
            sbXml.Append((char)'<');
            sbXml.Append(sTag);
            sbXml.Append((char)'>', '\r', '\n');
            if (m_END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL != null)
            {
                foreach (var item in m_END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL)
                {
                    // Null entries are skipped, so a list of [a, null, b] writes only two child
                    // elements.
                    if (item != null)
                    {
                        item.ToXml(sbXml, "END-TO-END-TRANSFORMATION-I-SIGNAL-PROPS-CONDITIONAL", "END-TO-END-TRANSFORMATION-I-SIGNAL-PROPS-CONDITIONAL");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        public static END_TO_END_TRANSFORMATION_I_SIGNAL_PROPSEND_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_VARIANTS FromXml(string sXml)
        {
            using (var x = new XmlScanner(sXml, "END-TO-END-TRANSFORMATION-I-SIGNAL-PROPS-VARIANTS", false))
            {
                // The end-tag flag from FromXmlEx is not used here.
                return FromXmlEx(x, out var bUnused);
            }
        }
        /// <summary>
        /// Expects s.t to point just after the element name in the start tag. bScanEndTag comes
        /// from ExpectMandatorySubTagPrivate unless the tag closes at once with '&gt;', in which
        /// case it is true.
        /// </summary>
        internal static unsafe END_TO_END_TRANSFORMATION_I_SIGNAL_PROPSEND_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_VARIANTS FromXmlEx(XmlScanner s, out bool bScanEndTag)
        {
            var end_to_end_transformation_i_signal_propsend_to_end_transformation_i_signal_props_variants = new END_TO_END_TRANSFORMATION_I_SIGNAL_PROPSEND_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_VARIANTS();
            char* pData = s.Data;
            bScanEndTag = true;
            // If the start tag ends right away, it steps past '>'. Otherwise the scanner handles
            // the rest of the tag and reports whether a body follows.
            if (pData[s.t] == '>')
                s.t += 1U;
            else
                bScanEndTag = s.ExpectMandatorySubTagPrivate();
            if (bScanEndTag)
            {
                // Pushes the expected child name onto the tag stack for the whole loop. It is
                // popped after the loop, so every exit from the loop has to reach that pop.
                s.TagStackCurrent += 1U;
                s.TagStack[(int)s.TagStackCurrent] = "END-TO-END-TRANSFORMATION-I-SIGNAL-PROPS-CONDITIONAL";
                while (true)
                {
                    s.SkipNonTagChars();
                    // Makes sure 54 characters can be read from s.t before the unaligned 8-byte
                    // reads below.
                    s.CapacityEstimate(54U);
                    // The chained subtract-and-OR is zero only when every chunk equals its
                    // constant, so one test checks the whole name. IsTagNameEnd then rejects
                    // longer names that share this prefix. Any other tag ends the loop.
                    if (pData[s.t] == '<' && pData[s.t + 1U] == 'E' && (*((long*)(pData + s.t + 1U)) - 12666666014867525L | *((long*)(pData + s.t + 5U)) - 19421966671741012L | *((long*)(pData + s.t + 9U)) - 23644091321679950L | *((long*)(pData + s.t + 13U)) - 23362758078693458L | *((long*)(pData + s.t + 17U)) - 21673925399216198L | *((long*)(pData + s.t + 21U)) - 22236836698259521L | *((long*)(pData + s.t + 25U)) - 12666687487541326L | *((long*)(pData + s.t + 29U)) - 21955353130893395L | *((long*)(pData + s.t + 33U)) - 22518191415361601L | *((long*)(pData + s.t + 37U)) - 23362766669545554L | *((long*)(pData + s.t + 41U)) - 21955387490238509L | *((long*)(pData + s.t + 45U)) - 20548034081914948L | *((long*)(pData + s.t + 49U)) - 21392377407995983L) == 0L && s.IsTagNameEnd(53U))
                    {
                        s.t += 53U;
                        // The list is created on the first match, and repeated children are added
                        // in document order.
                        if (end_to_end_transformation_i_signal_propsend_to_end_transformation_i_signal_props_variants.m_END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL == null)
                            end_to_end_transformation_i_signal_propsend_to_end_transformation_i_signal_props_variants.m_END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL = new List<END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL>();
                        end_to_end_transformation_i_signal_propsend_to_end_transformation_i_signal_props_variants.m_END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL.Add(ValreRex.ASLL.END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL.FromXmlEx(s, out var bUnused));
                        // True means the child had a body, so its closing tag must come next.
                        if (bUnused)
                        {
                            s.CapacityEstimate(55U);
                            // The uint compare covers the first two characters and the long chunks
                            // cover the rest. A mismatch goes to UnexpectedEndTag.
                            if ((*(uint*)(pData + s.t) - 3080252U | *((long*)(pData + s.t + 2U)) - 12666666014867525L | *((long*)(pData + s.t + 6U)) - 19421966671741012L | *((long*)(pData + s.t + 10U)) - 23644091321679950L | *((long*)(pData + s.t + 14U)) - 23362758078693458L | *((long*)(pData + s.t + 18U)) - 21673925399216198L | *((long*)(pData + s.t + 22U)) - 22236836698259521L | *((long*)(pData + s.t + 26U)) - 12666687487541326L | *((long*)(pData + s.t + 30U)) - 21955353130893395L | *((long*)(pData + s.t + 34U)) - 22518191415361601L | *((long*)(pData + s.t + 38U)) - 23362766669545554L | *((long*)(pData + s.t + 42U)) - 21955387490238509L | *((long*)(pData + s.t + 46U)) - 20548034081914948L | *((long*)(pData + s.t + 50U)) - 21392377407995983L) != 0L)
                            s.UnexpectedEndTag("END-TO-END-TRANSFORMATION-I-SIGNAL-PROPS-CONDITIONAL");
                            s.t += 54U;
                            // Steps past '>', or lets SkipTagPrivate consume anything left in the
                            // closing tag.
                            if (pData[s.t] == '>')
                                s.t += 1U;
                            else
                                s.SkipTagPrivate();
                        }
                    }
                    else
                        break;
                }
                // Drops spare list capacity once all children have been read.
                if (end_to_end_transformation_i_signal_propsend_to_end_transformation_i_signal_props_variants.m_END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL != null)
                    end_to_end_transformation_i_signal_propsend_to_end_transformation_i_signal_props_variants.m_END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL.TrimExcess();
                s.TagStackCurrent -= 1U;
                s.SkipNonTagChars();
            }
            else
                s.SkipNonTagChars();
            // When no child matched, the list field is left null.
            return end_to_end_transformation_i_signal_propsend_to_end_transformation_i_signal_props_variants;
        }
    }
}
