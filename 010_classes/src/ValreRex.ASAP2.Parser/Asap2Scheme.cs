using System;
using System.Collections.Generic;

namespace ValreRex.ASAP2.Parser
{
    internal enum FieldKind
    {
        Ident,
        String,
        Integer,
        Real,
        Enum,
        Block,
        Raw     // IF_DATA / A2ML body, kept as written
    }

    internal sealed class EnumDef : Asap2Node
    {
        internal string Name;
        internal List<string> Members = new List<string>();
        internal List<long> Values = new List<long>();   // A2ML enums: the values given; else the ordinal
    }

    /// <summary>A positional field of a block, or one of its keywords (IsKeyword).</summary>
    internal sealed class FieldDef : Asap2Node
    {
        internal string Name;
        internal FieldKind Kind;
        internal int ByteSize;
        internal bool IsSigned;
        internal bool IsHex;
        internal bool IsList;       // a value list, or a keyword that may occur more than once
        internal bool IsKeyword;
        internal bool IsSubBlock;   // A2ML: a struct, taggedstruct or taggedunion member without tag
        internal uint ArraySize;    // A2ML: member[n]
        internal EnumDef Enum;
        internal BlockDef Block;
        internal BlockDef Parent;
    }

    /// <summary>A block type: a keyword's body (/begin ... /end if IsBlocked) or a struct.</summary>
    internal sealed class BlockDef : Asap2Node
    {
        internal string Name;
        internal bool IsBlocked;
        internal bool IsUnion;
        internal List<FieldDef> Fields = new List<FieldDef>();
        private readonly Dictionary<string, int> mIndex = new Dictionary<string, int>();

        // a named block's first field is its identifier
        internal bool IsNamed
        {
            get { return IsBlocked && Fields.Count > 0 && !Fields[0].IsKeyword && Fields[0].Kind == FieldKind.Ident && !Fields[0].IsList; }
        }

        internal int IndexOf(string sKey)
        {
            int i;
            return mIndex.TryGetValue(sKey, out i) ? i : -1;
        }

        internal void Add(FieldDef f)
        {
            f.Parent = this;
            mIndex[f.Name] = Fields.Count;
            Fields.Add(f);
        }
    }

    /// <summary>
    /// The ASAP2 grammar (1.6/1.7 keywords the library works with), one block type a line:
    /// NAME kind fields ; keywords.  kind: '+' /begin NAME ... /end NAME, '-' plain keyword, '~' struct.
    /// field Name:type, type one of ident string int uint long ulong addr uint64 real raw {A|B} @STRUCT; '*' = list.
    /// keyword KW or KW* (may occur more than once). Enum ordinals follow the member order given here.
    /// </summary>
    internal static class Asap2Scheme
    {
        private const string DATATYPE = "{UBYTE|SBYTE|UWORD|SWORD|ULONG|SLONG|A_UINT64|A_INT64|FLOAT16_IEEE|FLOAT32_IEEE|FLOAT64_IEEE}";
        private const string ADDRTYPE = "{PBYTE|PWORD|PLONG|PLONGLONG|DIRECT}";
        private const string CONVTYPE = "{IDENTICAL|LINEAR|FORM|RAT_FUNC|TAB_INTP|TAB_NOINTP|TAB_VERB}";
        private const string ALIGN = "ALIGNMENT_BYTE ALIGNMENT_WORD ALIGNMENT_LONG ALIGNMENT_INT64 ALIGNMENT_FLOAT16_IEEE ALIGNMENT_FLOAT32_IEEE ALIGNMENT_FLOAT64_IEEE";

