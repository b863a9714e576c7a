/*
 * Static helpers set a label's message and color, test for integer input and look for a code among
 * list-view rows. The two instance methods call interDelegateClient and catch every exception, so
 * a failed material lookup returns null and a failed state update shows a message box instead.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DeskBind.interPort;

namespace DeskBind
{
    /// <summary>
    /// 公共方法
    /// </summary>
    public class Public_Fuc
    {
        //显示提示信息
        public static Label set_error(Label lb, string text, string color)
        {
            lb.Text = text;
            // An unknown color name gives a color with ARGB value 0 instead of throwing.
            lb.ForeColor = Color.FromName(color);
            return lb;
        }

        //是否为数字
        public static bool IsNumeric(string str)
        {
            int i;
            // Only whole numbers in int range pass: "12" is true, while "1.5" and "3000000000" are
            // false.
            return int.TryParse(str, out i);
        }

        //列表中是否已有此条码
        public static bool lv_is_exist(ListView lv, string code)
        {
            foreach (ListViewItem item in lv.Items)
            {
                // Matches the exact, case-sensitive text of the first column only.
                if (item.Text == code)
                {
                    return true;
                }
            }
            return false;
        }

        //查询物料信息,无料号或网络失败返回null
        public materialInfoBean GetMaterialInfo(string code)
        {
            try
            {
                return new interDelegateClient().IMaterialInfo(code);
            }
            catch (Exception)
            {
                return null;
            }
        }

        //设置箱/托盘完成状态
        public void set_is_ok(string code, int type, int state)
        {
            try
            {
                new interDelegateClient().ISetIsOK(code, type, state, XLFunctions.LoginAreaCode);
            }
            catch (Exception)
            {
                MessageBox.Show("网络连接超时或者失败");
            }
        }
    }
}
