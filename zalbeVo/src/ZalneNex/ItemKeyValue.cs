/*
 * Key and value pair for list items; ToString returns the text of Value, or an empty string when
 * Value is null.
 */
namespace ZalneNex
{
    /// <summary>
    /// 下拉框的项：Key 为编号，Value 为显示的文字。
    /// </summary>
    public class ItemKeyValue<K, V>
    {
        public ItemKeyValue(K key, V value)
        {
            Key = key;
            Value = value;
        }

        public K Key { get; set; }

        public V Value { get; set; }

        public override string ToString()
        {
            return Value == null ? "" : Value.ToString();
        }
    }
}
