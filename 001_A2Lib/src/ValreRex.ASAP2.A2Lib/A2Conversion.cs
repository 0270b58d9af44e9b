using System;
using System.Collections.Generic;
using System.Globalization;
using ValreRex.ASAP2.Parser;
using A2LibInternal;

namespace ValreRex.ASAP2.A2Lib
{
    /// <summary>
    /// A2L COMPU_METHOD: converts raw (ECU) values to physical values and back.
    /// </summary>
    public class A2Conversion : A2Base
    {
        internal A2Conversion(A2HL a2, Asap2Block blk) : base(a2, blk) { }

        internal static A2Conversion Create(A2HL a2, Asap2Block blockModule, string sName, string sLongIdentifier, string sConversionType, string sFormat, string sUnit)
        {
            DataAccess da = a2.dataAccess;
            Asap2Block blk = AddNamedBlock(a2, blockModule, da.COMPU_METHOD, sName);
            A2Conversion c = new A2Conversion(a2, blk);
            c.LongIdentifier = sLongIdentifier;
            c.ConversionType = sConversionType;
            c.Format = sFormat;
            c.Unit = sUnit;
            return c;
        }

        public string Name { get { return GetIdent(Da.Name); } }
        public string LongIdentifier { get { return GetString(Da.LongIdentifier); } set { SetString(Da.LongIdentifier, value); } }
        public string ConversionType { get { return GetIdent(Da.ConversionType); } set { SetIdent(Da.ConversionType, value); } }
        /// <summary>IDENTICAL 0, LINEAR 1, FORM 2, RAT_FUNC 3, TAB_INTP 4, TAB_NOINTP 5, TAB_VERB 6</summary>
        public long ConversionTypeValue { get { return Field(Da.ConversionType).GetEnumValue(0); } }
        public string Format { get { return GetString(Da.Format); } set { SetString(Da.Format, value); } }
        public string Unit { get { return GetString(Da.Unit); } set { SetString(Da.Unit, value); } }

        public string CompuTabRefIdent { get { return GetKeywordIdent(Da.COMPU_TAB_REF, Da.ConversionTable); } set { SetKeywordIdent(Da.COMPU_TAB_REF, Da.ConversionTable, value); } }
        public string StatusStringRefIdent { get { return GetKeywordIdent(Da.STATUS_STRING_REF, Da.ConversionTable); } set { SetKeywordIdent(Da.STATUS_STRING_REF, Da.ConversionTable, value); } }
        public string RefUnitIdent { get { return GetKeywordIdent(Da.REF_UNIT, Da.Unit); } set { SetKeywordIdent(Da.REF_UNIT, Da.Unit, value); } }

        public bool GetCoeffs(out double a, out double b, out double c, out double d, out double e, out double f)
        {
            a = b = c = d = e = f = 0;
            if (!HasKeyword(Da.COEFFS))
                return false;
            Asap2Block blk = Field(Da.COEFFS).GetEmbeddedBlock(0);
            double[] ad = new double[6];
            string[] asNames = { "a", "b", "c", "d", "e", "f" };
            for (int i = 0; i < 6; i++)
                ad[i] = blk.GetElementByKey(Da.GetAsap2Symbol(asNames[i])).GetReal(0);
            a = ad[0]; b = ad[1]; c = ad[2]; d = ad[3]; e = ad[4]; f = ad[5];
            return true;
        }

        public void SetCoeffs(double a, double b, double c, double d, double e, double f)
        {
            Asap2Block blk = Asap2ElementAccess.EnsureEmbeddedBlock(Field(Da.COEFFS));
            double[] ad = { a, b, c, d, e, f };
            string[] asNames = { "a", "b", "c", "d", "e", "f" };
            for (int i = 0; i < 6; i++)
                blk.GetElementByKey(Da.GetAsap2Symbol(asNames[i])).SetReal(0, ad[i]);
        }

        public bool GetCoeffsLinear(out double a, out double b)
        {
            a = b = 0;
            if (!HasKeyword(Da.COEFFS_LINEAR))
                return false;
            Asap2Block blk = Field(Da.COEFFS_LINEAR).GetEmbeddedBlock(0);
            a = blk.GetElementByKey(Da.GetAsap2Symbol("a")).GetReal(0);
            b = blk.GetElementByKey(Da.GetAsap2Symbol("b")).GetReal(0);
            return true;
        }

