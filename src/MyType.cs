/// <summary>
/// Runs a console-and-window quiz loop that first asks whether to quit, then asks for a number from
/// 1 to 13 and shows a fixed message for that number. Each pass starts by resetting the answer,
/// retry flag and menu choice, so no state carries over from one pass to the next. Options 1 and 2
/// write to the console. Options 3 to 13 open a graphics window, show text at fixed coordinates and
/// wait for mouse clicks before closing it. Option 11 asks a follow-up question with two outcomes,
/// and option 13 repeats an arithmetic question until it gets the expected sum.
/// </summary>
internal class MyType {
    /// <summary>
    /// Shared static random source, assigned once at the top of Main; nothing else in this class
    /// reads it.
    /// </summary>
    internal static System.Random random_generator;
    /// <summary>
    /// Entry point; the outer loop only ends through the "si" check at the top of each pass,
    /// because the break inside option 13 leaves only the inner retry loop.
    /// </summary>
    public static void Main() {
        random_generator = new System.Random();
        // Called once, after the random source is set and before the first prompt or value helper
        // runs in the loop.
        ada_interpreter_pkg.adainit();
        // The four locals are declared outside the loop but reassigned at the start of each pass,
        // so their initial values here are not read.
        numbers.value closeAnswer = new numbers.value();
        string promptText;
        numbers.value ageAnswer = new numbers.value();
        numbers.value failedOnce = new numbers.value();
        numbers.value choice = new numbers.value();
        while (true) {
            // Reset on every pass so an answer from the previous pass cannot satisfy the quit test
            // below.
            closeAnswer = numbers_pkg.make_string_value("")._deep_clone();
            promptText = numbers_pkg.string_of(numbers_pkg.make_string_value("quiere cerrar el programa?"));
            // The dialog's result replaces the reset value; only this result is compared against
            // "si".
            closeAnswer = ada_runtime_pkg.prompt_dialog(promptText, false)._deep_clone();
            // Only an answer equal to "si" under Oeq leaves the program; any other text, including
            // an empty answer, moves on to the number prompt.
            if (numbers_pkg.Oeq(closeAnswer, numbers_pkg.make_string_value("si"))) {
                break;
            }
            // Only option 11 reads this value, after overwriting it with its own prompt.
            ageAnswer = numbers_pkg.make_string_value("")._deep_clone();
            // Retry flag for option 13: 0 means no wrong sum has been entered yet this pass, 1
            // means a retry window was opened and must be closed before the next prompt.
            failedOnce = numbers_pkg.make_value__2(0d)._deep_clone();
            // Reset together with the flag so option 13's reuse of this variable for the sum
            // answer cannot affect the next pass.
            choice = numbers_pkg.make_value__2(0d)._deep_clone();
            promptText = numbers_pkg.string_of(numbers_pkg.make_string_value("dame un numero entre 1 y 13"));
            // The answer is compared as a number against 1 through 13 in order; text, 0, 14 or any
            // other value matches no branch, prints nothing and the loop asks again whether to
            // quit.
            choice = ada_runtime_pkg.prompt_dialog(promptText, false)._deep_clone();
            if (numbers_pkg.Oeq(choice, numbers_pkg.make_value__2(1d))) {
                // Options 1 and 2 are the only ones that write to the console instead of a
                // graphics window.
                raptor.Runtime.consoleWriteln(numbers_pkg.msstring_image(numbers_pkg.make_string_value("Feliz Cumpleaños wapo")));
            } else {
                if (numbers_pkg.Oeq(choice, numbers_pkg.make_value__2(2d))) {
                    raptor.Runtime.consoleWriteln(numbers_pkg.msstring_image(numbers_pkg.make_string_value("hola lindo que los cumples muchos mas")));
                } else {
                    if (numbers_pkg.Oeq(choice, numbers_pkg.make_value__2(3d))) {
                        // Options 3 to 13 share one pattern: open a 1500 by 1500 window, set its
                        // title, wait for a click, draw text starting at x 350, wait for another
                        // click, then close the window.
                        dotnetgraphlibrary.dotnetgraph.Open_Graph_Window(numbers_pkg.integer_of(numbers_pkg.make_value__2(1500d)), numbers_pkg.integer_of(numbers_pkg.make_value__2(1500d)));
                        // The title string ends in an explicit null character, and every branch
                        // passes this same title.
                        dotnetgraphlibrary.dotnetgraph.Set_Window_Title("RAPTORGraph\0");
                        // The first wait keeps the window blank until the user clicks, so the
                        // message only appears after that click.
                        dotnetgraphlibrary.dotnetgraph.Wait_For_Mouse_Button((dotnetgraphlibrary.Mouse_Button)numbers_pkg.integer_of(numbers_pkg.make_value__2(0d)));
                        // Text is drawn at x 350, y 500 with colour value 0; the second wait below
                        // keeps it visible until the next click.
                        dotnetgraphlibrary.dotnetgraph.Display_Text(numbers_pkg.integer_of(numbers_pkg.make_value__2(350d)), numbers_pkg.integer_of(numbers_pkg.make_value__2(500d)), numbers_pkg.string_of(numbers_pkg.make_string_value("feliz cumpleaños wapo :), por cierto esta app es mas grande de lo que parece")), (dotnetgraphlibrary.Color_Type)numbers_pkg.integer_of(numbers_pkg.make_value__2(0d)));
                        dotnetgraphlibrary.dotnetgraph.Wait_For_Mouse_Button((dotnetgraphlibrary.Mouse_Button)numbers_pkg.integer_of(numbers_pkg.make_value__2(0d)));
                        // Closing here lets the next option open a fresh window; each branch
                        // closes the window it opened before the loop repeats.
                        dotnetgraphlibrary.dotnetgraph.Close_Graph_Window();
                    } else {
                        // Option 4 shows the same text as option 7.
                        if (numbers_pkg.Oeq(choice, numbers_pkg.make_value__2(4d))) {
                            dotnetgraphlibrary.dotnetgraph.Open_Graph_Window(numbers_pkg.integer_of(numbers_pkg.make_value__2(1500d)), numbers_pkg.integer_of(numbers_pkg.make_value__2(1500d)));
                            dotnetgraphlibrary.dotnetgraph.Set_Window_Title("RAPTORGraph\0");
                            dotnetgraphlibrary.dotnetgraph.Wait_For_Mouse_Button((dotnetgraphlibrary.Mouse_Button)numbers_pkg.integer_of(numbers_pkg.make_value__2(0d)));
                            dotnetgraphlibrary.dotnetgraph.Display_Text(numbers_pkg.integer_of(numbers_pkg.make_value__2(350d)), numbers_pkg.integer_of(numbers_pkg.make_value__2(500d)), numbers_pkg.string_of(numbers_pkg.make_string_value("feliz cumpleaños andres que los cumpla feliz y pase un muy buen dia su regalo esta en otro numero")), (dotnetgraphlibrary.Color_Type)numbers_pkg.integer_of(numbers_pkg.make_value__2(0d)));
                            dotnetgraphlibrary.dotnetgraph.Wait_For_Mouse_Button((dotnetgraphlibrary.Mouse_Button)numbers_pkg.integer_of(numbers_pkg.make_value__2(0d)));
                            dotnetgraphlibrary.dotnetgraph.Close_Graph_Window();
                        } else {
                            // Option 5 follows the shared pattern with a different message.
                            if (numbers_pkg.Oeq(choice, numbers_pkg.make_value__2(5d))) {
                                dotnetgraphlibrary.dotnetgraph.Open_Graph_Window(numbers_pkg.integer_of(numbers_pkg.make_value__2(1500d)), numbers_pkg.integer_of(numbers_pkg.make_value__2(1500d)));
                                dotnetgraphlibrary.dotnetgraph.Set_Window_Title("RAPTORGraph\0");
                                dotnetgraphlibrary.dotnetgraph.Wait_For_Mouse_Button((dotnetgraphlibrary.Mouse_Button)numbers_pkg.integer_of(numbers_pkg.make_value__2(0d)));
                                dotnetgraphlibrary.dotnetgraph.Display_Text(numbers_pkg.integer_of(numbers_pkg.make_value__2(350d)), numbers_pkg.integer_of(numbers_pkg.make_value__2(500d)), numbers_pkg.string_of(numbers_pkg.make_string_value("happy birthday andy, have a nice day and you gift stay very close ")), (dotnetgraphlibrary.Color_Type)numbers_pkg.integer_of(numbers_pkg.make_value__2(0d)));
                                dotnetgraphlibrary.dotnetgraph.Wait_For_Mouse_Button((dotnetgraphlibrary.Mouse_Button)numbers_pkg.integer_of(numbers_pkg.make_value__2(0d)));
                                dotnetgraphlibrary.dotnetgraph.Close_Graph_Window();
                            } else {
                                // Option 6 draws two lines in one window: the first at y 700, then
                                // after a click the second at y 600.
                                if (numbers_pkg.Oeq(choice, numbers_pkg.make_value__2(6d))) {
                                    dotnetgraphlibrary.dotnetgraph.Open_Graph_Window(numbers_pkg.integer_of(numbers_pkg.make_value__2(1500d)), numbers_pkg.integer_of(numbers_pkg.make_value__2(1500d)));
                                    dotnetgraphlibrary.dotnetgraph.Set_Window_Title("RAPTORGraph\0");
                                    dotnetgraphlibrary.dotnetgraph.Wait_For_Mouse_Button((dotnetgraphlibrary.Mouse_Button)numbers_pkg.integer_of(numbers_pkg.make_value__2(0d)));
                                    dotnetgraphlibrary.dotnetgraph.Display_Text(numbers_pkg.integer_of(numbers_pkg.make_value__2(350d)), numbers_pkg.integer_of(numbers_pkg.make_value__2(700d)), numbers_pkg.string_of(numbers_pkg.make_string_value("feliz cumple años andreson")), (dotnetgraphlibrary.Color_Type)numbers_pkg.integer_of(numbers_pkg.make_value__2(0d)));
                                    dotnetgraphlibrary.dotnetgraph.Wait_For_Mouse_Button((dotnetgraphlibrary.Mouse_Button)numbers_pkg.integer_of(numbers_pkg.make_value__2(0d)));
                                    // Drawn into the same open window without clearing it, so the
                                    // first line stays on screen.
                                    dotnetgraphlibrary.dotnetgraph.Display_Text(numbers_pkg.integer_of(numbers_pkg.make_value__2(350d)), numbers_pkg.integer_of(numbers_pkg.make_value__2(600d)), numbers_pkg.string_of(numbers_pkg.make_string_value("XD pues le compre una cuenta de crunchyroll")), (dotnetgraphlibrary.Color_Type)numbers_pkg.integer_of(numbers_pkg.make_value__2(0d)));
                                    dotnetgraphlibrary.dotnetgraph.Wait_For_Mouse_Button((dotnetgraphlibrary.Mouse_Button)numbers_pkg.integer_of(numbers_pkg.make_value__2(0d)));
                                    dotnetgraphlibrary.dotnetgraph.Close_Graph_Window();
                                } else {
                                    // Option 7 repeats option 4's message and coordinates exactly.
                                    if (numbers_pkg.Oeq(choice, numbers_pkg.make_value__2(7d))) {
                                        dotnetgraphlibrary.dotnetgraph.Open_Graph_Window(numbers_pkg.integer_of(numbers_pkg.make_value__2(1500d)), numbers_pkg.integer_of(numbers_pkg.make_value__2(1500d)));
                                        dotnetgraphlibrary.dotnetgraph.Set_Window_Title("RAPTORGraph\0");
                                        dotnetgraphlibrary.dotnetgraph.Wait_For_Mouse_Button((dotnetgraphlibrary.Mouse_Button)numbers_pkg.integer_of(numbers_pkg.make_value__2(0d)));
                                        dotnetgraphlibrary.dotnetgraph.Display_Text(numbers_pkg.integer_of(numbers_pkg.make_value__2(350d)), numbers_pkg.integer_of(numbers_pkg.make_value__2(500d)), numbers_pkg.string_of(numbers_pkg.make_string_value("feliz cumpleaños andres que los cumpla feliz y pase un muy buen dia su regalo esta en otro numero")), (dotnetgraphlibrary.Color_Type)numbers_pkg.integer_of(numbers_pkg.make_value__2(0d)));
                                        dotnetgraphlibrary.dotnetgraph.Wait_For_Mouse_Button((dotnetgraphlibrary.Mouse_Button)numbers_pkg.integer_of(numbers_pkg.make_value__2(0d)));
                                        dotnetgraphlibrary.dotnetgraph.Close_Graph_Window();
                                    } else {
                                        // Option 8 follows the shared pattern with a different
                                        // message.
                                        if (numbers_pkg.Oeq(choice, numbers_pkg.make_value__2(8d))) {
                                            dotnetgraphlibrary.dotnetgraph.Open_Graph_Window(numbers_pkg.integer_of(numbers_pkg.make_value__2(1500d)), numbers_pkg.integer_of(numbers_pkg.make_value__2(1500d)));
                                            dotnetgraphlibrary.dotnetgraph.Set_Window_Title("RAPTORGraph\0");
                                            dotnetgraphlibrary.dotnetgraph.Wait_For_Mouse_Button((dotnetgraphlibrary.Mouse_Button)numbers_pkg.integer_of(numbers_pkg.make_value__2(0d)));
                                            dotnetgraphlibrary.dotnetgraph.Display_Text(numbers_pkg.integer_of(numbers_pkg.make_value__2(350d)), numbers_pkg.integer_of(numbers_pkg.make_value__2(500d)), numbers_pkg.string_of(numbers_pkg.make_string_value("feliz cumple años andresito pito, por cierto su regalo esta en otro numero")), (dotnetgraphlibrary.Color_Type)numbers_pkg.integer_of(numbers_pkg.make_value__2(0d)));
                                            dotnetgraphlibrary.dotnetgraph.Wait_For_Mouse_Button((dotnetgraphlibrary.Mouse_Button)numbers_pkg.integer_of(numbers_pkg.make_value__2(0d)));
                                            dotnetgraphlibrary.dotnetgraph.Close_Graph_Window();
                                        } else {
                                            // Option 9 also draws two lines, at y 500 and then at
                                            // y 400 after a click.
                                            if (numbers_pkg.Oeq(choice, numbers_pkg.make_value__2(9d))) {
                                                dotnetgraphlibrary.dotnetgraph.Open_Graph_Window(numbers_pkg.integer_of(numbers_pkg.make_value__2(1500d)), numbers_pkg.integer_of(numbers_pkg.make_value__2(1500d)));
                                                dotnetgraphlibrary.dotnetgraph.Set_Window_Title("RAPTORGraph\0");
                                                dotnetgraphlibrary.dotnetgraph.Wait_For_Mouse_Button((dotnetgraphlibrary.Mouse_Button)numbers_pkg.integer_of(numbers_pkg.make_value__2(0d)));
                                                dotnetgraphlibrary.dotnetgraph.Display_Text(numbers_pkg.integer_of(numbers_pkg.make_value__2(350d)), numbers_pkg.integer_of(numbers_pkg.make_value__2(500d)), numbers_pkg.string_of(numbers_pkg.make_string_value("no le puedo cantar el cumpleaños pero le dejo el link haga como si se lo cantara yo")), (dotnetgraphlibrary.Color_Type)numbers_pkg.integer_of(numbers_pkg.make_value__2(0d)));
                                                dotnetgraphlibrary.dotnetgraph.Wait_For_Mouse_Button((dotnetgraphlibrary.Mouse_Button)numbers_pkg.integer_of(numbers_pkg.make_value__2(0d)));
                                                // The second line is plain text drawn in the window;
                                                // nothing here opens or follows it.
                                                dotnetgraphlibrary.dotnetgraph.Display_Text(numbers_pkg.integer_of(numbers_pkg.make_value__2(350d)), numbers_pkg.integer_of(numbers_pkg.make_value__2(400d)), numbers_pkg.string_of(numbers_pkg.make_string_value("https://www.youtube.com/watch?v=YJ84U_30GRM")), (dotnetgraphlibrary.Color_Type)numbers_pkg.integer_of(numbers_pkg.make_value__2(0d)));
                                                dotnetgraphlibrary.dotnetgraph.Wait_For_Mouse_Button((dotnetgraphlibrary.Mouse_Button)numbers_pkg.integer_of(numbers_pkg.make_value__2(0d)));
                                                dotnetgraphlibrary.dotnetgraph.Close_Graph_Window();
                                            } else {
                                                // Option 10 follows the shared pattern with a
                                                // different message.
                                                if (numbers_pkg.Oeq(choice, numbers_pkg.make_value__2(10d))) {
                                                    dotnetgraphlibrary.dotnetgraph.Open_Graph_Window(numbers_pkg.integer_of(numbers_pkg.make_value__2(1500d)), numbers_pkg.integer_of(numbers_pkg.make_value__2(1500d)));
                                                    dotnetgraphlibrary.dotnetgraph.Set_Window_Title("RAPTORGraph\0");
                                                    dotnetgraphlibrary.dotnetgraph.Wait_For_Mouse_Button((dotnetgraphlibrary.Mouse_Button)numbers_pkg.integer_of(numbers_pkg.make_value__2(0d)));
                                                    dotnetgraphlibrary.dotnetgraph.Display_Text(numbers_pkg.integer_of(numbers_pkg.make_value__2(350d)), numbers_pkg.integer_of(numbers_pkg.make_value__2(500d)), numbers_pkg.string_of(numbers_pkg.make_string_value("me quedo sin ideas pero feliz cumpleaños andres que los cumpla muchos mas")), (dotnetgraphlibrary.Color_Type)numbers_pkg.integer_of(numbers_pkg.make_value__2(0d)));
                                                    dotnetgraphlibrary.dotnetgraph.Wait_For_Mouse_Button((dotnetgraphlibrary.Mouse_Button)numbers_pkg.integer_of(numbers_pkg.make_value__2(0d)));
                                                    dotnetgraphlibrary.dotnetgraph.Close_Graph_Window();
                                                } else {
                                                    // Option 11 first shows a question in a window,
                                                    // closes it, then asks for the answer through a
                                                    // dialog and opens one of two result windows.
                                                    if (numbers_pkg.Oeq(choice, numbers_pkg.make_value__2(11d))) {
                                                        dotnetgraphlibrary.dotnetgraph.Open_Graph_Window(numbers_pkg.integer_of(numbers_pkg.make_value__2(1500d)), numbers_pkg.integer_of(numbers_pkg.make_value__2(1500d)));
                                                        dotnetgraphlibrary.dotnetgraph.Set_Window_Title("RAPTORGraph\0");
                                                        dotnetgraphlibrary.dotnetgraph.Wait_For_Mouse_Button((dotnetgraphlibrary.Mouse_Button)numbers_pkg.integer_of(numbers_pkg.make_value__2(0d)));
                                                        dotnetgraphlibrary.dotnetgraph.Display_Text(numbers_pkg.integer_of(numbers_pkg.make_value__2(350d)), numbers_pkg.integer_of(numbers_pkg.make_value__2(500d)), numbers_pkg.string_of(numbers_pkg.make_string_value("y cuantos años cumple la 15 añera")), (dotnetgraphlibrary.Color_Type)numbers_pkg.integer_of(numbers_pkg.make_value__2(0d)));
                                                        dotnetgraphlibrary.dotnetgraph.Wait_For_Mouse_Button((dotnetgraphlibrary.Mouse_Button)numbers_pkg.integer_of(numbers_pkg.make_value__2(0d)));
                                                        dotnetgraphlibrary.dotnetgraph.Close_Graph_Window();
                                                        // The question is asked again as the dialog prompt,
                                                        // because the window that showed it is already
                                                        // closed.
                                                        promptText = numbers_pkg.string_of(numbers_pkg.make_string_value("cuantos años cumple la 15 añera"));
                                                        // The answer goes into its own variable so the menu
                                                        // choice stays unchanged for the rest of this
                                                        // branch.
                                                        ageAnswer = ada_runtime_pkg.prompt_dialog(promptText, false)._deep_clone();
                                                        // Only an answer equal to 15 under Oeq gets the
                                                        // success window; any other value, including text or
                                                        // an empty reply, takes the else branch.
                                                        if (numbers_pkg.Oeq(ageAnswer, numbers_pkg.make_value__2(15d))) {
                                                            dotnetgraphlibrary.dotnetgraph.Open_Graph_Window(numbers_pkg.integer_of(numbers_pkg.make_value__2(1500d)), numbers_pkg.integer_of(numbers_pkg.make_value__2(1500d)));
                                                            dotnetgraphlibrary.dotnetgraph.Set_Window_Title("RAPTORGraph\0");
                                                            dotnetgraphlibrary.dotnetgraph.Wait_For_Mouse_Button((dotnetgraphlibrary.Mouse_Button)numbers_pkg.integer_of(numbers_pkg.make_value__2(0d)));
                                                            dotnetgraphlibrary.dotnetgraph.Display_Text(numbers_pkg.integer_of(numbers_pkg.make_value__2(350d)), numbers_pkg.integer_of(numbers_pkg.make_value__2(500d)), numbers_pkg.string_of(numbers_pkg.make_string_value("asi es ffelicitaciones su premio esta en otro numero")), (dotnetgraphlibrary.Color_Type)numbers_pkg.integer_of(numbers_pkg.make_value__2(0d)));
                                                            dotnetgraphlibrary.dotnetgraph.Wait_For_Mouse_Button((dotnetgraphlibrary.Mouse_Button)numbers_pkg.integer_of(numbers_pkg.make_value__2(0d)));
                                                            dotnetgraphlibrary.dotnetgraph.Close_Graph_Window();
                                                        } else {
                                                            // The failure window uses the same layout and click
                                                            // sequence as the success window, differing only in
                                                            // its text.
                                                            dotnetgraphlibrary.dotnetgraph.Open_Graph_Window(numbers_pkg.integer_of(numbers_pkg.make_value__2(1500d)), numbers_pkg.integer_of(numbers_pkg.make_value__2(1500d)));
                                                            dotnetgraphlibrary.dotnetgraph.Set_Window_Title("RAPTORGraph\0");
                                                            dotnetgraphlibrary.dotnetgraph.Wait_For_Mouse_Button((dotnetgraphlibrary.Mouse_Button)numbers_pkg.integer_of(numbers_pkg.make_value__2(0d)));
                                                            dotnetgraphlibrary.dotnetgraph.Display_Text(numbers_pkg.integer_of(numbers_pkg.make_value__2(350d)), numbers_pkg.integer_of(numbers_pkg.make_value__2(500d)), numbers_pkg.string_of(numbers_pkg.make_string_value("que bobo perdio")), (dotnetgraphlibrary.Color_Type)numbers_pkg.integer_of(numbers_pkg.make_value__2(0d)));
                                                            dotnetgraphlibrary.dotnetgraph.Wait_For_Mouse_Button((dotnetgraphlibrary.Mouse_Button)numbers_pkg.integer_of(numbers_pkg.make_value__2(0d)));
                                                            dotnetgraphlibrary.dotnetgraph.Close_Graph_Window();
                                                        }
                                                    } else {
                                                        // Option 12 follows the shared pattern with a
                                                        // different message.
                                                        if (numbers_pkg.Oeq(choice, numbers_pkg.make_value__2(12d))) {
                                                            dotnetgraphlibrary.dotnetgraph.Open_Graph_Window(numbers_pkg.integer_of(numbers_pkg.make_value__2(1500d)), numbers_pkg.integer_of(numbers_pkg.make_value__2(1500d)));
                                                            dotnetgraphlibrary.dotnetgraph.Set_Window_Title("RAPTORGraph\0");
                                                            dotnetgraphlibrary.dotnetgraph.Wait_For_Mouse_Button((dotnetgraphlibrary.Mouse_Button)numbers_pkg.integer_of(numbers_pkg.make_value__2(0d)));
                                                            dotnetgraphlibrary.dotnetgraph.Display_Text(numbers_pkg.integer_of(numbers_pkg.make_value__2(350d)), numbers_pkg.integer_of(numbers_pkg.make_value__2(500d)), numbers_pkg.string_of(numbers_pkg.make_string_value("diablos hermano ya 15 años viejo eso si es epico feliz cumpleaños")), (dotnetgraphlibrary.Color_Type)numbers_pkg.integer_of(numbers_pkg.make_value__2(0d)));
                                                            dotnetgraphlibrary.dotnetgraph.Wait_For_Mouse_Button((dotnetgraphlibrary.Mouse_Button)numbers_pkg.integer_of(numbers_pkg.make_value__2(0d)));
                                                            dotnetgraphlibrary.dotnetgraph.Close_Graph_Window();
                                                        } else {
                                                            // Option 13 loops on an addition question until the
                                                            // answer equals 13, then shows a final window.
                                                            if (numbers_pkg.Oeq(choice, numbers_pkg.make_value__2(13d))) {
                                                                // Example: with answers 5 then 13, the first pass
                                                                // sees the flag at 0, gets 5, sets the flag and
                                                                // opens a retry window; the second pass closes that
                                                                // window, gets 13 and breaks.
                                                                while (true) {
                                                                    // Closes the retry window left open by the previous
                                                                    // wrong answer; on the first pass the flag is 0, so
                                                                    // no window is closed.
                                                                    if (numbers_pkg.Oeq(failedOnce, numbers_pkg.make_value__2(1d))) {
                                                                        dotnetgraphlibrary.dotnetgraph.Close_Graph_Window();
                                                                    }
                                                                    promptText = numbers_pkg.string_of(numbers_pkg.make_string_value("cuanto es 12 + 1"));
                                                                    // Reuses the menu variable for the sum answer; this
                                                                    // is harmless because the branch was already chosen
                                                                    // and the variable is reset at the start of the next
                                                                    // pass.
                                                                    choice = ada_runtime_pkg.prompt_dialog(promptText, false)._deep_clone();
                                                                    // A correct answer leaves the retry loop before any
                                                                    // window is opened on this pass, and any earlier
                                                                    // retry window was already closed above.
                                                                    if (numbers_pkg.Oeq(choice, numbers_pkg.make_value__2(13d))) {
                                                                        break;
                                                                    }
                                                                    // Set before opening the window so the next pass
                                                                    // knows there is a window to close before prompting
                                                                    // again.
                                                                    failedOnce = numbers_pkg.make_value__2(1d)._deep_clone();
                                                                    // The retry window has no click wait before its
                                                                    // text, unlike the other branches; the text shows at
                                                                    // once and one click returns to the prompt.
                                                                    dotnetgraphlibrary.dotnetgraph.Open_Graph_Window(numbers_pkg.integer_of(numbers_pkg.make_value__2(1500d)), numbers_pkg.integer_of(numbers_pkg.make_value__2(1500d)));
                                                                    dotnetgraphlibrary.dotnetgraph.Set_Window_Title("RAPTORGraph\0");
                                                                    dotnetgraphlibrary.dotnetgraph.Display_Text(numbers_pkg.integer_of(numbers_pkg.make_value__2(350d)), numbers_pkg.integer_of(numbers_pkg.make_value__2(500d)), numbers_pkg.string_of(numbers_pkg.make_string_value("no eso no da la suma, aprenda a sumar y vuelvalo a intentar")), (dotnetgraphlibrary.Color_Type)numbers_pkg.integer_of(numbers_pkg.make_value__2(0d)));
                                                                    // After this click the window stays open; it is
                                                                    // closed at the top of the next pass through the
                                                                    // flag check.
                                                                    dotnetgraphlibrary.dotnetgraph.Wait_For_Mouse_Button((dotnetgraphlibrary.Mouse_Button)numbers_pkg.integer_of(numbers_pkg.make_value__2(0d)));
                                                                }
                                                                // Reached only after a correct sum, with no retry
                                                                // window still open.
                                                                dotnetgraphlibrary.dotnetgraph.Open_Graph_Window(numbers_pkg.integer_of(numbers_pkg.make_value__2(1500d)), numbers_pkg.integer_of(numbers_pkg.make_value__2(1500d)));
                                                                dotnetgraphlibrary.dotnetgraph.Set_Window_Title("RAPTORGraph\0");
                                                                // Two waits come before the final text, so the
                                                                // window stays blank until the second click.
                                                                dotnetgraphlibrary.dotnetgraph.Wait_For_Mouse_Button((dotnetgraphlibrary.Mouse_Button)numbers_pkg.integer_of(numbers_pkg.make_value__2(0d)));
                                                                dotnetgraphlibrary.dotnetgraph.Wait_For_Mouse_Button((dotnetgraphlibrary.Mouse_Button)numbers_pkg.integer_of(numbers_pkg.make_value__2(0d)));
                                                                // The final text is drawn at y 400 rather than the y
                                                                // 500 used by most other options.
                                                                dotnetgraphlibrary.dotnetgraph.Display_Text(numbers_pkg.integer_of(numbers_pkg.make_value__2(350d)), numbers_pkg.integer_of(numbers_pkg.make_value__2(400d)), numbers_pkg.string_of(numbers_pkg.make_string_value("no mentiras feli cumpleaños")), (dotnetgraphlibrary.Color_Type)numbers_pkg.integer_of(numbers_pkg.make_value__2(0d)));
                                                                dotnetgraphlibrary.dotnetgraph.Wait_For_Mouse_Button((dotnetgraphlibrary.Mouse_Button)numbers_pkg.integer_of(numbers_pkg.make_value__2(0d)));
                                                                // Closes the final window; control then returns to
                                                                // the quit question at the top of the outer loop.
                                                                dotnetgraphlibrary.dotnetgraph.Close_Graph_Window();
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
