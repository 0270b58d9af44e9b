global using ValreRex.Xml.Helper.WriterAliases;
global using ValreRex.ParseForwarders;
global using ValreRex.Xml.Helper.ErrorAliases;
