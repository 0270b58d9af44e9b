global using ValreRex.Xml.Helper.WriterAliases;
global using ValreRex.Xml.Helper.ErrorNames;
