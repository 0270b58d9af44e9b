using ValreRex.Xml.Dialects.File_P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_P_PORT_REF;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using ValreRex.Xml.Helper;
using System.Security;

namespace ValreRex.ASLL
{
/////////////////////////////////////////////////////////////
/// <summary>
///------------------------------------------------------------------
///Class
///  P-TRIGGER-IN-ATOMIC-SWC-TYPE-INSTANCE-REF/CONTEXT-P-PORT-REF
///</summary>
public partial class P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_P_PORT_REF : ARRefBase
{

    /// <summary>
    /// Enum attribute for
    /// P-TRIGGER-IN-ATOMIC-SWC-TYPE-INSTANCE-REF/CONTEXT-P-PORT-REF/@DEST
    /// </summary>
    protected ABSTRACT_PROVIDED_PORT_PROTOTYPE__SUBTYPES_ENUM m_DEST;

    /// <summary>
    /// Enum attribute for P-TRIGGER-IN-ATOMIC-SWC-TYPE-INSTANCE-REF/CONTEXT-P-PORT-REF/@DEST
    /// </summary>
    public ABSTRACT_PROVIDED_PORT_PROTOTYPE__SUBTYPES_ENUM DEST
    {
        get { return this.m_DEST; }
        set { this.m_DEST = value; }
    } // End DEST

    /// <summary>
    /// ARString for P-TRIGGER-IN-ATOMIC-SWC-TYPE-INSTANCE-REF/CONTEXT-P-PORT-REF
    /// </summary>
    protected string m_Value;

    /// <summary>
    /// ARString for P-TRIGGER-IN-ATOMIC-SWC-TYPE-INSTANCE-REF/CONTEXT-P-PORT-REF
    /// </summary>
    public string Value
    {
        get { return this.m_Value; }
        set { this.m_Value = value; }
    } // End Value

    /// <summary>
    /// XML Serializer
    ///
    /// Converts P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_P_PORT_REF into XML
    /// appended to the supplied xml stream,
    /// with the element tagged with the given string.
    ///
    /// </summary>
    /// 
    /// <param name="sbXml">
    /// The XML destination stream where the
    /// XML representation of the object is
    /// to be appended, even if empty.
    /// </param>
    /// 
    /// <param name="sTag">
    /// XML tag to use for this element.
    /// </param>
    /// 
    /// <param name="sType">
    /// xsi:type to output for this element,
    /// or the empty string if there is no
    /// associated xsi:type.
    /// </param>
    public override void ToXml
    (
        XmlStreamWriter sbXml,
        string sTag,
        string sType
    )
    {
        d.h.oop.__n27e57941036901c1dd22e0d4();
        //  Now call the protected virtual override that does the actual serialization.
        //  This allows sub-classes to call the serializer for their parent's class
        //  without necessarily being the same class.
        //
        this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
        sbXml.__n34ba19e9bfdbd1b774bd8080("\r\n"[0], "\r\n"[1]);
    } // End ToXml()

    /// <summary>
    /// XmlSerialize(sbXml, sTag, sType)
    ///
    /// Serialization to XML of the element, its attributes and its text.
    ///
    /// </summary>
    /// 
    /// <param name="sbXml">
    /// XML output "stream" onto which the XML image of this class will be appended.
    /// </param>
    /// 
    /// <param name="sTag">
    /// XML element tag to be output for this class-level element.
    /// </param>
    /// 
    /// <param name="sType">
    /// xsi:type="..." to output.
    /// </param>
    internal void __n2db1beb22c24b1d2b270bcc3
    (
        XmlStreamWriter sbXml,
        string sTag,
        string sType
    )
    {
        //  Pre-computes the amount of space we already know we'll be needing
        //  for the XML image, both text and attributes.
        //
        int dwCapacity = 5 + sTag.Length + 8 + 32 + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0) + 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0) + 59 + 12;
        sbXml.__n25847212264bcb4a2fbc2383((uint)dwCapacity);

