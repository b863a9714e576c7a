/*
 * Supports xUnit UI tests of WinForms forms. A shared Stub fixture hosts a stub WCF service at the
 * address the generated client is configured with, and the static Ui helpers drive forms through
 * reflection on their fields and protected event methods. Test parallelization is turned off, so
 * tests run one at a time against the one host. Answer and Dialog poll with a WinForms Timer,
 * which only ticks while the action pumps messages, for example inside a modal dialog. Bind seeds
 * data through the service and Query reads it back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Windows.Forms;
using DeskBind.interPort;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DeskBind.Tests
{
    //所有测试共用一个服务替身,按App.config中client endpoint的地址启动,测试结束时关闭
    public class Stub : IDisposable
    {
        private ServiceHost host;
        /// <summary>
        /// Read from a freshly built client's endpoint, so the stub listens exactly where the code
        /// under test will connect.
        /// </summary>
        private readonly string address = new interDelegateClient().Endpoint.Address.Uri.ToString();

        public Stub()
        {
            //同Program.Main
            WindowsFormsSynchronizationContext.AutoInstall = false;
            host = start();
        }

        private ServiceHost start()
        {
            return DeskBindStub.StubService.Start(address, System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "materials.txt"));
        }

        //服务停止(网络失败)期间执行action,之后重新启动服务(绑定关系清空)
        public void Offline(Action action)
        {
            // Closing the host first makes every service call inside action fail like a network
            // outage. Restarting in finally keeps the service up for later tests even if action
            // throws.
            host.Close();
            try
            {
                action();
            }
            finally
            {
                host = start();
            }
        }

        public void Dispose()
        {
            host.Close();
        }
    }

    [CollectionDefinition("ui")]
    public class UiCollection : ICollectionFixture<Stub>
    {
    }

    //测试辅助:窗体控件,键盘/按钮事件,消息框应答
    static class Ui
    {
        private static int next = 0;

        //每个测试用不同的条码
        public static string Code(string flag)
        {
            // Example: flag "B" at 14:03:07 on the third call gives "B140307003". The counter
            // keeps codes apart within one second, and from the 1000th call the suffix grows to
            // four digits.
            return flag + DateTime.Now.ToString("HHmmss") + (++next).ToString("D3");
        }

        public static T Open<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(Form form, string name)
        {
            // A wrong name makes GetField return null, so GetValue throws a
            // NullReferenceException. A wrong type makes the cast throw.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        public static string Text(Form form, string name)
        {
            return Get<Control>(form, name).Text;
        }

        //在扫描框中输入条码并回车
        public static void Scan(Form form, string code, string box = "txt_scan")
        {
            TextBox txt = Get<TextBox>(form, box);
            txt.Text = code;
            // OnKeyPress is protected, so it is invoked by reflection to raise KeyPress with
            // Enter, as a scanner would. KeyDown handlers do not run.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(txt, new object[] { new KeyPressEventArgs('\r') });
        }

        public static void Click(Form form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        //执行action,期间弹出的消息框依次用answers应答;返回各消息框的文字
        public static List<string> Answer(Action action, params DialogResult[] answers)
        {
            List<string> shown = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    // A message box is any form with a private msgbox_text field. Requiring
                    // DialogResult None skips a box that was already answered but has not closed
                    // yet, so each box is counted once.
                    if (text != null && f.Visible && f.DialogResult == DialogResult.None)
                    {
                        shown.Add((string)text.GetValue(f));
                        // The nth box gets answers[n-1], and any box beyond the answers gets OK.
                        // For example, with answers (Yes) and two boxes, the first gets Yes and
                        // the second gets OK.
                        f.DialogResult = shown.Count <= answers.Length ? answers[shown.Count - 1] : DialogResult.OK;
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return shown;
        }

        //执行action,期间弹出的T窗体(对话框)交给handle操作
        public static void Dialog<T>(Action action, Action<T> handle) where T : Form
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog != null)
                {
                    // Stopping before handle runs means only the first visible T is handled, and
                    // only once, even if handle blocks on its own message loop.
                    timer.Stop();
                    handle(dialog);
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
        }

        //双击列表中的一行
        public static void DoubleClick(Form form, string listView, string text)
        {
            ListView lv = Get<ListView>(form, listView);
            // First throws if no row's text matches. The row is selected first so double-click
            // handlers that read the selection see it.
            lv.Items.Cast<ListViewItem>().First(i => i.Text == text).Selected = true;
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lv, new object[] { EventArgs.Empty });
        }

        public static List<string> Items(Form form, string listView, int column = 0)
        {
            // Column 0 is the item's own text.
            return Get<ListView>(form, listView).Items.Cast<ListViewItem>().Select(i => i.SubItems[column].Text).ToList();
        }

        //准备数据:箱中放入物料,箱放上托盘(tray为null时不上托)
        public static void Bind(string tray, string box, params string[] materials)
        {
            interDelegateClient client = new interDelegateClient();
            // Every material is sent with the same material_code and a quantity of 1.
            client.IGetMaterialBox(materials.Select(m => new materialBoxCollectBean { code = m, box_code = box, material_code = "100001", num = 1 }).ToArray(), XLFunctions.LoginAreaCode, XLFunctions.LoginName);
            if (tray != null)
            {
                client.IGetBoxTray(new[] { new boxTrayCollectBean { box_code = box, tray_code = tray, material_code = "100001", num = 1 } }, XLFunctions.LoginAreaCode, XLFunctions.LoginName);
            }
        }

        public static allCollectionBean Query(string code, int type)
        {
            return new interDelegateClient().IQueryCollection(code, type, XLFunctions.LoginAreaCode);
        }
    }
}
