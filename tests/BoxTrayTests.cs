/*
 * Drives the box-to-tray form. A tray is scanned, then boxes already given materials through
 * Ui.Bind, and the tray is uploaded once its second box is scanned. The form refuses a box on
 * another tray, a repeated box, and the same tray scanned after it is full. A tray whose box holds
 * no materials is still accepted, and no message box appears.
 */
using System.Linq;
using Xunit;

namespace DeskBind.Tests
{
    [Collection("ui")]
    public class BoxTrayTests
    {
        //M1:每托2箱
        [Fact]
        public void Tray_filled_with_boxes_is_uploaded()
        {
            string tray = Ui.Code("T"), b1 = Ui.Code("B"), b2 = Ui.Code("B");
            // b1 gets three materials and b2 gets one, so the tray's per-box totals should be 3
            // and 1.
            Ui.Bind(null, b1, Ui.Code("M1"), Ui.Code("M1"), Ui.Code("M1"));
            Ui.Bind(null, b2, Ui.Code("M1"));
            using (Form_Main_Box_Tray form = Ui.Open(new Form_Main_Box_Tray()))
            {
                Ui.Scan(form, tray);
                Assert.Equal("请扫描箱码", Ui.Text(form, "lb_order"));
                Ui.Scan(form, b1);
                // Column 1 of the tray detail shows the scanned box's material total.
                Assert.Equal(new[] { "3" }, Ui.Items(form, "lv_tray_Detail", 1));
                Ui.Scan(form, b2);
                // The second box fills the tray, so the tray moves to the history list and the
                // form asks for a tray again.
                Assert.Equal(new[] { tray }, Ui.Items(form, "lv_tray_his"));
                Assert.Equal("请扫描托盘码", Ui.Text(form, "lb_order"));
            }
            // The totals are sorted before comparing, so the check does not depend on the order in
            // which the service returns boxes.
            Assert.Equal(new[] { b1 + ":3", b2 + ":1" }, Ui.Query(tray, 3).list_btc.Select(b => b.box_code + ":" + b.box_num_total).OrderBy(c => c));
        }

        [Fact]
        public void Box_on_another_tray_repeated_box_and_full_tray_are_refused()
        {
            string tray = Ui.Code("T"), b1 = Ui.Code("B"), b2 = Ui.Code("B"), other = Ui.Code("B");
            Ui.Bind(null, b1, Ui.Code("M1"));
            Ui.Bind(null, b2, Ui.Code("M1"));
            // other sits on a different tray, so scanning it onto this tray gives the other-tray
            // refusal.
            Ui.Bind(Ui.Code("T"), other, Ui.Code("M1"));
            using (Form_Main_Box_Tray form = Ui.Open(new Form_Main_Box_Tray()))
            {
                Ui.Scan(form, tray);
                Ui.Scan(form, other);
                Assert.Equal("此箱已与其他托盘绑定", Ui.Text(form, "lb_error"));
                Ui.Scan(form, b1);
                Ui.Scan(form, b1);
                Assert.Equal("此箱已在此托盘中", Ui.Text(form, "lb_error"));
                Ui.Scan(form, b2);
                // b1 and b2 have filled and uploaded this tray, so scanning it again reports it as
                // full.
                Ui.Scan(form, tray);
                Assert.Equal("已满托,请解绑后继续", Ui.Text(form, "lb_error"));
                Assert.Equal("请扫描托盘码", Ui.Text(form, "lb_order"));
            }
        }

        //托盘上的箱中物料已解绑:托盘照常接受
        [Fact]
        public void Tray_whose_box_has_no_materials_is_taken()
        {
            string tray = Ui.Code("T");
            // Bind with no materials leaves the tray holding a box that has nothing inside it.
            Ui.Bind(tray, Ui.Code("B"));
            using (Form_Main_Box_Tray form = Ui.Open(new Form_Main_Box_Tray()))
            {
                // Ui.Answer returns the texts of the message boxes raised during the scan. An
                // empty list means none appeared.
                Assert.Empty(Ui.Answer(() => Ui.Scan(form, tray)));
                Assert.Equal("请扫描箱码", Ui.Text(form, "lb_order"));
            }
        }
    }
}
