namespace TraditionalAndSimplifiedChineseConvertor
{
    partial class Form1
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.textBoxIniString = new System.Windows.Forms.TextBox();
            this.buttonToSimp = new System.Windows.Forms.Button();
            this.buttonToTrad = new System.Windows.Forms.Button();
            this.textBoxResult = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBoxIniString
            // 
            this.textBoxIniString.Location = new System.Drawing.Point(7, 232);
            this.textBoxIniString.Name = "textBoxIniString";
            this.textBoxIniString.Size = new System.Drawing.Size(629, 21);
            this.textBoxIniString.TabIndex = 1;
            // 
            // buttonToSimp
            // 
            this.buttonToSimp.Location = new System.Drawing.Point(7, 7);
            this.buttonToSimp.Name = "buttonToSimp";
            this.buttonToSimp.Size = new System.Drawing.Size(75, 23);
            this.buttonToSimp.TabIndex = 2;
            this.buttonToSimp.Text = "转为简体";
            this.buttonToSimp.UseVisualStyleBackColor = true;
            this.buttonToSimp.Click += new System.EventHandler(this.buttonToSimp_Click);
            // 
            // buttonToTrad
            // 
            this.buttonToTrad.Location = new System.Drawing.Point(88, 7);
            this.buttonToTrad.Name = "buttonToTrad";
            this.buttonToTrad.Size = new System.Drawing.Size(75, 23);
            this.buttonToTrad.TabIndex = 3;
            this.buttonToTrad.Text = "转为繁体";
            this.buttonToTrad.UseVisualStyleBackColor = true;
            this.buttonToTrad.Click += new System.EventHandler(this.buttonToTrad_Click);
            // 
            // textBoxResult
            // 
            this.textBoxResult.Location = new System.Drawing.Point(7, 36);
            this.textBoxResult.Multiline = true;
            this.textBoxResult.Name = "textBoxResult";
            this.textBoxResult.ReadOnly = true;
            this.textBoxResult.Size = new System.Drawing.Size(629, 190);
            this.textBoxResult.TabIndex = 4;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(648, 266);
            this.Controls.Add(this.textBoxIniString);
            this.Controls.Add(this.buttonToSimp);
            this.Controls.Add(this.buttonToTrad);
            this.Controls.Add(this.textBoxResult);
            this.Name = "Form1";
            this.Text = "简繁转换";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBoxIniString;
        private System.Windows.Forms.Button buttonToSimp;
        private System.Windows.Forms.Button buttonToTrad;
        private System.Windows.Forms.TextBox textBoxResult;


    }
}
