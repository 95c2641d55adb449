namespace obvaRel.Controls
{
    /// <summary>
    /// One combo box item: Text is displayed, Value is stored in the model.
    /// </summary>
    public class TextValue
    {
        public string Text { get; set; }
        public object Value { get; set; }
    }
}
