// Plain stand-in for the outside graphics library "dotnetgraphlibrary", which no registry serves.
// It is no window: each call writes one line that says what the window does, and a mouse click is
// the Enter key.
using System;

namespace dotnetgraphlibrary {
    public enum Mouse_Button {
        Left_Button = 0
    }

    public enum Color_Type {
        Black = 0
    }

    /// <summary>
    /// The graphics window, written as lines on standard output.
    /// </summary>
    public static class dotnetgraph {
        public static void Open_Graph_Window(int width, int height) {
            Console.WriteLine("[window] opened " + width + " x " + height);
        }

        public static void Set_Window_Title(string title) {
            Console.WriteLine("[window] title " + title.TrimEnd('\0'));
        }

        public static void Display_Text(int x, int y, string text, Color_Type color) {
            Console.WriteLine("[window] text at " + x + ", " + y + ": " + text);
        }

        /// <summary>
        /// Waits for one line of standard input: Enter is the click. When standard input has ended
        /// the program ends, as in prompt_dialog.
        /// </summary>
        public static void Wait_For_Mouse_Button(Mouse_Button button) {
            ada_runtime_pkg.prompt_dialog("[window] click: press Enter", false);
        }

        public static void Close_Graph_Window() {
            Console.WriteLine("[window] closed");
        }
    }
}
