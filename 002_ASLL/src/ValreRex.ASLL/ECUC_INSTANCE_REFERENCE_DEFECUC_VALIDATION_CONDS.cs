/*
 * Serializes and parses two list-wrapper elements, each holding a repeated child element type.
 * Writing emits the open tag, lets each non-null child write itself through its own ToXml, then
 * emits the closing tag. Parsing wraps the text in an XmlMstReader and hands it to FromXmlOpt,
 * which reads child start tags one after another and calls the child type's FromXmlOpt on each.
 * When a child reports bPushAlreadyDone, this level checks and consumes that child's closing tag
 * itself. All parse steps share the reader's m_Buffer and m_uCurrentPos, so every helper call
 * moves the one cursor the next check reads from.
 */
using XmlMstReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_INSTANCE_REFERENCE_DEFECUC_VALIDATION_CONDS;
namespace ValreRex.ASLL
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using ValreRex.Xml.Helper;





    /// <summary>
    /// Element has no attribute
    /// </summary>
    [Serializable()]
    public partial class ECUC_INSTANCE_REFERENCE_DEFECUC_VALIDATION_CONDS
    {
        #region Class Properties


        /// <summary>
        /// Stays null until the first child is parsed or the property is set; ToXmlOpt treats null
        /// like an empty list and writes only the open and close tags.
        /// </summary>
        protected List<ECUC_VALIDATION_CONDITION> m_ECUC_VALIDATION_CONDITION = null;

        public List<ECUC_VALIDATION_CONDITION> ECUC_VALIDATION_CONDITION {
            get
            {
                return m_ECUC_VALIDATION_CONDITION;
            }
            set
            {
                m_ECUC_VALIDATION_CONDITION = value;
            }
        }
        #endregion


        /// <summary>
        /// Adds a CRLF after the closing tag that ToXmlOpt writes, and turns an SEHException into
        /// an XmlToException with Error.Stack_Overflow whose ElementType is ARObject's type name, a
        /// dot and sTag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            try
            {
                ToXmlOpt(sbXml, sTag);
                sbXml.Append('\r', '\n');
            }
            catch (System.Runtime.InteropServices.SEHException e)
            {
                throw new XmlToException(Error.Stack_Overflow) { ElementType = $"{typeof(ARObject).Name}." + sTag };
            }

        }

        internal void ToXmlOpt(XmlStreamWriter sbXml, string sTag)
        {
            ///ARRef ne comporte pas de  SubType.
            try
            {


                int nReserver = 0;
                // Reserves room for the open tag only, e.g. sTag "ECUC-VALIDATION-CONDS" (21
                // chars) gives 26; each child's ToXml covers its own output.
                nReserver = 5 + sTag.Length; // <TAG
                sbXml.ExpendAllocation((uint)nReserver);
                sbXml.Append('<');
                sbXml.Append(sTag);
                sbXml.Append('>', '\r', '\n');
                if (m_ECUC_VALIDATION_CONDITION != null)
                {
                    // Null entries are skipped, so they are dropped from the output.
                    foreach (ECUC_VALIDATION_CONDITION obj in m_ECUC_VALIDATION_CONDITION)
                    {
                        if (obj != null)
                        {
                            obj.ToXml(sbXml, "ECUC-VALIDATION-CONDITION", "ECUC-VALIDATION-CONDITION");
                        }
                    }
                }
                // No line break follows the closing tag here; the public ToXml appends it, so
                // callers of ToXmlOpt get none.
                sbXml.Append('<', '/');
                sbXml.Append(sTag);
                sbXml.Append('>');

                return;

            }
            catch (System.Exception x)
            {
                throw x;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static ECUC_INSTANCE_REFERENCE_DEFECUC_VALIDATION_CONDS FromXml(string sXml)
        {
            try
            {
                // The reader is disposed when the using block ends, after FromXmlOpt has returned
                // the built object.
                using (XmlMstReader mr = new XmlMstReader(sXml, "ECUC-VALIDATION-CONDS", false))
                    return FromXmlOpt(mr, out bool __);
            }
            catch (System.Runtime.InteropServices.SEHException e)
            {
                throw new XmlToException(Error.Stack_Overflow) { ElementType = "ECUC-VALIDATION-CONDS" };
            }
        }
        /// <summary>
        /// Returns a new object whose list stays null when no child start tag follows. bScanEndTag
        /// reports whether content was scanned after the start tag.
        /// </summary>
        internal static unsafe ECUC_INSTANCE_REFERENCE_DEFECUC_VALIDATION_CONDS FromXmlOpt(XmlMstReader stream, out bool bScanEndTag)
        {
            unsafe
            {
                ECUC_INSTANCE_REFERENCE_DEFECUC_VALIDATION_CONDS _OBJ_ = new ECUC_INSTANCE_REFERENCE_DEFECUC_VALIDATION_CONDS();

                //ARRef ne comporte pas de  SubType.

                bScanEndTag = true;


                // Pinning m_Buffer lets the code read raw characters; byte offset is position
                // times 2 because each char takes two bytes.
                fixed (char* pInputData = stream.m_Buffer)
                {
                    if (*(char*)((byte*)pInputData + (uint)(stream.m_uCurrentPos * 2)) == '>')
                    {
                        stream.m_uCurrentPos++;
                    }
                    else
                    {
                        // MoveToNextChar's result becomes bScanEndTag; when it is false the child
                        // loop is skipped and an empty object is returned.
                        bScanEndTag = stream.MoveToNextChar();
                    }
                }
                if (bScanEndTag)
                {
                    // Push here and Pop after the loop bracket the whole child scan, so the reader
                    // holds this child name while children are parsed.
                    stream.Push("ECUC-VALIDATION-CONDITION");
                    while (true)
                    {

                        stream.SkipSpaces();
                        fixed (char* pInputData = stream.m_Buffer)
                        {
                            // 27 covers the span the checks below read: the '<' at offset 0, the
                            // 25 name characters at offsets 1 to 25, and the character at offset
                            // 26 tested by IsThere2ndChar. The single-char test at offset 1 reads
                            // the same character as the low part of the first 8-byte block, so
                            // most other tags fail before the wider reads. The block differences
                            // are ORed together, so the sum is zero only when every block matches
                            // its constant.
                            stream.GetRestOfInput(27);
                            // Look for first specific tag
                            if (
                                *(char*)((byte*)pInputData + (uint)(stream.m_uCurrentPos * 2)) != '<'
                                || *(ushort*)((byte*)pInputData + (uint)((stream.m_uCurrentPos+1) * 2)) != 69
                                ||
                                    (
                                    (*(long*)((byte*)pInputData + (uint)((stream.m_uCurrentPos+1) * 2)) - 18859188516225093L)
                                    | (*(long*)((byte*)pInputData + (uint)((stream.m_uCurrentPos+5) * 2)) - 21392377408520237L)
                                    | (*(long*)((byte*)pInputData + (uint)((stream.m_uCurrentPos+9) * 2)) - 23644177221025865L)
                                    | (*(long*)((byte*)pInputData + (uint)((stream.m_uCurrentPos+13) * 2)) - 12666708964606025L)
                                    | (*(long*)((byte*)pInputData + (uint)((stream.m_uCurrentPos+17) * 2)) - 19140633428951107L)
                                    | (*(long*)((byte*)pInputData + (uint)((stream.m_uCurrentPos+21) * 2)) - 22236836698259529L)
                                    | (uint)(*(ushort*)((byte*)pInputData + (uint)((stream.m_uCurrentPos+25) * 2)) - 78)
                                    )
                                    != 0L
                                || !stream.IsThere2ndChar(26)
                            )
                            {
                                // Any mismatch ends the loop with the cursor still on the
                                // unmatched text, which is left for the caller.
                                break;
                            }

                            // Moves past the '<' and the 25 name characters, so the cursor sits on
                            // offset 26, which IsThere2ndChar has just tested, when the child
                            // parser takes over.
                            stream.m_uCurrentPos += 26;

                            // The list is created only for the first child, so an element with no
                            // children keeps a null list.
                            if (_OBJ_.m_ECUC_VALIDATION_CONDITION == null) _OBJ_.m_ECUC_VALIDATION_CONDITION = new List<ECUC_VALIDATION_CONDITION>();
                            Boolean bPushAlreadyDone;
                            _OBJ_.m_ECUC_VALIDATION_CONDITION.Add(ValreRex.ASLL.ECUC_VALIDATION_CONDITION.FromXmlOpt(stream, out bPushAlreadyDone));
                            // When the child reports bPushAlreadyDone, its closing tag is still in
                            // the input and must be matched here before the next child.
                            if (bPushAlreadyDone)
                            {
                                // 28 covers the two-char "</" prefix, the 25 name characters and
                                // the character after them.
                                stream.GetRestOfInput(28);
                                // Name blocks are read from offset 2, after "</", against the same
                                // constants as the start tag; any difference raises
                                // ThrowEndTagBad.
                                if (stream.Next4BytesToUint() != 3080252 // "</"
                                    || ((*(long*)((byte*)pInputData + (uint)((stream.m_uCurrentPos + 2) * 2)) - 18859188516225093L) | (*(long*)((byte*)pInputData + (uint)((stream.m_uCurrentPos + 6) * 2)) - 21392377408520237L) | (*(long*)((byte*)pInputData + (uint)((stream.m_uCurrentPos + 10) * 2)) - 23644177221025865L) | (*(long*)((byte*)pInputData + (uint)((stream.m_uCurrentPos + 14) * 2)) - 12666708964606025L) | (*(long*)((byte*)pInputData + (uint)((stream.m_uCurrentPos + 18) * 2)) - 19140633428951107L) | (*(long*)((byte*)pInputData + (uint)((stream.m_uCurrentPos + 22) * 2)) - 22236836698259529L) | (uint)(*(ushort*)((byte*)pInputData + (uint)((stream.m_uCurrentPos + 26) * 2)) - 78)) != 0L
                                    )
                                    stream.ThrowEndTagBad("ECUC-VALIDATION-CONDITION");
                                stream.m_uCurrentPos += 27;	// "</"+"ECUC-VALIDATION-CONDITION"


                                // Consumes a '>' right after the closing name; otherwise
                                // MoveToNextChar moves on and its result is not used here.
                                if (*(char*)((byte*)pInputData + (uint)(stream.m_uCurrentPos * 2)) == '>')
                                {
                                    stream.m_uCurrentPos++;
                                }
                                else
                                {
                                    stream.MoveToNextChar();
                                }
                            }
                        }
                    }

                    // Shrinks the list's capacity to its count once no more children can be added.
                    if (_OBJ_.m_ECUC_VALIDATION_CONDITION != null) _OBJ_.m_ECUC_VALIDATION_CONDITION.TrimExcess();
                    // Matches the Push before the loop.
                    stream.Pop();

                    stream.SkipSpaces();
                }
                else
                {
                    // No content was scanned, so only whitespace is skipped and the empty object
                    // is returned.
                    stream.SkipSpaces();
                }


                return _OBJ_;
            }
        }
        #region  Constructors

        public ECUC_INSTANCE_REFERENCE_DEFECUC_VALIDATION_CONDS() : base()
        {
        }
        #endregion
    }




    /// <summary>
    /// Element has no attribute
    /// </summary>
    [Serializable()]
    public partial class ECUC_INSTANCE_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES
    {
        #region Class Properties


        /// <summary>
        /// Null until a child is parsed or the property is set; a null list is written as an empty
        /// element.
        /// </summary>
        protected List<ECUC_IMPLEMENTATION_CONFIGURATION_CLASS> m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS = null;

        public List<ECUC_IMPLEMENTATION_CONFIGURATION_CLASS> ECUC_IMPLEMENTATION_CONFIGURATION_CLASS {
            get
            {
                return m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS;
            }
            set
            {
                m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS = value;
            }
        }
        #endregion


        /// <summary>
        /// Same wrapper as the other class: CRLF after the element, SEHException reported as
        /// Error.Stack_Overflow with ElementType built from ARObject's type name and sTag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            try
            {
                ToXmlOpt(sbXml, sTag);
                sbXml.Append('\r', '\n');
            }
            catch (System.Runtime.InteropServices.SEHException e)
            {
                throw new XmlToException(Error.Stack_Overflow) { ElementType = $"{typeof(ARObject).Name}." + sTag };
            }

        }

        internal void ToXmlOpt(XmlStreamWriter sbXml, string sTag)
        {
            ///ARRef ne comporte pas de  SubType.
            try
            {


                int nReserver = 0;
                // E.g. sTag "IMPLEMENTATION-CONFIG-CLASSES" (29 chars) reserves 34; children
                // reserve their own space.
                nReserver = 5 + sTag.Length; // <TAG
                sbXml.ExpendAllocation((uint)nReserver);
                sbXml.Append('<');
                sbXml.Append(sTag);
                sbXml.Append('>', '\r', '\n');
                if (m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS != null)
                {
                    // Null entries are skipped and leave nothing in the output.
                    foreach (ECUC_IMPLEMENTATION_CONFIGURATION_CLASS obj in m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS)
                    {
                        if (obj != null)
                        {
                            obj.ToXml(sbXml, "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS", "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS");
                        }
                    }
                }
                sbXml.Append('<', '/');
                sbXml.Append(sTag);
                sbXml.Append('>');

                return;

            }
            catch (System.Exception x)
            {
                throw x;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static ECUC_INSTANCE_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES FromXml(string sXml)
        {
            try
            {
                // The root name given to the reader differs from the repeated child name the
                // parser pushes later.
                using (XmlMstReader mr = new XmlMstReader(sXml, "IMPLEMENTATION-CONFIG-CLASSES", false))
                    return FromXmlOpt(mr, out bool __);
            }
            catch (System.Runtime.InteropServices.SEHException e)
            {
                throw new XmlToException(Error.Stack_Overflow) { ElementType = "IMPLEMENTATION-CONFIG-CLASSES" };
            }
        }
        internal static unsafe ECUC_INSTANCE_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES FromXmlOpt(XmlMstReader stream, out bool bScanEndTag)
        {
            unsafe
            {
                ECUC_INSTANCE_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES _OBJ_ = new ECUC_INSTANCE_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES();

                //ARRef ne comporte pas de  SubType.

                bScanEndTag = true;


                fixed (char* pInputData = stream.m_Buffer)
                {
                    if (*(char*)((byte*)pInputData + (uint)(stream.m_uCurrentPos * 2)) == '>')
                    {
                        stream.m_uCurrentPos++;
                    }
                    else
                    {
                        // A false result skips the child loop and leaves the list null.
                        bScanEndTag = stream.MoveToNextChar();
                    }
                }
                if (bScanEndTag)
                {
                    stream.Push("ECUC-IMPLEMENTATION-CONFIGURATION-CLASS");
                    while (true)
                    {

                        stream.SkipSpaces();
                        fixed (char* pInputData = stream.m_Buffer)
                        {
                            // 41 covers the '<', the 39 name characters at offsets 1 to 39, and
                            // offset 40 checked by IsThere2ndChar. The nine 8-byte blocks, one
                            // 4-byte read and one 2-byte read together cover the 39 name
                            // characters, and their ORed differences are zero only on a full
                            // match.
                            stream.GetRestOfInput(41);
                            // Look for first specific tag
                            if (
                                *(char*)((byte*)pInputData + (uint)(stream.m_uCurrentPos * 2)) != '<'
                                || *(ushort*)((byte*)pInputData + (uint)((stream.m_uCurrentPos + 1) * 2)) != 69
                                ||
                                    (
                                    (*(long*)((byte*)pInputData + (uint)((stream.m_uCurrentPos + 1) * 2)) - 18859188516225093L)
                                    | (*(long*)((byte*)pInputData + (uint)((stream.m_uCurrentPos + 5) * 2)) - 22518328854118445L)
                                    | (*(long*)((byte*)pInputData + (uint)((stream.m_uCurrentPos + 9) * 2)) - 19422104110039116L)
                                    | (*(long*)((byte*)pInputData + (uint)((stream.m_uCurrentPos + 13) * 2)) - 23644177222074446L)
                                    | (*(long*)((byte*)pInputData + (uint)((stream.m_uCurrentPos + 17) * 2)) - 12666708964606025L)
                                    | (*(long*)((byte*)pInputData + (uint)((stream.m_uCurrentPos + 21) * 2)) - 19703583382372419L)
                                    | (*(long*)((byte*)pInputData + (uint)((stream.m_uCurrentPos + 25) * 2)) - 23081313167147081L)
                                    | (*(long*)((byte*)pInputData + (uint)((stream.m_uCurrentPos + 29) * 2)) - 22236836698259521L)
                                    | (*(long*)((byte*)pInputData + (uint)((stream.m_uCurrentPos + 33) * 2)) - 21392385995767886L)
                                    | (uint)(*(uint*)((byte*)pInputData + (uint)((stream.m_uCurrentPos + 37) * 2)) - 5439553)
                                    | (uint)(*(ushort*)((byte*)pInputData + (uint)((stream.m_uCurrentPos + 39) * 2)) - 83)
                                    )
                                    != 0L
                                || !stream.IsThere2ndChar(40)
                            )
                            {
                                // Stops at the first text that is not this child's start tag and
                                // leaves it unconsumed.
                                break;
                            }
                            // Skips '<' plus 39 name characters, leaving the cursor on offset 40.
                            stream.m_uCurrentPos += 40;


                            if (_OBJ_.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS == null) _OBJ_.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS = new List<ECUC_IMPLEMENTATION_CONFIGURATION_CLASS>();
                            Boolean bPushAlreadyDone;
                            _OBJ_.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS.Add(ValreRex.ASLL.ECUC_IMPLEMENTATION_CONFIGURATION_CLASS.FromXmlOpt(stream, out
                            bPushAlreadyDone));
                            if (bPushAlreadyDone)
                            {
                                // 42 covers "</", the 39 name characters and one more character.
                                stream.GetRestOfInput(42);
                                if (stream.Next4BytesToUint() != 3080252 // "</"
									|| ((*(long*)((byte*)pInputData + (uint)((stream.m_uCurrentPos + 2) * 2)) - 18859188516225093L) | (*(long*)((byte*)pInputData + (uint)((stream.m_uCurrentPos + 6) * 2)) - 22518328854118445L) | (*(long*)((byte*)pInputData + (uint)((stream.m_uCurrentPos + 10) * 2)) - 19422104110039116L) | (*(long*)((byte*)pInputData + (uint)((stream.m_uCurrentPos + 14) * 2)) - 23644177222074446L) | (*(long*)((byte*)pInputData + (uint)((stream.m_uCurrentPos + 18) * 2)) - 12666708964606025L) | (*(long*)((byte*)pInputData + (uint)((stream.m_uCurrentPos + 22) * 2)) - 19703583382372419L) | (*(long*)((byte*)pInputData + (uint)((stream.m_uCurrentPos + 26) * 2)) - 23081313167147081L) | (*(long*)((byte*)pInputData + (uint)((stream.m_uCurrentPos + 30) * 2)) - 22236836698259521L) | (*(long*)((byte*)pInputData + (uint)((stream.m_uCurrentPos + 34) * 2)) - 21392385995767886L) | (uint)(*(uint*)((byte*)pInputData + (uint)((stream.m_uCurrentPos + 38) * 2)) - 5439553) | (uint)(*(ushort*)((byte*)pInputData + (uint)((stream.m_uCurrentPos + 40) * 2)) - 83)) != 0L
                                    )
                                    stream.ThrowEndTagBad("ECUC-IMPLEMENTATION-CONFIGURATION-CLASS");
                                // After the name, a '>' is consumed here; otherwise MoveToNextChar
                                // runs and its result is ignored.
                                stream.m_uCurrentPos += 41;	// "</"+"ECUC-IMPLEMENTATION-CONFIGURATION-CLASS"


                                if (*(char*)((byte*)pInputData + (uint)(stream.m_uCurrentPos * 2)) == '>')
                                {
                                    stream.m_uCurrentPos++;
                                }
                                else
                                {
                                    stream.MoveToNextChar();
                                }
                            }
                        }
                    }

                    // Capacity is trimmed to count only when at least one child was read.
                    if (_OBJ_.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS != null) _OBJ_.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS.TrimExcess();
                    stream.Pop();
                    stream.SkipSpaces();
                }
                else
                {
                    // Nothing was scanned after the start tag, so the object is returned with a
                    // null list.
                    stream.SkipSpaces();
                }


                return _OBJ_;
            }
        }
        #region  Constructors

        public ECUC_INSTANCE_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES() : base()
        {
        }
        #endregion
    }
}
