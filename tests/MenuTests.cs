using System;
using System.IO;
using System.Linq;
using Xunit;

/// <summary>
/// Runs MyType.Main with scripted answers on standard input and reads what it writes.
/// </summary>
public class MenuTests {
    /// <summary>
    /// The script must lead Main to finish by itself, here with a closing "si". If the lines run
    /// out first, prompt_dialog calls Environment.Exit and the whole test process ends.
    /// </summary>
    static string Run(string input) {
        var output = new StringWriter();
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        MyType.Main();
        return output.ToString();
    }

    /// <summary>
    /// Fails unless each part stands in the output after the one before it.
    /// </summary>
    static void AssertInOrder(string output, params string[] parts) {
        // The search start moves past each match, so a part cannot match text before or
        // overlapping the previous one. After "click" is found at 0, the next search starts at 5.
        int at = 0;
        foreach (string part in parts) {
            int found = output.IndexOf(part, at, StringComparison.Ordinal);
            Assert.True(found >= 0, "missing, or out of order: " + part);
            at = found + part.Length;
        }
    }

    /// <summary>
    /// Counts non-overlapping occurrences: splitting "a x b x" on "x" gives 3 pieces, so the count
    /// is 2.
    /// </summary>
    static int Count(string output, string part) {
        return output.Split(part).Length - 1;
    }

    [Fact]
    public void OnlySiEndsTheProgram() {
        Assert.DoesNotContain("dame un numero", Run("si\n"));
        // An empty answer and "Si" do not close, because Oeq compares texts exactly. Each of them
        // leads to one number prompt, and the empty line after that prompt is the choice.
        Assert.Equal(2, Count(Run("\n\nSi\n\nsi\n"), "dame un numero entre 1 y 13"));
    }

    [Fact]
    public void ChoicesOneAndTwoWriteTheirGreetings() {
        AssertInOrder(Run("no\n1\nno\n2\nsi\n"), "Feliz Cumpleaños wapo", "hola lindo que los cumples muchos mas");
    }

    [Fact]
    public void AnAnswerMatchingNoEntryShowsNothing() {
        string output = Run("no\n14\nno\n1.5\nno\nhola\nno\n\nsi\n");
        Assert.Equal(5, Count(output, "quiere cerrar el programa?"));
        Assert.Equal(4, Count(output, "dame un numero entre 1 y 13"));
        // 5 close questions plus 4 number prompts make 9 non-empty lines, so no other output
        // appears.
        Assert.Equal(9, output.Split('\n', StringSplitOptions.RemoveEmptyEntries).Length);
    }

    [Fact]
    public void OneMessageGreetingsShowAfterOneClickAndCloseAfterTheNext() {
        // Each choice is followed by two empty lines: one click before the text appears and one
        // before the window closes.
        string output = Run("no\n3\n\n\nno\n4\n\n\nno\n5\n\n\nno\n7\n\n\nno\n8\n\n\nno\n10\n\n\nsi\n");
        string[] texts = {
            "350, 500: feliz cumpleaños wapo :), por cierto esta app es mas grande de lo que parece",
            "350, 500: feliz cumpleaños andres que los cumpla feliz y pase un muy buen dia su regalo esta en otro numero",
            "350, 500: happy birthday andy, have a nice day and you gift stay very close ",
            "350, 500: feliz cumpleaños andres que los cumpla feliz y pase un muy buen dia su regalo esta en otro numero",
            "350, 500: feliz cumple años andresito pito, por cierto su regalo esta en otro numero",
            "350, 500: me quedo sin ideas pero feliz cumpleaños andres que los cumpla muchos mas" };
        AssertInOrder(output, texts.SelectMany(text => new[] { "opened 1500 x 1500", "click", text, "click", "closed" }).ToArray());
    }

    [Fact]
    public void TwoMessageGreetingsShowTheSecondTextOneClickLater() {
        AssertInOrder(Run("no\n6\n\n\n\nno\n9\n\n\n\nsi\n"),
            "click", "350, 700: feliz cumple años andreson", "click", "350, 600: XD pues le compre una cuenta de crunchyroll", "click", "closed",
            "click", "350, 500: no le puedo cantar el cumpleaños", "click", "350, 400: https://www.youtube.com/watch?v=YJ84U_30GRM", "click", "closed");
    }

    [Fact]
    public void TheAgeQuizWinsOnlyWithFifteen() {
        // "quince" reads as text, and Oeq never equals a text with a number, so only the answer 15
        // wins.
        string output = Run("no\n11\n\n\n15\n\n\nno\n11\n\n\nquince\n\n\nsi\n");
        AssertInOrder(output, "y cuantos años cumple la 15 añera", "closed", "cuantos años cumple la 15 añera",
            "asi es ffelicitaciones su premio esta en otro numero", "closed",
            "y cuantos años cumple la 15 añera", "closed", "que bobo perdio", "closed");
        Assert.Equal(1, Count(output, "que bobo perdio"));
    }

    [Fact]
    public void ChoiceTwelveClosesItsWindowAfterTheNextClick() {
        AssertInOrder(Run("no\n12\n\n\nsi\nsi\n"),
            "click", "350, 500: diablos hermano ya 15 años viejo eso si es epico feliz cumpleaños", "click", "closed", "quiere cerrar");
    }

    [Fact]
    public void TheSumIsAskedAgainUntilItIsThirteen() {
        string output = Run("no\n13\n4\n\n13\n\n\n\nsi\nsi\n");
        AssertInOrder(output, "cuanto es 12 + 1", "no eso no da la suma, aprenda a sumar y vuelvalo a intentar", "click", "closed",
            "cuanto es 12 + 1", "opened", "click", "click", "350, 400: no mentiras feli cumpleaños", "click", "closed", "quiere cerrar");
        // Exactly two windows close: one after the wrong sum and one after the right one.
        Assert.Equal(2, Count(output, "closed"));
    }
}