        public void SetCoeffsLinear(double a, double b)
        {
            Asap2Block blk = Asap2ElementAccess.EnsureEmbeddedBlock(Field(Da.COEFFS_LINEAR));
            blk.GetElementByKey(Da.GetAsap2Symbol("a")).SetReal(0, a);
            blk.GetElementByKey(Da.GetAsap2Symbol("b")).SetReal(0, b);
        }

        /// <summary>
        /// The formula of a FORM conversion (null if none); sInverse gets the FORMULA_INV, if any.
        /// </summary>
        public string GetFormula(out string sInverse)
        {
            sInverse = null;
            if (!HasKeyword(Da.FORMULA))
                return null;
            Asap2Block blk = Field(Da.FORMULA).GetEmbeddedBlock(0);
            Asap2Element eInv = blk.GetElementByKey(Da.FORMULA_INV);
            if (eInv.IsExisting)
                sInverse = eInv.GetEmbeddedBlock(0).GetElementByKey(Da.GX).GetString(0);
            return blk.GetElementByKey(Da.FX).GetString(0);
        }

        public void SetFormula(string sFormula, string sInverse)
        {
            Asap2Block blk = Asap2ElementAccess.EnsureEmbeddedBlock(Field(Da.FORMULA));
            blk.GetElementByKey(Da.FX).SetString(0, sFormula);
            Asap2Element eInv = blk.GetElementByKey(Da.FORMULA_INV);
            if (sInverse == null)
                eInv.DeleteEmbeddedBlock();
            else
                Asap2ElementAccess.EnsureEmbeddedBlock(eInv).GetElementByKey(Da.GX).SetString(0, sInverse);
        }

        public bool CheckReferences()
        {
            bool bOK = true;
            string s = CompuTabRefIdent;
            if (s != null)
                bOK &= CheckReference(Da.COMPU_TAB_REF, s, A2HighLevel.GetCompuTab(s) != null);
            s = StatusStringRefIdent;
            if (s != null)
                bOK &= CheckReference(Da.STATUS_STRING_REF, s, A2HighLevel.GetCompuTab(s) != null);
            s = RefUnitIdent;
            if (s != null)
                bOK &= CheckReference(Da.REF_UNIT, s, A2HighLevel.GetUnit(s) != null);
            return bOK;
        }

        #region raw <-> physical

        private A2CompuTab Table
        {
            get
            {
                string s = CompuTabRefIdent;
                A2CompuTab tab = s == null ? null : A2HighLevel.GetCompuTab(s);
                if (tab == null)
                    throw new ApplicationException("COMPU_METHOD " + Name + " has no conversion table");
                return tab;
            }
        }

        /// <summary>
        /// Physical value of a raw value. sDefault is set (to the table's default text) when a table holds no entry for it;
        /// for a verbal table (TAB_VERB) it is the raw value's text, or the default.
        /// </summary>
        public double RawToPhys(double dRaw, out string sDefault)
        {
            sDefault = null;
            double a, b, c, d, e, f;
            switch (ConversionTypeValue)
            {
                case 1:
                    GetCoeffsLinear(out a, out b);
                    return a * dRaw + b;
                case 2:
                    {
                        string sInverse;
                        return FormulaParser.Evaluate(GetFormula(out sInverse), dRaw);
                    }
                case 3:
                    {
                        // COEFFS give raw = (a*p^2 + b*p + c) / (d*p^2 + e*p + f): solved for p
                        GetCoeffs(out a, out b, out c, out d, out e, out f);
                        double qa = a - dRaw * d, qb = b - dRaw * e, qc = c - dRaw * f;
                        if (qa == 0)
                            return 0 - qc / qb;   // 0 -, not -: a zero stays +0
                        double disc = Math.Sqrt(qb * qb - 4 * qa * qc);
                        return (-qb + disc) / (2 * qa);
                    }
                case 4:
                case 5:
                    return TableToPhys(Table, dRaw, ConversionTypeValue == 4, out sDefault);
                case 6:
                    sDefault = VerbalText(Table, dRaw) ?? Table.DefaultValue ?? "";
                    return dRaw;
                default:
                    return dRaw;
            }
        }