        //  <tag xsi:type="...
        sbXml.__n34ba19e9bfdbd1b774bd8080('<');
        sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
        if (sType != "P-TRIGGER-IN-ATOMIC-SWC-TYPE-INSTANCE-REFCONTEXT-P-PORT-REF")
        {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"P-TRIGGER-IN-ATOMIC-SWC-TYPE-INSTANCE-REFCONTEXT-P-PORT-REF\"");
        } // End if serializing for different type than naturally associated with our generated-code class

            //  <tag xsi:type="..." ... {low}="...
        sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");

        if ((int)this.m_DEST < 3)
        {
            sbXml.__nb34cdb7d35bdf9c33b336216(c.e.ab[(int)this.m_DEST]);
        }

        sbXml.__n34ba19e9bfdbd1b774bd8080('\"');

        //  Outputs the S attribute if set.
        if (m_S != null)
        {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
            sbXml.__n3a49d911419a67196df561c9(m_S);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        } // End if m_S non-null to be output

            //  Outputs the T attribute if set.
        if (m_T != null)
        {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
            sbXml.__n3a49d911419a67196df561c9(m_T);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        } // End if m_T non-null to be output

            //  Outputs the BASE attribute if set.
        if (m_BASE != null)
        {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
            sbXml.__n3a49d911419a67196df561c9(m_BASE);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        } // End if m_BASE non-null to be output

            //  Outputs the BLUEPRINT-VALUE attribute if set.
        if (m_BLUEPRINT_VALUE != null)
        {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
            sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        } // End if m_BLUEPRINT_VALUE non-null to be output

            //  Outputs the INDEX attribute if set.
        if (m_INDEX != null)
        {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
            sbXml.__n3a49d911419a67196df561c9(m_INDEX);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        } // End if m_INDEX non-null to be output

        //  ">"
        sbXml.__n34ba19e9bfdbd1b774bd8080('>');

        //  Body and text of the element.
        if (this.m_Value != null)
        {
            //  STRING.
            sbXml.__n3a49d911419a67196df561c9(this.m_Value);
        } // End emit ARString text if non-null

        sbXml.__n6d83278b37037cb5896dce68(sTag);
    } // End __n2db1beb22c24b1d2b270bcc3 (End ToXml_Attributes)

    /// <summary>
    /// FromXml(string sXml)
    ///
    /// This method accepts a string containing
    /// the XML serialization of a P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_P_PORT_REF,
    /// and deserializes it into the equivalent C# object.
    ///
    /// </summary>
    /// 
    /// <param name="sXml">
    /// The XML to be parsed into a P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_P_PORT_REF.
    /// </param>
    /// 
    /// <returns>
    /// P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_P_PORT_REF -
    /// A container object of type P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_P_PORT_REF
    /// representing the previously serialized
    /// XML image.
    /// </returns>
    public static P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_P_PORT_REF FromXml(string sXml)
    {
        d.h.oop.__n27e57941036901c1dd22e0d4();
        //  Create a scan context to maintain state while we
        //  re-constitute this object and its sub-objects.
        //
        Boolean s;
        using (global::Native.XmlStreamScanner h
                = new global::Native.XmlStreamScanner(sXml, "CONTEXT-P-PORT-REF", false))
        {
            return ValreRex.ASLL.P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_P_PORT_REF.jce(h, out s);
        } // End using
    } // End FromXml(string)

    /// <summary>
    /// FromXml_P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_P_PORT_REF(ScanHelper, scope boolean) - XML deserializer.
    ///
    /// Deserializes a P-TRIGGER-IN-ATOMIC-SWC-TYPE-INSTANCE-REFCONTEXT-P-PORT-REF.
    ///
    /// </summary>
    /// 
    /// <param name="h">
    /// A ScanHelper with state scanning the
    /// XML that was serialized to create this
    /// P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_P_PORT_REF.
    /// </param>
    /// 
    /// <param name="bScanEndTag">
    /// True on return means that this method consumed the following end-tag belonging to
    /// this class.  False means that it did not.
    /// </param>
    /// 
    /// <returns>
    /// P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_P_PORT_REF -
    /// A container object of type P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_P_PORT_REF
    /// representing the just parsed XML image.
    /// </returns>
    internal static unsafe P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_P_PORT_REF jce
    (
        global::Native.XmlStreamScanner h,
        out bool bScanEndTag
    )
    {
        //  First, we instantiate an empty P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_P_PORT_REF.  We will next populate
        //  all of its fields to be the same as the ones that were flattened into XML.  This
        //  is how we re-assemble an object from XML.
        //
        P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_P_PORT_REF obj = new P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_P_PORT_REF();

        //  Flags for the attributes already read.
        //
        Boolean bDESTRead = false;
        Boolean bSRead = false;
        Boolean bTRead = false;
        Boolean bBASERead = false;
        Boolean bBLUEPRINT_VALUERead = false;
        Boolean bINDEXRead = false;

        //  Run along the XML until we find the end of our start-tag, by scanning the XML input.
        //
        for (; ; )  // "forever"
        {
            //  We could have attributes or child nodes.
            //
            h.__n5e747b5623309ecb8547ce49();
            h.__n25847212264bcb4a2fbc2383(16);

            //  See if we're looking at the "DEST" attribute
            h.__n24ab43d3dfc57203cd8291af = "DEST"; // For error reporting
            if
            (
                69 == *(UInt16*)((byte*)h.__nc02178d24f5ed778c06f45b1 + ((h.__nfbf985a0b409cfd823ca7453 + 1) << 1))
                &&
                (
                    (*(Int64*)((byte*)h.__nc02178d24f5ed778c06f45b1 + (h.__nfbf985a0b409cfd823ca7453 << 1)) - 23644254530502724L)
                    |
                    (Int64)(UInt32)(*(UInt16*)((byte*)h.__nc02178d24f5ed778c06f45b1 + ((h.__nfbf985a0b409cfd823ca7453 + 4) << 1)) - 61)
                ) == 0L
            ) // End if start of target attribute "DEST"
            {
                h.__nfbf985a0b409cfd823ca7453 += 5; // Past '...="'

                //  An attribute may appear only once.
                //
                if (bDESTRead)
                {
                    throw new XmlScanException(Error.DuplicateAttribute, "DEST", h.__nc56c8504fd170a4b9af90909);
                } // End if an attempt to re-read an attribute

                //  Converts XML scan string of ENUM, e.g. "something"
                //  to an enum value, e.g. "ABSTRACT_PROVIDED_PORT_PROTOTYPE__SUBTYPES_ENUM.something".
                //
                obj.m_DEST = (ABSTRACT_PROVIDED_PORT_PROTOTYPE__SUBTYPES_ENUM)h.__n94e3eb4631c0de35e1c1c7c6(c.e.ab);
                bDESTRead = true;
            } // End if found "DEST"
            else
            {
                //  See if we're looking at the "S" attribute
                h.__n24ab43d3dfc57203cd8291af = "S"; // For error reporting
                if (*(UInt32*)((byte*)h.__nc02178d24f5ed778c06f45b1 + (h.__nfbf985a0b409cfd823ca7453 << 1)) == 3997779U)
                {
                    h.__nfbf985a0b409cfd823ca7453 += 2;
                    if (bSRead)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", h.__nc56c8504fd170a4b9af90909);
                    } // End if an attempt to re-read an attribute

                    obj.m_S = h.__n895a7a184db74916e849a5ff();
                    bSRead = true;
                } // End if found "S"
                else
                {
                    //  See if we're looking at the "T" attribute
                    h.__n24ab43d3dfc57203cd8291af = "T"; // For error reporting
                    if (*(UInt32*)((byte*)h.__nc02178d24f5ed778c06f45b1 + (h.__nfbf985a0b409cfd823ca7453 << 1)) == 3997780U)
                    {
                        h.__nfbf985a0b409cfd823ca7453 += 2;
                        if (bTRead)
                        {
                            throw new XmlScanException(Error.DuplicateAttribute, "T", h.__nc56c8504fd170a4b9af90909);
                        } // End if an attempt to re-read an attribute

                        obj.m_T = h.__n895a7a184db74916e849a5ff();
                        bTRead = true;
                    } // End if found "T"
                    else
                    {
                        //  See if we're looking at the "BASE" attribute
                        h.__n24ab43d3dfc57203cd8291af = "BASE"; // For error reporting
                        if
                        (
                            65 == *(UInt16*)((byte*)h.__nc02178d24f5ed778c06f45b1 + ((h.__nfbf985a0b409cfd823ca7453 + 1) << 1))
                            &&
                            (
                                (*(Int64*)((byte*)h.__nc02178d24f5ed778c06f45b1 + (h.__nfbf985a0b409cfd823ca7453 << 1)) - 19422129879580738L)
                                |
                                (Int64)(UInt32)(*(UInt16*)((byte*)h.__nc02178d24f5ed778c06f45b1 + ((h.__nfbf985a0b409cfd823ca7453 + 4) << 1)) - 61)
                            ) == 0L
                        ) // End if start of target attribute "BASE"
                        {
                            h.__nfbf985a0b409cfd823ca7453 += 5; // Past '...="'

                            if (bBASERead)
                            {
                                throw new XmlScanException(Error.DuplicateAttribute, "BASE", h.__nc56c8504fd170a4b9af90909);
                            } // End if an attempt to re-read an attribute

                            obj.m_BASE = h.__n895a7a184db74916e849a5ff();
                            bBASERead = true;
                        } // End if found "BASE"
                        else
                        {
                            //  See if we're looking at the "BLUEPRINT-VALUE" attribute
                            h.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE"; // For error reporting
                            if
                            (
                                76 == *(UInt16*)((byte*)h.__nc02178d24f5ed778c06f45b1 + ((h.__nfbf985a0b409cfd823ca7453 + 1) << 1))
                                &&
                                (
                                    (*(Int64*)((byte*)h.__nc02178d24f5ed778c06f45b1 + (h.__nfbf985a0b409cfd823ca7453 << 1)) - 19422138470236226L)
                                    |
                                    (*(Int64*)((byte*)h.__nc02178d24f5ed778c06f45b1 + ((h.__nfbf985a0b409cfd823ca7453 + 4) << 1)) - 21955361721417808L)
                                    |
                                    (*(Int64*)((byte*)h.__nc02178d24f5ed778c06f45b1 + ((h.__nfbf985a0b409cfd823ca7453 + 8) << 1)) - 18296242856329300L)
                                    |
                                    (*(Int64*)((byte*)h.__nc02178d24f5ed778c06f45b1 + ((h.__nfbf985a0b409cfd823ca7453 + 12) << 1)) - 17170269937664076L)
                                ) == 0L
                            ) // End if start of target attribute "BLUEPRINT-VALUE"
                            {
                                h.__nfbf985a0b409cfd823ca7453 += 16; // Past '...="'

                                if (bBLUEPRINT_VALUERead)
                                {
                                    throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", h.__nc56c8504fd170a4b9af90909);
                                } // End if an attempt to re-read an attribute

                                obj.m_BLUEPRINT_VALUE = h.__n895a7a184db74916e849a5ff();
                                bBLUEPRINT_VALUERead = true;
                            } // End if found "BLUEPRINT_VALUE"
                            else
                            {
                                //  See if we're looking at the "INDEX" attribute
                                h.__n24ab43d3dfc57203cd8291af = "INDEX"; // For error reporting
                                if
                                (
                                    78 == *(UInt16*)((byte*)h.__nc02178d24f5ed778c06f45b1 + ((h.__nfbf985a0b409cfd823ca7453 + 1) << 1))
                                    &&
                                    (
                                        (*(Int64*)((byte*)h.__nc02178d24f5ed778c06f45b1 + (h.__nfbf985a0b409cfd823ca7453 << 1)) - 19422065455923273L)
                                        |
                                        (Int64)(UInt64)(*(UInt32*)((byte*)h.__nc02178d24f5ed778c06f45b1 + ((h.__nfbf985a0b409cfd823ca7453 + 4) << 1)) - 3997784U)
                                    ) == 0L
                                ) // End if start of target attribute "INDEX"
                                {
                                    h.__nfbf985a0b409cfd823ca7453 += 6; // Past '...="'

                                    if (bINDEXRead)
                                    {
                                        throw new XmlScanException(Error.DuplicateAttribute, "INDEX", h.__nc56c8504fd170a4b9af90909);
                                    } // End if an attempt to re-read an attribute

                                    obj.m_INDEX = h.__n895a7a184db74916e849a5ff();
                                    bINDEXRead = true;
                                } // End if found "INDEX"
                                else
                                {
                                    //  Looks for the end of our start-tag.
                                    //
                                    if
                                    (
                                        '>' == *(UInt16*)((byte*)h.__nc02178d24f5ed778c06f45b1 + (h.__nfbf985a0b409cfd823ca7453 << 1))
                                        ||
                                        '/' == *(UInt16*)((byte*)h.__nc02178d24f5ed778c06f45b1 + (h.__nfbf985a0b409cfd823ca7453 << 1))
                                        &&
                                        '>' == *(UInt16*)((byte*)h.__nc02178d24f5ed778c06f45b1 + ((h.__nfbf985a0b409cfd823ca7453 + 1) << 1))
                                    ) // End if found end of our tag
                                    {
                                        break;
                                    } // End if found end of our own tag

                                    //  Skip to the next attribute.
                                    //
                                    h.__n81a45d805e05f83160c284ff();
                                }     // End else scan forward for end of start-tag
                            }         // End else scan forward for "BLUEPRINT_VALUE"
                        }             // End else scan forward for "BASE"
                    }                 // End else scan forward for "T"
                }                     // End else scan forward for "S"
            }                         // End else scan forward for "DEST"
        }                             // End for (forever)

        //  Clear the temporary tag we used for error reporting.
        //
        h.__n24ab43d3dfc57203cd8291af = null;
        if (!bDESTRead)
        {
            throw new XmlScanException(Error.MissingAttribute, "P-TRIGGER-IN-ATOMIC-SWC-TYPE-INSTANCE-REFCONTEXT-P-PORT-REF", h.__nc56c8504fd170a4b9af90909);
        } // End if the required "DEST" attribute was not found

        //  Need to set the bScanEndTag flag controlled by reference
        //  parameter to indicate whether or not we are responsible
        //  for consuming the following end-tag for this same object
        //  out of the input XML stream.
        //
        bScanEndTag = true; // Assume that we've seen the end-tag of our own object.
        if ('>' == *(UInt16*)((byte*)h.__nc02178d24f5ed778c06f45b1 + (h.__nfbf985a0b409cfd823ca7453 << 1)))
        {
            h.__nfbf985a0b409cfd823ca7453++; // Past '>'
        } // End if found '>' that is not preceded by '/'
        else
        {
            bScanEndTag = h.__nfe493f531edc16447b242354();
        } // End else scan forward for end tag

        if (bScanEndTag)
        {
            //  Reads the ARString text of the element.
            //
            string s = h.__n07a82d4871b7af9b64a27f37();
            obj.m_Value = s + h.__n2b556f842dd784d15915e97c();

            h.__n5e747b5623309ecb8547ce49();
        } // End if we should consume our own following end-tag.
        else
        {
            h.__n5e747b5623309ecb8547ce49();
        } // End else no end-tag to consume

        return obj;
    } // End jce(XmlScanHelper, out b)
} // End of P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_P_PORT_REF
} // End of namespace ASLL
