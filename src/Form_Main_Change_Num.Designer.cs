namespace DeskBind
{
    partial class Form_Main_Change_Num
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
            this.label1 = new System.Windows.Forms.Label();
            this.lb_code = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_num = new System.Windows.Forms.TextBox();
            this.lb_error = new System.Windows.Forms.Label();
            this.bt_ok = new System.Windows.Forms.Button();
            this.bt_exit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 20F);
            this.label1.Location = new System.Drawing.Point(30, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(134, 27);
            this.label1.TabIndex = 0;
            this.label1.Text = "物料条码:";
            // 
            // lb_code
            // 
            this.lb_code.AutoSize = true;
            this.lb_code.Font = new System.Drawing.Font("宋体", 20F);
            this.lb_code.ForeColor = System.Drawing.Color.Red;
            this.lb_code.Location = new System.Drawing.Point(180, 30);
            this.lb_code.Name = "lb_code";
            this.lb_code.Size = new System.Drawing.Size(0, 27);
            this.lb_code.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 20F);
            this.label2.Location = new System.Drawing.Point(30, 90);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(134, 27);
            this.label2.TabIndex = 2;
            this.label2.Text = "物料数量:";
            // 
            // txt_num
            // 
            this.txt_num.Font = new System.Drawing.Font("宋体", 20F);
            this.txt_num.ForeColor = System.Drawing.Color.Red;
            this.txt_num.Location = new System.Drawing.Point(185, 85);
            this.txt_num.Name = "txt_num";
            this.txt_num.Size = new System.Drawing.Size(107, 38);
            this.txt_num.TabIndex = 3;
            // 
            // lb_error
            // 
            this.lb_error.AutoSize = true;
            this.lb_error.BackColor = System.Drawing.SystemColors.Control;
            this.lb_error.Font = new System.Drawing.Font("宋体", 20F);
            this.lb_error.ForeColor = System.Drawing.Color.Black;
            this.lb_error.Location = new System.Drawing.Point(30, 145);
            this.lb_error.Name = "lb_error";
            this.lb_error.Size = new System.Drawing.Size(0, 27);
            this.lb_error.TabIndex = 4;
            // 
            // bt_ok
            // 
            this.bt_ok.Font = new System.Drawing.Font("宋体", 15F);
            this.bt_ok.ForeColor = System.Drawing.Color.White;
            this.bt_ok.Image = global::DeskBind.Properties.Resources.button;
            this.bt_ok.Location = new System.Drawing.Point(120, 195);
            this.bt_ok.Name = "bt_ok";
            this.bt_ok.Size = new System.Drawing.Size(158, 64);
            this.bt_ok.TabIndex = 5;
            this.bt_ok.Text = "确认数量";
            this.bt_ok.Click += new System.EventHandler(this.bt_ok_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Font = new System.Drawing.Font("宋体", 15F);
            this.bt_exit.ForeColor = System.Drawing.Color.White;
            this.bt_exit.Image = global::DeskBind.Properties.Resources.button;
            this.bt_exit.Location = new System.Drawing.Point(310, 195);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Size = new System.Drawing.Size(158, 64);
            this.bt_exit.TabIndex = 6;
            this.bt_exit.Text = "退出";
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // Form_Main_Change_Num
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(500, 280);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lb_code);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_num);
            this.Controls.Add(this.lb_error);
            this.Controls.Add(this.bt_ok);
            this.Controls.Add(this.bt_exit);
            this.Name = "Form_Main_Change_Num";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "修改物料数量";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lb_code;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_num;
        private System.Windows.Forms.Label lb_error;
        private System.Windows.Forms.Button bt_ok;
        private System.Windows.Forms.Button bt_exit;
    }
}
