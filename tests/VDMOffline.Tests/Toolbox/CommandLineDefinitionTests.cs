using ValreRex.Toolbox.DevTools.ArgumentHandling;
using Xunit;

namespace VDMOffline.Tests.Toolbox
{
    public class CommandLineDefinitionTests
    {
        private class ExportCall : IOperationCall
        {
            public string Input, Output;
            public bool Verbose;
            public void Execute(out int errorCode) { errorCode = 0; }
        }

        private static CommandLineDefinition Definition(bool freeOrder)
        {
            var export = new OperationCallType(freeOrder,
                new OperationArgumentType("export", new[] { "export", "-e" }, true, () => new ExportCall()),
                new PropertySetArgumentType[] {
                    new PositionalArgumentType("input", false, (c, v) => ((ExportCall)c).Input = v),
                    new BiArgumentType("output", new[] { "-o" }, false, true, (c, v) => ((ExportCall)c).Output = v),
                    new FlagArgumentType("verbose", new[] { "-v" }, false, (c, v) => ((ExportCall)c).Verbose = v),
                });
            var show = new OperationCallType(false,
                new OperationArgumentType(new[] { "export", "-e" }, true, () => new ExportCall()),
                new PropertySetArgumentType[] { new PositionalArgumentType("input", false, (c, v) => ((ExportCall)c).Input = v) });
            return new CommandLineDefinition(new[] { export, show });
        }

        [Fact]
        public void ParsesOperationAndItsArguments()
        {
            var call = (ExportCall)Definition(false).GetMatchingCallInstance(new[] { "EXPORT", "model.arxml", "-o", "out.svg", "-v" });
            Assert.Equal("model.arxml", call.Input);
            Assert.Equal("out.svg", call.Output);
            Assert.True(call.Verbose);

            call = (ExportCall)Definition(true).GetMatchingCallInstance(new[] { "-e", "model.arxml", "-v" });
            Assert.Equal("model.arxml", call.Input);
            Assert.True(call.Verbose);

            call = (ExportCall)Definition(false).GetMatchingCallInstance(new[] { "model.mdx" });
            Assert.Equal("model.mdx", call.Input);
        }

        [Theory]
        [InlineData(false, new[] { "export", "a.arxml", "-o", "b.svg", "-x" })]
        [InlineData(false, new[] { "export" })]
        [InlineData(true, new[] { "export" })]
        [InlineData(true, new[] { "export", "a.arxml", "b.arxml" })]
        [InlineData(false, new[] { "a.arxml", "b.arxml" })]
        public void RejectsWrongArguments(bool freeOrder, string[] args)
        {
            Assert.Throws<CommandLineArgumentException>(() => Definition(freeOrder).GetMatchingCallInstance(args));
        }
    }
}