        private static readonly string[] Lines = new string[]
        {
            "ASAP2_FILE ~ ; ASAP2_VERSION A2ML_VERSION PROJECT",
            "ASAP2_VERSION - VersionNo:uint UpgradNo:uint",
            "A2ML_VERSION - VersionNo:uint UpgradNo:uint",
            "PROJECT + Name:ident LongIdentifier:string ; HEADER MODULE*",
            "HEADER + Comment:string ; VERSION PROJECT_NO",
            "VERSION - VersionIdentifier:string",
            "PROJECT_NO - ProjectNumber:ident",
            "MODULE + Name:ident LongIdentifier:string ; A2ML MOD_PAR MOD_COMMON IF_DATA* CHARACTERISTIC* AXIS_PTS* MEASUREMENT* COMPU_METHOD* COMPU_TAB* COMPU_VTAB* COMPU_VTAB_RANGE* FUNCTION* GROUP* RECORD_LAYOUT* VARIANT_CODING FRAME* USER_RIGHTS* UNIT* BLOB* TRANSFORMER*",
            "A2ML + Declarations:raw",
            "IF_DATA + Raw:raw",
            "MOD_PAR + Comment:string ; VERSION ADDR_EPK* EPK SUPPLIER CUSTOMER CUSTOMER_NO USER PHONE_NO ECU CPU_TYPE NO_OF_INTERFACES ECU_CALIBRATION_OFFSET CALIBRATION_METHOD* MEMORY_LAYOUT* MEMORY_SEGMENT* SYSTEM_CONSTANT*",
            "ADDR_EPK - Address:addr",
            "EPK - Identifier:string",
            "SUPPLIER - Manufacturer:string",
            "CUSTOMER - Customer_:string",
            "CUSTOMER_NO - Number_:string",
            "USER - UserName:string",
            "PHONE_NO - Telnum:string",
            "ECU - ControlUnit:string",
            "CPU_TYPE - CPU:string",
            "NO_OF_INTERFACES - Num:uint",
            "ECU_CALIBRATION_OFFSET - Offset:long",
            "CALIBRATION_METHOD + Method:string Version:ulong ; CALIBRATION_HANDLE*",
            "CALIBRATION_HANDLE + Handle:addr* ; CALIBRATION_HANDLE_TEXT",
            "CALIBRATION_HANDLE_TEXT - Text:string",
            "MEMORY_LAYOUT + PrgType:{PRG_CODE|PRG_DATA|PRG_RESERVED} Address:addr Size:addr Offset:long* ; IF_DATA*",
            "MEMORY_SEGMENT + Name:ident LongIdentifier:string PrgType:{CODE|DATA|OFFLINE_DATA|VARIABLES|SERAM|RESERVED|CALIBRATION_VARIABLES|EXCLUDE_FROM_FLASH} MemoryType:{EEPROM|EPROM|FLASH|RAM|ROM|REGISTER|NOT_IN_ECU} Attribute:{INTERN|EXTERN} Address:addr Size:addr Offset:long* ; IF_DATA*",
            "SYSTEM_CONSTANT - Name:string Value:string",
            "MOD_COMMON + Comment:string ; " + ALIGN + " BYTE_ORDER DATA_SIZE DEPOSIT S_REC_LAYOUT",
            "DATA_SIZE - Size:uint",
            "S_REC_LAYOUT - Name:ident",
            "CHARACTERISTIC + Name:ident LongIdentifier:string Type:{VALUE|CURVE|MAP|CUBOID|CUBE_4|CUBE_5|VAL_BLK|ASCII} Address:addr Deposit:ident MaxDiff:real Conversion:ident LowerLimit:real UpperLimit:real ; ANNOTATION* AXIS_DESCR* BIT_MASK BYTE_ORDER CALIBRATION_ACCESS COMPARISON_QUANTITY DEPENDENT_CHARACTERISTIC DISCRETE DISPLAY_IDENTIFIER ECU_ADDRESS_EXTENSION EXTENDED_LIMITS FORMAT FUNCTION_LIST GUARD_RAILS IF_DATA* MAP_LIST MATRIX_DIM MAX_REFRESH MODEL_LINK NUMBER PHYS_UNIT READ_ONLY REF_MEMORY_SEGMENT STEP_SIZE SYMBOL_LINK VIRTUAL_CHARACTERISTIC",
            "AXIS_DESCR + Attribute:{CURVE_AXIS|COM_AXIS|FIX_AXIS|RES_AXIS|STD_AXIS} InputQuantity:ident Conversion:ident MaxAxisPoints:uint LowerLimit:real UpperLimit:real ; ANNOTATION* AXIS_PTS_REF BYTE_ORDER CURVE_AXIS_REF DEPOSIT EXTENDED_LIMITS FIX_AXIS_PAR FIX_AXIS_PAR_DIST FIX_AXIS_PAR_LIST FORMAT MAX_GRAD MONOTONY PHYS_UNIT READ_ONLY STEP_SIZE",
            "ANNOTATION + ; ANNOTATION_LABEL ANNOTATION_ORIGIN ANNOTATION_TEXT",
            "ANNOTATION_LABEL - Label:string",
            "ANNOTATION_ORIGIN - Origin:string",
            "ANNOTATION_TEXT + Text:string*",
            "AXIS_PTS_REF - AxisPoints:ident",
            "CURVE_AXIS_REF - CurveAxis:ident",
            "DEPOSIT - Mode:{ABSOLUTE|DIFFERENCE}",
            "EXTENDED_LIMITS - LowerLimit:real UpperLimit:real",
            "FIX_AXIS_PAR - Offset:int Shift:int Numberapo:uint",
            "FIX_AXIS_PAR_DIST - Offset:int Distance:int Numberapo:uint",
            "FIX_AXIS_PAR_LIST - AxisPts_Value:real*",
            "FORMAT - FormatString:string",
            "MAX_GRAD - MaxGradient:real",
            "MONOTONY - Monotony_:{MON_DECREASE|MON_INCREASE|STRICT_DECREASE|STRICT_INCREASE|MONOTONOUS|STRICT_MON|NOT_MON}",
            "PHYS_UNIT - PhysUnit:string",
            "READ_ONLY -",
            "STEP_SIZE - StepSize:real",
            "BIT_MASK - Mask:addr",
            "BYTE_ORDER - ByteOrder:{MSB_FIRST|MSB_LAST|LITTLE_ENDIAN|BIG_ENDIAN|MSB_FIRST_MSW_LAST|MSB_LAST_MSW_FIRST}",
            "CALIBRATION_ACCESS - Type:{CALIBRATION|NO_CALIBRATION|NOT_IN_MCD_SYSTEM|OFFLINE_CALIBRATION}",
            "COMPARISON_QUANTITY - Name:ident",
            "DEPENDENT_CHARACTERISTIC + Formula:string Characteristic:ident*",
            "VIRTUAL_CHARACTERISTIC + Formula:string Characteristic:ident*",
            "DISCRETE -",
            "DISPLAY_IDENTIFIER - Identifier:ident",
            "ECU_ADDRESS_EXTENSION - Extension:int",
            "FUNCTION_LIST + Name:ident*",
            "GUARD_RAILS -",
            "MAP_LIST + Name:ident*",
            "MATRIX_DIM - Dim:uint*",
            "MAX_REFRESH - ScalingUnit:uint Rate:ulong",
            "MODEL_LINK - model_link_:string",
            "NUMBER - Number:uint",
            "REF_MEMORY_SEGMENT - Name:ident",
            "SYMBOL_LINK - SymbolName:string Offset:long",
            "MEASUREMENT + Name:ident LongIdentifier:string Datatype:" + DATATYPE + " Conversion:ident Resolution:uint Accuracy:real LowerLimit:real UpperLimit:real ; ADDRESS_TYPE ANNOTATION* ARRAY_SIZE BIT_MASK BIT_OPERATION BYTE_ORDER DISCRETE DISPLAY_IDENTIFIER ECU_ADDRESS ECU_ADDRESS_EXTENSION ERROR_MASK FORMAT FUNCTION_LIST IF_DATA* LAYOUT MATRIX_DIM MAX_REFRESH MODEL_LINK PHYS_UNIT READ_WRITE REF_MEMORY_SEGMENT SYMBOL_LINK VIRTUAL",
            "ADDRESS_TYPE - Addresstype:" + ADDRTYPE,
            "ARRAY_SIZE - Number:uint",
            "BIT_OPERATION + ; LEFT_SHIFT RIGHT_SHIFT SIGN_EXTEND",
            "LEFT_SHIFT - Bitcount:ulong",
            "RIGHT_SHIFT - Bitcount:ulong",
            "SIGN_EXTEND -",
            "ECU_ADDRESS - Address:addr",
            "ERROR_MASK - Mask:addr",
            "LAYOUT - IndexMode:{ROW_DIR|COLUMN_DIR}",
            "READ_WRITE -",
            "VIRTUAL + MeasuringChannel:ident*",
            "AXIS_PTS + Name:ident LongIdentifier:string Address:addr InputQuantity:ident Deposit:ident MaxDiff:real Conversion:ident MaxAxisPoints:uint LowerLimit:real UpperLimit:real ; ANNOTATION* BYTE_ORDER CALIBRATION_ACCESS DEPOSIT DISPLAY_IDENTIFIER ECU_ADDRESS_EXTENSION EXTENDED_LIMITS FORMAT FUNCTION_LIST GUARD_RAILS IF_DATA* MAX_REFRESH MODEL_LINK MONOTONY PHYS_UNIT READ_ONLY REF_MEMORY_SEGMENT STEP_SIZE SYMBOL_LINK",
            "COMPU_METHOD + Name:ident LongIdentifier:string ConversionType:" + CONVTYPE + " Format:string Unit:string ; COEFFS COEFFS_LINEAR COMPU_TAB_REF FORMULA REF_UNIT STATUS_STRING_REF",
            "COEFFS - a:real b:real c:real d:real e:real f:real",
            "COEFFS_LINEAR - a:real b:real",
            "COMPU_TAB_REF - ConversionTable:ident",
            "FORMULA + FX:string ; FORMULA_INV",
            "FORMULA_INV - GX:string",
            "REF_UNIT - Unit:ident",
            "STATUS_STRING_REF - ConversionTable:ident",
            "COMPU_TAB + Name:ident LongIdentifier:string ConversionType:" + CONVTYPE + " NumberValuePairs:uint ValuePairs:@TAB_PAIR* ; DEFAULT_VALUE DEFAULT_VALUE_NUMERIC",
            "TAB_PAIR ~ InVal:real OutVal:real",
            "COMPU_VTAB + Name:ident LongIdentifier:string ConversionType:" + CONVTYPE + " NumberValuePairs:uint ValuePairs:@VTAB_PAIR* ; DEFAULT_VALUE",
            "VTAB_PAIR ~ InVal:real OutVal:string",
            "COMPU_VTAB_RANGE + Name:ident LongIdentifier:string NumberValueTriples:uint ValueTriples:@VTAB_TRIPLE* ; DEFAULT_VALUE",
            "VTAB_TRIPLE ~ InValMin:real InValMax:real OutVal:string",
            "DEFAULT_VALUE - display_string:string",
            "DEFAULT_VALUE_NUMERIC - display_value:real",
            "FUNCTION + Name:ident LongIdentifier:string ; ANNOTATION* AR_COMPONENT DEF_CHARACTERISTIC FUNCTION_VERSION IF_DATA* IN_MEASUREMENT LOC_MEASUREMENT OUT_MEASUREMENT REF_CHARACTERISTIC SUB_FUNCTION",
            "AR_COMPONENT + ComponentType:string ; AR_PROTOTYPE_OF",
            "AR_PROTOTYPE_OF - Name:ident",
            "DEF_CHARACTERISTIC + Identifier:ident*",
            "FUNCTION_VERSION - VersionIdentifier:string",
            "IN_MEASUREMENT + Identifier:ident*",
            "LOC_MEASUREMENT + Identifier:ident*",
            "OUT_MEASUREMENT + Identifier:ident*",
            "REF_CHARACTERISTIC + Identifier:ident*",
            "SUB_FUNCTION + Identifier:ident*",
            "GROUP + Name:ident LongIdentifier:string ; ANNOTATION* FUNCTION_LIST IF_DATA* REF_CHARACTERISTIC REF_MEASUREMENT ROOT SUB_GROUP",
            "REF_MEASUREMENT + Identifier:ident*",
            "ROOT -",
            "SUB_GROUP + Identifier:ident*",
            "FRAME + Name:ident LongIdentifier:string ScalingUnit:uint Rate:ulong ; FRAME_MEASUREMENT IF_DATA*",
            "FRAME_MEASUREMENT - Identifier:ident*",
            "RECORD_LAYOUT + Name:ident ; " + ALIGN + " AXIS_PTS_X AXIS_PTS_Y AXIS_PTS_Z AXIS_PTS_4 AXIS_PTS_5 AXIS_RESCALE_X AXIS_RESCALE_Y AXIS_RESCALE_Z AXIS_RESCALE_4 AXIS_RESCALE_5 DIST_OP_X DIST_OP_Y DIST_OP_Z DIST_OP_4 DIST_OP_5 FIX_NO_AXIS_PTS_X FIX_NO_AXIS_PTS_Y FIX_NO_AXIS_PTS_Z FIX_NO_AXIS_PTS_4 FIX_NO_AXIS_PTS_5 FNC_VALUES IDENTIFICATION NO_AXIS_PTS_X NO_AXIS_PTS_Y NO_AXIS_PTS_Z NO_AXIS_PTS_4 NO_AXIS_PTS_5 NO_RESCALE_X NO_RESCALE_Y NO_RESCALE_Z NO_RESCALE_4 NO_RESCALE_5 OFFSET_X OFFSET_Y OFFSET_Z OFFSET_4 OFFSET_5 RESERVED* RIP_ADDR_W RIP_ADDR_X RIP_ADDR_Y RIP_ADDR_Z RIP_ADDR_4 RIP_ADDR_5 SHIFT_OP_X SHIFT_OP_Y SHIFT_OP_Z SHIFT_OP_4 SHIFT_OP_5 SRC_ADDR_X SRC_ADDR_Y SRC_ADDR_Z SRC_ADDR_4 SRC_ADDR_5 STATIC_RECORD_LAYOUT STATIC_ADDRESS_OFFSETS",
            "ALIGNMENT_BYTE - AlignmentBorder:uint",
            "ALIGNMENT_WORD - AlignmentBorder:uint",
            "ALIGNMENT_LONG - AlignmentBorder:uint",
            "ALIGNMENT_INT64 - AlignmentBorder:uint",
            "ALIGNMENT_FLOAT16_IEEE - AlignmentBorder:uint",
            "ALIGNMENT_FLOAT32_IEEE - AlignmentBorder:uint",
            "ALIGNMENT_FLOAT64_IEEE - AlignmentBorder:uint",
            "AXIS_PTS_* - Position:uint Datatype:" + DATATYPE + " IndexIncr_:{INDEX_INCR|INDEX_DECR} Addressing:" + ADDRTYPE,
            "AXIS_RESCALE_* - Position:uint Datatype:" + DATATYPE + " MaxNumberOfRescalePairs:uint IndexIncr_:{INDEX_INCR|INDEX_DECR} Addressing:" + ADDRTYPE,
            "FIX_NO_AXIS_PTS_* - NumberOfAxisPoints:uint",
            "FNC_VALUES - Position:uint Datatype:" + DATATYPE + " IndexMode:{ALTERNATE_CURVES|ALTERNATE_WITH_X|ALTERNATE_WITH_Y|COLUMN_DIR|ROW_DIR} Addresstype:" + ADDRTYPE,
            "RESERVED - Position:uint DataSize:{BYTE|WORD|LONG}",
            "DIST_OP_* IDENTIFICATION NO_AXIS_PTS_* NO_RESCALE_* OFFSET_* RIP_ADDR_* RIP_ADDR_W SHIFT_OP_* SRC_ADDR_* - Position:uint Datatype:" + DATATYPE,
            "STATIC_RECORD_LAYOUT -",
            "STATIC_ADDRESS_OFFSETS -",
            "UNIT + Name:ident LongIdentifier:string Display:string Type:{DERIVED|EXTENDED_SI} ; REF_UNIT SI_EXPONENTS UNIT_CONVERSION",
            "SI_EXPONENTS - Length:int Mass:int Time:int ElectricCurrent:int Temperature:int AmountOfSubstance:int LuminousIntensity:int",
            "UNIT_CONVERSION - Gradient:real Offset:real",
            "USER_RIGHTS + UserLevelId:ident ; READ_ONLY REF_GROUP*",
            "REF_GROUP + Identifier:ident*",
            "VARIANT_CODING + ; VAR_CHARACTERISTIC* VAR_CRITERION* VAR_FORBIDDEN_COMB* VAR_NAMING VAR_SEPARATOR",
            "VAR_CHARACTERISTIC + Name:ident CriterionName:ident* ; VAR_ADDRESS",
            "VAR_ADDRESS + Address:addr*",
            "VAR_CRITERION + Name:ident LongIdentifier:string Value:ident* ; VAR_MEASUREMENT VAR_SELECTION_CHARACTERISTIC",
            "VAR_MEASUREMENT - Name:ident",
            "VAR_SELECTION_CHARACTERISTIC - Name:ident",
            "VAR_FORBIDDEN_COMB + Pair:@VAR_PAIR*",
            "VAR_PAIR ~ CriterionName:ident CriterionValue:ident",
            "VAR_NAMING - Tag:{NUMERIC|APLHA}",
            "VAR_SEPARATOR - Separator:string",
            "BLOB + Name:ident LongIdentifier:string Address:addr Size:ulong ; ADDRESS_TYPE CALIBRATION_ACCESS DISPLAY_IDENTIFIER ECU_ADDRESS_EXTENSION IF_DATA* MAX_REFRESH MODEL_LINK SYMBOL_LINK",
            "TRANSFORMER + Name:ident Version:string Dllname32:string Dllname64:string Timeout:ulong Trigger:{ON_CHANGE|ON_USER_REQUEST} InverseTransformer:ident ; TRANSFORMER_IN_OBJECTS TRANSFORMER_OUT_OBJECTS",
            "TRANSFORMER_IN_OBJECTS + Identifier:ident*",
            "TRANSFORMER_OUT_OBJECTS + Identifier:ident*",
        };

