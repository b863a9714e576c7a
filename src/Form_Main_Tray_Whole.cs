namespace DeskBind { public class Form_Main_Tray_Whole : System.Windows.Forms.Form { } }
