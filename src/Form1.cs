/*
 * Draws orbit fractals: a chosen two-dimensional map is iterated from a start point, and each
 * visited pixel's hit count is turned into a colour. A timer tick locks the bitmap into the byte
 * buffer rgbvalues, runs Calculate for 10,000 steps of UpdateXY, then copies the buffer back, so
 * every pixel write must happen between LockBitmap and UnlockBitmap. Picking a formula calls
 * SetParameters, which fills the controls, resets the bitmap and starts the timer. Editing a
 * parameter, clicking the picture or pressing Reset also passes through ResetBitmap. The fields x,
 * y, a to d, scalefactor, Data and bitmap are shared state that every handler reads or rewrites.
 */
using Hopalong_Fractals.My;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Media;
using System.Windows.Forms;

namespace Hopalong_Fractals
{
    public partial class Form1
    {
        // local buffer for bitmap data
        private int bmsize = 1200;
        /// <summary>
        /// The drawing surface, shown stretched as PictureBox1's background. Its width must equal
        /// bmsize, because FillBitmap and Calculate work out byte offsets with bmsize while other
        /// code reads bitmap.Width. ResetButton1_Click replaces it and sets bmsize from the same
        /// control value.
        /// </summary>
        private Bitmap bitmap = new Bitmap(1200, 1200);
        /// <summary>
        /// Holds the lock taken by LockBitmap until UnlockBitmap releases it; UnlockBitmap reuses
        /// its Scan0, Stride and Height.
        /// </summary>
        private BitmapData bmpdata = new BitmapData();
        /// <summary>
        /// Working copy of the locked pixels, four bytes per pixel in blue, green, red, unused
        /// order, so pixel (col, row) starts at (row * bmsize + col) &lt;&lt; 2. A fresh array is
        /// made at every lock, so writes made outside a lock never reach the bitmap.
        /// </summary>
        private byte[] rgbvalues;
        /// <summary>
        /// Hit count per pixel, indexed [column, row]. It is one larger than the bitmap in each
        /// direction, and ClearData walks the full 0..bmsize range.
        /// </summary>
        private int[,] Data = new int[1201, 1201];
        /// <summary>
        /// True while Timer1 is meant to be ticking; GoStop toggles on it, and Timer1_Tick updates
        /// the counters only while it is set.
        /// </summary>
        private bool running;
        /// <summary>
        /// x, y is the current orbit point and a to d are the formula parameters. ox, oy shift only
        /// where a point is plotted, not the orbit itself, and only the Tinkerbell case sets them.
        /// </summary>
        private double x, y, ox, oy, a, b, c, d;
        /// <summary>
        /// Pixels per unit of the maths plane, read from NumericUpDown5.
        /// </summary>
        private int scalefactor = 10;
        /// <summary>
        /// Palettefactor is the Tag of the checked palette-factor button (0 for B/W, otherwise 4 to
        /// 64). Paletteorder is the Tag of the palette-order button: 0 to 2 for channel rotations
        /// and 3 for greyscale.
        /// </summary>
        private int Palettefactor, Paletteorder;
        /// <summary>
        /// Thousands of iterations run since the last reset, shown in Label5.
        /// </summary>
        private int Npoints = 0;
        /// <summary>
        /// Largest count in Data since the last reset. Counts include the starting 20 that
        /// Calculate gives a pixel on its first hit.
        /// </summary>
        private int Maxhit = 0;
        /// <summary>
        /// Picks which of the two complex square roots SQRT returns.
        /// </summary>
        private Random RND = new Random();
        /// <summary>
        /// Set while SetParameters writes several NumericUpDown values, so the shared ValueChanged
        /// handler does not reset and restart once per value.
        /// </summary>
        private bool IgnoreFlag = false;
        /// <summary>
        /// Running count of UpdateXY steps, zeroed by ResetBitmap.
        /// </summary>
        private int NP;

        /// <summary>
        /// Checking RadioButton4 and RadioButton7 fires their CheckedChanged handlers, which set
        /// Palettefactor to 16 and Paletteorder to 0 before the formula name and the reset are
        /// applied. The 1 ms interval asks for ticks as often as the timer can deliver them.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            PictureBox1.BackgroundImage = bitmap;
            RadioButton4.Checked = true;
            RadioButton7.Checked = true;
            ComboBox1.Text = "Classic Barry Martin";
            ResetBitmap();
            Timer1.Interval = 1;
        }

