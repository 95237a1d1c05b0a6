using Profit.Views.Interfaces;

namespace Profit.ViewModels
{
    /// <summary>
    /// Asks the user for one line of text, such as a fitting's new name.
    /// </summary>
    public sealed class TextViewModel : ViewModelBase<ITextView>
    {
        private string _label;
        private string _text;

        public TextViewModel(ITextView view)
            : base(view)
        {
        }

        public string Label
        {
            get { return _label; }
            set
            {
                _label = value;
                NotifyPropertyChange(() => Label);
            }
        }

        public string Text
        {
            get { return _text; }
            set
            {
                _text = value;
                NotifyPropertyChange(() => Text);
            }
        }
    }
}