        private static BlockDef moRoot;

        internal static BlockDef Root
        {
            get
            {
                lock (Lines)
                {
                    if (moRoot == null)
                        moRoot = Build();
                    return moRoot;
                }
            }
        }

        private static BlockDef Build()
        {
            var types = new Dictionary<string, BlockDef>();
            var enums = new Dictionary<string, EnumDef>();
            var pending = new List<KeyValuePair<BlockDef, string[]>>();
            for (int nPass = 0; nPass < 2; nPass++)
            foreach (string sLine in Lines)
            {
                string[] aHalves = sLine.Split(';');
                string[] aHead = aHalves[0].Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                int nKind = Array.FindIndex(aHead, s => s == "+" || s == "-" || s == "~");
                foreach (string sPattern in ExpandNames(aHead, nKind))
                {
                    if (nPass == 0)
                    {
                        types[sPattern] = new BlockDef { Name = sPattern, IsBlocked = aHead[nKind] == "+" };
                        continue;
                    }
                    BlockDef blk = types[sPattern];
                    for (int i = nKind + 1; i < aHead.Length; i++)
                        blk.Add(ParseField(aHead[i], types, enums));
                    if (aHalves.Length > 1)
                        pending.Add(new KeyValuePair<BlockDef, string[]>(blk, aHalves[1].Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)));
                }
            }
            foreach (var p in pending)
            {
                foreach (string sKey in p.Value)
                {
                    string sName = sKey.TrimEnd('*');
                    BlockDef sub = types[sName];
                    p.Key.Add(new FieldDef { Name = sName, Kind = FieldKind.Block, Block = sub, IsKeyword = true, IsList = sKey.EndsWith("*") });
                }
            }
            return types["ASAP2_FILE"];
        }

