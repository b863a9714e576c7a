namespace DeskBind
{
    partial class Form_Del
    {
        private System.ComponentModel.IContainer components = null;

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
            this.bt_exit = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lb_code = new System.Windows.Forms.Label();
            this.txt_scan = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // bt_exit
            // 
            this.bt_exit.Font = new System.Drawing.Font("宋体", 15F);
            this.bt_exit.ForeColor = System.Drawing.Color.White;
            this.bt_exit.Image = global::DeskBind.Properties.Resources.button;
            this.bt_exit.Location = new System.Drawing.Point(322, 215);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Size = new System.Drawing.Size(157, 64);
            this.bt_exit.TabIndex = 1;
            this.bt_exit.Text = "退出";
            this.bt_exit.UseVisualStyleBackColor = true;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 40F);
            this.label1.Location = new System.Drawing.Point(43, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(158, 54);
            this.label1.TabIndex = 0;
            this.label1.Text = "扫描:";
            // 
            // lb_code
            // 
            this.lb_code.AutoSize = true;
            this.lb_code.Font = new System.Drawing.Font("宋体", 40F);
            this.lb_code.ForeColor = System.Drawing.Color.Red;
            this.lb_code.Location = new System.Drawing.Point(43, 113);
            this.lb_code.Name = "lb_code";
            this.lb_code.Size = new System.Drawing.Size(0, 54);
            this.lb_code.TabIndex = 0;
            // 
            // txt_scan
            // 
            this.txt_scan.Location = new System.Drawing.Point(52, 12);
            this.txt_scan.Name = "txt_scan";
            this.txt_scan.Size = new System.Drawing.Size(122, 21);
            this.txt_scan.TabIndex = 2;
            this.txt_scan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_scan_KeyPress);
            // 
            // Form_Del
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(491, 291);
            this.Controls.Add(this.txt_scan);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.lb_code);
            this.Controls.Add(this.label1);
            this.Name = "Form_Del";
            this.Text = "关系解绑";
            this.Load += new System.EventHandler(this.Form_Del_Load);
            this.Activated += new System.EventHandler(this.Form_Del_Activated);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button bt_exit;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lb_code;
        private System.Windows.Forms.TextBox txt_scan;
    }
}
