using System;
using System.Runtime.InteropServices;

namespace ValreRex.ASAP2.Parser {
    #region enums

		public enum ErrorCodes : int {
			A2PARSER_E_INTERNAL_ERROR       = 512,
			A2PARSER_E_CANCELLED,
			A2PARSER_E_BUFFER_TOO_SMALL = 768,
			A2PARSER_E_DATATYPE_MISMATCH,
			A2PARSER_E_REQUESTED_DATA_INVALID,
			A2PARSER_E_CANNOT_OPEN_FILE = 772,
			A2PARSER_E_REQUEST_INVALID_ON_DATATYPE,
			A2PARSER_E_BLOCK_NOT_NAMED,
			A2PARSER_E_PATH_NOT_ABSOLUTE,
			A2PARSER_E_BLOCK_NOT_A_LIST,
			A2PARSER_E_ONLY_ONE_BLOCK_ALLOWED,
			A2PARSER_E_WRITER_NOT_LICENSED,
			A2PARSER_E_BLOCK_NOT_IN_LIST,
			A2PARSER_E_OVERFLOW,
			A2PARSER_E_INVALID_IDENT,
			A2PARSER_E_UNSUPPORTED_DATATYPE,
		};

		public enum MessageSeverity : int {
			Info,
			Warning,
			Error,       // syntax errors, etc.
			Fatal,       // unexpected semantic error or unexpected internal error, e.g. could not process complete file
		}

		public enum EDataType: int {
			EDTUnknown = 0,
			EBlock = 1,  
			EIdent = 2,  
			EString = 3,  
			EEnum = 4, 
			EKeyIdent = 5, 
			EChar = 113, 
			EInteger = 114, 
			EMLLong=  116,  
			EA2Long= 372, 
			EUChar= 97, 
			EUInteger= 98, 
			EULong= 100, 
			EUInt64= 104, 
			EFloat32= 84, 
			EFloat64 =88, 
		}
		public enum EFmtSpec: int {
			EDTUnknown = 0,
			EBlock = 1,  
			EIdent = 2,  
			EString = 3,  
			EEnum = 4, 
			EKeyIdent = 5, 
			EChar = 113, 
			EInteger = 114, 
			EMLLong=  116,  
			EA2Long= 372, 
			EUChar= 97, 
			EUInteger= 98, 
			EULong= 100, 
			EUInt64= 104, 
			EFloat32= 84, 
			EFloat64 =88, 
		}
		public enum ETypeKind: int {
			EPredefType=  0  ,
			EEnumType=   1,
			EStructType= 2 ,
			ETaggedStructType= 3  ,
			ETaggedUnionType= 4,
		}
		public enum VerifySetMethodsLevel {
			VerifyNone,
			VerifyRoundTrip,
			VerifyAll
		}

    #endregion enums


    #region Asap2Error callbacks
    /// <summary>
    /// Callback function to receive warnings and errors that occur during parsing. 
    /// </summary>
    /// <param name="sPathName">Path name of the file being validated, if available. May be null.</param>
    /// <param name="dwLineNumber">Line number at which the error occurred, or zero.</param>
    /// <param name="dwColumn">Column at which the error occurred.</param>
    /// <param name="eSeverity">Severity of the message.</param>
    /// <param name="dwErrorNumber">Error/warning code.</param>
    /// <param name="sErrorText">Text describing the error for human understanding ("under the hood" knowlege will be required to interpret this).</param>
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    public delegate bool ErrorDelegate(

		    [MarshalAsAttribute(UnmanagedType.LPStr)] String sPathName, 
		    uint dwLineNumber, 
        uint dwColumn ,            
        MessageSeverity eSeverity,
		    uint          dwErrorNumber , 
		    [MarshalAsAttribute(UnmanagedType.LPStr)] String sErrorText
        );


    #endregion Asap2Error callbacks


    #region publicinterfaces
		public interface IA2MLMemberBase
		{
            String Comment { get; }

            Asap2ElementType ElementType { get; }

            bool IsNULL { [return: MarshalAsAttribute(UnmanagedType.U1)] get; }
		}
		public interface IA2MLTypeDef
		{
			ETypeKind TypeKind { get; }

		}
		public interface IA2MLUserTypeDef : IA2MLTypeDef
		{         
			bool IsDefined { [return: MarshalAsAttribute(UnmanagedType.U1)] get; }

            Asap2Symbol  SymTagName { get; }
		}
    #endregion publicinterfaces


}
