/*
 * Looks up the recorded bindings between material, box and tray barcodes for one scanned code and
 * shows them. Pressing Enter in txt_scan starts the flow: the first character of the code picks
 * its type, and query sends the code to the remote service and fills both list views and the code
 * labels. show_material_info then adds the material's SAP code and name, and set_total_num
 * recounts the totals from the list rows. clear_All resets is_mix, the labels and the lists before
 * each scan, because query only fills labels that are still empty. A timer refreshes the clock
 * every second, and asf rescales the controls on resize.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DeskBind.interPort;
using DeskBind.Properties;
using System.ServiceModel;

namespace DeskBind
{
    public partial class Form_Query : Form
    {
        /// <summary>
        /// Written by query for every tray record, so it keeps the value of the last record
        /// processed. The key handler reads it to choose between the mixed-tray label and the
        /// material details.
        /// </summary>
        public bool is_mix = false;//是否混托
        public string mix_tray = "N";//是否混托盘

        public String before_material = ""; //前一个物料条码，用来判断是否可调成下一条码

        /// <summary>
        /// Each flag array is joined into one string, and a code is classified by whether its first
        /// character appears anywhere in that string.
        /// </summary>
        public string box_f = string.Join("", XLFunctions.box_flag); //获得箱码特征值
        public string material_f = string.Join("", XLFunctions.material_flag); //物料码特征值
        public string tray_f = string.Join("", XLFunctions.tray_flag);    //托盘码特征值

        /// <summary>
        /// Created and started in Form_Query_Load and disposed in Dispose when disposing is true.
        /// </summary>
        public Timer tm = null; //时间
        public DataTable material_box = null;//每一箱


        /// <summary>
        /// Load records the initial control sizes here before it maximizes the window, so the
        /// Resize that follows already has sizes to scale from.
        /// </summary>
        AutoSizeForm asf = new AutoSizeForm();

        public Form_Query()
        {
            InitializeComponent();
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //扫描回车键
        private void txt_scan_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the Enter key (carriage return) runs a lookup; any other key just types into
            // the box.
            if (e.KeyChar == '\r')
            {
                int type = 0;//编码类型，标识物料，箱，托盘
                // This value is read before clear_All empties the label, but every branch that
                // uses it first reassigns it after a successful query.
                string tmp_material = lb_material_code.Text;

                String code = txt_scan.Text;
                // Must run before query, because query fills lb_box_code, lb_tray_code and
                // lb_material_code only while they are empty, so the first record returned wins.
                clear_All();//清屏

                // Codes shorter than 7 characters are rejected without calling the service;
                // clear_All has already set both totals to 0.
                if (code.Length < 7)
                {
                    lb_error = Public_Fuc.set_error(lb_error, "未扫描条码或条码异常", "red");
                    txt_scan.Text = "";
                }
                else
                {
                    //判断托盘条码
                    if (tray_f.IndexOf(code.Substring(0, 1)) > -1)
                    {
                        // Tray flags are checked first, then box, then material, so a first
                        // character found in more than one flag string takes the earliest type.
                        type = (int)CodeType.TRAY;

                        //托盘绑定物料
                        if (query(code, type))
                        {
                            // A mixed tray has no single material, so the material details are
                            // skipped and only the mixed-tray mark is shown.
                            if (!is_mix)
                            {
                                tmp_material = lb_material_code.Text;
                                //获得物料详情，并显示
                                show_material_info(tmp_material);
                            }
                            else
                            {
                                lb_mix.Text = "混托";
                            }
                            // Cleared here because query may have filled it from the first
                            // material-box record of the tray.
                            lb_box_code.Text = "";
                            lb_error.Text = "";
                        }
                        else
                        {
                            // clear_All leaves lb_error alone, so the message written by query
                            // stays visible.
                            clear_All();
                        }

                    }
                    else
                    {
                        //判断箱码
                        if (box_f.IndexOf(code.Substring(0, 1)) > -1)
                        {
                            type = (int)CodeType.BOX;

                            //库箱是否存在，判断是否库箱已经入库
                            if (query(code, type))
                            {
                                tmp_material = lb_material_code.Text;
                                //获得物料详情，并显示
                                show_material_info(tmp_material);

                                // Replaces any box code that query took from the first
                                // material-box record with the code that was scanned.
                                lb_box_code.Text = code;

                                lb_error.Text = "";
                            }
                            else
                            {
                                clear_All();
                            }
                        }
                        else
                        {
                            //判断物料条码
                            if (material_f.IndexOf(code.Substring(0, 1)) > -1)
                            {
                                type = (int)CodeType.MATERIAL;

                                //物料条码是否存在，判断是否物料条码已经入库
                                if (query(code, type))
                                {
                                    tmp_material = lb_material_code.Text;
                                    //获得物料详情，并显示
                                    show_material_info(tmp_material);
                                    lb_error.Text = "";
                                }
                                else
                                {
                                    clear_All();
                                }
                            }
                            else
                            {
                                // A first character that matches no flag string clears the screen
                                // and shows no error.
                                clear_All();
                            }
                        }
                    }

                    txt_scan.Text = "";
                    //设置合计条码值

                    set_total_num();
                }
            }
        }

        //扫描绑定
        //type 为标识，1：物料条码 2：箱码 3：托盘
        private bool query(string code, int type)
        {
            interDelegateClient interClient = new interDelegateClient();

            try
            {
                // The service call receives the code, its type and the login area code; all three
                // relation arrays come back on one result object.
                allCollectionBean allCollect = interClient.IQueryCollection(code, type,XLFunctions.LoginAreaCode);

                materialBoxCollectBean[] list_mbc = allCollect.list_mbc; //物料和箱关系集合
                materialTrayCollectBean[] list_mtc = allCollect.list_mtc; //物料和托盘关系集合
                boxTrayCollectBean[] list_btc = allCollect.list_btc; //箱和托盘关系集合

                //如果3个集合都为空，说明此条码无绑定关系
                if (list_mbc != null || list_btc != null || list_mtc != null)
                {
                    //集合不空，将其装载
                    if (list_mbc != null)
                    {
                        // Each material-box record adds one row to the box list and, on the first
                        // record, fills the box and material labels.
                        foreach (materialBoxCollectBean mbc in list_mbc)
                        {
                            ListViewItem item1 = new ListViewItem();
                            item1.Text = mbc.code;
                            lv_box_detail.Items.Add(item1);

                            if (lb_box_code.Text == "")
                            {
                                lb_box_code.Text = mbc.box_code;
                            }

                            if (lb_material_code.Text == "")
                            {
                                lb_material_code.Text = mbc.code;//物料码
                            }

                        }
                    }

                    // Material-tray rows (code and quantity) and the box-tray rows added below
                    // share lv_tray_detail, so set_total_num counts both kinds of row as boxes.
                    if (list_mtc != null)
                    {
                        foreach (materialTrayCollectBean mtc in list_mtc)
                        {
                            ListViewItem item1 = new ListViewItem();
                            item1.Text = mtc.code;
                            item1.SubItems.Add(mtc.num.ToString());
                            lv_tray_detail.Items.Add(item1);

                            // Overwritten on every record; box-tray records are processed after
                            // these, so the final flag comes from the last record in the last
                            // non-null array.
                            if (mtc.is_mix == 1)
                            {
                                is_mix = true;
                            }
                            else
                            {
                                is_mix = false;
                            }

                            if (lb_tray_code.Text == "")
                            {
                                lb_tray_code.Text = mtc.tray_code;
                            }

                            if (lb_material_code.Text == "")
                            {
                                lb_material_code.Text = mtc.code;//物料码
                            }

                        }
                    }

                    if (list_btc != null)
                    {
                        foreach (boxTrayCollectBean btc in list_btc)
                        {
                            ListViewItem item1 = new ListViewItem();
                            item1.Text = btc.box_code;
                            item1.SubItems.Add(btc.box_num_total.ToString());
                            lv_tray_detail.Items.Add(item1);

                            //表示该托盘上有混托了。
                            if (btc.is_mix == 1)
                            {
                                is_mix = true;
                            }
                            else
                            {
                                is_mix = false;
                            }

                            if (lb_tray_code.Text == "")
                            {
                                lb_tray_code.Text = btc.tray_code;
                            }

                        }
                    }

                }
                else
                {
                    // Reached only when all three arrays are null. Empty but non-null arrays still
                    // return true and add no rows.
                    lb_error = Public_Fuc.set_error(lb_error, "此编码无绑定关系", "red");
                    return false;
                }

                return true;

            }
            catch (Exception)
            {
                // Any exception in the try block, including one from the list or label updates,
                // shows this message and returns false.
                MessageBox.Show("网络连接超时或者失败");
                return false;
            }
        }

        //窗体加载事件
        private void Form_Query_Load(object sender, EventArgs e)
        {
            // Clears the placeholder "1" texts that the designer puts in the labels.
            this.clear_All();

            toolStripStatusLabel2.Text = XLFunctions.LoginName;
            toolStripStatusLabel6.Text = XLFunctions.LoginArea;
            //显示时间
            tm = new Timer();
            // Fires once per second (1000 ms).
            tm.Interval = 1000;
            tm.Tick += new EventHandler(tm_tick_show_Time);
            tm.Start();

            //自适应初始化
            asf.controllInitializeSize(this);

            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;

        }

        //显示时间
        private void tm_tick_show_Time(object sender, EventArgs e)
        {
            // Uses the default DateTime format of the current culture.
            toolStripStatusLabel4.Text = DateTime.Now.ToString();
        }

        //清空所有显示元素
        private void clear_All()
        {
            // Calls set_total_num so both totals read 0, then moves focus back to the scan box;
            // lb_error is not reset here.
            is_mix = false;

            lb_box_code.Text = "";
            lb_material_code.Text = "";
            lb_material_num_total.Text = "0";

            lb_box_num_total.Text = "0";

            lb_material_sap.Text = "";
            lb_material_sap_name.Text = "";

            lb_tray_code.Text = "";

            lb_mix.Text = "";


            txt_scan.Text = "";  //扫描条码（物料条码或托盘码）
            lv_box_detail.Items.Clear();  //物料详情（箱详情）
            lv_tray_detail.Items.Clear(); //托盘详情
            this.set_total_num();
            this.txt_scan.Focus();

            this.before_material = "";
        }

        //根据物料条码，查询物料描述
        //< returns >true：查询成功 false:查询失败</ returns >
        private bool show_material_info(String code)
        {

            // If no material is found, the SAP labels stay blank after clear_All and the method
            // returns false; callers ignore the result.
            materialInfoBean material = new Public_Fuc().GetMaterialInfo(code);

            //如果有，则将物料编码和描述装入输入框
            if (material != null)
            {
                lb_material_sap.Text = material.material_sap_code;
                lb_material_sap_name.Text = material.material_sap_name;
                set_total_num();
                return true;
            }

            return false;
        }


        //设置合计数量的值
        private void set_total_num()
        {
            // The material total is the number of rows in the box list, and the box total is the
            // number of rows in the tray list.
            lb_material_num_total.Text = lv_box_detail.Items.Count.ToString();
            lb_box_num_total.Text = lv_tray_detail.Items.Count.ToString();
        }

        private void Form_Query_Activated(object sender, EventArgs e)
        {
            // Returns focus to the scan box each time the form is activated, so the next scan is
            // typed into it.
            txt_scan.Focus();
        }

        private void Form_Query_Resize(object sender, EventArgs e)
        {
            // Rescales the controls from the sizes recorded in Form_Query_Load.
            asf.controlAutoSize(this);
        }


    }
}
