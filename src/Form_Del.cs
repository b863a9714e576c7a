/*
 * Unbinds a scanned barcode of one kind: the int passed to the constructor sets label1's prefix
 * and which group of allowed first characters a scan must start with. Pressing Enter in txt_scan
 * shows the code, checks its first character and asks for confirmation. It then calls
 * interDelegateClient.IDelCollection with the type, the code and XLFunctions.LoginAreaCode, and
 * reports the result in a message box. Type 4 uses the tray characters but removes every binding
 * under that tray. The box is cleared and refocused after each Enter, and again whenever the form
 * is activated.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DeskBind.interPort;

namespace DeskBind
{
    public partial class Form_Del : Form
    {
        //1物料,2箱码，3托盘码

        /// <summary>
        /// 箱
        /// </summary>
        public String box_f = string.Join("", XLFunctions.box_flag);
        /// <summary>
        /// 物料
        /// </summary>
        public String material_f = string.Join("", XLFunctions.material_flag);
        /// <summary>
        /// 托盘
        /// </summary>
        public String tray_f = string.Join("", XLFunctions.tray_flag);
        /// <summary>
        /// Stays 0 when the parameterless constructor is used, so no branch in txt_scan_KeyPress
        /// matches and Enter only shows, clears and refocuses.
        /// </summary>
        private int m_type = 0;
        public Form_Del()
        {
            InitializeComponent();
        }

        public Form_Del(int type)
        {
            InitializeComponent();
            // A type matching none of these three CodeType members, such as 4, leaves label1 with
            // its designer text.
            if (type == (int)CodeType.MATERIAL)
            {
                label1.Text = "物料" + label1.Text;
            }
            else if (type == (int)CodeType.BOX)
            {
                label1.Text = "箱码" + label1.Text;
            }
            else if (type == (int)CodeType.TRAY)
            {
                label1.Text = "托盘" + label1.Text;
            }

            m_type = type;
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txt_scan_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only a carriage return submits; other keys type into the box as usual.
            if (e.KeyChar == '\r')
            {
                String code = txt_scan.Text;
                // The scanned code is shown even when it is later rejected or not confirmed.
                lb_code.Text = txt_scan.Text;

                if (m_type == (int)CodeType.MATERIAL)
                {
                    // The length check guards Substring(0, 1), which throws on an empty string.
                    // IndexOf searches the joined flag string, so any flag character passes: with
                    // flags joined as "AB", "B123" gives IndexOf("B") = 1 and is accepted, while
                    // "C9" gives -1.
                    if (code.Length > 0 && material_f.IndexOf(code.Substring(0, 1)) > -1)
                    {
                        // Answering No skips the call with no further message.
                        if (MessageBox.Show("确认解绑此物料条码？", "此删除不可恢复", MessageBoxButtons.YesNo)
                        == System.Windows.Forms.DialogResult.Yes)
                        {
                            // A new client is created for each confirmed unbind.
                            interDelegateClient client = new interDelegateClient();
                            try
                            {
                                // A false return is reported as failure; any exception from
                                // creating or calling the client lands in the catch below.
                                if (client.IDelCollection(m_type, code, XLFunctions.LoginAreaCode))
                                    MessageBox.Show("解绑成功");
                                else
                                    MessageBox.Show("解绑失败");

                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("网络连接超时或者失败");
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("该条码不是物料条码!");
                    }
                  
                }
                if (m_type == (int)CodeType.BOX)
                {
                    // Same check and call as the material branch, using the box flag characters.
                    if (code.Length > 0 && box_f.IndexOf(code.Substring(0, 1)) > -1)
                    {
                        if (MessageBox.Show("确认解绑此箱码？", "此删除不可恢复", MessageBoxButtons.YesNo)
                       == System.Windows.Forms.DialogResult.Yes)
                        {
                            interDelegateClient client = new interDelegateClient();
                            try
                            {
                                if (client.IDelCollection(m_type, code, XLFunctions.LoginAreaCode))
                                    MessageBox.Show("解绑成功");
                                else
                                    MessageBox.Show("解绑失败");

                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("网络连接超时或者失败");
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("该条码不是箱码!");
                    }
                }
                if (m_type == (int)CodeType.TRAY)
                {
                    // Same check and call again, using the tray flag characters.
                    if (code.Length > 0 && tray_f.IndexOf(code.Substring(0, 1)) > -1)
                    {
                        if (MessageBox.Show("确认解绑此托盘码？", "此删除不可恢复", MessageBoxButtons.YesNo)
                        == System.Windows.Forms.DialogResult.Yes)
                        {
                            interDelegateClient client = new interDelegateClient();
                            try
                            {
                                if (client.IDelCollection(m_type, code, XLFunctions.LoginAreaCode))
                                    MessageBox.Show("解绑成功");
                                else
                                    MessageBox.Show("解绑失败");

                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("网络连接超时或者失败");
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("该条码不是托盘码!");
                    }
                }
                // Type 4 has no CodeType name here; it checks the tray characters but its
                // confirmation covers all bindings under the tray, and m_type 4 is what tells
                // IDelCollection to do that.
                if (m_type ==4)
                {
                    if (code.Length > 0 && tray_f.IndexOf(code.Substring(0, 1)) > -1)
                    {
                        if (MessageBox.Show("确认解绑此托盘码下所有绑定关系？", "此删除不可恢复", MessageBoxButtons.YesNo)
                        == System.Windows.Forms.DialogResult.Yes)
                        {
                            interDelegateClient client = new interDelegateClient();
                            try
                            {
                                if (client.IDelCollection(m_type, code, XLFunctions.LoginAreaCode))
                                    MessageBox.Show("解绑成功");
                                else
                                    MessageBox.Show("解绑失败");

                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("网络连接超时或者失败");
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("该条码不是托盘码!");
                    }
                }
                // Runs after every Enter, whatever the outcome, so the next scan starts in an
                // empty, focused box.
                txt_scan.Text = "";
                txt_scan.Focus();
            }
        }

        private void Form_Del_Load(object sender, EventArgs e)
        {
        }

        private void Form_Del_Activated(object sender, EventArgs e)
        {
            // Keeps keystrokes going to txt_scan each time the form becomes active again,
            // including when a message box closes.
            txt_scan.Focus();
        }

      
    }
}
