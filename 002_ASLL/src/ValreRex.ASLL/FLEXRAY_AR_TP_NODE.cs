using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_AR_TP_NODE;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
   {
   /// <summary>
   /// Type: FLEXRAY-AR-TP-NODE. Definitions for AUTOSAR TP-Nodes.
   /// </summary>    
   public partial class FLEXRAY_AR_TP_NODE : ARIdentifiable
      {
      //      Element       Name   Type                    M/O/F   Description
      //      SHORT-NAME    *EL*   IDENTIFIER              M       This specifies an identifying shortName for the object. It needs to be unique within its context and is intended to be humanly readable.
      //      SHORT-NAME-    EL-   SHORT-NAME-FRAGMENTS     O       This represents the optional capability to provide a name by the concatenation of name fragments. 
      //          FRAGMENTS
      //      LONG-NAM    *EL*      MULTILANGUAGE-LONG-NAME  O       This specified an identifying long name for the object which can be used e.g. for GUIs.
      //      DESC        *EL*      MULTI-LANGUAGE-OVERVIEW-  O       This represents a general but brief (one paragraph) description what the object in question is about.
      //                                  PARAGRAPH
      //      CATEGORY    *EL*      CATEGORY-STRING          O       This denotes the category of the model element in standardized string form. The category is
      //                                                              used to group meta-classes into semantic groups like for example the group of signal per signal-group
      //                                                              and so on. The category names and their semantics are defined in the model documentation. 
      //                                                              The CATEGORY is seen as an additional classification of the model element and is used to customize the behavior of the tool.
      //      ADMIN-DATA  *EL*      ADMIN-DATA               O       ADMIN-DATA allows to describe historical, non-sematic information. The sub-elements are used for
      //                                                              the command based versioning system on the basis of Perforce.
      //      INTRODUCTION  EL-     DOCUMENTATION-BLOCK      O       This represents an optional introduction for a model element, giving optional additional information
      //                                                              to a (human) reader.
      //      ANNOTATIONS   EL-     ANNOTATIONS              O       This collects annotations which is a means of adding tool-specific or organizational
      //                                                              information without adding semantics to ARPackages or its parent Identifiable.
      //      CONNECTOR-    EL-      
      //         REFS          -NODE 
      //      _________________________________________________________________________________________________________________________________________

      //      Attribute Name   Type    M/O  Description
      //      S                xs:int  M    Stores the apportionment information of the UINT16 ARXMLID or ARXMLID references in the *.arxml file. Multiplex
      //                                    idendifies the contributing *.arxml file, that contains the ARXMLID or ARXMLID references. In case of references
      //                                    the tool has to replace the number that is stored in FILE-UID by itself. The number of bits occupied by each
      //                                    field can be configured when the tool is called. 
      //      T          xs:int    M        See S
      //      UUID       xs:string M "" "".  Universally unique identifier. If this attribute has a value belonging to the coding of "AR:STRING", it can used as an
      //                                    explicit alternative to the UID mechanism for ARXML elements (derived from Identifiable). It has the same uniqueness
      //                                    scope as the UID-mechanism. A dedicated GUID affects, in principle, the element where it appears, only. Changing
      //                                    the GUID of an element that has a child-parent relationship with other elements doesn’t affect the GUID of other baed
      //                                    on aggregation connectors.
      //      BASE     xs:string O Base model. Distinguishes different base models used in the same AUTOSAR-ARXML
      //      ID       xs:string O Stores an ARXML ID. 
      //      TIMESTAMP xs:datetime O  The time-stamp gives information about the universal time based time of origin (coordinated universal time UTC)
      //      _________________________________________________________________________________________________________________________________________

      protected FLEXRAY_AR_TP_NODESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
      protected FLEXRAY_AR_TP_NODECONNECTOR_REFS m_CONNECTOR_REFS;
      protected FLEXRAY_AR_TP_NODETP_ADDRESS_REF m_TP_ADDRESS_REF;

      protected VARIATION_POINT m_VARIATION_POINT;

      /// <summary>
      /// Property for element SHORT-NAME-FRAGMENTS.
      /// </summary>
      public FLEXRAY_AR_TP_NODESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
         {
         get
            {
            return m_SHORT_NAME_FRAGMENTS;
            }

         set
            {
            m_SHORT_NAME_FRAGMENTS = value;
            }
         }

      /// <summary>
      /// Property for element CONNECTOR-REFS.
      /// </summary>
      public FLEXRAY_AR_TP_NODECONNECTOR_REFS CONNECTOR_REFS
         {
         get
            {
            return m_CONNECTOR_REFS;
            }

         set
            {
            m_CONNECTOR_REFS = value;
            }
         }

      /// <summary>
      /// Property for element TP-ADDRESS-REF.
      /// </summary>
      public FLEXRAY_AR_TP_NODETP_ADDRESS_REF TP_ADDRESS_REF
         {
         get
            {
            return m_TP_ADDRESS_REF;
            }

         set
            {
            m_TP_ADDRESS_REF = value;
            }
         }

      /// <summary>
      /// Property for element VARIATION-POINT.
      /// </summary>
      public VARIATION_POINT VARIATION_POINT
         {
         get
            {
            return m_VARIATION_POINT;
            }

            set
            {
            m_VARIATION_POINT = value;
            }
         }

      /// <summary>
      /// Writes XML representation of this item to *sbXml*, using *sTag* as element name,
      /// followed by a line break.
      ///
      /// If *sType* differs from "FLEXRAY-AR-TP-NODE", an xsi:type attribute with that value
      /// becomes written.
      /// </summary>
      public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)

         {
         __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
         sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
         }

         internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
         {
         int n = 5 + sTag.Length + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (this.m_UUID != null ? this.m_UUID.Length * 8 : 0) + 18 + 12;
         sbXml.__n25847212264bcb4a2fbc2383((uint)n);
         sbXml.__n34ba19e9bfdbd1b774bd8080('<');
         sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
         if (sType != "FLEXRAY-AR-TP-NODE")
            {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"FLEXRAY-AR-TP-NODE\"");
            }
         if (this.m_S != null)
            {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
            sbXml.__n3a49d911419a67196df561c9(this.m_S);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
         if (this.m_T != null)
            {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
            sbXml.__n3a49d911419a67196df561c9(this.m_T);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
         if (this.m_UUID != null)
            {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
            sbXml.__n3a49d911419a67196df561c9(this.m_UUID);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
         sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
         if (this.m_SHORT_NAME != null)
            {
            this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
         if (this.m_SHORT_NAME_FRAGMENTS != null)
            {
            this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
         if (this.m_LONG_NAME != null)
            {
            this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
         if (this.m_DESC != null)
            {
            this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
         if (this.m_CATEGORY != null)
            {
            this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
         if (this.m_ADMIN_DATA != null)
            {
            this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
         if (this.m_INTRODUCTION != null)
            {
            this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
         if (this.m_ANNOTATIONS != null)
            {
            this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
         if (this.m_CONNECTOR_REFS != null)
            {
            this.m_CONNECTOR_REFS.ToXml(sbXml, "CONNECTOR-REFS");
            }
         if (this.m_TP_ADDRESS_REF != null)
            {
            this.m_TP_ADDRESS_REF.ToXml(sbXml, "TP-ADDRESS-REF", "FLEXRAY-AR-TP-NODETP-ADDRESS-REF");
            }
         if (this.m_VARIATION_POINT != null)
            {
            this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
         sbXml.__n6d83278b37037cb5896dce68(sTag);
         }

      /// <summary>
      /// Parses given XML to create a corresponding FLEXRAY_AR_TP_NODE item.
      /// </summary>
      public static FLEXRAY_AR_TP_NODE FromXml(string sXml)
         {
         using (__n6045912dfca806d1449910ff scanner = new __n6045912dfca806d1449910ff(sXml, "FLEXRAY-AR-TP-NODE", false))
            {
            bool scanEndTag;
            return grd(scanner, out scanEndTag);
            }
         }

      internal unsafe static FLEXRAY_AR_TP_NODE grd(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
         {
         FLEXRAY_AR_TP_NODE mainItem = new FLEXRAY_AR_TP_NODE();
         bool bHasS = false;
         bool bHasT = false;
         bool bHasUUID = false;
         for (;;)
            {
            s.__n5e747b5623309ecb8547ce49();
            s.__n25847212264bcb4a2fbc2383(5);
            s.__n24ab43d3dfc57203cd8291af = "S";
            if (PeekUInt32(s, 0u) == 3997779u)
               {
               s.__nfbf985a0b409cfd823ca7453 += 2u;
               if (bHasS)
                  {
                  throw new XmlScanException(Error.ERROR_ASLL_29, "S", s.__nc56c8504fd170a4b9af90909);
                  }
               mainItem.m_S = s.__n895a7a184db74916e849a5ff();
               bHasS = true;
               }
            else
               {
               s.__n24ab43d3dfc57203cd8291af = "T";
               if (PeekUInt32(s, 0u) == 3997780u)
                  {
                  s.__nfbf985a0b409cfd823ca7453 += 2u;
                  if (bHasT)
                     {
                     throw new XmlScanException(Error.ERROR_ASLL_29, "T", s.__nc56c8504fd170a4b9af90909);
                     }
                  mainItem.m_T = s.__n895a7a184db74916e849a5ff();
                  bHasT = true;
                  }
               else
                  {
                  s.__n24ab43d3dfc57203cd8291af = "UUID";
                  if (PeekChar(s, 0u) == 'U' && PeekInt64(s, 0u) == 19140611954507861L && PeekChar(s, 4u) == '=')
                     {
                     s.__nfbf985a0b409cfd823ca7453 += 5u;
                     if (bHasUUID)
                        {
                        throw new XmlScanException(Error.ERROR_ASLL_29, "UUID", s.__nc56c8504fd170a4b9af90909);
                        }
                     mainItem.m_UUID = s.__n895a7a184db74916e849a5ff();
                     bHasUUID = true;
                     }
                  else
                     {
                     if (PeekChar(s, 0u) == '>' || (PeekChar(s, 0u) == '/' && PeekChar(s, 1u) == '>'))
                        {
                        break;
                        }
                     s.__n81a45d805e05f83160c284ff();
                     }
                  }
               }
            }
         s.__n24ab43d3dfc57203cd8291af = null;
         bScanEndTag = true;
         if (PeekChar(s, 0u) == '>')
            {
            s.__nfbf985a0b409cfd823ca7453++;
            }
         else
            {
            bScanEndTag = s.__nfe493f531edc16447b242354();
            }
         if (bScanEndTag)
            {
            s.__n5e747b5623309ecb8547ce49();
            s.__n422bc3492ff34cb974613531++;
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
            s.__n25847212264bcb4a2fbc2383(12);
            if (PeekChar(s, 0u) == '<' && PeekChar(s, 1u) == 'S' && PeekInt64(s, 1u) == 23081287397408851L && PeekInt64(s, 5u) == 18296208496590932L && PeekUInt32(s, 9u) == 4522061u && s.__nc8d19c0233e2ff22d8e08c18(11u))
               {
               s.__nfbf985a0b409cfd823ca7453 += 11u;
               mainItem.m_SHORT_NAME = IDENTIFIER.aed(s, out bool bScanChildEndTag);
               if (bScanChildEndTag)
                  {
                  s.__n25847212264bcb4a2fbc2383(13);
                  if (!(PeekUInt32(s, 0u) == 3080252u && PeekInt64(s, 2u) == 23081287397408851L && PeekInt64(s, 6u) == 18296208496590932L && PeekUInt32(s, 10u) == 4522061u))
                     {
                     s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
                     }
                  s.__nfbf985a0b409cfd823ca7453 += 12u;
                  if (PeekChar(s, 0u) == '>')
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
               throw new XmlScanException(Error.ERROR_ASLL_9, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
               }
            s.__n422bc3492ff34cb974613531--;
            s.__n5e747b5623309ecb8547ce49();
            s.__n422bc3492ff34cb974613531++;
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
            s.__n25847212264bcb4a2fbc2383(22);
            if (PeekChar(s, 0u) == '<' && PeekChar(s, 1u) == 'S' && PeekInt64(s, 1u) == 23081287397408851L && PeekInt64(s, 5u) == 18296208496590932L && PeekInt64(s, 9u) == 19703441647796301L && PeekInt64(s, 13u) == 21673878153658450L && PeekInt64(s, 17u) == 23362783849349189L && s.__nc8d19c0233e2ff22d8e08c18(21u))
               {
               s.__nfbf985a0b409cfd823ca7453 += 21u;
               mainItem.m_SHORT_NAME_FRAGMENTS = FLEXRAY_AR_TP_NODESHORT_NAME_FRAGMENTS.gqy(s, out bool bScanChildEndTag);
               if (bScanChildEndTag)
                  {
                  s.__n25847212264bcb4a2fbc2383(23);
                  if (!(PeekUInt32(s, 0u) == 3080252u && PeekInt64(s, 2u) == 23081287397408851L && PeekInt64(s, 6u) == 18296208496590932L && PeekInt64(s, 10u) == 19703441647796301L && PeekInt64(s, 14u) == 21673878153658450L && PeekInt64(s, 18u) == 23362783849349189L))
                     {
                     s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
                     }
                  s.__nfbf985a0b409cfd823ca7453 += 22u;
                  if (PeekChar(s, 0u) == '>')
                     {
                     s.__nfbf985a0b409cfd823ca7453++;
                     }
                  else
                     {
                     s.__nf4a8642634f5dd9ed1159f35();
                     }
                  }
               }
            s.__n422bc3492ff34cb974613531--;
            s.__n5e747b5623309ecb8547ce49();
            s.__n422bc3492ff34cb974613531++;
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";
            s.__n25847212264bcb4a2fbc2383(11);
            if (PeekChar(s, 0u) == '<' && PeekChar(s, 1u) == 'L' && PeekInt64(s, 1u) == 19985058359083084L && PeekInt64(s, 5u) == 21673852384706605L && PeekChar(s, 9u) == 'E' && s.__nc8d19c0233e2ff22d8e08c18(10u))
               {
               s.__nfbf985a0b409cfd823ca7453 += 10u;
               mainItem.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out bool bScanChildEndTag);
               if (bScanChildEndTag)
                  {
                  s.__n25847212264bcb4a2fbc2383(12);
                  if (!(PeekUInt32(s, 0u) == 3080252u && PeekInt64(s, 2u) == 19985058359083084L && PeekInt64(s, 6u) == 21673852384706605L && PeekChar(s, 10u) == 'E'))
                     {
                     s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
                     }
                  s.__nfbf985a0b409cfd823ca7453 += 11u;
                  if (PeekChar(s, 0u) == '>')
                     {
                     s.__nfbf985a0b409cfd823ca7453++;
                     }
                  else
                     {
                     s.__nf4a8642634f5dd9ed1159f35();
                     }
                  }
               }
            s.__n422bc3492ff34cb974613531--;
            s.__n5e747b5623309ecb8547ce49();
            s.__n422bc3492ff34cb974613531++;
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";
            s.__n25847212264bcb4a2fbc2383(6);
            if (PeekChar(s, 0u) == '<' && PeekChar(s, 1u) == 'D' && PeekInt64(s, 1u) == 18859179926421572L && s.__nc8d19c0233e2ff22d8e08c18(5u))
               {
               s.__nfbf985a0b409cfd823ca7453 += 5u;
               mainItem.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bool bScanChildEndTag);
               if (bScanChildEndTag)
                  {
                  s.__n25847212264bcb4a2fbc2383(7);
                  if (!(PeekUInt32(s, 0u) == 3080252u && PeekInt64(s, 2u) == 18859179926421572L))
                     {
                     s.__ne0e72642323c3b9944a1ee93("DESC");
                     }
                  s.__nfbf985a0b409cfd823ca7453 += 6u;
                  if (PeekChar(s, 0u) == '>')
                     {
                     s.__nfbf985a0b409cfd823ca7453++;
                     }
                  else
                     {
                     s.__nf4a8642634f5dd9ed1159f35();
                     }
                  }
               }
            s.__n422bc3492ff34cb974613531--;
            s.__n5e747b5623309ecb8547ce49();
            s.__n422bc3492ff34cb974613531++;
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";
            s.__n25847212264bcb4a2fbc2383(10);
            if (PeekChar(s, 0u) == '<' && PeekChar(s, 1u) == 'C' && PeekInt64(s, 1u) == 19422134174548035L && PeekInt64(s, 5u) == 25051625119744071L && s.__nc8d19c0233e2ff22d8e08c18(9u))
               {
               s.__nfbf985a0b409cfd823ca7453 += 9u;
               mainItem.m_CATEGORY = CATEGORY_STRING.afb(s, out bool bScanChildEndTag);
               if (bScanChildEndTag)
                  {
                  s.__n25847212264bcb4a2fbc2383(11);
                  if (!(PeekUInt32(s, 0u) == 3080252u && PeekInt64(s, 2u) == 19422134174548035L && PeekInt64(s, 6u) == 25051625119744071L))
                     {
                     s.__ne0e72642323c3b9944a1ee93("CATEGORY");
                     }
                  s.__nfbf985a0b409cfd823ca7453 += 10u;
                  if (PeekChar(s, 0u) == '>')
                     {
                     s.__nfbf985a0b409cfd823ca7453++;
                     }
                  else
                     {
                     s.__nf4a8642634f5dd9ed1159f35();
                     }
                  }
               }
            s.__n422bc3492ff34cb974613531--;
            s.__n5e747b5623309ecb8547ce49();
            s.__n422bc3492ff34cb974613531++;
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
            s.__n25847212264bcb4a2fbc2383(12);
            if (PeekChar(s, 0u) == '<' && PeekChar(s, 1u) == 'A' && PeekInt64(s, 1u) == 20548004016816193L && PeekInt64(s, 5u) == 18296165546917966L && PeekUInt32(s, 9u) == 4259924u && s.__nc8d19c0233e2ff22d8e08c18(11u))
               {
               s.__nfbf985a0b409cfd823ca7453 += 11u;
               mainItem.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out bool bScanChildEndTag);
               if (bScanChildEndTag)
                  {
                  s.__n25847212264bcb4a2fbc2383(13);
                  if (!(PeekUInt32(s, 0u) == 3080252u && PeekInt64(s, 2u) == 20548004016816193L && PeekInt64(s, 6u) == 18296165546917966L && PeekUInt32(s, 10u) == 4259924u))
                     {
                     s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
                     }
                  s.__nfbf985a0b409cfd823ca7453 += 12u;
                  if (PeekChar(s, 0u) == '>')
                     {
                     s.__nfbf985a0b409cfd823ca7453++;
                     }
                  else
                     {
                     s.__nf4a8642634f5dd9ed1159f35();
                     }
                  }
               }
            s.__n422bc3492ff34cb974613531--;
            s.__n5e747b5623309ecb8547ce49();
            s.__n422bc3492ff34cb974613531++;
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";
            s.__n25847212264bcb4a2fbc2383(14);
            if (PeekChar(s, 0u) == '<' && PeekChar(s, 1u) == 'I' && PeekInt64(s, 1u) == 23081308872638537L && PeekInt64(s, 5u) == 18859188516290639L && PeekInt64(s, 9u) == 21955387490631764L && s.__nc8d19c0233e2ff22d8e08c18(13u))
               {
               s.__nfbf985a0b409cfd823ca7453 += 13u;
               mainItem.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out bool bScanChildEndTag);
               if (bScanChildEndTag)
                  {
                  s.__n25847212264bcb4a2fbc2383(15);
                  if (!(PeekUInt32(s, 0u) == 3080252u && PeekInt64(s, 2u) == 23081308872638537L && PeekInt64(s, 6u) == 18859188516290639L && PeekInt64(s, 10u) == 21955387490631764L))
                     {
                     s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
                     }
                  s.__nfbf985a0b409cfd823ca7453 += 14u;
                  if (PeekChar(s, 0u) == '>')
                     {
                     s.__nfbf985a0b409cfd823ca7453++;
                     }
                  else
                     {
                     s.__nf4a8642634f5dd9ed1159f35();
                     }
                  }
               }
            s.__n422bc3492ff34cb974613531--;
            s.__n5e747b5623309ecb8547ce49();
            s.__n422bc3492ff34cb974613531++;
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
            s.__n25847212264bcb4a2fbc2383(13);
            if (PeekChar(s, 0u) == '<' && PeekChar(s, 1u) == 'A' && PeekInt64(s, 1u) == 22236858172702785L && PeekInt64(s, 5u) == 20548034081390676L && PeekUInt32(s, 9u) == 5111887u && PeekChar(s, 11u) == 'S' && s.__nc8d19c0233e2ff22d8e08c18(12u))
               {
               s.__nfbf985a0b409cfd823ca7453 += 12u;
               mainItem.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out bool bScanChildEndTag);
               if (bScanChildEndTag)
                  {
                  s.__n25847212264bcb4a2fbc2383(14);
                  if (!(PeekUInt32(s, 0u) == 3080252u && PeekInt64(s, 2u) == 22236858172702785L && PeekInt64(s, 6u) == 20548034081390676L && PeekUInt32(s, 10u) == 5111887u && PeekChar(s, 12u) == 'S'))
                     {
                     s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
                     }
                  s.__nfbf985a0b409cfd823ca7453 += 13u;
                  if (PeekChar(s, 0u) == '>')
                     {
                     s.__nfbf985a0b409cfd823ca7453++;
                     }
                  else
                     {
                     s.__nf4a8642634f5dd9ed1159f35();
                     }
                  }
               }
            s.__n422bc3492ff34cb974613531--;
            s.__n5e747b5623309ecb8547ce49();
            s.__n422bc3492ff34cb974613531++;
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CONNECTOR-REFS";
            s.__n25847212264bcb4a2fbc2383(16);
            if (PeekChar(s, 0u) == '<' && PeekChar(s, 1u) == 'C' && PeekInt64(s, 1u) == 21955383196057667L && PeekInt64(s, 5u) == 22236883941785669L && PeekInt64(s, 9u) == 19422125583302738L && PeekUInt32(s, 13u) == 5439558u && s.__nc8d19c0233e2ff22d8e08c18(15u))
               {
               s.__nfbf985a0b409cfd823ca7453 += 15u;
               mainItem.m_CONNECTOR_REFS = FLEXRAY_AR_TP_NODECONNECTOR_REFS.grb(s, out bool bScanChildEndTag);
               if (bScanChildEndTag)
                  {
                  s.__n25847212264bcb4a2fbc2383(17);
                  if (!(PeekUInt32(s, 0u) == 3080252u && PeekInt64(s, 2u) == 21955383196057667L && PeekInt64(s, 6u) == 22236883941785669L && PeekInt64(s, 10u) == 19422125583302738L && PeekUInt32(s, 14u) == 5439558u))
                     {
                     s.__ne0e72642323c3b9944a1ee93("CONNECTOR-REFS");
                     }
                  s.__nfbf985a0b409cfd823ca7453 += 16u;
                  if (PeekChar(s, 0u) == '>')
                     {
                     s.__nfbf985a0b409cfd823ca7453++;
                     }
                  else
                     {
                     s.__nf4a8642634f5dd9ed1159f35();
                     }
                  }
               }
            s.__n422bc3492ff34cb974613531--;
            s.__n5e747b5623309ecb8547ce49();
            s.__n422bc3492ff34cb974613531++;
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "TP-ADDRESS-REF";
            s.__n25847212264bcb4a2fbc2383(16);
            if (PeekChar(s, 0u) == '<' && PeekChar(s, 1u) == 'T' && PeekInt64(s, 1u) == 18296066764963924L && PeekInt64(s, 5u) == 19422125584810052L && PeekInt64(s, 9u) == 23081141369241683L && PeekUInt32(s, 13u) == 4587589u && s.__nc8d19c0233e2ff22d8e08c18(15u))
               {
               s.__nfbf985a0b409cfd823ca7453 += 15u;
               mainItem.m_TP_ADDRESS_REF = FLEXRAY_AR_TP_NODETP_ADDRESS_REF.grc(s, out bool bScanChildEndTag);
               if (bScanChildEndTag)
                  {
                  s.__n25847212264bcb4a2fbc2383(17);
                  if (!(PeekUInt32(s, 0u) == 3080252u && PeekInt64(s, 2u) == 18296066764963924L && PeekInt64(s, 6u) == 19422125584810052L && PeekInt64(s, 10u) == 23081141369241683L && PeekUInt32(s, 14u) == 4587589u))
                     {
                     s.__ne0e72642323c3b9944a1ee93("TP-ADDRESS-REF");
                     }
                  s.__nfbf985a0b409cfd823ca7453 += 16u;
                  if (PeekChar(s, 0u) == '>')
                     {
                     s.__nfbf985a0b409cfd823ca7453++;
                     }
                  else
                     {
                     s.__nf4a8642634f5dd9ed1159f35();
                     }
                  }
               }
            s.__n422bc3492ff34cb974613531--;
            s.__n5e747b5623309ecb8547ce49();
            s.__n422bc3492ff34cb974613531++;
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
            s.__n25847212264bcb4a2fbc2383(17);
            if (PeekChar(s, 0u) == '<' && PeekChar(s, 1u) == 'V' && PeekInt64(s, 1u) == 20548025491456086L && PeekInt64(s, 5u) == 22236836698259521L && PeekInt64(s, 9u) == 22236866760474702L && PeekUInt32(s, 13u) == 5111881u && PeekChar(s, 15u) == 'T' && s.__nc8d19c0233e2ff22d8e08c18(16u))
               {
               s.__nfbf985a0b409cfd823ca7453 += 16u;
               mainItem.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(s, out bool bScanChildEndTag);
               if (bScanChildEndTag)
                  {
                  s.__n25847212264bcb4a2fbc2383(18);
                  if (!(PeekUInt32(s, 0u) == 3080252u && PeekInt64(s, 2u) == 20548025491456086L && PeekInt64(s, 6u) == 22236836698259521L && PeekInt64(s, 10u) == 22236866760474702L && PeekUInt32(s, 14u) == 5111881u && PeekChar(s, 16u) == 'T'))
                     {
                     s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
                     }
                  s.__nfbf985a0b409cfd823ca7453 += 17u;
                  if (PeekChar(s, 0u) == '>')
                     {
                     s.__nfbf985a0b409cfd823ca7453++;
                     }
                  else
                     {
                     s.__nf4a8642634f5dd9ed1159f35();
                     }
                  }
               }
            s.__n422bc3492ff34cb974613531--;
            s.__n5e747b5623309ecb8547ce49();
            }
         else
            {
            s.__n5e747b5623309ecb8547ce49();
            }
         return mainItem;
         }

      /// <summary>
      /// Reads the UTF-16 character at *nOffset* characters behind the scanner's current position.
      /// </summary>
      private static unsafe ushort PeekChar(__n6045912dfca806d1449910ff s, uint nOffset)
         {
         return *(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 + nOffset) * 2L);
         }

      /// <summary>
      /// Reads two UTF-16 characters at *nOffset* characters behind the scanner's current position as one value.
      /// </summary>
      private static unsafe uint PeekUInt32(__n6045912dfca806d1449910ff s, uint nOffset)
         {
         return *(uint*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 + nOffset) * 2L);
         }

      /// <summary>
      /// Reads four UTF-16 characters at *nOffset* characters behind the scanner's current position as one value.
      /// </summary>
      private static unsafe long PeekInt64(__n6045912dfca806d1449910ff s, uint nOffset)
         {
         return *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 + nOffset) * 2L);
         }

      }
   }
