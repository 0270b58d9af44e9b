/*
 * Reads and writes a wrapper element holding a list of short name fragment children, in the same
 * way as the checkpoint reference wrapper. ToXml0 writes the opening tag, each non-null
 * SHORT_NAME_FRAGMENT through its own ToXml, then the end tag. FromXml0 reads the start tag and
 * pushes the child name onto the scanner's tag stack. It then matches child start tags, lets
 * SHORT_NAME_FRAGMENT.FromXml0 read each child, consumes each closing tag, and pops the stack
 * before returning.
 */
using ValreRex.Xml.Dialects.File_LOGICAL_SUPERVISIONSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL {
    using System.Collections.Generic;
    using ValreRex.Xml.Helper;



    public partial class LOGICAL_SUPERVISIONSHORT_NAME_FRAGMENTS {



        /// <summary>
        /// Null until a child is parsed or a list is assigned; when null, the wrapper is written
        /// with no children.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;


        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {

            get { return(m_SHORT_NAME_FRAGMENT); }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }


        public void ToXml(XmlStreamWriter sbXml, string sTag) {

            XmlRuntime.Init();
            ToXml0(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }


        internal void ToXml0(XmlStreamWriter sbXml, string sTag) {

            // The reserve covers '<', the tag, '>', CR and LF: 5 plus the tag length.
            int n =
                5 + sTag.Length;

            sbXml.Reserve((uint)n);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');


            if(m_SHORT_NAME_FRAGMENT != null) {

                foreach(var __this in m_SHORT_NAME_FRAGMENT) {

                    if(__this != null) {
                        // The expected type equals the child's own name, the case in which a child
                        // type's ToXml0 can leave out xsi:type.
                        __this.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }

            sbXml.WriteEndTag(sTag);
        }


        public static LOGICAL_SUPERVISIONSHORT_NAME_FRAGMENTS FromXml(string sXml) {

            XmlRuntime.Init();
                
            using(var t =
                new global::Native.XmlStreamScanner(
                        sXml, "SHORT-NAME-FRAGMENTS", false)) {

                return(FromXml0(t, out _));
            }
        }


        internal static unsafe LOGICAL_SUPERVISIONSHORT_NAME_FRAGMENTS FromXml0(
            global::Native.XmlStreamScanner s, out bool bScanEndTag) {

            var _this_ = new LOGICAL_SUPERVISIONSHORT_NAME_FRAGMENTS();


            bScanEndTag = true;

            // A '>' at the cursor means no attributes. Otherwise ScanAttributes's result decides
            // whether children and an end tag follow.
            if(s.PEnd[s.X] == '>') {
                s.X++;

            } else {
                bScanEndTag = s.ScanAttributes();
            }


            if(bScanEndTag) {

                // This push must be paired with the pop after the loop.
                s.Tags[++s.Pt] = "SHORT-NAME-FRAGMENT";


                while(true) {

                    s.ScanWhiteSpaces();

                    s.Need(21);


                    // Any mismatch in the fixed-byte comparison or in ScanTag ends the list,
                    // leaving the cursor at the non-matching content.
                    if(
                        s.PEnd[s.X + 0] == '<'
                        &&
                        s.PEnd[s.X + 1] == 'S'
                        &&
                        (*(long*)(s.PEnd + (s.X + 1))
                            - 23081287397408851) == 0
                        &&
                        (*(long*)(s.PEnd + (s.X + 5))
                            - 18296208496590932) == 0
                        &&
                        (*(long*)(s.PEnd + (s.X + 9))
                            - 19703441647796301) == 0
                        &&
                        (*(long*)(s.PEnd + (s.X + 13))
                            - 21673878153658450) == 0
                        &&
                        (*(uint*)(s.PEnd + (s.X + 17)) - 5111877) == 0
                        &&
                        (s.PEnd[s.X + 19] - 84) == 0
                        &&
                        s.ScanTag(20)
                        ) {

                        s.X += 20;


                        if(_this_.m_SHORT_NAME_FRAGMENT == null) {
                            _this_.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        }

                        bool bChildEndTag;

                        // The child parser reports whether its closing tag still has to be read
                        // here.
                        _this_.m_SHORT_NAME_FRAGMENT.Add(
                                ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml0(s, out bChildEndTag));


                        if(bChildEndTag) {

                            s.Need(22);

                            if(
                                (*(uint*)(s.PEnd + (s.X + 0)) - 3080252) != 0
                                ||
                                (*(long*)(s.PEnd + (s.X + 2))
                                    - 23081287397408851) != 0
                                ||
                                (*(long*)(s.PEnd + (s.X + 6))
                                    - 18296208496590932) != 0
                                ||
                                (*(long*)(s.PEnd + (s.X + 10))
                                    - 19703441647796301) != 0
                                ||
                                (*(long*)(s.PEnd + (s.X + 14))
                                    - 21673878153658450) != 0
                                ||
                                (*(uint*)(s.PEnd + (s.X + 18)) - 5111877) != 0
                                ||
                                (s.PEnd[s.X + 20] - 84) != 0
                                ) {
                                s.UnexpectedTag("SHORT-NAME-FRAGMENT");
                            }


                            // Advances over the closing-tag prefix and name, then requires '>' or
                            // reports UnexpectEndTagChar.
                            s.X += 21;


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


                if(_this_.m_SHORT_NAME_FRAGMENT != null) {
                    // Drops spare list capacity after the last child.
                    _this_.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }


                // Restores the tag stack and skips whitespace before returning.
                s.Pt--;
                s.ScanWhiteSpaces();

            } else {
                s.ScanWhiteSpaces();
            }

            return(_this_);
        }
    }
}
