using System;
using System.Collections.Generic;
using ValreRex.VDMCore.InterfaceElements;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMUserControls.Helper;

namespace VDMOffline.Tests.UserControls
{
    /// <summary>
    /// A model of three containers A, B, C in a root group: A sends Sig1 to B and Sig2 to C, A and B both send Sig5 to C,
    /// B sends Sig3 to C but that mapping is inactive, A sends Sig4 to no one.
    /// </summary>
    internal static class DemoModel
    {
        public static IModel Create()
        {
            var factory = new Factory();
            var model = factory.GetOrCreateModel("Demo", (int)InterfaceElementTypes.StandardModel, "Demo");
            model.ContainerGroup = factory.GetOrCreateContainerGroup("Root", (int)InterfaceElementTypes.StandardContainerGroup, "Root");
            var a = AddContainer(factory, model, "A");
            var b = AddContainer(factory, model, "B");
            var c = AddContainer(factory, model, "C");
            AddMapping(factory, model, "Sig1", a, b, true);
            AddMapping(factory, model, "Sig2", a, c, true);
            AddMapping(factory, model, "Sig3", b, c, false);
            AddMapping(factory, model, "Sig4", a, null, true);
            AddMapping(factory, model, "Sig5", a, c, true);
            AddMapping(factory, model, "Sig5", b, c, true);
            return model;
        }

        private static IContainer AddContainer(Factory factory, IModel model, string name)
        {
            var container = factory.GetOrCreateContainer(name, (int)InterfaceElementTypes.StandardContainer, name);
            model.ContainerGroup.Containers.Add(container);
            return container;
        }

        private static void AddMapping(Factory factory, IModel model, string signal, IContainer source, IContainer target, bool isActive)
        {
            string id = signal + "_" + source.Name + "_" + target?.Name;
            var output = factory.GetOrCreateDataElement(signal, (int)InterfaceElementTypes.StandardDataElement, id + "_out");
            var input = target == null ? null : factory.GetOrCreateDataElement(signal, (int)InterfaceElementTypes.StandardDataElement, id + "_in");
            model.Mappings.Add(factory.GetOrCreateSingleMapping(signal, (int)InterfaceElementTypes.StandardSingleMapping, id, input, target, isActive, output, source));
        }
    }

    /// <summary>
    /// Keeps the errors the code reports.
    /// </summary>
    internal class RecordingErrorHandler : IErrorHandler
    {
        public List<string> Errors { get; } = new List<string>();

        public void OnError(string message) => Errors.Add(message);

        public void OnError(string message, Exception exception) => Errors.Add(message + ": " + exception.Message);
    }
}
