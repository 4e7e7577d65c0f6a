/*
 * Checks each fill mode by drawing a 10x5 red picture with one blue top-left pixel onto a
 * transparent 40x40 bitmap, then sampling pixels where the picture should and should not be.
 */
using System.Drawing;
using DorveTia;
using Xunit;

public class PictrueModeTests
{
    // A 10x5 red picture whose top-left pixel is blue, drawn onto a transparent 40x40 target.
    private static Bitmap Fill(pictrueMode.FillMode mode)
    {
        Bitmap source = new Bitmap(10, 5);
        using (Graphics g = Graphics.FromImage(source)) g.Clear(Color.Red);
        source.SetPixel(0, 0, Color.Blue);
        Bitmap target = new Bitmap(40, 40);
        new pictrueMode().Image_FillRect(source, target, mode);
        return target;
    }

    // Scaling blends neighbouring pixels a little, so colours are compared with some room.
    private static bool Is(Bitmap bitmap, int x, int y, Color color)
    {
        Color pixel = bitmap.GetPixel(x, y);
        // A pixel counts as the colour when it is mostly opaque and its red and blue lie within 70
        // of the colour's. Green is ignored.
        return pixel.A > 150 && System.Math.Abs(pixel.R - color.R) < 70 && System.Math.Abs(pixel.B - color.B) < 70;
    }

    private static bool Empty(Bitmap bitmap, int x, int y)
    {
        return bitmap.GetPixel(x, y).A == 0;
    }

    [Fact]
    public void Title_TilesThePictureAtItsOwnSize()
    {
        Bitmap target = Fill(pictrueMode.FillMode.Title);
        // Tiles start at multiples of 10 across and 5 down, so (10, 5) and (30, 35) are tile
        // corners and carry the blue pixel.
        Assert.True(Is(target, 0, 0, Color.Blue) && Is(target, 10, 5, Color.Blue) && Is(target, 30, 35, Color.Blue));
        Assert.True(Is(target, 1, 0, Color.Red) && Is(target, 39, 39, Color.Red));
    }

    [Fact]
    public void Center_PutsThePictureAtItsOwnSizeInTheMiddle()
    {
        Bitmap target = Fill(pictrueMode.FillMode.Center);
        // The offset is ((40-10)/2, (40-5)/2) = (15, 17), so the picture covers x 15 to 24 and y
        // 17 to 21. The pixels just outside it stay empty.
        Assert.True(Is(target, 15, 17, Color.Blue) && Is(target, 24, 21, Color.Red));
        Assert.True(Empty(target, 14, 17) && Empty(target, 25, 21) && Empty(target, 15, 16) && Empty(target, 24, 22));
    }

    [Fact]
    public void Struk_StretchesThePictureOverTheWholeTarget()
    {
        Bitmap target = Fill(pictrueMode.FillMode.Struk);
        Assert.True(Is(target, 20, 20, Color.Red) && Is(target, 37, 37, Color.Red) && Is(target, 37, 2, Color.Red));
        // Stretching scales x by 4 and y by 8, so the blue pixel spreads over (1, 1) and the
        // picture reaches the far corner.
        Assert.True(Is(target, 1, 1, Color.Blue) && !Empty(target, 39, 39));
    }

    [Fact]
    public void Zoom_KeepsTheProportionsAndCentresThePicture()
    {
        Bitmap target = Fill(pictrueMode.FillMode.Zoom);
        // The scale is 4, so the picture is 40x20 drawn from y=10 to y=29, and the blue pixel
        // becomes a block that covers (1, 11).
        Assert.True(Is(target, 1, 11, Color.Blue) && Is(target, 20, 20, Color.Red) && !Empty(target, 20, 10) && !Empty(target, 20, 29));
        // Rows 5 and 34 lie in the empty bands above and below the zoomed picture.
        Assert.True(Empty(target, 20, 5) && Empty(target, 20, 34));
    }
}
