using System.ComponentModel;

namespace OrangeNote
{
    /// <summary>
    /// One tag of a note. Its text is the Value, which a tag button edits through a TwoWay binding.
    /// </summary>
    public class Tag : INotifyPropertyChanged
    {
        private string _value = "";

        public string Value
        {
            get { return _value; }
            set
            {
                if (_value != value)
                {
                    _value = value ?? "";
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("Value"));
                }
            }
        }

        public override string ToString()
        {
            return Value;
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