        // set initial values for all the parameters 
        // and reset bitmap
        private void ResetBitmap()
        {
            // The bitmap is square, so its width serves as both side and centre for the Quadratic
            // complex points; ctr maps the maths origin to the middle pixel, for example 600 on a
            // 1200 bitmap.
            int bmscale = bitmap.Width;
            int ctr = bmscale / 2;

            // The background matches SetRGBvalue's palette, which is XORed with 255 unless Invert
            // is ticked. A count of zero therefore maps to white normally and to black when
            // inverted.
            if (CheckBox2.Checked)
            {
                // inverted image 
                // bitmap background = Black
                FillBitmap(0, 0, bmscale - 1, bmscale - 1, Color.Black);
            }
            else
            {
                // normal image
                // bitmap background = White
                FillBitmap(0, 0, bmscale - 1, bmscale - 1, Color.White);
            }

            // Parameters are read from the controls on every reset, so a changed value takes
            // effect only through this method.
            a = Convert.ToDouble(NumericUpDown1.Value);
            b = Convert.ToDouble(NumericUpDown2.Value);
            c = Convert.ToDouble(NumericUpDown3.Value);
            d = Convert.ToDouble(NumericUpDown4.Value);
            scalefactor = Convert.ToInt32(NumericUpDown5.Value);

            // clear the stored data
            ClearData();

            // mark the initial points in the data
            if (ComboBox1.Text == "Quadratic complex")
            {
                // plot 10,000 points by repeatedly taking
                // the square root of (z - (a + bi))
                LockBitmap();
                // Quadratic complex plots its set by inverse iteration. Each step subtracts a + bi
                // from z and takes a randomly signed square root, and the result is drawn straight
                // into the buffer in dark red without touching Data.
                x = 0;
                y = 0;
                ox = 0;
                oy = 0;

                for (int i = 1; i <= 10000; i++)
                {
                    // Example with a = -0.8, b = 0, starting from 0: z becomes 0.8, whose roots
                    // are about ±0.894, so at scale 180 on a 1200 bitmap the first point lands 161
                    // pixels either side of centre.
                    x = x - a;
                    y = y - b;
                    object sx = x, sy = y;
                    // SQRT takes object references, so the doubles are boxed here and converted
                    // back after the call.
                    SQRT(ref sx, ref sy);
                    y = Conversions.ToDouble(sy);
                    x = Conversions.ToDouble(sx);
                    int ex = (int)Math.Round(x * scalefactor + ctr);
                    int why = (int)Math.Round(-y * scalefactor + ctr);
                    // As in Calculate, y is negated so up is positive, and only a point inside
                    // the bitmap is drawn.
                    if (Conversions.ToBoolean(Operators.AndObject(InsideLimits(ex), InsideLimits(why))))
                        SetRGBvalue(((why * bmscale) + ex) << 2, Color.DarkRed);
                }
                UnlockBitmap();
            }

            // Every formula starts from the origin with no plot offset unless the switch below
            // picks another start.
            x = 0;
            y = 0;
            ox = 0;
            oy = 0;

            // Formulas not listed here keep the start point (0, 0).
            switch (ComboBox1.Text)
            {
                case "Henon":
                {
                    x = -0.1;
                    break;
                }
                case "Simple ellipses":
                {
                    x = 1;
                    break;
                }
                case "Duffing":
                {
                    y = 0.1;
                    break;
                }
                case "Tinkerbell":
                {
                    // Tinkerbell also shifts where its points are plotted by (0.15, 0.4) units
                    // times the scale; the orbit itself is computed without this offset.
                    x = -0.5;
                    ox = 0.15;
                    oy = 0.4;
                    break;
                }
                case "Linton 'Tartan'":
                {
                    x = 0.1;
                    break;
                }
            }

            Label10.Text = "Initial point: (" + Strings.Format(x, "F") + ", " + Strings.Format(y, "F") + ")";
            // Counters restart with the new picture, so Timer1_Tick counts Npoints up from zero.
            Npoints = 0;
            Maxhit = 0;
            Label5.Text = "No. of points:" + Conversion.Str(Npoints);
            Label6.Text = "Maximum hits:" + Conversion.Str(Maxhit);
            NP = 0;

            // tell screen to repaint
            PictureBox1.Invalidate();
            // PictureBox2 is repainted so the palette preview follows the current Invert setting.
            PictureBox2.Invalidate();
        }

        // clear the stored data
        private void ClearData()
        {
            // Walks indices 0 to bmsize inclusive, matching Data's bmsize + 1 size in each
            // dimension.
            for (int i = 0, loopTo = bmsize; i <= loopTo; i++)
            {
                for (int j = 0, loopTo1 = bmsize; j <= loopTo1; j++)
                    Data[i, j] = 0;
            }
        }

