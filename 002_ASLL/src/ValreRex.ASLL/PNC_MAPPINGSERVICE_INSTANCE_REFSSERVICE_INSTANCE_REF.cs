using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PNC_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF;
using System;
using System.Collections.Generic;
//
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
    /// <summary>
    /// Class implements the AUTOSAR class 'PNCMappingServiceInstanceRefsServiceInstanceRef' from 'PNCPrototypesStructure'.
    /// </summary>
    public class PNC_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF : ARRefBase
    {
        public PNC_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF() : base() {}

        #region === Members and properties === 

        protected ADAPTIVE_PLATFORM_SERVICE_INSTANCE__SUBTYPES_ENUM m_DEST;

        /// <summary> Read/Write member 'DEST'. </summary>
        public ADAPTIVE_PLATFORM_SERVICE_INSTANCE__SUBTYPES_ENUM DEST { get=>m_DEST; set=>m_DEST=value; }

        protected string m_Value;

        /// <summary> Read/Write the Tag VALUE. </summary>
        public string Value { get=>m_Value; set=>m_Value=value; }

        #endregion === Members and properties === 

        #region  === Write XML ===

        /// <summary>
        /// Method serialises the instance of the class to XML.
        /// </summary>
        ///<param name="sbXml">Output stream with the XML</param>
        ///<param name="sTag">XML Tag</param>
        ///<param name="sType">Type Tag</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            LibraryGuard.Verify();
            WriteXmlCore(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        internal void WriteXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
        {
            int l = 5+sTag.Length+8+38+5+(m_S!=null?m_S.Length*8:0)+5+(m_T!=null?m_T.Length*8:0)+8+(m_BASE!=null?m_BASE.Length*8:0)+19+(m_BLUEPRINT_VALUE!=null?m_BLUEPRINT_VALUE.Length*8:0)+9+(m_INDEX!=null?m_INDEX.Length*8:0)+52+12;
            sbXml.Ensure((uint)l);
            sbXml.Write('<');
            sbXml.Write(sTag);
            { if (sType != "PNC-MAPPINGSERVICE-INSTANCE-REFSSERVICE-INSTANCE-REF") sbXml.Write(" xsi:type=\"PNC-MAPPINGSERVICE-INSTANCE-REFSSERVICE-INSTANCE-REF\""); }
            sbXml.Write(" DEST=\"");
            if((int)m_DEST<9) sbXml.WriteRaw(ArEnumNames.AdaptivePlatformServiceInstanceSubtypes[(int)m_DEST]);
            sbXml.Write('"');
            if(m_S != null) { sbXml.Write(" S=\""); sbXml.WriteEscaped(m_S); sbXml.Write('"'); }
            if(m_T != null) { sbXml.Write(" T=\""); sbXml.WriteEscaped(m_T); sbXml.Write('"'); }
            if(m_BASE != null) { sbXml.Write(" BASE=\""); sbXml.WriteEscaped(m_BASE); sbXml.Write('"'); }
            if(m_BLUEPRINT_VALUE != null) { sbXml.Write(" BLUEPRINT-VALUE=\""); sbXml.WriteEscaped(m_BLUEPRINT_VALUE); sbXml.Write('"'); }
            if(m_INDEX != null) { sbXml.Write(" INDEX=\""); sbXml.WriteEscaped(m_INDEX); sbXml.Write('"'); }
            sbXml.Write('>');
            if(m_Value != null) sbXml.WriteEscaped(m_Value);
            sbXml.WriteEndTag(sTag);
        }

        #endregion  === Class Serialisation ===

        #region  === Read XML ===

        /// <summary>
        /// Method returns a new class with the data from the specified XML string.
        /// The XML string must only contain the elements for <see cref="PNC_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF"/>. The Tag around the XML
        /// elements are specified in the string sXml, should normally correspondent to the ARRef, but can be overwritten if necessary.
        /// This function should only used for testing.
        /// </summary>
        /// <param name="sXml">Element string for the class to be restored from.</param>
        /// <returns>Return a new class of type <see cref="PNC_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF"/>.</returns>
        public static PNC_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF FromXml(string sXml)
        {
            LibraryGuard.Verify();
            using (var s = new XmlScanner(sXml, "SERVICE-INSTANCE-REF", false))
            {
                return ReadXml(s, out _);
            }
        }

        internal static unsafe PNC_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF ReadXml(XmlScanner s, out bool bScanEndTag)
        {
            var arObj = new PNC_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF();
            bool bDest = false, bS = false, bT = false, bBase = false, bBlueprintValue = false, bIndex = false;
            for(;;)
            {
              s.SkipWhitespace();
              s.Ensure(16);
              s.CurrentAttribute = "DEST";
              if(s.Buffer[1 + s.Position] == (char) 69 && ((*((long*)(s.Buffer + (s.Position + 0))) - 23644254530502724L | unchecked((long) (0xFFFFL & (s.Buffer[4 + s.Position] - 61)))) == 0)) {
                  s.Position += 5;
                  if(bDest) throw new XmlScanException(Error.RepeatedAmbiguities, "DEST", s.UseIndexString);
                  arObj.m_DEST=(ADAPTIVE_PLATFORM_SERVICE_INSTANCE__SUBTYPES_ENUM)s.ReadEnumAttribute(ArEnumNames.AdaptivePlatformServiceInstanceSubtypes);
                  bDest=true;
              }
              else {
               s.CurrentAttribute = "S";
               if (*(int*) (s.Buffer + s.Position) == 3997779) {
                     s.Position += 2;
                     if(bS) throw new XmlScanException(Error.RepeatedAmbiguities, "S", s.UseIndexString);
                     arObj.m_S=s.ReadAttributeValue();
                     bS=true;
               }
               else {
                s.CurrentAttribute = "T";
                if (*(int*) (s.Buffer + s.Position) == 3997780) {
                     s.Position += 2;
                     if(bT) throw new XmlScanException(Error.RepeatedAmbiguities, "T", s.UseIndexString);
                     arObj.m_T=s.ReadAttributeValue();
                     bT=true;
                }
                else {
                    s.CurrentAttribute = "BASE";
                    if(s.Buffer[1 + s.Position] == (char) 65 && ((*((long*)(s.Buffer + (s.Position + 0))) - 19422129879580738L | unchecked((long) (0xFFFFL & (s.Buffer[4 + s.Position] - 61)))) == 0)) {
                        s.Position += 5;
                        if(bBase) throw new XmlScanException(Error.RepeatedAmbiguities, "BASE", s.UseIndexString);
                        arObj.m_BASE=s.ReadAttributeValue();
                        bBase=true;
                    }
                    else {
                        s.CurrentAttribute = "BLUEPRINT-VALUE";
                        if(s.Buffer[1 + s.Position] == (char) 76 && ((*((long*)(s.Buffer + (s.Position + 0))) - 19422138470236226L | *((long*)(s.Buffer + (s.Position + 4))) - 21955361721417808L | *((long*)(s.Buffer + (s.Position + 8))) - 18296242856329300L | *((long*)(s.Buffer + (s.Position + 12))) - 17170269937664076L) == 0)) {
                            s.Position += 16;
                            if(bBlueprintValue) throw new XmlScanException(Error.RepeatedAmbiguities, "BLUEPRINT-VALUE", s.UseIndexString);
                            arObj.m_BLUEPRINT_VALUE=s.ReadAttributeValue();
                            bBlueprintValue=true;
                        }
                        else {
                            s.CurrentAttribute = "INDEX";
                            if(s.Buffer[1 + s.Position] == (char) 78 && ((*((long*)(s.Buffer + (s.Position + 0))) - 19422065455923273L | (long)(*((uint*) (s.Buffer + (s.Position + 4))) - 3997784u)) == 0)) {
                                s.Position += 6;
                                if(bIndex) throw new XmlScanException(Error.RepeatedAmbiguities, "INDEX", s.UseIndexString);
                                arObj.m_INDEX=s.ReadAttributeValue();
                                bIndex=true;
                            }
                            else if(s.Buffer[s.Position] == (char) 62 || (s.Buffer[s.Position] == (char) 47 && s.Buffer[1 + s.Position] == (char) 62)) break;
                            else s.SkipAttribute();
                        }
                   }
                }
               }
              }
            }
            s.CurrentAttribute = null;
            if (!bDest) throw new XmlScanException(Error.IdentifierRequired, "PNC-MAPPINGSERVICE-INSTANCE-REFSSERVICE-INSTANCE-REF", s.UseIndexString);

            bScanEndTag = true;
            if (s.Buffer[s.Position] == (char) 62) s.Position++;
            else bScanEndTag = s.ScanTagEnd();
            if(bScanEndTag)
            {
                { var p = s.ReadValue(); arObj.m_Value=p + s.ReadValueEnd(); s.SkipWhitespace(); }
            }
            else s.SkipWhitespace();
            return arObj;
        }

       #endregion === Class Deserialisation ===
    }

    /// <summary>
    /// Class implements the AUTOSAR class 'PNCMappingServiceInstanceRefs' from 'PNCPrototypesStructure'.
    /// </summary>
    public partial class PNC_MAPPINGSERVICE_INSTANCE_REFS
    {
        public PNC_MAPPINGSERVICE_INSTANCE_REFS() : base() {}

        #region === Members and properties === 

        protected List<PNC_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF> m_SERVICE_INSTANCE_REF;

        /// <summary> Read/Write the Tag SERVICE-INSTANCE-REF. </summary>
        public List<PNC_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF> SERVICE_INSTANCE_REF { get=>m_SERVICE_INSTANCE_REF; set=>m_SERVICE_INSTANCE_REF=value; }

        #endregion === Members and properties === 

        #region  === Write XML ===

        /// <summary>
        /// Method serialises the instance of the class to XML.
        /// </summary>
        /// <param name="sbXml">Output stream with the XML</param>
        /// <param name="sTag">XML Tag</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            LibraryGuard.Verify();
            WriteXmlCore(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        internal void WriteXmlCore(XmlStreamWriter sbXml, string sTag)
        {
            int l = 5+sTag.Length;
            sbXml.Ensure((uint)l);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            if(m_SERVICE_INSTANCE_REF!=null) foreach(var arObj in m_SERVICE_INSTANCE_REF) if (arObj != null) arObj.ToXml(sbXml, "SERVICE-INSTANCE-REF", "PNC-MAPPINGSERVICE-INSTANCE-REFSSERVICE-INSTANCE-REF");
            sbXml.WriteEndTag(sTag);
        }

        #endregion  === Class Serialisation ===

        #region  === Read XML ===

        /// <summary>
        /// Method returns a new class with the data from the specified XML string.
        /// The XML string must only contain the elements for <see cref="PNC_MAPPINGSERVICE_INSTANCE_REFS"/>. The Tag around the XML
        /// elements are specified in the string sXml, should normally correspondent to the ARRef, but can be overwritten if necessary.
        /// This function should only used for testing.
        /// </summary>
        /// <param name="sXml">Element string for the class to be restored from.</param>
        /// <returns>Return a new class of type <see cref="PNC_MAPPINGSERVICE_INSTANCE_REFS"/>.</returns>
        public static PNC_MAPPINGSERVICE_INSTANCE_REFS FromXml(string sXml)
        {
            LibraryGuard.Verify();
            using (var s = new XmlScanner(sXml, "SERVICE-INSTANCE-REFS", false))
            {
                return ReadXml(s, out _);
            }
        }

        internal static unsafe PNC_MAPPINGSERVICE_INSTANCE_REFS ReadXml(XmlScanner s, out bool bScanEndTag)
        {
            var arObj = new PNC_MAPPINGSERVICE_INSTANCE_REFS();

            bScanEndTag = true;
            if (s.Buffer[s.Position] == (char) 62) s.Position++;
            else bScanEndTag = s.ScanContainerTagEnd();
            if (bScanEndTag)
            {
                s.Depth++; s.TagStack[s.Depth] = "SERVICE-INSTANCE-REF";
                for (;;)
                {
                  s.SkipWhitespace();
                  s.Ensure(22);
                  if (s.Buffer[s.Position] != (char) 60 || s.Buffer[1 + s.Position] != (char) 83 || (*((long*) (s.Buffer + (1 + s.Position))) - 24207200188956755L | *((long*) (s.Buffer + (5 + s.Position))) - 12666670309113929L | *((long*) (s.Buffer + (9 + s.Position))) - 23644254531092553L | *((long*) (s.Buffer + (13 + s.Position))) - 19422061160955969L | *((long*) (s.Buffer + (17 + s.Position))) - 19703544727863341L) != 0 || !s.IsNameEnd(21)) break;
                  s.Position += 21;
                  if(arObj.m_SERVICE_INSTANCE_REF == null) arObj.m_SERVICE_INSTANCE_REF = new List<PNC_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF>();
                  arObj.m_SERVICE_INSTANCE_REF.Add(PNC_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF.ReadXml(s, out var bItemEndTag));
                  if (bItemEndTag)
                  {
                      s.Ensure(23);
                      if ((*((int*) (s.Buffer + (0 + s.Position))) - 3080252 | *((long*) (s.Buffer + (2 + s.Position))) - 24207200188956755L | *((long*) (s.Buffer + (6 + s.Position))) - 12666670309113929L | *((long*) (s.Buffer + (10 + s.Position))) - 23644254531092553L | *((long*) (s.Buffer + (14 + s.Position))) - 19422061160955969L | *((long*) (s.Buffer + (18 + s.Position))) - 19703544727863341L) != 0) s.ThrowEndTagExpected("SERVICE-INSTANCE-REF");
                      s.Position += 22;
                      if (s.Buffer[s.Position] == (char) 62) s.Position += 1;
                      else s.SkipToTagClose();
                  }
                }
                if (arObj.m_SERVICE_INSTANCE_REF != null) arObj.m_SERVICE_INSTANCE_REF.TrimExcess();
                s.Depth--;
                s.SkipWhitespace();
            }
            else s.SkipWhitespace();
            return arObj;
        }

       #endregion === Class Deserialisation ===
    }

    /// <summary>
    /// Class implements the AUTOSAR class 'PNCMappingVfcIrefs' from 'PNCPrototypesStructure'.
    /// </summary>
    public partial class PNC_MAPPINGVFC_IREFS
    {
        public PNC_MAPPINGVFC_IREFS() : base() {}

        #region === Members and properties === 

        protected List<PORT_GROUP_IN_SYSTEM_INSTANCE_REF> m_VFC_IREF;

        /// <summary> Read/Write the Tag VFC-IREF. </summary>
        public List<PORT_GROUP_IN_SYSTEM_INSTANCE_REF> VFC_IREF { get=>m_VFC_IREF; set=>m_VFC_IREF=value; }

        #endregion === Members and properties === 

        #region  === Write XML ===

        /// <summary>
        /// Method serialises the instance of the class to XML.
        /// </summary>
        /// <param name="sbXml">Output stream with the XML</param>
        /// <param name="sTag">XML Tag</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            LibraryGuard.Verify();
            WriteXmlCore(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        internal void WriteXmlCore(XmlStreamWriter sbXml, string sTag)
        {
            int l = 5+sTag.Length;
            sbXml.Ensure((uint)l);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            if(m_VFC_IREF!=null) foreach(var arObj in m_VFC_IREF) if (arObj != null) arObj.ToXml(sbXml, "VFC-IREF", "PORT-GROUP-IN-SYSTEM-INSTANCE-REF");
            sbXml.WriteEndTag(sTag);
        }

        #endregion  === Class Serialisation ===

        #region  === Read XML ===

        /// <summary>
        /// Method returns a new class with the data from the specified XML string.
        /// The XML string must only contain the elements for <see cref="PNC_MAPPINGVFC_IREFS"/>. The Tag around the XML
        /// elements are specified in the string sXml, should normally correspondent to the ARRef, but can be overwritten if necessary.
        /// This function should only used for testing.
        /// </summary>
        /// <param name="sXml">Element string for the class to be restored from.</param>
        /// <returns>Return a new class of type <see cref="PNC_MAPPINGVFC_IREFS"/>.</returns>
        public static PNC_MAPPINGVFC_IREFS FromXml(string sXml)
        {
            LibraryGuard.Verify();
            using (var s = new XmlScanner(sXml, "VFC-IREFS", false))
            {
                return ReadXml(s, out _);
            }
        }

        internal static unsafe PNC_MAPPINGVFC_IREFS ReadXml(XmlScanner s, out bool bScanEndTag)
        {
            var arObj = new PNC_MAPPINGVFC_IREFS();

            bScanEndTag = true;
            if (s.Buffer[s.Position] == (char) 62) s.Position++;
            else bScanEndTag = s.ScanContainerTagEnd();
            if (bScanEndTag)
            {
                s.Depth++; s.TagStack[s.Depth] = "VFC-IREF";
                for (;;)
                {
                  s.SkipWhitespace();
                  s.Ensure(10);
                  if (s.Buffer[s.Position] != (char) 60 || s.Buffer[1 + s.Position] != (char) 86 || (*((long*) (s.Buffer + (1 + s.Position))) - 12666661719375958L | *((long*) (s.Buffer + (5 + s.Position))) - 19703544727863369L) != 0 || !s.IsNameEnd(9)) break;
                  s.Position += 9;
                  if(arObj.m_VFC_IREF == null) arObj.m_VFC_IREF = new List<PORT_GROUP_IN_SYSTEM_INSTANCE_REF>();
                  arObj.m_VFC_IREF.Add(PORT_GROUP_IN_SYSTEM_INSTANCE_REF.ReadXml(s, out var bItemEndTag));
                  if (bItemEndTag)
                  {
                      s.Ensure(11);
                      if ((*((int*) (s.Buffer + (0 + s.Position))) - 3080252 | *((long*) (s.Buffer + (2 + s.Position))) - 12666661719375958L | *((long*) (s.Buffer + (6 + s.Position))) - 19703544727863369L) != 0) s.ThrowEndTagExpected("VFC-IREF");
                      s.Position += 10;
                      if (s.Buffer[s.Position] == (char) 62) s.Position += 1;
                      else s.SkipToTagClose();
                  }
                }
                if (arObj.m_VFC_IREF != null) arObj.m_VFC_IREF.TrimExcess();
                s.Depth--;
                s.SkipWhitespace();
            }
            else s.SkipWhitespace();
            return arObj;
        }

       #endregion === Class Deserialisation ===
    }

}
