/*
 * Converts a list of blueprint-policy objects to XML and reads it back. ToXml wraps WriteElement
 * and adds a CR LF; WriteElement writes an opening tag, then each list entry under one of three
 * fixed child tag names chosen by its runtime type, and ends with a writer call given sTag.
 * FromXml builds a native scanner over a string and hands it to ReadElement. ReadElement reads the
 * scanner's 16-bit character buffer directly through unsafe pointers, tries the three child tags
 * in a fixed order, and appends each parsed child until none of them matches. Writing and reading
 * both hard-code the same three tag names, so a change to one side must be made on the other.
 */
using ValreRex.Xml.Dialects.File_PORT_PROTOTYPE_BLUEPRINTBLUEPRINT_POLICYS;
namespace ValreRex.ASLL {
    public partial class PORT_PROTOTYPE_BLUEPRINTBLUEPRINT_POLICYS {
        /// <summary>
        /// Holds the children in document order. ReadElement leaves it null, not empty, when no
        /// child is read, so readers of Choice must handle null.
        /// </summary>
        protected System.Collections.Generic.List<ARObjectBase> m_Choice;
        public System.Collections.Generic.List<ARObjectBase> Choice {
            get {
                return m_Choice;
            }
            set {
                m_Choice = value;
            }
        }
        /// <summary>
        /// Runs d.h.oop.__n27e57941036901c1dd22e0d4 first, then writes the element, then appends CR
        /// LF after whatever WriteElement produced.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            WriteElement(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        internal void WriteElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
            // Adds 5 to the tag length and passes the sum as uint to the writer before any output;
            // a 17-character tag gives 22. A null sTag throws here on .Length.
            int tagLength = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)tagLength);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // A null list still writes the opening tag and the closing call. Entries of any other
            // type, and null entries, are skipped, because every as-cast below yields null for
            // them.
            if (m_Choice != null) {
                foreach (ARObjectBase choice in m_Choice) {
                    // These are three independent if checks, not else-ifs, so each entry is tested
                    // against every one of the three types.
                    BLUEPRINT_POLICY_LIST list = choice as BLUEPRINT_POLICY_LIST;
                    if (list != null) {
                        list.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
                    }
                    BLUEPRINT_POLICY_NOT_MODIFIABLE notModifiable = choice as BLUEPRINT_POLICY_NOT_MODIFIABLE;
                    if (notModifiable != null) {
                        notModifiable.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
                    }
                    BLUEPRINT_POLICY_SINGLE single = choice as BLUEPRINT_POLICY_SINGLE;
                    if (single != null) {
                        single.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
                    }
                }
            }
            // Closes the element after all children by passing sTag to
            // __n6d83278b37037cb5896dce68.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        /// <summary>
        /// Parses a standalone string. The scanner is disposed by the using block after ReadElement
        /// returns. The end-tag flag is discarded because no enclosing reader needs it.
        /// </summary>
        public static PORT_PROTOTYPE_BLUEPRINTBLUEPRINT_POLICYS FromXml(string sXml) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "BLUEPRINT-POLICYS", false)) {
                bool scanEndTag;
                return ReadElement(scanner, out scanEndTag);
            }
        }
        /// <summary>
        /// Expects the scanner index to sit just past the element name, the same way this method
        /// advances past a child name before calling that child's reader. Through bScanEndTag it
        /// reports whether the element had a body; a result object is returned either way.
        /// </summary>
        internal static unsafe PORT_PROTOTYPE_BLUEPRINTBLUEPRINT_POLICYS ReadElement(global::Native.XmlStreamScanner scanner, out bool bScanEndTag) {
            PORT_PROTOTYPE_BLUEPRINTBLUEPRINT_POLICYS result = new PORT_PROTOTYPE_BLUEPRINTBLUEPRINT_POLICYS();
            bScanEndTag = true;
            // The index counts 16-bit characters: base + index * 2. If the next character is 62,
            // the opening tag ends here, so the index moves past it and the body follows.
            // Otherwise __nb20b79d72fb45f4d02c9b038 decides the flag.
            if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62) {
                scanner.__nfbf985a0b409cfd823ca7453++;
            } else {
                bScanEndTag = scanner.__nb20b79d72fb45f4d02c9b038();
            }
            if (bScanEndTag) {
                // Each pass reads at most one child. The loop stops at the first position where no
                // candidate tag matches.
                while (true) {
                    scanner.__n5e747b5623309ecb8547ce49();
                    ARObjectBase choice = null;
                    // Raises the __n422bc3492ff34cb974613531 level and stores the expected child
                    // name at that slot of __n47583fe7b7ca5a7c666238e6. The level is lowered after
                    // the attempt whether or not it matched, so every raise here has a matching
                    // lowering.
                    scanner.__n422bc3492ff34cb974613531++;
                    scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "BLUEPRINT-POLICY-LIST";
                    scanner.__n25847212264bcb4a2fbc2383(23);
                    // One expression matches the opening tag. It checks 60 at the index and one
                    // character at offset 18, where the three candidates differ (76, 78, 83), then
                    // reads 64-bit groups of four characters. Each group is subtracted from a
                    // constant and the results are ORed, so the total is zero only when every
                    // group is equal. Finally it calls __nc8d19c0233e2ff22d8e08c18 with 22, the
                    // number of characters covered (offsets 0 to 21).
                    if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 60 && *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 18u) * 2ul)) == 76 && (*(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) - 19422138470236226L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul)) - 21955361721417808L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul)) - 22236866760474708L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 13u) * 2ul)) - 25051560694841420L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 17u) * 2ul)) - 23362736604577837L | (long)(ulong)(uint)(*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 21u) * 2ul)) - 84)) == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(22u)) {
                        // Moves past the 22 matched characters, so aww starts just after the child
                        // name.
                        scanner.__nfbf985a0b409cfd823ca7453 += 22u;
                        bool listEndTag;
                        choice = BLUEPRINT_POLICY_LIST.aww(scanner, out listEndTag);
                        // A closing tag is checked only when the child reported a body. The
                        // comparison opens with a 32-bit read of two characters and then reuses
                        // the opening constants one character later, because the closing tag has
                        // one more leading character. It covers 23 characters, offsets 0 to 22.
                        if (listEndTag) {
                            scanner.__n25847212264bcb4a2fbc2383(24);
                            if (((long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) - 3080252u) | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul)) - 19422138470236226L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul)) - 21955361721417808L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul)) - 22236866760474708L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 14u) * 2ul)) - 25051560694841420L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 18u) * 2ul)) - 23362736604577837L | (long)(ulong)(uint)(*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 22u) * 2ul)) - 84)) != 0L) {
                                // On a mismatch, the child name is passed to
                                // __ne0e72642323c3b9944a1ee93.
                                scanner.__ne0e72642323c3b9944a1ee93("BLUEPRINT-POLICY-LIST");
                            }
                            // Advances 23 characters whatever the comparison result was.
                            scanner.__nfbf985a0b409cfd823ca7453 += 23u;
                            // Consumes a 62 that follows directly; otherwise
                            // __nf4a8642634f5dd9ed1159f35 is called instead.
                            if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62) {
                                scanner.__nfbf985a0b409cfd823ca7453++;
                            } else {
                                scanner.__nf4a8642634f5dd9ed1159f35();
                            }
                        }
                    }
                    scanner.__n422bc3492ff34cb974613531--;
                    // Tried only while choice is still null. This is the same pattern with 32
                    // characters in the opening match, 33 in the closing check, and 78 at offset
                    // 18.
                    if (choice == null) {
                        scanner.__n422bc3492ff34cb974613531++;
                        scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
                        scanner.__n25847212264bcb4a2fbc2383(33);
                        if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 60 && *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 18u) * 2ul)) == 78 && (*(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) - 19422138470236226L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul)) - 21955361721417808L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul)) - 22236866760474708L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 13u) * 2ul)) - 25051560694841420L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 17u) * 2ul)) - 23644237351223341L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 21u) * 2ul)) - 19140637723787309L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 25u) * 2ul)) - 18296187023392841L | (long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 29u) * 2ul)) - 4980802u) | (long)(ulong)(uint)(*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 31u) * 2ul)) - 69)) == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(32u)) {
                            scanner.__nfbf985a0b409cfd823ca7453 += 32u;
                            bool notModifiableEndTag;
                            choice = BLUEPRINT_POLICY_NOT_MODIFIABLE.awx(scanner, out notModifiableEndTag);
                            if (notModifiableEndTag) {
                                scanner.__n25847212264bcb4a2fbc2383(34);
                                if (((long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) - 3080252u) | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul)) - 19422138470236226L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul)) - 21955361721417808L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul)) - 22236866760474708L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 14u) * 2ul)) - 25051560694841420L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 18u) * 2ul)) - 23644237351223341L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 22u) * 2ul)) - 19140637723787309L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 26u) * 2ul)) - 18296187023392841L | (long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 30u) * 2ul)) - 4980802u) | (long)(ulong)(uint)(*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 32u) * 2ul)) - 69)) != 0L) {
                                    scanner.__ne0e72642323c3b9944a1ee93("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                                }
                                scanner.__nfbf985a0b409cfd823ca7453 += 33u;
                                if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62) {
                                    scanner.__nfbf985a0b409cfd823ca7453++;
                                } else {
                                    scanner.__nf4a8642634f5dd9ed1159f35();
                                }
                            }
                        }
                        scanner.__n422bc3492ff34cb974613531--;
                    }
                    // Last candidate, tried while choice is still null: 24 characters in the
                    // opening match, 25 in the closing check, and 83 at offset 18.
                    if (choice == null) {
                        scanner.__n422bc3492ff34cb974613531++;
                        scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "BLUEPRINT-POLICY-SINGLE";
                        scanner.__n25847212264bcb4a2fbc2383(25);
                        if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 60 && *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 18u) * 2ul)) == 83 && (*(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) - 19422138470236226L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul)) - 21955361721417808L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul)) - 22236866760474708L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 13u) * 2ul)) - 25051560694841420L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 17u) * 2ul)) - 21955361721483309L | (long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 21u) * 2ul)) - 4980807u) | (long)(ulong)(uint)(*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 23u) * 2ul)) - 69)) == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(24u)) {
                            scanner.__nfbf985a0b409cfd823ca7453 += 24u;
                            bool singleEndTag;
                            choice = BLUEPRINT_POLICY_SINGLE.awy(scanner, out singleEndTag);
                            if (singleEndTag) {
                                scanner.__n25847212264bcb4a2fbc2383(26);
                                if (((long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) - 3080252u) | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul)) - 19422138470236226L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul)) - 21955361721417808L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul)) - 22236866760474708L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 14u) * 2ul)) - 25051560694841420L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 18u) * 2ul)) - 21955361721483309L | (long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 22u) * 2ul)) - 4980807u) | (long)(ulong)(uint)(*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 24u) * 2ul)) - 69)) != 0L) {
                                    scanner.__ne0e72642323c3b9944a1ee93("BLUEPRINT-POLICY-SINGLE");
                                }
                                scanner.__nfbf985a0b409cfd823ca7453 += 25u;
                                if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62) {
                                    scanner.__nfbf985a0b409cfd823ca7453++;
                                } else {
                                    scanner.__nf4a8642634f5dd9ed1159f35();
                                }
                            }
                        }
                        scanner.__n422bc3492ff34cb974613531--;
                    }
                    // Ends the list when no tag matched. It also ends the list when a tag matched
                    // but its reader returned null.
                    if (choice == null) {
                        break;
                    }
                    // Allocated only on the first child, so an element without children keeps
                    // m_Choice null.
                    if (result.m_Choice == null) {
                        result.m_Choice = new System.Collections.Generic.List<ARObjectBase>();
                    }
                    result.m_Choice.Add(choice);
                }
                // Shrinks capacity to the count, because this reader adds nothing more to the
                // list.
                if (result.m_Choice != null) {
                    result.m_Choice.TrimExcess();
                }
                // Both branches finish with __n5e747b5623309ecb8547ce49, the same call made before
                // each child attempt.
                scanner.__n5e747b5623309ecb8547ce49();
            } else {
                scanner.__n5e747b5623309ecb8547ce49();
            }
            return result;
        }
        /// <summary>
        /// Leaves m_Choice null; ReadElement relies on this to create the list only when a child
        /// appears.
        /// </summary>
        public PORT_PROTOTYPE_BLUEPRINTBLUEPRINT_POLICYS() {
        }
    }
}
