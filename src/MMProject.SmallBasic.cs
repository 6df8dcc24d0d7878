/// <summary>
/// Shows a 400 by 400 pink graphics window, builds nine image paths and one sound path from the
/// program's own folder, starts the sound, and then tiles the nine images into a three by three
/// grid. The nine static fields are set once in _Main before any drawing and are read only by the
/// draw calls that follow, so all work happens in one straight pass between BeginProgram and
/// EndProgram.
/// </summary>
internal sealed class _SmallBasicProgram {
    /// <summary>
    /// Each of these nine fields holds the full path of one image, and its number gives the tile it
    /// is drawn into, counted left to right and then top to bottom.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive mm1;
    private static Microsoft.SmallBasic.Library.Primitive mm2;
    private static Microsoft.SmallBasic.Library.Primitive mm3;
    private static Microsoft.SmallBasic.Library.Primitive mm4;
    private static Microsoft.SmallBasic.Library.Primitive mm5;
    private static Microsoft.SmallBasic.Library.Primitive mm6;
    private static Microsoft.SmallBasic.Library.Primitive mm7;
    private static Microsoft.SmallBasic.Library.Primitive mm8;
    private static Microsoft.SmallBasic.Library.Primitive mm9;
    internal static void _Main() {
        // BeginProgram and EndProgram bracket every library call in _Main, so new work belongs
        // between them.
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
        Microsoft.SmallBasic.Library.GraphicsWindow.Show();
        Microsoft.SmallBasic.Library.GraphicsWindow.Title = (Microsoft.SmallBasic.Library.Primitive)"Marilyn - by Andy Warhol";
        Microsoft.SmallBasic.Library.GraphicsWindow.BackgroundColor = (Microsoft.SmallBasic.Library.Primitive)"Pink";
        // A size of 400 fits the grid of three 100-pixel tiles starting at 50 (50 + 300 = 350),
        // which leaves a 50-pixel pink margin on every side.
        Microsoft.SmallBasic.Library.GraphicsWindow.Width = (Microsoft.SmallBasic.Library.Primitive)400d;
        Microsoft.SmallBasic.Library.GraphicsWindow.Height = (Microsoft.SmallBasic.Library.Primitive)400d;
        // Primitive addition joins the folder and the file name as text, and the leading backslash
        // supplies the separator, because the directory value is joined without adding one.
        mm1 = Microsoft.SmallBasic.Library.Program.Directory + (Microsoft.SmallBasic.Library.Primitive)"\\mm1.jpg";
        mm2 = Microsoft.SmallBasic.Library.Program.Directory + (Microsoft.SmallBasic.Library.Primitive)"\\mm2.jpg";
        mm3 = Microsoft.SmallBasic.Library.Program.Directory + (Microsoft.SmallBasic.Library.Primitive)"\\mm3.jpg";
        mm4 = Microsoft.SmallBasic.Library.Program.Directory + (Microsoft.SmallBasic.Library.Primitive)"\\mm4.jpg";
        mm5 = Microsoft.SmallBasic.Library.Program.Directory + (Microsoft.SmallBasic.Library.Primitive)"\\mm5.jpg";
        mm6 = Microsoft.SmallBasic.Library.Program.Directory + (Microsoft.SmallBasic.Library.Primitive)"\\mm6.jpg";
        mm7 = Microsoft.SmallBasic.Library.Program.Directory + (Microsoft.SmallBasic.Library.Primitive)"\\mm7.jpg";
        mm8 = Microsoft.SmallBasic.Library.Program.Directory + (Microsoft.SmallBasic.Library.Primitive)"\\mm8.jpg";
        mm9 = Microsoft.SmallBasic.Library.Program.Directory + (Microsoft.SmallBasic.Library.Primitive)"\\mm9.jpg";
        // Sound.Play starts playback and returns without waiting, so the images are drawn while
        // the sound plays.
        Microsoft.SmallBasic.Library.Sound.Play(Microsoft.SmallBasic.Library.Program.Directory + (Microsoft.SmallBasic.Library.Primitive)"\\diamonds.wav");
        // Tile n (1 to 9) goes at x = 50 + 100 × ((n − 1) mod 3) and y = 50 + 100 × ((n − 1) div
        // 3). For mm6, n − 1 = 5 gives column 2 and row 1, so x = 250 and y = 150, as the sixth
        // call uses. Every image is scaled to 100 by 100 whatever its own size.
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawResizedImage(mm1, (Microsoft.SmallBasic.Library.Primitive)50d, (Microsoft.SmallBasic.Library.Primitive)50d, (Microsoft.SmallBasic.Library.Primitive)100d, (Microsoft.SmallBasic.Library.Primitive)100d);
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawResizedImage(mm2, (Microsoft.SmallBasic.Library.Primitive)150d, (Microsoft.SmallBasic.Library.Primitive)50d, (Microsoft.SmallBasic.Library.Primitive)100d, (Microsoft.SmallBasic.Library.Primitive)100d);
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawResizedImage(mm3, (Microsoft.SmallBasic.Library.Primitive)250d, (Microsoft.SmallBasic.Library.Primitive)50d, (Microsoft.SmallBasic.Library.Primitive)100d, (Microsoft.SmallBasic.Library.Primitive)100d);
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawResizedImage(mm4, (Microsoft.SmallBasic.Library.Primitive)50d, (Microsoft.SmallBasic.Library.Primitive)150d, (Microsoft.SmallBasic.Library.Primitive)100d, (Microsoft.SmallBasic.Library.Primitive)100d);
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawResizedImage(mm5, (Microsoft.SmallBasic.Library.Primitive)150d, (Microsoft.SmallBasic.Library.Primitive)150d, (Microsoft.SmallBasic.Library.Primitive)100d, (Microsoft.SmallBasic.Library.Primitive)100d);
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawResizedImage(mm6, (Microsoft.SmallBasic.Library.Primitive)250d, (Microsoft.SmallBasic.Library.Primitive)150d, (Microsoft.SmallBasic.Library.Primitive)100d, (Microsoft.SmallBasic.Library.Primitive)100d);
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawResizedImage(mm7, (Microsoft.SmallBasic.Library.Primitive)50d, (Microsoft.SmallBasic.Library.Primitive)250d, (Microsoft.SmallBasic.Library.Primitive)100d, (Microsoft.SmallBasic.Library.Primitive)100d);
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawResizedImage(mm8, (Microsoft.SmallBasic.Library.Primitive)150d, (Microsoft.SmallBasic.Library.Primitive)250d, (Microsoft.SmallBasic.Library.Primitive)100d, (Microsoft.SmallBasic.Library.Primitive)100d);
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawResizedImage(mm9, (Microsoft.SmallBasic.Library.Primitive)250d, (Microsoft.SmallBasic.Library.Primitive)250d, (Microsoft.SmallBasic.Library.Primitive)100d, (Microsoft.SmallBasic.Library.Primitive)100d);
        // Holds the program open only when the text window is visible before EndProgram runs.
        Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
    }
}
