// Stand-in for the outside runtime libraries "ada_interpreter_pkg" and "ada_runtime_pkg", which no
// registry serves: start-up, and the input dialog on the terminal.
using System;
using System.Globalization;

/// <summary>
/// Starts the runtime.
/// </summary>
public static class ada_interpreter_pkg {
    /// <summary>
    /// From here on numbers are read and printed in the invariant culture.
    /// </summary>
    public static void adainit() {
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
    }
}

/// <summary>
/// The input dialog.
/// </summary>
public static class ada_runtime_pkg {
    /// <summary>
    /// Writes the prompt and reads one line. An answer that reads as a number becomes a number
    /// value, any other a text value. When standard input has ended the program ends, as closing
    /// the dialog would.
    /// </summary>
    public static numbers.value prompt_dialog(string prompt, bool unused) {
        Console.WriteLine(prompt);
        string answer = Console.ReadLine();
        if (answer == null) {
            Environment.Exit(0);
        }
        double number;
        if (double.TryParse(answer, NumberStyles.Float, CultureInfo.InvariantCulture, out number)) {
            return numbers_pkg.make_value__2(number);
        }
        return numbers_pkg.make_string_value(answer);
    }
}
