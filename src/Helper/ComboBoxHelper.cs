namespace id.go.torlator.mhdoc.Helper
{
    /// <summary>
    /// One combo box item: bound with DisplayMember "Description" and ValueMember "Value".
    /// </summary>
    public class ComboBoxHelper
    {
        public ComboBoxHelper(string description, string value)
        {
            Description = description;
            Value = value;
        }

        public string Description { get; }
        public string Value { get; }
    }
}
