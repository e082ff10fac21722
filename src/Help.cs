/*
 * A fixed-size tool window showing read-only, scrollable help text about the program's controls.
 */
using System.Windows.Forms;

namespace Hopalong_Fractals
{
    public partial class Help : Form
    {
        public Help()
        {
            InitializeComponent();
        }

        internal virtual TextBox TextBox1 { get; set; }

        private void InitializeComponent()
        {
            TextBox1 = new TextBox();
            SuspendLayout();
            // 
            // TextBox1
            // 
            TextBox1.Dock = DockStyle.Fill;
            TextBox1.Multiline = true;
            TextBox1.Name = "TextBox1";
            TextBox1.ReadOnly = true;
            TextBox1.ScrollBars = ScrollBars.Vertical;
            TextBox1.TabStop = false;
            TextBox1.Text = string.Join("\r\n", new string[] {
                "Hopalong Fractals draws the orbit of one point under a formula, pixel by pixel. A pixel's colour tells how often the orbit has hit it.",
                "",
                "Formula list: picks one of 14 formulas. Its two lines are shown above the list, and it sets its own parameters, scale, palette factor and start point, clears the picture and starts drawing.",
                "",
                "Parameters a, b, c, d: the constants of the formula; only those that the formula uses can be changed. Scale factor: pixels per unit. Changing any of them clears the picture and starts again.",
                "",
                "Palette factor: how many hits make one band of colour for new points; B/W draws every hit in one colour.",
                "Palette order: RGB, BRG or GBR turn the colour channels round, Grayscale draws in grey; the strip below shows the palette. Invert: a black background with the colours as computed, from the next reset.",
                "",
                "Show origin: a grey cross at the origin and a circle of one unit.",
                "",
                "Left click on the picture: clears it and starts drawing from the point clicked. Right click: only moves the start point there.",
                "",
                "Resolution box (600 to 7200, beside Save image): the picture's size in pixels, taken on Reset. Reset: clears the picture at that size.",
                "Go/Stop: pauses and resumes drawing.",
                "Save image: stops drawing and saves the picture as a GIF file.",
                "",
                "Information: the number of points drawn, the most hits on one pixel and the current point. An orbit that runs off to infinity stops with DIVERGENT SERIES." });
            // 
            // Help
            // 
            ClientSize = new System.Drawing.Size(400, 360);
            Controls.Add(TextBox1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "Help";
            Text = "Help";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
