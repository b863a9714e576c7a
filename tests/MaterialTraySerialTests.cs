/*
 * Drives the serial material-to-tray form. After a tray scan, M2 materials are added one at a
 * time, and the tray is uploaded when the third arrives. Each material carries its number: 10 by
 * default, or the value set in Form_Main_Change_Num. The form also refuses unknown, repeated and
 * unconfirmed mixed materials, and shows a failed finish of a hand-ended tray while the Stub is
 * offline.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DeskBind.Tests
{
    [Collection("ui")]
    public class MaterialTraySerialTests
    {
        private readonly Stub stub;

        /// <summary>
        /// xUnit passes in the shared Stub fixture so a test can take the service offline.
        /// </summary>
        public MaterialTraySerialTests(Stub stub)
        {
            this.stub = stub;
        }

        //M2:每条码10个,每托3个条码
        [Fact]
        public void Tray_filled_with_materials_is_uploaded_with_their_numbers()
        {
            string tray = Ui.Code("T"), m1 = Ui.Code("M2"), m2 = Ui.Code("M2"), m3 = Ui.Code("M2");
            using (Form_Main_Material_Tray_Serial form = Ui.Open(new Form_Main_Material_Tray_Serial()))
            {
                Ui.Scan(form, tray);
                Ui.Scan(form, m1);
                Ui.Scan(form, m2);
                Assert.Equal("2/3", Ui.Text(form, "lb_material_num_total"));
                // m2's number is changed from 10 to 7 before the tray fills.
                Ui.Dialog<Form_Main_Change_Num>(() => Ui.DoubleClick(form, "lv_tray_Detail", m2), d =>
                {
                    Ui.Get<TextBox>(d, "txt_num").Text = "7";
                    Ui.Click(d, "bt_ok");
                });
                // The third code fills the tray, so it is uploaded and listed in the history.
                Ui.Scan(form, m3);
                Assert.Equal(new[] { tray }, Ui.Items(form, "lv_tray_his"));
            }
            // Sorted so the check does not depend on the service's order: m1 and m3 keep 10, and
            // m2 has 7.
            Assert.Equal(new[] { m1 + ":10", m2 + ":7", m3 + ":10" }, Ui.Query(tray, 3).list_mtc.Select(m => m.code + ":" + m.num).OrderBy(c => c));
        }

        [Fact]
        public void Unknown_repeated_and_unconfirmed_mixed_materials_are_refused()
        {
            string m = Ui.Code("M2");
            using (Form_Main_Material_Tray_Serial form = Ui.Open(new Form_Main_Material_Tray_Serial()))
            {
                Ui.Scan(form, Ui.Code("T"));
                Ui.Scan(form, Ui.Code("M9"));
                Assert.Equal("此条码无料号", Ui.Text(form, "lb_error"));
                Ui.Scan(form, m);
                Ui.Scan(form, m);
                Assert.Equal("此编码已扫描", Ui.Text(form, "lb_error"));
                // An M1 code on an M2 tray asks whether to mix. Answering No refuses it, leaving
                // only m in the detail list.
                Assert.Equal(new[] { "确认混托？" }, Ui.Answer(() => Ui.Scan(form, Ui.Code("M1")), DialogResult.No));
                Assert.Equal("不同物料,未确认混托", Ui.Text(form, "lb_error"));
                Assert.Equal(new[] { m }, Ui.Items(form, "lv_tray_Detail"));
            }
        }

        //空托盘手工结束:无物料可上传,只设完成状态;设置失败时提示
        [Fact]
        public void Failed_finish_of_an_ended_tray_is_shown()
        {
            using (Form_Main_Material_Tray_Serial form = Ui.Open(new Form_Main_Material_Tray_Serial()))
            {
                Ui.Scan(form, Ui.Code("T"));
                List<string> shown = null;
                // The end-tray click runs inside stub.Offline, and the single message box shown is
                // the network failure text.
                stub.Offline(() => shown = Ui.Answer(() => Ui.Click(form, "bt_end_tray")));
                Assert.Equal(new[] { "网络连接超时或者失败" }, shown);
            }
        }
    }
}
