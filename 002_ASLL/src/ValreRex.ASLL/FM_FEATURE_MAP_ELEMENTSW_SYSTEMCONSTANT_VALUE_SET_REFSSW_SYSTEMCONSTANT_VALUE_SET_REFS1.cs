/*
 * Models an element that holds a list of SW-SYSTEMCONSTANT-VALUE-SET-REF children, and converts it
 * to and from XML text. Writing goes through ToXml to WriteXml, which writes the opening tag,
 * hands each non-null child to the child type's ToXml, and finishes with sTag. Reading goes
 * through FromXml to ScanXml. ScanXml drives a shared XmlStreamScanner by reading UTF-16
 * characters straight from its buffer at its position index, matching each child's start sequence
 * and passing the child body to the child type's ScanXml. The scanner's depth counter and name
 * array are raised before the child loop and lowered after it, so those two steps must stay
 * paired.
 */
using ValreRex.Xml.Dialects.File_FM_FEATURE_MAP_ELEMENTSW_SYSTEMCONSTANT_VALUE_SET_REFSSW_SYSTEMCONSTANT_VALUE_SET_REFS1;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    /// <summary>
    /// The list stays null until a child is parsed or a list is set, and a null list and an empty
    /// list both write an element with no children.
    /// </summary>
    public class FM_FEATURE_MAP_ELEMENTSW_SYSTEMCONSTANT_VALUE_SET_REFS
    {
        /// <summary>
        /// Reference to an SW-SYSTEMCONSTANT-VALUE-SET.
        /// </summary>
        protected List<FM_FEATURE_MAP_ELEMENTSW_SYSTEMCONSTANT_VALUE_SET_REFSSW_SYSTEMCONSTANT_VALUE_SET_REF> m_SW_SYSTEMCONSTANT_VALUE_SET_REF;

        /// <summary>
        /// Reference to an SW-SYSTEMCONSTANT-VALUE-SET.
        /// </summary>
        public List<FM_FEATURE_MAP_ELEMENTSW_SYSTEMCONSTANT_VALUE_SET_REFSSW_SYSTEMCONSTANT_VALUE_SET_REF> SW_SYSTEMCONSTANT_VALUE_SET_REF
        {
            get
            {
                return this.m_SW_SYSTEMCONSTANT_VALUE_SET_REF;
            }
            set
            {
                // The setter stores the given list reference as it is, so later changes made
                // through that list appear in the next WriteXml; null is allowed and means no
                // children are written.
                this.m_SW_SYSTEMCONSTANT_VALUE_SET_REF = value;
            }
        }




        ///<summary>
        ///Writes the XML text for this value to a stream. 
        ///</summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // ToXml adds a CR LF pair after WriteXml returns, so a caller that uses WriteXml
            // directly gets the element without that final line break.
            d.h.oop.__n27e57941036901c1dd22e0d4();
            this.WriteXml(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // The count passed below is the tag length plus 5; for the 32-character tag
            // "SW-SYSTEMCONSTANT-VALUE-SET-REFS" it is 37.
            int nLength = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)nLength);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // A null list writes only the opening tag and the closing call, and null entries in
            // the list are skipped rather than written as empty children, so a write-then-read
            // round trip drops them.
            if(this.m_SW_SYSTEMCONSTANT_VALUE_SET_REF != null)
            {
                foreach(FM_FEATURE_MAP_ELEMENTSW_SYSTEMCONSTANT_VALUE_SET_REFSSW_SYSTEMCONSTANT_VALUE_SET_REF swSystemconstantValueSetRef in this.m_SW_SYSTEMCONSTANT_VALUE_SET_REF)
                {
                    if(swSystemconstantValueSetRef != null)
                        swSystemconstantValueSetRef.ToXml(sbXml, "SW-SYSTEMCONSTANT-VALUE-SET-REF", "FM-FEATURE-MAP-ELEMENTSW-SYSTEMCONSTANT-VALUE-SET-REFSSW-SYSTEMCONSTANT-VALUE-SET-REF");
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// Creates an instance of the FM_FEATURE_MAP_ELEMENTSW_SYSTEMCONSTANT_VALUE_SET_REFS class from raw XML data.
        /// </summary>
        /// <param name="sXml">String of XML data to create instance from.</param>
        /// <returns>Instance of the FM_FEATURE_MAP_ELEMENTSW_SYSTEMCONSTANT_VALUE_SET_REFS class.</returns>
        public static FM_FEATURE_MAP_ELEMENTSW_SYSTEMCONSTANT_VALUE_SET_REFS FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The using block disposes the scanner even if ScanXml throws, and FromXml ignores the
            // end flag that ScanXml returns.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SW-SYSTEMCONSTANT-VALUE-SET-REFS", false))
            {
                bool bScanEndTag;
                return FM_FEATURE_MAP_ELEMENTSW_SYSTEMCONSTANT_VALUE_SET_REFS.ScanXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// bScanEndTag reports whether the child loop ran; when it is false, the returned instance
        /// has a null list.
        /// </summary>
        internal static unsafe FM_FEATURE_MAP_ELEMENTSW_SYSTEMCONSTANT_VALUE_SET_REFS ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            FM_FEATURE_MAP_ELEMENTSW_SYSTEMCONSTANT_VALUE_SET_REFS featureMapElementswSystemconstantValueSetRefs = new FM_FEATURE_MAP_ELEMENTSW_SYSTEMCONSTANT_VALUE_SET_REFS();
            bScanEndTag = true;
            // The base pointer plus the index times 2 addresses the UTF-16 character at the
            // scanner's index. If that character has code 62, the index steps over it and the flag
            // stays true; otherwise the scanner call sets the flag.
            if((int) *(ushort*) ((long) s.__nc02178d24f5ed778c06f45b1 + (long) ((ulong) s.__nfbf985a0b409cfd823ca7453 * 2UL)) == 62)
            {
                s.__nfbf985a0b409cfd823ca7453  +=  1U;
            }
            else
            {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }
            if(bScanEndTag)
            {
                // This raises the depth counter and stores this level's child name in the array at
                // the new depth; the matching decrement after the loop must follow every exit from
                // the loop, or enclosing scans would see the wrong depth.
                s.__n422bc3492ff34cb974613531  +=  1;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SW-SYSTEMCONSTANT-VALUE-SET-REF";
                while(true)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(33U);
                    // The loop breaks unless the next 32 characters match. The first two are
                    // checked singly against codes 60 and 83 as a cheap early exit. The rest are
                    // read as 64-bit words plus 32-bit and 16-bit tails, each minus a constant,
                    // and the differences are OR-ed so any mismatching character leaves the result
                    // non-zero. The scanner call with 32 must also succeed.
                    if((int) *(ushort*) ((long) s.__nc02178d24f5ed778c06f45b1 + (long) ((ulong) s.__nfbf985a0b409cfd823ca7453 * 2UL)) != 60 || (int) *(ushort*) ((long) s.__nc02178d24f5ed778c06f45b1 + (long) ((s.__nfbf985a0b409cfd823ca7453 + 1U) * 2UL)) != 83 || ((*(long*) ((long) s.__nc02178d24f5ed778c06f45b1 + (long) ((s.__nfbf985a0b409cfd823ca7453 + 1U) * 2UL))) - 23362616346214483L | *(long*) ((long) s.__nc02178d24f5ed778c06f45b1 + (long) ((s.__nfbf985a0b409cfd823ca7453 + 5U) * 2UL)) - 19422134175727705L | *(long*) ((long) s.__nc02178d24f5ed778c06f45b1 + (long) ((s.__nfbf985a0b409cfd823ca7453 + 9U) * 2UL)) - 21955387490238541L | *(long*) ((long) s.__nc02178d24f5ed778c06f45b1 + (long) ((s.__nfbf985a0b409cfd823ca7453 + 13U) * 2UL)) - 21955327361810515L | *(long*) ((long) s.__nc02178d24f5ed778c06f45b1 + (long) ((s.__nfbf985a0b409cfd823ca7453 + 17U) * 2UL)) - 18296242856329300L | *(long*) ((long) s.__nc02178d24f5ed778c06f45b1 + (long) ((s.__nfbf985a0b409cfd823ca7453 + 21U) * 2UL)) - 12666670310293580L | *(long*) ((long) s.__nc02178d24f5ed778c06f45b1 + (long) ((s.__nfbf985a0b409cfd823ca7453 + 25U) * 2UL)) - 12666734733754451L | (long) ((ulong) (uint) *(int*) ((long) s.__nc02178d24f5ed778c06f45b1 + (long) ((s.__nfbf985a0b409cfd823ca7453 + 29U) * 2UL)) - 4522066UL) | (long) ((ulong) (uint) *(ushort*) ((long) s.__nc02178d24f5ed778c06f45b1 + (long) ((s.__nfbf985a0b409cfd823ca7453 + 31U) * 2UL)) - 70UL)) != 0L || !s.__nc8d19c0233e2ff22d8e08c18(32U))
                        break;
                    s.__nfbf985a0b409cfd823ca7453  +=  32U;
                    // The list is created only when the first child matches, so an element with no
                    // children keeps a null list.
                    if(featureMapElementswSystemconstantValueSetRefs.m_SW_SYSTEMCONSTANT_VALUE_SET_REF == null)
                        featureMapElementswSystemconstantValueSetRefs.m_SW_SYSTEMCONSTANT_VALUE_SET_REF = new List<FM_FEATURE_MAP_ELEMENTSW_SYSTEMCONSTANT_VALUE_SET_REFSSW_SYSTEMCONSTANT_VALUE_SET_REF>();
                    bool bRefScanEndTag;
                    // The child parse advances the same scanner, and its flag says whether a
                    // closing sequence must be checked here.
                    featureMapElementswSystemconstantValueSetRefs.m_SW_SYSTEMCONSTANT_VALUE_SET_REF.Add(FM_FEATURE_MAP_ELEMENTSW_SYSTEMCONSTANT_VALUE_SET_REFSSW_SYSTEMCONSTANT_VALUE_SET_REF.ScanXml(s, out bRefScanEndTag));
                    if(bRefScanEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(34U);
                        // This 33-character check reuses the packed constants of the start match,
                        // shifted one character later and behind a different two-character prefix.
                        // A mismatch calls the scanner with the child name, and the index moves by
                        // 33 either way.
                        if(((long) ((ulong) (uint) *(int*) ((long) s.__nc02178d24f5ed778c06f45b1 + (long) ((ulong) s.__nfbf985a0b409cfd823ca7453 * 2UL)) - 3080252UL) | *(long*) ((long) s.__nc02178d24f5ed778c06f45b1 + (long) ((s.__nfbf985a0b409cfd823ca7453 + 2U) * 2UL)) - 23362616346214483L | *(long*) ((long) s.__nc02178d24f5ed778c06f45b1 + (long) ((s.__nfbf985a0b409cfd823ca7453 + 6U) * 2UL)) - 19422134175727705L | *(long*) ((long) s.__nc02178d24f5ed778c06f45b1 + (long) ((s.__nfbf985a0b409cfd823ca7453 + 10U) * 2UL)) - 21955387490238541L | *(long*) ((long) s.__nc02178d24f5ed778c06f45b1 + (long) ((s.__nfbf985a0b409cfd823ca7453 + 14U) * 2UL)) - 21955327361810515L | *(long*) ((long) s.__nc02178d24f5ed778c06f45b1 + (long) ((s.__nfbf985a0b409cfd823ca7453 + 18U) * 2UL)) - 18296242856329300L | *(long*) ((long) s.__nc02178d24f5ed778c06f45b1 + (long) ((s.__nfbf985a0b409cfd823ca7453 + 22U) * 2UL)) - 12666670310293580L | *(long*) ((long) s.__nc02178d24f5ed778c06f45b1 + (long) ((s.__nfbf985a0b409cfd823ca7453 + 26U) * 2UL)) - 12666734733754451L | (long) ((ulong) (uint) *(int*) ((long) s.__nc02178d24f5ed778c06f45b1 + (long) ((s.__nfbf985a0b409cfd823ca7453 + 30U) * 2UL)) - 4522066UL) | (long) ((ulong) (uint) *(ushort*) ((long) s.__nc02178d24f5ed778c06f45b1 + (long) ((s.__nfbf985a0b409cfd823ca7453 + 32U) * 2UL)) - 70UL)) != 0L)
                            s.__ne0e72642323c3b9944a1ee93("SW-SYSTEMCONSTANT-VALUE-SET-REF");
                        s.__nfbf985a0b409cfd823ca7453  +=  33U;
                        // The same code-62 test as above ends the child; otherwise a scanner call
                        // handles what follows.
                        if((int) *(ushort*) ((long) s.__nc02178d24f5ed778c06f45b1 + (long) ((ulong) s.__nfbf985a0b409cfd823ca7453 * 2UL)) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453  +=  1U;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // TrimExcess cuts the list's capacity down to its count once no more children
                // follow.
                if(featureMapElementswSystemconstantValueSetRefs.m_SW_SYSTEMCONSTANT_VALUE_SET_REF != null)
                    featureMapElementswSystemconstantValueSetRefs.m_SW_SYSTEMCONSTANT_VALUE_SET_REF.TrimExcess();
                s.__n422bc3492ff34cb974613531  -=  1;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
                s.__n5e747b5623309ecb8547ce49();
            // Every path returns the new instance, so the result is never null.
            return featureMapElementswSystemconstantValueSetRefs;
        }
    }
}
