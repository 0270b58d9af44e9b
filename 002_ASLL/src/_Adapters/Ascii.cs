// Character names (Ascii.Lt, Ascii.CR, ...) and the generator's tag-check value that CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REFS.cs reads and writes with;
// in that file's dialect namespace so that no other file sees them.
namespace ValreRex.Xml.Dialects.File_CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REFS
{
    internal static class Ascii
    {
        internal const int TagChk = 0x2001e23b;
        internal const char CR = '\r', LF = '\n', Lt = '<', Gt = '>', Slash = '/', Equal = '=', Quot = '"', minus = '-';
        internal const char A = 'A', C = 'C', E = 'E', F = 'F', I = 'I', K = 'K', L = 'L', O = 'O', P = 'P', R = 'R', S = 'S', T = 'T', Y = 'Y';
    }
}
