/*
 * Combo box entry whose display text is fixed at construction and returned by ToString, with Tag
 * holding any associated object.
 */
namespace Utility
{
    public class ComboboxItemEX
    {
        private readonly string _text;

        public object Tag { get; set; }

        public ComboboxItemEX(string text)
        {
            _text = text;
        }

        public override string ToString()
        {
            return _text;
        }
    }
}
