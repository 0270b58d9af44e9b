using System;
using ValreRex.VDMCore.FilterFramework;
using ValreRex.VDMCore.Interfaces;

namespace ValreRex.VDMUserControls
{
    public class ModelChangedEventArgs : EventArgs
    {
        public ModelChangedEventArgs(IModel model)
        {
            Model = model;
        }

        public IModel Model { get; }
    }

    public class LoadModelEventArgs : EventArgs
    {
        public LoadModelEventArgs(IModelLoader modelLoader)
        {
            ModelLoader = modelLoader;
        }

        public IModelLoader ModelLoader { get; }
    }

    public class ViewChangedEventArgs : EventArgs
    {
        public ViewChangedEventArgs(IContentViewModelBuilder view, IModel model)
        {
            View = view;
            Model = model;
        }

        public IContentViewModelBuilder View { get; }

        public IModel Model { get; }
    }

    public class FilterChangedEventArgs : EventArgs
    {
        public FilterChangedEventArgs(IFilter[] filters)
        {
            Filters = filters;
        }

        public IFilter[] Filters { get; }
    }

    public class ModelAndFilterChangedEventArgs : EventArgs
    {
        public ModelAndFilterChangedEventArgs(IModel model, IFilter[] filters)
        {
            Model = model;
            Filters = filters;
        }

        public IModel Model { get; }

        public IFilter[] Filters { get; }
    }

    public class TextEventArgs : EventArgs
    {
        public TextEventArgs(string text)
        {
            Text = text;
        }

        public string Text { get; }
    }
}
