using XmlHelperScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_SCHEDULING_SPECType;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
    public class SW_SCHEDULING_SPECType
    {
        protected string m_S;

        protected string m_SI;

        protected string m_T;

        protected string m_VIEW;

        protected SW_TASK_SPECType m_SW_TASK_SPEC;

        public string S {
            get {
                return m_S;
            }

            set {
                m_S = value;
            }
        }

        public string SI {
            get {
                return m_SI;
            }

            set {
                m_SI = value;
            }
        }

        public string T {
            get {
                return m_T;
            }

            set {
                m_T = value;
            }
        }

        public string VIEW {
            get {
                return m_VIEW;
            }

            set {
                m_VIEW = value;
            }
        }

        public SW_TASK_SPECType SW_TASK_SPEC {
            get {
                return m_SW_TASK_SPEC;
            }

            set {
                m_SW_TASK_SPEC = value;
            }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // call optimized worker
            ToXml1
                (   sbXml
                ,   sTag
                );
            sbXml.Append
                (   "\r\n"
                );
            return;
        }

        internal void ToXml1(XmlStreamWriter sbXml, string sTag)
        {
            int nPrefLen;
            nPrefLen =
                (  (m_S == null)
                 ? 0
                 : 7 + m_S.Length * 8
                )
             + (  (m_SI == null)
                ? 0
                : 8 + m_SI.Length * 8
               )
             + (  (m_T == null)
                ? 0
                : 7 + m_T.Length * 8
               )
             + (  (m_VIEW == null)
                ? 0
                : 10 + m_VIEW.Length * 8
               )
            ;

            // reserve space
            sbXml.Reserve
                (   5
                  + sTag.Length
                  + 5
                  + nPrefLen
                );
            // start tag
            sbXml.Append
                (   "<"
                  , sTag
                );

            // add attributes if any
            if (m_S != null)
            {
            sbXml.Append
                (   " S=\""
                  , m_S
                  , "\""
                );
            }

            if (m_SI != null)
            {
            sbXml.Append
                (   " SI=\""
                  , m_SI
                  , "\""
                );
            }

            if (m_T != null)
            {
            sbXml.Append
                (   " T=\""
                  , m_T
                  , "\""
                );
            }

            if (m_VIEW != null)
            {
            sbXml.Append
                (   " VIEW=\""
                  , m_VIEW
                  , "\""
                );
            }
            // close start tag
            sbXml.Append
                (   ">\r\n"
                );

            // output child if any
            if (m_SW_TASK_SPEC != null)
            m_SW_TASK_SPEC.ToXml(sbXml, "SW-TASK-SPEC");
            // end tag
            sbXml.MoveToEnd(sTag);

            return;
        }

        public static SW_SCHEDULING_SPECType FromXml(string sXml)
        {
         using (XmlHelperScan s = new XmlHelperScan( sXml , "SW-SCHEDULING-SPECType" , false))
         {
          bool bScanEndTag;
          SW_SCHEDULING_SPECType ro = FromXmlFast( s , out bScanEndTag );

          return (ro);
         }
        }

        // worker for deserialize XML stream
        internal static SW_SCHEDULING_SPECType FromXmlFast( XmlHelperScan s , out bool bScanEndTag )
        {
         SW_SCHEDULING_SPECType ro = new SW_SCHEDULING_SPECType();

            // attributes
         bool bSeenS = false;
         bool bSeenSI = false;
         bool bSeenT = false;
         bool bSeenVIEW = false;

         for (;;)
         {
          s.SkipWhitespace();

          // any chars left for attributes ?
          if (s.QualifiedNamesLen() < 5)
           break;

          // **** optimized version of next branch code:
          //    s.FirstQualifiedName() == "S"
          s.aQualifiedNames = "S";
          if  ( s.XmltCompareQualifiedName(0, 1) )
          {
          s.XmltSkipQualifiedNamePrefix(2);

          if (bSeenS == true)
            throw new XmlScanException( Error.DoubleAttribute , "S" , s.sXml );
          ro.m_S = s.XmltGetAttributeStringOrNull();
          bSeenS = true;

          continue;
          }

          // **** optimized version of next branch code:
          //    s.FirstQualifiedName() == "SI"
          s.aQualifiedNames = "SI";
          if  ( s.XmltCompareQualifiedName(0, 2) )
          {
          s.XmltSkipQualifiedNamePrefix(3);

          if (bSeenSI == true)
            throw new XmlScanException( Error.DoubleAttribute , "SI" , s.sXml );
          ro.m_SI = s.XmltGetAttributeStringOrNull();
          bSeenSI = true;

          continue;
          }

          // **** optimized version of next branch code:
          //    s.FirstQualifiedName() == "T"
          s.aQualifiedNames = "T";
          if  ( s.XmltCompareQualifiedName(0, 1) )
          {
          s.XmltSkipQualifiedNamePrefix(2);

          if (bSeenT == true)
            throw new XmlScanException( Error.DoubleAttribute , "T" , s.sXml );
          ro.m_T = s.XmltGetAttributeStringOrNull();
          bSeenT = true;

          continue;
          }

          // **** optimized version of next branch code:
          //    s.FirstQualifiedName() == "VIEW"
          s.aQualifiedNames = "VIEW";
          if  ( s.XmltCompareQualifiedName(0, 4) )
          {
          s.XmltSkipQualifiedNamePrefix(5);

          if (bSeenVIEW == true)
            throw new XmlScanException( Error.DoubleAttribute , "VIEW" , s.sXml );
          ro.m_VIEW = s.XmltGetAttributeStringOrNull();
          bSeenVIEW = true;

          continue;
          }

          // tag closing ?
          if ( s.FirstIs(0, '>') )
           break;
          if ( s.FirstIs(0, '/', '>') )
           break;

          // unknown attribute, skip it
          s.XmltSkipUnknownAttribute();
         }

      s.aQualifiedNames = null;

      // assume: cannot close tag with "/>"
      bScanEndTag = true;

      // end of start tag ?
      if  ( s.FirstIs(0, '>') )
      {
       s.XmltSkipQualifiedNamePrefix(1);
      }
      else
      {
       // tag closing "/>" ?
       bScanEndTag = s.IfTagSelfClosedSkip();
      }

      // if tag not closed, get child
      if (bScanEndTag == true)
      {
       // skip white space(s) for mixed content
       s.SkipWhitespace();
       s.PushQualifiedName("SW-TASK-SPEC");

       // at least 13 chars left ? ('<', "SW-TASK-SPEC"[12])
       if ( s.FirstIs(0, '<')&&
            s.NextTagNameIs(1, "SW-TASK-SPEC")&&
            s.CharsAvailable(13) )
       {
        // it's the optimized XML element (vector of characters)
        s.XmltSkipQualifiedNamePrefix(13);
        bool bScanEndTagChild;
        ro.m_SW_TASK_SPEC = SW_TASK_SPECType.FromXmlFast( s , out bScanEndTagChild );

        // assert: if tag not closed, scan child end-tag
        if (bScanEndTagChild == true)
        {
         // at least 15 chars left ? ('<', '/', "SW-TASK-SPEC"[12], '>')
         if  ( 
             s.CharsAvailable(15)&&
             s.FirstIs(0, '<', '/')&&
             s.MemNCmp(2, "SW-TASK-SPEC" , 12) )
         {
          // it's the optimized XML element (vector of characters)
          s.XmltSkipQualifiedNamePrefix(14);

          // skip char '>'
          if ( s.FirstIs(0, '>') )
           s.XmltSkipQualifiedNamePrefix(1);
          else
           s.IfUnexpectedThrowXmlExpected('>');
         }
         // if not closed tag (necessarily an error)...
         else
         {
          // throw cannot find child element end-tag
          throw new XmlScanException( Error.ChildEndTagExpected , "SW-TASK-SPEC" , s.sXml );
         }
        }
       }
       s.ForgetQualifiedName();
      }

      // skip white space(s) for mixed content
      s.SkipWhitespace();
      return (ro);
        }


        public SW_SCHEDULING_SPECType()
        {
        }
    }


    public class UNIT_REFType
    {
        public UNIT_REFType()
        {
        }

        protected string m_BASE;

        protected DEST m_DEST;

        protected bool m_DESTSpecified;

        protected string m_F_ID_CLASS = "UNIT";

        protected string m_ID_REF;

        protected string m_S;

        protected string m_SI;

        protected string m_T;

        protected string m_VIEW;

        protected string m_Value;

        public string BASE {
            get {
                return m_BASE;
            }

            set {
                m_BASE = value;
            }
        }

        public DEST DEST {
            get {
                return m_DEST;
            }

            set {
                m_DEST = value;
                m_DESTSpecified = true;
            }
        }

        public bool DESTSpecified {
            get {
                return m_DESTSpecified;
            }

            set {
                m_DESTSpecified = value;
            }
        }

        public string F_ID_CLASS {
            get {
                return m_F_ID_CLASS;
            }

            set {
                m_F_ID_CLASS = value;
            }
        }

        public string ID_REF {
            get {
                return m_ID_REF;
            }

            set {
                m_ID_REF = value;
            }
        }

        public string S {
            get {
                return m_S;
            }

            set {
                m_S = value;
            }
        }

        public string SI {
            get {
                return m_SI;
            }

            set {
                m_SI = value;
            }
        }

        public string T {
            get {
                return m_T;
            }

            set {
                m_T = value;
            }
        }

        public string VIEW {
            get {
                return m_VIEW;
            }

            set {
                m_VIEW = value;
            }
        }

        public string Value {
            get {
                return m_Value;
            }

            set {
                m_Value = value;
            }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // call optimized worker
            ToXml1
                (   sbXml
                ,   sTag
                );
            sbXml.Append
                (   "\r\n"
                );
            return;
        }

        internal void ToXml1(XmlStreamWriter sbXml, string sTag)
        {
            // reserve space
            sbXml.Reserve
                (   5
                  + sTag.Length
                  + 8
                  + (  (m_BASE == null)
                     ? 0
                     : 8 + m_BASE.Length * 8
                    )
                  + 8
                  + 12
                  + 14
                  + (  (m_F_ID_CLASS == null)
                     ? 0
                     : 12 + m_F_ID_CLASS.Length * 8
                    )
                  + (  (m_ID_REF == null)
                     ? 0
                     : 9 + m_ID_REF.Length * 8
                    )
                  + (  (m_S == null)
                     ? 0
                     : 7 + m_S.Length * 8
                    )
                  + (  (m_SI == null)
                     ? 0
                     : 8 + m_SI.Length * 8
                    )
                  + (  (m_T == null)
                     ? 0
                     : 7 + m_T.Length * 8
                    )
                  + (  (m_VIEW == null)
                     ? 0
                     : 10 + m_VIEW.Length * 8
                    )
                );
            // start tag
            sbXml.Append
                (   "<"
                  , sTag
                );

            // add attributes if any
            if (m_BASE != null)
            {
            sbXml.Append
                (   " BASE=\""
                  , m_BASE
                  , "\""
                );
            }

            if (m_DESTSpecified)
            {
            sbXml.Append
                (   " DEST=\""
                );
            if ( (int) m_DEST < 1 )
             sbXml.Append(EnumNames.DEST[(int) m_DEST]);
            sbXml.Append
                (   "\""
                );
            }

            if (m_F_ID_CLASS != null)
            {
            sbXml.Append
                (   " F-ID-CLASS=\""
                  , m_F_ID_CLASS
                  , "\""
                );
            }

            if (m_ID_REF != null)
            {
            sbXml.Append
                (   " ID-REF=\""
                  , m_ID_REF
                  , "\""
                );
            }

            if (m_S != null)
            {
            sbXml.Append
                (   " S=\""
                  , m_S
                  , "\""
                );
            }

            if (m_SI != null)
            {
            sbXml.Append
                (   " SI=\""
                  , m_SI
                  , "\""
                );
            }

            if (m_T != null)
            {
            sbXml.Append
                (   " T=\""
                  , m_T
                  , "\""
                );
            }

            if (m_VIEW != null)
            {
            sbXml.Append
                (   " VIEW=\""
                  , m_VIEW
                  , "\""
                );
            }
            // close start tag
            sbXml.Append
                (   ">"
                );

            // output value if any
            if (m_Value != null)
            sbXml.Append(m_Value);
            // end tag
            sbXml.MoveToEnd(sTag);

            return;
        }

        public static UNIT_REFType FromXml(string sXml)
        {
         using (XmlHelperScan s = new XmlHelperScan( sXml , "UNIT-REFType" , false))
         {
          bool bScanEndTag;
          UNIT_REFType ro = FromXmlFast( s , out bScanEndTag );

          return (ro);
         }
        }

        // worker for deserialize XML stream
        internal static UNIT_REFType FromXmlFast( XmlHelperScan s , out bool bScanEndTag )
        {
         UNIT_REFType ro = new UNIT_REFType();

            // attributes
         bool bSeenBASE = false;
         bool bSeenDEST = false;
         bool bSeenF_ID_CLASS = false;
         bool bSeenID_REF = false;
         bool bSeenS = false;
         bool bSeenSI = false;
         bool bSeenT = false;
         bool bSeenVIEW = false;

         for (;;)
         {
          s.SkipWhitespace();

          // any chars left for attributes ?
          if (s.QualifiedNamesLen() < 11)
           break;

          // **** optimized version of next branch code:
          //    s.FirstQualifiedName() == "BASE"
          s.aQualifiedNames = "BASE";
          if  ( s.XmltCompareQualifiedName(0, 4) )
          {
          s.XmltSkipQualifiedNamePrefix(5);

          if (bSeenBASE == true)
            throw new XmlScanException( Error.DoubleAttribute , "BASE" , s.sXml );
          ro.m_BASE = s.XmltGetAttributeStringOrNull();
          bSeenBASE = true;

          continue;
          }

          // **** optimized version of next branch code:
          //    s.FirstQualifiedName() == "DEST"
          s.aQualifiedNames = "DEST";
          if  ( s.XmltCompareQualifiedName(0, 4) )
          {
          s.XmltSkipQualifiedNamePrefix(5);

          if (bSeenDEST == true)
            throw new XmlScanException( Error.DoubleAttribute , "DEST" , s.sXml );
          ro.m_DEST =  (DEST) s.XmltGetAttributeEnumOrZero( EnumNames.DEST );
          ro.m_DESTSpecified = true;
          bSeenDEST = true;

          continue;
          }

          // **** optimized version of next branch code:
          //    s.FirstQualifiedName() == "F-ID-CLASS"
          s.aQualifiedNames = "F-ID-CLASS";
          if  ( s.XmltCompareQualifiedName(0, 10) )
          {
          s.XmltSkipQualifiedNamePrefix(11);

          if (bSeenF_ID_CLASS == true)
            throw new XmlScanException( Error.DoubleAttribute , "F-ID-CLASS" , s.sXml );
          ro.m_F_ID_CLASS = s.XmltGetAttributeStringOrNull();
          bSeenF_ID_CLASS = true;

          continue;
          }

          // **** optimized version of next branch code:
          //    s.FirstQualifiedName() == "ID-REF"
          s.aQualifiedNames = "ID-REF";
          if  ( s.XmltCompareQualifiedName(0, 6) )
          {
          s.XmltSkipQualifiedNamePrefix(7);

          if (bSeenID_REF == true)
            throw new XmlScanException( Error.DoubleAttribute , "ID-REF" , s.sXml );
          ro.m_ID_REF = s.XmltGetAttributeStringOrNull();
          bSeenID_REF = true;

          continue;
          }

          // **** optimized version of next branch code:
          //    s.FirstQualifiedName() == "S"
          s.aQualifiedNames = "S";
          if  ( s.XmltCompareQualifiedName(0, 1) )
          {
          s.XmltSkipQualifiedNamePrefix(2);

          if (bSeenS == true)
            throw new XmlScanException( Error.DoubleAttribute , "S" , s.sXml );
          ro.m_S = s.XmltGetAttributeStringOrNull();
          bSeenS = true;

          continue;
          }

          // **** optimized version of next branch code:
          //    s.FirstQualifiedName() == "SI"
          s.aQualifiedNames = "SI";
          if  ( s.XmltCompareQualifiedName(0, 2) )
          {
          s.XmltSkipQualifiedNamePrefix(3);

          if (bSeenSI == true)
            throw new XmlScanException( Error.DoubleAttribute , "SI" , s.sXml );
          ro.m_SI = s.XmltGetAttributeStringOrNull();
          bSeenSI = true;

          continue;
          }

          // **** optimized version of next branch code:
          //    s.FirstQualifiedName() == "T"
          s.aQualifiedNames = "T";
          if  ( s.XmltCompareQualifiedName(0, 1) )
          {
          s.XmltSkipQualifiedNamePrefix(2);

          if (bSeenT == true)
            throw new XmlScanException( Error.DoubleAttribute , "T" , s.sXml );
          ro.m_T = s.XmltGetAttributeStringOrNull();
          bSeenT = true;

          continue;
          }

          // **** optimized version of next branch code:
          //    s.FirstQualifiedName() == "VIEW"
          s.aQualifiedNames = "VIEW";
          if  ( s.XmltCompareQualifiedName(0, 4) )
          {
          s.XmltSkipQualifiedNamePrefix(5);

          if (bSeenVIEW == true)
            throw new XmlScanException( Error.DoubleAttribute , "VIEW" , s.sXml );
          ro.m_VIEW = s.XmltGetAttributeStringOrNull();
          bSeenVIEW = true;

          continue;
          }

          // tag closing ?
          if ( s.FirstIs(0, '>') )
           break;
          if ( s.FirstIs(0, '/', '>') )
           break;

          // unknown attribute, skip it
          s.XmltSkipUnknownAttribute();
         }

      s.aQualifiedNames = null;

      // assume: cannot close tag with "/>"
      bScanEndTag = true;

      // end of start tag ?
      if  ( s.FirstIs(0, '>') )
      {
       s.XmltSkipQualifiedNamePrefix(1);
      }
      else
      {
       // tag closing "/>" ?
       bScanEndTag = s.IfTagSelfClosedSkip();
      }

      // if tag not closed, get value (else cdata = "")
      if (bScanEndTag == true)
      {
       string __last_cdata__ = s.XmltGetCData();

       // for pure #PCDATA, no discarded element found into content, so return cdata
       ro.m_Value = __last_cdata__ + s.XmltGetCDataRun();

       // skip white space(s) for mixed content
       s.SkipWhitespace();
      }
      // no cdata when tag closed with "/>"
      else
      {
       // skip white space(s) for mixed content
       s.SkipWhitespace();
      }
      return (ro);
        }
    }
}