        /// <summary>
        /// Applies the bitmap size from NumericUpDown6 (600 to 7200, in steps of 600) and starts a
        /// blank picture; drawing stays stopped until Go is pressed.
        /// </summary>
        private void ResetButton1_Click(object sender, EventArgs e)
        {
            Stopp();
            // bmsize is updated before the new bitmap is filled, because FillBitmap's offsets
            // depend on it; with the old value, rows would be laid out at the old width.
            bmsize = Convert.ToInt32(NumericUpDown6.Value);
            bitmap.Dispose();
            bitmap = new Bitmap(bmsize, bmsize);
            PictureBox1.BackgroundImage = bitmap;
            // Data is reallocated to the new size plus one, so Calculate can index any in-range
            // pixel.
            Data = new int[bmsize + 1, bmsize + 1];
            ResetBitmap();
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            GoStop();
        }

        /// <summary>
        /// Toggles drawing. The timer and the running flag change together, and the button caption
        /// shows what the next press will do.
        /// </summary>
        private void GoStop()
        {
            // calculate and draw
            if (running)
            {
                // stop
                Timer1.Stop();
                running = false;
                Button2.Text = "Go";
            }
            else
            {
                // start
                Timer1.Start();
                running = true;
                Button2.Text = "Stop";
            }
        }
        /// <summary>
        /// Forces the stopped state whatever the current one, used before a resize or a save so no
        /// tick changes the bitmap meanwhile.
        /// </summary>
        private void Stopp()
        {
            Timer1.Stop();
            running = false;
            Button2.Text = "Go";
        }

        // the fast, lock bits, unlock bits version
        public void FillBitmap(int x1, int y1, int x2, int y2, Color c)
        {
            // Fills the inclusive rectangle from (x1, y1) to (x2, y2) inside a single lock,
            // writing only the three colour bytes of each pixel.
            LockBitmap();
            for (int ty = y1, loopTo = y2; ty <= loopTo; ty++)
            {
                for (int tx = x1, loopTo1 = x2; tx <= loopTo1; tx++)
                    SetRGBvalue(((ty * bmsize) + tx) << 2, c);
            }
            UnlockBitmap();
        }

        /// <summary>
        /// Writes one fixed colour at byte offset p. The buffer holds blue, green, red in that
        /// order, and the fourth byte is left as it was.
        /// </summary>
        private void SetRGBvalue(int p, Color col)
        {
            rgbvalues[p] = col.B;
            rgbvalues[p + 1] = col.G;
            rgbvalues[p + 2] = col.R;
        }

        /// <summary>
        /// Maps a hit count c to a colour at byte offset p, using palette factor pf (counts per
        /// colour band) and order po. Every result is XORed with comp, so by default the palette
        /// appears inverted on a white background.
        /// </summary>
        private void SetRGBvalue(int p, int c, int pf, int po)
        {
            int top, rng;
            int red_pos, gre_pos, blu_pos;
            // po rotates which byte each channel lands in. po 0 keeps blue, green, red at p, p+1,
            // p+2; po 1 puts red at p, blue at p+1 and green at p+2; po 2 puts green at p, red at
            // p+1 and blue at p+2. po 3 uses the same slots as 0.
            red_pos = p + (po + 2) % 3;
            gre_pos = p + (po + 1) % 3;
            blu_pos = p + po % 3;
            int comp = 255;
            if (CheckBox2.Checked)
                comp = 0;
            if (po == 3)
            {
                // Greyscale brightness is four per count, capped at 255. A first hit on a 1200
                // bitmap has count 22, giving 88, which is stored as 167 after the XOR with 255.
                c *= 4;
                if (c > 255)
                    c = 255;
                rgbvalues[blu_pos] = (byte)(c ^ comp);
                rgbvalues[gre_pos] = (byte)(c ^ comp);
                rgbvalues[red_pos] = (byte)(c ^ comp);
            }
            else if (pf == 0)
            {
                // B/W mode ignores the count: every hit pixel is black on white, or white on black
                // when inverted.
                rgbvalues[blu_pos] = (byte)(255 ^ comp);
                rgbvalues[gre_pos] = (byte)(255 ^ comp);
                rgbvalues[red_pos] = (byte)(255 ^ comp);
            }
            else
            {
                // rng is the colour step per count within one band. With pf = 16, rng = 16 and top
                // = 240, the full brightness any band reaches.
                rng = 256 / pf;
                // With pf = 4 the step is 64 and top is 192; with pf = 64 they are 4 and 252. top
                // never exceeds 255, so no channel below overflows a byte.
                top = (pf - 1) * rng;
                // Counts are clamped to 6 * pf so that c / pf stays within the seven cases 0 to 6
                // below. A larger count falls in case 6, which is uniform grey at level top.
                if (c > 6 * pf)
                    c = 6 * pf;
                // Each band of pf counts ramps one channel while the others hold. In order: red
                // rises, green rises, red falls, blue rises, green falls, then green and red rise
                // towards grey. With pf = 16, c = 40 is band 2, giving red 240 - 8 * 16 = 112,
                // green 240 and blue 0, stored as 143, 15 and 255 after the XOR.
                switch (c / pf)
                {
                    case 0:
                        {
                            rgbvalues[blu_pos] = (byte)(0 ^ comp);
                            rgbvalues[gre_pos] = (byte)(0 ^ comp);
                            rgbvalues[red_pos] = (byte)(c * rng ^ comp);
                            break;
                        }
                    case 1:
                        {
                            rgbvalues[blu_pos] = (byte)(0 ^ comp);
                            rgbvalues[gre_pos] = (byte)((c - pf) * rng ^ comp);
                            rgbvalues[red_pos] = (byte)(top ^ comp);
                            break;
                        }
                    case 2:
                        {
                            rgbvalues[blu_pos] = (byte)(0 ^ comp);
                            rgbvalues[gre_pos] = (byte)(top ^ comp);
                            rgbvalues[red_pos] = (byte)(top - (c - pf * 2) * rng ^ comp);
                            break;
                        }
                    case 3:
                        {
                            rgbvalues[blu_pos] = (byte)((c - 3 * pf) * rng ^ comp);
                            rgbvalues[gre_pos] = (byte)(top ^ comp);
                            rgbvalues[red_pos] = (byte)(0 ^ comp);
                            break;
                        }
                    case 4:
                        {
                            rgbvalues[blu_pos] = (byte)(top ^ comp);
                            rgbvalues[gre_pos] = (byte)(top - (c - pf * 4) * rng ^ comp);
                            rgbvalues[red_pos] = (byte)(0 ^ comp);
                            break;
                        }
                    case 5:
                        {
                            rgbvalues[blu_pos] = (byte)(top ^ comp);
                            rgbvalues[gre_pos] = (byte)((c - 5 * pf) * rng ^ comp);
                            rgbvalues[red_pos] = (byte)((c - 5 * pf) * rng ^ comp);
                            break;
                        }
                    case 6:
                        {
                            rgbvalues[blu_pos] = (byte)(top ^ comp);
                            rgbvalues[gre_pos] = (byte)(top ^ comp);
                            rgbvalues[red_pos] = (byte)(top ^ comp);
                            break;
                        }
                }

            }
        }