        // "AXIS_PTS_*" stands for the five axes X, Y, Z, 4, 5
        private static IEnumerable<string> ExpandNames(string[] aHead, int nKind)
        {
            for (int i = 0; i < nKind; i++)
            {
                if (aHead[i].EndsWith("_*"))
                {
                    foreach (string sAxis in new string[] { "X", "Y", "Z", "4", "5" })
                        yield return aHead[i].Substring(0, aHead[i].Length - 1) + sAxis;
                }
                else
                    yield return aHead[i];
            }
        }

        private static FieldDef ParseField(string sField, Dictionary<string, BlockDef> types, Dictionary<string, EnumDef> enums)
        {
            int iColon = sField.IndexOf(':');
            FieldDef f = new FieldDef { Name = sField.Substring(0, iColon) };
            string sType = sField.Substring(iColon + 1);
            if (sType.EndsWith("*"))
            {
                f.IsList = true;
                sType = sType.Substring(0, sType.Length - 1);
            }
            switch (sType)
            {
                case "ident": f.Kind = FieldKind.Ident; break;
                case "string": f.Kind = FieldKind.String; break;
                case "raw": f.Kind = FieldKind.Raw; break;
                case "real": f.Kind = FieldKind.Real; f.ByteSize = 8; f.IsSigned = true; break;
                case "int": f.Kind = FieldKind.Integer; f.ByteSize = 2; f.IsSigned = true; break;
                case "uint": f.Kind = FieldKind.Integer; f.ByteSize = 2; break;
                case "long": f.Kind = FieldKind.Integer; f.ByteSize = 4; f.IsSigned = true; break;
                case "ulong": f.Kind = FieldKind.Integer; f.ByteSize = 4; break;
                case "addr": f.Kind = FieldKind.Integer; f.ByteSize = 4; f.IsHex = true; break;
                case "uint64": f.Kind = FieldKind.Integer; f.ByteSize = 8; break;
                default:
                    if (sType[0] == '@')
                    {
                        f.Kind = FieldKind.Block;
                        f.Block = types[sType.Substring(1)];
                    }
                    else
                    {
                        f.Kind = FieldKind.Enum;
                        EnumDef e;
                        if (!enums.TryGetValue(f.Name + sType, out e))
                        {
                            e = new EnumDef { Name = f.Name };
                            e.Members.AddRange(sType.Trim('{', '}').Split('|'));
                            enums[f.Name + sType] = e;
                        }
                        f.Enum = e;
                    }
                    break;
            }
            return f;
        }
    }

    /// <summary>One block of the instance: the values of each field and keyword of its type.</summary>
    internal sealed class BlockNode : Asap2Node
    {
        internal BlockDef Type;
        internal BlockNode Parent;
        internal List<object>[] Values;
        internal int SourceStart = -1;   // span of the original text, kept while the block is unchanged
        internal int SourceEnd = -1;

        internal BlockNode(BlockDef type, BlockNode parent)
        {
            Type = type;
            Parent = parent;
            Values = new List<object>[type.Fields.Count];
            for (int i = 0; i < Values.Length; i++)
                Values[i] = new List<object>();
        }

        internal string Name
        {
            get { return Type.IsNamed && Values[0].Count > 0 ? (string)Values[0][0] : null; }
        }

        internal bool IsChanged { get { return SourceStart < 0; } }

        // a change makes this block and all around it print from the data again
        internal void Touch()
        {
            for (BlockNode n = this; n != null && n.SourceStart >= 0; n = n.Parent)
                n.SourceStart = -1;
        }
    }

    /// <summary>The parsed file: root block, the text before it, the source, the code page.</summary>
    internal sealed class Asap2Instance : Asap2Node
    {
        internal BlockNode Root;
        internal string Header = "";
        internal string Source = "";
        internal string PathName;
    }
}
