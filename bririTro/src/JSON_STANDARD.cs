/*
 * Wraps one value of any type, readable as Code or Value.
 */
namespace bririTro
{
    public class JSON_STANDARD<T>
    {
        public JSON_STANDARD(T code) { Code = code; }
        public T Code { get; set; }
        public T Value { get { return Code; } set { Code = value; } }
    }
}
