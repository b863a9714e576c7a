/*
 * Binds one scanned box code to one scanned material barcode with a typed quantity and uploads the
 * pair to a remote service. The field order is a three-step state. Scanning a box code at step 0
 * checks the server for an existing material-box binding and moves to 1. Scanning a material
 * barcode at step 1 loads its master data and moves to 2. At step 2 the confirm button validates
 * the quantity, uploads, appends a row to the list view and resets to 0 through clear_All.
 * set_total_num rewrites the prompt and the row count after each step, a one-second timer shows
 * the clock, and AutoSizeForm rescales controls on resize.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DeskBind.interPort;

namespace DeskBind
{
    public partial class Form_Main_Box_Batch : Form
    {
        /// <summary>
        /// Current step of the scan workflow: 0 waits for a box code, 1 for a material barcode, 2
        /// for quantity confirmation. set_total_num maps each of these values to the prompt in
        /// lb_order; any other value leaves the prompt unchanged.
        /// </summary>
        public int order = 0;

        /// <summary>
        /// Package base quantity from the material master data, set in show_material_info and reset
        /// to 0 by clear_All.
        /// </summary>
        public int box_num = 0;

        /// <summary>
        /// Codes of the binding in progress. m_box_code and m_material_code are set when each scan
        /// is accepted and m_material_code_sap comes from the material lookup; clear_All empties
        /// all four. bt_submit_Click reads the label texts rather than these fields.
        /// </summary>
        public string m_tray_code = "";
        public string m_box_code = "";
        public string m_material_code = "";
        public string m_material_code_sap = "";

        //绑定数量
        public int num = 0;

        //最终绑定结果
        public XLFunctions.struct_box_tray box_tray_bind;

        /// <summary>
        /// Reused for every confirm: bt_submit_Click overwrites its fields and adds it as the only
        /// element of material_box_array.
        /// </summary>
        public XLFunctions.struct_material_box material_box_bind;

        public XLFunctions.struct_material_tray material_tray_bind;
        //转换为字符串
        public string box_f = String.Join("", XLFunctions.box_flag);
        /// <summary>
        /// Each flag list is joined into one string so txt_scan_KeyPress can classify a barcode by
        /// testing whether its first character occurs anywhere in that string.
        /// </summary>
        public string material_f = String.Join("", XLFunctions.material_flag);
        public string tray_f = String.Join("", XLFunctions.tray_flag);

        //时间刷新
        public Timer tm = null;

        //控制窗体大小位置
        AutoSizeForm asf = new AutoSizeForm();

        //物料-箱
        public ArrayList material_box_array = new ArrayList();
        //箱-托
        public ArrayList box_tray_array = new ArrayList();
        /// <summary>
        /// clear_All empties all three buffers, and each upload method clears its own buffer only
        /// after the service reports success.
        /// </summary>
        public ArrayList material_tray_array = new ArrayList();

        public Form_Main_Box_Batch()
        {
            InitializeComponent();
        }
        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Confirms the quantity for the current box-material pair. Only step 2 does any binding
        /// work; a click at step 0 or 1 just clears the scan box, refreshes the prompt and
        /// refocuses.
        /// </summary>
        private void bt_submit_Click(object sender, EventArgs e)
        {
            // Values come from the labels filled during scanning; num is the operator's edit of
            // the pre-filled package count.
            String num = txt_material_num.Text;
            String material = lb_material_code.Text;
            String box = lb_box_code.Text;

            String material_sap = lb_material_sap.Text;

            if (order == 2)
            {
                if (box == "")
                {
                    lb_error = Public_Fuc.set_error(lb_error, "请先扫描箱码", "red");
                    txt_scan.Text = "";
                    return;
                }

                // Convert.ToInt32 below needs num to be an integer within Int32 range, so this
                // check runs first and keeps focus on the quantity box when it fails.
                if (Public_Fuc.IsNumeric(num) == false)
                {
                    lb_error = Public_Fuc.set_error(lb_error, "请填写正确的数字", "red");
                    txt_material_num.Focus();
                    return;
                }
                else          
                #region 物料-箱
                {
                    //绑定数据
                    material_box_bind.material = material;
                    material_box_bind.boxcode = box;
                    material_box_bind.num = Convert.ToInt32(num);
                    material_box_bind.material_sap = material_sap;
                    // Clearing first means only this one binding is uploaded, even if an earlier
                    // failed upload left an entry in the buffer.
                    this.material_box_array.Clear();
                    this.material_box_array.Add(material_box_bind);

                    //上传
                    if (upload_material_box() == false)
                    {
                        // On a failed upload the step stays at 2 and the scanned values are kept,
                        // so the operator can press confirm again to retry.
                        txt_scan.Focus();
                        return;
                    }

                    //显示列表
                    lv_box_detail.BeginUpdate();
                    // The loop body runs exactly once, because i only takes the value 0, adding a
                    // single row with the box code and the confirmed quantity.
                    for (int i = 0; i <= 0; i++)
                    {
                        ListViewItem lv = new ListViewItem();
                        lv.Text = box;
                        lv.SubItems.Add(num);
                        lv_box_detail.Items.Add(lv);
                    }
                    lv_box_detail.EndUpdate();
                    //清楚未使用条码区
                    clear_All();

                    order = 0;

                }
                #endregion
            }

            // Reached on every path except the early returns, so the prompt and row count are
            // refreshed after each click.
            txt_scan.Text = "";
            this.set_total_num();
            txt_scan.Focus();
        }

        /// <summary>
        /// Sets up the form in this order: the binding structs are created, and clear_All resets
        /// state and shows the first prompt. The status bar then shows the login name and area, and
        /// the clock timer starts. asf records control sizes before WindowState is set to
        /// Maximized, so it captures the designer layout.
        /// </summary>
        private void Form_Main_Box_Batch_Load(object sender, EventArgs e)
        {
            //实例化

            material_box_bind = new XLFunctions.struct_material_box();
            material_tray_bind = new XLFunctions.struct_material_tray();
            box_tray_bind = new XLFunctions.struct_box_tray();

            this.clear_All();

            //显示登陆人
            this.toolStripStatusLabel2.Text = XLFunctions.LoginName;
            this.toolStripStatusLabel6.Text = XLFunctions.LoginArea;
            
            //用定时器来显示当前时间
            tm = new System.Windows.Forms.Timer();
            // Ticks every 1000 ms; the timer is disposed in the Dispose override of the designer
            // partial.
            tm.Interval = 1000;
            tm.Tick += new EventHandler(tm_tick_show_Time);
            tm.Start();

            asf.controllInitializeSize(this);

            this.WindowState = FormWindowState.Maximized;
        }

        private void tm_tick_show_Time(object sender, EventArgs e)
        {
            this.toolStripStatusLabel4.Text = DateTime.Now.ToString();

        }

        //查询条码信息
        private int show_query_box(string code)
        {
            // Asks the service for existing bindings of a box code in the login area. It returns 2
            // when material-box bindings come back, 5 otherwise, and 0 if the call throws, which
            // the caller reports as a network failure. Tray bindings never change the result,
            // because the outer test is true whenever list_mbc is non-null.
            interPort.interDelegateClient send = new interPort.interDelegateClient();
            try
            {
                interPort.allCollectionBean qc = send.IQueryCollection(code, (int)CodeType.BOX, XLFunctions.LoginAreaCode);
                interPort.materialBoxCollectBean[] list_mbc = qc.list_mbc;
                interPort.materialTrayCollectBean[] list_mtc = qc.list_mtc;
                interPort.boxTrayCollectBean[] list_btc = qc.list_btc;

                if (!(list_btc == null && list_mbc == null && list_mtc == null))
                {
                    if (list_mbc != null)
                    {
                        return 2;
                    }                    
                }

                return 5;
            }
            catch (Exception)
            {
            }
            return 0;
        }

        private void txt_scan_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter triggers processing; other keys just type into the box.
            if (e.KeyChar == '\r')
            {
                string str_barcode = this.txt_scan.Text;
                // Codes shorter than 4 characters are rejected; having at least 4 also keeps
                // Substring(0, 1) in range.
                if (str_barcode.Length < 4)
                {
                    lb_error = Public_Fuc.set_error(lb_error, "未扫描条码或条码异常", "red");
                    txt_scan.Text = "";
                }
                else
                {
                    // A box code is acted on only at step 0. At any other step it falls through
                    // without effect, apart from clearing the error label and refreshing the
                    // prompt.
                    if(box_f.IndexOf(str_barcode.Substring(0, 1))>-1)
                    {
                        if(order==0)
                        {
                            int exist=show_query_box(str_barcode);
                            if (exist == 2)
                            {
                                lb_error = Public_Fuc.set_error(lb_error, "已存在物箱关系,需要先解绑", "red");
                                txt_scan.Text = "";
                                return;
                            }
                            if(exist==0)
                            {
                                lb_error = Public_Fuc.set_error(lb_error, "网络连接超时/失败", "red");
                                txt_scan.Text = "";
                                return;    
                            }

                            // Any result other than 2 or 0, that is 5 from the query, accepts the
                            // box and advances to material scanning.
                            m_box_code = str_barcode;
                            lb_box_code.Text = str_barcode;
                            order = 1;
                        }
                    }
                    // Tested independently of the box branch; a material barcode counts only at
                    // step 1, after a box has been accepted.
                    if (material_f.IndexOf(str_barcode.Substring(0, 1)) > -1)
                    {
                        if (order == 1)
                        {
                            // On a failed lookup the step stays at 1, so another material barcode
                            // can be scanned.
                            if (show_material_info(str_barcode) == false)
                            {
                                lb_error = Public_Fuc.set_error(lb_error, "此条码无料号", "red");
                                txt_scan.Text = "";
                                return;
                            }

                            m_material_code = str_barcode;
                            order = 2;
                        }
                    }
                    // Reached for accepted and ignored scans alike; clearing lb_error here also
                    // removes an earlier success message.
                    txt_scan.Text = "";
                    txt_scan.Focus();
                    lb_error.Text = "";
                    this.set_total_num();
                }
            }
        }

        /// <summary>
        /// Resets the workflow to step 0 by emptying the upload buffers, the code fields, the
        /// counters and the material and box labels, then refreshes the prompt. lv_box_detail is
        /// not cleared, so confirmed rows accumulate for the life of the form. lb_box_num_total is
        /// set to 0 here, but set_total_num immediately rewrites it with the row count.
        /// </summary>
        private void clear_All()
        {
            this.material_tray_array.Clear();
            this.material_box_array.Clear();
            this.box_tray_array.Clear();

            lb_package_num.Text = "";
            txt_material_num.Text = "";
            box_num = 0;
            this.m_tray_code = "";
            this.m_box_code = "";
            this.m_material_code = "";
            this.m_material_code_sap = "";
            this.num = 0;
            lb_box_code.Text = "";
            lb_material_code.Text = "";
            lb_box_num_total.Text = "0";
            lb_material_sap.Text = "";
            lb_material_sap_name.Text = "";
            txt_scan.Text = "";
            txt_scan.Focus();
            order = 0;
            lb_error.Text = "";
            lb_order.Text = "";
            this.set_total_num();
        }
        /// <summary>
        /// Shows the number of confirmed rows and the prompt for the current step.
        /// </summary>
        private void set_total_num()
        {
            lb_box_num_total.Text = lv_box_detail.Items.Count.ToString();

            if (order == 0)
            {
                lb_order.Text = "请扫描箱码";
            }
            else if (order == 1)
            {
                lb_order.Text = "请扫描物料条码";
            }
            else if (order == 2)
            {
                lb_order.Text = "请填写数量并确认";
            }
        }

        /// <summary>
        /// Looks up master data for a material barcode through Public_Fuc.GetMaterialInfo. On a hit
        /// it fills the material labels, pre-fills the quantity box with the package base count and
        /// stores that count in box_num. On null it changes nothing and returns false.
        /// </summary>
        private bool show_material_info(string code)
        {
            materialInfoBean info = new Public_Fuc().GetMaterialInfo(code);
            if (info != null)
            {
                lb_material_code.Text = code;
                lb_material_sap.Text = info.material_sap_code;
                lb_material_sap_name.Text = info.material_sap_name;
                lb_package_num.Text = info.material_box_count.ToString();
                txt_material_num.Text = info.material_box_count.ToString();
                box_num = info.material_box_count;
                this.m_material_code_sap = info.material_sap_code;
                return true;
            }
            else

                return false;
        }

        /// <summary>
        /// Puts focus back on the scan box whenever the form is activated, so the next scan lands
        /// there.
        /// </summary>
        private void Form_Main_Box_Batch_Activated(object sender, EventArgs e)
        {
            this.txt_scan.Focus();
        }

        //上传数据--物料-箱
        private bool upload_material_box()
        {
            // Converts the buffered material-box entries into service beans and sends them with
            // the login area code and user name. The struct's material field goes to code and
            // material_sap goes to material_code. When the service returns true the buffer is
            // cleared and a green message shows; false shows a red message and keeps the buffer;
            // an exception shows a message box and returns false.
            DeskBind.interPort.interDelegateClient send = new interPort.interDelegateClient();

            interPort.materialBoxCollectBean[] mt = new interPort.materialBoxCollectBean[this.material_box_array.Count];
            for (int i = 0; i < this.material_box_array.Count; i++)
            {
                interPort.materialBoxCollectBean m = new interPort.materialBoxCollectBean();
                m.code = ((XLFunctions.struct_material_box)material_box_array[i]).material;
                m.box_code = ((XLFunctions.struct_material_box)material_box_array[i]).boxcode;
                m.material_code = ((XLFunctions.struct_material_box)material_box_array[i]).material_sap;
                m.num = ((XLFunctions.struct_material_box)material_box_array[i]).num;
                mt[i] = m;
            }
            if (mt == null)
            {
                return true;
            }
            else
            {
                try
                {                    
                    if (send.IGetMaterialBox(mt, XLFunctions.LoginAreaCode, XLFunctions.LoginName) == true)
                    {
                        lb_error = Public_Fuc.set_error(lb_error, "上传成功", "green");
                        material_box_array.Clear();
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
                    MessageBox.Show("网络连接超时或者失败");
                    return false;
                }
            }
        }
        //上传数据--箱-托
        private bool upload_box_tray()
        {
            // Follows the same pattern for box-tray entries, also passing each entry's is_mix
            // flag.
            DeskBind.interPort.interDelegateClient send = new interPort.interDelegateClient();
            interPort.boxTrayCollectBean[] mt = new interPort.boxTrayCollectBean[this.box_tray_array.Count];
            for (int i = 0; i < this.box_tray_array.Count; i++)
            {
                interPort.boxTrayCollectBean m = new interPort.boxTrayCollectBean();
                m.box_code = ((XLFunctions.struct_box_tray)box_tray_array[i]).boxcode;
                m.tray_code = ((XLFunctions.struct_box_tray)box_tray_array[i]).traycode;
                m.material_code = ((XLFunctions.struct_box_tray)box_tray_array[i]).material_sap;
                m.num = ((XLFunctions.struct_box_tray)box_tray_array[i]).num;
                m.is_mix = ((XLFunctions.struct_box_tray)box_tray_array[i]).is_mix;
                mt[i] = m;
            }

            if (mt == null)
            {
                return true;
            }
            else
            {
                try
                {
                    if (send.IGetBoxTray(mt, XLFunctions.LoginAreaCode, XLFunctions.LoginName) == true)
                    {
                        lb_error = Public_Fuc.set_error(lb_error, "上传成功", "green");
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
                    MessageBox.Show("网络连接超时或者失败");
                    return false;
                }
            }
        }

        //上传数据--物料-托
        private bool upload_material_tray()
        {
            // Follows the same pattern for material-tray entries. An empty buffer returns true
            // without calling the service, and the scan box is cleared on both success and
            // service-reported failure.
            DeskBind.interPort.interDelegateClient send = new interPort.interDelegateClient();
            interPort.materialTrayCollectBean[] mt = new interPort.materialTrayCollectBean[this.material_tray_array.Count];
            for (int i = 0; i < this.material_tray_array.Count; i++)
            {
                interPort.materialTrayCollectBean m = new interPort.materialTrayCollectBean();

                m.code = ((XLFunctions.struct_material_tray)material_tray_array[i]).material;
                m.tray_code = ((XLFunctions.struct_material_tray)material_tray_array[i]).traycode;
                m.material_code = ((XLFunctions.struct_material_tray)material_tray_array[i]).material_sap;
                m.num = ((XLFunctions.struct_material_tray)material_tray_array[i]).num;
                m.is_mix = ((XLFunctions.struct_material_tray)material_tray_array[i]).is_mix;

                mt[i] = m;
            }

            if (mt.Length == 0)
            {
                this.txt_scan.Text = "";
                return true;
            }
            else
            {
                try
                {
                    if (send.IGetMaterialTray(mt, XLFunctions.LoginAreaCode,XLFunctions.LoginName) == true)
                    {
                        lb_error = Public_Fuc.set_error(lb_error, "上传成功", "green");
                        material_tray_array.Clear();
                        this.txt_scan.Text = "";
                        return true;
                    }
                    else
                    {
                        lb_error = Public_Fuc.set_error(lb_error, "上传失败", "red");
                        this.txt_scan.Text = "";
                        return false;
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("网络连接超时或者失败");
                    return false;
                }
            }
        }

        private void Form_Main_Box_Batch_Resize(object sender, EventArgs e)
        {
            // Rescales controls relative to the sizes that asf captured in Load.
            asf.controlAutoSize(this);
        }

    }
}
