/// <summary>
/// Runs the whole program and checks what it shows and plays. RunProgram hooks Application.Idle
/// before calling _Main, so a one-time callback fires once the window's message loop is waiting,
/// captures the window and closes it, which lets _Main return. The tests compare the title, the
/// size and pixel colours with the pictures and the sound file in ProgramFolder.
/// </summary>
public class ProgramTests {
    private static readonly string ProgramFolder = System.IO.Path.GetDirectoryName(new System.Uri(typeof(_SmallBasicProgram).Assembly.CodeBase).LocalPath);

    // Runs the program as the start does; once its window waits for the user, takes what it shows and closes it.
    private static System.Drawing.Bitmap RunProgram(out string title) {
        System.Drawing.Bitmap shot = null;
        string shownTitle = null;
        System.EventHandler idle = null;
        // Idle fires again and again, so the handler unhooks itself first to run only once.
        idle = (sender, e) => {
            System.Windows.Forms.Application.Idle -= idle;
            System.Windows.Forms.Form window = System.Windows.Forms.Application.OpenForms[0];
            // Refresh paints the window at once, so the kept drawings are on screen before the
            // copy.
            window.Refresh();
            shownTitle = window.Text;
            shot = new System.Drawing.Bitmap(window.ClientSize.Width, window.ClientSize.Height);
            using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(shot)) {
                // This copies real screen pixels, so the window must be visible and uncovered.
                graphics.CopyFromScreen(window.PointToScreen(System.Drawing.Point.Empty), System.Drawing.Point.Empty, shot.Size);
            }
            window.Close();
        };
        // This must come before _Main, which blocks inside the message loop until the window
        // closes.
        System.Windows.Forms.Application.Idle += idle;
        _SmallBasicProgram._Main();
        title = shownTitle;
        return shot;
    }

    [Xunit.Fact]
    public void WindowShowsTheNinePicturesInAGridOnPink() {
        string title;
        System.Drawing.Bitmap shot = RunProgram(out title);

        Xunit.Assert.Equal("Marilyn - by Andy Warhol", title);
        Xunit.Assert.Equal(new System.Drawing.Size(400, 400), shot.Size);
        Xunit.Assert.Equal(System.Drawing.Color.Pink.ToArgb(), shot.GetPixel(25, 375).ToArgb());
        System.Collections.Generic.List<int> colours = new System.Collections.Generic.List<int>();
        for (int i = 0; i < 9; i++) {
            using (System.Drawing.Bitmap picture = new System.Drawing.Bitmap(System.IO.Path.Combine(ProgramFolder, "mm" + (i + 1) + ".jpg"))) {
                colours.Add(picture.GetPixel(picture.Width / 2, picture.Height / 2).ToArgb());
            }
            // Pictures are centred in a 3-by-3 grid: for i = 5, column 5 % 3 = 2 and row 5 / 3 =
            // 1, so the point is (300, 200).
            Xunit.Assert.Equal(colours[i], shot.GetPixel(100 + 100 * (i % 3), 100 + 100 * (i / 3)).ToArgb());
        }
        // The nine centre colours must all differ, so a picture in the wrong cell cannot pass by
        // chance.
        Xunit.Assert.Equal(9, System.Linq.Enumerable.Count(System.Linq.Enumerable.Distinct(colours)));
    }

    [Xunit.Fact]
    public void ProgramPlaysDiamondsWavFromItsFolder() {
        string title;
        RunProgram(out title);

        string path = System.IO.Path.Combine(ProgramFolder, "diamonds.wav");
        System.Media.SoundPlayer player = Microsoft.SmallBasic.Library.Sound.Player;
        Xunit.Assert.Equal(path, player.SoundLocation);
        // Play loads the file in the background, so the test waits up to 5000 ms for loading to
        // finish.
        Xunit.Assert.True(System.Threading.SpinWait.SpinUntil(() => player.IsLoadCompleted, 5000));
        byte[] wav = System.IO.File.ReadAllBytes(path);
        Xunit.Assert.Equal("RIFFWAVE", System.Text.Encoding.ASCII.GetString(wav, 0, 4) + System.Text.Encoding.ASCII.GetString(wav, 8, 4));
    }
}
