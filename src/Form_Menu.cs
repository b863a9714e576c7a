/*
 * The function menu window: on load it enables only the buttons whose permission names appear in
 * XLFunctions.permission, fills the status bar with the login name, the area and a clock that a
 * one-second timer refreshes, then maximizes itself. Every button handler opens a feature form
 * modally and disposes it once it closes, so only one feature window is open at a time. asf is
 * given the form's layout in Load before the window is maximized, and every later Resize asks asf
 * to scale the controls again.
 */
using System;
using System.Windows.Forms;

namespace DeskBind {
    public partial class Form_Menu : Form {

        /// <summary>
        /// Joins the permission entries with no separator, e.g. {"关系查询","物料解绑"} gives "关系查询物料解绑";
        /// as a field initializer it reads XLFunctions.permission when the form is constructed,
        /// before the constructor body runs.
        /// </summary>
        public string permission_f = string.Join("", XLFunctions.permission);
        /// <summary>
        /// Stays null until Form_Menu_Load creates and starts the timer.
        /// </summary>
        public Timer tm = null;//时间控件

        /// <summary>
        /// Shared by Load, which records the layout, and Form_Menu_Resize, which rescales it.
        /// </summary>
        private AutoSizeForm asf = new AutoSizeForm();//窗体自适应

        /// <summary>
        /// 构造函数
        /// </summary>
        public Form_Menu() {

            // The designer creates every feature button with Enabled = false (only exit starts
            // enabled), so access comes solely from the permission loop in Load.
            InitializeComponent();
        }

        #region 功能菜单

        /// <summary>
        /// 关系查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_query_Click(object sender, EventArgs e) {

            Form_Query op = new Form_Query();
            // ShowDialog blocks this menu until the query form closes.
            op.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here;
            // every handler below follows the same pattern.
            op.Dispose();
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_exit_Click(object sender, EventArgs e) {

            this.Close();
        }

        private void Form_Menu_Load(object sender, EventArgs e) {

            string[] permission = XLFunctions.permission;
            // Each entry is compared for exact equality, so an entry matching no button is ignored
            // and a duplicate just enables the same button again; the manual variants have their
            // own names ending in 手工, so granting "物箱托绑定作业" does not enable the manual button.
            foreach (string per in permission) {

                if (per == "关系查询") { this.bt_query.Enabled = true; }
                if (per == "物箱托绑定作业") { this.bt_material_box_tray.Enabled = true; }
                if (per == "装箱绑定作业") { this.bt_material_box_Serial.Enabled = true; }
                if (per == "箱托绑定作业") { this.bt_box_tray.Enabled = true; }
                if (per == "物托绑定作业") { this.bt_material_tray_serial.Enabled = true; }
                if (per == "物箱托绑定作业手工") { this.bt_material_box_tray_batch.Enabled = true; }
                if (per == "装箱绑定作业手工") { this.bt_box_batch.Enabled = true; }
                if (per == "物托绑定作业手工") { this.bt_tray_whole.Enabled = true; }
                if (per == "物料解绑") { this.bt_del.Enabled = true; }
                if (per == "箱码解绑") { this.bt_del_box.Enabled = true; }
                if (per == "托盘解绑") { this.bt_del_tray.Enabled = true; }
                if (per == "全部解绑") { this.bt_del_all.Enabled = true; }
                if (per == "关系替换") { this.bt_replace.Enabled = true; }
            }

            // Replaces the designer placeholder texts for the user and the area.
            this.toolStripStatusLabel2.Text = XLFunctions.LoginName;
            this.toolStripStatusLabel6.Text = XLFunctions.LoginArea;
            tm = new Timer();//时间控件
            // 1000 ms, so the clock changes about once a second; until the first tick the designer
            // placeholder time is still shown.
            tm.Interval = 1000;
            tm.Tick += new EventHandler(tm_tick_show_Time);
            tm.Start();
            // Called before WindowState is set, so it sees the form at its designer size, before
            // the Resize raised by maximizing runs controlAutoSize.
            asf.controllInitializeSize(this);
            this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// 时间控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tm_tick_show_Time(object sender, EventArgs e) {

            // DateTime.ToString() without a format uses the current culture's date and time
            // pattern.
            toolStripStatusLabel4.Text = DateTime.Now.ToString();
        }
        #endregion

        #region 绑定
        /// <summary>
        /// 物料装箱绑定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_material_box_Serial_Click(object sender, EventArgs e) {

            Form form = new Form_Main_Material_Box_Serial();
            form.ShowDialog();
            form.Dispose();
        }

        #endregion


        #region 替换

        /// <summary>
        /// 替换按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_replace_Click(object sender, EventArgs e) {

            Form form = new Form_Replace();
            form.ShowDialog();
            form.Dispose();
        }

        #endregion


        #region 解绑

        /// <summary>
        /// 物料解绑按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_del_Click(object sender, EventArgs e) {

            // The same Form_Del serves all four unbind buttons; only the int passed to its
            // constructor differs.
            Form form = new Form_Del((int)CodeType.MATERIAL);
            form.ShowDialog();
            form.Dispose();
        }

        /// <summary>
        /// 箱码解绑托按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_del_box_Click(object sender, EventArgs e) {

            Form form = new Form_Del((int)CodeType.BOX);
            form.ShowDialog();
            form.Dispose();
        }

        /// <summary>
        /// 托盘解绑按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_del_tray_Click(object sender, EventArgs e) {

            Form form = new Form_Del((int)CodeType.TRAY);
            form.ShowDialog();
            form.Dispose();
        }

        /// <summary>
        /// 全部解绑按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_del_all_Click(object sender, EventArgs e) {

            // Unlike the other three unbind buttons, this one passes a plain 4 instead of a
            // CodeType member.
            Form form = new Form_Del(4);
            form.ShowDialog();
            form.Dispose();
        }

        #endregion

        #region 绑定

        /// <summary>
        /// 物箱托绑定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_material_box_tray_Click(object sender, EventArgs e) {

            Form form = new Form_Main_Material_Box_Tray_Serial();
            form.ShowDialog();
            form.Dispose();
        }

        /// <summary>
        /// 物料托盘绑定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_material_tray_serial_Click(object sender, EventArgs e) {

            Form form = new Form_Main_Material_Tray_Serial();
            form.ShowDialog();
            form.Dispose();
        }

        /// <summary>
        /// 箱号绑定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_box_batch_Click(object sender, EventArgs e) {

            Form form = new Form_Main_Box_Batch();
            form.ShowDialog();
            form.Dispose();
        }


        /// <summary>
        /// 箱托绑定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_box_tray_Click(object sender, EventArgs e) {

            Form form = new Form_Main_Box_Tray();
            form.ShowDialog();
            form.Dispose();
        }

        /// <summary>
        /// 物托绑定(批量)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_tray_whole_Click(object sender, EventArgs e) {

            Form form = new Form_Main_Tray_Whole();
            form.ShowDialog();
            form.Dispose();
        }

        /// <summary>
        /// 物箱托绑定(批量)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_material_box_tray_batch_Click(object sender, EventArgs e) {

            Form form = new Form_Main_Material_Box_Tray_Batch();
            form.ShowDialog();
            form.Dispose();
        }


        #endregion

        private void Form_Menu_Resize(object sender, EventArgs e) {
            // Fires on every size change, including the maximize done at the end of Load.
            asf.controlAutoSize(this);
        }
    }
}
