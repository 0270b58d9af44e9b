/*
 * Two element types are converted between objects and XML text. SINGLE_LANGUAGE_UNIT_NAMES carries
 * S, T and an ordered list of SUP, SUB and text items. SL_PARAGRAPHTRACE_REF carries a required
 * DEST value, optional S, T, BASE, BLUEPRINT-VALUE and INDEX, and a text Value. ToXml writes
 * through the internal __n2db1beb22c24b1d2b270bcc3 into an XmlStreamWriter. FromXml wraps the
 * string in an XmlStreamScanner and hands it to llj or llk, which read the scanner's UTF-16 buffer
 * through pointers. Each scan step depends on the scanner's cursor being left just past what the
 * previous step consumed.
 */
using ValreRex.Xml.Dialects.File_SINGLE_LANGUAGE_UNIT_NAMES;
namespace ValreRex.ASLL
{
    public partial class SINGLE_LANGUAGE_UNIT_NAMES : ARObjectBase
    {
        /// <summary>
        /// Mixed-type content in document order. ToXml writes only SUPSCRIPT, SUBSCRIPT and XString
        /// entries and produces nothing for null entries or other types. llj leaves the field null
        /// until it reads the first item.
        /// </summary>
        protected System.Collections.Generic.List<object> m_Choice;
        /// <summary>
        /// The getter returns the stored list itself, so changes made through it change what ToXml
        /// writes.
        /// </summary>
        public System.Collections.Generic.List<object> Choice
        {
            get
            {
                return this.m_Choice;
            }
            set
            {
                this.m_Choice = value;
            }
        }


        /// <summary>
        /// Writes the element through the internal helper and then a carriage return and line feed;
        /// the helper alone writes the element without that break.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }


        internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // This size figure goes to __n25847212264bcb4a2fbc2383 before anything is written. It
            // adds fixed terms to eight per character of S and T when they are present, and leaves
            // m_Choice content out. Example: a 10-character sTag, S null and T of length 2 give
            // 5+10+5+0+5+16+26+12 = 79.
            int capacity = 5 + sTag.Length + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 26 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((System.UInt32)capacity);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // Passing exactly "SINGLE-LANGUAGE-UNIT-NAMES" leaves out the xsi:type attribute; any
            // other sType, null included, adds it.
            if (sType != "SINGLE-LANGUAGE-UNIT-NAMES")
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"SINGLE-LANGUAGE-UNIT-NAMES\"");
            // S and T are written only when non-null, each value going through
            // __n3a49d911419a67196df561c9, the same call used for text items below.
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
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            // Items are written in list order with nothing between them. SUPSCRIPT becomes a SUP
            // element and SUBSCRIPT a SUB element through their ToXmlx. XString goes through
            // __n3a49d911419a67196df561c9.
            if (this.m_Choice != null)
            {
                foreach (object item in this.m_Choice)
                {
                    ValreRex.ASLL.SUPSCRIPT sup = item as ValreRex.ASLL.SUPSCRIPT;
                    if (sup != null)
                        sup.ToXmlx(sbXml, "SUP", "SUPSCRIPT");
                    ValreRex.ASLL.SUBSCRIPT sub = item as ValreRex.ASLL.SUBSCRIPT;
                    if (sub != null)
                        sub.ToXmlx(sbXml, "SUB", "SUBSCRIPT");
                    if (item is ValreRex.Xml.Helper.XString)
                    {
                        ValreRex.Xml.Helper.XString text = (ValreRex.Xml.Helper.XString)item;
                        sbXml.__n3a49d911419a67196df561c9(text);
                    }
                }
            }
            // __n6d83278b37037cb5896dce68 receives the same sTag that opened the element.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }


