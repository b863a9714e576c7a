/*
 * Checks the main menu. The status bar shows the login name and area, and with the login's
 * permissions all thirteen buttons are enabled. One test removes a single permission from the
 * shared static XLFunctions.permission and restores it afterwards. Another shrinks the window to
 * its title bar and checks that the buttons get a height again when it is restored.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DeskBind.Tests
{
    [Collection("ui")]
    public class MenuTests
    {
        private static readonly string[] buttons = { "bt_query", "bt_material_box_tray", "bt_material_box_Serial", "bt_box_tray", "bt_material_tray_serial", "bt_material_box_tray_batch", "bt_box_batch", "bt_tray_whole", "bt_del", "bt_del_box", "bt_del_tray", "bt_del_all", "bt_replace" };

        [Fact]
        public void Menu_shows_login_and_enables_configured_buttons()
        {
            using (Form_Menu menu = Ui.Open(new Form_Menu()))
            {
                Assert.Equal("admin", Ui.Get<ToolStripStatusLabel>(menu, "toolStripStatusLabel2").Text);
                Assert.Equal("五金", Ui.Get<ToolStripStatusLabel>(menu, "toolStripStatusLabel6").Text);
                Assert.All(buttons, b => Assert.True(Ui.Get<Button>(menu, b).Enabled, b));
            }
            string[] saved = XLFunctions.permission;
            // Without that one permission bt_replace must be disabled, while bt_query stays
            // enabled.
            XLFunctions.permission = saved.Where(p => p != "关系替换").ToArray();
            try
            {
                using (Form_Menu menu = Ui.Open(new Form_Menu()))
                {
                    Assert.False(Ui.Get<Button>(menu, "bt_replace").Enabled);
                    Assert.True(Ui.Get<Button>(menu, "bt_query").Enabled);
                }
            }
            finally
            {
                // permission is static and shared by every test, so it is put back even when an
                // assertion fails.
                XLFunctions.permission = saved;
            }
        }

        //窗体缩到只剩标题栏(客户区高度0)再拉开,控件照常缩放
        [Fact]
        public void Menu_shrunk_to_no_client_height_resizes_again()
        {
            using (Form_Menu menu = Ui.Open(new Form_Menu()))
            {
                // The form is set to Normal and pending messages are processed before its height
                // is read.
                menu.WindowState = FormWindowState.Normal;
                Application.DoEvents();
                int height = menu.Height;
                // Subtracting the client height leaves only the title bar and borders, so the
                // client area becomes 0 high.
                menu.Height = height - menu.ClientSize.Height;
                Assert.Equal(0, menu.ClientSize.Height);
                menu.Height = height;
                // Growing back from zero must lay the buttons out again with a positive height.
                Assert.True(Ui.Get<Button>(menu, "bt_query").Height > 0);
            }
        }
    }
}
