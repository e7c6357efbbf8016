// Stand-in for the runtime library Microsoft.SmallBasic.Library, which no registry here serves:
// only the members that src/ calls.
namespace Microsoft.SmallBasic.Library
{
    /// <summary>
    /// The value of every variable: a text, which counts as a number when it reads as one.
    /// </summary>
    public struct Primitive
    {
        private readonly string text;

        private Primitive(string text)
        {
            this.text = text;
        }

        public static implicit operator Primitive(string text)
        {
            return new Primitive(text);
        }

        public static implicit operator Primitive(double number)
        {
            return new Primitive(number.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        // The whole text is compared exactly, and the answer is "True" or "False".
        public static Primitive operator ==(Primitive left, Primitive right)
        {
            return (left.ToString() == right.ToString()).ToString();
        }

        public static Primitive operator !=(Primitive left, Primitive right)
        {
            return (left.ToString() != right.ToString()).ToString();
        }

        // Two numbers are added; anything else is joined as text.
        public static Primitive operator +(Primitive left, Primitive right)
        {
            double a, b;
            if (left.TryGetNumber(out a) && right.TryGetNumber(out b))
            {
                return a + b;
            }
            return left.ToString() + right.ToString();
        }

        public static bool ConvertToBoolean(Primitive value)
        {
            return string.Equals(value.ToString(), "true", System.StringComparison.OrdinalIgnoreCase);
        }

        public static Primitive op_Or(Primitive left, Primitive right)
        {
            return (ConvertToBoolean(left) || ConvertToBoolean(right)).ToString();
        }

        public override string ToString()
        {
            return this.text ?? "";
        }

        private bool TryGetNumber(out double number)
        {
            return double.TryParse(this.ToString(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out number);
        }
    }
}
