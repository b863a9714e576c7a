namespace DeskBind
{
    partial class Form_Main_Box_Batch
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lb_material_sap = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.lb_material_code = new System.Windows.Forms.Label();
            this.lb_material_sap_name = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.txt_scan = new System.Windows.Forms.TextBox();
            this.lb_box_code = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.bt_submit = new System.Windows.Forms.Button();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.lb_box_num_total = new System.Windows.Forms.Label();
            this.lv_box_detail = new System.Windows.Forms.ListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.label2 = new System.Windows.Forms.Label();
            this.bt_exit = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_material_num = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lb_package_num = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel7 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel6 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel8 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.label6 = new System.Windows.Forms.Label();
            this.lb_order = new System.Windows.Forms.Label();
            this.lb_error = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.statusStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Font = new System.Drawing.Font("宋体", 13F);
            this.groupBox1.Location = new System.Drawing.Point(972, 672);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(701, 209);
            this.groupBox1.TabIndex = 101;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "条码信息";
            // 
            // lb_material_sap
            // 
            this.lb_material_sap.AutoSize = true;
            this.lb_material_sap.Font = new System.Drawing.Font("宋体", 20F);
            this.lb_material_sap.ForeColor = System.Drawing.Color.Red;
            this.lb_material_sap.Location = new System.Drawing.Point(173, 99);
            this.lb_material_sap.Name = "lb_material_sap";
            this.lb_material_sap.Size = new System.Drawing.Size(26, 27);
            this.lb_material_sap.TabIndex = 80;
            this.lb_material_sap.Text = "1";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("宋体", 20F);
            this.label27.Location = new System.Drawing.Point(12, 99);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(134, 27);
            this.label27.TabIndex = 81;
            this.label27.Text = "物料编码:";
            // 
            // lb_material_code
            // 
            this.lb_material_code.AutoSize = true;
            this.lb_material_code.Font = new System.Drawing.Font("宋体", 20F);
            this.lb_material_code.ForeColor = System.Drawing.Color.Red;
            this.lb_material_code.Location = new System.Drawing.Point(173, 33);
            this.lb_material_code.Name = "lb_material_code";
            this.lb_material_code.Size = new System.Drawing.Size(26, 27);
            this.lb_material_code.TabIndex = 78;
            this.lb_material_code.Text = "1";
            // 
            // lb_material_sap_name
            // 
            this.lb_material_sap_name.AutoSize = true;
            this.lb_material_sap_name.Font = new System.Drawing.Font("宋体", 20F);
            this.lb_material_sap_name.ForeColor = System.Drawing.Color.Red;
            this.lb_material_sap_name.Location = new System.Drawing.Point(173, 159);
            this.lb_material_sap_name.Name = "lb_material_sap_name";
            this.lb_material_sap_name.Size = new System.Drawing.Size(26, 27);
            this.lb_material_sap_name.TabIndex = 76;
            this.lb_material_sap_name.Text = "1";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("宋体", 20F);
            this.label18.Location = new System.Drawing.Point(14, 33);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(134, 27);
            this.label18.TabIndex = 79;
            this.label18.Text = "物料条码:";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("宋体", 20F);
            this.label23.Location = new System.Drawing.Point(14, 159);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(134, 27);
            this.label23.TabIndex = 77;
            this.label23.Text = "物料描述:";
            // 
            // txt_scan
            // 
            this.txt_scan.Location = new System.Drawing.Point(795, 20);
            this.txt_scan.Name = "txt_scan";
            this.txt_scan.Size = new System.Drawing.Size(158, 21);
            this.txt_scan.TabIndex = 75;
            this.txt_scan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_scan_KeyPress);
            // 
            // lb_box_code
            // 
            this.lb_box_code.AutoSize = true;
            this.lb_box_code.Font = new System.Drawing.Font("宋体", 20F);
            this.lb_box_code.ForeColor = System.Drawing.Color.Red;
            this.lb_box_code.Location = new System.Drawing.Point(213, 292);
            this.lb_box_code.Name = "lb_box_code";
            this.lb_box_code.Size = new System.Drawing.Size(26, 27);
            this.lb_box_code.TabIndex = 107;
            this.lb_box_code.Text = "1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 13F);
            this.label1.Location = new System.Drawing.Point(553, 654);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 18);
            this.label1.TabIndex = 105;
            this.label1.Text = "合计箱数量:";
            // 
            // bt_submit
            // 
            this.bt_submit.Font = new System.Drawing.Font("宋体", 15F);
            this.bt_submit.ForeColor = System.Drawing.Color.White;
            this.bt_submit.Image = global::DeskBind.Properties.Resources.button;
            this.bt_submit.Location = new System.Drawing.Point(44, 600);
            this.bt_submit.Name = "bt_submit";
            this.bt_submit.Size = new System.Drawing.Size(253, 51);
            this.bt_submit.TabIndex = 97;
            this.bt_submit.Text = "确认数量";
            this.bt_submit.Click += new System.EventHandler(this.bt_submit_Click);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "箱码";
            this.columnHeader3.Width = 282;
            // 
            // lb_box_num_total
            // 
            this.lb_box_num_total.AutoSize = true;
            this.lb_box_num_total.Font = new System.Drawing.Font("宋体", 13F);
            this.lb_box_num_total.ForeColor = System.Drawing.Color.Red;
            this.lb_box_num_total.Location = new System.Drawing.Point(666, 654);
            this.lb_box_num_total.Name = "lb_box_num_total";
            this.lb_box_num_total.Size = new System.Drawing.Size(26, 18);
            this.lb_box_num_total.TabIndex = 108;
            this.lb_box_num_total.Text = "20";
            // 
            // lv_box_detail
            // 
            this.lv_box_detail.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
            this.lv_box_detail.Font = new System.Drawing.Font("宋体", 13F);
            this.lv_box_detail.FullRowSelect = true;
            this.lv_box_detail.GridLines = true;
            this.lv_box_detail.Location = new System.Drawing.Point(476, 259);
            this.lv_box_detail.MultiSelect = false;
            this.lv_box_detail.Name = "lv_box_detail";
            this.lv_box_detail.Size = new System.Drawing.Size(477, 392);
            this.lv_box_detail.TabIndex = 103;
            this.lv_box_detail.UseCompatibleStateImageBehavior = false;
            this.lv_box_detail.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "数量";
            this.columnHeader4.Width = 65;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 13F);
            this.label2.Location = new System.Drawing.Point(473, 238);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 18);
            this.label2.TabIndex = 102;
            this.label2.Text = "箱码清单:";
            // 
            // bt_exit
            // 
            this.bt_exit.Font = new System.Drawing.Font("宋体", 15F);
            this.bt_exit.ForeColor = System.Drawing.Color.White;
            this.bt_exit.Image = global::DeskBind.Properties.Resources.button;
            this.bt_exit.Location = new System.Drawing.Point(795, 66);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Size = new System.Drawing.Size(158, 67);
            this.bt_exit.TabIndex = 98;
            this.bt_exit.Text = "退出";
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 20F);
            this.label4.Location = new System.Drawing.Point(39, 292);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(136, 27);
            this.label4.TabIndex = 100;
            this.label4.Text = "箱    码:";
            // 
            // txt_material_num
            // 
            this.txt_material_num.Font = new System.Drawing.Font("宋体", 20F);
            this.txt_material_num.ForeColor = System.Drawing.Color.Red;
            this.txt_material_num.Location = new System.Drawing.Point(218, 382);
            this.txt_material_num.Name = "txt_material_num";
            this.txt_material_num.Size = new System.Drawing.Size(107, 38);
            this.txt_material_num.TabIndex = 109;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 20F);
            this.label3.Location = new System.Drawing.Point(39, 385);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(134, 27);
            this.label3.TabIndex = 100;
            this.label3.Text = "包装数量:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 20F);
            this.label5.Location = new System.Drawing.Point(39, 482);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(134, 27);
            this.label5.TabIndex = 100;
            this.label5.Text = "包装基数:";
            // 
            // lb_package_num
            // 
            this.lb_package_num.AutoSize = true;
            this.lb_package_num.Font = new System.Drawing.Font("宋体", 20F);
            this.lb_package_num.ForeColor = System.Drawing.Color.Red;
            this.lb_package_num.Location = new System.Drawing.Point(213, 482);
            this.lb_package_num.Name = "lb_package_num";
            this.lb_package_num.Size = new System.Drawing.Size(26, 27);
            this.lb_package_num.TabIndex = 107;
            this.lb_package_num.Text = "0";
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
            this.statusStrip1.Location = new System.Drawing.Point(0, 700);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1008, 22);
            this.statusStrip1.TabIndex = 111;
            this.statusStrip1.Text = "状态条";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(47, 17);
            this.toolStripStatusLabel1.Text = "登陆人:";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.ForeColor = System.Drawing.Color.Red;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(44, 17);
            this.toolStripStatusLabel2.Text = "admin";
            // 
            // toolStripStatusLabel7
            // 
            this.toolStripStatusLabel7.Name = "toolStripStatusLabel7";
            this.toolStripStatusLabel7.Size = new System.Drawing.Size(112, 17);
            this.toolStripStatusLabel7.Text = "                          ";
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(35, 17);
            this.toolStripStatusLabel5.Text = "厂区:";
            // 
            // toolStripStatusLabel6
            // 
            this.toolStripStatusLabel6.ForeColor = System.Drawing.Color.Red;
            this.toolStripStatusLabel6.Name = "toolStripStatusLabel6";
            this.toolStripStatusLabel6.Size = new System.Drawing.Size(32, 17);
            this.toolStripStatusLabel6.Text = "五金";
            // 
            // toolStripStatusLabel8
            // 
            this.toolStripStatusLabel8.Name = "toolStripStatusLabel8";
            this.toolStripStatusLabel8.Size = new System.Drawing.Size(116, 17);
            this.toolStripStatusLabel8.Text = "                           ";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(59, 17);
            this.toolStripStatusLabel3.Text = "当前时间:";
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.ForeColor = System.Drawing.Color.Red;
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(126, 17);
            this.toolStripStatusLabel4.Text = "1999-10-10 23:23:23";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 20F);
            this.label6.Location = new System.Drawing.Point(430, 33);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(134, 27);
            this.label6.TabIndex = 100;
            this.label6.Text = "当前步骤:";
            // 
            // lb_order
            // 
            this.lb_order.AutoSize = true;
            this.lb_order.Font = new System.Drawing.Font("宋体", 20F);
            this.lb_order.ForeColor = System.Drawing.Color.Red;
            this.lb_order.Location = new System.Drawing.Point(443, 99);
            this.lb_order.Name = "lb_order";
            this.lb_order.Size = new System.Drawing.Size(0, 27);
            this.lb_order.TabIndex = 107;
            // 
            // lb_error
            // 
            this.lb_error.AutoSize = true;
            this.lb_error.BackColor = System.Drawing.SystemColors.Control;
            this.lb_error.Font = new System.Drawing.Font("宋体", 20F);
            this.lb_error.ForeColor = System.Drawing.Color.Black;
            this.lb_error.Location = new System.Drawing.Point(430, 159);
            this.lb_error.Name = "lb_error";
            this.lb_error.Size = new System.Drawing.Size(0, 27);
            this.lb_error.TabIndex = 114;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.lb_material_sap);
            this.panel1.Controls.Add(this.lb_error);
            this.panel1.Controls.Add(this.lb_material_code);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.lb_order);
            this.panel1.Controls.Add(this.lb_material_sap_name);
            this.panel1.Controls.Add(this.label27);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Location = new System.Drawing.Point(26, 20);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(743, 215);
            this.panel1.TabIndex = 115;
            // 
            // Form_Main_Box_Batch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 722);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.txt_scan);
            this.Controls.Add(this.txt_material_num);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lb_package_num);
            this.Controls.Add(this.lb_box_code);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.bt_submit);
            this.Controls.Add(this.lb_box_num_total);
            this.Controls.Add(this.lv_box_detail);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Name = "Form_Main_Box_Batch";
            this.Text = "物箱绑定作业--手工输入";
            this.Load += new System.EventHandler(this.Form_Main_Box_Batch_Load);
            this.Activated += new System.EventHandler(this.Form_Main_Box_Batch_Activated);
            this.Resize += new System.EventHandler(this.Form_Main_Box_Batch_Resize);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lb_box_code;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button bt_submit;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Label lb_box_num_total;
        private System.Windows.Forms.ListView lv_box_detail;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button bt_exit;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_material_num;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lb_package_num;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel7;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel6;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel8;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.TextBox txt_scan;
        private System.Windows.Forms.Label lb_material_sap;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label lb_material_code;
        private System.Windows.Forms.Label lb_material_sap_name;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lb_order;
        private System.Windows.Forms.Label lb_error;
        private System.Windows.Forms.Panel panel1;
    }
}