        /// <summary>
        /// Locks the whole bitmap as 32 bits per pixel and copies it into a new rgbvalues array.
        /// Each call is paired with UnlockBitmap, which writes the array back.
        /// </summary>
        private void LockBitmap()
        {
            var rect = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
            bmpdata = bitmap.LockBits(rect, ImageLockMode.ReadWrite, PixelFormat.Format32bppRgb);
            int numbytes = bmpdata.Stride * bmpdata.Height;
            // The array is one byte longer than the copied data; that extra byte is never copied
            // back.
            rgbvalues = new byte[numbytes + 1];
            System.Runtime.InteropServices.Marshal.Copy(bmpdata.Scan0, rgbvalues, 0, numbytes);
        }

        /// <summary>
        /// Copies the whole buffer back to the locked memory and releases the lock, so the changes
        /// appear at the next paint.
        /// </summary>
        private void UnlockBitmap()
        {
            int numbytes = bmpdata.Stride * bmpdata.Height;
            System.Runtime.InteropServices.Marshal.Copy(rgbvalues, 0, bmpdata.Scan0, numbytes);
            bitmap.UnlockBits(bmpdata);
        }

        /// <summary>
        /// Each tick runs one batch inside a single lock, then repaints PictureBox1 so the new
        /// points appear.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            LockBitmap();

            // iterate 10,000 times each call
            Calculate(10, bitmap.Width / 2d);

            UnlockBitmap();

            // After a divergence, Calculate has already cleared running, so this skips the counter
            // update and leaves its message in Label5.
            if (running)
            {
                // Each tick draws 10 × 1000 = 10,000 iterations, shown in thousands.
                Npoints = checked(Npoints + 10);
                Label5.Text = "No. of points:" + Conversion.Str(Npoints) + " thousand";
                Label6.Text = "Maximum hits:" + Conversion.Str(Maxhit);
                Label11.Text = "Point: (" + Strings.Format(x, "F") + ", " + Strings.Format(y, "F") + ")";
            }

