namespace APOD_ZalviVik
{
    partial class ExplanationForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.Panel panelTranslate;
        private System.Windows.Forms.Panel panelWebBrowser;
        private System.Windows.Forms.ComboBox comboBoxTargetLanguage;
        public System.Windows.Forms.Label labelEnglishTo;
        public System.Windows.Forms.Button buttonTranslate;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExplanationForm));
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.panelTranslate = new System.Windows.Forms.Panel();
            this.labelEnglishTo = new System.Windows.Forms.Label();
            this.comboBoxTargetLanguage = new System.Windows.Forms.ComboBox();
            this.buttonTranslate = new System.Windows.Forms.Button();
            this.panelWebBrowser = new System.Windows.Forms.Panel();
            this.panelTranslate.SuspendLayout();
            this.panelWebBrowser.SuspendLayout();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(485, 164);
            this.webBrowser1.TabIndex = 1;
            this.webBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            this.webBrowser1.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.webBrowser1_Navigating);
            // 
            // panelTranslate
            // 
            this.panelTranslate.Controls.Add(this.labelEnglishTo);
            this.panelTranslate.Controls.Add(this.comboBoxTargetLanguage);
            this.panelTranslate.Controls.Add(this.buttonTranslate);
            this.panelTranslate.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTranslate.Location = new System.Drawing.Point(0, 0);
            this.panelTranslate.Name = "panelTranslate";
            this.panelTranslate.Size = new System.Drawing.Size(485, 27);
            this.panelTranslate.TabIndex = 2;
            // 
            // labelEnglishTo
            // 
            this.labelEnglishTo.AutoSize = true;
            this.labelEnglishTo.Location = new System.Drawing.Point(12, 7);
            this.labelEnglishTo.Name = "labelEnglishTo";
            this.labelEnglishTo.Size = new System.Drawing.Size(65, 12);
            this.labelEnglishTo.TabIndex = 2;
            this.labelEnglishTo.Text = "English to";
            // 
            // comboBoxTargetLanguage
            // 
            this.comboBoxTargetLanguage.FormattingEnabled = true;
            this.comboBoxTargetLanguage.Location = new System.Drawing.Point(83, 3);
            this.comboBoxTargetLanguage.Name = "comboBoxTargetLanguage";
            this.comboBoxTargetLanguage.Size = new System.Drawing.Size(120, 20);
            this.comboBoxTargetLanguage.TabIndex = 1;
            // 
            // buttonTranslate
            // 
            this.buttonTranslate.Location = new System.Drawing.Point(209, 2);
            this.buttonTranslate.Name = "buttonTranslate";
            this.buttonTranslate.Size = new System.Drawing.Size(77, 23);
            this.buttonTranslate.TabIndex = 0;
            this.buttonTranslate.Text = "Translate";
            this.buttonTranslate.UseVisualStyleBackColor = true;
            // 
            // panelWebBrowser
            // 
            this.panelWebBrowser.Controls.Add(this.webBrowser1);
            this.panelWebBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelWebBrowser.Location = new System.Drawing.Point(0, 27);
            this.panelWebBrowser.Name = "panelWebBrowser";
            this.panelWebBrowser.Size = new System.Drawing.Size(485, 164);
            this.panelWebBrowser.TabIndex = 3;
            // 
            // ExplanationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(485, 191);
            this.Controls.Add(this.panelWebBrowser);
            this.Controls.Add(this.panelTranslate);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ExplanationForm";
            this.Text = "Explanation";
            this.Load += new System.EventHandler(this.ExplanationForm_Load);
            this.panelTranslate.ResumeLayout(false);
            this.panelTranslate.PerformLayout();
            this.panelWebBrowser.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
