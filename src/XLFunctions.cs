/*
 * Holds process-wide settings read from App.config when the class is first used: login name, area,
 * area code, permissions and the first-character markers for box, material and tray codes. List
 * settings are comma-separated strings split into arrays, and a missing key gives an empty array.
 * The nested structs are the rows for material-to-box, box-to-tray and material-to-tray bindings,
 * and they are edited by value.
 */
using System.Configuration;

namespace DeskBind
{
    /// <summary>
    /// 全局变量:登陆信息,权限,条码标识(取自App.config)
    /// </summary>
    public class XLFunctions
    {
        //登陆人
        public static string LoginName = ConfigurationManager.AppSettings["LoginName"];
        //厂区
        public static string LoginArea = ConfigurationManager.AppSettings["LoginArea"];
        //厂区编码
        public static string LoginAreaCode = ConfigurationManager.AppSettings["LoginAreaCode"];
        //权限
        public static string[] permission = split("permission");
        //箱码,物料,托盘码首字符标识
        public static string[] box_flag = split("box_flag");
        public static string[] material_flag = split("material_flag");
        public static string[] tray_flag = split("tray_flag");

        private static string[] split(string key)
        {
            // Empty pieces are dropped, so "a,,b" gives two entries and a missing key gives none.
            return (ConfigurationManager.AppSettings[key] ?? "").Split(new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries);
        }

        //物料-箱
        public struct struct_material_box
        {
            public string material;
            public string boxcode;
            public int num;
            public string material_sap;
        }

        //箱-托
        public struct struct_box_tray
        {
            public string boxcode;
            public string traycode;
            public string material_sap;
            public int num;
            public int is_mix;
        }

        //物料-托
        public struct struct_material_tray
        {
            public string material;
            public string traycode;
            public string material_sap;
            public int num;
            public int is_mix;
        }
    }
}
