/*
 * Reads and writes a wrapper element holding a list of initial checkpoint reference children. On
 * output, ToXml0 writes the opening tag, then each non-null list entry through the child's own
 * ToXml, then the end tag. On input, FromXml wraps a string in a scanner and FromXml0 handles the
 * rest. FromXml0 reads the start tag, matches child start tags one by one, hands each child to the
 * child type's FromXml0, and consumes that child's closing tag. FromXml0 advances the scanner's
 * cursor X over its buffer PEnd, and pushes onto and pops its tag stack Tags/Pt, all state shared
 * with the caller.
 */
using ValreRex.Xml.Dialects.File_LOGICAL_SUPERVISIONINITIAL_CHECKPOINT_REFS;
namespace ValreRex.ASLL {
    using System.Collections.Generic;
    using ValreRex.Xml.Helper;



    public partial class LOGICAL_SUPERVISIONINITIAL_CHECKPOINT_REFS {



        /// <summary>
        /// Stays null until a child is parsed or a list is assigned; when null, ToXml0 writes only
        /// the empty wrapper.
        /// </summary>
        protected List<LOGICAL_SUPERVISIONINITIAL_CHECKPOINT_REFSINITIAL_CHECKPOINT_REF> m_INITIAL_CHECKPOINT_REF;


        public List<LOGICAL_SUPERVISIONINITIAL_CHECKPOINT_REFSINITIAL_CHECKPOINT_REF> INITIAL_CHECKPOINT_REF {

            get { return(m_INITIAL_CHECKPOINT_REF); }
            set { m_INITIAL_CHECKPOINT_REF = value; }
        }


        public void ToXml(XmlStreamWriter sbXml, string sTag) {

            XmlRuntime.Init();
            ToXml0(sbXml, sTag);
            // ToXml0 ends right after the end tag, so the line break is added only here, once per
            // call.
            sbXml.Write('\r', '\n');
        }


        internal void ToXml0(XmlStreamWriter sbXml, string sTag) {

            // The reserve covers only the opening tag: '<', the name, '>', CR and LF, which is 5
            // plus the name length; a 22-character tag reserves 27.
            int n =
                5 + sTag.Length;

            sbXml.Reserve((uint)n);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');


            // Null entries are skipped rather than written as empty elements.
            if(m_INITIAL_CHECKPOINT_REF != null) {

                foreach(var __this in m_INITIAL_CHECKPOINT_REF) {

                    if(__this != null) {
                        // The third argument equals the child's own type name, so the child's
                        // ToXml0 leaves out its xsi:type attribute.
                        __this.ToXml(sbXml, "INITIAL-CHECKPOINT-REF", "LOGICAL-SUPERVISIONINITIAL-CHECKPOINT-REFSINITIAL-CHECKPOINT-REF");
                    }
                }
            }

            sbXml.WriteEndTag(sTag);
        }


        public static LOGICAL_SUPERVISIONINITIAL_CHECKPOINT_REFS FromXml(string sXml) {

            XmlRuntime.Init();
                
            using(var t =
                new global::Native.XmlStreamScanner(
                        sXml, "INITIAL-CHECKPOINT-REFS", false)) {

                // The end-tag flag is discarded because the scanner is disposed right after.
                return(FromXml0(t, out _));
            }
        }


