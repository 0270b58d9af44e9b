/*
 * Reads and writes a container element whose only content is a repeated list of
 * SHORT-NAME-FRAGMENT children. WriteXml emits each non-null list entry through that type's ToXml.
 * Scan collects consecutive matching children into the list until it meets anything else. The list
 * stays null when no fragment is present, on write as well as on read.
 */
using ValreRex.Xml.Dialects.File_SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPSSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValreRex.ASLL
{
    public partial class SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPSSHORT_NAME_FRAGMENTS
    {
        #region Properties

        /// <summary>
        /// Null and empty both produce a bare container on write, but Scan only ever produces null,
        /// never an empty list.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get => m_SHORT_NAME_FRAGMENT; set => m_SHORT_NAME_FRAGMENT = value; }
        #endregion Properties

        #region Xml
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            Licensing.LicenseGuard.Check();
            WriteXml(sbXml, sTag);
            sbXml.Append((char)13, (char)10);
        }
        
        /// <summary>
        /// Reserves room only for the opening tag, 5 + tag length. The children reserve their own
        /// space as they write.
        /// </summary>
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            int iCapacity = 5 + sTag.Length;
            sbXml.MakeSpaceAtEnd((uint)iCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);				
            sbXml.Append('>',(char)13, (char)10);
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                // Null entries in the list are skipped silently, so writing then reading drops
                // them and the list comes back shorter.
                foreach (SHORT_NAME_FRAGMENT e in m_SHORT_NAME_FRAGMENT)
                {
                    if (e != null)
                    {
                        e.ToXml(sbXml,"SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.End(sTag);
        }
        
        /// <summary>Create a new instance of this class from an XML string.</summary>
        /// <returns>New instance of this class</returns>
        public static SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPSSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            Licensing.LicenseGuard.Check();
            // The scanner expects the container's tag name, and disposal runs when Scan returns.
            using (var s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return Scan(s, out _);
            }
        }
        
        /// <summary>
        /// Expects Position just after the container's tag name. bScanEndTag tells the caller
        /// whether to read a closing tag.
        /// </summary>
        internal static unsafe SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPSSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        { 
            SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPSSHORT_NAME_FRAGMENTS o = new SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPSSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // The container takes no attributes. A bare '>' opens content; otherwise
            // FinishStartTagWithoutAttributes decides whether any content follows.
            if (*(ushort*)(s.Buffer + s.Position * 2) == (ushort)'>')
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.FinishStartTagWithoutAttributes();
            }
            if (bScanEndTag)
            {
                // The child name is pushed once for the whole loop and popped once after it, since
                // every iteration looks for the same element.
                s.TagDepth++; s.TagStack[s.TagDepth] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.SkipWhitespace();
                    // 21 units cover '<', the 19-character name, and the character IsNameEnd(20)
                    // checks.
                    s.EnsureAvailable(21);
                    if (*(ushort*)(s.Buffer + s.Position * 2) == (ushort)'<' &&
                        *(ushort*)(s.Buffer + (s.Position + 1) * 2) == (ushort)'S' &&
                        ((*(long*)(s.Buffer + (s.Position + 1) * 2) - 23081287397408851) | (*(long*)(s.Buffer + (s.Position + 5) * 2) - 18296208496590932) | (*(long*)(s.Buffer + (s.Position + 9) * 2) - 19703441647796301) | (*(long*)(s.Buffer + (s.Position + 13) * 2) - 21673878153658450) | (*(uint*)(s.Buffer + (s.Position + 17) * 2) - (uint)5111877) | ((uint)(*(ushort*)(s.Buffer + (s.Position + 19) * 2) - 84) )) == 0 &&
                        s.IsNameEnd(20))
                    {
                        s.Position += 20;
                        // The list is created only on the first match, which is why no fragments
                        // leaves the property null.
                        if (o.m_SHORT_NAME_FRAGMENT == null)
                        {
                            o.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        }
                        // The fragment is added before its closing tag is checked, so a mismatch
                        // throws with the entry already in the list.
                        o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.Scan(s, out bool bResult));
                        if (bResult)
                        {
                            s.EnsureAvailable(22);
                            // 22 units are needed: the 21 compared here and the '>' or other
                            // character examined after the +21 step.
                            if (((uint)((uint)(*(uint*)(s.Buffer + s.Position * 2)) - (uint)3080252) | (*(long*)(s.Buffer + (s.Position + 2) * 2) - 23081287397408851) | (*(long*)(s.Buffer + (s.Position + 6) * 2) - 18296208496590932) | (*(long*)(s.Buffer + (s.Position + 10) * 2) - 19703441647796301) | (*(long*)(s.Buffer + (s.Position + 14) * 2) - 21673878153658450) | (*(uint*)(s.Buffer + (s.Position + 18) * 2) - (uint)5111877) | ((uint)(*(ushort*)(s.Buffer + (s.Position + 20) * 2) - 84) )) != 0)
                            {
                                s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENT");
                            }
                            s.Position += 21;
    						
                            if (*(ushort*)(s.Buffer + s.Position * 2) == (ushort)'>')
                            {
                                s.Position++;
                            }
                            else
                            {
                                s.SkipToTagClose();
                            }
                        }
                    }
                    else
                    {
                        // The first content that is not a fragment ends the loop, leaving Position
                        // on it for the caller.
                        break;
                    }
                }
                if (o.m_SHORT_NAME_FRAGMENT != null)
                {
                    // TrimExcess releases the spare capacity left over from growing the list while
                    // reading.
                    o.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.TagDepth--;
                s.SkipWhitespace();			
            }
            else
            {
                // Without content there is nothing to read, and the list remains null.
                s.SkipWhitespace();
            }
            return o;		
        }
        #endregion  Xml
    }
}
