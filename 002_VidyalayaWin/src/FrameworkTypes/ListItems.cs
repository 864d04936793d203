namespace VidyalayaWin
{
    #region Combo items
    /// <summary>
    /// One combo-box entry: the caption shown (DisplayMember "Text") and the value kept
    /// (ValueMember "Value").
    /// </summary>
    public class ComboItem<TText, TValue>
    {
        public ComboItem(TText text, TValue value)
        {
            Text = text;
            Value = value;
        }

        public TText Text { get; set; }

        public TValue Value { get; set; }

        public override string ToString()
        {
            return Text == null ? string.Empty : Text.ToString();
        }
    }
    #endregion

    #region Report parameters
    /// <summary>
    /// A report parameter: its position in the report and its text.
    /// </summary>
    public class ReportParams<TIndex, TValue>
    {
        public ReportParams(TIndex index, TValue value)
        {
            Index = index;
            Value = value;
        }

        public TIndex Index { get; private set; }

        public TValue Value { get; private set; }
    }
    #endregion
}
