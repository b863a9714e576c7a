namespace DeskBind
{
    partial class Form_Replace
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Replace));
            this.bt_exit = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lb_code_original = new System.Windows.Forms.Label();
            this.bt_reset = new System.Windows.Forms.Button();
            this.lb_code_new = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_scan = new System.Windows.Forms.TextBox();
            this.lb_error = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // bt_exit
            // 
            this.bt_exit.Font = new System.Drawing.Font("宋体", 13F);
            this.bt_exit.ForeColor = System.Drawing.Color.White;
            this.bt_exit.Image = ((System.Drawing.Image)(resources.GetObject("bt_exit.Image")));
            this.bt_exit.Location = new System.Drawing.Point(561, 313);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Size = new System.Drawing.Size(142, 61);
            this.bt_exit.TabIndex = 0;
            this.bt_exit.Text = "退出";
            this.bt_exit.UseVisualStyleBackColor = true;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 40F);
            this.label1.Location = new System.Drawing.Point(47, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(212, 54);
            this.label1.TabIndex = 1;
            this.label1.Text = "原条码:";
            // 
            // lb_code_original
            // 
            this.lb_code_original.AutoSize = true;
            this.lb_code_original.Font = new System.Drawing.Font("宋体", 40F);
            this.lb_code_original.ForeColor = System.Drawing.Color.Red;
            this.lb_code_original.Location = new System.Drawing.Point(313, 59);
            this.lb_code_original.Name = "lb_code_original";
            this.lb_code_original.Size = new System.Drawing.Size(50, 54);
            this.lb_code_original.TabIndex = 1;
            this.lb_code_original.Text = "1";
            // 
            // bt_reset
            // 
            this.bt_reset.Font = new System.Drawing.Font("宋体", 13F);
            this.bt_reset.ForeColor = System.Drawing.Color.White;
            this.bt_reset.Image = ((System.Drawing.Image)(resources.GetObject("bt_reset.Image")));
            this.bt_reset.Location = new System.Drawing.Point(377, 313);
            this.bt_reset.Name = "bt_reset";
            this.bt_reset.Size = new System.Drawing.Size(145, 61);
            this.bt_reset.TabIndex = 2;
            this.bt_reset.Text = "重置";
            this.bt_reset.UseVisualStyleBackColor = true;
            this.bt_reset.Click += new System.EventHandler(this.bt_reset_Click);
            // 
            // lb_code_new
            // 
            this.lb_code_new.AutoSize = true;
            this.lb_code_new.Font = new System.Drawing.Font("宋体", 40F);
            this.lb_code_new.ForeColor = System.Drawing.Color.Red;
            this.lb_code_new.Location = new System.Drawing.Point(307, 180);
            this.lb_code_new.Name = "lb_code_new";
            this.lb_code_new.Size = new System.Drawing.Size(50, 54);
            this.lb_code_new.TabIndex = 4;
            this.lb_code_new.Text = "1";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 40F);
            this.label4.Location = new System.Drawing.Point(47, 167);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(212, 54);
            this.label4.TabIndex = 3;
            this.label4.Text = "新条码:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(54, 355);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(143, 12);
            this.label5.TabIndex = 5;
            this.label5.Text = "注:上下条码必须为同类型";
            // 
            // txt_scan
            // 
            this.txt_scan.Location = new System.Drawing.Point(322, 12);
            this.txt_scan.Name = "txt_scan";
            this.txt_scan.Size = new System.Drawing.Size(100, 21);
            this.txt_scan.TabIndex = 6;
            this.txt_scan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_scan_KeyPress);
            // 
            // lb_error
            // 
            this.lb_error.AutoSize = true;
            this.lb_error.BackColor = System.Drawing.SystemColors.Control;
            this.lb_error.Font = new System.Drawing.Font("宋体", 20F);
            this.lb_error.ForeColor = System.Drawing.Color.White;
            this.lb_error.Location = new System.Drawing.Point(51, 276);
            this.lb_error.Name = "lb_error";
            this.lb_error.Size = new System.Drawing.Size(0, 27);
            this.lb_error.TabIndex = 115;
            // 
            // Form_Replace
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(715, 386);
            this.Controls.Add(this.lb_error);
            this.Controls.Add(this.txt_scan);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lb_code_new);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.bt_reset);
            this.Controls.Add(this.lb_code_original);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.bt_exit);
            this.Name = "Form_Replace";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "关系替换";
            this.Load += new System.EventHandler(this.Form_Replace_Load);
            this.Activated += new System.EventHandler(this.Form_Replace_Activated);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button bt_exit;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lb_code_original;
        private System.Windows.Forms.Button bt_reset;
        private System.Windows.Forms.Label lb_code_new;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_scan;
        private System.Windows.Forms.Label lb_error;
    }
}
