/*
 * Exercises the unbind form in four modes chosen by the constructor argument. Mode 1 unbinds a
 * material, 2 takes a box off its tray, 3 frees a tray from its boxes, and 4 clears everything
 * under a tray. Each call checks the scanned code's kind first and refuses a code of the wrong
 * kind.
 */
using System.Windows.Forms;
using Xunit;

namespace DeskBind.Tests
{
    [Collection("ui")]
    public class DelTests
    {
        /// <summary>
        /// Scans one code into txt_scan and returns every message box text shown, joined by '|'.
        /// </summary>
        private static string Del(int type, string code)
        {
            using (Form_Del form = Ui.Open(new Form_Del(type)))
            {
                // Answers are given in order: Yes to the confirmation, then OK to the outcome. A
                // refusal shows only one box, so the result then holds a single text.
                return string.Join("|", Ui.Answer(() => Ui.Scan(form, code, "txt_scan"), DialogResult.Yes, DialogResult.OK));
            }
        }

        [Fact]
        public void Unbind_material_box_tray_and_all()
        {
            string tray = Ui.Code("T"), b1 = Ui.Code("B"), b2 = Ui.Code("B"), m1 = Ui.Code("M1"), m2 = Ui.Code("M1"), m3 = Ui.Code("M1");
            Ui.Bind(tray, b1, m1, m2);
            Ui.Bind(tray, b2, m3);

            Assert.Equal("确认解绑此物料条码？|解绑成功", Del(1, m1));
            Assert.Null(Ui.Query(m1, 1).list_mbc);
            Assert.Equal(new[] { m2 }, System.Array.ConvertAll(Ui.Query(b1, 2).list_mbc, m => m.code));

            Assert.Equal("确认解绑此箱码？|解绑成功", Del(2, b2));
            Assert.Null(Ui.Query(b2, 2).list_btc);
            // Taking the box off its tray keeps the box's own materials.
            Assert.NotNull(Ui.Query(b2, 2).list_mbc);

            // b2 goes back onto the tray so the tray-only unbind has both boxes to release.
            Ui.Bind(tray, b2);
            Assert.Equal("确认解绑此托盘码？|解绑成功", Del(3, tray));
            Assert.Null(Ui.Query(tray, 3).list_btc);
            // Mode 3 only detaches boxes, so b1 still holds its material.
            Assert.NotNull(Ui.Query(b1, 2).list_mbc);

            Ui.Bind(tray, b1);
            Assert.Equal("确认解绑此托盘码下所有绑定关系？|解绑成功", Del(4, tray));
            Assert.Null(Ui.Query(tray, 3).list_btc);
            // Unlike the tray-only mode, mode 4 also clears b1's materials.
            Assert.Null(Ui.Query(b1, 2).list_mbc);
        }

        [Fact]
        public void Unbind_refuses_wrong_kind_and_fails_when_nothing_is_bound()
        {
            Assert.Equal("该条码不是物料条码!", Del(1, Ui.Code("B")));
            Assert.Equal("该条码不是箱码!", Del(2, Ui.Code("T")));
            Assert.Equal("该条码不是托盘码!", Del(4, Ui.Code("M1")));
            // An unbound tray passes the kind check and gets the confirmation, but the unbind
            // itself reports failure.
            Assert.Equal("确认解绑此托盘码？|解绑失败", Del(3, Ui.Code("T")));
        }
    }
}
