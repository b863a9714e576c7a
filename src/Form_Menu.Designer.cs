namespace DeskBind {

    partial class Form_Menu {

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {

            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {

            this.panel1 = new System.Windows.Forms.Panel();
            this.bt_tray_whole = new System.Windows.Forms.Button();
            this.bt_material_box_tray = new System.Windows.Forms.Button();
            this.bt_box_tray = new System.Windows.Forms.Button();
            this.bt_material_tray_serial = new System.Windows.Forms.Button();
            this.bt_material_box_tray_batch = new System.Windows.Forms.Button();
            this.bt_material_box_Serial = new System.Windows.Forms.Button();
            this.bt_box_batch = new System.Windows.Forms.Button();
            this.bt_del_all = new System.Windows.Forms.Button();
            this.bt_del_tray = new System.Windows.Forms.Button();
            this.bt_del_box = new System.Windows.Forms.Button();
            this.bt_del = new System.Windows.Forms.Button();
            this.bt_query = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel7 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel6 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel8 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.bt_replace = new System.Windows.Forms.Button();
            this.bt_exit = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.bt_tray_whole);
            this.panel1.Controls.Add(this.bt_material_box_tray);
            this.panel1.Controls.Add(this.bt_box_tray);
            this.panel1.Controls.Add(this.bt_material_tray_serial);
            this.panel1.Controls.Add(this.bt_material_box_tray_batch);
            this.panel1.Controls.Add(this.bt_material_box_Serial);
            this.panel1.Controls.Add(this.bt_box_batch);
            this.panel1.Location = new System.Drawing.Point(12, 39);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(949, 209);
            this.panel1.TabIndex = 63;
            // 
            // bt_tray_whole
            // 
            this.bt_tray_whole.Enabled = false;
            this.bt_tray_whole.Font = new System.Drawing.Font("宋体", 15F);
            this.bt_tray_whole.ForeColor = System.Drawing.Color.White;
            this.bt_tray_whole.Image = global::DeskBind.Properties.Resources.button;
            this.bt_tray_whole.Location = new System.Drawing.Point(486, 115);
            this.bt_tray_whole.Name = "bt_tray_whole";
            this.bt_tray_whole.Size = new System.Drawing.Size(204, 78);
            this.bt_tray_whole.TabIndex = 0;
            this.bt_tray_whole.Text = "物托绑定作业(手工输入)";
            this.bt_tray_whole.Click += new System.EventHandler(this.bt_tray_whole_Click);
            // 
            // bt_material_box_tray
            // 
            this.bt_material_box_tray.Enabled = false;
            this.bt_material_box_tray.Font = new System.Drawing.Font("宋体", 15F);
            this.bt_material_box_tray.ForeColor = System.Drawing.Color.White;
            this.bt_material_box_tray.Image = global::DeskBind.Properties.Resources.button;
            this.bt_material_box_tray.Location = new System.Drawing.Point(22, 15);
            this.bt_material_box_tray.Name = "bt_material_box_tray";
            this.bt_material_box_tray.Size = new System.Drawing.Size(204, 78);
            this.bt_material_box_tray.TabIndex = 0;
            this.bt_material_box_tray.Text = "物箱托绑定作业";
            this.bt_material_box_tray.Click += new System.EventHandler(this.bt_material_box_tray_Click);
            // 
            // bt_box_tray
            // 
            this.bt_box_tray.Enabled = false;
            this.bt_box_tray.Font = new System.Drawing.Font("宋体", 15F);
            this.bt_box_tray.ForeColor = System.Drawing.Color.White;
            this.bt_box_tray.Image = global::DeskBind.Properties.Resources.button;
            this.bt_box_tray.Location = new System.Drawing.Point(486, 15);
            this.bt_box_tray.Name = "bt_box_tray";
            this.bt_box_tray.Size = new System.Drawing.Size(204, 78);
            this.bt_box_tray.TabIndex = 0;
            this.bt_box_tray.Text = "箱托绑定作业";
            this.bt_box_tray.Click += new System.EventHandler(this.bt_box_tray_Click);
            // 
            // bt_material_tray_serial
            // 
            this.bt_material_tray_serial.Enabled = false;
            this.bt_material_tray_serial.Font = new System.Drawing.Font("宋体", 15F);
            this.bt_material_tray_serial.ForeColor = System.Drawing.Color.White;
            this.bt_material_tray_serial.Image = global::DeskBind.Properties.Resources.button;
            this.bt_material_tray_serial.Location = new System.Drawing.Point(717, 15);
            this.bt_material_tray_serial.Name = "bt_material_tray_serial";
            this.bt_material_tray_serial.Size = new System.Drawing.Size(204, 78);
            this.bt_material_tray_serial.TabIndex = 0;
            this.bt_material_tray_serial.Text = "物托绑定作业";
            this.bt_material_tray_serial.Click += new System.EventHandler(this.bt_material_tray_serial_Click);
            // 
            // bt_material_box_tray_batch
            // 
            this.bt_material_box_tray_batch.Enabled = false;
            this.bt_material_box_tray_batch.Font = new System.Drawing.Font("宋体", 15F);
            this.bt_material_box_tray_batch.ForeColor = System.Drawing.Color.White;
            this.bt_material_box_tray_batch.Image = global::DeskBind.Properties.Resources.button;
            this.bt_material_box_tray_batch.Location = new System.Drawing.Point(22, 115);
            this.bt_material_box_tray_batch.Name = "bt_material_box_tray_batch";
            this.bt_material_box_tray_batch.Size = new System.Drawing.Size(204, 78);
            this.bt_material_box_tray_batch.TabIndex = 0;
            this.bt_material_box_tray_batch.Text = "物箱托绑定作业(手工输入)";
            this.bt_material_box_tray_batch.Click += new System.EventHandler(this.bt_material_box_tray_batch_Click);
            // 
            // bt_material_box_Serial
            // 
            this.bt_material_box_Serial.Enabled = false;
            this.bt_material_box_Serial.Font = new System.Drawing.Font("宋体", 15F);
            this.bt_material_box_Serial.ForeColor = System.Drawing.Color.White;
            this.bt_material_box_Serial.Image = global::DeskBind.Properties.Resources.button;
            this.bt_material_box_Serial.Location = new System.Drawing.Point(250, 15);
            this.bt_material_box_Serial.Name = "bt_material_box_Serial";
            this.bt_material_box_Serial.Size = new System.Drawing.Size(204, 78);
            this.bt_material_box_Serial.TabIndex = 0;
            this.bt_material_box_Serial.Text = "装箱绑定作业";
            this.bt_material_box_Serial.Click += new System.EventHandler(this.bt_material_box_Serial_Click);
            // 
            // bt_box_batch
            // 
            this.bt_box_batch.Enabled = false;
            this.bt_box_batch.Font = new System.Drawing.Font("宋体", 15F);
            this.bt_box_batch.ForeColor = System.Drawing.Color.White;
            this.bt_box_batch.Image = global::DeskBind.Properties.Resources.button;
            this.bt_box_batch.Location = new System.Drawing.Point(250, 115);
            this.bt_box_batch.Name = "bt_box_batch";
            this.bt_box_batch.Size = new System.Drawing.Size(204, 78);
            this.bt_box_batch.TabIndex = 0;
            this.bt_box_batch.Text = "装箱绑定作业(手工输入)";
            this.bt_box_batch.Click += new System.EventHandler(this.bt_box_batch_Click);
            // 
            // bt_del_all
            // 
            this.bt_del_all.Enabled = false;
            this.bt_del_all.Font = new System.Drawing.Font("宋体", 15F);
            this.bt_del_all.ForeColor = System.Drawing.Color.White;
            this.bt_del_all.Image = global::DeskBind.Properties.Resources.button;
            this.bt_del_all.Location = new System.Drawing.Point(250, 118);
            this.bt_del_all.Name = "bt_del_all";
            this.bt_del_all.Size = new System.Drawing.Size(204, 78);
            this.bt_del_all.TabIndex = 62;
            this.bt_del_all.Text = "全部解绑";
            this.bt_del_all.Click += new System.EventHandler(this.bt_del_all_Click);
            // 
            // bt_del_tray
            // 
            this.bt_del_tray.Enabled = false;
            this.bt_del_tray.Font = new System.Drawing.Font("宋体", 15F);
            this.bt_del_tray.ForeColor = System.Drawing.Color.White;
            this.bt_del_tray.Image = global::DeskBind.Properties.Resources.button;
            this.bt_del_tray.Location = new System.Drawing.Point(14, 118);
            this.bt_del_tray.Name = "bt_del_tray";
            this.bt_del_tray.Size = new System.Drawing.Size(204, 78);
            this.bt_del_tray.TabIndex = 62;
            this.bt_del_tray.Text = "托盘解绑";
            this.bt_del_tray.Click += new System.EventHandler(this.bt_del_tray_Click);
            // 
            // bt_del_box
            // 
            this.bt_del_box.Enabled = false;
            this.bt_del_box.Font = new System.Drawing.Font("宋体", 15F);
            this.bt_del_box.ForeColor = System.Drawing.Color.White;
            this.bt_del_box.Image = global::DeskBind.Properties.Resources.button;
            this.bt_del_box.Location = new System.Drawing.Point(250, 23);
            this.bt_del_box.Name = "bt_del_box";
            this.bt_del_box.Size = new System.Drawing.Size(204, 78);
            this.bt_del_box.TabIndex = 62;
            this.bt_del_box.Text = "箱码解绑";
            this.bt_del_box.Click += new System.EventHandler(this.bt_del_box_Click);
            // 
            // bt_del
            // 
            this.bt_del.Enabled = false;
            this.bt_del.Font = new System.Drawing.Font("宋体", 15F);
            this.bt_del.ForeColor = System.Drawing.Color.White;
            this.bt_del.Image = global::DeskBind.Properties.Resources.button;
            this.bt_del.Location = new System.Drawing.Point(14, 23);
            this.bt_del.Name = "bt_del";
            this.bt_del.Size = new System.Drawing.Size(204, 78);
            this.bt_del.TabIndex = 62;
            this.bt_del.Text = "物料解绑";
            this.bt_del.Click += new System.EventHandler(this.bt_del_Click);
            // 
            // bt_query
            // 
            this.bt_query.Enabled = false;
            this.bt_query.Font = new System.Drawing.Font("宋体", 15F);
            this.bt_query.ForeColor = System.Drawing.Color.White;
            this.bt_query.Image = global::DeskBind.Properties.Resources.button;
            this.bt_query.Location = new System.Drawing.Point(14, 19);
            this.bt_query.Name = "bt_query";
            this.bt_query.Size = new System.Drawing.Size(204, 78);
            this.bt_query.TabIndex = 2;
            this.bt_query.Text = "关系查询";
            this.bt_query.Click += new System.EventHandler(this.bt_query_Click);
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
            this.statusStrip1.Location = new System.Drawing.Point(0, 704);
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
            // bt_replace
            // 
            this.bt_replace.Enabled = false;
            this.bt_replace.Font = new System.Drawing.Font("宋体", 15F);
            this.bt_replace.ForeColor = System.Drawing.Color.White;
            this.bt_replace.Image = global::DeskBind.Properties.Resources.button;
            this.bt_replace.Location = new System.Drawing.Point(22, 23);
            this.bt_replace.Name = "bt_replace";
            this.bt_replace.Size = new System.Drawing.Size(204, 78);
            this.bt_replace.TabIndex = 61;
            this.bt_replace.Text = "关系替换";
            this.bt_replace.Click += new System.EventHandler(this.bt_replace_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Font = new System.Drawing.Font("宋体", 15F);
            this.bt_exit.ForeColor = System.Drawing.Color.White;
            this.bt_exit.Image = global::DeskBind.Properties.Resources.button;
            this.bt_exit.Location = new System.Drawing.Point(745, 585);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Size = new System.Drawing.Size(204, 78);
            this.bt_exit.TabIndex = 2;
            this.bt_exit.Text = "退出";
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.bt_del_box);
            this.panel2.Controls.Add(this.bt_del_all);
            this.panel2.Controls.Add(this.bt_del);
            this.panel2.Controls.Add(this.bt_del_tray);
            this.panel2.Location = new System.Drawing.Point(12, 300);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(491, 216);
            this.panel2.TabIndex = 63;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.bt_replace);
            this.panel3.Location = new System.Drawing.Point(524, 300);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(437, 216);
            this.panel3.TabIndex = 113;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.bt_query);
            this.panel4.Location = new System.Drawing.Point(12, 564);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(713, 124);
            this.panel4.TabIndex = 114;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 15F);
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(99, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "关系绑定:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 15F);
            this.label2.Location = new System.Drawing.Point(8, 277);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(99, 20);
            this.label2.TabIndex = 1;
            this.label2.Text = "关系解绑:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 15F);
            this.label3.Location = new System.Drawing.Point(520, 277);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(99, 20);
            this.label3.TabIndex = 1;
            this.label3.Text = "关系替换:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 15F);
            this.label4.Location = new System.Drawing.Point(8, 541);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(99, 20);
            this.label4.TabIndex = 1;
            this.label4.Text = "关系查询:";
            // 
            // Form_Menu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1008, 726);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.bt_exit);
            this.Name = "Form_Menu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "功能菜单";
            this.Load += new System.EventHandler(this.Form_Menu_Load);
            this.Resize += new System.EventHandler(this.Form_Menu_Resize);
            this.panel1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button bt_exit;
        private System.Windows.Forms.Button bt_query;
        private System.Windows.Forms.Button bt_material_box_Serial;
        private System.Windows.Forms.Button bt_material_box_tray;
        private System.Windows.Forms.Button bt_del;
        private System.Windows.Forms.Button bt_replace;
        private System.Windows.Forms.Button bt_box_tray;
        private System.Windows.Forms.Button bt_tray_whole;
        private System.Windows.Forms.Button bt_del_all;
        private System.Windows.Forms.Button bt_material_tray_serial;
        private System.Windows.Forms.Button bt_box_batch;
        private System.Windows.Forms.Button bt_material_box_tray_batch;
        private System.Windows.Forms.Button bt_del_tray;
        private System.Windows.Forms.Button bt_del_box;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel7;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel6;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel8;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
    }
}
