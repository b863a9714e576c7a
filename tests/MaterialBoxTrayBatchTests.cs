/*
 * Drives the batch form that puts one box with one material and a typed quantity onto a tray. The
 * user scans tray, box and material, enters a number, and submits. The first test checks both the
 * tray's box and the box's material with its number. The second checks that a box already holding
 * materials and a non-numeric quantity are refused.
 */
using System.Windows.Forms;
using Xunit;

namespace DeskBind.Tests
{
    [Collection("ui")]
    public class MaterialBoxTrayBatchTests
    {
        [Fact]
        public void Box_goes_onto_the_tray_with_the_typed_quantity()
        {
            string tray = Ui.Code("T"), box = Ui.Code("B"), m = Ui.Code("M2");
            using (Form_Main_Material_Box_Tray_Batch form = Ui.Open(new Form_Main_Material_Box_Tray_Batch()))
            {
                Ui.Scan(form, tray);
                Ui.Scan(form, box);
                Ui.Scan(form, m);
                Ui.Get<TextBox>(form, "txt_material_num").Text = "5";
                Ui.Click(form, "bt_submit");
                // After submit the box is listed for the tray, and the form returns to asking for
                // a tray.
                Assert.Equal(new[] { box }, Ui.Items(form, "lv_box_detail"));
                Assert.Equal("请扫描托盘码", Ui.Text(form, "lb_order"));
            }
            Assert.Equal(box, Ui.Query(tray, 3).list_btc[0].box_code);
            // The box holds a single material entry: m with the typed 5.
            Assert.Equal(m + ":5", string.Join(",", System.Array.ConvertAll(Ui.Query(box, 2).list_mbc, x => x.code + ":" + x.num)));
        }

        [Fact]
        public void Filled_box_and_non_numeric_quantity_are_refused()
        {
            string filled = Ui.Code("B");
            // filled already has a material, so the form refuses it after the tray scan.
            Ui.Bind(null, filled, Ui.Code("M1"));
            using (Form_Main_Material_Box_Tray_Batch form = Ui.Open(new Form_Main_Material_Box_Tray_Batch()))
            {
                Ui.Scan(form, Ui.Code("T"));
                Ui.Scan(form, filled);
                Assert.Equal("已存在物箱关系,需要先解绑", Ui.Text(form, "lb_error"));
                // A new empty box and an M2 material are scanned so the quantity check can be
                // reached.
                Ui.Scan(form, Ui.Code("B"));
                Ui.Scan(form, Ui.Code("M2"));
                Ui.Get<TextBox>(form, "txt_material_num").Text = "5x";
                Ui.Click(form, "bt_submit");
                Assert.Equal("请填写正确的数字", Ui.Text(form, "lb_error"));
                // The refused submit adds no box to the list.
                Assert.Empty(Ui.Items(form, "lv_box_detail"));
            }
        }
    }
}