        /// <summary>
        /// The using block disposes the scanner even when llj throws; the end-tag flag llj reports
        /// is discarded here.
        /// </summary>
        public static ValreRex.ASLL.SINGLE_LANGUAGE_UNIT_NAMES FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "SINGLE-LANGUAGE-UNIT-NAMES", false))
            {
                System.Boolean scanEndTag;
                return ValreRex.ASLL.SINGLE_LANGUAGE_UNIT_NAMES.llj(scanner, out scanEndTag);
            }
        }


        /// <summary>
        /// Expects the cursor inside the start tag. Reads attributes first and then, if a body is
        /// present, a run of SUP, SUB and text children. bScanEndTag is true when the start tag
        /// ends on a single 62 unit; otherwise it takes the result of __nfe493f531edc16447b242354.
        /// </summary>
        internal static unsafe ValreRex.ASLL.SINGLE_LANGUAGE_UNIT_NAMES llj(global::Native.XmlStreamScanner s, out System.Boolean bScanEndTag)
        {
            ValreRex.ASLL.SINGLE_LANGUAGE_UNIT_NAMES result = new ValreRex.ASLL.SINGLE_LANGUAGE_UNIT_NAMES();
            // These flags make a second S or T throw XmlScanException with error code 29 instead
            // of overwriting the first value.
            System.Boolean hasS = false, hasT = false;
            while (true)
            {
                // Each pass calls __n5e747b5623309ecb8547ce49 and then __n25847212264bcb4a2fbc2383
                // with 2, the most units any check in this loop reads from the cursor.
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(2);
                // __n24ab43d3dfc57203cd8291af holds the name of the attribute under test before
                // each comparison and is reset to null after the loop.
                s.__n24ab43d3dfc57203cd8291af = "S";
                // A single 32-bit read compares two UTF-16 units at the cursor with a packed
                // constant. On a match the cursor moves past both units and
                // __n895a7a184db74916e849a5ff reads the value.
                if (*(System.UInt32*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul) == 3997779u)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2u;
                    if (hasS)
                        throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error)29, "S", s.__nc56c8504fd170a4b9af90909);
                    result.m_S = s.__n895a7a184db74916e849a5ff();
                    hasS = true;
                }
                else
                {
                    s.__n24ab43d3dfc57203cd8291af = "T";
                    // Same two-unit test with its own constant, this time filling m_T.
                    if (*(System.UInt32*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul) == 3997780u)
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 2u;
                        if (hasT)
                            throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error)29, "T", s.__nc56c8504fd170a4b9af90909);
                        result.m_T = s.__n895a7a184db74916e849a5ff();
                        hasT = true;
                    }
                    else
                    {
                        // Because && binds tighter than ||, the loop breaks when the unit at the
                        // cursor is 62, or when it is 47 and the next unit is 62. The second unit
                        // is read only in the latter case.
                        if (*(System.UInt16*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul) == 62
                            || *(System.UInt16*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul) == 47
                            && *(System.UInt16*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) == 62)
                            break;
                        // Any other attribute goes to __n81a45d805e05f83160c284ff, and the loop
                        // repeats.
                        s.__n81a45d805e05f83160c284ff();
                    }
                }
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            bScanEndTag = true;
            // A lone 62 unit is stepped over and leaves bScanEndTag true, so children are scanned.
            // Otherwise __nfe493f531edc16447b242354 decides, and a false result skips the body.
            if (*(System.UInt16*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul) == 62)
                s.__nfbf985a0b409cfd823ca7453++;
            else
                bScanEndTag = s.__nfe493f531edc16447b242354();
            if (bScanEndTag)
            {
                // Each pass adds at most one child, tried in the fixed order SUP, SUB, text; the
                // first pass where none matches ends the loop.
                while (true)
                {
                    // The text from __n07a82d4871b7af9b64a27f37 is used only by the text branch
                    // below, where it is put in front of the scanned XString.
                    string pendingText = s.__n07a82d4871b7af9b64a27f37();
                    object child = null;
                    // The name is pushed onto __n47583fe7b7ca5a7c666238e6 at an incremented
                    // __n422bc3492ff34cb974613531 index. The decrement after the attempt pops it,
                    // so the index returns to its old value whether or not SUP matched.
                    s.__n422bc3492ff34cb974613531++;
                    s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SUP";
                    s.__n25847212264bcb4a2fbc2383(5);
                    // SUP needs all of these: unit 60 at the cursor, unit 80 three units on, a
                    // 32-bit match for units 1 and 2, and a true result from
                    // __nc8d19c0233e2ff22d8e08c18(4). Only then does the cursor move four units
                    // and SUPSCRIPT.aek parse the child.
                    if (*(System.UInt16*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul) == 60
                        && *(System.UInt16*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 3u) * 2ul) == 80
                        && ((int)(*(System.UInt32*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) - 5570643u)
                            | *(System.UInt16*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 3u) * 2ul) - 80) == 0
                        && s.__nc8d19c0233e2ff22d8e08c18(4u))
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 4u;
                        if (child != null)
                            throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error)27, "SUP", s.__nc56c8504fd170a4b9af90909);
                        System.Boolean supScanEndTag;
                        child = ValreRex.ASLL.SUPSCRIPT.aek(s, out supScanEndTag);
                        // When the child had a body, three packed reads are ORed so the result is
                        // zero only if all five closing units match. A mismatch goes to
                        // __ne0e72642323c3b9944a1ee93 with "SUP". The count 6 covers the extra
                        // unit read after the five-unit advance.
                        if (supScanEndTag)
                        {
                            s.__n25847212264bcb4a2fbc2383(6);
                            if (((int)(*(System.UInt32*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul) - 3080252u
                                    | *(System.UInt32*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul) - 5570643u)
                                | *(System.UInt16*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4u) * 2ul) - 80) != 0)
                                s.__ne0e72642323c3b9944a1ee93("SUP");
                            s.__nfbf985a0b409cfd823ca7453 += 5u;
                            // A 62 unit right after the closing name is consumed; anything else
                            // goes to __nf4a8642634f5dd9ed1159f35.
                            if (*(System.UInt16*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul) == 62)
                                s.__nfbf985a0b409cfd823ca7453++;
                            else
                                s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                    s.__n422bc3492ff34cb974613531--;
                    // SUB is tried only when SUP did not match. It uses the same steps with 66 in
                    // place of 80 and SUBSCRIPT.aej as the parser.
                    if (child == null)
                    {
                        s.__n422bc3492ff34cb974613531++;
                        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SUB";
                        s.__n25847212264bcb4a2fbc2383(5);
                        if (*(System.UInt16*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul) == 60
                            && *(System.UInt16*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 3u) * 2ul) == 66
                            && ((int)(*(System.UInt32*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) - 5570643u)
                                | *(System.UInt16*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 3u) * 2ul) - 66) == 0
                            && s.__nc8d19c0233e2ff22d8e08c18(4u))
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 4u;
                            if (child != null)
                                throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error)27, "SUB", s.__nc56c8504fd170a4b9af90909);
                            System.Boolean subScanEndTag;
                            child = ValreRex.ASLL.SUBSCRIPT.aej(s, out subScanEndTag);
                            if (subScanEndTag)
                            {
                                s.__n25847212264bcb4a2fbc2383(6);
                                if (((int)(*(System.UInt32*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul) - 3080252u
                                        | *(System.UInt32*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul) - 5570643u)
                                    | *(System.UInt16*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4u) * 2ul) - 66) != 0)
                                    s.__ne0e72642323c3b9944a1ee93("SUB");
                                s.__nfbf985a0b409cfd823ca7453 += 5u;
                                if (*(System.UInt16*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul) == 62)
                                    s.__nfbf985a0b409cfd823ca7453++;
                                else
                                    s.__nf4a8642634f5dd9ed1159f35();
                            }
                        }
                        s.__n422bc3492ff34cb974613531--;
                    }
                    // The text branch runs when neither element matched and the unit at the cursor
                    // is not 60. A 60 that starts neither SUP nor SUB leaves child null and ends
                    // the loop.
                    if (child == null)
                    {
                        s.__n422bc3492ff34cb974613531++;
                        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "XString";
                        s.__n25847212264bcb4a2fbc2383(1);
                        if (*(System.UInt16*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul) != 60)
                        {
                            if (child != null)
                                throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error)27, "", s.__nc56c8504fd170a4b9af90909);
                            // Text gathered before this position is put in front of the
                            // __n080c6bec36088345d741de4b field of the XString from
                            // __n3ca0e74da0d3920fb1f3a020. Example: gathered "a" and scanned "b"
                            // store "ab".
                            if (pendingText != null)
                            {
                                ValreRex.Xml.Helper.XString text = s.__n3ca0e74da0d3920fb1f3a020();
                                text.__n080c6bec36088345d741de4b = pendingText + text.__n080c6bec36088345d741de4b;
                                child = text;
                            }
                            else
                                child = s.__n3ca0e74da0d3920fb1f3a020();
                        }
                        s.__n422bc3492ff34cb974613531--;
                    }
                    if (child == null)
                        break;
                    // The list is created only for the first child, so an element with an empty
                    // body keeps m_Choice null.
                    if (result.m_Choice == null)
                        result.m_Choice = new System.Collections.Generic.List<object>();
                    result.m_Choice.Add(child);
                }
                // Spare list capacity is released once every child has been added.
                if (result.m_Choice != null)
                    result.m_Choice.TrimExcess();
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            return result;
        }


        /// <summary>
        /// Assigns nothing; m_Choice stays null until it is set or llj fills it.
        /// </summary>
        public SINGLE_LANGUAGE_UNIT_NAMES()
        {
        }
    }


    public partial class SL_PARAGRAPHTRACE_REF : ARRefBase
    {
        /// <summary>
        /// Required when reading: llk throws error code 8 if DEST is absent. ToXml always writes a
        /// DEST attribute but writes its value text only when the number is below 18.
        /// </summary>
        protected ValreRex.ASLL.TRACEABLE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text. After llk reads a body it is never null, because C# string concatenation
        /// treats null as empty. An element without a body leaves it null.
        /// </summary>
        protected string m_Value;
        public ValreRex.ASLL.TRACEABLE__SUBTYPES_ENUM DEST
        {
            get
            {
                return this.m_DEST;
            }
            set
            {
                this.m_DEST = value;
            }
        }
        public string Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }


        /// <summary>
        /// Writes the element through the internal helper and then a carriage return and line feed.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }


        internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Fixed terms plus eight per character of each non-null S, T, BASE, BLUEPRINT-VALUE
            // and INDEX; m_Value is not counted. With a 10-character sTag and all five null:
            // 5+10+8+33+5+5+8+19+9+21+12 = 135.
            int capacity = 5 + sTag.Length + 8 + 33 + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0) + 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0) + 21 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((System.UInt32)capacity);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            if (sType != "SL-PARAGRAPHTRACE-REF")
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"SL-PARAGRAPHTRACE-REF\"");
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // The numeric DEST indexes ValreRex.ASLL.c.e.ar only when below 18; a value of 18 or
            // more is written as an empty DEST attribute.
            if ((int)this.m_DEST < 18)
                sbXml.__nb34cdb7d35bdf9c33b336216(ValreRex.ASLL.c.e.ar[(int)this.m_DEST]);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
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
            if (this.m_BASE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (this.m_BLUEPRINT_VALUE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (this.m_INDEX != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            // A null Value leaves the body empty between the start and end tags.
            if (this.m_Value != null)
                sbXml.__n3a49d911419a67196df561c9(this.m_Value);
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }


        /// <summary>
        /// Passes "TRACE-REF" as the scanner's name argument, parses with llk and discards the
        /// end-tag flag.
        /// </summary>
        public static ValreRex.ASLL.SL_PARAGRAPHTRACE_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "TRACE-REF", false))
            {
                System.Boolean scanEndTag;
                return ValreRex.ASLL.SL_PARAGRAPHTRACE_REF.llk(scanner, out scanEndTag);
            }
        }


        /// <summary>
        /// Follows the same two phases as llj. Attributes may come in any order, each at most once,
        /// tracked by six flags. Then, when a body exists, its text goes into m_Value.
        /// </summary>
        internal static unsafe ValreRex.ASLL.SL_PARAGRAPHTRACE_REF llk(global::Native.XmlStreamScanner s, out System.Boolean bScanEndTag)
        {
            ValreRex.ASLL.SL_PARAGRAPHTRACE_REF result = new ValreRex.ASLL.SL_PARAGRAPHTRACE_REF();
            System.Boolean hasDest = false, hasS = false, hasT = false, hasBase = false, hasBlueprintValue = false, hasIndex = false;
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                // 16 is the widest look-ahead in this loop, used by the four 64-bit reads of the
                // BLUEPRINT-VALUE test.
                s.__n25847212264bcb4a2fbc2383(16);
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                // Each multi-unit test first checks unit 1 alone, then ORs the differences of
                // wider reads from packed constants so that a single zero test confirms every
                // unit. For DEST that is a 64-bit read of four units plus unit 4 equal to 61,
                // after which the cursor moves five units.
                if (*(System.UInt16*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) == 69
                    && (*(System.Int64*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul) - 23644254530502724L
                        | (System.Int64)(System.UInt64)(System.UInt32)(*(System.UInt16*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4u) * 2ul) - 61)) == 0L)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5u;
                    if (hasDest)
                        throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error)29, "DEST", s.__nc56c8504fd170a4b9af90909);
                    // The number that __n94e3eb4631c0de35e1c1c7c6 returns when given
                    // ValreRex.ASLL.c.e.ar is cast straight to TRACEABLE__SUBTYPES_ENUM.
                    result.m_DEST = (ValreRex.ASLL.TRACEABLE__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(ValreRex.ASLL.c.e.ar);
                    hasDest = true;
                }
                else
                {
                    s.__n24ab43d3dfc57203cd8291af = "S";
                    if (*(System.UInt32*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul) == 3997779u)
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 2u;
                        if (hasS)
                            throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error)29, "S", s.__nc56c8504fd170a4b9af90909);
                        result.m_S = s.__n895a7a184db74916e849a5ff();
                        hasS = true;
                    }
                    else
                    {
                        s.__n24ab43d3dfc57203cd8291af = "T";
                        if (*(System.UInt32*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul) == 3997780u)
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 2u;
                            if (hasT)
                                throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error)29, "T", s.__nc56c8504fd170a4b9af90909);
                            result.m_T = s.__n895a7a184db74916e849a5ff();
                            hasT = true;
                        }
                        else
                        {
                            s.__n24ab43d3dfc57203cd8291af = "BASE";
                            // BASE uses the same shape as DEST, four units from a 64-bit read plus
                            // a fifth unit equal to 61, so the cursor advances five.
                            if (*(System.UInt16*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) == 65
                                && (*(System.Int64*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul) - 19422129879580738L
                                    | (System.Int64)(System.UInt64)(System.UInt32)(*(System.UInt16*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4u) * 2ul) - 61)) == 0L)
                            {
                                s.__nfbf985a0b409cfd823ca7453 += 5u;
                                if (hasBase)
                                    throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error)29, "BASE", s.__nc56c8504fd170a4b9af90909);
                                result.m_BASE = s.__n895a7a184db74916e849a5ff();
                                hasBase = true;
                            }
                            else
                            {
                                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                                // BLUEPRINT-VALUE needs all sixteen units from four 64-bit reads
                                // to match, so the cursor advances 16.
                                if (*(System.UInt16*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) == 76
                                    && (*(System.Int64*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul) - 19422138470236226L
                                        | *(System.Int64*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4u) * 2ul) - 21955361721417808L
                                        | *(System.Int64*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 8u) * 2ul) - 18296242856329300L
                                        | *(System.Int64*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 12u) * 2ul) - 17170269937664076L) == 0L)
                                {
                                    s.__nfbf985a0b409cfd823ca7453 += 16u;
                                    if (hasBlueprintValue)
                                        throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error)29, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                                    result.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                                    hasBlueprintValue = true;
                                }
                                else
                                {
                                    s.__n24ab43d3dfc57203cd8291af = "INDEX";
                                    // INDEX joins a 64-bit read of four units with a 32-bit read
                                    // of two more, six in all, matching the advance of 6.
                                    if (*(System.UInt16*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) == 78
                                        && (*(System.Int64*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul) - 19422065455923273L
                                            | (System.Int64)(System.UInt64)(*(System.UInt32*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4u) * 2ul) - 3997784u)) == 0L)
                                    {
                                        s.__nfbf985a0b409cfd823ca7453 += 6u;
                                        if (hasIndex)
                                            throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error)29, "INDEX", s.__nc56c8504fd170a4b9af90909);
                                        result.m_INDEX = s.__n895a7a184db74916e849a5ff();
                                        hasIndex = true;
                                    }
                                    else
                                    {
                                        // Same terminator test as in llj: a 62 unit, or a 47
                                        // followed by a 62.
                                        if (*(System.UInt16*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul) == 62
                                            || *(System.UInt16*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul) == 47
                                            && *(System.UInt16*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) == 62)
                                            break;
                                        s.__n81a45d805e05f83160c284ff();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            // DEST is the only attribute whose absence is rejected; the exception carries error
            // code 8 and the element name.
            if (!hasDest)
                throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error)8, "SL-PARAGRAPHTRACE-REF", s.__nc56c8504fd170a4b9af90909);
            bScanEndTag = true;
            if (*(System.UInt16*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul) == 62)
                s.__nfbf985a0b409cfd823ca7453++;
            else
                bScanEndTag = s.__nfe493f531edc16447b242354();
            if (bScanEndTag)
            {
                // Text before the body, from __n07a82d4871b7af9b64a27f37, is joined with the
                // result of __n2b556f842dd784d15915e97c. If both are null the result is an empty
                // string.
                string leadingText = s.__n07a82d4871b7af9b64a27f37();
                result.m_Value = leadingText + s.__n2b556f842dd784d15915e97c();
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            return result;
        }


        public SL_PARAGRAPHTRACE_REF()
        {
        }
    }
}
