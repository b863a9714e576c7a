/*
 * Drives the batch box form through the Ui helpers. Scanning a box and then a material fills in a
 * quantity of 3, and the typed 4 replaces it on submit. The form then asks for a box again, and
 * rescanning the now-filled box is refused. The stored binding is checked after the form is
 * disposed.
 */
using System.Windows.Forms;
using Xunit;

namespace DeskBind.Tests
{
    [Collection("ui")]
    public class BoxBatchTests
    {
        [Fact]
        public void Typed_quantity_is_bound_and_a_filled_box_is_refused()
        {
            string box = Ui.Code("B"), m = Ui.Code("M1");
            using (Form_Main_Box_Batch form = Ui.Open(new Form_Main_Box_Batch()))
            {
                Ui.Scan(form, box);
                Ui.Scan(form, m);
                Assert.Equal("3", Ui.Text(form, "txt_material_num"));
                Ui.Get<TextBox>(form, "txt_material_num").Text = "4";
                Ui.Click(form, "bt_submit");
                Assert.Equal(new[] { "4" }, Ui.Items(form, "lv_box_detail", 1));
                Assert.Equal("请扫描箱码", Ui.Text(form, "lb_order"));

                Ui.Scan(form, box);
                Assert.Equal("已存在物箱关系,需要先解绑", Ui.Text(form, "lb_error"));
            }
            // Query type 1 looks up the material. Its stored num must be the typed 4, not the 3
            // the form first showed.
            Assert.Equal(4, Ui.Query(m, 1).list_mbc[0].num);
        }
    }
}
