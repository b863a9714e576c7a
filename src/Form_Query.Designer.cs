namespace DeskBind
{
    partial class Form_Query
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
            if (disposing && (tm != null))
            {
                tm.Dispose();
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
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.lb_material_sap = new System.Windows.Forms.Label();
            this.lb_error = new System.Windows.Forms.Label();
            this.lb_material_code = new System.Windows.Forms.Label();
            this.txt_scan = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lb_material_sap_name = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.lb_box_code = new System.Windows.Forms.Label();
            this.lb_tray_code = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lb_box_num_total = new System.Windows.Forms.Label();
            this.lv_box_detail = new System.Windows.Forms.ListView();
            this.lv_tray_detail = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.lb_mix = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lb_material_num_total = new System.Windows.Forms.Label();
            this.bt_exit = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel7 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel6 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel8 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.statusStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "物料条码";
            this.columnHeader7.Width = 800;
            // 
            // lb_material_sap
            // 
            this.lb_material_sap.AutoSize = true;
            this.lb_material_sap.Font = new System.Drawing.Font("宋体", 20F);
            this.lb_material_sap.ForeColor = System.Drawing.Color.Red;
            this.lb_material_sap.Location = new System.Drawing.Point(152, 90);
            this.lb_material_sap.Name = "lb_material_sap";
            this.lb_material_sap.Size = new System.Drawing.Size(26, 27);
            this.lb_material_sap.TabIndex = 73;
            this.lb_material_sap.Text = "1";
            // 
            // lb_error
            // 
            this.lb_error.AutoSize = true;
            this.lb_error.Font = new System.Drawing.Font("宋体", 20F);
            this.lb_error.ForeColor = System.Drawing.Color.Black;
            this.lb_error.Location = new System.Drawing.Point(456, 154);
            this.lb_error.Name = "lb_error";
            this.lb_error.Size = new System.Drawing.Size(0, 27);
            this.lb_error.BackColor = System.Drawing.SystemColors.Control;
            this.lb_error.TabIndex = 114;
            
            // 
            // lb_material_code
            // 
            this.lb_material_code.AutoSize = true;
            this.lb_material_code.Font = new System.Drawing.Font("宋体", 20F);
            this.lb_material_code.ForeColor = System.Drawing.Color.Red;
            this.lb_material_code.Location = new System.Drawing.Point(152, 29);
            this.lb_material_code.Name = "lb_material_code";
            this.lb_material_code.Size = new System.Drawing.Size(26, 27);
            this.lb_material_code.TabIndex = 73;
            this.lb_material_code.Text = "1";
            // 
            // txt_scan
            // 
            this.txt_scan.Location = new System.Drawing.Point(796, 34);
            this.txt_scan.Name = "txt_scan";
            this.txt_scan.Size = new System.Drawing.Size(116, 21);
            this.txt_scan.TabIndex = 72;
            this.txt_scan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_scan_KeyPress);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 20F);
            this.label7.Location = new System.Drawing.Point(16, 29);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(134, 27);
            this.label7.TabIndex = 71;
            this.label7.Text = "物料条码:";
            // 
            // lb_material_sap_name
            // 
            this.lb_material_sap_name.AutoSize = true;
            this.lb_material_sap_name.Font = new System.Drawing.Font("宋体", 20F);
            this.lb_material_sap_name.ForeColor = System.Drawing.Color.Red;
            this.lb_material_sap_name.Location = new System.Drawing.Point(152, 154);
            this.lb_material_sap_name.Name = "lb_material_sap_name";
            this.lb_material_sap_name.Size = new System.Drawing.Size(26, 27);
            this.lb_material_sap_name.TabIndex = 49;
            this.lb_material_sap_name.Text = "1";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("宋体", 20F);
            this.label23.Location = new System.Drawing.Point(16, 154);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(134, 27);
            this.label23.TabIndex = 51;
            this.label23.Text = "物料描述:";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("宋体", 20F);
            this.label27.Location = new System.Drawing.Point(16, 90);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(134, 27);
            this.label27.TabIndex = 74;
            this.label27.Text = "物料编码:";
            // 
            // lb_box_code
            // 
            this.lb_box_code.AutoSize = true;
            this.lb_box_code.Font = new System.Drawing.Font("宋体", 15F);
            this.lb_box_code.ForeColor = System.Drawing.Color.Red;
            this.lb_box_code.Location = new System.Drawing.Point(542, 226);
            this.lb_box_code.Name = "lb_box_code";
            this.lb_box_code.Size = new System.Drawing.Size(19, 20);
            this.lb_box_code.TabIndex = 95;
            this.lb_box_code.Text = "1";
            // 
            // lb_tray_code
            // 
            this.lb_tray_code.AutoSize = true;
            this.lb_tray_code.Font = new System.Drawing.Font("宋体", 15F);
            this.lb_tray_code.ForeColor = System.Drawing.Color.Red;
            this.lb_tray_code.Location = new System.Drawing.Point(93, 224);
            this.lb_tray_code.Name = "lb_tray_code";
            this.lb_tray_code.Size = new System.Drawing.Size(19, 20);
            this.lb_tray_code.TabIndex = 94;
            this.lb_tray_code.Text = "1";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 13F);
            this.label3.Location = new System.Drawing.Point(491, 645);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(125, 18);
            this.label3.TabIndex = 93;
            this.label3.Text = "合计物料数量:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 13F);
            this.label1.Location = new System.Drawing.Point(30, 645);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 18);
            this.label1.TabIndex = 92;
            this.label1.Text = "合计箱数量:";
            // 
            // lb_box_num_total
            // 
            this.lb_box_num_total.AutoSize = true;
            this.lb_box_num_total.Font = new System.Drawing.Font("宋体", 13F);
            this.lb_box_num_total.ForeColor = System.Drawing.Color.Red;
            this.lb_box_num_total.Location = new System.Drawing.Point(143, 645);
            this.lb_box_num_total.Name = "lb_box_num_total";
            this.lb_box_num_total.Size = new System.Drawing.Size(0, 18);
            this.lb_box_num_total.TabIndex = 96;
            // 
            // lv_box_detail
            // 
            this.lv_box_detail.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7});
            this.lv_box_detail.FullRowSelect = true;
            this.lv_box_detail.GridLines = true;
            this.lv_box_detail.Location = new System.Drawing.Point(494, 247);
            this.lv_box_detail.Name = "lv_box_detail";
            this.lv_box_detail.Size = new System.Drawing.Size(436, 393);
            this.lv_box_detail.TabIndex = 89;
            this.lv_box_detail.UseCompatibleStateImageBehavior = false;
            this.lv_box_detail.View = System.Windows.Forms.View.Details;
            // 
            // lv_tray_detail
            // 
            this.lv_tray_detail.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
            this.lv_tray_detail.FullRowSelect = true;
            this.lv_tray_detail.GridLines = true;
            this.lv_tray_detail.Location = new System.Drawing.Point(29, 247);
            this.lv_tray_detail.Name = "lv_tray_detail";
            this.lv_tray_detail.Size = new System.Drawing.Size(401, 393);
            this.lv_tray_detail.TabIndex = 88;
            this.lv_tray_detail.UseCompatibleStateImageBehavior = false;
            this.lv_tray_detail.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "箱码/物料条码";
            this.columnHeader3.Width = 324;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "数量";
            this.columnHeader4.Width = 50;
            // 
            // lb_mix
            // 
            this.lb_mix.AutoSize = true;
            this.lb_mix.Font = new System.Drawing.Font("宋体", 15F);
            this.lb_mix.ForeColor = System.Drawing.Color.Red;
            this.lb_mix.Location = new System.Drawing.Point(381, 664);
            this.lb_mix.Name = "lb_mix";
            this.lb_mix.Size = new System.Drawing.Size(0, 20);
            this.lb_mix.TabIndex = 78;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 13F);
            this.label2.Location = new System.Drawing.Point(29, 226);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 18);
            this.label2.TabIndex = 87;
            this.label2.Text = "托盘码:";
            // 
            // lb_material_num_total
            // 
            this.lb_material_num_total.AutoSize = true;
            this.lb_material_num_total.Font = new System.Drawing.Font("宋体", 13F);
            this.lb_material_num_total.ForeColor = System.Drawing.Color.Red;
            this.lb_material_num_total.Location = new System.Drawing.Point(622, 645);
            this.lb_material_num_total.Name = "lb_material_num_total";
            this.lb_material_num_total.Size = new System.Drawing.Size(0, 18);
            this.lb_material_num_total.TabIndex = 83;
            // 
            // bt_exit
            // 
            this.bt_exit.Font = new System.Drawing.Font("宋体", 15F);
            this.bt_exit.ForeColor = System.Drawing.Color.White;
            this.bt_exit.Image = global::DeskBind.Properties.Resources.button;
            this.bt_exit.Location = new System.Drawing.Point(772, 61);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Size = new System.Drawing.Size(158, 67);
            this.bt_exit.TabIndex = 81;
            this.bt_exit.Text = "退出";
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 13F);
            this.label4.Location = new System.Drawing.Point(494, 230);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 18);
            this.label4.TabIndex = 84;
            this.label4.Text = "箱码:";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel7,
            this.toolStripStatusLabel5,
            this.toolStripStatusLabel6,
            this.toolStripStatusLabel8,
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel4});
            this.statusStrip1.Location = new System.Drawing.Point(0, 708);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1008, 22);
            this.statusStrip1.TabIndex = 111;
            this.statusStrip1.Text = "状态条";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Text = "登陆人:";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(47, 17);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.ForeColor = System.Drawing.Color.Red;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Text = "admin";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(44, 17);
            // 
            // toolStripStatusLabel7
            // 
            this.toolStripStatusLabel7.Name = "toolStripStatusLabel7";
            this.toolStripStatusLabel7.Text = "                          ";
            this.toolStripStatusLabel7.Size = new System.Drawing.Size(112, 17);
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Text = "厂区:";
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(35, 17);
            // 
            // toolStripStatusLabel6
            // 
            this.toolStripStatusLabel6.ForeColor = System.Drawing.Color.Red;
            this.toolStripStatusLabel6.Name = "toolStripStatusLabel6";
            this.toolStripStatusLabel6.Text = "五金";
            this.toolStripStatusLabel6.Size = new System.Drawing.Size(32, 17);
            // 
            // toolStripStatusLabel8
            // 
            this.toolStripStatusLabel8.Name = "toolStripStatusLabel8";
            this.toolStripStatusLabel8.Text = "                           ";
            this.toolStripStatusLabel8.Size = new System.Drawing.Size(116, 17);
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Text = "当前时间:";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(59, 17);
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.ForeColor = System.Drawing.Color.Red;
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Text = "1999-10-10 23:23:23";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(126, 17);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.lb_error);
            this.panel1.Controls.Add(this.lb_material_code);
            this.panel1.Controls.Add(this.label27);
            this.panel1.Controls.Add(this.lb_material_sap);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.lb_material_sap_name);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Location = new System.Drawing.Point(33, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(701, 209);
            this.panel1.TabIndex = 112;
            
            // 
            // Form_Query
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txt_scan);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.lb_box_code);
            this.Controls.Add(this.lb_tray_code);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lb_box_num_total);
            this.Controls.Add(this.lv_box_detail);
            this.Controls.Add(this.lv_tray_detail);
            this.Controls.Add(this.lb_mix);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lb_material_num_total);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.label4);
            this.Name = "Form_Query";
            this.Text = "关系查询";
            this.Load += new System.EventHandler(Form_Query_Load);
            this.Activated += new System.EventHandler(this.Form_Query_Activated);
            this.Resize += new System.EventHandler(this.Form_Query_Resize);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.Label lb_material_sap;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label lb_material_sap_name;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label lb_box_code;
        private System.Windows.Forms.Label lb_tray_code;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lb_box_num_total;
        private System.Windows.Forms.ListView lv_box_detail;
        private System.Windows.Forms.ListView lv_tray_detail;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Label lb_mix;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lb_material_num_total;
        private System.Windows.Forms.Button bt_exit;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_scan;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel7;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel6;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel8;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.Label lb_material_code;
        private System.Windows.Forms.Label lb_error;
        private System.Windows.Forms.Panel panel1;
    }
}
