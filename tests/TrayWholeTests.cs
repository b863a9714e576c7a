/*
 * Drives the whole-tray form that binds a material straight to a tray with a quantity. After the
 * tray and material scans the form shows 2, the user may change it, and submit uploads it. A tray
 * already bound and a non-numeric quantity are refused.
 */
using System.Windows.Forms;
using Xunit;

namespace DeskBind.Tests
{
    [Collection("ui")]
    public class TrayWholeTests
    {
        [Fact]
        public void Typed_quantity_reaches_the_service()
        {
            string tray = Ui.Code("T"), m = Ui.Code("M1");
            using (Form_Main_Tray_Whole form = Ui.Open(new Form_Main_Tray_Whole()))
            {
                Ui.Scan(form, tray);
                Ui.Scan(form, m);
                // 2 is the quantity the form fills in for M1, and the typed 7 replaces it.
                Assert.Equal("2", Ui.Text(form, "txt_material_num"));
                Ui.Get<TextBox>(form, "txt_material_num").Text = "7";
                Ui.Click(form, "bt_submit");
                Assert.Equal(new[] { "7" }, Ui.Items(form, "lv_tray_detail", 1));
                Assert.Equal("请扫描托盘码", Ui.Text(form, "lb_order"));
            }
            // The tray's single material entry carries the typed 7.
            Assert.Equal(m + ":7", string.Join(",", System.Array.ConvertAll(Ui.Query(tray, 3).list_mtc, x => x.code + ":" + x.num)));
        }

        [Fact]
        public void Non_numeric_quantity_and_bound_tray_are_refused()
        {
            string tray = Ui.Code("T"), box = Ui.Code("B");
            // Binding a box with a material to tray makes the form refuse the tray as already
            // bound.
            Ui.Bind(tray, box, Ui.Code("M1"));
            using (Form_Main_Tray_Whole form = Ui.Open(new Form_Main_Tray_Whole()))
            {
                Ui.Scan(form, tray);
                Assert.Equal("已存在物托关系,需要先解绑", Ui.Text(form, "lb_error"));
                // A new tray and material are scanned so the quantity check can be reached.
                Ui.Scan(form, Ui.Code("T"));
                Ui.Scan(form, Ui.Code("M1"));
                Ui.Get<TextBox>(form, "txt_material_num").Text = "七";
                Ui.Click(form, "bt_submit");
                Assert.Equal("请填写正确的数字", Ui.Text(form, "lb_error"));
                // The refused submit adds nothing to the tray detail.
                Assert.Empty(Ui.Items(form, "lv_tray_detail"));
            }
        }
    }
}
