namespace DeskBind
{
    partial class Form_Main_Box_Tray
    {
        private System.Windows.Forms.Button bt_exit;
        private System.Windows.Forms.Button bt_end_tray;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lb_mix;
        private System.Windows.Forms.Label lb_material_sap_name;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ListView lv_tray_Detail;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ListView lv_tray_his;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.Label lb_tray_num_total;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Label lb_material_code;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lb_material_sap;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lb_tray_code;
        private System.Windows.Forms.Label lb_box_num_total;
        private System.Windows.Forms.TextBox txt_scan;
        private System.Windows.Forms.Label lb_error;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel9;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel12;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel11;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel00;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel13;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel14;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel144;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel16;
        private System.Windows.Forms.Label lb_order;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel1;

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
            if (disposing && (tm != null))
            {
                tm.Dispose();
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
            this.lb_order = new System.Windows.Forms.Label();
            this.lb_error = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lb_material_sap = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.lb_material_code = new System.Windows.Forms.Label();
            this.lb_material_sap_name = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.txt_scan = new System.Windows.Forms.TextBox();
            this.lb_mix = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lv_tray_Detail = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.lv_tray_his = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.lb_tray_num_total = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lb_tray_code = new System.Windows.Forms.Label();
            this.lb_box_num_total = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel9 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel12 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel11 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel00 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel13 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel14 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel144 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel16 = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.bt_exit = new System.Windows.Forms.Button();
            this.bt_end_tray = new System.Windows.Forms.Button();
            this.statusStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_order
            // 
            this.lb_order.AutoSize = true;
            this.lb_order.Font = new System.Drawing.Font("宋体", 20F);
            this.lb_order.ForeColor = System.Drawing.Color.Red;
            this.lb_order.Location = new System.Drawing.Point(473, 104);
            this.lb_order.Name = "lb_order";
            this.lb_order.Size = new System.Drawing.Size(0, 27);
            this.lb_order.TabIndex = 109;
            // 
            // lb_error
            // 
            this.lb_error.AutoSize = true;
            this.lb_error.Font = new System.Drawing.Font("宋体", 20F);
            this.lb_error.ForeColor = System.Drawing.Color.Red;
            this.lb_error.Location = new System.Drawing.Point(473, 11);
            this.lb_error.Name = "lb_error";
            this.lb_error.Size = new System.Drawing.Size(0, 27);
            this.lb_error.TabIndex = 112;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 20F);
            this.label6.Location = new System.Drawing.Point(473, 57);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(134, 27);
            this.label6.TabIndex = 108;
            this.label6.Text = "当前步骤:";
            // 
            // lb_material_sap
            // 
            this.lb_material_sap.AutoSize = true;
            this.lb_material_sap.Font = new System.Drawing.Font("宋体", 20F);
            this.lb_material_sap.ForeColor = System.Drawing.Color.Red;
            this.lb_material_sap.Location = new System.Drawing.Point(172, 57);
            this.lb_material_sap.Name = "lb_material_sap";
            this.lb_material_sap.Size = new System.Drawing.Size(26, 27);
            this.lb_material_sap.TabIndex = 73;
            this.lb_material_sap.Text = "1";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("宋体", 20F);
            this.label27.Location = new System.Drawing.Point(3, 57);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(134, 27);
            this.label27.TabIndex = 74;
            this.label27.Text = "物料编码:";
            // 
            // lb_material_code
            // 
            this.lb_material_code.AutoSize = true;
            this.lb_material_code.Font = new System.Drawing.Font("宋体", 20F);
            this.lb_material_code.ForeColor = System.Drawing.Color.Red;
            this.lb_material_code.Location = new System.Drawing.Point(172, 11);
            this.lb_material_code.Name = "lb_material_code";
            this.lb_material_code.Size = new System.Drawing.Size(26, 27);
            this.lb_material_code.TabIndex = 70;
            this.lb_material_code.Text = "1";
            // 
            // lb_material_sap_name
            // 
            this.lb_material_sap_name.AutoSize = true;
            this.lb_material_sap_name.Font = new System.Drawing.Font("宋体", 20F);
            this.lb_material_sap_name.ForeColor = System.Drawing.Color.Red;
            this.lb_material_sap_name.Location = new System.Drawing.Point(170, 104);
            this.lb_material_sap_name.Name = "lb_material_sap_name";
            this.lb_material_sap_name.Size = new System.Drawing.Size(26, 27);
            this.lb_material_sap_name.TabIndex = 49;
            this.lb_material_sap_name.Text = "1";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("宋体", 20F);
            this.label18.Location = new System.Drawing.Point(3, 11);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(134, 27);
            this.label18.TabIndex = 71;
            this.label18.Text = "物料条码:";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("宋体", 20F);
            this.label23.Location = new System.Drawing.Point(7, 104);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(134, 27);
            this.label23.TabIndex = 51;
            this.label23.Text = "物料描述:";
            // 
            // txt_scan
            // 
            this.txt_scan.Location = new System.Drawing.Point(791, 22);
            this.txt_scan.Name = "txt_scan";
            this.txt_scan.Size = new System.Drawing.Size(188, 21);
            this.txt_scan.TabIndex = 0;
            this.txt_scan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_scan_KeyPress);
            // 
            // lb_mix
            // 
            this.lb_mix.AutoSize = true;
            this.lb_mix.Font = new System.Drawing.Font("宋体", 15F);
            this.lb_mix.ForeColor = System.Drawing.Color.Red;
            this.lb_mix.Location = new System.Drawing.Point(608, 611);
            this.lb_mix.Name = "lb_mix";
            this.lb_mix.Size = new System.Drawing.Size(0, 20);
            this.lb_mix.TabIndex = 46;
            this.lb_mix.Tag = "混托";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 13F);
            this.label2.Location = new System.Drawing.Point(358, 171);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 18);
            this.label2.TabIndex = 65;
            this.label2.Text = "托盘码:";
            // 
            // lv_tray_Detail
            // 
            this.lv_tray_Detail.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
            this.lv_tray_Detail.Font = new System.Drawing.Font("宋体", 13F);
            this.lv_tray_Detail.FullRowSelect = true;
            this.lv_tray_Detail.GridLines = true;
            this.lv_tray_Detail.Location = new System.Drawing.Point(358, 192);
            this.lv_tray_Detail.Name = "lv_tray_Detail";
            this.lv_tray_Detail.Size = new System.Drawing.Size(621, 416);
            this.lv_tray_Detail.TabIndex = 67;
            this.lv_tray_Detail.UseCompatibleStateImageBehavior = false;
            this.lv_tray_Detail.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "箱码";
            this.columnHeader3.Width = 400;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "数量";
            this.columnHeader4.Width = 100;
            // 
            // lv_tray_his
            // 
            this.lv_tray_his.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader1,
            this.columnHeader2});
            this.lv_tray_his.Font = new System.Drawing.Font("宋体", 13F);
            this.lv_tray_his.FullRowSelect = true;
            this.lv_tray_his.GridLines = true;
            this.lv_tray_his.Location = new System.Drawing.Point(34, 192);
            this.lv_tray_his.Name = "lv_tray_his";
            this.lv_tray_his.Size = new System.Drawing.Size(282, 416);
            this.lv_tray_his.TabIndex = 67;
            this.lv_tray_his.UseCompatibleStateImageBehavior = false;
            this.lv_tray_his.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "托盘码";
            this.columnHeader5.Width = 156;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "箱数";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "混托";
            // 
            // lb_tray_num_total
            // 
            this.lb_tray_num_total.AutoSize = true;
            this.lb_tray_num_total.Font = new System.Drawing.Font("宋体", 13F);
            this.lb_tray_num_total.ForeColor = System.Drawing.Color.Red;
            this.lb_tray_num_total.Location = new System.Drawing.Point(161, 611);
            this.lb_tray_num_total.Name = "lb_tray_num_total";
            this.lb_tray_num_total.Size = new System.Drawing.Size(0, 18);
            this.lb_tray_num_total.TabIndex = 62;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("宋体", 13F);
            this.label20.Location = new System.Drawing.Point(31, 171);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(107, 18);
            this.label20.TabIndex = 65;
            this.label20.Text = "托盘码清单:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("宋体", 13F);
            this.label16.Location = new System.Drawing.Point(31, 611);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(125, 18);
            this.label16.TabIndex = 69;
            this.label16.Text = "合计托盘数量:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 13F);
            this.label1.Location = new System.Drawing.Point(358, 611);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 18);
            this.label1.TabIndex = 70;
            this.label1.Text = "合计箱数量:";
            // 
            // lb_tray_code
            // 
            this.lb_tray_code.AutoSize = true;
            this.lb_tray_code.Font = new System.Drawing.Font("宋体", 15F);
            this.lb_tray_code.ForeColor = System.Drawing.Color.Red;
            this.lb_tray_code.Location = new System.Drawing.Point(435, 169);
            this.lb_tray_code.Name = "lb_tray_code";
            this.lb_tray_code.Size = new System.Drawing.Size(19, 20);
            this.lb_tray_code.TabIndex = 75;
            this.lb_tray_code.Text = "1";
            // 
            // lb_box_num_total
            // 
            this.lb_box_num_total.AutoSize = true;
            this.lb_box_num_total.Font = new System.Drawing.Font("宋体", 13F);
            this.lb_box_num_total.ForeColor = System.Drawing.Color.Red;
            this.lb_box_num_total.Location = new System.Drawing.Point(471, 611);
            this.lb_box_num_total.Name = "lb_box_num_total";
            this.lb_box_num_total.Size = new System.Drawing.Size(0, 18);
            this.lb_box_num_total.TabIndex = 77;
            this.lb_box_num_total.Tag = "2/20";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel9,
            this.toolStripStatusLabel12,
            this.toolStripStatusLabel11,
            this.toolStripStatusLabel00,
            this.toolStripStatusLabel13,
            this.toolStripStatusLabel14,
            this.toolStripStatusLabel144,
            this.toolStripStatusLabel16});
            this.statusStrip1.Location = new System.Drawing.Point(0, 708);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1008, 22);
            this.statusStrip1.TabIndex = 113;
            this.statusStrip1.Text = "状态条";
            // 
            // toolStripStatusLabel9
            // 
            this.toolStripStatusLabel9.Name = "toolStripStatusLabel9";
            this.toolStripStatusLabel9.Size = new System.Drawing.Size(47, 17);
            this.toolStripStatusLabel9.Text = "登陆人:";
            // 
            // toolStripStatusLabel12
            // 
            this.toolStripStatusLabel12.ForeColor = System.Drawing.Color.Red;
            this.toolStripStatusLabel12.Name = "toolStripStatusLabel12";
            this.toolStripStatusLabel12.Size = new System.Drawing.Size(44, 17);
            this.toolStripStatusLabel12.Text = "admin";
            // 
            // toolStripStatusLabel11
            // 
            this.toolStripStatusLabel11.Name = "toolStripStatusLabel11";
            this.toolStripStatusLabel11.Size = new System.Drawing.Size(112, 17);
            this.toolStripStatusLabel11.Text = "                          ";
            // 
            // toolStripStatusLabel00
            // 
            this.toolStripStatusLabel00.Name = "toolStripStatusLabel00";
            this.toolStripStatusLabel00.Size = new System.Drawing.Size(35, 17);
            this.toolStripStatusLabel00.Text = "厂区:";
            // 
            // toolStripStatusLabel13
            // 
            this.toolStripStatusLabel13.ForeColor = System.Drawing.Color.Red;
            this.toolStripStatusLabel13.Name = "toolStripStatusLabel13";
            this.toolStripStatusLabel13.Size = new System.Drawing.Size(32, 17);
            this.toolStripStatusLabel13.Text = "五金";
            // 
            // toolStripStatusLabel14
            // 
            this.toolStripStatusLabel14.Name = "toolStripStatusLabel14";
            this.toolStripStatusLabel14.Size = new System.Drawing.Size(116, 17);
            this.toolStripStatusLabel14.Text = "                           ";
            // 
            // toolStripStatusLabel144
            // 
            this.toolStripStatusLabel144.Name = "toolStripStatusLabel144";
            this.toolStripStatusLabel144.Size = new System.Drawing.Size(59, 17);
            this.toolStripStatusLabel144.Text = "当前时间:";
            // 
            // toolStripStatusLabel16
            // 
            this.toolStripStatusLabel16.ForeColor = System.Drawing.Color.Red;
            this.toolStripStatusLabel16.Name = "toolStripStatusLabel16";
            this.toolStripStatusLabel16.Size = new System.Drawing.Size(126, 17);
            this.toolStripStatusLabel16.Text = "1999-10-10 23:23:23";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.lb_order);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.lb_error);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.lb_material_sap_name);
            this.panel1.Controls.Add(this.lb_material_sap);
            this.panel1.Controls.Add(this.lb_material_code);
            this.panel1.Controls.Add(this.label27);
            this.panel1.Location = new System.Drawing.Point(36, 22);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(731, 135);
            this.panel1.TabIndex = 114;
            // 
            // bt_exit
            // 
            this.bt_exit.Font = new System.Drawing.Font("宋体", 15F);
            this.bt_exit.ForeColor = System.Drawing.Color.White;
            this.bt_exit.Image = global::DeskBind.Properties.Resources.button;
            this.bt_exit.Location = new System.Drawing.Point(821, 67);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Size = new System.Drawing.Size(158, 67);
            this.bt_exit.TabIndex = 58;
            this.bt_exit.Text = "退出";
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // bt_end_tray
            // 
            this.bt_end_tray.Font = new System.Drawing.Font("宋体", 15F);
            this.bt_end_tray.ForeColor = System.Drawing.Color.White;
            this.bt_end_tray.Image = global::DeskBind.Properties.Resources.button;
            this.bt_end_tray.Location = new System.Drawing.Point(358, 643);
            this.bt_end_tray.Name = "bt_end_tray";
            this.bt_end_tray.Size = new System.Drawing.Size(253, 51);
            this.bt_end_tray.TabIndex = 57;
            this.bt_end_tray.Text = "手工结束当前托操作";
            this.bt_end_tray.Click += new System.EventHandler(this.bt_end_tray_Click);
            // 
            // Form_Main_Box_Tray
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.lb_box_num_total);
            this.Controls.Add(this.txt_scan);
            this.Controls.Add(this.lb_tray_code);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.lv_tray_his);
            this.Controls.Add(this.lv_tray_Detail);
            this.Controls.Add(this.lb_mix);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lb_tray_num_total);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.bt_end_tray);
            this.Name = "Form_Main_Box_Tray";
            this.Text = "箱托绑定作业";
            this.Load += new System.EventHandler(this.Form_Main_Box_Tray_Load);
            this.Activated += new System.EventHandler(this.Form_Main_Box_Tray_Activated);
            this.Resize += new System.EventHandler(this.Form_Main_Box_Tray_Resize);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