        /// <summary>
        /// Raw value of a physical value.
        /// </summary>
        public double PhysToRaw(double dPhys)
        {
            double a, b, c, d, e, f;
            switch (ConversionTypeValue)
            {
                case 1:
                    GetCoeffsLinear(out a, out b);
                    return (dPhys - b) / a;
                case 2:
                    {
                        string sInverse;
                        string sFormula = GetFormula(out sInverse);
                        if (sInverse != null)
                            return FormulaParser.Evaluate(sInverse, dPhys);
                        return SolveNumerically(sFormula, dPhys);
                    }
                case 3:
                    GetCoeffs(out a, out b, out c, out d, out e, out f);
                    return (a * dPhys * dPhys + b * dPhys + c) / (d * dPhys * dPhys + e * dPhys + f);
                case 4:
                case 5:
                    return TableToRaw(Table, dPhys, ConversionTypeValue == 4);
                default:
                    return dPhys;
            }
        }

        /// <summary>
        /// Text of a raw value: the verbal table's entry, else the physical value in this conversion's format.
        /// </summary>
        public string RawToString(double dRaw)
        {
            if (ConversionTypeValue == 6)
            {
                A2CompuTab tab = Table;
                return VerbalText(tab, dRaw) ?? tab.DefaultValue;
            }
            string sDefault;
            double dPhys = RawToPhys(dRaw, out sDefault);
            if (sDefault != null)
                return sDefault;
            int nDigits = 3;
            string sFormat = Format;
            int iDot = sFormat == null ? -1 : sFormat.IndexOf('.');
            if (iDot >= 0)
                int.TryParse(sFormat.Substring(iDot + 1), NumberStyles.Integer, CultureInfo.InvariantCulture, out nDigits);
            return dPhys.ToString("F" + nDigits, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Raw value of a text: the verbal table's entry, else the number read; NaN if neither.
        /// </summary>
        public double StringToRaw(string s)
        {
            if (ConversionTypeValue == 6)
            {
                A2CompuTab tab = Table;
                foreach (A2CompuVTabRow row in tab.GetCompuVTabRows())
                {
                    if (row.m_sOutVal == s)
                        return row.m_dInValMin;
                }
                return double.NaN;
            }
            double dPhys;
            if (!double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out dPhys))
                return double.NaN;
            return PhysToRaw(dPhys);
        }

        private static string VerbalText(A2CompuTab tab, double dRaw)
        {
            foreach (A2CompuVTabRow row in tab.GetCompuVTabRows())
            {
                if (tab.CompuTabType == CompuTabType.COMPU_VTAB_RANGE ? (dRaw >= row.m_dInValMin && dRaw <= row.m_dInValMax) : dRaw == row.m_dInValMin)
                    return row.m_sOutVal;
            }
            return null;
        }

        private static double TableToPhys(A2CompuTab tab, double dRaw, bool bInterpolate, out string sDefault)
        {
            sDefault = null;
            List<A2CompuTabRow> rows = tab.GetCompuTabRows();
            rows.Sort((x, y) => x.m_dInVal.CompareTo(y.m_dInVal));
            if (rows.Count == 0)
            {
                sDefault = tab.DefaultValue ?? "";
                return dRaw;
            }
            if (dRaw <= rows[0].m_dInVal)
                return rows[0].m_dOutVal;
            if (dRaw >= rows[rows.Count - 1].m_dInVal)
                return rows[rows.Count - 1].m_dOutVal;
            for (int i = 1; i < rows.Count; i++)
            {
                A2CompuTabRow lo = rows[i - 1], hi = rows[i];
                if (dRaw <= hi.m_dInVal)
                {
                    if (bInterpolate)
                        return lo.m_dOutVal + (dRaw - lo.m_dInVal) * (hi.m_dOutVal - lo.m_dOutVal) / (hi.m_dInVal - lo.m_dInVal);
                    return (dRaw - lo.m_dInVal) < (hi.m_dInVal - dRaw) ? lo.m_dOutVal : hi.m_dOutVal;
                }
            }
            return rows[rows.Count - 1].m_dOutVal;
        }

        private static double TableToRaw(A2CompuTab tab, double dPhys, bool bInterpolate)
        {
            List<A2CompuTabRow> rows = tab.GetCompuTabRows();
            double dBest = double.NaN, dBestDist = double.MaxValue;
            for (int i = 0; i < rows.Count; i++)
            {
                if (bInterpolate && i > 0)
                {
                    A2CompuTabRow lo = rows[i - 1], hi = rows[i];
                    if (lo.m_dOutVal != hi.m_dOutVal && dPhys >= Math.Min(lo.m_dOutVal, hi.m_dOutVal) && dPhys <= Math.Max(lo.m_dOutVal, hi.m_dOutVal))
                        return lo.m_dInVal + (dPhys - lo.m_dOutVal) * (hi.m_dInVal - lo.m_dInVal) / (hi.m_dOutVal - lo.m_dOutVal);
                }
                double dDist = Math.Abs(rows[i].m_dOutVal - dPhys);
                if (dDist < dBestDist)
                {
                    dBestDist = dDist;
                    dBest = rows[i].m_dInVal;
                }
            }
            return dBest;
        }

        // a formula without FORMULA_INV: the raw value by the secant method
        private static double SolveNumerically(string sFormula, double dPhys)
        {
            double x0 = 0, x1 = 1;
            double f0 = FormulaParser.Evaluate(sFormula, x0) - dPhys;
            for (int i = 0; i < 100; i++)
            {
                double f1 = FormulaParser.Evaluate(sFormula, x1) - dPhys;
                if (Math.Abs(f1) < 1e-12 || f1 == f0)
                    return x1;
                double x2 = x1 - f1 * (x1 - x0) / (f1 - f0);
                x0 = x1; f0 = f1; x1 = x2;
            }
            return x1;
        }

        #endregion

        // evaluates an ASAP2 FORMULA text (X1 or X the input; + - * / ^, parentheses, functions)
        private sealed class FormulaParser
        {
            private readonly string msFormula;
            private readonly double mdX;
            private int mnPos;

            private FormulaParser(string s, double d)
            {
                msFormula = s.Replace(" ", "");
                mdX = d;
            }

            internal static double Evaluate(string sFormula, double dX)
            {
                FormulaParser p = new FormulaParser(sFormula, dX);
                double d = p.Sum();
                if (p.mnPos != p.msFormula.Length)
                    throw new ApplicationException("Cannot evaluate formula: " + sFormula);
                return d;
            }

            private bool Take(char ch)
            {
                if (mnPos < msFormula.Length && msFormula[mnPos] == ch)
                {
                    mnPos++;
                    return true;
                }
                return false;
            }

            private double Sum()
            {
                double d = Product();
                while (true)
                {
                    if (Take('+')) d += Product();
                    else if (Take('-')) d -= Product();
                    else return d;
                }
            }

            private double Product()
            {
                double d = Power();
                while (true)
                {
                    if (Take('*')) d *= Power();
                    else if (Take('/')) d /= Power();
                    else return d;
                }
            }

            private double Power()
            {
                double d = Unary();
                return Take('^') ? Math.Pow(d, Power()) : d;
            }

            private double Unary()
            {
                if (Take('-')) return -Power();
                if (Take('+')) return Power();
                if (Take('('))
                {
                    double d = Sum();
                    Take(')');
                    return d;
                }
                int nStart = mnPos;
                if (mnPos < msFormula.Length && (char.IsDigit(msFormula[mnPos]) || msFormula[mnPos] == '.'))
                {
                    while (mnPos < msFormula.Length && (char.IsDigit(msFormula[mnPos]) || msFormula[mnPos] == '.' || ((msFormula[mnPos] == 'e' || msFormula[mnPos] == 'E') && mnPos + 1 < msFormula.Length)))
                    {
                        if ((msFormula[mnPos] == 'e' || msFormula[mnPos] == 'E') && (msFormula[mnPos + 1] == '-' || msFormula[mnPos + 1] == '+'))
                            mnPos++;
                        mnPos++;
                    }
                    return double.Parse(msFormula.Substring(nStart, mnPos - nStart), CultureInfo.InvariantCulture);
                }
                while (mnPos < msFormula.Length && (char.IsLetterOrDigit(msFormula[mnPos]) || msFormula[mnPos] == '_'))
                    mnPos++;
                string sName = msFormula.Substring(nStart, mnPos - nStart).ToLowerInvariant();
                if (sName == "x" || sName == "x1")
                    return mdX;
                if (!Take('('))
                    throw new ApplicationException("Unknown name in formula: " + sName);
                double dArg = Sum();
                Take(')');
                switch (sName)
                {
                    case "sin": return Math.Sin(dArg);
                    case "cos": return Math.Cos(dArg);
                    case "tan": return Math.Tan(dArg);
                    case "asin": return Math.Asin(dArg);
                    case "acos": return Math.Acos(dArg);
                    case "atan": return Math.Atan(dArg);
                    case "exp": return Math.Exp(dArg);
                    case "log": return Math.Log(dArg);
                    case "log10": return Math.Log10(dArg);
                    case "sqrt": return Math.Sqrt(dArg);
                    case "abs": return Math.Abs(dArg);
                    default: throw new ApplicationException("Unknown function in formula: " + sName);
                }
            }
        }
    }
}