            PictureBox1.Invalidate();
        }

        /// <summary>
        /// Runs n thousand steps of UpdateXY and turns each new point into a pixel, with bms as the
        /// pixel position of the origin, counting hits in Data. Any exception stops drawing and
        /// reports the series as divergent.
        /// </summary>
        private void Calculate(object n, object bms)
        {
            int ex, why, loop;

            try
            {
                // n arrives as 10 from Timer1_Tick, giving 10,000 steps per call.
                loop = Conversions.ToInteger(Operators.MultiplyObject(n, 1000));
                for (int i = 1, loopTo = loop; i <= loopTo; i++)
                {
                    UpdateXY();
                    // Example at scale 5 on a 1200 bitmap: x = 1 gives ex = 5 + 600 = 605. An
                    // orbit that runs off to infinity yields a value too large for an int, so the
                    // conversion throws and the catch below shows the divergent message.
                    ex = Conversions.ToInteger(Operators.AddObject((x + ox) * scalefactor, bms));
                    why = Conversions.ToInteger(Operators.AddObject(-(y + oy) * scalefactor, bms));

                    // add 20 to starting position of each data point so it moves away from black
                    if (Conversions.ToBoolean(Operators.AndObject(InsideLimits(ex), InsideLimits(why))))
                    {
                        if (Data[ex, why] == 0)
                            Data[ex, why] = 20;
                        // The step grows with the bitmap width: 1 for 600, 2 for 1200 and 12 for
                        // 7200. A first hit on a 1200 bitmap therefore stores 22.
                        Data[ex, why] += bitmap.Width / 600;
                        if (Data[ex, why] > Maxhit)
                            Maxhit = Data[ex, why];
                        // Each hit recolours its pixel from the new count, so repeated hits move
                        // it along the palette.
                        SetRGBvalue(((why * bmsize) + ex) << 2, Data[ex, why], Palettefactor, Paletteorder);
                    }
                }
            }
            catch (Exception ex1)
            {
                // Stops the timer and clears the flag directly, blanks the counters and sets the
                // caption back to Go. x and y keep the values where the orbit failed until the
                // next reset.
                ProjectData.SetProjectError(ex1);
                Label5.Text = "DIVERGENT SERIES";
                Label6.Text = "";
                Timer1.Stop();
                running = false;
                Button2.Text = "Go";
                MyProject.Computer.Audio.PlaySystemSound(SystemSounds.Asterisk);
                Label11.Text = "";
                ProjectData.ClearProjectError();
            }
        }

        // calculate New x & y position
        private void UpdateXY()
        {
            // Both start at zero, so if ComboBox1.Text matches no case the point collapses to the
            // origin.
            double newX = default, newY = default;

            // The formula is chosen from the combo box text on every step, so these names must
            // match the ComboBox1 items and the cases in ResetBitmap and
            // ComboBox1_SelectedIndexChanged exactly.
            switch (ComboBox1.Text)
            {
                case "Linear complex":
                    {
                        newX = a * x - b * y + c;
                        newY = b * x + a * y;
                        break;
                    }
                case "Quadratic complex":
                    {
                        newX = x * x - y * y + a;
                        newY = 2d * x * y + b;
                        break;
                    }
                case "Simple ellipses":
                    {
                        newX = y + (b * x - c);
                        newY = a - x;
                        break;
                    }
                case "Classic Barry Martin":
                    {
                        newX = y - Math.Sign(x) * Math.Sqrt(Math.Abs(b * x - c));
                        newY = a - x;
                        break;
                    }
                case "Positive Barry Martin":
                    {
                        newX = y + Math.Sign(x) * Math.Sqrt(Math.Abs(b * x - c));
                        newY = a - x;
                        break;
                    }
                case "Additive Barry Martin":
                    {
                        newX = y + Math.Sqrt(Math.Abs(b * x - c));
                        newY = a - x;
                        break;
                    }
                case "Sinusoidal Barry Martin":
                    {
                        newX = y - Math.Sin(b * x - c);
                        newY = a - x;
                        break;
                    }
                case "Gingerbread man":
                    {
                        newX = y + Math.Abs(b * x);
                        newY = a - x;
                        break;
                    }
                case "Henon":
                    {
                        newX = 1 + b * y - c * x * x;
                        newY = a * x;
                        break;
                    }
                case "Duffing":
                    {
                        newX = a * x - b * y - Math.Pow(x, 3d);
                        newY = x;
                        break;
                    }
                case "Tinkerbell":
                    {
                        newX = x * x - y * y + a * x + b * y;
                        newY = 2d * x * y + c * x + d * y;
                        break;
                    }
                case "De Jong":
                    {
                        newX = Math.Sin(a * y) - Math.Cos(b * x);
                        newY = Math.Sin(c * x) - Math.Cos(d * y);
                        break;
                    }
                case "Linton 'Ghost'":
                    {
                        newX = Math.Sin(a * y) - b * x;
                        newY = c * x - Math.Cos(d * y);
                        break;
                    }
                case "Linton 'Tartan'":
                    {
                        newX = a * y - b * x;
                        newY = c - x * x;
                        break;
                    }
            }

            // x and y are replaced only after both new values are worked out, because each formula
            // reads the old x and y.
            x = newX;
            y = newY;
            // NP wraps past int.MaxValue rather than throw, which Calculate would take for divergence.
            NP = unchecked(NP + 1);
        }

        /// <summary>
        /// Shows the chosen map's equations in Label7 and Label8 and loads its preset through
        /// SetParameters. The last argument is a bitmask of enabled parameter boxes: 1 for a, 2 for
        /// b, 4 for c, 8 for d.
        /// </summary>
        private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

            switch (ComboBox1.Text)
            {
                case "Linear complex":
                    {
                        Label7.Text = "x' = ax - by + c";
                        Label8.Text = "y' = bx + ay";
                        // SetParameters takes a, b, c, d, the scale, a palette button (1 to 6
                        // meaning B/W, 4, 8, 16, 32, 64) and the enable mask; here 7 enables a, b
                        // and c.
                        SetParameters(0.3, 0.95, 1, 0, 100, 1, 7);
                        break;
                    }
                case "Quadratic complex":
                    {
                        Label7.Text = "x' = x² - y² + a";
                        Label8.Text = "y' = 2xy + b";
                        // Mask 3 leaves only a and b enabled, the real and imaginary parts of the
                        // constant.
                        SetParameters(-0.8, 0, 0, 0, 180, 1, 3);
                        break;
                    }
                case "Simple ellipses":
                    {
                        Label7.Text = "x' = y + (b*x - c)";
                        Label8.Text = "y' = -x + a";
                        SetParameters(0, 1.8, 0, 0, 50, 1, 7);
                        break;
                    }
                case "Classic Barry Martin":
                    {
                        Label7.Text = "x' = y - sgn(x)√|b*x - c)|";
                        Label8.Text = "y' = a - x";
                        // Palette button 3 selects a palette factor of 8.
                        SetParameters(1, 4, 0.5, 0, 5, 3, 7);
                        break;
                    }
                case "Positive Barry Martin":
                    {
                        // since the only guaranteed segments are those that include the origin
                        // adding an offset would generate the entire image but then not centre the image
                        // the existing offset has been reduced to keep the image centred
                        Label7.Text = "x' = y + sgn(x)√|b*x - c)|";
                        Label8.Text = "y' = a - x";
                        SetParameters(1, 4, 0.05, 0, 20, 3, 7);
                        break;
                    }
                case "Additive Barry Martin":
                    {
                        Label7.Text = "x' = y + √|b*x - c)|";
                        Label8.Text = "y' = a - x";
                        SetParameters(1, 2, 0, 0, 10, 3, 7);
                        break;
                    }
                case "Sinusoidal Barry Martin":
                    {
                        Label7.Text = "x' = y - sin(b*x - c)";
                        Label8.Text = "y' = a - x";
                        SetParameters(3.2, 1, 0, 0, 10, 3, 7);
                        break;
                    }
                case "Gingerbread man":
                    {
                        Label7.Text = "x' = y + abs(b*x)";
                        Label8.Text = "y' = a - x";
                        SetParameters(1, 1, 0, 0, 10, 4, 7);
                        break;
                    }
                case "Henon":
                    {
                        Label7.Text = "x' = 1 + by - cx²";
                        Label8.Text = "y' = ax";
                        SetParameters(0.5, 0.6, 1.4, 0, 200, 4, 7);
                        break;
                    }
                case "Duffing":
                    {
                        Label7.Text = "x' =  ax - by - x³";
                        Label8.Text = "y' = x";
                        SetParameters(2.75, 0.2, 1, 0, 100, 2, 7);
                        break;
                    }
                case "Tinkerbell":
                    {
                        Label7.Text = "x' = (x² - y²) + ax + by";
                        Label8.Text = "y' = 2xy + cx + dy";
                        // Mask 15 enables all four parameter boxes.
                        SetParameters(0.9, -0.6, 2, 0.5, 180, 4, 15);
                        break;
                    }
                case "De Jong":
                    {
                        Label7.Text = "x' = sin(ay) - cos(bx)";
                        Label8.Text = "y' = sin(cx) - cos(dy)";
                        SetParameters(2, 2.5, 1, 1, 100, 3, 15);
                        break;
                    }
                case "Linton 'Ghost'":
                    {
                        Label7.Text = "x' = sin(ay) - bx";
                        Label8.Text = "y' = cx - cos(dy)";
                        SetParameters(1.2, 0, -1, 2, 100, 3, 15);
                        break;
                    }
                case "Linton 'Tartan'":
                    {
                        Label7.Text = "x' = ay - bx";
                        Label8.Text = "y' = c - x²";
                        SetParameters(1.25, 0.1, 1.1, 0, 200, 3, 7);
                        break;
                    }
            }
            // SetParameters has already reset and started the timer. No tick can run while this
            // handler is still executing, so this second reset just redraws the initial state
            // before drawing begins.
            ResetBitmap();
        }

        // calculate the square root of a complex number
        private void SQRT(ref object x, ref object y)
        {
            // Computes the principal root: with modulus d, the real part is sqrt((d + x) / 2) and
            // the imaginary part is sqrt((d - x) / 2), signed like the input's imaginary part.
            // Example: -4 + 0i gives d = 4, so 0 + 2i.
            double xx = Conversions.ToDouble(x), yy = Conversions.ToDouble(y);
            double d = Math.Sqrt(xx * xx + yy * yy);
            x = Math.Sqrt((d + xx) / 2.0);
            y = Math.Sqrt((d - xx) / 2.0);
            if (yy < 0)
                y = Operators.NegateObject(y);

            // Half the time the negated root is returned instead, so inverse iteration spreads
            // over both branches.
            if (RND.Next(2) == 1)
            {
                x = Operators.NegateObject(x);
                y = Operators.NegateObject(y);
            }
        }
        /// <summary>
        /// Loads a preset into the controls and starts drawing at once. IgnoreFlag blocks the
        /// shared ValueChanged handler while the values change, so only one reset runs, at the end.
        /// </summary>
        private void SetParameters(object a, object b, object c, object d, object s, object r, object f)
        {
            IgnoreFlag = true;
            NumericUpDown1.Value = Conversions.ToDecimal(a);
            NumericUpDown2.Value = Conversions.ToDecimal(b);
            NumericUpDown3.Value = Conversions.ToDecimal(c);
            NumericUpDown4.Value = Conversions.ToDecimal(d);
            NumericUpDown5.Value = Conversions.ToDecimal(s);
            // r chooses a palette-factor button by position, and values outside 1 to 6 leave the
            // current choice. Checking a button fires RadioButton1_CheckedChanged, which updates
            // Palettefactor.
            switch (r)
            {
                case object _ when Operators.ConditionalCompareObjectEqual(r, 1, false):
                    {
                        RadioButton1.Checked = true;
                        break;
                    }
                case object _ when Operators.ConditionalCompareObjectEqual(r, 2, false):
                    {
                        RadioButton2.Checked = true;
                        break;
                    }
                case object _ when Operators.ConditionalCompareObjectEqual(r, 3, false):
                    {
                        RadioButton3.Checked = true;
                        break;
                    }
                case object _ when Operators.ConditionalCompareObjectEqual(r, 4, false):
                    {
                        RadioButton4.Checked = true;
                        break;
                    }
                case object _ when Operators.ConditionalCompareObjectEqual(r, 5, false):
                    {
                        RadioButton5.Checked = true;
                        break;
                    }
                case object _ when Operators.ConditionalCompareObjectEqual(r, 6, false):
                    {
                        RadioButton6.Checked = true;
                        break;
                    }
            }

            // Each bit of f enables one parameter box. Example: f = 7 enables a, b and c and
            // disables d.
            NumericUpDown1.Enabled = Conversions.ToBoolean(Operators.AndObject(f, 1));
            NumericUpDown2.Enabled = Conversions.ToBoolean(Operators.AndObject(f, 2));
            NumericUpDown3.Enabled = Conversions.ToBoolean(Operators.AndObject(f, 4));
            NumericUpDown4.Enabled = Conversions.ToBoolean(Operators.AndObject(f, 8));
            IgnoreFlag = false;
            ResetBitmap();
            Label10.Text = "Initial point: (" + Strings.Format(x, "F") + ", " + Strings.Format(y, "F") + ")";
            // Clearing running first makes GoStop always take its start branch, even if drawing
            // was already on.
            running = false;
            GoStop();
        }

        // check to see if coordinate is inside pixel boundaries
        private object InsideLimits(object f)
        {
            // Returns a boxed bool that is true only for 0 <= f < bmsize. Both coordinates are
            // checked this way before any Data or buffer access.
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectLess(f, 0, false)))
                return false;
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreaterEqual(f, bmsize, false)))
                return false;
            return true;
        }
        private void RadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by all six palette-factor buttons. Unchecking also raises the event, so only
            // the button becoming checked writes its Tag into Palettefactor. Late binding finds
            // Checked and Tag by name regardless of case, and the new factor affects only later
            // hits.
            if (Conversions.ToBoolean(NewLateBinding.LateGet(sender, null, "checked", new object[] { }, null, null, null)))
                Palettefactor = Conversions.ToInteger(NewLateBinding.LateGet(sender, null, "tag", new object[] { }, null, null, null));
        }

        /// <summary>
        /// Shared by the four palette-order buttons. The preview shows the new order at once, while
        /// pixels already drawn keep their colours until they are hit again.
        /// </summary>
        private void RadioButton9_CheckedChanged(object sender, EventArgs e)
        {
            if (Conversions.ToBoolean(NewLateBinding.LateGet(sender, null, "checked", new object[] { }, null, null, null)))
            {
                Paletteorder = Conversions.ToInteger(NewLateBinding.LateGet(sender, null, "tag", new object[] { }, null, null, null));
                PictureBox2.Invalidate();
            }
        }

        private void SaveImageButton3_Click(object sender, EventArgs e)
        {
            Stopp();
            // The default name joins the formula name with a, b, c, d and the scale through Str,
            // which puts a space before non-negative numbers. The Classic Barry Martin preset
            // gives "Classic Barry Martin 1 4 .5 0 5.gif".
            SaveFileDialog1.FileName = ComboBox1.Text + Conversion.Str(a) + Conversion.Str(b) + Conversion.Str(c) + Conversion.Str(d) + Conversion.Str(scalefactor) + ".gif";
            // Saves the bitmap as a GIF only if the dialog is accepted; drawing was stopped first
            // and stays stopped either way.
            if (SaveFileDialog1.ShowDialog() == DialogResult.OK)
                bitmap.Save(SaveFileDialog1.FileName, System.Drawing.Imaging.ImageFormat.Gif);
        }

        /// <summary>
        /// Shared ValueChanged handler of NumericUpDown1 to NumericUpDown5: any edit resets the
        /// picture and restarts drawing with the new values.
        /// </summary>
        private void NumericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            if (IgnoreFlag)
                return;
            ResetBitmap();
            Label10.Text = "Initial point: (" + Strings.Format(x, "F") + ", " + Strings.Format(y, "F") + ")";
            running = false;
            GoStop();
        }

        private void PictureBox1_MouseClick(object sender, MouseEventArgs e)
        {
            // if the right button is used just change the start point
            if (e.Button == MouseButtons.Left)
                ResetBitmap();
            // The bitmap is stretched over the whole box, so the click is turned into bitmap
            // pixels first, then into maths coordinates.
            x = (e.X * bitmap.Width / (double)PictureBox1.ClientSize.Width - bitmap.Width / 2.0) / scalefactor;
            // Example: on a 600-pixel box showing a 1200 bitmap at scale 5, a click at (450, 150)
            // maps to bitmap pixel (900, 300) and start point (60, 60).
            y = -(e.Y * bitmap.Height / (double)PictureBox1.ClientSize.Height - bitmap.Width / 2.0) / scalefactor;
            Label10.Text = "Initial point: (" + Strings.Format(x, "F") + ", " + Strings.Format(y, "F") + ")";
            // Any click starts drawing from the new point. A right click keeps the existing
            // picture and hit counts.
            running = false;
            GoStop();
        }

        private void PictureBox1_Paint(object sender, PaintEventArgs e)
        {
            // The crosshair is at the centre of the picture box. Its circle shows one unit at the
            // current scale, across and down the bitmap as it is stretched over the box.
            int px = PictureBox1.ClientSize.Width / 2, py = PictureBox1.ClientSize.Height / 2;
            // Example: scale 100 with a 600-pixel box over a 1200 bitmap gives a circle radius of
            // 50 box pixels.
            float rx = (float)scalefactor * PictureBox1.ClientSize.Width / bitmap.Width;
            float ry = (float)scalefactor * PictureBox1.ClientSize.Height / bitmap.Height;
            if (CheckBox1.Checked == true)
            {
                e.Graphics.DrawLine(Pens.Gray, px, py - 10, px, py + 10);
                e.Graphics.DrawLine(Pens.Gray, px - 10, py, px + 10, py);
                e.Graphics.DrawEllipse(Pens.Gray, px - rx, py - ry, rx * 2, ry * 2);
            }
        }

        private void CheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            // repaint to draw or remove the origin
            PictureBox1.Invalidate();
        }

        private void Button4_Click(object sender, EventArgs e)
        {
            // call help
            MyProject.Forms.Help.Show();
        }

        // draw a preview of the current palette
        private void PictureBox2_Paint(object sender, PaintEventArgs e)
        {
            // Draws 135 one-pixel columns, one per count from 0, always with palette factor 22
            // whatever button is checked. With pf = 22, counts from 132 upward are clamped into
            // the top grey band.
            var p = new Pen(Color.Black);
            for (int c = 0; c <= 134; c++)
            {
                // Uses the first three bytes of rgbvalues as scratch space. The array is replaced
                // at the next LockBitmap, so the bitmap is not affected. The Invert setting and
                // palette order apply as in the main image.
                SetRGBvalue(0, c, 22, Paletteorder);
                // Reads the bytes the way the bitmap does, byte 0 as blue and byte 2 as red, so a
                // rotated order shows exactly as drawn pixels would.
                p.Color = Color.FromArgb(rgbvalues[2], rgbvalues[1], rgbvalues[0]);
                e.Graphics.DrawLine(p, c, 0, c, 20);
            }
            p.Dispose();
        }
    }
}
