// Stand-in for Microsoft.SmallBasic.Library, Small Basic's runtime library, which no registry serves:
// only the members that src/MMProject.SmallBasic.cs calls, written from those calls, on Windows Forms.
namespace Microsoft.SmallBasic.Library {
    public struct Primitive {
        private readonly string text;
        private Primitive(string text) {
            this.text = text;
        }
        public static implicit operator Primitive(string text) {
            return new Primitive(text);
        }
        public static implicit operator Primitive(double number) {
            return new Primitive(number.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }
        /// <summary>
        /// This stub always joins the texts, so 1 + 2 gives "12", unlike Small Basic, which adds
        /// two numbers to give 3.
        /// </summary>
        public static Primitive operator +(Primitive a, Primitive b) {
            return new Primitive(a.text + b.text);
        }
        internal int ToInt32() {
            return (int)double.Parse(text, System.Globalization.CultureInfo.InvariantCulture);
        }
        // The program joins paths with a backslash, as on Windows.
        internal string ToFilePath() {
            return text.Replace('\\', System.IO.Path.DirectorySeparatorChar);
        }
        public override string ToString() {
            return text;
        }
    }

    public static class GraphicsWindow {
        internal static System.Windows.Forms.Form form;
        private static readonly System.Collections.Generic.List<System.Action<System.Drawing.Graphics>> drawings =
            new System.Collections.Generic.List<System.Action<System.Drawing.Graphics>>();

        private static System.Windows.Forms.Form Window {
            get {
                if (form == null || form.IsDisposed) {
                    drawings.Clear();
                    form = new System.Windows.Forms.Form();
                    // What was drawn is kept and drawn again whenever the window repaints.
                    form.Paint += (sender, e) => drawings.ForEach(draw => draw(e.Graphics));
                }
                return form;
            }
        }
        public static Primitive Title {
            set { Window.Text = value.ToString(); }
        }
        public static Primitive BackgroundColor {
            set { Window.BackColor = System.Drawing.Color.FromName(value.ToString()); }
        }
        public static Primitive Width {
            set { Window.ClientSize = new System.Drawing.Size(value.ToInt32(), Window.ClientSize.Height); }
        }
        public static Primitive Height {
            set { Window.ClientSize = new System.Drawing.Size(Window.ClientSize.Width, value.ToInt32()); }
        }
        public static void Show() {
            Window.Show();
        }
        public static void DrawResizedImage(Primitive imageName, Primitive x, Primitive y, Primitive width, Primitive height) {
            System.Drawing.Image image = System.Drawing.Image.FromFile(imageName.ToFilePath());
            System.Drawing.Rectangle bounds = new System.Drawing.Rectangle(x.ToInt32(), y.ToInt32(), width.ToInt32(), height.ToInt32());
            drawings.Add(graphics => graphics.DrawImage(image, bounds));
            Window.Invalidate(bounds);
        }
    }

    public static class Program {
        public static Primitive Directory {
            get { return System.AppDomain.CurrentDomain.BaseDirectory.TrimEnd(System.IO.Path.DirectorySeparatorChar); }
        }
    }

    public static class Sound {
        internal static System.Media.SoundPlayer Player;

        public static void Play(Primitive filePath) {
            Player = new System.Media.SoundPlayer(filePath.ToFilePath());
            Player.Play();
        }
    }

    public static class TextWindow {
        // The text window is never shown by this program, so there is nothing to wait for.
        public static void PauseIfVisible() {
        }
    }

    namespace Internal {
        public static class SmallBasicApplication {
            public static void BeginProgram() {
            }
            // Runs the graphics window until the user closes it; returns at once when none is open.
            public static void EndProgram() {
                if (GraphicsWindow.form != null && GraphicsWindow.form.Visible) {
                    System.Windows.Forms.Application.Run(GraphicsWindow.form);
                }
            }
        }
    }
}
