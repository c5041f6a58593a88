/*
 * Shows a Facebook OAuth login page in an embedded browser and captures the result. The
 * constructor builds the login URL once from the app id and the optional permission scope. The
 * Load handler sends the browser there, and each finished navigation is checked for an OAuth
 * result. A parsed result is stored and sets DialogResult to OK or No. Any other page clears the
 * stored result.
 */
namespace DorriLia
{
    using Facebook;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FrmFaceBookLogin : Form
    {
        private IContainer components;
        private FacebookOAuthResult _facebookOAuthResult;
        private readonly Uri _loginUrl;
        private WebBrowser webBrowser1;

        public FrmFaceBookLogin(string appId, string extendedPermissions)
        {
            // A null or empty appId throws before any URL is built.
            if (string.IsNullOrEmpty(appId))
                throw new ArgumentNullException("appId");

            FacebookOAuthClient client = new FacebookOAuthClient { AppId = appId };

            System.Collections.Generic.IDictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // With a "token" response type, the result comes back in a redirect URL, which the
            // Navigated handler parses.
            parameters["response_type"] = "token";
            parameters["display"] = "popup";

            if (!string.IsNullOrEmpty(extendedPermissions))
            {
                parameters["scope"] = extendedPermissions;
            }

            // This is built before InitializeComponent and is readonly, so it stays fixed for the
            // life of the form.
            _loginUrl = client.GetLoginUrl(parameters);

            this.InitializeComponent();
        }

        private void FrmFaceBookLogin_Load(object sender, EventArgs e)
        {
            webBrowser1.Navigate(_loginUrl.AbsoluteUri);
        }

        private void webBrowser1_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            FacebookOAuthResult result;
            if (FacebookOAuthResult.TryParse(e.Url, out result))
            {
                FacebookOAuthResult = result;
                // Setting DialogResult closes a form shown with ShowDialog; a failed or denied
                // login gives No.
                DialogResult = (FacebookOAuthResult.IsSuccess) ? DialogResult.OK : DialogResult.No;
            }
            else
            {
                // A URL that does not parse resets the result, so the property reflects only the
                // latest navigation.
                FacebookOAuthResult = null;
            }
        }

        public FacebookOAuthResult FacebookOAuthResult
        {
            get { return this._facebookOAuthResult; }
            private set { this._facebookOAuthResult = value; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            webBrowser1 = new WebBrowser();
            this.SuspendLayout();

            webBrowser1.Dock = DockStyle.Fill;
            webBrowser1.Location = new System.Drawing.Point(0, 0);
            webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            webBrowser1.Name = "webBrowser1";
            webBrowser1.Size = new System.Drawing.Size(566, 317);
            webBrowser1.TabIndex = 0;
            webBrowser1.Navigated += new WebBrowserNavigatedEventHandler(webBrowser1_Navigated);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(566, 317);
            this.Controls.Add(this.webBrowser1);
            this.Name = "FrmFaceBookLogin";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Facebook";
            Load += new EventHandler(FrmFaceBookLogin_Load);
            this.ResumeLayout(false);
        }
    }
}
