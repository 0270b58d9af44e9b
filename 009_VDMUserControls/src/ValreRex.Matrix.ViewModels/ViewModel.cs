using System.Reflection;

namespace ValreRex.Matrix.ViewModels
{
    /// <summary>
    /// A header or cell of a matrix, holding the view model it shows.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public abstract class ViewModel
    {
        protected ViewModel(object content)
        {
            Content = content;
        }

        public object Content { get; }
    }

    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class RowHeaderViewModel : ViewModel
    {
        public RowHeaderViewModel(object content) : base(content)
        {
        }
    }

    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class ColumnHeaderViewModel : ViewModel
    {
        public ColumnHeaderViewModel(object content) : base(content)
        {
        }
    }

    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class CellViewModel : ViewModel
    {
        public CellViewModel(object content) : base(content)
        {
        }
    }

    /// <summary>
    /// The element the mouse entered or left, handed to the highlighting.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class MouseOverContent
    {
        public MouseOverContent(bool isMouseOver, object dataContext)
        {
            IsMouseOver = isMouseOver;
            DataContext = dataContext;
        }

        public bool IsMouseOver { get; }

        public object DataContext { get; }
    }
}
