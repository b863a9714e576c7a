/*
 * Drives the serial form that fills boxes with materials and puts the boxes onto a tray in one
 * pass: a tray scan, then for each box a box scan followed by its material scans. With M1 a box
 * closes at three materials and a tray at two boxes, and the end-box and end-tray buttons close
 * them early. Other tests cover confirming a second material as a mixed tray, refusing a full tray
 * or a box for a full tray, and accepting a tray whose box holds no materials.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DeskBind.Tests
{
    [Collection("ui")]
    public class MaterialBoxTraySerialTests
    {
        /// <summary>
        /// Scans the box and then count new material codes with the given prefix. The form must
        /// already be waiting for a box.
        /// </summary>
        private static void Fill(Form form, string box, int count, string prefix = "M1")
        {
            Ui.Scan(form, box);
            for (int i = 0; i < count; i++)
            {
                Ui.Scan(form, Ui.Code(prefix));
            }
        }

        //M1:每箱3个,每托2箱
        [Fact]
        public void Boxes_and_tray_are_uploaded_when_full_or_ended_by_hand()
        {
            string t1 = Ui.Code("T"), t2 = Ui.Code("T"), b1 = Ui.Code("B"), b2 = Ui.Code("B"), b3 = Ui.Code("B");
            using (Form_Main_Material_Box_Tray_Serial form = Ui.Open(new Form_Main_Material_Box_Tray_Serial()))
            {
                Ui.Scan(form, t1);
                // Three M1 materials close b1, which is uploaded at once, and the form waits for
                // the next box.
                Fill(form, b1, 3);
                Assert.Equal("请扫描箱码", Ui.Text(form, "lb_order"));
                Assert.Equal(3, Ui.Query(b1, 2).list_mbc.Length);
                // The second full box fills the tray, so the tray is uploaded and the form asks
                // for a tray.
                Fill(form, b2, 3);
                Assert.Equal(new[] { t1 }, Ui.Items(form, "lv_tray_his"));
                Assert.Equal("请扫描托盘码", Ui.Text(form, "lb_order"));
                // Sorted so both boxes are checked on t1 regardless of the service's order.
                Assert.Equal(new[] { b1, b2 }, Ui.Query(t1, 3).list_btc.Select(b => b.box_code).OrderBy(c => c));

                Ui.Scan(form, t2);
                // b3 gets a single material and is ended by hand. The tray is then ended holding
                // that one box.
                Fill(form, b3, 1);
                Ui.Click(form, "bt_end_box");
                Assert.Equal(new[] { b3 }, Ui.Items(form, "lv_tray_Detail"));
                Ui.Click(form, "bt_end_tray");
                Assert.Equal(new[] { t1, t2 }, Ui.Items(form, "lv_tray_his"));
            }
            boxTray(t2, b3, 1);
        }

        /// <summary>
        /// Single fails the test if the tray holds no box or more than one.
        /// </summary>
        private static void boxTray(string tray, string box, int materials)
        {
            DeskBind.interPort.boxTrayCollectBean row = Ui.Query(tray, 3).list_btc.Single();
            Assert.Equal(box, row.box_code);
            Assert.Equal(materials, row.box_num_total);
        }

        [Fact]
        public void Second_material_is_mixed_onto_the_tray_when_confirmed()
        {
            string tray = Ui.Code("T"), b1 = Ui.Code("B"), b2 = Ui.Code("B");
            using (Form_Main_Material_Box_Tray_Serial form = Ui.Open(new Form_Main_Material_Box_Tray_Serial()))
            {
                Ui.Scan(form, tray);
                Fill(form, b1, 3);
                Ui.Scan(form, b2);
                // An M2 material in a tray that started with M1 asks whether to mix. Answering Yes
                // accepts it, and the form labels the tray as mixed.
                Assert.Equal(new[] { "确认混托？" }, Ui.Answer(() => Ui.Scan(form, Ui.Code("M2")), DialogResult.Yes));
                Assert.Equal("混托", Ui.Text(form, "lb_mix"));
                Ui.Click(form, "bt_end_box");
                Ui.Click(form, "bt_end_tray");
                // Column 2 of the tray history shows Y for a mixed tray.
                Assert.Equal(new[] { "Y" }, Ui.Items(form, "lv_tray_his", 2));
            }
            // Both boxes are stored with is_mix set to 1.
            Assert.All(Ui.Query(tray, 3).list_btc, b => Assert.Equal(1, b.is_mix));
            Assert.Equal(2, Ui.Query(tray, 3).list_btc.Length);
        }
    
        [Fact]
        public void Full_tray_is_refused_and_the_next_tray_is_taken()
        {
            string full = Ui.Code("T"), b1 = Ui.Code("B"), b2 = Ui.Code("B");
            // Each Bind puts a box with one M1 material on full, giving it the two boxes an M1
            // tray allows.
            Ui.Bind(full, b1, Ui.Code("M1"));
            Ui.Bind(full, b2, Ui.Code("M1"));
            using (Form_Main_Material_Box_Tray_Serial form = Ui.Open(new Form_Main_Material_Box_Tray_Serial()))
            {
                Ui.Scan(form, full);
                Assert.Equal("已满托,请解绑后继续", Ui.Text(form, "lb_error"));
                // After the refusal the form still waits for a tray and takes a new one.
                Ui.Scan(form, Ui.Code("T"));
                Assert.Equal("请扫描箱码", Ui.Text(form, "lb_order"));
            }
        }

        //托盘上只有箱:另一物料的箱要确认混托;箱数已满(M1每托2箱)的托盘不再收箱
        [Fact]
        public void Box_onto_a_tray_of_boxes_asks_to_mix_and_a_full_tray_takes_no_box()
        {
            string tray = Ui.Code("T"), other = Ui.Code("B"), full = Ui.Code("T"), box = Ui.Code("B");
            // tray starts with one box holding an M1 material.
            Ui.Bind(tray, Ui.Code("B"), Ui.Code("M1"));
            // other is given an M2 material with material_code 100002 and number 10 through the
            // service client, so it is bound to a material but to no tray.
            new DeskBind.interPort.interDelegateClient().IGetMaterialBox(new[] { new DeskBind.interPort.materialBoxCollectBean { code = Ui.Code("M2"), box_code = other, material_code = "100002", num = 10 } }, XLFunctions.LoginAreaCode, XLFunctions.LoginName);
            // full gets two boxes without materials, while box holds one M1 material and sits on
            // no tray.
            Ui.Bind(full, Ui.Code("B"));
            Ui.Bind(full, Ui.Code("B"));
            Ui.Bind(null, box, Ui.Code("M1"));
            using (Form_Main_Material_Box_Tray_Serial form = Ui.Open(new Form_Main_Material_Box_Tray_Serial()))
            {
                Ui.Scan(form, tray);
                // Declining the mix leaves other off the tray, as the query after the form
                // confirms.
                Assert.Equal(new[] { "确认混托？" }, Ui.Answer(() => Ui.Scan(form, other), DialogResult.No));
                // Ending the tray returns the form to a tray scan, so full can be scanned next.
                Ui.Click(form, "bt_end_tray");
                Ui.Scan(form, full);
                Ui.Scan(form, box);
                // full is taken as the current tray with its two boxes in the detail list, but the
                // box scan is refused because the tray is full.
                Assert.Equal("此托盘已满", Ui.Text(form, "lb_error"));
                Assert.Equal(2, Ui.Items(form, "lv_tray_Detail").Count);
            }
            Assert.Null(Ui.Query(other, 2).list_btc);
        }

        //托盘上的箱中物料已解绑:托盘照常接受,不报网络错误
        [Fact]
        public void Tray_whose_box_has_no_materials_is_taken()
        {
            string tray = Ui.Code("T");
            Ui.Bind(tray, Ui.Code("B"));
            using (Form_Main_Material_Box_Tray_Serial form = Ui.Open(new Form_Main_Material_Box_Tray_Serial()))
            {
                // No message box appears, so no network error is shown for a box without
                // materials.
                Assert.Empty(Ui.Answer(() => Ui.Scan(form, tray)));
                Assert.Equal("请扫描箱码", Ui.Text(form, "lb_order"));
            }
        }
    }
}
