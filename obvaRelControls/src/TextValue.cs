namespace obvaRel.Controls
{
    /// <summary>
    /// One combo box item: Text is displayed, Value is stored in the model; Item is the value-set
    /// row the entry was made from, when given.
    /// </summary>
    public class TextValue
    {
        public TextValue()
        {
        }

        public TextValue(object value, string text, object item = null)
        {
            Value = value;
            Text = text;
            Item = item;
        }

        public string Text { get; set; }
        public object Value { get; set; }
        public object Item { get; set; }
    }
}
