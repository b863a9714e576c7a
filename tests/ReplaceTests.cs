/*
 * Drives the replace form. An old bound code is scanned, then a new code, and the new code takes
 * over the old one's box. A new code that is already bound, or one of a different kind from the
 * old, is refused, and the old binding stays.
 */
using System.Windows.Forms;
using Xunit;

namespace DeskBind.Tests
{
    [Collection("ui")]
    public class ReplaceTests
    {
        [Fact]
        public void Old_code_is_replaced_by_new_code_of_the_same_kind()
        {
            string box = Ui.Code("B"), old = Ui.Code("M1"), fresh = Ui.Code("M1");
            Ui.Bind(null, box, old);
            using (Form_Replace form = Ui.Open(new Form_Replace()))
            {
                Ui.Scan(form, old);
                Ui.Scan(form, fresh);
                Assert.Equal("替换成功", Ui.Text(form, "lb_error"));
            }
            // fresh now sits in box, and old has no binding left.
            Assert.Equal(box, Ui.Query(fresh, 1).list_mbc[0].box_code);
            Assert.Null(Ui.Query(old, 1).list_mbc);
        }

        [Fact]
        public void Bound_new_code_and_different_kinds_are_refused()
        {
            string box = Ui.Code("B"), m1 = Ui.Code("M1"), m2 = Ui.Code("M1");
            Ui.Bind(null, box, m1, m2);
            using (Form_Replace form = Ui.Open(new Form_Replace()))
            {
                Ui.Scan(form, m1);
                // m2 is already in a box, so it cannot take m1's place.
                Ui.Scan(form, m2);
                Assert.Equal("新条码已存在绑定关系", Ui.Text(form, "lb_error"));

                Ui.Scan(form, m1);
                // A box code offered for a material code raises the type-mismatch message box and
                // clears the old-code label.
                Assert.Equal(new[] { "新旧标签条码类型不同!" }, Ui.Answer(() => Ui.Scan(form, Ui.Code("B"))));
                Assert.Equal("", Ui.Text(form, "lb_code_original"));
            }
            // Neither refusal moved m1 out of box.
            Assert.Equal(box, Ui.Query(m1, 1).list_mbc[0].box_code);
        }
    }
}
