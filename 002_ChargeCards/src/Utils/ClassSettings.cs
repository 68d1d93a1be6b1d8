/*
 * Holds one string key and its string value, set together by the constructor and writable
 * afterward.
 */
namespace ChargeCards.Utils
{
    public class ClassSettings
    {
        public string Key { get; set; }
        public string Value { get; set; }

        public ClassSettings(string pKey, string pValue)
        {
            Key = pKey;
            Value = pValue;
        }
    }
}
