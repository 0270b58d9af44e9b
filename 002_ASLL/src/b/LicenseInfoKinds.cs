namespace b
{
    /// <summary>Licence info of the product Add.</summary>
    internal class i : LicenseInfo
    {
        internal uint oor;
        internal bool oos;
        internal bool oot;
        internal bool oou;
    }

    /// <summary>Licence info of the product FunDoc.</summary>
    internal class o : LicenseInfo
    {
        internal uint opb;
        internal bool opc;
        internal bool opd;
        internal bool ope;
    }

    /// <summary>Licence info of the product ARAMIS.</summary>
    internal class j : LicenseInfo
    {
        internal uint oov;
        internal bool oow;
        internal bool oox;
    }

    /// <summary>Licence info of the product AramisMc.</summary>
    internal class k : LicenseInfo
    {
        internal bool ooy;
        internal bool ooz;
        internal bool opa;
    }
}
