/*
 * Pairs two scanned barcodes, the original and then its replacement, and sends the swap to a
 * remote service. Each Enter in the scan box fills the first empty code label. Each scan is
 * classified by its first character, and type_old and type_new keep those types between key
 * presses. The second scan is checked against the first. Only then does upload pass the type, both
 * codes and the login area and name to the service and show its answer in lb_error. clear_All
 * resets the labels, the types and the scan box for the next pair.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace DeskBind
{
    public partial class Form_Replace : Form
    {
        /// <summary>
        /// 机身码标识
        /// </summary>
        public string box_f       = string.Join("", XLFunctions.box_flag);
        /// <summary>
        /// 物料条码标识
        /// </summary>
        public string material_f  = string.Join("", XLFunctions.material_flag);
        /// <summary>
        /// 周转箱标签标识
        /// </summary>
        public string tray_f      = string.Join("", XLFunctions.tray_flag);
        /// <summary>
        /// 原条码类型
        /// </summary>
        private int type_old = 0;
        /// <summary>
        /// 新条码类型
        /// </summary>
        private int type_new = 0;
        public Form_Replace()
        {
            InitializeComponent();
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bt_reset_Click(object sender, EventArgs e)
        {
            clear_All();
        }
        /// <summary>
        /// 清理所有标签
        /// </summary>
        private void clear_All()
        {
            lb_code_original.Text = "";
            lb_code_new.Text = "";
            type_new = 0;
            type_old = 0;
            // Focus returns to the scan box first, so the next scan lands there.
            txt_scan.Focus();
            txt_scan.Text = "";
        }

        private void txt_scan_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter starts processing; other keys simply type into the box.
            if (e.KeyChar == '\r')
            {
                string code_scan = txt_scan.Text;
                string code_n = lb_code_new.Text;
                string code_old = lb_code_original.Text;

                // An empty original label marks the first scan of a pair. An empty scan classifies
                // as -1 and leaves the label empty, so the next scan is again taken as the
                // original.
                if (code_old == "")
                {
                    type_old = code_type(code_scan);
                    lb_code_original.Text = code_scan;
                }
                else if (code_n == "")
                {
                    type_new = code_type(code_scan);
                    lb_code_new.Text = code_scan;
                    // Mismatch is tested before -1. So the invalid-code branch is reached only
                    // when both scans were invalid: a valid scan after an invalid one (-1) ends up
                    // here as a mismatch.
                    if (type_new != type_old)
                    {
                        MessageBox.Show("新旧标签条码类型不同!");
                        clear_All();
                        txt_scan.Text = "";
                        return;
                    }
                    else if (type_new == -1)
                    {
                        // set_error returns the label, which is assigned back to lb_error.
                        lb_error = Public_Fuc.set_error(lb_error, "未扫描条码或条码异常", "red");
                        clear_All();
                        return;
                    }
                    else
                    {
                        // After a failure upload has already cleared everything, so only focus is
                        // restored.
                        if (upload()== false)
                        {
                            txt_scan.Focus();
                            return;
                        }
                        else
                        {
                            clear_All();
                        }
                    }
                }
                txt_scan.Text = "";
            }
        }

        private bool upload()
        {
            string code_n = this.lb_code_new.Text;
            string code_o = this.lb_code_original.Text;

            
            interPort.interDelegateClient idc = new interPort.interDelegateClient();
            try
            {
               int backcode = idc.IReplaceCollection(this.type_new, code_o, code_n, XLFunctions.LoginAreaCode, XLFunctions.LoginName);
                // Codes 0, 1 and 2 mean success, new code already bound and failure, judged by the
                // messages shown.
                if (backcode == 0)
                {
                    lb_error = Public_Fuc.set_error(lb_error, "替换成功", "green");
                    clear_All();
                    return true;
                }
                else if (backcode == 2)
                {
                    lb_error = Public_Fuc.set_error(lb_error, "替换失败", "red");
                    clear_All();
                    return false;
                }
                else if (backcode == 1)
                {
                    lb_error = Public_Fuc.set_error(lb_error, "新条码已存在绑定关系", "red");
                    clear_All();
                    return false;
                }

                // Any other return code shows no message and counts as success, so the caller
                // clears the form.
                return true;

            }
            catch (Exception)
            {
                // Every exception from the service call is reported as a network timeout or
                // failure.
                MessageBox.Show("网络连接超时或者失败");
                clear_All();
                txt_scan.Text = "";
                return false;
                
            }         
                     
        }
        /// <summary>
        /// 判断单号类型
        /// </summary>
        /// <param name="code"></param>
        private int code_type(string code)
        {
            int type = 0;
            if (string.IsNullOrEmpty(code))
            {
                return -1;
            }
            // Only the first character is looked up, and the order box, material, tray decides
            // which wins if it appears in several flags. For "A12", "A" is searched in box_f
            // first.
            if (box_f.IndexOf(code.Substring(0, 1)) > -1)
            {
                type = (int)CodeType.BOX;
            }
            else if (material_f.IndexOf(code.Substring(0, 1)) > -1)
            {
                type = (int)CodeType.MATERIAL;
            }
            else if (tray_f.IndexOf(code.Substring(0, 1)) > -1)
            {
                type = (int)CodeType.TRAY;
            }
            else
            {
                type = -1;
            }

            return type;
        }

        private void Form_Replace_Load(object sender, EventArgs e)
        {
            // Clearing on load removes the designer's placeholder "1" from both code labels.
            clear_All();
        }

        private void Form_Replace_Activated(object sender, EventArgs e)
        {
            // Focus returns to the scan box whenever the form is activated again, so scans keep
            // landing there.
            this.txt_scan.Focus();
        }
    }
}
