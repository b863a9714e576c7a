/*
 * Dialog that edits the quantity recorded for one material barcode across the box and tray binding
 * lists it is given. The constructor keeps those lists (or empty ones when null) and shows the
 * code and its current quantity. OK checks that the text is numeric, writes the new quantity into
 * every entry of both lists whose material matches, and closes with DialogResult.OK, so the caller
 * then reads the public lists.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace DeskBind
{
    public partial class Form_Main_Change_Num : Form
    {
        //修改的物料条码
        private string m_code = "";
        //修改后的结果
        public ArrayList material_box_array_new;
        public ArrayList material_tray_array_new;

        public Form_Main_Change_Num(string code, ArrayList material_box_array, ArrayList material_tray_array, int num)
        {
            InitializeComponent();
            m_code = code;
            material_box_array_new = material_box_array ?? new ArrayList();
            material_tray_array_new = material_tray_array ?? new ArrayList();
            lb_code.Text = code;
            txt_num.Text = num.ToString();
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            if (Public_Fuc.IsNumeric(txt_num.Text) == false)
            {
                lb_error = Public_Fuc.set_error(lb_error, "请填写正确的数字", "red");
                txt_num.Focus();
                return;
            }
            int num = Convert.ToInt32(txt_num.Text);
            for (int i = 0; i < material_box_array_new.Count; i++)
            {
                // Entries are structs, so the edited copy must be stored back at index i or the
                // change is lost.
                XLFunctions.struct_material_box m = (XLFunctions.struct_material_box)material_box_array_new[i];
                if (m.material == m_code)
                {
                    m.num = num;
                    material_box_array_new[i] = m;
                }
            }
            for (int i = 0; i < material_tray_array_new.Count; i++)
            {
                XLFunctions.struct_material_tray m = (XLFunctions.struct_material_tray)material_tray_array_new[i];
                if (m.material == m_code)
                {
                    m.num = num;
                    material_tray_array_new[i] = m;
                }
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            // Exit closes without setting DialogResult, so a ShowDialog caller sees Cancel and no
            // entries have been changed.
            this.Close();
        }
    }
}
