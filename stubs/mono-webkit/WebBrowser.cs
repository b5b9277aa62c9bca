// A stand-in browser engine, not a real one, that Mono's WebBrowser control loads when
// MONO_BROWSER_ENGINE=webkit: it keeps the document's body and links, raises the load events and
// paints the text without its tags. Other members throw NotSupportedException.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
#pragma warning disable 67
    public class WebBrowser : IWebBrowser
    {
        private Control control;
        private string text = "";
        internal Node Root, Body, Links;

        public WebBrowser()
        {
            this.Root = new Node(typeof(IElement), "html", this);
            this.Body = new Node(typeof(IElement), "body", this);
            this.Links = new Node(typeof(IElementCollection), null, this);
        }

        public IDocument Document
        {
            get { return (IDocument)new Node(typeof(IDocument), null, this).GetTransparentProxy(); }
        }

        public bool Load(IntPtr handle, int width, int height)
        {
            this.control = Control.FromHandle(handle);
            // Paints the whole text as one black string in the control's font, with no layout,
            // links or images, where a real engine renders the HTML.
            this.control.Paint += (sender, e) => e.Graphics.DrawString(this.text, this.control.Font, Brushes.Black, this.control.ClientRectangle);
            return true;
        }

        internal void Parse(string html)
        {
            this.Body.Attributes.Clear();
            this.Links.Items.Clear();
            // Only a elements and their double-quoted attributes are picked out, and their inner
            // markup is kept raw, unlike a real engine, which parses every element into a DOM
            // tree.
            foreach (Match a in Regex.Matches(html, "<a\\b([^>]*)>(.*?)</a>", RegexOptions.IgnoreCase | RegexOptions.Singleline))
            {
                Node link = new Node(typeof(IElement), "a", this);
                foreach (Match attribute in Regex.Matches(a.Groups[1].Value, "([\\w-]+)\\s*=\\s*\"([^\"]*)\""))
                {
                    link.Attributes[attribute.Groups[1].Value] = WebUtility.HtmlDecode(attribute.Groups[2].Value);
                }
                link.Text = a.Groups[2].Value;
                if (link.Attributes.ContainsKey("href"))
                {
                    this.Links.Items.Add(link.GetTransparentProxy());
                }
            }
            this.text = WebUtility.HtmlDecode(Regex.Replace(Regex.Replace(html, "<[^>]*>", ""), "\\s+", " ").Trim());
            this.control.Invalidate();
            if (this.LoadStarted != null) this.LoadStarted(this, new LoadStartedEventArgs("about:blank", ""));
            if (this.LoadCommited != null) this.LoadCommited(this, new LoadCommitedEventArgs("about:blank"));
            if (this.LoadFinished != null) this.LoadFinished(this, new LoadFinishedEventArgs("about:blank"));
        }

        /// <summary>
        /// Resizing, activation and focus calls do nothing here, where a real engine resizes or
        /// focuses its view.
        /// </summary>
        public void Resize(int width, int height) { }
        public void Activate() { }
        public void Deactivate() { }
        public void FocusIn(FocusOption focus) { }
        public void FocusOut() { }
        public void Shutdown() { }

        public void ExecuteScript(string script) { throw new NotSupportedException(); }
        public void Render(byte[] data) { throw new NotSupportedException(); }
        public void Render(string html) { throw new NotSupportedException(); }
        public void Render(string html, string uri, string contentType) { throw new NotSupportedException(); }
        public bool Initialized { get { throw new NotSupportedException(); } }
        public INavigation Navigation { get { throw new NotSupportedException(); } }
        public bool Offline { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public IWindow Window { get { throw new NotSupportedException(); } }

        public event AlertEventHandler Alert;
        public event ContextMenuEventHandler ContextMenuShown;
        public event CreateNewWindowEventHandler CreateNewWindow;
        public event EventHandler Focus;
        public event NodeEventHandler KeyDown, KeyPress, KeyUp, MouseClick, MouseDoubleClick, MouseDown, MouseEnter, MouseLeave, MouseMove, MouseUp;
        public event LoadCommitedEventHandler LoadCommited;
        public event LoadFinishedEventHandler LoadFinished;
        public event LoadStartedEventHandler LoadStarted;
        public event NavigationRequestedEventHandler NavigationRequested;
        public event ProgressChangedEventHandler ProgressChanged;
        public event SecurityChangedEventHandler SecurityChanged;
        public event StatusChangedEventHandler StatusChanged;
    }

    // The document, an element or a collection: answers the members called on it by name.
    internal class Node : RealProxy
    {
        private readonly string tag;
        private readonly WebBrowser browser;
        internal readonly Dictionary<string, string> Attributes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        internal readonly List<object> Items = new List<object>();
        internal string Text = "";

        internal Node(Type type, string tag, WebBrowser browser) : base(type)
        {
            this.tag = tag;
            this.browser = browser;
        }

        public override IMessage Invoke(IMessage message)
        {
            IMethodCallMessage call = (IMethodCallMessage)message;
            object[] args = call.InArgs;
            object result = null;
            switch (call.MethodName)
            {
                case "get_DocumentElement": result = this.browser.Root.GetTransparentProxy(); break;
                case "get_Body": result = this.browser.Body.GetTransparentProxy(); break;
                case "get_Links": result = this.browser.Links.GetTransparentProxy(); break;
                case "GetEnumerator": result = this.Items.GetEnumerator(); break;
                // Setting OuterHTML on any node replaces the whole document's links and text,
                // where in a real DOM it replaces only that element.
                case "set_OuterHTML": this.browser.Parse((string)args[0]); break;
                case "get_Style": result = this.GetAttribute("style"); break;
                case "set_Style": this.Attributes["style"] = (string)args[0]; break;
                case "GetAttribute": result = this.GetAttribute((string)args[0]); break;
                case "SetAttribute": this.Attributes[(string)args[0]] = (string)args[1]; break;
                case "get_OuterHTML":
                    string attributes = "";
                    foreach (KeyValuePair<string, string> attribute in this.Attributes)
                    {
                        attributes += " " + attribute.Key + "=\"" + attribute.Value + "\"";
                    }
                    result = "<" + this.tag + attributes + ">" + this.Text + "</" + this.tag + ">";
                    break;
                default: return new ReturnMessage(new NotSupportedException(call.MethodName), call);
            }
            return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
        }

        // An href is given resolved against the document's address, as the Windows control reports it.
        private string GetAttribute(string name)
        {
            string value;
            Uri uri;
            if (!this.Attributes.TryGetValue(name, out value))
            {
                return "";
            }
            return name == "href" && Uri.TryCreate(new Uri("about:blank"), value, out uri) ? uri.AbsoluteUri : value;
        }
    }
}
