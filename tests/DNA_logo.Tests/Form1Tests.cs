using System.Drawing;
using System.IO;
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
            float[] en = (float[])this.Field("en");
            Assert.Equal(2f, en[0]);
            Assert.Equal(0.09002f, en[24]);
        }
    }
}
