/*
 * Runs a scan-driven workflow that binds boxes to a tray. In step 0 a tray code is scanned, and in
 * step 1 box codes are scanned, with each box checked against a remote service before it is
 * accepted. Accepted bindings collect in box_tray_array and as rows in lv_tray_Detail. They are
 * uploaded together when the row count reaches tray_num or when the manual end button is pressed.
 * tray_num comes from the first material's count, or becomes 999 once the tray is mixed. After an
 * upload the tray is added to lv_tray_his, and clear_All resets the per-tray state.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using DeskBind.interPort;



namespace DeskBind
{
    public partial class Form_Main_Box_Tray : Form
    {
        private System.ComponentModel.IContainer components = null;
        //作业步骤
        public int order = 0;
        //输入信息
        public int tray_num = 0;
        /// <summary>
        /// Holds the tray being filled. An empty string means no tray, which bt_end_tray_Click
        /// checks before uploading.
        /// </summary>
        public string m_tray_code = "";
        //混托
        public bool is_mix = false;
        /// <summary>
        /// Holds the Y or N text for the history list's mixed column; set_mix_status and clear_All
        /// keep it in step with is_mix.
        /// </summary>
        public string mix_tray = "N";
        /// <summary>
        /// Holds the mixed flag as 1 or 0; it is copied into each new binding record.
        /// </summary>
        public int o_mix = 0;
        //托箱标识
        public string before_material = "";
        /// <summary>
        /// Lists the characters a box code may start with, joined into one string so IndexOf can
        /// test a scan's first character.
        /// </summary>
        public string box_f = string.Join("", XLFunctions.box_flag);
        public string tray_f = string.Join("", XLFunctions.tray_flag);
        /// <summary>
        /// Clock timer created in Load and disposed together with the form.
        /// </summary>
        public Timer tm = null;

        /// <summary>
        /// Holds pending bindings as boxed XLFunctions.struct_box_tray values. Only a successful
        /// upload or clear_All empties it.
        /// </summary>
        public ArrayList box_tray_array = new ArrayList();

        private AutoSizeForm asf = new AutoSizeForm();
        /// <summary>
        /// Reused template for each record. Because it is a struct, each Add stores a separate
        /// copy, so later changes to this field don't alter entries already in the list.
        /// </summary>
        public XLFunctions.struct_box_tray box_tray_bind;

        public Form_Main_Box_Tray()
        {
            InitializeComponent();
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //加载
        private void Form_Main_Box_Tray_Load(object sender, EventArgs e)
        {
            box_tray_bind = new XLFunctions.struct_box_tray();

            clear_All();
            toolStripStatusLabel12.Text = XLFunctions.LoginName;
            toolStripStatusLabel13.Text = XLFunctions.LoginArea;
            tm = new Timer();
            tm.Interval = 1000;
            tm.Tick += tm_tick_show_Time;
            tm.Start();
            // The baseline is taken at the designer size before maximizing, so the Resize raised
            // by the next line scales the controls up from it.
            asf.controllInitializeSize(this);
            this.WindowState = FormWindowState.Maximized;
        }
        void tm_tick_show_Time(object sender, EventArgs e)
        {
            toolStripStatusLabel16.Text = DateTime.Now.ToString();
        }
        /// <summary>
        /// 查询托盘资料
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        private bool show_query_tray(string code)
        {
            interDelegateClient interClient = new interDelegateClient();
            try
            {
                // Asks the service for everything known about the scanned tray in the login area.
                allCollectionBean allCollect = interClient.IQueryCollection(code, (int)CodeType.TRAY, XLFunctions.LoginAreaCode);

                materialBoxCollectBean[] list_mbc = allCollect.list_mbc;
                materialTrayCollectBean[] list_mtc = allCollect.list_mtc;
                boxTrayCollectBean[] list_btc = allCollect.list_btc;

                // If any list comes back, the tray is treated as partly filled. Its existing
                // bindings are reloaded into box_tray_array, so a later upload sends them along
                // with the new boxes.
                if (list_btc != null || list_mbc != null || list_mtc != null)
                {
                    if (list_btc != null)
                    {
                        foreach (boxTrayCollectBean b in list_btc)
                        {
                            box_tray_bind.boxcode = b.box_code;
                            box_tray_bind.traycode = b.tray_code;
                            box_tray_bind.material_sap = b.material_code;
                            box_tray_bind.num = b.num;
                            box_tray_bind.is_mix = b.is_mix;
                            box_tray_array.Add(box_tray_bind);

                            ListViewItem item = new ListViewItem();
                            item.Text = b.box_code;
                            // Reloaded rows show the service's box_num_total, while newly scanned
                            // rows show the box's count of material records.
                            item.SubItems.Add(b.box_num_total.ToString());
                            lv_tray_Detail.Items.Add(item);
                        }
                        // The mixed state is taken from the first binding only. An unmixed tray
                        // also restores before_material, so a box with a different material will
                        // prompt for mixing.
                        if (list_btc[0].is_mix == 1)
                        {
                            is_mix = true;
                            set_mix_status();
                        }
                        else
                        {
                            if (list_mbc != null)
                            {
                                show_material_info(list_mbc[0].code);
                            }
                            before_material = list_btc[0].material_code;
                        }
                    }
                    Public_Fuc pub = new Public_Fuc();
                    // Flags the tray with 0 when it is opened; the upload paths flag it with 1.
                    pub.set_is_ok(code, (int)CodeType.TRAY, 0);

                }
                // Returns true even when no list came back, so an unknown tray starts empty. False
                // comes only from an exception, after clear_All has run.
                return true;
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("网络连接超时或者失败");
                clear_All();
                return false;
            }
        }
        /// <summary>
        /// 查询箱资料
        /// </summary>
        /// <param name="code"></param>
        /// <returns>0 网络失败,1 已绑其他托盘,2 已在此托盘,3 箱中无物料,4 未确认混托,5 可绑定</returns>
        private int show_query_box(string code)
        {
            interDelegateClient interClient = new interDelegateClient();
            try
            {
                allCollectionBean allCollect = interClient.IQueryCollection(code, (int)CodeType.BOX, XLFunctions.LoginAreaCode);

                materialBoxCollectBean[] list_mbc = allCollect.list_mbc;
                boxTrayCollectBean[] list_btc = allCollect.list_btc;

                // Any existing binding rejects the box: the result is 1 if the first binding names
                // another tray and 2 if it names this one.
                if (list_btc != null)
                {
                    if (list_btc[0].tray_code != m_tray_code)
                    {
                        return 1;
                    }
                    return 2;
                }
                // A box with no material records cannot be bound.
                if (list_mbc == null)
                {
                    return 3;
                }
                //混托
                if (!is_mix)
                {
                    // Mixing is asked about only when a previous material exists and differs, so
                    // the first box of an empty tray just sets before_material. Once mixing is
                    // confirmed, is_mix skips this check for the rest of the tray.
                    if (before_material != "" && before_material != list_mbc[0].material_code)
                    {
                        if (MessageBox.Show("确认混托？", "确认后不可恢复", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            is_mix = true;
                            set_mix_status();

                            // The ArrayList holds boxed structs, so each entry is copied out,
                            // changed and written back. Changing only the copy would leave the
                            // stored entry unchanged.
                            for (int i = 0; i < box_tray_array.Count; i++)
                            {
                                XLFunctions.struct_box_tray m_temp = (XLFunctions.struct_box_tray)box_tray_array[i];
                                m_temp.is_mix = 1;
                                box_tray_array[i] = m_temp;
                            }
                        }
                        else
                        {
                            return 4;
                        }
                    }
                }
                show_material_info(list_mbc[0].code);
                before_material = list_mbc[0].material_code;

                box_tray_bind.boxcode = code;
                box_tray_bind.traycode = m_tray_code;
                box_tray_bind.material_sap = list_mbc[0].material_code;
                box_tray_bind.num = 1;
                // o_mix is read after any confirmation above, so the box that triggered mixing is
                // also stored with 1.
                box_tray_bind.is_mix = o_mix;
                box_tray_array.Add(box_tray_bind);
                lv_tray_Detail.BeginUpdate();
                // The loop runs once and adds one row; its quantity column gets the number of
                // material records in the box.
                for (int i = 0; i < 1; i++)
                {
                    ListViewItem item = new ListViewItem();
                    item.Text = code;
                    item.SubItems.Add(list_mbc.Length.ToString());
                    lv_tray_Detail.Items.Add(item);
                }
                lv_tray_Detail.EndUpdate();
                return 5;
            }
            catch (Exception)
            {
                // Every exception, not only a network fault, maps to 0.
                return 0;
            }
        }
        //扫描
        private void txt_scan_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter, which a scanner sends after a code, triggers processing; other keys just
            // type into the box.
            if (e.KeyChar == '\r')
            {
                string temp_scan = txt_scan.Text;
                // Codes shorter than 7 characters are rejected here, which also makes Substring(0,
                // 1) below safe.
                if (temp_scan.Length < 7)
                {
                    lb_error = Public_Fuc.set_error(lb_error, "未扫描条码或条码异常", "red");
                    txt_scan.Text = "";
                }
                else
                {
                    lb_error.Text = "";

                    //扫描托盘码

                    if (tray_f.IndexOf(temp_scan.Substring(0, 1)) > -1)
                    {
                        // Tray codes are acted on only while waiting for a tray. In step 1 a tray
                        // scan does nothing and is cleared at the end.
                        if (order == 0)
                        {
                            bool exist = show_query_tray(temp_scan);
                            if (exist)
                            {
                                if (!is_mix)
                                {
                                    // For an unmixed tray, reloaded bindings already at capacity
                                    // reject the scan: for example, tray_num 20 with 20 stored
                                    // boxes clears everything. A tray_num of 0, as when no
                                    // material info was found, turns this check off.
                                    if (tray_num > 0 && box_tray_array.Count >= tray_num)
                                    {
                                        clear_All();
                                        lb_error = Public_Fuc.set_error(lb_error, "已满托,请解绑后继续", "red");
                                        txt_scan.Text = "";
                                        return;
                                    }
                                }
                                lb_tray_code.Text = temp_scan;
                                m_tray_code = temp_scan;
                                order = 1;
                            }
                            else
                            {
                                // show_query_tray has already shown its message and run clear_All.
                                return;
                            }

                        }

                    }
                    //扫描箱码
                    if (box_f.IndexOf(temp_scan.Substring(0, 1)) > -1)
                    {
                        if (order == 1)
                        {
                            // The local duplicate check runs first, so a box already listed is
                            // rejected without a service call.
                            if (Public_Fuc.lv_is_exist(lv_tray_Detail, temp_scan))
                            {
                                lb_error = Public_Fuc.set_error(lb_error, "此箱已在此托盘中", "red");
                                txt_scan.Text = "";
                                return;
                            }
                            int exist = show_query_box(temp_scan);
                            if (exist == 1)
                            {
                                lb_error = Public_Fuc.set_error(lb_error, "此箱已与其他托盘绑定", "red");
                                txt_scan.Text = "";
                                return;
                            }
                            else if (exist == 2)
                            {
                                lb_error = Public_Fuc.set_error(lb_error, "此箱已在此托盘中", "red");
                                txt_scan.Text = "";
                                return;
                            }
                            else if (exist == 3)
                            {
                                lb_error = Public_Fuc.set_error(lb_error, "此箱中无物料", "red");
                                txt_scan.Text = "";
                                return;
                            }
                            else if (exist == 4)
                            {
                                lb_error = Public_Fuc.set_error(lb_error, "不同物料,未确认混托", "red");
                                txt_scan.Text = "";
                                return;
                            }
                            else if (exist == 0)
                            {
                                lb_error = Public_Fuc.set_error(lb_error, "网络连接超时/失败", "red");
                                txt_scan.Text = "";
                                return;
                            }

                            //托盘满上传
                            if (tray_is_full())
                            {
                                // The upload happens as soon as the row count equals tray_num:
                                // with tray_num 20, the 20th accepted box sends all 20 records. On
                                // failure the records and rows stay in place, and the method
                                // returns before the scan box and totals are reset.
                                bool is_ok = upload_box_tray();
                                if (!is_ok)
                                {
                                    txt_scan.Focus();
                                    return;
                                }

                                Public_Fuc pub = new Public_Fuc();
                                pub.set_is_ok(m_tray_code, (int)CodeType.TRAY, 1);
                                lv_tray_his.BeginUpdate();
                                for (int i = 0; i < 1; i++)
                                {
                                    ListViewItem item = new ListViewItem();
                                    item.Text = m_tray_code;
                                    // The box count for the history row is read before clear_All
                                    // empties the detail list.
                                    item.SubItems.Add(lv_tray_Detail.Items.Count.ToString());
                                    item.SubItems.Add(mix_tray);
                                    lv_tray_his.Items.Add(item);
                                }
                                lv_tray_his.EndUpdate();

                                clear_All();
                                // clear_All leaves order alone, so the step is reset here.
                                order = 0;
                            }
                        }
                    }
                    // Reached after a tray scan, an accepted box that didn't fill the tray, or a
                    // code matching neither prefix; it refreshes the totals and the step prompt.
                    txt_scan.Text = "";
                    set_total_num();
                }
            }
        }
        //强制结束当前托
        private void bt_end_tray_Click(object sender, EventArgs e)
        {
            // Uploads a partly filled tray before it reaches tray_num, then takes the same
            // post-upload steps as the full-tray path in txt_scan_KeyPress.
            if (m_tray_code != "")
            {
                bool is_ok = upload_box_tray();
                if (!is_ok)
                {
                    txt_scan.Focus();
                    return;
                }
                Public_Fuc pub = new Public_Fuc();
                pub.set_is_ok(m_tray_code, (int)CodeType.TRAY, 1);
                lv_tray_his.BeginUpdate();
                for (int i = 0; i < 1; i++)
                {
                    ListViewItem item = new ListViewItem();
                    item.Text = m_tray_code;
                    item.SubItems.Add(lv_tray_Detail.Items.Count.ToString());
                    item.SubItems.Add(mix_tray);
                    lv_tray_his.Items.Add(item);
                }
                lv_tray_his.EndUpdate();
                order = 0;
            }
            else
            {
                lb_error = Public_Fuc.set_error(lb_error, "尚未扫描托盘码", "red");

                txt_scan.Focus();
                txt_scan.Text = "";
                return;
            }

            // Reached only after a successful upload.
            clear_All();


        }

        private void Form_Main_Box_Tray_Activated(object sender, EventArgs e)
        {
            // Returns focus to the scan box whenever the form is activated, so scanner input lands
            // there.
            txt_scan.Focus();
        }
        private void show_material_info(string code)
        {
            // If the lookup returns null, the labels and tray_num stay as they were.
            materialInfoBean material_bean = new Public_Fuc().GetMaterialInfo(code);
            if (material_bean != null)
            {

                lb_material_code.Text = code;
                lb_material_sap.Text = material_bean.material_sap_code;
                lb_material_sap_name.Text = material_bean.material_sap_name;
                if (!is_mix)
                {
                    // Capacity is taken from material_hu_count only while the tray is unmixed, so
                    // a mixed tray keeps 999.
                    tray_num = material_bean.material_hu_count;
                }
            }
        }

        //混托赋值判断
        private void set_mix_status()
        {
            if (is_mix)
            {
                lb_mix.Text = "混托";
                // With 999 as capacity, tray_is_full reports a mixed tray as full only at 999
                // rows. The else branch leaves tray_num unchanged.
                tray_num = 999;
                mix_tray = "Y";
                o_mix = 1;
            }
            else
            {
                lb_mix.Text = "";
                mix_tray = "N";
                o_mix = 0;
            }
        }

        private void set_total_num()
        {
            // Shows rows over capacity, for example 3/20.
            lb_box_num_total.Text = lv_tray_Detail.Items.Count.ToString() + "/" + tray_num.ToString();
            lb_tray_num_total.Text = lv_tray_his.Items.Count.ToString();
            if (order == 0)
            {
                lb_order.Text = "请扫描托盘码";
            }
            else if (order == 1)
            {
                lb_order.Text = "请扫描箱码";
            }
        }

        /// <summary>
        /// 上传箱托绑定信息
        /// </summary>
        /// <returns></returns>
        private bool upload_box_tray()
        {
            interDelegateClient interClient = new interDelegateClient();
            // Copies the stored structs field by field into service beans, including records
            // reloaded for an existing tray.
            boxTrayCollectBean[] arr_array = new boxTrayCollectBean[box_tray_array.Count];
            //转成数组
            for (int i = 0; i < box_tray_array.Count; i++)
            {
                boxTrayCollectBean m = new boxTrayCollectBean();
                m.box_code = ((XLFunctions.struct_box_tray)box_tray_array[i]).boxcode;
                m.tray_code = ((XLFunctions.struct_box_tray)box_tray_array[i]).traycode;
                m.material_code = ((XLFunctions.struct_box_tray)box_tray_array[i]).material_sap;
                m.num = ((XLFunctions.struct_box_tray)box_tray_array[i]).num;
                m.is_mix = ((XLFunctions.struct_box_tray)box_tray_array[i]).is_mix;
                arr_array[i] = m;
            }

            try
            {


                if (interClient.IGetBoxTray(arr_array, XLFunctions.LoginAreaCode, XLFunctions.LoginName))
                {
                    lb_error = Public_Fuc.set_error(lb_error, "上传成功", "green");
                    // Cleared only on success, so a failed upload can be retried with the same
                    // records.
                    box_tray_array.Clear();
                    return true;
                }
                else
                {
                    lb_error = Public_Fuc.set_error(lb_error, "上传失败", "red");
                    return false;
                }

            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("网络连接超时或者失败");
                return false;
            }
        }

        //托满
        private bool tray_is_full()
        {

            // Uses the detail list's row count, which includes rows reloaded for an existing tray.
            if (lv_tray_Detail.Items.Count == tray_num)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Resets all per-tray state and labels but leaves order and lv_tray_his untouched; callers
        /// set order themselves.
        /// </summary>
        private void clear_All()
        {
            box_tray_bind = new XLFunctions.struct_box_tray();
            box_tray_array.Clear();
            tray_num = 0;
            m_tray_code = "";
            mix_tray = "N";
            is_mix = false;
            o_mix = 0;
            lb_material_code.Text = "";
            lb_box_num_total.Text = "0/0";
            lb_material_sap.Text = "";
            lb_material_sap_name.Text = "";
            lb_tray_code.Text = "";
            lb_mix.Text = "";
            txt_scan.Text = "";
            //listview
            lv_tray_Detail.Items.Clear();
            // Runs after the list is emptied, so it shows 0/0 and refreshes the prompt.
            set_total_num();

            txt_scan.Focus();
            before_material = "";

        }

        private void Form_Main_Box_Tray_Resize(object sender, EventArgs e)
        {
            // Before Load records a baseline, controlAutoSize finds no records and returns.
            asf.controlAutoSize(this);
        }

    }
}
