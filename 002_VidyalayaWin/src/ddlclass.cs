/*
 * Pairs a display text with an integer value in one object, each read and written through a
 * property.
 */
namespace VidyalayaWin
{
    public class ddlclass
    {
        private string _text;
        public string text
        {
            get { return _text; }
            set { _text = value; }
        }

        private int _value;
        public int value
        {
            get { return _value; }
            set { _value = value; }
        }
    }
}
