// 远程SOAP服务的替身(stand-in)的入口:mono DeskBindStub.exe [监听地址]
// 不给地址时用本程序App.config中的address(与DeskBind的App.config中client endpoint相同,127.0.0.1)。
using System;
using System.Configuration;
using System.IO;
using System.Threading;

namespace DeskBindStub
{
    static class Program
    {
        static void Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["address"];
            StubService.Start(address, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "materials.txt"));
            Console.WriteLine("DeskBind 服务替身已启动: " + address);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
