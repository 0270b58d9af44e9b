/*
 * Holds a list of EXECUTABLE_ENTITY_ACTIVATION_REASON children and converts it to and from XML.
 * ToXml writes an opening tag named by the caller, then each non-null child through the child's
 * own ToXml, then the closing tag. FromXml opens a scanner over a string and hands it to kps. kps
 * reads consecutive child elements with one fixed name and adds each parsed child to a list that
 * it creates on first use. Both directions work on a writer or scanner passed in, so output and
 * scan position carry on from call to call.
 */
using ValreRex.Xml.Dialects.File_RUNNABLE_ENTITY_ACTIVATION_REASONS_xsd;
#pragma warning disable 1591

namespace ValreRex.ASLL {
    /// <remarks/>
    public partial class RUNNABLE_ENTITYACTIVATION_REASONS {

        /// <summary>
        /// Stays null until a child is read or a caller assigns it; the writer treats null as "no
        /// children", and the reader leaves it null when no child element is found.
        /// </summary>
        protected System.Collections.Generic.List<EXECUTABLE_ENTITY_ACTIVATION_REASON> m_EXECUTABLE_ENTITY_ACTIVATION_REASON;

        /// <remarks/>
        public System.Collections.Generic.List<EXECUTABLE_ENTITY_ACTIVATION_REASON> EXECUTABLE_ENTITY_ACTIVATION_REASON {
            get {
                return this.m_EXECUTABLE_ENTITY_ACTIVATION_REASON;
            }
            set {
                this.m_EXECUTABLE_ENTITY_ACTIVATION_REASON = value;
            }
        }

        #region ToXml

        /// <summary>
        /// After the call on the first line, the element is written by kpr and then followed by a
        /// carriage return and line feed (chars 13 and 10), so the line break lands after the
        /// closing tag.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            kpr(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)13, (char)10);
        }

        unsafe internal void kpr(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
            // The count is 5 plus the tag length; for a tag of "ACTIVATION-REASONS" (18
            // characters) it is 23, and it is passed to the writer before any text is written.
            int zCount = /* <ACTIVATION-REASONS> */ 5
                + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)zCount);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The opening tag ends with a line break, so the first child starts on its own line.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>',(char)13, (char)10);
            // A null list writes nothing between the tags, and null entries are skipped, so a list
            // holding only nulls still gives an empty element; each child gets the same name as
            // both its tag and its type argument.
            if( this.m_EXECUTABLE_ENTITY_ACTIVATION_REASON != null) {
                foreach(EXECUTABLE_ENTITY_ACTIVATION_REASON reason in this.m_EXECUTABLE_ENTITY_ACTIVATION_REASON) {
                    if( reason != null) {
                        reason.ToXml(sbXml, "EXECUTABLE-ENTITY-ACTIVATION-REASON", "EXECUTABLE-ENTITY-ACTIVATION-REASON");
                    }
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        #endregion

        #region FromXml

        static public RUNNABLE_ENTITYACTIVATION_REASONS FromXml(string sXml) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The using block disposes the scanner once parsing returns or throws, and the end-tag
            // flag from kps is not used here.
            using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "ACTIVATION-REASONS", false)) {
                bool bScanEndTag;
                return RUNNABLE_ENTITYACTIVATION_REASONS.kps(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Reads the rest of an element's start tag and its children from the scanner's position
        /// and reports through bScanEndTag whether content followed the start tag.
        /// </summary>
        unsafe internal static RUNNABLE_ENTITYACTIVATION_REASONS kps(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            RUNNABLE_ENTITYACTIVATION_REASONS result = new RUNNABLE_ENTITYACTIVATION_REASONS();

            bScanEndTag = true;
            // The scanner position counts 2-byte characters, so the byte offset into the buffer is
            // position times 2; a '>' is stepped over directly, anything else goes to a scanner
            // member whose result decides whether content follows.
            if( *(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == '>') {
                s.__nfbf985a0b409cfd823ca7453++;
            } else {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }
            if( bScanEndTag) {
                // Raises the scanner depth and stores the expected child name in the slot for the
                // new depth; the matching decrement after the loop restores the parent's level.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "EXECUTABLE-ENTITY-ACTIVATION-REASON";
                while (true) {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(37);

                    // A cheap check of the first two characters rejects most input early; the next
                    // 34 characters are then compared in 8-, 4- and 2-byte reads against
                    // constants, and OR-ing the differences is zero only when every chunk matches.
                    // Any mismatch, or a false from the scanner call given 36, ends the list.
                    if( (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) != '<')
                        || (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453+1) * 2)) != 'E')
                        || ((*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2))-0x0043004500580045L)
                               |(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+5)*2))-0x0042004100540055L)
                               |(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+9)*2))-0x0045002d0045004cL)
                               |(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+13)*2))-0x005400490054004eL)
                               |(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+17)*2))-0x00430041002d0059L)
                               |(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+21)*2))-0x0041005600490054L)
                               |(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+25)*2))-0x004e004f00490054L)
                               |(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+29)*2))-0x004100450052002dL)
                               |(*(uint*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+33)*2))-0x004f0053u)
                               |(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+35)*2))-0x004eu))!=0
                        || !s.__nc8d19c0233e2ff22d8e08c18(36))  {
                        break;
                    }
                    // Moves past the 36 characters just matched before the child is parsed.
                    s.__nfbf985a0b409cfd823ca7453 += 36;
                    if( result.m_EXECUTABLE_ENTITY_ACTIVATION_REASON == null) {
                        result.m_EXECUTABLE_ENTITY_ACTIVATION_REASON = new System.Collections.Generic.List<EXECUTABLE_ENTITY_ACTIVATION_REASON>();
                    }
                    bool _z;
                    // When _z comes back true, the closing tag of the child must be matched here:
                    // 37 characters are compared, a mismatch is passed to a scanner member with
                    // the child name, and the position then moves past them.
                    result.m_EXECUTABLE_ENTITY_ACTIVATION_REASON.Add(ValreRex.ASLL.EXECUTABLE_ENTITY_ACTIVATION_REASON.gmd(s, out _z));
                    if( _z) {
                        s.__n25847212264bcb4a2fbc2383(38);
                        if( ((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))-0x002f003cu)
                            |(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+2)*2))-0x0043004500580045L)
                            |(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+6)*2))-0x0042004100540055L)
                            |(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+10)*2))-0x0045002d0045004cL)
                            |(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+14)*2))-0x005400490054004eL)
                            |(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+18)*2))-0x00430041002d0059L)
                            |(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+22)*2))-0x0041005600490054L)
                            |(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+26)*2))-0x004e004f00490054L)
                            |(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+30)*2))-0x004100450052002dL)
                            |(*(uint*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+34)*2))-0x004f0053u)
                            |(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+36)*2))-0x004eu))!=0) {
                            s.__ne0e72642323c3b9944a1ee93("EXECUTABLE-ENTITY-ACTIVATION-REASON");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 37;
                        // A '>' right after the closing name is consumed; otherwise another
                        // scanner member handles what follows.
                        if( *(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == '>') {
                            s.__nfbf985a0b409cfd823ca7453++;
                        } else {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                if( result.m_EXECUTABLE_ENTITY_ACTIVATION_REASON != null) {
                    // Drops spare list capacity once no more children will be added.
                    result.m_EXECUTABLE_ENTITY_ACTIVATION_REASON.TrimExcess();
                }
                // Undoes the depth increment made before the loop, so the parent sees its own
                // level again.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            } else {
                s.__n5e747b5623309ecb8547ce49();
            }
            return result;
        }

        #endregion
    }
}
