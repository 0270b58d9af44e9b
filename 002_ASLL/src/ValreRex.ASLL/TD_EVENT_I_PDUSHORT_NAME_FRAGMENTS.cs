/*
 * Reads and writes a container element holding a list of SHORT-NAME-FRAGMENT children. Each child
 * is delegated to the SHORT_NAME_FRAGMENT type's own ToXml and FromXmlCode. ToXmlCode writes the
 * start tag, each non-null child and the end tag. FromXmlCode checks whether the start tag is
 * self-closing, then reads consecutive child elements until something else appears. While the
 * children are being read, it pushes the child tag name onto a scanner-held stack.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_EVENT_I_PDUSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
    using System.Collections.Generic;
    using ValreRex.Xml.Helper;

    public partial class TD_EVENT_I_PDUSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// gets or sets the ShortNameFragment
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        /// <summary>
        /// Gets or Sets the ShortNameFragment
        /// </summary>
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return this.m_SHORT_NAME_FRAGMENT;
            }

            set
            {
                this.m_SHORT_NAME_FRAGMENT = value;
            }
        }

        /// <summary>
        /// Writes the content of this class to an xml stream
        /// </summary>
        /// <param name="sbXml">Stream to write in</param>
        /// <param name="sTag">Tag to write out</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            ToXmlCode(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        /// <summary>
        /// Writes the element with its content
        /// </summary>
        internal void ToXmlCode(XmlStreamWriter sbXml, string sTag)
        {
            // The constant counts one '<' plus two pairs of characters. For a 20-character tag
            // such as "SHORT-NAME-FRAGMENTS", iLength is 25.
            const int iTagAdditionalLength = (+1 + 2 + 2);

            int iLength = iTagAdditionalLength + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)iLength);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // A null list writes an empty container, with only the start tag, CR LF and the end
            // tag.
            if (this.m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (var m in this.m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries in the list are skipped, so they are lost on a write-read round
                    // trip.
                    if (m != null)
                    {
                        // Tag and type are passed equal, so the child writes no xsi:type
                        // attribute.
                        m.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }

            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// Reads a class from an xml
        /// </summary>
        /// <param name="sXml">Xml to read from</param>
        /// <returns>Object</returns>
        public static TD_EVENT_I_PDUSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner is disposed after reading, including when parsing throws.
            using (var s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bNotNeeded;
                return FromXmlCode(s, out bNotNeeded);
            }
        }

        /// <summary>
        /// Reads this class from the scanner
        /// </summary>
        /// <returns>Object</returns>
        internal static unsafe TD_EVENT_I_PDUSHORT_NAME_FRAGMENTS FromXmlCode(XmlScanner s, out bool bScanEndTag)
        {
            TD_EVENT_I_PDUSHORT_NAME_FRAGMENTS oRetVal = new TD_EVENT_I_PDUSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A '>' right at the cursor means the container has content, and the position steps
            // past it. Otherwise the scanner call returns whether content follows.
            if (*(char*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 * sizeof(char)))) == '>')
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }

            if (bScanEndTag)
            {
                // Increments a depth counter on the scanner and records the expected child name at
                // that depth. The decrement after the loop must stay paired with this increment.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(21);
                    byte* scanz = (byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(char));
                    // A child is accepted only when '<' is followed by bytes equal to the
                    // constants and the scanner check on 20 characters succeeds. Anything else
                    // ends the loop.
                    if (*(char*)scanz == '<' && ((*(long*)((byte*)scanz + 2) - 23081287397408851L) | (*(long*)((byte*)scanz + 10) - 18296208496590932L) | (*(long*)((byte*)scanz + 18) - 19703441647796301L) | (*(long*)((byte*)scanz + 26) - 21673878153658450L) | ((int)(*(int*)((byte*)scanz + 34) - 5111877L)) | ((int)*(char*)((byte*)scanz + 38) - 'T')) == 0 && s.__nc8d19c0233e2ff22d8e08c18(19 + 1))
                    {
                        // Skips 20 characters: the '<' plus the 19-character name
                        // "SHORT-NAME-FRAGMENT".
                        s.__nfbf985a0b409cfd823ca7453 += 19 + 1;
                        // The list is created lazily, so it stays null when no child is present.
                        if (oRetVal.m_SHORT_NAME_FRAGMENT == null)
                        {
                            oRetVal.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        }

                        bool bNotNeeded;
                        oRetVal.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlCode(s, out bNotNeeded));
                        // When the child reports that it has content, its closing tag must be
                        // consumed here. It is compared against the expected bytes, and on a
                        // mismatch the scanner call receives the child name.
                        if (bNotNeeded)
                        {
                            s.__n25847212264bcb4a2fbc2383(22);
                            scanz = (byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(char));
                            if (((int)(*(int*)(byte*)scanz - 3080252L) | (*(long*)((byte*)scanz + 4) - 23081287397408851L) | (*(long*)((byte*)scanz + 12) - 18296208496590932L) | (*(long*)((byte*)scanz + 20) - 19703441647796301L) | (*(long*)((byte*)scanz + 28) - 21673878153658450L) | ((int)(*(int*)((byte*)scanz + 36) - 5111877L)) | ((int)*(char*)((byte*)scanz + 40) - 'T')) != 0)
                            {
                                s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
                            }

                            // Skips 21 characters, the 2-character closing-tag opener plus the
                            // 19-character name. Then either a '>' is stepped over or the scanner
                            // call handles what follows.
                            s.__nfbf985a0b409cfd823ca7453 += 19 + 2;
                            if (*(char*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 * sizeof(char)))) == '>')
                            {
                                s.__nfbf985a0b409cfd823ca7453++;
                            }
                            else
                            {
                                s.__nf4a8642634f5dd9ed1159f35();
                            }
                        }
                    }
                    else
                    {
                        break;
                    }
                }

                if (oRetVal.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Shrinks the list's capacity to its count once reading ends.
                    oRetVal.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }

                // Restores the depth counter to its value before this container's children were
                // read.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // With no content there is nothing to read, and the list remains null.
                s.__n5e747b5623309ecb8547ce49();
            }

            return oRetVal;
        }
    }
}
