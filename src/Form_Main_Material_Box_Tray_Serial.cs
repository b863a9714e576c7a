/*
 * Runs a scan-driven workflow that binds material barcodes into boxes and boxes onto trays. Each
 * Enter in txt_scan is routed by the code's first character and by the order step (0 tray, 1 box,
 * 2 material). Tray and box scans first pull existing bindings from the interDelegateClient
 * service into three ArrayLists, and material scans add entries to the open box. When a box
 * reaches box_num or is ended by hand, its material-box records are uploaded and a box-tray record
 * is queued. When the tray reaches tray_num or is ended by hand, the box-tray, material-box and
 * material-tray queues are uploaded in that order, the tray goes into the history list and
 * clear_All resets the state.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;

using Microsoft.Win32;

using System.ServiceModel;
using DeskBind.Properties;
using DeskBind.interPort;



namespace DeskBind
{
    public partial class Form_Main_Material_Box_Tray_Serial : Form
    {
        private System.ComponentModel.IContainer components = null;
        //作业步骤
        public int order = 0;
        //输入信息
        public int box_num = 0;
        /// <summary>
        /// Box capacity of the current tray, taken from material_hu_count while the tray is not
        /// mixed. set_mix_status raises it to 999 and clear_All resets it to 0; tray_is_full
        /// compares it with lv_tray_Detail's row count.
        /// </summary>
        public int tray_num = 0;
        /// <summary>
        /// Tray being worked on; empty until a tray scan is accepted, and bt_end_tray refuses to
        /// run while it is empty.
        /// </summary>
        public string m_tray_code = "";
        /// <summary>
        /// Open box; empty between boxes, which bt_end_tray relies on to refuse ending a tray while
        /// a box is still open.
        /// </summary>
        public string m_box_code = "";
        public string m_material_code = "";
        /// <summary>
        /// SAP code of the last material looked up by show_material_info; compared with
        /// before_material to detect a change of material and stored in new material-box and
        /// box-tray records.
        /// </summary>
        public string m_material_code_sap = "";
        /// <summary>
        /// Per-material quantity from material_num, stored as num on each new material-box record.
        /// </summary>
        public int num = 0;
        //混托
        public bool is_mix = false;
        /// <summary>
        /// Y/N text written into the mixed column of the tray history list.
        /// </summary>
        public string mix_tray = "N";
        /// <summary>
        /// 0/1 flag written into new box-tray records as is_mix.
        /// </summary>
        public int o_mix = 0;
        //托箱物料物料标识
        public string before_material = "";
        /// <summary>
        /// Each flag collection is concatenated into one string, so a scan counts as that kind when
        /// its first character occurs anywhere in the string; the handler tests the three kinds
        /// with independent ifs, not else-ifs.
        /// </summary>
        public string box_f = string.Join("", XLFunctions.box_flag);
        public string material_f = string.Join("", XLFunctions.material_flag);
        public string tray_f = string.Join("", XLFunctions.tray_flag);
        /// <summary>
        /// One-second clock timer created in Load; the Designer's Dispose disposes it.
        /// </summary>
        public Timer tm = null;

        /// <summary>
        /// Records waiting for upload: material-to-box, box-to-tray and material-to-tray. Each
        /// upload method clears its list only when the service returns true, so records from a
        /// failed upload stay queued and are sent again on the next attempt.
        /// </summary>
        public ArrayList material_box_array = new ArrayList();
        public ArrayList box_tray_array = new ArrayList();
        public ArrayList material_tray_array = new ArrayList();
        
        /// <summary>
        /// Called in Load to record the layout and on every Resize to scale the controls.
        /// </summary>
        private AutoSizeForm asf = new AutoSizeForm();
        /// <summary>
        /// Scratch values filled field by field and then added to the matching ArrayList; Load and
        /// clear_All replace them with fresh instances.
        /// </summary>
        public XLFunctions.struct_box_tray box_tray_bind;
        public XLFunctions.struct_material_box material_box_bind;
        public XLFunctions.struct_material_tray material_tray_bind;

        public Form_Main_Material_Box_Tray_Serial()
        {
            InitializeComponent();
        }
        
        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //加载
        private void Form_Main_Material_Box_Tray_Serial_Load(object sender, EventArgs e)
        {
            // Start from fresh scratch records and empty lists before anything can be scanned;
            // clear_All also writes the initial counters and step prompt.
            material_box_bind = new XLFunctions.struct_material_box();
            material_tray_bind = new XLFunctions.struct_material_tray();
            box_tray_bind = new XLFunctions.struct_box_tray();

            clear_All();
            // Only the labels inside statusStrip1 get the login name and area from XLFunctions.
            toolStripStatusLabel12.Text = XLFunctions.LoginName;
            toolStripStatusLabel13.Text = XLFunctions.LoginArea;
            // The clock label refreshes once a second for the form's lifetime.
            tm = new Timer();
            tm.Interval = 1000;
            tm.Tick += tm_tick_show_Time;
            tm.Start();
            // The layout is recorded while the form still has its designer size, before it is
            // maximized.
            asf.controllInitializeSize(this);
            this.WindowState = FormWindowState.Maximized;
        }
        /// <summary>
        /// Writes the current local time in the default format into the status strip.
        /// </summary>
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
            // Loads everything the service already holds for the scanned tray into the local
            // queues: material-box records, box-tray records (each also shown in lv_tray_Detail
            // with its box_num_total), and material-tray records. It returns true whenever the
            // call succeeds, even when all three lists are null; only an exception returns false,
            // after a message box and clearing the scan box.
            interDelegateClient interClient = new interDelegateClient();
            try
            {
                allCollectionBean allCollect = interClient.IQueryCollection(code, (int)CodeType.TRAY, XLFunctions.LoginAreaCode);

                materialBoxCollectBean[] list_mbc = allCollect.list_mbc;
                materialTrayCollectBean[] list_mtc = allCollect.list_mtc;
                boxTrayCollectBean[] list_btc = allCollect.list_btc;


                
                // When the service returns no lists at all, nothing is loaded and set_is_ok is
                // skipped, which is the normal case for a new tray.
                if (list_btc != null||list_mbc!=null||list_mtc!=null)
                {
                    if (list_mbc!=null)
                    {
                        foreach (materialBoxCollectBean m in list_mbc)
                        {
                            
                            material_box_bind.boxcode = m.box_code;
                            material_box_bind.material = m.code;
                            material_box_bind.material_sap = m.material_code;
                            material_box_bind.num = m.num;
                            material_box_array.Add(material_box_bind);
                            
                        }
                    }
                    if (list_btc!=null)
                    {
                        foreach(boxTrayCollectBean b in list_btc){
                            box_tray_bind.boxcode = b.box_code;
                            box_tray_bind.traycode = b.tray_code;
                            box_tray_bind.material_sap = b.material_code;
                            box_tray_bind.num = b.num;
                            box_tray_bind.is_mix = b.is_mix;
                            box_tray_array.Add(box_tray_bind);

                            ListViewItem item = new ListViewItem();
                            item.Text = b.box_code;
                            item.SubItems.Add(b.box_num_total.ToString());
                            lv_tray_Detail.Items.Add(item);
                        }
                        // The first box-tray record decides the mix state. For a single-material
                        // tray show_material_info fills the labels and limits from the first
                        // material, box_num is then zeroed because no box is open yet, and
                        // before_material takes the tray's material so a later box of another
                        // material prompts for mixing.
                        if (list_btc[0].is_mix == 1)
                        {
                            is_mix = true;
                            set_mix_status();
                        }
                        else
                        {

                            if (list_mbc != null) show_material_info(list_mbc[0].code);

                            box_num = 0;
                            before_material = list_btc[0].material_code;
                        }
                    }
                    if (list_mtc != null)
                    {
                        //混托
                        foreach (materialTrayCollectBean material_tray in list_mtc)
                        {
                            material_tray_bind.material = material_tray.code;
                            material_tray_bind.traycode = material_tray.tray_code;
                            material_tray_bind.material_sap = material_tray.material_code;
                            material_tray_bind.num = material_tray.num;
                            material_tray_bind.is_mix = material_tray.is_mix;
                            material_tray_array.Add(material_tray_bind);

                            // Any mixed material-tray record marks the whole tray mixed; otherwise
                            // each record overwrites before_material, so the last one's code is
                            // kept.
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
                    }
                    // Flags the tray through Public_Fuc with state 0; the same call with state 1
                    // is made once the tray has been uploaded.
                    Public_Fuc pub = new Public_Fuc();
                    pub.set_is_ok(code, (int)CodeType.TRAY, 0);
                   
                }
                return true;
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("网络连接超时或者失败");
                txt_scan.Text = "";
                return false;
            }
        }
        /// <summary>
        /// Checks a scanned box against the service and the current tray and returns a status the
        /// scan handler turns into a message: 0 exception, 1 bound to another tray, 2 same material
        /// but the tray already has tray_num boxes queued, 3 operator declined mixing, 4 box
        /// already holds box_num materials, 5 accepted. On 5 any stored materials of the box are
        /// listed in lv_box_detail and queued. Example: box_num 20 and 20 stored materials returns
        /// 4 before any mixing check.
        /// </summary>
        private int show_query_box(string code)
        {
            interDelegateClient interClient = new interDelegateClient();
            try
            {
                allCollectionBean allCollect = interClient.IQueryCollection(code, (int)CodeType.BOX, XLFunctions.LoginAreaCode);

                materialBoxCollectBean[] list_mbc = allCollect.list_mbc;
                materialTrayCollectBean[] list_mtc = allCollect.list_mtc;
                boxTrayCollectBean[] list_btc = allCollect.list_btc;

                if (list_btc != null || list_mbc != null || list_mtc != null)
                {
                    if (list_btc!=null)
                    {
                        // Only the first box-tray record is compared; a box already bound to the
                        // current tray passes this check.
                        if (list_btc[0].tray_code != m_tray_code)
                        {
                            return 1;
                        }
                    }
                    if (list_mbc != null)
                    {
                       
                        // Looking up the box's first material also sets box_num, tray_num and
                        // m_material_code_sap, which the checks below use.
                        show_material_info(list_mbc[0].code);
                        lb_box_num_total.Text = box_num.ToString();
                        if (list_mbc.Length == box_num)
                        {
                            return 4;
                        }
                        //混托
                        if (!is_mix)
                        {
                            // Mixing only matters once the tray already has queued boxes or
                            // materials; a tray with nothing queued accepts any material.
                            if (box_tray_array.Count > 0 || material_tray_array.Count > 0)
                            {
                                if (before_material == list_mbc[0].material_code)
                                {
                                    // The count includes box-tray records loaded from the server
                                    // in show_query_tray, since they are only cleared at the end
                                    // of the tray.
                                    if (box_tray_array.Count == tray_num)
                                    {
                                        return 2;
                                    }
                                }
                                else
                                {
                                    // Confirming marks the tray mixed and rewrites every queued
                                    // box-tray and material-tray entry with is_mix 1, storing each
                                    // changed element back at its index.
                                    if (MessageBox.Show("确认混托？", "确认后不可恢复", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        is_mix = true;
                                        set_mix_status();

                                        for (int i = 0; i < box_tray_array.Count; i++)
                                        {
                                            XLFunctions.struct_box_tray m_temp = (XLFunctions.struct_box_tray)box_tray_array[i];
                                            m_temp.is_mix = 1;
                                            box_tray_array[i] = m_temp;
                                        }
                                        for (int i = 0; i < material_tray_array.Count; i++)
                                        {
                                            XLFunctions.struct_material_tray m_temp = (XLFunctions.struct_material_tray)material_tray_array[i];
                                            m_temp.is_mix = 1;
                                            material_tray_array[i] = m_temp;
                                        }
                                    }
                                    else
                                    {
                                        return 3;
                                    }
                                }
                            }
                        }
                        foreach (materialBoxCollectBean m in list_mbc)
                        {
                            ListViewItem item = new ListViewItem();
                            item.Text = m.code;
                            lv_box_detail.Items.Add(item);
                            material_box_bind.boxcode = m.box_code;
                            material_box_bind.material = m.code;
                            material_box_bind.material_sap = m.material_code;
                            material_box_bind.num = m.num;
                            material_box_array.Add(material_box_bind);
                        }
                        // The box's material becomes the reference for the next comparison.
                        before_material = list_mbc[0].material_code;

                    }
                    // State 0 on the box, as show_query_tray does for trays.
                    Public_Fuc pub = new Public_Fuc();
                    pub.set_is_ok(code, (int)CodeType.BOX, 0);

                }
                // Also reached when the service returns no lists, so a box unknown to the service
                // is accepted.
                return 5;
                

            }
            catch (Exception)
            {
                return 0;
            }
        }
        //验收托盘
        private void txt_scan_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter triggers processing, so a scanner that ends each code with a carriage
            // return submits it once; other keys just type into the box.
            if (e.KeyChar == '\r')
            {
                string temp_scan = txt_scan.Text;
                // Codes shorter than 7 characters are rejected before any prefix check, which also
                // keeps the Substring(0, 1) calls below from failing on empty input.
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
                        // Tray codes are acted on only in step 0; in any other step a tray scan
                        // does nothing here and is just cleared at the end.
                        if (order == 0)
                        {
                            bool exist = show_query_tray(temp_scan);
                            if (exist)
                            {
                                if (!is_mix)
                                {
                                    // For a single-material tray loaded from the server, a queued
                                    // count at or above tray_num means the tray is already full
                                    // and clear_All discards what was just loaded. Example:
                                    // tray_num 10 with 10 box-tray records stops here. tray_num
                                    // stays 0 when no material was loaded, which skips the check,
                                    // and mixed trays skip it as well.
                                    if (tray_num > 0 && (material_tray_array.Count > 0 || box_tray_array.Count > 0) && (material_tray_array.Count >= tray_num || box_tray_array.Count >= tray_num))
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
                                // show_query_tray has already shown a message and cleared the scan
                                // box.
                                return;
                            }
                           
                        }

                    }
                    //扫描箱码
                    if (box_f.IndexOf(temp_scan.Substring(0, 1)) > -1)
                    {
                        // Box codes count only in step 1; a box already listed on this tray is
                        // refused before the service is asked.
                        if (order == 1)
                        {
                            if(Public_Fuc.lv_is_exist(lv_tray_Detail, temp_scan))
                            {
                                lb_error = Public_Fuc.set_error(lb_error, "此箱已在此托盘中", "red");
                                txt_scan.Text = "";
                                return;
                            }
                            // Every non-5 status shows its message, clears the input and leaves
                            // the step at 1.
                            int exist = show_query_box(temp_scan);
                            if (exist == 1)
                            {
                                lb_error = Public_Fuc.set_error(lb_error, "此箱已与其他托盘绑定", "red");
                                txt_scan.Text = "";
                                return;
                            }
                            else if (exist == 2)
                            {
                                lb_error = Public_Fuc.set_error(lb_error, "此托盘已满", "red");
                                txt_scan.Text = "";
                                return;
                            }
                            else if (exist == 4)
                            {
                                lb_error = Public_Fuc.set_error(lb_error, "满箱,使用箱托绑定", "red");
                                txt_scan.Text = "";
                                return;
                            }
                            else if (exist == 3)
                            {
                                lb_error = Public_Fuc.set_error(lb_error, "此托盘已满", "red");
                                txt_scan.Text = "";
                                return;
                            }
                            else if (exist == 0)
                            {
                                lb_error = Public_Fuc.set_error(lb_error, "网络连接超时/失败", "red");
                                txt_scan.Text = "";
                                return;
                            }

                            // The accepted box becomes current and the workflow waits for material
                            // codes.
                            m_box_code = temp_scan;
                            lb_box_code.Text = temp_scan;
                            order = 2;

                        }
                    }
                    //扫描物料
                    if (material_f.IndexOf(temp_scan.Substring(0, 1)) > -1)
                    {
                        // Material codes count only in step 2. The lookup must succeed first,
                        // because it refreshes box_num, tray_num and m_material_code_sap for the
                        // checks that follow.
                        if (order == 2)
                        {
                            bool show_info = show_material_info(temp_scan);
                            if (!show_info)
                            {
                                lb_error = Public_Fuc.set_error(lb_error, "此条码无料号", "red");
                                txt_scan.Text = "";
                                return;
                            }


                            // Refuses a scan while the open box already holds box_num materials,
                            // for example a box that was loaded with all its materials.
                            if (box_is_full())
                            {
                                lb_error = Public_Fuc.set_error(lb_error, "此箱已满,请手动结束此箱", "red");
                                txt_scan.Text = "";
                                return;
                            }
                            // A material already listed in this box is refused.
                            if (Public_Fuc.lv_is_exist(lv_box_detail, temp_scan))
                            {
                                lb_error = Public_Fuc.set_error(lb_error, "此编码已扫描", "red");
                                txt_scan.Text = "";
                                return;
                            }
                            //混托
                            if (before_material != "")
                            {
                                // A different material is refused outright while the open box has
                                // rows and unsent material-box records. Otherwise a non-mixed tray
                                // asks for confirmation; Yes marks every queued entry mixed and No
                                // drops the scan.
                                if (before_material != m_material_code_sap)
                                {
                                    if (lv_box_detail.Items.Count >0)
                                    {
                                        if (material_box_array.Count > 0)
                                        {
                                            lb_error = Public_Fuc.set_error(lb_error, "同箱中不能放置不同物料", "red");
                                            txt_scan.Text = ""; 
                                            return;
                                        }
                                    }
                                    
                                    if (!is_mix)
                                    {
                                        if (MessageBox.Show("确认混托？", "确认后不可恢复", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                        {
                                            is_mix = true;
                                            set_mix_status();
                                            for (int i = 0; i < box_tray_array.Count; i++)
                                            {
                                                XLFunctions.struct_box_tray m_temp = (XLFunctions.struct_box_tray)box_tray_array[i];
                                                m_temp.is_mix = 1;
                                                box_tray_array[i] = m_temp;
                                            }
                                            for (int i = 0; i < material_tray_array.Count; i++)
                                            {
                                                XLFunctions.struct_material_tray m_temp = (XLFunctions.struct_material_tray)material_tray_array[i];
                                                m_temp.is_mix = 1;
                                                material_tray_array[i] = m_temp;
                                            }
                                        }
                                        else
                                        {
                                            txt_scan.Text = "";
                                            return;
                                        }
                                    }
                                    
                                }
                                
                            }
                            // The new material becomes the reference and is listed and queued with
                            // the box code, quantity and SAP code.
                            before_material = m_material_code_sap;
                            lv_box_detail.Items.Add(temp_scan);
                            lb_error = Public_Fuc.set_error(lb_error, "扫描成功", "green");

                            //数据添加
                            material_box_bind.material = temp_scan;
                            material_box_bind.boxcode = m_box_code;
                            material_box_bind.num = num;
                            material_box_bind.material_sap = m_material_code_sap;
                            material_box_array.Add(material_box_bind);
                            //箱满上传
                            if (box_is_full())
                            {
                               
                                // The box reached box_num, so its material-box records are
                                // uploaded first; on failure the records stay queued, the step
                                // stays 2 and the scan text is kept.
                                bool is_ok = upload_material_box();
                                if (!is_ok)
                                {
                                    txt_scan.Focus();
                                    return;
                                }
                                
                                // The box is then queued as one box-tray entry carrying the tray's
                                // 0/1 mix flag and listed on the tray with its material count.
                                box_tray_bind.boxcode = m_box_code;
                                box_tray_bind.traycode = m_tray_code;
                                box_tray_bind.is_mix = o_mix;
                                box_tray_bind.material_sap = m_material_code_sap;
                                box_tray_bind.num = 1;
                                box_tray_array.Add(box_tray_bind);
                                lv_tray_Detail.BeginUpdate();
                                for (int i = 0; i < 1; i++)
                                {
                                    ListViewItem item = new ListViewItem();
                                    item.Text = m_box_code;
                                    item.SubItems.Add(lv_box_detail.Items.Count.ToString());
                                    lv_tray_Detail.Items.Add(item);
                                }
                                lv_tray_Detail.EndUpdate();
                                //托盘满上传
                                if (tray_is_full())
                                {
                                    // The tray reached tray_num, so the three uploads run in order
                                    // and && stops at the first failure, leaving the later queues
                                    // untouched. The box upload above has already emptied
                                    // material_box_array, so its second call sends an empty queue.
                                    bool is_ok2 = upload_box_tray() && upload_material_box() && upload_material_tray();
                                    if (!is_ok2)
                                    {
                                        txt_scan.Focus();
                                        return;
                                    }

                                    // After the uploads the tray is flagged with state 1, added to
                                    // history with its box count and Y/N flag, and all state is
                                    // cleared back to step 0.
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

                                    clear_All();
                                    order = 0;
                                }
                                else
                                {
                                    // The tray still has room, so the next scan should be another
                                    // box.
                                    order = 1;
                                }
                                // Closing the box resets its list, label, capacity and code in
                                // both branches.
                                lv_box_detail.Items.Clear();
                                lb_box_code.Text = "";
                                box_num = 0;
                                m_box_code = "";

                            }
                           

                        }
                    }
                    // Every processed scan ends by clearing the input and refreshing counters and
                    // the step prompt; the early returns above skip this refresh.
                    txt_scan.Text = "";
                    set_total_num();
                }
            }
        }
        //强制结束当前托
        private void bt_end_tray_Click(object sender, EventArgs e)
        {
            // Ends a tray before it is full. It needs a tray and no open box, uploads in the same
            // order as a full tray, flags the tray with state 1, adds it to history and returns to
            // step 0; an upload failure leaves everything in place for another try.
            if (m_tray_code != "")
            {
                if (m_box_code!="")
                {
                    lb_error = Public_Fuc.set_error(lb_error, "请先完成箱绑定", "red");
                    txt_scan.Focus();
                    txt_scan.Text = "";
                    return;
                }
                bool is_ok = upload_box_tray() && upload_material_box() && upload_material_tray();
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

            // Reached only after a successful upload, so the reset never discards unsent records.
            clear_All();
            

        }
        //强制结束当前箱
        private void bt_end_box_Click(object sender, EventArgs e)
        {
            //箱不满的情况下,强行结束
            if (material_box_array.Count > 0)
            {
                // Ends the open box before it reaches box_num, provided it has queued material
                // records. The rest mirrors the full-box path in the scan handler, including
                // closing the tray when this box brings it to tray_num.
                bool is_ok = upload_material_box();
                if (!is_ok)
                {
                    txt_scan.Focus();
                    return;
                }
                box_tray_bind.boxcode = m_box_code;
                box_tray_bind.traycode = m_tray_code;
                box_tray_bind.is_mix = o_mix;
                box_tray_bind.num = 1;
                box_tray_bind.material_sap = m_material_code_sap;
                box_tray_array.Add(box_tray_bind);
                lv_tray_Detail.BeginUpdate();
                for (int i = 0; i < 1; i++)
                {
                    ListViewItem item = new ListViewItem();
                    item.Text = m_box_code;
                    item.SubItems.Add(lv_box_detail.Items.Count.ToString());
                    lv_tray_Detail.Items.Add(item);
                }
                lv_tray_Detail.EndUpdate();
                //托盘满上传
                if (tray_is_full())
                {
                    bool is_ok2 = upload_box_tray() && upload_material_box() && upload_material_tray();
                    if (!is_ok2)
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
                    clear_All();
                    order = 0;
                }
                else
                {
                    order = 1;
                }
                lv_box_detail.Items.Clear();
                lb_box_code.Text = "";
                m_box_code = "";
                // Unlike the full-box path, the material labels are also cleared here.
                m_material_code = "";
                lv_box_detail.Items.Clear();
                lb_box_code.Text = "";
                lb_material_code.Text = "";
                lb_material_sap.Text = "";
                lb_material_sap_name.Text = "";
                box_num = 0;
                
                set_total_num();

               

            }
            else
            {
                // No queued material records, so there is nothing to upload for this box.
                lb_error = Public_Fuc.set_error(lb_error, "箱内无物料", "red");
                txt_scan.Text = "";
            }

            txt_scan.Focus();

        }

        private void Form_Main_Material_Box_Tray_Serial_Activated(object sender, EventArgs e)
        {
            // Keeps the scanner's input landing in txt_scan whenever the window regains focus.
            txt_scan.Focus();
        }
        private bool show_material_info(string code)
        {
            // Looks up a material code through Public_Fuc and, when found, shows its code, SAP
            // code and name and loads quantity, box capacity and SAP code into the form's fields.
            // tray_num is taken only while the tray is not mixed, so a mixed tray keeps 999. A
            // null result returns false and changes nothing.
            materialInfoBean material_bean = new Public_Fuc().GetMaterialInfo(code);
            if(material_bean!=null)
            { 
            
                lb_material_code.Text = code;
                lb_material_sap.Text = material_bean.material_sap_code;
                lb_material_sap_name.Text = material_bean.material_sap_name;
                num = material_bean.material_num;
                box_num = material_bean.material_box_count;
                if (!is_mix)
                {
                    tray_num = material_bean.material_hu_count;
                }
                m_material_code_sap = material_bean.material_sap_code;
                return true;
            }
            return false;
        }
        

        

        //混托赋值判断
        private void set_mix_status()
        {
            // Mirrors is_mix into the label, the history Y/N text and the 0/1 record flag. Going
            // mixed sets tray_num to 999; the other branch leaves tray_num as it is.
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
            // Counters read scanned/capacity, e.g. 3 rows with box_num 20 shows 3/20 for
            // materials; the tray total is just the history row count.
            lb_material_num_total.Text = lv_box_detail.Items.Count.ToString() + "/" + box_num.ToString();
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
            else if (order == 2)
            {
                lb_order.Text = "请扫物料条码";
            }
        }

        /// <summary>
        /// Same step prompt as set_total_num, without touching the counters.
        /// </summary>
        public void set_order()
        {
            if (order == 0)
            {
                lb_order.Text = "请扫描托盘码";
            }
            else if (order == 1)
            {
                lb_order.Text = "请扫描箱码";
            }
            else if (order == 2)
            {
                lb_order.Text = "请扫物料条码";
            }
        }

        

        /// <summary>
        /// 上传物箱绑定信息
        /// </summary>
        /// <returns></returns>
        private bool upload_material_box()
        {
            // Copies the queued material-box entries into service beans, sends them with the login
            // area and name, and clears the queue only when the service returns true. A false
            // result or an exception leaves the queue intact and returns false, the latter after a
            // message box.
            interDelegateClient interClient = new interDelegateClient();
            materialBoxCollectBean[] arr_array = new materialBoxCollectBean[material_box_array.Count];
            //转成数组
            for (int i = 0; i < material_box_array.Count; i++)
            {
                materialBoxCollectBean m = new materialBoxCollectBean();
                m.code = ((XLFunctions.struct_material_box)material_box_array[i]).material;
                m.box_code = ((XLFunctions.struct_material_box)material_box_array[i]).boxcode;
                m.material_code = ((XLFunctions.struct_material_box)material_box_array[i]).material_sap;
                m.num = ((XLFunctions.struct_material_box)material_box_array[i]).num;
                arr_array[i] = m;
            }
            if (arr_array == null)
            {
                return true;
            }
            try
            {


                if (interClient.IGetMaterialBox(arr_array, XLFunctions.LoginAreaCode, XLFunctions.LoginName))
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
                System.Windows.Forms.MessageBox.Show("网络连接超时或者失败");
                return false;
            }
        }

        private bool upload_box_tray()
        {
            // Same pattern for the box-tray queue, also carrying each entry's mix flag.
            interDelegateClient interClient = new interDelegateClient();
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
            if (arr_array == null)
            {
                return true;
            }

            try
            {


                if (interClient.IGetBoxTray(arr_array, XLFunctions.LoginAreaCode, XLFunctions.LoginName))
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
                System.Windows.Forms.MessageBox.Show("网络连接超时或者失败");
                return false;
            }
        }

        private bool upload_material_tray()
        {
            // Same pattern for the material-tray queue, except that an empty queue returns true
            // without calling the service; this method also clears the scan box on both service
            // results.
            interDelegateClient interClient = new interDelegateClient();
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
            if (arr_array.Length == 0)
            {
                txt_scan.Text = "";
                return true;
            }
            try
            {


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
                System.Windows.Forms.MessageBox.Show("网络连接超时或者失败");
                return false;
            }
        }

        

        //箱满
        private bool box_is_full()
        {

            // Exact equality: 20 rows with box_num 20 is full, and an empty list with box_num 0
            // also counts as full.
            if (lv_box_detail.Items.Count == box_num)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        //托满
        private bool tray_is_full()
        {

            // Exact equality as well; a mixed tray is full only at 999 boxes, so it is normally
            // ended with bt_end_tray.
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
            // Resets every piece of per-tray state, queued records, labels and the two working
            // lists; the tray history list is kept. order is not touched, so callers set it after
            // this call.
            material_box_bind = new XLFunctions.struct_material_box();
            material_tray_bind = new XLFunctions.struct_material_tray();
            box_tray_bind = new XLFunctions.struct_box_tray();
            material_box_array.Clear();
            box_tray_array.Clear();
            material_tray_array.Clear();
            tray_num = 0;
            box_num = 0;
            m_tray_code = "";
            m_box_code = "";
            m_material_code = "";
            m_material_code_sap = "";
            mix_tray = "N";
            is_mix = false;
            o_mix = 0;
            lb_box_code.Text = "";
            lb_material_code.Text = "";
            lb_material_num_total.Text = "0/0";
            lb_box_num_total.Text = "0/0";
            lb_material_sap.Text = "";
            lb_material_sap_name.Text = "";
            lb_tray_code.Text = "";
            lb_mix.Text = "";
            txt_scan.Text = "";
            //listview
            lv_box_detail.Items.Clear();
            lv_tray_Detail.Items.Clear();
            set_total_num();

            txt_scan.Focus();
            before_material = "";
            
        }
       
        private void lv_box_detail_MouseUp(object sender, MouseEventArgs e)
        {
            // Clicks, column clicks and width changes on the box list hand focus back to the scan
            // box so the next scan is not lost.
            txt_scan.Focus();
        }

        private void lv_box_detail_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            txt_scan.Focus();
        }

        private void lv_box_detail_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
        {
            txt_scan.Focus();
        }

        private void lv_box_detail_DoubleClick(object sender, EventArgs e)
        {
            // Opens the quantity editor for the double-clicked material, seeded with the num of
            // the last queued record with that code (0 if none), and after the dialog closes
            // replaces material_box_array with the dialog's result.
            if (lv_box_detail.SelectedItems.Count == 0)
            {
                return;
            }
            string code = lv_box_detail.SelectedItems[0].Text;
            int material_num = 0;
            for (int i = 0; i < material_box_array.Count; i++)
            {
                XLFunctions.struct_material_box m_temp = (XLFunctions.struct_material_box)material_box_array[i];
                if (m_temp.material == code)
                {
                    material_num = m_temp.num;
                }
            }
            Form_Main_Change_Num fmn = new Form_Main_Change_Num(code, material_box_array, null, material_num);
            fmn.ShowDialog();
            material_box_array = fmn.material_box_array_new;

        }

        private void Form_Main_Material_Box_Tray_Serial_Resize(object sender, EventArgs e)
        {
            // Rescales the controls on every resize from the layout recorded in Load.
            asf.controlAutoSize(this);
        }
       
    }
}