        internal static unsafe LOGICAL_SUPERVISIONINITIAL_CHECKPOINT_REFS FromXml0(
            global::Native.XmlStreamScanner s, out bool bScanEndTag) {

            var _this_ = new LOGICAL_SUPERVISIONINITIAL_CHECKPOINT_REFS();


            bScanEndTag = true;

            // A '>' at the cursor means no attributes. Otherwise ScanAttributes runs, and its
            // result decides whether children and an end tag follow.
            if(s.PEnd[s.X] == '>') {
                s.X++;

            } else {
                bScanEndTag = s.ScanAttributes();
            }


            if(bScanEndTag) {

                // Pushes the expected child name onto the scanner's tag stack; the matching pop
                // after the loop must stay paired with this push.
                s.Tags[++s.Pt] = "INITIAL-CHECKPOINT-REF";


                while(true) {

                    s.ScanWhiteSpaces();

                    // Ensures enough buffered input for the fixed-offset multi-byte reads below.
                    s.Need(24);


                    // Checks for '<', compares fixed chunks at the cursor against constants, then
                    // asks ScanTag to confirm the name ends there. Any mismatch breaks the loop,
                    // so the first non-matching content ends the list.
                    if(
                        s.PEnd[s.X + 0] == '<'
                        &&
                        s.PEnd[s.X + 1] == 'I'
                        &&
                        (*(long*)(s.PEnd + (s.X + 1))
                            - 23644211581419593) == 0
                        &&
                        (*(long*)(s.PEnd + (s.X + 5))
                            - 12666700373753929) == 0
                        &&
                        (*(long*)(s.PEnd + (s.X + 9))
                            - 18859119797076035) == 0
                        &&
                        (*(long*)(s.PEnd + (s.X + 13))
                            - 20548012607537227) == 0
                        &&
                        (*(long*)(s.PEnd + (s.X + 17))
                            - 23081141369307214) == 0
                        &&
                        (*(uint*)(s.PEnd + (s.X + 21)) - 4587589) == 0
                        &&
                        s.ScanTag(23)
                        ) {

                        // Leaves the cursor on the child's attributes or '>', which is where the
                        // child's FromXml0 expects to start.
                        s.X += 23;


                        if(_this_.m_INITIAL_CHECKPOINT_REF == null) {
                            _this_.m_INITIAL_CHECKPOINT_REF = new List<LOGICAL_SUPERVISIONINITIAL_CHECKPOINT_REFSINITIAL_CHECKPOINT_REF>();
                        }

                        bool bChildEndTag;

                        // The child parser consumes its start tag and content, and reports whether
                        // its closing tag is still unread.
                        _this_.m_INITIAL_CHECKPOINT_REF.Add(
                                ValreRex.ASLL.LOGICAL_SUPERVISIONINITIAL_CHECKPOINT_REFSINITIAL_CHECKPOINT_REF.FromXml0(s, out bChildEndTag));


                        // When the child had content, this parent must consume the child's closing
                        // tag. A mismatch goes to UnexpectedTag, and a missing final '>' goes to
                        // UnexpectEndTagChar.
                        if(bChildEndTag) {

                            s.Need(25);

                            if(
                                (*(uint*)(s.PEnd + (s.X + 0)) - 3080252) != 0
                                ||
                                (*(long*)(s.PEnd + (s.X + 2))
                                    - 23644211581419593) != 0
                                ||
                                (*(long*)(s.PEnd + (s.X + 6))
                                    - 12666700373753929) != 0
                                ||
                                (*(long*)(s.PEnd + (s.X + 10))
                                    - 18859119797076035) != 0
                                ||
                                (*(long*)(s.PEnd + (s.X + 14))
                                    - 20548012607537227) != 0
                                ||
                                (*(long*)(s.PEnd + (s.X + 18))
                                    - 23081141369307214) != 0
                                ||
                                (*(uint*)(s.PEnd + (s.X + 22)) - 4587589) != 0
                                ) {
                                s.UnexpectedTag("INITIAL-CHECKPOINT-REF");
                            }


                            s.X += 24;


                            if(s.PEnd[s.X] == '>') {
                                s.X++;

                            } else {
                                s.UnexpectEndTagChar();
                            }
                        }


                    } else {
                        break;
                    }
                }


                if(_this_.m_INITIAL_CHECKPOINT_REF != null) {
                    // Drops spare list capacity once parsing is done.
                    _this_.m_INITIAL_CHECKPOINT_REF.TrimExcess();
                }


                // Pops the child name pushed before the loop, restoring the stack for the caller.
                s.Pt--;
                s.ScanWhiteSpaces();

            } else {
                s.ScanWhiteSpaces();
            }

            return(_this_);
        }
    }
}
