/*
 * Drives the logo window through its text boxes, radio buttons, check box and buttons, then checks
 * the heights it stores for each position, the fields it fills in and the files it writes. Each
 * test gets a fresh window in its own folder from the base class, so no result depends on an
 * earlier test. Heights are read as A, T, G, C and their sum. Most expected values come from the
 * four sequences in Plain, whose columns each split 3:1.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DNA_logo.Tests
{
    public class Form1Tests : FormTest
    {
        // Four aligned sequences; each column has one base three times and another once.
        private const string Plain = "ACG\r\nACT\r\nAGT\r\nTCT";

        [Fact]
        public void Start_OpensWithIconPictureBitsAndCorrectionTable()
        {
            Assert.Equal("DNA logo", this.Form.Text);
            Assert.Equal(new Size(16, 16), this.Form.Icon.Size);
            Assert.NotNull(this.Form.PictureBox1.Image);
            Assert.NotNull(this.Form.PictureBox1.InitialImage);
            Assert.True(this.Form.RadioButton1.Checked);
            // The en table is read by reflection; only its first entry, 2, and its twenty-fifth,
            // 0.09002, are checked.
            float[] en = (float[])this.Field("en");
            Assert.Equal(2f, en[0]);
            Assert.Equal(0.09002f, en[24]);
        }

        [Fact]
        public void PastedSequences_Create_DrawsBitsLessTheSmallSampleCorrection()
        {
            // CREATE before any sequence is given draws an empty logo.
            this.Form.TextBox3.Text = "3";
            this.Form.Button2.PerformClick();
            this.AssertHeights(0, 0, 0, 0, 0);
            this.Form.TextBox8.Text = Plain;
            this.Form.Button2.PerformClick();
            // Column 0 is A, A, A, T, so the sum 0.51271 is split 0.75 × 0.51271 = 0.38453 for A
            // and 0.25 × 0.51271 = 0.12818 for T. That sum lies below the 2 − 0.8113 = 1.1887 bits
            // left after a 3:1 column's entropy.
            this.AssertHeights(0, 0.38453, 0.12818, 0, 0, 0.51271);
            // Column 1 is C, C, G, C, so the same two shares fall on C and G.
            this.AssertHeights(1, 0, 0, 0.12818, 0.38453, 0.51271);
            // Column 2 is G, T, T, T.
            this.AssertHeights(2, 0, 0.38453, 0.12818, 0, 0.51271);
        }

        [Fact]
        public void PastedTable_Create_DrawsTheHeightsAsGiven()
        {
            // The first key typed of a table gives a line of one number.
            this.Form.TextBox8.Text = "0";
            this.Form.TextBox8.Text = "0.5\t0.25\t0.125\t0\r\n1\t0\t0\t0.5";
            this.Form.Button2.PerformClick();
            // The length field is set to the number of rows, two.
            Assert.Equal("2", this.Form.TextBox3.Text);
            // Each row of four tab-separated numbers becomes one position drawn unchanged, with
            // sums 0.5 + 0.25 + 0.125 + 0 = 0.875 and 1 + 0 + 0 + 0.5 = 1.5.
            this.AssertHeights(0, 0.5, 0.25, 0.125, 0, 0.875);
            this.AssertHeights(1, 1, 0, 0, 0.5, 1.5);
        }

        [Theory]
        [InlineData(">one\nACG\n>two\nAC\nT\n>three\nAGT\n>four\nTCT\n")]
        [InlineData("ACG\nACT\nAGT\nTCT\n")]
        public void OpenFile_AfterAPastedTable_DrawsTheFile(string contents)
        {
            this.Form.TextBox8.Text = "1\t0\t0\t0";
            this.Form.Button2.PerformClick();
            // CLEAR empties the pasted table, so the heights checked afterwards can only come from
            // the opened file.
            this.Form.Button3.PerformClick();
            string file = Path.Combine(this.Folder, "seqs.txt");
            File.WriteAllText(file, contents);
            // Both theory cases hold Plain's sequences; the FASTA one splits its second record
            // over two lines.
            this.AnswerDialog(this.Form.Button1, file);
            // Emptying the length field lets CREATE fill it again from the file, giving 3.
            this.Form.TextBox3.Text = "";
            this.Form.Button2.PerformClick();
            Assert.Equal("3", this.Form.TextBox3.Text);
            this.AssertHeights(2, 0, 0.38453, 0.12818, 0, 0.51271);
        }

        [Fact]
        public void FrequencyMode_Create_DrawsEachBasesShareUpToOne()
        {
            this.Form.TextBox8.Text = Plain;
            this.Form.RadioButton2.Checked = true;
            this.Form.Button2.PerformClick();
            // With RadioButton2, heights are the plain base shares, 3/4 and 1/4, and TextBox4 is
            // set to 1.
            Assert.Equal("1", this.Form.TextBox4.Text);
            this.AssertHeights(0, 0.75, 0.25, 0, 0, 1);
        }

        [Fact]
        public void CompensatedLogo_WeighsTheBasesByGcContent()
        {
            this.Form.TextBox8.Text = Plain;
            this.Form.CheckBox1.Checked = true;
            this.Form.TextBox7.Text = "60";
            this.Form.Button2.PerformClick();
            // With CheckBox1 on and 60 in TextBox7, column 0 of A and T still splits 3:1 but sums
            // to 1.18872. Column 2 now splits T to G as 1.07670 to 0.23927, about 4.5:1 rather
            // than 3:1.
            this.AssertHeights(0, 0.89154, 0.29718, 0, 0, 1.18872);
            this.AssertHeights(2, 0, 1.07670, 0.23927, 0, 1.31596);
        }

        [Fact]
        public void Create_ShowsThePictureAndWritesJpegAndPostScript()
        {
            this.Form.TextBox8.Text = Plain;
            this.Form.TextBox5.Text = "400";
            this.Form.TextBox6.Text = "300";
            this.Form.Button2.PerformClick();
            // A 400 by 300 entry gives a 500 by 400 picture and JPEG, 100 pixels more each way.
            Assert.Equal(new Size(500, 400), this.Form.PictureBox1.Image.Size);
            using (Bitmap jpeg = new Bitmap(this.Written("myDNAlogo.jpg")))
            {
                Assert.Equal(new Size(500, 400), jpeg.Size);
                // Counts pixels with green above 100 and red below 80 in x 80 to 212, y 20 to 319;
                // more than 1000 are expected.
                int green = 0;
                for (int x = 80; x < 213; x++)
                    for (int y = 20; y < 320; y++)
                        if (jpeg.GetPixel(x, y).G > 100 && jpeg.GetPixel(x, y).R < 80)
                            green++;
                Assert.True(green > 1000, "the green A of position 1 is missing: " + green);
            }
            string ps = File.ReadAllText(this.Written("myDNAlogo.ps"));
            Assert.StartsWith("%!", ps);
            // The carriage return checked after drawA shows the PostScript lines end that way.
            Assert.Contains("drawA\r", ps);
            Assert.Contains("(Bits) show", ps);
            Assert.EndsWith("showpage", ps);
        }

        [Theory]
        [InlineData("logo.jpeg", "myDNAlogo.jpg")]
        [InlineData("logo.ps", "myDNAlogo.ps")]
        public void Save_CopiesTheLogoOfTheChosenType(string name, string written)
        {
            this.Form.TextBox8.Text = Plain;
            this.Form.Button2.PerformClick();
            string file = Path.Combine(this.Folder, name);
            // The chosen name's extension picks which written file is copied, and the copy must
            // match it byte for byte.
            this.AnswerDialog(this.Form.Button4, file);
            Assert.Equal(File.ReadAllBytes(this.Written(written)), File.ReadAllBytes(file));
        }

        [Fact]
        public void Clear_EmptiesTheTextBoxAndPutsTheCursorThere()
        {
            this.Form.TextBox8.Text = Plain;
            // Focus is moved away first, so TextBox8 holding it afterwards can only come from the
            // CLEAR click.
            this.Form.TextBox5.Focus();
            this.Form.Button3.PerformClick();
            Assert.Equal("", this.Form.TextBox8.Text);
            Assert.True(this.Form.TextBox8.Focused);
        }

        [Fact]
        public void Create_EmptyFieldsTakeTheirDefaults()
        {
            this.Form.TextBox8.Text = Plain;
            this.Form.CheckBox1.Checked = true;
            TextBox[] fields = { this.Form.TextBox1, this.Form.TextBox2, this.Form.TextBox3, this.Form.TextBox4, this.Form.TextBox5, this.Form.TextBox6, this.Form.TextBox7, this.Form.TextBox9 };
            foreach (TextBox field in fields)
                field.Text = "";
            this.Form.Button2.PerformClick();
            // The 3 matches Plain's length, and the 800 by 600 defaults give the 900 by 700
            // picture checked next.
            Assert.Equal(new[] { "1", "1", "3", "2", "800", "600", "50", "1" }, fields.Select(field => field.Text));
            Assert.Equal(new Size(900, 700), this.Form.PictureBox1.Image.Size);
            // With the GC field back at 50, column 2 splits 3:1 with the sum column 0 had at 60.
            this.AssertHeights(2, 0, 0.89154, 0.29718, 0, 1.18872);
        }

        [Fact]
        public void Sequences_FastaSpanningLinesOrOfUnequalLength_AreReadWhole()
        {
            this.Form.TextBox8.Text = ">one\r\nAC\r\nGT\r\n>two\r\nAC";
            this.Form.Button2.PerformClick();
            // The first record spans two lines and reads as ACGT; the second is only AC, and the
            // length takes the longer, 4.
            Assert.Equal("4", this.Form.TextBox3.Text);
            // Position 0 holds two As and position 2 a single G, yet both get 0.75.
            this.AssertHeights(0, 0.75, 0, 0, 0, 0.75);
            this.AssertHeights(2, 0, 0, 0.75, 0, 0.75);
        }
    }
}
