/*
 * Drives the serial material-to-box form. After a box scan it takes material codes one at a time,
 * uploads the box when the third arrives, and lets the user end a part-filled box by hand. Other
 * tests cover a box on a tray whose materials were unbound, refusals of repeated and unknown
 * codes, and changing a scanned material's number in Form_Main_Change_Num. That changed number
 * must reach the service when the box is ended.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DeskBind.Tests
{
    [Collection("ui")]
    public class MaterialBoxSerialTests
    {
        [Fact]
        public void Full_box_is_uploaded_and_a_part_box_is_ended_by_hand()
        {
            string b1 = Ui.Code("B"), b2 = Ui.Code("B");
            string[] m = { Ui.Code("M1"), Ui.Code("M1"), Ui.Code("M1"), Ui.Code("M1") };
            using (Form_Main_Material_Box_Serial form = Ui.Open(new Form_Main_Material_Box_Serial()))
            {
                Ui.Scan(form, b1);
                Assert.Equal("请扫物料条码", Ui.Text(form, "lb_order"));
                Ui.Scan(form, m[0]);
                Ui.Scan(form, m[1]);
                // The label reads scanned/capacity. M1's capacity is 3, so the next scan completes
                // the box.
                Assert.Equal("2/3", Ui.Text(form, "lb_material_num_total"));
                Ui.Scan(form, m[2]);
                // The full box is uploaded and listed in the history, and the form goes back to
                // asking for a box.
                Assert.Equal(new[] { b1 }, Ui.Items(form, "lv_box_his"));
                Assert.Equal("请扫描箱码", Ui.Text(form, "lb_order"));
                // Sorted so the three stored codes compare without relying on the service's order.
                Assert.Equal(new[] { m[0], m[1], m[2] }, Ui.Query(b1, 2).list_mbc.Select(x => x.code).OrderBy(c => c));

                Ui.Scan(form, b2);
                Ui.Scan(form, m[3]);
                Ui.Click(form, "bt_end_box");
                // Column 1 of the history holds each box's material count: 3 for the full box and
                // 1 for the one ended by hand.
                Assert.Equal(new[] { "3", "1" }, Ui.Items(form, "lv_box_his", 1));
                // The hand-ended box was uploaded too, so its single material points back to b2.
                Assert.Equal(b2, Ui.Query(m[3], 1).list_mbc[0].box_code);
            }
        }

        //箱在托盘上但箱中物料已解绑:可重新装箱
        [Fact]
        public void Emptied_box_on_a_tray_is_taken_and_repeated_or_unknown_materials_are_refused()
        {
            string box = Ui.Code("B"), m = Ui.Code("M1");
            // The box goes onto a tray with no materials inside, which the form must still accept
            // for filling.
            Ui.Bind(Ui.Code("T"), box);
            using (Form_Main_Material_Box_Serial form = Ui.Open(new Form_Main_Material_Box_Serial()))
            {
                // No message box is raised, and the form moves on to asking for materials.
                Assert.Empty(Ui.Answer(() => Ui.Scan(form, box)));
                Assert.Equal("请扫物料条码", Ui.Text(form, "lb_order"));
                Ui.Scan(form, m);
                Ui.Scan(form, m);
                Assert.Equal("此编码已扫描", Ui.Text(form, "lb_error"));
                // An M9 code is one with no part number, so it is refused. The detail list keeps
                // only m.
                Ui.Scan(form, Ui.Code("M9"));
                Assert.Equal("此条码无料号", Ui.Text(form, "lb_error"));
                Assert.Equal(new[] { m }, Ui.Items(form, "lv_box_detail"));
            }
        }

        //双击已扫描物料,修改数量;输入非数字时不改
        [Fact]
        public void Changed_number_reaches_the_service_and_a_letter_is_refused()
        {
            string box = Ui.Code("B"), m1 = Ui.Code("M1"), m2 = Ui.Code("M1");
            using (Form_Main_Material_Box_Serial form = Ui.Open(new Form_Main_Material_Box_Serial()))
            {
                Ui.Scan(form, box);
                Ui.Scan(form, m1);
                Ui.Scan(form, m2);
                string shown = null, refused = null;
                // Ui.Dialog performs the double-click on m2's row and then runs the callback on
                // the dialog it opens. The first dialog shows the code and its current number, 1,
                // and saves 5.
                Ui.Dialog<Form_Main_Change_Num>(() => Ui.DoubleClick(form, "lv_box_detail", m2), d =>
                {
                    shown = Ui.Text(d, "lb_code") + "/" + Ui.Text(d, "txt_num");
                    Ui.Get<TextBox>(d, "txt_num").Text = "5";
                    Ui.Click(d, "bt_ok");
                });
                Assert.Equal(m2 + "/1", shown);
                // The reopened dialog shows the saved 5. The letter leaves an error inside the
                // dialog, which is closed with exit, so 5 stands.
                Ui.Dialog<Form_Main_Change_Num>(() => Ui.DoubleClick(form, "lv_box_detail", m2), d =>
                {
                    shown = Ui.Text(d, "txt_num");
                    Ui.Get<TextBox>(d, "txt_num").Text = "a";
                    Ui.Click(d, "bt_ok");
                    refused = Ui.Text(d, "lb_error");
                    Ui.Click(d, "bt_exit");
                });
                Assert.Equal("5", shown);
                Assert.Equal("请填写正确的数字", refused);
                // Ending the part-filled box uploads both materials, so their numbers can be
                // queried after the form closes.
                Ui.Click(form, "bt_end_box");
            }
            // m2 carries the changed 5 while m1 keeps its default 1.
            Assert.Equal(5, Ui.Query(m2, 1).list_mbc[0].num);
            Assert.Equal(1, Ui.Query(m1, 1).list_mbc[0].num);
        }
    }
}
