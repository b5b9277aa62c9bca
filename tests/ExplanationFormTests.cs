using System.Windows.Forms;
using NUnit.Framework;

namespace APOD_ZalviVik.Tests
{
    // Needs MONO_BROWSER_ENGINE=webkit, so that the WebBrowser loads the stand-in engine.
    [TestFixture]
    public class ExplanationFormTests
    {
        private ExplanationForm form;

        [SetUp]
        public void Open()
        {
            this.form = new ExplanationForm();
            // Showing the form creates its window handle and lays out its controls before any test
            // reads bounds or sets content.
            this.form.Show();
        }

        [TearDown]
        public void Close()
        {
            this.form.Dispose();
        }

        private HtmlDocument SetContent(string html)
        {
            this.form.SetContent(html);
            return ((WebBrowser)this.form.Controls.Find("webBrowser1", true)[0]).Document;
        }

        [Test]
        public void OpeningHidesTheTranslatePanelAndFillsTheFormWithTheBrowser()
        {
            Assert.IsFalse(this.form.Controls.Find("panelTranslate", true)[0].Visible);
            Assert.AreEqual(this.form.ClientRectangle, this.form.Controls.Find("panelWebBrowser", true)[0].Bounds);
        }

        [Test]
        public void SetContentSetsTheLineHeightAndPointsTheLinksAtTheSite()
        {
            // A root-relative href like /a/b.html?x=1#y drops the site's apod path, a bare name
            // like ap261212.html is appended to it, and an absolute address stays as it is.
            HtmlDocument document = this.SetContent("<p>See <a href=\"/a/b.html?x=1#y\">this</a>, <a href=\"ap261212.html\">yesterday</a> and <a href=\"https://en.wikipedia.org/wiki/Comet\">comets</a>.</p>");
            Assert.AreEqual("line-height:1.5;", document.Body.Style);
            HtmlElementCollection links = document.Links;
            string[] hrefs = { "https://apod.nasa.gov/a/b.html?x=1#y", "https://apod.nasa.gov/apod/ap261212.html", "https://en.wikipedia.org/wiki/Comet" };
            Assert.AreEqual(hrefs.Length, links.Count);
            for (int i = 0; i < hrefs.Length; i++)
            {
                Assert.AreEqual("_blank", links[i].GetAttribute("target"));
                Assert.AreEqual(hrefs[i], links[i].GetAttribute("href"));
            }
        }

        [Test]
        public void AnHrefThatDoesNotParseIsLeftAndLaterLinksAreStillRewritten()
        {
            // An href that cannot be parsed as an address comes back exactly as written, and the
            // link after it is still resolved against the site.
            HtmlElementCollection links = this.SetContent("<a href=\"http://[\">bad</a> <a href=\"ap1.html\">next</a>").Links;
            Assert.AreEqual("http://[", links[0].GetAttribute("href"));
            Assert.AreEqual("https://apod.nasa.gov/apod/ap1.html", links[1].GetAttribute("href"));
        }
    }
}
