namespace Email
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.button1 = new System.Windows.Forms.Button();
            this.chkssl = new System.Windows.Forms.CheckBox();
            this.chkdefault = new System.Windows.Forms.CheckBox();
            this.chkport = new System.Windows.Forms.CheckBox();
            this.txtemaild = new System.Windows.Forms.TextBox();
            this.txtport = new System.Windows.Forms.TextBox();
            this.txthost = new System.Windows.Forms.TextBox();
            this.txtemailr = new System.Windows.Forms.TextBox();
            this.txtsenha = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(202, 231);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 8;
            this.button1.Text = "testar";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // chkssl
            // 
            this.chkssl.AutoSize = true;
            this.chkssl.Location = new System.Drawing.Point(10, 116);
            this.chkssl.Name = "chkssl";
            this.chkssl.Size = new System.Drawing.Size(46, 17);
            this.chkssl.TabIndex = 4;
            this.chkssl.Text = "SSL";
            this.chkssl.UseVisualStyleBackColor = true;
            // 
            // chkdefault
            // 
            this.chkdefault.AutoSize = true;
            this.chkdefault.Location = new System.Drawing.Point(10, 139);
            this.chkdefault.Name = "chkdefault";
            this.chkdefault.Size = new System.Drawing.Size(114, 17);
            this.chkdefault.TabIndex = 5;
            this.chkdefault.Text = "Default credentials";
            this.chkdefault.UseVisualStyleBackColor = true;
            // 
            // chkport
            // 
            this.chkport.AutoSize = true;
            this.chkport.Location = new System.Drawing.Point(10, 162);
            this.chkport.Name = "chkport";
            this.chkport.Size = new System.Drawing.Size(45, 17);
            this.chkport.TabIndex = 6;
            this.chkport.Text = "Port";
            this.chkport.UseVisualStyleBackColor = true;
            // 
            // txtemaild
            // 
            this.txtemaild.Location = new System.Drawing.Point(10, 90);
            this.txtemaild.Name = "txtemaild";
            this.txtemaild.Size = new System.Drawing.Size(267, 20);
            this.txtemaild.TabIndex = 3;
            this.txtemaild.Text = "e-mail destinatario";
            // 
            // txtport
            // 
            this.txtport.Location = new System.Drawing.Point(62, 163);
            this.txtport.Name = "txtport";
            this.txtport.Size = new System.Drawing.Size(100, 20);
            this.txtport.TabIndex = 7;
            // 
            // txthost
            // 
            this.txthost.Location = new System.Drawing.Point(10, 12);
            this.txthost.Name = "txthost";
            this.txthost.Size = new System.Drawing.Size(267, 20);
            this.txthost.TabIndex = 0;
            this.txthost.Text = "host";
            // 
            // txtemailr
            // 
            this.txtemailr.Location = new System.Drawing.Point(10, 38);
            this.txtemailr.Name = "txtemailr";
            this.txtemailr.Size = new System.Drawing.Size(267, 20);
            this.txtemailr.TabIndex = 1;
            this.txtemailr.Text = "e-mail remetente";
            // 
            // txtsenha
            // 
            this.txtsenha.Location = new System.Drawing.Point(10, 64);
            this.txtsenha.Name = "txtsenha";
            this.txtsenha.PasswordChar = '*';
            this.txtsenha.Size = new System.Drawing.Size(267, 20);
            this.txtsenha.TabIndex = 2;
            this.txtsenha.Text = "senha";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Controls.Add(this.txtsenha);
            this.Controls.Add(this.txtemailr);
            this.Controls.Add(this.txthost);
            this.Controls.Add(this.txtport);
            this.Controls.Add(this.txtemaild);
            this.Controls.Add(this.chkport);
            this.Controls.Add(this.chkdefault);
            this.Controls.Add(this.chkssl);
            this.Controls.Add(this.button1);
            this.Name = "Form1";
            this.Text = "Form1";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox chkssl;
        private System.Windows.Forms.CheckBox chkdefault;
        private System.Windows.Forms.CheckBox chkport;
        private System.Windows.Forms.TextBox txtemaild;
        private System.Windows.Forms.TextBox txtport;
        private System.Windows.Forms.TextBox txthost;
        private System.Windows.Forms.TextBox txtemailr;
        private System.Windows.Forms.TextBox txtsenha;
    }
}
