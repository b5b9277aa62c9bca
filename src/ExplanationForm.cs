/*
 * Shows an HTML explanation inside an embedded browser. SetContent stores the markup and loads it
 * into the browser. When loading finishes, the body's line height is taken from settings, and
 * every link is set to open in a new window. Absolute links that lack a host are rebuilt against
 * the configured site.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace APOD_ZalviVik
{
    public partial class ExplanationForm : Form
    {
        private string content = "";

        public ExplanationForm()
        {
            InitializeComponent();

            // The translation bar starts hidden, so the fill-docked browser panel takes the whole
            // client area.
            this.panelTranslate.Visible = false;
        }


        void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // change the line-height
            this.webBrowser1.Document.Body.Style = string.Format("line-height:{0};", Properties.Settings.Default.ImageExplanationLineHeight);
            
            // make all links open in another windows and adjust the relative path
            foreach (HtmlElement element in this.webBrowser1.Document.Links)
            {
                element.SetAttribute("target", "_blank");
                string href = element.GetAttribute("href");
                // An href that does not parse as an absolute URI is left as written.
                Uri hrefUri;
                if (!Uri.TryCreate(href, UriKind.Absolute, out hrefUri))
                {
                    continue;
                }
                // An absolute URI with an empty host keeps only its path, query and fragment. For
                // example, "/x/y.html?z=1#top" combined with the site setting takes that site's
                // host, and the leading slash replaces the site's own path.
                if (string.IsNullOrEmpty(hrefUri.Host))
                {
                    // The path, query and fragment are resolved against the site setting.
                    string newHref = new Uri(new Uri(Properties.Settings.Default.CurrentAPODSite), hrefUri.PathAndQuery + hrefUri.Fragment).AbsoluteUri;
                    element.SetAttribute("href", newHref);
                }
            }
        }

        private void link_MouseUp(object sender, HtmlElementEventArgs e)
        {
            // The non-greedy group stops at the first closing quote, so only the first href value
            // in the element's outer HTML is taken.
            Regex regex = new Regex("href=\\\"(.+?)\\\"");
            Match m=regex.Match((sender as HtmlElement).OuterHtml);
            string href=m.Groups[1].Value;
            System.Diagnostics.Process.Start(href);
        }
        public void SetContent(string content)
        {
            this.content = content;
            // Assigning DocumentText starts a load, which later raises DocumentCompleted, where
            // the line height and link rewriting are applied.
            this.webBrowser1.DocumentText = content;
        }

        private void ExplanationForm_Load(object sender, EventArgs e)
        {

        }

        private void Translate(string to = "zh")
        {
        }

        private void webBrowser1_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
        }
    }
}
