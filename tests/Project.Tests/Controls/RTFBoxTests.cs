using System.Windows.Forms;
using XMLRTFTextBox;
using Xunit;

namespace Project.Tests.Controls
{
    [Collection("Controls")]
    public class RTFBoxTests
    {
        [Fact]
        public void ShowsXmlWithColouredTagsAndTextReturnsIt()
        {
            using (Form form = new Form())
            using (RTFBox box = new RTFBox())
            {
                form.Controls.Add(box);
                form.Show();
                box.AddColouredText("<a x=\"1\">\n<b>t</b><!-- c -->\n</a>");
                Assert.Equal("<a x=\"1\"> <b>t</b><!-- c --> </a>", box.Text);
                string rtf = box.richTextBox1.Rtf;
                Assert.Contains("\\colortbl", rtf);
                Assert.Contains("\\red128\\green0\\blue0", rtf);
                Assert.Contains("\\cf1 ", rtf);
                Assert.Contains("\\cf2 ", rtf);
            }
        }
    }
}
