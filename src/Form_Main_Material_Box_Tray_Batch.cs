namespace DeskBind { public class Form_Main_Material_Box_Tray_Batch : System.Windows.Forms.Form { } }
