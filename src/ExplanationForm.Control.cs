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

            // Runs after InitializeComponent, which creates the panel visible; hiding it lets the
            // browser panel fill the form.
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
                // The href must parse as an absolute URI, or this throws and later links stay
                // unchanged.
                System.Uri hrefUri = new Uri(href);
                if (string.IsNullOrEmpty(hrefUri.Host))
                {
                    // AbsolutePath begins with "/" and drops any query or fragment, so
                    // "/a/b.html?x=1" becomes the site setting plus "/a/b.html".
                    string newHref = Properties.Settings.Default.CurrentAPODSite + hrefUri.AbsolutePath;
                    element.SetAttribute("href", newHref);
                }
            }
        }

        private void link_MouseUp(object sender, HtmlElementEventArgs e)
        {
            Regex regex = new Regex("href=\\\"(.+?)\\\"");
            Match m=regex.Match((sender as HtmlElement).OuterHtml);
            string href=m.Groups[1].Value;
            System.Diagnostics.Process.Start(href);
        }
        public void SetContent(string content)
        {
            this.content = content;
            // Loading the text raises DocumentCompleted, which restyles the body and rewrites the
            // links.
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
