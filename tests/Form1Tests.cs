/*
 * xUnit creates a new instance of this class for each test, so every test drives a freshly shown
 * Form1 and closes it, and any Help windows, in Dispose. Helpers pump the message queue until a
 * condition holds or for a fixed time, and raise protected events by reflection. Others read the
 * picture's bitmap as RGB ints with alpha masked off, or render a control into a bitmap. Each test
 * changes controls or runs ticks, then checks labels and pixels, usually before and after pumping.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Hopalong_Fractals;
using Xunit;
using Help = Hopalong_Fractals.Help;

// Drives the real Form1 as Program's start makes it, under Mono inside Xvfb.
public class Form1Tests : IDisposable
{
    /// <summary>
    /// This masks a 32-bit ARGB value to its RGB bits. Once alpha is stripped it is also white, the
    /// picture's blank background.
    /// </summary>
    private const int White = 0xFFFFFF;
    private readonly Form1 form = new Form1();
    /// <summary>
    /// This turns an exception thrown in an event handler during DoEvents into a throw from the
    /// pumping call, so the running test fails.
    /// </summary>
    private readonly ThreadExceptionEventHandler rethrow = (s, e) => throw e.Exception;

    public Form1Tests()
    {
        // It is subscribed before Show, so handlers that run while the form first appears are
        // covered too.
        Application.ThreadException += rethrow;
        form.Show();
        // Under Mono, DoEvents does not return while a 1 ms tick and its repaint keep the queue full.
        form.Timer1.Interval = 100;
    }

    public void Dispose()
    {
        // ToList copies the Help forms first, since closing one changes Application.OpenForms
        // while it is being enumerated.
        foreach (var help in Application.OpenForms.OfType<Help>().ToList())
            help.Close();
        form.Close();
        // The event is static, so it must be unhooked or handlers from earlier tests would pile
        // up.
        Application.ThreadException -= rethrow;
    }

    /// <summary>
    /// It pumps until done is true or 20 seconds pass. The final assertion fails the test on
    /// timeout, and a condition met on the last pass still counts.
    /// </summary>
    private static void Pump(Func<bool> done)
    {
        var end = DateTime.Now.AddSeconds(20);
        while (!done() && DateTime.Now < end)
            Application.DoEvents();
        Assert.True(done());
    }

    /// <summary>
    /// It pumps for a fixed time whatever happens, to show that something does not change.
    /// </summary>
    private static void Pump(int milliseconds)
    {
        var end = DateTime.Now.AddMilliseconds(milliseconds);
        while (DateTime.Now < end)
            Application.DoEvents();
    }

    /// <summary>
    /// The count reads in thousands once at least one tick has drawn and counted points.
    /// </summary>
    private void PumpUntilDrawn() => Pump(() => form.Label5.Text.EndsWith("thousand"));

    // Raises a control's event the way Windows Forms does, through its protected On... method.
    private static void Raise(object control, string method, EventArgs e) =>
        control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });

    /// <summary>
    /// It runs one tick synchronously, so the number of ticks a test runs is exact.
    /// </summary>
    private void Tick() => Raise(form.Timer1, "OnTick", EventArgs.Empty);

    private Bitmap Picture => (Bitmap)form.PictureBox1.BackgroundImage;

    /// <summary>
    /// It returns pixels row by row, so index i is row × width + column.
    /// </summary>
    private static int[] Pixels(Bitmap bitmap)
    {
        // Asking for Format32bppArgb gives one int per pixel whatever format the bitmap has, with
        // no row padding.
        var data = bitmap.LockBits(new Rectangle(Point.Empty, bitmap.Size), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
        var pixels = new int[bitmap.Width * bitmap.Height];
        Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
        bitmap.UnlockBits(data);
        return pixels.Select(p => p & White).ToArray();
    }

    /// <summary>
    /// These are all non-white pixels, so an empty result means a cleared picture.
    /// </summary>
    private int[] Drawn() => Pixels(Picture).Where(p => p != White).ToArray();

    /// <summary>
    /// The control is rendered as it paints, border included, into a bitmap of its own size.
    /// </summary>
    private static Bitmap Shot(Control control)
    {
        var shot = new Bitmap(control.Width, control.Height);
        control.DrawToBitmap(shot, new Rectangle(Point.Empty, control.Size));
        return shot;
    }

    [Fact]
    public void StartPicksClassicBarryMartinAndDraws()
    {
        // These check the state straight after construction: the first formula is chosen, its text
        // is shown and drawing is already running.
        Assert.Equal("Classic Barry Martin", form.ComboBox1.Text);
        Assert.Equal("x' = y - sgn(x)√|b*x - c)|", form.Label7.Text);
        Assert.Equal("Stop", form.Button2.Text);
        PumpUntilDrawn();
        Assert.NotEmpty(Drawn());
    }

    [Fact]
    public void ChoosingAFormulaSetsItUpClearsAndRestarts()
    {
        // Drawing first makes the later empty check prove that the formula change cleared the
        // picture.
        PumpUntilDrawn();
        form.ComboBox1.SelectedItem = "Henon";
        Assert.Equal("x' = 1 + by - cx²", form.Label7.Text);
        Assert.Equal("y' = ax", form.Label8.Text);
        // These are Henon's own a, b, c, d and scale; d stays 0 and disabled.
        Assert.Equal(new[] { 0.5m, 0.6m, 1.4m, 0m, 200m }, new[] { form.NumericUpDown1, form.NumericUpDown2, form.NumericUpDown3, form.NumericUpDown4, form.NumericUpDown5 }.Select(n => n.Value));
        Assert.Equal(new[] { true, true, true, false }, new[] { form.NumericUpDown1, form.NumericUpDown2, form.NumericUpDown3, form.NumericUpDown4 }.Select(n => n.Enabled));
        Assert.True(form.RadioButton4.Checked);
        Assert.Equal("Initial point: (-0.10, 0.00)", form.Label10.Text);
        // A zero count and an empty picture before any pumping show that the reset happens inside
        // the selection change itself.
        Assert.Equal("No. of points: 0", form.Label5.Text);
        Assert.Empty(Drawn());
        Assert.Equal("Stop", form.Button2.Text);
        PumpUntilDrawn();
        Assert.NotEmpty(Drawn());
    }

    [Fact]
    public void GoStopPausesAndResumes()
    {
        // After Stop, 300 ms of pumping with no change in the count shows that no tick runs while
        // paused.
        form.Button2.PerformClick();
        Assert.Equal("Go", form.Button2.Text);
        var paused = form.Label5.Text;
        Pump(300);
        Assert.Equal(paused, form.Label5.Text);
        form.Button2.PerformClick();
        Assert.Equal("Stop", form.Button2.Text);
        Pump(() => form.Label5.Text != paused);
    }

    [Fact]
    public void ParameterChangeClearsAndRestartsWithTheNewValue()
    {
        PumpUntilDrawn();
        // With a = 0 the origin is a fixed point of Classic Barry Martin.
        form.NumericUpDown1.Value = 0;
        // The value change clears the count and the picture at once.
        Assert.Equal("No. of points: 0", form.Label5.Text);
        Assert.Empty(Drawn());
        PumpUntilDrawn();
        Assert.Equal("Point: (0.00, 0.00)", form.Label11.Text);
        // At a fixed point every iterate lands on one pixel, the centre of the default 1200
        // bitmap.
        Assert.Single(Drawn());
        Assert.NotEqual(White, Picture.GetPixel(600, 600).ToArgb() & White);
    }

    [Fact]
    public void ResetTakesTheNewResolution()
    {
        form.NumericUpDown6.Value = 2400;
        // The resolution is read only on Reset, which also leaves drawing paused.
        form.Button1.PerformClick();
        Assert.Equal(new Size(2400, 2400), Picture.Size);
        Assert.Equal("Go", form.Button2.Text);
        Assert.Empty(Drawn());
        form.Button2.PerformClick();
        PumpUntilDrawn();
        // Points right of and below the old 1200 size are drawn and counted.
        var pixels = Pixels(Picture);
        // For index i, i % 2400 is the column and i / 2400 the row. A hit with both above 1200
        // proves that plotting uses the new size.
        Assert.Contains(Enumerable.Range(0, pixels.Length), i => pixels[i] != White && i % 2400 > 1200 && i / 2400 > 1200);
    }

    [Fact]
    public void PaletteFactorBlackAndWhiteDrawsNewPointsBlack()
    {
        PumpUntilDrawn();
        // The default colouring gives some non-black pixel, so the later all-black check means
        // something.
        Assert.Contains(Drawn(), p => p != 0);
        form.RadioButton1.Checked = true;
        // Reset then Go restart drawing, with B/W applied to every new point.
        form.Button1.PerformClick();
        form.Button2.PerformClick();
        PumpUntilDrawn();
        Assert.NotEmpty(Drawn());
        // Every drawn pixel is 0, which is black once alpha is removed.
        Assert.All(Drawn(), p => Assert.Equal(0, p));
    }

    [Fact]
    public void PaletteOrderTurnsTheChannelsAndRepaintsThePreview()
    {
        // The strip's 135 columns, inside its border.
        var columns = Enumerable.Range(2, 133);
        var rgb = Shot(form.PictureBox2);
        form.RadioButton8.Checked = true;
        var brg = Shot(form.PictureBox2);
        // In BRG each column's channels turn round: the new red is the old green, green the old
        // blue, and blue the old red.
        Assert.All(columns, i => Assert.Equal(Color.FromArgb(rgb.GetPixel(i, 10).G, rgb.GetPixel(i, 10).B, rgb.GetPixel(i, 10).R), brg.GetPixel(i, 10)));
        // This guards against a grey strip, where turning the channels would change nothing.
        Assert.Contains(columns, i => rgb.GetPixel(i, 10).R != rgb.GetPixel(i, 10).G);
        form.RadioButton10.Checked = true;
        var gray = Shot(form.PictureBox2);
        Assert.All(columns.Select(i => gray.GetPixel(i, 10)), c => Assert.True(c.R == c.G && c.G == c.B));
    }

    [Fact]
    public void InvertDrawsOnBlackFromTheNextReset()
    {
        form.CheckBox2.Checked = true;
        form.Button1.PerformClick();
        // Invert takes effect at Reset, and the cleared picture is black.
        Assert.Equal(Color.Black.ToArgb(), Picture.GetPixel(0, 0).ToArgb());
        form.Button2.PerformClick();
        PumpUntilDrawn();
        // On a black background, any non-zero pixel is a drawn point.
        Assert.Contains(Pixels(Picture), p => p != 0);
    }

    [Fact]
    public void ShowOriginDrawsACrosshairAndAUnitCircleAtTheCentre()
    {
        // At 120 pixels per unit on the 1200 bitmap, the unit circle's radius is a tenth of the
        // displayed box. Two marks sit on that circle, and the other two lie 8 pixels out on the
        // cross arms.
        form.NumericUpDown5.Value = 120;
        form.Button1.PerformClick();
        int w = form.PictureBox1.ClientSize.Width, h = form.PictureBox1.ClientSize.Height;
        Point[] marks = { new Point(w / 2, h / 2 - 8), new Point(w / 2 + 8, h / 2), new Point(w / 2, h / 2 - h / 10), new Point(w / 2 + w / 10, h / 2) };
        var blank = Shot(form.PictureBox1);
        // All four spots are white before the box is ticked, so any grey there comes from Show
        // origin.
        Assert.All(marks, p => Assert.Equal(Color.White.ToArgb(), blank.GetPixel(p.X, p.Y).ToArgb()));
        form.CheckBox1.Checked = true;
        var shot = Shot(form.PictureBox1);
        // One pixel of diagonal slack allows for rounding in the circle and the cross.
        Assert.All(marks, p => Assert.Contains(new[] { -1, 0, 1 }, d => shot.GetPixel(p.X + d, p.Y + d).ToArgb() == Color.Gray.ToArgb()));
    }

    [Fact]
    public void LeftClickRestartsFromThePointAndRightClickOnlyMovesIt()
    {
        PumpUntilDrawn();
        int w = form.PictureBox1.ClientSize.Width, h = form.PictureBox1.ClientSize.Height;
        // A left click at the box centre maps to (0, 0) and restarts the drawing at once.
        Raise(form.PictureBox1, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, w / 2, h / 2, 0));
        Assert.Equal("Initial point: (0.00, 0.00)", form.Label10.Text);
        Assert.Empty(Drawn());
        PumpUntilDrawn();
        // Pausing means no tick draws between the snapshot and the right click.
        form.Button2.PerformClick();
        var before = Drawn();
        int ex = w * 3 / 4, why = h / 4;
        Raise(form.PictureBox1, "OnMouseClick", new MouseEventArgs(MouseButtons.Right, 1, ex, why, 0));
        // One bitmap pixel is 1200 / w box pixels across; Classic Barry Martin's scale is 5.
        double x = ((double)ex / w - 0.5) * 1200 / 5, y = (0.5 - (double)why / h) * 1200 / 5;
        // With ex at three quarters of the width, x = 0.25 × 1200 / 5 = 60. With why at a quarter
        // of the height, y = 60 as well, since y rises upward. Both are formatted as 60.00.
        Assert.Equal("Initial point: (" + x.ToString("F") + ", " + y.ToString("F") + ")", form.Label10.Text);
        // The picture is unchanged, because a right click neither clears nor restarts.
        Assert.Equal(before, Drawn());
    }

    [Fact]
    public void SaveImageOffersANameFromTheFormulaAndWritesAGif()
    {
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".gif"), offered = null;
        // Save waits in a modal dialog. This timer keeps firing in that dialog's message loop, so
        // it can read the offered name, type the temporary path and press Save.
        var driver = new System.Windows.Forms.Timer { Interval = 200 };
        driver.Tick += (s, e) =>
        {
            var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Save As" && f.Visible);
            if (dialog is null)
                return;
            driver.Stop();
            // The file name box is the combo box whose text ends in .gif.
            var name = dialog.Controls.OfType<ComboBox>().Single(c => c.Text.EndsWith(".gif"));
            offered = name.Text;
            name.Text = path;
            dialog.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
        };
        PumpUntilDrawn();
        driver.Start();
        // This returns only after the dialog has closed and the file is written.
        form.Button3.PerformClick();
        driver.Dispose();
        // The offered name joins the formula name with a, b, c, d and the scale, the same values
        // the counting test traces.
        Assert.Equal("Classic Barry Martin 1 4 .5 0 5.gif", offered);
        // Saving leaves drawing stopped.
        Assert.Equal("Go", form.Button2.Text);
        using (var gif = Image.FromFile(path))
        {
            Assert.Equal(ImageFormat.Gif, gif.RawFormat);
            // The file has the bitmap's 1200 size, not the box's displayed size.
            Assert.Equal(new Size(1200, 1200), gif.Size);
            Assert.Contains(Pixels(new Bitmap(gif)), p => p != White);
        }
        File.Delete(path);
    }

    [Fact]
    public void HelpButtonOpensTheHelpWindowAnewAfterItWasClosed()
    {
        form.Button4.PerformClick();
        var help = Application.OpenForms.OfType<Help>().Single();
        Assert.True(help.Visible);
        Assert.Equal("Help", help.Text);
        Assert.True(help.TextBox1.ReadOnly);
        help.Close();
        form.Button4.PerformClick();
        // After the first window was closed, the button opens a new Help instance.
        Assert.NotSame(help, Application.OpenForms.OfType<Help>().Single());
    }

    [Fact]
    public void DivergenceStopsAndSaysSo()
    {
        form.ComboBox1.SelectedItem = "Linear complex";
        // With a = 2 this orbit diverges, and drawing stops within the pump limit.
        form.NumericUpDown1.Value = 2;
        Pump(() => form.Label5.Text == "DIVERGENT SERIES");
        Assert.Equal("Go", form.Button2.Text);
        // On divergence the hits and point labels are cleared.
        Assert.Equal("", form.Label6.Text);
        Assert.Equal("", form.Label11.Text);
    }

    [Fact]
    public void InformationCountsTenThousandPointsATick()
    {
        // Stopping the real timer means only the five manual ticks count.
        form.Timer1.Stop();
        for (int i = 0; i < 5; i++)
            Tick();
        // The same 50,000 points of Classic Barry Martin from (0, 0), counted on the 1200 bitmap:
        // a pixel's first hit gives 22, each later one 2 more.
        double x = 0, y = 0;
        // These are hits per pixel of the default 1200 bitmap, indexed [column, row].
        var hits = new int[1200, 1200];
        for (int i = 0; i < 50000; i++)
        {
            // This is Classic Barry Martin with b = 4 and c = 0.5: x' = y - sgn(x)√|4x - 0.5| and
            // y' = 1 - x. Each new point is plotted, but the start point is not.
            double nx = y - Math.Sign(x) * Math.Sqrt(Math.Abs(4 * x - 0.5));
            y = 1 - x;
            x = nx;
            // A point maps to column x × 5 + 600 and row 600 - y × 5: scale 5, centred, with y
            // flipped upward.
            hits[(int)Math.Round(x * 5 + 600.0), (int)Math.Round(-y * 5 + 600.0)]++;
        }
        Assert.Equal("No. of points: 50 thousand", form.Label5.Text);
        // By the rule above, the expected maximum is 20 + 2 × the largest hit count.
        Assert.Equal("Maximum hits: " + (20 + 2 * hits.Cast<int>().Max()), form.Label6.Text);
        // The final point proves that the form's orbit matched this one step for step.
        Assert.Equal("Point: (" + x.ToString("F") + ", " + y.ToString("F") + ")", form.Label11.Text);
    }

    [Fact]
    public void CountingPastIntMaxValueIsNoDivergence()
    {
        form.Timer1.Stop();
        // Setting NP by reflection to five below int.MaxValue makes a single 10,000-point tick
        // overflow it.
        typeof(Form1).GetField("NP", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, int.MaxValue - 5);
        Tick();
        // After wrapping, the label shows 10 thousand and drawing carries on instead of stopping
        // as it does on divergence.
        Assert.Equal("No. of points: 10 thousand", form.Label5.Text);
        Assert.Equal("Stop", form.Button2.Text);
    }

    [Fact]
    public void QuadraticComplexOutlineIsDrawnOnlyInsideTheBitmap()
    {
        form.ComboBox1.SelectedItem = "Quadratic complex";
        // At a scale of 1000, parts of the outline fall past the bitmap's edges. Any error drawing
        // them would be rethrown and fail the test.
        form.NumericUpDown5.Value = 1000;
        Assert.Equal("Stop", form.Button2.Text);
        // Reading before any pump means only the outline drawn by the change is present.
        var drawn = Drawn();
        Assert.True(drawn.Length > 100);
        Assert.All(drawn, p => Assert.Equal(Color.DarkRed.ToArgb() & White, p));
    }

    [Fact]
    public void QuadraticComplexOutlineIsTheSetTheOrbitRunsIn()
    {
        form.ComboBox1.SelectedItem = "Quadratic complex";
        form.NumericUpDown1.Value = -0.12m;
        form.NumericUpDown2.Value = 0.75m;
        var pixels = Pixels(Picture);
        // Outline pixels are exactly those that are DarkRed without alpha.
        var outline = Enumerable.Range(0, pixels.Length).Where(i => pixels[i] == (Color.DarkRed.ToArgb() & White)).ToArray();
        Assert.True(outline.Length > 100);
        int escaped = outline.Count(i =>
        {
            // This maps index i back to the plane, taking 600 as the centre, 180 pixels per unit
            // and y upward.
            double x = (i % 1200 - 600) / 180.0, y = -(i / 1200 - 600) / 180.0;
            // It runs four steps of z → z² + c with c = -0.12 + 0.75i, the values set above. A
            // point counts as escaped when |z|² > 4.
            for (int n = 0; n < 4; n++)
                (x, y) = (x * x - y * y - 0.12, 2 * x * y + 0.75);
            return x * x + y * y > 4;
        });
        // Fewer than one outline pixel in twenty may escape within four steps.
        Assert.True(escaped < outline.Length / 20, escaped + " of " + outline.Length);
    }
}
