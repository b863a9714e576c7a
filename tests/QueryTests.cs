/*
 * Drives the query form. Scanning a tray, box or material code shows its bindings along the tray,
 * box and material chain, along with the material's number and name labels. An unknown code
 * reports no binding, and a malformed code like T123 gets a separate message.
 */
using System.Linq;
using Xunit;

namespace DeskBind.Tests
{
    [Collection("ui")]
    public class QueryTests
    {
        [Fact]
        public void Query_shows_bindings_of_tray_box_and_material()
        {
            string tray = Ui.Code("T"), box = Ui.Code("B"), m1 = Ui.Code("M1"), m2 = Ui.Code("M1");
            // One tray holds one box with two M1 materials.
            Ui.Bind(tray, box, m1, m2);
            using (Form_Query form = Ui.Open(new Form_Query()))
            {
                Ui.Scan(form, tray);
                Assert.Equal(tray, Ui.Text(form, "lb_tray_code"));
                Assert.Equal(new[] { box }, Ui.Items(form, "lv_tray_detail"));
                // Column 1 of the tray detail gives the box's material count, 2.
                Assert.Equal(new[] { "2" }, Ui.Items(form, "lv_tray_detail", 1));
                Assert.Equal("100001", Ui.Text(form, "lb_material_sap"));

                // A box scan lists its materials and still names the tray it sits on.
                Ui.Scan(form, box);
                Assert.Equal(box, Ui.Text(form, "lb_box_code"));
                Assert.Equal(tray, Ui.Text(form, "lb_tray_code"));
                Assert.Equal(new[] { m1, m2 }, Ui.Items(form, "lv_box_detail").OrderBy(c => c));
                Assert.Equal("五金螺丝", Ui.Text(form, "lb_material_sap_name"));

                // A material scan reaches up to both its box and its tray.
                Ui.Scan(form, m2);
                Assert.Equal(m2, Ui.Text(form, "lb_material_code"));
                Assert.Equal(box, Ui.Text(form, "lb_box_code"));
                Assert.Equal(tray, Ui.Text(form, "lb_tray_code"));
            }
        }

        [Fact]
        public void Query_refuses_unknown_and_short_codes()
        {
            using (Form_Query form = Ui.Open(new Form_Query()))
            {
                Ui.Scan(form, Ui.Code("M1"));
                Assert.Equal("此编码无绑定关系", Ui.Text(form, "lb_error"));
                Assert.Empty(Ui.Items(form, "lv_box_detail"));

                // T123 gets the bad-code message, not the no-binding one that the unbound M1 code
                // got.
                Ui.Scan(form, "T123");
                Assert.Equal("未扫描条码或条码异常", Ui.Text(form, "lb_error"));
            }
        }
    }
}
