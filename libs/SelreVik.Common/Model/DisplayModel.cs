namespace SelreVik.Common.Model
{
    /// <summary>A value shown in a list by its caption and known by its key.</summary>
    public class DisplayModel<T>
    {
        public DisplayModel(string key, string caption, T value)
        {
            Key = key;
            Caption = caption;
            Value = value;
        }

        public string Key { get; }
        public string Caption { get; }
        public T Value { get; }

        public override string ToString() => Caption;
    }
}
