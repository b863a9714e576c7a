/*
 * Drives a barcode-scanning form that binds material labels to a tray and uploads that binding.
 * The scan box's keypress handler runs a two-step state machine held in order. In step 0 it takes
 * a tray code, queries the server for records already bound to that tray and preloads them. In
 * step 1 it takes material codes, checks them, appends them to material_tray_array and the detail
 * list, and uploads when the count reaches tray_num. Putting a second SAP material on a tray needs
 * confirmation and switches to a mix mode whose capacity is 999. clear_All resets the shared
 * per-tray state after each upload or failed query.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using DeskBind.interPort;



namespace DeskBind
{
    public partial class Form_Main_Material_Tray_Serial : Form
    {
        private System.ComponentModel.IContainer components = null;
        //作业步骤
        public int order = 0;
        //输入信息
        public int tray_num = 0;
        public string m_tray_code = "";
        public string m_material_code_sap = "";
        /// <summary>
        /// Quantity from the material info of the last material shown. Each new record stores it.
        /// </summary>
        public int num = 0;
        //混托
        public bool is_mix = false;
        /// <summary>
        /// mix_tray is the "Y"/"N" text written to the history list. o_mix is the 0/1 value stored
        /// in each new record.
        /// </summary>
        public string mix_tray = "N";
        public int o_mix = 0;
        //托物料标识
        public string before_material = "";
        /// <summary>
        /// A scan is classified by whether its first character occurs in one of these joined flag
        /// strings.
        /// </summary>
        public string material_f = string.Join("", XLFunctions.material_flag);
        public string tray_f = string.Join("", XLFunctions.tray_flag);
        public Timer tm = null;

        /// <summary>
        /// Records for the current tray, holding both preloaded and newly scanned entries. The
        /// upload sends all of them.
        /// </summary>
        public ArrayList material_tray_array = new ArrayList();

        private AutoSizeForm asf = new AutoSizeForm();
        /// <summary>
        /// Reused template: it is filled field by field and then added to material_tray_array for
        /// each record.
        /// </summary>
        public XLFunctions.struct_material_tray material_tray_bind;

        public Form_Main_Material_Tray_Serial()
        {
            InitializeComponent();
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //加载
        private void Form_Main_Material_Tray_Serial_Load(object sender, EventArgs e)
        {
            // Builds a fresh template, resets the form, shows the login name and area, and starts
            // a one-second timer that refreshes the clock label.
            material_tray_bind = new XLFunctions.struct_material_tray();

            clear_All();
            toolStripStatusLabel12.Text = XLFunctions.LoginName;
            toolStripStatusLabel13.Text = XLFunctions.LoginArea;
            tm = new Timer();
            tm.Interval = 1000;
            tm.Tick += tm_tick_show_Time;
            tm.Start();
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
                // Returns true whenever the call succeeds, even if all three lists are null, so an
                // unknown tray is accepted as an empty one. Only an exception gives false, and the
                // form is cleared first.
                allCollectionBean allCollect = interClient.IQueryCollection(code, (int)CodeType.TRAY, XLFunctions.LoginAreaCode);

                materialBoxCollectBean[] list_mbc = allCollect.list_mbc;
                materialTrayCollectBean[] list_mtc = allCollect.list_mtc;
                boxTrayCollectBean[] list_btc = allCollect.list_btc;

                if (list_btc != null || list_mbc != null || list_mtc != null)
                {
                    if (list_mtc != null)
                    {
                        //混托
                        foreach (materialTrayCollectBean material_tray in list_mtc)
                        {
                            // Each existing record goes into the list and the detail view. Any
                            // entry with is_mix 1 puts the whole tray in mix mode; otherwise
                            // before_material becomes the SAP code of the latest unmixed entry.
                            material_tray_bind.material = material_tray.code;
                            material_tray_bind.traycode = material_tray.tray_code;
                            material_tray_bind.material_sap = material_tray.material_code;
                            material_tray_bind.num = material_tray.num;
                            material_tray_bind.is_mix = material_tray.is_mix;
                            material_tray_array.Add(material_tray_bind);

                            ListViewItem item = new ListViewItem();
                            item.Text = material_tray.code;
                            item.SubItems.Add(material_tray.num.ToString());
                            lv_tray_Detail.Items.Add(item);

                            if (material_tray.is_mix == 1)
                            {
                                is_mix = true;
                                set_mix_status();
                            }
                            else
                            {
                                before_material = material_tray.material_code;
                            }
                        }
                        // Showing the first record's material sets num and, outside mix mode, sets
                        // tray_num, which the caller's full-tray check needs.
                        materialInfoBean material_bean = new Public_Fuc().GetMaterialInfo(list_mtc[0].code);
                        if (material_bean != null)
                        {
                            show_material_info(list_mtc[0].code, material_bean);
                        }
                    }
                    Public_Fuc pub = new Public_Fuc();
                    // Called with 0 here after a tray is queried, and with 1 after the tray's
                    // upload.
                    pub.set_is_ok(code, (int)CodeType.TRAY, 0);

                }
                return true;
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("网络连接超时或者失败");
                clear_All();
                return false;
            }
        }
        //扫描
        private void txt_scan_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter ends a scan; other keys just type into the box.
            if (e.KeyChar == '\r')
            {
                string temp_scan = txt_scan.Text;
                // Codes shorter than 7 characters are rejected before Substring(0, 1) runs, which
                // also keeps an empty box from throwing.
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
                        // A tray code is taken only in step 0. In step 1 it is ignored and the box
                        // is simply cleared.
                        if (order == 0)
                        {
                            bool exist = show_query_tray(temp_scan);
                            if (exist)
                            {
                                if (!is_mix)
                                {
                                    // Example: an unmixed tray preloaded with 4 records whose
                                    // material capacity is 4 counts as already full, so it is
                                    // refused and cleared. A tray with no records has a count of 0
                                    // and passes even though tray_num is 0.
                                    if (material_tray_array.Count > 0 && material_tray_array.Count >= tray_num)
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
                                return;
                            }

                        }

                    }
                    //扫描物料
                    if (material_f.IndexOf(temp_scan.Substring(0, 1)) > -1)
                    {
                        // Material codes are ignored until a tray has been accepted.
                        if (order == 1)
                        {
                            materialInfoBean material_bean = new Public_Fuc().GetMaterialInfo(temp_scan);
                            if (material_bean == null)
                            {
                                lb_error = Public_Fuc.set_error(lb_error, "此条码无料号", "red");
                                txt_scan.Text = "";
                                return;
                            }
                            // The duplicate check runs against the detail list, so preloaded codes
                            // count too.
                            if (Public_Fuc.lv_is_exist(lv_tray_Detail, temp_scan))
                            {
                                lb_error = Public_Fuc.set_error(lb_error, "此编码已扫描", "red");
                                txt_scan.Text = "";
                                return;
                            }
                            //混托
                            if (before_material != "" && before_material != material_bean.material_sap_code)
                            {
                                if (!is_mix)
                                {
                                    if (MessageBox.Show("确认混托？", "确认后不可恢复", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        is_mix = true;
                                        set_mix_status();
                                        // Each existing record is read into a local, marked is_mix
                                        // 1 and written back at the same index, so the whole tray
                                        // uploads as mixed.
                                        for (int i = 0; i < material_tray_array.Count; i++)
                                        {
                                            XLFunctions.struct_material_tray m_temp = (XLFunctions.struct_material_tray)material_tray_array[i];
                                            m_temp.is_mix = 1;
                                            material_tray_array[i] = m_temp;
                                        }
                                    }
                                    else
                                    {
                                        lb_error = Public_Fuc.set_error(lb_error, "不同物料,未确认混托", "red");
                                        txt_scan.Text = "";
                                        return;
                                    }
                                }
                            }
                            // This must run before the record is filled, because it sets num,
                            // m_material_code_sap and, outside mix mode, tray_num for this
                            // material.
                            show_material_info(temp_scan, material_bean);
                            before_material = m_material_code_sap;

                            //数据添加
                            material_tray_bind.material = temp_scan;
                            material_tray_bind.traycode = m_tray_code;
                            material_tray_bind.material_sap = m_material_code_sap;
                            material_tray_bind.num = num;
                            material_tray_bind.is_mix = o_mix;
                            material_tray_array.Add(material_tray_bind);
                            lv_tray_Detail.BeginUpdate();
                            // A single-pass loop that adds one row between BeginUpdate and
                            // EndUpdate.
                            for (int i = 0; i < 1; i++)
                            {
                                ListViewItem item = new ListViewItem();
                                item.Text = temp_scan;
                                item.SubItems.Add(num.ToString());
                                lv_tray_Detail.Items.Add(item);
                            }
                            lv_tray_Detail.EndUpdate();
                            //托盘满上传
                            if (tray_is_full())
                            {
                                bool is_ok = upload_material_tray();
                                // On failure the records and the current tray stay, so the next
                                // full scan or the end-tray button retries the upload.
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
                                    // The history row takes the detail count before clear_All
                                    // empties the list, so these steps must keep this order.
                                    item.SubItems.Add(lv_tray_Detail.Items.Count.ToString());
                                    item.SubItems.Add(mix_tray);
                                    lv_tray_his.Items.Add(item);
                                }
                                lv_tray_his.EndUpdate();

                                clear_All();
                                order = 0;
                            }
                        }
                    }
                    // Reached by every scan of 7 or more characters that did not return early. It
                    // refreshes the counters and the step prompt.
                    txt_scan.Text = "";
                    set_total_num();
                }
            }
        }
        //强制结束当前托
        private void bt_end_tray_Click(object sender, EventArgs e)
        {
            // Uploads whatever is bound to the current tray, regardless of tray_num. An empty list
            // counts as success without a server call, so the tray is still marked and logged.
            if (m_tray_code != "")
            {
                bool is_ok = upload_material_tray();
                if (!is_ok)
                {
                    txt_scan.Focus();
                    return;
                }
                // Marking, history and order reset follow the same sequence as the automatic
                // full-tray path; clear_All runs at the end.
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

            clear_All();


        }

        private void Form_Main_Material_Tray_Serial_Activated(object sender, EventArgs e)
        {
            // Keeps keyboard focus in the scan box so scanner input lands there.
            txt_scan.Focus();
        }
        private void show_material_info(string code, materialInfoBean material_bean)
        {
            lb_material_code.Text = code;
            lb_material_sap.Text = material_bean.material_sap_code;
            lb_material_sap_name.Text = material_bean.material_sap_name;
            // num is the material's quantity, later stored in its record and shown in the detail
            // row.
            num = material_bean.material_num;
            if (!is_mix)
            {
                // In mix mode tray_num keeps the 999 set by set_mix_status instead of the
                // material's capacity.
                tray_num = material_bean.material_hu_count;
            }
            m_material_code_sap = material_bean.material_sap_code;
        }

        //混托赋值判断
        private void set_mix_status()
        {
            // The off branch leaves tray_num untouched and only resets the label and the flags.
            if (is_mix)
            {
                lb_mix.Text = "混托";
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
            // Shows scanned/capacity, for example 3/4, or 3/999 in mix mode. The second label
            // counts finished trays in the history list.
            lb_material_num_total.Text = lv_tray_Detail.Items.Count.ToString() + "/" + tray_num.ToString();
            lb_tray_num_total.Text = lv_tray_his.Items.Count.ToString();
            if (order == 0)
            {
                lb_order.Text = "请扫描托盘码";
            }
            else if (order == 1)
            {
                lb_order.Text = "请扫物料条码";
            }
        }

        /// <summary>
        /// 上传物托绑定信息
        /// </summary>
        /// <returns></returns>
        private bool upload_material_tray()
        {
            interDelegateClient interClient = new interDelegateClient();
            // Converts each stored record into a service bean, field by field, in list order.
            materialTrayCollectBean[] arr_array = new materialTrayCollectBean[material_tray_array.Count];
            //转成数组
            for (int i = 0; i < material_tray_array.Count; i++)
            {
                materialTrayCollectBean m = new materialTrayCollectBean();
                m.code = ((XLFunctions.struct_material_tray)material_tray_array[i]).material;
                m.tray_code = ((XLFunctions.struct_material_tray)material_tray_array[i]).traycode;
                m.material_code = ((XLFunctions.struct_material_tray)material_tray_array[i]).material_sap;
                m.num = ((XLFunctions.struct_material_tray)material_tray_array[i]).num;
                m.is_mix = ((XLFunctions.struct_material_tray)material_tray_array[i]).is_mix;
                arr_array[i] = m;
            }
            // With nothing to send, the method reports success without calling the server.
            if (arr_array.Length == 0)
            {
                txt_scan.Text = "";
                return true;
            }
            try
            {


                // On success the records are cleared here, while the detail list and tray code are
                // left to the caller's clear_All.
                if (interClient.IGetMaterialTray(arr_array, XLFunctions.LoginAreaCode, XLFunctions.LoginName))
                {
                    lb_error = Public_Fuc.set_error(lb_error, "上传成功", "green");
                    material_tray_array.Clear();
                    txt_scan.Text = "";
                    return true;
                }
                else
                {
                    lb_error = Public_Fuc.set_error(lb_error, "上传失败", "red");
                    txt_scan.Text = "";
                    return false;
                }

            }
            catch (Exception)
            {
                // A network error keeps the records so the same tray can be uploaded again.
                System.Windows.Forms.MessageBox.Show("网络连接超时或者失败");
                return false;
            }
        }

        //托满
        private bool tray_is_full()
        {

            // Example: with tray_num 4, the fourth scanned row returns true. Preloaded rows count,
            // because they are in the detail list.
            if (lv_tray_Detail.Items.Count == tray_num)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private void clear_All()
        {
            // A new template drops the field values of the previous tray's last record.
            material_tray_bind = new XLFunctions.struct_material_tray();
            material_tray_array.Clear();
            tray_num = 0;
            num = 0;
            m_tray_code = "";
            m_material_code_sap = "";
            mix_tray = "N";
            is_mix = false;
            o_mix = 0;
            lb_material_code.Text = "";
            lb_material_num_total.Text = "0/0";
            lb_material_sap.Text = "";
            lb_material_sap_name.Text = "";
            lb_tray_code.Text = "";
            lb_mix.Text = "";
            txt_scan.Text = "";
            //listview
            lv_tray_Detail.Items.Clear();
            set_total_num();

            // Returns focus to the scan box; before_material is emptied so the next tray starts
            // without a mix check.
            txt_scan.Focus();
            before_material = "";

        }

        private void lv_tray_Detail_MouseUp(object sender, MouseEventArgs e)
        {
            // The list handlers only hand focus back to the scan box so the next scan is not lost.
            txt_scan.Focus();
        }

        private void lv_tray_Detail_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            txt_scan.Focus();
        }

        private void lv_tray_Detail_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
        {
            txt_scan.Focus();
        }

        private void lv_tray_Detail_DoubleClick(object sender, EventArgs e)
        {
            // A double click on a row opens a quantity editor for that code; nothing happens
            // without a selection.
            if (lv_tray_Detail.SelectedItems.Count == 0)
            {
                return;
            }
            ListViewItem selected = lv_tray_Detail.SelectedItems[0];
            string code = selected.Text;
            int material_num = 0;
            // If a code matches more than one record, the last match's quantity is passed to the
            // editor.
            for (int i = 0; i < material_tray_array.Count; i++)
            {
                XLFunctions.struct_material_tray m_temp = (XLFunctions.struct_material_tray)material_tray_array[i];
                if (m_temp.material == code)
                {
                    material_num = m_temp.num;
                }
            }
            Form_Main_Change_Num fmn = new Form_Main_Change_Num(code, null, material_tray_array, material_num);
            fmn.ShowDialog();
            // The dialog returns a list that replaces material_tray_array. The selected row's
            // quantity column is then refreshed from the matching record.
            material_tray_array = fmn.material_tray_array_new;
            //数量显示
            for (int i = 0; i < material_tray_array.Count; i++)
            {
                XLFunctions.struct_material_tray m_temp = (XLFunctions.struct_material_tray)material_tray_array[i];
                if (m_temp.material == code)
                {
                    selected.SubItems[1].Text = m_temp.num.ToString();
                }
            }
        }

        private void Form_Main_Material_Tray_Serial_Resize(object sender, EventArgs e)
        {
            // Passes the form to the AutoSizeForm helper on every resize; controllInitializeSize
            // was called once at load.
            asf.controlAutoSize(this);
        }

    }
}
