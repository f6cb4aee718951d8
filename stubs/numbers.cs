// Stand-in for the outside runtime library "numbers", which no registry serves: only the members
// MyType calls.
namespace numbers {
    /// <summary>
    /// A value that is either a number or a text.
    /// </summary>
    public class value {
        internal bool is_text;
        internal double number;
        internal string text = "";

        /// <summary>
        /// Returns an independent copy of this value.
        /// </summary>
        public value _deep_clone() {
            return (value)MemberwiseClone();
        }
    }
}

/// <summary>
/// Builds, reads and compares values.
/// </summary>
public static class numbers_pkg {
    public static numbers.value make_value__2(double number) {
        return new numbers.value { number = number };
    }

    public static numbers.value make_string_value(string text) {
        return new numbers.value { is_text = true, text = text };
    }

    /// <summary>
    /// The value's text, as used for prompts and window text.
    /// </summary>
    public static string string_of(numbers.value v) {
        return v.is_text ? v.text : v.number.ToString();
    }

    /// <summary>
    /// The value as it is printed on the console.
    /// </summary>
    public static string msstring_image(numbers.value v) {
        return string_of(v);
    }

    public static int integer_of(numbers.value v) {
        return (int)v.number;
    }

    /// <summary>
    /// True when both are numbers and equal, or both are texts and exactly equal. A text never
    /// equals a number.
    /// </summary>
    public static bool Oeq(numbers.value left, numbers.value right) {
        if (left.is_text != right.is_text) {
            return false;
        }
        return left.is_text ? left.text == right.text : left.number == right.number;
    }
}
