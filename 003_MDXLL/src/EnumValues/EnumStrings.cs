using System;

namespace EnumValues
{
    internal static class EnumStrings
    {
        internal static String[] SwBaseTypeValues = new String[] {            
            "SW-BASE-TYPE"            
        };

        internal static String[] ByteOrderValues = new String[] {            
            "MOST-SIGNIFICANT-BYTE-FIRST",
            "MOST-SIGNIFICANT-BYTE-LAST"            
        };

        internal static String[] KeepValues = new String[] {            
            "KEEP",
            "NO-KEEP"            
        };

        internal static String[] IntervalTypeValues = new String[] {            
            "OPEN",
            "CLOSED",
            "INFINITE"            
        };

        internal static String[] EntityOrElementValues = new String[] {            
            "ENTITY",
            "ELEMENT"            
        };

        internal static String[] ValidityValues = new String[] {            
            "NOT-AVAILABLE",
            "NOT-DEFINED",
            "NOT-VALID",
            "VALID"            
        };

        internal static String[] RootValues = new String[] {            
            "ROOT",
            "NO-ROOT"            
        };

        internal static String[] InvertValues = new String[] {            
            "INVERT",
            "NO-INVERT"            
        };

        internal static String[] BindingTimeValues = new String[] {            
            "CODE-GENERATION-TIME",
            "LINK-TIME",
            "PRE-COMPILE-TIME",
            "SYSTEM-DESIGN-TIME"            
        };

        internal static String[] FloatValues = new String[] {            
            "FLOAT",
            "NO-FLOAT"            
        };

        internal static String[] PgwideValues = new String[] {            
            "PGWIDE",
            "NO-PGWIDE"            
        };

    }
}
