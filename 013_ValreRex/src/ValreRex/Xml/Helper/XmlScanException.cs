/*
 * Builds scanner exceptions whose message comes from the Error code. The count of string arguments
 * picks the message table: none, one with {0}, or two with {0} and {1}. Some overloads add a
 * line-number or context suffix to the message. Every public constructor chains to one private
 * constructor, which stores the code. GetObjectData and the serialization constructor carry
 * ErrorCode and LineNumber across serialization.
 */
using System;
using System.Runtime.Serialization;

namespace ValreRex.Xml.Helper
{
    [Serializable()]
    public class XmlScanException : Exception
    {
        public Error ErrorCode { get; }
        /// <summary>
        /// LineNumber stays 0 unless an overload with nLine is used; the Context overload leaves it
        /// at 0 too.
        /// </summary>
        public uint LineNumber { get; }

        /// <summary>
        /// Returns fixed messages with no placeholders. Codes that belong to the one- or
        /// two-argument tables land in default here, so XmlScanException(Error.EndTagMismatch)
        /// reads just "Unspecified error".
        /// </summary>
        private static string GetErrorString0(Error error)
        {
            switch (error)
            {
                case Error.InvalidInputFile:
                    return "Invalid input file";
                case Error.BomEncodingMismatch:
                    return "The byte order mark and the value specified by the attribute 'encoding' don't match";
                case Error.UnsupportedCharacterEncoding:
                    return "The character encoding of the XML file is not supported";
                case Error.UnsupportedUtf8Character:
                    return "Unsupported UTF8 character; the current implementation does not support the complete character set of UTF8";
                case Error.InvalidUtf8Character:
                    return "The input stream contains characters that are not valid according to UTF8 specification";
                case Error.InternalErrorLatin1Encoding:
                    return "Internal error while trying to encode data structure with Latin1 charset";

                case Error.EqualOpExpected:
                    return "The character '=' is missing at an attribute value";
                case Error.HochkommaExpected:
                    return "One of the characters ' or \" is missing to start an attribute value";
                case Error.InvalidCommentEnd:
                    return "When the characters '--' are placed within an comment, '>' must directly following to terminate the comment";
                case Error.UnexpectedEndOfFile:
                    return "Unexpected end of file";
                case Error.InvalidETagFormat:
                    return "Invalid end tag format";
                case Error.InvalidStartTagFormat:
                    return "Invalid start tag format";
                case Error.InvalidHexCharRef:
                    return "A hexadecimally defined character reference has an invalid value";
                case Error.HexExpected:
                    return "A hex digit is expected in a character reference";
                case Error.InvalidDecimalCharRef:
                    return "A decimally defined character reference has an invalid value";
                case Error.DecimalExpected:
                    return "A decimal digit is expected in a character reference";
                case Error.UnsupportedReference:
                    return "The specified reference is not supported";
                case Error.InvalidReference:
                    return "The reference must be terminated by a ';' character";
                case Error.InvalidBoolean:
                    return "The attribute or element value is not a valid boolean value";
                case Error.InvalidCommentStart:
                    return "When the character sequence '<!' is detected, a CDATA section or a valid comment is expected";
                case Error.ElementUnexpected:
                    return "Detected an unexpected element";
                case Error.Overflow:
                    return "Detected an overflow of a numeric value";
                default:
                    return "Unspecified error";
            }
        }

        /// <summary>
        /// Returns a format template with one placeholder. An unknown code still gets a template
        /// containing {0}, so the caller's argument is not lost from the message.
        /// </summary>
        private static string GetErrorString1(Error error)
        {
            switch (error)
            {
                case Error.EndTagMismatch:
                    return "There is a mismatch for the end tag for '{0}'";
                case Error.MissingAttributeInClass:
                    return "A required attribute is missing in an object of type {0}";
                case Error.ElementNotOptional:
                    return "The element {0} is not optional but is missing";
                case Error.TypeNotFound:
                    return "The specified type '{0}' within an xsi:type attribute is not part of the schema";
                case Error.ChoiceMemberAlreadyAssigned:
                    return "Detected member '{0}' within a choice but already another element was defined";
                case Error.ChoiceNotOptionalInClass:
                    return "There must be a member for the choice within an object of type {0}";
                case Error.AttributeAlreadyDefined:
                    return "The attribute {0} is already defined within the current element";
                case Error.PatternViolation:
                    return "Violation of pattern when assigning at field/attribute {0}";
                case Error.InvalidValue:
                    return "Invalid value for element {0}";
            }
            return "Unspecified error ({0})";
        }

        /// <summary>
        /// Only InvalidEnumValueString has a specific template. For example, s1 "Color" and s2
        /// "Pink" give "The string 'Pink' is not a valid enum value for 'Color'".
        /// </summary>
        private static string GetErrorString2(Error error)
        {
            switch (error)
            {
                case Error.InvalidEnumValueString:
                    return "The string '{1}' is not a valid enum value for '{0}'";
            }
            return "Unspecified error ({0}, {1})";
        }

        public XmlScanException(Error error)
            : this(GetErrorString0(error), error)
        {
        }

        public XmlScanException(Error error, uint nLine)
            : this(GetErrorString0(error) + string.Format(" (Line: {0})", nLine), error)
        {
            LineNumber = nLine;
        }

        /// <summary>
        /// s1 fills {0} of the one-argument template. For example, EndTagMismatch with "item" gives
        /// "There is a mismatch for the end tag for 'item'".
        /// </summary>
        public XmlScanException(Error error, string s1)
            : this(string.Format(GetErrorString1(error), s1), error)
        {
        }

        public XmlScanException(Error error, string s1, uint nLine)
            : this(string.Format(GetErrorString1(error), s1) + string.Format(" (Line: {0})", nLine), error)
        {
            LineNumber = nLine;
        }

        /// <summary>
        /// This overload and (error, s1, nLine) differ only in the type of the third argument, so
        /// passing a string selects this context form. The context form records no line number.
        /// </summary>
        public XmlScanException(Error error, string s1, string sContext)
            : this(string.Format(GetErrorString1(error), s1) + string.Format(" (Context: {0})", sContext), error)
        {
        }

        /// <summary>
        /// s1 and s2 fill {0} and {1} in that order before the line suffix is added. Swapping them
        /// swaps their places in the message.
        /// </summary>
        public XmlScanException(Error error, string s1, string s2, uint nLine)
            : this(string.Format(GetErrorString2(error), s1, s2) + string.Format(" (Line: {0})", nLine), error)
        {
            LineNumber = nLine;
        }

        /// <summary>
        /// Every public overload ends here, so ErrorCode is always set and the finished text
        /// becomes Exception.Message.
        /// </summary>
        private XmlScanException(string message, Error code)
            : base(message)
        {
            ErrorCode = code;
        }

        /// <summary>
        /// Reads back the exact keys that GetObjectData writes. Renaming a key in only one of the
        /// two methods makes deserialization fail.
        /// </summary>
        protected XmlScanException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            if (info == null) throw new ArgumentNullException("info");
            ErrorCode = (Error)info.GetValue("ErrorCode", typeof(Error));
            LineNumber = info.GetUInt32("LineNumber");
        }

        /// <summary>
        /// Adds this class's two fields and then lets the base add its own message and stack data.
        /// The key names here must match the ones the serialization constructor reads.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (info == null) throw new ArgumentNullException("info");
            info.AddValue("ErrorCode", ErrorCode, typeof(Error));
            info.AddValue("LineNumber", LineNumber);
            base.GetObjectData(info, context);
        }
    }
}
