namespace DeskBind { public class Form_Main_Material_Tray_Serial : System.Windows.Forms.Form { } }
